/*
 * Builds a CBAM import report as an Excel workbook from a list of import declaration ids.
 * ExportToExcel asks for a target file, shows progress, and calls PrepareDataTable.
 * PrepareDataTable loads each declaration, keeps only active ones in an accepted state whose
 * converted item total reaches the limit, and adds one row per item that passes CheckCBAMCriteria.
 * ExportToExcel then writes those rows to a formatted worksheet and offers to open the folder.
 * Cancellation reaches the loop through the static event handler OnCancelRequested and two static
 * fields that every call to ExportToExcel resets.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraEditors;
using CommonForms;
using System.Collections.Generic;
using ZallaDor.PostLine.DataEF;
using Constants= ZallaDor.Common.Constants;
using ZallaDor.Common;

namespace DovozCPReport
{
    /// <summary>
    /// Holds only static members, so the cancel fields are shared by every export in the process;
    /// two exports running at the same time would read and reset each other's flag.
    /// </summary>
    public class ExportDDovozCBAMPriravik
    {
        /// <summary>
        /// Set by OnCancelRequested and read by the PrepareDataTable loop and then by
        /// ExportToExcel; the confirmation dialog can reset it to false.
        /// </summary>
        private static bool cancelRequested;
        /// <summary>
        /// Form that raised the cancel request; the confirmation dialog is shown over it, and when
        /// it is null a cancel takes effect at once without asking.
        /// </summary>
        private static Form cancelRequestForm;

        /// <summary>
        /// Returns true only when a file was written; a closed save dialog, a cancel, an empty
        /// result or any exception all return false. limit150EUR is the minimum converted item
        /// total a declaration needs to be reported, and cis may supply the cs_zemeeu_d table used
        /// to exclude countries.
        /// </summary>
        public static bool ExportToExcel(List<Guid> filteredIds, decimal limit150EUR, Form parentForm = null, DataSet cis = null)
        {
            try
            {
                // Přihlášení k odběru události cancel
                SplashScreenEvents.CancelRequested += OnCancelRequested;
                // Both cancel fields are reset before the export starts, so a cancel left over
                // from an earlier run cannot stop this one.
                cancelRequested = false;
                cancelRequestForm = null;
                
                using (var saveFileDialog = new SaveFileDialog())
                {
                    saveFileDialog.Filter = "Excel soubor (*.xlsx)|*.xlsx";
                    saveFileDialog.Title = "Uložit CBAM report";
                    // The default name carries a timestamp down to the second, so repeated exports
                    // do not suggest the same file name.
                    saveFileDialog.FileName = $"CBAM_Report_{DateTime.Now:yyyyMMdd_HHmmss}.xlsx";
                    saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                    // When the dialog is not confirmed, control falls through to the final return
                    // false and nothing is loaded from the database.
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        string filePath = saveFileDialog.FileName;

                        try
                        {
                            // Zobrazení progress bar nebo standardního kurzoru
                            if (parentForm != null)
                            {
                                // The progress form is shown only when a parent form is given;
                                // PrepareDataTable sends its progress text to this form through
                                // SplashScreenManager.Default.
                                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(parentForm, typeof(FormProgress), true, true, false);
                            }
                            else
                            {
                                // Without a parent form there is no progress display and no cancel
                                // dialog; only the wait cursor shows that work is going on.
                                Cursor.Current = Cursors.WaitCursor;
                            }

                            // Připravení dat pro export
                            DataTable exportData = PrepareDataTable(filteredIds, limit150EUR, cis);

                            // Uzavření progress baru
                            if (parentForm != null && DevExpress.XtraSplashScreen.SplashScreenManager.Default != null)
                            {
                                // The splash form is closed before the cancel check and before any
                                // message box, so those dialogs are not hidden behind it.
                                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                            }

                            // Pokud byl zrušen, ukončím bez výsledku
                            if (cancelRequested)
                            {
                                // After a cancel, PrepareDataTable returns the rows collected so
                                // far, but they are dropped here and no file is written.
                                Cursor.Current = Cursors.Default;
                                return false;
                            }

                            // No rows means no declaration had an item that passed the filters;
                            // the user is told so and no empty workbook is saved.
                            if (exportData.Rows.Count == 0)
                            {
                                Cursor.Current = Cursors.Default;
                                MessageBox.Show("Nebyly nalezeny žádné dokumenty odpovídající CBAM kritériím.",
                                    "CBAM Report", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return false;
                            }

                            // Vytvoření Spreadsheet control pomocí DevExpress
                            using (SpreadsheetControl spreadsheet = new SpreadsheetControl())
                            {
                                // The control is used only to get a workbook in memory; it is
                                // never shown and the using block disposes it after saving.
                                var workbook = spreadsheet.Document;
                                var worksheet = workbook.Worksheets[0];

                                // Nastavení názvu listu
                                worksheet.Name = "CBAM Report";

                                // Hlavičky sloupců
                                worksheet.Cells[0, 0].Value = "MRN";
                                // Header columns 0 to 30 are in the same order as the cell writes
                                // in the data loop below, so adding a column means changing the
                                // headers, the loop, the border range and the AutoFit bound
                                // together.
                                worksheet.Cells[0, 1].Value = "referenční číslo UCR";
                                worksheet.Cells[0, 2].Value = "Datum propuštění";
                                worksheet.Cells[0, 3].Value = "Země původu";
                                worksheet.Cells[0, 4].Value = "HS kód";
                                worksheet.Cells[0, 5].Value = "Celní režim";
                                worksheet.Cells[0, 6].Value = "Čistá hmotnost";
                                worksheet.Cells[0, 7].Value = "Deklarant";
                                worksheet.Cells[0, 8].Value = "Zástupce";
                                worksheet.Cells[0, 9].Value = "Příjemce název";
                                worksheet.Cells[0, 10].Value = "Příjemce ulice";
                                worksheet.Cells[0, 11].Value = "Příjemce město";
                                worksheet.Cells[0, 12].Value = "Příjemce PSČ";
                                worksheet.Cells[0, 13].Value = "Příjemce země";
                                worksheet.Cells[0, 14].Value = "Odesílatel název";
                                worksheet.Cells[0, 15].Value = "Odesílatel ulice";
                                worksheet.Cells[0, 16].Value = "Odesílatel město";
                                worksheet.Cells[0, 17].Value = "Odesílatel PSČ";
                                worksheet.Cells[0, 18].Value = "Odesílatel země";
                                worksheet.Cells[0, 19].Value = "DIČ";
                                worksheet.Cells[0, 20].Value = "Hrubá hmotnost";
                                worksheet.Cells[0, 21].Value = "Země odeslání";
                                worksheet.Cells[0, 22].Value = "Měna";
                                worksheet.Cells[0, 23].Value = "Celková fakturovaná částka";
                                worksheet.Cells[0, 24].Value = "Cena za položku";
                                worksheet.Cells[0, 25].Value = "Statistická hodnota";
                                worksheet.Cells[0, 26].Value = "Směnný kurz";
                                worksheet.Cells[0, 27].Value = "Faktura";
                                worksheet.Cells[0, 28].Value = "A00%";
                                worksheet.Cells[0, 29].Value = "Dodací podmínka";
                                worksheet.Cells[0, 30].Value = "Poplatky";

                                // Formátování hlavičky
                                var headerRange = worksheet.Range.FromLTRB(0, 0, 30, 0);
                                // Formatting goes between BeginUpdateFormatting and
                                // EndUpdateFormatting, so the header style is applied to the whole
                                // range in one step.
                                var headerFormat = headerRange.BeginUpdateFormatting();
                                headerFormat.Font.Bold = true;
                                headerFormat.Fill.BackgroundColor = System.Drawing.Color.LightGray;
                                headerFormat.Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                                headerRange.EndUpdateFormatting(headerFormat);

                                // Zápis dat
                                int lastDataRow = 1;
                                // Row 0 holds the headers, so data starts at row 1 and lastDataRow
                                // moves down by one for each DataRow.
                                foreach (DataRow row in exportData.Rows)
                                {
                                    // ToString on a DBNull value gives an empty string, so text
                                    // columns never need a null check; only typed numeric and date
                                    // cells are guarded.
                                    worksheet.Cells[lastDataRow, 0].Value = row["MRN"].ToString();
                                    worksheet.Cells[lastDataRow, 1].Value = row["ReferencniCisloUCR"].ToString();
                                    
                                    // Date and decimal cells are written only when the value is
                                    // not DBNull, so a missing value stays a blank cell instead of
                                    // a zero.
                                    if (row["Propusteno"] != DBNull.Value)
                                    {
                                        worksheet.Cells[lastDataRow, 2].Value = (DateTime)row["Propusteno"];
                                        worksheet.Cells[lastDataRow, 2].NumberFormat = "dd.MM.yyyy";
                                    }
                                    
                                    worksheet.Cells[lastDataRow, 3].Value = row["ZemePuvodu"].ToString();
                                    worksheet.Cells[lastDataRow, 4].Value = row["HSKod"].ToString();
                                    worksheet.Cells[lastDataRow, 5].Value = row["Rezim"].ToString();
                                    
                                    // Masses use three decimals, amounts two and the exchange rate
                                    // four; the decimal cast matches the column types set in
                                    // PrepareDataTable.
                                    if (row["CistaHmotnost"] != DBNull.Value)
                                    {
                                        worksheet.Cells[lastDataRow, 6].Value = (decimal)row["CistaHmotnost"];
                                        worksheet.Cells[lastDataRow, 6].NumberFormat = "#,##0.000";
                                    }
                                    worksheet.Cells[lastDataRow, 7].Value = row["Deklarant"].ToString();
                                    worksheet.Cells[lastDataRow, 8].Value = row["Zastupce"].ToString();
                                    worksheet.Cells[lastDataRow, 9].Value = row["PrijemceNazev"].ToString();
                                    worksheet.Cells[lastDataRow, 10].Value = row["PrijemceUlice"].ToString();
                                    worksheet.Cells[lastDataRow, 11].Value = row["PrijemceMesto"].ToString();
                                    worksheet.Cells[lastDataRow, 12].Value = row["PrijemcePSC"].ToString();
                                    worksheet.Cells[lastDataRow, 13].Value = row["PrijemceZeme"].ToString();
                                    worksheet.Cells[lastDataRow, 14].Value = row["OdesilatelNazev"].ToString();
                                    worksheet.Cells[lastDataRow, 15].Value = row["OdesilatelUlice"].ToString();
                                    worksheet.Cells[lastDataRow, 16].Value = row["OdesilatelMesto"].ToString();
                                    worksheet.Cells[lastDataRow, 17].Value = row["OdesilatelPSC"].ToString();
                                    worksheet.Cells[lastDataRow, 18].Value = row["OdesilatelZeme"].ToString();
                                    worksheet.Cells[lastDataRow, 19].Value = row["DIC"].ToString();
                                    
                                    if (row["HrubaHmotnost"] != DBNull.Value)
                                    {
                                        worksheet.Cells[lastDataRow, 20].Value = (decimal)row["HrubaHmotnost"];
                                        worksheet.Cells[lastDataRow, 20].NumberFormat = "#,##0.000";
                                    }
                                    worksheet.Cells[lastDataRow, 21].Value = row["ZemeOdeslani"].ToString();
                                    worksheet.Cells[lastDataRow, 22].Value = row["Mena"].ToString();
                                    
                                    // The value is read back as decimal from a decimal column,
                                    // even though PrepareDataTable assigns it a two-decimal
                                    // string.
                                    if (row["CelkovaFakturovanaCena"] != DBNull.Value)
                                    {
                                        worksheet.Cells[lastDataRow, 23].Value = (decimal)row["CelkovaFakturovanaCena"];
                                        worksheet.Cells[lastDataRow, 23].NumberFormat = "#,##0.00";
                                    }
                                    if (row["CenaZaPolozku"] != DBNull.Value)
                                    {
                                        worksheet.Cells[lastDataRow, 24].Value = (decimal)row["CenaZaPolozku"];
                                        worksheet.Cells[lastDataRow, 24].NumberFormat = "#,##0.00";
                                    }
                                    if (row["StatistickaHodnota"] != DBNull.Value)
                                    {
                                        worksheet.Cells[lastDataRow, 25].Value = (decimal)row["StatistickaHodnota"];
                                        worksheet.Cells[lastDataRow, 25].NumberFormat = "#,##0.00";
                                    }
                                    if (row["SmennyKurz"] != DBNull.Value)
                                    {
                                        worksheet.Cells[lastDataRow, 26].Value = (decimal)row["SmennyKurz"];
                                        worksheet.Cells[lastDataRow, 26].NumberFormat = "#,##0.0000";
                                    }
                                    
                                    worksheet.Cells[lastDataRow, 27].Value = row["Faktura"].ToString();
                                    
                                    // SazbaA00 already holds the rate multiplied by 100 in
                                    // PrepareDataTable, so a stored 0.025 is shown here as 2.50.
                                    if (row["SazbaA00"] != DBNull.Value)
                                    {
                                        worksheet.Cells[lastDataRow, 28].Value = (decimal)row["SazbaA00"];
                                        worksheet.Cells[lastDataRow, 28].NumberFormat = "#,##0.00";
                                    }
                                    
                                    worksheet.Cells[lastDataRow, 29].Value = row["DodaciPodminka"].ToString();
                                    
                                    if (row["Poplatky"] != DBNull.Value)
                                    {
                                        worksheet.Cells[lastDataRow, 30].Value = (decimal)row["Poplatky"];
                                        worksheet.Cells[lastDataRow, 30].NumberFormat = "#,##0.00";
                                    }

                                    // Moves to the next sheet row; after the loop it equals
                                    // Rows.Count + 1.
                                    lastDataRow++;
                                }

                                // Nastavení ohraničení pro datovou oblast
                                var dataRange = worksheet.Range.FromLTRB(0, 0, 30, exportData.Rows.Count);
                                // The bordered range reaches row Rows.Count, which covers the
                                // header row and every data row; for example, 3 data rows give
                                // rows 0 to 3.
                                var dataFormat = dataRange.BeginUpdateFormatting();
                                dataFormat.Borders.SetAllBorders(System.Drawing.Color.Black, DevExpress.Spreadsheet.BorderLineStyle.Thin);
                                dataRange.EndUpdateFormatting(dataFormat);

                                // Automatické nastavení šířky sloupců
                                for (int col = 0; col <= 30; col++)
                                {
                                    // AutoFit runs after all values are written, so the widths fit
                                    // the longest header or value in each of the 31 columns.
                                    worksheet.Columns[col].AutoFit();
                                }

                                // Uložení souboru
                                workbook.SaveDocument(filePath);
                            }

                            // Reset kurzoru
                            Cursor.Current = Cursors.Default;

                            // Dotaz na otevření složky
                            DialogResult result = XtraMessageBox.Show(
                                $"Report byl úspěšně vyexportován do:\n{filePath}\n\nChcete otevřít umístění souboru?",
                                "Export dokončen",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Information);

                            // The folder is opened only on Yes; this prompt appears only after a
                            // successful save.
                            if (result == DialogResult.Yes)
                            {
                                OpenFileLocation(filePath);
                            }

                            // Success is returned even if opening the folder fails, because
                            // OpenFileLocation handles its own errors.
                            return true;
                        }
                        catch (Exception ex)
                        {
                            // Ukončit progress bar při chybě
                            if (parentForm != null && DevExpress.XtraSplashScreen.SplashScreenManager.Default != null)
                            {
                                // Errors while loading data, building the sheet or saving all end
                                // here, so the splash form is closed first or it would stay open
                                // over the error message.
                                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                            }
                            
                            // Reset kurzoru
                            Cursor.Current = Cursors.Default;

                            // The message shows only ex.Message, while the log gets the full
                            // exception text with its stack trace.
                            MessageBox.Show($"Chyba při ukládání souboru:\n{ex.Message}",
                                "Chyba exportu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Log.Write($"ExportDDovozCBAM - Chyba při exportu: {ex.ToString()}");
                            return false;
                        }
                    }

                    // Reached only when the save dialog was not confirmed.
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Catches failures outside the inner try, such as creating or showing the save
                // dialog; the finally block still removes the handler.
                MessageBox.Show($"Chyba při exportu CBAM reportu:\n{ex.Message}",
                    "Chyba exportu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Write($"ExportDDovozCBAM - Obecná chyba: {ex.ToString()}");
                return false;
            }
            finally
            {
                // Odebrání posluchače události
                SplashScreenEvents.CancelRequested -= OnCancelRequested;
            }
        }

        /// <summary>
        /// Shows the saved file in Windows Explorer; when the file is missing it opens the folder
        /// instead, and when the folder is missing too it does nothing.
        /// </summary>
        private static void OpenFileLocation(string filePath)
        {
            try
            {
                // The /select switch makes Explorer open the folder with the file highlighted; the
                // path is quoted so spaces do not split it.
                if (File.Exists(filePath))
                {
                    // Otevřít Windows Explorer s vybraným souborem
                    Process.Start("explorer.exe", $"/select,\"{filePath}\"");
                }
                else
                {
                    // Pouze otevřít složku, pokud soubor neexistuje
                    string directory = Path.GetDirectoryName(filePath);
                    // GetDirectoryName can return null for a root path; Directory.Exists then
                    // returns false and nothing is opened.
                    if (Directory.Exists(directory))
                    {
                        Process.Start("explorer.exe", $"\"{directory}\"");
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure here is logged and shown only as a warning, so it never changes the
                // result of the export that called this method.
                Log.Write($"OpenFileLocation - Chyba při otevírání umístění souboru: {ex.ToString()}");
                MessageBox.Show($"Nepodařilo se otevřít umístění souboru:\n{ex.Message}", 
                    "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Returns a table with one row per declaration item that passes all the filters, and
        /// returns early with the rows gathered so far when the user confirms a cancel.
        /// </summary>
        private static DataTable PrepareDataTable(List<Guid> filteredIds, decimal limit150EUR, DataSet cis = null)
        {
            // Multiplier for the A00 tax rate, used when the SazbaA00 column is filled below.
            decimal pevnasazba = 100;
            // Vytvoření DataTable pro export
            DataTable exportTable = new DataTable("CBAMReport");
            
            // Definice sloupců
            exportTable.Columns.Add("MRN", typeof(string));
            // Column names here must match the names read in ExportToExcel; the decimal and
            // DateTime types make the later casts there valid.
            exportTable.Columns.Add("ReferencniCisloUCR", typeof(string));
            exportTable.Columns.Add("Propusteno", typeof(DateTime));
            exportTable.Columns.Add("ZemePuvodu", typeof(string));
            exportTable.Columns.Add("HSKod", typeof(string));
            exportTable.Columns.Add("Rezim", typeof(string));
            exportTable.Columns.Add("CistaHmotnost", typeof(decimal));
            exportTable.Columns.Add("Deklarant", typeof(string));
            exportTable.Columns.Add("Zastupce", typeof(string));
            exportTable.Columns.Add("PrijemceNazev", typeof(string));
            exportTable.Columns.Add("PrijemceUlice", typeof(string));
            exportTable.Columns.Add("PrijemceMesto", typeof(string));
            exportTable.Columns.Add("PrijemcePSC", typeof(string));
            exportTable.Columns.Add("PrijemceZeme", typeof(string));
            exportTable.Columns.Add("OdesilatelNazev", typeof(string));
            exportTable.Columns.Add("OdesilatelUlice", typeof(string));
            exportTable.Columns.Add("OdesilatelMesto", typeof(string));
            exportTable.Columns.Add("OdesilatelPSC", typeof(string));
            exportTable.Columns.Add("OdesilatelZeme", typeof(string));
            exportTable.Columns.Add("DIC", typeof(string));
            exportTable.Columns.Add("HrubaHmotnost", typeof(decimal));
            exportTable.Columns.Add("ZemeOdeslani", typeof(string));
            exportTable.Columns.Add("Mena", typeof(string));
            exportTable.Columns.Add("CelkovaFakturovanaCena", typeof(decimal));
            exportTable.Columns.Add("CenaZaPolozku", typeof(decimal));
            exportTable.Columns.Add("StatistickaHodnota", typeof(decimal));
            exportTable.Columns.Add("SmennyKurz", typeof(decimal));
            exportTable.Columns.Add("Faktura", typeof(string));
            exportTable.Columns.Add("SazbaA00", typeof(decimal));
            exportTable.Columns.Add("DodaciPodminka", typeof(string));
            exportTable.Columns.Add("Poplatky", typeof(decimal));

            // Připravení množin pro rychlé dotazy
            HashSet<string> euKody = null;
            // The country set is built only when cis contains cs_zemeeu_d; otherwise euKody stays
            // null and CheckCBAMCriteria skips its country-list filter. Empty codes are dropped
            // and the set compares without regard to case.
            if (cis != null && cis.Tables.Contains("cs_zemeeu_d"))
            {
                euKody = new HashSet<string>(
                    cis.Tables["cs_zemeeu_d"].AsEnumerable().Select(r => r["ZEMEEU_D"]?.ToString())
                    .Where(s => !string.IsNullOrEmpty(s)), StringComparer.OrdinalIgnoreCase);
            }
            // One database context serves all declarations in the loop; the finally block disposes
            // it even on an early cancel return or an exception.
            var dc = Queries.GetNewDbContext();
            try
            {
                int iK = 0;
                // iK counts every id, including ids that are skipped later, so the progress text
                // moves forward for each declaration checked.
                foreach (Guid id in filteredIds)
                {
                    iK++;
                    // The progress text is sent only when a splash form is open, which is when
                    // ExportToExcel got a parent form.
                    if (DevExpress.XtraSplashScreen.SplashScreenManager.Default != null)
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(FormProgress.WaitFormCommand.ProgressString, $"{iK} z {filteredIds.Count}...");
                    }
                    // Kontrola zrušení
                    if (cancelRequested)
                    {
                        // The cancel flag is checked once per declaration, so a running
                        // declaration is always finished before the loop reacts.
                        if (cancelRequestForm != null)
                        {
                            // Invoke runs the confirmation on the form's own thread and waits for
                            // it; any answer other than OK clears the flag and the export goes on.
                            cancelRequestForm.Invoke((MethodInvoker)delegate
                            {
                                if (XtraMessageBox.Show(cancelRequestForm, "Opravdu přerušit export CBAM reportu?", "CBAM Export", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                                {
                                    cancelRequested = false;
                                }
                            });
                        }
    
                        // Read again because the dialog may have cleared it; if it is still set,
                        // the rows collected so far are returned and ExportToExcel then drops
                        // them.
                        if (cancelRequested)
                        {
                            return exportTable;
                        }
                    }
                    // The id is looked up through the shared context; a null result means no
                    // declaration was found, and that id adds no rows.
                    ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP doc = Queries.DDovozCPGet(id, dc, true, false, "GetDDovozCPDocument", null);
                    if (doc != null)
                    {
                        // A null active flag counts as false, so such declarations are skipped.
                        if (doc.Metadata_Aktivni.GetValueOrDefault())
                        {
                            // Only states 1, 5 and 17 go on; continue in the default branch moves
                            // to the next id in the foreach, and a null state becomes 0 and is
                            // skipped.
                            switch (doc.Metadata_Stav.GetValueOrDefault())
                            {
                                case 5:
                                case 17:
                                case 1:
                                    break;
                                default:
                                    continue;
                            }
                            // Sum of all item invoice amounts in the declaration, each multiplied
                            // by its own shipment's exchange rate.
                            decimal hodnotaCelkem = 0;

                            // Výpočet celkové hodnoty položek v GoodsShipment
                            decimal kurz = 1m;
                            // The same kurz variable is used later as SmennyKurz for every row, so
                            // after this loop it holds the last shipment's rate, or 1 when that
                            // rate is null or there are no shipments.
                            if (doc.GoodsShipment != null)
                            {
                                foreach (var goodsShipment in doc.GoodsShipment)
                                {
                                    // A missing exchange rate counts as 1, so that shipment's
                                    // amounts are added without conversion.
                                    kurz = goodsShipment.exchangeRate ?? 1m;
                                    if (goodsShipment.GoodsShipmentItem != null)
                                    {
                                        foreach (var gsItem in goodsShipment.GoodsShipmentItem)
                                        {
                                            // A null item amount makes the product null, and ?? 0
                                            // adds nothing; for example, amounts 80 and null at
                                            // rate 2 add 160.
                                            hodnotaCelkem += (gsItem.Commodity_InvoiceLine_itemAmountInvoiced * kurz) ?? 0;
                                        }
                                    }
                                }
                            }
                            // Whole declarations below the limit are skipped; for example, with a
                            // limit of 150, items of 80 and 50 at rate 1 give 130 and no rows. A
                            // total exactly equal to the limit is kept.
                            if (hodnotaCelkem < limit150EUR)
                            {
                                continue;
                            }
                            // Taken from the declaration, so every row of the same declaration
                            // repeats the same fees value, and a missing amount becomes 0.
                            decimal? poplatky = doc.Payment_totalAmount ?? 0;

                            if (doc.GoodsShipment != null)
                            {
                                // The UCR comes from the first shipment only and is written on
                                // every row of this declaration, including rows from other
                                // shipments.
                                string urc = doc.GoodsShipment.FirstOrDefault()?.Consignment_referenceNumberUCR ?? "";
                                foreach (var goodsShipment in doc.GoodsShipment)
                                {
                                    string meno = goodsShipment.invoiceCurrency ?? "";
                                    // The shipment total is stored as text with two decimals; an
                                    // empty string later means the cell is set to DBNull.
                                    string cenaFaktura =  (goodsShipment.totalAmountInvoiced==null)?"":((decimal)goodsShipment.totalAmountInvoiced).ToString("F2");
                                    string docodp = goodsShipment.DeliveryTerms_incotermCode ?? "";
                                    if (goodsShipment.GoodsShipmentItem != null)
                                    {
                                        foreach (var item in goodsShipment.GoodsShipmentItem)
                                        {

                                            // The code is the three code parts joined without
                                            // separators, with missing parts left out; for
                                            // example, 1234, 56 and 78 give 12345678. This string
                                            // is what CheckCBAMCriteria matches against prefixes.
                                            string hsKod = $"{item.Commodity_CommodityCode_harmonizedSystemSubheadingCode ?? ""}{item.Commodity_CommodityCode_combinedNomenclatureCode ?? ""}{item.Commodity_CommodityCode_taricCode ?? ""}";
                                            // The requested and previous procedure codes are
                                            // joined; for example, 40 and 00 give 4000, which
                                            // CheckCBAMCriteria requires, while 40 alone fails.
                                            string rezim = "";
                                            if (item.Procedure_requestedProcedure != null)
                                            {
                                                rezim += item.Procedure_requestedProcedure;
                                            }
                                            if (item.Procedure_previousProcedure != null)
                                            {
                                                rezim += item.Procedure_previousProcedure;
                                            }

                                            string zemePuvodu = item.Origin_countryOfOrigin ?? "";

                                            // Only items passing the HS-code, procedure and origin
                                            // filters get a row; other items of the same
                                            // declaration are skipped on their own.
                                            if (CheckCBAMCriteria(hsKod, rezim, zemePuvodu,euKody))
                                            {
                                                DataRow newRow = exportTable.NewRow();

                                                // Mapování dat z DDovozCP do exportu
                                                newRow["MRN"] = doc.ImportOperation_MRN ?? "";
                                                newRow["ReferencniCisloUCR"] = urc;
                                                // Nullable values are boxed when present and stored
                                                // as DBNull otherwise, which is what the null checks
                                                // in ExportToExcel test for.
                                                newRow["Propusteno"] = doc.ImportOperation_releaseDate.HasValue ? (object)doc.ImportOperation_releaseDate.Value : DBNull.Value;
                                                newRow["ZemePuvodu"] = zemePuvodu;
                                                newRow["HSKod"] = hsKod;
                                                newRow["Rezim"] = rezim;
                                                newRow["CistaHmotnost"] = item.Commodity_GoodsMeasure_netMass != null ? (object)item.Commodity_GoodsMeasure_netMass.Value : DBNull.Value;
                                                newRow["HrubaHmotnost"] = item.Commodity_GoodsMeasure_grossMass != null ? (object)item.Commodity_GoodsMeasure_grossMass.Value : DBNull.Value;
                                                
                                                // Deklarant
                                                string deklarant = $"{(!string.IsNullOrEmpty(doc.Declarant_name) ? doc.Declarant_name : "")}" +
                                                                 $"{(!string.IsNullOrEmpty(doc.Declarant_Address_streetAndNumber) ? ", " + doc.Declarant_Address_streetAndNumber : "")}" +
                                                                 $"{(!string.IsNullOrEmpty(doc.Declarant_Address_postcode) ? ", " + doc.Declarant_Address_postcode + " " + doc.Declarant_Address_city : "")}" +
                                                                 $"{(!string.IsNullOrEmpty(doc.Declarant_Address_country) ? ", " + doc.Declarant_Address_country : "")}";
                                                // Each address part is added with a leading comma
                                                // only when present; the city is added only together
                                                // with a non-empty postcode.
                                                newRow["Deklarant"] = deklarant;

                                                // Zástupce
                                                string zastupce = $"{(!string.IsNullOrEmpty(doc.Representative_ContactPerson_name) ? doc.Representative_ContactPerson_name : "")}" +
                                                                $"{(!string.IsNullOrEmpty(doc.Representative_ContactPerson_phoneNumber) ? ", " + doc.Representative_ContactPerson_phoneNumber : "")}" +
                                                                $"{(!string.IsNullOrEmpty(doc.Representative_ContactPerson_eMailAddress) ? ", " + doc.Representative_ContactPerson_eMailAddress : "")}" +
                                                                $"{(!string.IsNullOrEmpty(doc.Representative_identificationNumber) ? ", " + doc.Representative_identificationNumber : "")}";
                                                // Contact name, phone, e-mail and identification
                                                // number are joined the same way; the fallback is
                                                // used only when all four are empty.
                                                newRow["Zastupce"] = !string.IsNullOrEmpty(zastupce) ? zastupce : doc.Representative_identificationNumber;

                                                // Příjemce
                                                newRow["PrijemceNazev"] = doc.Importer_name ?? "";
                                                newRow["PrijemceUlice"] = doc.Importer_Address_streetAndNumber ?? "";
                                                newRow["PrijemceMesto"] = doc.Importer_Address_city ?? "";
                                                newRow["PrijemcePSC"] = doc.Importer_Address_postcode ?? "";
                                                newRow["PrijemceZeme"] = doc.Importer_Address_country ?? "";

                                                // Odesílatel (z GoodsShipment)
                                                if (goodsShipment != null)
                                                {
                                                    // Exporter fields come from the current shipment, so
                                                    // items from different shipments of one declaration
                                                    // can show different senders.
                                                    newRow["OdesilatelNazev"] = goodsShipment.Exporter_name ?? "";
                                                    newRow["OdesilatelUlice"] = goodsShipment.Exporter_Address_streetAndNumber ?? "";
                                                    newRow["OdesilatelMesto"] = goodsShipment.Exporter_Address_city ?? "";
                                                    newRow["OdesilatelPSC"] = goodsShipment.Exporter_Address_postcode ?? "";
                                                    newRow["OdesilatelZeme"] = goodsShipment.Exporter_Address_country ?? "";
                                                }

                                                // DIČ (z AdditionalFiscalReference)
                                                string dic = goodsShipment.AdditionalFiscalReference?
                                                    .Where(x => x.role == "FR7")
                                                    .Select(x => x.VATIdentificationNumber)
                                                    .FirstOrDefault() ?? "";
                                                string dicPoz = item.AdditionalFiscalReference?
                                                    .Where(x => x.role == "FR7")
                                                    .Select(x => x.VATIdentificationNumber)
                                                    .FirstOrDefault() ?? "";
                                                // The first FR7 VAT number on the shipment takes
                                                // priority; the item's FR7 number is used only when
                                                // the shipment has none or it is empty.
                                                newRow["DIC"] = !string.IsNullOrEmpty(dic) ? dic : dicPoz;

                                                // Země odeslání (GoodsShipment má přednost)
                                                string zemeOdeslani = goodsShipment.CountryOfDispatch_countryOfDispatch ?? item.CountryOfDispatch_countryOfDispatch ?? "";
                                                newRow["ZemeOdeslani"] = zemeOdeslani;

                                                // Měna a ceny
                                                newRow["Mena"] = meno;
                                                // The shipment total text from above is used, so
                                                // every item of one shipment repeats the same total
                                                // invoiced amount.
                                                newRow["CelkovaFakturovanaCena"] = cenaFaktura.Length > 0 ? (object)cenaFaktura : DBNull.Value;
                                                newRow["CenaZaPolozku"] = item.Commodity_InvoiceLine_itemAmountInvoiced != null ?  (object)item.Commodity_InvoiceLine_itemAmountInvoiced : DBNull.Value;
                                                newRow["StatistickaHodnota"] = item.statisticalValue != null ?  (object)item.statisticalValue : DBNull.Value;
                                                // kurz comes from the value loop above, not from the
                                                // current shipment, so every row of the declaration
                                                // gets the same rate.
                                                newRow["SmennyKurz"] = kurz;

                                                // Faktura
                                                string faktura = goodsShipment.SupportingDocument?
                                                    .Where(x => x.type == "N380")
                                                    .Select(x => x.referenceNumber)
                                                    .FirstOrDefault()?? item.SupportingDocument?
                                                    .Where(x => x.type == "N380")
                                                    .Select(x => x.referenceNumber)
                                                    .FirstOrDefault() ?? "";
                                                // The first N380 reference on the shipment is used;
                                                // the item's N380 reference is used only when the
                                                // shipment has none.
                                                newRow["Faktura"] = faktura;

                                                // A00%
                                                var taxX = item.Commodity_CalculationOfTaxes_DutiesAndTaxes?
                                                    .Where(x => x.taxType == "A00")
                                                    .SelectMany(x => x.TaxBase)
                                                    .Select(t => t.taxRate)
                                                    .Where(r => r.HasValue)
                                                    .FirstOrDefault();
                                                // The first A00 tax base that has a rate is
                                                // multiplied by 100; for example, 0.025 becomes 2.5.
                                                // Without an A00 entry with a rate, taxX is null,
                                                // the product stays null and the cell gets DBNull.
                                                var taxAmount = taxX * pevnasazba;
                                                newRow["SazbaA00"] = taxAmount.HasValue? (object)taxAmount.Value : DBNull.Value;

                                                newRow["DodaciPodminka"] = docodp;
                                                newRow["Poplatky"] = poplatky!=null?(object)poplatky.Value : DBNull.Value;

                                                // Rows are added in the order of filteredIds, then
                                                // shipments, then items, which is the order they
                                                // appear in the sheet.
                                                exportTable.Rows.Add(newRow);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                // Runs on the normal end, on the cancel return and on exceptions, so the context
                // is released in every case.
                Queries.DataContextDispose(dc);
            }
            return exportTable;
        }
        /// <summary>
        /// Returns true only when all four checks pass, in this order: HS-code prefix, procedure
        /// 4000, origin outside IS, LI, NO and CH, and origin not in euZeme. The first failing
        /// check ends the test.
        /// </summary>
        public static bool CheckCBAMCriteria(string hsKod, string celniRezim, string zemePuvodu, HashSet<string> euZeme)
        {
            // Filtr 1: HS kód začíná na některý z Constants.NOMENKLATURY_EMISE
            bool hsKodOk = Constants.NOMENKLATURY_EMISE.Any(hodnota => hsKod.StartsWith(hodnota)); ;
            // An empty hsKod fails here unless an empty string is among the configured prefixes,
            // because StartsWith is true only for a prefix of the code.
            if (!hsKodOk)
                return false;

            // Filtr 2: Celní režim je '4000' (volný oběh)
            if (celniRezim != "4000")
                return false;

            // Filtr 3: Země původu není IS, LI, NO, CH
            if (new[] { "IS", "LI", "NO", "CH" }.Contains(zemePuvodu))
                return false;

            // Filtr 4: Země původu není v ČÚZ ČR (seznam "zemeeu_d")
            if (euZeme != null && euZeme.Contains(zemePuvodu))
                return false;

            return true;
        }

        // Event handler pro zrušení
        private static void OnCancelRequested(object sender, FormCancelEventArgs e)
        {
            // The form is stored together with the flag so the loop in PrepareDataTable can show
            // its confirmation over the form that asked to cancel; the flag stays set until that
            // dialog or the next ExportToExcel call clears it.
            cancelRequestForm = e.Form;
            cancelRequested = true;
        }
    }
}
