/*
 * Builds an Excel workbook that lists import customs declarations chosen by their ids, and saves
 * it where the user picks. ExportToExcel asks for the target file and shows a progress splash, or
 * a wait cursor when no parent form is given. It then calls PrepareDataTable, which loads each
 * declaration through one database context, combines its shipments and items into one DataTable
 * row, and updates the splash caption for each record. Cancellation runs through static state: the
 * splash raises CancelRequested, OnCancelRequested stores the flag and the requesting form, and
 * the loop asks the user to confirm before returning a partial table, after which ExportToExcel
 * stops without saving. Otherwise the table is written cell by cell into a DevExpress worksheet
 * with formatting, borders and auto-fit, and the user may open Explorer at the saved file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSplashScreen;
using ZallaDor.Common;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using Excel = DevExpress.Spreadsheet.Formatting;

namespace DovozCPReport
{
    /// <summary>
    /// Třída pro export seznamu dovozních celních prohlášení do Excelu
    /// </summary>
    public class ExportDDovozSeznamDokladu
    {
        // Globální proměnné pro SplashScreen
        private static bool cancelRequested = false;
        /// <summary>
        /// These two fields are shared between OnCancelRequested, which sets both when the splash
        /// signals a cancel, and PrepareDataTable, which checks them once per record. ExportToExcel
        /// resets both at the start of each export, so a cancel left over from an earlier run
        /// cannot stop a new one. Because they are static, every call to the export uses the same
        /// pair.
        /// </summary>
        private static Form cancelRequestForm = null;

        /// <summary>
        /// Exportuje seznam dovozních celních prohlášení do Excelu
        /// </summary>
        /// <param name="filteredIds">Seznam ID dovozních celních prohlášení k exportu</param>
        /// <param name="parentForm">Rodičovský formulář pro SplashScreen (volitelný)</param>
        public static bool ExportToExcel(List<Guid> filteredIds, Form parentForm = null)
        {
            // The outer try covers only the subscription and the file dialog, because failures
            // while building or saving the workbook are caught by the inner handler. The finally
            // block detaches the handler on every exit path, including the early return when the
            // dialog is cancelled.
            try
            {
                // Přihlášení k odběru událostí SplashScreenEvents
                CommonForms.SplashScreenEvents.CancelRequested += OnCancelRequested;
                // The handler is attached and the flags are cleared before the splash can appear,
                // so any cancel seen later belongs to this export.
                cancelRequested = false;
                cancelRequestForm = null;

                // Nejdřív zobrazíme dialog pro výběr umístění souboru
                using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                {
                    // Only .xlsx is offered. The suggested name has the current time in the form
                    // yyyyMMdd_HHmmss, so exports made in different seconds get distinct names.
                    // The dialog starts in the user's documents folder.
                    saveFileDialog.Filter = "Excel soubor (*.xlsx)|*.xlsx";
                    saveFileDialog.Title = "Uložit seznam dokladů";
                    saveFileDialog.FileName = $"SeznamDokladu_{DateTime.Now:yyyyMMdd_HHmmss}.xlsx";
                    saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                    // Pokud uživatel zruší dialog, ukončíme metodu
                    if (saveFileDialog.ShowDialog() != DialogResult.OK)
                    {
                        // Returning false here skips all data loading, and the finally block still
                        // detaches the cancel handler.
                        return false;
                    }

                    string filePath = saveFileDialog.FileName;

                    // From here on, any exception closes the splash, restores the cursor, shows
                    // the message, logs the full exception and returns false.
                    try
                    {
                        // Zobrazení SplashScreen
                        if (parentForm != null)
                        {
                            // The splash is shown only when there is a parent form.
                            // PrepareDataTable sends caption updates to it through
                            // SplashScreenManager.Default, and the cancel event comes from this
                            // progress form.
                            SplashScreenManager.ShowForm(parentForm, typeof(CommonForms.FormProgress), true, true, false);
                        }
                        else
                        {
                            // Without a parent there is no splash, so no progress caption or
                            // cancel request can arrive, and the wait cursor is the only feedback.
                            Cursor.Current = Cursors.WaitCursor;
                        }

                        // Příprava DataTable
                        DataTable dt = PrepareDataTable(filteredIds);

                        // Zavření SplashScreen
                        if (parentForm != null && SplashScreenManager.Default != null)
                        {
                            // The splash is closed before the cancel check and before any message
                            // box, so it does not stay on screen over the result dialogs.
                            SplashScreenManager.CloseForm();
                        }

                        // Pokud byl export zrušen, vrátíme se
                        if (cancelRequested)
                        {
                            // A confirmed cancel leaves a partial table from PrepareDataTable.
                            // That table is discarded here, no file is written, and the method
                            // returns false just as it does for a cancelled dialog.
                            Cursor.Current = Cursors.Default;
                            return false;
                        }

                        // Zkontrolujeme, zda máme data
                        if (dt.Rows.Count == 0)
                        {
                            // There are no rows when the id list is empty or when every
                            // declaration was missing or inactive. In that case nothing is saved
                            // and the user is told.
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show("Nebyly nalezeny žádné doklady k exportu.", "Seznam dokladů",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }

                        // Vytvoření a konfigurace SpreadsheetControl
                        using (SpreadsheetControl spreadsheetControl = new SpreadsheetControl())
                        {
                            // The SpreadsheetControl only hosts its document. It is never shown,
                            // and the using block disposes it after saving.
                            IWorkbook workbook = spreadsheetControl.Document;

                            // Nastavení Worksheet
                            Worksheet worksheet = workbook.Worksheets[0];
                            worksheet.Name = "Seznam dokladů";

                            // Hlavička - definice názvů sloupců
                            string[] headers = new string[]
                            {
                                "Propuštěno",
                                "MRN",
                                "Výměr CD",
                                "Země odeslání",
                                "Režim",
                                "Odesílatel",
                                "Příjemce",
                                "Referenční číslo",
                                "ZZ",
                                "Poznámka",
                                "Počet pol.",
                                "Cena za položku",
                                "Statistická hodnota",
                                "Celní hodnota",
                                "Hrubá hm.",
                                "Čistá hm.",
                                "Dod. p.",
                                "Info 1",
                                "Info 2",
                                "Info 3",
                                "Info 4",
                                "Info 5",
                                "Info 6",
                                "Info 7",
                                "Info 8",
                                "Info 9"
                            };

                            // Vyplnění hlaviček
                            int headerCount = headers.Length;
                            for (int index = 0; index < headerCount; index++)
                            {
                                // Header texts go into row 0. The order of this array defines the
                                // column indices used when the data is written below, so adding or
                                // moving a header needs the same change to the index of each data
                                // cell.
                                worksheet.Cells[0, index].Value = headers[index];
                            }

                            // Formátování hlavičky
                            Excel headerFormatting = worksheet.Range.FromLTRB(0, 0, headerCount - 1, 0).BeginUpdateFormatting();
                            // The three header properties are set between BeginUpdateFormatting
                            // and EndUpdateFormatting on the range from column 0 to the last
                            // header column of row 0, and they take effect together when the
                            // update ends.
                            headerFormatting.Font.Bold = true;
                            headerFormatting.Fill.BackgroundColor = Color.LightGray;
                            headerFormatting.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            worksheet.Range.FromLTRB(0, 0, headerCount - 1, 0).EndUpdateFormatting(headerFormatting);

                            // Vyplnění dat
                            int rowIndex = 1;
                            // Data starts at row 1, below the header. Each DataTable row maps to
                            // one worksheet row, in the order PrepareDataTable added them.
                            foreach (DataRow row in dt.Rows)
                            {
                                // Propuštěno (datum)
                                if (row["Propusteno"] != DBNull.Value)
                                {
                                    // Date and numeric cells are written only when the value is
                                    // not DBNull, so a missing value gives an empty cell rather
                                    // than zero. Zero sums, which PrepareDataTable stores as
                                    // DBNull, also appear as empty cells. Dates are shown as
                                    // dd.MM.yyyy.
                                    worksheet.Cells[rowIndex, 0].Value = (DateTime)row["Propusteno"];
                                    worksheet.Cells[rowIndex, 0].NumberFormat = "dd.MM.yyyy";
                                }

                                // MRN (text)
                                worksheet.Cells[rowIndex, 1].Value = row["MRN"].ToString();

                                // Výměr CD (číslo)
                                if (row["VymerCD"] != DBNull.Value)
                                {
                                    // Amounts use two decimals with a thousands separator, so
                                    // 12345.5 is shown as 12,345.50.
                                    worksheet.Cells[rowIndex, 2].Value = Convert.ToDecimal(row["VymerCD"]);
                                    worksheet.Cells[rowIndex, 2].NumberFormat = "#,##0.00";
                                }

                                // Země odeslání (text)
                                worksheet.Cells[rowIndex, 3].Value = row["ZemeOdeslani"].ToString();

                                // Režim (text)
                                worksheet.Cells[rowIndex, 4].Value = row["Rezim"].ToString();

                                // Odesílatel (text)
                                worksheet.Cells[rowIndex, 5].Value = row["Odesilatel"].ToString();

                                // Příjemce (text)
                                worksheet.Cells[rowIndex, 6].Value = row["Prijemce"].ToString();

                                // Referenční číslo (text)
                                worksheet.Cells[rowIndex, 7].Value = row["ReferencniCislo"].ToString();

                                // ZZ (text)
                                worksheet.Cells[rowIndex, 8].Value = row["ZZ"].ToString();

                                // Poznámka (text)
                                worksheet.Cells[rowIndex, 9].Value = row["Poznamka"].ToString();

                                // Počet pol. (číslo)
                                if (row["PocetPolozek"] != DBNull.Value)
                                {
                                    // The item count is written as a plain integer with no number
                                    // format.
                                    worksheet.Cells[rowIndex, 10].Value = Convert.ToInt32(row["PocetPolozek"]);
                                }

                                // Cena za položku (číslo)
                                if (row["CenaZaPolozku"] != DBNull.Value)
                                {
                                    worksheet.Cells[rowIndex, 11].Value = Convert.ToDecimal(row["CenaZaPolozku"]);
                                    worksheet.Cells[rowIndex, 11].NumberFormat = "#,##0.00";
                                }

                                // Statistická hodnota (číslo)
                                if (row["StatistickaHodnota"] != DBNull.Value)
                                {
                                    worksheet.Cells[rowIndex, 12].Value = Convert.ToDecimal(row["StatistickaHodnota"]);
                                    worksheet.Cells[rowIndex, 12].NumberFormat = "#,##0.00";
                                }

                                // Celní hodnota (číslo)
                                if (row["CelniHodnota"] != DBNull.Value)
                                {
                                    worksheet.Cells[rowIndex, 13].Value = Convert.ToDecimal(row["CelniHodnota"]);
                                    worksheet.Cells[rowIndex, 13].NumberFormat = "#,##0.00";
                                }

                                // Hrubá hm. (číslo)
                                if (row["HrubaHmotnost"] != DBNull.Value)
                                {
                                    worksheet.Cells[rowIndex, 14].Value = Convert.ToDecimal(row["HrubaHmotnost"]);
                                    worksheet.Cells[rowIndex, 14].NumberFormat = "#,##0.000";
                                }

                                // Čistá hm. (číslo)
                                if (row["CistaHmotnost"] != DBNull.Value)
                                {
                                    // Masses use three decimals. For example, items with net
                                    // masses 1.5 and 2.25 are summed to 3.75 and shown as 3.750.
                                    worksheet.Cells[rowIndex, 15].Value = Convert.ToDecimal(row["CistaHmotnost"]);
                                    worksheet.Cells[rowIndex, 15].NumberFormat = "#,##0.000";
                                }

                                // Dod. p. (text)
                                worksheet.Cells[rowIndex, 16].Value = row["DodaciPodminka"].ToString();

                                // Info 1-9 (text)
                                for (int infoNum = 1; infoNum <= 9; infoNum++)
                                {
                                    // Info1 to Info9 fill columns 17 to 25, right after the
                                    // delivery-terms column at index 16. Column 25 is the last of
                                    // the 26 headers, so this loop and the headers array must stay
                                    // in step.
                                    worksheet.Cells[rowIndex, 16 + infoNum].Value = row["Info" + infoNum.ToString()].ToString();
                                }

                                rowIndex++;
                            }

                            // Ohraničení buněk
                            Excel dataFormatting = worksheet.Range.FromLTRB(0, 0, headerCount - 1, dt.Rows.Count).BeginUpdateFormatting();
                            // The border range runs from row 0 to dt.Rows.Count, which covers the
                            // header and every data row. With 3 data rows it covers rows 0 to 3.
                            dataFormatting.Borders.SetAllBorders(Color.Black, BorderLineStyle.Thin);
                            worksheet.Range.FromLTRB(0, 0, headerCount - 1, dt.Rows.Count).EndUpdateFormatting(dataFormatting);

                            // Automatické přizpůsobení šířky sloupců
                            for (int colIndex = 0; colIndex < headerCount; colIndex++)
                            {
                                // Auto-fit runs after all values and number formats are set, so
                                // column widths take the formatted text into account.
                                worksheet.Columns[colIndex].AutoFit();
                            }

                            // Uložení souboru
                            workbook.SaveDocument(filePath);
                        }

                        // Potvrzení uložení
                        Cursor.Current = Cursors.Default;
                        // Success is reported only after SaveDocument has returned, and answering
                        // Yes opens Explorer at the saved file.
                        DialogResult result = XtraMessageBox.Show(
                            $"Seznam dokladů byl úspěšně vyexportován do:\n{filePath}\n\nChcete otevřít umístění souboru?",
                            "Export dokončen", MessageBoxButtons.YesNo, MessageBoxIcon.Information);

                        // Pokud uživatel klikne Yes, otevřeme umístění souboru
                        if (result == DialogResult.Yes)
                        {
                            OpenFileLocation(filePath);
                        }

                        // True means a file was written. Every other exit from this method returns
                        // false.
                        return true;
                    }
                    catch (Exception ex)
                    {
                        // Zavření SplashScreen v případě chyby
                        if (parentForm != null && SplashScreenManager.Default != null)
                        {
                            // SplashScreenManager.Default is checked because the exception may
                            // occur after the splash has already been closed by the normal closing
                            // step.
                            SplashScreenManager.CloseForm();
                        }

                        Cursor.Current = Cursors.Default;
                        MessageBox.Show($"Chyba při ukládání souboru:\n{ex.Message}", "Chyba exportu",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // The message box shows only ex.Message, while the log gets the full
                        // exception text, including the stack trace.
                        Log.Write($"ExportDDovozSeznamDokladu - Chyba při exportu: {ex.ToString()}");
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached for failures outside the inner handler, such as subscribing to the event
                // or showing the file dialog.
                MessageBox.Show($"Chyba při exportu seznamu dokladů:\n{ex.Message}", "Chyba exportu", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Write($"ExportDDovozSeznamDokladu - Obecná chyba: {ex.ToString()}");
                return false;
            }
            finally
            {
                // Odhlášení z odběru událostí SplashScreenEvents
                CommonForms.SplashScreenEvents.CancelRequested -= OnCancelRequested;
            }
        }

        /// <summary>
        /// Otevře Windows Explorer s vybraným souborem
        /// </summary>
        /// <param name="filePath">Cesta k souboru</param>
        private static void OpenFileLocation(string filePath)
        {
            try
            {
                // When the file exists, Explorer opens its folder with the file selected through
                // the /select switch. The path is quoted so that spaces do not split it.
                if (System.IO.File.Exists(filePath))
                {
                    System.Diagnostics.Process.Start("explorer.exe", $"/select,\"{filePath}\"");
                }
                else
                {
                    // Pokud soubor neexistuje, otevřeme alespoň složku
                    string directoryPath = System.IO.Path.GetDirectoryName(filePath);
                    // Fallback: the folder is opened only if it exists. If neither the file nor
                    // its folder exists, nothing happens and no message is shown.
                    if (System.IO.Directory.Exists(directoryPath))
                    {
                        System.Diagnostics.Process.Start("explorer.exe", $"\"{directoryPath}\"");
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from starting Explorer are logged and shown as a warning but not passed
                // on, so the export still counts as successful.
                Log.Write($"OpenFileLocation - Chyba při otevírání umístění souboru: {ex.ToString()}");
                MessageBox.Show($"Nepodařilo se otevřít umístění souboru:\n{ex.Message}",
                    "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Připraví DataTable s daty dovozních celních prohlášení
        /// </summary>
        private static DataTable PrepareDataTable(List<Guid> filteredIds)
        {
            // Builds one row for each active declaration found in the id list, in the order of the
            // ids. The column names defined here are the keys ExportToExcel reads, so renaming one
            // requires a change in both places.
            DataTable dt = new DataTable("SeznamDokladu");

            // Přidání sloupců
            dt.Columns.Add("Propusteno", typeof(DateTime));              // ImportOperation.releaseDate
            // Numeric and date columns are typed so ExportToExcel can convert them. A missing
            // value is stored as DBNull and a missing text as an empty string.
            dt.Columns.Add("MRN", typeof(string));                        // ImportOperation.MRN
            dt.Columns.Add("VymerCD", typeof(decimal));                   // součet DDovozCP.Commodity.CalculationOfTaxes.totalDutiesAndTaxesAmount (můžou být vícero zboží v jednom cd)
            dt.Columns.Add("ZemeOdeslani", typeof(string));               // DDovozCP.GoodsShipment.CountryOfDispatch.countryOfDispatch
            dt.Columns.Add("Rezim", typeof(string));                      // DDovozCP.Commodity.Procedure.requestedProcedure + previousProcedure
            dt.Columns.Add("Odesilatel", typeof(string));                 // DDovozCP.GoodsShipment.Exporter (name, Address.streetAndNumber, Address.postcode, Address.city, Address.country)
            dt.Columns.Add("Prijemce", typeof(string));                   // DDovozCP.Importer
            dt.Columns.Add("ReferencniCislo", typeof(string));            // DDovozCP.ImportOperation.LRN
            dt.Columns.Add("ZZ", typeof(string));                         // DDovozCP.Representative.status
            dt.Columns.Add("Poznamka", typeof(string));                   // DDovozCP.Metadata.Poznamka
            dt.Columns.Add("PocetPolozek", typeof(int));                  // počet DDovozCP.Commodity
            dt.Columns.Add("CenaZaPolozku", typeof(decimal));             // DDovozCP.Commodity.InvoiceLine.itemAmountInvoiced
            dt.Columns.Add("StatistickaHodnota", typeof(decimal));        // DDovozCP.Commodity.statisticalValue
            dt.Columns.Add("CelniHodnota", typeof(decimal));              // DDovozCP.Commodity.AdditionalReference.referenceNumber
            dt.Columns.Add("HrubaHmotnost", typeof(decimal));             // DDovozCP.Commodity.GoodsMeasure.grossMass
            dt.Columns.Add("CistaHmotnost", typeof(decimal));             // DDovozCP.Commodity.GoodsMeasure.netMass
            dt.Columns.Add("DodaciPodminka", typeof(string));             // DDovozCP.GoodsShipment.DeliveryTerms.incotermCode
            dt.Columns.Add("Info1", typeof(string));                      // DDovozCP.Metadata
            dt.Columns.Add("Info2", typeof(string));                      // DDovozCP.Metadata
            dt.Columns.Add("Info3", typeof(string));                      // DDovozCP.Metadata
            dt.Columns.Add("Info4", typeof(string));                      // DDovozCP.Metadata
            dt.Columns.Add("Info5", typeof(string));                      // DDovozCP.Metadata
            dt.Columns.Add("Info6", typeof(string));                      // DDovozCP.Metadata
            dt.Columns.Add("Info7", typeof(string));                      // DDovozCP.Metadata
            dt.Columns.Add("Info8", typeof(string));                      // DDovozCP.Metadata
            dt.Columns.Add("Info9", typeof(string));                      // DDovozCP.Metadata

            //načtení dat z databáze
            //... otevření nové transakce
            PostLineContext dbc = ZallaDor.PostLine.DataEF.Queries.GetNewDbContext();
            
            // The finally block disposes the context on every exit, including the early return
            // after a confirmed cancel and any exception. An exception then reaches the inner
            // handler in ExportToExcel.
            try 
            {
                // count counts every id processed, including those later skipped as missing or
                // inactive. A caption such as "3 z 10..." therefore shows the position in the
                // list, not the number of exported rows.
                int count = 0;
                foreach (Guid ddovozcpId in filteredIds)
                {
                    count++;
                    // Aktualizace SplashScreen s progress
                    if (SplashScreenManager.Default != null)
                    {
                        // Default is null when no splash is open, which is the case when
                        // ExportToExcel received no parent form.
                        SplashScreenManager.Default.SendCommand(
                            CommonForms.FormProgress.WaitFormCommand.SetCaption,
                            $"{count} z {filteredIds.Count}...");
                    }

                    // Zrušení exportu uživatelem
                    if (cancelRequested)
                    {
                        // The cancel check runs before each record is loaded, so every earlier
                        // record has already been fully added to the table.
                        if (cancelRequestForm != null)
                        {
                            // The confirmation runs through Invoke on the form that requested the
                            // cancel. It runs on that form's thread and blocks this loop until the
                            // user answers. If no form was recorded, the cancel is accepted
                            // without asking.
                            cancelRequestForm.Invoke(new MethodInvoker(() =>
                            {
                                if (XtraMessageBox.Show(cancelRequestForm, "Opravdu přerušit export seznamu dokladů?", "Export seznamu dokladů",
                                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                                {
                                    // Any answer other than OK clears the flag, and the loop
                                    // continues with the current id.
                                    cancelRequested = false;
                                }
                            }));
                        }

                        if (cancelRequested)
                        {
                            // Returns the rows built so far. ExportToExcel sees that the flag is
                            // still set and discards them.
                            return dt;
                        }
                    }

                    // getDDovozCPGet - načteme kompletní data
                    ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP ddovozcp = ZallaDor.PostLine.DataEF.Queries.DDovozCPGet(ddovozcpId, dbc, true, false, "GetDDovozCPDocument", null);

                    // Ids that load no declaration are skipped and produce no row.
                    if (ddovozcp == null)
                        continue;

                    // Declarations whose active flag is false are skipped as well.
                    if (!ddovozcp.Metadata_Aktivni.Value)
                        continue;

                    #region Příprava dat

                    // Data dle požadavků
                    string mrn = ddovozcp.ImportOperation_MRN ?? "";
                    string referencniCislo = ddovozcp.ImportOperation_LRN ?? "";
                    string poznamka = ddovozcp.Metadata_Poznamka ?? "";
                    // The recipient text is built from the parts that are not empty: the name,
                    // then ", street", then ", postcode city", then ", country". The city is added
                    // only together with a non-empty postcode. With name Alfa, no street, postcode
                    // 12345, city Beta and country CZ, the result is "Alfa, 12345 Beta, CZ". With
                    // an empty name the text starts with a comma. The sender at the shipment level
                    // uses the same scheme.
                    string prijemce = $"{(!string.IsNullOrEmpty(ddovozcp.Importer_name) ? ddovozcp.Importer_name : "")}" +
                        $"{(!string.IsNullOrEmpty(ddovozcp.Importer_Address_streetAndNumber) ? ", " + ddovozcp.Importer_Address_streetAndNumber : "")}" +
                        $"{(!string.IsNullOrEmpty(ddovozcp.Importer_Address_postcode) ? ", " + ddovozcp.Importer_Address_postcode + " " + ddovozcp.Importer_Address_city : "")}" +
                        $"{(!string.IsNullOrEmpty(ddovozcp.Importer_Address_country) ? ", " + ddovozcp.Importer_Address_country : "")}";
                    // The representative status is written as its ToString text, or as an empty
                    // string when it has no value.
                    string zz = ddovozcp.Representative_status.HasValue ? ddovozcp.Representative_status.Value.ToString() : "";

                    // All sums start at zero and become DBNull if they are still zero at the end.
                    // A total that is really zero therefore shows as an empty cell, the same as a
                    // missing one.
                    decimal vymerCD = 0;
                    decimal cenaZaPolozku = 0;
                    decimal statistickaHodnota = 0;
                    decimal celniHodnota = 0;
                    decimal celniHodnotaAR = 0;
                    decimal hrubaHmotnost = 0;
                    decimal cistaHmotnost = 0;
                    int pocetPolozek = 0;
                    string zemeOdeslani = "";
                    string dodaciPodminka = "";
                    string rezim = "";
                    string odesilatel = "";

                    // Values from all shipments and their items are combined into a single row for
                    // the declaration.
                    if (ddovozcp.GoodsShipment != null)
                    {
                        // first stays true until the first item of the first shipment is read, or
                        // until the end of the first shipment if it has no items. Country,
                        // delivery terms and sender therefore come only from the first shipment,
                        // and stay empty if it lacks them. The procedure comes only from that
                        // shipment's first item, and stays empty if the first shipment has no
                        // items.
                        bool first = true;
                        foreach (ZallaDor.PostLine.DataEF.Models.DDovozCP.GoodsShipment goodsShipment in ddovozcp.GoodsShipment)
                        {
                            if (first && !string.IsNullOrEmpty(goodsShipment.CountryOfDispatch_countryOfDispatch))
                            {
                                zemeOdeslani = goodsShipment.CountryOfDispatch_countryOfDispatch;
                            }

                            if (first && !string.IsNullOrEmpty(goodsShipment.DeliveryTerms_incotermCode))
                            {
                                dodaciPodminka = goodsShipment.DeliveryTerms_incotermCode;
                            }

                            // Odesílatel
                            if (first)
                            {
                                odesilatel = $"{(!string.IsNullOrEmpty(goodsShipment.Exporter_name) ? goodsShipment.Exporter_name : "")}" +
                                    $"{(!string.IsNullOrEmpty(goodsShipment.Exporter_Address_streetAndNumber) ? ", " + goodsShipment.Exporter_Address_streetAndNumber : "")}" +
                                    $"{(!string.IsNullOrEmpty(goodsShipment.Exporter_Address_postcode) ? ", " + goodsShipment.Exporter_Address_postcode + " " + goodsShipment.Exporter_Address_city : "")}" +
                                    $"{(!string.IsNullOrEmpty(goodsShipment.Exporter_Address_country) ? ", " + goodsShipment.Exporter_Address_country : "")}";
                            }

                            // AdditionalReference na GoodsShipment úrovni (typ 5810 = celní hodnota)
                            if (goodsShipment.AdditionalReference != null)
                            {
                                // Shipment-level references of type "5810" whose number parses as
                                // a decimal are summed over all shipments into celniHodnotaAR, and
                                // non-numeric numbers are ignored. decimal.TryParse without a
                                // format provider uses the current culture, so the decimal
                                // separator in the data must match it.
                                foreach (ZallaDor.PostLine.DataEF.Models.DDovozCP.AdditionalReference typDat in goodsShipment.AdditionalReference)
                                {
                                    decimal referenceValue;
                                    if (typDat.type == "5810" && !string.IsNullOrEmpty(typDat.referenceNumber) &&
                                        decimal.TryParse(typDat.referenceNumber, out referenceValue))
                                    {
                                        celniHodnotaAR += referenceValue;
                                    }
                                }
                            }

                            if (goodsShipment.GoodsShipmentItem != null)
                            {
                                foreach (ZallaDor.PostLine.DataEF.Models.DDovozCP.GoodsShipmentItem commodity in goodsShipment.GoodsShipmentItem)
                                {
                                    // Every item of every shipment counts toward the item count
                                    // and toward the sums below. Null values are skipped in each
                                    // sum.
                                    pocetPolozek++;

                                    // Procedura
                                    if (first)
                                    {
                                        // The procedure is the requested procedure followed by the
                                        // previous procedure, joined with no separator. For
                                        // example, "40" and "00" give "4000".
                                        rezim = "";
                                        if (commodity.Procedure_requestedProcedure != null)
                                        {
                                            rezim += commodity.Procedure_requestedProcedure;
                                        }
                                        if (commodity.Procedure_previousProcedure != null)
                                        {
                                            rezim += commodity.Procedure_previousProcedure;
                                        }
                                        first = false;
                                    }

                                    // Čistá hmotnost
                                    if (commodity.Commodity_GoodsMeasure_netMass.HasValue)
                                    {
                                        cistaHmotnost += commodity.Commodity_GoodsMeasure_netMass.Value;
                                    }

                                    // Cena za položku (pokud jsou v jednom CD dvě položky, tak se berou na úrovni každé položky)
                                    if (commodity.Commodity_InvoiceLine_itemAmountInvoiced.HasValue)
                                    {
                                        cenaZaPolozku += commodity.Commodity_InvoiceLine_itemAmountInvoiced.Value;
                                    }

                                    // Statistická hodnota
                                    if (commodity.statisticalValue.HasValue)
                                    {
                                        statistickaHodnota += commodity.statisticalValue.Value;
                                    }

                                    // Hrubá hmotnost
                                    if (commodity.Commodity_GoodsMeasure_grossMass.HasValue)
                                    {
                                        hrubaHmotnost += commodity.Commodity_GoodsMeasure_grossMass.Value;
                                    }

                                    // Výměr CD
                                    if (commodity.Commodity_CalculationOfTaxes_totalDutiesAndTaxesAmount.HasValue)
                                    {
                                        vymerCD += commodity.Commodity_CalculationOfTaxes_totalDutiesAndTaxesAmount.Value;
                                    }

                                    // Item-level 5810 references are summed only while the
                                    // shipment-level total is still zero. The current shipment's
                                    // references are summed before its items, so once any shipment
                                    // has given a non-zero total, later items are not read. After
                                    // the loop the shipment-level total is used when it is
                                    // positive, and the item-level total otherwise. For example, a
                                    // shipment reference of 1000 with item references of 400 and
                                    // 600 gives 1000.
                                    if (celniHodnotaAR == 0 && commodity.AdditionalReference != null)
                                    {
                                        foreach (ZallaDor.PostLine.DataEF.Models.DDovozCP.AdditionalReference typDat in commodity.AdditionalReference)
                                        {
                                            decimal referenceValue;
                                            if (typDat.type == "5810" && !string.IsNullOrEmpty(typDat.referenceNumber) &&
                                                decimal.TryParse(typDat.referenceNumber, out referenceValue))
                                            {
                                                celniHodnota += referenceValue;
                                            }
                                        }
                                    }
                                }
                            }
                            
                            // Marks the first shipment as done even when it had no items, so
                            // values taken from the first shipment are never picked up from a
                            // later one.
                            if (first)
                            {
                                first = false;
                            }
                        }
                    }
					
					// Celní hodnota - přednostně z úrovně zásilky, pokud je 0, tak ze zboží
                    celniHodnota = celniHodnotaAR > 0 ? celniHodnotaAR : celniHodnota;

                    #endregion

                    // Přidání řádku do DataTable
                    DataRow row = dt.NewRow();
                    // The release date is stored as DBNull when missing, so the date cell stays
                    // empty.
                    row["Propusteno"] = ddovozcp.ImportOperation_releaseDate.HasValue ? (object)ddovozcp.ImportOperation_releaseDate.Value : DBNull.Value;
                    row["MRN"] = mrn;
                    row["VymerCD"] = vymerCD != 0 ? (object)vymerCD : DBNull.Value;
                    row["ZemeOdeslani"] = zemeOdeslani;
                    row["Rezim"] = rezim;
                    row["Odesilatel"] = odesilatel;
                    row["Prijemce"] = prijemce;
                    row["ReferencniCislo"] = referencniCislo;
                    row["ZZ"] = zz;
                    row["Poznamka"] = poznamka;
                    // A zero item count and zero sums become DBNull, which ExportToExcel leaves as
                    // empty cells.
                    row["PocetPolozek"] = pocetPolozek > 0 ? (object)pocetPolozek : DBNull.Value;
                    row["CenaZaPolozku"] = cenaZaPolozku != 0 ? (object)cenaZaPolozku : DBNull.Value;
                    row["StatistickaHodnota"] = statistickaHodnota != 0 ? (object)statistickaHodnota : DBNull.Value;
                    row["CelniHodnota"] = celniHodnota != 0 ? (object)celniHodnota : DBNull.Value;
                    row["HrubaHmotnost"] = hrubaHmotnost != 0 ? (object)hrubaHmotnost : DBNull.Value;
                    row["CistaHmotnost"] = cistaHmotnost != 0 ? (object)cistaHmotnost : DBNull.Value;
                    row["DodaciPodminka"] = dodaciPodminka;
                    // The nine metadata info fields map in order to Info1 through Info9.
                    // Metadata_Info has no numeric suffix and fills Info1.
                    row["Info1"] = ddovozcp.Metadata_Info ?? "";
                    row["Info2"] = ddovozcp.Metadata_Info2 ?? "";
                    row["Info3"] = ddovozcp.Metadata_Info3 ?? "";
                    row["Info4"] = ddovozcp.Metadata_Info4 ?? "";
                    row["Info5"] = ddovozcp.Metadata_Info5 ?? "";
                    row["Info6"] = ddovozcp.Metadata_Info6 ?? "";
                    row["Info7"] = ddovozcp.Metadata_Info7 ?? "";
                    row["Info8"] = ddovozcp.Metadata_Info8 ?? "";
                    row["Info9"] = ddovozcp.Metadata_Info9 ?? "";

                    // Only declarations that reach this point are added, so skipped ids leave
                    // nothing in the table.
                    dt.Rows.Add(row);
                }
            }
            finally 
            {
                // ... uzavření transakce a "uvolnění" database contextu
                ZallaDor.PostLine.DataEF.Queries.DataContextDispose(dbc);
            }

            // ... vrácení naplněného dataTable
            return dt;
        }

        /// <summary>
        /// Event handler pro zrušení operace
        /// </summary>
        private static void OnCancelRequested(object sender, CommonForms.FormCancelEventArgs e)
        {
            // Runs when the splash raises CancelRequested. It only records the requesting form and
            // sets the flag. The confirmation and the actual stop happen at the next iteration of
            // the loop in PrepareDataTable. The form is stored before the flag is set.
            cancelRequestForm = e.Form;
            cancelRequested = true;
        }
    }
}
