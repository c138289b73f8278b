/*
 * Fills a spreadsheet shown on a form with one row per goods item across every import document
 * whose id is passed in. The constructor first builds the designer components and then fills the
 * sheet. Each id is loaded through the server connection, parsed, and its document fields and item
 * fields are written to columns A to M below a bold header row. After all rows are written, the
 * font size, column widths and shrink-to-fit are set over the used range.
 */
using DevExpress.Spreadsheet;
using ZallaDor.Ncts.Klient.Dovoz_ZNH;
using System;
using System.Collections;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient;

namespace ZallaDor.Reports.ExportDocList
{
    public partial class Export01 : DevExpress.XtraEditors.XtraForm
    {
        public Export01(ArrayList filteredId, IAppServerConnection Páťa)
        {
            InitializeComponent();
            SetData(filteredId, Páťa);
        }

        private void SetData(ArrayList filteredId, IAppServerConnection serverConnection)
        {
            var worksheet = scExcel.Document.Worksheets[0];

            worksheet.Cells["A1"].SetValue("MRN");
            worksheet.Cells["B1"].SetValue("Referenčí číslo");
            worksheet.Cells["C1"].SetValue("Výměr DPH");
            worksheet.Cells["D1"].SetValue("Odesílatel");
            worksheet.Cells["E1"].SetValue("Příjemce");
            worksheet.Cells["F1"].SetValue("Cena za položku");
            worksheet.Cells["G1"].SetValue("Základ pro DPH");
            worksheet.Cells["H1"].SetValue("Sazba DPH");
            worksheet.Cells["I1"].SetValue("Poznámka");
            worksheet.Cells["J1"].SetValue("Zbožový kód");
            worksheet.Cells["K1"].SetValue("VS");
            worksheet.Cells["L1"].SetValue("Částka");
            worksheet.Cells["M1"].SetValue("Popis zboží");

            worksheet.Range["A1:M1"].Font.Bold = true;
            // Keeps the header row in view while scrolling through the data rows.
            worksheet.FreezeRows(0);

            // Row 1 is the header, and the counter is incremented before each write, so the first
            // item lands in row 2.
            int index = 1;

            // Holds the previous row's H01 value, so the column L amount is written only where H01
            // changes. For a document with three items, only its first item row gets the amount.
            string dph = "";

            foreach (int id in filteredId)
            {
                DovozZNH ZNH = DovozZNH.Parse(serverConnection.NactiDoklad(id, TypDokladu.Dovoz));

                foreach (G item in ZNH.G)
                {
                    index++;
                    string ix = index.ToString().Trim();

                    worksheet.Cells["A" + ix].SetValue(ZNH.H01);
                    worksheet.Cells["B" + ix].SetValue(ZNH.H06);
                    worksheet.Cells["C" + ix].SetValue(item.G_DPH);
                    worksheet.Cells["D" + ix].SetValue(ZNH.TCR01);
                    worksheet.Cells["E" + ix].SetValue(ZNH.TCE01);
                    worksheet.Cells["F" + ix].SetValue(item.GHZ_CZK);
                    worksheet.Cells["G" + ix].SetValue(item.G_ZakladDPH);
                    // When the rate is not set, column H stays empty for that row.
                    if (item.G_SazbaDPH.IsSet)
                    {
                        worksheet.Cells["H" + ix].SetValue((decimal)item.G_SazbaDPH);
                    }
                    worksheet.Cells["I" + ix].SetValue(ZNH.Poznamka);
                    worksheet.Cells["J" + ix].SetValue(item.GZB01);
                    worksheet.Cells["K" + ix].SetValue(ZNH.POPL05);
                    if (ZNH.POPL02.IsSet && ZNH.H01 != dph)
                    {
                        worksheet.Cells["L" + ix].SetValue((decimal)ZNH.POPL02);
                    }
                    worksheet.Cells["M" + ix].SetValue(item.G04);
                    dph = ZNH.H01;
                }
            }

            // Last used cell in column M. Nine items give M10.
            string ixx = "M" + index.ToString().Trim();
            worksheet.Range["A1:" + ixx].Font.Size = 6.0;
            // Starts at row 2, so the header labels do not set the column widths.
            worksheet.Range["A2:" + ixx].AutoFitColumns();
            worksheet.Range["A1:" + ixx].Alignment.ShrinkToFit = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
