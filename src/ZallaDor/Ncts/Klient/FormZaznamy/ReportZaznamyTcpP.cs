/*
 * Two list reports over the ZaznamyTcpP records. Each fills a DataTable with a single query in its
 * constructor, captions the columns by position with Popisky and passes the table to the
 * SeznamReport base through Nastav. ReportZaznamyTcpP lists the record lines of the given
 * declarations, and ReportZaznamyStav sums the records per declaration.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ZallaDor.Reports;

namespace ZallaDor.Ncts.Klient.FormZaznamy
{
    /// <summary>
    /// Záznamy of received transit declarations: the record lines (invoice, part number, quantity and mass, each with
    /// what remains) that FormZaznamyTcpP keeps in ZaznamyTcpP, for the selected declarations.
    /// </summary>
    public class ReportZaznamyTcpP : SeznamReport
    {
        public ReportZaznamyTcpP(string connectionString, List<long> idTcpP)
            : base("Záznamy k přijatým tranzitním dokladům", true)
        {
            var t = new DataTable("dtData");
            using (var connection = new SqlConnection(connectionString))
            {
                // Builds one placeholder per id, named by its index: ids 5, 9, 12 give "@Id0,
                // @Id1, @Id2". An empty list yields "IN (NULL)", which matches no row, so the
                // report comes out empty instead of the query failing on "IN ()".
                var ids = string.Join(", ", idTcpP.Select((id, i) => "@Id" + i));
                var cmd = new SqlCommand("SELECT TcpPrijate.MRN, ZaznamyTcpP.faktura, ZaznamyTcpP.partNumber, ZaznamyTcpP.pc, ZaznamyTcpP.mn, ZaznamyTcpP.zmn, ZaznamyTcpP.hm, ZaznamyTcpP.zhm " +
                    "FROM ZaznamyTcpP LEFT JOIN TcpPrijate ON ZaznamyTcpP.IdTcpP = TcpPrijate.Id WHERE ZaznamyTcpP.IdTcpP IN (" + (ids.Length > 0 ? ids : "NULL") + ") ORDER BY ZaznamyTcpP.IdTcpP, ZaznamyTcpP.Id", connection);
                // Parameters are bound with the same names and in the same order as the
                // placeholders built above.
                for (int i = 0; i < idTcpP.Count; i++)
                {
                    cmd.Parameters.Add("@Id" + i, SqlDbType.Int).Value = (int)idTcpP[i];
                }
                new SqlDataAdapter(cmd).Fill(t);
            }
            // Captions are matched to columns by position, so they must follow the SELECT order,
            // from MRN first to zhm last.
            Popisky(t, "MRN", "Faktura", "Part number", "Poř.", "Množství", "Zbývá množství", "Hmotnost", "Zbývá hmotnost");
            Nastav(t);
            DataLoaded = true;
        }

        /// <summary>The caption row's texts, in the order of the selected columns.</summary>
        internal static void Popisky(DataTable t, params string[] popisky)
        {
            // Stops at whichever list runs out first. Surplus captions are ignored, and surplus
            // columns keep their column name as the caption.
            for (int i = 0; i < popisky.Length && i < t.Columns.Count; i++)
            {
                t.Columns[i].Caption = popisky[i];
            }
        }
    }

    /// <summary>Stav záznamů: every received transit declaration that has records, with its remaining quantity and mass.</summary>
    public class ReportZaznamyStav : SeznamReport
    {
        public ReportZaznamyStav(string connectionString)
            : base("Stav záznamů k přijatým tranzitním dokladům", false)
        {
            var t = new DataTable("dtData");
            using (var connection = new SqlConnection(connectionString))
            {
                // The INNER JOIN leaves out declarations that have no records. mn and hm are
                // summed over the records, while zmn and zhm come from the declaration itself and
                // are in the GROUP BY, so each declaration gives exactly one row.
                var cmd = new SqlCommand("SELECT TcpPrijate.MRN, TcpPrijate.Nazev, COUNT(ZaznamyTcpP.Id) AS Pocet, SUM(ZaznamyTcpP.mn) AS mn, TcpPrijate.zmn, SUM(ZaznamyTcpP.hm) AS hm, TcpPrijate.zhm " +
                    "FROM TcpPrijate INNER JOIN ZaznamyTcpP ON ZaznamyTcpP.IdTcpP = TcpPrijate.Id GROUP BY TcpPrijate.Id, TcpPrijate.MRN, TcpPrijate.Nazev, TcpPrijate.zmn, TcpPrijate.zhm ORDER BY TcpPrijate.MRN", connection);
                new SqlDataAdapter(cmd).Fill(t);
            }
            ReportZaznamyTcpP.Popisky(t, "MRN", "Název", "Záznamů", "Množství", "Zbývá množství", "Hmotnost", "Zbývá hmotnost");
            Nastav(t);
            DataLoaded = true;
        }
    }
}
