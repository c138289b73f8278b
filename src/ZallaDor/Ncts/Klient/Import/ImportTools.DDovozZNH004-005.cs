/*
 * Turns the spreadsheet rows of one shipment, grouped under one AWB reference, into a DDovozZNH
 * import declaration and stores it through Queries.DocAdd. The header comes from the DEF XML: a
 * DEF with a /root/Metadata block is deserialized whole, and an older DEF is read node by node
 * with XPath. The first row's columns then fill the party and reference fields, and a non-empty
 * column 35 switches the declaration into the IOSS branch. Each non-blank row becomes one goods
 * item, and afterwards the header is adjusted for guarantees, the FR5 procedure, total gross mass
 * and item count. Two helpers add supporting documents and additional references to an item, keyed
 * by spreadsheet column letters, with running sequence numbers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Windows.Forms;
using ExcelDataReader;
using DevExpress.Spreadsheet;
using DevExpress.Spreadsheet.Drawings;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using DevExpress.XtraGrid.Views.Layout;

namespace ZallaDor.Ncts.Klient.Import
{
    public partial class ImportTools
    {
        /// <summary>
        /// Each O/P, Q/R, S/T and U/V pair is a document type and its reference, and a pair is
        /// skipped when its type is empty. Every letter key must exist in itm, because the
        /// dictionary indexer throws on a missing key.
        /// </summary>
        private void MapSupportingAndTransportDocumentsWithAdditionalReference(Dictionary<string, string> itm, GoodsShipmentItem gi)
        {
            AddSupportingDocWithAutoSequence(gi, itm["O"], itm["P"]);
            AddSupportingDocWithAutoSequence(gi, itm["Q"], itm["R"]);
            AddSupportingDocWithAutoSequence(gi, itm["S"], itm["T"]);
            AddSupportingDocWithAutoSequence(gi, itm["U"], itm["V"]);
            AddAdditionalReferenceWithAutoSequence(gi, itm["W"]);
            AddAdditionalReferenceWithAutoSequence(gi, itm["X"]);
            // A transport document is added only when a type is given in Z. If Y does not parse as
            // an integer, the sequence number stays null rather than defaulting.
            if (!string.IsNullOrEmpty(itm["Z"]))
            {
                gi.TransportDocument.Add(new TransportDocument
                {
                    sequenceNumber = int.TryParse(itm["Y"], out int tdSeq) ? tdSeq : (int?)null,
                    type = itm["Z"],
                    referenceNumber = itm["AA"]
                });
            }
        }

        /// <summary>
        /// Same as the full mapping above, but without the O/P pair and without the transport
        /// document.
        /// </summary>
        private void MapContinuationRow(Dictionary<string, string> itm, GoodsShipmentItem gi)
        {
            AddSupportingDocWithAutoSequence(gi, itm["Q"], itm["R"]);
            AddSupportingDocWithAutoSequence(gi, itm["S"], itm["T"]);
            AddSupportingDocWithAutoSequence(gi, itm["U"], itm["V"]);
            AddAdditionalReferenceWithAutoSequence(gi, itm["W"]);
            AddAdditionalReferenceWithAutoSequence(gi, itm["X"]);
        }

        /// <summary>
        /// The sequence number is the list's current count plus one, so it continues from any
        /// entries already on the item. For example, an item with two supporting documents gets 3
        /// for the next one.
        /// </summary>
        private static void AddSupportingDocWithAutoSequence(GoodsShipmentItem gi, string typeStr, string refStr)
        {
            if (string.IsNullOrEmpty(typeStr)) return;
            gi.SupportingDocument.Add(new SupportingDocument
            {
                sequenceNumber = gi.SupportingDocument.Count + 1,
                type = typeStr,
                referenceNumber = refStr
            });
        }

        /// <summary>
        /// The same running numbering as AddSupportingDocWithAutoSequence, but for additional
        /// references, which carry only a type.
        /// </summary>
        private static void AddAdditionalReferenceWithAutoSequence(GoodsShipmentItem gi, string typeStr)
        {
            if (string.IsNullOrEmpty(typeStr)) return;
            gi.AdditionalReference.Add(new AdditionalReference
            {
                sequenceNumber = gi.AdditionalReference.Count + 1,
                type = typeStr
            });
        }

        private string ProcessRowDDovozZNH005(XmlDocument def, DataTable sdt, int i, DataTable dt)
        {
            // An empty group, or a first row whose column 0 is blank or DBNull, returns null and
            // stores nothing.
            if (sdt.Rows.Count == 0) return null;

            DataRow first = sdt.Rows[0];
            if (first[0] == DBNull.Value || first[0].ToString().Trim() == "") return null;

            string refc = GetReferenceNumberZNH005(first);

            try
            {
                DDovozZNH data = MapTableToDDovozZNH005(def, sdt, i);
                // The value returned by DocAdd is handed back as a string.
                return Queries.DocAdd(data, TypDokladu.DDovozZNH, false).ToString();
            }
            catch (Exception ex)
            {
                // The shipment reference is put in front of the failure message, so the caller can
                // tell which AWB broke.
                throw new Exception($"AWB: {refc} >>> {ex.Message}");
            }
        }

        /// <summary>
        /// Mapuje DataTable řádků jednoho AWB na DDovozZNH hlavičku + GoodsShipmentItems.
        /// </summary>
        internal DDovozZNH MapTableToDDovozZNH005(XmlDocument def, DataTable sdt)
        {
            // With index 0, the shipment-index supporting document on every item gets reference
            // "1".
            return MapTableToDDovozZNH005(def, sdt, 0);
        }

        private DDovozZNH MapTableToDDovozZNH005(XmlDocument def, DataTable sdt, int shipmentIndex)
        {
            // Needs at least one row: an empty table fails here at Rows[0].
            DataRow first = sdt.Rows[0];
            string refc = GetReferenceNumberZNH005(first);

            // Nový formát DEF (s blokem Metadata): hlavička přímo z XML, jinak starý formát DEF.
            bool isNewDefFormat = IsNewDefFormatZNH005(def);
            // The new-format path may also bring goods items in from the XML.
            // BuildGoodsShipmentItemsZNH005 later takes the first of them as a template for every
            // item.
            DDovozZNH header = isNewDefFormat
                ? BuildHeaderFromNewDefZNH005(def)
                : BuildHeaderFromOldDefZNH005(def);

            // Runs after the header is built, because the header object differs between the two
            // paths and both need these process fields.
            ApplyProcessMetadataZNH005(header);
            // Must run before the items are built. It falls back to the header's Metadata_Nazev,
            // and building the first item overwrites that value with a composite name.
            DefItemDefaultsZNH005 itemDefaults = ReadItemDefaultsZNH005(def, header);

            header.GoodsShipment_Consignment_referenceNumberUCR = refc;
            header.ImportOperation_text = first[35].ToString().Trim();
            header.GoodsShipment_Exporter_name = ApproximatelyCut(first[6].ToString(), ColHsCode, 100);
            header.GoodsShipment_Exporter_Address_streetAndNumber = ApproximatelyCut(first[7].ToString(), ColHsCode, 100);
            header.GoodsShipment_Exporter_Address_postcode = first[8].ToString();
            header.GoodsShipment_Exporter_Address_city = ApproximatelyCut(DelBrackets(first[9].ToString()), ColHsCode, 35);
            header.GoodsShipment_Exporter_Address_country = first[1].ToString();

            header.Importer_name = first[ColActiveTransportType].ToString();
            header.Importer_Address_streetAndNumber = ApproximatelyCut(first[ColActiveTransportId].ToString(), ColHsCode, 100);
            header.Importer_Address_postcode = first[ColActiveTransportNation].ToString();
            header.Importer_Address_city = ApproximatelyCut(DelBrackets(first[ColCuVystup].ToString()), ColHsCode, 35);
            header.Importer_Address_country = first[0].ToString();
            header.Importer_identificationNumber = first[ColConsigneeStreet].ToString();

            // Adresa deklaranta = adresa dovozce.
            header.Declarant_Address_streetAndNumber = header.Importer_Address_streetAndNumber;
            header.Declarant_Address_postcode = header.Importer_Address_postcode;
            header.Declarant_Address_city = header.Importer_Address_city;
            header.Declarant_Address_country = header.Importer_Address_country;

            // A non-empty column 35 value marks the shipment as IOSS. That same value becomes the
            // VAT identification number of the FR5 fiscal reference.
            bool isIoss = !string.IsNullOrEmpty(header.ImportOperation_text);
            if (isIoss)
            {
                // Drops any guarantee that came from either DEF format, together with the payment
                // method.
                header.Guarantee.Clear();
                header.GoodsShipment_methodOfPayment = null;
                header.GoodsShipment_AdditionalFiscalReference_sequenceNumber = 1;
                header.GoodsShipment_AdditionalFiscalReference_role = "FR5";
                header.GoodsShipment_AdditionalFiscalReference_VATIdentificationNumber = header.ImportOperation_text;
            }

            // GoodsShipmentItem: jedna položka na jeden Excel řádek dat pod hlavičkou AWB.
            decimal gM = BuildGoodsShipmentItemsZNH005(header, sdt, refc, shipmentIndex, itemDefaults, isIoss, isNewDefFormat,
                out bool allItemsAreBooks);

            // allItemsAreBooks starts true and turns false on the first kept row whose HS code has
            // none of the listed prefixes. So a non-IOSS shipment whose items all carry those
            // prefixes also loses its guarantee and payment method.
            if (!isIoss && allItemsAreBooks)
            {
                header.Guarantee.Clear();
                header.GoodsShipment_methodOfPayment = null;
            }

            // IOSS: requestedProcedure položek z DEF (FR5)
            if (isIoss && !string.IsNullOrEmpty(itemDefaults.RequestedProcedureFR5))
            {
                foreach (GoodsShipmentItem it in header.GoodsShipment_GoodsShipmentItem)
                {
                    it.Procedure_requestedProcedure = itemDefaults.RequestedProcedureFR5;
                }
            }

            // Set only when some row had a parsed non-zero mass, so otherwise any gross mass
            // already on the header stays.
            if (gM != decimal.Zero) header.GoodsShipment_Consignment_grossMass = gM;
            header.Metadata_PocetPolozek = header.GoodsShipment_GoodsShipmentItem.Count;
            return header;
        }

        private string GetReferenceNumberZNH005(DataRow first)
        {
            // Column 39 is preferred, and column 5 is used when it is DBNull or blank. For
            // example, a blank column 39 with " 12345 " in column 5 gives "12345".
            string refc = first[39] != DBNull.Value ? first[39].ToString().Trim() : "";
            if (string.IsNullOrEmpty(refc)) refc = first[5].ToString().Trim();
            return refc;
        }

        /// <summary>Nový formát DEF má blok /root/Metadata.</summary>
        private bool IsNewDefFormatZNH005(XmlDocument def)
        {
            // The presence of this node alone decides which header builder is used.
            return def.SelectSingleNode("/root/Metadata") != null;
        }

        /// <summary>NOVÝ formát DEF — hlavička naplněná přímo z XML.</summary>
        private DDovozZNH BuildHeaderFromNewDefZNH005(XmlDocument def)
        {
            // The whole DEF document, including any goods items in it, is turned into the header
            // object.
            return DDovozZNH_ToXmlExtension.DDovozZNHFromXml(def.OuterXml, null);
        }

        /// <summary>STARÝ formát (legacy DEF005 šablona bez Metadata bloku) — header se staví přes
        /// XPath-based SelectSingleNode na starých uzlech.</summary>
        private DDovozZNH BuildHeaderFromOldDefZNH005(XmlDocument def)
        {
            // Each lookup uses // and takes the first matching element anywhere in the DEF. A
            // missing node gives an empty string.
            string sbj = def.SelectSingleNode("//Metadata_IdSubjektu")?.InnerText ?? "";
            string importOp = def.SelectSingleNode("//ImportOperation_additionalDeclarationType")?.InnerText ?? "";
            string repStatus = def.SelectSingleNode("//Representative/Representative_status")?.InnerText ?? "";
            string repContact = def.SelectSingleNode("//Representative/Representative_ContactPerson_name")?.InnerText ?? "";
            string repId = def.SelectSingleNode("//Representative/Representative_identificationNumber")?.InnerText ?? "";
            string declId = def.SelectSingleNode("//Declarant_identificationNumber")?.InnerText ?? "";
            string declName = def.SelectSingleNode("//Declarant_ContactPerson_name")?.InnerText ?? "";
            string declMail = def.SelectSingleNode("//Declarant_ContactPerson_Email")?.InnerText ?? "";
            string declPhone = def.SelectSingleNode("//Declarant_ContactPerson_Phone")?.InnerText ?? "";
            string payment = def.SelectSingleNode("//GoodsShipment_methodOfPayment")?.InnerText ?? "";
            string guaranteeType = def.SelectSingleNode("//Guarantee/guaranteeType")?.InnerText ?? "";
            string guaranteeGrn = def.SelectSingleNode("//Guarantee/GuaranteeReference/GRN")?.InnerText ?? "";
            string guaranteeAccessCode = def.SelectSingleNode("//Guarantee/GuaranteeReference/accessCode")?.InnerText ?? "";
            string guaranteeOffice = def.SelectSingleNode("//Guarantee/GuaranteeReference/CustomsOfficeOfGuarantee_referenceNumber")?.InnerText ?? "";
            string guaranteeCurrency = def.SelectSingleNode("//Guarantee/GuaranteeReference/currencyCode")?.InnerText ?? "";
            string guaranteeAmount = def.SelectSingleNode("//Guarantee/GuaranteeReference/amountToBeCovered")?.InnerText ?? "";
            string importOffice = def.SelectSingleNode("//CustomsOfficeOfImport_referenceNumber")?.InnerText ?? "";
            string locType = def.SelectSingleNode("//GoodsShipment_Consignment_LocationOfGoods/GoodsShipment_Consignment_LocationOfGoods_typeOfLocation")?.InnerText ?? "";
            string locQual = def.SelectSingleNode("//GoodsShipment_Consignment_LocationOfGoods/GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification")?.InnerText ?? "";
            string locAuth = def.SelectSingleNode("//GoodsShipment_Consignment_LocationOfGoods/GoodsShipment_Consignment_LocationOfGoods_authorisationNumber")?.InnerText ?? "";

            DDovozZNH header = new DDovozZNH
            {
                Metadata_IdSubjektu = sbj,
                ImportOperation_additionalDeclarationType = importOp,
                CustomsOfficeOfImport_referenceNumber = importOffice,
                GoodsShipment_methodOfPayment = payment,
                Representative_ContactPerson_name = repContact,
                Representative_identificationNumber = repId,
                Declarant_identificationNumber = declId,
                Declarant_ContactPerson_name = declName,
                Declarant_ContactPerson_eMailAddress = declMail,
                Declarant_ContactPerson_phoneNumber = declPhone,
            };
            // The representative status is set only when the text parses as an integer; otherwise
            // it is left at its default.
            if (int.TryParse(repStatus, out int repStatVal)) header.Representative_status = repStatVal;

            // Location-of-goods fields are assigned only when non-empty, so empty DEF nodes do not
            // overwrite the object's defaults.
            if (!string.IsNullOrEmpty(locType)) header.GoodsShipment_Consignment_LocationOfGoods_typeOfLocation = locType;
            if (!string.IsNullOrEmpty(locQual)) header.GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification = locQual;
            if (!string.IsNullOrEmpty(locAuth)) header.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = locAuth;

            // A guarantee is created when either a type or a GRN is present. Its reference entry
            // additionally needs a GRN or an access code.
            if (!string.IsNullOrEmpty(guaranteeType) || !string.IsNullOrEmpty(guaranteeGrn))
            {
                var gr = new Guarantee
                {
                    sequenceNumber = 1,
                    guaranteeType = guaranteeType,
                };
                if (!string.IsNullOrEmpty(guaranteeGrn) || !string.IsNullOrEmpty(guaranteeAccessCode))
                {
                    // amountToBeCovered xs:decimal: na prázdný string NESMÍ jít ""
                    decimal? guaranteeAmountVal = null;
                    // Parsed with the invariant culture, so "1500.50" gives 1500.50. Text that
                    // does not parse leaves the amount null.
                    if (!string.IsNullOrEmpty(guaranteeAmount)
                        && decimal.TryParse(guaranteeAmount, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal gavParsed))
                        guaranteeAmountVal = gavParsed;
                    gr.GuaranteeReference.Add(new GuaranteeReference
                    {
                        sequenceNumber = 1,
                        GRN = guaranteeGrn,
                        accessCode = guaranteeAccessCode,
                        currencyCode = string.IsNullOrEmpty(guaranteeCurrency) ? null : guaranteeCurrency,
                        amountToBeCovered = guaranteeAmountVal,
                        CustomsOfficeOfGuarantee_referenceNumber = string.IsNullOrEmpty(guaranteeOffice) ? null : guaranteeOffice
                    });
                }
                header.Guarantee.Add(gr);
            }
            return header;
        }

        private void ApplyProcessMetadataZNH005(DDovozZNH d2)
        {
            // Every imported declaration starts active in state 1, with created and modified times
            // both taken from the local clock.
            d2.Metadata_Aktivni = true;
            d2.Metadata_Stav = 1;
            d2.Metadata_Vytvoreno = DateTime.Now;
            d2.Metadata_NaposledyUpraveno = DateTime.Now;
            // The owner and workplace come from this ImportTools instance, so they must be set
            // before importing.
            d2.Metadata_VlastnikId = VlastnikId;
            d2.Metadata_VlastnikPracoviste = VlastnikPracoviste;
        }

        private DefItemDefaultsZNH005 ReadItemDefaultsZNH005(XmlDocument def, DDovozZNH d2)
        {
            string nazev = def.SelectSingleNode("//Metadata_Nazev")?.InnerText ?? "";
            if (string.IsNullOrEmpty(nazev)) nazev = d2.Metadata_Nazev ?? "";

            // Procedura — dynamická dle DEF. Výchozí 'C07' pokud DEF nemá hodnotu.
            string requestedProc = def.SelectSingleNode("//GoodsShipmentItem_Procedure_requestedProcedure")?.InnerText ?? "";
            // When the DEF has no value or an empty one, the procedure falls back to "C07".
            if (string.IsNullOrEmpty(requestedProc)) requestedProc = "C07";
            // requestedProcedure pro IOSS (FR5)
            string requestedProcFR5 = def.SelectSingleNode("//GoodsShipmentItem_Procedure_requestedProcedure_FR5")?.InnerText ?? "";
            // "337" is used only when the GPA01 node is absent. A present but empty node yields an
            // empty string.
            string gpa01 = def.SelectSingleNode("//GPA/GPA01")?.InnerText ?? "337";

            return new DefItemDefaultsZNH005
            {
                Nazev = nazev,
                RequestedProcedure = requestedProc,
                RequestedProcedureFR5 = requestedProcFR5,
                GPA01 = gpa01
            };
        }

        private decimal BuildGoodsShipmentItemsZNH005(DDovozZNH d2, DataTable sdt, string refc, int shipmentIndex, DefItemDefaultsZNH005 itemDefaults, bool isIoss, bool isNewDefFormat, out bool allItemsAreBooks)
        {
            // gM accumulates the gross mass of the rows and is returned so the caller can set the
            // consignment total.
            decimal gM = 0;
            int nGI = 0;
            allItemsAreBooks = true;

            // Položka z nového DEF slouží jako šablona pro každou položku.
            GoodsShipmentItem templateItem = null;
            // The template is removed from the header so it does not stay as an extra item. Each
            // row then starts from a DeepCopy of it.
            if (isNewDefFormat && d2.GoodsShipment_GoodsShipmentItem != null && d2.GoodsShipment_GoodsShipmentItem.Count > 0)
            {
                templateItem = d2.GoodsShipment_GoodsShipmentItem[0];
                d2.GoodsShipment_GoodsShipmentItem.Remove(templateItem);
            }

                foreach (DataRow rw in sdt.Rows)
                {
                    // Rows with a blank column 0 are skipped without consuming an item number, so
                    // goods item numbers run 1, 2, 3 over the kept rows only.
                    if (rw[0] == DBNull.Value || rw[0].ToString().Trim() == "") continue;
                    nGI++;

                    // Only the first kept row sets the declaration name. For example, Nazev "X",
                    // refc "R1", column 5 "C9" and column 40 "2" give "X*R1*C9/2".
                    if (nGI == 1)
                    {
                        d2.Metadata_Nazev = $"{itemDefaults.Nazev}*{refc}*{rw[5]}/{rw[40]}";
                        // Only the first five characters of "column0#column4" are kept, so a short
                        // column 0 value lets the '#' and the start of column 4 into the note. A
                        // combined string shorter than five characters is kept whole.
                        d2.Metadata_Poznamka = new string($"{rw[0]}#{rw[4]}".Take(5).ToArray());
                    }

                    // Položka: kopie šablony, jinak nová.
                    GoodsShipmentItem gi = templateItem != null
                        ? templateItem.DeepCopy()
                        : new GoodsShipmentItem();

                    gi.goodsItemNumber = nGI;
                    gi.declarationGoodsItemNumber = nGI;
                    gi.Procedure_requestedProcedure = itemDefaults.RequestedProcedure;

                    // F48 jen pro IOSS.
                    gi.Procedure_AdditionalProcedure.Add(new AdditionalProcedure { sequenceNumber = 1, additionalProcedure = itemDefaults.RequestedProcedure });
                    if (isIoss)
                    {
                        gi.Procedure_AdditionalProcedure.Add(new AdditionalProcedure { sequenceNumber = 2, additionalProcedure = "F48" });
                    }

                    decimal grossMass = 0;
                    // A value that fails to convert is swallowed and leaves 0. That item then gets
                    // no gross mass and adds nothing to gM.
                    try { grossMass = Convert.ToDecimal(rw[ColConsigneePostcode].ToString()); } catch { }
                    if (grossMass != 0)
                    {
                        gi.Commodity_GoodsMeasure_grossMass = grossMass;
                        gM += grossMass;
                    }
                    // The HS code is cut to its first six characters; for example, "8517120000"
                    // becomes "851712".
                    string hs = rw[ColHsCode].ToString(); if (hs.Length > 6) hs = hs.Substring(0, 6);
                    gi.Commodity_CommodityCode_harmonizedSystemSubheadingCode = hs;
                    string hsDesc = "";
                    // If the description lookup throws, the description starts with a bare ";"
                    // followed by the invoice number and the ColCenaCizi value with "ks" appended.
                    try { hsDesc = codeLists.GetHSDescription6(hs); } catch { }
                    gi.Commodity_descriptionOfGoods = hsDesc + ";" + rw[ColInvoiceNum].ToString() + ";" + rw[ColCenaCizi].ToString() + "ks";
                    gi.IntrinsicValue_currency = rw[ColSuppUnit].ToString();
                    decimal intrinV = 0;
                    // The amount is rounded up to two decimals. For example, 12.341 gives 1234.1,
                    // whose ceiling 1235 divided by 100 is 12.35. A value that fails to convert,
                    // or a zero, leaves the amount unset.
                    try { intrinV = Decimal.Ceiling(Convert.ToDecimal(rw[ColDescription].ToString()) * 100) / 100; } catch { }
                    if (intrinV != 0) gi.IntrinsicValue_amount = intrinV;
                    gi.TransportAndInsuranceCostToTheDestination_currency = rw[ColSuppUnit].ToString();
                    decimal trasCost = 0;
                    // Column 38 holds the transport and insurance cost and uses the same currency
                    // column as the intrinsic value.
                    if (rw[38] != DBNull.Value && rw[38].ToString().Trim() != "")
                    {
                        try { trasCost = Convert.ToDecimal(rw[38].ToString()); } catch { }
                    }
                    if (trasCost != 0) gi.TransportAndInsuranceCostToTheDestination_amount = trasCost;
                    int nPack = 0;
                    // The ColCenaCizi column also supplies the package count. A non-integer or
                    // non-positive value adds no packaging.
                    if (rw[ColCenaCizi] != DBNull.Value && rw[ColCenaCizi].ToString().Trim() != "")
                    {
                        try { nPack = Convert.ToInt32(rw[ColCenaCizi].ToString()); } catch { }
                    }
                    if (nPack > 0)
                    {
                        gi.Packaging.Add(new Packaging { sequenceNumber = 1, numberOfPackages = nPack });
                    }

                    // The supporting documents use fixed sequence numbers 1 to 4. A skipped one
                    // leaves a gap; for example, a blank column 5 gives 1, 3, 4.
                    gi.SupportingDocument.Add(new SupportingDocument { sequenceNumber = 1, type = "9900", referenceNumber = (shipmentIndex + 1).ToString() });
                    string csmrNo = rw[5].ToString().Trim();
                    if (!string.IsNullOrEmpty(csmrNo))
                    {
                        gi.SupportingDocument.Add(new SupportingDocument { sequenceNumber = 2, type = "9900", referenceNumber = csmrNo });
                    }
                    if (rw[ColExitCopy] != DBNull.Value && rw[ColExitCopy].ToString().Trim() != "")
                        gi.SupportingDocument.Add(new SupportingDocument { sequenceNumber = 3, type = "9900", referenceNumber = rw[ColExitCopy].ToString().Trim() });
                    if (!string.IsNullOrEmpty(refc))
                    {
                        // A 12-character reference with "-" at index 3, such as "123-45678901",
                        // gets type N741; every other reference gets 9900.
                        string docType = refc.Length == 12 && refc.Substring(3, 1) == "-" ? "N741" : "9900";
                        gi.SupportingDocument.Add(new SupportingDocument { sequenceNumber = 4, type = docType, referenceNumber = refc });
                    }

                    string prevRef = rw[37].ToString().Trim();
                    if (!string.IsNullOrEmpty(prevRef))
                    {
                        int gId = 1;
                        // Column 40 gives the goods item identifier, and 1 is used when it is not
                        // an integer.
                        try { gId = Convert.ToInt32(rw[40].ToString()); } catch { }
                        // The type is "N" followed by GPA01, so the default "337" gives "N337".
                        gi.PreviousDocument.Add(new PreviousDocument { sequenceNumber = 1, type = itemDefaults.GPA01 == "337" ? "N337" : "N" + itemDefaults.GPA01, referenceNumber = prevRef, goodsItemIdentifier = gId });
                    }

                    // The HS code compared here is the six-character value truncated above.
                    if (!hs.StartsWith("4901") && !hs.StartsWith("4903") && !hs.StartsWith("4904") && !hs.StartsWith("4905") && !hs.StartsWith("4911"))
                    {
                        allItemsAreBooks = false;
                    }

                    d2.GoodsShipment_GoodsShipmentItem.Add(gi);
                }

            return gM;
        }

        /// <summary>
        /// Same guards and reference choice as the 005 path, with the reference computed inline,
        /// but the mapping is done by MapTableToDDovozZNH004.
        /// </summary>
        private string ProcessRowDDovozZNH004(XmlDocument def, DataTable sdt, int i, DataTable dt)
        {
            if (sdt.Rows.Count == 0) return null;

            DataRow first = sdt.Rows[0];
            if (first[0] == DBNull.Value || first[0].ToString().Trim() == "") return null;

            string refc = first[39] != DBNull.Value ? first[39].ToString().Trim() : "";
            if (string.IsNullOrEmpty(refc)) refc = first[5].ToString().Trim();

            try
            {
                DDovozZNH data = MapTableToDDovozZNH004(def, sdt);
                return Queries.DocAdd(data, TypDokladu.DDovozZNH, false).ToString();
            }
            catch (Exception ex)
            {
                // Like the 005 path, the AWB reference is put in front of the failure message.
                throw new Exception($"AWB: {refc} >>> {ex.Message}");
            }
        }
    }
}
