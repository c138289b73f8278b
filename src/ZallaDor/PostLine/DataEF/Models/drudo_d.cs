/*
 * Has the same types as drudo, but its code property is named DRUDO rather than DRUDO1, so copying
 * by name between the two does not carry the code.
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
    public class drudo_d
    {
        public string DRUDO { get; set; }
        public string POPIS { get; set; }
        public string POPIS2 { get; set; }
        public Nullable<DateTime> OD { get; set; }
        public Nullable<DateTime> DO { get; set; }
    }
}
