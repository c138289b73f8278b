/*
 * Has exactly the property names and types of ETDO, so one can be filled from the other by name
 * without conversion. It has only auto-properties.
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
    public class ETDU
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
        public string Odesilatel { get; set; }
        public string Prijemce { get; set; }
        public string Xml { get; set; }
        /// <summary>
        /// bool?, so null, true and false are three distinct states.
        /// </summary>
        public Nullable<bool> Aktivni { get; set; }
        public string Poznamka { get; set; }
        public Nullable<System.DateTime> Propusteno { get; set; }
        public string Refc { get; set; }
        public string Info { get; set; }
    }
}
