/*
 * Adds the strings Vlastnik, Pracoviste and Stav to ETDO's data but has no Xml and no
 * PredchoziStavId, so XML content cannot pass through this type.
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
    public class ETDOView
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
        public string Odesilatel { get; set; }
        public string Prijemce { get; set; }
        public string Nazev { get; set; }
        /// <summary>
        /// Plain bool here against bool? in ETDO, so an unset value reads false.
        /// </summary>
        public bool Aktivni { get; set; }
        public string Poznamka { get; set; }
        public Nullable<System.DateTime> Propusteno { get; set; }
        /// <summary>
        /// Info and Refc appear in the reverse order to ETDO, which does not matter for copying by
        /// name.
        /// </summary>
        public string Info { get; set; }
        public string Refc { get; set; }
    }
}
