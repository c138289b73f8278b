/*
 * Exports assessed duties for a list of declaration ids into an Excel workbook with seven fixed
 * columns and one amount column per tax type in TaxTypeColumns. ExportToExcel asks for the target
 * file, shows a progress splash when a parent form is given, and calls PrepareDataTable, which
 * loads each declaration from a fresh database context, skips missing or inactive ones and sums
 * payment amounts by tax type. A static event handler and two static fields carry a cancel request
 * from the progress form into the loading loop, where the user confirms it before loading stops.
 * The resulting table is written, formatted and saved through a DevExpress SpreadsheetControl, and
 * the user may then open the file location.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CommonForms;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSplashScreen;
using ZallaDor.Common;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace DovozCPReport
{
    /// <summary>
    /// All state is static, so only one export should run at a time; ExportToExcel resets the
    /// shared cancel fields at its start.
    /// </summary>
    public class ExportDDovozVymerenePoplatky
    {
        /// <summary>
        /// Set by OnCancelRequested and cleared again in PrepareDataTable when the user declines
        /// the cancel confirmation.
        /// </summary>
        static bool cancelRequested = false;
        /// <summary>
        /// The form that raised the cancel request; the confirmation dialog is shown over it
        /// through Invoke.
        /// </summary>
        static Form cancelRequestForm = null;

        // taxType sloupce v pevném pořadí
        private static readonly string[] TaxTypeColumns = new string[]
        { "A00", "A10", "A20", "A30", "A35", "A40", "A45", "B00", "B10", "ISD", "F00" };

        // 7 fixních sloupců + 11 taxType sloupců = 18
        private const int COL_COUNT = 7 + 11;

        #region public methods

        /// <summary>
        /// Returns true only when a file was written; cancelling, an empty result, a dismissed save
        /// dialog and any error all return false.
        /// </summary>
        public static bool ExportToExcel(List<Guid> filteredIds, Form parentForm = null)
        {
            // The finally block of this try removes the event subscription on every exit path,
            // including the early return when the save dialog is dismissed.
            try
            {
                // Registrace na události SplashScreenu
                SplashScreenEvents.CancelRequested += OnCancelRequested;
                // Flags are cleared after subscribing so that a request left from an earlier
                // export cannot cancel this one.
                cancelRequested = false;
                cancelRequestForm = null;

                // Dialog pro uložení souboru
                using (SaveFileDialog saveDialog = new SaveFileDialog())
                {
                    saveDialog.Filter = "Excel soubor (*.xlsx)|*.xlsx";
                    saveDialog.Title = "Uložit vyměřené poplatky";
                    // Unlike the exporter list, the default file name holds only a timestamp,
                    // since the export covers many declarations.
                    saveDialog.FileName = $"VymerenePoplatky_{DateTime.Now:yyyyMMdd_HHmmss}.xlsx";
                    saveDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                    if (saveDialog.ShowDialog() != DialogResult.OK)
                        return false;

                    string outputPath = saveDialog.FileName;

                    try
                    {
                        // With a parent form the progress splash, which offers cancelling, is
                        // shown; without one only the wait cursor is set and cancel requests
                        // cannot arrive through that splash.
                        if (parentForm != null)
                        {
                            SplashScreenManager.ShowForm(parentForm, typeof(FormProgress), true, true, false);
                        }
                        else
                        {
                            Cursor.Current = Cursors.WaitCursor;
                        }

                        // Připrav data pro export
                        DataTable exportData = PrepareDataTable(filteredIds);

                        // Zavři SplashScreen po načtení dat
                        if (parentForm != null && SplashScreenManager.Default != null)
                        {
                            // The splash is closed before any message box so dialogs do not appear
                            // behind or under it.
                            SplashScreenManager.CloseForm();
                        }

                        // A confirmed cancel leaves PrepareDataTable with a partial table; it is
                        // discarded here and no file is written and no message is shown.
                        if (cancelRequested)
                        {
                            Cursor.Current = Cursors.Default;
                            return false;
                        }

                        // Rows.Count is zero when the id list is empty or every id was missing or
                        // inactive.
                        if (exportData.Rows.Count == 0)
                        {
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show("Nebyly nalezeny žádné dokumenty k exportu.",
                                "Vyměřené poplatky", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }

                        // Vytvoř SpreadsheetControl a ulož přes DevExpress Spreadsheet API
                        using (var spreadsheetControl = new SpreadsheetControl())
                        {
                            IWorkbook workbook = spreadsheetControl.Document;
                            Worksheet worksheet = workbook.Worksheets[0];
                            worksheet.Name = "Vyměřené poplatky";

                            // Here the value is a real count of 18, so ranges use colCount - 1 as
                            // the last index and the auto-fit loop uses a strict less-than.
                            int colCount = COL_COUNT;

                            // Sestavení názvů sloupců
                            int col = 0;
                            // col is post-incremented so each header lands in the next column:
                            // seven fixed headers fill 0 to 6 and the tax types fill 7 to 17.
                            worksheet.Cells[0, col++].Value = "Propuštěno";
                            worksheet.Cells[0, col++].Value = "MRN";
                            worksheet.Cells[0, col++].Value = "Referenční číslo UCR";
                            worksheet.Cells[0, col++].Value = "Číslo účtu CÚ";
                            worksheet.Cells[0, col++].Value = "Kód banky";
                            worksheet.Cells[0, col++].Value = "VS";
                            worksheet.Cells[0, col++].Value = "Celní dluh celkem";
                            // Tax type headers take the same order as TaxTypeColumns, which
                            // PrepareDataTable also uses as column names.
                            foreach (var taxType in TaxTypeColumns)
                            {
                                worksheet.Cells[0, col++].Value = taxType;
                            }

                            // Formátování hlavičky
                            Formatting headerFormatting = worksheet.Range.FromLTRB(0, 0, colCount - 1, 0).BeginUpdateFormatting();
                            // The header range ends at column 17, the last tax type column.
                            headerFormatting.Font.Bold = true;
                            headerFormatting.Fill.BackgroundColor = Color.LightGray;
                            headerFormatting.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            worksheet.Range.FromLTRB(0, 0, colCount - 1, 0).EndUpdateFormatting(headerFormatting);

                            // Data od řádku 1
                            int rowIndex = 1;
                            // Each data row rebuilds col from zero and must advance it in the same
                            // order as the header loop, including past empty cells.
                            foreach (DataRow row in exportData.Rows)
                            {
                                col = 0;

                                // Propuštěno
                                if (row["Propusteno"] != DBNull.Value)
                                {
                                    // Stored as a real date with a display format so Excel can
                                    // sort and filter it; a missing release date leaves the cell
                                    // empty.
                                    worksheet.Cells[rowIndex, col].Value = (DateTime)row["Propusteno"];
                                    worksheet.Cells[rowIndex, col].NumberFormat = "dd.MM.yyyy";
                                }
                                // Advanced outside the if so a missing date does not shift the
                                // later columns left.
                                col++;

                                // MRN
                                worksheet.Cells[rowIndex, col++].Value = row["MRN"].ToString();

                                // Referenční číslo UCR
                                worksheet.Cells[rowIndex, col++].Value = row["ReferencniCisloUCR"].ToString();

                                // Číslo účtu CÚ
                                worksheet.Cells[rowIndex, col++].Value = row["CisloUctuCU"].ToString();

                                // Kód banky
                                worksheet.Cells[rowIndex, col++].Value = row["KodBanky"].ToString();

                                // VS
                                worksheet.Cells[rowIndex, col++].Value = row["VS"].ToString();

                                // Celní dluh celkem
                                if (row["CelniDluhCelkem"] != DBNull.Value)
                                {
                                    // The cast is valid because the column is typed decimal and
                                    // DBNull has been ruled out.
                                    worksheet.Cells[rowIndex, col].Value = (decimal)row["CelniDluhCelkem"];
                                    worksheet.Cells[rowIndex, col].NumberFormat = "#,##0.00";
                                }
                                col++;

                                // taxType částky
                                foreach (var taxType in TaxTypeColumns)
                                {
                                    // PrepareDataTable stores DBNull for tax types whose sum is
                                    // zero, so those cells stay empty instead of showing 0.00.
                                    if (row[taxType] != DBNull.Value)
                                    {
                                        worksheet.Cells[rowIndex, col].Value = (decimal)row[taxType];
                                        worksheet.Cells[rowIndex, col].NumberFormat = "#,##0.00";
                                    }
                                    col++;
                                }

                                rowIndex++;
                            }

                            // Ohraničení
                            Formatting borderFormatting = worksheet.Range.FromLTRB(0, 0, colCount - 1, exportData.Rows.Count).BeginUpdateFormatting();
                            // Rows 0 to Rows.Count inclusive cover the header and all data rows.
                            borderFormatting.Borders.SetAllBorders(Color.Black, BorderLineStyle.Thin);
                            worksheet.Range.FromLTRB(0, 0, colCount - 1, exportData.Rows.Count).EndUpdateFormatting(borderFormatting);

                            // Auto-fit šířky sloupců
                            for (int i = 0; i < colCount; i++)
                            {
                                // Widths are fitted after all values and number formats are
                                // applied.
                                worksheet.Columns[i].AutoFit();
                            }

                            // Uložení
                            spreadsheetControl.Document.SaveDocument(outputPath);
                        }

                        // Reset here too for the no-parent-form path, where the wait cursor
                        // replaced the splash.
                        Cursor.Current = Cursors.Default;

                        if (XtraMessageBox.Show(
                            $"Report byl úspěšně vyexportován do:\n{outputPath}\n\nChcete otevřít umístění souboru?",
                            "Export dokončen",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            // Errors while opening Explorer are handled in OpenFileLocation, so
                            // the result stays true.
                            OpenFileLocation(outputPath);
                        }

                        return true;
                    }
                    catch (Exception ex)
                    {
                        // The splash may still be open if the failure happened inside
                        // PrepareDataTable, before it was closed above.
                        if (parentForm != null && SplashScreenManager.Default != null)
                        {
                            SplashScreenManager.CloseForm();
                        }
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(
                            $"Chyba při ukládání souboru:\n{ex.Message}",
                            "Chyba exportu",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);

                        ZallaDor.Common.Log.Write(string.Format("ExportDDovozVymerenePoplatky - Chyba při exportu: {0}", ex.ToString()));
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    $"Chyba při exportu vyměřených poplatků:\n{ex.Message}",
                    "Chyba exportu",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                ZallaDor.Common.Log.Write(string.Format("ExportDDovozVymerenePoplatky - Obecná chyba: {0}", ex.ToString()));
                return false;
            }
            finally
            {
                // Unsubscribing matters because the event is static: a leftover handler would keep
                // this class reacting to cancel requests from other operations.
                SplashScreenEvents.CancelRequested -= OnCancelRequested;
            }
        }

        #endregion public methods

        #region private methods

        /// <summary>
        /// Selects the saved file in Explorer when it exists, otherwise opens its folder if that
        /// exists; errors are logged and shown but not rethrown.
        /// </summary>
        private static void OpenFileLocation(string filePath)
        {
            try
            {
                // The /select switch makes Explorer open the containing folder with this file
                // highlighted.
                if (File.Exists(filePath))
                {
                    System.Diagnostics.Process.Start("explorer.exe", $"/select,\"{filePath}\"");
                }
                else
                {
                    string folder = Path.GetDirectoryName(filePath);
                    if (Directory.Exists(folder))
                    {
                        System.Diagnostics.Process.Start("explorer.exe", $"\"{folder}\"");
                    }
                }
            }
            catch (Exception ex)
            {
                // The full exception including the stack trace goes to the log while the user sees
                // only the message.
                ZallaDor.Common.Log.Write(string.Format("OpenFileLocation - Chyba při otevírání umístění souboru: {0}", ex.ToString()));

                MessageBox.Show(
                    $"Nepodařilo se otevřít umístění souboru:\n{ex.Message}",
                    "Chyba",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Returns one row per active declaration found, in the order of filteredIds; on a
        /// confirmed cancel it returns the rows built so far.
        /// </summary>
        private static DataTable PrepareDataTable(List<Guid> filteredIds)
        {
            DataTable dt = new DataTable("VymerenePoplatky");

            // Date and amount columns are typed, and empty values are stored as DBNull so the
            // writer can leave those cells blank.
            dt.Columns.Add("Propusteno", typeof(DateTime));
            dt.Columns.Add("MRN", typeof(string));
            dt.Columns.Add("ReferencniCisloUCR", typeof(string));
            dt.Columns.Add("CisloUctuCU", typeof(string));
            dt.Columns.Add("KodBanky", typeof(string));
            dt.Columns.Add("VS", typeof(string));
            dt.Columns.Add("CelniDluhCelkem", typeof(decimal));
            foreach (var taxType in TaxTypeColumns)
            {
                dt.Columns.Add(taxType, typeof(decimal));
            }

            // One context serves all ids in the loop and is released in the finally block,
            // including after an early return on cancel.
            PostLineContext context = Queries.GetNewDbContext();
            try
            {
                // Counts every id taken from the list, including those later skipped as missing or
                // inactive, so the progress text reaches the full total.
                int processed = 0;

                // Progress and cancel are checked before each document is loaded, so a cancel
                // takes effect before the next database read.
                foreach (var id in filteredIds)
                {
                    // Example: with 40 ids the third pass shows "3 z 40..." on the splash.
                    processed++;

                    // Aktualizace SplashScreenu
                    if (SplashScreenManager.Default != null)
                        SplashScreenManager.Default.SendCommand(FormProgress.WaitFormCommand.UpdateMessage, $"{processed} z {filteredIds.Count}...");

                    // Kontrola přerušení
                    if (cancelRequested)
                    {
                        // Without a known form the request is taken as confirmed and loading stops
                        // at once.
                        if (cancelRequestForm != null)
                        {
                            // Invoke runs the confirmation on the thread that owns the requesting
                            // form, which WinForms requires for showing dialogs over it.
                            cancelRequestForm.Invoke(new MethodInvoker(() =>
                            {
                                if (XtraMessageBox.Show(cancelRequestForm,
                                    "Opravdu přerušit export vyměřených poplatků?", "Vyměřené poplatky",
                                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                                {
                                    // Anything other than OK withdraws the request and the loop
                                    // continues with the current id.
                                    cancelRequested = false;
                                }
                            }));
                        }

                        // Checked again because the confirmation above may have cleared the flag.
                        if (cancelRequested)
                        {
                            return dt;
                        }
                    }

                    // A null result means no declaration for this id, and it adds no row.
                    var doc = Queries.DDovozCPGet(id, context, true);

                    // Missing documents are skipped silently; the caller only notices when no rows
                    // are left at all.
                    if (doc == null) continue;

                    // Metadata_Aktivni je nullable bool – zkontrolovat, že je true
                    bool jeAktivni = doc.Metadata_Aktivni.HasValue && doc.Metadata_Aktivni.Value;
                    // A null flag counts as inactive, so only declarations explicitly marked true
                    // are exported.
                    if (!jeAktivni) continue;

                    // Referenční číslo UCR = goodsShipment.consignment.referenceNumberUCR
                    var goodsShipment0 = (doc.GoodsShipment != null && doc.GoodsShipment.Count > 0) ? doc.GoodsShipment[0] : null;
                    // Only the first shipment is read; UCR numbers on other shipments of the same
                    // declaration do not appear.
                    string referencniCisloUCR = goodsShipment0?.Consignment_referenceNumberUCR ?? "";

                    // SAC: taxType jsou přímé atributy AmountByTaxType
                    var sacDict = new Dictionary<string, decimal>();
                    // Every known tax type starts at zero so each one has a key for the lookups
                    // when the row is filled.
                    foreach (var taxType in TaxTypeColumns)
                    {
                        sacDict[taxType] = 0;
                    }

                    // Entries with a null tax type or without an amount are ignored.
                    if (doc.Payment_AmountByTaxType != null)
                    {
                        foreach (var abt in doc.Payment_AmountByTaxType)
                        {
                            if (abt.taxType != null && abt.amount.HasValue)
                            {
                                // Trimming lets padded codes match: " A00 " with 100 and "A00"
                                // with 50 add up to 150 under A00.
                                string taxType = abt.taxType.Trim();
                                // Codes not listed in TaxTypeColumns are dropped, so they add to
                                // no column even though they may be part of the reported total.
                                if (sacDict.ContainsKey(taxType))
                                    sacDict[taxType] += abt.amount.Value;
                            }
                        }
                    }

                    // Datum propuštění
                    DateTime? propuseno = doc.ImportOperation_releaseDate;

                    DataRow row = dt.NewRow();
                    // The cast to object lets both branches of the conditional share one type for
                    // the DataRow indexer.
                    row["Propusteno"] = propuseno.HasValue ? (object)propuseno.Value : DBNull.Value;
                    row["MRN"] = doc.ImportOperation_MRN ?? "";
                    row["ReferencniCisloUCR"] = referencniCisloUCR;
                    row["CisloUctuCU"] = doc.BankContact_accountIdentification ?? "";
                    row["KodBanky"] = doc.BankContact_accountIdentificationCode ?? "";
                    row["VS"] = doc.Payment_paymentReference ?? "";
                    // The total is copied from the document as stored, not computed from the tax
                    // type sums, so the two can differ.
                    row["CelniDluhCelkem"] = doc.Payment_totalAmount.HasValue ? (object)doc.Payment_totalAmount.Value : DBNull.Value;

                    foreach (var taxType in TaxTypeColumns)
                    {
                        // A sum of exactly zero, whether no entries or amounts that cancel out
                        // such as 100 and -100, is stored as DBNull and exported as an empty cell.
                        row[taxType] = sacDict[taxType] != 0 ? (object)sacDict[taxType] : DBNull.Value;
                    }

                    dt.Rows.Add(row);
                }

                return dt;
            }
            finally
            {
                // Runs on normal completion, on a cancel return and on exceptions, which then
                // propagate to ExportToExcel.
                Queries.DataContextDispose(context);
            }
        }

        /// <summary>
        /// Obsluha události pro zachycení požadavku na přerušení procedury
        /// </summary>
        private static void OnCancelRequested(object sender, FormCancelEventArgs e)
        {
            // The form is stored before the flag is raised so that the loading loop finds the form
            // once it sees the flag.
            cancelRequestForm = e.Form;
            cancelRequested = true;
        }

        #endregion private methods
    }
}
