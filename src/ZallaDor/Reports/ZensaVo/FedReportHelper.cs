using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using System.Xml;
using ZallaDor.Ncts.Klient;
using System.Data.SqlTypes;

namespace ZallaDor.Reports.ZensaVo
{
    public class FedReportHelper
    {
        /// <summary>
        /// Create empty data table for printing.
        /// </summary>
        /// <returns>Empty datatable with defined types of columns.</returns>
        public static DataTable GetDataTable()
        {
            // The column names and order match the SELECT in GetSqlQuery. Column matching ignores
            // case, so "xml" accepts the Xml column.
            DataTable dt = new DataTable()
            {
                Columns =
                {
                    new DataColumn("Id", typeof(int)),
                    new DataColumn("MRN", typeof(string)),
                    new DataColumn("Poznamka", typeof(string)),
                    new DataColumn("xml", typeof(string))
                }
            };
            return dt;
        }

        /// <summary>
        /// Get data from database and save them to the data table.
        /// </summary>
        /// <param name="conString">Connection string to database.</param>
        /// <param name="tableName">Database table name.</param>
        /// <param name="notPrinted">Load data by date or non printed (data need to be from last 2 months if true).</param>
        /// <param name="date">Date for data.</param>
        /// <param name="dt">Declared datatable.</param>
        public static void LoadData(string conString, string tableName, bool notPrinted, DateTime date, ref DataTable dt)
        {
            using (SqlConnection con = new SqlConnection(conString))
            {
                // SqlDateTime only reaches back to 1753, and AddWithValue sends a DateTime as
                // datetime, so earlier dates would be rejected by the server.
                DateTime validDate = GetValidDate(date);
                using (SqlDataAdapter sda = new SqlDataAdapter(GetSqlQuery(tableName, notPrinted), con))
                {
                    // An unexpected result column raises an error instead of being added silently,
                    // so dt must already have the columns from GetDataTable.
                    sda.MissingSchemaAction = MissingSchemaAction.Error;
                    sda.SelectCommand.Parameters.AddWithValue("@Datum", validDate);
                    con.Open();
                    sda.Fill(dt);
                }
            }
        }

        /// <summary>
        /// SQL query to get data from database.
        /// </summary>
        /// <param name="tableName">Database table name.</param>
        /// <param name="notPrinted">Load data by date or non printed (data need to be from last 2 months if true).</param>
        /// <returns>SQL query.</returns>
        private static string GetSqlQuery(string tableName, bool notPrinted)
        {
            // The unprinted branch reaches back two calendar months from @Datum, e.g. 2024-03-15
            // covers from 2024-01-15. The dated branch includes both ends, so a row released
            // exactly at midnight of the next day matches here and again in the next day's report.
            string whereQuery = notPrinted ?
                "Metadata_Printed = 0 AND Propusteno >= DateAdd(month, -2, @Datum)" :
                "Propusteno >= @Datum AND Propusteno <= DateAdd(day, 1, @Datum)";
            return 
                $"SELECT Id, MRN, Poznamka, Xml " +
                $"FROM {tableName} " +
                $"WHERE {whereQuery} AND (StavId = 5 OR StavId = 6)";
        }

        /// <summary>
        /// Update metadata in database for ids that were reported.
        /// </summary>
        /// <param name="conString">Connection string to database.</param>
        /// <param name="tableName">Database table name.</param>
        /// <param name="idsReported">Ids for metadata updating.</param>
        /// <param name="userName">Currently logged user.</param>
        public static void UpdateData(string conString, string tableName, List<int> idsReported, string userName)
        {
            // The columns are checked before the empty-list return, so they are added even when
            // nothing was printed. The UPDATE below names them and would fail to compile on a
            // table without them.
            CheckAndAddMetadataColumnsToDovozCP(conString, tableName);
            if (idsReported == null || idsReported.Count == 0) return;
            // The ids are ints, so the joined list holds only digits and commas, e.g. "3,7,12". It
            // is inlined because an IN list cannot take one parameter.
            string idsList = string.Join(",", idsReported);
            string sql = $@"
        UPDATE {tableName} 
        SET 
            Metadata_Printed = 1, 
            Metadata_Printed_Date = @PrintedDate, 
            Metadata_Printed_User = @UserName 
        WHERE Id IN ({idsList})";

            using (SqlConnection conn = new SqlConnection(conString))
            {
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    // This uses the local time of the client machine, not the database server.
                    cmd.Parameters.AddWithValue("@PrintedDate", DateTime.Now);
                    cmd.Parameters.AddWithValue("@UserName", userName);

                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Checks if DovozCP table has metadata columns, if not, adds them.
        /// </summary>
        /// <param name="conString">Server connection string.</param>
        /// <param name="tableName">Table to be checked.</param>
        private static void CheckAndAddMetadataColumnsToDovozCP(string conString, string tableName)
        {
            string checkAndCreateColumnsSql = $@"
                IF NOT EXISTS (
                    SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS
                    WHERE TABLE_NAME = @TableName AND COLUMN_NAME = 'Metadata_Printed_Date'
                )
                BEGIN
                    ALTER TABLE {tableName} ADD Metadata_Printed_Date DATETIME NULL;
                END

                IF NOT EXISTS (
                    SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS
                    WHERE TABLE_NAME = @TableName AND COLUMN_NAME = 'Metadata_Printed_User'
                )
                BEGIN
                    ALTER TABLE {tableName} ADD Metadata_Printed_User NVARCHAR(100) NULL;
                END
                ";

            using (SqlConnection conn = new SqlConnection(conString))
            {
                using (SqlCommand cmd = new SqlCommand(checkAndCreateColumnsSql, conn))
                {
                    // INFORMATION_SCHEMA stores the bare table name, so a schema-qualified or
                    // bracketed tableName never matches. The ALTER then runs again and fails
                    // because the column already exists.
                    cmd.Parameters.AddWithValue("@TableName", (object)tableName ?? DBNull.Value);
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public static SimpleXmlDocumentReader GetXmlDocument(string xmlNode)
        {
            var xml = new XmlDocument();
            // LoadXml throws XmlException on malformed or empty input; a null string is not
            // handled here.
            xml.LoadXml(xmlNode);
            return new SimpleXmlDocumentReader(xml);
        }

        /// <summary>
        /// Prepare data for header table.
        /// </summary>
        /// <param name="headerTable">Header table for main report.</param>
        /// <param name="date">Report date.</param>
        /// <param name="ref1">First reference number (MRN).</param>
        /// <param name="ref2">Second reference number (poznamka).</param>
        /// <returns>Data row with data for header table.</returns>
        public static DataRow GetHeaderRow(DataTable headerTable, DateTime date, string ref1, string ref2)
        {
            DataRow row = headerTable.NewRow();
            row["dcDatum"] = date;
            row["dcRef1"] = ref1;
            // The slash is always added, so a null or empty ref2 still shows a lone "/".
            row["dcRef2"] = "/" + ref2;
            return row;
        }

        /// <summary>
        /// Create new DateTime object with valid date. Because SqlDateTime min is 1.1.1753.
        /// </summary>
        /// <param name="date">Date for checking.</param>
        /// <returns>Valid date.</returns>
        private static DateTime GetValidDate(DateTime date)
        {
            // Only the year is replaced, so 29 February of a year before 1900 throws, because 1900
            // is not a leap year. Milliseconds are dropped.
            if (date.Year < 1900) return new DateTime(1900, date.Month, date.Day, date.Hour, date.Minute, date.Second);
            else return date;
        }
    }
}
