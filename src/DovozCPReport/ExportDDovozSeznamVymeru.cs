/*
 * Exports a chosen set of import documents to an .xlsx overview sheet with one row per active
 * document and 30 fixed columns. ExportToExcel asks for a target file, shows a progress form when
 * a parent form is given, and calls PrepareDataTable, which loads each document through one
 * database context and flattens it into a typed DataTable row. ExportToExcel then writes that
 * table into a DevExpress workbook, formats it, saves it and offers to open the file's folder.
 * Cancellation goes through two static fields: OnCancelRequested sets them, PrepareDataTable reads
 * them between documents, and ExportToExcel reads them again after the table is built.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraSpreadsheet;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.CommonModels;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using CommonForms;

namespace DovozCPReport
{
    /// <summary>
    /// Třída pro export seznamu výměrů do přehledové Excel tabulky
    /// </summary>
    public class ExportDDovozSeznamVymeru
    {
        /// <summary>
        /// Static, so all calls share it. OnCancelRequested sets it, PrepareDataTable may clear it
        /// again if the user declines, and ExportToExcel resets it at the start of each export.
        /// </summary>
        private static bool cancelRequested = false;
        /// <summary>
        /// The form that raised the last cancel request. PrepareDataTable shows its confirmation
        /// box on this form's thread; when it is null, the cancel takes effect without asking.
        /// </summary>
        private static Form cancelRequestForm = null;

        // KONSTANTA PRO POČET SLOUPCŮ
        private const int COL_COUNT = 30;

        /// <summary>
        /// Export seznamu výměrů do Excel tabulky
        /// </summary>
        public static bool ExportToExcel(List<Guid> filteredIds, Form parentForm = null)
        {
            // The outer catch handles failures outside the inner block, such as setting up or
            // showing the save dialog. The finally always removes the event handler again.
            try
            {
                // The handler is static. Without the unsubscribe in the finally block, each export
                // would add another copy and one cancel would run it several times.
                SplashScreenEvents.CancelRequested += OnCancelRequested;
                // Clears cancel state left over from an earlier export, so an old request cannot
                // abort this one.
                cancelRequested = false;
                cancelRequestForm = null;

                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = "Excel soubor (*.xlsx)|*.xlsx";
                    sfd.Title = "Uložit seznam výměrů";
                    // Suggested name is SeznamVymeru_ plus the current local date and time as
                    // yyyyMMdd_HHmmss, which keeps repeated exports from suggesting the same file
                    // name.
                    sfd.FileName = $"SeznamVymeru_{DateTime.Now:yyyyMMdd_HHmmss}.xlsx";
                    sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                    // Cancelling the dialog returns false before any data is loaded or any
                    // progress form is shown.
                    if (sfd.ShowDialog() != DialogResult.OK)
                        return false;

                    string filePath = sfd.FileName;

                    try
                    {
                        // With a parent form, progress is shown in a FormProgress splash screen
                        // that PrepareDataTable feeds with status text. Without one, only the wait
                        // cursor signals that work is going on.
                        if (parentForm != null)
                        {
                            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(
                                parentForm, typeof(FormProgress), true, true, false);
                        }
                        else
                        {
                            Cursor.Current = Cursors.WaitCursor;
                        }

                        // Loads all data before the workbook is created. If the user confirms a
                        // cancel, this returns a partial table that the check below discards.
                        DataTable dataTable = PrepareDataTable(filteredIds);

                        // Closes the progress form before any message box or early return, so it
                        // is not left open over the dialogs that follow.
                        if (parentForm != null && DevExpress.XtraSplashScreen.SplashScreenManager.Default != null)
                        {
                            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                        }

                        // A confirmed cancel ends the export silently, with no file written and no
                        // message shown.
                        if (cancelRequested)
                        {
                            Cursor.Current = Cursors.Default;
                            return false;
                        }

                        // Happens when filteredIds is empty or when every document is missing or
                        // inactive, since PrepareDataTable skips those.
                        if (dataTable.Rows.Count == 0)
                        {
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show("Nebyly nalezeny žádné dokumenty k exportu.",
                                "Seznam výměrů", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }

                        // The control is created only to get a workbook to fill and save. The
                        // finally below disposes it whether saving succeeds or throws.
                        SpreadsheetControl spreadsheetControl = new SpreadsheetControl();
                        DevExpress.Spreadsheet.IWorkbook workbook = spreadsheetControl.Document;

                        try
                        {
                            DevExpress.Spreadsheet.Worksheet worksheet = workbook.Worksheets[0];
                            worksheet.Name = "Seznam výměrů";

                            // Header texts go left to right in the same order as the data cells
                            // written in the loop below. Adding or moving a column means changing
                            // both lists, PrepareDataTable, and the index 29 used in the ranges.
                            int col = 0;
                            worksheet.Cells[0, col++].Value = "Propuštěno";
                            worksheet.Cells[0, col++].Value = "MRN";
                            worksheet.Cells[0, col++].Value = "Výměr CD";
                            worksheet.Cells[0, col++].Value = "Datum vzniku CD";
                            worksheet.Cells[0, col++].Value = "Země odeslání";
                            worksheet.Cells[0, col++].Value = "Režim";
                            worksheet.Cells[0, col++].Value = "Vývozce";
                            worksheet.Cells[0, col++].Value = "EORI";
                            worksheet.Cells[0, col++].Value = "Dovozce";
                            worksheet.Cells[0, col++].Value = "Referenční číslo UCR";
                            worksheet.Cells[0, col++].Value = "Poznámka";
                            worksheet.Cells[0, col++].Value = "Počet položek";
                            worksheet.Cells[0, col++].Value = "Počet NKs";
                            worksheet.Cells[0, col++].Value = "Měna";
                            worksheet.Cells[0, col++].Value = "Směnný kurz";
                            worksheet.Cells[0, col++].Value = "Celková fakturovaná částka";
                            worksheet.Cells[0, col++].Value = "Hrubá hmotnost";
                            worksheet.Cells[0, col++].Value = "Čistá hmotnost";
                            worksheet.Cells[0, col++].Value = "Datum splatnosti";
                            worksheet.Cells[0, col++].Value = "VS";
                            worksheet.Cells[0, col++].Value = "Číslo účtu";
                            worksheet.Cells[0, col++].Value = "Info";
                            worksheet.Cells[0, col++].Value = "Info2";
                            worksheet.Cells[0, col++].Value = "Info3";
                            worksheet.Cells[0, col++].Value = "Info4";
                            worksheet.Cells[0, col++].Value = "Info5";
                            worksheet.Cells[0, col++].Value = "Info6";
                            worksheet.Cells[0, col++].Value = "Info7";
                            worksheet.Cells[0, col++].Value = "Info8";
                            worksheet.Cells[0, col++].Value = "Info9";

                            // Columns 0 to 29 of row 0, the 30 header cells.
                            var headerFormatting = worksheet.Range.FromLTRB(0, 0, 29, 0).BeginUpdateFormatting();
                            headerFormatting.Font.Bold = true;
                            headerFormatting.Fill.BackgroundColor = Color.LightGray;
                            headerFormatting.Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                            worksheet.Range.FromLTRB(0, 0, 29, 0).EndUpdateFormatting(headerFormatting);

                            // Data starts at row 1 because row 0 holds the headers.
                            int row = 1;
                            foreach (DataRow dataRow in dataTable.Rows)
                            {
                                col = 0;
                                // A missing date leaves the cell empty. The col++ stands outside
                                // the if, so later values stay in their own columns even when a
                                // cell is skipped.
                                if (dataRow["Propusteno"] != DBNull.Value)
                                {
                                    worksheet.Cells[row, col].Value = (DateTime)dataRow["Propusteno"];
                                    worksheet.Cells[row, col].NumberFormat = "dd.MM.yyyy";
                                }
                                col++;
                                // String columns are never DBNull, because PrepareDataTable stores
                                // an empty string for missing values, so ToString writes an empty
                                // cell.
                                worksheet.Cells[row, col++].Value = dataRow["MRN"].ToString();
                                if (dataRow["VymerCD"] != DBNull.Value)
                                {
                                    // The casts depend on the column types declared in
                                    // PrepareDataTable: decimal here and for amounts and masses,
                                    // DateTime for dates, and int for the two counts.
                                    worksheet.Cells[row, col].Value = (decimal)dataRow["VymerCD"];
                                    worksheet.Cells[row, col].NumberFormat = "#,##0.00";
                                }
                                col++;
                                if (dataRow["DatumVznikuCD"] != DBNull.Value)
                                {
                                    worksheet.Cells[row, col].Value = (DateTime)dataRow["DatumVznikuCD"];
                                    worksheet.Cells[row, col].NumberFormat = "dd.MM.yyyy";
                                }
                                col++;
                                worksheet.Cells[row, col++].Value = dataRow["ZemeOdeslani"].ToString();
                                worksheet.Cells[row, col++].Value = dataRow["Rezim"].ToString();
                                worksheet.Cells[row, col++].Value = dataRow["Vyvozce"].ToString();
                                worksheet.Cells[row, col++].Value = dataRow["EORI"].ToString();
                                worksheet.Cells[row, col++].Value = dataRow["Dovozce"].ToString();
                                worksheet.Cells[row, col++].Value = dataRow["ReferencniCisloUCR"].ToString();
                                worksheet.Cells[row, col++].Value = dataRow["Poznamka"].ToString();
                                if (dataRow["PocetPolozek"] != DBNull.Value)
                                {
                                    // Counts are written as plain integers with no number format.
                                    worksheet.Cells[row, col].Value = (int)dataRow["PocetPolozek"];
                                }
                                col++;
                                if (dataRow["PocetNKs"] != DBNull.Value)
                                {
                                    worksheet.Cells[row, col].Value = (int)dataRow["PocetNKs"];
                                }
                                col++;
                                worksheet.Cells[row, col++].Value = dataRow["Mena"].ToString();
                                if (dataRow["SmennyKurz"] != DBNull.Value)
                                {
                                    worksheet.Cells[row, col].Value = (decimal)dataRow["SmennyKurz"];
                                    // The exchange rate shows five decimals, while amounts show
                                    // two and masses three.
                                    worksheet.Cells[row, col].NumberFormat = "#,##0.00000";
                                }
                                col++;
                                if (dataRow["CelkovaFakturovana"] != DBNull.Value)
                                {
                                    worksheet.Cells[row, col].Value = (decimal)dataRow["CelkovaFakturovana"];
                                    worksheet.Cells[row, col].NumberFormat = "#,##0.00";
                                }
                                col++;
                                if (dataRow["HrubaHmotnost"] != DBNull.Value)
                                {
                                    worksheet.Cells[row, col].Value = (decimal)dataRow["HrubaHmotnost"];
                                    worksheet.Cells[row, col].NumberFormat = "#,##0.000";
                                }
                                col++;
                                if (dataRow["CistaHmotnost"] != DBNull.Value)
                                {
                                    worksheet.Cells[row, col].Value = (decimal)dataRow["CistaHmotnost"];
                                    worksheet.Cells[row, col].NumberFormat = "#,##0.000";
                                }
                                col++;
                                if (dataRow["DatumSplatnosti"] != DBNull.Value)
                                {
                                    worksheet.Cells[row, col].Value = (DateTime)dataRow["DatumSplatnosti"];
                                    worksheet.Cells[row, col].NumberFormat = "dd.MM.yyyy";
                                }
                                col++;
                                worksheet.Cells[row, col++].Value = dataRow["VS"].ToString();
                                worksheet.Cells[row, col++].Value = dataRow["CisloUctu"].ToString();

                                // Info1 to Info9 fill the last nine columns, indices 21 to 29.
                                for (int i = 1; i <= 9; i++)
                                {
                                    worksheet.Cells[row, col++].Value = dataRow["Info" + i].ToString();
                                }

                                row++;
                            }

                            // The bottom row index equals the row count because of the header.
                            // With 3 documents, rows 0 to 3 of columns 0 to 29 get thin black
                            // borders.
                            DevExpress.Spreadsheet.Formatting allFormatting = worksheet.Range.FromLTRB(0, 0, 29, dataTable.Rows.Count)
                                .BeginUpdateFormatting();
                            allFormatting.Borders.SetAllBorders(Color.Black, DevExpress.Spreadsheet.BorderLineStyle.Thin);
                            worksheet.Range.FromLTRB(0, 0, 29, dataTable.Rows.Count).EndUpdateFormatting(allFormatting);

                            for (int i = 0; i < COL_COUNT; i++)
                            {
                                worksheet.Columns[i].AutoFit();
                            }

                            // Written only after all rows and formatting are done. An error here
                            // goes to the inner catch and ends with false.
                            workbook.SaveDocument(filePath);
                        }
                        finally
                        {
                            spreadsheetControl.Dispose();
                        }

                        Cursor.Current = Cursors.Default;

                        // Reached only after a successful save. Answering Yes opens Explorer at
                        // the file.
                        var result = DevExpress.XtraEditors.XtraMessageBox.Show(
                            $"Report byl úspěšně vyexportován do:\n{filePath}\n\nChcete otevřít umístění souboru?",
                            "Export dokončen",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Information);

                        if (result == DialogResult.Yes)
                        {
                            OpenFileLocation(filePath);
                        }

                        return true;
                    }
                    catch (Exception exDoc)
                    {
                        // Closes the progress form if an exception came while it was still open,
                        // for example from PrepareDataTable.
                        if (parentForm != null && DevExpress.XtraSplashScreen.SplashScreenManager.Default != null)
                        {
                            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                        }

                        Cursor.Current = Cursors.Default;

                        MessageBox.Show($"Chyba při ukládání souboru:\n{exDoc.Message}",
                            "Chyba exportu", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        // The user sees only the message, while the log gets the full exception
                        // text with its stack trace.
                        ZallaDor.Common.Log.Write($"ExportDDovozSeznamVymeru - Chyba při exportu: {exDoc.ToString()}");
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Chyba při exportu seznamu výměrů:\n{ex.Message}",
                    "Chyba exportu", MessageBoxButtons.OK, MessageBoxIcon.Error);

                ZallaDor.Common.Log.Write($"ExportDDovozSeznamVymeru - Obecná chyba: {ex.ToString()}");
                return false;
            }
            finally
            {
                SplashScreenEvents.CancelRequested -= OnCancelRequested;
            }
        }

        /// <summary>
        /// Opens Explorer with the file selected when the file exists, or else the folder when only
        /// that exists. Otherwise it does nothing.
        /// </summary>
        private static void OpenFileLocation(string filePath)
        {
            try
            {
                if (File.Exists(filePath))
                {
                    // "/select," makes Explorer open the folder with the given file highlighted.
                    // The quotes keep paths with spaces together.
                    Process.Start("explorer.exe", $"/select,\"{filePath}\"");
                }
                else
                {
                    string directory = Path.GetDirectoryName(filePath);
                    if (Directory.Exists(directory))
                    {
                        Process.Start("explorer.exe", $"\"{directory}\"");
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors here are logged and shown as a warning but not passed on, so the export's
                // result stays true.
                ZallaDor.Common.Log.Write($"OpenFileLocation - Chyba při otevírání umístění souboru: {ex.ToString()}");
                MessageBox.Show($"Nepodařilo se otevřít umístění souboru:\n{ex.Message}",
                    "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Builds one row per active document in filteredIds, in list order. Each column's name and
        /// type must match what ExportToExcel reads and casts.
        /// </summary>
        private static DataTable PrepareDataTable(List<Guid> filteredIds)
        {
            DataTable table = new DataTable("SeznamVymeru");

            table.Columns.Add("Propusteno", typeof(DateTime));
            table.Columns.Add("MRN", typeof(string));
            table.Columns.Add("VymerCD", typeof(decimal));
            table.Columns.Add("DatumVznikuCD", typeof(DateTime));
            table.Columns.Add("ZemeOdeslani", typeof(string));
            table.Columns.Add("Rezim", typeof(string));
            table.Columns.Add("Vyvozce", typeof(string));
            table.Columns.Add("EORI", typeof(string));
            table.Columns.Add("Dovozce", typeof(string));
            table.Columns.Add("ReferencniCisloUCR", typeof(string));
            table.Columns.Add("Poznamka", typeof(string));
            table.Columns.Add("PocetPolozek", typeof(int));
            table.Columns.Add("PocetNKs", typeof(int));
            table.Columns.Add("Mena", typeof(string));
            table.Columns.Add("SmennyKurz", typeof(decimal));
            table.Columns.Add("CelkovaFakturovana", typeof(decimal));
            table.Columns.Add("HrubaHmotnost", typeof(decimal));
            table.Columns.Add("CistaHmotnost", typeof(decimal));
            table.Columns.Add("DatumSplatnosti", typeof(DateTime));
            table.Columns.Add("VS", typeof(string));
            table.Columns.Add("CisloUctu", typeof(string));

            // Adds Info1 to Info9, which ExportToExcel reads back by the same "Info" + i names.
            for (int i = 1; i <= 9; i++)
            {
                table.Columns.Add("Info" + i, typeof(string));
            }

            // One context serves every document in the loop. The finally returns it through
            // Queries.DataContextDispose, even after an early return on cancel.
            PostLineContext db = Queries.GetNewDbContext();

            try
            {
                int processedCount = 0;
                foreach (Guid docId in filteredIds)
                {
                    processedCount++;

                    // Progress text is sent only when a splash screen is open, which happens only
                    // when ExportToExcel got a parent form. With 10 ids, the third pass shows "3 z
                    // 10...".
                    if (DevExpress.XtraSplashScreen.SplashScreenManager.Default != null)
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(
                            FormProgress.WaitFormCommand.Status,
                            $"{processedCount} z {filteredIds.Count}...");
                    }

                    // The cancel is checked before each document is loaded, so documents loaded
                    // before it keep their rows in the returned table.
                    if (cancelRequested)
                    {
                        if (cancelRequestForm != null)
                        {
                            // Invoke runs the confirmation on the thread that owns the requesting
                            // form and waits for the answer. Any choice other than OK clears the
                            // flag, and the export goes on with this document.
                            cancelRequestForm.Invoke(new MethodInvoker(() =>
                            {
                                if (DevExpress.XtraEditors.XtraMessageBox.Show(cancelRequestForm,
                                    "Opravdu přerušit export seznamu výměrů?",
                                    "Seznam výměrů",
                                    MessageBoxButtons.OKCancel,
                                    MessageBoxIcon.Question) != DialogResult.OK)
                                {
                                    cancelRequested = false;
                                }
                            }));
                        }

                        // Returns the partial table. ExportToExcel sees cancelRequested still set
                        // and throws the table away.
                        if (cancelRequested)
                            return table;
                    }

                    DDovozCP doc = Queries.DDovozCPGet(docId, db, true, false, "GetDDovozCPDocument", null);

                    // Ids that load no document are skipped, so the output can have fewer rows
                    // than filteredIds.
                    if (doc == null)
                        continue;

                    // Inactive documents get no row.
                    if (!doc.Metadata_Aktivni.Value)
                        continue;

                    // Header-level fields such as country of dispatch, exporter, currency and
                    // exchange rate come from the first goods shipment only.
                    GoodsShipment gs = (doc.GoodsShipment != null && doc.GoodsShipment.Count > 0) ? doc.GoodsShipment[0] : null;

                    // The first item of the first shipment that has any items. It supplies the
                    // procedure code even when the first shipment itself has no items.
                    GoodsShipmentItem firstItem = null;
                    if (doc.GoodsShipment != null)
                    {
                        foreach (var shipment in doc.GoodsShipment)
                        {
                            if (shipment.GoodsShipmentItem != null && shipment.GoodsShipmentItem.Count > 0)
                            {
                                firstItem = shipment.GoodsShipmentItem[0];
                                break;
                            }
                        }
                    }

                    string rezim = "";
                    if (firstItem != null)
                    {
                        // Joins the requested and previous procedure codes with no separator, so
                        // "40" and "00" give "4000". Without any item the value stays empty.
                        rezim = firstItem.Procedure_requestedProcedure + firstItem.Procedure_previousProcedure;
                    }

                    // Totals are summed over every shipment and every item, and null values are
                    // skipped.
                    int pocetNK = 0;
                    decimal celkovaHmotnostHruba = 0;
                    decimal celkovaHmotnostCista = 0;
                    decimal celkovaFakturovana = 0;

                    if (doc.GoodsShipment != null)
                    {
                        foreach (var shipment in doc.GoodsShipment)
                        {
                            if (shipment.totalAmountInvoiced.HasValue)
                                celkovaFakturovana += shipment.totalAmountInvoiced.Value;

                            if (shipment.GoodsShipmentItem != null)
                            {
                                foreach (var item in shipment.GoodsShipmentItem)
                                {
                                    if (item.Commodity_GoodsMeasure_grossMass.HasValue)
                                        celkovaHmotnostHruba += item.Commodity_GoodsMeasure_grossMass.Value;

                                    if (item.Commodity_GoodsMeasure_netMass.HasValue)
                                        celkovaHmotnostCista += item.Commodity_GoodsMeasure_netMass.Value;

                                    if (item.Packaging != null)
                                    {
                                        foreach (var pkg in item.Packaging)
                                        {
                                            if (pkg.numberOfPackages.HasValue)
                                                pocetNK += pkg.numberOfPackages.Value;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    string cisloUctu = "";
                    // Builds account/bank code when either part is set. For example, "123456789"
                    // and "0100" give "123456789/0100", and a missing account number gives
                    // "/0100".
                    if (!string.IsNullOrEmpty(doc.BankContact_accountIdentification) ||
                        !string.IsNullOrEmpty(doc.BankContact_accountIdentificationCode))
                    {
                        cisloUctu = doc.BankContact_accountIdentification + "/" +
                                   doc.BankContact_accountIdentificationCode;
                    }

                    DataRow row = table.NewRow();

                    // Nullable values become DBNull, which ExportToExcel tests to leave the cell
                    // empty.
                    row["Propusteno"] = doc.ImportOperation_releaseDate.HasValue ?
                        (object)doc.ImportOperation_releaseDate.Value : DBNull.Value;
                    row["MRN"] = doc.ImportOperation_MRN ?? "";
                    row["VymerCD"] = doc.Payment_totalAmount.HasValue ? (object)doc.Payment_totalAmount.Value : DBNull.Value;
                    row["DatumVznikuCD"] = (gs != null && gs.dateOfAcceptance.HasValue) ?
                        (object)gs.dateOfAcceptance.Value : DBNull.Value;
                    row["ZemeOdeslani"] = gs?.CountryOfDispatch_countryOfDispatch ?? "";
                    row["Rezim"] = rezim;
                    row["Vyvozce"] = gs?.Exporter_name ?? "";
                    row["EORI"] = gs?.Exporter_identificationNumber ?? "";
                    row["Dovozce"] = doc.Importer_name ?? "";
                    row["ReferencniCisloUCR"] = gs?.Consignment_referenceNumberUCR ?? "";
                    row["Poznamka"] = doc.Metadata_Poznamka ?? "";
                    row["PocetPolozek"] = doc.Metadata_PocetPolozek.HasValue ?
                        (object)doc.Metadata_PocetPolozek.Value : DBNull.Value;
                    // Zero counts and sums are stored as DBNull, so a document with no package
                    // counts or masses shows an empty cell rather than 0.
                    row["PocetNKs"] = pocetNK > 0 ? (object)pocetNK : DBNull.Value;
                    row["Mena"] = gs?.invoiceCurrency ?? "";
                    row["SmennyKurz"] = (gs != null && gs.exchangeRate.HasValue) ? (object)gs.exchangeRate.Value : DBNull.Value;
                    row["CelkovaFakturovana"] = celkovaFakturovana != 0 ? (object)celkovaFakturovana : DBNull.Value;
                    row["HrubaHmotnost"] = celkovaHmotnostHruba != 0 ? (object)celkovaHmotnostHruba : DBNull.Value;
                    row["CistaHmotnost"] = celkovaHmotnostCista != 0 ? (object)celkovaHmotnostCista : DBNull.Value;
                    row["DatumSplatnosti"] = doc.Payment_dueDate.HasValue ? (object)doc.Payment_dueDate.Value : DBNull.Value;
                    row["VS"] = doc.Payment_paymentReference ?? "";
                    row["CisloUctu"] = cisloUctu;
                    row["Info1"] = doc.Metadata_Info ?? "";
                    row["Info2"] = doc.Metadata_Info2 ?? "";
                    row["Info3"] = doc.Metadata_Info3 ?? "";
                    row["Info4"] = doc.Metadata_Info4 ?? "";
                    row["Info5"] = doc.Metadata_Info5 ?? "";
                    row["Info6"] = doc.Metadata_Info6 ?? "";
                    row["Info7"] = doc.Metadata_Info7 ?? "";
                    row["Info8"] = doc.Metadata_Info8 ?? "";
                    row["Info9"] = doc.Metadata_Info9 ?? "";

                    table.Rows.Add(row);
                }
            }
            finally
            {
                Queries.DataContextDispose(db);
            }

            return table;
        }

        /// <summary>
        /// Only records the request and the form that raised it. The confirmation and the actual
        /// stop happen in PrepareDataTable at its next per-document check.
        /// </summary>
        private static void OnCancelRequested(object sender, FormCancelEventArgs e)
        {
            cancelRequestForm = e.Form;
            cancelRequested = true;
        }
    }
}
