/*
 * Builds lists for the export, exit and exit summary modules in the same way as the import lists.
 * Each constructor passes its declaration type to DovozSeznamReport, so Doklady picks the matching
 * server loader (NačtiVyvoz, NačtiVystup or NactiVystupEXS). Each then adds one row per
 * declaration with its item count and the gross mass summed by Hmotnost.
 */
using System.Collections;
using System.Linq;
using ZallaDor.Ncts.Klient;

namespace ZallaDor.Reports.ReportDokladySeznam
{
    /// <summary>Seznam vývozů: the selected export declarations of the export module.</summary>
    public class ReportVyvozSeznam2 : DovozSeznamReport
    {
        public ReportVyvozSeznam2(ArrayList filteredId, Ciselniky cis, IAppServerConnection app)
            : base("Seznam vývozních deklarací", true, filteredId, cis, app, TypDokladu.Vyvoz)
        {
            var t = Tabulka("Nazev|Název", "Stav|Stav", "Mrn|MRN", "Ref|Evidenční číslo", "Vyvozce|Vývozce", "Prijemce|Příjemce", "ZemeUrceni|Země určení", "Polozek|Položek", "Hmotnost|Hrubá hmotnost");
            foreach (var d in Doklady())
            {
                // Export lists show the exporter from TE where the import lists show the
                // consignor. The country of destination comes from H09.
                t.Rows.Add(Pole(d, "Nazev"), Pole(d, "Stav"), Pole(d, "H/H01"), Pole(d, "H/H06"), Pole(d, "TE/TE01"), Pole(d, "TCE/TCE01"), Pole(d, "H/H09"), d.Elements("G").Count(), Hmotnost(d));
            }
            Nastav(t);
        }
    }

    /// <summary>Seznam výstupů: the selected exit documents of the exit module.</summary>
    public class ReportVystupSeznam2 : DovozSeznamReport
    {
        public ReportVystupSeznam2(ArrayList filteredId, Ciselniky cis, IAppServerConnection app)
            : base("Seznam výstupů", true, filteredId, cis, app, TypDokladu.Vystup)
        {
            var t = Tabulka("Nazev|Název", "Stav|Stav", "Mrn|MRN", "Ref|Evidenční číslo", "Vyvozce|Vývozce", "Prijemce|Příjemce", "CuVystupu|Celní úřad výstupu", "Polozek|Položek", "Hmotnost|Hrubá hmotnost");
            foreach (var d in Doklady())
            {
                // The customs office of exit comes from COEXIT01, and the party columns match the
                // export list.
                t.Rows.Add(Pole(d, "Nazev"), Pole(d, "Stav"), Pole(d, "H/H01"), Pole(d, "H/H06"), Pole(d, "TE/TE01"), Pole(d, "TCE/TCE01"), Pole(d, "COEXIT/COEXIT01"), d.Elements("G").Count(), Hmotnost(d));
            }
            Nastav(t);
        }
    }

    /// <summary>Seznam EXS: the selected exit summary declarations.</summary>
    public class ReportVystupEXSSeznam2 : DovozSeznamReport
    {
        public ReportVystupEXSSeznam2(ArrayList filteredId, Ciselniky cis, IAppServerConnection app)
            : base("Seznam výstupních souhrnných celních prohlášení", true, filteredId, cis, app, TypDokladu.VystupEXS)
        {
            var t = Tabulka("Nazev|Název", "Stav|Stav", "Mrn|MRN", "Ref|Evidenční číslo", "Odesilatel|Odesílatel", "Prijemce|Příjemce", "CuVystupu|Celní úřad výstupu", "Polozek|Položek", "Hmotnost|Hrubá hmotnost");
            foreach (var d in Doklady())
            {
                // Unlike the other two lists, the first party here is the consignor TCR, as on the
                // import lists.
                t.Rows.Add(Pole(d, "Nazev"), Pole(d, "Stav"), Pole(d, "H/H01"), Pole(d, "H/H06"), Pole(d, "TCR/TCR01"), Pole(d, "TCE/TCE01"), Pole(d, "COEXIT/COEXIT01"), d.Elements("G").Count(), Hmotnost(d));
            }
            Nastav(t);
        }
    }
}
