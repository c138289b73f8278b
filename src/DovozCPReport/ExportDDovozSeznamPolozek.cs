/*
 * Exports customs import declarations, chosen by their ids, to an .xlsx workbook with one row per
 * goods item. ExportToExcel asks for a target path and then calls PrepareDataTable. That method
 * loads each declaration through one database context, skips inactive ones, may run a tax
 * calculation on it, and flattens its shipments and items into a DataTable. The table is then
 * written cell by cell into a spreadsheet, formatted and saved. Two static fields carry a cancel
 * request from the progress form, through OnCancelRequested, into the loop in PrepareDataTable, so
 * only one export can run at a time.
 */
using CommonForms;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraSpreadsheet;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Configuration;

namespace DovozCPReport
{
    /// <summary>
    /// All members are static and the class holds no instance state. The cancel state it shares
    /// between its methods is reset at the start of each ExportToExcel call.
    /// </summary>
    public class ExportDDovozSeznamPolozek
    {
        /// <summary>
        /// Set by OnCancelRequested and read by PrepareDataTable before each declaration, then by
        /// ExportToExcel after data preparation. It is cleared again if the user declines the
        /// confirmation.
        /// </summary>
        private static bool cancelRequested = false;
        /// <summary>
        /// The form that raised the cancel request. It is the owner of the confirmation box and the
        /// control whose thread runs it; null means a cancel ends the export without asking.
        /// </summary>
        private static Form cancelRequestForm = null;

        /// <summary>
        /// Returns true only when a file was written. It returns false when the dialog is
        /// dismissed, the user cancels, no rows are found or an error occurs. With a parentForm a
        /// progress splash form is shown over it, otherwise only the wait cursor. The ids are
        /// processed in list order and the rows keep that order.
        /// </summary>
        public static bool ExportToExcel(List<Guid> filteredIds, Form parentForm = null)
        {
            try
            {
                // Registrace handleru pro tlačítko Cancel
                SplashScreenEvents.CancelRequested += OnCancelRequested;
                // Both static fields are cleared here because an earlier export may have left them
                // set; the handler subscribed just above is removed in the outer finally on every
                // exit, including the early return below.
                cancelRequested = false;
                cancelRequestForm = null;

                // Zobrazit dialog pro výběr umístění a názvu souboru
                using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                {
                    saveFileDialog.Filter = "Excel soubor (*.xlsx)|*.xlsx";
                    saveFileDialog.Title = "Uložit seznam položek";
                    // The suggested name carries the current time formatted as yyyyMMdd_HHmmss, so
                    // repeated exports propose different names.
                    saveFileDialog.FileName = string.Format("SeznamPolozek_{0:yyyyMMdd_HHmmss}.xlsx", DateTime.Now);
                    saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                    // Nothing has been loaded at this point, so dismissing the dialog costs no
                    // database work.
                    if (saveFileDialog.ShowDialog() != DialogResult.OK)
                    {
                        return false;
                    }

                    string filePath = saveFileDialog.FileName;

                    try
                    {
                        // Zobrazit wait cursor nebo splash screen
                        if (parentForm != null)
                        {
                            // Shows FormProgress over parentForm. PrepareDataTable writes its "n z
                            // m" progress text into this form through SplashScreenManager.Default.
                            SplashScreenManager.ShowForm(parentForm, typeof(FormProgress), true, true, false);
                        }
                        else
                        {
                            // Without a parent form no progress form is shown here, and the user
                            // sees only the wait cursor.
                            Cursor.Current = Cursors.WaitCursor;
                        }

                        // Příprava dat
                        DataTable resultDataTable = PrepareDataTable(filteredIds);

                        // The splash form is closed before the cancel and empty-result checks, so
                        // the message boxes that follow appear without it still open. The Default
                        // check skips closing when no splash form is active.
                        if (parentForm != null)
                        {
                            if (SplashScreenManager.Default != null)
                            {
                                SplashScreenManager.CloseForm();
                            }
                        }

                        // PrepareDataTable returns the rows it had built when the user confirmed
                        // the cancel. Those partial rows are dropped here, no file is written and
                        // no message is shown.
                        if (cancelRequested)
                        {
                            Cursor.Current = Cursors.Default;
                            return false;
                        }

                        // Also reached when every id was skipped because its record was missing or
                        // inactive, or when the records had no shipments or items.
                        if (resultDataTable.Rows.Count == 0)
                        {
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show("Nebyly nalezeny žádné položky k exportu.",
                                          "Seznam položek",
                                          MessageBoxButtons.OK,
                                          MessageBoxIcon.Information);
                            return false;
                        }

                        // Vytvoření SpreadsheetControl a práce přes Spreadsheet API
                        using (SpreadsheetControl spreadsheetControl = new SpreadsheetControl())
                        {
                            // The control serves only as the host of its workbook document. It is
                            // never shown, and the using block disposes it once the file is saved.
                            IWorkbook workbook = spreadsheetControl.Document;
                            // The first worksheet of the new document receives the whole export.
                            Worksheet worksheet = workbook.Worksheets[0];

                            worksheet.Name = "Seznam položek";

                            // Zápis hlavičky
                            string[] headers = {
                                "Propuštěno", "MRN", "Ref. číslo", "Počet zásilek", "Zásilka č.", "Počet pol. v zásilce", "Pol. č. v zásilce", "Pol. č. celkem", 
                                "Režim", "Zbožový kód", "Země původu", "Země odeslání", "Odesílatel", "Příjemce", "Deklarant", "Zástupce", "Dodací podmínka", "Preference", "Číslo faktury", "Popis zboží",
                                "Hrubá hmotnost", "Čistá hmotnost", "Stat. hodnota", "Měna", "Kurz", "Fakt. částka", "Celk. cla a popl.",
                                "Základ popl. A00", "Sazba popl. A00 (%)", "Základ popl. B00", "Sazba popl. B00 (%)", "Základ popl. F00", "Sazba popl. F00 (%)", "Zaklad popl. 5810",
                                "Poznámka", "Info 1", "Info 2", "Info 3", "Info 4", "Info 5", "Info 6", "Info 7", "Info 8", "Info 9"
                            };

                            // The header array has 44 entries, and its order is the column order
                            // used below. Index 0 is the release date, 27 to 33 are the fee bases
                            // and rates, 34 is the note and 35 to 43 the nine Info columns. Any
                            // change here has to be matched in the hard-coded column indexes of
                            // the data loop.
                            for (int i = 0; i < headers.Length; i++)
                            {
                                // Header texts go to row 0, one per column index.
                                worksheet.Cells[0, i].Value = headers[i];
                            }

                            // Formátování hlavičky - tučně a šedé pozadí
                            Formatting headerFormatting = worksheet.Range.FromLTRB(0, 0, headers.Length - 1, 0).BeginUpdateFormatting();
                            headerFormatting.Font.Bold = true;
                            headerFormatting.Fill.BackgroundColor = Color.LightGray;
                            headerFormatting.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            // The formatting collected on the header range (row 0, columns 0 to
                            // 43) is applied to that same range when EndUpdateFormatting runs, so
                            // bold, fill and alignment take effect together.
                            worksheet.Range.FromLTRB(0, 0, headers.Length - 1, 0).EndUpdateFormatting(headerFormatting);

                            // Zápis dat
                            int rowIndex = 1;
                            // Each DataRow becomes one sheet row. rowIndex starts at 1 because row
                            // 0 holds the headers, so table row 0 lands in sheet row 1.
                            foreach (DataRow row in resultDataTable.Rows)
                            {
                                // Datum propuštění
                                if (row["Propusteno"] != DBNull.Value)
                                {
                                    // A DBNull date leaves the cell empty. A present date is
                                    // stored as a real date value and only displayed as
                                    // dd.MM.yyyy.
                                    worksheet.Cells[rowIndex, 0].Value = (DateTime)row["Propusteno"];
                                    worksheet.Cells[rowIndex, 0].NumberFormat = "dd.MM.yyyy";
                                }

                                // MRN
                                worksheet.Cells[rowIndex, 1].Value = row["MRN"].ToString();

                                // Referenční číslo
                                worksheet.Cells[rowIndex, 2].Value = row["ReferencniCislo"].ToString();

                                // Počet zásilek
                                if (row["PocetZasilek"] != DBNull.Value)
                                {
                                    // The counters are written as numbers rather than text, so
                                    // they sort and sum numerically in the sheet; DBNull leaves
                                    // the cell blank.
                                    worksheet.Cells[rowIndex, 3].Value = (int)row["PocetZasilek"];
                                }

                                // Zásilka číslo
                                if (row["ZasilkaCislo"] != DBNull.Value)
                                {
                                    worksheet.Cells[rowIndex, 4].Value = (int)row["ZasilkaCislo"];
                                }

                                // Počet položek v zásilce
                                if (row["PocetPolozekVZasilce"] != DBNull.Value)
                                {
                                    worksheet.Cells[rowIndex, 5].Value = (int)row["PocetPolozekVZasilce"];
                                }

                                // Položka číslo v zásilce
                                if (row["PolozkaCisloVZasilce"] != DBNull.Value)
                                {
                                    worksheet.Cells[rowIndex, 6].Value = (int)row["PolozkaCisloVZasilce"];
                                }

                                // Položka číslo celkem
                                if (row["PolozkaCisloCelkem"] != DBNull.Value)
                                {
                                    worksheet.Cells[rowIndex, 7].Value = (int)row["PolozkaCisloCelkem"];
                                }

                                // Režim
                                worksheet.Cells[rowIndex, 8].Value = row["Rezim"].ToString();

                                // Zbožový kód
                                worksheet.Cells[rowIndex, 9].Value = row["ZbozovyKod"].ToString();

                                // Země původu
                                worksheet.Cells[rowIndex, 10].Value = row["ZemePuvodu"].ToString();

                                // Země odeslání
                                worksheet.Cells[rowIndex, 11].Value = row["ZemeOdeslani"].ToString();

                                // Odesílatel
                                worksheet.Cells[rowIndex, 12].Value = row["Odesilatel"].ToString();

                                // Příjemce
                                worksheet.Cells[rowIndex, 13].Value = row["Prijemce"].ToString();

                                // Deklarant
                                worksheet.Cells[rowIndex, 14].Value = row["Deklarant"].ToString();

                                // Zástupce
                                worksheet.Cells[rowIndex, 15].Value = row["Zastupce"].ToString();

                                // Dodací podmínka
                                worksheet.Cells[rowIndex, 16].Value = row["DodaciPodminka"].ToString();

                                // Preference
                                worksheet.Cells[rowIndex, 17].Value = row["Preference"].ToString();

                                // Číslo faktury
                                worksheet.Cells[rowIndex, 18].Value = row["CisloFaktury"].ToString();

                                // Popis zboží
                                worksheet.Cells[rowIndex, 19].Value = row["PopisZbozi"].ToString();

                                // Hrubá hmotnost
                                if (row["HrubaHmotnost"] != DBNull.Value)
                                {
                                    // Weights keep three decimals and money amounts below keep
                                    // two. For example, 1234.5 is shown with a thousands separator
                                    // and three decimals, as 1,234.500 under an English locale.
                                    worksheet.Cells[rowIndex, 20].Value = (decimal)row["HrubaHmotnost"];
                                    worksheet.Cells[rowIndex, 20].NumberFormat = "#,##0.000";
                                }

                                // Čistá hmotnost
                                if (row["CistaHmotnost"] != DBNull.Value)
                                {
                                    worksheet.Cells[rowIndex, 21].Value = (decimal)row["CistaHmotnost"];
                                    worksheet.Cells[rowIndex, 21].NumberFormat = "#,##0.000";
                                }

                                // Statistická hodnota
                                if (row["StatistickaHodnota"] != DBNull.Value)
                                {
                                    // The statistical value uses two decimals like the other money
                                    // amounts.
                                    worksheet.Cells[rowIndex, 22].Value = (decimal)row["StatistickaHodnota"];
                                    worksheet.Cells[rowIndex, 22].NumberFormat = "#,##0.00";
                                }

                                // Měna
                                worksheet.Cells[rowIndex, 23].Value = row["Mena"].ToString();

                                // Kurz
                                if (row["Kurz"] != DBNull.Value)
                                {
                                    // The exchange rate keeps three decimals like the weights.
                                    worksheet.Cells[rowIndex, 24].Value = (decimal)row["Kurz"];
                                    worksheet.Cells[rowIndex, 24].NumberFormat = "#,##0.000";
                                }

                                // Fakturovaná částka
                                if (row["FakturovanaChastka"] != DBNull.Value)
                                {
                                    worksheet.Cells[rowIndex, 25].Value = (decimal)row["FakturovanaChastka"];
                                    worksheet.Cells[rowIndex, 25].NumberFormat = "#,##0.00";
                                }

                                // Celková cla a poplatky
                                if (row["CelkovaClaAPoplatky"] != DBNull.Value)
                                {
                                    worksheet.Cells[rowIndex, 26].Value = (decimal)row["CelkovaClaAPoplatky"];
                                    worksheet.Cells[rowIndex, 26].NumberFormat = "#,##0.00";
                                }

                                // Základ pro výměření poplatku A00
                                if (row["ZakladProVymereniPoplatkuA00"] != DBNull.Value)
                                {
                                    worksheet.Cells[rowIndex, 27].Value = (decimal)row["ZakladProVymereniPoplatkuA00"];
                                    worksheet.Cells[rowIndex, 27].NumberFormat = "#,##0.00";
                                }

                                // Sazba poplatku A00 (jako procento)
                                if (row["SazbaPoplatkuA00"] != DBNull.Value)
                                {
                                    // The rate is multiplied by 100 before writing, so a stored
                                    // 0.21 appears as 21.00 under the "(%)" header. The cell holds
                                    // the percentage number itself, not a value with a percent
                                    // number format; B00 and F00 are converted the same way.
                                    worksheet.Cells[rowIndex, 28].Value = (decimal)row["SazbaPoplatkuA00"] * 100; // Převod na procenta
                                    worksheet.Cells[rowIndex, 28].NumberFormat = "#,##0.00";
                                }

                                // Základ pro výměření poplatku B00
                                if (row["ZakladProVymereniPoplatkuB00"] != DBNull.Value)
                                {
                                    worksheet.Cells[rowIndex, 29].Value = (decimal)row["ZakladProVymereniPoplatkuB00"];
                                    worksheet.Cells[rowIndex, 29].NumberFormat = "#,##0.00";
                                }

                                // Sazba poplatku B00 (jako procento)
                                if (row["SazbaPoplatkuB00"] != DBNull.Value)
                                {
                                    // Stays blank whenever PrepareDataTable left the B00 rate as
                                    // DBNull, which depends on the configuration and address flags
                                    // checked there.
                                    worksheet.Cells[rowIndex, 30].Value = (decimal)row["SazbaPoplatkuB00"] * 100; // Převod na procenta
                                    worksheet.Cells[rowIndex, 30].NumberFormat = "#,##0.00";
                                }

                                // Základ pro výměření poplatku F00
                                if (row["ZakladProVymereniPoplatkuF00"] != DBNull.Value)
                                {
                                    worksheet.Cells[rowIndex, 31].Value = (decimal)row["ZakladProVymereniPoplatkuF00"];
                                    worksheet.Cells[rowIndex, 31].NumberFormat = "#,##0.00";
                                }

                                // Sazba poplatku F00 (jako procento)
                                if (row["SazbaPoplatkuF00"] != DBNull.Value)
                                {
                                    worksheet.Cells[rowIndex, 32].Value = (decimal)row["SazbaPoplatkuF00"] * 100; // Převod na procenta
                                    worksheet.Cells[rowIndex, 32].NumberFormat = "#,##0.00";
                                }

                                // Základ pro výměření poplatku 5810
                                if (row["ZakladProVymereniPoplatku5810"] != DBNull.Value)
                                {
                                    // Holds the value parsed from the 5810 additional reference; a
                                    // reference that does not parse leaves the cell blank.
                                    worksheet.Cells[rowIndex, 33].Value = (decimal)row["ZakladProVymereniPoplatku5810"];
                                    worksheet.Cells[rowIndex, 33].NumberFormat = "#,##0.00";
                                }

                                // Poznámka
                                worksheet.Cells[rowIndex, 34].Value = row["Poznamka"].ToString();

                                // Info1-9
                                for (int i = 1; i <= 9; i++)
                                {
                                    // Info1 to Info9 go to columns 35 to 43 (34 + i), right after
                                    // the note in column 34; for i = 9 that is 43, the last header
                                    // index.
                                    worksheet.Cells[rowIndex, 34 + i].Value = row["Info" + i].ToString();
                                }

                                rowIndex++;
                            }

                            // Přidání okrajů kolem buněk
                            Formatting allCellsFormatting = worksheet.Range.FromLTRB(0, 0, headers.Length - 1, resultDataTable.Rows.Count).BeginUpdateFormatting();
                            // The range spans rows 0 to Rows.Count, which is the header row plus
                            // one sheet row per table row. With 3 data rows it covers rows 0 to 3
                            // and columns 0 to 43.
                            allCellsFormatting.Borders.SetAllBorders(Color.Black, BorderLineStyle.Thin);
                            worksheet.Range.FromLTRB(0, 0, headers.Length - 1, resultDataTable.Rows.Count).EndUpdateFormatting(allCellsFormatting);

                            // Automatické přizpůsobení šířky sloupců
                            for (int i = 0; i < headers.Length; i++)
                            {
                                // Runs after all values are written, so the widths fit the final
                                // contents, including the header texts.
                                worksheet.Columns[i].AutoFit();
                            }

                            // Uložení souboru
                            workbook.SaveDocument(filePath);
                        }

                        // The cursor is reset before the success box; when a splash form was used,
                        // it was already closed above.
                        Cursor.Current = Cursors.Default;

                        // Zobrazit zprávu o úspěchu s možností otevřít umístění souboru
                        DialogResult result = XtraMessageBox.Show(
                            string.Format("Seznam položek byl úspěšně vyexportován do:\n{0}\n\nChcete otevřít umístění souboru?", filePath),
                            "Export dokončen",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Information);

                        if (result == DialogResult.Yes)
                        {
                            // Any failure while opening Explorer is handled inside
                            // OpenFileLocation, so the export still returns true.
                            OpenFileLocation(filePath);
                        }

                        // Also returned when the user answers No to opening the folder.
                        return true;
                    }
                    catch (Exception ex)
                    {
                        // Errors from loading data, building the workbook or saving land here. The
                        // splash form may still be open if PrepareDataTable threw, so it is closed
                        // first.
                        if (parentForm != null)
                        {
                            if (SplashScreenManager.Default != null)
                            {
                                SplashScreenManager.CloseForm();
                            }
                        }

                        // Resets the wait cursor set when no parent form was given.
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(string.Format("Chyba při ukládání souboru:\n{0}", ex.Message),
                                      "Chyba exportu",
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Error);
                        // The message box shows only the message, while the log receives the full
                        // exception text, including the stack trace.
                        Log.Write(string.Format("ExportDDovozSeznamPolozek - Chyba při exportu: {0}", ex.ToString()));
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures outside the inner try, such as those raised while creating or
                // showing the save dialog.
                MessageBox.Show(string.Format("Chyba při exportu seznamu položek:\n{0}", ex.Message),
                              "Chyba exportu",
                              MessageBoxButtons.OK,
                              MessageBoxIcon.Error);
                Log.Write(string.Format("ExportDDovozSeznamPolozek - Obecná chyba: {0}", ex.ToString()));
                return false;
            }
            finally
            {
                // Odregistrace handleru
                SplashScreenEvents.CancelRequested -= OnCancelRequested;
            }
        }

        /// <summary>
        /// Shows the exported file in Windows Explorer. When the file exists, Explorer starts with
        /// /select so the file is highlighted in its folder. Otherwise the containing folder is
        /// opened if it exists, and if neither exists nothing happens. Errors are logged and shown
        /// as a warning but never rethrown, so the caller's result is unaffected.
        /// </summary>
        private static void OpenFileLocation(string filePath)
        {
            try
            {
                if (File.Exists(filePath))
                {
                    // Otevřít Průzkumníka s vybraným souborem
                    System.Diagnostics.Process.Start("explorer.exe", $"/select,\"{filePath}\"");
                }
                else
                {
                    // Reached when the file no longer exists at the saved path;
                    // Path.GetDirectoryName takes the folder part of that path.
                    string directoryPath = Path.GetDirectoryName(filePath);
                    if (Directory.Exists(directoryPath))
                    {
                        // The path is wrapped in quotes so a folder with spaces reaches Explorer
                        // as a single argument.
                        System.Diagnostics.Process.Start("explorer.exe", $"\"{directoryPath}\"");
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Write(string.Format("OpenFileLocation - Chyba při otevírání umístění souboru: {0}", ex.ToString()));
                MessageBox.Show(string.Format("Nepodařilo se otevřít umístění souboru:\n{0}", ex.Message),
                              "Chyba",
                              MessageBoxButtons.OK,
                              MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Builds the export rows, one per goods item, ordered by id, then shipment, then item. The
        /// column names and types defined first must match the names ExportToExcel reads and the
        /// casts it applies: int for the counters, decimal for masses, rates and amounts, DateTime
        /// for the release date. All reads share one database context that is disposed on every
        /// exit. When a cancel is confirmed, the rows built so far are returned.
        /// </summary>
        private static DataTable PrepareDataTable(List<Guid> filteredIds)
        {
            DataTable resultDataTable = new DataTable("SeznamPolozek");
            // Missing values are stored as DBNull in these typed columns, and the writer in
            // ExportToExcel checks for DBNull before each cast.
            resultDataTable.Columns.Add("Propusteno", typeof(DateTime));
            resultDataTable.Columns.Add("MRN", typeof(string));
            resultDataTable.Columns.Add("ReferencniCislo", typeof(string));
            resultDataTable.Columns.Add("PocetZasilek", typeof(int));
            resultDataTable.Columns.Add("ZasilkaCislo", typeof(int));
            resultDataTable.Columns.Add("PocetPolozekVZasilce", typeof(int));
            resultDataTable.Columns.Add("PolozkaCisloVZasilce", typeof(int));
            resultDataTable.Columns.Add("PolozkaCisloCelkem", typeof(int));
            resultDataTable.Columns.Add("Rezim", typeof(string));
            resultDataTable.Columns.Add("ZbozovyKod", typeof(string));
            resultDataTable.Columns.Add("ZemePuvodu", typeof(string));
            resultDataTable.Columns.Add("ZemeOdeslani", typeof(string));
            resultDataTable.Columns.Add("Odesilatel", typeof(string));
            resultDataTable.Columns.Add("Prijemce", typeof(string));
            resultDataTable.Columns.Add("Deklarant", typeof(string));
            resultDataTable.Columns.Add("Zastupce", typeof(string));
            resultDataTable.Columns.Add("DodaciPodminka", typeof(string));
            resultDataTable.Columns.Add("Preference", typeof(string));
            resultDataTable.Columns.Add("CisloFaktury", typeof(string));
            resultDataTable.Columns.Add("PopisZbozi", typeof(string));
            resultDataTable.Columns.Add("HrubaHmotnost", typeof(decimal));
            resultDataTable.Columns.Add("CistaHmotnost", typeof(decimal));
            resultDataTable.Columns.Add("StatistickaHodnota", typeof(decimal));
            resultDataTable.Columns.Add("Mena", typeof(string));
            resultDataTable.Columns.Add("Kurz", typeof(decimal));
            resultDataTable.Columns.Add("FakturovanaChastka", typeof(decimal));
            resultDataTable.Columns.Add("CelkovaClaAPoplatky", typeof(decimal));
            resultDataTable.Columns.Add("ZakladProVymereniPoplatkuA00", typeof(decimal));
            resultDataTable.Columns.Add("SazbaPoplatkuA00", typeof(decimal));
            resultDataTable.Columns.Add("ZakladProVymereniPoplatkuB00", typeof(decimal));
            resultDataTable.Columns.Add("SazbaPoplatkuB00", typeof(decimal));
            resultDataTable.Columns.Add("ZakladProVymereniPoplatkuF00", typeof(decimal));
            resultDataTable.Columns.Add("SazbaPoplatkuF00", typeof(decimal));
            resultDataTable.Columns.Add("ZakladProVymereniPoplatku5810", typeof(decimal));
            resultDataTable.Columns.Add("Poznamka", typeof(string));
            resultDataTable.Columns.Add("Info1", typeof(string));
            resultDataTable.Columns.Add("Info2", typeof(string));
            resultDataTable.Columns.Add("Info3", typeof(string));
            resultDataTable.Columns.Add("Info4", typeof(string));
            resultDataTable.Columns.Add("Info5", typeof(string));
            resultDataTable.Columns.Add("Info6", typeof(string));
            resultDataTable.Columns.Add("Info7", typeof(string));
            resultDataTable.Columns.Add("Info8", typeof(string));
            resultDataTable.Columns.Add("Info9", typeof(string));

            // One context serves every id in the list. The finally below passes it to
            // Queries.DataContextDispose even when the method returns early on cancel or throws.
            PostLineContext dbContext = Queries.GetNewDbContext();
            try
            {
                int processedCount = 0;
                // totalItems is declared outside the id loop, so the overall item number keeps
                // counting across declarations. If the first declaration has 2 items and the
                // second 3, the second's items get 3, 4 and 5.
                int totalItems = 0;
                foreach (var filteredId in filteredIds)
                {
                    // Counted before the cancel check and the skips, so the progress text reflects
                    // ids visited: the third of ten ids shows "3 z 10...".
                    processedCount++;
                    
                    // Aktualizace zprávy ve formuláři
                    if (SplashScreenManager.Default != null)
                    {
                        // The text is passed to the active splash form as an UpdateText command;
                        // the Default check skips this when no splash form is active.
                        SplashScreenManager.Default.SendCommand(FormProgress.WaitFormCommand.UpdateText,
                                                               string.Format("{0} z {1}...", processedCount, filteredIds.Count));
                    }
                    
                    // The flag is polled once per id, before the record is loaded, so a cancel
                    // takes effect only between declarations.
                    if (cancelRequested)
                    {
                        if (cancelRequestForm != null)
                        {
                            // Invoke runs the confirmation on the thread that owns the form and
                            // waits for it to return, so the flag has its final value before it is
                            // checked again below.
                            cancelRequestForm.Invoke(new MethodInvoker(delegate ()
                            {
                                if (XtraMessageBox.Show(cancelRequestForm, "Opravdu přerušit export seznamu položek?", "Export seznamu položek",
                                                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                                {
                                    // Any answer other than OK withdraws the request, and the loop
                                    // goes on with the current id.
                                    cancelRequested = false;
                                }
                            }));
                        }

                        // Still true only when there was no form to ask, or the user confirmed
                        // with OK.
                        if (cancelRequested)
                        {
                            // Returns the partial table; ExportToExcel discards it because
                            // cancelRequested is still true there.
                            return resultDataTable;
                        }
                    }

                    // A null result skips the id without adding a row or showing a message.
                    DDovozCP record = Queries.DDovozCPGet(filteredId, dbContext, true, false, "GetDDovozCPDocument");
                    if (record != null)
                    {
                        // Filtrování - vynechat neaktivní dokumenty
                        if (!record.Metadata_Aktivni.Value)
                        {
                            // Inactive declarations add no rows and do not advance the overall
                            // item number.
                            continue;
                        }

                        // Kontrola konfigurace TisknoutVypocetVJSD
                        bool tisknoutVypocetVJSD = false;
                        // Read again for each record. A missing key gives null and so false, and
                        // the comparison ignores case, so "True" also counts.
                        tisknoutVypocetVJSD = ConfigurationManager.AppSettings["TisknoutVypocetVJSD"]?.ToLower() == "true";

                        // Načtení adresy příjemce
                        Adresa adresa = null;
                        if (!string.IsNullOrEmpty(record.Importer_identificationNumber))
                        {
                            // NajdiAdresusTIN is called only when the importer has an
                            // identification number. Otherwise adresa stays null, CalculateDPH is
                            // not run and the B00 columns depend on tisknoutVypocetVJSD alone.
                            adresa = DatabaseRef.db.NajdiAdresusTIN(record.Importer_identificationNumber);
                        }

                        // Kontrola poplatku 134-02
                        bool postlineDetekovalPoplatek134 = false;
                        // True when any item of any shipment already has a duties-and-taxes entry
                        // of type "B00". The null filters skip shipments without items and items
                        // without tax entries.
                        if (record.GoodsShipment?.Where(gs => gs.GoodsShipmentItem != null).SelectMany(gs => gs.GoodsShipmentItem).Where(gsi => gsi.Commodity_CalculationOfTaxes_DutiesAndTaxes != null).SelectMany(gsi => gsi.Commodity_CalculationOfTaxes_DutiesAndTaxes).Any(dat => 
                            !string.IsNullOrWhiteSpace(dat.taxType) && dat.taxType == "B00") == true)
                        {
                            postlineDetekovalPoplatek134 = true;
                        }

                        // Kontrola konfigurace TisknoutVypocetVJSD
                        if (adresa != null && (tisknoutVypocetVJSD || adresa.PocitatVDPH || adresa.PocitatZDPH))
                        {
                            // Pokud PostLine nedetekoval poplatek 134-02, aplikuje se výpočet
                            if (!postlineDetekovalPoplatek134)
                            {
                                // Runs only with a known address, at least one of the three flags
                                // set, and no B00 entry in the record. It runs before any field is
                                // read below, so any values it sets on the record flow into the
                                // rows.
                                DDovozCPReportVypocty.CalculateDPH(record);
                            }
                        }

                        // Null strings become "" so every string column gets text rather than
                        // DBNull.
                        string mrn = record.ImportOperation_MRN ?? "";
                        string poznamka = record.Metadata_Poznamka ?? "";
                        string info = record.Metadata_Info ?? "";
                        string info2 = record.Metadata_Info2 ?? "";
                        string info3 = record.Metadata_Info3 ?? "";
                        string info4 = record.Metadata_Info4 ?? "";
                        string info5 = record.Metadata_Info5 ?? "";
                        string info6 = record.Metadata_Info6 ?? "";
                        string info7 = record.Metadata_Info7 ?? "";
                        string info8 = record.Metadata_Info8 ?? "";
                        string info9 = record.Metadata_Info9 ?? "";

                        // Format adresy deklaranta
                        string deklarantAdresa = string.Format("{0}{1}{2}{3}", 
                            !string.IsNullOrEmpty(record.Declarant_name) ? record.Declarant_name : "",
                            !string.IsNullOrEmpty(record.Declarant_Address_streetAndNumber) ? ", " + record.Declarant_Address_streetAndNumber : "",
                            !string.IsNullOrEmpty(record.Declarant_Address_postcode) ? ", " + record.Declarant_Address_postcode + " " + record.Declarant_Address_city : "",
                            !string.IsNullOrEmpty(record.Declarant_Address_country) ? ", " + record.Declarant_Address_country : "");

                        // Format zástupce deklaranta
                        string zastupceAdresa = string.Format("{0}{1}{2}{3}", 
                            !string.IsNullOrEmpty(record.Representative_ContactPerson_name) ? record.Representative_ContactPerson_name : "",
                            !string.IsNullOrEmpty(record.Representative_ContactPerson_phoneNumber) ? ", " + record.Representative_ContactPerson_phoneNumber : "",
                            !string.IsNullOrEmpty(record.Representative_ContactPerson_eMailAddress) ? ", " + record.Representative_ContactPerson_eMailAddress : "",
                            !string.IsNullOrEmpty(record.Representative_identificationNumber) ? ", " + record.Representative_identificationNumber : "");

                        // Pokud je adresa prázdná, použij identificationNumber
                        if (string.IsNullOrEmpty(zastupceAdresa))
                        {
                            // Each party text joins the parts that are present with ", " in a
                            // fixed order, and the city follows the postcode only when a postcode
                            // is present. For example, name A, empty street, postcode 11000 and
                            // city B give "A, 11000 B". When all four representative parts are
                            // empty, this assigns the identification number, or "" if it is null.
                            zastupceAdresa = record.Representative_identificationNumber ?? "";
                        }

                        // Format adresy příjemce
                        string prijemceAdresa = string.Format("{0}{1}{2}{3}", 
                            !string.IsNullOrEmpty(record.Importer_name) ? record.Importer_name : "",
                            !string.IsNullOrEmpty(record.Importer_Address_streetAndNumber) ? ", " + record.Importer_Address_streetAndNumber : "",
                            !string.IsNullOrEmpty(record.Importer_Address_postcode) ? ", " + record.Importer_Address_postcode + " " + record.Importer_Address_city : "",
                            !string.IsNullOrEmpty(record.Importer_Address_country) ? ", " + record.Importer_Address_country : "");

                        // Celkový počet zásillek v dokumentu
                        int pocetZasilek = record.GoodsShipment != null ? record.GoodsShipment.Count : 0;

                        // A declaration without shipments yields no rows. pocetZasilek, computed
                        // above, is repeated in every row of the declaration.
                        if (record.GoodsShipment != null)
                        {
                            int sequenceCounter = 0;
                            // Položky v zásilkách
                            foreach (GoodsShipment gs in record.GoodsShipment)
                            {
                                sequenceCounter++;
                                // sequenceCounter advances for every shipment, so a shipment
                                // without sequenceNumber gets its position in the list: the third
                                // shipment becomes 3 even if earlier ones had their own numbers.
                                int zasilkaCislo = gs.sequenceNumber ?? sequenceCounter;
                                // The item count of this shipment is repeated on each of its item
                                // rows.
                                int pocetPolozekVZasilce = gs.GoodsShipmentItem != null ? gs.GoodsShipmentItem.Count : 0;
                                // Currency and exchange rate are read per shipment, so items of
                                // different shipments in one declaration may show different
                                // currencies.
                                string mena = gs.invoiceCurrency ?? "";
                                decimal? kurz = gs.exchangeRate;
                                string zemeOdeslani = gs.CountryOfDispatch_countryOfDispatch ?? "";
                                string dodaciPodminka = gs.DeliveryTerms_incotermCode ?? "";
                                string cisloUCR = gs.Consignment_referenceNumberUCR ?? "";

                                // Extrahuj odesílatele
                                string odesilatel = string.Format("{0}{1}{2}{3}", 
                                    !string.IsNullOrEmpty(gs.Exporter_name) ? gs.Exporter_name : "",
                                    !string.IsNullOrEmpty(gs.Exporter_Address_streetAndNumber) ? ", " + gs.Exporter_Address_streetAndNumber : "",
                                    !string.IsNullOrEmpty(gs.Exporter_Address_postcode) ? ", " + gs.Exporter_Address_postcode + " " + gs.Exporter_Address_city : "",
                                    !string.IsNullOrEmpty(gs.Exporter_Address_country) ? ", " + gs.Exporter_Address_country : "");

                                // The exporter text above is built once per shipment and repeated
                                // on its item rows; a shipment without items adds no rows.
                                if (gs.GoodsShipmentItem != null)
                                {
                                    int polozkaCisloVZasilce = 0;
                                    // Položky v zásilce
                                    foreach (GoodsShipmentItem gsi in gs.GoodsShipmentItem)
                                    {
                                        // polozkaCisloVZasilce restarts at 1 in each shipment,
                                        // while totalItems keeps counting.
                                        polozkaCisloVZasilce++;
                                        totalItems++;
                                        // The procedure codes are concatenated without a
                                        // separator, requested code first: "40" and "00" give
                                        // "4000". A null part is left out.
                                        string rezim = "";
                                        if (gsi.Procedure_requestedProcedure != null)
                                        {
                                            rezim += gsi.Procedure_requestedProcedure;
                                        }
                                        if (gsi.Procedure_previousProcedure != null)
                                        {
                                            rezim += gsi.Procedure_previousProcedure;
                                        }
                                        // The three commodity code parts are joined with no
                                        // separator: "123456", "78" and "9000" give
                                        // "123456789000". A null part counts as "".
                                        string zbozovyKod = string.Format("{0}{1}{2}",
                                            gsi.Commodity_CommodityCode_harmonizedSystemSubheadingCode ?? "",
                                            gsi.Commodity_CommodityCode_combinedNomenclatureCode ?? "",
                                            gsi.Commodity_CommodityCode_taricCode ?? "");
                                        string zemePuvodu = gsi.Origin_countryOfOrigin ?? "";
                                        string preference = gsi.Commodity_CalculationOfTaxes_preference ?? "";

                                        // Číslo faktury
                                        string cisloFaktury = "";
                                        // Collects the reference numbers of every supporting
                                        // document of type N380, skipping empty ones, joined with
                                        // ", ". Two such documents F1 and F2 give "F1, F2"; none
                                        // gives "".
                                        if (gsi.SupportingDocument != null)
                                        {
                                            foreach (SupportingDocument sd in gsi.SupportingDocument)
                                            {
                                                if (sd.type == "N380" && !string.IsNullOrEmpty(sd.referenceNumber))
                                                {
                                                    if (!string.IsNullOrEmpty(cisloFaktury))
                                                    {
                                                        cisloFaktury += ", ";
                                                    }
                                                    cisloFaktury += sd.referenceNumber;
                                                }
                                            }
                                        }

                                        string popisZbozi = gsi.Commodity_descriptionOfGoods ?? "";

                                        decimal? celkovaCla = gsi.Commodity_CalculationOfTaxes_totalDutiesAndTaxesAmount;

                                        // Extrahuj clo a poplatky pro B00
                                        object zakladB00 = DBNull.Value, sazbaB00 = DBNull.Value;
                                        
                                        // Pokud máme TisknoutVypocetVJSD = true nebo PocitatZDPH = true, vždy získat data pro B00 (i kdyby byl 0,00)
                                        if (tisknoutVypocetVJSD || (adresa != null && (adresa.PocitatZDPH || adresa.PocitatVDPH)))
                                        {
                                            // Only the first B00 entry and its first TaxBase are
                                            // read, and the A00 and F00 columns below follow the
                                            // same rule. The base is filled whenever that tax base
                                            // has an amount, even a zero one.
                                            var taxB00 = gsi.Commodity_CalculationOfTaxes_DutiesAndTaxes?.FirstOrDefault(t => t.taxType == "B00")
                                                ?.TaxBase?.FirstOrDefault();
                                            if (taxB00 != null)
                                            {
                                                if (taxB00.amount.HasValue)
                                                    zakladB00 = taxB00.amount.Value;
                                                
                                                // Kontrola konfigurace TisknoutVypocetVJSD nebo pokud klient nemá nastaveno pouze DPH (PocitatZDPH=true, PocitatVDPH=false), nechat Sazbu prázdnou
                                                if (!(tisknoutVypocetVJSD || (adresa != null && adresa.PocitatZDPH && !adresa.PocitatVDPH)))
                                                {
                                                    // The rate is kept DBNull when tisknoutVypocetVJSD
                                                    // is true, or when the address has PocitatZDPH set
                                                    // and PocitatVDPH not set. With the setting off and
                                                    // PocitatVDPH true, base and rate are both filled.
                                                    // With the setting off, PocitatZDPH true and
                                                    // PocitatVDPH false, only the base is filled. With
                                                    // the setting on, only the base is filled.
                                                    if (taxB00.taxRate.HasValue)
                                                        sazbaB00 = taxB00.taxRate.Value;
                                                }
                                            }
                                        }

                                        // Extrahuj zaklad pro vymereni poplatku 5810
                                        decimal? zakladVymereniPoplatku5810 = null;
                                        // Only the first additional reference of type 5810 is
                                        // used.
                                        var taricCode5810 = gsi.AdditionalReference.FirstOrDefault(ar => ar.type == "5810");
                                        if (taricCode5810 != null && !string.IsNullOrEmpty(taricCode5810.referenceNumber))
                                        {
                                            // decimal.TryParse without a format provider uses the
                                            // current culture, so the accepted decimal separator
                                            // depends on the machine's regional settings. A value
                                            // that does not parse leaves the column DBNull.
                                            if (decimal.TryParse(taricCode5810.referenceNumber, out decimal hodnota5810))
                                            {
                                                zakladVymereniPoplatku5810 = hodnota5810;
                                            }
                                        }

                                        // Přidat nový řádek do DataTable
                                        DataRow dataRow = resultDataTable.NewRow();
                                        dataRow["MRN"] = mrn;
                                        dataRow["ReferencniCislo"] = cisloUCR;
                                        // Declaration and shipment values are copied into every
                                        // item row, so a declaration with 5 items gives 5 rows
                                        // with the same MRN, release date and party texts.
                                        dataRow["Propusteno"] = record.ImportOperation_releaseDate.HasValue ? (object)record.ImportOperation_releaseDate.Value : DBNull.Value;
                                        dataRow["PocetZasilek"] = pocetZasilek;
                                        dataRow["ZasilkaCislo"] = zasilkaCislo;
                                        dataRow["PocetPolozekVZasilce"] = pocetPolozekVZasilce;
                                        dataRow["PolozkaCisloVZasilce"] = polozkaCisloVZasilce;
                                        dataRow["PolozkaCisloCelkem"] = totalItems;
                                        dataRow["Rezim"] = rezim;
                                        dataRow["ZbozovyKod"] = zbozovyKod;
                                        dataRow["ZemePuvodu"] = zemePuvodu;
                                        dataRow["ZemeOdeslani"] = zemeOdeslani;
                                        dataRow["Odesilatel"] = odesilatel;
                                        dataRow["Prijemce"] = prijemceAdresa;
                                        dataRow["Deklarant"] = deklarantAdresa;
                                        dataRow["Zastupce"] = zastupceAdresa;
                                        dataRow["DodaciPodminka"] = dodaciPodminka;
                                        dataRow["Preference"] = preference;
                                        dataRow["CisloFaktury"] = cisloFaktury;
                                        dataRow["PopisZbozi"] = popisZbozi;
                                        // Masses, values and amounts stay DBNull when absent,
                                        // which leaves their sheet cells blank rather than 0.
                                        dataRow["HrubaHmotnost"] = gsi.Commodity_GoodsMeasure_grossMass.HasValue ? (object)gsi.Commodity_GoodsMeasure_grossMass.Value : DBNull.Value;
                                        dataRow["CistaHmotnost"] = gsi.Commodity_GoodsMeasure_netMass.HasValue ? (object)gsi.Commodity_GoodsMeasure_netMass.Value : DBNull.Value;
                                        dataRow["StatistickaHodnota"] = gsi.statisticalValue.HasValue ? (object)gsi.statisticalValue.Value : DBNull.Value;
                                        dataRow["Mena"] = mena;
                                        dataRow["Kurz"] = kurz.HasValue ? (object)kurz.Value : DBNull.Value;
                                        dataRow["FakturovanaChastka"] = gsi.Commodity_InvoiceLine_itemAmountInvoiced.HasValue ? (object)gsi.Commodity_InvoiceLine_itemAmountInvoiced.Value : DBNull.Value;
                                        dataRow["CelkovaClaAPoplatky"] = celkovaCla.HasValue ? (object)celkovaCla.Value : DBNull.Value;
                                        
                                        // A00 a F00
                                        dataRow["ZakladProVymereniPoplatkuA00"] = gsi.Commodity_CalculationOfTaxes_DutiesAndTaxes?.FirstOrDefault(t => t.taxType == "A00")
                                            ?.TaxBase?.FirstOrDefault()?.amount ?? (object)DBNull.Value;
                                        // The ?? yields the boxed rate when the first A00 tax base
                                        // has one and DBNull otherwise, so the decimal column
                                        // receives either a decimal or DBNull.
                                        dataRow["SazbaPoplatkuA00"] = gsi.Commodity_CalculationOfTaxes_DutiesAndTaxes?.FirstOrDefault(t => t.taxType == "A00")
                                            ?.TaxBase?.FirstOrDefault()?.taxRate ?? (object)DBNull.Value;
                                        
                                        // B00
                                        dataRow["ZakladProVymereniPoplatkuB00"] = zakladB00;
                                        // These are the values prepared above, DBNull unless the
                                        // configuration and address flags allowed them.
                                        dataRow["SazbaPoplatkuB00"] = sazbaB00;
                                        
                                        // F00
                                        dataRow["ZakladProVymereniPoplatkuF00"] = gsi.Commodity_CalculationOfTaxes_DutiesAndTaxes?.FirstOrDefault(t => t.taxType == "F00")
                                            ?.TaxBase?.FirstOrDefault()?.amount ?? (object)DBNull.Value;
                                        dataRow["SazbaPoplatkuF00"] = gsi.Commodity_CalculationOfTaxes_DutiesAndTaxes?.FirstOrDefault(t => t.taxType == "F00")
                                            ?.TaxBase?.FirstOrDefault()?.taxRate ?? (object)DBNull.Value;
                                        
                                        // 5810
                                        dataRow["ZakladProVymereniPoplatku5810"] = zakladVymereniPoplatku5810.HasValue ? (object)zakladVymereniPoplatku5810.Value : DBNull.Value;
                                        
                                        // The note and Info texts come from the declaration's
                                        // metadata and are repeated on every item row.
                                        dataRow["Poznamka"] = poznamka;
                                        dataRow["Info1"] = info;
                                        dataRow["Info2"] = info2;
                                        dataRow["Info3"] = info3;
                                        dataRow["Info4"] = info4;
                                        dataRow["Info5"] = info5;
                                        dataRow["Info6"] = info6;
                                        dataRow["Info7"] = info7;
                                        dataRow["Info8"] = info8;
                                        dataRow["Info9"] = info9;

                                        // Rows are added in id, shipment and item order, and
                                        // ExportToExcel writes them in that same order.
                                        resultDataTable.Rows.Add(dataRow);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                // Runs on normal completion, on the early cancel return and when an exception is
                // thrown.
                Queries.DataContextDispose(dbContext);
            }

            return resultDataTable;
        }

        /// <summary>
        /// Handler for SplashScreenEvents.CancelRequested, attached only while ExportToExcel runs.
        /// It records the requesting form and sets the flag; nothing is stopped here, and the loop
        /// in PrepareDataTable acts on the flag at its next id.
        /// </summary>
        private static void OnCancelRequested(object sender, FormCancelEventArgs e)
        {
            cancelRequestForm = e.Form;
            cancelRequested = true;
        }
    }
}
