/*
 * Reads spreadsheet rows and folds them into the goods items of a stored DDovozCP declaration.
 * ImportDDovozCP005 and ImportDDovozCP004 parse the incoming XML only to get its UUID, load the
 * stored record through a new context, and leave it alone unless it exists and has Metadata_Stav
 * 1. They then rebuild its goods data from the first entry returned by XlsToDictionary and save.
 * ImportDDovozCP004 also returns a row-to-item numbering from MergeItemsDDovozCP004.
 * PreprocessDDovozCP006 condenses rows in two grouping passes into loose dictionaries without
 * touching the database.
 */
using ZallaDor.Ncts.Klient.Import.Def;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace ZallaDor.Ncts.Klient.Import
{
    public partial class ImportTools
    {
        private List<Dictionary<string, object>> PreprocessDDovozCP006(List<Dictionary<string, string>> rows)
        {
            var indexedRows = rows
                .Select((row, index) => (Index: index + 2, Row: row))
                .Where(x => GetValue(x.Row, "A") != "")
                .OrderBy(x => GetValue(x.Row, "A"))
                .ThenBy(x => GetValue(x.Row, "B"))
                .ThenBy(x => GetValue(x.Row, "K"))
                .ThenBy(x => GetValue(x.Row, "I"))
                .ToList();

            // The first pass merges rows that share all four of A, B, K and I. Weights, amount and
            // price are summed, the row numbers are concatenated, and H and J come from the
            // group's first row.
            var mergedPass1 = indexedRows
                .GroupBy(x => (
                    HS: GetValue(x.Row, "A"),
                    GO: GetValue(x.Row, "B"),
                    PREF: GetValue(x.Row, "K"),
                    DES: GetValue(x.Row, "I")))
                .Select(group =>
                {
                    var first = group.First().Row;

                    decimal netWeight = 0;
                    decimal grossWeight = 0;
                    decimal amount = 0;
                    decimal price = 0;
                    string listRN = string.Empty;
                    string listInvoiceNo = string.Empty;
                    // desMu ends up holding the last non-empty D in the group, not the first one.
                    string desMu = string.Empty;

                    foreach (var item in group)
                    {
                        // The row numbers build up with a leading comma, for example rows 2 and 5
                        // give ",2,5". Pass 2 concatenates these strings unchanged.
                        listRN += "," + item.Index.ToString();

                        netWeight += DBValueToDecimal(GetValue(item.Row, "E"));
                        grossWeight += DBValueToDecimal(GetValue(item.Row, "F"));
                        amount += DBValueToDecimal(GetValue(item.Row, "C"));
                        price += DBValueToDecimal(GetValue(item.Row, "G"));

                        string invoiceNo = GetValue(item.Row, "J");
                        // Invoice numbers are kept only once, each prefixed with '#'. The test
                        // matches whole numbers between '#' marks, so "#12" is not found inside
                        // "#123".
                        if ((listInvoiceNo + "#").IndexOf("#" + invoiceNo + "#") < 0)
                            listInvoiceNo += "#" + invoiceNo;

                        string des = GetValue(item.Row, "D");
                        if (des != "")
                            desMu = des;
                    }

                    return new Dictionary<string, object>
                    {
                        ["HS"] = group.Key.HS,
                        ["GO"] = group.Key.GO,
                        ["PREF"] = group.Key.PREF,
                        ["DES"] = group.Key.DES,
                        ["NetWeight"] = netWeight,
                        ["GrossWeight"] = grossWeight,
                        ["Amount"] = amount,
                        ["Price"] = price,
                        ["ListRN"] = listRN,
                        ["ListInvoiceNo"] = listInvoiceNo,
                        ["DES_MU"] = desMu,
                        ["H"] = GetValue(first, "H"),
                        ["J"] = GetValue(first, "J")
                    };
                })
                .ToList();

            var mergedPass2 = mergedPass1
                .GroupBy(item => ((string)item["HS"], (string)item["GO"], (string)item["PREF"]))
                .Select(group =>
                {
                    string hsCode = group.Key.Item1;
                    var first = group.First();
                    // The description starts from the text looked up for the HS code. Every merged
                    // item then appends "; DES amount", plus a unit suffix.
                    string description = GetDescription(hsCode);

                    decimal netWeight = 0,
                            grossWeight = 0,
                            price = 0;
                    string listRN = string.Empty,
                       listInvoiceNo = string.Empty,
                       desMu = string.Empty;

                    foreach (var item in group)
                    {
                        listRN += (string)item["ListRN"];
                        netWeight += (decimal)item["NetWeight"];
                        grossWeight += (decimal)item["GrossWeight"];
                        price += (decimal)item["Price"];

                        // desMu is never reset inside the group. An item with an empty DES_MU
                        // therefore takes the unit suffix of an earlier item. For example, if the
                        // first item has DES_MU "NAR" and the next has none, both get " ks".
                        string itemDesMu = (string)item["DES_MU"];
                        if (itemDesMu != "")
                            desMu = itemDesMu;

                        description += $"; {(string)item["DES"]} {((decimal)item["Amount"])} ";
                        if (desMu == "NAR") description += " ks";
                        if (desMu == "NPR") description += " párů";
                        if (desMu == "MTR") description += " m";
                        if (desMu == "MTK") description += " m2";

                        // Pass-1 invoice lists start with '#', so Split yields an empty first
                        // element, which is skipped. Each invoice is added only if its whole
                        // number is not already between '#' marks.
                        foreach (string invoice in ((string)item["ListInvoiceNo"]).Split('#'))
                        {
                            if (!string.IsNullOrEmpty(invoice) && (listInvoiceNo + "#").IndexOf("#" + invoice + "#") < 0)
                                listInvoiceNo += "#" + invoice;
                        }
                    }

                    return new Dictionary<string, object>
                    {
                        ["HS"] = hsCode,
                        ["GO"] = group.Key.Item2,
                        ["PREF"] = group.Key.Item3,
                        ["DES"] = description,
                        ["NetWeight"] = netWeight,
                        ["GrossWeight"] = grossWeight,
                        ["Price"] = price,
                        ["ListRN"] = listRN,
                        ["ListInvoiceNo"] = listInvoiceNo,
                        ["H"] = first["H"],
                        ["J"] = first["J"],
                    };
                })
                .ToList();

            return mergedPass2;
        }

        #region DDovozCP_005

        public void ImportDDovozCP005(string filePath, XmlDocument def, string inDoc)
        {
            DDovozCP dd = DDovozCP_ToXmlExtension.DDovozCPFromXml(inDoc);

            // The record is loaded through this context so that the changes made to it are written
            // by SaveChanges below.
            var context = ZallaDor.PostLine.DataEF.Queries.GetNewDbContext();
            DDovozCP existingItem = ZallaDor.PostLine.DataEF.Queries.DDovozCPGet(dd.UUID, context);
            if (existingItem == null)
                return;
            if (existingItem.Metadata_Stav != 1) // povolit pouze Rozpracováno (stav=1)
                return;

            try
            {
                // Only the first entry of the parsed spreadsheet is used. An empty result ends the
                // import without saving anything.
                var data = XlsToDictionary(filePath);
                if (data.Count == 0)
                    return;
                PopulateDDovozCP005GoodsShipment(existingItem, data.Values.First(), def);
                context.SaveChanges();
                ZallaDor.PostLine.DataEF.Queries.DataContextDispose(context);
            }
            catch (Exception ex)
            {
                // Any failure during parsing, population or saving is rethrown as a plain
                // Exception with a fixed prefix and the original message.
                throw new Exception("Při pokusu o import došlo k chybě: " + ex.Message);
            }


        }

        internal DDovozCP PopulateDDovozCP005GoodsShipment(DDovozCP dd, List<Dictionary<string, string>> rows, XmlDocument def)
        {
            // Both the creation time and the last-modified time are set to now on every import,
            // along with the current owner and workplace.
            dd.Metadata_Aktivni = true;
            dd.Metadata_Vytvoreno = DateTime.Now;
            dd.Metadata_NaposledyUpraveno = DateTime.Now;
            dd.Metadata_VlastnikId = VlastnikId;
            dd.Metadata_VlastnikPracoviste = VlastnikPracoviste;

            Def<DDovozCP, GoodsShipmentItem> defBuilder = new Def<DDovozCP, GoodsShipmentItem>(_defTypeDDovozCP);
            defBuilder.CreateDocument(def);

            // Rows become one goods item per distinct combination of commodity code C, origin B
            // and preference K. C and B are read with the indexer, so those columns must exist in
            // every row.
            var groupedByPair = rows.GroupBy(row => (row["C"], row["B"], GetValue(row, "K")))
                .ToDictionary(g => g.Key, g => g.ToList());

            // The first goods shipment is created if needed, and its items are cleared. A repeated
            // import therefore replaces the items instead of adding to them.
            if (dd.GoodsShipment.Count == 0)
            {
                dd.GoodsShipment.Add(new GoodsShipment() { sequenceNumber = 1 });
            }
            var gs = dd.GoodsShipment.First();
            gs.GoodsShipmentItem.Clear();

            // The currency, and the exchange rate looked up for it, come from the first row alone,
            // so rows must not be empty.
            string invoiceCurrency = rows.First()["I"];
            gs.invoiceCurrency = invoiceCurrency;
            gs.exchangeRate = codeLists.GetExchangeRate(invoiceCurrency);

            int itemCount = 0;
            // The consignment totals are reset to null and then summed across the groups through
            // GetValueOrDefault. A group skipped below adds nothing to them.
            gs.Consignment_grossMass = null;
            gs.totalAmountInvoiced = null;
            foreach (var group in groupedByPair.Values)
            {
                var rep = group.First();
                itemCount++;
                var item = defBuilder.CreateItem();
                item.goodsItemNumber = itemCount;
                item.declarationGoodsItemNumber = itemCount;
                string harmonization = rep["C"];
                // A group whose commodity code is blank gets no item. The item counter has already
                // been incremented at that point.
                if (String.IsNullOrWhiteSpace(harmonization))
                    continue;
                // The code must have at least 8 characters, or Substring throws. For example,
                // "6109100010" splits into "610910", "00" and TARIC "10".
                string harmonizedSystemSubheadingCode = harmonization.Substring(0, 6);
                string combinedNomenclatureCode = harmonization.Substring(6, 2);
                item.Commodity_CommodityCode_harmonizedSystemSubheadingCode = harmonizedSystemSubheadingCode;
                item.Commodity_CommodityCode_combinedNomenclatureCode = combinedNomenclatureCode;
                if (harmonization.Length > 8)
                    item.Commodity_CommodityCode_taricCode = harmonization.Substring(8);

                string measurementUnit = GetMeasurementUnit(harmonization);
                item.Origin_countryOfOrigin = rep["B"];

                string preference = GetValue(rep, "K");
                if (!String.IsNullOrWhiteSpace(preference))
                    item.Commodity_CalculationOfTaxes_preference = preference;

                // The description is the text looked up for the code plus the distinct A values,
                // each joined with ';'. It is cut to 900 characters before the quantity is
                // appended.
                string description = GetDescription(harmonization)
                                                + ";" + String.Join(";", group.Select(row => row["A"]).Distinct());
                if (description.Length > 900) description = description.Substring(0, 900);
                // Each non-blank D is read with a comma as the decimal separator and rounded to a
                // whole number before summing. For example, "2,6" and "1,4" give 3 + 1 = 4.
                decimal quantity = group.Where(row => !String.IsNullOrWhiteSpace(row["D"])).Sum(row => Math.Round(Convert.ToDecimal(row["D"].Trim().Replace(",", "."), CultureInfo.InvariantCulture), 0));
                item.Commodity_descriptionOfGoods = String.Format("{0} {1} ks", description, quantity);

                // Here F is the net mass and E the gross mass, each rounded to 3 decimals per row.
                // The quantity is copied to supplementary units only when the looked-up unit is
                // NAR.
                decimal netMass = group.Where(row => !String.IsNullOrWhiteSpace(row["F"])).Sum(row => Math.Round(Convert.ToDecimal(row["F"].Trim().Replace(",", "."), CultureInfo.InvariantCulture), 3));
                item.Commodity_GoodsMeasure_netMass = netMass;
                if (measurementUnit == "NAR")
                {
                    item.Commodity_GoodsMeasure_supplementaryUnits = quantity;
                }
                decimal grossMass = group.Where(row => !String.IsNullOrWhiteSpace(row["E"])).Sum(row => Math.Round(Convert.ToDecimal(row["E"].Trim().Replace(",", "."), CultureInfo.InvariantCulture), 3));
                item.Commodity_GoodsMeasure_grossMass = grossMass;
                gs.Consignment_grossMass = gs.Consignment_grossMass.GetValueOrDefault() + grossMass;

                // H is not filtered for blanks, so every row in the group needs a parseable number
                // there.
                item.Commodity_InvoiceLine_itemAmountInvoiced = group.Sum(row => Convert.ToDecimal(row["H"].Replace(",", "."), CultureInfo.InvariantCulture));
                gs.totalAmountInvoiced = gs.totalAmountInvoiced.GetValueOrDefault() + item.Commodity_InvoiceLine_itemAmountInvoiced;

                // Only the representative row's J becomes a supporting document, so other invoice
                // numbers in the group are not recorded.
                var invoice = rep["J"];
                if (!String.IsNullOrEmpty(invoice))
                {
                    item.SupportingDocument.Add(new SupportingDocument() { sequenceNumber = item.SupportingDocument.Count + 1, type = "N830", referenceNumber = invoice });
                }
                // The UCR is set only while it is still blank. The first group with an invoice
                // sets it, and a value left from an earlier import is kept.
                gs.Consignment_referenceNumberUCR = !String.IsNullOrWhiteSpace(gs.Consignment_referenceNumberUCR) ? gs.Consignment_referenceNumberUCR : invoice;

                gs.GoodsShipmentItem.Add(item);
            }

            // The item count covers every goods shipment, not just the one rebuilt here.
            dd.Metadata_PocetPolozek = dd.GoodsShipment.Sum(g => g.GoodsShipmentItem.Count);

            return dd;
        }

        #endregion DDovozCP_005


        #region DDovozCP_004

        /// <summary>
        /// Returns an empty map, and saves nothing, when the record is missing, its state is not 1,
        /// or the spreadsheet is empty.
        /// </summary>
        public Dictionary<int, int> ImportDDovozCP004(string filePath, XmlDocument def, string inDoc)
        {
            DDovozCP dd = DDovozCP_ToXmlExtension.DDovozCPFromXml(inDoc);

            var context = ZallaDor.PostLine.DataEF.Queries.GetNewDbContext();
            DDovozCP existingItem = ZallaDor.PostLine.DataEF.Queries.DDovozCPGet(dd.UUID, context);
            if (existingItem == null)
                return new Dictionary<int, int>();
            if (existingItem.Metadata_Stav != 1) // povolit pouze Rozpracováno (stav=1)
                return new Dictionary<int, int>();

            var data = XlsToDictionary(filePath);
            if (data.Count == 0)
                return new Dictionary<int, int>();
            var goodsShipmentRows = data.Values.First();
            PopulateDDovozCP004GoodsShipment(existingItem, goodsShipmentRows, def);

            // The numbering is computed from the same rows that were just used to populate the
            // record.
            Dictionary<int, int> result = MergeItemsDDovozCP004(goodsShipmentRows);

            existingItem.Metadata_NaposledyUpraveno = DateTime.Now;

            context.SaveChanges();
            ZallaDor.PostLine.DataEF.Queries.DataContextDispose(context);
            return result;
        }


        /// <summary>
        /// Vyhledá slučitelné položky v datech importované NZ DDovoz CP 004 a na
        /// nich sjednotí číslo položky podle 6-místného kódu HS, číselníku PRUVOD a místa SAZCE.
        /// </summary>
        /// <param name="rows">vstupní data NZ DDovoz CP 004</param>
        /// <returns>jakou položku v datech importovaného NZ DDovoz CP 004 zapsat do jaké položky NZ</returns>
        private Dictionary<int, int> MergeItemsDDovozCP004(List<Dictionary<string, string>> rows)
        {
            // Keys are 1-based row positions in the data, and values are the merged item numbers.
            Dictionary<int, int> newItemNumberByRowNumber = new Dictionary<int, int>();
            if (rows == null || rows.Count == 0)
                return newItemNumberByRowNumber;

            // A row gets a new item number only when its combination of K, P and Q has not been
            // seen before; otherwise it reuses the earlier number. For example, keys X, Y, X give
            // {1→1, 2→2, 3→1}.
            var seenKeys = new Dictionary<(string k, string p, string q), int>();
            int targetItemNumber = 0;
            for (int dataItemNumber = 0; dataItemNumber < rows.Count; dataItemNumber++)
            {
                var current = rows[dataItemNumber];
                var key = (k: current["K"], p: current["P"], q: current["Q"]); // 6MK, Pruvod, Sazba
                if (!seenKeys.TryGetValue(key, out int foundItemNumber))
                {
                    targetItemNumber++;
                    foundItemNumber = targetItemNumber;
                    seenKeys[key] = foundItemNumber;
                }
                newItemNumberByRowNumber.Add(dataItemNumber + 1, foundItemNumber);
            }
            return newItemNumberByRowNumber;
        }

        #endregion DDovozCP_004
    }
}
