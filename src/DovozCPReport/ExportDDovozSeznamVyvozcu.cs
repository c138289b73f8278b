/*
 * Builds an Excel workbook listing, for each goods item of one import declaration, the item number
 * and the exporter that applies to it, and saves it where the user chooses. ExportToExcel first
 * flattens the declaration into a string-only DataTable through PrepareDataTable, stopping with a
 * message if nothing was produced. It then writes a header row and one sheet row per table row,
 * formats and saves the file through a DevExpress SpreadsheetControl, and offers to show the file
 * via OpenFileLocation. Failures are caught, shown to the user, written to the log and reported by
 * a false return value.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet;
using ZallaDor.Common;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace DovozCPReport
{
    /// <summary>
    /// Stateless helper whose only public entry point is the static ExportToExcel; the two private
    /// helpers are used only by it.
    /// </summary>
    public class ExportDDovozSeznamVyvozcu
    {
        /// <summary>
        /// Exportuje seznam vývozců z goodsShipment.exporterInformation do Excelu
        /// </summary>
        public static bool ExportToExcel(DDovozCP ddovozCP)
        {
            // The outer handler covers the null check, data preparation and the save dialog, while
            // the inner one below covers building and saving the workbook, so each failure gets
            // its own message and log text.
            try
            {
                if (ddovozCP == null)
                {
                    MessageBox.Show("Doklad nebyl načten.", "Export seznamu vývozců", 
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // Připrav data pro export
                DataTable exportData = PrepareDataTable(ddovozCP);

                // A declaration whose shipments are missing or have no item lists yields an empty
                // table, and no file dialog is shown in that case.
                if (exportData.Rows.Count == 0)
                {
                    MessageBox.Show("Nebyly nalezeny žádné položky zboží k exportu.", 
                        "Export seznamu vývozců", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                // Dialog pro uložení souboru
                using (SaveFileDialog saveDialog = new SaveFileDialog())
                {
                    saveDialog.Filter = "Excel soubor (*.xlsx)|*.xlsx";
                    saveDialog.Title = "Uložit seznam vývozců";
                    // Example: MRN "X1" gives a name like SeznamVyvozcu_X1_20240105_143000.xlsx; a
                    // null or empty MRN puts the literal bezMRN in its place.
                    saveDialog.FileName = $"SeznamVyvozcu_{(!string.IsNullOrEmpty(ddovozCP.ImportOperation_MRN) ? ddovozCP.ImportOperation_MRN : "bezMRN")}_{DateTime.Now:yyyyMMdd_HHmmss}.xlsx";
                    saveDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                    if (saveDialog.ShowDialog() != DialogResult.OK)
                        return false;

                    string outputPath = saveDialog.FileName;

                    // Every path out of this block, success or exception, resets the wait cursor
                    // set just below.
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        // Vytvoř SpreadsheetControl
                        using (var spreadsheetControl = new SpreadsheetControl())
                        {
                            IWorkbook workbook = spreadsheetControl.Document;
                            Worksheet worksheet = workbook.Worksheets[0];
                            worksheet.Name = "Seznam vývozců";

                            // Used as the index of the last column, not as a count: the sheet has
                            // eight columns, 0 to 7, and the formatting ranges and the auto-fit
                            // loop all include index 7.
                            int colCount = 7;

                            // Hlavička
                            worksheet.Cells[0, 0].Value = "MRN";
                            worksheet.Cells[0, 1].Value = "Položka deklarace";
                            worksheet.Cells[0, 2].Value = "Identifikační č.";
                            worksheet.Cells[0, 3].Value = "Název, jméno";
                            worksheet.Cells[0, 4].Value = "Ulice a číslo";
                            worksheet.Cells[0, 5].Value = "PSČ";
                            worksheet.Cells[0, 6].Value = "Město";
                            // Header texts must stay in the same order as the data cells written
                            // per row below.
                            worksheet.Cells[0, 7].Value = "Země";

                            // Formátování hlavičky
                            Formatting headerFormatting = worksheet.Range.FromLTRB(0, 0, colCount, 0).BeginUpdateFormatting();
                            headerFormatting.Font.Bold = true;
                            headerFormatting.Fill.BackgroundColor = Color.LightGray;
                            headerFormatting.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            worksheet.Range.FromLTRB(0, 0, colCount, 0).EndUpdateFormatting(headerFormatting);

                            // Data od řádku 1

                            int rowIndex = 1;
                            // All values are written as strings because PrepareDataTable stores
                            // every column as string, so even the item number lands in Excel as
                            // text.
                            foreach (DataRow row in exportData.Rows)
                            {
                                // MRN
                                worksheet.Cells[rowIndex, 0].Value = row["MRN"].ToString();

                                // Položka deklarace
                                worksheet.Cells[rowIndex, 1].Value = row["PolozkaDeklarace"].ToString();

                                // Identifikační číslo
                                worksheet.Cells[rowIndex, 2].Value = row["IdentifikacniCislo"].ToString();

                                // Název
                                worksheet.Cells[rowIndex, 3].Value = row["Nazev"].ToString();

                                // Ulice a číslo
                                worksheet.Cells[rowIndex, 4].Value = row["UliceACislo"].ToString();

                                // PSČ
                                worksheet.Cells[rowIndex, 5].Value = row["PSC"].ToString();

                                // Město
                                worksheet.Cells[rowIndex, 6].Value = row["Mesto"].ToString();

                                // Země
                                worksheet.Cells[rowIndex, 7].Value = row["Zeme"].ToString();

                                // Sheet row 0 holds the header, so table row n goes to sheet row n
                                // + 1.
                                rowIndex++;
                            }

                            // Ohraničení
                            Formatting borderFormatting = worksheet.Range.FromLTRB(0, 0, colCount, exportData.Rows.Count).BeginUpdateFormatting();
                            // The border range runs from row 0 to Rows.Count, which covers the
                            // header plus every data row; with 3 data rows it spans sheet rows 0
                            // to 3.
                            borderFormatting.Borders.SetAllBorders(Color.Black, BorderLineStyle.Thin);
                            worksheet.Range.FromLTRB(0, 0, colCount, exportData.Rows.Count).EndUpdateFormatting(borderFormatting);

                            // Auto-fit šířky sloupců
                            for (int i = 0; i <= colCount; i++)
                            {
                                // Auto-fit runs after all values are written so that widths
                                // reflect the longest cell in each column.
                                worksheet.Columns[i].AutoFit();
                            }

                            // Uložení
                            spreadsheetControl.Document.SaveDocument(outputPath);
                        }

                        // Reset before the question dialog so the user does not see a wait cursor
                        // while deciding.
                        Cursor.Current = Cursors.Default;

                        // Zeptat se na otevření složky
                        if (XtraMessageBox.Show(
                            $"Seznam vývozců byl úspěšně vyexportován do:\n{outputPath}\n\nChcete otevřít umístění souboru?",
                            "Export dokončen",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            // Failures inside OpenFileLocation are handled there, so the export
                            // still counts as successful.
                            OpenFileLocation(outputPath);
                        }

                        return true;
                    }
                    catch (Exception ex)
                    {
                        // Reached for errors while building or saving the workbook, after the user
                        // has already picked a path.
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(
                            $"Chyba při ukládání souboru:\n{ex.Message}",
                            "Chyba exportu",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        
                        // The full exception text, including the stack trace, goes to the log; the
                        // user only sees the message.
                        ZallaDor.Common.Log.Write(string.Format("ExportDDovozSeznamVyvozcu - Chyba při exportu: {0}", ex.ToString()));
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures outside the workbook block, such as those from PrepareDataTable
                // or the save dialog.
                MessageBox.Show(
                    $"Chyba při exportu seznamu vývozců:\n{ex.Message}",
                    "Chyba exportu",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                
                ZallaDor.Common.Log.Write(string.Format("ExportDDovozSeznamVyvozcu - Obecná chyba: {0}", ex.ToString()));
                return false;
            }
        }

        /// <summary>
        /// Otevře Windows Explorer a vybere exportovaný soubor
        /// </summary>
        private static void OpenFileLocation(string filePath)
        {
            // Explorer launch problems are logged and shown as a warning but never rethrown to the
            // caller.
            try
            {
                // When the file exists, Explorer opens its folder with the file selected;
                // otherwise only the folder is opened, and if that folder is also missing nothing
                // happens.
                if (File.Exists(filePath))
                {
                    // Otevře Windows Explorer a vybere soubor
                    System.Diagnostics.Process.Start("explorer.exe", $"/select,\"{filePath}\"");
                }
                else
                {
                    // Pokud soubor neexistuje, otevři složku
                    string folder = Path.GetDirectoryName(filePath);
                    // Path.GetDirectoryName can return null for a root path, and Directory.Exists
                    // then returns false, so no Explorer window is started.
                    if (Directory.Exists(folder))
                    {
                        System.Diagnostics.Process.Start("explorer.exe", $"\"{folder}\"");
                    }
                }
            }
            catch (Exception ex)
            {
                // This helper logs through the imported Log class directly, which is the same
                // ZallaDor.Common.Log that ExportToExcel calls by its full name.
                Log.Write($"OpenFileLocation - Chyba při otevírání umístění souboru: {ex.ToString()}");
                MessageBox.Show(
                    $"Nepodařilo se otevřít umístění souboru:\n{ex.Message}",
                    "Chyba",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Připraví DataTable s daty pro export
        /// </summary>
        private static DataTable PrepareDataTable(DDovozCP ddovozCP)
        {
            // Column names here are the keys ExportToExcel reads, so renaming one requires
            // changing both places.
            DataTable dt = new DataTable("SeznamVyvozcu");

            // Definice sloupců
            dt.Columns.Add("MRN", typeof(string));
            dt.Columns.Add("PolozkaDeklarace", typeof(string));
            dt.Columns.Add("IdentifikacniCislo", typeof(string));
            dt.Columns.Add("Nazev", typeof(string));
            dt.Columns.Add("UliceACislo", typeof(string));
            dt.Columns.Add("PSC", typeof(string));
            dt.Columns.Add("Mesto", typeof(string));
            dt.Columns.Add("Zeme", typeof(string));

            // A missing MRN becomes an empty string and is repeated on every row.
            string mrn = ddovozCP.ImportOperation_MRN ?? "";

            // Without shipments the table is returned with its columns but no rows, which the
            // caller treats as nothing to export.
            if (ddovozCP.GoodsShipment == null)
                return dt;

            foreach (var gs in ddovozCP.GoodsShipment)
            {
                // A shipment with a null item list contributes no rows at all, even if it has
                // exporter data of its own.
                if (gs.GoodsShipmentItem != null)
                {
                    // Hlavní vývozce z goodsShipment
                    string mainIdNumber = gs.Exporter_identificationNumber;
                    // Shipment-level exporter values act as the fallback for items that carry no
                    // exporter of their own.
                    string mainName = gs.Exporter_name;
                    string mainStreet = gs.Exporter_Address_streetAndNumber;
                    string mainPostcode = gs.Exporter_Address_postcode;
                    string mainCity = gs.Exporter_Address_city;
                    string mainCountry = gs.Exporter_Address_country;

                    // One row is produced per item, so the row count equals the total number of
                    // items across all shipments with item lists.
                    foreach (var item in gs.GoodsShipmentItem)
                    {
                        // Zjisti, jestli položka má vlastní exporter informace
                        bool itemHasOwnExporter = !string.IsNullOrEmpty(item.Exporter_identificationNumber) ||
                                                   !string.IsNullOrEmpty(item.Exporter_name);

                        // The choice is made for the whole exporter, not field by field: if an
                        // item has only a name, its empty street, postcode, city and country are
                        // used instead of the shipment values; every null becomes an empty string
                        // either way.
                        string idNumber = itemHasOwnExporter ? (item.Exporter_identificationNumber ?? "") : (mainIdNumber ?? "");
                        string name = itemHasOwnExporter ? (item.Exporter_name ?? "") : (mainName ?? "");
                        string street = itemHasOwnExporter ? (item.Exporter_Address_streetAndNumber ?? "") : (mainStreet ?? "");
                        string postcode = itemHasOwnExporter ? (item.Exporter_Address_postcode ?? "") : (mainPostcode ?? "");
                        string city = itemHasOwnExporter ? (item.Exporter_Address_city ?? "") : (mainCity ?? "");
                        string country = itemHasOwnExporter ? (item.Exporter_Address_country ?? "") : (mainCountry ?? "");

                        // Item number 5 becomes the text "5"; an item without a number gets an
                        // empty string.
                        DataRow row = dt.NewRow();
                        row["MRN"] = mrn;
                        row["PolozkaDeklarace"] = item.declarationGoodsItemNumber.HasValue 
                            ? item.declarationGoodsItemNumber.Value.ToString() 
                            : "";
                        row["IdentifikacniCislo"] = idNumber;
                        row["Nazev"] = name;
                        row["UliceACislo"] = street;
                        row["PSC"] = postcode;
                        row["Mesto"] = city;
                        row["Zeme"] = country;

                        dt.Rows.Add(row);
                    }
                }
            }

            // Row order follows the shipment order and then the item order inside each shipment.
            return dt;
        }
    }
}
