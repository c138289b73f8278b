/*
 * Holds a DOKTYP1 code string, a POPIS string and the nullable OD and DO dates, either of which
 * may be null. It has only auto-properties.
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
    public class doktyp
    {
        public string DOKTYP1 { get; set; }
        public string POPIS { get; set; }
        public Nullable<DateTime> OD { get; set; }
        public Nullable<DateTime> DO { get; set; }
    }
}
