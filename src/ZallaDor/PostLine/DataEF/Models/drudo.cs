/*
 * Holds a DRUDO1 code, two independent description strings POPIS and POPIS2, and the nullable OD
 * and DO dates. It has only auto-properties.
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
    public class drudo
    {
        public string DRUDO1 { get; set; }
        public string POPIS { get; set; }
        public string POPIS2 { get; set; }
        public Nullable<DateTime> OD { get; set; }
        public Nullable<DateTime> DO { get; set; }
    }
}
