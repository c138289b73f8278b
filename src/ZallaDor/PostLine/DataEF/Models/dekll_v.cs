/*
 * Pairs a DEKLL code string with a POPIS string and two nullable DateTime values, OD and DO.
 * Either date may be null, so code comparing a date against them has to handle a missing value.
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
    public class dekll_v
    {
        public string DEKLL { get; set; }
        public string POPIS { get; set; }
        public Nullable<DateTime> OD { get; set; }
        public Nullable<DateTime> DO { get; set; }
    }
}
