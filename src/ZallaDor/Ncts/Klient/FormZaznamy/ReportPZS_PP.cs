using System.Data;
using System.Data.SqlClient;
using ZallaDor.Ncts.Klient.Import;
using ZallaDor.Reports;

namespace ZallaDor.Ncts.Klient.FormZaznamy
{
    /// <summary>
    /// Záznamy PZS of an export (FormPZS_PP): the received lines kept in PZS_PP for the export (item, part numbers,
    /// quantity and what remains of it).
    /// </summary>
    public class ReportPZS_PP : SeznamReport
    {
        public ReportPZS_PP(string connectionString, int idVyvoz)
            : this("Záznamy PZS", connectionString, idVyvoz, null, null)
        {
        }

        /// <summary>
        /// The rows of the export; with the CSV of values for the write-off (part number; weight per unit; price per unit,
        /// as FormPZS_PV reads it) also each row's weight and price for its quantity.
        /// </summary>
        protected ReportPZS_PP(string nadpis, string connectionString, int idVyvoz, string souborHodnot, string mrn)
            : base(nadpis, false)
        {
            var t = new DataTable("dtData");
            using (var connection = new SqlConnection(connectionString))
            {
                var cmd = new SqlCommand("SELECT pc, partNumber, partNumber2, mn, zmn FROM PZS_PP WHERE IdVyvoz = @IdVyvoz ORDER BY pc, partNumber, partNumber2, Id", connection);
                cmd.Parameters.Add("@IdVyvoz", SqlDbType.Int).Value = idVyvoz;
                new SqlDataAdapter(cmd).Fill(t);
            }
            ReportZaznamyTcpP.Popisky(t, "Pol.", "Part number", "Part number 2", "Množství", "Zbývá");
            if (souborHodnot != null)
            {
                Hlavicka("MRN", mrn);
                t.Columns.Add("hmotnost", typeof(decimal)).Caption = "Hmotnost";
                t.Columns.Add("cena", typeof(decimal)).Caption = "Cena";
                DataTable hodnoty = new ImportTools(null).CsvToDs(souborHodnot).Tables[0];
                foreach (DataRow r in t.Rows)
                {
                    if (r["mn"] == System.DBNull.Value || r["partNumber"] == System.DBNull.Value) continue;
                    DataRow[] radky = hodnoty.Select("Column0='" + r["partNumber"].ToString().Replace("'", "''") + "'");
                    decimal hmotnost, cena;
                    if (radky.Length != 0 && decimal.TryParse(radky[0]["Column1"].ToString(), out hmotnost) && decimal.TryParse(radky[0]["Column2"].ToString(), out cena))
                    {
                        r["hmotnost"] = decimal.Round((decimal)r["mn"] * hmotnost, 2);
                        r["cena"] = decimal.Round((decimal)r["mn"] * cena, 2);
                    }
                }
            }
            Nastav(t);
            DataLoaded = true;
        }
    }

    /// <summary>Záznamy PZS with the weight and price of each row from the CSV of values for the write-off.</summary>
    public class ReportPZS_PP2 : ReportPZS_PP
    {
        public ReportPZS_PP2(string connectionString, int idVyvoz, string souborHodnot, string mrn)
            : base("Záznamy PZS - hmotnost a cena", connectionString, idVyvoz, souborHodnot, mrn)
        {
        }
    }
}
