using System.Collections.Generic;
using ZallaDor.Ncts.Klient;

namespace ZallaDor.Reports.PPDReport
{
    /// <summary>
    /// Seznam příjmových dokladů: for each chosen declaration the receipt (příjmový doklad) it holds, read through
    /// PPDReportModel like PPDReport: number, reference, payer, total and date of issue.
    /// </summary>
    public class PDSezReport : SeznamReport
    {
        public PDSezReport(List<long> ids, Databáze databaze, Ciselniky cis, TypDokladu typDokladu)
            : base("Seznam příjmových dokladů", true)
        {
            var t = Tabulka("Cislo|Číslo dokladu", "Mrn|MRN", "Ref|Referenční číslo", "Platce|Plátce", "Eori|EORI", "Celkem|Celkem CZK", "Vystaveno|Vystaveno");
            foreach (long id in ids)
            {
                var d = Xml(databaze.NactiDoklad((int)id, typDokladu, cis).ToString());
                var prijmovyDoklad = Pole(d, "PrijmovyDoklad");
                if (prijmovyDoklad.Length == 0)
                {
                    continue;
                }
                var h = new PPDReportModel(prijmovyDoklad, null).Header;
                t.Rows.Add(h.CisloDokladu, Pole(d, "H/H01"), h.ReferencniCislo, h.Jmeno, h.EORI, h.CenaCelkem, Text(h.DatumVystaveni));
            }
            Nastav(t);
            DataLoaded = true;
        }
    }
}
