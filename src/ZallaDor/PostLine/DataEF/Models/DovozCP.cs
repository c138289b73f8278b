/*
 * Holds one item's values as public auto-properties: integer ids for the item, its owner and its
 * state, creation and update times, nullable counts and dates, and several free-text and XML
 * strings. With no constructor, validation or attribute, every rule on these values is kept by the
 * code that fills or reads an instance.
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
    public class DovozCP
    {
        public int Id { get; set; }
        public int VlastnikId { get; set; }
        public string Nazev { get; set; }
        public string MRN { get; set; }
        public string LRN { get; set; }
        public Nullable<int> PocetPolozek { get; set; }
        public int StavId { get; set; }
        /// <summary>
        /// PredchoziStavId may be null while StavId cannot, so an item can hold a current state
        /// with no earlier one.
        /// </summary>
        public Nullable<int> PredchoziStavId { get; set; }
        public System.DateTime Vytvoreno { get; set; }
        public System.DateTime NaposledyUpraveno { get; set; }
        public Nullable<System.DateTime> DeklaracePodana { get; set; }
        public string Odesilatel { get; set; }
        public string Prijemce { get; set; }
        public string Xml { get; set; }
        /// <summary>
        /// Aktivni is bool? here but plain bool in DovozCPView and DovozCPViewEXC, so a null here
        /// has no direct counterpart in either view type.
        /// </summary>
        public Nullable<bool> Aktivni { get; set; }
        public string Poznamka { get; set; }
        public Nullable<System.DateTime> Propusteno { get; set; }
        public string Refc { get; set; }
        public string Info { get; set; }
        public string Info2 { get; set; }
        public Nullable<int> PocetPriloh { get; set; }
        public string CUInfo { get; set; }
        public string Xml_xml { get; set; }
        /// <summary>
        /// Plain bool, so a new instance has KopieZakazana false until it is set.
        /// </summary>
        public bool KopieZakazana { get; set; }
    }
}
