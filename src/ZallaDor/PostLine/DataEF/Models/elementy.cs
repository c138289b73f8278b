/*
 * Pairs a KOD string with a NAZEV string and nothing else. Unlike the other code tables it has no
 * nullable date pair.
 */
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
    public class elementy
    {
        public string KOD { get; set; }
        public string NAZEV { get; set; }
    }
}
