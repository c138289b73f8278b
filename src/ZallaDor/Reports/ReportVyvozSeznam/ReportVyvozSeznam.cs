using System.Collections;
using ZallaDor.Ncts.Klient;
using ZallaDor.Reports.ReportDokladySeznam;

namespace ZallaDor.Reports.ReportVyvozSeznam
{
    /// <summary>
    /// VÝVOZ - Přehled dokladů of the old export module (ModulVyvozController: tisk přehledu): the selected export
    /// declarations read from the application server, with the columns of the v2 module's ReportVyvozSeznam.
    /// </summary>
    public class ReportVyvozSeznam : DovozSeznamReport
    {
        public ReportVyvozSeznam(ArrayList filteredId, Ciselniky cis, IAppServerConnection app)
            : base("VÝVOZ - Přehled dokladů", true, filteredId, cis, app, TypDokladu.Vyvoz)
        {
            var t = Tabulka("Propusteno|Propuštěno", "Mrn|MRN", "Vystup|Výstup", "ZemeUrceni|Země určení", "Odesilatel|Odesílatel", "Prijemce|Příjemce", "Ref|Ref. číslo", "Polozek|Položek", "Hmotnost|Hrubá hmotnost");
            foreach (var d in Doklady())
            {
                t.Rows.Add(Datum(Pole(d, "QPRO/QPRO01")), Pole(d, "H/H01"), Datum(Pole(d, "CRES/CRES15")), Pole(d, "H/H09"), Pole(d, "TCR/TCR01"), Pole(d, "TCE/TCE01"), Pole(d, "H/H06"), Pole(d, "H/H43"), Pole(d, "H/H45"));
            }
            Nastav(t);
        }
    }
}
