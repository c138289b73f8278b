/*
 * Holds a DOKTYP code, POPIS, the nullable OD and DO dates and a FIKTIVNI string. FIKTIVNI is a
 * string, not a bool, so code reading it compares text.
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
    public class doktyp_d
    {
        public string DOKTYP { get; set; }
        public string POPIS { get; set; }
        public Nullable<DateTime> OD { get; set; }
        public Nullable<DateTime> DO { get; set; }
        public string FIKTIVNI { get; set; }
    }
}
