/*
 * Has the same id, state and timestamp properties as DovozESD, but its two party strings are
 * Ukladatel and Vlastnik instead of Odesilatel and Prijemce. It has only auto-properties.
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
    public class DovozSVP
    {
        public int Id { get; set; }
        public int VlastnikId { get; set; }
        public string Nazev { get; set; }
        public string MRN { get; set; }
        public string LRN { get; set; }
        public Nullable<int> PocetPolozek { get; set; }
        public int StavId { get; set; }
        public Nullable<int> PredchoziStavId { get; set; }
        public System.DateTime Vytvoreno { get; set; }
        public System.DateTime NaposledyUpraveno { get; set; }
        public Nullable<System.DateTime> DeklaracePodana { get; set; }
        public string Ukladatel { get; set; }
        /// <summary>
        /// Vlastnik is a string separate from the integer VlastnikId, and nothing here keeps them
        /// consistent.
        /// </summary>
        public string Vlastnik { get; set; }
        public string Xml { get; set; }
        public Nullable<bool> Aktivni { get; set; }
        public string Poznamka { get; set; }
        public Nullable<System.DateTime> Propusteno { get; set; }
    }
}
