/*
 * Adds Pracoviste and Stav to most DovozSVP properties and holds two owner strings, Vlastnik and
 * VlastnikZB. It has no PredchoziStavId or Propusteno.
 */
using System;
using System.Web;
using ZallaDor.PostLine.DataTypes.Export;
using ZallaDor.PostLine.DataTypes;
using ZallaDor.PostLine.DataTypes.Export.ReferenceTables;
using ZallaDor.PostLine.User;
using ZallaDor.PostLine.Data.SQL;
using ZallaDor.PostLine.Dovoz;
using EventLog = ZallaDor.PostLine.Database.EventLog;
using System.ComponentModel.DataAnnotations;

namespace ZallaDor.PostLine.DataEF.Models
{
    public class DovozSVPView
    {
        public int Id { get; set; }
        public string Vlastnik { get; set; }
        public string Pracoviste { get; set; }
        public int VlastnikId { get; set; }
        public string MRN { get; set; }
        public string LRN { get; set; }
        public Nullable<int> PocetPolozek { get; set; }
        public string Stav { get; set; }
        public int StavId { get; set; }
        public System.DateTime Vytvoreno { get; set; }
        public System.DateTime NaposledyUpraveno { get; set; }
        public Nullable<System.DateTime> DeklaracePodana { get; set; }
        public string Ukladatel { get; set; }
        /// <summary>
        /// DovozSVP has no property named VlastnikZB, so copying by name puts DovozSVP.Vlastnik
        /// into Vlastnik here and fills VlastnikZB only by explicit assignment.
        /// </summary>
        public string VlastnikZB { get; set; }
        public string Nazev { get; set; }
        /// <summary>
        /// Plain bool, whereas DovozSVP stores Aktivni as bool?.
        /// </summary>
        public bool Aktivni { get; set; }
        public string Poznamka { get; set; }
        public string Xml { get; set; }
    }
}
