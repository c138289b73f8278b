/*
 * Builds DDovozCP import declarations from spreadsheet rows. ImportDDovozCP003 reads one sheet and
 * groups its rows by column F. It hands each group to MapDocToDDovozCP, which fills a document
 * parsed from the XML template, adds one goods item per row and runs ApplyPriceCalculations on
 * each item. Each finished document is saved in its own database context. ImportDDovozCP002 reads
 * the "Zasilky" and "Polozky" sheets, maps each consignment through MapConsignmentToDDovozCP with
 * a reference-resolving callback, saves it, and then shows the collected duplicates and log text
 * with an offer to copy them; PopulateDDovozCP004GoodsShipment instead rewrites the items of an
 * existing document. MapDocToDDovozCP and GetGoodsShipmentItem share the defaultItem field, which
 * holds the item that new items start from.
 */
using Common;
using ZallaDor.Ncts.Klient;
using DevExpress.Data.Filtering;
using DevExpress.Spreadsheet;
using ExcelDataReader;
using Microsoft.VisualBasic.FileIO;
using ZallaDor.Ncts.Klient.Import.Def;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataEF.Models.DJazyk;
using ZallaDor.PostLine.DataEF.Models.DSeznamy;
using ZallaDor.PostLine.DataEF.Models.DSeznamy.SeznamProcedurImport;
using Reference;
using ReferenceTables.ARC.Common;
using ReferenceTables.NCTS.AdditionalInformationCode;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Clipboard = System.Windows.Forms.Clipboard;
using DialogResult = System.Windows.Forms.DialogResult;
using MessageBox = System.Windows.Forms.MessageBox;
using Queries = ZallaDor.PostLine.DataEF.Queries;

namespace ZallaDor.Ncts.Klient.Import
{
    public partial class ImportTools
    {
        /// <summary>
        /// Rebuilds the first goods shipment of dd from rows grouped by columns K, P and Q, one
        /// item per distinct combination, and returns the same dd. Column K must hold at least ten
        /// characters, which are split 6+2+2 into subheading, combined nomenclature and TARIC
        /// parts; for example "8471300000" gives "847130", "00" and "00". A shorter non-blank value
        /// makes Substring throw.
        /// </summary>
        internal ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP PopulateDDovozCP004GoodsShipment(
            ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP dd,
            List<Dictionary<string, string>> rows,
            XmlDocument def)
        {
            // 1) DEF -> např. DDov004 GoodsShipment pro vybranou zásilku
            // předpoklad: v dd.GoodsShipment už máš vybranou zásilku (nebo vytvoříš ji)
            var ddef = new Def.Def<ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP, GoodsShipmentItem>(_defTypeDDovozCP);
            // CreateDocument receives the definition before CreateItem is used in the loop below.
            ddef.CreateDocument(def);
            // Rows that share K, P and Q collapse into one goods item, and their pieces, masses
            // and amounts are summed below.
            var groupedshipment = rows.GroupBy(row => new { K = row["K"], P = row["P"], Q = row["Q"] })
                .ToDictionary(g => g.Key, g => g.ToList());

            GoodsShipment gss;
            // With no shipment yet, one is created with sequence number 1. Otherwise the first
            // shipment is reused and its items are cleared, so a repeated run replaces items
            // instead of appending them.
            if (dd.GoodsShipment.Count == 0)
            {
                gss = new GoodsShipment() { sequenceNumber = 1 };
                dd.GoodsShipment.Add(gss);
            }
            else
            {
                gss = dd.GoodsShipment.First();
                gss.GoodsShipmentItem.Clear();
            }

            // The currency is fixed to EUR here regardless of the rows, and the exchange rate is
            // looked up for it.
            string invoiceCurrency = "EUR";
            gss.invoiceCurrency = invoiceCurrency;
            gss.exchangeRate = codeLists.GetExchangeRate(invoiceCurrency);

            // Reset so the per-group sums below start fresh; the ?? 0m handles the first addition
            // onto null.
            gss.totalAmountInvoiced = null;

            int cnt = 0;
            foreach (var group in groupedshipment.Values)
            {
                var first = group.First();

                cnt++;
                var item = ddef.CreateItem();
                item.goodsItemNumber = cnt;
                item.declarationGoodsItemNumber = cnt;
                string hsCode = first["K"];
                // A group whose K is blank produces no item.
                if (string.IsNullOrWhiteSpace(hsCode))
                {
                    continue;
                }
                item.Metadata_TaricMJ = codeLists.GetHSMeasurementUnit2(hsCode);
                var harmonizedSystemSubheadingCode = hsCode.Substring(0, 6);
                var combinedNomenclatureCode = hsCode.Substring(6, 2);
                var taricCode = hsCode.Substring(8, 2);

                item.Commodity_CommodityCode_harmonizedSystemSubheadingCode = harmonizedSystemSubheadingCode;
                item.Commodity_CommodityCode_combinedNomenclatureCode = combinedNomenclatureCode;
                item.Commodity_CommodityCode_taricCode = taricCode;
                
                // Any non-empty Q sets the calculation-of-taxes preference "300"; an empty Q
                // leaves the value that CreateItem gave the item.
                if (!string.IsNullOrEmpty(first["Q"]))
                    item.Commodity_CalculationOfTaxes_preference = "300";



                item.Origin_countryOfOrigin = first["P"];               // Země původu
                
                // Popis: sloučit textové popisy z dané skupiny a příbalit počet kusů (D)
                string goodsName = this.GetDescription(hsCode) + ";" +  string.Join(";", group.Select(row => row["I"]).Distinct());

                if (goodsName.Length > 570) goodsName = goodsName.Substring(0, 570);


                // An empty or non-numeric D counts as 0, because the failed TryParse leaves x at
                // 0.
                int pcs = group.Sum(row =>
                {
                    int.TryParse(row["D"], out var x);
                    return x;
                });
                item.Commodity_descriptionOfGoods = $"{goodsName} {pcs} ks";
                // Commas are turned into dots and parsed invariantly, and each row is rounded to
                // three decimals before summing; for example "0,1236" becomes 0.124. Text that is
                // not a number throws.
                var weight = group.Sum(row => Math.Round(Convert.ToDecimal(row["H"].ToString().Replace(",", ".").Trim(),
                    CultureInfo.InvariantCulture), 3));
                item.Commodity_GoodsMeasure_netMass = weight;

                // The item amount is the group's G total, and the same total is added to the
                // shipment's totalAmountInvoiced on the next line.
                item.Commodity_InvoiceLine_itemAmountInvoiced = group.Sum(row => Convert.ToDecimal(row["G"].Replace(",", ".").Trim(), CultureInfo.InvariantCulture));
                
                gss.totalAmountInvoiced = (gss.totalAmountInvoiced ?? 0m) + group.Sum(row => Convert.ToDecimal(row["G"].Replace(",", "."), CultureInfo.InvariantCulture));



                // 3) SupportingDocument
                // SupportingDocument type=N380 = Faktura
                foreach (var value in group.Select(row => row["A"]).Where(v => !string.IsNullOrEmpty(v)).Distinct())
                {
                    // Each distinct non-empty invoice number in column A becomes one N380
                    // document. Sequence numbers continue from the item's current document count.
                    item.SupportingDocument.Add(new SupportingDocument
                    {
                        sequenceNumber = item.SupportingDocument.Count + 1,
                        type = "N380", //invoice number
                        referenceNumber = value
                    });

                }

                // Distinct non-empty L values follow as C626 documents, numbered after the N380
                // entries.
                foreach (var value in group.Select(row => row["L"]).Where(v => !string.IsNullOrEmpty(v)).Distinct())
                {
                    item.SupportingDocument.Add(new SupportingDocument
                    {
                        sequenceNumber = item.SupportingDocument.Count + 1,
                        type = "C626", //Certificate of preferential origin
                        referenceNumber = value
                    });
                }
                gss.GoodsShipmentItem.Add(item);
            }
            return dd;
        }

        /// <summary>
        /// Supplies the starting item for MapDocToDDovozCP: a blank item when defaultItem is null,
        /// otherwise the DeepCopyJson result of defaultItem.
        /// </summary>
        private GoodsShipmentItem GetGoodsShipmentItem()
        {
            // defaultItem is only replaced when a template carries an item, so without one it
            // keeps whatever an earlier call stored.
            return defaultItem == null ? new GoodsShipmentItem() : defaultItem.DeepCopyJson(false, false);
        }


        /// <summary>
        /// Hlavní vstup pro práci z importu v XLS formátu
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="def"></param>
        public void ImportDDovozCP003(string filePath, XmlDocument def)
        {
            //importuje excelky
            var groupedDict = XlsToDictionary(filePath, false, true, 1);
            // Nothing happens when the workbook yields no data. Below, only the first entry of the
            // returned dictionary is read.
            if (groupedDict.Count == 0)
                return;

            // Rows are grouped by column F. Each group becomes one document, and its F value
            // serves both as the document name and as the UCR for the lookups below.
            var groupedByLrn = groupedDict.Values.First().GroupBy(row => row["F"]).ToDictionary(g => g.Key, g => g.ToList());

            foreach (var lrn in groupedByLrn)
            {
                var ucrValue = lrn.Value.First()["F"];
                // The arrival transport and the item map are fetched once per group by UCR. The
                // MRN query is passed as a lambda, so MapDocToDDovozCP runs it only for items
                // missing from the map.
                var arrivalTransport = Queries.DovozDUGetArrivalTransportByUcr(ucrValue);
                var itemDict = Queries.DovozDUGetItemsByUcr(ucrValue);
                var dovozItem = MapDocToDDovozCP(
                    def,
                    lrn.Key,
                    lrn.Value,
                    arrivalTransport,
                    itemDict,
                    () => Queries.DDovozGetMrnByUcr(ucrValue));

                // Each document is saved in its own context, so documents saved before a failing
                // group stay stored.
                var con = Queries.GetNewDbContext();
                con.DDovozCP.Add(dovozItem);
                con.SaveChanges();
                Queries.DataContextDispose(con);
            }
            return;
        }

        /// <summary>
        /// Mapuje jednu zásilku (LRN) z Excelu na model DDovozCP, vyplní všechny povinné atributy
        /// a doplní jednotlivé položky podle skupin HSCode.
        /// </summary>
        /// <param name="def">XML šablona dokumentu DDovozCP</param>
        /// <param name="docKey">Klíč dokumentu (LRN)</param>
        /// <param name="rows">Řádky Excelu, které spadají do této zásilky</param>
        internal ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP MapDocToDDovozCP(
            XmlDocument def,
            string docKey,
            List<Dictionary<string, string>> rows,
            string arrivalTransportIdentificationNumber,
            Dictionary<int, Tuple<string,int>> dovozDUItems,
            Func<string> resolveMrnFallback)
        {
            // rows must hold at least one row, because First throws on an empty list. All header
            // values below come from this first row.
            var firstRow = rows.First();

            // The document starts from the template XML, so fields not set here keep the
            // template's values. The code below expects the template to hold a goods shipment, an
            // arrival transport means and a guarantee reference at index 0.
            var dd = ZallaDor.PostLine.DataEF.Extensions.DDovozCP_ToXmlExtension
            .DDovozCPFromXml(def.OuterXml);

            // ----- Metadata dokumentu -----
            dd.Metadata_Aktivni             = true;
            dd.Metadata_Stav                = 1;
            dd.Metadata_PredchoziStav       = 0;
            dd.Metadata_Vytvoreno           = DateTime.Now;
            dd.Metadata_NaposledyUpraveno   = DateTime.Now;
            dd.Metadata_VlastnikId          = this.VlastnikId;
            dd.Metadata_VlastnikPracoviste  = this.VlastnikPracoviste;
            dd.Metadata_Nazev               = docKey;       // LRN
            dd.Metadata_Poznamka            = firstRow["Q"];
            dd.Metadata_referenceNumberUCR  = firstRow["F"];

            // ---------- Importer (dovozce) ----------
            dd.Importer_name                 = firstRow["K"];
            dd.Importer_Address_streetAndNumber = firstRow["L"];
            dd.Importer_Address_postcode     = firstRow["M"];
            dd.Importer_Address_city         = firstRow["N"];
            dd.Importer_Address_country      = firstRow["A"];

            // ----- Zásilka -----
            var shipment = dd.GoodsShipment[0];
            shipment.Consignment_referenceNumberUCR = firstRow["F"];
            // Odesílatel
            shipment.Exporter_name               = firstRow["G"];
            shipment.Exporter_Address_streetAndNumber = firstRow["H"];
            shipment.Exporter_Address_postcode   = firstRow["I"];
            shipment.Exporter_Address_city       = firstRow["J"];
            shipment.Exporter_Address_country    = firstRow["B"];

            // Column B feeds the exporter country, the dispatch country, the border transport
            // nationality and each item's origin.
            shipment.CountryOfDispatch_countryOfDispatch = firstRow["B"];

            // ImportOperation.languageCode = CS
            dd.ImportOperation_languageCode = "CS";

            // Both totals start at zero and are accumulated per row in the loop.
            shipment.Consignment_grossMass = 0;
            shipment.totalAmountInvoiced   = 0;
            

            // AF – měna (z Excelu)
            string invoiceCurrency = firstRow["AF"];
            shipment.invoiceCurrency = invoiceCurrency;

            // B – státní příslušnost aktivního dopravního prostředku
            shipment.Consignment_ActiveBorderTransportMeans_nationality = firstRow["B"];
            
            // AO – INCOTERMS code
            shipment.DeliveryTerms_incotermCode = firstRow["AO"];
            // N – LOCATION místo dodání
            shipment.DeliveryTerms_location = firstRow["N"];

            shipment.Consignment_ArrivalTransportMeans[0].identificationNumber = arrivalTransportIdentificationNumber;

            // Cleared so that only FR7 references built from this import's AJ column remain.
            shipment.AdditionalFiscalReference.Clear();

            // AS is parsed with the current culture and becomes 0 when it cannot be parsed. It is
            // used only when the template's amount is 0.
            decimal.TryParse(firstRow["AS"], out var guaranteeAmount);
            if (dd.Guarantee[0].GuaranteeReference[0].amountToBeCovered == 0m)
                dd.Guarantee[0].GuaranteeReference[0].amountToBeCovered = guaranteeAmount;

            // The template's first item is kept in defaultItem as the starting point for every new
            // item. It is then removed from the shipment so it is not imported as a line.
            if (dd.GoodsShipment.Count > 0 && dd.GoodsShipment[0].GoodsShipmentItem.Count > 0)
            {
                defaultItem = dd.GoodsShipment[0].GoodsShipmentItem[0];
                dd.GoodsShipment[0].GoodsShipmentItem.Clear();
            }

            // ----- Položky dle HSCode z jednoho listu -----
            int cnt = 0;
            // Every row becomes one goods item, numbered from 1 in row order, and cnt also keys
            // the dovozDUItems lookup.
            foreach (var row in rows)
            {
                cnt++;
                //template
                var item = this.GetGoodsShipmentItem();
                item.goodsItemNumber            = cnt;
                item.declarationGoodsItemNumber = cnt;

                item.referenceNumberUCR         = firstRow["F"];
                item.Origin_countryOfOrigin     = firstRow["B"];
                
                // AE must hold at least eight characters, which are split 6+2 into the subheading
                // and combined nomenclature codes.
                var hsCode = row["AE"];
                var harmonizedSystemSubheadingCode = hsCode.Substring(0, 6);
                var combinedNomenclatureCode = hsCode.Substring(6, 2);

                item.Commodity_CommodityCode_harmonizedSystemSubheadingCode = harmonizedSystemSubheadingCode;
                item.Commodity_CommodityCode_combinedNomenclatureCode = combinedNomenclatureCode;
                
                if (hsCode.Length >= ColActiveTransportType)
                {
                    var taricCode = hsCode.Substring(8, 2);
                    item.Commodity_CommodityCode_taricCode = taricCode;
                }

                // Failed parses of AC, U and AH leave 0 in pcs, gross and net. Gross masses are
                // also summed into the consignment.
                int.TryParse(row["AC"], out var pcs);
                item.Commodity_descriptionOfGoods   =  $"{row["AD"]};{pcs}ks";
                // Hrubá hmotnost
                decimal.TryParse(row["U"], out var gross);
                item.Commodity_GoodsMeasure_grossMass = gross;
                shipment.Consignment_grossMass += gross;
                
                // Užitečná hmotnost
                decimal.TryParse(row["AH"], out var net);
                item.Commodity_GoodsMeasure_netMass = net;

                // Supplementary units
                if (!string.IsNullOrWhiteSpace(row["AV"]))
                {
                    decimal.TryParse(row["AV"], out var suppU);
                    item.Commodity_GoodsMeasure_supplementaryUnits = suppU;
                }

                var additionalVatNumber = row["AJ"];
                if (!string.IsNullOrWhiteSpace(additionalVatNumber))
                {
                    shipment.AdditionalFiscalReference.Add(new AdditionalFiscalReference
                    {
                        sequenceNumber = shipment.AdditionalFiscalReference.Count + 1,
                        VATIdentificationNumber = additionalVatNumber,
                        role = "FR7"
                    });
                }
                
                // The rate for the AF currency is set inside the loop; ApplyPriceCalculations at
                // the end of each row reads it.
                shipment.exchangeRate = codeLists.GetExchangeRate(invoiceCurrency);

                // ----- Balení -----

                int.TryParse(row["AP"], out var numberOfPackages);
                // Each item gets one package entry of fixed type CT with the count from AP. The
                // previous document below repeats that count.
                item.Packaging.Add(new Packaging
                {
                    sequenceNumber = 1,
                    numberOfPackages = numberOfPackages,
                    typeOfPackages = "CT",
                    shippingMarks = "O"
                });

                // ----- Cena a zákonné hodnoty -----
                if (decimal.TryParse(row["AG"], out var valuePerItem))
                {
                    // sečtení cena X týká se do celkové Fee
                    shipment.totalAmountInvoiced = shipment.totalAmountInvoiced + valuePerItem;

                    item.Commodity_InvoiceLine_itemAmountInvoiced = valuePerItem;
                    // The converter receives the amount followed by the currency code as a single
                    // string.
                    var statisticalValue = Convert.ToDecimal(codeLists.PriceConverToCZK($"{valuePerItem}{invoiceCurrency}", true));
                    item.statisticalValue = statisticalValue;
                }
                
                // The old reference comes from dovozDUItems for this item number, or otherwise
                // from the fallback query, which then runs once for each such item. A blank result
                // becomes the UCR followed by " - NENALEZENO".
                string referenceNumberItemOld = dovozDUItems.ContainsKey(cnt) ? dovozDUItems[cnt].Item1 : resolveMrnFallback();
                if(string.IsNullOrWhiteSpace(referenceNumberItemOld))
                    referenceNumberItemOld = $"{firstRow["F"]} - NENALEZENO";
                
                // Faktura N821 (per položka, bez ohledu na SAD)
                item.SupportingDocument.Add(new SupportingDocument
                {
                    sequenceNumber  = 1,
                    type            = "N821",
                    referenceNumber = referenceNumberItemOld
                });

                // The second document always carries the UCR from column F as type N830.
                item.SupportingDocument.Add(new SupportingDocument
                {
                    sequenceNumber = 2,
                    type = "N830", 
                    referenceNumber = firstRow["F"]
                });
                
                // goodsItemIdentifier uses the stored item number from dovozDUItems when present,
                // and otherwise this item's own number.
                item.PreviousDocument.Add(new PreviousDocument
                {
                    sequenceNumber         = 1,
                    type                   = "N337",
                    typeOfPackages         = "CT",
                    numberOfPackages       = numberOfPackages,
                    referenceNumber        = referenceNumberItemOld, //MRN
                    authorisationReferenceNumber = referenceNumberItemOld,
                    goodsItemIdentifier    = dovozDUItems.ContainsKey(cnt) ? dovozDUItems[cnt].Item2 : cnt
                });

                // ---------- Proceduralní údaje (procedura + AI code) ----------
                string additionalProcedure = row["AQ"]; // např. 1334, 1303, 1356
                // AQ gets sequence 1 and AR then gets 2; when AQ is blank, AR takes sequence 1.
                int seqProc = 1;

                if (!string.IsNullOrWhiteSpace(additionalProcedure))
                {
                    item.Procedure_AdditionalProcedure.Add(new AdditionalProcedure
                    {
                        sequenceNumber = seqProc,
                        additionalProcedure = additionalProcedure.Trim()
                    });
                    seqProc++;
                }

                string aiCode = row["AR"]; // např. 0000, AC08, atd.
                if (!string.IsNullOrWhiteSpace(aiCode))
                {
                    item.Procedure_AdditionalProcedure.Add(new AdditionalProcedure
                    {
                        sequenceNumber      = seqProc,
                        additionalProcedure = aiCode.Trim()
                    });
                }
                
                // AU is split on semicolons into additional references. An empty cell still adds
                // one entry with an empty type, since Split returns one empty string.
                var types = row["AU"].Split(';');
                //atributy
                foreach (var value in types)
                {
                    item.AdditionalReference.Add(new AdditionalReference()
                    {
                        sequenceNumber = item.AdditionalReference.Count + 1,
                        type = value
                    });
                }

                // This runs after all references exist, so the 5810 entry it maintains is
                // reconciled with any that came from AU.
                ApplyPriceCalculations(item, shipment.exchangeRate);

                dd.GoodsShipment[0].GoodsShipmentItem.Add(item);
            }

            return dd;
        }

        /// <summary>
        /// Derives the customs and statistical values in whole CZK from the invoiced amount and
        /// keeps exactly one 5810 reference holding the customs value. For example, 100.25 at rate
        /// 25.3 gives 2536.325, which rounds up to 2537 for both values.
        /// </summary>
        private void ApplyPriceCalculations(GoodsShipmentItem item, decimal? exchangeRate)
        {
            decimal value = item.Commodity_InvoiceLine_itemAmountInvoiced ?? 0;
            // A null exchange rate makes the product null, which then becomes 0.
            decimal statisticalValueRaw = decimal.Ceiling(value * exchangeRate ?? 0);   //zaokr na CZK
            decimal customsValue = Math.Ceiling(statisticalValueRaw);

            item.DV1_P11a = value;
            item.statisticalValue = decimal.Ceiling(statisticalValueRaw); //nová zaokrouhlovací metoda, zde bychom měli mít přesně statistickou hodnotu v XML v CZK od 1 CZK výše - volitelné
            item.Prices_CustomsValue = customsValue;

            //tady dám / nebo upravím additionalitem cenu
            foreach (var itemToDelete in item.AdditionalReference.Where(x => x?.type == "5810").Skip(1).ToList())
            {
                //pokud je tam jich více smažu
                item.AdditionalReference.Remove(itemToDelete);
            }
            // Extra 5810 entries beyond the first are removed above. The remaining one gets the
            // customs value as text, and none is added when the customs value is null or 0.
            var aref = item.AdditionalReference.FirstOrDefault(x => x?.type == "5810");
            if (aref != null)
            {
                aref.referenceNumber = item.Prices_CustomsValue?.ToString();
            }
            else
            {
                if (item.Prices_CustomsValue != null && item.Prices_CustomsValue > 0)
                {
                    item.AdditionalReference.Add(new AdditionalReference()
                    {
                        sequenceNumber = item.AdditionalReference.Count + 1,
                        type = "5810",
                        referenceNumber = item.Prices_CustomsValue.Value.ToString()
                    });
                }
            }
        }

        /// <summary>
        /// Expects sheets named "Zasilky" and "Polozky"; if either is missing, the dictionary
        /// indexer throws before anything is saved.
        /// </summary>
        public void ImportDDovozCP002(string filePath, XmlDocument def)
        {
            var groupedDict = XlsToDictionary(filePath, false, true, 1);

            var zasilky = groupedDict["Zasilky"];
            var itemsPerZazilka = groupedDict["Polozky"];

            StringBuilder logger = new StringBuilder();
            List<string> noDuplicity = new List<string>();

            foreach (var zasilka in zasilky)
            {
                // Consignments with an empty C are skipped.
                if (string.IsNullOrEmpty(zasilka["C"]))
                    continue;

                var ucrValueForResolve = zasilka["C"];
                string refNum = zasilka["AA"];
                // The lambda below captures these locals and passes them by ref. Whatever
                // ResolveVVyvozOrExsReference stores in them persists between its calls for this
                // consignment and starts fresh for the next one.
                Guid? vvyvozUuid = null;
                bool vvyvozUuidResolved = false;
                Guid? vexsUuid = null;
                bool vexsUuidResolved = false;

                // UcrAlreadyExist receives noDuplicity, whose entries are later shown as duplicate
                // AWB documents. A consignment for which it returns true is not imported.
                if (UcrAlreadyExist(ucrValueForResolve, noDuplicity))
                    continue;

                var dovozItem = MapConsignmentToDDovozCP(
                    def,
                    zasilka,
                    itemsPerZazilka,
                    (typeStr) => ResolveVVyvozOrExsReference(
                        typeStr,
                        refNum,
                        ucrValueForResolve,
                        logger,
                        ref vvyvozUuid,
                        ref vvyvozUuidResolved,
                        ref vexsUuid,
                        ref vexsUuidResolved),
                    logger);
                var con = Queries.GetNewDbContext();
                // The finally disposes the context even when SaveChanges throws, but the exception
                // still stops the remaining consignments.
                try
                {
                    con.DDovozCP.Add(dovozItem);
                    con.SaveChanges();
                }
                finally
                {
                    Queries.DataContextDispose(con);
                }
            }

            // The clipboard text is taken before the question line is appended, so only the
            // duplicate list is copied.
            if (noDuplicity.Count > 0)
            {
                var duplMsg = new StringBuilder();
                duplMsg.AppendLine("Duplicitní dokument AWB: " +
                                   string.Join(", ", noDuplicity));
                string duplCopy = duplMsg.ToString();
                duplMsg.AppendLine(string.Empty);
                duplMsg.AppendLine("Kopírovat do Schránky?");


                var dialogResultDupl = MessageBox.Show(duplMsg.ToString(),
                                                       "Duplicitní dokument",
                                                       MessageBoxButtons.YesNo,
                                                       MessageBoxIcon.Stop);
                if (dialogResultDupl == DialogResult.Yes)
                {
                    Clipboard.SetText(duplCopy);
                }
            }

            // As with duplicates, the copied log text excludes the appended question.
            if (logger.Length > 0)
            {
                var textToCopy = logger.ToString();
                logger.AppendLine(string.Empty);
                logger.AppendLine("Kopírovat do Schránky?");
                var dialogResult = MessageBox.Show(logger.ToString(),
                                                   "Nenalezeno", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (dialogResult == DialogResult.Yes)
                {
                    Clipboard.SetText(textToCopy);
                }
            }
        }
    }
}
