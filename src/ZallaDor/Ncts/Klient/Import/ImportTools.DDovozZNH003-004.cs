/*
 * Builds DDovozZNH import declarations from a DataTable read from Excel and from an XML definition
 * document that supplies defaults such as representative, declarant, guarantee and procedure
 * codes. MapTableToDDovozZNH004 takes consignment-level values from the first row and turns each
 * row with a non-empty column 0 into a goods item. It then drops or keeps the guarantee and
 * payment method depending on whether column 35 is filled and on which HS groups the items fall
 * in. ProcessRowDDovozZNH003 uses the first row's column 4 as an AWB and looks up matching DovozDU
 * records to build an item-to-MRN map. It passes that map to the four-argument
 * MapTableToDDovozZNH003 and stores the result with Queries.DocAdd. The two-argument overload maps
 * the same table with no DovozDU data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Xml;
using ExcelDataReader;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using ZallaDor.PostLine.DataEF.Models.DZeuzNeu;

namespace ZallaDor.Ncts.Klient.Import
{   
    public partial class ImportTools
    {
        /// <summary>Maps the Excel data rows to a DDovozZNH form (v004).</summary>
        internal DDovozZNH MapTableToDDovozZNH004(XmlDocument def, DataTable sdt)
        {
            // Consignment-level columns are read from this first row only, and there is no
            // row-count check before Rows[0], so an empty table throws here.
            DataRow row = sdt.Rows[0];

            // Each lookup takes the first node matching the XPath anywhere in the definition. A
            // missing node yields an empty string rather than null, which is why later checks use
            // IsNullOrEmpty.
            string idSubjektu = def.SelectSingleNode("//Metadata_IdSubjektu")?.InnerText ?? "";
            string zkrNazev   = def.SelectSingleNode("//Metadata_Nazev")?.InnerText ?? "";
            string importType = def.SelectSingleNode("//ImportOperation_additionalDeclarationType")?.InnerText ?? "";
            string repStatus  = def.SelectSingleNode("//Representative/Representative_status")?.InnerText ?? "";
            string repName    = def.SelectSingleNode("//Representative/Representative_ContactPerson_name")?.InnerText ?? "";
            string repIco     = def.SelectSingleNode("//Representative/Representative_identificationNumber")?.InnerText ?? "";
            string repStreet  = def.SelectSingleNode("//Representative/Representative_Address_streetAndNumber")?.InnerText ?? "";
            string repPsc     = def.SelectSingleNode("//Representative/Representative_Address_postcode")?.InnerText ?? "";
            string repCity    = def.SelectSingleNode("//Representative/Representative_Address_city")?.InnerText ?? "";
            string repCountry = def.SelectSingleNode("//Representative/Representative_Address_country")?.InnerText ?? "";
            string decIco     = def.SelectSingleNode("//Declarant_identificationNumber")?.InnerText ?? "";
            string decName    = def.SelectSingleNode("//Declarant_ContactPerson_name")?.InnerText ?? "";
            string decEmail   = def.SelectSingleNode("//Declarant_ContactPerson_Email")?.InnerText ?? "";
            string decPhone   = def.SelectSingleNode("//Declarant_ContactPerson_Phone")?.InnerText ?? "";
            string methodPay  = def.SelectSingleNode("//GoodsShipment_methodOfPayment")?.InnerText ?? "";
            string guarType   = def.SelectSingleNode("//Guarantee/guaranteeType")?.InnerText ?? "";
            string guarGrn    = def.SelectSingleNode("//Guarantee/GuaranteeReference/GRN")?.InnerText ?? "";
            string guarAccess = def.SelectSingleNode("//Guarantee/GuaranteeReference/accessCode")?.InnerText ?? "";
            string guarCustOff = def.SelectSingleNode("//Guarantee/GuaranteeReference/CustomsOfficeOfGuarantee_referenceNumber")?.InnerText ?? "";
            string guarCurrency = def.SelectSingleNode("//Guarantee/GuaranteeReference/currencyCode")?.InnerText ?? "";
            string guarAmount  = def.SelectSingleNode("//Guarantee/GuaranteeReference/amountToBeCovered")?.InnerText ?? "";
            string custOfImport = def.SelectSingleNode("//CustomsOfficeOfImport_referenceNumber")?.InnerText ?? "";
            string locType    = def.SelectSingleNode("//GoodsShipment_Consignment_LocationOfGoods/GoodsShipment_Consignment_LocationOfGoods_typeOfLocation")?.InnerText ?? "";
            string locQual    = def.SelectSingleNode("//GoodsShipment_Consignment_LocationOfGoods/GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification")?.InnerText ?? "";
            string locAuth    = def.SelectSingleNode("//GoodsShipment_Consignment_LocationOfGoods/GoodsShipment_Consignment_LocationOfGoods_authorisationNumber")?.InnerText ?? "";
            string reqProc    = def.SelectSingleNode("//GoodsShipmentItem_Procedure_requestedProcedure")?.InnerText ?? "";
            // The fallback "C07" also becomes each item's first additional procedure, because that
            // entry copies reqProc.
            if (string.IsNullOrEmpty(reqProc)) reqProc = "C07";
            string fr5Proc    = def.SelectSingleNode("//GoodsShipmentItem_Procedure_requestedProcedure_FR5")?.InnerText ?? "";
            // Only a missing GPA01 node falls back to "337"; an empty node gives "", which later
            // produces the previous-document type "N".
            string gpaType    = def.SelectSingleNode("//GPA/GPA01")?.InnerText ?? "337";

            // Reference number from column 39; fallback AWB from column 5 if empty.
            string dovozUcr = row[39] != DBNull.Value ? row[39].ToString().Trim() : "";
            // DBNull.ToString() returns an empty string, so if columns 39 and 5 are both empty,
            // dovozUcr stays "" and no third supporting document is added to any item.
            if (string.IsNullOrEmpty(dovozUcr)) dovozUcr = row[5].ToString().Trim();

            // ── Build DDovozZNH root ──────────────────────────────────────────
            DDovozZNH sdr = new DDovozZNH();
            sdr.Metadata_Aktivni = true;
            sdr.Metadata_Stav = 1;
            sdr.Metadata_Vytvoreno = DateTime.Now;
            sdr.Metadata_NaposledyUpraveno = DateTime.Now;
            sdr.Metadata_IdSubjektu = idSubjektu;
            sdr.Metadata_VlastnikId = VlastnikId;
            sdr.Metadata_VlastnikPracoviste = VlastnikPracoviste;
            sdr.ImportOperation_additionalDeclarationType = importType;
            sdr.CustomsOfficeOfImport_referenceNumber = custOfImport;
            sdr.GoodsShipment_methodOfPayment = methodPay;
            sdr.Representative_ContactPerson_name = repName;
            sdr.Representative_identificationNumber = repIco;
            sdr.Declarant_identificationNumber = decIco;
            sdr.Declarant_ContactPerson_name = decName;
            sdr.Declarant_ContactPerson_eMailAddress = decEmail;
            sdr.Declarant_ContactPerson_phoneNumber = decPhone;
            // The status is set only when the text parses as an integer; otherwise the property
            // keeps the model's default.
            if (int.TryParse(repStatus, out int repStatusInt)) sdr.Representative_status = repStatusInt;
            // The location fields are overwritten only when the definition gives a value, so the
            // model's own defaults survive empty nodes.
            if (!string.IsNullOrEmpty(locType)) sdr.GoodsShipment_Consignment_LocationOfGoods_typeOfLocation = locType;
            if (!string.IsNullOrEmpty(locQual)) sdr.GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification = locQual;
            if (!string.IsNullOrEmpty(locAuth)) sdr.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = locAuth;

            // A guarantee exists when either its type or its GRN is given, and its reference only
            // when the GRN or access code is given. For example, a type alone yields a guarantee
            // with no reference.
            if (!string.IsNullOrEmpty(guarType) || !string.IsNullOrEmpty(guarGrn))
            {
                Guarantee g = new Guarantee();
                g.sequenceNumber = 1;
                g.guaranteeType = guarType;
                if (!string.IsNullOrEmpty(guarGrn) || !string.IsNullOrEmpty(guarAccess))
                {
                    decimal? amt = null;
                    // Parsing uses the invariant culture with NumberStyles.Any, so "1,234.50"
                    // becomes 1234.50. Unparsable text leaves the amount null instead of failing.
                    if (!string.IsNullOrEmpty(guarAmount) &&
                        decimal.TryParse(guarAmount, System.Globalization.NumberStyles.Any,
                            System.Globalization.CultureInfo.InvariantCulture, out decimal aParsed))
                        amt = aParsed;

                    g.GuaranteeReference.Add(new GuaranteeReference
                    {
                        sequenceNumber = 1,
                        GRN = guarGrn,
                        accessCode = guarAccess,
                        currencyCode = string.IsNullOrEmpty(guarCurrency) ? null : guarCurrency,
                        amountToBeCovered = amt,
                        CustomsOfficeOfGuarantee_referenceNumber = string.IsNullOrEmpty(guarCustOff) ? null : guarCustOff
                    });
                }
                sdr.Guarantee.Add(g);
            }

            sdr.GoodsShipment_Consignment_referenceNumberUCR = dovozUcr;
            // Non-empty text in column 35 switches the whole declaration to the CO variant handled
            // below.
            sdr.ImportOperation_text = row[35].ToString().Trim();

            // ── Exporter (ZVL) ────────────────────────────────────────────────
            sdr.GoodsShipment_Exporter_name = ApproximatelyCut(row[6].ToString(), ColHsCode, 100);
            sdr.GoodsShipment_Exporter_Address_streetAndNumber = ApproximatelyCut(row[7].ToString(), ColHsCode, 100);
            sdr.GoodsShipment_Exporter_Address_postcode = row[8].ToString();
            sdr.GoodsShipment_Exporter_Address_city = ApproximatelyCut(DelBrackets(row[9].ToString()), ColHsCode, 35);
            sdr.GoodsShipment_Exporter_Address_country = row[1].ToString(); // exporter country = row[1]

            // ── Importer (nový deklarant) from fixed ZVL consignee block ──────
            sdr.Importer_name = row[ColActiveTransportType].ToString();
            sdr.Importer_Address_streetAndNumber = ApproximatelyCut(row[ColActiveTransportId].ToString(), ColHsCode, 100);
            sdr.Importer_Address_postcode = row[ColActiveTransportNation].ToString();
            sdr.Importer_Address_city = ApproximatelyCut(DelBrackets(row[ColCuVystup].ToString()), ColHsCode, 35);
            sdr.Importer_Address_country = row[0].ToString();
            sdr.Importer_identificationNumber = row[ColConsigneeStreet].ToString(); // VAT / IČ

            // ── Declarant = Importer ──────────────────────────────────────────
            sdr.Declarant_Address_streetAndNumber = sdr.Importer_Address_streetAndNumber;
            sdr.Declarant_Address_postcode = sdr.Importer_Address_postcode;
            sdr.Declarant_Address_city = sdr.Importer_Address_city;
            sdr.Declarant_Address_country = sdr.Importer_Address_country;

            // ── Import operation text ─────────────────────────────────────────
            bool importOperationCO = !string.IsNullOrEmpty(sdr.ImportOperation_text);
            // Starts true and is cleared by any non-CO item whose HS code is outside the listed
            // groups. With no counted items it stays true.
            bool hs9904 = true;

            if (importOperationCO)
            {
                // In the CO case the guarantee built above is discarded and payment cleared. The
                // column 35 text is reused as the FR5 VAT identification number.
                sdr.Guarantee.Clear();
                sdr.GoodsShipment_methodOfPayment = null;
                sdr.GoodsShipment_AdditionalFiscalReference_sequenceNumber = 1;
                sdr.GoodsShipment_AdditionalFiscalReference_role = "FR5";
                sdr.GoodsShipment_AdditionalFiscalReference_VATIdentificationNumber = sdr.ImportOperation_text;
            }

            decimal totalWeight = 0;
            int itemIndex = 0;

            foreach (DataRow r in sdt.Rows)
            {
                // Skipped rows do not consume an item number. For example, rows with column 0
                // "CZ", "", "DE" give items 1 and 2.
                if (r[0] == DBNull.Value || r[0].ToString().Trim() == "")
                    continue;

                itemIndex++;
                if (itemIndex == 1)
                {
                    // The name and note come from the first counted row, which is not Rows[0] if
                    // that row was skipped. For example, "ABC", UCR "X", column 5 "Y" and column
                    // 40 "3" give "ABC*X*Y/3".
                    sdr.Metadata_Nazev = $"{zkrNazev}*{dovozUcr}*{r[5]}/{r[40]}";
                    // The combined "{col0}#{col4}" text is cut to at most 5 characters; shorter
                    // text (for example a one-character column 0 with an empty column 4 gives
                    // "A#", length 2) is kept whole.
                    string poznamka = $"{r[0]}#{r[4]}";
                    sdr.Metadata_Poznamka = poznamka.Length > 5 ? poznamka.Substring(0, 5) : poznamka;
                }

                GoodsShipmentItem item = new GoodsShipmentItem();
                item.goodsItemNumber = itemIndex;
                item.declarationGoodsItemNumber = itemIndex;
                item.Procedure_requestedProcedure = reqProc;
                // Additional procedure 1 mirrors the requested procedure. CO declarations also get
                // F48 as number 2.
                item.Procedure_AdditionalProcedure.Add(new AdditionalProcedure
                {
                    sequenceNumber = 1,
                    additionalProcedure = reqProc
                });
                if (importOperationCO)
                {
                    item.Procedure_AdditionalProcedure.Add(new AdditionalProcedure
                    {
                        sequenceNumber = 2,
                        additionalProcedure = "F48"
                    });
                }

                decimal itemWeight = 0;
                // Convert.ToDecimal uses the current culture, and any failure is swallowed as 0. A
                // zero weight is neither set on the item nor added to the total.
                try { itemWeight = Convert.ToDecimal(r[ColConsigneePostcode].ToString()); } catch { }
                if (itemWeight != 0)
                {
                    item.Commodity_GoodsMeasure_grossMass = itemWeight;
                    totalWeight += itemWeight;
                }

                string hsCode = r[ColHsCode].ToString();
                // Only the first six characters are kept, so "49019900" becomes "490199". The HS
                // prefix checks below test this cut code.
                if (hsCode.Length > 6) hsCode = hsCode.Substring(0, 6);
                item.Commodity_CommodityCode_harmonizedSystemSubheadingCode = hsCode;

                // Non-CO: listed HS get first additional procedure 0D0.
                if (!importOperationCO &&
                    (hsCode.StartsWith("4901") || hsCode.StartsWith("4903") || hsCode.StartsWith("4904")
                      || hsCode.StartsWith("4905") || hsCode.StartsWith("4911")))
                {
                    // Only the first entry, the reqProc copy, is replaced with 0D0. In the non-CO
                    // case it is the only entry.
                    if (item.Procedure_AdditionalProcedure.Count > 0)
                        item.Procedure_AdditionalProcedure[0].additionalProcedure = "0D0";
                }

                string hsDesc = "";
                // If the lookup fails, the description starts with a bare ";".
                try { hsDesc = codeLists.GetHSDescription6(hsCode); } catch { }

                // The result has the form "description;invoice;countks", for example
                // "Books;INV1;3ks". The ColCenaCizi column also supplies the package count below.
                item.Commodity_descriptionOfGoods = hsDesc + ";" +
                    r[ColInvoiceNum] + ";" + r[ColCenaCizi] + "ks";

                item.IntrinsicValue_currency = r[ColSuppUnit].ToString();
                decimal val = 0;
                // The value is rounded up to two decimals: 12.341 × 100 = 1234.1, ceiling 1235,
                // giving 12.35. Negative values round toward zero, so -12.341 gives -12.34.
                try { val = decimal.Ceiling(Convert.ToDecimal(r[ColDescription].ToString()) * 100) / 100; } catch { }
                if (val != 0)
                    item.IntrinsicValue_amount = val;
                // Intrinsic value and transport cost share the same currency column.
                item.TransportAndInsuranceCostToTheDestination_currency = r[ColSuppUnit].ToString();
                decimal cost = 0;
                if (r[38] != DBNull.Value && r[38].ToString().Trim() != "")
                {
                    try { cost = Convert.ToDecimal(r[38].ToString()); } catch { }
                }
                if (cost != 0)
                    item.TransportAndInsuranceCostToTheDestination_amount = cost;

                int nop = 0;
                if (r[ColCenaCizi] != DBNull.Value && r[ColCenaCizi].ToString().Trim() != "")
                {
                    // The package count must parse as Int32. "3.0" throws inside the try, leaves
                    // nop at 0 and adds no packaging.
                    try { nop = Convert.ToInt32(r[ColCenaCizi].ToString()); } catch { }
                }

                if (nop > 0)
                    item.Packaging.Add(new Packaging { sequenceNumber = 1, numberOfPackages = nop });

                // Supporting documents keep fixed sequence numbers 1, 2 and 3 by source, so an
                // absent one leaves a gap; for example, an AWB and a UCR only give sequences 1 and
                // 3.
                string awb = r[5].ToString().Trim();
                if (!string.IsNullOrEmpty(awb))
                {
                    item.SupportingDocument.Add(new SupportingDocument
                    {
                        sequenceNumber = 1, type = "9900", referenceNumber = awb
                    });
                }

                if (r[ColExitCopy] != DBNull.Value && r[ColExitCopy].ToString().Trim() != "")
                    item.SupportingDocument.Add(new SupportingDocument
                    {
                        sequenceNumber = 2, type = "9900",
                        referenceNumber = r[ColExitCopy].ToString().Trim()
                    });

                if (!string.IsNullOrEmpty(dovozUcr))
                {
                    // A 12-character UCR with '-' at index 3, such as "123-45678901", gets type
                    // N741; anything else gets 9900. When the UCR fell back to column 5, the first
                    // item carries the same AWB as both document 1 and document 3.
                    string type3 = (dovozUcr.Length == 12 && dovozUcr.Substring(3, 1) == "-") ? "N741" : "9900";
                    item.SupportingDocument.Add(new SupportingDocument
                    {
                        sequenceNumber = 3,
                        type = type3,
                        referenceNumber = dovozUcr
                    });
                }

                string prevNum = r[37].ToString().Trim();
                if (!string.IsNullOrEmpty(prevNum))
                {
                    int prevPos = 1;
                    // The goods item identifier comes from column 40 and defaults to 1 when that
                    // column is not an integer.
                    try { prevPos = Convert.ToInt32(r[40].ToString()); } catch { }
                    // Both branches of the type expression give "N" followed by gpaType, so "337"
                    // becomes "N337" and "740" becomes "N740".
                    item.PreviousDocument.Add(new PreviousDocument
                    {
                        sequenceNumber = 1,
                        type = gpaType == "337" ? "N337" : "N" + gpaType,
                        referenceNumber = prevNum,
                        goodsItemIdentifier = prevPos
                    });
                }

                if (!importOperationCO)
                {
                    // This uses the same HS prefix list as the 0D0 rule above, so the two must be
                    // changed together.
                    if (!(hsCode.StartsWith("4901") || hsCode.StartsWith("4903") || hsCode.StartsWith("4904")
                          || hsCode.StartsWith("4905") || hsCode.StartsWith("4911")))
                    {
                        hs9904 = false;
                    }
                }

                sdr.GoodsShipment_GoodsShipmentItem.Add(item);
            }

            if (!importOperationCO)
            {
                // The guarantee and payment method are dropped only when every counted item is in
                // the listed groups, or when no item was counted.
                if (hs9904)
                {
                    sdr.Guarantee.Clear();
                    sdr.GoodsShipment_methodOfPayment = null;
                }
            }

            // FR5 override for CO: use user-provided FR5 if present
            if (importOperationCO && !string.IsNullOrEmpty(fr5Proc))
            {
                // This runs after the loop, so it replaces only the requested procedure.
                // Additional procedure 1 keeps the earlier reqProc value or 0D0.
                foreach (var it in sdr.GoodsShipment_GoodsShipmentItem)
                    it.Procedure_requestedProcedure = fr5Proc;
            }

            // The consignment mass is set only when the summed item weights are non-zero. The item
            // count reflects counted rows only.
            if (totalWeight != 0)
                sdr.GoodsShipment_Consignment_grossMass = totalWeight;
            sdr.Metadata_PocetPolozek = sdr.GoodsShipment_GoodsShipmentItem.Count;

            return sdr;
        }

        // Processes one row from ZNHv003 column-mapping import.
        private string ProcessRowDDovozZNH003(XmlDocument def, DataTable sdt, int i, DataTable dt)
        {
            // Returning null means nothing was imported: either the table is empty or the first
            // row has no value in column 4.
            if (sdt.Rows.Count == 0) return null;
            DataRow firstRow = sdt.Rows[0];
            if (firstRow[4] == DBNull.Value || firstRow[4].ToString().Trim() == "") return null;

            // This column 4 value is used as the house-level transport document reference in the
            // lookup and as the prefix of error messages.
            string mrnDovozu = firstRow[4].ToString().Trim();

            try
            {
                // ── PŘEVOD: find DovozDU with matching transportDocumentHouseLevel_referenceNumber ──
                string temporaryStorageOperation_MRN = null;
                var itemDeclarationMap = new Dictionary<int, Tuple<string, int>>(); // itemIndex → (MRN, declarationGoodsItemNumber)
                {
                    // DovozDU documents are filtered to Metadata_Stav 1.
                    int dovozTyp = 1;
                    try
                    {
                        // Single quotes in the AWB are doubled so the value stays inside the SQL
                        // string literal.
                        string sql = $@"
                        SELECT DISTINCT
                            du.temporaryStorageOperation_MRN,
                            gi.declarationGoodsItemNumber
                        FROM DovozDU du
                        INNER JOIN DovozDU_consignmentHouseLevel chl ON chl.DovozDUUUID = du.UUID
                        INNER JOIN DovozDU_goodsItem gi ON gi.consignmentHouseLevelUUID = chl.UUID
                        WHERE du.Metadata_Aktivni = 1
                            AND du.Metadata_Stav = {dovozTyp}
                            AND chl.transportDocumentHouseLevel_referenceNumber = '{mrnDovozu.Replace("'", "''")}'
                            AND chl.DovozDUUUID IS NOT NULL
                        ORDER BY gi.declarationGoodsItemNumber";
                        var result = Database.NactiData(sql);
                        if (result.Rows.Count > 0)
                        {
                            int itemIdx = 0;
                            foreach (DataRow dr in result.Rows)
                            {
                                // The MRN is taken from the first result row that has one and is
                                // never replaced by later rows.
                                if (temporaryStorageOperation_MRN == null && dr["temporaryStorageOperation_MRN"] != DBNull.Value)
                                    temporaryStorageOperation_MRN = dr["temporaryStorageOperation_MRN"].ToString();
                                if (dr["declarationGoodsItemNumber"] == DBNull.Value) continue;
                                // itemIdx counts only rows with an item number, starting at 1 to
                                // match the goods item numbering. Rows seen before any MRN are
                                // counted but not mapped: rows (null, 1) and (M, 2) give {2: (M,
                                // 2)}.
                                itemIdx++;
                                int declItemNum = Convert.ToInt32(dr["declarationGoodsItemNumber"]);
                                if (!string.IsNullOrEmpty(temporaryStorageOperation_MRN) && !itemDeclarationMap.ContainsKey(itemIdx))
                                    itemDeclarationMap.Add(itemIdx, new Tuple<string, int>(temporaryStorageOperation_MRN, declItemNum));
                            }
                        }
                    }
                    catch (Exception exPrevTable003)
                    {
                        // A lookup failure is only logged, and mapping continues with whatever MRN
                        // and map entries were gathered, possibly null and empty.
                        Debug.WriteLine("DDovozZNH003 – chyba při načítání DovozDU pro AWB " + mrnDovozu + ": " + exPrevTable003.Message);
                    }
                }

                // The mapped declaration is stored as a ZNHv003 document, and its new id is
                // returned as text.
                DDovozZNH sdr = MapTableToDDovozZNH003(def, sdt, temporaryStorageOperation_MRN, itemDeclarationMap);
                int newId = Queries.DocAdd(sdr, TypDokladu.ZNHv003, false);
                return newId.ToString();
            }
            catch (Exception ex)
            {
                // Only the message of a mapping or saving failure is carried into the new
                // exception, prefixed with the AWB. The original exception is not attached.
                throw new Exception($"AWB: {mrnDovozu} >>> {ex.Message}");
            }
        }

        /// <summary>Maps the table to DDovozZNH003 without DovozDU data.</summary>
        internal DDovozZNH MapTableToDDovozZNH003(XmlDocument def, DataTable sdt)
        {
            // This behaves as if the DovozDU lookup had found no MRN and no items.
            return MapTableToDDovozZNH003(def, sdt, null, new Dictionary<int, Tuple<string, int>>());
        }
    }
}
