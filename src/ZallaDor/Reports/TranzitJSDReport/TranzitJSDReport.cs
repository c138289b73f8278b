/*
 * Builds the transit JSD print from the XML through TranzitJSDReportModel. TranzitJSDReport builds
 * the model, fills the header boxes and writes one row for the first goods item.
 * TranzitJSDDetailReport takes that same model and lists the remaining items with their sheet
 * number. Each report calls Nastav on its table and then sets DataLoaded.
 */
using System.Linq;

namespace ZallaDor.Reports.TranzitJSDReport
{
    /// <summary>
    /// The transit declaration printed on the JSD form for the fallback procedure: the header boxes and the first goods
    /// item of TranzitJSDReportModel; the other items print through TranzitJSDDetailReport.
    /// </summary>
    public class TranzitJSDReport : SeznamReport
    {
        /// <summary>
        /// Hides the base Model with the typed model, which can then be handed to
        /// TranzitJSDDetailReport.
        /// </summary>
        public new TranzitJSDReportModel Model { get; private set; }

        public TranzitJSDReport(string xmlData, bool isPriravik, string celuOdeslani, string celuUrceni, string zemeOdeslani, string zemeUrceni)
            : base("Jednotný správní doklad - tranzit", false)
        {
            Model = new TranzitJSDReportModel(xmlData, isPriravik, celuOdeslani, celuUrceni, zemeOdeslani, zemeUrceni);
            // The model constructor always adds exactly one page, so First cannot throw here.
            var page = Model.Pages.First();
            var h = page.Header;
            // Empty address parts are dropped before joining, so a missing street prints "Name,
            // City" rather than two commas with a gap between them.
            Hlavicka("Referenční číslo", h.ReferencniCislo, "1 Prohlášení", h.Par1A,
                "2 Odesílatel", string.Join(", ", new[] { h.Par2Name, h.Par2Street, h.Par2PostCodeCity, h.Par2State, h.Par2EORI }.Where(s => !string.IsNullOrEmpty(s))),
                "8 Příjemce", string.Join(", ", new[] { h.Par8Name, h.Par8Street, h.Par8PostCodeCity, h.Par8State, h.Par8EORI }.Where(s => !string.IsNullOrEmpty(s))),
                "5 Položky", h.Par5, "6 Kusy", h.Par6, "15 Země odeslání", h.Par15A, "17 Země určení", h.Par17A,
                "50 Hlavní povinný", h.Par50Name, "C Úřad odeslání", h.ParC, "53 Úřad určení", h.Par53);
            var t = Tabulka("Par32|32 Pol.", "Par31A|31 Balení", "Par31B|31 Popis zboží", "Par33|33 Kód zboží", "Par35|35 Hrubá hm.", "Par38|38 Čistá hm.", "Par44A|44 Doklady");
            // Item1 is null when the XML has no G element, and the table then prints with its
            // headers only.
            if (page.Item1 != null)
            {
                var i = page.Item1;
                t.Rows.Add(i.Par32, i.Par31A, i.Par31B, i.Par33, i.Par35, i.Par38, i.Par44A);
            }
            Nastav(t);
            DataLoaded = true;
        }
    }

    /// <summary>The continuation sheets of the transit JSD: the goods items after the first, three to a sheet.</summary>
    public class TranzitJSDDetailReport : SeznamReport
    {
        public new TranzitJSDReportModel Model { get; private set; }

        public TranzitJSDDetailReport(TranzitJSDReportModel model)
            : base("Doplňkové listy - tranzit " + model.ExportFileName, false)
        {
            Model = model;
            var t = Tabulka("List|List", "Par32|32 Pol.", "Par31A|31 Balení", "Par31B|31 Popis zboží", "Par33|33 Kód zboží", "Par35|35 Hrubá hm.", "Par38|38 Čistá hm.", "Par44A|44 Doklady");
            foreach (var p in model.DetailPages)
            {
                // The last sheet may hold only one or two items, and filtering out the null slots
                // keeps it from printing blank rows.
                foreach (var i in new[] { p.Item1, p.Item2, p.Item3 }.Where(i => i != null))
                {
                    // Par3A repeats on every row, so each item shows which continuation sheet it
                    // belongs to.
                    t.Rows.Add(p.Par3A, i.Par32, i.Par31A, i.Par31B, i.Par33, i.Par35, i.Par38, i.Par44A);
                }
            }
            Nastav(t);
            DataLoaded = true;
        }
    }
}
