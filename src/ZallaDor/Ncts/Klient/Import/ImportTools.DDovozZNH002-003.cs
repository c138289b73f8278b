/*
 * Converts one group of template rows plus an XML definition into a DDovozZNH import declaration
 * record. ProcessRowDDovozZNH002 reads column 5 of the group's first row and looks up matching
 * DovozDU records to obtain an MRN and a per-item mapping. It passes these to
 * MapTableToDDovozZNH003, saves the result through Queries.DocAdd, and returns the new id as a
 * string. MapTableToDDovozZNH002 runs the same mapping with no MRN and an empty mapping. Header
 * values come from the first row and the definition, and each row with a non-empty column 0
 * becomes one goods item. The DEBUG symbol defined here keeps the Debug.WriteLine call compiled
 * in.
 */
#define DEBUG

using ZallaDor.Ncts.Klient.Classes;
using ZallaDor.PostLine.DataEF;
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml;

namespace ZallaDor.Ncts.Klient.Import
{
    using Models = ZallaDor.PostLine.DataEF.Models;

    public partial class ImportTools
    {
        /// <summary>
        /// Sestaví záznam DDovozZNH ze skupiny řádků šablony a z hodnot definice XML.
        /// </summary>
        private ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH MapTableToDDovozZNH003(
            XmlDocument def,
            DataTable sdt,
            string mrnCislo,
            Dictionary<int, Tuple<string, int>> dovozDUItems)
        {
            // Header values are read from the first row only, so Rows[0] throws if the table is
            // empty. ProcessRowDDovozZNH002 returns before calling when the group is empty, but
            // MapTableToDDovozZNH002 does not check. Column 4 supplies both the record name and
            // the UCR reference.
            DataRow dr0 = sdt.Rows[0];
            string awbCislo = dr0[4].ToString().Trim();

            // Each lookup is a descendant XPath, so the first matching element anywhere in the
            // definition wins. A missing element gives an empty string rather than null, which is
            // why the later checks use IsNullOrEmpty.
            string metadataIdSubjektu = def.SelectSingleNode("//Metadata_IdSubjektu")?.InnerText ?? "";
            string additionalDeclarationType = def.SelectSingleNode("//ImportOperation_additionalDeclarationType")?.InnerText ?? "";
            string declarantIdentificationNumber = def.SelectSingleNode("//Declarant_identificationNumber")?.InnerText ?? "";
            string declarantEmail = def.SelectSingleNode("//Declarant_email")?.InnerText ?? "";
            string declarantTel = def.SelectSingleNode("//Declarant_tel")?.InnerText ?? "";
            string methodOfPayment = def.SelectSingleNode("//GoodsShipment_methodOfPayment")?.InnerText ?? "";
            string templateGuaranteeType = def.SelectSingleNode("//Guarantee/guaranteeType")?.InnerText ?? "";
            string templateGrn = def.SelectSingleNode("//Guarantee/GuaranteeReference/GRN")?.InnerText ?? "";
            string templateAccessCode = def.SelectSingleNode("//Guarantee/GuaranteeReference/accessCode")?.InnerText ?? "";
            string templateCustomsOfficeOfGuarantee = def.SelectSingleNode("//Guarantee/GuaranteeReference/CustomsOfficeOfGuarantee_referenceNumber")?.InnerText ?? "";
            string templateCurrencyCode = def.SelectSingleNode("//Guarantee/GuaranteeReference/currencyCode")?.InnerText ?? "";
            string templateCustomsOfficeOfImport = def.SelectSingleNode("//CustomsOfficeOfImport_referenceNumber")?.InnerText ?? "";
            string templateCustomsOfficeOfPresentation = def.SelectSingleNode("//CustomsOfficeOfPresentation_referenceNumber")?.InnerText ?? "";
            string motNo = def.SelectSingleNode("//GoodsShipment_Consignment_LocationOfGoods/GoodsShipment_Consignment_LocationOfGoods_authorisationNumber")?.InnerText ?? "";
            string locationOfGoodsTypeOfLocation = def.SelectSingleNode("//GoodsShipment_Consignment_LocationOfGoods/GoodsShipment_Consignment_LocationOfGoods_typeOfLocation")?.InnerText ?? "";
            string locationOfGoodsQualifierOfIdentification = def.SelectSingleNode("//GoodsShipment_Consignment_LocationOfGoods/GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification")?.InnerText ?? "";
            string locationOfGoodsCustomsOfficeReferenceNumber = def.SelectSingleNode("//GoodsShipment_Consignment_LocationOfGoods/GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber")?.InnerText ?? "";
            string itemSupportingDocType = def.SelectSingleNode("//GoodsShipmentItem_SupportingDocument/GoodsShipmentItem_SupportingDocument_type")?.InnerText ?? "";
            string itemSupportingDocReference = def.SelectSingleNode("//GoodsShipmentItem_SupportingDocument/GoodsShipmentItem_SupportingDocument_referenceNumber")?.InnerText ?? "";

            // A missing or empty requested procedure falls back to "C07". Every item gets this
            // value, but the block after the loop can replace it.
            string requestedProcedure = def.SelectSingleNode("//GoodsShipmentItem_Procedure_requestedProcedure")?.InnerText ?? "";
            if (string.IsNullOrEmpty(requestedProcedure))
                requestedProcedure = "C07";

            // When ImportOperation_text is non-empty, this value replaces each item's requested
            // procedure after the loop. If the element is missing, items then get an empty string
            // instead of the "C07" default.
            string itemSuppliesPhase = def.SelectSingleNode("//GoodsShipmentItem_Procedure_requestedProcedure_FR5")?.InnerText ?? "";

            var r = new ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH();
            r.Metadata_Aktivni = true;
            // A new record starts in the NovyDokument state, with both timestamps taken from the
            // local clock. The owner fields come from this class's VlastnikId and
            // VlastnikPracoviste.
            r.Metadata_Stav = (int)TypStavuDokladu.NovyDokument;
            r.Metadata_Vytvoreno = DateTime.Now;
            r.Metadata_NaposledyUpraveno = DateTime.Now;
            r.Metadata_Nazev = awbCislo;
            r.Metadata_IdSubjektu = metadataIdSubjektu;
            r.Metadata_VlastnikId = VlastnikId;
            r.Metadata_VlastnikPracoviste = VlastnikPracoviste;

            r.ImportOperation_additionalDeclarationType = additionalDeclarationType;
            r.CustomsOfficeOfImport_referenceNumber = templateCustomsOfficeOfImport;
            r.CustomsOfficeOfPresentation_referenceNumber = templateCustomsOfficeOfPresentation;
            r.GoodsShipment_methodOfPayment = methodOfPayment;
            r.Declarant_identificationNumber = declarantIdentificationNumber;
            // Declarant and representative details are cleared to null here, except the declarant
            // identification number taken from the definition.
            r.Declarant_name = null;
            r.Declarant_ContactPerson_name = null;
            r.Declarant_Address_streetAndNumber = null;
            r.Declarant_Address_city = null;
            r.Declarant_Address_postcode = null;
            r.Declarant_Address_country = null;
            r.Representative_status = null;
            r.Representative_identificationNumber = null;
            r.Representative_ContactPerson_name = null;

            // Location-of-goods fields are assigned only when the definition supplies a value, so
            // the model keeps whatever value it already holds for empty ones.
            if (!string.IsNullOrEmpty(locationOfGoodsTypeOfLocation))
                r.GoodsShipment_Consignment_LocationOfGoods_typeOfLocation = locationOfGoodsTypeOfLocation;
            if (!string.IsNullOrEmpty(locationOfGoodsQualifierOfIdentification))
                r.GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification = locationOfGoodsQualifierOfIdentification;
            if (!string.IsNullOrEmpty(motNo))
                r.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = motNo;
            if (!string.IsNullOrEmpty(locationOfGoodsCustomsOfficeReferenceNumber))
                r.GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber = locationOfGoodsCustomsOfficeReferenceNumber;

            Models.DDovozZNH.Guarantee guarantee = null;
            // A guarantee is created when either the type or the GRN is present. Its reference is
            // added only when the GRN or the access code is present. For example, a definition
            // with a guarantee type but neither GRN nor access code yields a guarantee with an
            // empty GuaranteeReference list.
            if (!string.IsNullOrEmpty(templateGuaranteeType) || !string.IsNullOrEmpty(templateGrn))
            {
                guarantee = new Models.DDovozZNH.Guarantee();
                guarantee.sequenceNumber = 1;
                guarantee.guaranteeType = templateGuaranteeType;

                if (!string.IsNullOrEmpty(templateGrn) || !string.IsNullOrEmpty(templateAccessCode))
                {
                    decimal? amountToBeCovered = null;
                    // The amount comes from column 44 of the first row. Convert.ToDecimal uses the
                    // current culture, and text it cannot parse leaves the amount null instead of
                    // failing the import.
                    if (dr0[44] != DBNull.Value && dr0[44].ToString().Trim() != "")
                    {
                        try { amountToBeCovered = Convert.ToDecimal(dr0[44].ToString()); }
                        catch { }
                    }

                    // An empty currency or office becomes null, while an empty GRN or access code
                    // stays an empty string.
                    guarantee.GuaranteeReference.Add(new Models.DDovozZNH.GuaranteeReference()
                    {
                        sequenceNumber = 1,
                        GRN = templateGrn,
                        accessCode = templateAccessCode,
                        currencyCode = string.IsNullOrEmpty(templateCurrencyCode) ? null : templateCurrencyCode,
                        CustomsOfficeOfGuarantee_referenceNumber = string.IsNullOrEmpty(templateCustomsOfficeOfGuarantee) ? null : templateCustomsOfficeOfGuarantee,
                        amountToBeCovered = amountToBeCovered
                    });
                }
                r.Guarantee.Add(guarantee);
            }

            //ignorováno: Principal, GoodsShipment_Submitter
            r.GoodsShipment_Consignment_referenceNumberUCR = awbCislo;

            // The ColCurrency column of the first row becomes the record note only when it is
            // non-null and non-empty.
            if (dr0[ColCurrency] != DBNull.Value && dr0[ColCurrency].ToString().Length > 0)
                r.Metadata_Poznamka = dr0[ColCurrency].ToString();

            // Exporter and importer fields come from first-row columns passed through CyrConvert.
            // Street and city are also shortened by ApproximatelyCut with limits 100 and 35, and
            // the city goes through DelBrackets first.
            r.GoodsShipment_Exporter_name = CyrConvert(dr0[6].ToString());
            r.GoodsShipment_Exporter_Address_streetAndNumber = ApproximatelyCut(CyrConvert(dr0[7].ToString()), ColHsCode, 100);
            r.GoodsShipment_Exporter_Address_country = dr0[1].ToString();
            r.GoodsShipment_Exporter_Address_city = ApproximatelyCut(DelBrackets(CyrConvert(dr0[9].ToString())), ColHsCode, 35);
            r.GoodsShipment_Exporter_Address_postcode = dr0[8].ToString();
            r.Importer_name = CyrConvert(dr0[ColActiveTransportType].ToString());
            r.Importer_Address_streetAndNumber = ApproximatelyCut(CyrConvert(dr0[ColActiveTransportId].ToString()), ColHsCode, 100);
            r.Importer_Address_country = dr0[0].ToString();
            r.Importer_Address_city = ApproximatelyCut(DelBrackets(CyrConvert(dr0[ColCuVystup].ToString())), ColHsCode, 35);
            r.Importer_Address_postcode = dr0[ColActiveTransportNation].ToString();
            r.Importer_identificationNumber = null;
            // A non-empty trimmed value here later triggers the FR5 fiscal reference block after
            // the item loop.
            r.ImportOperation_text = dr0[35].ToString().Trim();

            decimal slkuTotal = 0;
            int itemCount = 0;
            // Every row is visited, the first included. Rows whose column 0 is empty are skipped
            // without using up a number, so itemCount is the 1-based position among kept rows. For
            // example, rows with column 0 "A", "", "B" become items 1 and 2. That number is also
            // the key looked up in dovozDUItems.
            foreach (DataRow drItem in sdt.Rows)
            {
                if (drItem[0] == DBNull.Value || drItem[0].ToString().Trim() == "")
                    continue;
                itemCount++;

                var gi = new Models.DDovozZNH.GoodsShipmentItem();
                gi.goodsItemNumber = itemCount;
                gi.declarationGoodsItemNumber = itemCount;

                gi.Procedure_requestedProcedure = requestedProcedure;

                // Columns 42 and 43 give up to two additional procedures with fixed sequence
                // numbers 1 and 2. If only column 43 is filled, the list holds one entry numbered
                // 2.
                string addProc1 = drItem[42] != DBNull.Value ? drItem[42].ToString().Trim() : "";
                string addProc2 = drItem[43] != DBNull.Value ? drItem[43].ToString().Trim() : "";
                if (!string.IsNullOrEmpty(addProc1))
                    gi.Procedure_AdditionalProcedure.Add(new Models.DDovozZNH.AdditionalProcedure() { sequenceNumber = 1, additionalProcedure = addProc1 });
                if (!string.IsNullOrEmpty(addProc2))
                    gi.Procedure_AdditionalProcedure.Add(new Models.DDovozZNH.AdditionalProcedure() { sequenceNumber = 2, additionalProcedure = addProc2 });

                // A gross mass that is zero or unparseable is left unset and not added to
                // slkuTotal, which later becomes the consignment gross mass. For example, items
                // with 12.5, blank and 3 give a total of 15.5.
                decimal weight = 0;
                try { weight = Convert.ToDecimal(drItem[ColConsigneePostcode].ToString()); }
                catch { }
                if (weight != 0)
                {
                    gi.Commodity_GoodsMeasure_grossMass = weight;
                    slkuTotal += weight;
                }

                // The commodity code is cut to its first six characters, and a shorter code is
                // kept as is. The same code is the key for the description lookup, which falls
                // back to an empty string if the lookup throws.
                string hs = drItem[ColHsCode].ToString();
                if (hs.Length > 6)
                    hs = hs.Substring(0, 6);

                gi.Commodity_CommodityCode_harmonizedSystemSubheadingCode = hs;

                string hsDescription = "";
                try { hsDescription = codeLists.GetHSDescription6(hs); }
                catch { }

                // The description joins the HS description and the ColInvoiceNum and ColCenaCizi
                // columns with semicolons, then appends "ks". With an empty description, "12" and
                // "5" give ";12;5ks".
                gi.Commodity_descriptionOfGoods = hsDescription + ";" + drItem[ColInvoiceNum].ToString() + ";" + drItem[ColCenaCizi].ToString() + "ks";
                gi.IntrinsicValue_currency = drItem[ColSuppUnit].ToString();

                decimal iv = 0;
                try
                {
                    // The value is rounded up to two decimals by scaling: 10.001 becomes 1000.1,
                    // the ceiling 1001, giving 10.01. Negative values move toward zero: -10.005
                    // becomes -1000.5, the ceiling -1000, giving -10.00. A zero or unparseable
                    // value leaves the amount unset.
                    iv = decimal.Ceiling(Convert.ToDecimal(drItem[ColDescription].ToString()) * 100) / 100;
                }
                catch { }

                if (iv != 0)
                    gi.IntrinsicValue_amount = iv;

                // Transport currency comes from the same column as the intrinsic value currency.
                // It is set even when the transport amount stays unset.
                gi.TransportAndInsuranceCostToTheDestination_currency = drItem[ColSuppUnit].ToString();

                decimal transport = 0;
                if (drItem[38] != DBNull.Value && drItem[38].ToString().Trim() != "")
                {
                    try { transport = Convert.ToDecimal(drItem[38].ToString()); }
                    catch { }
                }
                if (transport != 0)
                    gi.TransportAndInsuranceCostToTheDestination_amount = transport;

                // Packaging is added only for a positive integer in column 41. Text such as "2.5"
                // fails Convert.ToInt32 and is dropped silently.
                int pkgQty = 0;
                if (drItem[41] != DBNull.Value && drItem[41].ToString().Trim() != "")
                {
                    try { pkgQty = Convert.ToInt32(drItem[41].ToString()); }
                    catch { }
                }
                if (pkgQty > 0)
                    gi.Packaging.Add(new Models.DDovozZNH.Packaging() { sequenceNumber = 1, numberOfPackages = pkgQty });

                // Column 4 of each item row is the same column the header uses for its name. When
                // non-empty, it becomes supporting document sequence 1 with type "9900".
                string importKpOrDocRef = drItem[4].ToString().Trim();
                if (!string.IsNullOrEmpty(importKpOrDocRef))
                {
                    gi.SupportingDocument.Add(new Models.DDovozZNH.SupportingDocument()
                    {
                        sequenceNumber = 1,
                        type = "9900",
                        referenceNumber = importKpOrDocRef
                    });
                }

                // A DovozDU mapping for this item number takes precedence, giving the mapped MRN
                // and DovozDU item number. Otherwise, if an MRN is known, the item refers to it
                // with its own item number. With neither, the item has no previous document.
                if (dovozDUItems.ContainsKey(itemCount))
                {
                    var duItem = dovozDUItems[itemCount];
                    gi.PreviousDocument.Add(new Models.DDovozZNH.PreviousDocument()
                    {
                        sequenceNumber = 1,
                        type = "N337",
                        referenceNumber = duItem.Item1,
                        goodsItemIdentifier = duItem.Item2
                    });
                }
                else if (!string.IsNullOrEmpty(mrnCislo))
                {
                    gi.PreviousDocument.Add(new Models.DDovozZNH.PreviousDocument()
                    {
                        sequenceNumber = 1,
                        type = "N337",
                        referenceNumber = mrnCislo,
                        goodsItemIdentifier = itemCount
                    });
                }

                // Whenever an MRN is given, an N821 supporting document with sequence 2 is added,
                // whether or not the column 4 document with sequence 1 exists.
                if (!string.IsNullOrEmpty(mrnCislo))
                {
                    gi.SupportingDocument.Add(new Models.DDovozZNH.SupportingDocument()
                    {
                        sequenceNumber = 2,
                        type = "N821",
                        referenceNumber = mrnCislo
                    });
                }

                // Column 46 is read only when the table has more than 46 columns. Its value is
                // split at semicolons, and each entry is split at its first dash into a code and a
                // reference. For example, "C123-ABC; Y456" gives code "C123" with reference "ABC"
                // and code "Y456" with an empty reference.
                if (drItem.Table.Columns.Count > 46 && !(drItem[46] == DBNull.Value))
                {
                    string[] dbvpCodes = drItem[46].ToString().Split(new char[] { ';' });
                    foreach (string codePart in dbvpCodes)
                    {
                        string normalizedCode = codePart.Trim();
                        if (normalizedCode.Length == 0)
                        {
                            continue;
                        }

                        int dashPos = normalizedCode.IndexOf('-');
                        string documentTypeOrAdditionalInfoCode = (dashPos >= 0 ? normalizedCode.Substring(0, dashPos) : normalizedCode).Trim();
                        string referenceNumber = dashPos >= 0 ? normalizedCode.Substring(dashPos + 1).Trim() : "";

                        if (documentTypeOrAdditionalInfoCode.Length == 0)
                        {
                            continue;
                        }

                        // Codes starting with "C" go to AddSupportingDocWithAutoSequence together
                        // with their reference. Codes starting with "Y" go to
                        // AddAdditionalReferenceWithAutoSequence with the code only, so their
                        // reference part is discarded. Any other code is ignored.
                        if (documentTypeOrAdditionalInfoCode.StartsWith("C"))
                        {
                            AddSupportingDocWithAutoSequence(gi, documentTypeOrAdditionalInfoCode, referenceNumber);
                        }
                        else if (documentTypeOrAdditionalInfoCode.StartsWith("Y"))
                        {
                            AddAdditionalReferenceWithAutoSequence(gi, documentTypeOrAdditionalInfoCode);
                        }
                    }
                }

                r.GoodsShipment_GoodsShipmentItem.Add(gi);
            }

            // When ImportOperation_text is present, it becomes the VAT number of a single FR5
            // fiscal reference. Every item's requested procedure is also overwritten with
            // itemSuppliesPhase, replacing the definition value or the "C07" default.
            if (!string.IsNullOrEmpty(r.ImportOperation_text))
            {
                r.GoodsShipment_AdditionalFiscalReference_sequenceNumber = 1;
                r.GoodsShipment_AdditionalFiscalReference_role = "FR5";
                r.GoodsShipment_AdditionalFiscalReference_VATIdentificationNumber = r.ImportOperation_text;

                foreach (var gi in r.GoodsShipment_GoodsShipmentItem)
                    gi.Procedure_requestedProcedure = itemSuppliesPhase;
            }
            if (slkuTotal != 0)
                r.GoodsShipment_Consignment_grossMass = slkuTotal;
            // The item count equals the number of rows kept by the column 0 check.
            r.Metadata_PocetPolozek = r.GoodsShipment_GoodsShipmentItem.Count;

            return r;
        }

        /// <summary>
        /// Zpracuje jednu skupinu řádků šablony a vytvoří záznam DDovozZNH002 v systému.
        /// </summary>
        private string ProcessRowDDovozZNH002(
            XmlDocument def,
            DataTable sdt,
            int i,
            DataTable dt)
        {
            // An empty group, or one whose first row has an empty column 5, returns null instead
            // of an id.
            if (sdt.Rows.Count == 0)
                return null;

            DataRow dr0 = sdt.Rows[0];

            // Sloupec AWB – pokud je prázdný, skupinu přeskočíme
            if (dr0[5] == DBNull.Value || dr0[5].ToString().Trim() == "")
                return null;

            string awbValue = dr0[5].ToString().Trim();
            try
            {
                // Dohledání MRN a položek v DovozDU podle AWB
                string mrnValue = null;
                Dictionary<int, Tuple<string, int>> dovozDUItems = new Dictionary<int, Tuple<string, int>>();
                // The lookup matches only active DovozDU records in the NovyDokument state.
                int linkedDuStatus = (int)TypStavuDokladu.NovyDokument;  // 1
                try
                {
                    // The trimmed column 5 value is compared with the house-level transport
                    // document reference, with single quotes doubled before it goes into the SQL
                    // literal. DISTINCT applies to pairs of MRN and item number, and results are
                    // ordered by item number.
                    string duSql = string.Format(@"
                        SELECT DISTINCT
                            du.temporaryStorageOperation_MRN,
                            gi.declarationGoodsItemNumber
                        FROM DovozDU du
                        INNER JOIN DovozDU_consignmentHouseLevel chl ON chl.DovozDUUUID = du.UUID
                        INNER JOIN DovozDU_goodsItem gi ON gi.consignmentHouseLevelUUID = chl.UUID
                        WHERE du.Metadata_Aktivni = 1
                            AND du.Metadata_Stav = {0}
                            AND chl.transportDocumentHouseLevel_referenceNumber = '{1}'
                            AND chl.DovozDUUUID IS NOT NULL
                        ORDER BY gi.declarationGoodsItemNumber", linkedDuStatus, awbValue.Replace("'", "''"));

                    DataTable duDt = Database.NactiData(duSql);

                    if (duDt.Rows.Count > 0)
                    {
                        int goodsItemNum = 0;
                        foreach (DataRow duRow in duDt.Rows)
                        {
                            // Only the first non-null MRN is kept, and it goes into every mapping
                            // entry even if later rows carry another MRN. goodsItemNum counts
                            // every row with an item number. An entry is added only once the MRN
                            // is non-empty, so positions counted before that have no entry.
                            if (mrnValue == null && duRow["temporaryStorageOperation_MRN"] != DBNull.Value)
                                mrnValue = duRow["temporaryStorageOperation_MRN"].ToString();

                            if (duRow["declarationGoodsItemNumber"] == DBNull.Value)
                                continue;
                            // Keys are positions in the sorted result, not the DovozDU numbers
                            // themselves. For example, DovozDU items 3, 5 and 9 map template items
                            // 1, 2 and 3 to 3, 5 and 9.
                            goodsItemNum++;
                            int mappedDeclaration = Convert.ToInt32(duRow["declarationGoodsItemNumber"]);
                            if (!string.IsNullOrEmpty(mrnValue) && !dovozDUItems.ContainsKey(goodsItemNum))
                                dovozDUItems.Add(goodsItemNum, new Tuple<string, int>(mrnValue, mappedDeclaration));
                        }
                    }
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine("DDovozZNH002 – chyba při načítání DovozDU pro AWB " + awbValue + ": " + ex.Message);
                }

                // The record is saved as the DDovozZNH002 document type with false as the third
                // DocAdd argument, and the returned id is converted to a string.
                var r = MapTableToDDovozZNH003(def, sdt, mrnValue, dovozDUItems);
                int id = Queries.DocAdd(r, TypDokladu.DDovozZNH002, false);
                return id.ToString();
            }
            catch (Exception ex)
            {
                throw new Exception("AWB: " + awbValue + " >>> " + ex.Message);
            }
        }

        /// <summary>
        /// Varianta bez vazby na MRN z DovozDU.
        /// </summary>
        internal Models.DDovozZNH.DDovozZNH MapTableToDDovozZNH002(XmlDocument def, DataTable sdt)
        {
            // With a null MRN and an empty mapping, items get no previous document and no N821
            // supporting document. This path does not check for an empty table before Rows[0] is
            // read.
            return MapTableToDDovozZNH003(def, sdt, null, new Dictionary<int, Tuple<string, int>>());
        }

    }
}
