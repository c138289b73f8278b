/*
 * Holds a DOKPRE code, without the 1 suffix that dokpre uses, along with POPIS, EU, the nullable
 * OD and DO dates and a V_V string, so name matching against dokpre fails on the code.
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
    public class dokpre_v
    {
        public string DOKPRE { get; set; }
        public string POPIS { get; set; }
        public string EU { get; set; }
        public Nullable<DateTime> OD { get; set; }
        public Nullable<DateTime> DO { get; set; }
        public string V_V { get; set; }
    }
}
