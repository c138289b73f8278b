/*
 * Builds customs import documents from spreadsheet and CSV data and, for the DDovozZNH006 path,
 * saves them. ImportDDovozZNH006 reads the Zasilky and Polozky sheets and detects the Polozky
 * column layout once. For each consignment it checks the UCR against the database, maps the
 * consignment and its matching item rows, and saves the result in its own context. It then reports
 * duplicates, failures and missing references in message boxes. MapConsignmentToDDovozCP fills a
 * DDovozCP document from one consignment row and its item rows, taking two supporting-document
 * references from a caller-supplied callback. ResolveVVyvozOrExsReference looks up an MRN or
 * invoice reference on a VVyvoz or VExs record by UCR, and importDDovozCP_GPA turns a CSV file
 * into PreviousDocument entries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Xml;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Import.Def;
using ZallaDor.PostLine.DataEF;
using CpModels = ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZnhModels = ZallaDor.PostLine.DataEF.Models.DDovozZNH;

using DataTable = System.Data.DataTable;

namespace ZallaDor.Ncts.Klient.Import
{
    public partial class ImportTools
    {
        /// <summary>
        /// Mapuje jednu zásilku na DDovozCP včetně položek (předmětů zásilky).
        /// </summary>
        CpModels.DDovozCP MapConsignmentToDDovozCP(System.Xml.XmlDocument def, Dictionary<string, string> con,
            List<Dictionary<string, string>> shipmentItems,
            Func<string, string> resolveVVyvozRef, StringBuilder sb)
        {
            // The document and its items come from this Def. Fields that are only set when a value
            // parses below keep whatever CreateDocument put there from the XML definition.
            Def<CpModels.DDovozCP, CpModels.GoodsShipmentItem> defDDovoz = new Def<CpModels.DDovozCP, CpModels.GoodsShipmentItem>(_defTypeDDovozCP);

            var ddovozCP = defDDovoz.CreateDocument(def);

            // --- Metadata ---
            ddovozCP.Metadata_PredchoziStav = 0;
            ddovozCP.Metadata_VlastnikId = VlastnikId;
            ddovozCP.Metadata_VlastnikPracoviste = VlastnikPracoviste;
            // con is one consignment row keyed by column letter. Columns A and B become the
            // document's name and note.
            ddovozCP.Metadata_Nazev = con["A"];
            ddovozCP.Metadata_Poznamka = con["B"];

            // --- Header GoodsShipment ---
            string refUcr = con["C"];
            ddovozCP.Metadata_referenceNumberUCR = refUcr;

            // The created document must already hold a first GoodsShipment, because this index and
            // the item loop below both write to it.
            var gs = ddovozCP.GoodsShipment[0];
            gs.Consignment_referenceNumberUCR = refUcr;
            gs.DeliveryTerms_incotermCode = con["D"];
            gs.DeliveryTerms_location = con["E"];

            // --- Importer ---
            ddovozCP.Importer_identificationNumber = con["F"];

            // --- Exporter (do Metadata i do GoodsShipment) ---
            ddovozCP.Metadata_Exporter_name = con["G"];
            ddovozCP.Metadata_Exporter_Address_streetAndNumber = con["H"];
            ddovozCP.Metadata_Exporter_Address_city = con["I"];
            ddovozCP.Metadata_Exporter_Address_postcode = con["J"];
            ddovozCP.Metadata_Exporter_Address_country = con["K"];

            // The same exporter columns G–K are written a second time, into the goods shipment.
            gs.Exporter_name = con["G"];
            gs.Exporter_Address_streetAndNumber = con["H"];
            gs.Exporter_Address_city = con["I"];
            gs.Exporter_Address_postcode = con["J"];
            gs.Exporter_Address_country = con["K"];

            // --- ContactPerson = přihlášený uživatel ---
            ddovozCP.Declarant_ContactPerson_name = VlastnikJmeno;

            // A non-empty VAT number in L overwrites the first existing fiscal reference instead
            // of adding a second one. A new entry with sequence 1 is added only when the list is
            // empty.
            if (!string.IsNullOrEmpty(con["L"]))
            {
                if (gs.AdditionalFiscalReference.Count > 0)
                    gs.AdditionalFiscalReference[0].VATIdentificationNumber = con["L"];
                else
                    gs.AdditionalFiscalReference.Add(new CpModels.AdditionalFiscalReference { sequenceNumber = 1, VATIdentificationNumber = con["L"] });
            }

            // --- Gross mass, invoice ---
            decimal parsedVal;
            // When the text does not parse, for example when it is empty, the value from the
            // created document stays in place.
            if (decimal.TryParse(con["M"], out parsedVal))
                gs.Consignment_grossMass = parsedVal;

            if (decimal.TryParse(con["N"], out parsedVal))
                gs.totalAmountInvoiced = parsedVal;

            string invoiceCurrency = con["O"];
            gs.invoiceCurrency = invoiceCurrency;

            gs.CountryOfDispatch_countryOfDispatch = con["P"];

            // The header currency in O sets this exchange rate. It is also appended to each item
            // amount in the CZK conversion below.
            gs.exchangeRate = codeLists.GetExchangeRate(invoiceCurrency);
           
            // --- TransportDocument z Q/R/S (sequenceNumber = Q, type = R, referenceNumber = S) ---
            if (!string.IsNullOrEmpty(con["S"]))
            {
                // Q is optional, but when it is present int.Parse throws on non-numeric text, and
                // the whole consignment mapping fails.
                gs.Consignment_TransportDocument.Add(new CpModels.TransportDocument
                {
                    sequenceNumber = !string.IsNullOrEmpty(con["Q"]) ? (int?)int.Parse(con["Q"]) : null,
                    type = con["R"],
                    referenceNumber = con["S"]
                });
            }

            // Each call takes a type column and a reference column. Pairs with an empty type are
            // dropped by the helper, so the sequence numbers stay continuous.
            AddSupportingDocumentEntry(gs.SupportingDocument, con["W"], con["X"]);
            AddSupportingDocumentEntry(gs.SupportingDocument, con["Z"], con["AA"]);
            AddSupportingDocumentEntry(gs.SupportingDocument, con["AC"], con["AD"]);
            // The types 9900 and N380 are literals, so these two entries are always added. Their
            // reference is whatever the callback returns, which can be an unresolved text.
            AddSupportingDocumentEntry(gs.SupportingDocument, "9900", resolveVVyvozRef("9900"));
            AddSupportingDocumentEntry(gs.SupportingDocument, "N380", resolveVVyvozRef("N380"));

            // AE only acts as a switch; the entry itself is built from AF and AG.
            if (!string.IsNullOrEmpty(con["AE"]))
                AddSupportingDocumentEntry(gs.SupportingDocument, con["AF"], con["AG"]);

            // --- GoodsShipmentItems ---
            var filteredItems = shipmentItems.Where(itm => itm["A"] == con["C"]);

            // Item rows belong to this consignment when their column A equals the consignment's
            // column C exactly, with no trimming. They are processed in sheet order.
            foreach (var itm in filteredItems)
            {
                var gi = defDDovoz.CreateItem();

                // Column B must be an integer, because int.Parse throws otherwise. The same number
                // is used as both the goods item number and the declaration item number.
                int gsItemNum = int.Parse(itm["B"]);
                gi.goodsItemNumber = gsItemNum;
                gi.declarationGoodsItemNumber = gsItemNum;
                gi.referenceNumberUCR = refUcr;

                // ? Commodity – rozdělení CN kódu dle XML schématu
                string fullCN = itm["C"]; // pokud je celkem šestimístne, vypadá takto: 8517790000, při osmimístném: 85176200XX
                // The CN code is split by position. For "8517620010", hs is "851762" and the
                // combined code is "00". A 6- or 7-character code yields only the hs part and an
                // empty combined code.
                string hsCode = fullCN.Length > 6
                    ? fullCN.Substring(0, 6)
                    : fullCN;
                string combinedCode = fullCN.Length >= 8
                    ? fullCN.Substring(6, 2)
                    : string.Empty;

                gi.Commodity_CommodityCode_harmonizedSystemSubheadingCode = hsCode;

                if (fullCN.Length >= 8)
                    gi.Commodity_CommodityCode_combinedNomenclatureCode = combinedCode;

                // The TARIC part is always taken from characters 8 and 9 when this length test
                // passes.
                if (fullCN.Length >= ColActiveTransportType)
                    gi.Commodity_CommodityCode_taricCode = fullCN.Substring(8, 2);

                // Popis zboží: nejdřív z číselníku, potom připojit text z Excelu (sloupec J)
                string descriptionOfGoods = codeLists.Tables["zbozkod_v"].Select($"KN = '{(hsCode + combinedCode).Replace("'", "''")}'").
                    FirstOrDefault()?["POPIS"]?.ToString();
                // The description comes from the zbozkod_v row whose KN equals hs plus combined
                // code, for example "85176200". Quotes are doubled so the DataTable filter stays
                // valid. Text from column J is then appended after a comma.
                string detailFromExcel = itm["J"];
                if (!string.IsNullOrWhiteSpace(detailFromExcel))
                    descriptionOfGoods = string.IsNullOrEmpty(descriptionOfGoods)
                        ? detailFromExcel
                        : descriptionOfGoods + ", " + detailFromExcel;
                // When the lookup finds nothing and J is blank, the description from the created
                // document is kept.
                if (descriptionOfGoods != null)
                    gi.Commodity_descriptionOfGoods = descriptionOfGoods;

                // ? InvoiceLine – per item, currency z header
                decimal parsedItemVal;
                // This stays empty when column D does not parse. The K/L additional reference
                // below then gets an empty reference number.
                string itemAmountInvoicedCzk = string.Empty;
                if (decimal.TryParse(itm["D"], out parsedItemVal))
                {
                    gi.Commodity_InvoiceLine_itemAmountInvoiced = parsedItemVal;
                    // PriceConverToCZK receives the amount and the currency written together, so
                    // 1200.5 with EUR becomes "1200.5EUR", with the number formatted in the
                    // current culture. The result is used as the statistical value and also as
                    // text for the K/L reference.
                    decimal statisticalValue = Convert.ToDecimal(codeLists.PriceConverToCZK($"{parsedItemVal}{invoiceCurrency}", true));
                    gi.statisticalValue = statisticalValue;
                    itemAmountInvoicedCzk = statisticalValue.ToString();
                }

                // ? Origin
                gi.Origin_countryOfOrigin = itm["E"];

                // ? GoodsMeasure
                decimal parsedGmVal;
                // Gross mass, net mass and supplementary units are each set only when their column
                // parses. Otherwise the item's created value stays in place.
                if (decimal.TryParse(itm["F"], out parsedGmVal))
                    gi.Commodity_GoodsMeasure_grossMass = parsedGmVal;

                if (decimal.TryParse(itm["G"], out parsedGmVal))
                    gi.Commodity_GoodsMeasure_netMass = parsedGmVal;

                if (decimal.TryParse(itm["H"], out parsedGmVal))
                    gi.Commodity_GoodsMeasure_supplementaryUnits = parsedGmVal;

                // These checks test itm, the item row, from which the values passed also come.
                // Each pair of item columns is added only when the first column of the pair
                // on the item row is non-empty.
                if (!string.IsNullOrEmpty(itm["K"]))
                    AddAdditionalReference(itm["K"], itm["L"], itemAmountInvoicedCzk, gi);

                // Only the K/L pair carries a reference number, the CZK value. The other pairs are
                // added with a null reference number.
                if (!string.IsNullOrEmpty(itm["M"]))
                    AddAdditionalReference(itm["M"], itm["N"], null, gi);

                if (!string.IsNullOrEmpty(itm["O"]))
                    AddAdditionalReference(itm["O"], itm["P"], null, gi);

                if (!string.IsNullOrEmpty(itm["Q"]))
                    AddAdditionalReference(itm["Q"], itm["R"], null, gi);

                if (!string.IsNullOrEmpty(itm["S"]))
                    AddAdditionalReference(itm["S"], itm["T"], null, gi);

                if (!string.IsNullOrEmpty(itm["U"]))
                    AddAdditionalReference(itm["U"], itm["V"], null, gi);

                // The item is appended to the same first goods shipment as gs.
                ddovozCP.GoodsShipment[0].GoodsShipmentItem.Add(gi);
            }

            // The document is returned without being saved.
            return ddovozCP;
        }

        /// <summary>
        /// Pomocná metoda: resolvuje UCR referenci na MRN nebo referenceNumber z V příruček.
        /// </summary>
        string ResolveVVyvozOrExsReference(string typeStr, string refNum, string ucrValue, StringBuilder sb,
            ref Guid? vvyvozUuid, ref bool vvyvozUuidResolved, ref Guid? vexsUuid, ref bool vexsUuidResolved)
        {
            // The fallback text is the UCR followed by " - Nenalezeno". It is returned on every
            // failure, including a swallowed exception.
            string unresolved = ucrValue + " - Nenalezeno";

            try {
                // Only the types 9900 (MRN) and N380 (invoice reference) are resolved. Any other
                // type returns an empty string without a log line.
                if (typeStr == "9900" || typeStr == "N380")
                {
                    // The ref flag and id cache the lookup. Once the flag is true, later calls
                    // reuse the stored id without querying again, even if refNum differs.
                    if (!vvyvozUuidResolved)
                    {
                        vvyvozUuid = Queries.VVyvozGetUUIdByUCR(refNum);

                        // The Poznamka lookup runs only when the UCR lookup returns Guid.Empty. A
                        // null result skips it and leads to the VExs branch below.
                        if (vvyvozUuid == Guid.Empty)
                            vvyvozUuid = Queries.VVyvozGetUUIdByPoznamka(refNum);

                        vvyvozUuidResolved = true;
                    }

                    // A usable VVyvoz id answers the request from that record. Otherwise the VExs
                    // lookup is tried.
                    if (vvyvozUuid.HasValue && vvyvozUuid.Value != Guid.Empty)
                    {
                        if (typeStr == "9900")
                        {
                            var vvyvoz = Queries.VVyvozGet(vvyvozUuid.Value);
                            if (vvyvoz != null)
                                return vvyvoz.ExportOperation_MRN;
                            // Each failure logs a line to sb, with the suffix " - MRN" or " -
                            // faktura" naming what was missing, and returns the fallback text.
                            sb.AppendLine(unresolved + " - MRN");
                            return unresolved;
                        }
                        else
                        {
                            var vvyvoz = Queries.VVyvozGet(vvyvozUuid.Value);
                            if (vvyvoz != null && vvyvoz.GoodsShipment_SupportingDocument != null)
                            {
                                // The first N380 supporting document across all goods items, in
                                // item order, supplies the invoice reference.
                                var refDoklad = vvyvoz.GoodsShipment_GoodsItem.
                                    SelectMany(gi => gi.SupportingDocument).
                                    FirstOrDefault(s => s.type == "N380");
                                if (refDoklad != null)
                                    return refDoklad.referenceNumber;
                                sb.AppendLine(unresolved + " - faktura");
                                return unresolved;
                            }
                            sb.AppendLine(unresolved + " - faktura");
                            return unresolved;
                        }
                    }
                    else
                    {
                        // The VExs id is cached through its own flag pair, in the same way as the
                        // VVyvoz id above.
                        if (!vexsUuidResolved)
                        {
                            vexsUuid = Queries.VExsGetUUIdByUCR(refNum);

                            if (vexsUuid == Guid.Empty)
                                vexsUuid = Queries.VExsGetUUIdByPoznamka(refNum);

                            vexsUuidResolved = true;
                        }
                        // When neither record type is found, the log suffix depends on the
                        // requested type.
                        if (!vexsUuid.HasValue || vexsUuid.Value == Guid.Empty)
                        {
                            string msg = typeStr == "9900" ? unresolved + " - MRN" : unresolved + " - faktura";
                            sb.AppendLine(msg);
                            return unresolved;
                        }
                        if (typeStr == "9900")
                        {
                            var vexs = Queries.VExsGet(vexsUuid.Value);
                            if (vexs != null)
                                return vexs.ExportOperation_MRN;
                            sb.AppendLine(unresolved + " - MRN");
                            return unresolved;
                        }
                        else
                        {
                            var vexs = Queries.VExsGet(vexsUuid.Value);
                            if (vexs != null && vexs.Consignment_SupportingDocument != null)
                            {
                                // The VExs record is searched the same way, through its
                                // consignment items.
                                var refDoklad = vexs.Consignment_ConsignmentItem.
                                    SelectMany(gi => gi.SupportingDocument).
                                    FirstOrDefault(s => s.type == "N380");
                                if (refDoklad != null)
                                    return refDoklad.referenceNumber;
                                sb.AppendLine(unresolved + " - faktura");
                                return unresolved;
                            }
                            sb.AppendLine(unresolved + " - faktura");
                            return unresolved;
                        }
                    }
                }

                // This is reached only for a type other than 9900 or N380.
                return string.Empty;
            }
            catch (Exception) { }

            // Any exception thrown inside the try is swallowed. It yields the fallback text
            // without a log line.
            return unresolved;
        }

        /// <summary>
        /// Parsuje CSV soubor a vrací kolekci PreviousDocument.
        /// </summary>
        public List<CpModels.PreviousDocument> importDDovozCP_GPA(string filePath, XmlDocument def)
        {
            DataTable table = new System.Data.DataTable();
            DataSet dataSet = CsvToDs(filePath, null, false);
            // Only the first table of the parsed CSV is read.
            table = CsvToDs(filePath, null, false).Tables[0];
            var pd = new List<CpModels.PreviousDocument>();

            // Extrahování výchozích hodnot z XML definice
            string docType = def.SelectSingleNode("//GoodsShipment/GoodsShipmentItem/PreviousDocument/type")?.InnerText ?? "";
            // Default values come from the XML definition. A missing node gives an empty string.
            string measurementUnit = def.SelectSingleNode("//GoodsShipment/GoodsShipmentItem/PreviousDocument/measurementUnitAndQualifier")?.InnerText ?? "";
            string authType = def.SelectSingleNode("//GoodsShipment/GoodsShipmentItem/Authorisation/type")?.InnerText ?? "";
            string authRefNum = def.SelectSingleNode("//GoodsShipment/GoodsShipmentItem/Authorisation/referenceNumber")?.InnerText ?? "";

            // Row 0 is skipped as a header. sequenceNumber equals the row index, so the first data
            // row gets 1.
            for (int importPoloz = 1; importPoloz < table.Rows.Count; importPoloz++)
            {
                CpModels.PreviousDocument poloza = new CpModels.PreviousDocument
                {
                    sequenceNumber = importPoloz,
                    type = docType,
                    measurementUnitAndQualifier = measurementUnit
                };
                // The entry is added before its fields are filled. The assignments below still
                // reach it because the list holds the same object.
                pd.Add(poloza);

                // A cell that is DBNull or blank after trimming leaves the field at its default.
                // Column 5 gives the reference number.
                if (table.Rows[importPoloz][5] != System.DBNull.Value && table.Rows[importPoloz][5].ToString().Trim().Length > 0)
                    poloza.referenceNumber = table.Rows[importPoloz][5].ToString();
                // Column 3 is converted to a decimal quantity through DesetinneCislo, and column 6
                // below is converted to an integer through CeleCislo.
                if (table.Rows[importPoloz][3] != System.DBNull.Value && table.Rows[importPoloz][3].ToString().Trim().Length > 0)
                    poloza.quantity = (decimal)(DesetinneCislo)table.Rows[importPoloz][3].ToString();
                // Column 4 overrides the measurement unit taken from the definition.
                if (table.Rows[importPoloz][4] != System.DBNull.Value && table.Rows[importPoloz][4].ToString().Trim().Length > 0)
                    poloza.measurementUnitAndQualifier = table.Rows[importPoloz][4].ToString();
                if (table.Rows[importPoloz][6] != System.DBNull.Value && table.Rows[importPoloz][6].ToString().Trim().Length > 0)
                    poloza.goodsItemIdentifier = (int)(CeleCislo)table.Rows[importPoloz][6].ToString();
            }

            return pd;
        }

        private static PolozkyFormat DetectPolozkyFormat(List<Dictionary<string, string>> shipmentItems)
        {
            // Only the keys of the first row decide the format. With no rows or no U key the
            // format is Single. With both U and AB it is FourGroupsLegacy, and with U but no AB it
            // is FourGroupsWithAdditionalReference.
            if (shipmentItems.Count == 0 || !shipmentItems[0].ContainsKey("U"))
                return PolozkyFormat.Single;
            return shipmentItems[0].ContainsKey("AB")
                ? PolozkyFormat.FourGroupsLegacy
                : PolozkyFormat.FourGroupsWithAdditionalReference;
        }

        /// <summary>
        /// Načte Excel soubor pro DDovozZNH006 a importuje zásilky jako DDovozZNH dokumenty.
        /// </summary>
        public void ImportDDovozZNH006(string filePath, XmlDocument def)
        {
            // The workbook is read into sheets of rows keyed by column letter. The consignment
            // sheet and the item sheet are taken by name.
            var groups = XlsToDictionary(filePath, false, true, 1);

            var shipments = groups["Zasilky"];
            var shipmentItems = groups["Polozky"];
            // The format is detected once and applies to every consignment in the file.
            var polozkyFormat = DetectPolozkyFormat(shipmentItems);
            var duplicitniUcr = new List<string>();
            var chybovePolozky = new List<string>();
            var chybejiciReference = new List<string>();

            foreach (var con in shipments)
            {
                // Rows without a UCR in column B are skipped without any message.
                if (string.IsNullOrEmpty(con["B"]))
                    continue;

                string refUcr = con["B"].Trim();

                // A UCR that already exists in the database is recorded for the report and not
                // imported again.
                if (DDovozZNHUcrAlreadyExist(refUcr, duplicitniUcr))
                    continue;

                try
                {
                    // chybejiciReference is shared across all consignments and collects
                    // missing-reference messages for the final report.
                    var ddovozZNH = MapConsignmentToDDovozZNH006(def, con, shipmentItems, polozkyFormat, chybejiciReference);

                    // Each consignment is saved in its own context. A failure in one consignment
                    // leaves the earlier saves in place, and the context is disposed even when
                    // SaveChanges throws.
                    var dataContext = Queries.GetNewDbContext();
                    try
                    {
                        dataContext.DDovozZNH.Add(ddovozZNH);
                        dataContext.SaveChanges();
                    }
                    finally
                    {
                        Queries.DataContextDispose(dataContext);
                    }
                }
                catch (Exception ex)
                {
                    // A mapping or save error is recorded with its UCR, and the loop continues
                    // with the next consignment.
                    chybovePolozky.Add(refUcr + ": " + ex.Message);
                }
            }

            if (duplicitniUcr.Count > 0 || chybovePolozky.Count > 0)
            {
                var sbInfo = new StringBuilder();
                if (duplicitniUcr.Count > 0)
                    sbInfo.AppendLine("Duplicitní dokument AWB: " + string.Join(", ", duplicitniUcr));
                if (chybovePolozky.Count > 0)
                {
                    sbInfo.AppendLine("Nezpracované zásilky (chyba při importu):");
                    foreach (var ch in chybovePolozky)
                        sbInfo.AppendLine(ch);
                }
                // The clipboard text is captured before the prompt lines are appended, so the
                // question is not copied.
                string messageForClipboard = sbInfo.ToString();
                sbInfo.AppendLine(string.Empty);
                sbInfo.AppendLine("Kopírovat do Schránky?");
                // Duplicates and import errors share one dialog, which carries the
                // duplicate-document title even when only errors occurred.
                var dr = System.Windows.Forms.MessageBox.Show(sbInfo.ToString(),
                    "Duplicitní dokument", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Hand);
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    System.Windows.Forms.Clipboard.SetText(messageForClipboard);
                }
            }

            // Missing references are reported in a separate information dialog with the same copy
            // option.
            if (chybejiciReference.Count > 0)
            {
                var sbRef = new StringBuilder();
                sbRef.AppendLine("Chybějící referenční čísla UCR:");
                foreach (var chyba in chybejiciReference)
                    sbRef.AppendLine(chyba);
                string messageForClipboard = sbRef.ToString();
                sbRef.AppendLine(string.Empty);
                sbRef.AppendLine("Kopírovat do Schránky?");
                var dr = System.Windows.Forms.MessageBox.Show(sbRef.ToString(),
                    "Info o referenčních číslech UCR", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk);
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    System.Windows.Forms.Clipboard.SetText(messageForClipboard);
                }
            }
        }

        /// <summary>
        /// Zkontroluje, zda už dokument DDovozZNH s daným UCR v DB existuje.
        /// Pokud ano, přidá UCR do seznamu duplicitních a vrátí true.
        /// </summary>
        private bool DDovozZNHUcrAlreadyExist(string ucrValueForResolve, List<string> duplicitniUcr)
        {
            // A null or empty id means no document exists for this UCR.
            Guid? existingUuid = Queries.DDovozZNHGetUUIdByUCR(ucrValueForResolve);
            if (!existingUuid.HasValue || existingUuid.Value == Guid.Empty)
                return false;

            // As a side effect, a found UCR is added to the caller's duplicate list.
            duplicitniUcr.Add(ucrValueForResolve);

            return true;
        }

        /// <summary>
        /// Mapuje jednu zásilku (B == refUcr) z Excelu na DDovozZNH včetně všech GoodsShipmentItem.
        /// </summary>
        ZnhModels.DDovozZNH MapConsignmentToDDovozZNH006(XmlDocument def, Dictionary<string, string> con,
            List<Dictionary<string, string>> shipmentItems,
            PolozkyFormat polozkyFormat,
            List<string> chybejiciReference)
        {
            // The document is created from the ZNH definition in the same way as in the CP
            // mapping.
            var defDDovoz = new Def<ZnhModels.DDovozZNH, ZnhModels.GoodsShipmentItem>(_defTypeDDovozZNH);

            var ddovozZNH = defDDovoz.CreateDocument(def);

            // --- Metadata ---
            ddovozZNH.Metadata_VlastnikId = VlastnikId;
            ddovozZNH.Metadata_VlastnikPracoviste = VlastnikPracoviste;
            ddovozZNH.Metadata_Nazev = con["A"];

            // The UCR is trimmed here as well, so item rows are compared against the trimmed
            // value.
            string refUcr = con["B"].Trim();
            ddovozZNH.GoodsShipment_Consignment_referenceNumberUCR = refUcr;

            // --- AdditionalFiscalReference (DIČ) ---
            if (!string.IsNullOrEmpty(con["C"]))
            {
                // A non-empty column C triggers the fiscal reference. The VAT number comes from
                // column D, with sequence 1 and the fixed role FR5.
                ddovozZNH.GoodsShipment_AdditionalFiscalReference_sequenceNumber = 1;
                ddovozZNH.GoodsShipment_AdditionalFiscalReference_role = "FR5";
                ddovozZNH.GoodsShipment_AdditionalFiscalReference_VATIdentificationNumber = con["D"];
            }

            // --- Importer ---
            ddovozZNH.Importer_name = con["E"];
            ddovozZNH.Importer_Address_streetAndNumber = con["F"];
            ddovozZNH.Importer_Address_city = con["G"];
            ddovozZNH.Importer_Address_postcode = con["H"];
            ddovozZNH.Importer_Address_country = con["I"];

            // --- ContactPerson ---
            ddovozZNH.Declarant_ContactPerson_name = con["J"];

            // --- Exporter (flat fields) ---
            ddovozZNH.GoodsShipment_Exporter_name = con["K"];
            ddovozZNH.GoodsShipment_Exporter_Address_streetAndNumber = con["L"];
            ddovozZNH.GoodsShipment_Exporter_Address_city = con["M"];
            ddovozZNH.GoodsShipment_Exporter_Address_postcode = con["N"];
            ddovozZNH.GoodsShipment_Exporter_Address_country = con["O"];

            // --- Gross mass ---
            decimal parsedVal;
            // Gross mass is set only when column P parses.
            if (decimal.TryParse(con["P"], out parsedVal))
                ddovozZNH.GoodsShipment_Consignment_grossMass = parsedVal;

            // These three values carry state across rows: a count of matched rows, the item that
            // continuation rows attach to, and whether the last non-blank AWB row belonged to this
            // consignment.
            int positionCounter = 0;
            ZnhModels.GoodsShipmentItem currentGoodsShipmentItem = null;
            bool isContinuationForCurrentAwb = false;

            foreach (var itm in shipmentItems)
            {
                string rowAwb = itm["A"].Trim();
                if (string.IsNullOrEmpty(rowAwb))
                {
                    // A row with a blank AWB continues the previous item only in the
                    // additional-reference format, and only right after a matching row. Otherwise
                    // the row is ignored.
                    if (isContinuationForCurrentAwb && polozkyFormat == PolozkyFormat.FourGroupsWithAdditionalReference)
                        MapContinuationRow(itm, currentGoodsShipmentItem);
                    continue;
                }
                // A row for another AWB ends any continuation, so later blank rows are not
                // attached to this consignment.
                if (rowAwb != refUcr)
                {
                    isContinuationForCurrentAwb = false;
                    continue;
                }

                // The counter counts matched rows only and is used when column B holds no positive
                // number.
                positionCounter++;
                var gi = defDDovoz.CreateItem();
                currentGoodsShipmentItem = gi;
                isContinuationForCurrentAwb = true;

                int posNum = positionCounter;
                // Rows with B values "", "5" and "" get the numbers 1, 5 and 3.
                if (int.TryParse(itm["B"], out int fileItemNum) && fileItemNum > 0)
                    posNum = fileItemNum;
                gi.goodsItemNumber = posNum;
                gi.declarationGoodsItemNumber = posNum;
                gi.referenceNumberUCR = refUcr;

                // A null code is treated as empty, which sets an empty hs code and no further code
                // parts.
                string fullCN = itm["C"] ?? string.Empty;
                string hsCode = fullCN.Length > 6 ? fullCN.Substring(0, 6) : fullCN;
                gi.Commodity_CommodityCode_harmonizedSystemSubheadingCode = hsCode;
                if (fullCN.Length >= 8)
                    gi.Commodity_CommodityCode_combinedNomenclatureCode = fullCN.Substring(6, 2);
                if (fullCN.Length >= ColActiveTransportType)
                    gi.Commodity_CommodityCode_taricCode = fullCN.Substring(8, 2);

                gi.Commodity_descriptionOfGoods = itm["D"];

                if (decimal.TryParse(itm["E"], out parsedVal))
                    gi.Commodity_GoodsMeasure_grossMass = parsedVal;

                string currency = itm["F"];
                gi.IntrinsicValue_currency = currency;
                if (decimal.TryParse(itm["G"], out parsedVal))
                    gi.IntrinsicValue_amount = parsedVal;

                string invoiceCurrency = itm["I"];
                gi.TransportAndInsuranceCostToTheDestination_currency = invoiceCurrency;
                // An unparsable J gives a transport amount of 0, and an unparsable L gives a
                // weight cost of 0, which skips the addition.
                decimal.TryParse(itm["J"], out decimal transAmount);
                decimal.TryParse(itm["L"], out decimal weightCost);
                // The weight cost is divided by the rate and rounded up to cents. A weight cost of
                // 100 at a rate of 24.5 gives 4.0816…, which becomes 4.09.
                if (weightCost != 0 && !string.IsNullOrEmpty(invoiceCurrency))
                {
                    decimal exRate = 0;
                    // A failing rate lookup is swallowed, leaving the rate at 0, so nothing is
                    // added.
                    try { exRate = codeLists.GetExchangeRate(invoiceCurrency); } catch { }
                    if (exRate != 0)
                        transAmount += decimal.Ceiling(weightCost / exRate * 100m) / 100m;
                }
                gi.TransportAndInsuranceCostToTheDestination_amount = transAmount;

                // An additional procedure is added only when column N has a value. Its sequence
                // number is taken from M, or is null when M does not parse.
                if (!string.IsNullOrEmpty(itm["N"]))
                    gi.Procedure_AdditionalProcedure.Add(new ZnhModels.AdditionalProcedure
                    {
                        sequenceNumber = int.TryParse(itm["M"], out int procedureSeq) ? procedureSeq : (int?)null,
                        additionalProcedure = itm["N"]
                    });

                // The document columns depend on the detected layout.
                MapSupportingAndTransportDocuments(itm, gi, polozkyFormat);

                // In this layout, an empty column T or W produces a missing-reference message. The
                // item is still imported.
                if (polozkyFormat == PolozkyFormat.FourGroupsWithAdditionalReference)
                {
                    if (string.IsNullOrEmpty(itm["T"]))
                        chybejiciReference.Add($"{refUcr} (pol. {posNum}): chybí Referenční číslo C128 (sloupec T)");
                    if (string.IsNullOrEmpty(itm["W"]))
                        chybejiciReference.Add($"{refUcr} (pol. {posNum}): chybí Additional Reference Y126 (sloupec W)");
                }

                ddovozZNH.GoodsShipment_GoodsShipmentItem.Add(gi);
            }

            // The item count is taken from the finished list, so skipped and continuation rows are
            // not counted.
            ddovozZNH.Metadata_PocetPolozek = ddovozZNH.GoodsShipment_GoodsShipmentItem.Count;

            return ddovozZNH;
        }

        /// <summary>
        /// Namapuje doklady a transportní doklad z Excelu do položky GSI podle formátu listu Polozky.
        /// </summary>
        private void MapSupportingAndTransportDocuments(Dictionary<string, string> itm, ZnhModels.GoodsShipmentItem gi,
            PolozkyFormat polozkyFormat)
        {
            // The additional-reference layout is handled entirely by its own method.
            if (polozkyFormat == PolozkyFormat.FourGroupsWithAdditionalReference)
            {
                MapSupportingAndTransportDocumentsWithAdditionalReference(itm, gi);
                return;
            }

            // In both of the other layouts, the first supporting document is in columns O, P and
            // Q.
            AddSupportingDocument(itm["O"], itm["P"], itm["Q"], gi);

            string transDocSequence;
            string transDocType;
            string transDocReference;
            // The legacy layout holds three more supporting-document groups, R–Z, and puts the
            // transport document in AA–AC.
            if (polozkyFormat == PolozkyFormat.FourGroupsLegacy)
            {
                AddSupportingDocument(itm["R"], itm["S"], itm["T"], gi);
                AddSupportingDocument(itm["U"], itm["V"], itm["W"], gi);
                AddSupportingDocument(itm["X"], itm["Y"], itm["Z"], gi);
                transDocSequence = itm["AA"];
                transDocType = itm["AB"];
                transDocReference = itm["AC"];
            }
            else
            {
                // The single layout puts the transport document directly after the first group, in
                // R, S and T.
                transDocSequence = itm["R"];
                transDocType = itm["S"];
                transDocReference = itm["T"];
            }

            // A transport document is added only when its type is non-empty. A non-numeric
            // sequence becomes null.
            if (!string.IsNullOrEmpty(transDocType))
                gi.TransportDocument.Add(new ZnhModels.TransportDocument
                {
                    sequenceNumber = int.TryParse(transDocSequence, out int transSeq) ? transSeq : (int?)null,
                    type = transDocType,
                    referenceNumber = transDocReference
                });
        }

        private static void AddSupportingDocumentEntry(List<CpModels.SupportingDocument> list, string typeStr, string refStr)
        {
            // Entries without a type are skipped; the sequence number continues the list.
            if (string.IsNullOrEmpty(typeStr)) return;
            // Numbers continue from the current list count. On an empty list, with W empty and Z
            // and AC set, the entries get 1 and 2.
            list.Add(new CpModels.SupportingDocument { sequenceNumber = list.Count + 1, type = typeStr, referenceNumber = refStr });
        }

        private static void AddAdditionalReference(string seqStr, string typeStr, string referenceNumberStr, CpModels.GoodsShipmentItem gi)
        {
            // A reference is skipped when its type is empty. A sequence that does not parse
            // becomes null instead of failing.
            if (string.IsNullOrEmpty(typeStr)) return;
            gi.AdditionalReference.Add(new CpModels.AdditionalReference
            {
                sequenceNumber = int.TryParse(seqStr, out int seq) ? (int?)seq : null,
                type = typeStr,
                referenceNumber = referenceNumberStr
            });
        }

        private static void AddSupportingDocument(string seqStr, string typeStr, string refStr, ZnhModels.GoodsShipmentItem gi)
        {
            // A supporting document is skipped when its type is empty. Its sequence is parsed
            // leniently, as for additional references.
            if (string.IsNullOrEmpty(typeStr)) return;
            gi.SupportingDocument.Add(new ZnhModels.SupportingDocument
            {
                sequenceNumber = int.TryParse(seqStr, out int seq) ? (int?)seq : null,
                type = typeStr,
                referenceNumber = refStr
            });
        }
    }
}
