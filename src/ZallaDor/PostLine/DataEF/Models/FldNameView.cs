using System;

namespace ZallaDor.PostLine.DataEF.Models
{
    /// <summary>
    /// Column names and SQL type names of the tables, read by the code-list updater (DbTableInfo).
    /// </summary>
    public class FldNameView
    {
        public string TableName { get; set; }
        public string ColName { get; set; }
        public string TypeName { get; set; }
    }
}
