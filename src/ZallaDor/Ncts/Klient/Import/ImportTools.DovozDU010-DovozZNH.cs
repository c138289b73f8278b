/*
 * Imports DovozZNH and DDovozZNH documents from the first sheet of a spreadsheet, and fills
 * Metadata_NaslednaEvidence on goods items of loaded DovozDU documents. importDovozZNH reads the
 * sheet with XlsToDs and drops header rows as the template code requires. It then either maps each
 * row to one document, or first groups rows into tables with a SplitZNH method and maps each group
 * through a ProcessRow method. The DovozZNH004 and DDovozZNH001 row handlers append a CSV line per
 * row to the shared imLog string, which importDovozZNH clears first and writes out at the end.
 * ShowDovozDU010Report shows the counts and problem lists gathered by a Následná evidence import.
 */
using Microsoft.EntityFrameworkCore;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Dovoz_ZNH;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Globalization;
using ExcelDataReader;
using GoodsItem2 = ZallaDor.Ncts.Klient.Dovoz_ZNH.G;
using AdditionalInfo = ZallaDor.Ncts.Klient.Dovoz_ZNH.GPD;

namespace ZallaDor.Ncts.Klient.Import
{
    public partial class ImportTools
    {
        /// <summary>
        /// Writes column P values into Metadata_NaslednaEvidence of one DovozDU document. Column K
        /// picks the house level by sequenceNumber and column L picks the goods item by
        /// declarationGoodsItemNumber. It returns how many goods items were written and appends
        /// each problem, prefixed with the MRN, to the caller's lists. It only changes the
        /// in-memory entities and saves nothing itself.
        /// </summary>
        private static int ApplyNaslednaEvidenceForMrn(
            DovozDU du,
            string mrn,
            List<Dictionary<string, string>> rows,
            List<string> missingItems,
            List<string> skippedExisting)
        {
            int written = 0;

            // Předzpracování řádků: rozbalí řádky s rozsahem jednotek (L="2-5") na jednotlivé
            // záznamy a odfiltruje řádky bez "Následné evidence" (P).
            List<(int Row, int Item, string Evidence)> expanded = new List<(int, int, string)>();
            foreach (var row in rows)
            {
                // K is checked before P, so a row with an invalid K is reported even when its P is
                // blank.
                string kRaw = GetColumn(row, "K");
                if (!int.TryParse(kRaw, out int rowNumber))
                {
                    missingItems.Add(mrn + " K='" + kRaw + "' (neplatné číslo dílčí zásilky)");
                    continue;
                }
                string evidence = GetColumn(row, "P");
                // Rows with a blank P are dropped silently and are not reported anywhere.
                if (string.IsNullOrWhiteSpace(evidence)) continue;

                string lRaw = GetColumn(row, "L").Trim();
                // A range expands into every unit, for example "2-5" gives 2, 3, 4 and 5. Text
                // that cannot be read gives an empty list and is reported.
                var itemNumbers = ParseItemNumbers(lRaw).ToList();
                if (itemNumbers.Count == 0)
                {
                    missingItems.Add($"{mrn} K={rowNumber} L='{lRaw}' (nelze rozpoznat číslo položky)");
                    continue;
                }
                foreach (int itemNumber in itemNumbers)
                    expanded.Add((rowNumber, itemNumber, evidence.Trim()));
            }

            // Grouping by (Row, Item) merges rows that name the same goods item. For example, K=1
            // L=2 P="A" and K=1 L="1-3" P="B" give item 1/2 the value "A,B", and items 1/1 and 1/3
            // the value "B". Each key is handled once per call, so a value written here never
            // causes a skip later in the same call.
            foreach (var itemGroup in expanded.GroupBy(e => (e.Row, e.Item)))
            {
                // If several house levels share a sequence number, the first one is used. A
                // missing house level or goods item is reported as "MRN row/item".
                var house = du.consignment_consignmentHouseLevel
                    .FirstOrDefault(h => h.sequenceNumber == itemGroup.Key.Row);
                if (house == null)
                {
                    missingItems.Add($"{mrn} {itemGroup.Key.Row}/{itemGroup.Key.Item}");
                    continue;
                }
                var goods = house.goodsItem
                    .FirstOrDefault(g => g.declarationGoodsItemNumber == itemGroup.Key.Item);
                if (goods == null)
                {
                    missingItems.Add($"{mrn} {itemGroup.Key.Row}/{itemGroup.Key.Item}");
                    continue;
                }
                // An existing value is never overwritten. The whole group is reported once in
                // skippedExisting.
                if (!string.IsNullOrWhiteSpace(goods.Metadata_NaslednaEvidence))
                {
                    skippedExisting.Add($"{mrn} {itemGroup.Key.Row}/{itemGroup.Key.Item}");
                    continue;
                }

                // Distinct drops repeated texts, so two rows with "A" give "A" rather than "A,A".
                goods.Metadata_NaslednaEvidence = string.Join(",", itemGroup.Select(e => e.Evidence).Distinct());
                written++;
            }

            return written;
        }

        /// <summary>
        /// A missing key acts like a blank cell. For P the row is skipped, and for K the TryParse
        /// fails and the row is reported.
        /// </summary>
        private static string GetColumn(Dictionary<string, string> row, string column)
        {
            return row.TryGetValue(column, out string value) ? value : string.Empty;
        }

        /// <summary>Ve sloupci L bývá pořadové číslo jednotky v nákladu buď samotné ("1") nebo jako
        /// souvislý rozsah ("1-3"). Vyhodnotí zadání na jeden nebo více konkrétních čísel jednotek.</summary>
        private static IEnumerable<int> ParseItemNumbers(string raw)
        {
            if (string.IsNullOrWhiteSpace(raw)) yield break;
            string value = raw.Trim();

            int dashIndex = value.IndexOf('-');
            // dashIndex > 0 keeps a leading minus from being read as a range, so "-3" falls
            // through and yields -3. "5-2" fails the order check and also fails the single parse,
            // so nothing is yielded. "2-3-4" also yields nothing. int.TryParse accepts surrounding
            // spaces, so "2 - 4" gives 2, 3 and 4.
            if (dashIndex > 0
                && int.TryParse(value.Substring(0, dashIndex), out int rangeStart)
                && int.TryParse(value.Substring(dashIndex + 1), out int rangeEnd)
                && rangeEnd >= rangeStart)
            {
                for (int item = rangeStart; item <= rangeEnd; item++) yield return item;
                yield break;
            }

            if (int.TryParse(value, out int single))
                yield return single;
        }

        /// <summary>
        /// Builds a text that starts with the written count, followed by one headed section per
        /// non-empty list in a fixed order. Empty lists leave out their heading entirely.
        /// </summary>
        private void ShowDovozDU010Report(DovozDU010Report report)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine($"Zapsáno položek: {report.WrittenCount}");

            if (report.NotFoundMrns.Count > 0)
            {
                sb.AppendLine();
                sb.AppendLine("Doklad DovozDU podle MRN nenalezen:");
                foreach (var mrn in report.NotFoundMrns) sb.AppendLine(mrn);
            }

            if (report.DuplicateMrns.Count > 0)
            {
                sb.AppendLine();
                sb.AppendLine("Duplicitní MRN (více aktivních dokladů DovozDU):");
                foreach (var mrn in report.DuplicateMrns) sb.AppendLine(mrn);
            }

            if (report.MissingItems.Count > 0)
            {
                sb.AppendLine();
                sb.AppendLine("Dílčí zásilka/položka nenalezena:");
                foreach (var key in report.MissingItems) sb.AppendLine(key);
            }

            if (report.SkippedExisting.Count > 0)
            {
                sb.AppendLine();
                sb.AppendLine("Následná evidence už byla vyplněna (přeskočeno):");
                foreach (var key in report.SkippedExisting) sb.AppendLine(key);
            }

            if (report.FailedMrns.Count > 0)
            {
                sb.AppendLine();
                sb.AppendLine("Chyba při zpracování dokladu:");
                foreach (var item in report.FailedMrns) sb.AppendLine(item);
            }

            if (report.BlankMrnRows.Count > 0)
            {
                sb.AppendLine();
                sb.AppendLine("Řádek bez vyplněné MRN (nelze spárovat s dokladem):");
                foreach (var item in report.BlankMrnRows) sb.AppendLine(item);
            }

            // The text is captured before the question is appended, so the clipboard gets the
            // report without the prompt.
            string report_text = sb.ToString();
            sb.AppendLine();
            sb.AppendLine("Kopírovat do Schránky?");

            var result = MessageBox.Show(sb.ToString(), "Následná evidence DU - výsledek importu",
                MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                Clipboard.SetText(report_text);
            }
        }

        /// <summary>
        /// Returns the non-empty strings produced by the row handlers for the given template code.
        /// It returns an empty array when a DovozZNH001/005 check fails, and null for DDovozZNH006,
        /// which is imported entirely by ImportDDovozZNH006. An unknown code processes no rows, but
        /// the default-amount step at the end still runs.
        /// </summary>
        public string[] importDovozZNH(string filePath, XmlDocument def, string code)
        {
            DovozZNH zel;
            List<string> result = new List<string>();

            DataTable dt = new DataTable();
            // The shared Database and imLog are set before any handler runs, because the handlers
            // read Database and append to imLog.
            Database = DatabaseRef.db;
            imLog = "";

            // pokud je code 001 pak hlavička začín na 3 řádku
            DataSet ds = new DataSet();

            switch (code)
            {
                case "DovozZNH001":
                case "DovozZNH005":
                    // Each RemoveAt(0) drops the current top row, so two calls drop the first two
                    // rows of the sheet before the checks run.
                    dt = XlsToDs(filePath, false).Tables[0];
                    dt.Rows.RemoveAt(0);
                    dt.Rows.RemoveAt(0);

                    // Both checks take dt by reference. A false result ends the whole import
                    // before any document is created.
                    if (!CheckHSCDovozZNH001(ref dt)) return result.ToArray();
                    if (!CheckCompanyIdentifierDovozZNH001(ref dt)) return result.ToArray();
                    PreprocessDovozZNH001(ref dt, filePath);
                    ds = SplitZNH001(dt, code);
                    break;
                case "DovozZNH002":

                    dt = XlsToDs(filePath, false).Tables[0];
                    break;
                case "DovozZNH003":

                    dt = XlsToDs(filePath, false).Tables[0];
                    dt.Rows.RemoveAt(0);
                    PreprocessDovozZNH003(ref dt, filePath);
                    ds = SplitZNH003(dt);
                    break;
                case "DovozZNH004":

                    dt = XlsToDs(filePath, false).Tables[0];
                    SetExcelColumnName(ref dt);
                    break;
                case "DovozZNH006":

                    dt = XlsToDs(filePath, false).Tables[0];
                    dt.Rows.RemoveAt(0);
                    PreprocessDovozZNH006(ref dt, filePath);
                    ds = SplitZNH006(dt, code);
                    break;
                case "DDovozZNH001":

                    dt = XlsToDs(filePath, false).Tables[0];
                    SetExcelColumnName(ref dt);
                    break;
                case "DDovozZNH002":

                    dt = XlsToDs(filePath, false).Tables[0];
                    // The number of leading rows to drop comes from HeaderSize in def, or 1 when
                    // it is missing or not a number. For example, "3" drops three rows, and the
                    // loop stops early if the table runs out of rows.
                    int dataStart = int.TryParse(def.SelectSingleNode("//ImportSpecification/HeaderSize")?.InnerText, out int v) ? v : 1;

                    for (int i = 0; i < dataStart && dt.Rows.Count > 0; i++)
                        dt.Rows.RemoveAt(0);

                    ds = SplitZNH003(dt);
                    break;
                case "DDovozZNH003":

                    dt = XlsToDs(filePath, false).Tables[0];
                    dt.Rows.RemoveAt(0);
                    PreprocessDovozZNH006(ref dt, filePath);
                    ds = SplitZNH006(dt, code);
                    break;
                case "DDovozZNH004":

                    dt = XlsToDs(filePath, false).Tables[0];
                    dt.Rows.RemoveAt(0);
                    dt.Rows.RemoveAt(0);
                    PreprocessDovozZNH001(ref dt, filePath);
                    ds = SplitZNH001(dt, code);
                    break;
                case "DDovozZNH005":

                    dt = XlsToDs(filePath, false).Tables[0];
                    dt.Rows.RemoveAt(0);
                    dt.Rows.RemoveAt(0);
                    PreprocessDovozZNH001(ref dt, filePath);
                    ds = SplitZNH001(dt, code);
                    break;
                case "DDovozZNH006":

                    // This returns before the default-amount step, so that step does not run for
                    // this code.
                    ImportDDovozZNH006(filePath, def);
                    return null;
                default:
                    break;
            }

            // The first loop acts only for codes that map one row to one document; every other
            // code falls to the empty default. The row index is passed so that handlers can skip
            // row 0.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                String zel0 = "";
                switch (code)
                {
                    case "DDovozZNH001":
                        zel0 = ProcessRowDDovozZNH001(def, dt.Rows[i], i, dt, Database);
                        if (!string.IsNullOrEmpty(zel0)) result.Add(zel0);
                        // DoEvents runs between rows so the window keeps repainting during a long
                        // import.
                        System.Windows.Forms.Application.DoEvents();

                        break;
                    case "DovozZNH002":
                        zel0 = ProcessRowDovozZNH002(def, dt.Rows[i], i, dt, Database);
                        if (!string.IsNullOrEmpty(zel0)) result.Add(zel0);
                        System.Windows.Forms.Application.DoEvents();

                        break;
                    case "DovozZNH004":
                        zel0 = ProcessRowDovozZNH004(def, dt.Rows[i], i, dt, Database);
                        if (!string.IsNullOrEmpty(zel0)) result.Add(zel0);
                        System.Windows.Forms.Application.DoEvents();

                        break;
                    default:
                        break;
                }
            }

            // The second loop calls one handler per split group. For codes that never split, ds
            // has no tables, so this loop does nothing.
            for (int i = 0; i < ds.Tables.Count; i++)
            {
                string zel0 = "";
                switch (code)
                {
                    case "DovozZNH001":
                    case "DovozZNH005":

                        zel0 = ProcessRowDovozZNH001(def, ds.Tables[i], i, dt, code);
                        if (!string.IsNullOrEmpty(zel0)) result.Add(zel0);
                        break;
                    case "DovozZNH003":
                        zel0 = ProcessRowDovozZNH003(def, ds.Tables[i], i, dt);
                        if (!string.IsNullOrEmpty(zel0)) result.Add(zel0);
                        break;
                    case "DDovozZNH002":
                        zel0 = ProcessRowDDovozZNH002(def, ds.Tables[i], i, dt);
                        if (!string.IsNullOrEmpty(zel0)) result.Add(zel0);
                        break;
                    case "DDovozZNH003":
                        zel0 = ProcessRowDDovozZNH003(def, ds.Tables[i], i, dt);
                        if (!string.IsNullOrEmpty(zel0)) result.Add(zel0);
                        break;
                    case "DDovozZNH004":
                        zel0 = ProcessRowDDovozZNH004(def, ds.Tables[i], i, dt);
                        if (!string.IsNullOrEmpty(zel0)) result.Add(zel0);
                        break;
                    case "DDovozZNH005":
                        zel0 = ProcessRowDDovozZNH005(def, ds.Tables[i], i, dt);
                        if (!string.IsNullOrEmpty(zel0)) result.Add(zel0);
                        break;
                    case "DovozZNH006":

                        zel0 = ProcessRowDovozZNH006(def, ds.Tables[i], i, dt, code);
                        if (!string.IsNullOrEmpty(zel0)) result.Add(zel0);
                        break;
                }
            }

            // Only these two codes have handlers that fill imLog. The log goes beside the source
            // file as "<name>_output.csv" in code page 1250; for example "a.xlsx" gives
            // "a_output.csv" in the same folder.
            if (code == "DovozZNH004" || code == "DDovozZNH001")
            {
                string fileName = System.IO.Path.GetDirectoryName(filePath) + System.IO.Path.DirectorySeparatorChar + System.IO.Path.GetFileNameWithoutExtension(filePath) + "_output.csv";
                System.IO.File.WriteAllText(fileName, imLog, System.Text.Encoding.GetEncoding(1250));
            }

            // After every import that reaches this point, DefaultAmountToBeCovered.txt is read
            // from the executable's folder. If the file is absent, blank or unparseable, the call
            // is left out.
            string defAmountPath = System.IO.Path.Combine(
                System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath),
                "DefaultAmountToBeCovered.txt");
            if (System.IO.File.Exists(defAmountPath))
            {
                string amountText = System.IO.File.ReadAllText(defAmountPath, System.Text.Encoding.UTF8).Trim();
                if (!string.IsNullOrEmpty(amountText))
                {
                    // A comma is turned into a dot so that both "12,5" and "12.5" parse as 12.5
                    // under the invariant culture. A value using both separators, such as
                    // "1.234,5", becomes "1.234.5" and fails to parse.
                    string invariantText = amountText.Replace(',', '.');
                    if (decimal.TryParse(invariantText, System.Globalization.NumberStyles.Any,
                        System.Globalization.CultureInfo.InvariantCulture, out decimal amount))
                    {
                        ZallaDor.PostLine.DataEF.Queries.DDovozZNHSetAmountToBeCoveredForToday(amount);
                    }
                }
            }

            return result.ToArray();
        }

        /// <summary>
        /// Groups rows with equal column 5 text into tables named Split_1, Split_2 and so on, in
        /// order of first appearance. It adds an INDEX column to dt itself, so dt must not already
        /// have one, because Add throws DuplicateNameException on a repeated name.
        /// </summary>
        private DataSet SplitZNH003(DataTable dt)
        {
            DataSet result = new DataSet();

            // přidání sloupce INDEX pro originální pozici v souboru
            dt.Columns.Add(new DataColumn("INDEX", System.Type.GetType("System.Int32")));

            int i0 = 0;

            // vyplnění sloupce INDEX pro všechny řádky
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // INDEX is the 1-based position of the row after the caller's header removal.
                dt.Rows[i]["INDEX"] = i + 1;
            }

            // výchozí načtení
            foreach (DataRow row in dt.Rows)
            {
                // Rows whose column 5 is DBNull belong to no group and are left out of every
                // table.
                if (row[5] == DBNull.Value) continue;
                int i = -1;
                for (int r = 0; r < result.Tables.Count; r++)
                {
                    DataTable t = result.Tables[r];
                    // Only the first row of each group is compared, and the texts are not trimmed,
                    // so "A1" and "A1 " form separate groups.
                    if (t.Rows.Count > 0 && t.Rows[0][5] != DBNull.Value && t.Rows[0][5].ToString() == row[5].ToString())
                    {
                        i = r;
                        break;
                    }
                }
                if (i >= 0)
                {
                    result.Tables[i].Rows.Add(row.ItemArray);
                }
                else
                {
                    // Clone copies the schema, including INDEX, without rows. Adding the ItemArray
                    // copies the values, so the source row stays in dt.
                    DataTable ncDt = dt.Clone();
                    i0++;
                    ncDt.TableName = "Split_" + i0.ToString();
                    ncDt.Rows.Add(row.ItemArray);
                    result.Tables.Add(ncDt);
                }
            }

            return result;
        }

        /// <summary>
        /// Puts rows into the same group when these columns match after Trim:
        /// ColActiveTransportType, ColActiveTransportId, ColActiveTransportNation, ColCuVystup,
        /// column 0, ColConsigneeStreet and column 35. Only the code "DovozZNH005" also requires
        /// columns 1 and 6 to 9 to match, so DDovozZNH004 and DDovozZNH005 use the shorter key.
        /// </summary>
        private DataSet SplitZNH001(DataTable dt, string code)
        {
            DataSet result = new DataSet();

            // přidání sloupce INDEX pro originální pozici v souboru
            dt.Columns.Add(new DataColumn("INDEX", System.Type.GetType("System.Int32")));

            int i0 = 0;

            // vyplnění sloupce INDEX pro všechny řádky
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // INDEX counts from 3. The callers remove two leading rows before calling this.
                dt.Rows[i]["INDEX"] = i + 3;
            }

            // splitování
            foreach (DataRow row in dt.Rows)
            {
                // Rows whose column 0 is null or only whitespace are left out of every group.
                if (row[0] == DBNull.Value || row[0].ToString().Trim() == "") continue;
                int i = -1;
                for (int r = 0; r < result.Tables.Count; r++)
                {
                    DataTable t = result.Tables[r];
                    if (t.Rows.Count > 0 &&
                        t.Rows[0][ColActiveTransportType].ToString().Trim() == row[ColActiveTransportType].ToString().Trim() &&
                        t.Rows[0][ColActiveTransportId].ToString().Trim() == row[ColActiveTransportId].ToString().Trim() &&
                        t.Rows[0][ColActiveTransportNation].ToString().Trim() == row[ColActiveTransportNation].ToString().Trim() &&
                        t.Rows[0][ColCuVystup].ToString().Trim() == row[ColCuVystup].ToString().Trim() &&
                        t.Rows[0][0].ToString().Trim() == row[0].ToString().Trim() &&
                        t.Rows[0][ColConsigneeStreet].ToString().Trim() == row[ColConsigneeStreet].ToString().Trim() &&
                        t.Rows[0][35].ToString().Trim() == row[35].ToString().Trim() &&
                        (code != "DovozZNH005" ||
                        (t.Rows[0][6].ToString().Trim() == row[6].ToString().Trim() &&
                         t.Rows[0][7].ToString().Trim() == row[7].ToString().Trim() &&
                         t.Rows[0][8].ToString().Trim() == row[8].ToString().Trim() &&
                         t.Rows[0][9].ToString().Trim() == row[9].ToString().Trim() &&
                         t.Rows[0][1].ToString().Trim() == row[1].ToString().Trim())))
                    {
                        i = r;
                        break;
                    }
                }
                if (i >= 0)
                {
                    result.Tables[i].Rows.Add(row.ItemArray);
                }
                else
                {
                    DataTable ncDt = dt.Clone();
                    i0++;
                    ncDt.TableName = "Split_" + i0.ToString();
                    ncDt.Rows.Add(row.ItemArray);
                    result.Tables.Add(ncDt);
                }
            }

            return result;
        }

        /// <summary>
        /// Groups rows on column 4 plus every column that SplitZNH001 compares for DovozZNH005.
        /// This full key applies whatever code is passed. As with the other splitters, it adds
        /// INDEX to dt, copies values into Split_n tables, and skips rows with a blank column 0.
        /// </summary>
        private DataSet SplitZNH006(DataTable dt, string code)
        {
            DataSet result = new DataSet();

            // přidání sloupce INDEX pro originální pozici v souboru
            dt.Columns.Add(new DataColumn("INDEX", System.Type.GetType("System.Int32")));

            int i0 = 0;

            // vyplnění sloupce INDEX pro všechny řádky
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // INDEX counts from 3 here as well. The callers of this method remove one leading
                // row first.
                dt.Rows[i]["INDEX"] = i + 3;
            }

            // splitování
            foreach (DataRow row in dt.Rows)
            {
                if (row[0] == DBNull.Value || row[0].ToString().Trim() == "") continue;
                int i = -1;
                for (int r = 0; r < result.Tables.Count; r++)
                {
                    DataTable t = result.Tables[r];
                    if (t.Rows.Count > 0 &&
                        t.Rows[0][4].ToString().Trim() == row[4].ToString().Trim() &&
                        t.Rows[0][ColActiveTransportType].ToString().Trim() == row[ColActiveTransportType].ToString().Trim() &&
                        t.Rows[0][ColActiveTransportId].ToString().Trim() == row[ColActiveTransportId].ToString().Trim() &&
                        t.Rows[0][ColActiveTransportNation].ToString().Trim() == row[ColActiveTransportNation].ToString().Trim() &&
                        t.Rows[0][ColCuVystup].ToString().Trim() == row[ColCuVystup].ToString().Trim() &&
                        t.Rows[0][0].ToString().Trim() == row[0].ToString().Trim() &&
                        t.Rows[0][ColConsigneeStreet].ToString().Trim() == row[ColConsigneeStreet].ToString().Trim() &&
                        t.Rows[0][35].ToString().Trim() == row[35].ToString().Trim() &&
                        t.Rows[0][6].ToString().Trim() == row[6].ToString().Trim() &&
                        t.Rows[0][7].ToString().Trim() == row[7].ToString().Trim() &&
                        t.Rows[0][8].ToString().Trim() == row[8].ToString().Trim() &&
                        t.Rows[0][9].ToString().Trim() == row[9].ToString().Trim() &&
                        t.Rows[0][1].ToString().Trim() == row[1].ToString().Trim()
                        )
                    {
                        i = r;
                        break;
                    }
                }
                if (i >= 0)
                {
                    result.Tables[i].Rows.Add(row.ItemArray);
                }
                else
                {
                    DataTable ncDt = dt.Clone();
                    i0++;
                    ncDt.TableName = "Split_" + i0.ToString();
                    ncDt.Rows.Add(row.ItemArray);
                    result.Tables.Add(ncDt);
                }
            }

            return result;
        }

        /// <summary>
        /// Uloží jeden řádek šablony DDovozZNH001 (mapovaný MapRowToDDovozZNH001) jako nový doklad
        /// a zapíše výsledek do imLog. Řádek 0 je záhlaví, řádky bez UCR ve sloupci B se přeskočí.
        /// </summary>
        private String ProcessRowDDovozZNH001(XmlDocument def, DataRow dr, int i, DataTable dt, Databáze db)
        {
            // Returning null for row 0 or a blank B keeps the row out of the result list in
            // importDovozZNH.
            if (i < 1 || dr["B"] == DBNull.Value || dr["B"].ToString().Trim() == "") return null;

            string ucr = dr["B"].ToString().Trim();
            try
            {
                var data = MapRowToDDovozZNH001(def, dr);
                // The id returned by DocAdd becomes the result entry. The log line is written only
                // after DocAdd returns, so a failed row gets no "vytvořeno" entry.
                string id = ZallaDor.PostLine.DataEF.Queries.DocAdd(data, TypDokladu.DDovozZNH, false).ToString();
                imLog = imLog + "\"" + ucr + "\";\"vytvořeno\"" + Environment.NewLine;
                return id;
            }
            catch (Exception ex)
            {
                // The UCR prefix lets the message identify the row. The exception leaves
                // importDovozZNH and ends the loop over the remaining rows.
                throw new Exception("UCR: " + ucr + " >>> " + ex.Message);
            }
        }

        private String ProcessRowDovozZNH004(XmlDocument def, DataRow dr, int i, DataTable dt, Databáze db)
        {
            // Row 0 and rows with a blank column B are skipped in the same way as in
            // ProcessRowDDovozZNH001.
            if (!(i >= 1 && dr["B"] != DBNull.Value) || dr["B"].ToString().Trim() == "") return null;

            DovozZNH zel = new DovozZNH(def);
            // The mapping writes into the first element of zel.G. This line is outside the try, so
            // a failure here is not wrapped with the row number.
            GoodsItem2 g = (GoodsItem2)zel.G[0];
            try
            {
                zel.Nazev = dr["B"].ToString();
                zel.H06 = dr["B"].ToString();
                g.G25D = dr["AC"].ToString();

                // Duplicitní pořízení kontrola
                if (dr["AD"].ToString() != "X")
                {
                    // Single quotes in H06 are doubled so that the value stays one SQL string
                    // literal.
                    string sSql = string.Format("SELECT Id FROM DovozZNH WHERE Refc='{0}' and Aktivni=1 and vytvoreno>=DATEADD(day,-10,GETDATE())", zel.H06.Replace("'", "''"));
                    System.Data.DataTable dtz = db.NactiSeznamId(sSql);
                    if (dtz.Rows.Count > 0)
                    {
                        // A duplicate is logged as "duplicita" and returns "", which
                        // importDovozZNH leaves out of the result.
                        imLog = imLog + "\"" + zel.H06 + "\";\"duplicita\"" + Environment.NewLine;
                        return "";
                    }
                    else
                    {
                        imLog = imLog + "\"" + zel.H06 + "\";\"vytvořeno\"" + Environment.NewLine;
                    }
                }
                else
                {
                    // přepis
                    string sSql = string.Format("SELECT Id FROM DovozZNH WHERE Refc='{0}' and Aktivni=1 and vytvoreno>=DATEADD(day,-14,GETDATE())", zel.H06.Replace("'", "''"));
                    System.Data.DataTable dtz = db.NactiSeznamId(sSql);
                    if (dtz.Rows.Count > 0)
                    {
                        int DOkladId = -1;
                        try
                        {
                            // If the cast fails, DOkladId stays -1 and is still passed to
                            // NactiDoklad.
                            DOkladId = (int)dtz.Rows[0][0];
                        }
                        catch { }
                        DovozZNH stary = (DovozZNH)db.NactiDoklad(DOkladId, TypDokladu.DovozZNH, codeLists);
                        // An existing document is overwritten only while it is in the Pořizováno
                        // state. Copying its Id and Vytvoreno makes the returned document carry
                        // the existing record's identity and creation time.
                        if (stary.Stav == DovozZNHStav.Pořizováno)
                        {
                            zel.Id = (long)DOkladId;
                            zel.Vytvoreno = stary.Vytvoreno;
                            imLog = imLog + "\"" + zel.H06 + "\";\"přepsáno\"" + Environment.NewLine;
                        }
                        else
                        {
                            imLog = imLog + "\"" + zel.H06 + "\";\"nepřepsáno - není ve stavu Pořizováno\"" + Environment.NewLine;
                            return "";
                        }
                    }
                    else
                    {
                        imLog = imLog + "\"" + zel.H06 + "\";\"vytvořeno\"" + Environment.NewLine;
                    }

                }

                // From here on, the mapping is the same for new and overwritten documents.
                g.GPD.Add(new AdditionalInfo(dr["AA"].ToString(), dr["AB"].ToString()));
                zel.H44 = dr["C"].ToString();
                zel.H45 = dr["D"].ToString();

                zel.H88 = dr["G"].ToString().Trim();

                zel.TCR01 = dr["N"].ToString();
                zel.TCR02 = dr["O"].ToString();
                zel.TCR03 = dr["Q"].ToString();
                zel.TCR04 = dr["P"].ToString();
                zel.TCR05 = dr["R"].ToString();

                // Each chained assignment gives the TCE and TDKL fields of the same number the
                // same cell value.
                zel.TCE01 = zel.TDKL01 = dr["S"].ToString();
                zel.TCE02 = zel.TDKL02 = dr["U"].ToString();
                zel.TCE03 = zel.TDKL03 = dr["W"].ToString();
                zel.TCE04 = zel.TDKL04 = dr["V"].ToString();
                zel.TCE05 = zel.TDKL05 = dr["X"].ToString();
                zel.TCE07 = zel.TDKL07 = dr["T"].ToString();

                zel.TDKL09 = dr["Y"].ToString();
                zel.REP01 = dr["Z"].ToString();

                g.G01 = 1;
                g.GZB01 = dr["E"].ToString();
                // Longer texts are cut to six characters, for example "1234567" becomes "123456".
                if (g.GZB01 != null && g.GZB01.Length > 6) g.GZB01 = g.GZB01.Substring(0, 6);
                g.GHZ01 = dr["H"].ToString();
                g.GHZ02 = dr["I"].ToString();
                // A failed rate lookup is swallowed, and the rate property keeps whatever value it
                // already had.
                try { g.GHZ_Kurz = codeLists.GetExchangeRate(g.GHZ01); }
                catch { }
                g.GVV01 = dr["K"].ToString();
                g.GVV02 = dr["L"].ToString();
                try { g.GVV_Kurz = codeLists.GetExchangeRate(g.GVV01); }
                catch { }

                decimal surcharge = 0;
                try
                {
                    // The value in column A is divided by GVV_Kurz, rounded up to two decimals,
                    // and added to GVV02. For example, A=10 with a rate of 3 gives 3.333…, then
                    // ceiling(333.33…)=334, so 3.34 is added. A blank A, a zero rate or any other
                    // failure skips the adjustment and leaves GVV02 as read from column L.
                    surcharge = (decimal)(DesetinneCislo)dr["A"].ToString();
                    surcharge = decimal.Ceiling(surcharge / (decimal)g.GVV_Kurz * 100) / 100;
                    g.GVV02 = (DesetinneCislo)((decimal)g.GVV02 + surcharge);
                }
                catch { }

                g.G04 = dr["F"].ToString();

                // A non-blank H88 clears four fields and forces G25D to "F48", replacing the value
                // read from column AC.
                if (zel.H88 != null && zel.H88.Trim() != "")
                {
                    zel.GU01 = null;
                    zel.GUF01 = null;
                    zel.GUF03 = null;
                    zel.POPL01 = null;
                    g.G25D = "F48";
                }

                // Because the H88 branch has already set G25D to "F48", this branch only fires
                // when H88 is blank and AC held "08C".
                if (g.G25D != null && g.G25D.Trim() == "08C")
                {
                    zel.GU01 = null;
                    zel.GUF01 = null;
                    zel.GUF03 = null;
                    zel.POPL01 = null;
                }
            }
            catch (Exception ex)
            {
                // The message shows i + 1 so the reported row number counts from 1.
                throw new Exception("Row: " + (i + 1) + " >>> " + ex.Message);
            }

            return zel.ToString();
        }

        private String ProcessRowDovozZNH002(XmlDocument def, DataRow dr, int i, DataTable dt, Databáze db)
        {
            // Column 0 is the key here, and row 0 and blank keys are skipped as in the other row
            // handlers.
            if (!(i >= 1 && dr[0] != DBNull.Value) || dr[0].ToString().Trim() == "") return null;

            DovozZNH zel = new DovozZNH(def);
            GoodsItem2 g = (GoodsItem2)zel.G[0];
            try
            {
                zel.Nazev = dr[0].ToString();
                zel.H06 = dr[0].ToString();
                // Duplicitní pořízení kontrola
                string sSql = string.Format("SELECT Id FROM DovozZNH WHERE Refc='{0}' and Aktivni=1 and vytvoreno>=DATEADD(day,-30,GETDATE())", zel.H06.Replace("'", "''"));
                System.Data.DataTable dtz = db.NactiSeznamId(sSql);
                if (dtz.Rows.Count > 0) return "";

                // The additional-info entry always uses the fixed first argument "N741" with the
                // column 0 value.
                g.GPD.Add(new AdditionalInfo("N741", dr[0].ToString()));
                zel.H44 = dr[1].ToString();
                zel.H45 = dr[2].ToString();

                zel.H88 = dr[3].ToString().Trim();
                // POPL01 is set to "" here and then set to null in the block below whenever H88 is
                // non-blank.
                if (!string.IsNullOrEmpty(zel.H88)) zel.POPL01 = "";

                zel.TCR01 = dr[4].ToString();
                zel.TCR02 = dr[5].ToString();
                // Columns 7 and 6 are crossed onto TCR03 and TCR04, matching the Q/P order used in
                // ProcessRowDovozZNH004.
                zel.TCR03 = dr[7].ToString();
                zel.TCR04 = dr[6].ToString();
                zel.TCR05 = dr[8].ToString();

                zel.TCE01 = zel.TDKL01 = dr[9].ToString();
                zel.TCE02 = zel.TDKL02 = dr[ColActiveTransportType].ToString();
                zel.TCE03 = zel.TDKL03 = dr[ColActiveTransportNation].ToString();
                zel.TCE04 = zel.TDKL04 = dr[ColActiveTransportId].ToString();
                zel.TCE05 = zel.TDKL05 = dr[ColCuVystup].ToString();

                g.G01 = 1;
                g.GZB01 = dr[ColExitCopy].ToString();
                // This uses the same six-character cut as in ProcessRowDovozZNH004.
                if (g.GZB01 != null && g.GZB01.Length > 6) g.GZB01 = g.GZB01.Substring(0, 6);
                g.GHZ01 = dr[ColInvoicedAmount].ToString();
                g.GHZ02 = dr[ColCurrency].ToString();

                g.G04 = dr[ColConsigneeName].ToString();

                if (zel.H88 != null && zel.H88.Trim() != "")
                {
                    zel.GU01 = null;
                    zel.GUF01 = null;
                    zel.GUF03 = null;
                    zel.POPL01 = null;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Row: " + (i + 1) + " >>> " + ex.Message);
            }

            return zel.ToString();
        }
    }
}
