using System.Collections;
using System.Linq;
using ZallaDor.Ncts.Klient;

namespace ZallaDor.Reports.ReportDokladySeznam
{
    /// <summary>
    /// Seznam dokladů of the old modules (import declarations, issued transits): the selected documents of the given kind,
    /// read from the application server like the other lists beside it, one row each.
    /// </summary>
    public class ReportDokladySeznam : DovozSeznamReport
    {
        public ReportDokladySeznam(ArrayList filteredId, Ciselniky cis, IAppServerConnection app, TypDokladu typDokladu)
            : base("Seznam dokladů", true, filteredId, cis, app, typDokladu)
        {
            var t = Tabulka("Nazev|Název", "Stav|Stav", "Mrn|MRN", "Ref|Evidenční číslo", "Odesilatel|Odesílatel", "Prijemce|Příjemce", "Polozek|Položek", "Hmotnost|Hrubá hmotnost");
            foreach (var d in Doklady())
            {
                t.Rows.Add(Pole(d, "Nazev"), Pole(d, "Stav"), Pole(d, "H/H01"), Pole(d, "H/H06"), Pole(d, "TCR/TCR01"), Pole(d, "TCE/TCE01"), d.Elements("G").Count(), Hmotnost(d));
            }
            Nastav(t);
        }
    }
}
