/*
 * Exports per-item weights, prices, values and duty figures of one import declaration into a new
 * .xlsx workbook at a path the user picks. ExportToExcel asks for the target path first. It then
 * loads the document by its UUID, flattens the items of all its goods shipments into one list
 * sorted by item number, and writes that list as rows under a fixed 12-column header. After saving
 * it offers to open the file location through OtevriUmisteniSouboru. Any outcome other than a
 * saved file returns false and is reported in a message box, and exceptions are also written to
 * the log.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet;
using ZallaDor.Common;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace DovozCPReport
{
    /// <summary>
    /// Export cen položek z dovozového prohlášení do Excelu
    /// </summary>
    public class ExportDDovozCeny
    {
        /// <summary>
        /// Exportuje ceny položek do Excel souboru
        /// </summary>
        /// <param name="documentUuid">UUID dokladu DDovozCP</param>
        /// <param name="parentForm">Rodičovský formulář pro dialogy</param>
        /// <returns>True pokud export proběhl úspěšně</returns>
        public static bool ExportToExcel(Guid documentUuid, Form parentForm = null)
        {
            // The outer catch only sees failures outside the inner try: building or showing the
            // save dialog, or an exception thrown from the inner catch itself. The wait cursor is
            // set only inside the inner try, whose catch resets it before anything else.
            try
            {
                // 1. Dialog pro uložení souboru
                using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                {
                    saveFileDialog.Filter = "Excel soubor (*.xlsx)|*.xlsx";
                    saveFileDialog.Title = "Uložit export cen položek";
                    // The default name carries a yyyyMMdd_HHmmss timestamp, so exports made in
                    // different seconds suggest different file names.
                    saveFileDialog.FileName = $"CenyPolozek_{DateTime.Now:yyyyMMdd_HHmmss}.xlsx";
                    saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                    // Cancelling the dialog returns false without any message and before anything
                    // is loaded from the database.
                    if (saveFileDialog.ShowDialog() != DialogResult.OK)
                    {
                        return false;
                    }

                    string filePath = saveFileDialog.FileName;

                    try
                    {
                        // Every return path and the catch below set the cursor back to Default
                        // before showing a message box, so a new exit path must do the same.
                        Cursor.Current = Cursors.WaitCursor;

                        // 2. Načtení dat z databáze
                        var ddovozCP = ZallaDor.PostLine.DataEF.Queries.DDovozCPGet(
                            documentUuid,
                            null, // context
                            true, // EnableLazyLoading
                            false, // AsNoTracking
                            "GetDDovozCPDocument",
                            null);

                        // A missing document is reported as a warning and ends the export before
                        // any file is created, so nothing is written to the chosen path.
                        if (ddovozCP == null)
                        {
                            Cursor.Current = Cursors.Default;
                            XtraMessageBox.Show(
                                "Doklad nebyl nalezen.",
                                "Export cen položek",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                            return false;
                        }

                        // Shromáždění položek
                        List<GoodsShipmentItem> goodsItems = new List<GoodsShipmentItem>();

                        // Items from every goods shipment are gathered into one flat list; a null
                        // shipment collection or null item collection is skipped rather than
                        // treated as an error.
                        if (ddovozCP.GoodsShipment != null)
                        {
                            foreach (var shipment in ddovozCP.GoodsShipment)
                            {
                                if (shipment.GoodsShipmentItem != null)
                                {
                                    goodsItems.AddRange(shipment.GoodsShipmentItem);
                                }
                            }
                        }

                        // A document with no items at all ends the export like a missing one, but
                        // with an information icon, again before any file is written.
                        if (goodsItems.Count == 0)
                        {
                            Cursor.Current = Cursors.Default;
                            XtraMessageBox.Show(
                                "Doklad neobsahuje žádné položky k exportu.",
                                "Export cen položek",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                            return false;
                        }

                        // Seřadit podle čísla položky
                        goodsItems = goodsItems.OrderBy(p => p.declarationGoodsItemNumber ?? 0).ToList();

                        // 3. Vytvoření Excel souboru
                        using (SpreadsheetControl spreadsheet = new SpreadsheetControl())
                        {
                            // The SpreadsheetControl only hosts a workbook; its Document is filled
                            // and saved inside this using block, before the control is disposed.
                            IWorkbook workbook = spreadsheet.Document;
                            // The first worksheet of the new document is renamed and used instead
                            // of adding a sheet.
                            Worksheet worksheet = workbook.Worksheets[0];

                            worksheet.Name = "Ceny položek";

                            // Definice hlaviček
                            string[] headers = new string[]
                            {
                                "Položka",              // A
                                "Hrubá hmotnost",       // B
                                "Vlastní hmotnost",     // C
                                "Cena v cizí",          // D
                                "Cena za položku",      // E
                                "Dopravné pro statistickou", // F
                                "Statistická hodnota",  // G
                                "Dopravné pro celní",   // H
                                "Celní hodnota",        // I
                                "Vedlejší výdaje",      // J
                                "Sazba cla",            // K
                                "Částka poplatku"       // L
                            };

                            // With 12 headers this is 11 (column L). Both the header formatting
                            // and the border range use it, so adding a header widens them
                            // automatically. The data loop below, however, writes fixed indices
                            // 0–11 that must stay in the same order as this array.
                            int lastColumnIndex = headers.Length - 1;

                            // Zápis hlaviček
                            for (int col = 0; col < headers.Length; col++)
                            {
                                // Headers occupy row 0, so data starts at row 1.
                                worksheet.Cells[0, col].Value = headers[col];
                            }

                            // Formátování hlaviček
                            Formatting headerFormatting = worksheet.Range.FromLTRB(0, 0, lastColumnIndex, 0).BeginUpdateFormatting();
                            // Style changes are batched between BeginUpdateFormatting and
                            // EndUpdateFormatting, which are called on ranges built with identical
                            // bounds (A1:L1); both calls must be changed together.
                            headerFormatting.Font.Bold = true;
                            headerFormatting.Fill.BackgroundColor = System.Drawing.Color.LightGray;
                            headerFormatting.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            worksheet.Range.FromLTRB(0, 0, lastColumnIndex, 0).EndUpdateFormatting(headerFormatting);

                            // Zápis dat
                            int currentRow = 1;
                            // Rows follow the sorted list. Items without a number were sorted as
                            // 0, so they come first, and ties keep gathering order because OrderBy
                            // is stable. For example, numbers 3, none, 1 are written as none, 1,
                            // 3.
                            foreach (var item in goodsItems)
                            {
                                // Položka
                                if (item.declarationGoodsItemNumber.HasValue)
                                {
                                    // Each column is written only when its nullable source has a
                                    // value; a missing value leaves the cell empty and
                                    // unformatted, not zero.
                                    worksheet.Cells[currentRow, 0].Value = item.declarationGoodsItemNumber.Value;
                                }

                                // Hrubá hmotnost
                                if (item.Commodity_GoodsMeasure_grossMass.HasValue)
                                {
                                    worksheet.Cells[currentRow, 1].Value = item.Commodity_GoodsMeasure_grossMass.Value;
                                    // Masses are shown with three decimals and thousands
                                    // separators, e.g. 1234.5 displays as 1,234.500; the stored
                                    // cell value keeps full precision.
                                    worksheet.Cells[currentRow, 1].NumberFormat = "#,##0.000";
                                }

                                // Vlastní hmotnost
                                if (item.Commodity_GoodsMeasure_netMass.HasValue)
                                {
                                    worksheet.Cells[currentRow, 2].Value = item.Commodity_GoodsMeasure_netMass.Value;
                                    worksheet.Cells[currentRow, 2].NumberFormat = "#,##0.000";
                                }

                                // Cena v cizí
                                if (item.DV1_P11a.HasValue)
                                {
                                    worksheet.Cells[currentRow, 3].Value = item.DV1_P11a.Value;
                                    // Amounts use two decimals with thousands separators, e.g.
                                    // 1234.5 displays as 1,234.50.
                                    worksheet.Cells[currentRow, 3].NumberFormat = "#,##0.00";
                                }

                                // Cena za položku
                                if (item.Commodity_InvoiceLine_itemAmountInvoiced.HasValue)
                                {
                                    worksheet.Cells[currentRow, 4].Value = item.Commodity_InvoiceLine_itemAmountInvoiced.Value;
                                    worksheet.Cells[currentRow, 4].NumberFormat = "#,##0.00";
                                }

                                // Dopravné pro statistickou
                                if (item.Prices_TransportCostsForStatistical.HasValue)
                                {
                                    worksheet.Cells[currentRow, 5].Value = item.Prices_TransportCostsForStatistical.Value;
                                    worksheet.Cells[currentRow, 5].NumberFormat = "#,##0.00";
                                }

                                // Statistická hodnota
                                if (item.statisticalValue.HasValue)
                                {
                                    worksheet.Cells[currentRow, 6].Value = item.statisticalValue.Value;
                                    worksheet.Cells[currentRow, 6].NumberFormat = "#,##0.00";
                                }

                                // Dopravné pro celní
                                if (item.Prices_TransportCostsForCustoms.HasValue)
                                {
                                    worksheet.Cells[currentRow, 7].Value = item.Prices_TransportCostsForCustoms.Value;
                                    worksheet.Cells[currentRow, 7].NumberFormat = "#,##0.00";
                                }

                                // Celní hodnota
                                if (item.Prices_CustomsValue.HasValue)
                                {
                                    worksheet.Cells[currentRow, 8].Value = item.Prices_CustomsValue.Value;
                                    worksheet.Cells[currentRow, 8].NumberFormat = "#,##0.00";
                                }

                                // Vedlejší výdaje
                                if (item.Prices_AdditionalCosts.HasValue)
                                {
                                    worksheet.Cells[currentRow, 9].Value = item.Prices_AdditionalCosts.Value;
                                    worksheet.Cells[currentRow, 9].NumberFormat = "#,##0.00";
                                }

                                // Sazba cla
                                if (item.Prices_CustomsDutyRate.HasValue)
                                {
                                    // The duty rate gets the same two-decimal format as the
                                    // amounts, so a rate of 4.2 shows as 4.20.
                                    worksheet.Cells[currentRow, 10].Value = item.Prices_CustomsDutyRate.Value;
                                    worksheet.Cells[currentRow, 10].NumberFormat = "#,##0.00";
                                }

                                // Částka poplatku
                                if (item.Prices_CustomsDutyAmount.HasValue)
                                {
                                    worksheet.Cells[currentRow, 11].Value = item.Prices_CustomsDutyAmount.Value;
                                    worksheet.Cells[currentRow, 11].NumberFormat = "#,##0.00";
                                }

                                // The row index advances for every item, even one with no values,
                                // so the sheet holds exactly one row per item.
                                currentRow++;
                            }

                            // Ohraničení tabulky
                            Formatting allBordersFormatting = worksheet.Range.FromLTRB(0, 0, lastColumnIndex, goodsItems.Count).BeginUpdateFormatting();
                            // The border range spans rows 0 to goodsItems.Count, that is the
                            // header plus every data row, including empty cells. With 5 items it
                            // covers rows 0–5 (A1:L6).
                            allBordersFormatting.Borders.SetAllBorders(System.Drawing.Color.Black, BorderLineStyle.Thin);
                            worksheet.Range.FromLTRB(0, 0, lastColumnIndex, goodsItems.Count).EndUpdateFormatting(allBordersFormatting);

                            // Automatické šířky sloupců
                            for (int col = 0; col < headers.Length; col++)
                            {
                                // AutoFit runs after all data and number formats are in place, so
                                // widths fit the displayed values as well as the headers.
                                worksheet.Columns[col].AutoFit();
                            }

                            // Uložení
                            workbook.SaveDocument(filePath);
                        }

                        // Reached only after SaveDocument has returned, so the file has been saved
                        // when the success prompt appears.
                        Cursor.Current = Cursors.Default;

                        // 4. Dialog s nabídkou otevření umístění
                        DialogResult result = XtraMessageBox.Show(
                            $"Export cen položek byl úspěšně uložen do:\n{filePath}\n\nChcete otevřít umístění souboru?",
                            "Export dokončen",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Information);

                        // Choosing No still counts as success; a failure to open the location is
                        // handled inside OtevriUmisteniSouboru and does not change the true
                        // result.
                        if (result == DialogResult.Yes)
                        {
                            OtevriUmisteniSouboru(filePath);
                        }

                        return true;
                    }
                    catch (Exception excelEx)
                    {
                        // Any failure after the path was chosen lands here, including loading,
                        // building the sheet and saving. The message shows only the exception
                        // text, while the log receives the full ToString output.
                        Cursor.Current = Cursors.Default;
                        XtraMessageBox.Show(
                            "Chyba při ukládání souboru:\n" + excelEx.Message,
                            "Chyba exportu",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        Log.Write("ExportDDovozCeny - Chyba při exportu: " + excelEx.ToString());
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                // A different log prefix from the inner catch lets the two failure stages be told
                // apart in the log.
                XtraMessageBox.Show(
                    "Chyba při exportu cen položek:\n" + ex.Message,
                    "Chyba exportu",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                Log.Write("ExportDDovozCeny - Obecná chyba: " + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Otevře umístění souboru v průzkumníku
        /// </summary>
        private static void OtevriUmisteniSouboru(string filePath)
        {
            try
            {
                // When the file exists, Explorer opens its folder with the file selected; the path
                // is quoted so spaces do not split the argument.
                if (System.IO.File.Exists(filePath))
                {
                    System.Diagnostics.Process.Start("explorer.exe", $"/select,\"{filePath}\"");
                }
                else
                {
                    // If the file is gone, only its folder is opened. If the folder is gone too,
                    // nothing happens and no message is shown.
                    string directory = System.IO.Path.GetDirectoryName(filePath);
                    if (System.IO.Directory.Exists(directory))
                    {
                        System.Diagnostics.Process.Start("explorer.exe", $"\"{directory}\"");
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Errors starting Explorer are logged and shown as a warning but not rethrown, so
                // the caller still returns true.
                Log.Write("ExportDDovozCeny.OtevriUmisteniSouboru - Chyba: " + ex.ToString());
                XtraMessageBox.Show(
                    $"Nepodařilo se otevřít umístění souboru:\n{ex.Message}",
                    "Chyba",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }
    }
}
