/*
 * Exports the previous-document references attached to the items of an already loaded import
 * declaration into a new .xlsx workbook. ExportToExcel asks for the target path, then
 * PrepareDataTable flattens the declaration into a DataTable with one row per previous document.
 * The export copies that table cell by cell under an 8-column header. The export loop reads and
 * casts the column names and types defined in PrepareDataTable, so the two methods must be changed
 * together. After saving, OpenFileLocation can open the file's folder; failures return false with
 * a message box and a log entry.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using ZallaDor.Common;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace DovozCPReport
{
    /// <summary>
    /// Export předchozích dokladů z dovozového prohlášení do Excelu
    /// </summary>
    public class ExportDDovozPredchoziDoklady
    {
        /// <summary>
        /// Exportuje předchozí doklady do Excel souboru
        /// </summary>
        /// <param name="ddovozCP">Objekt s daty dovozového prohlášení</param>
        /// <returns>True pokud export proběhl úspěšně</returns>
        public static bool ExportToExcel(DDovozCP ddovozCP)
        {
            // The outer catch covers only the save dialog and exceptions escaping the inner catch;
            // everything after a path is chosen is handled by the inner catch.
            try
            {
                using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                {
                    saveFileDialog.Filter = "Excel soubor (*.xlsx)|*.xlsx";
                    saveFileDialog.Title = "Uložit předchozí doklady";
                    saveFileDialog.FileName = $"PredchoziDoklady_{DateTime.Now:yyyyMMdd_HHmmss}.xlsx";
                    saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                    // Cancel returns false silently; the declaration is not inspected until a path
                    // has been chosen.
                    if (saveFileDialog.ShowDialog() != DialogResult.OK)
                    {
                        return false;
                    }

                    string filePath = saveFileDialog.FileName;

                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        // A null declaration, or one without shipments, is not an error here:
                        // PrepareDataTable returns an empty table with all columns, which leads to
                        // the message below.
                        DataTable dataTable = PrepareDataTable(ddovozCP);

                        // Zero rows also covers declarations whose items exist but carry no
                        // previous documents; no file is written in that case.
                        if (dataTable.Rows.Count == 0)
                        {
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show(
                                "Nebyly nalezeny žádné předchozí doklady k exportu.",
                                "Předchozí doklady",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                            return false;
                        }

                        using (SpreadsheetControl spreadsheet = new SpreadsheetControl())
                        {
                            IWorkbook workbook = spreadsheet.Document;
                            Worksheet worksheet = workbook.Worksheets[0];

                            worksheet.Name = "Předchozí doklady";

                            // Zápis hlaviček
                            worksheet.Cells[0, 0].Value = "Položka";
                            worksheet.Cells[0, 1].Value = "Počet n.k.";
                            worksheet.Cells[0, 2].Value = "Druh";
                            worksheet.Cells[0, 3].Value = "Referenční číslo";
                            worksheet.Cells[0, 4].Value = "Druh n.k.";
                            worksheet.Cells[0, 5].Value = "Množství v odpisové MJ";
                            worksheet.Cells[0, 6].Value = "Odpisová MJ";
                            worksheet.Cells[0, 7].Value = "Předchozí položka";

                            // Hard-coded to match the eight header cells above (columns A–H). It
                            // bounds the header style, the borders and the AutoFit loop, so adding
                            // a column means raising it.
                            int lastColumnIndex = 7;
                            Formatting headerFormatting = worksheet.Range.FromLTRB(0, 0, lastColumnIndex, 0).BeginUpdateFormatting();
                            headerFormatting.Font.Bold = true;
                            headerFormatting.Fill.BackgroundColor = System.Drawing.Color.LightGray;
                            headerFormatting.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            worksheet.Range.FromLTRB(0, 0, lastColumnIndex, 0).EndUpdateFormatting(headerFormatting);

                            // Zápis dat z DataTable
                            int currentRow = 1;
                            // Rows are written in the order PrepareDataTable added them, i.e.
                            // shipment and item collection order; unlike the price export, there
                            // is no sorting by item number.
                            foreach (DataRow dataRow in dataTable.Rows)
                            {
                                if (dataRow["Polozka"] != DBNull.Value)
                                {
                                    // The unboxing casts rely on the column types set in
                                    // PrepareDataTable (int, decimal). A changed column type would
                                    // throw InvalidCastException, which the inner catch reports as
                                    // a save error.
                                    worksheet.Cells[currentRow, 0].Value = (int)dataRow["Polozka"];
                                }

                                if (dataRow["PocetNK"] != DBNull.Value)
                                {
                                    worksheet.Cells[currentRow, 1].Value = (int)dataRow["PocetNK"];
                                }

                                // String columns are written unconditionally: PrepareDataTable
                                // stores empty strings for missing values, and ToString on DBNull
                                // would also give an empty string.
                                worksheet.Cells[currentRow, 2].Value = dataRow["Druh"].ToString();
                                worksheet.Cells[currentRow, 3].Value = dataRow["ReferencniCislo"].ToString();
                                worksheet.Cells[currentRow, 4].Value = dataRow["DruhNK"].ToString();

                                if (dataRow["MnozstviOdpisoveMJ"] != DBNull.Value)
                                {
                                    worksheet.Cells[currentRow, 5].Value = (decimal)dataRow["MnozstviOdpisoveMJ"];
                                    // Shows up to six optional decimals without padding zeros:
                                    // 12.5 shows as 12.5 and 1000.125 as 1,000.125.
                                    worksheet.Cells[currentRow, 5].NumberFormat = "#,##0.######";
                                }

                                worksheet.Cells[currentRow, 6].Value = dataRow["OdpisovaMJ"].ToString();

                                if (dataRow["PredchoziPolozka"] != DBNull.Value)
                                {
                                    worksheet.Cells[currentRow, 7].Value = (int)dataRow["PredchoziPolozka"];
                                }

                                currentRow++;
                            }

                            // Ohraničení tabulky
                            Formatting allBordersFormatting = worksheet.Range.FromLTRB(0, 0, lastColumnIndex, dataTable.Rows.Count).BeginUpdateFormatting();
                            // The border range covers row 0 through Rows.Count, the header plus
                            // every exported row; e.g. 3 rows give A1:H4.
                            allBordersFormatting.Borders.SetAllBorders(System.Drawing.Color.Black, BorderLineStyle.Thin);
                            worksheet.Range.FromLTRB(0, 0, lastColumnIndex, dataTable.Rows.Count).EndUpdateFormatting(allBordersFormatting);

                            // Automatické šířky sloupců
                            for (int col = 0; col <= lastColumnIndex; col++)
                            {
                                // The loop bound is inclusive (<=) because lastColumnIndex is an
                                // index, not a count; it runs after all rows are filled.
                                worksheet.Columns[col].AutoFit();
                            }

                            // Saved inside the using block while the hosting control is still
                            // alive.
                            workbook.SaveDocument(filePath);
                        }

                        Cursor.Current = Cursors.Default;

                        // The success prompt uses the DevExpress message box, while the other
                        // messages in this class use the standard WinForms MessageBox.
                        DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(
                            $"Report byl úspěšně vyexportován do:\n{filePath}\n\nChcete otevřít umístění souboru?",
                            "Export dokončen",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Information);

                        if (result == DialogResult.Yes)
                        {
                            OpenFileLocation(filePath);
                        }

                        // Returns true even if the user declines or opening the location fails,
                        // since the file is already saved.
                        return true;
                    }
                    catch (Exception excelEx)
                    {
                        // Any failure after the path was chosen, including building the table or
                        // casting a cell value, ends here; the log gets the full exception text.
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(
                            "Chyba při ukládání souboru:\n" + excelEx.Message,
                            "Chyba exportu",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        Log.Write("ExportDDovozPredchoziDoklady - Chyba při exportu: " + excelEx.ToString());
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Chyba při exportu předchozích dokladů:\n" + ex.Message,
                    "Chyba exportu",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                Log.Write("ExportDDovozPredchoziDoklady - Obecná chyba: " + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Otevře umístění souboru v průzkumníku a vybere soubor
        /// </summary>
        private static void OpenFileLocation(string filePath)
        {
            try
            {
                // Selects the saved file in Explorer when it exists; the quotes keep paths with
                // spaces intact.
                if (System.IO.File.Exists(filePath))
                {
                    System.Diagnostics.Process.Start("explorer.exe", $"/select,\"{filePath}\"");
                }
                else
                {
                    // Falls back to opening the folder, and does nothing if the folder is missing
                    // as well.
                    string directory = System.IO.Path.GetDirectoryName(filePath);
                    if (System.IO.Directory.Exists(directory))
                    {
                        System.Diagnostics.Process.Start("explorer.exe", $"\"{directory}\"");
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged and shown as a warning only, without rethrowing, so the export's true
                // result stands.
                Log.Write("OpenFileLocation - Chyba při otevírání umístění souboru: " + ex.ToString());
                MessageBox.Show(
                    $"Nepodařilo se otevřít umístění souboru:\n{ex.Message}",
                    "Chyba",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Příprava DataTable s předchozími doklady
        /// </summary>
        private static DataTable PrepareDataTable(DDovozCP ddovozCP)
        {
            // Columns are always created first, so even a null declaration yields a table with the
            // full schema that the caller can count and iterate.
            DataTable dataTable = new DataTable("PredchoziDoklady");

            dataTable.Columns.Add("Polozka", typeof(int));
            dataTable.Columns.Add("PocetNK", typeof(int));
            dataTable.Columns.Add("Druh", typeof(string));
            dataTable.Columns.Add("ReferencniCislo", typeof(string));
            dataTable.Columns.Add("DruhNK", typeof(string));
            dataTable.Columns.Add("MnozstviOdpisoveMJ", typeof(decimal));
            dataTable.Columns.Add("OdpisovaMJ", typeof(string));
            dataTable.Columns.Add("PredchoziPolozka", typeof(int));

            // Null input or a null shipment collection returns the empty table instead of
            // throwing.
            if (ddovozCP == null || ddovozCP.GoodsShipment == null)
                return dataTable;

            foreach (var goodsShipment in ddovozCP.GoodsShipment)
            {
                if (goodsShipment.GoodsShipmentItem != null)
                {
                    foreach (var goodsItem in goodsShipment.GoodsShipmentItem)
                    {
                        // Items without previous documents contribute no rows. An item with
                        // several contributes one row for each, repeating its item number; e.g.
                        // item 1 with two previous documents and item 2 with none give two rows,
                        // both numbered 1.
                        if (goodsItem.PreviousDocument != null && goodsItem.PreviousDocument.Count > 0)
                        {
                            foreach (var prevDoc in goodsItem.PreviousDocument)
                            {
                                // Columns left unset on a new row stay DBNull, which the export
                                // loop checks before casting; a previous document without quantity
                                // therefore yields an empty cell, not 0.
                                DataRow row = dataTable.NewRow();

                                if (goodsItem.declarationGoodsItemNumber.HasValue)
                                {
                                    row["Polozka"] = goodsItem.declarationGoodsItemNumber.Value;
                                }

                                if (prevDoc.numberOfPackages.HasValue)
                                {
                                    row["PocetNK"] = prevDoc.numberOfPackages.Value;
                                }

                                // Text fields are coalesced to empty strings, so these columns
                                // never hold DBNull.
                                row["Druh"] = prevDoc.type ?? string.Empty;
                                row["ReferencniCislo"] = prevDoc.referenceNumber ?? string.Empty;
                                row["DruhNK"] = prevDoc.typeOfPackages ?? string.Empty;

                                if (prevDoc.quantity.HasValue)
                                {
                                    row["MnozstviOdpisoveMJ"] = prevDoc.quantity.Value;
                                }

                                row["OdpisovaMJ"] = prevDoc.measurementUnitAndQualifier ?? string.Empty;

                                if (prevDoc.goodsItemIdentifier.HasValue)
                                {
                                    // goodsItemIdentifier fills the column the export writes to
                                    // column H under the previous-item header.
                                    row["PredchoziPolozka"] = prevDoc.goodsItemIdentifier.Value;
                                }

                                dataTable.Rows.Add(row);
                            }
                        }
                    }
                }
            }

            // The rows keep collection order; the caller relies on Rows.Count both to detect an
            // empty export and to size the border range.
            return dataTable;
        }
    }
}
