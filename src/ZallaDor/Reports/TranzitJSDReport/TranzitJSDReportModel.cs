/*
 * Builds the transit report model from the transit's XML. Header boxes come from the H, TCR, TCE
 * and PAT elements, plus the office and country texts passed in. Each G element becomes one goods
 * item through Polozka. Pole walks a path of child elements and returns trimmed text, or "" when
 * any step is missing. The first item goes on the single main page, and the remaining items fill
 * continuation pages three at a time.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace ZallaDor.Reports.TranzitJSDReport
{
    /// <summary>
    /// The transit declaration on the JSD form (havarijní postup): the header boxes and the first goods item on the
    /// first page (Pages), the other items three to a continuation sheet (DetailPages), read from the transit's XML.
    /// </summary>
    public class TranzitJSDReportModel
    {
        public List<TranzitJSDReportPageModel> Pages { get; set; } = new List<TranzitJSDReportPageModel>();
        public List<TranzitJSDReportDetailPageModel> DetailPages { get; set; } = new List<TranzitJSDReportDetailPageModel>();
        public string ExportFileName { get; set; }

        /// <summary>
        /// The office of departure and of destination and the countries of dispatch and destination come as the
        /// module wrote them from the code lists ("description (country)").
        /// </summary>
        public TranzitJSDReportModel(string xmlData, bool isPriravik, string celuOdeslani, string celuUrceni, string zemeOdeslani, string zemeUrceni)
        {
            // Text before the first '<' is dropped so parsing starts at markup; when the string
            // starts with '<' or contains none, the whole string is parsed.
            int start = xmlData.IndexOf('<');
            var root = XElement.Parse(start > 0 ? xmlData.Substring(start) : xmlData);
            // Items keep the document order of their G elements.
            var items = root.Elements("G").Select(Polozka).ToList();
            // Par6 adds GP04 over every GP of every G element, and a value ReportUtils.ParseInt
            // cannot read counts as 0.
            var header = new TranzitJSDReportHeaderModel
            {
                ReferencniCislo = Pole(root, "H", "H01"),
                Par1A = Pole(root, "H", "H02"),
                Par2Name = Pole(root, "TCR", "TCR01"),
                Par2Street = Pole(root, "TCR", "TCR02"),
                Par2PostCodeCity = (Pole(root, "TCR", "TCR03") + " " + Pole(root, "TCR", "TCR04")).Trim(),
                Par2State = Pole(root, "TCR", "TCR05"),
                Par2EORI = Pole(root, "TCR", "TCR07"),
                Par8Name = Pole(root, "TCE", "TCE01"),
                Par8Street = Pole(root, "TCE", "TCE02"),
                Par8PostCodeCity = (Pole(root, "TCE", "TCE03") + " " + Pole(root, "TCE", "TCE04")).Trim(),
                Par8State = Pole(root, "TCE", "TCE05"),
                Par8EORI = Pole(root, "TCE", "TCE07"),
                Par5 = items.Count,
                Par6 = root.Elements("G").Elements("GP").Sum(p => ReportUtils.ParseInt(Pole(p, "GP04")) ?? 0),
                Par15A = zemeOdeslani,
                Par17A = zemeUrceni,
                Par50Name = Pole(root, "PAT", "PAT02"),
                Par53 = celuUrceni,
                ParC = celuOdeslani,
            };
            // An empty reference number falls back to the Nazev element's text, which may itself
            // be "".
            ExportFileName = header.ReferencniCislo.Length > 0 ? header.ReferencniCislo : Pole(root, "Nazev");
            // With no G elements, Item1 is null and no continuation pages follow.
            Pages.Add(new TranzitJSDReportPageModel { Header = header, Item1 = items.FirstOrDefault() });
            // Example: with 5 items, i=1 puts items 1–3 on a page with Par3A 2, and i=4 puts item
            // 4 on a page with Par3A 3 and null Item2 and Item3.
            for (int i = 1; i < items.Count; i += 3)
            {
                DetailPages.Add(new TranzitJSDReportDetailPageModel
                {
                    Header = header,
                    Par3A = DetailPages.Count + 2,
                    Item1 = items[i],
                    Item2 = i + 1 < items.Count ? items[i + 1] : null,
                    Item3 = i + 2 < items.Count ? items[i + 2] : null,
                });
            }
        }

        /// <summary>
        /// Packages become "GP04 GP01 GP03" each, and documents become "GPD01 GPD02" each; both
        /// lists are comma-joined.
        /// </summary>
        private static TranzitJSDReportDetailItem Polozka(XElement g)
        {
            return new TranzitJSDReportDetailItem
            {
                Par32 = ReportUtils.ParseInt(Pole(g, "G01")),
                Par31A = string.Join(", ", g.Elements("GP").Select(p => (Pole(p, "GP04") + " " + Pole(p, "GP01") + " " + Pole(p, "GP03")).Trim())),
                Par31B = Pole(g, "G04"),
                Par33 = Pole(g, "G02"),
                Par35 = ReportUtils.ParseDecimal(Pole(g, "G06")),
                Par38 = ReportUtils.ParseDecimal(Pole(g, "G08")),
                Par44A = string.Join(", ", g.Elements("GPD").Select(d => (Pole(d, "GPD01") + " " + Pole(d, "GPD02")).Trim())),
            };
        }

        /// <summary>
        /// Each step takes the first child with that name, and once a step finds nothing, e stays
        /// null.
        /// </summary>
        private static string Pole(XElement e, params string[] cesta)
        {
            foreach (var name in cesta)
            {
                e = e?.Element(name);
            }
            return e == null ? "" : e.Value.Trim();
        }
    }
}
