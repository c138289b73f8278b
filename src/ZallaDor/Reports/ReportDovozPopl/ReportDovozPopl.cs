using System.Collections;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using ZallaDor.Ncts.Klient;
using ZallaDor.Reports.ReportDokladySeznam;

namespace ZallaDor.Reports.ReportDovozPopl
{
    /// <summary>
    /// Vyměřené poplatky: every charge line (duty, VAT, ...) of every goods item of the selected import declarations;
    /// dtPopl is the table the preview prints and the XLSX export (ExportToXlsxCommandHandler) writes.
    /// </summary>
    public class ReportDovozPopl : DovozSeznamReport
    {
        public DataTable dtPopl;

        public ReportDovozPopl(ArrayList filteredId, Ciselniky cis, IAppServerConnection app)
            : base("Vyměřené poplatky", true, filteredId, cis, app, TypDokladu.DovozCP)
        {
            dtPopl = Tabulka("Mrn|MRN", "Ref|Evidenční číslo", "Propusteno|Propuštěno", "G01|Pol.", "Kod|Zbožový kód", "Druh|Druh poplatku", "Zaklad|Základ", "Sazba|Sazba", "Castka|Částka");
            foreach (var d in Doklady())
            {
                foreach (var g in d.Elements("G"))
                {
                    foreach (var v in g.Elements("GIMPOPL").Elements("GIMPOPLV"))
                    {
                        dtPopl.Rows.Add(Pole(d, "H/H01"), Pole(d, "H/H06"), Datum(Pole(d, "QPRO/QPRO01")), Pole(g, "G01"), Pole(g, "GZB/GZB01") + Pole(g, "GZB/GZB02"),
                            Pole(v, "GIMPOPLV01"), Pole(v, "GIMPOPLV02"), Pole(v, "GIMPOPLV04"), Cislo(Pole(v, "GIMPOPLV05")));
                    }
                }
            }
            Nastav(dtPopl);
        }
    }
}
