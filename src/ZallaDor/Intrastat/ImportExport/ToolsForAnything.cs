/*
 * Prepares Intrastat report DataTables for exchange with the IDES format, and also builds export
 * file names, error reports and rounded numeric text. Most helpers are DataTable extensions that
 * rewrite named columns in place, row by row. AddNonDatabaseIdesColumns and MergeIdesRows instead
 * return a new table. Numeric text is read through TryGetDecimal and TryGetInt, which accept
 * either comma or dot as the decimal separator and turn unreadable text into 0. Mapping and header
 * data come from Model, using the connection string each caller passes in. The class keeps no
 * state of its own, and every method works only on its arguments.
 */
using ZallaDor.Common;
using ZallaDor.Intrastat.ImportExport.Database;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Constants = ZallaDor.Intrastat.ImportExport.Database.Constants;

namespace ZallaDor.Intrastat.ImportExport
{
    /// <summary>
    /// Has no fields, so helpers can be called in any order, but each one indexes columns by name
    /// and expects the caller's table to contain them.
    /// </summary>
    public static class ToolsForAnything
    {
        /// <summary>
        /// Vytvoří název souboru pro export hlavičky.
        /// </summary>
        /// <param name="hReportId"> Id hlavičky. </ param>
        /// <returns> Název souboru. </ returns>
        public static string GetExportingFilename(int hReportId, string connectionString)
        {
            string filename;

            // Only the first row of the returned table is used; any further rows are ignored.
            DataTable dataTable = Model.GetShortHReport(hReportId, connectionString);

            // Nesmí se stát, ale když se náhodou stalo, vyvolá se chyba
            if (dataTable.Rows.Count == 0)
            {
                // Thrown outside the try block, so this message reaches the caller unchanged
                // instead of being replaced by the generic one below.
                throw new InvalidOperationException("Nejsou data pro zadané ID hlavičky!");
            }
            else
            {
                try
                {
                    DataRow row = dataTable.Rows[0];

                    // Formát : '<ID firmy(profil)>_<DIC zástupce(1. účastník)>_<období>_<přibytek/úbytek>'
                    // Období
                    string obdobi = ((string)row["typ"]).ToUpper();
                    // Single-letter codes O and P become ODE and PRI; any other value, for example
                    // PRI already, stays as it is after upper-casing. A DBNull typ fails the
                    // string cast and ends in the catch block.
                    switch (obdobi)
                    {
                        case "O":
                            obdobi = "ODE";
                            break;

                        case "P":
                            obdobi = "PRI";
                            break;
                    }

                    // A DBNull value gives an empty part, so the underscores always remain; for
                    // example profil 12, zj_dic CZ1, obdobi 2103 and typ p give "12_CZ1_2103_PRI".
                    filename = string.Concat(new[]
                    {
                        row["profil"] != DBNull.Value ? row["profil"].ToString() : "",
                        "_",
                        row["zj_dic"]?.ToString(),
                        "_",
                        row["obdobi"]?.ToString(),
                        "_",
                        obdobi
                    });
                }
                catch (Exception ex)
                {
                    // The full exception goes only to the log; callers get a generic exception
                    // without the original attached.
                    Log.Write("Intrastat - Export - GetExportingFilename: Nelze získat název pro export, chyba: " + ex.ToString());
                    throw new Exception("Nelze vytvořit název souboru!");
                }
            }

            // Zkontrolujeme, zda se podařilo název vytvořit
            if (filename.Length == 0)
                filename = "intrastat_export";

            return filename;
        }

        /// <summary>
        /// Nastaví hodnotu sloupce.
        /// </summary>
        /// <param name="cellName"> Název sloupce. </ param>
        /// <param name="cellValue"> Nová hodnota sloupce </ param>
        public static void SetColumnValue(DataTable table, string cellName, bool cellValue)
        {
            // Pokud sloupec existuje, ...
            if (table.Columns.Contains(cellName))
            {
                // ... nastavuje se defaultní hodnota...
                foreach (DataRow row in table.Rows)
                {
                    // Overwrites the column in every row; a missing column or an empty table
                    // leaves the table untouched.
                    row[cellName] = cellValue;
                }
            }
        }

        /// <summary>
        /// Same behaviour as the bool overload, but writes text.
        /// </summary>
        public static void SetColumnValue(DataTable table, string cellName, string cellValue)
        {
            // Pokud sloupec existuje, ...
            if (table.Columns.Contains(cellName))
            {
                // ... nastavuje se defaultní hodnota...
                foreach (DataRow row in table.Rows)
                {
                    row[cellName] = cellValue;
                }
            }
        }

        /// <summary>
        /// Multiplies hm and/or cena by mn in place. Which of the two is multiplied depends on
        /// per-mapping flags; a table without an mn column is left unchanged.
        /// </summary>
        public static void MultiplyValuesWithMn(DataTable pReportTable, int mappingHId, string connectionString)
        {
            bool isMnColumnPresent = Model.IsMnColumnPresent(pReportTable);
            bool multiplyHm = Model.IsMappingMultiplyWithMn(mappingHId, "hm", connectionString);
            bool multiplyCena = Model.IsMappingMultiplyWithMn(mappingHId, "cena", connectionString);

            // Pokud není sloupec 'mn' je od počátku vyřazen z výpočtu
            if (isMnColumnPresent)
            {
                if (multiplyHm)
                {
                    foreach (DataRow row in pReportTable.Rows)
                    {
                        // Empty or unreadable text counts as 0, so such a row ends up with "0".
                        // Despite its name, cena here holds the mn value.
                        decimal value = row["hm"].ToString().TryGetDecimal();
                        decimal cena = row["mn"].ToString().TryGetDecimal();

                        // For example hm "2,5" and mn "4" give 10.0, written back as text in the
                        // current culture's format.
                        row["hm"] = (value * cena).ToString();
                    }
                }

                if (multiplyCena)
                {
                    foreach (DataRow row in pReportTable.Rows)
                    {
                        decimal cena = row["cena"].ToString().TryGetDecimal();
                        decimal mn = row["mn"].ToString().TryGetDecimal();

                        // Runs after the hm pass, so a row whose flags ask for both multiplies
                        // both columns by the same mn.
                        row["cena"] = (cena * mn).ToString();
                    }
                }
            }
        }

        public static void OverrideValuesWithConst(DataTable pReportTable, int mappingHId, string connectionString)
        {
            // Each returned row names a target column in "field" and its constant value in
            // "CONST".
            DataRow[] mappingValues = Model.GetMappingConstantColumns(mappingHId, connectionString);

            foreach (DataRow row in pReportTable.Rows)
            {
                foreach (DataRow field in mappingValues)
                {
                    var column = field["field"].ToString();
                    var value = field["CONST"].ToString();
                    // Every constant is written to every report row. A field naming a column that
                    // the report lacks makes the indexer throw, and a repeated field is
                    // overwritten by its later entry.
                    row[column] = value;
                }
            }
        }

        /// <summary>
        /// Ze stringu rok(200x nebo x) znovu extrahovat dvě poslední cifry.
        /// </summary>
        public static string AddRokToObdobi(string obdobi, string rok)
        {
            // Period text is YYMM; a four-digit year keeps only its last two digits, so "2021"
            // becomes "21" and a two-digit rok is used as given.
            string r = rok.Length == 4 ? rok.Substring(2, 2) : rok;
            // Length 0 gives "21", a month-only "03" gives "2103", and "1903" keeps its month to
            // give "2103". Any other length returns empty.
            switch (obdobi.Length)
            {
                case 0:
                    return r;

                case 2:
                    return r + obdobi;

                case 4:
                    return r + obdobi.Substring(2, 2);

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Ze stringů mesic a rok v importovaném sloupci obdobi(mesic:"MM") a (rok:"YYYY")
        /// sloučit čtyřmístný string obdobi(YYMM).
        /// </summary>
        public static string AddMesicToObdobi(string obdobi, string mesic)
        {
            // A one-digit month is padded, so "3" becomes "03". Each branch keeps the year half
            // already present, so this method and AddRokToObdobi can run in either order and both
            // end with YYMM.
            string actualMesic = mesic.Length == 1 ? "0" + mesic : mesic;
            switch (obdobi.Length)
            {
                // Length 0 gives "03", "21" gives "2103", and "2105" keeps its year to give
                // "2103". Any other length returns empty.
                case 0:
                    return actualMesic;

                case 2:
                    return obdobi + actualMesic;

                case 4:
                    return obdobi.Substring(0, 2) + actualMesic;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Přejmenovat hodnoty, nutné pro import do Excelu. "P" na "1" , "O" na "2".
        /// </summary>
        public static void ConvertTypToIdes(this DataTable idesExporting)
        {
            // The match is exact and case-sensitive: only P and O change, and values such as "p"
            // or "PRI" pass through untouched.
            foreach (DataRow row in idesExporting.Rows)
            {
                switch (row["typ"].ToString())
                {
                    case "P":
                        row["typ"] = "1";
                        break;

                    case "O":
                        row["typ"] = "2";
                        break;
                }
            }
        }

        /// <summary>
        /// Doplnit prázdný sloupec ST (integer z databáze) hodnotou "ST" (standardná služba).
        /// </summary>
        public static void CompleteZvl_Poh(this DataTable idesExporting)
        {
            foreach (DataRow row in idesExporting.Rows)
            {
                var value = row["Zvl_Poh"];
                // The string cast requires Zvl_Poh to hold text; both DBNull and "" are replaced
                // by ST.
                if (value == DBNull.Value || string.IsNullOrEmpty((string)value))
                {
                    row["Zvl_Poh"] = "ST";
                }
            }
        }

        /// <summary>
        ///Resetovat sloupec partner_DIC (číslo zahraničního příjemce ze sloupce DIC (databáze))
        ///je-li "typ" hlavičky = přibytek.
        /// </summary>
        public static void ResetPartner_DIC(this DataTable idesExporting)
        {
            foreach (DataRow row in idesExporting.Rows)
            {
                var value = row["typ"];
                // Unlike ConvertTypToIdes, this comparison ignores case and accepts both the short
                // code P and the long code PRI.
                if (value != DBNull.Value && !string.IsNullOrEmpty((string)value))
                {
                    var typ = ((string)value).ToUpper();
                    if (typ == "P" || typ == "PRI")
                    {
                        row["partner_DIC"] = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Přejmenovat hodnoty, nutné pro import hlavičky.
        /// "1" na "P", "2" na "O", "A" na  "P", "D" na "O" (z ides funkce pro import).
        /// </summary>
        public static void ConvertTypFromIdes(this DataTable hReportDataTable)
        {
            foreach (DataRow row in hReportDataTable.Rows)
            {
                // Reverses the export mapping and also accepts the A and D codes. Unknown values
                // are left as they are.
                switch (row["typ"].ToString())
                {
                    case "1":
                        row["typ"] = "P";
                        break;

                    case "A":
                        row["typ"] = "P";
                        break;

                    case "2":
                        row["typ"] = "O";
                        break;

                    case "D":
                        row["typ"] = "O";
                        break;
                }
            }
        }

        /// <summary>
        /// Z importovaného sloupce obdobi(YYMM) naplnit sloupce mesic("MM") a rok("YYYY").
        /// </summary>
        public static void CopyObdobiToMesicRok(this DataTable idesExporting)
        {
            foreach (DataRow row in idesExporting.Rows)
            {
                // For example obdobi "2103" gives mesic "3" (leading zero trimmed) and rok "2021".
                // An empty obdobi leaves both empty, and text shorter than four characters makes
                // ParseObdobi throw.
                var formattedDate = ParseObdobi(row["obdobi"].ToString());

                row["mesic"] = formattedDate.Mesic.TrimStart('0');
                row["rok"] = formattedDate.Rok;
            }
        }

        /// <summary>
        /// Rozšíří hlavičku tabulky o prázdné sloupce, které není možné v databázi pojmenovat
        /// (Sloupce z IES, které jsou číselné).
        /// </summary>
        public static DataTable AddNonDatabaseIdesColumns(this DataTable idesExporting)
        {
            // Only exported columns are kept, ordered by their IDES position, so the new table's
            // column order follows that position.
            var importedColumns = Constants.GetColumns()
                                            .Where(p => p.Value.isExported)
                                            .OrderBy(p => p.Value.positionInIdesHDatabase);

            var idesReportDataTable = new DataTable();

            // Vytvoření sloupců z IES, pro jejich naplnění databázovými patřičnými sloupci
            foreach (var column in importedColumns)
            {
                // Every new column is typed as string, whatever type the matching source column
                // has.
                idesReportDataTable.Columns.Add(column.Key, typeof(string));
            }

            // Naplnit nové datové pole, které bude importováno
            foreach (DataRow oldRow in idesExporting.Rows)
            {
                DataRow row = idesReportDataTable.NewRow();
                foreach (DataColumn column in idesExporting.Columns)
                {
                    string name = column.ColumnName;
                    // Every source column must also exist among the exported columns, or the
                    // indexer throws; exported columns with no source counterpart stay DBNull.
                    row[name] = oldRow[name];
                }

                idesReportDataTable.Rows.Add(row);
            }

            return idesReportDataTable;
        }

        /// <summary>
        /// Sloučit a agregovat řádky dle SPc(ID sloupce z výchozího doku importu).
        /// </summary>
        /// <param name="report">Tabulka reportu importu.</param>
        public static DataTable MergeIdesRows(this DataTable report)
        {
            // If even one row has no SPc, no merging happens and the same table instance is
            // returned.
            if (report.AsEnumerable().Any(r => r["SPc"] == DBNull.Value || string.IsNullOrEmpty((string)r["SPc"])))
            {
                return report;
            }

            DataTable result = null;

            try
            {
                // Groups are keyed by the integer value of SPc, so "01" and "1" merge, and
                // non-numeric SPc values all fall into group 0. Groups come out in ascending key
                // order. An empty report reaches CopyToDataTable with no rows, which throws and
                // ends in the generic exception below.
                result = report.AsEnumerable()
                                .GroupBy(r => r.Field<string>("SPc").TryGetInt())
                                .OrderBy(r => r.Key)
                                .Select(g =>
                                {
                                    var newRow = report.NewRow();
                                    newRow["SPc"] = g.Key;
                                    // Descriptive columns are taken from the first row of each
                                    // group; differing values in later rows are dropped.
                                    newRow["mesic"] = g.First()["mesic"];
                                    newRow["rok"] = g.First()["rok"];
                                    newRow["zj_dic"] = g.First()["zj_dic"];
                                    newRow["typ"] = g.First()["typ"];
                                    newRow["partner_DIC"] = g.First()["partner_DIC"];
                                    newRow["nom"] = g.First()["nom"];
                                    newRow["stat_1"] = g.First()["stat_1"];
                                    newRow["kraj"] = g.First()["kraj"];
                                    newRow["stat_2"] = g.First()["stat_2"];
                                    newRow["transakce"] = g.First()["transakce"];
                                    newRow["druh_dop"] = g.First()["druh_dop"];
                                    newRow["dod_podm"] = g.First()["dod_podm"];
                                    newRow["Zvl_Poh"] = g.First()["Zvl_Poh"];
                                    newRow["Stat_Znak"] = g.First()["Stat_Znak"];

                                    // True whenever Zvl_Poh is not exactly "NN"; NN groups leave
                                    // hm, mn and fakt as DBNull.
                                    if (newRow["Zvl_Poh"] == DBNull.Value ||
                                       (newRow["Zvl_Poh"] != DBNull.Value && (string)newRow["Zvl_Poh"] != "NN"))
                                    {
                                        // Sums are computed on parsed text, so group rows with hm
                                        // "1,5" and "2" merge into 3.5.
                                        newRow["hm"] = g.Sum(r => r.Field<string>("hm").TryGetDecimal()).ToString();
                                        newRow["mn"] = g.Sum(r => r.Field<string>("mn").TryGetDecimal()).ToString();
                                        newRow["fakt"] = g.Sum(r => r.Field<string>("fakt").TryGetDecimal()).ToString();
                                    }

                                    return newRow;
                                }).CopyToDataTable();
            }
            catch (Exception ex)
            {
                Log.Write("Intrastat - Export - MergeIdesRows: Nelze sloučit řádky pro export, chyba: " + ex.ToString());
                throw new Exception("Nelze sloučit řádky pro export!");
            }

            return result;
        }

        /// <summary>
        /// Pokud je sloupec nastaven.
        /// </summary>
        /// <returns>Rok, a měsíc ze sloupce obdobi(YYMM).</returns>
        public static (string Mesic, string Rok) ParseObdobi(string obdobi)
        {
            string obdobiParsedYY = string.Empty;
            string obdobiParsedMM = string.Empty;
            if (!string.IsNullOrEmpty(obdobi))
            {
                // Assumes a two-digit year in the 2000s, so "2103" gives month "03" and year
                // "2021". The tuple order is month first, then year.
                obdobiParsedYY = "20" + obdobi.ToString().Substring(0, 2);
                obdobiParsedMM = obdobi.Substring(2, 2);
            }

            return (obdobiParsedMM, obdobiParsedYY);
        }

        public static int TryGetInt(this string item)
        {
            if (string.IsNullOrEmpty(item))
            {
                return 0;
            }
            else
            {
                // The dot form is tried first, then the comma form. Integer parsing takes no
                // decimal separator in either form, so text such as "1,5" ends as 0.
                string itemChange = item.Replace(",", ".");
                if (!int.TryParse(itemChange, out int itemNumber))
                {
                    itemChange = itemChange.Replace(".", ",");
                    int.TryParse(itemChange, out itemNumber);
                }

                return itemNumber;
            }
        }

        public static decimal TryGetDecimal(this string item)
        {
            if (string.IsNullOrEmpty(item))
            {
                return 0;
            }
            else
            {
                // One of the two attempts uses the current culture's decimal separator, so "2,5"
                // and "2.5" both read as 2.5; text that parses in neither form returns 0.
                string itemChange = item.Replace(",", ".");
                if (!decimal.TryParse(itemChange, out decimal itemNumber))
                {
                    itemChange = itemChange.Replace(".", ",");
                    decimal.TryParse(itemChange, out itemNumber);
                }

                return itemNumber;
            }
        }

        /// <summary>
        /// Vrátí list dostupných mapování.
        /// </summary>
        public static List<CodeListIntegerItem> GetHMappingNameList(string connectionString)
        {
            // Pairs id_IE_H with IM_name and sorts by name; a null id would make Field<int> throw.
            return Model.GetHMapping(connectionString)
                               .AsEnumerable()
                               .Select(p => new CodeListIntegerItem(p.Field<int>("id_IE_H"), p.Field<string>("IM_name")))
                               .OrderBy(p => p.Name)
                               .ToList();
        }

        /// <summary>
        /// Vrátí datovou tabulku mapování.
        /// </summary>
        public static DataTable GetHMapping(string connectionString)
        {
            return Model.GetHMapping(connectionString);
        }

        /// <summary>
        /// Přečísluje "pc" o počáteční číslo.
        /// </summary>
        public static void Renumber(this DataTable data, int initialNumber)
        {
            for (int i = 0; i < data.Rows.Count; i++)
            {
                // Numbers rows by position, for example initialNumber 10 gives 10, 11, 12.
                data.Rows[i]["pc"] = initialNumber + i;
            }
        }

        public static void FormatDecimalNumbers(DataTable idesReportTable)
        {
            foreach (DataRow row in idesReportTable.Rows)
            {
                // Zvýšenou přesnost se nastavuje již pro rozdílový report, kdy se načítá varianta....
                row["fakt"] = RoundUpper(row["fakt"].ToString());
                // fakt is always rounded up to a whole number. With the special rounding, hm and
                // mn of 1 or more become whole numbers, for example "2,5" gives 3, while smaller
                // values keep three decimals, for example "0,12345" gives 0.123.
                row["hm"] = Round(row["hm"].ToString(), decimalPlaces: 3, isSpecialRound: true);
                row["mn"] = Round(row["mn"].ToString(), decimalPlaces: 3, isSpecialRound: true);
            }
        }

        public static void DeleteZeros(DataTable idesReportTable)
        {
            foreach (DataRow row in idesReportTable.Rows)
            {
                // Applies only to rows with this exact nom value.
                if (row["nom"].ToString() == "99500000")
                {
                    var hmValue = row["hm"].ToString();
                    var mnValue = row["mn"].ToString();

                    // Parses directly with the current culture, unlike TryGetDecimal, so text that
                    // does not fit the culture is left untouched.
                    bool isHmDecimal = decimal.TryParse(hmValue, out decimal hmNumber);
                    bool isMnDecimal = decimal.TryParse(mnValue, out decimal mnNumber);

                    // Any value below the threshold is blanked, which includes zero and negative
                    // numbers.
                    if (isHmDecimal && hmNumber < 0.000000001m) row["hm"] = string.Empty;
                    if (isMnDecimal && mnNumber < 0.000000001m) row["mn"] = string.Empty;
                }
            }
        }

        private static string RoundUpper(string number)
        {
            if (string.IsNullOrEmpty(number))
            {
                return string.Empty;
            }

            // Ceiling moves toward positive infinity, so 12.3 gives 13 and -1.5 gives -1;
            // unreadable text becomes "0".
            return Math.Ceiling(number.TryGetDecimal()).ToString();
        }

        private static string Round(string number, int decimalPlaces, bool isSpecialRound = false)
        {
            string tempNumber = number;
            if (string.IsNullOrEmpty(tempNumber))
            {
                return string.Empty;
            }

            // Padding raises the decimal scale above three, so the later Math.Round trims to
            // exactly decimalPlaces digits; for example "0,5" prints as 0.500 instead of 0.5.
            if (tempNumber.Contains(',') || tempNumber.Contains('.'))
            {
                tempNumber += "0000000000";
            }

            decimal value = tempNumber.TryGetDecimal();
            // The special mode drops decimals entirely for values of 1 or more.
            int decimals = isSpecialRound && value >= 1 ? 0 : decimalPlaces;

            // Midpoints round away from zero, so 2.5 gives 3 and 0.0005 gives 0.001.
            return Math.Round(value, decimals, MidpointRounding.AwayFromZero).ToString();
        }

        /// <summary>
        /// Sestaví zprávu o chybách v importovaném souboru.
        /// </summary>
        /// <param name="errors">Ne synchronizované řádky</param>
        public static string GerErrorsMessage(string message, List<(int row, int column, string value, string dbColumn, int maxLength)> errors)
        {
            // The output is the message, a blank line, the format header, a blank line, and then
            // the error list.
            var messageBuilder = new StringBuilder();
            messageBuilder.Append(message);
            messageBuilder.Append(Environment.NewLine); // Odřádkování
            messageBuilder.Append(Environment.NewLine);
            messageBuilder.Append("Chyby ve formátu [řádek, sloupec, hodnota -> údaj, maximální délka]: ");
            messageBuilder.Append(Environment.NewLine);
            messageBuilder.Append(Environment.NewLine);
            messageBuilder.Append(errors.ToReport());

            return messageBuilder.ToString();
        }

        public static string ToReport(this List<(int row, int column, string value, string dbColumn, int maxLength)> importingErrors)
        {
            StringBuilder resultBuilder = new StringBuilder();

            string delimiter = ", ";

            // Pokud je více než 100 chyb, oddělujeme na více řádků. Řádku více, nutnost širší tabulky.
            int fourOrEight = importingErrors.Count < 100 ? 4 : 8;

            for (int i = 0; i < importingErrors.Count; i++)
            {
                // A line break goes before each 4th or 8th entry, never before the first.
                if (i != 0 && i % fourOrEight == 0)
                {
                    resultBuilder.Append(Environment.NewLine);
                }

                resultBuilder.Append("[");
                // Row and column are stored zero-based and shown one-based, for example row 0 and
                // column 2 print as [1, 3, ...].
                resultBuilder.Append(importingErrors[i].row + 1);
                resultBuilder.Append(delimiter);
                resultBuilder.Append(importingErrors[i].column + 1);
                resultBuilder.Append(delimiter);
                resultBuilder.Append("\"");
                resultBuilder.Append(importingErrors[i].value);
                resultBuilder.Append("\"");
                resultBuilder.Append(" -> ");
                resultBuilder.Append(importingErrors[i].dbColumn);
                resultBuilder.Append(delimiter);
                resultBuilder.Append(importingErrors[i].maxLength);
                resultBuilder.Append("], ");
            }

            // Removes the trailing ", " of the last entry; an empty error list leaves an empty
            // string, and Remove with -2 then throws.
            string result = resultBuilder.ToString();

            // Odebrat na konci čárku s mezerou
            return result.Remove(result.Length - 2);
        }

        // Zkontrolovat stejně pojmenované státy, GB - Tyto státy se vyloučí, nemají před 1.1.2021 v Ides jít !!!
        public static string CheckGbCountryCode(this DataTable idesExporting)
        {
            string result = string.Empty;
            int rowOrder = 0;
            foreach (DataRow row in idesExporting.Rows)
            {
                var idesStat = row["stat_1"];

                // Rows with an empty or DBNull stat_1 are not counted, so rowOrder counts only
                // rows that have a country.
                if (idesStat != DBNull.Value && !string.IsNullOrEmpty((string)idesStat))
                {
                    if ((string)idesStat == "GB")
                    {
                        if (!string.IsNullOrEmpty(result))
                        {
                            result += ", ";
                        }

                        // Positions are one-based among counted rows, for example stat_1 values
                        // DE, empty, GB give "2", not "3". An empty result means no GB rows.
                        result += (++rowOrder).ToString();
                    }
                    else
                    {
                        ++rowOrder;
                    }
                }
            }

            return result;
        }
    }
}
