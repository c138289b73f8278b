/* 
 * Export seznamu položek DDovozZNH (popisy zboží) do Excelu
 */

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;
using ZallaDor.Common;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;

namespace DovozZNHReport
{
    /// <summary>
    /// Exports the goods items of the chosen DDovozZNH documents to an .xlsx file. PrepareDataTable
    /// flattens the documents into a DataTable, and ExportToExcel writes it into the first sheet of
    /// a temporary spreadsheet document, saves it and offers to reveal the file.
    /// </summary>
    public class ExportDDovozZNHSeznamPolozek
    {
        /// <summary>
        /// Exportuje seznam položek DDovozZNH do Excel souboru
        /// Doklady se načítají podle předaných identifikátorů
        /// </summary>
        public static bool ExportToExcel(List<Guid> filteredIds, Form parentForm = null)
        {
            // The outer catch covers errors in creating or showing the save dialog. Errors while
            // loading, writing or saving are handled by the inner catch. Both paths show a
            // message, log the error and return false.
            try
            {
                // Dialog pro uložení souboru
                using (SaveFileDialog saveDialog = new SaveFileDialog())
                {
                    saveDialog.Filter = "Excel soubor (*.xlsx)|*.xlsx";
                    saveDialog.Title = "Uložit seznam položek DDovoz ZNH";
                    // The suggested file name carries the local time as yyyyMMdd_HHmmss, so
                    // repeated exports do not propose the same name.
                    saveDialog.FileName = $"SeznamPolozekZNH_{DateTime.Now:yyyyMMdd_HHmmss}.xlsx";
                    saveDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                    // Cancelling the dialog returns false before any document is loaded.
                    if (saveDialog.ShowDialog() != DialogResult.OK)
                    {
                        return false;
                    }

                    string filePath = saveDialog.FileName;

                    try
                    {
                        // The wait cursor is shown only while documents are loaded. It is reset
                        // before the empty-result message appears.
                        Cursor.Current = Cursors.WaitCursor;

                        // Načtení dat dle filteredIds
                        DataTable dataTable = PrepareDataTable(filteredIds);

                        Cursor.Current = Cursors.Default;

                        // A document without items still yields a placeholder row. The table is
                        // therefore empty only when filteredIds is empty or every document was
                        // null or failed to load.
                        if (dataTable.Rows.Count == 0)
                        {
                            MessageBox.Show("Nebyly nalezeny žádné položky k exportu.", "Seznam položek ZNH",
                                           MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }

                        // Vytvoření temporary SpreadsheetControl pro export
                        var spreadsheetControl = new SpreadsheetControl();
                        IWorkbook workbook = spreadsheetControl.Document;
                        try
                        {
                            // The new document's first sheet is used and renamed. No other sheets
                            // are added.
                            Worksheet worksheet = workbook.Worksheets[0];
                            worksheet.Name = "Seznam položek ZNH";

                            // Nastavení hlaviček
                            string[] headers = new[]
                            {
                                "MRN", "Číslo položky", "Datum propuštění", "Referenční číslo",
                                "Odesílatel", "Dovozce", "Cena za položku", "Měna", "V.S.",
                                "Částka", "Zbožový kód", "Popis zboží"
                            };

                            // colCount sets the column range for the header format, the borders
                            // and the auto-fit. The header order must match the column indexes 0
                            // to 11 used in the data loop below.
                            int colCount = headers.Length;
                            for (int i = 0; i < colCount; i++)
                            {
                                worksheet.Cells[0, i].Value = headers[i];
                            }

                            // Bold, gray fill and centering are applied to row 0 only, from column
                            // 0 through colCount - 1, inside a single Begin/EndUpdateFormatting
                            // pair.
                            Formatting headerFormat = worksheet.Range.FromLTRB(0, 0, colCount - 1, 0).BeginUpdateFormatting();
                            headerFormat.Font.Bold = true;
                            headerFormat.Fill.BackgroundColor = System.Drawing.Color.LightGray;
                            headerFormat.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            worksheet.Range.FromLTRB(0, 0, colCount - 1, 0).EndUpdateFormatting(headerFormat);

                            // Naplnění dat
                            int rowIndex = 1;
                            foreach (DataRow row in dataTable.Rows)
                            {
                                worksheet.Cells[rowIndex, 0].Value = row["MRN"].ToString();

                                // Nullable columns are written only when not DBNull, so missing
                                // values leave the cell blank rather than showing 0. The casts
                                // match the int, DateTime and decimal column types set in
                                // PrepareDataTable.
                                if (row["CisloPolozky"] != DBNull.Value)
                                    worksheet.Cells[rowIndex, 1].Value = (int)row["CisloPolozky"];

                                if (row["DatumPropusteni"] != DBNull.Value)
                                {
                                    worksheet.Cells[rowIndex, 2].Value = (DateTime)row["DatumPropusteni"];
                                    worksheet.Cells[rowIndex, 2].NumberFormat = "dd.MM.yyyy";
                                }

                                // PrepareDataTable always fills the string columns with non-null
                                // strings, so ToString yields text or an empty string here.
                                worksheet.Cells[rowIndex, 3].Value = row["ReferencniCislo"].ToString();
                                worksheet.Cells[rowIndex, 4].Value = row["Odesilatel"].ToString();
                                worksheet.Cells[rowIndex, 5].Value = row["Dovozce"].ToString();

                                if (row["CenaZaPolozku"] != DBNull.Value)
                                {
                                    worksheet.Cells[rowIndex, 6].Value = (decimal)row["CenaZaPolozku"];
                                    worksheet.Cells[rowIndex, 6].NumberFormat = "#,##0.00";
                                }

                                worksheet.Cells[rowIndex, 7].Value = row["Mena"].ToString();
                                worksheet.Cells[rowIndex, 8].Value = row["VS"].ToString();

                                if (row["Castka"] != DBNull.Value)
                                {
                                    // Castka is the document's Payment_totalAmount. It repeats on
                                    // every item row of the same document and is not a per-item
                                    // amount.
                                    worksheet.Cells[rowIndex, 9].Value = (decimal)row["Castka"];
                                    worksheet.Cells[rowIndex, 9].NumberFormat = "#,##0.00";
                                }

                                worksheet.Cells[rowIndex, 10].Value = row["ZbozovyKod"].ToString();
                                worksheet.Cells[rowIndex, 11].Value = row["PopisZbozi"].ToString();

                                rowIndex++;
                            }

                            // Ohraničení
                            Formatting bordersFormat = worksheet.Range.FromLTRB(0, 0, colCount - 1, dataTable.Rows.Count).BeginUpdateFormatting();
                            bordersFormat.Borders.SetAllBorders(System.Drawing.Color.Black, BorderLineStyle.Thin);
                            worksheet.Range.FromLTRB(0, 0, colCount - 1, dataTable.Rows.Count).EndUpdateFormatting(bordersFormat);

                            // Auto-fit sloupců
                            for (int i = 0; i < colCount; i++)
                            {
                                // Auto-fit runs after all values are written, so column widths
                                // follow the longest content, header included.
                                worksheet.Columns[i].AutoFit();
                            }

                            workbook.SaveDocument(filePath);
                        }
                        finally
                        {
                            spreadsheetControl.Dispose();
                        }

                        Cursor.Current = Cursors.Default;

                        // Nabídka otevření souboru
                        DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(
                            $"Seznam položek ZNH byl úspěšně vyexportován do:\n{filePath}\n\nChcete otevřít umístění souboru?",
                            "Export dokončen",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Information);

                        if (result == DialogResult.Yes)
                        {
                            OpenFileLocation(filePath);
                        }

                        return true;
                    }
                    catch (Exception ex)
                    {
                        // The cursor is reset here because an exception may come while the wait
                        // cursor is still set.
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(
                            $"Chyba při ukládání souboru:\n{ex.Message}",
                            "Chyba exportu",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        Log.Write($"ExportDDovozZNHSeznamPolozek - Chyba při exportu: {ex.ToString()}");
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(
                    $"Chyba při exportu seznamu položek:\n{ex.Message}",
                    "Chyba exportu",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                Log.Write($"ExportDDovozZNHSeznamPolozek - Obecná chyba: {ex.ToString()}");
                return false;
            }
        }

        /// <summary>
        /// Builds one row per goods item, or one placeholder row for a document without items. The
        /// column names are the keys ExportToExcel reads, so a renamed column must change in both
        /// places.
        /// </summary>
        private static DataTable PrepareDataTable(List<Guid> filteredIds)
        {
            var dataTable = new DataTable();
            dataTable.Columns.Add("MRN", typeof(string));
            dataTable.Columns.Add("CisloPolozky", typeof(int));
            dataTable.Columns.Add("DatumPropusteni", typeof(DateTime));
            dataTable.Columns.Add("ReferencniCislo", typeof(string));
            dataTable.Columns.Add("Odesilatel", typeof(string));
            dataTable.Columns.Add("Dovozce", typeof(string));
            dataTable.Columns.Add("CenaZaPolozku", typeof(decimal));
            dataTable.Columns.Add("Mena", typeof(string));
            dataTable.Columns.Add("VS", typeof(string));
            dataTable.Columns.Add("Castka", typeof(decimal));
            dataTable.Columns.Add("ZbozovyKod", typeof(string));
            dataTable.Columns.Add("PopisZbozi", typeof(string));

            // Documents are loaded one at a time in the order of filteredIds. A repeated id
            // produces its rows again.
            foreach (Guid id in filteredIds)
            {
                try
                {
                    DDovozZNH doc = Queries.DDovozZNHGet(id, null, true, false, "GetDDovozZNHDocument", null);
                    if (doc == null) continue;

                    // Document-level values are read once and shared by all item rows. Null
                    // strings become empty, and a null total stays null so it can become DBNull.
                    string odesilatelDok = doc.GoodsShipment_Exporter_name ?? string.Empty;
                    string refCislo = doc.GoodsShipment_Consignment_referenceNumberUCR ?? string.Empty;
                    string dovozce = doc.Importer_name ?? string.Empty;
                    string vs = doc.Payment_paymentReference ?? string.Empty;
                    decimal? castka = doc.Payment_totalAmount;

                    if (doc.GoodsShipment_GoodsShipmentItem == null || doc.GoodsShipment_GoodsShipmentItem.Count == 0)
                    {
                        DataRow row = dataTable.NewRow();
                        row["MRN"] = doc.ImportOperation_MRN ?? string.Empty;
                        row["CisloPolozky"] = DBNull.Value;
                        // The cast to object lets both branches of the conditional share a type
                        // with DBNull.Value.
                        row["DatumPropusteni"] = doc.ImportOperation_releaseDate.HasValue
                            ? (object)doc.ImportOperation_releaseDate.Value
                            : DBNull.Value;
                        row["ReferencniCislo"] = refCislo;
                        row["Odesilatel"] = odesilatelDok;
                        row["Dovozce"] = dovozce;
                        row["CenaZaPolozku"] = DBNull.Value;
                        row["Mena"] = string.Empty;
                        row["VS"] = vs;
                        row["Castka"] = castka.HasValue ? (object)castka.Value : DBNull.Value;
                        row["ZbozovyKod"] = string.Empty;
                        row["PopisZbozi"] = string.Empty;
                        dataTable.Rows.Add(row);
                    }
                    else
                    {
                        foreach (GoodsShipmentItem item in doc.GoodsShipment_GoodsShipmentItem)
                        {
                            // The item's own exporter name wins. A null or empty item value falls
                            // back to the document's exporter.
                            string odesilatelPolozka = string.IsNullOrEmpty(item.Exporter_name)
                                ? odesilatelDok
                                : item.Exporter_name;

                            DataRow row = dataTable.NewRow();
                            row["MRN"] = doc.ImportOperation_MRN ?? string.Empty;
                            row["CisloPolozky"] = item.declarationGoodsItemNumber.HasValue
                                ? (object)item.declarationGoodsItemNumber.Value
                                : DBNull.Value;
                            row["DatumPropusteni"] = doc.ImportOperation_releaseDate.HasValue
                                ? (object)doc.ImportOperation_releaseDate.Value
                                : DBNull.Value;
                            row["ReferencniCislo"] = refCislo;
                            row["Odesilatel"] = odesilatelPolozka;
                            row["Dovozce"] = dovozce;
                            row["CenaZaPolozku"] = item.IntrinsicValue_amount.HasValue
                                ? (object)item.IntrinsicValue_amount.Value
                                : DBNull.Value;
                            row["Mena"] = item.IntrinsicValue_currency ?? string.Empty;
                            row["VS"] = vs;
                            row["Castka"] = castka.HasValue ? (object)castka.Value : DBNull.Value;
                            // The code joins the three code parts with no separator, treating each
                            // null part as empty. For example, "8471", "30" and null give
                            // "847130".
                            row["ZbozovyKod"] = $"{item.Commodity_CommodityCode_harmonizedSystemSubheadingCode ?? ""}{item.Commodity_CommodityCode_combinedNomenclatureCode ?? ""}{item.Commodity_CommodityCode_taricCode ?? ""}";
                            row["PopisZbozi"] = item.Commodity_descriptionOfGoods ?? string.Empty;
                            dataTable.Rows.Add(row);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The failing document is logged and skipped. Any rows already added for it
                    // stay in the table.
                    Log.Write($"ExportDDovozZNHSeznamPolozek.PrepareDataTable - Chyba při zpracování dokladu {id}: {ex.ToString()}");
                }
            }

            return dataTable;
        }

        private static void OpenFileLocation(string filePath)
        {
            try
            {
                // The /select switch opens the folder with the saved file highlighted. A failure
                // here is only logged, and the export still counts as done.
                Process.Start("explorer.exe", $"/select,\"{filePath}\"");
            }
            catch (Exception ex)
            {
                Log.Write($"ExportDDovozZNHSeznamPolozek.OpenFileLocation - Chyba: {ex.ToString()}");
            }
        }
    }
}
