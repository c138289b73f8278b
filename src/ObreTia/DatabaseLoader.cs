/*
 * Reads customs declarations from a SQL Server table named after the DruhProhlaseni value. One
 * shared FROM/WHERE clause picks rows released inside a day window whose state id is in a fixed
 * list, and the list chosen depends on whether the kind is Vyvoz. GetDocumentCount and
 * GetDocumentIds reuse that clause. LoadDocument then fetches a single row's Xml column by id and
 * parses it. Three more methods load code-list tables whose rows are ordered by DO, newest first.
 * The connection belongs to the caller.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Linq;

namespace ObreTia
{
    class DatabaseLoader
    {
        private readonly DruhProhlaseni druhProhlaseni;
        private readonly SqlConnection connection;
        private readonly int numberDaysBack;

        public DatabaseLoader(DruhProhlaseni druhProhlaseni, SqlConnection connection, int numberDaysBack)
        {
            this.druhProhlaseni = druhProhlaseni;
            this.connection = connection;
            this.numberDaysBack = numberDaysBack;
        }

        private string Query
        {
            get
            {
                // The enum value is written straight into the table name. With numberDaysBack 7,
                // the window runs from midnight seven days back up to, but not including, midnight
                // today, so today's releases are left out.
                return $"FROM [PostLine].[dbo].[{druhProhlaseni}] "
                + $"WHERE [Propusteno] >= CAST(DATEADD (day, - {numberDaysBack}, GETDATE()) AS Date) "
                + $"AND [Propusteno] < CAST( GETDATE() AS Date) AND StavId IN ({StateIds()})";
            }
        }

        private string StateIds()
        {
            // The two fixed lists are written as literal comma-separated text so they can be
            // placed inside the IN (...) clause.
            return IsVyvoz() ? VyvozStateIds : DovozStateIds;
        }

        private bool IsVyvoz()
        {
            return druhProhlaseni == DruhProhlaseni.Vyvoz;
        }

        public static string VyvozStateIds
        {
            get
            {
                return "11, 12, 13, 15, 16, 27";
            }
        }
        public static string DovozStateIds
        {
            get
            {
                return "5, 6, 7, 16, 17, 18";
            }
        }

        public int GetDocumentCount()
        {
            using (SqlCommand cmd = new SqlCommand("SELECT Count(*) " + Query, connection))
            {
                // Count(*) returns a single int. The ?? 0 covers a null result so the cast can't
                // fail on null.
                return (int)(cmd.ExecuteScalar() ?? 0);
            }
        }

        public List<int> GetDocumentIds()
        {
            List<int> ids = new List<int>();

            // Ids come back oldest release first, so callers that load documents in list order
            // process them chronologically.
            using (SqlCommand cmd = new SqlCommand("SELECT id " + Query + " ORDER BY [Propusteno]", connection))
            {
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        ids.Add(reader.GetInt32(0));
                    }
                }
            }

            return ids;
        }

        public SimpleXml LoadDocument(int id)
        {
            string query = $"SELECT Xml FROM [PostLine].[dbo].[{druhProhlaseni}] WHERE Id = {id}";

            // The Xml column's text is parsed into an XElement. An id with no matching row leaves
            // the table empty, so Rows[0] throws.
            return new SimpleXml(XElement.Parse(GetDataTable(query).Rows[0]["Xml"].ToString()));
        }

        private DataTable GetDataTable(string query)
        {
            DataTable table = new DataTable();
            SqlDataAdapter adapter = new SqlDataAdapter(query, connection);

            // Fill opens a closed connection for the duration of the query and leaves an already
            // open one open.
            adapter.Fill(table);

            return table;
        }

        public DataTable LoadDruhDopravyCis()
        {
            return GetDataTable("SELECT DRUDO, POPIS, POPIS2, OD, DO, V_D FROM [PostLine].[dbo].[cs_drudo] ORDER BY DO DESC");
        }

        public DataTable LoadCelu()
        {
            return GetDataTable("SELECT CELU, POPIS, OD, DO FROM [PostLine].[dbo].[cs_celu] ORDER BY DO DESC");
        }

        public DataTable LoadUplacsCis()
        {
            return GetDataTable("SELECT UPLACS, POPIS, OD, DO FROM [PostLine].[dbo].[cs_uplacs] ORDER BY DO DESC");
        }
    }
}
