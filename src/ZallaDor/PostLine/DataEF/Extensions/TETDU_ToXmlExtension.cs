/*
 * Converts a TETDU record to an XML string and back, and empties a record so it can be reused.
 * ToXml walks the record's flat, underscore-named properties and its child lists and rebuilds them
 * as nested elements under a single root element, writing through an XmlWriter into a memory
 * buffer that is then decoded as UTF-8 text. TETDUFromXml parses such text with LINQ to XML, looks
 * up each child by name and fills either a new record or a caller's record that it first resets
 * with Clear. Leaves missing from the XML leave their property untouched, child lists are created
 * only when a matching element appears, numbers are parsed with the invariant culture and dates
 * with DateTime.TryParse. The writer and the reader must agree on every element name and nesting
 * level, because a name the reader does not find is skipped without any error.
 */
using ZallaDor.PostLine.DataEF.Models.TETDU;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace ZallaDor.PostLine.DataEF.Extensions
{
    /// <summary>
    /// Groups the three extension methods over TETDU: ToXml writes the element tree, TETDUFromXml
    /// reads the same element names back into properties, and Clear resets a record before it is
    /// refilled. The element names are spelled out separately in the writer and the reader, so
    /// renaming one side without the other makes the reader skip that value without any error. Some
    /// names such as sequenceNumber, Address or MRN occur under several parents, and each side
    /// tells them apart only by the parent it is working in.
    /// </summary>
    public static class TETDU_ToXmlExtension
    {
        /// <summary>
        /// Builds the whole document in one pass: each group is opened with WriteStartElement,
        /// filled with leaf values through AddElementString and closed with WriteEndElement, so the
        /// nesting rests entirely on the order of these calls. An extra WriteEndElement throws
        /// InvalidOperationException, while a missing one moves every later element inside the
        /// wrong parent without any error. Null or empty child lists produce no elements at all,
        /// whereas single groups such as Consignor, Incident or TransportCharges are opened and
        /// closed in every case, even when all of their values are empty.
        /// </summary>
        public static string ToXml(this TETDU tETDU)
        {
            // With these settings the writer emits an XML declaration before the first element,
            // accepts exactly one top-level element, and encodes through Encoding.UTF8. That
            // encoding writes the UTF-8 byte-order mark at the start of the stream, which is why
            // the decoded text further down starts with that mark and is handed to RemoveBOM.
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.OmitXmlDeclaration = false;
            settings.ConformanceLevel = ConformanceLevel.Document;
            settings.Encoding = Encoding.UTF8;
            // Keeps memStream open when xWriter is disposed at the end of the using block, so the
            // buffer is still there to be read with ToArray afterwards.
            settings.CloseOutput = false;

            // Receives every encoded byte, preamble included; its whole content becomes the text
            // returned to the caller, and it lives only for this call.
            MemoryStream memStream = new MemoryStream();
            // All writing happens inside this block, and the writer is disposed before
            // memStream.ToArray runs below, so every buffered byte has reached the stream by the
            // time it is read.
            using (XmlWriter xWriter = XmlWriter.Create(memStream, settings))
            {
                // start of doc
                xWriter.WriteStartElement("root");
                // UUID and ID are leaves directly under root. The reader takes them back only when
                // it builds a new record; when it refills a record passed in by the caller it
                // reads neither. Guid.ToString() gives the hyphenated 36-character form, which new
                // Guid(string) on the reading side accepts, so the UUID survives a round trip.
                xWriter.AddElementString("UUID", tETDU.UUID.ToString());
                // The reader parses ID with int.Parse under the invariant culture, so the text
                // produced here has to be a plain integer such as 42 for a round trip to work.
                xWriter.AddElementString("ID", tETDU.ID);
                // Opens Metadata; every leaf up to the matching WriteEndElement is a direct child
                // of it, and the reader looks for exactly these names inside Metadata and nowhere
                // else.
                xWriter.WriteStartElement("Metadata");
                // Aktivni is a flag; the reader turns it back into true only for the exact text
                // "true" or "1", and any other text, including "True", reads as false.
                xWriter.AddElementString("Aktivni", tETDU.Metadata_Aktivni);
                xWriter.AddElementString("AutoVystup", tETDU.Metadata_AutoVystup);
                xWriter.AddElementString("CisloJednacihoPovoleni", tETDU.Metadata_CisloJednacihoPovoleni);
                xWriter.AddElementString("CUInfo", tETDU.Metadata_CUInfo);
                xWriter.AddElementString("DatumZapisu", tETDU.Metadata_DatumZapisu, "xsddateTime");
                // Date values get an extra string argument for AddElementString next to the value;
                // the reader never looks at that argument and relies only on DateTime.TryParse of
                // the element text.
                xWriter.AddElementString("DeklaracePodana", tETDU.Metadata_DeklaracePodana, "xs:dateTime");
                xWriter.AddElementString("DeklarantGuidScenare", tETDU.Metadata_DeklarantGuidScenare);
                xWriter.AddElementString("GuidScenareNazev", tETDU.Metadata_GuidScenareNazev);
                xWriter.AddElementString("IdSubjektu", tETDU.Metadata_IdSubjektu);
                xWriter.AddElementString("Info", tETDU.Metadata_Info);
                xWriter.AddElementString("Info2", tETDU.Metadata_Info2);
                xWriter.AddElementString("Info3", tETDU.Metadata_Info3);
                xWriter.AddElementString("Info4", tETDU.Metadata_Info4);
                xWriter.AddElementString("Info5", tETDU.Metadata_Info5);
                xWriter.AddElementString("Info6", tETDU.Metadata_Info6);
                xWriter.AddElementString("Info7", tETDU.Metadata_Info7);
                xWriter.AddElementString("Info8", tETDU.Metadata_Info8);
                xWriter.AddElementString("Info9", tETDU.Metadata_Info9);
                xWriter.AddElementString("KodoveCislo", tETDU.Metadata_KodoveCislo);
                xWriter.AddElementString("NaposledyUpraveno", tETDU.Metadata_NaposledyUpraveno, "xs:dateTime");
                xWriter.AddElementString("Nazev", tETDU.Metadata_Nazev);
                // PocetPolozek, PocetPriloh, PredchoziStav and Stav are read back with int.Parse
                // and PredchoziVlastnikId and VlastnikId with long.Parse, so if any of them ends
                // up as an empty element the reader throws FormatException and stops the whole
                // parse.
                xWriter.AddElementString("PocetPolozek", tETDU.Metadata_PocetPolozek);
                xWriter.AddElementString("PocetPriloh", tETDU.Metadata_PocetPriloh);
                xWriter.AddElementString("Poznamka", tETDU.Metadata_Poznamka);
                xWriter.AddElementString("PredchoziStav", tETDU.Metadata_PredchoziStav);
                xWriter.AddElementString("PredchoziVlastnikId", tETDU.Metadata_PredchoziVlastnikId);
                xWriter.AddElementString("Status", tETDU.Metadata_Status);
                xWriter.AddElementString("Stav", tETDU.Metadata_Stav);
                xWriter.AddElementString("VlastnikId", tETDU.Metadata_VlastnikId);
                xWriter.AddElementString("VlastnikPracoviste", tETDU.Metadata_VlastnikPracoviste);
                xWriter.AddElementString("Vytvoreno", tETDU.Metadata_Vytvoreno, "xs:dateTime");
                // Closes Metadata; Consignment and all later groups are its siblings under root,
                // not its children.
                xWriter.WriteEndElement();
                // Opens Consignment, which stays open until after the Incident group further down;
                // inside it the house consignments come first and the consignment-wide values and
                // lists follow.
                xWriter.WriteStartElement("Consignment");
                // A null or empty Consignment_HouseConsignment writes no HouseConsignment element,
                // and the reader then adds nothing to that list.
                if (tETDU.Consignment_HouseConsignment != null && tETDU.Consignment_HouseConsignment.Count() > 0)
                {
                    // Each house consignment becomes one HouseConsignment element in enumeration
                    // order; the reader appends them in document order, so the list order survives
                    // a round trip.
                    foreach (HouseConsignment item in tETDU.Consignment_HouseConsignment)
                    {
                        xWriter.WriteStartElement("HouseConsignment");
                        // The consignment items come first inside each HouseConsignment, ahead of
                        // the house's own leaves. The reader finds those leaves with Element,
                        // which matches direct children only, so leaves with the same names inside
                        // the items, such as countryOfDestination or referenceNumberUCR, do not
                        // clash with them.
                        if (item.ConsignmentItem != null && item.ConsignmentItem.Count() > 0)
                        {
                            foreach (ConsignmentItem item1 in item.ConsignmentItem)
                            {
                                // One ConsignmentItem element per item: six leaves, a Consignee
                                // group, paragraph, the optional lists, the Commodity group and
                                // TransportCharges, closed by the WriteEndElement that follows
                                // previousRegime.
                                xWriter.WriteStartElement("ConsignmentItem");
                                xWriter.AddElementString("customsClearanceMethod", item1.customsClearanceMethod);
                                xWriter.AddElementString("goodsItemNumber", item1.goodsItemNumber);
                                xWriter.AddElementString("declarationGoodsItemNumber", item1.declarationGoodsItemNumber);
                                xWriter.AddElementString("declarationType", item1.declarationType);
                                xWriter.AddElementString("countryOfDestination", item1.countryOfDestination);
                                xWriter.AddElementString("referenceNumberUCR", item1.referenceNumberUCR);
                                // The item Consignee holds two leaves and a nested Address; the
                                // first WriteEndElement below closes Address and the second closes
                                // Consignee, so paragraph is written back at item level.
                                xWriter.WriteStartElement("Consignee");
                                xWriter.AddElementString("identificationNumber", item1.Consignee_identificationNumber);
                                xWriter.AddElementString("name", item1.Consignee_name);
                                xWriter.WriteStartElement("Address");
                                xWriter.AddElementString("streetAndNumber", item1.Consignee_Address_streetAndNumber);
                                xWriter.AddElementString("postcode", item1.Consignee_Address_postcode);
                                xWriter.AddElementString("city", item1.Consignee_Address_city);
                                xWriter.AddElementString("country", item1.Consignee_Address_country);
                                xWriter.WriteEndElement();
                                xWriter.WriteEndElement();
                                xWriter.AddElementString("paragraph", item1.paragraph);
                                // Item-level supply chain actors; the same element name is used
                                // again at house and at consignment level, and the reader keeps
                                // the three lists apart because it only looks at the direct
                                // children of each parent.
                                if (item1.AdditionalSupplyChainActor != null && item1.AdditionalSupplyChainActor.Count() > 0)
                                {
                                    foreach (AdditionalSupplyChainActor item2 in item1.AdditionalSupplyChainActor)
                                    {
                                        xWriter.WriteStartElement("AdditionalSupplyChainActor");
                                        xWriter.AddElementString("sequenceNumber", item2.sequenceNumber);
                                        xWriter.AddElementString("role", item2.role);
                                        xWriter.AddElementString("identificationNumber", item2.identificationNumber);
                                        xWriter.WriteEndElement();
                                    }
                                }
                                // Commodity nests two groups: CommodityCode is closed after its
                                // two codes, GoodsMeasure after grossMass, and the third
                                // WriteEndElement closes Commodity itself before Packaging starts
                                // at item level.
                                xWriter.WriteStartElement("Commodity");
                                xWriter.AddElementString("descriptionOfGoods", item1.Commodity_descriptionOfGoods);
                                xWriter.AddElementString("cusCode", item1.Commodity_cusCode);
                                xWriter.WriteStartElement("CommodityCode");
                                xWriter.AddElementString("harmonizedSystemSubHeadingCode", item1.Commodity_CommodityCode_harmonizedSystemSubHeadingCode);
                                xWriter.AddElementString("combinedNomenclatureCode", item1.Commodity_CommodityCode_combinedNomenclatureCode);
                                xWriter.WriteEndElement();
                                xWriter.WriteStartElement("GoodsMeasure");
                                // The mass goes to the decimal overload of AddElementString
                                // together with the number 6; the reader parses the text with
                                // decimal.Parse under the invariant culture, so the text must use
                                // a dot as its decimal point for the value to come back unchanged.
                                xWriter.AddElementString("grossMass", item1.Commodity_GoodsMeasure_grossMass, 6);
                                xWriter.WriteEndElement();
                                xWriter.WriteEndElement();
                                // Packaging entries, each with sequence number, package type,
                                // package count and shipping marks; sequenceNumber and
                                // numberOfPackages are read back with int.Parse.
                                if (item1.Packaging != null && item1.Packaging.Count() > 0)
                                {
                                    foreach (Packaging item2 in item1.Packaging)
                                    {
                                        xWriter.WriteStartElement("Packaging");
                                        xWriter.AddElementString("sequenceNumber", item2.sequenceNumber);
                                        xWriter.AddElementString("typeOfPackages", item2.typeOfPackages);
                                        xWriter.AddElementString("numberOfPackages", item2.numberOfPackages);
                                        xWriter.AddElementString("shippingMarks", item2.shippingMarks);
                                        xWriter.WriteEndElement();
                                    }
                                }
                                // Item-level previous documents carry fourteen leaves, ten more
                                // than the house and consignment versions further down, and the
                                // reader reads all fourteen only inside ConsignmentItem.
                                if (item1.PreviousDocument != null && item1.PreviousDocument.Count() > 0)
                                {
                                    foreach (PreviousDocument item2 in item1.PreviousDocument)
                                    {
                                        xWriter.WriteStartElement("PreviousDocument");
                                        xWriter.AddElementString("sequenceNumber", item2.sequenceNumber);
                                        xWriter.AddElementString("type", item2.type);
                                        xWriter.AddElementString("referenceNumber", item2.referenceNumber);
                                        xWriter.AddElementString("complementOfInformation", item2.complementOfInformation);
                                        xWriter.AddElementString("goodsItemNumber", item2.goodsItemNumber);
                                        xWriter.AddElementString("typeOfPackages", item2.typeOfPackages);
                                        xWriter.AddElementString("numberOfPackages", item2.numberOfPackages);
                                        xWriter.AddElementString("measurementUnitAndQualifier", item2.measurementUnitAndQualifier);
                                        // quantity gets the same 6 as the masses;
                                        // depreciatedAmountOfGuarantee on the next line is read
                                        // back with long.Parse, so text with a fraction such as
                                        // 10.5 makes the reader throw.
                                        xWriter.AddElementString("quantity", item2.quantity, 6);
                                        xWriter.AddElementString("depreciatedAmountOfGuarantee", item2.depreciatedAmountOfGuarantee);
                                        xWriter.AddElementString("authorisationSpecialProcedure", item2.authorisationSpecialProcedure);
                                        xWriter.AddElementString("commodityCodeOfEarlyExportedEqualMaterial", item2.commodityCodeOfEarlyExportedEqualMaterial);
                                        // A flag read back as true only for "true" or "1".
                                        xWriter.AddElementString("earlyExportOfEqualMaterial", item2.earlyExportOfEqualMaterial);
                                        xWriter.AddElementString("partNumberOfPreviousDocument", item2.partNumberOfPreviousDocument);
                                        xWriter.WriteEndElement();
                                    }
                                }
                                // Supporting documents add documentLineItemNumber to sequence,
                                // type, reference and complement; both numeric leaves are read
                                // back with int.Parse.
                                if (item1.SupportingDocument != null && item1.SupportingDocument.Count() > 0)
                                {
                                    foreach (SupportingDocument item2 in item1.SupportingDocument)
                                    {
                                        xWriter.WriteStartElement("SupportingDocument");
                                        xWriter.AddElementString("sequenceNumber", item2.sequenceNumber);
                                        xWriter.AddElementString("type", item2.type);
                                        xWriter.AddElementString("referenceNumber", item2.referenceNumber);
                                        xWriter.AddElementString("documentLineItemNumber", item2.documentLineItemNumber);
                                        xWriter.AddElementString("complementOfInformation", item2.complementOfInformation);
                                        xWriter.WriteEndElement();
                                    }
                                }
                                // Transport documents and the additional references that follow
                                // share the same three leaves: sequenceNumber, type and
                                // referenceNumber.
                                if (item1.TransportDocument != null && item1.TransportDocument.Count() > 0)
                                {
                                    foreach (TransportDocument item2 in item1.TransportDocument)
                                    {
                                        xWriter.WriteStartElement("TransportDocument");
                                        xWriter.AddElementString("sequenceNumber", item2.sequenceNumber);
                                        xWriter.AddElementString("type", item2.type);
                                        xWriter.AddElementString("referenceNumber", item2.referenceNumber);
                                        xWriter.WriteEndElement();
                                    }
                                }
                                if (item1.AdditionalReference != null && item1.AdditionalReference.Count() > 0)
                                {
                                    foreach (AdditionalReference item2 in item1.AdditionalReference)
                                    {
                                        xWriter.WriteStartElement("AdditionalReference");
                                        xWriter.AddElementString("sequenceNumber", item2.sequenceNumber);
                                        xWriter.AddElementString("type", item2.type);
                                        xWriter.AddElementString("referenceNumber", item2.referenceNumber);
                                        xWriter.WriteEndElement();
                                    }
                                }
                                // Additional information is written at item level and at
                                // consignment level only; a HouseConsignment has no such list in
                                // either the writer or the reader.
                                if (item1.AdditionalInformation != null && item1.AdditionalInformation.Count() > 0)
                                {
                                    foreach (AdditionalInformation item2 in item1.AdditionalInformation)
                                    {
                                        xWriter.WriteStartElement("AdditionalInformation");
                                        xWriter.AddElementString("sequenceNumber", item2.sequenceNumber);
                                        xWriter.AddElementString("code", item2.code);
                                        xWriter.AddElementString("text", item2.text);
                                        xWriter.WriteEndElement();
                                    }
                                }
                                // TransportCharges is opened and closed in every case, so an item
                                // with no payment method still carries an empty TransportCharges
                                // group.
                                xWriter.WriteStartElement("TransportCharges");
                                xWriter.AddElementString("methodOfPayment", item1.TransportCharges_methodOfPayment);
                                xWriter.WriteEndElement();
                                // previousRegime is the last leaf of the item; the WriteEndElement
                                // after it closes ConsignmentItem.
                                xWriter.AddElementString("previousRegime", item1.previousRegime);
                                xWriter.WriteEndElement();
                            }
                        }

                        // The house consignment's own leaves and groups follow all of its
                        // ConsignmentItem elements, still inside the same HouseConsignment
                        // element.
                        xWriter.AddElementString("sequenceNumber", item.sequenceNumber);
                        xWriter.AddElementString("countryOfDestination", item.countryOfDestination);
                        // The house gross mass is written with 6 like the item masses; the two are
                        // stored and written separately, and nothing here sums the item masses
                        // into it.
                        xWriter.AddElementString("grossMass", item.grossMass, 6);
                        xWriter.AddElementString("referenceNumberUCR", item.referenceNumberUCR);
                        // The house Consignor has two leaves, then Address and ContactPerson; the
                        // three WriteEndElement calls below close Address, ContactPerson and then
                        // Consignor, in that order.
                        xWriter.WriteStartElement("Consignor");
                        xWriter.AddElementString("identificationNumber", item.Consignor_identificationNumber);
                        xWriter.AddElementString("name", item.Consignor_name);
                        xWriter.WriteStartElement("Address");
                        xWriter.AddElementString("streetAndNumber", item.Consignor_Address_streetAndNumber);
                        xWriter.AddElementString("postcode", item.Consignor_Address_postcode);
                        xWriter.AddElementString("city", item.Consignor_Address_city);
                        xWriter.AddElementString("country", item.Consignor_Address_country);
                        xWriter.WriteEndElement();
                        xWriter.WriteStartElement("ContactPerson");
                        xWriter.AddElementString("name", item.Consignor_ContactPerson_name);
                        xWriter.AddElementString("phoneNumber", item.Consignor_ContactPerson_phoneNumber);
                        xWriter.AddElementString("eMailAddress", item.Consignor_ContactPerson_eMailAddress);
                        xWriter.WriteEndElement();
                        xWriter.WriteEndElement();
                        // The house Consignee has Address but no ContactPerson, unlike the
                        // Consignor just above.
                        xWriter.WriteStartElement("Consignee");
                        xWriter.AddElementString("identificationNumber", item.Consignee_identificationNumber);
                        xWriter.AddElementString("name", item.Consignee_name);
                        xWriter.WriteStartElement("Address");
                        xWriter.AddElementString("streetAndNumber", item.Consignee_Address_streetAndNumber);
                        xWriter.AddElementString("postcode", item.Consignee_Address_postcode);
                        xWriter.AddElementString("city", item.Consignee_Address_city);
                        xWriter.AddElementString("country", item.Consignee_Address_country);
                        xWriter.WriteEndElement();
                        xWriter.WriteEndElement();
                        // House-level actors, with the same three leaves as at item and
                        // consignment level.
                        if (item.AdditionalSupplyChainActor != null && item.AdditionalSupplyChainActor.Count() > 0)
                        {
                            foreach (AdditionalSupplyChainActor item1 in item.AdditionalSupplyChainActor)
                            {
                                xWriter.WriteStartElement("AdditionalSupplyChainActor");
                                xWriter.AddElementString("sequenceNumber", item1.sequenceNumber);
                                xWriter.AddElementString("role", item1.role);
                                xWriter.AddElementString("identificationNumber", item1.identificationNumber);
                                xWriter.WriteEndElement();
                            }
                        }
                        // The house DepartureTransportMeans carries a sequenceNumber that the
                        // consignment-level group further down does not have; both sides read
                        // typeOfIdentification back with int.Parse.
                        xWriter.WriteStartElement("DepartureTransportMeans");
                        xWriter.AddElementString("sequenceNumber", item.DepartureTransportMeans_sequenceNumber);
                        xWriter.AddElementString("typeOfIdentification", item.DepartureTransportMeans_typeOfIdentification);
                        xWriter.AddElementString("identificationNumber", item.DepartureTransportMeans_identificationNumber);
                        xWriter.AddElementString("nationality", item.DepartureTransportMeans_nationality);
                        xWriter.WriteEndElement();
                        // House-level previous documents carry only the four basic leaves, and the
                        // reader reads only those four at this level.
                        if (item.PreviousDocument != null && item.PreviousDocument.Count() > 0)
                        {
                            foreach (PreviousDocument item1 in item.PreviousDocument)
                            {
                                xWriter.WriteStartElement("PreviousDocument");
                                xWriter.AddElementString("sequenceNumber", item1.sequenceNumber);
                                xWriter.AddElementString("type", item1.type);
                                xWriter.AddElementString("referenceNumber", item1.referenceNumber);
                                xWriter.AddElementString("complementOfInformation", item1.complementOfInformation);
                                xWriter.WriteEndElement();
                            }
                        }
                        // House-level supporting documents, transport documents and additional
                        // references have the same leaves as their item-level counterparts.
                        if (item.SupportingDocument != null && item.SupportingDocument.Count() > 0)
                        {
                            foreach (SupportingDocument item1 in item.SupportingDocument)
                            {
                                xWriter.WriteStartElement("SupportingDocument");
                                xWriter.AddElementString("sequenceNumber", item1.sequenceNumber);
                                xWriter.AddElementString("type", item1.type);
                                xWriter.AddElementString("referenceNumber", item1.referenceNumber);
                                xWriter.AddElementString("documentLineItemNumber", item1.documentLineItemNumber);
                                xWriter.AddElementString("complementOfInformation", item1.complementOfInformation);
                                xWriter.WriteEndElement();
                            }
                        }
                        if (item.TransportDocument != null && item.TransportDocument.Count() > 0)
                        {
                            foreach (TransportDocument item1 in item.TransportDocument)
                            {
                                xWriter.WriteStartElement("TransportDocument");
                                xWriter.AddElementString("sequenceNumber", item1.sequenceNumber);
                                xWriter.AddElementString("type", item1.type);
                                xWriter.AddElementString("referenceNumber", item1.referenceNumber);
                                xWriter.WriteEndElement();
                            }
                        }
                        if (item.AdditionalReference != null && item.AdditionalReference.Count() > 0)
                        {
                            foreach (AdditionalReference item1 in item.AdditionalReference)
                            {
                                xWriter.WriteStartElement("AdditionalReference");
                                xWriter.AddElementString("sequenceNumber", item1.sequenceNumber);
                                xWriter.AddElementString("type", item1.type);
                                xWriter.AddElementString("referenceNumber", item1.referenceNumber);
                                xWriter.WriteEndElement();
                            }
                        }
                        // Closes the current HouseConsignment; the next pass of the loop opens its
                        // sibling.
                        xWriter.WriteEndElement();
                    }
                }
                // Consignment-wide leaves come after every HouseConsignment element but still
                // inside Consignment.
                xWriter.AddElementString("countryOfDestination", tETDU.Consignment_countryOfDestination);
                // containerIndicator is a flag that the reader turns into true only for "true" or
                // "1".
                xWriter.AddElementString("containerIndicator", tETDU.Consignment_containerIndicator);
                // The consignment gross mass goes out with 6 like the house and item masses and
                // comes back through decimal.Parse with the invariant culture.
                xWriter.AddElementString("grossMass", tETDU.Consignment_grossMass, 6);
                xWriter.AddElementString("referenceNumberUCR", tETDU.Consignment_referenceNumberUCR);
                // The consignment Consignor repeats the house layout: identification, name,
                // Address and ContactPerson, closed in that nesting order.
                xWriter.WriteStartElement("Consignor");
                xWriter.AddElementString("identificationNumber", tETDU.Consignment_Consignor_identificationNumber);
                xWriter.AddElementString("name", tETDU.Consignment_Consignor_name);
                xWriter.WriteStartElement("Address");
                xWriter.AddElementString("streetAndNumber", tETDU.Consignment_Consignor_Address_streetAndNumber);
                xWriter.AddElementString("postcode", tETDU.Consignment_Consignor_Address_postcode);
                xWriter.AddElementString("city", tETDU.Consignment_Consignor_Address_city);
                xWriter.AddElementString("country", tETDU.Consignment_Consignor_Address_country);
                xWriter.WriteEndElement();
                xWriter.WriteStartElement("ContactPerson");
                xWriter.AddElementString("name", tETDU.Consignment_Consignor_ContactPerson_name);
                xWriter.AddElementString("phoneNumber", tETDU.Consignment_Consignor_ContactPerson_phoneNumber);
                xWriter.AddElementString("eMailAddress", tETDU.Consignment_Consignor_ContactPerson_eMailAddress);
                xWriter.WriteEndElement();
                xWriter.WriteEndElement();
                // The consignment Consignee has Address but no ContactPerson.
                xWriter.WriteStartElement("Consignee");
                xWriter.AddElementString("identificationNumber", tETDU.Consignment_Consignee_identificationNumber);
                xWriter.AddElementString("name", tETDU.Consignment_Consignee_name);
                xWriter.WriteStartElement("Address");
                xWriter.AddElementString("streetAndNumber", tETDU.Consignment_Consignee_Address_streetAndNumber);
                xWriter.AddElementString("postcode", tETDU.Consignment_Consignee_Address_postcode);
                xWriter.AddElementString("city", tETDU.Consignment_Consignee_Address_city);
                xWriter.AddElementString("country", tETDU.Consignment_Consignee_Address_country);
                xWriter.WriteEndElement();
                xWriter.WriteEndElement();
                // Consignment-level supply chain actors; the reader collects them from the direct
                // children of Consignment only, so actors inside house consignments or items stay
                // out of this list.
                if (tETDU.Consignment_AdditionalSupplyChainActor != null && tETDU.Consignment_AdditionalSupplyChainActor.Count() > 0)
                {
                    foreach (AdditionalSupplyChainActor item in tETDU.Consignment_AdditionalSupplyChainActor)
                    {
                        xWriter.WriteStartElement("AdditionalSupplyChainActor");
                        xWriter.AddElementString("sequenceNumber", item.sequenceNumber);
                        xWriter.AddElementString("role", item.role);
                        xWriter.AddElementString("identificationNumber", item.identificationNumber);
                        xWriter.WriteEndElement();
                    }
                }
                // Each TransportEquipment element contains its own Seal elements, so every seal
                // stays with its container; the closing WriteEndElement comes after the seal loop.
                if (tETDU.Consignment_TransportEquipment != null && tETDU.Consignment_TransportEquipment.Count() > 0)
                {
                    foreach (TransportEquipment item in tETDU.Consignment_TransportEquipment)
                    {
                        xWriter.WriteStartElement("TransportEquipment");
                        xWriter.AddElementString("sequenceNumber", item.sequenceNumber);
                        xWriter.AddElementString("containerIdentificationNumber", item.containerIdentificationNumber);
                        // numberOfSeals is written exactly as stored, and it is not compared with
                        // how many Seal entries follow.
                        xWriter.AddElementString("numberOfSeals", item.numberOfSeals);
                        if (item.Seal != null && item.Seal.Count() > 0)
                        {
                            foreach (Seal item1 in item.Seal)
                            {
                                xWriter.WriteStartElement("Seal");
                                xWriter.AddElementString("sequenceNumber", item1.sequenceNumber);
                                xWriter.AddElementString("identifier", item1.identifier);
                                xWriter.WriteEndElement();
                            }
                        }
                        xWriter.WriteEndElement();
                    }
                }
                // Consignment-level DepartureTransportMeans has no sequenceNumber, unlike the
                // house-level group.
                xWriter.WriteStartElement("DepartureTransportMeans");
                xWriter.AddElementString("typeOfIdentification", tETDU.Consignment_DepartureTransportMeans_typeOfIdentification);
                xWriter.AddElementString("identificationNumber", tETDU.Consignment_DepartureTransportMeans_identificationNumber);
                xWriter.AddElementString("nationality", tETDU.Consignment_DepartureTransportMeans_nationality);
                xWriter.WriteEndElement();
                // PlaceOfLoading holds UN/LOCODE, country and location, all as string leaves.
                xWriter.WriteStartElement("PlaceOfLoading");
                xWriter.AddElementString("UNLocode", tETDU.Consignment_PlaceOfLoading_UNLocode);
                xWriter.AddElementString("country", tETDU.Consignment_PlaceOfLoading_country);
                xWriter.AddElementString("location", tETDU.Consignment_PlaceOfLoading_location);
                xWriter.WriteEndElement();
                // Consignment-level previous documents carry the same four leaves as the
                // house-level ones.
                if (tETDU.Consignment_PreviousDocument != null && tETDU.Consignment_PreviousDocument.Count() > 0)
                {
                    foreach (PreviousDocument item in tETDU.Consignment_PreviousDocument)
                    {
                        xWriter.WriteStartElement("PreviousDocument");
                        xWriter.AddElementString("sequenceNumber", item.sequenceNumber);
                        xWriter.AddElementString("type", item.type);
                        xWriter.AddElementString("referenceNumber", item.referenceNumber);
                        xWriter.AddElementString("complementOfInformation", item.complementOfInformation);
                        xWriter.WriteEndElement();
                    }
                }
                if (tETDU.Consignment_SupportingDocument != null && tETDU.Consignment_SupportingDocument.Count() > 0)
                {
                    foreach (SupportingDocument item in tETDU.Consignment_SupportingDocument)
                    {
                        xWriter.WriteStartElement("SupportingDocument");
                        xWriter.AddElementString("sequenceNumber", item.sequenceNumber);
                        xWriter.AddElementString("type", item.type);
                        xWriter.AddElementString("referenceNumber", item.referenceNumber);
                        xWriter.AddElementString("documentLineItemNumber", item.documentLineItemNumber);
                        xWriter.AddElementString("complementOfInformation", item.complementOfInformation);
                        xWriter.WriteEndElement();
                    }
                }
                if (tETDU.Consignment_TransportDocument != null && tETDU.Consignment_TransportDocument.Count() > 0)
                {
                    foreach (TransportDocument item in tETDU.Consignment_TransportDocument)
                    {
                        xWriter.WriteStartElement("TransportDocument");
                        xWriter.AddElementString("sequenceNumber", item.sequenceNumber);
                        xWriter.AddElementString("type", item.type);
                        xWriter.AddElementString("referenceNumber", item.referenceNumber);
                        xWriter.WriteEndElement();
                    }
                }
                if (tETDU.Consignment_AdditionalReference != null && tETDU.Consignment_AdditionalReference.Count() > 0)
                {
                    foreach (AdditionalReference item in tETDU.Consignment_AdditionalReference)
                    {
                        xWriter.WriteStartElement("AdditionalReference");
                        xWriter.AddElementString("sequenceNumber", item.sequenceNumber);
                        xWriter.AddElementString("type", item.type);
                        xWriter.AddElementString("referenceNumber", item.referenceNumber);
                        xWriter.WriteEndElement();
                    }
                }
                // Consignment-level additional information, with the item-level leaves
                // sequenceNumber, code and text.
                if (tETDU.Consignment_AdditionalInformation != null && tETDU.Consignment_AdditionalInformation.Count() > 0)
                {
                    foreach (AdditionalInformation item in tETDU.Consignment_AdditionalInformation)
                    {
                        xWriter.WriteStartElement("AdditionalInformation");
                        xWriter.AddElementString("sequenceNumber", item.sequenceNumber);
                        xWriter.AddElementString("code", item.code);
                        xWriter.AddElementString("text", item.text);
                        xWriter.WriteEndElement();
                    }
                }
                // Incident is the last group inside Consignment; the reader parses its code with
                // int.Parse and keeps its text as a string.
                xWriter.WriteStartElement("Incident");
                xWriter.AddElementString("code", tETDU.Consignment_Incident_code);
                xWriter.AddElementString("text", tETDU.Consignment_Incident_text);
                xWriter.WriteEndElement();
                // Closes Consignment; TemporaryStorage and the groups after it are direct children
                // of root.
                xWriter.WriteEndElement();
                // TemporaryStorage holds the clearance method, a Guarantee group, a
                // LocationOfGoods group and finally MRN, in that order.
                xWriter.WriteStartElement("TemporaryStorage");
                xWriter.AddElementString("customsClearanceMethod", tETDU.TemporaryStorage_customsClearanceMethod);
                // Guarantee holds two leaves followed by any number of GuaranteeReference
                // elements, all closed by the WriteEndElement after the loop.
                xWriter.WriteStartElement("Guarantee");
                xWriter.AddElementString("guaranteeType", tETDU.TemporaryStorage_Guarantee_guaranteeType);
                xWriter.AddElementString("otherGuaranteeReference", tETDU.TemporaryStorage_Guarantee_otherGuaranteeReference);
                // Guarantee references are written only when the list has entries; each one is a
                // separate GuaranteeReference element inside Guarantee.
                if (tETDU.TemporaryStorage_Guarantee_GuaranteeReference != null && tETDU.TemporaryStorage_Guarantee_GuaranteeReference.Count() > 0)
                {
                    foreach (GuaranteeReference item in tETDU.TemporaryStorage_Guarantee_GuaranteeReference)
                    {
                        xWriter.WriteStartElement("GuaranteeReference");
                        xWriter.AddElementString("sequenceNumber", item.sequenceNumber);
                        xWriter.AddElementString("GRN", item.GRN);
                        xWriter.AddElementString("accessCode", item.accessCode);
                        // amountToBeCovered and amount are passed with 2 rather than the 6 used
                        // for masses and quantities; the reader parses both with decimal.Parse
                        // under the invariant culture.
                        xWriter.AddElementString("amountToBeCovered", item.amountToBeCovered, 2);
                        xWriter.AddElementString("currency", item.currency);
                        xWriter.AddElementString("amount", item.amount, 2);
                        xWriter.WriteEndElement();
                    }
                }
                xWriter.WriteEndElement();
                // LocationOfGoods holds five leaves, then the CustomsOffice, GNSS,
                // EconomicOperator, Address, PostcodeAddress and ContactPerson groups, and
                // administrativeNumber last.
                xWriter.WriteStartElement("LocationOfGoods");
                xWriter.AddElementString("typeOfLocation", tETDU.TemporaryStorage_LocationOfGoods_typeOfLocation);
                xWriter.AddElementString("qualifierOfIdentification", tETDU.TemporaryStorage_LocationOfGoods_qualifierOfIdentification);
                xWriter.AddElementString("authorisationNumber", tETDU.TemporaryStorage_LocationOfGoods_authorisationNumber);
                xWriter.AddElementString("additionalIdentifier", tETDU.TemporaryStorage_LocationOfGoods_additionalIdentifier);
                xWriter.AddElementString("UNLocode", tETDU.TemporaryStorage_LocationOfGoods_UNLocode);
                xWriter.WriteStartElement("CustomsOffice");
                xWriter.AddElementString("referenceNumber", tETDU.TemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber);
                xWriter.WriteEndElement();
                // Latitude and longitude are strings in the model; they are written and read as
                // text and never parsed as numbers here.
                xWriter.WriteStartElement("GNSS");
                xWriter.AddElementString("latitude", tETDU.TemporaryStorage_LocationOfGoods_GNSS_latitude);
                xWriter.AddElementString("longitude", tETDU.TemporaryStorage_LocationOfGoods_GNSS_longitude);
                xWriter.WriteEndElement();
                xWriter.WriteStartElement("EconomicOperator");
                xWriter.AddElementString("identificationNumber", tETDU.TemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber);
                xWriter.WriteEndElement();
                xWriter.WriteStartElement("Address");
                xWriter.AddElementString("streetAndNumber", tETDU.TemporaryStorage_LocationOfGoods_Address_streetAndNumber);
                xWriter.AddElementString("postcode", tETDU.TemporaryStorage_LocationOfGoods_Address_postcode);
                xWriter.AddElementString("city", tETDU.TemporaryStorage_LocationOfGoods_Address_city);
                xWriter.AddElementString("country", tETDU.TemporaryStorage_LocationOfGoods_Address_country);
                xWriter.WriteEndElement();
                xWriter.WriteStartElement("PostcodeAddress");
                xWriter.AddElementString("houseNumber", tETDU.TemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber);
                xWriter.AddElementString("postcode", tETDU.TemporaryStorage_LocationOfGoods_PostcodeAddress_postcode);
                xWriter.AddElementString("country", tETDU.TemporaryStorage_LocationOfGoods_PostcodeAddress_country);
                xWriter.WriteEndElement();
                xWriter.WriteStartElement("ContactPerson");
                xWriter.AddElementString("name", tETDU.TemporaryStorage_LocationOfGoods_ContactPerson_name);
                xWriter.AddElementString("phoneNumber", tETDU.TemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber);
                xWriter.AddElementString("eMailAddress", tETDU.TemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress);
                xWriter.WriteEndElement();
                // administrativeNumber follows the ContactPerson group but belongs to
                // LocationOfGoods, which the next WriteEndElement closes.
                xWriter.AddElementString("administrativeNumber", tETDU.TemporaryStorage_LocationOfGoods_administrativeNumber);
                xWriter.WriteEndElement();
                // This MRN belongs to TemporaryStorage and is written after LocationOfGoods
                // closes; TransitOperation has its own MRN leaf, and the reader keeps the two
                // apart by looking each one up under its own parent.
                xWriter.AddElementString("MRN", tETDU.TemporaryStorage_MRN);
                xWriter.WriteEndElement();
                // TransitOperation mixes string leaves with six date values: releaseDate,
                // unloadingPermissionDate and writeOffDate carry the xs:date label, the other
                // three xs:dateTime, and the reader parses all six the same way with
                // DateTime.TryParse.
                xWriter.WriteStartElement("TransitOperation");
                xWriter.AddElementString("LRN", tETDU.TransitOperation_LRN);
                xWriter.AddElementString("declarationType", tETDU.TransitOperation_declarationType);
                xWriter.AddElementString("additionalDeclarationType", tETDU.TransitOperation_additionalDeclarationType);
                xWriter.AddElementString("releaseDate", tETDU.TransitOperation_releaseDate, "xs:date");
                xWriter.AddElementString("MRN", tETDU.TransitOperation_MRN);
                // refusalOfStorage is a date value; the reason as text goes separately into
                // refusalOfStorageText.
                xWriter.AddElementString("refusalOfStorage", tETDU.TransitOperation_refusalOfStorage, "xs:dateTime");
                xWriter.AddElementString("refusalOfStorageText", tETDU.TransitOperation_refusalOfStorageText);
                xWriter.AddElementString("declarationAcceptanceDateAndTime", tETDU.TransitOperation_declarationAcceptanceDateAndTime, "xs:dateTime");
                xWriter.AddElementString("controlNotificationDateAndTime", tETDU.TransitOperation_controlNotificationDateAndTime, "xs:dateTime");
                xWriter.AddElementString("unloadingPermissionDate", tETDU.TransitOperation_unloadingPermissionDate, "xs:date");
                xWriter.AddElementString("writeOffDate", tETDU.TransitOperation_writeOffDate, "xs:date");
                xWriter.WriteEndElement();
                // Authorisation wraps a single referenceNumber leaf, as does
                // CustomsOfficeOfDestinationActual further down.
                xWriter.WriteStartElement("Authorisation");
                xWriter.AddElementString("referenceNumber", tETDU.Authorisation_referenceNumber);
                xWriter.WriteEndElement();
                // The departure office holds a reference and a ContactPerson group; the two
                // WriteEndElement calls below close ContactPerson and then the office.
                xWriter.WriteStartElement("CustomsOfficeOfDeparture");
                xWriter.AddElementString("referenceNumber", tETDU.CustomsOfficeOfDeparture_referenceNumber);
                xWriter.WriteStartElement("ContactPerson");
                xWriter.AddElementString("name", tETDU.CustomsOfficeOfDeparture_ContactPerson_name);
                xWriter.AddElementString("phoneNumber", tETDU.CustomsOfficeOfDeparture_ContactPerson_phoneNumber);
                xWriter.AddElementString("eMailAddress", tETDU.CustomsOfficeOfDeparture_ContactPerson_eMailAddress);
                xWriter.WriteEndElement();
                xWriter.WriteEndElement();
                // The declared destination office also carries an estimated arrival date value
                // with the xs:dateTime label.
                xWriter.WriteStartElement("CustomsOfficeOfDestinationDeclared");
                xWriter.AddElementString("referenceNumber", tETDU.CustomsOfficeOfDestinationDeclared_referenceNumber);
                xWriter.AddElementString("arrivalDateAndTimeEstimated", tETDU.CustomsOfficeOfDestinationDeclared_arrivalDateAndTimeEstimated, "xs:dateTime");
                xWriter.WriteEndElement();
                xWriter.WriteStartElement("CustomsOfficeOfDestinationActual");
                xWriter.AddElementString("referenceNumber", tETDU.CustomsOfficeOfDestinationActual_referenceNumber);
                xWriter.WriteEndElement();
                // The holder group writes ContactPerson before name and Address; the reader looks
                // each child up by name, so this order does not matter to it.
                xWriter.WriteStartElement("HolderOfTheTransitProcedure");
                xWriter.AddElementString("identificationNumber", tETDU.HolderOfTheTransitProcedure_identificationNumber);
                xWriter.WriteStartElement("ContactPerson");
                xWriter.AddElementString("name", tETDU.HolderOfTheTransitProcedure_ContactPerson_name);
                xWriter.AddElementString("phoneNumber", tETDU.HolderOfTheTransitProcedure_ContactPerson_phoneNumber);
                xWriter.AddElementString("eMailAddress", tETDU.HolderOfTheTransitProcedure_ContactPerson_eMailAddress);
                xWriter.WriteEndElement();
                xWriter.AddElementString("name", tETDU.HolderOfTheTransitProcedure_name);
                xWriter.WriteStartElement("Address");
                xWriter.AddElementString("streetAndNumber", tETDU.HolderOfTheTransitProcedure_Address_streetAndNumber);
                xWriter.AddElementString("postcode", tETDU.HolderOfTheTransitProcedure_Address_postcode);
                xWriter.AddElementString("city", tETDU.HolderOfTheTransitProcedure_Address_city);
                xWriter.AddElementString("country", tETDU.HolderOfTheTransitProcedure_Address_country);
                xWriter.WriteEndElement();
                xWriter.WriteEndElement();
                // Representative status is read back with int.Parse; this group has no name or
                // Address, unlike RepresentativeAtDestination.
                xWriter.WriteStartElement("Representative");
                xWriter.AddElementString("identificationNumber", tETDU.Representative_identificationNumber);
                xWriter.AddElementString("status", tETDU.Representative_status);
                xWriter.WriteStartElement("ContactPerson");
                xWriter.AddElementString("name", tETDU.Representative_ContactPerson_name);
                xWriter.AddElementString("phoneNumber", tETDU.Representative_ContactPerson_phoneNumber);
                xWriter.AddElementString("eMailAddress", tETDU.Representative_ContactPerson_eMailAddress);
                xWriter.WriteEndElement();
                xWriter.WriteEndElement();
                // RepresentativeAtDestination follows the holder's layout: identification, status,
                // ContactPerson, name and Address.
                xWriter.WriteStartElement("RepresentativeAtDestination");
                xWriter.AddElementString("identificationNumber", tETDU.RepresentativeAtDestination_identificationNumber);
                xWriter.AddElementString("status", tETDU.RepresentativeAtDestination_status);
                xWriter.WriteStartElement("ContactPerson");
                xWriter.AddElementString("name", tETDU.RepresentativeAtDestination_ContactPerson_name);
                xWriter.AddElementString("phoneNumber", tETDU.RepresentativeAtDestination_ContactPerson_phoneNumber);
                xWriter.AddElementString("eMailAddress", tETDU.RepresentativeAtDestination_ContactPerson_eMailAddress);
                xWriter.WriteEndElement();
                xWriter.AddElementString("name", tETDU.RepresentativeAtDestination_name);
                xWriter.WriteStartElement("Address");
                xWriter.AddElementString("streetAndNumber", tETDU.RepresentativeAtDestination_Address_streetAndNumber);
                xWriter.AddElementString("postcode", tETDU.RepresentativeAtDestination_Address_postcode);
                xWriter.AddElementString("city", tETDU.RepresentativeAtDestination_Address_city);
                xWriter.AddElementString("country", tETDU.RepresentativeAtDestination_Address_country);
                xWriter.WriteEndElement();
                xWriter.WriteEndElement();
                // TraderAtDestination has identification, communication language, name and
                // Address, but no ContactPerson.
                xWriter.WriteStartElement("TraderAtDestination");
                xWriter.AddElementString("identificationNumber", tETDU.TraderAtDestination_identificationNumber);
                xWriter.AddElementString("communicationLanguageAtDestination", tETDU.TraderAtDestination_communicationLanguageAtDestination);
                xWriter.AddElementString("name", tETDU.TraderAtDestination_name);
                xWriter.WriteStartElement("Address");
                xWriter.AddElementString("streetAndNumber", tETDU.TraderAtDestination_Address_streetAndNumber);
                xWriter.AddElementString("postcode", tETDU.TraderAtDestination_Address_postcode);
                xWriter.AddElementString("city", tETDU.TraderAtDestination_Address_city);
                xWriter.AddElementString("country", tETDU.TraderAtDestination_Address_country);
                xWriter.WriteEndElement();
                xWriter.WriteEndElement();
                // Difference entries are direct children of root with no wrapping list element;
                // the reader collects them from root's direct children in document order.
                if (tETDU.Difference != null && tETDU.Difference.Count() > 0)
                {
                    foreach (Difference item in tETDU.Difference)
                    {
                        xWriter.WriteStartElement("Difference");
                        xWriter.AddElementString("sequenceNumber", item.sequenceNumber);
                        xWriter.AddElementString("type", item.type);
                        xWriter.AddElementString("path", item.path);
                        xWriter.AddElementString("oldValue", item.oldValue);
                        xWriter.AddElementString("newValue", item.newValue);
                        xWriter.WriteEndElement();
                    }
                }
                // conform and unloadingCompletion are flags read back as true only for "true" or
                // "1", unloadingDate is a date value with the xs:date label, and unloadingRemark
                // is plain text.
                xWriter.WriteStartElement("UnloadingRemark");
                xWriter.AddElementString("conform", tETDU.UnloadingRemark_conform);
                xWriter.AddElementString("unloadingCompletion", tETDU.UnloadingRemark_unloadingCompletion);
                xWriter.AddElementString("unloadingDate", tETDU.UnloadingRemark_unloadingDate, "xs:date");
                xWriter.AddElementString("unloadingRemark", tETDU.UnloadingRemark_unloadingRemark);
                xWriter.WriteEndElement();
                // Decision holds a timestamp and a description and is the last group inside root.
                xWriter.WriteStartElement("Decision");
                xWriter.AddElementString("decisionTimestamp", tETDU.Decision_decisionTimestamp, "xs:dateTime");
                xWriter.AddElementString("description", tETDU.Decision_description);
                xWriter.WriteEndElement();
                // Closes root; under the Document conformance level no further top-level element
                // may be written after this.
                xWriter.WriteEndElement();
                // Pushes any buffered output into memStream before the block ends; disposing the
                // writer would flush it as well.
                xWriter.Flush();
            }


            // Decodes the whole buffer as UTF-8; since the writer's encoding put the byte-order
            // mark in front, the decoded text starts with the U+FEFF character ahead of the XML
            // declaration.
            string xmlString = Encoding.UTF8.GetString(memStream.ToArray());
            // The decoded text goes through RemoveBOM, and that result is what the caller
            // receives.
            var output = XmlWriterExtensions.RemoveBOM(xmlString);

            return output;
        }
        /// <summary>
        /// Parses xml and fills a TETDU from it. Without a tETDU argument a new record is created
        /// and UUID and ID are read from the XML; with one, that record is cleared and refilled in
        /// place, keeping its own UUID and ID and ignoring the ones in the XML. The same instance
        /// is returned in both cases. If parsing fails part-way, a record passed in stays cleared
        /// and only partly refilled.
        /// </summary>
        public static TETDU TETDUFromXml(this string xml, TETDU tETDU = null)
        {
            // Reused for every leaf lookup and assigned just before each use, so a value from an
            // earlier lookup never carries over.
            XElement element;

            // XDocument.Parse throws XmlException on text that is not well-formed XML. Every
            // lookup below uses names without a namespace, so a document whose elements live in a
            // namespace matches nothing and yields a record with no values read.
            XElement root = XDocument.Parse(xml.RemoveBOM()).Root;
            // A new record gets UUID and ID from the XML when those elements exist; if they are
            // missing, the two keep whatever the TETDU constructor gives them.
            if (tETDU == null)
            {
                tETDU = new TETDU();
                element = root.Element("UUID");
                if (element != null)
                {
                    // new Guid(string) throws FormatException for text that is not a GUID,
                    // including an empty UUID element.
                    tETDU.UUID = new Guid(element.Value);
                }
                element = root.Element("ID");
                if (element != null)
                {
                    // int.Parse with the invariant culture allows surrounding white space and a
                    // leading sign, but throws FormatException on empty text or on group
                    // separators such as "1,000", and OverflowException above 2147483647.
                    tETDU.ID = int.Parse(element.Value, CultureInfo.InvariantCulture);
                }
            }
            else
            {
                // Clear nulls the scalars and gives every list property a fresh empty list, so the
                // loops below append to empty lists instead of to the record's old entries.
                tETDU.Clear();
            }
            // Shared out target for every DateTime.TryParse call below; it is copied into the
            // record only when TryParse returns true.
            DateTime date;
            // Each group lookup returns null when the group is absent, and the whole group is then
            // skipped, leaving its properties as Clear or the constructor left them.
            XElement eMetadata = root.Element("Metadata");
            if (eMetadata != null)
            {
                element = eMetadata.Element("Aktivni");
                if (element != null)
                {
                    // Flags compare the exact text: "true" and "1" give true, while "false", "0",
                    // "True" or " true" with a leading space all give false.
                    tETDU.Metadata_Aktivni = (element.Value == "true" || element.Value == "1");
                }
                element = eMetadata.Element("AutoVystup");
                if (element != null)
                {
                    // Unlike dates, integer leaves throw on bad text, so a non-numeric AutoVystup
                    // aborts the whole parse at this point.
                    tETDU.Metadata_AutoVystup = int.Parse(element.Value, CultureInfo.InvariantCulture);
                }
                element = eMetadata.Element("CisloJednacihoPovoleni");
                if (element != null)
                {
                    tETDU.Metadata_CisloJednacihoPovoleni = element.Value;
                }
                element = eMetadata.Element("CUInfo");
                if (element != null)
                {
                    tETDU.Metadata_CUInfo = element.Value;
                }
                element = eMetadata.Element("DatumZapisu");
                // DateTime.TryParse uses the current culture and converts text that carries an
                // offset, such as one ending in +02:00, to local time; text it cannot parse is
                // skipped without an error and the property keeps its previous value.
                if (element != null && DateTime.TryParse(element.Value, out date))
                {
                    tETDU.Metadata_DatumZapisu = date;
                }
                element = eMetadata.Element("DeklaracePodana");
                if (element != null && DateTime.TryParse(element.Value, out date))
                {
                    tETDU.Metadata_DeklaracePodana = date;
                }
                element = eMetadata.Element("DeklarantGuidScenare");
                if (element != null)
                {
                    tETDU.Metadata_DeklarantGuidScenare = element.Value;
                }
                element = eMetadata.Element("GuidScenareNazev");
                if (element != null)
                {
                    tETDU.Metadata_GuidScenareNazev = element.Value;
                }
                element = eMetadata.Element("IdSubjektu");
                if (element != null)
                {
                    tETDU.Metadata_IdSubjektu = element.Value;
                }
                element = eMetadata.Element("Info");
                if (element != null)
                {
                    tETDU.Metadata_Info = element.Value;
                }
                element = eMetadata.Element("Info2");
                if (element != null)
                {
                    tETDU.Metadata_Info2 = element.Value;
                }
                element = eMetadata.Element("Info3");
                if (element != null)
                {
                    tETDU.Metadata_Info3 = element.Value;
                }
                element = eMetadata.Element("Info4");
                if (element != null)
                {
                    tETDU.Metadata_Info4 = element.Value;
                }
                element = eMetadata.Element("Info5");
                if (element != null)
                {
                    tETDU.Metadata_Info5 = element.Value;
                }
                element = eMetadata.Element("Info6");
                if (element != null)
                {
                    tETDU.Metadata_Info6 = element.Value;
                }
                element = eMetadata.Element("Info7");
                if (element != null)
                {
                    tETDU.Metadata_Info7 = element.Value;
                }
                element = eMetadata.Element("Info8");
                if (element != null)
                {
                    tETDU.Metadata_Info8 = element.Value;
                }
                element = eMetadata.Element("Info9");
                if (element != null)
                {
                    tETDU.Metadata_Info9 = element.Value;
                }
                element = eMetadata.Element("KodoveCislo");
                if (element != null)
                {
                    tETDU.Metadata_KodoveCislo = element.Value;
                }
                element = eMetadata.Element("NaposledyUpraveno");
                if (element != null && DateTime.TryParse(element.Value, out date))
                {
                    tETDU.Metadata_NaposledyUpraveno = date;
                }
                element = eMetadata.Element("Nazev");
                if (element != null)
                {
                    tETDU.Metadata_Nazev = element.Value;
                }
                element = eMetadata.Element("PocetPolozek");
                if (element != null)
                {
                    tETDU.Metadata_PocetPolozek = int.Parse(element.Value, CultureInfo.InvariantCulture);
                }
                element = eMetadata.Element("PocetPriloh");
                if (element != null)
                {
                    tETDU.Metadata_PocetPriloh = int.Parse(element.Value, CultureInfo.InvariantCulture);
                }
                element = eMetadata.Element("Poznamka");
                if (element != null)
                {
                    tETDU.Metadata_Poznamka = element.Value;
                }
                element = eMetadata.Element("PredchoziStav");
                if (element != null)
                {
                    tETDU.Metadata_PredchoziStav = int.Parse(element.Value, CultureInfo.InvariantCulture);
                }
                element = eMetadata.Element("PredchoziVlastnikId");
                if (element != null)
                {
                    // Owner ids are parsed as long, so values beyond the int range, such as
                    // 3000000000, are accepted here.
                    tETDU.Metadata_PredchoziVlastnikId = long.Parse(element.Value, CultureInfo.InvariantCulture);
                }
                element = eMetadata.Element("Status");
                if (element != null)
                {
                    tETDU.Metadata_Status = element.Value;
                }
                element = eMetadata.Element("Stav");
                if (element != null)
                {
                    tETDU.Metadata_Stav = int.Parse(element.Value, CultureInfo.InvariantCulture);
                }
                element = eMetadata.Element("VlastnikId");
                if (element != null)
                {
                    tETDU.Metadata_VlastnikId = long.Parse(element.Value, CultureInfo.InvariantCulture);
                }
                element = eMetadata.Element("VlastnikPracoviste");
                if (element != null)
                {
                    tETDU.Metadata_VlastnikPracoviste = element.Value;
                }
                element = eMetadata.Element("Vytvoreno");
                if (element != null && DateTime.TryParse(element.Value, out date))
                {
                    tETDU.Metadata_Vytvoreno = date;
                }
            }
            // The Consignment group: house consignments first, then the consignment-wide leaves,
            // groups and lists. Every lookup is by name, so this reading order does not depend on
            // the order of elements in the document.
            XElement eConsignment = root.Element("Consignment");
            if (eConsignment != null)
            {
                // Each HouseConsignment element becomes a new object, appended to the record only
                // after all of its items and values have been read.
                foreach (XElement item in eConsignment.Elements("HouseConsignment"))
                {
                    HouseConsignment houseConsignment = new HouseConsignment();
                    // Elements returns only direct children, so ConsignmentItem elements nested
                    // any deeper are not picked up here.
                    foreach (XElement item1 in item.Elements("ConsignmentItem"))
                    {
                        ConsignmentItem consignmentItem = new ConsignmentItem();

                        element = item1.Element("customsClearanceMethod");
                        if (element != null)
                        {
                            consignmentItem.customsClearanceMethod = element.Value;
                        }
                        element = item1.Element("goodsItemNumber");
                        if (element != null)
                        {
                            // goodsItemNumber and the declaration item number on the next lookup
                            // are integers; an empty element throws FormatException.
                            consignmentItem.goodsItemNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                        }
                        element = item1.Element("declarationGoodsItemNumber");
                        if (element != null)
                        {
                            consignmentItem.declarationGoodsItemNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                        }
                        element = item1.Element("declarationType");
                        if (element != null)
                        {
                            consignmentItem.declarationType = element.Value;
                        }
                        element = item1.Element("countryOfDestination");
                        if (element != null)
                        {
                            consignmentItem.countryOfDestination = element.Value;
                        }
                        element = item1.Element("referenceNumberUCR");
                        if (element != null)
                        {
                            consignmentItem.referenceNumberUCR = element.Value;
                        }
                        // The item Consignee and its Address are optional; a missing level skips
                        // every leaf below it.
                        XElement eConsignment_HouseConsignment_ConsignmentItem_Consignee = item1.Element("Consignee");
                        if (eConsignment_HouseConsignment_ConsignmentItem_Consignee != null)
                        {
                            element = eConsignment_HouseConsignment_ConsignmentItem_Consignee.Element("identificationNumber");
                            if (element != null)
                            {
                                consignmentItem.Consignee_identificationNumber = element.Value;
                            }
                            element = eConsignment_HouseConsignment_ConsignmentItem_Consignee.Element("name");
                            if (element != null)
                            {
                                consignmentItem.Consignee_name = element.Value;
                            }
                            XElement eConsignment_HouseConsignment_ConsignmentItem_Consignee_Address = eConsignment_HouseConsignment_ConsignmentItem_Consignee.Element("Address");
                            if (eConsignment_HouseConsignment_ConsignmentItem_Consignee_Address != null)
                            {
                                element = eConsignment_HouseConsignment_ConsignmentItem_Consignee_Address.Element("streetAndNumber");
                                if (element != null)
                                {
                                    consignmentItem.Consignee_Address_streetAndNumber = element.Value;
                                }
                                element = eConsignment_HouseConsignment_ConsignmentItem_Consignee_Address.Element("postcode");
                                if (element != null)
                                {
                                    consignmentItem.Consignee_Address_postcode = element.Value;
                                }
                                element = eConsignment_HouseConsignment_ConsignmentItem_Consignee_Address.Element("city");
                                if (element != null)
                                {
                                    consignmentItem.Consignee_Address_city = element.Value;
                                }
                                element = eConsignment_HouseConsignment_ConsignmentItem_Consignee_Address.Element("country");
                                if (element != null)
                                {
                                    consignmentItem.Consignee_Address_country = element.Value;
                                }
                            }
                        }
                        element = item1.Element("paragraph");
                        if (element != null)
                        {
                            consignmentItem.paragraph = element.Value;
                        }
                        // Each actor element is read into a new object; the item's list is created
                        // on the first actor and reused for the rest, so an item without actors
                        // keeps whatever list its constructor set.
                        foreach (XElement item2 in item1.Elements("AdditionalSupplyChainActor"))
                        {
                            AdditionalSupplyChainActor additionalSupplyChainActor = new AdditionalSupplyChainActor();

                            element = item2.Element("sequenceNumber");
                            if (element != null)
                            {
                                additionalSupplyChainActor.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                            }
                            element = item2.Element("role");
                            if (element != null)
                            {
                                additionalSupplyChainActor.role = element.Value;
                            }
                            element = item2.Element("identificationNumber");
                            if (element != null)
                            {
                                additionalSupplyChainActor.identificationNumber = element.Value;
                            }
                            // The list is created here only if it is still null; otherwise the
                            // actor is appended to the existing list.
                            if (consignmentItem.AdditionalSupplyChainActor == null)
                            {
                                consignmentItem.AdditionalSupplyChainActor = new List<AdditionalSupplyChainActor>();
                            }
                            consignmentItem.AdditionalSupplyChainActor.Add(additionalSupplyChainActor);
                        }
                        // Commodity holds two leaves and the CommodityCode and GoodsMeasure
                        // groups; each level is optional and is skipped when missing.
                        XElement eConsignment_HouseConsignment_ConsignmentItem_Commodity = item1.Element("Commodity");
                        if (eConsignment_HouseConsignment_ConsignmentItem_Commodity != null)
                        {
                            element = eConsignment_HouseConsignment_ConsignmentItem_Commodity.Element("descriptionOfGoods");
                            if (element != null)
                            {
                                consignmentItem.Commodity_descriptionOfGoods = element.Value;
                            }
                            element = eConsignment_HouseConsignment_ConsignmentItem_Commodity.Element("cusCode");
                            if (element != null)
                            {
                                consignmentItem.Commodity_cusCode = element.Value;
                            }
                            XElement eConsignment_HouseConsignment_ConsignmentItem_Commodity_CommodityCode = eConsignment_HouseConsignment_ConsignmentItem_Commodity.Element("CommodityCode");
                            if (eConsignment_HouseConsignment_ConsignmentItem_Commodity_CommodityCode != null)
                            {
                                element = eConsignment_HouseConsignment_ConsignmentItem_Commodity_CommodityCode.Element("harmonizedSystemSubHeadingCode");
                                if (element != null)
                                {
                                    consignmentItem.Commodity_CommodityCode_harmonizedSystemSubHeadingCode = element.Value;
                                }
                                element = eConsignment_HouseConsignment_ConsignmentItem_Commodity_CommodityCode.Element("combinedNomenclatureCode");
                                if (element != null)
                                {
                                    consignmentItem.Commodity_CommodityCode_combinedNomenclatureCode = element.Value;
                                }
                            }
                            XElement eConsignment_HouseConsignment_ConsignmentItem_Commodity_GoodsMeasure = eConsignment_HouseConsignment_ConsignmentItem_Commodity.Element("GoodsMeasure");
                            if (eConsignment_HouseConsignment_ConsignmentItem_Commodity_GoodsMeasure != null)
                            {
                                element = eConsignment_HouseConsignment_ConsignmentItem_Commodity_GoodsMeasure.Element("grossMass");
                                if (element != null)
                                {
                                    // decimal.Parse under the invariant culture takes a dot as the
                                    // decimal point and a comma as a group separator, so "12.5"
                                    // reads as 12.5 while "12,5" reads as 125.
                                    consignmentItem.Commodity_GoodsMeasure_grossMass = decimal.Parse(element.Value, CultureInfo.InvariantCulture);
                                }
                            }
                        }
                        // Packaging entries are appended in document order, each with its own
                        // lookups for sequence, type, count and marks.
                        foreach (XElement item2 in item1.Elements("Packaging"))
                        {
                            Packaging packaging = new Packaging();

                            element = item2.Element("sequenceNumber");
                            if (element != null)
                            {
                                packaging.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                            }
                            element = item2.Element("typeOfPackages");
                            if (element != null)
                            {
                                packaging.typeOfPackages = element.Value;
                            }
                            element = item2.Element("numberOfPackages");
                            if (element != null)
                            {
                                packaging.numberOfPackages = int.Parse(element.Value, CultureInfo.InvariantCulture);
                            }
                            element = item2.Element("shippingMarks");
                            if (element != null)
                            {
                                packaging.shippingMarks = element.Value;
                            }
                            if (consignmentItem.Packaging == null)
                            {
                                consignmentItem.Packaging = new List<Packaging>();
                            }
                            consignmentItem.Packaging.Add(packaging);
                        }
                        // Item-level previous documents read all fourteen leaves the writer emits
                        // at this level; the numeric ones throw on empty or non-numeric text.
                        foreach (XElement item2 in item1.Elements("PreviousDocument"))
                        {
                            PreviousDocument previousDocument = new PreviousDocument();

                            element = item2.Element("sequenceNumber");
                            if (element != null)
                            {
                                previousDocument.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                            }
                            element = item2.Element("type");
                            if (element != null)
                            {
                                previousDocument.type = element.Value;
                            }
                            element = item2.Element("referenceNumber");
                            if (element != null)
                            {
                                previousDocument.referenceNumber = element.Value;
                            }
                            element = item2.Element("complementOfInformation");
                            if (element != null)
                            {
                                previousDocument.complementOfInformation = element.Value;
                            }
                            element = item2.Element("goodsItemNumber");
                            if (element != null)
                            {
                                previousDocument.goodsItemNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                            }
                            element = item2.Element("typeOfPackages");
                            if (element != null)
                            {
                                previousDocument.typeOfPackages = element.Value;
                            }
                            element = item2.Element("numberOfPackages");
                            if (element != null)
                            {
                                previousDocument.numberOfPackages = int.Parse(element.Value, CultureInfo.InvariantCulture);
                            }
                            element = item2.Element("measurementUnitAndQualifier");
                            if (element != null)
                            {
                                previousDocument.measurementUnitAndQualifier = element.Value;
                            }
                            element = item2.Element("quantity");
                            if (element != null)
                            {
                                // quantity is parsed as a decimal with the invariant culture, the
                                // same way as the masses.
                                previousDocument.quantity = decimal.Parse(element.Value, CultureInfo.InvariantCulture);
                            }
                            element = item2.Element("depreciatedAmountOfGuarantee");
                            if (element != null)
                            {
                                // depreciatedAmountOfGuarantee is parsed as a long, so a value
                                // with a fractional part throws FormatException.
                                previousDocument.depreciatedAmountOfGuarantee = long.Parse(element.Value, CultureInfo.InvariantCulture);
                            }
                            element = item2.Element("authorisationSpecialProcedure");
                            if (element != null)
                            {
                                previousDocument.authorisationSpecialProcedure = element.Value;
                            }
                            element = item2.Element("commodityCodeOfEarlyExportedEqualMaterial");
                            if (element != null)
                            {
                                previousDocument.commodityCodeOfEarlyExportedEqualMaterial = element.Value;
                            }
                            element = item2.Element("earlyExportOfEqualMaterial");
                            if (element != null)
                            {
                                // The same exact-text flag rule: only "true" or "1" gives true.
                                previousDocument.earlyExportOfEqualMaterial = (element.Value == "true" || element.Value == "1");
                            }
                            element = item2.Element("partNumberOfPreviousDocument");
                            if (element != null)
                            {
                                previousDocument.partNumberOfPreviousDocument = element.Value;
                            }
                            if (consignmentItem.PreviousDocument == null)
                            {
                                consignmentItem.PreviousDocument = new List<PreviousDocument>();
                            }
                            consignmentItem.PreviousDocument.Add(previousDocument);
                        }
                        // Supporting documents at item level read five leaves, two of them
                        // integers.
                        foreach (XElement item2 in item1.Elements("SupportingDocument"))
                        {
                            SupportingDocument supportingDocument = new SupportingDocument();

                            element = item2.Element("sequenceNumber");
                            if (element != null)
                            {
                                supportingDocument.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                            }
                            element = item2.Element("type");
                            if (element != null)
                            {
                                supportingDocument.type = element.Value;
                            }
                            element = item2.Element("referenceNumber");
                            if (element != null)
                            {
                                supportingDocument.referenceNumber = element.Value;
                            }
                            element = item2.Element("documentLineItemNumber");
                            if (element != null)
                            {
                                supportingDocument.documentLineItemNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                            }
                            element = item2.Element("complementOfInformation");
                            if (element != null)
                            {
                                supportingDocument.complementOfInformation = element.Value;
                            }
                            if (consignmentItem.SupportingDocument == null)
                            {
                                consignmentItem.SupportingDocument = new List<SupportingDocument>();
                            }
                            consignmentItem.SupportingDocument.Add(supportingDocument);
                        }
                        foreach (XElement item2 in item1.Elements("TransportDocument"))
                        {
                            TransportDocument transportDocument = new TransportDocument();

                            element = item2.Element("sequenceNumber");
                            if (element != null)
                            {
                                transportDocument.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                            }
                            element = item2.Element("type");
                            if (element != null)
                            {
                                transportDocument.type = element.Value;
                            }
                            element = item2.Element("referenceNumber");
                            if (element != null)
                            {
                                transportDocument.referenceNumber = element.Value;
                            }
                            if (consignmentItem.TransportDocument == null)
                            {
                                consignmentItem.TransportDocument = new List<TransportDocument>();
                            }
                            consignmentItem.TransportDocument.Add(transportDocument);
                        }
                        foreach (XElement item2 in item1.Elements("AdditionalReference"))
                        {
                            AdditionalReference additionalReference = new AdditionalReference();

                            element = item2.Element("sequenceNumber");
                            if (element != null)
                            {
                                additionalReference.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                            }
                            element = item2.Element("type");
                            if (element != null)
                            {
                                additionalReference.type = element.Value;
                            }
                            element = item2.Element("referenceNumber");
                            if (element != null)
                            {
                                additionalReference.referenceNumber = element.Value;
                            }
                            if (consignmentItem.AdditionalReference == null)
                            {
                                consignmentItem.AdditionalReference = new List<AdditionalReference>();
                            }
                            consignmentItem.AdditionalReference.Add(additionalReference);
                        }
                        foreach (XElement item2 in item1.Elements("AdditionalInformation"))
                        {
                            AdditionalInformation additionalInformation = new AdditionalInformation();

                            element = item2.Element("sequenceNumber");
                            if (element != null)
                            {
                                additionalInformation.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                            }
                            element = item2.Element("code");
                            if (element != null)
                            {
                                additionalInformation.code = element.Value;
                            }
                            element = item2.Element("text");
                            if (element != null)
                            {
                                additionalInformation.text = element.Value;
                            }
                            if (consignmentItem.AdditionalInformation == null)
                            {
                                consignmentItem.AdditionalInformation = new List<AdditionalInformation>();
                            }
                            consignmentItem.AdditionalInformation.Add(additionalInformation);
                        }
                        // TransportCharges carries only methodOfPayment; an absent group leaves
                        // the property unset.
                        XElement eConsignment_HouseConsignment_ConsignmentItem_TransportCharges = item1.Element("TransportCharges");
                        if (eConsignment_HouseConsignment_ConsignmentItem_TransportCharges != null)
                        {
                            element = eConsignment_HouseConsignment_ConsignmentItem_TransportCharges.Element("methodOfPayment");
                            if (element != null)
                            {
                                consignmentItem.TransportCharges_methodOfPayment = element.Value;
                            }
                        }
                        element = item1.Element("previousRegime");
                        if (element != null)
                        {
                            consignmentItem.previousRegime = element.Value;
                        }
                        // The item is added to its house consignment only after every part of it
                        // has been read.
                        if (houseConsignment.ConsignmentItem == null)
                        {
                            houseConsignment.ConsignmentItem = new List<ConsignmentItem>();
                        }
                        houseConsignment.ConsignmentItem.Add(consignmentItem);
                    }


                    // The house consignment's own sequenceNumber is looked up with Element on the
                    // HouseConsignment element, which matches direct children only, so the
                    // sequenceNumber leaves inside its items and lists are never taken for it.
                    element = item.Element("sequenceNumber");
                    if (element != null)
                    {
                        houseConsignment.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                    }
                    element = item.Element("countryOfDestination");
                    if (element != null)
                    {
                        houseConsignment.countryOfDestination = element.Value;
                    }
                    element = item.Element("grossMass");
                    if (element != null)
                    {
                        // houseConsignment.grossMass comes from its direct grossMass child, not
                        // from the item masses inside Commodity/GoodsMeasure; the two are not
                        // summed or compared.
                        houseConsignment.grossMass = decimal.Parse(element.Value, CultureInfo.InvariantCulture);
                    }
                    element = item.Element("referenceNumberUCR");
                    if (element != null)
                    {
                        houseConsignment.referenceNumberUCR = element.Value;
                    }
                    // The house Consignor: two leaves plus optional Address and ContactPerson
                    // groups.
                    XElement eConsignment_HouseConsignment_Consignor = item.Element("Consignor");
                    if (eConsignment_HouseConsignment_Consignor != null)
                    {
                        element = eConsignment_HouseConsignment_Consignor.Element("identificationNumber");
                        if (element != null)
                        {
                            houseConsignment.Consignor_identificationNumber = element.Value;
                        }
                        element = eConsignment_HouseConsignment_Consignor.Element("name");
                        if (element != null)
                        {
                            houseConsignment.Consignor_name = element.Value;
                        }
                        XElement eConsignment_HouseConsignment_Consignor_Address = eConsignment_HouseConsignment_Consignor.Element("Address");
                        if (eConsignment_HouseConsignment_Consignor_Address != null)
                        {
                            element = eConsignment_HouseConsignment_Consignor_Address.Element("streetAndNumber");
                            if (element != null)
                            {
                                houseConsignment.Consignor_Address_streetAndNumber = element.Value;
                            }
                            element = eConsignment_HouseConsignment_Consignor_Address.Element("postcode");
                            if (element != null)
                            {
                                houseConsignment.Consignor_Address_postcode = element.Value;
                            }
                            element = eConsignment_HouseConsignment_Consignor_Address.Element("city");
                            if (element != null)
                            {
                                houseConsignment.Consignor_Address_city = element.Value;
                            }
                            element = eConsignment_HouseConsignment_Consignor_Address.Element("country");
                            if (element != null)
                            {
                                houseConsignment.Consignor_Address_country = element.Value;
                            }
                        }
                        XElement eConsignment_HouseConsignment_Consignor_ContactPerson = eConsignment_HouseConsignment_Consignor.Element("ContactPerson");
                        if (eConsignment_HouseConsignment_Consignor_ContactPerson != null)
                        {
                            element = eConsignment_HouseConsignment_Consignor_ContactPerson.Element("name");
                            if (element != null)
                            {
                                houseConsignment.Consignor_ContactPerson_name = element.Value;
                            }
                            element = eConsignment_HouseConsignment_Consignor_ContactPerson.Element("phoneNumber");
                            if (element != null)
                            {
                                houseConsignment.Consignor_ContactPerson_phoneNumber = element.Value;
                            }
                            element = eConsignment_HouseConsignment_Consignor_ContactPerson.Element("eMailAddress");
                            if (element != null)
                            {
                                houseConsignment.Consignor_ContactPerson_eMailAddress = element.Value;
                            }
                        }
                    }
                    // The house Consignee: two leaves plus an optional Address, and no
                    // ContactPerson.
                    XElement eConsignment_HouseConsignment_Consignee = item.Element("Consignee");
                    if (eConsignment_HouseConsignment_Consignee != null)
                    {
                        element = eConsignment_HouseConsignment_Consignee.Element("identificationNumber");
                        if (element != null)
                        {
                            houseConsignment.Consignee_identificationNumber = element.Value;
                        }
                        element = eConsignment_HouseConsignment_Consignee.Element("name");
                        if (element != null)
                        {
                            houseConsignment.Consignee_name = element.Value;
                        }
                        XElement eConsignment_HouseConsignment_Consignee_Address = eConsignment_HouseConsignment_Consignee.Element("Address");
                        if (eConsignment_HouseConsignment_Consignee_Address != null)
                        {
                            element = eConsignment_HouseConsignment_Consignee_Address.Element("streetAndNumber");
                            if (element != null)
                            {
                                houseConsignment.Consignee_Address_streetAndNumber = element.Value;
                            }
                            element = eConsignment_HouseConsignment_Consignee_Address.Element("postcode");
                            if (element != null)
                            {
                                houseConsignment.Consignee_Address_postcode = element.Value;
                            }
                            element = eConsignment_HouseConsignment_Consignee_Address.Element("city");
                            if (element != null)
                            {
                                houseConsignment.Consignee_Address_city = element.Value;
                            }
                            element = eConsignment_HouseConsignment_Consignee_Address.Element("country");
                            if (element != null)
                            {
                                houseConsignment.Consignee_Address_country = element.Value;
                            }
                        }
                    }
                    // House-level actors are read from direct children only, so item-level actors
                    // do not end up in this list.
                    foreach (XElement item1 in item.Elements("AdditionalSupplyChainActor"))
                    {
                        AdditionalSupplyChainActor additionalSupplyChainActor = new AdditionalSupplyChainActor();

                        element = item1.Element("sequenceNumber");
                        if (element != null)
                        {
                            additionalSupplyChainActor.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                        }
                        element = item1.Element("role");
                        if (element != null)
                        {
                            additionalSupplyChainActor.role = element.Value;
                        }
                        element = item1.Element("identificationNumber");
                        if (element != null)
                        {
                            additionalSupplyChainActor.identificationNumber = element.Value;
                        }
                        if (houseConsignment.AdditionalSupplyChainActor == null)
                        {
                            houseConsignment.AdditionalSupplyChainActor = new List<AdditionalSupplyChainActor>();
                        }
                        houseConsignment.AdditionalSupplyChainActor.Add(additionalSupplyChainActor);
                    }
                    // The house DepartureTransportMeans includes a sequenceNumber, unlike the
                    // consignment-level group.
                    XElement eConsignment_HouseConsignment_DepartureTransportMeans = item.Element("DepartureTransportMeans");
                    if (eConsignment_HouseConsignment_DepartureTransportMeans != null)
                    {
                        element = eConsignment_HouseConsignment_DepartureTransportMeans.Element("sequenceNumber");
                        if (element != null)
                        {
                            houseConsignment.DepartureTransportMeans_sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                        }
                        element = eConsignment_HouseConsignment_DepartureTransportMeans.Element("typeOfIdentification");
                        if (element != null)
                        {
                            // typeOfIdentification is parsed as an int here and at consignment
                            // level, while identificationNumber and nationality stay strings.
                            houseConsignment.DepartureTransportMeans_typeOfIdentification = int.Parse(element.Value, CultureInfo.InvariantCulture);
                        }
                        element = eConsignment_HouseConsignment_DepartureTransportMeans.Element("identificationNumber");
                        if (element != null)
                        {
                            houseConsignment.DepartureTransportMeans_identificationNumber = element.Value;
                        }
                        element = eConsignment_HouseConsignment_DepartureTransportMeans.Element("nationality");
                        if (element != null)
                        {
                            houseConsignment.DepartureTransportMeans_nationality = element.Value;
                        }
                    }
                    // House-level previous documents read only the four basic leaves.
                    foreach (XElement item1 in item.Elements("PreviousDocument"))
                    {
                        PreviousDocument previousDocument = new PreviousDocument();

                        element = item1.Element("sequenceNumber");
                        if (element != null)
                        {
                            previousDocument.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                        }
                        element = item1.Element("type");
                        if (element != null)
                        {
                            previousDocument.type = element.Value;
                        }
                        element = item1.Element("referenceNumber");
                        if (element != null)
                        {
                            previousDocument.referenceNumber = element.Value;
                        }
                        element = item1.Element("complementOfInformation");
                        if (element != null)
                        {
                            previousDocument.complementOfInformation = element.Value;
                        }
                        if (houseConsignment.PreviousDocument == null)
                        {
                            houseConsignment.PreviousDocument = new List<PreviousDocument>();
                        }
                        houseConsignment.PreviousDocument.Add(previousDocument);
                    }
                    // House-level supporting documents read the same five leaves as at item level.
                    foreach (XElement item1 in item.Elements("SupportingDocument"))
                    {
                        SupportingDocument supportingDocument = new SupportingDocument();

                        element = item1.Element("sequenceNumber");
                        if (element != null)
                        {
                            supportingDocument.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                        }
                        element = item1.Element("type");
                        if (element != null)
                        {
                            supportingDocument.type = element.Value;
                        }
                        element = item1.Element("referenceNumber");
                        if (element != null)
                        {
                            supportingDocument.referenceNumber = element.Value;
                        }
                        element = item1.Element("documentLineItemNumber");
                        if (element != null)
                        {
                            supportingDocument.documentLineItemNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                        }
                        element = item1.Element("complementOfInformation");
                        if (element != null)
                        {
                            supportingDocument.complementOfInformation = element.Value;
                        }
                        if (houseConsignment.SupportingDocument == null)
                        {
                            houseConsignment.SupportingDocument = new List<SupportingDocument>();
                        }
                        houseConsignment.SupportingDocument.Add(supportingDocument);
                    }
                    // House-level transport documents read sequence, type and reference.
                    foreach (XElement item1 in item.Elements("TransportDocument"))
                    {
                        TransportDocument transportDocument = new TransportDocument();

                        element = item1.Element("sequenceNumber");
                        if (element != null)
                        {
                            transportDocument.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                        }
                        element = item1.Element("type");
                        if (element != null)
                        {
                            transportDocument.type = element.Value;
                        }
                        element = item1.Element("referenceNumber");
                        if (element != null)
                        {
                            transportDocument.referenceNumber = element.Value;
                        }
                        if (houseConsignment.TransportDocument == null)
                        {
                            houseConsignment.TransportDocument = new List<TransportDocument>();
                        }
                        houseConsignment.TransportDocument.Add(transportDocument);
                    }
                    // House-level additional references read sequence, type and reference.
                    foreach (XElement item1 in item.Elements("AdditionalReference"))
                    {
                        AdditionalReference additionalReference = new AdditionalReference();

                        element = item1.Element("sequenceNumber");
                        if (element != null)
                        {
                            additionalReference.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                        }
                        element = item1.Element("type");
                        if (element != null)
                        {
                            additionalReference.type = element.Value;
                        }
                        element = item1.Element("referenceNumber");
                        if (element != null)
                        {
                            additionalReference.referenceNumber = element.Value;
                        }
                        if (houseConsignment.AdditionalReference == null)
                        {
                            houseConsignment.AdditionalReference = new List<AdditionalReference>();
                        }
                        houseConsignment.AdditionalReference.Add(additionalReference);
                    }
                    // The house consignment is appended only after its whole subtree has been
                    // read; if anything inside it throws, it is never added.
                    if (tETDU.Consignment_HouseConsignment == null)
                    {
                        tETDU.Consignment_HouseConsignment = new List<HouseConsignment>();
                    }
                    tETDU.Consignment_HouseConsignment.Add(houseConsignment);
                }

                // Consignment-wide leaves come from the direct children of Consignment, so the
                // same names inside house consignments do not interfere.
                element = eConsignment.Element("countryOfDestination");
                if (element != null)
                {
                    tETDU.Consignment_countryOfDestination = element.Value;
                }
                element = eConsignment.Element("containerIndicator");
                if (element != null)
                {
                    // containerIndicator follows the exact-text flag rule.
                    tETDU.Consignment_containerIndicator = (element.Value == "true" || element.Value == "1");
                }
                element = eConsignment.Element("grossMass");
                if (element != null)
                {
                    // The consignment gross mass is parsed with decimal.Parse under the invariant
                    // culture.
                    tETDU.Consignment_grossMass = decimal.Parse(element.Value, CultureInfo.InvariantCulture);
                }
                element = eConsignment.Element("referenceNumberUCR");
                if (element != null)
                {
                    tETDU.Consignment_referenceNumberUCR = element.Value;
                }
                // The consignment Consignor: two leaves plus optional Address and ContactPerson
                // groups.
                XElement eConsignment_Consignor = eConsignment.Element("Consignor");
                if (eConsignment_Consignor != null)
                {
                    element = eConsignment_Consignor.Element("identificationNumber");
                    if (element != null)
                    {
                        tETDU.Consignment_Consignor_identificationNumber = element.Value;
                    }
                    element = eConsignment_Consignor.Element("name");
                    if (element != null)
                    {
                        tETDU.Consignment_Consignor_name = element.Value;
                    }
                    XElement eConsignment_Consignor_Address = eConsignment_Consignor.Element("Address");
                    if (eConsignment_Consignor_Address != null)
                    {
                        element = eConsignment_Consignor_Address.Element("streetAndNumber");
                        if (element != null)
                        {
                            tETDU.Consignment_Consignor_Address_streetAndNumber = element.Value;
                        }
                        element = eConsignment_Consignor_Address.Element("postcode");
                        if (element != null)
                        {
                            tETDU.Consignment_Consignor_Address_postcode = element.Value;
                        }
                        element = eConsignment_Consignor_Address.Element("city");
                        if (element != null)
                        {
                            tETDU.Consignment_Consignor_Address_city = element.Value;
                        }
                        element = eConsignment_Consignor_Address.Element("country");
                        if (element != null)
                        {
                            tETDU.Consignment_Consignor_Address_country = element.Value;
                        }
                    }
                    XElement eConsignment_Consignor_ContactPerson = eConsignment_Consignor.Element("ContactPerson");
                    if (eConsignment_Consignor_ContactPerson != null)
                    {
                        element = eConsignment_Consignor_ContactPerson.Element("name");
                        if (element != null)
                        {
                            tETDU.Consignment_Consignor_ContactPerson_name = element.Value;
                        }
                        element = eConsignment_Consignor_ContactPerson.Element("phoneNumber");
                        if (element != null)
                        {
                            tETDU.Consignment_Consignor_ContactPerson_phoneNumber = element.Value;
                        }
                        element = eConsignment_Consignor_ContactPerson.Element("eMailAddress");
                        if (element != null)
                        {
                            tETDU.Consignment_Consignor_ContactPerson_eMailAddress = element.Value;
                        }
                    }
                }
                // The consignment Consignee: two leaves plus an optional Address.
                XElement eConsignment_Consignee = eConsignment.Element("Consignee");
                if (eConsignment_Consignee != null)
                {
                    element = eConsignment_Consignee.Element("identificationNumber");
                    if (element != null)
                    {
                        tETDU.Consignment_Consignee_identificationNumber = element.Value;
                    }
                    element = eConsignment_Consignee.Element("name");
                    if (element != null)
                    {
                        tETDU.Consignment_Consignee_name = element.Value;
                    }
                    XElement eConsignment_Consignee_Address = eConsignment_Consignee.Element("Address");
                    if (eConsignment_Consignee_Address != null)
                    {
                        element = eConsignment_Consignee_Address.Element("streetAndNumber");
                        if (element != null)
                        {
                            tETDU.Consignment_Consignee_Address_streetAndNumber = element.Value;
                        }
                        element = eConsignment_Consignee_Address.Element("postcode");
                        if (element != null)
                        {
                            tETDU.Consignment_Consignee_Address_postcode = element.Value;
                        }
                        element = eConsignment_Consignee_Address.Element("city");
                        if (element != null)
                        {
                            tETDU.Consignment_Consignee_Address_city = element.Value;
                        }
                        element = eConsignment_Consignee_Address.Element("country");
                        if (element != null)
                        {
                            tETDU.Consignment_Consignee_Address_country = element.Value;
                        }
                    }
                }
                // Consignment-level actors are appended in document order.
                foreach (XElement item in eConsignment.Elements("AdditionalSupplyChainActor"))
                {
                    AdditionalSupplyChainActor additionalSupplyChainActor = new AdditionalSupplyChainActor();

                    element = item.Element("sequenceNumber");
                    if (element != null)
                    {
                        additionalSupplyChainActor.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                    }
                    element = item.Element("role");
                    if (element != null)
                    {
                        additionalSupplyChainActor.role = element.Value;
                    }
                    element = item.Element("identificationNumber");
                    if (element != null)
                    {
                        additionalSupplyChainActor.identificationNumber = element.Value;
                    }
                    if (tETDU.Consignment_AdditionalSupplyChainActor == null)
                    {
                        tETDU.Consignment_AdditionalSupplyChainActor = new List<AdditionalSupplyChainActor>();
                    }
                    tETDU.Consignment_AdditionalSupplyChainActor.Add(additionalSupplyChainActor);
                }
                // Each TransportEquipment element is read with its own Seal children into one
                // TransportEquipment object.
                foreach (XElement item in eConsignment.Elements("TransportEquipment"))
                {
                    TransportEquipment transportEquipment = new TransportEquipment();

                    element = item.Element("sequenceNumber");
                    if (element != null)
                    {
                        transportEquipment.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                    }
                    element = item.Element("containerIdentificationNumber");
                    if (element != null)
                    {
                        transportEquipment.containerIdentificationNumber = element.Value;
                    }
                    element = item.Element("numberOfSeals");
                    if (element != null)
                    {
                        // numberOfSeals is stored as parsed and is not compared with the number of
                        // Seal elements read below.
                        transportEquipment.numberOfSeals = int.Parse(element.Value, CultureInfo.InvariantCulture);
                    }
                    // Seals are taken only from this equipment element's direct children, so each
                    // seal is attached to the container it appears under.
                    foreach (XElement item1 in item.Elements("Seal"))
                    {
                        Seal seal = new Seal();

                        element = item1.Element("sequenceNumber");
                        if (element != null)
                        {
                            seal.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                        }
                        element = item1.Element("identifier");
                        if (element != null)
                        {
                            seal.identifier = element.Value;
                        }
                        if (transportEquipment.Seal == null)
                        {
                            transportEquipment.Seal = new List<Seal>();
                        }
                        transportEquipment.Seal.Add(seal);
                    }
                    // The equipment is appended only after its seals have been read.
                    if (tETDU.Consignment_TransportEquipment == null)
                    {
                        tETDU.Consignment_TransportEquipment = new List<TransportEquipment>();
                    }
                    tETDU.Consignment_TransportEquipment.Add(transportEquipment);
                }
                // The consignment DepartureTransportMeans has no sequenceNumber, so none is read
                // here.
                XElement eConsignment_DepartureTransportMeans = eConsignment.Element("DepartureTransportMeans");
                if (eConsignment_DepartureTransportMeans != null)
                {
                    element = eConsignment_DepartureTransportMeans.Element("typeOfIdentification");
                    if (element != null)
                    {
                        tETDU.Consignment_DepartureTransportMeans_typeOfIdentification = int.Parse(element.Value, CultureInfo.InvariantCulture);
                    }
                    element = eConsignment_DepartureTransportMeans.Element("identificationNumber");
                    if (element != null)
                    {
                        tETDU.Consignment_DepartureTransportMeans_identificationNumber = element.Value;
                    }
                    element = eConsignment_DepartureTransportMeans.Element("nationality");
                    if (element != null)
                    {
                        tETDU.Consignment_DepartureTransportMeans_nationality = element.Value;
                    }
                }
                // PlaceOfLoading leaves are all kept as strings.
                XElement eConsignment_PlaceOfLoading = eConsignment.Element("PlaceOfLoading");
                if (eConsignment_PlaceOfLoading != null)
                {
                    element = eConsignment_PlaceOfLoading.Element("UNLocode");
                    if (element != null)
                    {
                        tETDU.Consignment_PlaceOfLoading_UNLocode = element.Value;
                    }
                    element = eConsignment_PlaceOfLoading.Element("country");
                    if (element != null)
                    {
                        tETDU.Consignment_PlaceOfLoading_country = element.Value;
                    }
                    element = eConsignment_PlaceOfLoading.Element("location");
                    if (element != null)
                    {
                        tETDU.Consignment_PlaceOfLoading_location = element.Value;
                    }
                }
                // Consignment-level previous documents read four leaves.
                foreach (XElement item in eConsignment.Elements("PreviousDocument"))
                {
                    PreviousDocument previousDocument = new PreviousDocument();

                    element = item.Element("sequenceNumber");
                    if (element != null)
                    {
                        previousDocument.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                    }
                    element = item.Element("type");
                    if (element != null)
                    {
                        previousDocument.type = element.Value;
                    }
                    element = item.Element("referenceNumber");
                    if (element != null)
                    {
                        previousDocument.referenceNumber = element.Value;
                    }
                    element = item.Element("complementOfInformation");
                    if (element != null)
                    {
                        previousDocument.complementOfInformation = element.Value;
                    }
                    if (tETDU.Consignment_PreviousDocument == null)
                    {
                        tETDU.Consignment_PreviousDocument = new List<PreviousDocument>();
                    }
                    tETDU.Consignment_PreviousDocument.Add(previousDocument);
                }
                // Consignment-level supporting documents read five leaves.
                foreach (XElement item in eConsignment.Elements("SupportingDocument"))
                {
                    SupportingDocument supportingDocument = new SupportingDocument();

                    element = item.Element("sequenceNumber");
                    if (element != null)
                    {
                        supportingDocument.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                    }
                    element = item.Element("type");
                    if (element != null)
                    {
                        supportingDocument.type = element.Value;
                    }
                    element = item.Element("referenceNumber");
                    if (element != null)
                    {
                        supportingDocument.referenceNumber = element.Value;
                    }
                    element = item.Element("documentLineItemNumber");
                    if (element != null)
                    {
                        supportingDocument.documentLineItemNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                    }
                    element = item.Element("complementOfInformation");
                    if (element != null)
                    {
                        supportingDocument.complementOfInformation = element.Value;
                    }
                    if (tETDU.Consignment_SupportingDocument == null)
                    {
                        tETDU.Consignment_SupportingDocument = new List<SupportingDocument>();
                    }
                    tETDU.Consignment_SupportingDocument.Add(supportingDocument);
                }
                // Consignment-level transport documents read three leaves.
                foreach (XElement item in eConsignment.Elements("TransportDocument"))
                {
                    TransportDocument transportDocument = new TransportDocument();

                    element = item.Element("sequenceNumber");
                    if (element != null)
                    {
                        transportDocument.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                    }
                    element = item.Element("type");
                    if (element != null)
                    {
                        transportDocument.type = element.Value;
                    }
                    element = item.Element("referenceNumber");
                    if (element != null)
                    {
                        transportDocument.referenceNumber = element.Value;
                    }
                    if (tETDU.Consignment_TransportDocument == null)
                    {
                        tETDU.Consignment_TransportDocument = new List<TransportDocument>();
                    }
                    tETDU.Consignment_TransportDocument.Add(transportDocument);
                }
                // Consignment-level additional references read three leaves.
                foreach (XElement item in eConsignment.Elements("AdditionalReference"))
                {
                    AdditionalReference additionalReference = new AdditionalReference();

                    element = item.Element("sequenceNumber");
                    if (element != null)
                    {
                        additionalReference.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                    }
                    element = item.Element("type");
                    if (element != null)
                    {
                        additionalReference.type = element.Value;
                    }
                    element = item.Element("referenceNumber");
                    if (element != null)
                    {
                        additionalReference.referenceNumber = element.Value;
                    }
                    if (tETDU.Consignment_AdditionalReference == null)
                    {
                        tETDU.Consignment_AdditionalReference = new List<AdditionalReference>();
                    }
                    tETDU.Consignment_AdditionalReference.Add(additionalReference);
                }
                // Consignment-level additional information reads sequence, code and text.
                foreach (XElement item in eConsignment.Elements("AdditionalInformation"))
                {
                    AdditionalInformation additionalInformation = new AdditionalInformation();

                    element = item.Element("sequenceNumber");
                    if (element != null)
                    {
                        additionalInformation.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                    }
                    element = item.Element("code");
                    if (element != null)
                    {
                        additionalInformation.code = element.Value;
                    }
                    element = item.Element("text");
                    if (element != null)
                    {
                        additionalInformation.text = element.Value;
                    }
                    if (tETDU.Consignment_AdditionalInformation == null)
                    {
                        tETDU.Consignment_AdditionalInformation = new List<AdditionalInformation>();
                    }
                    tETDU.Consignment_AdditionalInformation.Add(additionalInformation);
                }
                // Incident code is parsed with int.Parse, and its text is kept as a string.
                XElement eConsignment_Incident = eConsignment.Element("Incident");
                if (eConsignment_Incident != null)
                {
                    element = eConsignment_Incident.Element("code");
                    if (element != null)
                    {
                        tETDU.Consignment_Incident_code = int.Parse(element.Value, CultureInfo.InvariantCulture);
                    }
                    element = eConsignment_Incident.Element("text");
                    if (element != null)
                    {
                        tETDU.Consignment_Incident_text = element.Value;
                    }
                }
            }
            // TemporaryStorage: the clearance method, the optional Guarantee and LocationOfGoods
            // groups, and its own MRN.
            XElement eTemporaryStorage = root.Element("TemporaryStorage");
            if (eTemporaryStorage != null)
            {
                element = eTemporaryStorage.Element("customsClearanceMethod");
                if (element != null)
                {
                    tETDU.TemporaryStorage_customsClearanceMethod = element.Value;
                }
                // Guarantee: two string leaves and any number of GuaranteeReference elements.
                XElement eTemporaryStorage_Guarantee = eTemporaryStorage.Element("Guarantee");
                if (eTemporaryStorage_Guarantee != null)
                {
                    element = eTemporaryStorage_Guarantee.Element("guaranteeType");
                    if (element != null)
                    {
                        tETDU.TemporaryStorage_Guarantee_guaranteeType = element.Value;
                    }
                    element = eTemporaryStorage_Guarantee.Element("otherGuaranteeReference");
                    if (element != null)
                    {
                        tETDU.TemporaryStorage_Guarantee_otherGuaranteeReference = element.Value;
                    }
                    // Each guarantee reference is appended in document order; its two amounts are
                    // parsed as decimals.
                    foreach (XElement item in eTemporaryStorage_Guarantee.Elements("GuaranteeReference"))
                    {
                        GuaranteeReference guaranteeReference = new GuaranteeReference();

                        element = item.Element("sequenceNumber");
                        if (element != null)
                        {
                            guaranteeReference.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                        }
                        element = item.Element("GRN");
                        if (element != null)
                        {
                            guaranteeReference.GRN = element.Value;
                        }
                        element = item.Element("accessCode");
                        if (element != null)
                        {
                            guaranteeReference.accessCode = element.Value;
                        }
                        element = item.Element("amountToBeCovered");
                        if (element != null)
                        {
                            // The amounts use decimal.Parse with the invariant culture, so
                            // "1500.00" reads as 1500.00.
                            guaranteeReference.amountToBeCovered = decimal.Parse(element.Value, CultureInfo.InvariantCulture);
                        }
                        element = item.Element("currency");
                        if (element != null)
                        {
                            guaranteeReference.currency = element.Value;
                        }
                        element = item.Element("amount");
                        if (element != null)
                        {
                            guaranteeReference.amount = decimal.Parse(element.Value, CultureInfo.InvariantCulture);
                        }
                        if (tETDU.TemporaryStorage_Guarantee_GuaranteeReference == null)
                        {
                            tETDU.TemporaryStorage_Guarantee_GuaranteeReference = new List<GuaranteeReference>();
                        }
                        tETDU.TemporaryStorage_Guarantee_GuaranteeReference.Add(guaranteeReference);
                    }
                }
                // LocationOfGoods: five leaves, six optional subgroups and administrativeNumber.
                XElement eTemporaryStorage_LocationOfGoods = eTemporaryStorage.Element("LocationOfGoods");
                if (eTemporaryStorage_LocationOfGoods != null)
                {
                    element = eTemporaryStorage_LocationOfGoods.Element("typeOfLocation");
                    if (element != null)
                    {
                        tETDU.TemporaryStorage_LocationOfGoods_typeOfLocation = element.Value;
                    }
                    element = eTemporaryStorage_LocationOfGoods.Element("qualifierOfIdentification");
                    if (element != null)
                    {
                        tETDU.TemporaryStorage_LocationOfGoods_qualifierOfIdentification = element.Value;
                    }
                    element = eTemporaryStorage_LocationOfGoods.Element("authorisationNumber");
                    if (element != null)
                    {
                        tETDU.TemporaryStorage_LocationOfGoods_authorisationNumber = element.Value;
                    }
                    element = eTemporaryStorage_LocationOfGoods.Element("additionalIdentifier");
                    if (element != null)
                    {
                        tETDU.TemporaryStorage_LocationOfGoods_additionalIdentifier = element.Value;
                    }
                    element = eTemporaryStorage_LocationOfGoods.Element("UNLocode");
                    if (element != null)
                    {
                        tETDU.TemporaryStorage_LocationOfGoods_UNLocode = element.Value;
                    }
                    XElement eTemporaryStorage_LocationOfGoods_CustomsOffice = eTemporaryStorage_LocationOfGoods.Element("CustomsOffice");
                    if (eTemporaryStorage_LocationOfGoods_CustomsOffice != null)
                    {
                        element = eTemporaryStorage_LocationOfGoods_CustomsOffice.Element("referenceNumber");
                        if (element != null)
                        {
                            tETDU.TemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber = element.Value;
                        }
                    }
                    // GNSS coordinates are copied as text with no numeric parsing.
                    XElement eTemporaryStorage_LocationOfGoods_GNSS = eTemporaryStorage_LocationOfGoods.Element("GNSS");
                    if (eTemporaryStorage_LocationOfGoods_GNSS != null)
                    {
                        element = eTemporaryStorage_LocationOfGoods_GNSS.Element("latitude");
                        if (element != null)
                        {
                            tETDU.TemporaryStorage_LocationOfGoods_GNSS_latitude = element.Value;
                        }
                        element = eTemporaryStorage_LocationOfGoods_GNSS.Element("longitude");
                        if (element != null)
                        {
                            tETDU.TemporaryStorage_LocationOfGoods_GNSS_longitude = element.Value;
                        }
                    }
                    XElement eTemporaryStorage_LocationOfGoods_EconomicOperator = eTemporaryStorage_LocationOfGoods.Element("EconomicOperator");
                    if (eTemporaryStorage_LocationOfGoods_EconomicOperator != null)
                    {
                        element = eTemporaryStorage_LocationOfGoods_EconomicOperator.Element("identificationNumber");
                        if (element != null)
                        {
                            tETDU.TemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber = element.Value;
                        }
                    }
                    XElement eTemporaryStorage_LocationOfGoods_Address = eTemporaryStorage_LocationOfGoods.Element("Address");
                    if (eTemporaryStorage_LocationOfGoods_Address != null)
                    {
                        element = eTemporaryStorage_LocationOfGoods_Address.Element("streetAndNumber");
                        if (element != null)
                        {
                            tETDU.TemporaryStorage_LocationOfGoods_Address_streetAndNumber = element.Value;
                        }
                        element = eTemporaryStorage_LocationOfGoods_Address.Element("postcode");
                        if (element != null)
                        {
                            tETDU.TemporaryStorage_LocationOfGoods_Address_postcode = element.Value;
                        }
                        element = eTemporaryStorage_LocationOfGoods_Address.Element("city");
                        if (element != null)
                        {
                            tETDU.TemporaryStorage_LocationOfGoods_Address_city = element.Value;
                        }
                        element = eTemporaryStorage_LocationOfGoods_Address.Element("country");
                        if (element != null)
                        {
                            tETDU.TemporaryStorage_LocationOfGoods_Address_country = element.Value;
                        }
                    }
                    XElement eTemporaryStorage_LocationOfGoods_PostcodeAddress = eTemporaryStorage_LocationOfGoods.Element("PostcodeAddress");
                    if (eTemporaryStorage_LocationOfGoods_PostcodeAddress != null)
                    {
                        element = eTemporaryStorage_LocationOfGoods_PostcodeAddress.Element("houseNumber");
                        if (element != null)
                        {
                            tETDU.TemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber = element.Value;
                        }
                        element = eTemporaryStorage_LocationOfGoods_PostcodeAddress.Element("postcode");
                        if (element != null)
                        {
                            tETDU.TemporaryStorage_LocationOfGoods_PostcodeAddress_postcode = element.Value;
                        }
                        element = eTemporaryStorage_LocationOfGoods_PostcodeAddress.Element("country");
                        if (element != null)
                        {
                            tETDU.TemporaryStorage_LocationOfGoods_PostcodeAddress_country = element.Value;
                        }
                    }
                    XElement eTemporaryStorage_LocationOfGoods_ContactPerson = eTemporaryStorage_LocationOfGoods.Element("ContactPerson");
                    if (eTemporaryStorage_LocationOfGoods_ContactPerson != null)
                    {
                        element = eTemporaryStorage_LocationOfGoods_ContactPerson.Element("name");
                        if (element != null)
                        {
                            tETDU.TemporaryStorage_LocationOfGoods_ContactPerson_name = element.Value;
                        }
                        element = eTemporaryStorage_LocationOfGoods_ContactPerson.Element("phoneNumber");
                        if (element != null)
                        {
                            tETDU.TemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber = element.Value;
                        }
                        element = eTemporaryStorage_LocationOfGoods_ContactPerson.Element("eMailAddress");
                        if (element != null)
                        {
                            tETDU.TemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress = element.Value;
                        }
                    }
                    // administrativeNumber is a direct child of LocationOfGoods, read after its
                    // subgroups.
                    element = eTemporaryStorage_LocationOfGoods.Element("administrativeNumber");
                    if (element != null)
                    {
                        tETDU.TemporaryStorage_LocationOfGoods_administrativeNumber = element.Value;
                    }
                }
                // This MRN is TemporaryStorage's own; TransitOperation's MRN is read separately
                // under its own parent.
                element = eTemporaryStorage.Element("MRN");
                if (element != null)
                {
                    tETDU.TemporaryStorage_MRN = element.Value;
                }
            }
            // TransitOperation: four string leaves and six date values that are parsed with
            // TryParse and skipped on failure.
            XElement eTransitOperation = root.Element("TransitOperation");
            if (eTransitOperation != null)
            {
                element = eTransitOperation.Element("LRN");
                if (element != null)
                {
                    tETDU.TransitOperation_LRN = element.Value;
                }
                element = eTransitOperation.Element("declarationType");
                if (element != null)
                {
                    tETDU.TransitOperation_declarationType = element.Value;
                }
                element = eTransitOperation.Element("additionalDeclarationType");
                if (element != null)
                {
                    tETDU.TransitOperation_additionalDeclarationType = element.Value;
                }
                element = eTransitOperation.Element("releaseDate");
                // releaseDate uses the same lenient date parse as the other date values.
                if (element != null && DateTime.TryParse(element.Value, out date))
                {
                    tETDU.TransitOperation_releaseDate = date;
                }
                element = eTransitOperation.Element("MRN");
                if (element != null)
                {
                    tETDU.TransitOperation_MRN = element.Value;
                }
                element = eTransitOperation.Element("refusalOfStorage");
                if (element != null && DateTime.TryParse(element.Value, out date))
                {
                    tETDU.TransitOperation_refusalOfStorage = date;
                }
                element = eTransitOperation.Element("refusalOfStorageText");
                if (element != null)
                {
                    tETDU.TransitOperation_refusalOfStorageText = element.Value;
                }
                element = eTransitOperation.Element("declarationAcceptanceDateAndTime");
                if (element != null && DateTime.TryParse(element.Value, out date))
                {
                    tETDU.TransitOperation_declarationAcceptanceDateAndTime = date;
                }
                element = eTransitOperation.Element("controlNotificationDateAndTime");
                if (element != null && DateTime.TryParse(element.Value, out date))
                {
                    tETDU.TransitOperation_controlNotificationDateAndTime = date;
                }
                element = eTransitOperation.Element("unloadingPermissionDate");
                if (element != null && DateTime.TryParse(element.Value, out date))
                {
                    tETDU.TransitOperation_unloadingPermissionDate = date;
                }
                element = eTransitOperation.Element("writeOffDate");
                if (element != null && DateTime.TryParse(element.Value, out date))
                {
                    tETDU.TransitOperation_writeOffDate = date;
                }
            }
            // Authorisation carries only a reference number.
            XElement eAuthorisation = root.Element("Authorisation");
            if (eAuthorisation != null)
            {
                element = eAuthorisation.Element("referenceNumber");
                if (element != null)
                {
                    tETDU.Authorisation_referenceNumber = element.Value;
                }
            }
            // The departure office: reference number plus an optional ContactPerson group.
            XElement eCustomsOfficeOfDeparture = root.Element("CustomsOfficeOfDeparture");
            if (eCustomsOfficeOfDeparture != null)
            {
                element = eCustomsOfficeOfDeparture.Element("referenceNumber");
                if (element != null)
                {
                    tETDU.CustomsOfficeOfDeparture_referenceNumber = element.Value;
                }
                XElement eCustomsOfficeOfDeparture_ContactPerson = eCustomsOfficeOfDeparture.Element("ContactPerson");
                if (eCustomsOfficeOfDeparture_ContactPerson != null)
                {
                    element = eCustomsOfficeOfDeparture_ContactPerson.Element("name");
                    if (element != null)
                    {
                        tETDU.CustomsOfficeOfDeparture_ContactPerson_name = element.Value;
                    }
                    element = eCustomsOfficeOfDeparture_ContactPerson.Element("phoneNumber");
                    if (element != null)
                    {
                        tETDU.CustomsOfficeOfDeparture_ContactPerson_phoneNumber = element.Value;
                    }
                    element = eCustomsOfficeOfDeparture_ContactPerson.Element("eMailAddress");
                    if (element != null)
                    {
                        tETDU.CustomsOfficeOfDeparture_ContactPerson_eMailAddress = element.Value;
                    }
                }
            }
            // The declared destination office: reference number and an estimated arrival date
            // value.
            XElement eCustomsOfficeOfDestinationDeclared = root.Element("CustomsOfficeOfDestinationDeclared");
            if (eCustomsOfficeOfDestinationDeclared != null)
            {
                element = eCustomsOfficeOfDestinationDeclared.Element("referenceNumber");
                if (element != null)
                {
                    tETDU.CustomsOfficeOfDestinationDeclared_referenceNumber = element.Value;
                }
                element = eCustomsOfficeOfDestinationDeclared.Element("arrivalDateAndTimeEstimated");
                if (element != null && DateTime.TryParse(element.Value, out date))
                {
                    tETDU.CustomsOfficeOfDestinationDeclared_arrivalDateAndTimeEstimated = date;
                }
            }
            // The actual destination office carries only a reference number.
            XElement eCustomsOfficeOfDestinationActual = root.Element("CustomsOfficeOfDestinationActual");
            if (eCustomsOfficeOfDestinationActual != null)
            {
                element = eCustomsOfficeOfDestinationActual.Element("referenceNumber");
                if (element != null)
                {
                    tETDU.CustomsOfficeOfDestinationActual_referenceNumber = element.Value;
                }
            }
            // The transit procedure holder: identification, optional ContactPerson, name and
            // optional Address.
            XElement eHolderOfTheTransitProcedure = root.Element("HolderOfTheTransitProcedure");
            if (eHolderOfTheTransitProcedure != null)
            {
                element = eHolderOfTheTransitProcedure.Element("identificationNumber");
                if (element != null)
                {
                    tETDU.HolderOfTheTransitProcedure_identificationNumber = element.Value;
                }
                XElement eHolderOfTheTransitProcedure_ContactPerson = eHolderOfTheTransitProcedure.Element("ContactPerson");
                if (eHolderOfTheTransitProcedure_ContactPerson != null)
                {
                    element = eHolderOfTheTransitProcedure_ContactPerson.Element("name");
                    if (element != null)
                    {
                        tETDU.HolderOfTheTransitProcedure_ContactPerson_name = element.Value;
                    }
                    element = eHolderOfTheTransitProcedure_ContactPerson.Element("phoneNumber");
                    if (element != null)
                    {
                        tETDU.HolderOfTheTransitProcedure_ContactPerson_phoneNumber = element.Value;
                    }
                    element = eHolderOfTheTransitProcedure_ContactPerson.Element("eMailAddress");
                    if (element != null)
                    {
                        tETDU.HolderOfTheTransitProcedure_ContactPerson_eMailAddress = element.Value;
                    }
                }
                element = eHolderOfTheTransitProcedure.Element("name");
                if (element != null)
                {
                    tETDU.HolderOfTheTransitProcedure_name = element.Value;
                }
                XElement eHolderOfTheTransitProcedure_Address = eHolderOfTheTransitProcedure.Element("Address");
                if (eHolderOfTheTransitProcedure_Address != null)
                {
                    element = eHolderOfTheTransitProcedure_Address.Element("streetAndNumber");
                    if (element != null)
                    {
                        tETDU.HolderOfTheTransitProcedure_Address_streetAndNumber = element.Value;
                    }
                    element = eHolderOfTheTransitProcedure_Address.Element("postcode");
                    if (element != null)
                    {
                        tETDU.HolderOfTheTransitProcedure_Address_postcode = element.Value;
                    }
                    element = eHolderOfTheTransitProcedure_Address.Element("city");
                    if (element != null)
                    {
                        tETDU.HolderOfTheTransitProcedure_Address_city = element.Value;
                    }
                    element = eHolderOfTheTransitProcedure_Address.Element("country");
                    if (element != null)
                    {
                        tETDU.HolderOfTheTransitProcedure_Address_country = element.Value;
                    }
                }
            }
            // The representative: identification, status parsed as an int, and an optional
            // ContactPerson.
            XElement eRepresentative = root.Element("Representative");
            if (eRepresentative != null)
            {
                element = eRepresentative.Element("identificationNumber");
                if (element != null)
                {
                    tETDU.Representative_identificationNumber = element.Value;
                }
                element = eRepresentative.Element("status");
                if (element != null)
                {
                    // An empty or non-numeric status throws FormatException.
                    tETDU.Representative_status = int.Parse(element.Value, CultureInfo.InvariantCulture);
                }
                XElement eRepresentative_ContactPerson = eRepresentative.Element("ContactPerson");
                if (eRepresentative_ContactPerson != null)
                {
                    element = eRepresentative_ContactPerson.Element("name");
                    if (element != null)
                    {
                        tETDU.Representative_ContactPerson_name = element.Value;
                    }
                    element = eRepresentative_ContactPerson.Element("phoneNumber");
                    if (element != null)
                    {
                        tETDU.Representative_ContactPerson_phoneNumber = element.Value;
                    }
                    element = eRepresentative_ContactPerson.Element("eMailAddress");
                    if (element != null)
                    {
                        tETDU.Representative_ContactPerson_eMailAddress = element.Value;
                    }
                }
            }
            // The representative at destination: identification, integer status, ContactPerson,
            // name and Address.
            XElement eRepresentativeAtDestination = root.Element("RepresentativeAtDestination");
            if (eRepresentativeAtDestination != null)
            {
                element = eRepresentativeAtDestination.Element("identificationNumber");
                if (element != null)
                {
                    tETDU.RepresentativeAtDestination_identificationNumber = element.Value;
                }
                element = eRepresentativeAtDestination.Element("status");
                if (element != null)
                {
                    tETDU.RepresentativeAtDestination_status = int.Parse(element.Value, CultureInfo.InvariantCulture);
                }
                XElement eRepresentativeAtDestination_ContactPerson = eRepresentativeAtDestination.Element("ContactPerson");
                if (eRepresentativeAtDestination_ContactPerson != null)
                {
                    element = eRepresentativeAtDestination_ContactPerson.Element("name");
                    if (element != null)
                    {
                        tETDU.RepresentativeAtDestination_ContactPerson_name = element.Value;
                    }
                    element = eRepresentativeAtDestination_ContactPerson.Element("phoneNumber");
                    if (element != null)
                    {
                        tETDU.RepresentativeAtDestination_ContactPerson_phoneNumber = element.Value;
                    }
                    element = eRepresentativeAtDestination_ContactPerson.Element("eMailAddress");
                    if (element != null)
                    {
                        tETDU.RepresentativeAtDestination_ContactPerson_eMailAddress = element.Value;
                    }
                }
                element = eRepresentativeAtDestination.Element("name");
                if (element != null)
                {
                    tETDU.RepresentativeAtDestination_name = element.Value;
                }
                XElement eRepresentativeAtDestination_Address = eRepresentativeAtDestination.Element("Address");
                if (eRepresentativeAtDestination_Address != null)
                {
                    element = eRepresentativeAtDestination_Address.Element("streetAndNumber");
                    if (element != null)
                    {
                        tETDU.RepresentativeAtDestination_Address_streetAndNumber = element.Value;
                    }
                    element = eRepresentativeAtDestination_Address.Element("postcode");
                    if (element != null)
                    {
                        tETDU.RepresentativeAtDestination_Address_postcode = element.Value;
                    }
                    element = eRepresentativeAtDestination_Address.Element("city");
                    if (element != null)
                    {
                        tETDU.RepresentativeAtDestination_Address_city = element.Value;
                    }
                    element = eRepresentativeAtDestination_Address.Element("country");
                    if (element != null)
                    {
                        tETDU.RepresentativeAtDestination_Address_country = element.Value;
                    }
                }
            }
            // The trader at destination: identification, communication language, name and Address.
            XElement eTraderAtDestination = root.Element("TraderAtDestination");
            if (eTraderAtDestination != null)
            {
                element = eTraderAtDestination.Element("identificationNumber");
                if (element != null)
                {
                    tETDU.TraderAtDestination_identificationNumber = element.Value;
                }
                element = eTraderAtDestination.Element("communicationLanguageAtDestination");
                if (element != null)
                {
                    tETDU.TraderAtDestination_communicationLanguageAtDestination = element.Value;
                }
                element = eTraderAtDestination.Element("name");
                if (element != null)
                {
                    tETDU.TraderAtDestination_name = element.Value;
                }
                XElement eTraderAtDestination_Address = eTraderAtDestination.Element("Address");
                if (eTraderAtDestination_Address != null)
                {
                    element = eTraderAtDestination_Address.Element("streetAndNumber");
                    if (element != null)
                    {
                        tETDU.TraderAtDestination_Address_streetAndNumber = element.Value;
                    }
                    element = eTraderAtDestination_Address.Element("postcode");
                    if (element != null)
                    {
                        tETDU.TraderAtDestination_Address_postcode = element.Value;
                    }
                    element = eTraderAtDestination_Address.Element("city");
                    if (element != null)
                    {
                        tETDU.TraderAtDestination_Address_city = element.Value;
                    }
                    element = eTraderAtDestination_Address.Element("country");
                    if (element != null)
                    {
                        tETDU.TraderAtDestination_Address_country = element.Value;
                    }
                }
            }
            // Difference entries are read from root's direct children, one object per element, in
            // document order.
            foreach (XElement item in root.Elements("Difference"))
            {
                Difference difference = new Difference();

                element = item.Element("sequenceNumber");
                if (element != null)
                {
                    difference.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                }
                element = item.Element("type");
                if (element != null)
                {
                    difference.type = element.Value;
                }
                element = item.Element("path");
                if (element != null)
                {
                    difference.path = element.Value;
                }
                element = item.Element("oldValue");
                if (element != null)
                {
                    difference.oldValue = element.Value;
                }
                element = item.Element("newValue");
                if (element != null)
                {
                    difference.newValue = element.Value;
                }
                if (tETDU.Difference == null)
                {
                    tETDU.Difference = new List<Difference>();
                }
                tETDU.Difference.Add(difference);
            }
            // UnloadingRemark: two exact-text flags, one date value and a text remark.
            XElement eUnloadingRemark = root.Element("UnloadingRemark");
            if (eUnloadingRemark != null)
            {
                element = eUnloadingRemark.Element("conform");
                if (element != null)
                {
                    // conform is true only for "true" or "1".
                    tETDU.UnloadingRemark_conform = (element.Value == "true" || element.Value == "1");
                }
                element = eUnloadingRemark.Element("unloadingCompletion");
                if (element != null)
                {
                    tETDU.UnloadingRemark_unloadingCompletion = (element.Value == "true" || element.Value == "1");
                }
                element = eUnloadingRemark.Element("unloadingDate");
                if (element != null && DateTime.TryParse(element.Value, out date))
                {
                    tETDU.UnloadingRemark_unloadingDate = date;
                }
                element = eUnloadingRemark.Element("unloadingRemark");
                if (element != null)
                {
                    tETDU.UnloadingRemark_unloadingRemark = element.Value;
                }
            }
            // Decision: a timestamp parsed with TryParse and a text description.
            XElement eDecision = root.Element("Decision");
            if (eDecision != null)
            {
                element = eDecision.Element("decisionTimestamp");
                if (element != null && DateTime.TryParse(element.Value, out date))
                {
                    tETDU.Decision_decisionTimestamp = date;
                }
                element = eDecision.Element("description");
                if (element != null)
                {
                    tETDU.Decision_description = element.Value;
                }
            }
            // Returns the same record it filled, either the new one or the caller's.
            return tETDU;
        }

        /// <summary>
        /// Empties a TETDU in place and returns the same instance, so calls can be chained. Each
        /// scalar listed is set to null and each list property gets a new empty list instead of
        /// null, so later code can append without a null check. UUID and ID are not touched, which
        /// is what lets TETDUFromXml refill a record while keeping its identity.
        /// </summary>
        public static TETDU Clear(this TETDU tETDU)
        {
            // Metadata values are all set to null.
            tETDU.Metadata_Aktivni = null;
            tETDU.Metadata_AutoVystup = null;
            tETDU.Metadata_CisloJednacihoPovoleni = null;
            tETDU.Metadata_CUInfo = null;
            tETDU.Metadata_DatumZapisu = null;
            tETDU.Metadata_DeklaracePodana = null;
            tETDU.Metadata_DeklarantGuidScenare = null;
            tETDU.Metadata_GuidScenareNazev = null;
            tETDU.Metadata_IdSubjektu = null;
            tETDU.Metadata_Info = null;
            tETDU.Metadata_Info2 = null;
            tETDU.Metadata_Info3 = null;
            tETDU.Metadata_Info4 = null;
            tETDU.Metadata_Info5 = null;
            tETDU.Metadata_Info6 = null;
            tETDU.Metadata_Info7 = null;
            tETDU.Metadata_Info8 = null;
            tETDU.Metadata_Info9 = null;
            tETDU.Metadata_KodoveCislo = null;
            tETDU.Metadata_NaposledyUpraveno = null;
            tETDU.Metadata_Nazev = null;
            tETDU.Metadata_PocetPolozek = null;
            tETDU.Metadata_PocetPriloh = null;
            tETDU.Metadata_Poznamka = null;
            tETDU.Metadata_PredchoziStav = null;
            tETDU.Metadata_PredchoziVlastnikId = null;
            tETDU.Metadata_Status = null;
            tETDU.Metadata_Stav = null;
            tETDU.Metadata_VlastnikId = null;
            tETDU.Metadata_VlastnikPracoviste = null;
            tETDU.Metadata_Vytvoreno = null;
            // The house consignment list is replaced rather than emptied, so any other reference
            // to the old list still sees the old entries.
            tETDU.Consignment_HouseConsignment = new List<HouseConsignment>();
            tETDU.Consignment_countryOfDestination = null;
            tETDU.Consignment_containerIndicator = null;
            tETDU.Consignment_grossMass = null;
            tETDU.Consignment_referenceNumberUCR = null;
            tETDU.Consignment_Consignor_identificationNumber = null;
            tETDU.Consignment_Consignor_name = null;
            tETDU.Consignment_Consignor_Address_streetAndNumber = null;
            tETDU.Consignment_Consignor_Address_postcode = null;
            tETDU.Consignment_Consignor_Address_city = null;
            tETDU.Consignment_Consignor_Address_country = null;
            tETDU.Consignment_Consignor_ContactPerson_name = null;
            tETDU.Consignment_Consignor_ContactPerson_phoneNumber = null;
            tETDU.Consignment_Consignor_ContactPerson_eMailAddress = null;
            tETDU.Consignment_Consignee_identificationNumber = null;
            tETDU.Consignment_Consignee_name = null;
            tETDU.Consignment_Consignee_Address_streetAndNumber = null;
            tETDU.Consignment_Consignee_Address_postcode = null;
            tETDU.Consignment_Consignee_Address_city = null;
            tETDU.Consignment_Consignee_Address_country = null;
            // The actor and equipment lists get fresh empty lists in the same way.
            tETDU.Consignment_AdditionalSupplyChainActor = new List<AdditionalSupplyChainActor>();
            tETDU.Consignment_TransportEquipment = new List<TransportEquipment>();
            tETDU.Consignment_DepartureTransportMeans_typeOfIdentification = null;
            tETDU.Consignment_DepartureTransportMeans_identificationNumber = null;
            tETDU.Consignment_DepartureTransportMeans_nationality = null;
            tETDU.Consignment_PlaceOfLoading_UNLocode = null;
            tETDU.Consignment_PlaceOfLoading_country = null;
            tETDU.Consignment_PlaceOfLoading_location = null;
            tETDU.Consignment_PreviousDocument = new List<PreviousDocument>();
            tETDU.Consignment_SupportingDocument = new List<SupportingDocument>();
            tETDU.Consignment_TransportDocument = new List<TransportDocument>();
            tETDU.Consignment_AdditionalReference = new List<AdditionalReference>();
            tETDU.Consignment_AdditionalInformation = new List<AdditionalInformation>();
            tETDU.Consignment_Incident_code = null;
            tETDU.Consignment_Incident_text = null;
            tETDU.TemporaryStorage_customsClearanceMethod = null;
            tETDU.TemporaryStorage_Guarantee_guaranteeType = null;
            tETDU.TemporaryStorage_Guarantee_otherGuaranteeReference = null;
            // Guarantee references are reset to a new empty list.
            tETDU.TemporaryStorage_Guarantee_GuaranteeReference = new List<GuaranteeReference>();
            tETDU.TemporaryStorage_LocationOfGoods_typeOfLocation = null;
            tETDU.TemporaryStorage_LocationOfGoods_qualifierOfIdentification = null;
            tETDU.TemporaryStorage_LocationOfGoods_authorisationNumber = null;
            tETDU.TemporaryStorage_LocationOfGoods_additionalIdentifier = null;
            tETDU.TemporaryStorage_LocationOfGoods_UNLocode = null;
            tETDU.TemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber = null;
            tETDU.TemporaryStorage_LocationOfGoods_GNSS_latitude = null;
            tETDU.TemporaryStorage_LocationOfGoods_GNSS_longitude = null;
            tETDU.TemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber = null;
            tETDU.TemporaryStorage_LocationOfGoods_Address_streetAndNumber = null;
            tETDU.TemporaryStorage_LocationOfGoods_Address_postcode = null;
            tETDU.TemporaryStorage_LocationOfGoods_Address_city = null;
            tETDU.TemporaryStorage_LocationOfGoods_Address_country = null;
            tETDU.TemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber = null;
            tETDU.TemporaryStorage_LocationOfGoods_PostcodeAddress_postcode = null;
            tETDU.TemporaryStorage_LocationOfGoods_PostcodeAddress_country = null;
            tETDU.TemporaryStorage_LocationOfGoods_ContactPerson_name = null;
            tETDU.TemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber = null;
            tETDU.TemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress = null;
            tETDU.TemporaryStorage_LocationOfGoods_administrativeNumber = null;
            tETDU.TemporaryStorage_MRN = null;
            tETDU.TransitOperation_LRN = null;
            tETDU.TransitOperation_declarationType = null;
            tETDU.TransitOperation_additionalDeclarationType = null;
            tETDU.TransitOperation_releaseDate = null;
            tETDU.TransitOperation_MRN = null;
            tETDU.TransitOperation_refusalOfStorage = null;
            tETDU.TransitOperation_refusalOfStorageText = null;
            tETDU.TransitOperation_declarationAcceptanceDateAndTime = null;
            tETDU.TransitOperation_controlNotificationDateAndTime = null;
            tETDU.TransitOperation_unloadingPermissionDate = null;
            tETDU.TransitOperation_writeOffDate = null;
            tETDU.Authorisation_referenceNumber = null;
            tETDU.CustomsOfficeOfDeparture_referenceNumber = null;
            tETDU.CustomsOfficeOfDeparture_ContactPerson_name = null;
            tETDU.CustomsOfficeOfDeparture_ContactPerson_phoneNumber = null;
            tETDU.CustomsOfficeOfDeparture_ContactPerson_eMailAddress = null;
            tETDU.CustomsOfficeOfDestinationDeclared_referenceNumber = null;
            tETDU.CustomsOfficeOfDestinationDeclared_arrivalDateAndTimeEstimated = null;
            tETDU.CustomsOfficeOfDestinationActual_referenceNumber = null;
            tETDU.HolderOfTheTransitProcedure_identificationNumber = null;
            tETDU.HolderOfTheTransitProcedure_ContactPerson_name = null;
            tETDU.HolderOfTheTransitProcedure_ContactPerson_phoneNumber = null;
            tETDU.HolderOfTheTransitProcedure_ContactPerson_eMailAddress = null;
            tETDU.HolderOfTheTransitProcedure_name = null;
            tETDU.HolderOfTheTransitProcedure_Address_streetAndNumber = null;
            tETDU.HolderOfTheTransitProcedure_Address_postcode = null;
            tETDU.HolderOfTheTransitProcedure_Address_city = null;
            tETDU.HolderOfTheTransitProcedure_Address_country = null;
            tETDU.Representative_identificationNumber = null;
            tETDU.Representative_status = null;
            tETDU.Representative_ContactPerson_name = null;
            tETDU.Representative_ContactPerson_phoneNumber = null;
            tETDU.Representative_ContactPerson_eMailAddress = null;
            tETDU.RepresentativeAtDestination_identificationNumber = null;
            tETDU.RepresentativeAtDestination_status = null;
            tETDU.RepresentativeAtDestination_ContactPerson_name = null;
            tETDU.RepresentativeAtDestination_ContactPerson_phoneNumber = null;
            tETDU.RepresentativeAtDestination_ContactPerson_eMailAddress = null;
            tETDU.RepresentativeAtDestination_name = null;
            tETDU.RepresentativeAtDestination_Address_streetAndNumber = null;
            tETDU.RepresentativeAtDestination_Address_postcode = null;
            tETDU.RepresentativeAtDestination_Address_city = null;
            tETDU.RepresentativeAtDestination_Address_country = null;
            tETDU.TraderAtDestination_identificationNumber = null;
            tETDU.TraderAtDestination_communicationLanguageAtDestination = null;
            tETDU.TraderAtDestination_name = null;
            tETDU.TraderAtDestination_Address_streetAndNumber = null;
            tETDU.TraderAtDestination_Address_postcode = null;
            tETDU.TraderAtDestination_Address_city = null;
            tETDU.TraderAtDestination_Address_country = null;
            // Difference entries are reset to a new empty list.
            tETDU.Difference = new List<Difference>();
            tETDU.UnloadingRemark_conform = null;
            tETDU.UnloadingRemark_unloadingCompletion = null;
            tETDU.UnloadingRemark_unloadingDate = null;
            tETDU.UnloadingRemark_unloadingRemark = null;
            tETDU.Decision_decisionTimestamp = null;
            tETDU.Decision_description = null;
            // Returns the cleared record itself.
            return tETDU;
        }
    }
}
