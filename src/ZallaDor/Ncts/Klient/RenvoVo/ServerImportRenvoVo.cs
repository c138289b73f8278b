/*
 * Turns a spreadsheet of parcel rows into DovozZNH documents saved through AppServer. Import loads
 * the first sheet and groups its rows by Tracking number into one DataSet each. It then moves or
 * deletes the source file and builds and saves one document per group. CreateDovozZNH takes header
 * values from a group's first row and one G entry from each row, summing quantities and gross
 * mass. A document whose name already exists is skipped, and an error in one group is logged
 * without stopping the others.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using ZallaDor.Common;
using ZallaDor.Data;
using ZallaDor.Ncts.Klient.Dovoz_ZNH;
using ZallaDor.Ncts.Klient.Import;
using ZallaDor.Ncts.Klient;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace ZallaDor.Ncts.Klient.RenvoVo
{
    internal class ServerImportRenvoVo
    {
        private readonly Ciselniky cis;
        private readonly AppServer appServer;
        private readonly string dirArchive;
        /// <summary>
        /// Id of the master user named in the constructor; null when none is found or the lookup
        /// throws, and VlastnikId then stays unset.
        /// </summary>
        private readonly int? userId;

        /// <summary>
        /// The plain assignments come first, so a failing user lookup is logged and leaves only
        /// userId null.
        /// </summary>
        public ServerImportRenvoVo(Ciselniky cis, AppServer appServer, string dirArchive, string serverImportUserName)
        {
            try
            {
                this.cis = cis;
                this.appServer = appServer;
                this.dirArchive = dirArchive;
                userId = appServer.GetMasterUser(serverImportUserName)?.Id;
            }
            catch
            {
                Log.Write($"ServerImportRenvoVo Error: konstruktor");
            }
        }

        /// <summary>
        /// The file is archived right after loading and before any save, so it leaves its folder
        /// even when every group fails. LoadFile swallows read errors, so an unreadable file is
        /// archived or deleted as well.
        /// </summary>
        public void Import(string filePath)
        {
            try
            {
                var dataSets = LoadFile(filePath);
                ArchiveFile(filePath);
                foreach (var dataSet in dataSets)
                {
                    try
                    {
                        var znh = CreateDovozZNH(dataSet);
                        if (znh is null) continue;
                        SaveDovozZnh(znh);
                    }
                    catch (Exception ex)
                    {
                        Log.Write($"ServerImportRenvoVo/Import Error: {ex.Message}");
                    }
                }
            }
            catch (Exception ex)
            {
                // A bad group is logged and skipped above; the source file may already have been
                // moved by then.
                Log.Write($"ServerImportRenvoVo/Import Error: {ex.Message}");
            }
        }

        /// <summary>
        /// Returns an empty list for an empty or unreadable file; errors are logged, and groups
        /// built before an error are kept.
        /// </summary>
        private List<DataSet> LoadFile(string filePath)
        {
            var dataSetList = new List<DataSet>();
            try
            {
                var importTools = new ImportTools(cis);
                var dsInput = importTools.XlsToDs(filePath, true);
                if (dsInput?.Tables == null || dsInput.Tables.Count == 0)
                    return dataSetList;
                // Only the first table of the loaded data is read.
                DataTable inputDataTable = dsInput.Tables[0];    // Vstupní data se vždy nachází v prvním listu.
                if (inputDataTable.Rows.Count <= 0)
                    return dataSetList;
                // Groups keep the order of their first row; rows with an empty tracking number
                // form one group together. A missing Tracking number column throws and ends in the
                // catch.
                var groupedRows = inputDataTable.AsEnumerable()
                    .GroupBy(g => g["Tracking number"]);
                foreach (var group in groupedRows)
                {
                    // Clone copies the columns but no rows, so each group table has the full
                    // schema.
                    var groupTable = inputDataTable.Clone();
                    foreach (var row in group)
                    {
                        groupTable.ImportRow(row);
                    }
                    var ds = new DataSet();
                    ds.Tables.Add(groupTable);
                    dataSetList.Add(ds);
                }
            }
            catch (Exception ex)
            {
                Log.Write($"ServerImportRenvoVo LoadFile Error: {ex.Message}");
            }
            return dataSetList;
        }

        /// <summary>
        /// Without an existing archive folder the source is deleted instead. An archived file of
        /// the same name is replaced, and any failure is only logged, so the source may stay in
        /// place.
        /// </summary>
        private void ArchiveFile(string filePath)
        {
            try
            {
                if (!Directory.Exists(dirArchive))
                {
                    File.Delete(filePath);
                    return;
                }
                var pathToArchiveFile = Path.Combine(dirArchive, Path.GetFileName(filePath));
                if (File.Exists(pathToArchiveFile))
                    File.Delete(pathToArchiveFile);
                File.Move(filePath, pathToArchiveFile);
            }
            catch
            {
                Log.Write($"ServerImportRenvoVo ArchiveFile Error:: Nepodařilo se vymazat soubor {filePath}.");
            }
        }

        private DovozZNH CreateDovozZNH(DataSet dataSet)
        {
            var row = dataSet.Tables[0].Rows[0];
            // The tracking number is cut to 22 characters before it forms the name, so numbers
            // differing only after that count as duplicates.
            var znh = GetDovozZNH(
                GetCellValueSafe(row, "Tracking number", 22)
                );
            // The name "RenvoVo " followed by the tracking number is the duplicate key; a document
            // with a name already in the database is skipped.
            if (appServer.db.DovozNazevExists(nameof(DovozZNH), znh.Nazev))
                return null;

            if (userId.HasValue)
                znh.VlastnikId = userId.Value;

            // Values are cut to the lengths given here, e.g. country to 2 characters, so "DEU"
            // becomes "DE".
            znh.H06 = GetCellValueSafe(row, "Parcel ID", 35);
            SetConsigneeData(znh,
                GetCellValueSafe(row, "Recipient name", 70),
                GetCellValueSafe(row, "Recipient address", 70),
                GetCellValueSafe(row, "Recipient city", 35),
                GetCellValueSafe(row, "Recipient zipcode", 9),
                GetCellValueSafe(row, "Recipient Country", 2)
                );
            SetSenderData(znh,
                GetCellValueSafe(row, "Sender name", 70),
                GetCellValueSafe(row, "Sender Address", 70),
                GetCellValueSafe(row, "Sender city", 35),
                GetCellValueSafe(row, "Sender zipcode", 9),
                GetCellValueSafe(row, "Orgin country", 2)
                );
            znh.H88 = GetCellValueSafe(row, "IOSS", 50);
            // Totals over all rows of the group: quantity is 1 when empty or not an integer, and
            // weight and price are multiplied by it. E.g. weight 0.5 with quantity 3 gives 1.5 for
            // the item and adds 1.5 to the total; an unparsable weight leaves that row out of the
            // total.
            CeleCislo h44Quantity = 0;  // celkový počet položek
            DesetinneCislo h45GrossMass = 0; // celková hrubá hmotnost
            foreach (DataRow item in dataSet.Tables[0].Rows)
            {
                var dovozZnhG = new G
                {
                    G01 = znh.G.Count + 1,
                    GZB01 = GetCellValueSafe(item, "Tariff number 6 digits", 10),
                    G04 = GetCellValueSafe(item, "Item name", 512) 
                };
                dovozZnhG.GPA.Add(new GPA
                {
                    GPA01 = "N740",
                    GPA02 = GetCellValueSafe(item, "AWB", 35)
                });
                var quantityStr = GetCellValueSafe(item, "Quantity of the same items");
                int quantity = !string.IsNullOrEmpty(quantityStr) && int.TryParse(quantityStr, out var quantityout) ?
                    quantityout : 1;
                h44Quantity += quantity;

                var itemWeightStr = GetCellValueSafe(item, "Item weight (1 piece)");
                // Weight and price are parsed with the current culture's number format.
                if (!string.IsNullOrEmpty(itemWeightStr) && decimal.TryParse(itemWeightStr, out var itemWeight))
                {
                    dovozZnhG.G_GrossMass = (DesetinneCislo)itemWeight * quantity;
                    h45GrossMass += dovozZnhG.G_GrossMass;
                }

                var itemPriceStr = GetCellValueSafe(item, "Price on item level");
                var currency = GetCellValueSafe(item, "Currency", 3);
                if (!string.IsNullOrEmpty(itemPriceStr) && decimal.TryParse(itemPriceStr, out var itemPriceValue))
                {
                    dovozZnhG.GHZ02 = itemPriceValue * quantity;
                }
                // The exchange rate is set only when a currency is given; a failed lookup sets it
                // to 1.
                if (!string.IsNullOrEmpty(currency))
                {
                    dovozZnhG.GHZ01 = currency;
                    try
                    {
                        dovozZnhG.GHZ_Kurz = cis.GetExchangeRate(dovozZnhG.GHZ01);
                    }
                    catch
                    {
                        dovozZnhG.GHZ_Kurz = 1;
                    }
                }
                znh.G.Add(dovozZnhG);
            }
            // Totals go to H44 and H45 after every row has been processed.
            znh.H44 = h44Quantity;
            znh.H45 = h45GrossMass;
            return znh;
        }

        /// <summary>
        /// A missing column, null or DBNull gives empty; values are trimmed and cut to maxLength,
        /// where 0 or less means no limit. E.g. " CZ " with maxLength 2 gives "CZ". Any exception
        /// also gives empty.
        /// </summary>
        private string GetCellValueSafe(DataRow row, string columnName, int maxLength = 1000)
        {
            try
            {
                if (!row.Table.Columns.Contains(columnName))
                    return string.Empty;
                var cell = row[columnName];
                if (cell is null || cell is DBNull)
                    return string.Empty;
                var value = cell.ToString().Trim();
                if (maxLength > 0 && value.Length > maxLength)
                    value = value.Substring(0, maxLength);
                return value;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Empty values leave the existing field as it is; zipcode goes to TCE03 and city to TCE04,
        /// not in argument order.
        /// </summary>
        private void SetConsigneeData(DovozZNH znh, string name, string address, string city, string zipcode,
            string country)
        {
            if (!string.IsNullOrEmpty(name))
                znh.TCE01 = name;
            if (!string.IsNullOrEmpty(address))
                znh.TCE02 = address;
            if (!string.IsNullOrEmpty(city))
                znh.TCE04 = city;
            if (!string.IsNullOrEmpty(zipcode))
                znh.TCE03 = zipcode;
            if (!string.IsNullOrEmpty(country))
                znh.TCE05 = country; 
        }

        /// <summary>
        /// Same rules as for the consignee: empty values are skipped, zipcode goes to TCR03 and
        /// city to TCR04.
        /// </summary>
        private void SetSenderData(DovozZNH znh, string name, string address, string city, string zipcode,
            string country)
        {
            if (!string.IsNullOrEmpty(name))
                znh.TCR01 = name;
            if (!string.IsNullOrEmpty(address))
                znh.TCR02 = address;
            if (!string.IsNullOrEmpty(city))
                znh.TCR04 = city;
            if (!string.IsNullOrEmpty(zipcode))
                znh.TCR03 = zipcode;
            if (!string.IsNullOrEmpty(country))
                znh.TCR05 = country;
        }

        /// <summary>
        /// Every new document starts as Rozpracovano with Registrovano as its previous state, named
        /// "RenvoVo " plus the tracking number.
        /// </summary>
        private DovozZNH GetDovozZNH(string trackingNumber)
        {
            return new DovozZNH
            {
                Nazev = $"RenvoVo {trackingNumber}",
                Stav = DovozZNHStav.Rozpracovano,
                PredchoziStav = DovozZNHStav.Registrovano,
                Vytvoreno = DateTime.Now,
                NaposledyUpraveno = DateTime.Now
            };
        }

        /// <summary>
        /// VlozDoklad takes the document by ref as object, hence the local; the type passed comes
        /// from znh.TypDokladu.
        /// </summary>
        private void SaveDovozZnh(DovozZNH znh)
        {
            object importData = znh;
            appServer.VlozDoklad(ref importData, znh.TypDokladu);
        }
    }
}
