/*
 * Builds the declaration summary by running one grouped query over the chosen IS_H headers into a
 * DataTable. It then captions the table's columns and passes it to the base report through Nastav.
 * Because the query uses a LEFT JOIN, a header without lines still appears, with Radku 0 and NULL
 * sums.
 */
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ZallaDor.Reports;

namespace ZallaDor.Intrastat
{
    /// <summary>
    /// Přehled hlášení Intrastat: the selected declarations (IS_H) with their period, kind, the reporting unit and the
    /// sums of their lines (IS_P: lines, invoiced value, mass, quantity), one row each.
    /// </summary>
    public class ReportIntrastatSeznam : SeznamReport
    {
        public ReportIntrastatSeznam(string connectionString, ArrayList ids)
            : base("Přehled hlášení Intrastat", true)
        {
            var t = new DataTable("dtData");
            using (var connection = new SqlConnection(connectionString))
            {
                // Creates one named placeholder per id, so ids 7 and 9 give "@Id0, @Id1". An empty
                // list gives "", which the query replaces with IN (NULL); that matches no row
                // instead of failing as invalid SQL. Cast<int> throws if an element is not an int.
                var parametry = string.Join(", ", ids.Cast<int>().Select((id, i) => "@Id" + i));
                var cmd = new SqlCommand("SELECT IS_H.id_IS_H, IS_H.Typ, IS_H.Obdobi, IS_H.DRUH, IS_H.zj_dic, IS_H.zj_naz, COUNT(IS_P.id_IS_P) AS Radku, SUM(IS_P.fakt) AS fakt, SUM(IS_P.hm) AS hm, SUM(IS_P.mn) AS mn " +
                    "FROM IS_H LEFT JOIN IS_P ON IS_P.id_IS_H = IS_H.id_IS_H WHERE IS_H.id_IS_H IN (" + (parametry.Length > 0 ? parametry : "NULL") + ") " +
                    "GROUP BY IS_H.id_IS_H, IS_H.Typ, IS_H.Obdobi, IS_H.DRUH, IS_H.zj_dic, IS_H.zj_naz ORDER BY IS_H.Obdobi, IS_H.id_IS_H", connection);
                int i = 0;
                // The parameters are numbered in the same order as the placeholders, so @Id0
                // receives the first id. A duplicate id only repeats a value inside IN.
                foreach (int id in ids)
                {
                    cmd.Parameters.Add("@Id" + i++, SqlDbType.Int).Value = id;
                }
                // Fill opens the closed connection itself and closes it again when done.
                new SqlDataAdapter(cmd).Fill(t);
            }
            var popisky = new[] { "Id", "Typ", "Období", "Druh", "DIČ", "Zpravodajská jednotka", "Řádků", "Fakturovaná hodnota", "Hmotnost", "Množství" };
            // The captions follow the SELECT column order, from id_IS_H through mn. The
            // Columns.Count bound stops the loop if the table has fewer columns.
            for (int c = 0; c < popisky.Length && c < t.Columns.Count; c++)
            {
                t.Columns[c].Caption = popisky[c];
            }
            Nastav(t);
            DataLoaded = true;
        }
    }
}
