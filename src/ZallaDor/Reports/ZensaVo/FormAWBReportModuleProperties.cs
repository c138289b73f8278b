namespace ZallaDor.Reports.ZensaVo
{
    /// <summary>A module the AWB report can read: its document table and the name the report prints for it.</summary>
    public class FormAWBReportModuleProperties
    {
        public string SqlTableName { get; }
        public string Text { get; }

        public FormAWBReportModuleProperties(string sqlTableName, string text)
        {
            SqlTableName = sqlTableName;
            Text = text;
        }
    }
}

// Imported by FormAWBReport.cs; every name it uses stands in ZallaDor.Reports.ZensaVo. Declared empty so that the import resolves.
namespace ZensaVo { }
