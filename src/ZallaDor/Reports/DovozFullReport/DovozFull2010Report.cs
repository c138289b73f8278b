using System.Linq;
using ZallaDor.Reports.DovozReport;

namespace ZallaDor.Reports.DovozFullReport
{
    /// <summary>
    /// Výměr / JSD of an import declaration in the 2010 layout: DovozReportModel's Header2010 boxes and one row per
    /// Detail2010 goods item (boxes 31-47); the document's state prints as the watermark.
    /// </summary>
    public class DovozFull2010Report : SeznamReport
    {
        public new DovozReportModel Model { get; private set; }

        public DovozFull2010Report(string xmlData)
            : base("Jednotný správní doklad", true)
        {
            Model = new DovozReportModel(xmlData);
            HlavickaZ(Model.Header2010);
            var t = Tabulka("Par32|32 Pol.", "Par31B|31 Popis zboží", "Par31A|31 Balení", "Par33|33 Kód zboží", "Par34A|34 Původ", "Par35|35 Hrubá hm.", "Par37A|37 Režim", "Par38|38 Čistá hm.", "Par44|44 Doklady", "Par46|46 Stat. hodnota", "Par47A|47 Druh", "Par47D|47 Částka");
            foreach (var i in Model.Detail2010 ?? Enumerable.Empty<DovozReport2010DetailItem>())
            {
                t.Rows.Add(i.Par32, i.Par31B, i.Par31A, i.Par33, i.Par34A, i.Par35, i.Par37A, i.Par38, i.Par44, i.Par46, i.Par47A, i.Par47D);
            }
            Nastav(t);
            DataLoaded = true;
        }

        /// <summary>The preview with the given settings and the declaration's state as the watermark.</summary>
        public void Show(PrintSettings settings, string stav, string mesto)
        {
            if (!string.IsNullOrEmpty(stav))
            {
                Watermark.Text = stav;
            }
            Show(settings);
        }
    }
}
