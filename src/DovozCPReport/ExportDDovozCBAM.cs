/*
 * Builds a CBAM import report. It asks for a target .xlsx path, loads each selected import
 * declaration from the database, keeps the goods items that pass the status, value, commodity
 * code, procedure and origin rules, and writes them to a formatted worksheet. ExportToExcel drives
 * the flow, PrepareDataTable collects rows into an in-memory DataTable, and CheckCBAMCriteria
 * filters single items. Cancellation travels through two static fields: OnCancelRequested sets
 * them from the splash screen event, and both the loading loop and ExportToExcel read them. The
 * handler is subscribed at the start of each export and removed in a finally block.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonForms;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraSpreadsheet;
using ZallaDor.Common;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using State = ZallaDor.Ncts.Klient.DDovoz_CP.DDovozCPStav;

namespace DovozCPReport
{
    /// <summary>
    /// Stateless apart from the two static cancellation fields, so every call works through the
    /// same shared flag and form reference.
    /// </summary>
    public class ExportDDovozCBAM
    {
        /// <summary>
        /// Set by OnCancelRequested and read inside the PrepareDataTable loop. A "No" in the
        /// confirmation dialog resets it to false, which lets the loop carry on.
        /// </summary>
        private static bool cancelRequested;
        /// <summary>
        /// The form that raised the cancel request. When it is set, the confirmation box is shown
        /// through its Invoke. When it is null, a cancel request stops the loop without asking.
        /// </summary>
        private static Form cancelRequestForm;

        /// <summary>
        /// Returns true only when a file was saved. Every other outcome returns false: the dialog
        /// was dismissed, the user cancelled, no rows matched, or an exception occurred. The user
        /// is told about errors and empty results by message box and also through the log for
        /// errors. A confirmed cancel returns false with no message.
        /// </summary>
        public static bool ExportToExcel(System.Collections.Generic.List<Guid> filteredIds, decimal limit150EUR, System.Windows.Forms.Form parentForm = null, System.Data.DataSet cis = null)
        {
            try
            {
                // Subscribing before the flags are reset, and resetting them on every call, keeps
                // a cancel left over from an earlier export from aborting this one.
                SplashScreenEvents.CancelRequested += OnCancelRequested;
                cancelRequested = false;
                cancelRequestForm = null;
                using (SaveFileDialog saveDialog = new SaveFileDialog())
                {
                    saveDialog.Filter = "Excel soubor (*.xlsx)|*.xlsx";
                    saveDialog.Title = "Uložit CBAM report";
                    // The default name carries the current timestamp, so repeated exports in the
                    // same folder do not clash unless they happen within the same second.
                    saveDialog.FileName = string.Format("CBAM_Report_{0:yyyyMMdd_HHmmss}.xlsx", DateTime.Now);
                    saveDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                    // Any result other than OK, including closing the dialog, ends the export
                    // before any database work is done.
                    if (saveDialog.ShowDialog() != DialogResult.OK)
                    {
                        return false;
                    }

                    string outputPath = saveDialog.FileName;

                    try
                    {
                        // Zobraz kolečko načítání
                        if (parentForm != null)
                        {
                            // With a parent form, the progress splash is shown, and
                            // PrepareDataTable sends it "n of m" updates. Without one, only the
                            // wait cursor is shown, so no progress text appears.
                            SplashScreenManager.ShowForm(parentForm, typeof(FormProgress), true, true, false);
                        }
                        else
                        {
                            Cursor.Current = Cursors.WaitCursor;
                        }

                        // Připrav data
                        DataTable dataTable = PrepareDataTable(filteredIds, limit150EUR, cis);

                        // Skryj kolečko po načtení dat
                        if (parentForm != null && SplashScreenManager.Default != null)
                        {
                            // The splash is closed before the cancel check and the empty-result
                            // message box, so neither dialog sits behind the progress form.
                            SplashScreenManager.CloseForm();
                        }

                        // PrepareDataTable returns whatever rows it had collected when a cancel
                        // was confirmed. Checking the flag here throws those partial rows away
                        // instead of saving an incomplete report.
                        if (cancelRequested)
                        {
                            Cursor.Current = Cursors.Default;
                            return false;
                        }

                        // This is reached when no declaration passed the status and value checks,
                        // or no item passed CheckCBAMCriteria. It is also reached when filteredIds
                        // is empty.
                        if (dataTable.Rows.Count == 0)
                        {
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show(
                                "Nebyly nalezeny žádné dokumenty odpovídající CBAM kritériím.",
                                "CBAM Report",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information
                            );
                            return false;
                        }

                        // Vytvoř Excel soubor
                        using (SpreadsheetControl spreadsheetControl = new SpreadsheetControl())
                        {
                            // The SpreadsheetControl serves only as a host for an in-memory
                            // workbook. It is never shown, and it is disposed after the file is
                            // saved.
                            IWorkbook workbook = spreadsheetControl.Document;

                            // Nastav název listu
                            Worksheet worksheet = workbook.Worksheets[0];
                            worksheet.Name = "CBAM Report";

                            // Nastav hlavičky
                            worksheet.Cells[0, 0].Value = "MRN";
                            worksheet.Cells[0, 1].Value = "Propuštěno";
                            worksheet.Cells[0, 2].Value = "Země původu";
                            worksheet.Cells[0, 3].Value = "HS kód";
                            worksheet.Cells[0, 4].Value = "Režim";
                            worksheet.Cells[0, 5].Value = "Množství zboží";
                            worksheet.Cells[0, 6].Value = "Deklarant";
                            worksheet.Cells[0, 7].Value = "Zástupce";
                            worksheet.Cells[0, 8].Value = "Příjemce";
                            worksheet.Cells[0, 9].Value = "Odesílatel";

                            // Header formatting is applied in a Begin/EndUpdateFormatting pair on
                            // row 0, columns 0 through 9, which matches the ten headers set above.
                            Formatting headerFormatting = worksheet.Range.FromLTRB(0, 0, 9, 0).BeginUpdateFormatting();
                            headerFormatting.Font.Bold = true;
                            headerFormatting.Fill.BackgroundColor = Color.LightGray;
                            headerFormatting.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            worksheet.Range.FromLTRB(0, 0, 9, 0).EndUpdateFormatting(headerFormatting);

                            // Nastav data
                            int row = 1;
                            // Data starts at worksheet row 1 because row 0 holds the headers. Each
                            // DataTable row maps to one worksheet row in the same order.
                            foreach (DataRow dataRow in dataTable.Rows)
                            {
                                // ToString on a DBNull value gives an empty string, so a missing
                                // text value, such as a null Zastupce, ends up as an empty cell.
                                worksheet.Cells[row, 0].Value = dataRow["MRN"].ToString();
                                if (dataRow["Propusteno"] != DBNull.Value)
                                {
                                    // The release date is written as a real DateTime with a
                                    // display format, so Excel can still sort and filter it. When
                                    // the date is missing, the cell is left empty.
                                    worksheet.Cells[row, 1].Value = (DateTime)dataRow["Propusteno"];
                                    worksheet.Cells[row, 1].NumberFormat = "dd.MM.yyyy";
                                }
                                worksheet.Cells[row, 2].Value = dataRow["ZemePuvodu"].ToString();
                                worksheet.Cells[row, 3].Value = dataRow["HSKod"].ToString();
                                worksheet.Cells[row, 4].Value = dataRow["Rezim"].ToString();
                                if (dataRow["MnozstviZbozi"] != DBNull.Value)
                                {
                                    // Net mass stays numeric, shown with three decimals and
                                    // thousands separators. For example, 1234.5 is displayed as
                                    // 1,234.500 in the invariant style.
                                    worksheet.Cells[row, 5].Value = (decimal)dataRow["MnozstviZbozi"];
                                    worksheet.Cells[row, 5].NumberFormat = "#,##0.000";
                                }
                                worksheet.Cells[row, 6].Value = dataRow["Deklarant"].ToString();
                                worksheet.Cells[row, 7].Value = dataRow["Zastupce"].ToString();
                                worksheet.Cells[row, 8].Value = dataRow["Prijemce"].ToString();
                                worksheet.Cells[row, 9].Value = dataRow["Odesilatel"].ToString();
                                row++;
                            }

                            // The bottom row index equals Rows.Count because the header takes row
                            // 0. For example, 3 data rows give a bordered range over rows 0 to 3,
                            // headers included.
                            Formatting dataFormatting = worksheet.Range.FromLTRB(0, 0, 9, dataTable.Rows.Count).BeginUpdateFormatting();
                            dataFormatting.Borders.SetAllBorders(Color.Black, BorderLineStyle.Thin);
                            worksheet.Range.FromLTRB(0, 0, 9, dataTable.Rows.Count).EndUpdateFormatting(dataFormatting);

                            // Autofit sloupců
                            for (int col = 0; col <= 9; col++)
                            {
                                worksheet.Columns[col].AutoFit();
                            }

                            // Saving can fail, for example when the file is open in another
                            // program. The inner catch reports that failure and returns false.
                            workbook.SaveDocument(outputPath);
                        }

                        Cursor.Current = Cursors.Default;

                        // Nabídni otevření
                        if (XtraMessageBox.Show(
                            string.Format("Report byl úspěšně vyexportován do:\n{0}\n\nChcete otevřít umístění souboru?", outputPath),
                            "Export dokončen",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Information
                        ) == DialogResult.Yes)
                        {
                            // Offered only after a successful save, so the path normally exists
                            // when OpenFileLocation checks it.
                            OpenFileLocation(outputPath);
                        }

                        return true;
                    }
                    catch (Exception ex)
                    {
                        // The splash may still be open if PrepareDataTable threw before it was
                        // closed, so it is closed here before the error box is shown.
                        if (parentForm != null && SplashScreenManager.Default != null)
                        {
                            SplashScreenManager.CloseForm();
                        }
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(
                            string.Format("Chyba při ukládání souboru:\n{0}", ex.Message),
                            "Chyba exportu",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error
                        );
                        Log.Write(string.Format("ExportDDovozCBAM - Chyba při exportu: {0}", ex.ToString()));
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached by failures outside the inner try, such as building or showing the save
                // dialog.
                MessageBox.Show(
                    string.Format("Chyba při exportu CBAM reportu:\n{0}", ex.Message),
                    "Chyba exportu",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                Log.Write(string.Format("ExportDDovozCBAM - Obecná chyba: {0}", ex.ToString()));
                return false;
            }
            finally
            {
                // Runs on every exit path, including the early returns, so handlers do not pile up
                // across repeated exports.
                SplashScreenEvents.CancelRequested -= OnCancelRequested;
            }
        }

        /// <summary>
        /// If the file exists, Explorer opens its folder with the file selected. If not, Explorer
        /// opens the parent directory when that exists. If neither exists, nothing happens. A
        /// failure to start Explorer is logged and shown as a warning, not rethrown.
        /// </summary>
        private static void OpenFileLocation(string filePath)
        {
            try
            {
                if (File.Exists(filePath))
                {
                    Process.Start("explorer.exe", string.Format("/select,\"{0}\"", filePath));
                }
                else
                {
                    string directoryPath = Path.GetDirectoryName(filePath);
                    if (Directory.Exists(directoryPath))
                    {
                        Process.Start("explorer.exe", string.Format("\"{0}\"", directoryPath));
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Write(string.Format("OpenFileLocation - Chyba při otevírání umístění souboru: {0}", ex.ToString()));
                MessageBox.Show(
                    string.Format("Nepodařilo se otevřít umístění souboru:\n{0}", ex.Message),
                    "Chyba",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning
                );
            }
        }

        /// <summary>
        /// Produces one row per goods item that passes CheckCBAMCriteria. Items are taken only from
        /// declarations that are active, in one of three accepted states, and whose converted
        /// invoiced total reaches limit150EUR. The column names here must match the names
        /// ExportToExcel reads.
        /// </summary>
        private static DataTable PrepareDataTable(System.Collections.Generic.List<Guid> filteredIds, decimal limit150EUR, DataSet cis = null)
        {
            DataTable dataTable = new DataTable("CBAMReport");

            // Definice sloupců
            dataTable.Columns.Add("MRN", typeof(string));
            dataTable.Columns.Add("Propusteno", typeof(DateTime));
            dataTable.Columns.Add("ZemePuvodu", typeof(string));
            dataTable.Columns.Add("HSKod", typeof(string));
            dataTable.Columns.Add("Rezim", typeof(string));
            dataTable.Columns.Add("MnozstviZbozi", typeof(decimal));
            dataTable.Columns.Add("Deklarant", typeof(string));
            dataTable.Columns.Add("Zastupce", typeof(string));
            dataTable.Columns.Add("Prijemce", typeof(string));
            dataTable.Columns.Add("Odesilatel", typeof(string));

            // Připrav HashSet kódů zemí EU pro rychlou kontrolu
            System.Collections.Generic.HashSet<string> euZeme = null;
            // Without the cs_zemeeu_d table, CheckCBAMCriteria excludes only the four EFTA codes,
            // so EU origins would also pass. Empty codes are dropped, and the comparison ignores
            // case.
            if (cis != null && cis.Tables.Contains("cs_zemeeu_d"))
            {
                euZeme = new System.Collections.Generic.HashSet<string>(
                    cis.Tables["cs_zemeeu_d"].AsEnumerable()
                        .Select(r => r["ZEMEEU_D"]?.ToString())
                        .Where(s => !string.IsNullOrEmpty(s)),
                    StringComparer.OrdinalIgnoreCase);
            }

            // Načti data z databáze
            var context = Queries.GetNewDbContext();
            // The finally block disposes the context on every path, including the early return
            // after a confirmed cancel.
            try
            {
                int index = 0;
                foreach (Guid id in filteredIds)
                {
                    index++;
                    if (SplashScreenManager.Default != null)
                    {
                        // Progress text is sent before the cancel check and before the load. For
                        // example, with 40 ids the third pass shows "3 z 40...".
                        SplashScreenManager.Default.SendCommand(FormProgress.WaitFormCommand.ProgressBar, string.Format("{0} z {1}...", index, filteredIds.Count));
                    }

                    // Kontrola, zda uživatel požádal o přerušení
                    if (cancelRequested)
                    {
                        // Na hlavním vlákně zeptej se uživatele, zda opravdu chce přerušit
                        if (cancelRequestForm != null)
                        {
                            // Invoke runs the question on the thread that owns the form and blocks
                            // until the user answers. Answering anything but OK clears the flag,
                            // so the current id is still processed.
                            cancelRequestForm.Invoke((MethodInvoker)delegate() { 
                                if (XtraMessageBox.Show(cancelRequestForm, "Opravdu přerušit export CBAM reportu?", "CBAM Export", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                                {
                                    cancelRequested = false;
                                }
                            });
                        }

                        if (cancelRequested == true)
                        {
                            // Returns the rows collected so far. ExportToExcel sees the flag still
                            // set and discards them.
                            return dataTable;
                        }
                    }

                    // A null result, for example for an id that is not found, is skipped just like
                    // an inactive declaration.
                    DDovozCP dDovozCP = Queries.DDovozCPGet(id, context, true);

                    // A null Metadata_Aktivni counts as inactive.
                    if (dDovozCP != null && dDovozCP.Metadata_Aktivni.GetValueOrDefault())
                    {
                        // Kontrola CBAM kritérií - pouze vyřízené a uvolněné
                        if (dDovozCP.Metadata_Stav != (int)State.Uvolneno &&
                            dDovozCP.Metadata_Stav != (int)State.UvolnenoCasove &&
                            dDovozCP.Metadata_Stav != (int)State.Vyrizeno)
                        {
                            continue;
                        }

                        // Načti exchange rate pro přepočet částek
                        decimal celkemKCenaEUR = 0;
                        // Starts at 1 so that a declaration with no goods shipments still has a
                        // defined rate. Its total stays 0.
                        decimal exchangeRate = 1;
                        if (dDovozCP.GoodsShipment != null)
                        {
                            foreach (GoodsShipment gs in dDovozCP.GoodsShipment)
                            {
                                exchangeRate = gs.exchangeRate ?? 1;

                                if (gs.GoodsShipmentItem != null)
                                {
                                    foreach (GoodsShipmentItem gsi in gs.GoodsShipmentItem)
                                    {
                                        // Items are converted with the rate of their own goods
                                        // shipment; a shipment with no rate counts at 1, and an
                                        // item with no invoiced amount adds 0 rather than nulling
                                        // the total. A declaration whose total is below
                                        // limit150EUR is skipped.
                                        celkemKCenaEUR += (gsi.Commodity_InvoiceLine_itemAmountInvoiced * exchangeRate) ?? 0;
                                    }
                                }
                            }
                        }

                        // The limit applies to the whole declaration, not to each item. A total
                        // exactly equal to limit150EUR is kept. For example, with a limit of 150,
                        // a total of 149.99 is skipped.
                        if (celkemKCenaEUR < limit150EUR)
                        {
                            continue;
                        }

                        // Příprava dat pro jednotlivé GS
                        if (dDovozCP.GoodsShipment != null)
                        {
                            foreach (GoodsShipment gs in dDovozCP.GoodsShipment)
                            {
                                if (gs.GoodsShipmentItem != null)
                                {
                                    foreach (GoodsShipmentItem item in gs.GoodsShipmentItem)
                                    {
                                        // The three code parts are joined with nothing between
                                        // them, and a null part becomes empty. For example,
                                        // "123456", "78" and null give "12345678".
                                        string hsKod = string.Format("{0}{1}{2}",
                                            item.Commodity_CommodityCode_harmonizedSystemSubheadingCode ?? "",
                                            item.Commodity_CommodityCode_combinedNomenclatureCode ?? "",
                                            item.Commodity_CommodityCode_taricCode ?? "");

                                        // The requested and previous procedure codes are joined in
                                        // that order. For example, "40" and "00" give "4000",
                                        // which passes CheckCBAMCriteria, while "40" with a null
                                        // previous code gives "40", which fails.
                                        string rezim = "";
                                        if (item.Procedure_requestedProcedure != null)
                                            rezim += item.Procedure_requestedProcedure;
                                        if (item.Procedure_previousProcedure != null)
                                            rezim += item.Procedure_previousProcedure;

                                        // A missing origin becomes an empty string. That value is
                                        // not in the EFTA list and never in the EU set, since
                                        // empty codes were filtered out, so such items are not
                                        // excluded on origin.
                                        string zemePuvodu = item.Origin_countryOfOrigin ?? "";

                                        // Aplikuj CBAM kontroly
                                        if (CheckCBAMCriteria(hsKod, rezim, zemePuvodu, euZeme))
                                        {
                                            DataRow row = dataTable.NewRow();
                                            row["MRN"] = dDovozCP.ImportOperation_MRN ?? "";
                                            // DBNull is stored instead of null because a DataTable
                                            // column cannot hold a CLR null. ExportToExcel tests
                                            // for DBNull.
                                            row["Propusteno"] = dDovozCP.ImportOperation_releaseDate.HasValue ? (object)dDovozCP.ImportOperation_releaseDate.Value : DBNull.Value;
                                            row["ZemePuvodu"] = zemePuvodu;
                                            row["HSKod"] = hsKod;
                                            row["Rezim"] = rezim;
                                            row["MnozstviZbozi"] = item.Commodity_GoodsMeasure_netMass.HasValue ? (object)item.Commodity_GoodsMeasure_netMass.Value : DBNull.Value;

                                            // Deklarant
                                            string deklarant = string.Format("{0}{1}{2}{3}",
                                                !string.IsNullOrEmpty(dDovozCP.Declarant_name) ? dDovozCP.Declarant_name : "",
                                                !string.IsNullOrEmpty(dDovozCP.Declarant_Address_streetAndNumber) ? ", " + dDovozCP.Declarant_Address_streetAndNumber : "",
                                                !string.IsNullOrEmpty(dDovozCP.Declarant_Address_postcode) ? ", " + dDovozCP.Declarant_Address_postcode + " " + dDovozCP.Declarant_Address_city : "",
                                                !string.IsNullOrEmpty(dDovozCP.Declarant_Address_country) ? ", " + dDovozCP.Declarant_Address_country : "");
                                            row["Deklarant"] = deklarant;

                                            // Zástupce
                                            string zastupce = string.Format("{0}{1}{2}{3}",
                                                !string.IsNullOrEmpty(dDovozCP.Representative_ContactPerson_name) ? dDovozCP.Representative_ContactPerson_name : "",
                                                !string.IsNullOrEmpty(dDovozCP.Representative_ContactPerson_phoneNumber) ? ", " + dDovozCP.Representative_ContactPerson_phoneNumber : "",
                                                !string.IsNullOrEmpty(dDovozCP.Representative_ContactPerson_eMailAddress) ? ", " + dDovozCP.Representative_ContactPerson_eMailAddress : "",
                                                !string.IsNullOrEmpty(dDovozCP.Representative_identificationNumber) ? ", " + dDovozCP.Representative_identificationNumber : "");
                                            // When every part is empty, the column takes
                                            // Representative_identificationNumber directly, which
                                            // may be null. ExportToExcel turns that into an empty
                                            // cell.
                                            row["Zastupce"] = !string.IsNullOrEmpty(zastupce) ? zastupce : dDovozCP.Representative_identificationNumber;

                                            // Příjemce (Importer)
                                            string prijemce = string.Format("{0}{1}{2}{3}",
                                                !string.IsNullOrEmpty(dDovozCP.Importer_name) ? dDovozCP.Importer_name : "",
                                                !string.IsNullOrEmpty(dDovozCP.Importer_Address_streetAndNumber) ? ", " + dDovozCP.Importer_Address_streetAndNumber : "",
                                                !string.IsNullOrEmpty(dDovozCP.Importer_Address_postcode) ? ", " + dDovozCP.Importer_Address_postcode + " " + dDovozCP.Importer_Address_city : "",
                                                !string.IsNullOrEmpty(dDovozCP.Importer_Address_country) ? ", " + dDovozCP.Importer_Address_country : "");
                                            row["Prijemce"] = prijemce;

                                            // Odesílatel (Exporter)
                                            string odesilatel = "";
                                            // The exporter is taken from the goods shipment that
                                            // contains the item, so items from different shipments
                                            // of one declaration can show different senders.
                                            if (gs != null)
                                            {
                                                odesilatel = string.Format("{0}{1}{2}{3}",
                                                    !string.IsNullOrEmpty(gs.Exporter_name) ? gs.Exporter_name : "",
                                                    !string.IsNullOrEmpty(gs.Exporter_Address_streetAndNumber) ? ", " + gs.Exporter_Address_streetAndNumber : "",
                                                    !string.IsNullOrEmpty(gs.Exporter_Address_postcode) ? ", " + gs.Exporter_Address_postcode + " " + gs.Exporter_Address_city : "",
                                                    !string.IsNullOrEmpty(gs.Exporter_Address_country) ? ", " + gs.Exporter_Address_country : "");
                                            }
                                            row["Odesilatel"] = odesilatel;

                                            dataTable.Rows.Add(row);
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
                Queries.DataContextDispose(context);
            }

            return dataTable;
        }

        /// <summary>
        /// Returns true only when all three tests pass, in order: the code starts with a prefix
        /// from NOMENKLATURY_EMISE, the procedure is exactly "4000", and the origin is neither an
        /// EFTA code nor in euZeme. A null hsKod would throw at StartsWith. PrepareDataTable never
        /// passes null.
        /// </summary>
        public static bool CheckCBAMCriteria(string hsKod, string celniRezim, string zemePuvodu, System.Collections.Generic.HashSet<string> euZeme = null)
        {
            // Filtrace podle HS kódu - pouze nomenklatury zboží s emisemi
            if (!Constants.NOMENKLATURY_EMISE.Any(hodnota => hsKod.StartsWith(hodnota)))
            {
                return false;
            }

            // Filtrace podle celního režimu 4000 - propuštění pro volný oběh
            if (celniRezim != "4000")
            {
                return false;
            }

            // Země původu mimo EU a EFTA
            string[] eftaCodes = { "IS", "LI", "NO", "CH" };
            // Unlike the EU set, this array comparison is case-sensitive, so a lower-case "ch" is
            // not matched here.
            if (eftaCodes.Contains(zemePuvodu))
            {
                return false;
            }
            // When euZeme is null, EU origins are not filtered at all.
            if (euZeme != null && euZeme.Contains(zemePuvodu))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Only records the request. The actual stop and its confirmation take place inside the
        /// PrepareDataTable loop, at the start of the next id.
        /// </summary>
        private static void OnCancelRequested(object sender, FormCancelEventArgs e)
        {
            cancelRequestForm = e.Form;
            cancelRequested = true;
        }
    }
}
