/*
 * Reads and updates the CZ529C process spreadsheet and produces side outputs for an export record.
 * Parse turns each row after the header of the first worksheet into a CZ529CProcessMessageRow.
 * WriteBackMrn later re-reads the same file, fills the MRN column for rows whose UCR has an MRN,
 * and saves through SpreadsheetControl. CopyToGenius copies a PDF into a folder under an AWB-based
 * name. ExportToInfoFile builds a VyvozData summary of a VVyvoz record and writes it as an .inf001
 * file. Parse, WriteBackMrn and ExportToInfoFile log their failures instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Import;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;

namespace fsServerExternalImport
{
    internal class CZ529CProcessMessageRow
    {
        public string Ucr { get; set; }
        public string Awb { get; set; }
        public string CustomsOfficeOfExit { get; set; }
        public string Location { get; set; }
        public string ExitFlag { get; set; }
        public string Mrn { get; set; }

        /// <summary>
        /// Only an exit flag of Y in either case, after trimming, counts: " y " gives true, while
        /// "Yes", "N" or null give false.
        /// </summary>
        public bool IsReadyToGenerateVystup => string.Equals(ExitFlag?.Trim(), "Y", StringComparison.OrdinalIgnoreCase);
    }

    internal static class CZ529CProcessMessageParser
    {
        /// <summary>
        /// The order must match the first six header cells, because
        /// CZ529CProcessMessageHandler.Matches compares them cell by cell and the column constants
        /// below rely on the same order.
        /// </summary>
        public static readonly string[] ExpectedHeaders = {
                "Referenční číslo UCR",
                "AWB",
                "CÚ Výstupu",
                "Umístění",
                "Výstup",
                "MRN"
            };

        // Column indices (0-based)
        private const int ColUcr = 0;
        private const int ColAwb = 1;
        private const int ColCustomsOffice = 2;
        private const int ColLocation = 3;
        private const int ColExitFlag = 4;
        private const int ColMrn = 5;
        /// <summary>
        /// Row 0 holds the headers that Matches checked, so reading data starts at row 1.
        /// </summary>
        private const int dataRow = 1;

        /// <summary>
        /// Načte data ze souboru. Předpokládá, že soubor obsahuje očekávané hlavičky.
        /// </summary>
        public static List<CZ529CProcessMessageRow> Parse(string filePath)
        {
            // Every row from dataRow on yields an entry, including blank rows with empty strings.
            // On any exception the rows read so far are returned, so callers may get a short list
            // rather than an error.
            var rows = new List<CZ529CProcessMessageRow>();
            try
            {
                var importTools = new ImportTools(null);
                var ds = importTools.XlsToDs(filePath, false);
                if (ds?.Tables == null || ds.Tables.Count == 0)
                {
                    Log.Write($"CZ529CProcessMessageParser/Parse: Soubor '{filePath}' neobsahuje žádné listy.");
                    return rows;
                }

                var table = ds.Tables[0];
                for (int r = dataRow; r < table.Rows.Count; r++)
                {
                    var row = table.Rows[r];
                    var ucr = GetCellString(row, ColUcr);
                    rows.Add(new CZ529CProcessMessageRow
                    {
                        Ucr = ucr,
                        Awb = GetCellString(row, ColAwb),
                        CustomsOfficeOfExit = GetCellString(row, ColCustomsOffice),
                        Location = GetCellString(row, ColLocation),
                        ExitFlag = GetCellString(row, ColExitFlag),
                        Mrn = GetCellString(row, ColMrn)
                    });
                }
            }
            catch (Exception ex)
            {
                Log.Write($"CZ529CProcessMessageParser/Parse: Chyba při čtení souboru '{filePath}': {ex.GetType().Name} - {ex.Message}");
            }
            return rows;
        }

        /// <summary>
        /// Works from a fresh read of the file rather than the table Parse used, and saves only
        /// when at least one UCR found an MRN. A null or empty list does nothing.
        /// </summary>
        public static void WriteBackMrn(string filePath, IReadOnlyList<CZ529CProcessMessageRow> rows)
        {
            if (rows == null || rows.Count == 0)
                return;

            try
            {
                var importTools = new ImportTools(null);
                var ds = importTools.XlsToDs(filePath, false);
                if (ds?.Tables == null || ds.Tables.Count == 0)
                    return;

                var table = ds.Tables[0];

                // Lookup UCR -> MRN from the message rows (only where MRN was selected)
                var mrnByUcr = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (var row in rows)
                {
                    // Rows without a UCR or an MRN are ignored. For a duplicate UCR the later
                    // row's MRN wins, and lookup ignores case, so "abc1" and "ABC1" share one
                    // entry.
                    if (!string.IsNullOrEmpty(row.Ucr) && !string.IsNullOrEmpty(row.Mrn))
                        mrnByUcr[row.Ucr] = row.Mrn;
                }

                if (mrnByUcr.Count == 0)
                    return;

                // Ensure the MRN column (column index 5) exists
                while (table.Columns.Count <= ColMrn)
                    table.Columns.Add();

                bool anyChange = false;
                foreach (DataRow row in table.Rows)
                {
                    var ucr = GetCellString(row, ColUcr);
                    if (string.IsNullOrWhiteSpace(ucr) || IsHeaderRow(ucr))
                        continue;

                    if (mrnByUcr.TryGetValue(ucr, out var mrn))
                    {
                        row[ColMrn] = mrn;
                        anyChange = true;
                    }
                }

                // When nothing matched, the workbook is left as it was and is not rewritten.
                if (!anyChange)
                    return;

                SaveDataSetToXlsx(table, filePath);
            }
            catch (Exception ex)
            {
                Log.Write($"CZ529CProcessMessageParser/WriteBackMrn: Chyba při zápisu MRN do souboru '{filePath}': {ex.GetType().Name} - {ex.Message}");
            }
        }

        public static void CopyToGenius(string vddPdfFileName, string awb, string dirPathToGenius)
        {
            // A null, empty or non-existent target folder turns the copy off silently, and so does
            // a missing source PDF.
            bool geniusCopyEnabled = !string.IsNullOrEmpty(dirPathToGenius)
                                     && Directory.Exists(dirPathToGenius);

            if (!File.Exists(vddPdfFileName) || !geniusCopyEnabled)
                return;

            var dstFile = GetGeniusPDFFileName(awb, dirPathToGenius);
            Log.Write($"CZ529C: Kopíruji soubor ({vddPdfFileName}) do ({dstFile}).");
            try
            {
                // File.Copy without the overwrite flag fails when the target exists, so a second
                // copy for the same AWB is logged and skipped.
                File.Copy(vddPdfFileName, dstFile);
            }
            catch (Exception e)
            {
                Log.Write($"CZ529C: Nepodařilo se zkopírovat soubor pro Genius z ({vddPdfFileName}) do ({dstFile}). Chyba: {e}");
            }
        }

        private static string GetGeniusPDFFileName(string awb, string dirPathToGenius)
        {
            // Null or empty text gives no_awb_CCZ.pdf. A 9-character AWB such as 123456789 gets 01
            // appended, giving 12345678901_CCZ.pdf. Other lengths are used unchanged.
            if (string.IsNullOrEmpty(awb))
                awb = "no_awb";
            if (awb.Length == 9)
                awb = $"{awb}01";
            return Path.Combine(dirPathToGenius, awb + "_CCZ.pdf");
        }

        public static void ExportToInfoFile(
            ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz vv,
            Ciselniky ciselniky,
            Config config)
        {
            try
            {
                // Any exception while building the data or writing the file is logged here, so a
                // failed export does not reach the caller.
                var vyvozInfo = BuildVyvozDataForInfoFile(vv, ciselniky);
                ExportInfoFile(vyvozInfo.ToString(), zpravaName: "C_R_PROV", vv.ExportOperation_MRN, config);
            }
            catch (Exception ex)
            {
                Log.Write($"Vývoz CZ529C - Nepodařilo se vyexportovat soubor .inf001.\n{ex}");
            }
        }

        private static VyvozData BuildVyvozDataForInfoFile(
            ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz vv,
            Ciselniky ciselniky)
        {
            var vyvozInfo = new VyvozData(ciselniky)
            {
                H01 = vv.ExportOperation_MRN,
                Poznamka = vv.Metadata_Poznamka,
                H03A = vv.ExportOperation_declarationType,
                H03B = vv.ExportOperation_additionalDeclarationType,
                COEXIT01 = vv.CustomsOfficeOfExitDeclared_referenceNumber,
                DODP01 = vv.GoodsShipment_DeliveryTerms_incotermCode,
                DODP02 = vv.GoodsShipment_DeliveryTerms_location,
                TRAN01 = vv.ExportOperation_invoiceCurrency,
                TRAN02 = (DesetinneCislo)vv.ExportOperation_totalAmountInvoiced.Value,
                TRAN04 = (CeleCislo)vv.GoodsShipment_natureOfTransaction.Value
            };

            // The single G entry takes its code and description from the first goods item, but its
            // masses and package count are summed over all items. With no items, no G entry is
            // added and H44 is left unset.
            if (vv.GoodsShipment_GoodsItem.Count > 0)
            {
                var firstItem = vv.GoodsShipment_GoodsItem[0];
                var totals = SumGoodsItems(vv.GoodsShipment_GoodsItem);
                vyvozInfo.G.Add(new G
                {
                    GZB01 = firstItem.Commodity_CommodityCode_harmonizedSystemSubHeadingCode + firstItem.Commodity_CommodityCode_combinedNomenclatureCode,
                    G04 = firstItem.Commodity_descriptionOfGoods,
                    G06 = (DesetinneCislo)totals.GrossMass,
                    G08 = (DesetinneCislo)totals.NetMass
                });
                vyvozInfo.H44 = (CeleCislo)(long)totals.PackageCount;
            }
            return vyvozInfo;
        }

        /// <summary>
        /// Null masses and null package counts are skipped rather than counted as errors. For
        /// example, gross masses 10.5 and 4, net masses 9 and null, and package counts 3 and 2 sum
        /// to 14.5, 9 and 5.
        /// </summary>
        private static GoodsItemTotals SumGoodsItems(IEnumerable<GoodsItem> goodsItems)
        {
            var totals = default(GoodsItemTotals);
            foreach (var itm in goodsItems)
            {
                if (itm.Commodity_GoodsMeasure_grossMass is decimal grossMass)
                    totals.GrossMass += grossMass;
                if (itm.Commodity_GoodsMeasure_netMass is decimal netMass)
                    totals.NetMass += netMass;
                foreach (var pkg in itm.Packaging)
                    if (pkg.numberOfPackages is int packageCount)
                        totals.PackageCount += packageCount;
            }
            return totals;
        }

        private struct GoodsItemTotals
        {
            public decimal GrossMass;
            public decimal NetMass;
            public int PackageCount;
        }

        /// <summary>
        /// Exportuje informace pro systém genius - Export Processing
        /// </summary>
        private static void ExportInfoFile(string info, string zpravaName, string mrn, Config config)
        {
            const string logInfo = "ExpInfo";
            try
            {
                // A null config, or a DirExportInfoFile value that is missing or names no existing
                // folder, skips the export without logging.
                var exportInfoPath = config?["DirExportInfoFile"];
                if (exportInfoPath == null || !Directory.Exists(exportInfoPath))
                    return;

                // The GUID keeps file names apart, so repeated exports for the same MRN, named
                // like C_R_PROV-<mrn>-<guid>.inf001, do not overwrite each other.
                var fileName = $"{zpravaName}-{mrn}-{Guid.NewGuid()}.inf001";
                var filePath = Path.Combine(exportInfoPath, fileName);

                File.WriteAllText(filePath, info);
            }
            catch (Exception ex)
            {
                Log.Write($"{logInfo} - Nepodařilo se vytvořit soubor MRN {mrn ?? ""} Chyba: {ex}");
            }
        }
        /// <summary>
        /// Counts a first cell as a header only when it has at most 10 characters, contains no / or
        /// -, and does not start with a digit. So "UCR" is skipped, while "24CZ1234" and the
        /// 20-character "Referenční číslo UCR" are not.
        /// </summary>
        private static bool IsHeaderRow(string firstCellValue)
        {
            if (string.IsNullOrWhiteSpace(firstCellValue))
                return false;
            string value = firstCellValue.Trim();
            return !value.Contains("/")
                   && !value.Contains("-")
                   && value.Length <= 10
                   && !char.IsDigit(value[0]); // not starting with a digit
        }

        /// <summary>
        /// Returns empty text for a column past the table's end, for null and for DBNull, and trims
        /// everything else, so callers never get null.
        /// </summary>
        private static string GetCellString(DataRow row, int columnIndex)
        {
            if (columnIndex >= row.Table.Columns.Count)
                return string.Empty;
            var value = row[columnIndex];
            return value == null || value == DBNull.Value ? string.Empty : value.ToString().Trim();
        }

        /// <summary>
        /// Writes back the MRN column (column index 5) into the original Excel file while keeping formatting
        /// </summary>
        private static void SaveDataSetToXlsx(DataTable table, string filePath)
        {
            try
            {
                using (var control = new SpreadsheetControl())
                {
                    // Load existing workbook — preserves formatting, styles, merged cells, etc.
                    control.LoadDocument(filePath);

                    IWorkbook book = control.Document;
                    Worksheet sheet = book.Worksheets[0];

                    int rowCount = table.Rows.Count;
                    // Each DataTable row is written to the same row index of the first worksheet.
                    // This assumes XlsToDs keeps every sheet row, including the header, in order.
                    for (int r = 0; r < rowCount; r++)
                    {
                        object mrnValue = table.Rows[r][ColMrn];
                        // Only non-empty MRN cells are written, so MRNs already in the file are
                        // rewritten unchanged and an empty value never clears a cell.
                        if (mrnValue != null && mrnValue != DBNull.Value && !string.IsNullOrEmpty(mrnValue.ToString()))
                        {
                            sheet.Cells[r, ColMrn].Value = mrnValue.ToString();
                        }
                    }

                    // Save back to the same path
                    control.Document.SaveDocument(filePath);
                }
            }
            catch (Exception ex)
            {
                // Wrapped and rethrown so that WriteBackMrn's catch logs it together with the file
                // path.
                throw new Exception($"Chyba při zápisu do souboru {filePath}: {ex.Message}", ex);
            }
        }
    }
}
