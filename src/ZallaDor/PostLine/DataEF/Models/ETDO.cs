/*
 * Holds the DovozESD set of fields plus Refc and Info, with the same nullable Aktivni and
 * Propusteno. Its property names and types match ETDU one for one.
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
    public class ETDO
    {
        public int Id { get; set; }
        public int VlastnikId { get; set; }
        public string Nazev { get; set; }
        public string MRN { get; set; }
        public string LRN { get; set; }
        public Nullable<int> PocetPolozek { get; set; }
        public int StavId { get; set; }
        /// <summary>
        /// PredchoziStavId may be null while StavId may not.
        /// </summary>
        public Nullable<int> PredchoziStavId { get; set; }
        public System.DateTime Vytvoreno { get; set; }
        public System.DateTime NaposledyUpraveno { get; set; }
        public Nullable<System.DateTime> DeklaracePodana { get; set; }
        public string Odesilatel { get; set; }
        public string Prijemce { get; set; }
        public string Xml { get; set; }
        public Nullable<bool> Aktivni { get; set; }
        public string Poznamka { get; set; }
        public Nullable<System.DateTime> Propusteno { get; set; }
        /// <summary>
        /// Refc and Info are free strings with no length or format rule in this class.
        /// </summary>
        public string Refc { get; set; }
        public string Info { get; set; }
    }
}
