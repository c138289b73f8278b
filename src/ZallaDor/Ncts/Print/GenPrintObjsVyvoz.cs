using System.Collections;
using System.Drawing;
using ZallaDor.Ncts.Klient.Vyvoz;

namespace ZallaDor.Ncts.Print
{
    /// <summary>
    /// Builds the pages of the export declaration (VyvozDocument) on the JSD form, at the box positions the transit
    /// form (GenPrintObjsTranzit) uses: the reference number, exporter (2), consignee (8), reference (7), countries of
    /// dispatch and destination (15, 17) and the first goods item (31-38) on the first page, the other goods items on
    /// continuation sheets, three to a sheet.
    /// </summary>
    internal class GenPrintObjsVyvoz
    {
        private const int KOD_FONT = 7;

        public bool printStamp = false;
        public NctsDocumentStampSettings printStampSettings = NctsDocumentStampSettings.CU_CODE;
        public string textD31; // Textový obsah zboží
        public bool poznamkaD18;
        public bool deklarantD50;
        public bool AltDukaz { get; set; }

        private readonly VyvozData vyvoz;
        private readonly ZallaDor.Ncts.Klient.Ciselniky ciselniky;

        public GenPrintObjsVyvoz(VyvozData vyvoz, ZallaDor.Ncts.Klient.Ciselniky ciselniky)
        {
            this.vyvoz = vyvoz;
            this.ciselniky = ciselniky;
        }

        public void AddPrintObjects(PrnEngine prn, Graphics grph)
        {
            PrintHelper.PrnEngine = prn;
            ArrayList polozky = vyvoz.G;

            int page = prn.AddPage(194, 266);
            prn.APiText(page, vyvoz.H01, KOD_FONT + 7, new RectangleF(147.5f, 1.5f, 0f, 0f), false, true);
            prn.APiText(page, vyvoz.TE01, KOD_FONT + 3, new RectangleF(23.5f, 9.5f, 0f, 0f), false, true);
            prn.APiText(page, vyvoz.TCE01, KOD_FONT + 3, new RectangleF(23.5f, 34.5f, 0f, 0f), false, true);
            prn.APiText(page, vyvoz.H06, KOD_FONT + 3, new RectangleF(103.97f, 36.24f, 0, 0));
            prn.APiText(page, vyvoz.H09 ?? "", KOD_FONT + 3, new RectangleF(104.5f, 60.05f, 0, 0));
            prn.APiText(page, vyvoz.H04 ?? "", KOD_FONT + 3, new RectangleF(145.98f, 59.98f, 0, 0));
            prn.APiText(page, polozky.Count.ToString(), KOD_FONT + 3, new RectangleF(103.97f, 24.5f, 0, 0));
            if (polozky.Count > 0)
            {
                Polozka(prn, page, (G)polozky[0], 118.5f, textD31);
            }

            // Doplňkové listy: the other items, three to a sheet.
            for (int i = 1; i < polozky.Count; i += 3)
            {
                page = prn.AddPage(194, 266);
                prn.APiText(page, vyvoz.H01, KOD_FONT + 7, new RectangleF(140f, -0.5f, 0f, 0f), false, true);
                for (int j = 0; j < 3 && i + j < polozky.Count; j++)
                {
                    Polozka(prn, page, (G)polozky[i + j], 40f + j * 75f, null);
                }
            }
        }

        /// <summary>One goods item: description (31), item number (32), commodity code (33), gross and net mass (35, 38).</summary>
        private void Polozka(PrnEngine prn, int page, G g, float y, string text31)
        {
            prn.APiText(page, string.IsNullOrEmpty(text31) ? g.G04 : text31, KOD_FONT + 3, new RectangleF(17.5f, y, 115f, 0f), false, true);
            prn.APiText(page, g.G01.IsSet ? g.G01.ToString() : "", KOD_FONT + 3, new RectangleF(140f, y, 0, 0));
            prn.APiText(page, g.GZB01 ?? "", KOD_FONT + 3, new RectangleF(155f, y, 0, 0));
            prn.APiText(page, g.G06.IsSet ? g.G06.ToString() : "", KOD_FONT + 3, new RectangleF(155f, y + 8f, 0, 0));
            prn.APiText(page, g.G08.IsSet ? g.G08.ToString() : "", KOD_FONT + 3, new RectangleF(155f, y + 24f, 0, 0));
        }
    }
}
