/*
 * Imports one declaration of a shipment XML as a DDovozZNH document keyed by its CRN.
 * ImportDDovozZNHUPSDoc reads the CRN, refuses to replace an existing document whose state is
 * neither 0 nor 1, looks up the EUR rate, builds the model with MapDDovozZNHFromDALSALORXml, saves
 * it and only then deletes the old document. The mapper fills header parties and fixed values,
 * then turns each CommodityHeader, sorted by LineNumber, into a goods item whose amounts are
 * rounded up to cents and whose documents come from SetDOCSDDovozZNH. State is shared through
 * static ServerImport members such as doc, declarationIndex, err, importDoc and
 * commodityHeaderLine.
 */
using ZallaDor.Common;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using System;
using System.Data;
using System.Linq;
using System.Xml;

namespace ZallaDor.Ncts.Klient
{
    public static partial class ServerImport
    {
        private static void ImportDDovozZNHUPSDoc()
        {
            Decimal kurzEUR = 0;
            // importDoc is cleared first so it ends true only when the whole import succeeds;
            // commodityHeaderLine is reset before the mapper sets it per commodity header.
            importDoc = false;
            commodityHeaderLine = "00000";

            XmlNode node = doc.SelectSingleNode("Shipment");
            CRN = GetStringDocValue(node, "Declarations/Declaration[" + declarationIndex + "]/DeclarationReferenceNumbers/DeclarationReferenceNumber[Type=\"CRN\"]/Number");
            // A missing or empty CRN stops the import before any lookup or save, leaving importDoc
            // false.
            if (CRN == null || CRN == "")
            {
                ErrAdd("CRN empty");
                return;
            }

            try
            {
                // GetAwaiter().GetResult() blocks until the lookup finishes and rethrows its
                // exception unwrapped, which the outer catch records.
                Guid? docId = ZallaDor.PostLine.DataEF.Queries.FindDDovozZNHUUIDByCRNAsync(CRN).GetAwaiter().GetResult();
                if (docId != null && docId != Guid.Empty)
                {
                    int? stav = ZallaDor.PostLine.DataEF.Queries.GetDocState((Guid)docId, TypDokladu.DDovozZNH);
                    // Only states 0 and 1 allow replacement; a null state fails both comparisons
                    // and is rejected too, and nothing is saved or deleted.
                    if (stav != 1 && stav != 0)
                    {
                        ErrAdd("Doklad v tomto stavu nelze měnit.");
                        return;
                    }
                }

                try
                {
                    // The rate is the KURZ column of the first row with MENA = 'EUR'; a missing
                    // table, no such row or a value that does not convert is swallowed and leaves
                    // kurzEUR at 0, which still goes to the mapper.
                    kurzEUR = Convert.ToDecimal(cis.Tables["kurz"].Select("MENA = 'EUR'")[0]["KURZ"]);
                }
                catch { }

                var ddovozZNH = MapDDovozZNHFromDALSALORXml(node, declarationIndex, kurzEUR, userId, contactPersonName, contactPersonPhoneNumber, contactPersonEmail);
                // Any non-blank text in err after mapping makes the document be saved with state 0
                // instead of the 1 the mapper set.
                if (err != null && err.Trim().Length > 0)
                {
                    ddovozZNH.Metadata_Stav = 0;
                }

                ddovozZNH.Metadata_Info = CRN;
                ddovozZNH.Metadata_Vytvoreno = DateTime.Now;
                ddovozZNH.Metadata_NaposledyUpraveno = DateTime.Now;
                ddovozZNH.Metadata_PocetPolozek = ddovozZNH.GoodsShipment_GoodsShipmentItem.Count;
                ddovozZNH.Metadata_PocetPriloh = 0;

                ZallaDor.PostLine.DataEF.Queries.DocAdd(ddovozZNH, TypDokladu.DDovozZNH, false);
                // The existing document is deleted only after the new one is saved, so each CRN
                // keeps only one document and a failed mapping or save leaves the old one in place.
                if (docId != null && docId != Guid.Empty)
                {
                    ZallaDor.PostLine.DataEF.Queries.DocumentDelete((Guid)docId, TypDokladu.DDovozZNH);
                    // The delete is announced with -1 in place of a document id, while the save
                    // notification below passes ddovozZNH.ID as read after DocAdd.
                    appServer.RaiseDocListInvalid(-1, TypOperace.Delet, TypDokladu.DDovozZNH, -1, "", "");
                }
                appServer.RaiseDocListInvalid(ddovozZNH.ID, TypOperace.NoveUlozeni, TypDokladu.DDovozZNH, -1, "", "");
                importDoc = true;
            }
            catch (Exception ex)
            {
                // ex.ToString() records type, message and stack trace; an exception after DocAdd
                // leaves the new document saved while importDoc stays false.
                ErrAdd(ex.ToString());
            }
        }

        // Mapování XML souboru do DDovozZNH modelu
        private static DDovozZNH MapDDovozZNHFromDALSALORXml(
            XmlNode nsh,
            int declarationIndex,
            decimal kurzEUR,
            int userId, string contactPersonName, string contactPersonPhoneNumber, string contactPersonEmail)
        {
            int zero = 0;

            // A new document starts in state 1 with previous state 0, owned by userId; the caller
            // may lower the state to 0 afterwards.
            var doc = new DDovozZNH
            {
                Metadata_Vytvoreno = DateTime.Now,
                Metadata_Stav = 1,
                Metadata_PredchoziStav = 0,
                Metadata_VlastnikId = userId
            };

            // Typ hlavičky
            doc.GoodsShipment_Consignment_referenceNumberUCR = GetStringDocValue(nsh, "ShipmentNumber");

            doc.Metadata_Nazev = doc.GoodsShipment_Consignment_referenceNumberUCR;

            // The SDN number decides the declaration type: none gives "D", any value gives "A",
            // and then every goods item also gets an N337 previous document pointing to that
            // number.
            string referenceNumberCRN = GetStringDocValue(nsh, "Declarations/Declaration[" + declarationIndex + "]/DeclarationReferenceNumbers/DeclarationReferenceNumber[Type=\"SDN\"]/Number");
            bool isD = string.IsNullOrEmpty(referenceNumberCRN);
            doc.ImportOperation_additionalDeclarationType = isD ? "D" : "A";

            var sidNode = nsh.SelectSingleNode("Declarations/Declaration[" + declarationIndex + "]/CustomsCodes/CustomsCode[CustomCodeType=\"SID\"]");
            if (sidNode != null)
                doc.Metadata_IdSubjektu = GetStringDocValue(sidNode, "CustomCodeValue");

            doc.GoodsShipment_Consignment_grossMass = GetDecimalDocValue(nsh, "Declarations/Declaration[" + declarationIndex + "]/TotalWeight");

            doc.GoodsShipment_Consignment_LocationOfGoods_typeOfLocation = "B";
            doc.GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification = "Y";
            doc.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = "20CZ610203AP00019";

            // Identifikace plátce
            string vatOnImporter = GetStringDocValue(nsh, "Importers/CustomerList/QualificationNumber");
            string vatOnReceiver = null;
            // The VCI reference is read only when the importer has no QualificationNumber. If
            // found, it becomes a single FR5 fiscal reference and its presence is later passed to
            // ResolveF49; when the importer has a number, the fiscal reference fields are left
            // untouched and vatOnReceiver stays null.
            if (string.IsNullOrEmpty(vatOnImporter))
            {
                vatOnReceiver = GetStringDocValue(nsh, "ReferenceNumbers/ReferenceNumber[Type=\"VCI\"]/Number");
                if (!string.IsNullOrEmpty(vatOnReceiver))
                {
                    doc.GoodsShipment_AdditionalFiscalReference_sequenceNumber = 1;
                    doc.GoodsShipment_AdditionalFiscalReference_role = "FR5";
                    doc.GoodsShipment_AdditionalFiscalReference_VATIdentificationNumber = vatOnReceiver;
                }
                else
                {
                    doc.GoodsShipment_AdditionalFiscalReference_sequenceNumber = null;
                    doc.GoodsShipment_AdditionalFiscalReference_role = null;
                    doc.GoodsShipment_AdditionalFiscalReference_VATIdentificationNumber = null;
                }
            }

            // Ziskat DIC importera z DS
            var importerNode = nsh.SelectSingleNode("Declarations/Declaration[" + declarationIndex + "]/ShipmentAddresses/ShipmentAddress[CustomerType=\"I\"]");
            if (importerNode != null)
            {
                doc.Importer_name = GetStringDocValue(importerNode, "Name");
                doc.Importer_Address_streetAndNumber = GetStringDocValue(importerNode, "LineOne");
                doc.Importer_Address_postcode = GetStringDocValue(importerNode, "Postal");
                doc.Importer_Address_city = GetStringDocValue(importerNode, "City");
                doc.Importer_Address_country = GetStringDocValue(importerNode, "Country");

                var externalRef = GetStringDocValue(importerNode, "ExternalReferanceNumber");
                // ExternalReferanceNumber, spelled as in the XML, becomes the importer id unless
                // it is empty or equals the literal CZ11111111, in which case the id stays unset.
                if (!string.IsNullOrEmpty(externalRef) && externalRef != "CZ11111111")
				{
                    doc.Importer_identificationNumber = externalRef; ;
                }
			}

			// Declarant identity and address are constants for every document; only the contact
			// person comes from the parameters.
			doc.Declarant_name = "SAMPLE DECLARANT LTD";
            doc.Declarant_identificationNumber = "CZ12345678";
            doc.Declarant_Address_streetAndNumber = "Vzorová 1";
            doc.Declarant_Address_postcode = "10000";
            doc.Declarant_Address_city = "Vzorov";
            doc.Declarant_Address_country = "CZ";

            doc.Declarant_ContactPerson_name = contactPersonName;
            doc.Declarant_ContactPerson_phoneNumber = contactPersonPhoneNumber;
            doc.Declarant_ContactPerson_eMailAddress = contactPersonEmail;

            var carrierNode = nsh.SelectSingleNode("Declarations/Declaration[" + declarationIndex + "]/ShipmentAddresses/ShipmentAddress[CustomerType=\"BY\"]");

            doc.CustomsOfficeOfImport_referenceNumber = GetStringDocValue(nsh, "Declarations/Declaration[" + declarationIndex + "]/DestinationCustomsOffice");

            // Ziskat EXPORTER z DS
            var exporterNode = nsh.SelectSingleNode("Declarations/Declaration[" + declarationIndex + "]/ShipmentAddresses/ShipmentAddress[CustomerType=\"S\"]");
            // Only when a CustomerType S address exists is the document marked as having a single
            // exporter and the exporter fields filled.
            if (exporterNode != null)
            {
                doc.Metadata_IsSingleExporterForDocument = true;

                doc.GoodsShipment_Exporter_name = GetStringDocValue(exporterNode, "Name");
                doc.GoodsShipment_Exporter_Address_streetAndNumber = GetStringDocValue(exporterNode, "LineOne");
                doc.GoodsShipment_Exporter_Address_postcode = GetStringDocValue(exporterNode, "Postal");
                doc.GoodsShipment_Exporter_Address_city = GetStringDocValue(exporterNode, "City");
                doc.GoodsShipment_Exporter_Address_country = GetStringDocValue(exporterNode, "Country");
            }

            // celni udaje
            var dovozniCloNode = nsh.SelectSingleNode("Declarations/Declaration[" + declarationIndex + "]/CustomsCodes/CustomsCode[CustomCodeType=\"LIM\"]");
            if (dovozniCloNode != null)
            {
                var dovozniCloValue = GetDecimalDocValue(dovozniCloNode, "CustomCodeValue");
            }

            // Load Total
            Decimal? total = 0;
            var nodesCH = nsh.SelectNodes("Declarations/Declaration[" + declarationIndex + "]/CommodityHeaders/CommodityHeader");
            var commodityHeaders = from XmlNode xx in nodesCH
                                   orderby GetIntDocValue(xx, "LineNumber")
                                   select xx;
            foreach (var commodityHeader in commodityHeaders)
            {
                // Each item's value is rounded up to cents before summing, so 10.001 and 5.004 add
                // up as 10.01 + 5.01 = 15.02; a missing value counts as 0.
                var value = GetDecimalDocValue(commodityHeader, "CommodityEntries/CommodityEntry/TotalValue");
                Decimal intrinsicValue = value ?? 0;
                Decimal itemCeilValue = Math.Ceiling(((intrinsicValue) * 100)) / 100;
                total = total + itemCeilValue;
            }


            // Nacitani polozek
            int goodsShipmentItemIndex = 0;
            var nodes = nsh.SelectNodes("Declarations/Declaration[" + declarationIndex + "]/CommodityHeaders/CommodityHeader");
            var comodityHeaders = from XmlNode xx in nodes
                                  orderby GetIntDocValue(xx, "LineNumber")
                                  select xx;
            foreach (var commodityHeader in comodityHeaders)
            {
                commodityHeaderLine = GetStringDocValue(commodityHeader, "LineNumber");
                goodsShipmentItemIndex++;
                var goodsShipmentItem = new GoodsShipmentItem();
                // The index is 1-based; an item already at that position is reused, otherwise a
                // new one is appended, so the n-th sorted header fills the n-th item and gets
                // declarationGoodsItemNumber n.
                if (doc.GoodsShipment_GoodsShipmentItem.Count >= goodsShipmentItemIndex)
                {
                    goodsShipmentItem = doc.GoodsShipment_GoodsShipmentItem[goodsShipmentItemIndex - 1];
                }
                else
                {
                    doc.GoodsShipment_GoodsShipmentItem.Add(goodsShipmentItem);
                }

                goodsShipmentItem.declarationGoodsItemNumber = goodsShipmentItemIndex;

                // Gross Mass
                var grossMassNode = commodityHeader.SelectSingleNode("CommodityEntries/CommodityEntry/LineQuantities/LineQuantity[FunctionCode=\"GWQ\"]");
                goodsShipmentItem.Commodity_GoodsMeasure_grossMass = grossMassNode != null ? GetDecimalDocValue(grossMassNode, "Quantity") ?? 0 : 0;

                // Number of package Mass
                var packageMassNode = commodityHeader.SelectSingleNode("CommodityEntries/CommodityEntry/LineQuantities/LineQuantity[FunctionCode=\"PKG\"]");
                // A PKG quantity yields one Packaging entry with sequence 1, and a missing
                // Quantity counts as 0 packages; without the PKG node no packaging is added.
                if (packageMassNode != null)
                {
                    var packageMassValue = GetIntDocValue(packageMassNode, "Quantity");
                    int packageCount = packageMassValue ?? 0;
                    goodsShipmentItem.Packaging.Add(new Packaging()
                    {
                        sequenceNumber = 1,
                        numberOfPackages = packageCount
                    });
                }

                // Popis zbozi
                var descNode = commodityHeader.SelectSingleNode("CommodityEntries/CommodityEntry/Comments/Comment[CommentType=\"CLD\"]");
                if (descNode != null)
                {
                    goodsShipmentItem.Commodity_descriptionOfGoods = GetStringDocValue(descNode, "CommentText");
                }

                var rawProc = GetItemProcedure(commodityHeader, true);
                // Only a 7-character procedure is used: characters 4 to 6 go to ResolveF49, e.g.
                // "ABCDEFG" passes "EFG", with whether a VCI number was found; any other length or
                // null gives null.
                string additionalProcedure = rawProc != null && rawProc.Length == 7 ? ResolveF49(rawProc.Substring(4, 3), !string.IsNullOrEmpty(vatOnReceiver)) : null;

                // The same test later decides whether AddRN0107DocumentsDDovozZNH runs, so the
                // procedure and its documents follow one value.
                if (IsRN0107Procedure(additionalProcedure))
                {
                    goodsShipmentItem.Procedure_AdditionalProcedure.Add(new AdditionalProcedure()
                    {
                        sequenceNumber = goodsShipmentItem.Procedure_AdditionalProcedure.Count + 1,
                        additionalProcedure = additionalProcedure
                    });
                }

                // Celni hodnota
                goodsShipmentItem.IntrinsicValue_currency = GetStringDocValue(commodityHeader, "CommodityEntries/CommodityEntry/TotalCurrency");
                // Rounding is up to the next cent: 12.341 becomes 1234.1, then 1235, then 12.35; a
                // missing TotalValue gives 0.
                goodsShipmentItem.IntrinsicValue_amount = Math.Ceiling(((GetDecimalDocValue(commodityHeader, "CommodityEntries/CommodityEntry/TotalValue") ?? 0) * 100)) / 100;

                // Clenec v c.3, 3' a 3''
                goodsShipmentItem.TransportAndInsuranceCostToTheDestination_amount = 0;
                // The DPH uplift sets currency and amount, and an OFA uplift only adds its value,
                // so the currency is DPH's and stays unset when only OFA exists.
                var vatElement = commodityHeader.SelectSingleNode("CommodityEntries/CommodityEntry/Uplifts/Uplift[Type = 'DPH']");
                if (vatElement != null)
                {
                    goodsShipmentItem.TransportAndInsuranceCostToTheDestination_currency = GetStringDocValue(vatElement, "ValueCurrency");
                    goodsShipmentItem.TransportAndInsuranceCostToTheDestination_amount = GetDecimalDocValue(vatElement, "Value") ?? 0;
                }

                var dutyElement = commodityHeader.SelectSingleNode("CommodityEntries/CommodityEntry/Uplifts/Uplift[Type = 'OFA']");
                if (dutyElement != null)
                {
                    goodsShipmentItem.TransportAndInsuranceCostToTheDestination_amount = goodsShipmentItem.TransportAndInsuranceCostToTheDestination_amount + (GetDecimalDocValue(dutyElement, "Value") ?? 0);
                }

                // A zero total is stored as null; otherwise it is rounded up to cents, e.g. DPH
                // 5.004 plus OFA 2 gives 7.004 and then 7.01.
                if (goodsShipmentItem.TransportAndInsuranceCostToTheDestination_amount == 0)
                {
                    goodsShipmentItem.TransportAndInsuranceCostToTheDestination_amount = null;
                }
                else
                {
                    goodsShipmentItem.TransportAndInsuranceCostToTheDestination_amount = Math.Ceiling((goodsShipmentItem.TransportAndInsuranceCostToTheDestination_amount.Value * 100)) / 100;
                }

                // Both rates are 1 ((decimal?)0 + 1), so the CZK values equal the source amounts
                // rounded up to cents.
                goodsShipmentItem.Metadata_IntrinsicValueExchangeRate = (Decimal?)zero + 1;
                goodsShipmentItem.Metadata_CostToTheDestinationRate = (Decimal?)zero + 1;

                goodsShipmentItem.Metadata_IntrinsicValueCZK = 0;
                goodsShipmentItem.Metadata_CostToTheDestinationCZK = 0;
                // IntrinsicValue_amount was given a value above, so .Value does not throw; the
                // cost uses ?? 0 because a zero cost was turned into null.
                goodsShipmentItem.Metadata_IntrinsicValueCZK = CeilTo2(goodsShipmentItem.IntrinsicValue_amount.Value * goodsShipmentItem.Metadata_IntrinsicValueExchangeRate.Value);
                goodsShipmentItem.Metadata_CostToTheDestinationCZK = CeilTo2((goodsShipmentItem.TransportAndInsuranceCostToTheDestination_amount ?? 0) * goodsShipmentItem.Metadata_CostToTheDestinationRate.Value);

                // Base and VAT are rounded up separately, VAT at 21 %: 100.00 plus 7.01 gives a
                // base of 107.01 and VAT 22.4721, stored as 22.48.
                goodsShipmentItem.Metadata_VatBase = CeilTo2(goodsShipmentItem.Metadata_IntrinsicValueCZK.Value + goodsShipmentItem.Metadata_CostToTheDestinationCZK.Value);
                goodsShipmentItem.Metadata_Vat = CeilTo2(goodsShipmentItem.Metadata_VatBase.Value * 0.21M);

                // Celni kod
                var itemCHPD = GetStringDocValue(commodityHeader, "CommodityEntries/CommodityEntry/TariffNumber");
                // Tariff numbers longer than 6 characters keep the first 6, the HS subheading,
                // e.g. 8471300000 becomes 847130; shorter values and null are stored as they are.
                if (itemCHPD != null && itemCHPD.Length > 6)
                {
                    goodsShipmentItem.Commodity_CommodityCode_harmonizedSystemSubheadingCode = itemCHPD.Substring(0, 6);
                }
                else
                {
                    goodsShipmentItem.Commodity_CommodityCode_harmonizedSystemSubheadingCode = itemCHPD;
                }

                // SetDOCSDDovozZNH has its own catch, so a bad DOCS entry only reports "DOCS
                // parse" and mapping of this item continues.
                SetDOCSDDovozZNH(goodsShipmentItem, commodityHeader, doc);

                // Doklady RN01/RN07 → SupportingDocument / AdditionalReference
                if (IsRN0107Procedure(additionalProcedure))
                    AddRN0107DocumentsDDovozZNH(goodsShipmentItem, commodityHeader);

                // předešlý doklad pro opravy
                if (!isD)
                {
                    // Every item gets the same reference: the SDN number and the SEQ number read
                    // from the whole shipment, not from the commodity header.
                    goodsShipmentItem.PreviousDocument.Add(new PreviousDocument()
                    {
                        sequenceNumber = goodsShipmentItem.PreviousDocument.Count + 1,
                        type = "N337",
                        referenceNumber = referenceNumberCRN,
                        goodsItemIdentifier = GetIntDocValue(nsh, "ReferenceNumbers/ReferenceNumber[Type=\"SEQ\"]/Number")
                    });
                }
            }

            // Placení
            doc.GoodsShipment_methodOfPayment = "H";

            // Zaručení
            doc.Guarantee.Add(new Guarantee()
            {
                sequenceNumber = 1,
                guaranteeType = "1",
                GuaranteeReference = new System.Collections.Generic.List<GuaranteeReference>()
                {
                    new GuaranteeReference()
                    {
                        // The amount to cover is computed from the finished document after all
                        // items are mapped, with kurzEUR being 0 when the rate lookup failed.
                        sequenceNumber = 1,
                        GRN = "GRN_PLACEHOLDER",
                        accessCode = "ACCESS_CODE",
                        currencyCode = "CZK",
                        amountToBeCovered = GetAmountToBeCovered(doc, kurzEUR),
                        CustomsOfficeOfGuarantee_referenceNumber = "CZ411012"
                    }
                }
            });

            return doc;
        }

        /// <summary>
        /// Rounds toward positive infinity at two decimals: 22.4721 gives 22.48, 3.00 stays 3.00
        /// and -1.239 gives -1.23.
        /// </summary>
        private static decimal CeilTo2(decimal value)
        {
            return Math.Ceiling(value * 100) / 100;
        }

        /// <summary>
        /// Mapuje dokumenty DOCS do dokladů položky.
        /// </summary>
        private static void SetDOCSDDovozZNH(GoodsShipmentItem gsi, XmlNode nodeLN, DDovozZNH d)
        {
            // The catch ends the walk at the first failing entry; entries added before it stay on
            // the item.
            try
            {
                var items = GetDOCSItems(nodeLN);
                foreach (XmlNode xx in items)
                {
                    // With ?. a missing dc or dn becomes null instead of throwing, so such an
                    // entry still yields a document with a null field.
                    var docCode = xx.SelectSingleNode("dc")?.InnerText;
                    if (IsRN0107DocsCode(docCode)) continue;
                    // Entries without Ctry become previous documents whose goods item identifier
                    // is Amount converted through CeleCislo. Entries with Ctry become a transport
                    // document for N740 and a supporting document for any other code, whereas the
                    // DDovozCP mapping sends unknown codes to additional references.
                    if (xx.SelectSingleNode("Ctry") == null)
                    {
                        gsi.PreviousDocument.Add(new PreviousDocument()
                        {
                            sequenceNumber = gsi.PreviousDocument.Count + 1,
                            type = xx.SelectSingleNode("dc")?.InnerText,
                            referenceNumber = xx.SelectSingleNode("dn")?.InnerText,
                            goodsItemIdentifier = (int)(CeleCislo)xx.SelectSingleNode("Amount")?.InnerText
                        });
                    }
                    else
                    {
                        var type = xx.SelectSingleNode("dc")?.InnerText;
                        var reference = xx.SelectSingleNode("dn")?.InnerText;

                        if (type == "N740")
                        {
                            gsi.TransportDocument.Add(new TransportDocument()
                            {
                                sequenceNumber = gsi.TransportDocument.Count + 1,
                                type = type,
                                referenceNumber = reference
                            });
                        }
                        else
                        {
                            gsi.SupportingDocument.Add(new SupportingDocument()
                            {
                                sequenceNumber = gsi.SupportingDocument.Count + 1,
                                type = type,
                                referenceNumber = reference
                            });
                        }
                    }
                }
            }
            catch
            {
                ErrAdd("DOCS parse");
            }
        }
    }
}
