/*
 * Converts a TcpP entity to an XML string and back again, and resets an entity to empty values.
 * ToXml walks the entity's flattened properties and turns each underscore-joined name into nested
 * elements; for example, Consignment_LocationOfGoods_Address_city becomes city inside Address
 * inside LocationOfGoods inside Consignment. TcpPFromXml parses such a document with LINQ to XML.
 * It either fills a new TcpP, taking UUID and ID from the XML, or refills a caller's TcpP after
 * Clear has emptied it. The reader finds each child by name among direct children only, so element
 * order does not matter on read. Element names and nesting must still match in both methods for a
 * value to survive a round trip.
 */
using ZallaDor.PostLine.DataEF.Models.TcpP;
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
    /// Static holder for the extension methods. It keeps no fields, so each call works only on the
    /// TcpP or the string passed to it, and separate calls share no state.
    /// </summary>
    public static class TcpP_ToXmlExtension
    {
        #region ToXml
        /// <summary>
        /// Writes every section of tcpP in a fixed order under one root element and returns the
        /// result as text. Scalars go through AddElementString, sometimes with a third argument: a
        /// tag string for date fields, or an integer for decimal fields (8 for zmn and zhm, 6 for
        /// masses, 2 for guarantee amounts). Grouping elements such as Metadata, Consignor or GNSS
        /// are opened unconditionally. Repeated groups are written once per list item and skipped
        /// when the list is null or has no items. A null tcpP throws NullReferenceException at the
        /// first property read, inside the using block.
        /// </summary>
        public static string ToXml(this TcpP tcpP)
        {
            // OmitXmlDeclaration set to false makes the writer put an XML declaration before root.
            // Document conformance requires exactly one top-level element, and root is that
            // element.
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.OmitXmlDeclaration = false;
            settings.ConformanceLevel = ConformanceLevel.Document;
            // Encoding.UTF8 has a byte-order-mark preamble, which the writer emits at the start of
            // the stream. The decoded string is later passed through RemoveBOM before it is
            // returned.
            settings.Encoding = Encoding.UTF8;
            // With CloseOutput false, disposing the writer at the end of the using block leaves ms
            // open, and ms is read only after that point.
            settings.CloseOutput = false;
            // The stream is declared outside the using block because its bytes are read after the
            // writer has been disposed.
            MemoryStream ms = new MemoryStream();
            using (XmlWriter writer = XmlWriter.Create(ms, settings))
            {
                // Every section below is a child of root. TcpPFromXml reads from whatever element
                // is the document root and never checks that its name is root.
                writer.WriteStartElement("root");
                // The UUID is written with Guid.ToString and read back with new Guid(string).
                // TcpPFromXml reads UUID and ID only when it builds a new TcpP; when it refills a
                // given entity, it ignores them.
                writer.AddElementString("UUID", tcpP.UUID.ToString());
                writer.AddElementString("ID", tcpP.ID);
                // Metadata is opened unconditionally. Each child is a Metadata_ property with the
                // prefix removed, so Metadata_Info3 becomes Info3 inside Metadata.
                writer.WriteStartElement("Metadata");
                // TcpPFromXml turns this element into true only when its text is exactly "true" or
                // "1". Any other text, including "True" or "0", reads back as false.
                writer.AddElementString("Aktivni", tcpP.Metadata_Aktivni);
                writer.AddElementString("CisloJednacihoPovoleni", tcpP.Metadata_CisloJednacihoPovoleni);
                writer.AddElementString("CUInfo", tcpP.Metadata_CUInfo);
                // Date values pass the tag "xsddateTime" to AddElementString as written. On read,
                // every date goes through DateTime.TryParse, which leaves the field untouched when
                // the text does not parse.
                writer.AddElementString("DatumZapisu", tcpP.Metadata_DatumZapisu, "xsddateTime");
                writer.AddElementString("DeklaracePodana", tcpP.Metadata_DeklaracePodana, "xsddateTime");
                // The following string metadata fields are copied back verbatim on read, with no
                // conversion or trimming.
                writer.AddElementString("DeklarantGuidScenare", tcpP.Metadata_DeklarantGuidScenare);
                writer.AddElementString("GuidScenareNazev", tcpP.Metadata_GuidScenareNazev);
                writer.AddElementString("IdSubjektu", tcpP.Metadata_IdSubjektu);
                writer.AddElementString("Info", tcpP.Metadata_Info);
                writer.AddElementString("Info2", tcpP.Metadata_Info2);
                writer.AddElementString("Info3", tcpP.Metadata_Info3);
                writer.AddElementString("Info4", tcpP.Metadata_Info4);
                writer.AddElementString("Info5", tcpP.Metadata_Info5);
                writer.AddElementString("Info6", tcpP.Metadata_Info6);
                writer.AddElementString("Info7", tcpP.Metadata_Info7);
                writer.AddElementString("Info8", tcpP.Metadata_Info8);
                writer.AddElementString("Info9", tcpP.Metadata_Info9);
                writer.AddElementString("KodoveCislo", tcpP.Metadata_KodoveCislo);
                writer.AddElementString("NaposledyUpraveno", tcpP.Metadata_NaposledyUpraveno, "xsddateTime");
                writer.AddElementString("Nazev", tcpP.Metadata_Nazev);
                // PocetPolozek and PocetPriloh are read back with int.Parse under the invariant
                // culture. For example, "12" gives 12, while "12.0" or empty text throws
                // FormatException and stops the whole parse.
                writer.AddElementString("PocetPolozek", tcpP.Metadata_PocetPolozek);
                writer.AddElementString("PocetPriloh", tcpP.Metadata_PocetPriloh);
                writer.AddElementString("Povoleno", tcpP.Metadata_Povoleno, "xsddateTime");
                writer.AddElementString("Poznamka", tcpP.Metadata_Poznamka);
                // PredchoziStav is read back as int and PredchoziVlastnikId as long. An owner id
                // above 2147483647 therefore fits only the second of these fields.
                writer.AddElementString("PredchoziStav", tcpP.Metadata_PredchoziStav);
                writer.AddElementString("PredchoziVlastnikId", tcpP.Metadata_PredchoziVlastnikId);
                writer.AddElementString("PrijmovyDoklad", tcpP.Metadata_PrijmovyDoklad);
                writer.AddElementString("Status", tcpP.Metadata_Status);
                // Stav is read back as int, VlastnikId as long, and VlastnikPracoviste as plain
                // text.
                writer.AddElementString("Stav", tcpP.Metadata_Stav);
                writer.AddElementString("VlastnikId", tcpP.Metadata_VlastnikId);
                writer.AddElementString("VlastnikPracoviste", tcpP.Metadata_VlastnikPracoviste);
                writer.AddElementString("Vytvoreno", tcpP.Metadata_Vytvoreno, "xsddateTime");
                // zmn and zhm pass 8 as the decimal argument. Masses below pass 6 and guarantee
                // amounts pass 2. Both values are read back with decimal.Parse under the invariant
                // culture, whose decimal point is the dot, so "1.5" gives 1.5.
                writer.AddElementString("zmn", tcpP.Metadata_zmn, 8);
                writer.AddElementString("zhm", tcpP.Metadata_zhm, 8);
                // This closes Metadata before Consignment opens, so the reader finds all the
                // metadata fields as direct children of this one element.
                writer.WriteEndElement(); //Metadata
                // Consignment has its own TemporaryStorage child holding only
                // customsClearanceMethod. It is separate from the root-level TemporaryStorage
                // written later. The reader keeps the two apart because it searches only the
                // direct children of each parent.
                writer.WriteStartElement("Consignment");
                // This value maps to Consignment_TemporaryStorage_customsClearanceMethod, a
                // different property from TemporaryStorage_customsClearanceMethod at root level.
                writer.WriteStartElement("TemporaryStorage");
                writer.AddElementString("customsClearanceMethod", tcpP.Consignment_TemporaryStorage_customsClearanceMethod);
                writer.WriteEndElement(); //TemporaryStorage
                // A null list and an empty list are treated the same way: no HouseConsignment
                // element is written. TcpPFromXml then leaves that property as Clear or the
                // constructor set it.
                if (tcpP.Consignment_HouseConsignment != null && tcpP.Consignment_HouseConsignment.Count() > 0)
                {
                    // One HouseConsignment element is written per list entry, in list order. The
                    // reader rebuilds the list in document order, so the order is kept.
                    foreach (HouseConsignment item in tcpP.Consignment_HouseConsignment)
                    {
                        // Inside HouseConsignment, the ConsignmentItem children come first and the
                        // house's own scalar fields follow. The reader does not depend on this
                        // order.
                        writer.WriteStartElement("HouseConsignment");
                        // Items are optional. A house with a null or empty ConsignmentItem list
                        // still gets its scalars, parties and references.
                        if (item.ConsignmentItem != null && item.ConsignmentItem.Count() > 0)
                        {
                            // Each item writes Metadata, Consignee, TransportDocument entries,
                            // item numbers, Commodity, Packaging and further references. The
                            // item's Consignee is nested inside ConsignmentItem, while the
                            // house-level Consignee is a sibling of ConsignmentItem, so the reader
                            // does not mix them up.
                            foreach (ConsignmentItem item2 in item.ConsignmentItem)
                            {
                                // The item's child elements are written here in the order the
                                // reader finds them, although the reader looks each one up by name
                                // and does not need this order.
                                writer.WriteStartElement("ConsignmentItem");
                                // Item metadata carries only NaslednaEvidence, which is read back
                                // as plain text.
                                writer.WriteStartElement("Metadata");
                                writer.AddElementString("NaslednaEvidence", item2.Metadata_NaslednaEvidence);
                                writer.WriteEndElement(); //Metadata
                                // The item-level consignee maps to the Consignee_ properties of
                                // ConsignmentItem. These are distinct from the properties with the
                                // same names on HouseConsignment and on TcpP itself.
                                writer.WriteStartElement("Consignee");
                                writer.AddElementString("identificationNumber", item2.Consignee_identificationNumber);
                                writer.AddElementString("name", item2.Consignee_name);
                                // All four address parts are strings on both sides, so no value in
                                // this address can cause a parse exception on read.
                                writer.WriteStartElement("Address");
                                writer.AddElementString("streetAndNumber", item2.Consignee_Address_streetAndNumber);
                                writer.AddElementString("postcode", item2.Consignee_Address_postcode);
                                writer.AddElementString("city", item2.Consignee_Address_city);
                                writer.AddElementString("country", item2.Consignee_Address_country);
                                writer.WriteEndElement(); //Address
                                writer.WriteEndElement(); //Consignee
                                // Item transport documents are direct children of ConsignmentItem,
                                // which is where the reader searches for them. Their
                                // sequenceNumber is read back as int; type and referenceNumber
                                // stay text.
                                if (item2.TransportDocument != null && item2.TransportDocument.Count() > 0)
                                {
                                    // Entries are written in list order, and the reader appends
                                    // them in document order, so their position in the list is
                                    // preserved.
                                    foreach (TransportDocument item3 in item2.TransportDocument)
                                    {
                                        writer.WriteStartElement("TransportDocument");
                                        writer.AddElementString("sequenceNumber", item3.sequenceNumber);
                                        writer.AddElementString("type", item3.type);
                                        writer.AddElementString("referenceNumber", item3.referenceNumber);
                                        writer.WriteEndElement(); //TransportDocument
                                    }
                                }
                                // goodsItemNumber, declarationGoodsItemNumber and releaseType are
                                // read back with int.Parse. Text such as "3" gives 3, while "3.0"
                                // or empty text throws FormatException.
                                writer.AddElementString("goodsItemNumber", item2.goodsItemNumber);
                                writer.AddElementString("declarationGoodsItemNumber", item2.declarationGoodsItemNumber);
                                writer.AddElementString("releaseType", item2.releaseType);
                                // Commodity groups the description, customs codes, dangerous goods
                                // and goods measure. DangerousGoods entries are nested here,
                                // inside Commodity, and the reader searches for them under
                                // Commodity rather than under ConsignmentItem.
                                writer.WriteStartElement("Commodity");
                                writer.AddElementString("descriptionOfGoods", item2.Commodity_descriptionOfGoods);
                                writer.AddElementString("cusCode", item2.Commodity_cusCode);
                                // Both commodity codes are read back as strings rather than
                                // numbers, so any leading zeros in their text are kept.
                                writer.WriteStartElement("CommodityCode");
                                writer.AddElementString("harmonizedSystemSubHeadingCode", item2.Commodity_CommodityCode_harmonizedSystemSubHeadingCode);
                                writer.AddElementString("combinedNomenclatureCode", item2.Commodity_CommodityCode_combinedNomenclatureCode);
                                writer.WriteEndElement(); //CommodityCode
                                // Each dangerous-goods entry carries a sequence number, read back
                                // as int, and a UNNumber, kept as text.
                                if (item2.Commodity_DangerousGoods != null && item2.Commodity_DangerousGoods.Count() > 0)
                                {
                                    foreach (DangerousGoods item3 in item2.Commodity_DangerousGoods)
                                    {
                                        writer.WriteStartElement("DangerousGoods");
                                        writer.AddElementString("sequenceNumber", item3.sequenceNumber);
                                        writer.AddElementString("UNNumber", item3.UNNumber);
                                        writer.WriteEndElement(); //DangerousGoods
                                    }
                                }
                                // Both masses pass 6 as the decimal argument and are read back
                                // with decimal.Parse. If either element is present with empty
                                // text, decimal.Parse throws FormatException and the value does
                                // not come back as null.
                                writer.WriteStartElement("GoodsMeasure");
                                writer.AddElementString("grossMass", item2.Commodity_GoodsMeasure_grossMass, 6);
                                writer.AddElementString("netMass", item2.Commodity_GoodsMeasure_netMass, 6);
                                writer.WriteEndElement(); //GoodsMeasure
                                writer.WriteEndElement(); //Commodity
                                // Packaging entries are direct children of ConsignmentItem,
                                // outside Commodity. numberOfPackages is read back as int, while
                                // typeOfPackages and shippingMarks stay text.
                                if (item2.Packaging != null && item2.Packaging.Count() > 0)
                                {
                                    foreach (Packaging item3 in item2.Packaging)
                                    {
                                        writer.WriteStartElement("Packaging");
                                        writer.AddElementString("sequenceNumber", item3.sequenceNumber);
                                        writer.AddElementString("typeOfPackages", item3.typeOfPackages);
                                        // numberOfPackages goes through int.Parse on read, so the
                                        // text must be a whole number such as "10".
                                        writer.AddElementString("numberOfPackages", item3.numberOfPackages);
                                        writer.AddElementString("shippingMarks", item3.shippingMarks);
                                        writer.WriteEndElement(); //Packaging
                                    }
                                }
                                // These four fields are item-level strings. The same element names
                                // under HouseConsignment and under Consignment belong to different
                                // properties, and the reader tells them apart by parent element.
                                writer.AddElementString("declarationType", item2.declarationType);
                                writer.AddElementString("countryOfDestination", item2.countryOfDestination);
                                writer.AddElementString("referenceNumberUCR", item2.referenceNumberUCR);
                                writer.AddElementString("previousRegime", item2.previousRegime);
                                // Item-level PreviousDocument writes a goodsItemNumber child,
                                // which the house-level and consignment-level PreviousDocument
                                // elements do not write. The reader parses that child as int only
                                // for items.
                                if (item2.PreviousDocument != null && item2.PreviousDocument.Count() > 0)
                                {
                                    foreach (PreviousDocument item3 in item2.PreviousDocument)
                                    {
                                        writer.WriteStartElement("PreviousDocument");
                                        writer.AddElementString("sequenceNumber", item3.sequenceNumber);
                                        writer.AddElementString("type", item3.type);
                                        writer.AddElementString("referenceNumber", item3.referenceNumber);
                                        // Only this item-level form of PreviousDocument carries
                                        // goodsItemNumber.
                                        writer.AddElementString("goodsItemNumber", item3.goodsItemNumber);
                                        writer.AddElementString("complementOfInformation", item3.complementOfInformation);
                                        writer.WriteEndElement(); //PreviousDocument
                                    }
                                }
                                // Item-level SupportingDocument writes complementOfInformation
                                // before documentLineItemNumber, while the house level writes them
                                // the other way round. The order makes no difference on read,
                                // because each child is looked up by name.
                                if (item2.SupportingDocument != null && item2.SupportingDocument.Count() > 0)
                                {
                                    foreach (SupportingDocument item3 in item2.SupportingDocument)
                                    {
                                        writer.WriteStartElement("SupportingDocument");
                                        writer.AddElementString("sequenceNumber", item3.sequenceNumber);
                                        writer.AddElementString("type", item3.type);
                                        writer.AddElementString("referenceNumber", item3.referenceNumber);
                                        writer.AddElementString("complementOfInformation", item3.complementOfInformation);
                                        // documentLineItemNumber is read back as int. The
                                        // consignment-level SupportingDocument has no such child.
                                        writer.AddElementString("documentLineItemNumber", item3.documentLineItemNumber);
                                        writer.WriteEndElement(); //SupportingDocument
                                    }
                                }
                                // For each item-level AdditionalReference, sequenceNumber is read
                                // back as int; type and referenceNumber stay text.
                                if (item2.AdditionalReference != null && item2.AdditionalReference.Count() > 0)
                                {
                                    foreach (AdditionalReference item3 in item2.AdditionalReference)
                                    {
                                        writer.WriteStartElement("AdditionalReference");
                                        writer.AddElementString("sequenceNumber", item3.sequenceNumber);
                                        writer.AddElementString("type", item3.type);
                                        writer.AddElementString("referenceNumber", item3.referenceNumber);
                                        writer.WriteEndElement(); //AdditionalReference
                                    }
                                }
                                // AdditionalInformation code is kept as a string on read. In
                                // contrast, Incident code further down goes through int.Parse.
                                if (item2.AdditionalInformation != null && item2.AdditionalInformation.Count() > 0)
                                {
                                    foreach (AdditionalInformation item3 in item2.AdditionalInformation)
                                    {
                                        writer.WriteStartElement("AdditionalInformation");
                                        writer.AddElementString("sequenceNumber", item3.sequenceNumber);
                                        // code and text are copied back unchanged. Only
                                        // sequenceNumber has to be an integer.
                                        writer.AddElementString("code", item3.code);
                                        writer.AddElementString("text", item3.text);
                                        writer.WriteEndElement(); //AdditionalInformation
                                    }
                                }
                                // This closes the item, so the house-level fields written next are
                                // direct children of HouseConsignment and not of the last item.
                                writer.WriteEndElement(); //ConsignmentItem
                            }
                        }
                        // Among the house scalars, sequenceNumber, releaseType and
                        // securityIndicatorFromExportDeclaration are read back as int. grossMass
                        // is read as decimal and is written with 6 as the decimal argument.
                        // countryOfDestination and referenceNumberUCR stay text.
                        writer.AddElementString("countryOfDestination", item.countryOfDestination);
                        writer.AddElementString("sequenceNumber", item.sequenceNumber);
                        writer.AddElementString("releaseType", item.releaseType);
                        // This is the house's own gross mass. It is found on read among the house
                        // element's direct children and not inside any GoodsMeasure.
                        writer.AddElementString("grossMass", item.grossMass, 6);
                        writer.AddElementString("referenceNumberUCR", item.referenceNumberUCR);
                        // securityIndicatorFromExportDeclaration goes through int.Parse on read,
                        // so its text must be a whole number.
                        writer.AddElementString("securityIndicatorFromExportDeclaration", item.securityIndicatorFromExportDeclaration);
                        // Consignor and Consignee each hold an identification number, a name and a
                        // four-part address. They map to the Consignor_ and Consignee_ properties
                        // of HouseConsignment.
                        writer.WriteStartElement("Consignor");
                        writer.AddElementString("identificationNumber", item.Consignor_identificationNumber);
                        writer.AddElementString("name", item.Consignor_name);
                        writer.WriteStartElement("Address");
                        writer.AddElementString("streetAndNumber", item.Consignor_Address_streetAndNumber);
                        writer.AddElementString("postcode", item.Consignor_Address_postcode);
                        writer.AddElementString("city", item.Consignor_Address_city);
                        writer.AddElementString("country", item.Consignor_Address_country);
                        writer.WriteEndElement(); //Address
                        writer.WriteEndElement(); //Consignor
                        // The reader finds this Consignee among the house element's direct
                        // children, so it never picks up the Consignee nested inside a
                        // ConsignmentItem.
                        writer.WriteStartElement("Consignee");
                        writer.AddElementString("identificationNumber", item.Consignee_identificationNumber);
                        writer.AddElementString("name", item.Consignee_name);
                        writer.WriteStartElement("Address");
                        writer.AddElementString("streetAndNumber", item.Consignee_Address_streetAndNumber);
                        writer.AddElementString("postcode", item.Consignee_Address_postcode);
                        writer.AddElementString("city", item.Consignee_Address_city);
                        writer.AddElementString("country", item.Consignee_Address_country);
                        writer.WriteEndElement(); //Address
                        writer.WriteEndElement(); //Consignee
                        // For house-level DepartureTransportMeans, sequenceNumber and
                        // typeOfIdentification are read back as int; identificationNumber and
                        // nationality stay text.
                        if (item.DepartureTransportMeans != null && item.DepartureTransportMeans.Count() > 0)
                        {
                            foreach (DepartureTransportMeans item2 in item.DepartureTransportMeans)
                            {
                                writer.WriteStartElement("DepartureTransportMeans");
                                writer.AddElementString("sequenceNumber", item2.sequenceNumber);
                                // typeOfIdentification must be a whole number, because the reader
                                // passes it to int.Parse.
                                writer.AddElementString("typeOfIdentification", item2.typeOfIdentification);
                                writer.AddElementString("identificationNumber", item2.identificationNumber);
                                writer.AddElementString("nationality", item2.nationality);
                                writer.WriteEndElement(); //DepartureTransportMeans
                            }
                        }
                        // House-level PreviousDocument has four children and no goodsItemNumber.
                        if (item.PreviousDocument != null && item.PreviousDocument.Count() > 0)
                        {
                            foreach (PreviousDocument item2 in item.PreviousDocument)
                            {
                                writer.WriteStartElement("PreviousDocument");
                                writer.AddElementString("sequenceNumber", item2.sequenceNumber);
                                writer.AddElementString("type", item2.type);
                                writer.AddElementString("referenceNumber", item2.referenceNumber);
                                writer.AddElementString("complementOfInformation", item2.complementOfInformation);
                                writer.WriteEndElement(); //PreviousDocument
                            }
                        }
                        // House-level SupportingDocument carries documentLineItemNumber, which is
                        // read back as int.
                        if (item.SupportingDocument != null && item.SupportingDocument.Count() > 0)
                        {
                            foreach (SupportingDocument item2 in item.SupportingDocument)
                            {
                                writer.WriteStartElement("SupportingDocument");
                                writer.AddElementString("sequenceNumber", item2.sequenceNumber);
                                writer.AddElementString("type", item2.type);
                                writer.AddElementString("referenceNumber", item2.referenceNumber);
                                // documentLineItemNumber is written before complementOfInformation
                                // here. The reader does not depend on this order.
                                writer.AddElementString("documentLineItemNumber", item2.documentLineItemNumber);
                                writer.AddElementString("complementOfInformation", item2.complementOfInformation);
                                writer.WriteEndElement(); //SupportingDocument
                            }
                        }
                        // House-level transport documents come after the supporting documents.
                        // Their position does not matter on read.
                        if (item.TransportDocument != null && item.TransportDocument.Count() > 0)
                        {
                            foreach (TransportDocument item2 in item.TransportDocument)
                            {
                                writer.WriteStartElement("TransportDocument");
                                writer.AddElementString("sequenceNumber", item2.sequenceNumber);
                                writer.AddElementString("type", item2.type);
                                writer.AddElementString("referenceNumber", item2.referenceNumber);
                                writer.WriteEndElement(); //TransportDocument
                            }
                        }
                        // House-level AdditionalReference has the same three children as the item
                        // and consignment forms. Only sequenceNumber is parsed as a number.
                        if (item.AdditionalReference != null && item.AdditionalReference.Count() > 0)
                        {
                            foreach (AdditionalReference item2 in item.AdditionalReference)
                            {
                                writer.WriteStartElement("AdditionalReference");
                                writer.AddElementString("sequenceNumber", item2.sequenceNumber);
                                writer.AddElementString("type", item2.type);
                                writer.AddElementString("referenceNumber", item2.referenceNumber);
                                writer.WriteEndElement(); //AdditionalReference
                            }
                        }
                        // House-level AdditionalInformation keeps code as text, just as the item
                        // and consignment forms do.
                        if (item.AdditionalInformation != null && item.AdditionalInformation.Count() > 0)
                        {
                            foreach (AdditionalInformation item2 in item.AdditionalInformation)
                            {
                                writer.WriteStartElement("AdditionalInformation");
                                writer.AddElementString("sequenceNumber", item2.sequenceNumber);
                                writer.AddElementString("code", item2.code);
                                writer.AddElementString("text", item2.text);
                                writer.WriteEndElement(); //AdditionalInformation
                            }
                        }
                        // This closes the house, so the consignment-level scalars that follow are
                        // direct children of Consignment.
                        writer.WriteEndElement(); //HouseConsignment
                    }
                }
                // modeOfTransportAtDestination follows the house consignments and is read back as
                // int.
                writer.AddElementString("modeOfTransportAtDestination", tcpP.Consignment_modeOfTransportAtDestination);
                // The consignment's LocationOfGoods holds identifiers, a customs office, GNSS, an
                // economic operator, an address, a postcode address and a contact person, and each
                // sub-block is opened unconditionally. The root-level TemporaryStorage repeats
                // this layout, adds administrativeNumber, and maps to the
                // TemporaryStorage_LocationOfGoods_ properties.
                writer.WriteStartElement("LocationOfGoods");
                writer.AddElementString("typeOfLocation", tcpP.Consignment_LocationOfGoods_typeOfLocation);
                writer.AddElementString("qualifierOfIdentification", tcpP.Consignment_LocationOfGoods_qualifierOfIdentification);
                writer.AddElementString("authorisationNumber", tcpP.Consignment_LocationOfGoods_authorisationNumber);
                writer.AddElementString("additionalIdentifier", tcpP.Consignment_LocationOfGoods_additionalIdentifier);
                writer.AddElementString("UNLocode", tcpP.Consignment_LocationOfGoods_UNLocode);
                // CustomsOffice holds only the office reference number, which is kept as text.
                writer.WriteStartElement("CustomsOffice");
                writer.AddElementString("referenceNumber", tcpP.Consignment_LocationOfGoods_CustomsOffice_referenceNumber);
                writer.WriteEndElement(); //CustomsOffice
                // Latitude and longitude are strings on both sides. No numeric conversion is done,
                // so their text is stored exactly as it is read.
                writer.WriteStartElement("GNSS");
                writer.AddElementString("latitude", tcpP.Consignment_LocationOfGoods_GNSS_latitude);
                writer.AddElementString("longitude", tcpP.Consignment_LocationOfGoods_GNSS_longitude);
                writer.WriteEndElement(); //GNSS
                // EconomicOperator holds one identification number, which is read back as text.
                writer.WriteStartElement("EconomicOperator");
                writer.AddElementString("identificationNumber", tcpP.Consignment_LocationOfGoods_EconomicOperator_identificationNumber);
                writer.WriteEndElement(); //EconomicOperator
                // This is the location's full address, with street, postcode, city and country.
                writer.WriteStartElement("Address");
                writer.AddElementString("streetAndNumber", tcpP.Consignment_LocationOfGoods_Address_streetAndNumber);
                writer.AddElementString("postcode", tcpP.Consignment_LocationOfGoods_Address_postcode);
                writer.AddElementString("city", tcpP.Consignment_LocationOfGoods_Address_city);
                writer.AddElementString("country", tcpP.Consignment_LocationOfGoods_Address_country);
                writer.WriteEndElement(); //Address
                // PostcodeAddress has houseNumber, postcode and country, and no city.
                writer.WriteStartElement("PostcodeAddress");
                writer.AddElementString("houseNumber", tcpP.Consignment_LocationOfGoods_PostcodeAddress_houseNumber);
                writer.AddElementString("postcode", tcpP.Consignment_LocationOfGoods_PostcodeAddress_postcode);
                writer.AddElementString("country", tcpP.Consignment_LocationOfGoods_PostcodeAddress_country);
                writer.WriteEndElement(); //PostcodeAddress
                // The contact person's name, phone and e-mail are copied as strings, with no
                // format checks on read.
                writer.WriteStartElement("ContactPerson");
                writer.AddElementString("name", tcpP.Consignment_LocationOfGoods_ContactPerson_name);
                writer.AddElementString("phoneNumber", tcpP.Consignment_LocationOfGoods_ContactPerson_phoneNumber);
                writer.AddElementString("eMailAddress", tcpP.Consignment_LocationOfGoods_ContactPerson_eMailAddress);
                writer.WriteEndElement(); //ContactPerson
                // This closes LocationOfGoods before PreviousENS, so the reader finds PreviousENS
                // as direct children of Consignment.
                writer.WriteEndElement(); //LocationOfGoods
                // For PreviousENS, sequenceNumber, houseConsignmentSequenceNumber and
                // goodsItemNumber are read back as int; type, referenceNumber and
                // transportDocumentReferenceNumber stay text.
                if (tcpP.Consignment_PreviousENS != null && tcpP.Consignment_PreviousENS.Count() > 0)
                {
                    foreach (PreviousENS item in tcpP.Consignment_PreviousENS)
                    {
                        writer.WriteStartElement("PreviousENS");
                        writer.AddElementString("sequenceNumber", item.sequenceNumber);
                        writer.AddElementString("type", item.type);
                        writer.AddElementString("referenceNumber", item.referenceNumber);
                        writer.AddElementString("transportDocumentReferenceNumber", item.transportDocumentReferenceNumber);
                        // houseConsignmentSequenceNumber is stored as a plain number. Nothing on
                        // either side checks that a house consignment with that sequence number
                        // exists.
                        writer.AddElementString("houseConsignmentSequenceNumber", item.houseConsignmentSequenceNumber);
                        writer.AddElementString("goodsItemNumber", item.goodsItemNumber);
                        writer.WriteEndElement(); //PreviousENS
                    }
                }
                // These consignment-level scalars are direct children of Consignment, so they do
                // not collide with fields of the same name inside HouseConsignment or
                // ConsignmentItem.
                writer.AddElementString("countryOfDestination", tcpP.Consignment_countryOfDestination);
                // containerIndicator is read back as true only for "true" or "1".
                writer.AddElementString("containerIndicator", tcpP.Consignment_containerIndicator);
                writer.AddElementString("inlandModeOfTransport", tcpP.Consignment_inlandModeOfTransport);
                // The consignment gross mass passes 6 as the decimal argument and is read back
                // with decimal.Parse under the invariant culture.
                writer.AddElementString("grossMass", tcpP.Consignment_grossMass, 6);
                // The consignment-level Consignor and Consignee map to the Consignment_Consignor_
                // and Consignment_Consignee_ properties of TcpP.
                writer.WriteStartElement("Consignor");
                writer.AddElementString("identificationNumber", tcpP.Consignment_Consignor_identificationNumber);
                writer.AddElementString("name", tcpP.Consignment_Consignor_name);
                writer.WriteStartElement("Address");
                writer.AddElementString("streetAndNumber", tcpP.Consignment_Consignor_Address_streetAndNumber);
                writer.AddElementString("postcode", tcpP.Consignment_Consignor_Address_postcode);
                writer.AddElementString("city", tcpP.Consignment_Consignor_Address_city);
                writer.AddElementString("country", tcpP.Consignment_Consignor_Address_country);
                writer.WriteEndElement(); //Address
                writer.WriteEndElement(); //Consignor
                // The consignment consignee's address has the same four parts as every other party
                // address in this document.
                writer.WriteStartElement("Consignee");
                writer.AddElementString("identificationNumber", tcpP.Consignment_Consignee_identificationNumber);
                writer.AddElementString("name", tcpP.Consignment_Consignee_name);
                writer.WriteStartElement("Address");
                writer.AddElementString("streetAndNumber", tcpP.Consignment_Consignee_Address_streetAndNumber);
                writer.AddElementString("postcode", tcpP.Consignment_Consignee_Address_postcode);
                writer.AddElementString("city", tcpP.Consignment_Consignee_Address_city);
                writer.AddElementString("country", tcpP.Consignment_Consignee_Address_country);
                writer.WriteEndElement(); //Address
                writer.WriteEndElement(); //Consignee
                // Each TransportEquipment entry nests its own Seal and GoodsReference lists. The
                // same structure appears inside Incident, and each copy is read under its own
                // parent, so an incident's seals never end up in the consignment's equipment.
                if (tcpP.Consignment_TransportEquipment != null && tcpP.Consignment_TransportEquipment.Count() > 0)
                {
                    foreach (TransportEquipment item in tcpP.Consignment_TransportEquipment)
                    {
                        writer.WriteStartElement("TransportEquipment");
                        writer.AddElementString("sequenceNumber", item.sequenceNumber);
                        writer.AddElementString("containerIdentificationNumber", item.containerIdentificationNumber);
                        // numberOfSeals is written as stored. Neither side checks it against the
                        // number of Seal entries.
                        writer.AddElementString("numberOfSeals", item.numberOfSeals);
                        // Seal elements are children of this TransportEquipment element, so each
                        // container keeps its own seals.
                        if (item.Seal != null && item.Seal.Count() > 0)
                        {
                            foreach (Seal item2 in item.Seal)
                            {
                                writer.WriteStartElement("Seal");
                                writer.AddElementString("sequenceNumber", item2.sequenceNumber);
                                writer.AddElementString("identifier", item2.identifier);
                                writer.WriteEndElement(); //Seal
                            }
                        }
                        // Both GoodsReference numbers are read back with int.Parse.
                        if (item.GoodsReference != null && item.GoodsReference.Count() > 0)
                        {
                            foreach (GoodsReference item2 in item.GoodsReference)
                            {
                                writer.WriteStartElement("GoodsReference");
                                writer.AddElementString("sequenceNumber", item2.sequenceNumber);
                                writer.AddElementString("declarationGoodsItemNumber", item2.declarationGoodsItemNumber);
                                writer.WriteEndElement(); //GoodsReference
                            }
                        }
                        writer.WriteEndElement(); //TransportEquipment
                    }
                }
                // Consignment-level DepartureTransportMeans has the same layout as the house-level
                // form but maps to a separate list on TcpP.
                if (tcpP.Consignment_DepartureTransportMeans != null && tcpP.Consignment_DepartureTransportMeans.Count() > 0)
                {
                    foreach (DepartureTransportMeans item in tcpP.Consignment_DepartureTransportMeans)
                    {
                        writer.WriteStartElement("DepartureTransportMeans");
                        writer.AddElementString("sequenceNumber", item.sequenceNumber);
                        writer.AddElementString("typeOfIdentification", item.typeOfIdentification);
                        writer.AddElementString("identificationNumber", item.identificationNumber);
                        writer.AddElementString("nationality", item.nationality);
                        writer.WriteEndElement(); //DepartureTransportMeans
                    }
                }
                // For CountryOfRoutingOfConsignment, sequenceNumber is read back as int and
                // country as text. Entries come back in document order, which is the list order at
                // write time.
                if (tcpP.Consignment_CountryOfRoutingOfConsignment != null && tcpP.Consignment_CountryOfRoutingOfConsignment.Count() > 0)
                {
                    foreach (CountryOfRoutingOfConsignment item in tcpP.Consignment_CountryOfRoutingOfConsignment)
                    {
                        writer.WriteStartElement("CountryOfRoutingOfConsignment");
                        writer.AddElementString("sequenceNumber", item.sequenceNumber);
                        writer.AddElementString("country", item.country);
                        writer.WriteEndElement(); //CountryOfRoutingOfConsignment
                    }
                }
                // Consignment-level PreviousDocument has four children and no goodsItemNumber.
                if (tcpP.Consignment_PreviousDocument != null && tcpP.Consignment_PreviousDocument.Count() > 0)
                {
                    foreach (PreviousDocument item in tcpP.Consignment_PreviousDocument)
                    {
                        writer.WriteStartElement("PreviousDocument");
                        writer.AddElementString("sequenceNumber", item.sequenceNumber);
                        writer.AddElementString("type", item.type);
                        writer.AddElementString("referenceNumber", item.referenceNumber);
                        writer.AddElementString("complementOfInformation", item.complementOfInformation);
                        writer.WriteEndElement(); //PreviousDocument
                    }
                }
                // Consignment-level SupportingDocument has four children and no
                // documentLineItemNumber.
                if (tcpP.Consignment_SupportingDocument != null && tcpP.Consignment_SupportingDocument.Count() > 0)
                {
                    foreach (SupportingDocument item in tcpP.Consignment_SupportingDocument)
                    {
                        writer.WriteStartElement("SupportingDocument");
                        writer.AddElementString("sequenceNumber", item.sequenceNumber);
                        writer.AddElementString("type", item.type);
                        writer.AddElementString("referenceNumber", item.referenceNumber);
                        writer.AddElementString("complementOfInformation", item.complementOfInformation);
                        writer.WriteEndElement(); //SupportingDocument
                    }
                }
                // Consignment-level transport documents have sequence number, type and reference,
                // as at house and item level.
                if (tcpP.Consignment_TransportDocument != null && tcpP.Consignment_TransportDocument.Count() > 0)
                {
                    foreach (TransportDocument item in tcpP.Consignment_TransportDocument)
                    {
                        writer.WriteStartElement("TransportDocument");
                        writer.AddElementString("sequenceNumber", item.sequenceNumber);
                        writer.AddElementString("type", item.type);
                        writer.AddElementString("referenceNumber", item.referenceNumber);
                        writer.WriteEndElement(); //TransportDocument
                    }
                }
                // Consignment-level AdditionalReference follows the transport documents and has
                // the same three children as the other forms.
                if (tcpP.Consignment_AdditionalReference != null && tcpP.Consignment_AdditionalReference.Count() > 0)
                {
                    foreach (AdditionalReference item in tcpP.Consignment_AdditionalReference)
                    {
                        writer.WriteStartElement("AdditionalReference");
                        writer.AddElementString("sequenceNumber", item.sequenceNumber);
                        writer.AddElementString("type", item.type);
                        writer.AddElementString("referenceNumber", item.referenceNumber);
                        writer.WriteEndElement(); //AdditionalReference
                    }
                }
                // Each incident writes its scalars, then Endorsement, then Location with GNSS and
                // Address, then optional TransportEquipment, then Transhipment with
                // TransportMeans. The sub-blocks other than TransportEquipment are opened for
                // every incident.
                if (tcpP.Consignment_Incident != null && tcpP.Consignment_Incident.Count() > 0)
                {
                    foreach (Incident item in tcpP.Consignment_Incident)
                    {
                        writer.WriteStartElement("Incident");
                        writer.AddElementString("sequenceNumber", item.sequenceNumber);
                        // Incident code is read back with int.Parse, unlike AdditionalInformation
                        // code, which stays text.
                        writer.AddElementString("code", item.code);
                        writer.AddElementString("text", item.text);
                        // Endorsement holds a date, authority, place and country. Only the date is
                        // converted on read.
                        writer.WriteStartElement("Endorsement");
                        // The endorsement date passes the tag "xs:date" and is read back with
                        // DateTime.TryParse, like every other date here.
                        writer.AddElementString("date", item.Endorsement_date, "xs:date");
                        writer.AddElementString("authority", item.Endorsement_authority);
                        writer.AddElementString("place", item.Endorsement_place);
                        writer.AddElementString("country", item.Endorsement_country);
                        writer.WriteEndElement(); //Endorsement
                        // Location carries a qualifier, a UN/LOCODE and a country. Its nested
                        // Address has only street, postcode and city, and the reader reads no
                        // country from that Address.
                        writer.WriteStartElement("Location");
                        writer.AddElementString("qualifierOfIdentification", item.Location_qualifierOfIdentification);
                        writer.AddElementString("UNLocode", item.Location_UNLocode);
                        writer.AddElementString("country", item.Location_country);
                        writer.WriteStartElement("GNSS");
                        writer.AddElementString("latitude", item.Location_GNSS_latitude);
                        writer.AddElementString("longitude", item.Location_GNSS_longitude);
                        writer.WriteEndElement(); //GNSS
                        // The incident address has three parts, one fewer than the party addresses
                        // elsewhere, and both sides agree on those three.
                        writer.WriteStartElement("Address");
                        writer.AddElementString("streetAndNumber", item.Location_Address_streetAndNumber);
                        writer.AddElementString("postcode", item.Location_Address_postcode);
                        writer.AddElementString("city", item.Location_Address_city);
                        writer.WriteEndElement(); //Address
                        writer.WriteEndElement(); //Location
                        // An incident's transport equipment uses the same layout as the
                        // consignment's equipment but is stored in the incident's own list.
                        if (item.TransportEquipment != null && item.TransportEquipment.Count() > 0)
                        {
                            foreach (TransportEquipment item2 in item.TransportEquipment)
                            {
                                writer.WriteStartElement("TransportEquipment");
                                writer.AddElementString("sequenceNumber", item2.sequenceNumber);
                                writer.AddElementString("containerIdentificationNumber", item2.containerIdentificationNumber);
                                writer.AddElementString("numberOfSeals", item2.numberOfSeals);
                                // Seals here belong to the incident's equipment entry, not to any
                                // consignment-level equipment.
                                if (item2.Seal != null && item2.Seal.Count() > 0)
                                {
                                    foreach (Seal item3 in item2.Seal)
                                    {
                                        writer.WriteStartElement("Seal");
                                        writer.AddElementString("sequenceNumber", item3.sequenceNumber);
                                        writer.AddElementString("identifier", item3.identifier);
                                        writer.WriteEndElement(); //Seal
                                    }
                                }
                                if (item2.GoodsReference != null && item2.GoodsReference.Count() > 0)
                                {
                                    foreach (GoodsReference item3 in item2.GoodsReference)
                                    {
                                        writer.WriteStartElement("GoodsReference");
                                        writer.AddElementString("sequenceNumber", item3.sequenceNumber);
                                        writer.AddElementString("declarationGoodsItemNumber", item3.declarationGoodsItemNumber);
                                        writer.WriteEndElement(); //GoodsReference
                                    }
                                }
                                writer.WriteEndElement(); //TransportEquipment
                            }
                        }
                        // In Transhipment, containerIndicator is read back as true only for "true"
                        // or "1". The TransportMeans typeOfIdentification is read back as int.
                        writer.WriteStartElement("Transhipment");
                        // containerIndicator here belongs to the incident and is separate from
                        // Consignment_containerIndicator.
                        writer.AddElementString("containerIndicator", item.Transhipment_containerIndicator);
                        writer.WriteStartElement("TransportMeans");
                        writer.AddElementString("typeOfIdentification", item.Transhipment_TransportMeans_typeOfIdentification);
                        writer.AddElementString("identificationNumber", item.Transhipment_TransportMeans_identificationNumber);
                        writer.AddElementString("nationality", item.Transhipment_TransportMeans_nationality);
                        writer.WriteEndElement(); //TransportMeans
                        writer.WriteEndElement(); //Transhipment
                        writer.WriteEndElement(); //Incident
                    }
                }
                // Consignment-level AdditionalInformation is written last inside Consignment, and
                // each entry becomes one item in the TcpP list.
                if (tcpP.Consignment_AdditionalInformation != null && tcpP.Consignment_AdditionalInformation.Count() > 0)
                {
                    foreach (AdditionalInformation item in tcpP.Consignment_AdditionalInformation)
                    {
                        writer.WriteStartElement("AdditionalInformation");
                        writer.AddElementString("sequenceNumber", item.sequenceNumber);
                        writer.AddElementString("code", item.code);
                        writer.AddElementString("text", item.text);
                        writer.WriteEndElement(); //AdditionalInformation
                    }
                }
                // This closes Consignment, so TransitOperation and everything after it are direct
                // children of root.
                writer.WriteEndElement(); //Consignment
                // TransitOperation holds flags, identifiers and timestamps. Timestamps pass
                // "xs:dateTime" and plain dates pass "xs:date"; both are read back with
                // DateTime.TryParse.
                writer.WriteStartElement("TransitOperation");
                // incidentFlag, simplifiedProcedure and reducedDatasetIndicator are booleans on
                // read: true only for "true" or "1", false for any other text.
                writer.AddElementString("incidentFlag", tcpP.TransitOperation_incidentFlag);
                writer.AddElementString("MRN", tcpP.TransitOperation_MRN);
                // If this timestamp carries an offset or a Z, DateTime.TryParse converts it to
                // local time on read.
                writer.AddElementString("arrivalNotificationDateAndTime", tcpP.TransitOperation_arrivalNotificationDateAndTime, "xs:dateTime");
                writer.AddElementString("simplifiedProcedure", tcpP.TransitOperation_simplifiedProcedure);
                // releaseDate and declarationAcceptanceDate are written as dates, but TryParse on
                // read yields a DateTime whose time part is whatever the text contains, midnight
                // when there is none.
                writer.AddElementString("releaseDate", tcpP.TransitOperation_releaseDate, "xs:date");
                // releaseIndicator, security, TIRVoucherNumber, TIRUnloadingCode and
                // notificationType are read back as int. MRN, declarationType and
                // otherThingsToReport stay text.
                writer.AddElementString("releaseIndicator", tcpP.TransitOperation_releaseIndicator);
                writer.AddElementString("declarationType", tcpP.TransitOperation_declarationType);
                writer.AddElementString("declarationAcceptanceDate", tcpP.TransitOperation_declarationAcceptanceDate, "xs:date");
                writer.AddElementString("security", tcpP.TransitOperation_security);
                writer.AddElementString("reducedDatasetIndicator", tcpP.TransitOperation_reducedDatasetIndicator);
                writer.AddElementString("otherThingsToReport", tcpP.TransitOperation_otherThingsToReport);
                // The TIR voucher and unloading code must be whole numbers on read, while the TIR
                // holder identification number further down is kept as text.
                writer.AddElementString("TIRVoucherNumber", tcpP.TransitOperation_TIRVoucherNumber);
                writer.AddElementString("TIRUnloadingCode", tcpP.TransitOperation_TIRUnloadingCode);
                // refusalOfStorage is written and read as a date-time. refusalOfStorageText is a
                // separate string element.
                writer.AddElementString("refusalOfStorage", tcpP.TransitOperation_refusalOfStorage, "xs:dateTime");
                writer.AddElementString("refusalOfStorageText", tcpP.TransitOperation_refusalOfStorageText);
                writer.AddElementString("controlNotificationDateAndTime", tcpP.TransitOperation_controlNotificationDateAndTime, "xs:dateTime");
                // notificationType goes through int.Parse on read, so empty text throws
                // FormatException.
                writer.AddElementString("notificationType", tcpP.TransitOperation_notificationType);
                writer.WriteEndElement(); //TransitOperation
                // Authorisation entries are direct children of root, not of TransitOperation, and
                // the reader searches for them there.
                if (tcpP.Authorisation != null && tcpP.Authorisation.Count() > 0)
                {
                    foreach (Authorisation item in tcpP.Authorisation)
                    {
                        writer.WriteStartElement("Authorisation");
                        writer.AddElementString("sequenceNumber", item.sequenceNumber);
                        writer.AddElementString("type", item.type);
                        writer.AddElementString("referenceNumber", item.referenceNumber);
                        writer.WriteEndElement(); //Authorisation
                    }
                }
                // CustomsOfficeOfDestinationActual has a single referenceNumber, which is kept as
                // text.
                writer.WriteStartElement("CustomsOfficeOfDestinationActual");
                writer.AddElementString("referenceNumber", tcpP.CustomsOfficeOfDestinationActual_referenceNumber);
                writer.WriteEndElement(); //CustomsOfficeOfDestinationActual
                // TraderAtDestination holds an identification number, a communication language, a
                // name and a four-part address, all as strings.
                writer.WriteStartElement("TraderAtDestination");
                writer.AddElementString("identificationNumber", tcpP.TraderAtDestination_identificationNumber);
                // The language is written and read back as plain text, with no check against any
                // code list.
                writer.AddElementString("communicationLanguageAtDestination", tcpP.TraderAtDestination_communicationLanguageAtDestination);
                writer.AddElementString("name", tcpP.TraderAtDestination_name);
                writer.WriteStartElement("Address");
                writer.AddElementString("streetAndNumber", tcpP.TraderAtDestination_Address_streetAndNumber);
                writer.AddElementString("postcode", tcpP.TraderAtDestination_Address_postcode);
                writer.AddElementString("city", tcpP.TraderAtDestination_Address_city);
                writer.AddElementString("country", tcpP.TraderAtDestination_Address_country);
                writer.WriteEndElement(); //Address
                writer.WriteEndElement(); //TraderAtDestination
                // This root-level TemporaryStorage is distinct from Consignment/TemporaryStorage.
                // Its customsClearanceMethod maps to TemporaryStorage_customsClearanceMethod, and
                // it also contains Guarantee and a LocationOfGoods.
                writer.WriteStartElement("TemporaryStorage");
                writer.AddElementString("customsClearanceMethod", tcpP.TemporaryStorage_customsClearanceMethod);
                // Guarantee is opened even when there are no references. GuaranteeReference
                // entries are nested inside Guarantee, not directly under TemporaryStorage.
                writer.WriteStartElement("Guarantee");
                writer.AddElementString("guaranteeType", tcpP.TemporaryStorage_Guarantee_guaranteeType);
                writer.AddElementString("otherGuaranteeReference", tcpP.TemporaryStorage_Guarantee_otherGuaranteeReference);
                // Each GuaranteeReference carries a GRN and an access code, both read back as
                // text, plus two amounts read as decimal.
                if (tcpP.TemporaryStorage_Guarantee_GuaranteeReference != null && tcpP.TemporaryStorage_Guarantee_GuaranteeReference.Count() > 0)
                {
                    foreach (GuaranteeReference item in tcpP.TemporaryStorage_Guarantee_GuaranteeReference)
                    {
                        writer.WriteStartElement("GuaranteeReference");
                        writer.AddElementString("sequenceNumber", item.sequenceNumber);
                        writer.AddElementString("GRN", item.GRN);
                        writer.AddElementString("accessCode", item.accessCode);
                        // Both amounts pass 2 as the decimal argument and are read back with
                        // decimal.Parse under the invariant culture. For example, "1500.00"
                        // becomes the decimal 1500.00, keeping its two-digit scale.
                        writer.AddElementString("amountToBeCovered", item.amountToBeCovered, 2);
                        writer.AddElementString("currency", item.currency);
                        writer.AddElementString("amount", item.amount, 2);
                        writer.WriteEndElement(); //GuaranteeReference
                    }
                }
                // This closes Guarantee before LocationOfGoods, so the reader finds
                // LocationOfGoods as a direct child of TemporaryStorage.
                writer.WriteEndElement(); //Guarantee
                // This LocationOfGoods has the same layout as the consignment's, plus
                // administrativeNumber after ContactPerson.
                writer.WriteStartElement("LocationOfGoods");
                writer.AddElementString("typeOfLocation", tcpP.TemporaryStorage_LocationOfGoods_typeOfLocation);
                writer.AddElementString("qualifierOfIdentification", tcpP.TemporaryStorage_LocationOfGoods_qualifierOfIdentification);
                writer.AddElementString("authorisationNumber", tcpP.TemporaryStorage_LocationOfGoods_authorisationNumber);
                writer.AddElementString("additionalIdentifier", tcpP.TemporaryStorage_LocationOfGoods_additionalIdentifier);
                writer.AddElementString("UNLocode", tcpP.TemporaryStorage_LocationOfGoods_UNLocode);
                writer.WriteStartElement("CustomsOffice");
                writer.AddElementString("referenceNumber", tcpP.TemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber);
                writer.WriteEndElement(); //CustomsOffice
                writer.WriteStartElement("GNSS");
                writer.AddElementString("latitude", tcpP.TemporaryStorage_LocationOfGoods_GNSS_latitude);
                writer.AddElementString("longitude", tcpP.TemporaryStorage_LocationOfGoods_GNSS_longitude);
                writer.WriteEndElement(); //GNSS
                writer.WriteStartElement("EconomicOperator");
                writer.AddElementString("identificationNumber", tcpP.TemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber);
                writer.WriteEndElement(); //EconomicOperator
                writer.WriteStartElement("Address");
                writer.AddElementString("streetAndNumber", tcpP.TemporaryStorage_LocationOfGoods_Address_streetAndNumber);
                writer.AddElementString("postcode", tcpP.TemporaryStorage_LocationOfGoods_Address_postcode);
                writer.AddElementString("city", tcpP.TemporaryStorage_LocationOfGoods_Address_city);
                writer.AddElementString("country", tcpP.TemporaryStorage_LocationOfGoods_Address_country);
                writer.WriteEndElement(); //Address
                writer.WriteStartElement("PostcodeAddress");
                writer.AddElementString("houseNumber", tcpP.TemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber);
                writer.AddElementString("postcode", tcpP.TemporaryStorage_LocationOfGoods_PostcodeAddress_postcode);
                writer.AddElementString("country", tcpP.TemporaryStorage_LocationOfGoods_PostcodeAddress_country);
                writer.WriteEndElement(); //PostcodeAddress
                writer.WriteStartElement("ContactPerson");
                writer.AddElementString("name", tcpP.TemporaryStorage_LocationOfGoods_ContactPerson_name);
                writer.AddElementString("phoneNumber", tcpP.TemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber);
                writer.AddElementString("eMailAddress", tcpP.TemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress);
                writer.WriteEndElement(); //ContactPerson
                // administrativeNumber is written last inside LocationOfGoods. The reader looks it
                // up by name, so its position does not matter.
                writer.AddElementString("administrativeNumber", tcpP.TemporaryStorage_LocationOfGoods_administrativeNumber);
                writer.WriteEndElement(); //LocationOfGoods
                writer.WriteEndElement(); //TemporaryStorage
                // FreeZone holds two strings: the zone ID and an identification number.
                writer.WriteStartElement("FreeZone");
                writer.AddElementString("freeZoneID", tcpP.FreeZone_freeZoneID);
                writer.AddElementString("identificationNumber", tcpP.FreeZone_identificationNumber);
                writer.WriteEndElement(); //FreeZone
                // The holder's identification numbers and name are strings, and the address has
                // the usual four parts.
                writer.WriteStartElement("HolderOfTheTransitProcedure");
                writer.AddElementString("identificationNumber", tcpP.HolderOfTheTransitProcedure_identificationNumber);
                // TIRHolderIdentificationNumber is kept as text and is not parsed as a number.
                writer.AddElementString("TIRHolderIdentificationNumber", tcpP.HolderOfTheTransitProcedure_TIRHolderIdentificationNumber);
                writer.AddElementString("name", tcpP.HolderOfTheTransitProcedure_name);
                writer.WriteStartElement("Address");
                writer.AddElementString("streetAndNumber", tcpP.HolderOfTheTransitProcedure_Address_streetAndNumber);
                writer.AddElementString("postcode", tcpP.HolderOfTheTransitProcedure_Address_postcode);
                writer.AddElementString("city", tcpP.HolderOfTheTransitProcedure_Address_city);
                writer.AddElementString("country", tcpP.HolderOfTheTransitProcedure_Address_country);
                writer.WriteEndElement(); //Address
                writer.WriteEndElement(); //HolderOfTheTransitProcedure
                // CTLControl carries one value, continueUnloading, which is read back as int
                // rather than as a boolean.
                writer.WriteStartElement("CTLControl");
                // Because int.Parse is used on read, text such as "true" here throws
                // FormatException.
                writer.AddElementString("continueUnloading", tcpP.CTLControl_continueUnloading);
                writer.WriteEndElement(); //CTLControl
                // In UnloadingRemark, conform, unloadingCompletion and stateOfSeals are booleans
                // on read, true only for "true" or "1". unloadingRemark stays text.
                writer.WriteStartElement("UnloadingRemark");
                // Boolean text such as "True" or "yes" reads back as false, because the reader
                // compares against "true" and "1" only.
                writer.AddElementString("conform", tcpP.UnloadingRemark_conform);
                writer.AddElementString("unloadingCompletion", tcpP.UnloadingRemark_unloadingCompletion);
                // unloadingDate passes "xs:date" and is read back with DateTime.TryParse; text
                // that fails to parse leaves the field unset.
                writer.AddElementString("unloadingDate", tcpP.UnloadingRemark_unloadingDate, "xs:date");
                writer.AddElementString("stateOfSeals", tcpP.UnloadingRemark_stateOfSeals);
                writer.AddElementString("unloadingRemark", tcpP.UnloadingRemark_unloadingRemark);
                writer.WriteEndElement(); //UnloadingRemark
                // For TypeOfControls, sequenceNumber is read back as int; type and text stay
                // strings.
                if (tcpP.TypeOfControls != null && tcpP.TypeOfControls.Count() > 0)
                {
                    foreach (TypeOfControls item in tcpP.TypeOfControls)
                    {
                        writer.WriteStartElement("TypeOfControls");
                        writer.AddElementString("sequenceNumber", item.sequenceNumber);
                        writer.AddElementString("type", item.type);
                        writer.AddElementString("text", item.text);
                        writer.WriteEndElement(); //TypeOfControls
                    }
                }
                // For RequestedDocument, sequenceNumber is read back as int; documentType and
                // description stay strings.
                if (tcpP.RequestedDocument != null && tcpP.RequestedDocument.Count() > 0)
                {
                    foreach (RequestedDocument item in tcpP.RequestedDocument)
                    {
                        writer.WriteStartElement("RequestedDocument");
                        writer.AddElementString("sequenceNumber", item.sequenceNumber);
                        writer.AddElementString("documentType", item.documentType);
                        writer.AddElementString("description", item.description);
                        writer.WriteEndElement(); //RequestedDocument
                    }
                }
                // Closing root completes the single top-level element that Document conformance
                // requires.
                writer.WriteEndElement(); //root
                // This pushes buffered output into ms. The using block then disposes the writer,
                // and ms is read only after that, once the document is complete.
                writer.Flush();

            }
            // The bytes are decoded as UTF-8, which turns the leading byte-order mark into a
            // U+FEFF character at the start of the string. That text goes through RemoveBOM, and
            // the result is returned.
            string xmlTcpP = XmlWriterExtensions.RemoveBOM(Encoding.UTF8.GetString(ms.ToArray()));
            return xmlTcpP;
        }
        #endregion

        /// <summary>
        /// Parses xml into tcpP and returns it. Without a tcpP, it creates one and sets UUID and ID
        /// from the root's children when they exist. With a tcpP, Clear empties it and its UUID and
        /// ID stay as they were, whatever the XML says. Every other value is set only when its
        /// element exists. Integers and decimals use Parse under the invariant culture, which
        /// throws on empty or non-numeric text and leaves tcpP partly filled.
        /// </summary>
        public static TcpP TcpPFromXml(this string xml, TcpP tcpP = null)
        {
            // XDocument.Parse throws XmlException on malformed text. All lookups below use names
            // with no namespace, so a document whose elements sit in a namespace matches nothing
            // and no values are set from it.
            XElement xRoot = XDocument.Parse(xml.RemoveBOM()).Root;
            // element is reused for every single-child lookup. It always holds the latest result
            // and is tested for null before use.
            XElement element;
            // Only a new entity takes its identity from the XML. A refilled entity keeps its UUID
            // and ID, because Clear, called in the else branch, does not touch them and nothing
            // below sets them.
            if (tcpP == null)
            {
                // The new TcpP starts from its constructor's values. Fields whose elements are
                // absent keep those values, and Clear is not applied on this path.
                tcpP = new TcpP();
                element = xRoot.Element("UUID");
                // new Guid(string) throws FormatException for text that is not a GUID, including
                // an empty element.
                if (element != null)
                    tcpP.UUID = new Guid(element.Value);
                element = xRoot.Element("ID");
                // ID must be a plain integer. For example, "7" gives 7, while "" or "7.0" throws
                // FormatException before any other field is read.
                if (element != null)
                    tcpP.ID = int.Parse(element.Value, CultureInfo.InvariantCulture);
            }
            else
                tcpP.Clear();
            // dateTime is the shared out-target for every DateTime.TryParse. A field is assigned
            // only when TryParse returns true, so a failed parse never stores DateTime.MinValue.
            DateTime dateTime;
            // Each top-level block is optional. If Metadata is missing, all of its fields are
            // skipped and keep their cleared or initial values.
            XElement elementMetadata = xRoot.Element("Metadata");
            if (elementMetadata != null)
            {
                // The comparison is ordinal and exact: "true" and "1" give true, while "True",
                // "yes", " 1" and "0" give false.
                element = elementMetadata.Element("Aktivni");
                if (element != null)
                    tcpP.Metadata_Aktivni = element.Value == "true" || element.Value == "1";
                element = elementMetadata.Element("CisloJednacihoPovoleni");
                if (element != null)
                    tcpP.Metadata_CisloJednacihoPovoleni = element.Value;
                element = elementMetadata.Element("CUInfo");
                if (element != null)
                    tcpP.Metadata_CUInfo = element.Value;
                element = elementMetadata.Element("DatumZapisu");
                // TryParse uses the current culture. Text without an explicit format can therefore
                // be read with a different day and month order on machines with different culture
                // settings.
                if (element != null && DateTime.TryParse(element.Value, out dateTime))
                    tcpP.Metadata_DatumZapisu = dateTime;
                element = elementMetadata.Element("DeklaracePodana");
                if (element != null && DateTime.TryParse(element.Value, out dateTime))
                    tcpP.Metadata_DeklaracePodana = dateTime;
                // String fields take element.Value as it is, including surrounding whitespace and
                // empty text.
                element = elementMetadata.Element("DeklarantGuidScenare");
                if (element != null)
                    tcpP.Metadata_DeklarantGuidScenare = element.Value;
                element = elementMetadata.Element("GuidScenareNazev");
                if (element != null)
                    tcpP.Metadata_GuidScenareNazev = element.Value;
                element = elementMetadata.Element("IdSubjektu");
                if (element != null)
                    tcpP.Metadata_IdSubjektu = element.Value;
                // An empty Info element sets the property to an empty string, not to null. Only a
                // missing element leaves it null.
                element = elementMetadata.Element("Info");
                if (element != null)
                    tcpP.Metadata_Info = element.Value;
                element = elementMetadata.Element("Info2");
                if (element != null)
                    tcpP.Metadata_Info2 = element.Value;
                element = elementMetadata.Element("Info3");
                if (element != null)
                    tcpP.Metadata_Info3 = element.Value;
                element = elementMetadata.Element("Info4");
                if (element != null)
                    tcpP.Metadata_Info4 = element.Value;
                element = elementMetadata.Element("Info5");
                if (element != null)
                    tcpP.Metadata_Info5 = element.Value;
                element = elementMetadata.Element("Info6");
                if (element != null)
                    tcpP.Metadata_Info6 = element.Value;
                element = elementMetadata.Element("Info7");
                if (element != null)
                    tcpP.Metadata_Info7 = element.Value;
                element = elementMetadata.Element("Info8");
                if (element != null)
                    tcpP.Metadata_Info8 = element.Value;
                element = elementMetadata.Element("Info9");
                if (element != null)
                    tcpP.Metadata_Info9 = element.Value;
                element = elementMetadata.Element("KodoveCislo");
                if (element != null)
                    tcpP.Metadata_KodoveCislo = element.Value;
                // NaposledyUpraveno follows the same rule as the other dates: it is assigned only
                // when the text parses.
                element = elementMetadata.Element("NaposledyUpraveno");
                if (element != null && DateTime.TryParse(element.Value, out dateTime))
                    tcpP.Metadata_NaposledyUpraveno = dateTime;
                element = elementMetadata.Element("Nazev");
                if (element != null)
                    tcpP.Metadata_Nazev = element.Value;
                // int.Parse with the invariant culture accepts surrounding whitespace and a
                // leading sign. For example, " 3 " gives 3, but "" or "3.0" throws FormatException
                // and a value above 2147483647 throws OverflowException.
                element = elementMetadata.Element("PocetPolozek");
                if (element != null)
                    tcpP.Metadata_PocetPolozek = int.Parse(element.Value, CultureInfo.InvariantCulture);
                element = elementMetadata.Element("PocetPriloh");
                if (element != null)
                    tcpP.Metadata_PocetPriloh = int.Parse(element.Value, CultureInfo.InvariantCulture);
                element = elementMetadata.Element("Povoleno");
                if (element != null && DateTime.TryParse(element.Value, out dateTime))
                    tcpP.Metadata_Povoleno = dateTime;
                element = elementMetadata.Element("Poznamka");
                if (element != null)
                    tcpP.Metadata_Poznamka = element.Value;
                // PredchoziStav is parsed as int. A failure here aborts the parse, leaving the
                // metadata read so far in tcpP.
                element = elementMetadata.Element("PredchoziStav");
                if (element != null)
                    tcpP.Metadata_PredchoziStav = int.Parse(element.Value, CultureInfo.InvariantCulture);
                // long.Parse accepts identifiers up to 9223372036854775807. Larger values throw
                // OverflowException.
                element = elementMetadata.Element("PredchoziVlastnikId");
                if (element != null)
                    tcpP.Metadata_PredchoziVlastnikId = long.Parse(element.Value, CultureInfo.InvariantCulture);
                element = elementMetadata.Element("PrijmovyDoklad");
                if (element != null)
                    tcpP.Metadata_PrijmovyDoklad = element.Value;
                // Status is stored as text, while Stav below is parsed as int. The two are
                // separate fields.
                element = elementMetadata.Element("Status");
                if (element != null)
                    tcpP.Metadata_Status = element.Value;
                // Stav must be a whole number; empty text throws FormatException.
                element = elementMetadata.Element("Stav");
                if (element != null)
                    tcpP.Metadata_Stav = int.Parse(element.Value, CultureInfo.InvariantCulture);
                // VlastnikId is parsed as long, matching PredchoziVlastnikId.
                element = elementMetadata.Element("VlastnikId");
                if (element != null)
                    tcpP.Metadata_VlastnikId = long.Parse(element.Value, CultureInfo.InvariantCulture);
                element = elementMetadata.Element("VlastnikPracoviste");
                if (element != null)
                    tcpP.Metadata_VlastnikPracoviste = element.Value;
                element = elementMetadata.Element("Vytvoreno");
                if (element != null && DateTime.TryParse(element.Value, out dateTime))
                    tcpP.Metadata_Vytvoreno = dateTime;
                // decimal.Parse with the invariant culture treats "." as the decimal point. For
                // example, "0.125" gives 0.125, and trailing zeros such as in "2.50" are kept in
                // the decimal's scale.
                element = elementMetadata.Element("zmn");
                if (element != null)
                    tcpP.Metadata_zmn = decimal.Parse(element.Value, CultureInfo.InvariantCulture);
                element = elementMetadata.Element("zhm");
                if (element != null)
                    tcpP.Metadata_zhm = decimal.Parse(element.Value, CultureInfo.InvariantCulture);
            }
            // If Consignment is missing, every Consignment_ property, its house consignments and
            // its incidents keep their cleared or initial values.
            XElement elementConsignment = xRoot.Element("Consignment");
            if (elementConsignment != null)
            {
                // This is Consignment's own TemporaryStorage. Element searches only direct
                // children, so the root-level TemporaryStorage is never found here.
                XElement elementConsignmentTemporaryStorage = elementConsignment.Element("TemporaryStorage");
                if (elementConsignmentTemporaryStorage != null)
                {
                    element = elementConsignmentTemporaryStorage.Element("customsClearanceMethod");
                    if (element != null)
                        tcpP.Consignment_TemporaryStorage_customsClearanceMethod = element.Value;
                }
                // One HouseConsignment object is built per element, in document order. A house is
                // added to tcpP only after all its children are read, so a parse failure inside it
                // leaves that house out.
                foreach (XElement elementHouseConsignment in elementConsignment.Elements("HouseConsignment"))
                {
                    // A fresh object is used for each house element, so values never carry over
                    // from one house to the next.
                    HouseConsignment houseConsignment = new HouseConsignment();
                    // ConsignmentItem elements are direct children of HouseConsignment. Each one
                    // builds a ConsignmentItem that is appended to its house once all its fields
                    // are filled.
                    foreach (XElement elementConsignmentItem in elementHouseConsignment.Elements("ConsignmentItem"))
                    {
                        // Each item starts fresh, so a field missing from this item's XML keeps
                        // the ConsignmentItem constructor's value.
                        ConsignmentItem consignmentItem = new ConsignmentItem();
                        // Item metadata is optional. If it is missing, NaslednaEvidence stays
                        // unset.
                        XElement elementConsignmentItemMetadata = elementConsignmentItem.Element("Metadata");
                        if (elementConsignmentItemMetadata != null)
                        {
                            element = elementConsignmentItemMetadata.Element("NaslednaEvidence");
                            if (element != null)
                                consignmentItem.Metadata_NaslednaEvidence = element.Value;
                        }
                        // This is the item's own Consignee. The house-level Consignee is looked up
                        // later on the house element and fills different properties.
                        XElement elementConsignmentItemConsignee = elementConsignmentItem.Element("Consignee");
                        if (elementConsignmentItemConsignee != null)
                        {
                            // Party fields are copied as strings, so none of them can throw on
                            // read.
                            element = elementConsignmentItemConsignee.Element("identificationNumber");
                            if (element != null)
                                consignmentItem.Consignee_identificationNumber = element.Value;
                            element = elementConsignmentItemConsignee.Element("name");
                            if (element != null)
                                consignmentItem.Consignee_name = element.Value;
                            // elementAddress is declared inside each party block, so the same name
                            // is reused for other addresses below without conflict.
                            XElement elementAddress = elementConsignmentItemConsignee.Element("Address");
                            if (elementAddress != null)
                            {
                                element = elementAddress.Element("streetAndNumber");
                                if (element != null)
                                    consignmentItem.Consignee_Address_streetAndNumber = element.Value;
                                element = elementAddress.Element("postcode");
                                if (element != null)
                                    consignmentItem.Consignee_Address_postcode = element.Value;
                                element = elementAddress.Element("city");
                                if (element != null)
                                    consignmentItem.Consignee_Address_city = element.Value;
                                element = elementAddress.Element("country");
                                if (element != null)
                                    consignmentItem.Consignee_Address_country = element.Value;
                            }
                        }
                        // These are the item's transport documents, taken from this
                        // ConsignmentItem element only, in document order.
                        foreach (XElement elementTransportDocument in elementConsignmentItem.Elements("TransportDocument"))
                        {
                            TransportDocument transportDocument = new TransportDocument();
                            // sequenceNumber must be a whole number here, as in every repeated
                            // group in this method.
                            element = elementTransportDocument.Element("sequenceNumber");
                            if (element != null)
                                transportDocument.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                            element = elementTransportDocument.Element("type");
                            if (element != null)
                                transportDocument.type = element.Value;
                            element = elementTransportDocument.Element("referenceNumber");
                            if (element != null)
                                transportDocument.referenceNumber = element.Value;
                            // The list is created only when at least one entry is found, so an
                            // item without transport documents keeps its initial property value.
                            if (consignmentItem.TransportDocument == null)
                                consignmentItem.TransportDocument = new List<TransportDocument>();
                            // Each parsed entry is appended after all its fields are set, so the
                            // list never holds a half-filled entry.
                            consignmentItem.TransportDocument.Add(transportDocument);

                        }
                        // The item's numeric identifiers are read as int. A missing element leaves
                        // the field at its initial value, while empty text throws.
                        element = elementConsignmentItem.Element("goodsItemNumber");
                        if (element != null)
                            consignmentItem.goodsItemNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                        element = elementConsignmentItem.Element("declarationGoodsItemNumber");
                        if (element != null)
                            consignmentItem.declarationGoodsItemNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                        // releaseType is an int here and also on HouseConsignment, where it is
                        // read from the house element.
                        element = elementConsignmentItem.Element("releaseType");
                        if (element != null)
                            consignmentItem.releaseType = int.Parse(element.Value, CultureInfo.InvariantCulture);

                        // Commodity is optional. Without it, the description, codes, dangerous
                        // goods and masses of the item all stay unset.
                        XElement elementCommodity = elementConsignmentItem.Element("Commodity");
                        if (elementCommodity != null)
                        {
                            element = elementCommodity.Element("descriptionOfGoods");
                            if (element != null)
                                consignmentItem.Commodity_descriptionOfGoods = element.Value;
                            element = elementCommodity.Element("cusCode");
                            if (element != null)
                                consignmentItem.Commodity_cusCode = element.Value;
                            // CommodityCode is nested inside Commodity, and both codes stay
                            // strings.
                            XElement elementCommodityCode = elementCommodity.Element("CommodityCode");
                            if (elementCommodityCode != null)
                            {
                                element = elementCommodityCode.Element("harmonizedSystemSubHeadingCode");
                                if (element != null)
                                    consignmentItem.Commodity_CommodityCode_harmonizedSystemSubHeadingCode = element.Value;
                                element = elementCommodityCode.Element("combinedNomenclatureCode");
                                if (element != null)
                                    consignmentItem.Commodity_CommodityCode_combinedNomenclatureCode = element.Value;
                            }
                            // DangerousGoods are searched for under Commodity, which is where
                            // ToXml writes them.
                            foreach (XElement elementDangerousGoods in elementCommodity.Elements("DangerousGoods"))
                            {
                                DangerousGoods dangerousGoods = new DangerousGoods();
                                element = elementDangerousGoods.Element("sequenceNumber");
                                if (element != null)
                                    dangerousGoods.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                                element = elementDangerousGoods.Element("UNNumber");
                                if (element != null)
                                    dangerousGoods.UNNumber = element.Value;
                                // The dangerous-goods list is created on the first entry found,
                                // following the same lazy rule as the other item lists.
                                if (consignmentItem.Commodity_DangerousGoods == null)
                                    consignmentItem.Commodity_DangerousGoods = new List<DangerousGoods>();
                                consignmentItem.Commodity_DangerousGoods.Add(dangerousGoods);
                            }
                            // GoodsMeasure holds the item's gross and net mass, both parsed as
                            // decimal.
                            XElement elementGoodsMeasure = elementCommodity.Element("GoodsMeasure");
                            if (elementGoodsMeasure != null)
                            {
                                // An item's gross mass is separate from the house and consignment
                                // gross masses, which are read from their own parent elements.
                                element = elementGoodsMeasure.Element("grossMass");
                                if (element != null)
                                    consignmentItem.Commodity_GoodsMeasure_grossMass = decimal.Parse(element.Value, CultureInfo.InvariantCulture);
                                element = elementGoodsMeasure.Element("netMass");
                                if (element != null)
                                    consignmentItem.Commodity_GoodsMeasure_netMass = decimal.Parse(element.Value, CultureInfo.InvariantCulture);
                            }
                        }
                        // Packaging entries are direct children of ConsignmentItem, outside
                        // Commodity.
                        foreach (XElement elementPackaging in elementConsignmentItem.Elements("Packaging"))
                        {
                            Packaging packaging = new Packaging();
                            element = elementPackaging.Element("sequenceNumber");
                            if (element != null)
                                packaging.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                            element = elementPackaging.Element("typeOfPackages");
                            if (element != null)
                                packaging.typeOfPackages = element.Value;
                            // numberOfPackages must be a whole number; "2.5" throws
                            // FormatException.
                            element = elementPackaging.Element("numberOfPackages");
                            if (element != null)
                                packaging.numberOfPackages = int.Parse(element.Value, CultureInfo.InvariantCulture);
                            element = elementPackaging.Element("shippingMarks");
                            if (element != null)
                                packaging.shippingMarks = element.Value;
                            // The packaging list is created on the first entry found.
                            if (consignmentItem.Packaging == null)
                                consignmentItem.Packaging = new List<Packaging>();
                            consignmentItem.Packaging.Add(packaging);
                        }
                        // These four item fields are plain strings, read from the item element's
                        // direct children.
                        element = elementConsignmentItem.Element("declarationType");
                        if (element != null)
                            consignmentItem.declarationType = element.Value;
                        element = elementConsignmentItem.Element("countryOfDestination");
                        if (element != null)
                            consignmentItem.countryOfDestination = element.Value;
                        element = elementConsignmentItem.Element("referenceNumberUCR");
                        if (element != null)
                            consignmentItem.referenceNumberUCR = element.Value;
                        element = elementConsignmentItem.Element("previousRegime");
                        if (element != null)
                            consignmentItem.previousRegime = element.Value;
                        // Item-level PreviousDocument is the only form whose goodsItemNumber is
                        // read.
                        foreach (XElement elementPreviousDocument in elementConsignmentItem.Elements("PreviousDocument"))
                        {
                            PreviousDocument previousDocument = new PreviousDocument();
                            element = elementPreviousDocument.Element("sequenceNumber");
                            if (element != null)
                                previousDocument.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                            element = elementPreviousDocument.Element("type");
                            if (element != null)
                                previousDocument.type = element.Value;
                            element = elementPreviousDocument.Element("referenceNumber");
                            if (element != null)
                                previousDocument.referenceNumber = element.Value;
                            // goodsItemNumber is parsed as int, so an empty element throws.
                            element = elementPreviousDocument.Element("goodsItemNumber");
                            if (element != null)
                                previousDocument.goodsItemNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                            element = elementPreviousDocument.Element("complementOfInformation");
                            if (element != null)
                                previousDocument.complementOfInformation = element.Value;
                            // The item's previous-document list is created on the first entry
                            // found.
                            if (consignmentItem.PreviousDocument == null)
                                consignmentItem.PreviousDocument = new List<PreviousDocument>();
                            consignmentItem.PreviousDocument.Add(previousDocument);
                        }
                        // Item-level SupportingDocument includes documentLineItemNumber, which is
                        // parsed as int.
                        foreach (XElement elementSupportingDocument in elementConsignmentItem.Elements("SupportingDocument"))
                        {
                            SupportingDocument supportingDocument = new SupportingDocument();
                            element = elementSupportingDocument.Element("sequenceNumber");
                            if (element != null)
                                supportingDocument.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                            element = elementSupportingDocument.Element("type");
                            if (element != null)
                                supportingDocument.type = element.Value;
                            element = elementSupportingDocument.Element("referenceNumber");
                            if (element != null)
                                supportingDocument.referenceNumber = element.Value;
                            element = elementSupportingDocument.Element("complementOfInformation");
                            if (element != null)
                                supportingDocument.complementOfInformation = element.Value;
                            // documentLineItemNumber must be a whole number when present.
                            element = elementSupportingDocument.Element("documentLineItemNumber");
                            if (element != null)
                                supportingDocument.documentLineItemNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                            if (consignmentItem.SupportingDocument == null)
                                consignmentItem.SupportingDocument = new List<SupportingDocument>();
                            consignmentItem.SupportingDocument.Add(supportingDocument);
                        }
                        // Item-level AdditionalReference entries are collected in document order.
                        foreach (XElement elementAdditionalReference in elementConsignmentItem.Elements("AdditionalReference"))
                        {
                            AdditionalReference additionalReference = new AdditionalReference();
                            element = elementAdditionalReference.Element("sequenceNumber");
                            if (element != null)
                                additionalReference.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                            element = elementAdditionalReference.Element("type");
                            if (element != null)
                                additionalReference.type = element.Value;
                            element = elementAdditionalReference.Element("referenceNumber");
                            if (element != null)
                                additionalReference.referenceNumber = element.Value;
                            if (consignmentItem.AdditionalReference == null)
                                consignmentItem.AdditionalReference = new List<AdditionalReference>();
                            consignmentItem.AdditionalReference.Add(additionalReference);
                        }
                        // Item-level AdditionalInformation entries keep code and text as strings.
                        foreach (XElement elementAdditionalInformation in elementConsignmentItem.Elements("AdditionalInformation"))
                        {
                            AdditionalInformation additionalInformation = new AdditionalInformation();
                            element = elementAdditionalInformation.Element("sequenceNumber");
                            if (element != null)
                                additionalInformation.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                            element = elementAdditionalInformation.Element("code");
                            // code stays text here, so values with letters or leading zeros come
                            // back unchanged.
                            if (element != null)
                                additionalInformation.code = element.Value;
                            element = elementAdditionalInformation.Element("text");
                            if (element != null)
                                additionalInformation.text = element.Value;
                            if (consignmentItem.AdditionalInformation == null)
                                consignmentItem.AdditionalInformation = new List<AdditionalInformation>();
                            consignmentItem.AdditionalInformation.Add(additionalInformation);
                        }
                        // The house's item list is created on the first item found.
                        if (houseConsignment.ConsignmentItem == null)
                            houseConsignment.ConsignmentItem = new List<ConsignmentItem>();
                        // The item is appended only after all its children have parsed, so the
                        // house's list follows document order and holds only complete items.
                        houseConsignment.ConsignmentItem.Add(consignmentItem);
                    }
                    // House scalars are read from the house element's direct children, so this
                    // countryOfDestination belongs to the house and not to any ConsignmentItem
                    // inside it.
                    element = elementHouseConsignment.Element("countryOfDestination");
                    if (element != null)
                        houseConsignment.countryOfDestination = element.Value;
                    // The house sequence number is parsed as int. The reader does not check it for
                    // uniqueness across houses.
                    element = elementHouseConsignment.Element("sequenceNumber");
                    if (element != null)
                        houseConsignment.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                    element = elementHouseConsignment.Element("releaseType");
                    if (element != null)
                        houseConsignment.releaseType = int.Parse(element.Value, CultureInfo.InvariantCulture);
                    // The house gross mass is parsed as decimal under the invariant culture.
                    element = elementHouseConsignment.Element("grossMass");
                    if (element != null)
                        houseConsignment.grossMass = decimal.Parse(element.Value, CultureInfo.InvariantCulture);
                    element = elementHouseConsignment.Element("referenceNumberUCR");
                    if (element != null)
                        houseConsignment.referenceNumberUCR = element.Value;
                    // securityIndicatorFromExportDeclaration is parsed as int, so it must be
                    // numeric text.
                    element = elementHouseConsignment.Element("securityIndicatorFromExportDeclaration");
                    if (element != null)
                        houseConsignment.securityIndicatorFromExportDeclaration = int.Parse(element.Value, CultureInfo.InvariantCulture);
                    // The house Consignor fills the Consignor_ properties of HouseConsignment.
                    XElement elementHouseConsignmentConsignor = elementHouseConsignment.Element("Consignor");
                    if (elementHouseConsignmentConsignor != null)
                    {
                        element = elementHouseConsignmentConsignor.Element("identificationNumber");
                        if (element != null)
                            houseConsignment.Consignor_identificationNumber = element.Value;
                        element = elementHouseConsignmentConsignor.Element("name");
                        if (element != null)
                            houseConsignment.Consignor_name = element.Value;
                        // This Address is looked up under the house Consignor element only.
                        XElement elementAddress = elementHouseConsignmentConsignor.Element("Address");
                        if (elementAddress != null)
                        {
                            element = elementAddress.Element("streetAndNumber");
                            if (element != null)
                                houseConsignment.Consignor_Address_streetAndNumber = element.Value;
                            element = elementAddress.Element("postcode");
                            if (element != null)
                                houseConsignment.Consignor_Address_postcode = element.Value;
                            element = elementAddress.Element("city");
                            if (element != null)
                                houseConsignment.Consignor_Address_city = element.Value;
                            element = elementAddress.Element("country");
                            if (element != null)
                                houseConsignment.Consignor_Address_country = element.Value;
                        }
                    }
                    // The house-level Consignee is a direct child of HouseConsignment, so a
                    // Consignee nested inside ConsignmentItem is not found here.
                    XElement elementHouseConsignmentConsignee = elementHouseConsignment.Element("Consignee");
                    if (elementHouseConsignmentConsignee != null)
                    {
                        element = elementHouseConsignmentConsignee.Element("identificationNumber");
                        if (element != null)
                            houseConsignment.Consignee_identificationNumber = element.Value;
                        element = elementHouseConsignmentConsignee.Element("name");
                        if (element != null)
                            houseConsignment.Consignee_name = element.Value;
                        XElement elementAddress = elementHouseConsignmentConsignee.Element("Address");
                        if (elementAddress != null)
                        {
                            element = elementAddress.Element("streetAndNumber");
                            if (element != null)
                                houseConsignment.Consignee_Address_streetAndNumber = element.Value;
                            element = elementAddress.Element("postcode");
                            if (element != null)
                                houseConsignment.Consignee_Address_postcode = element.Value;
                            element = elementAddress.Element("city");
                            if (element != null)
                                houseConsignment.Consignee_Address_city = element.Value;
                            element = elementAddress.Element("country");
                            if (element != null)
                                houseConsignment.Consignee_Address_country = element.Value;
                        }
                    }
                    // Each DepartureTransportMeans element under the house becomes one entry in
                    // the house's own list.
                    foreach (XElement elementDepartureTransportMeans in elementHouseConsignment.Elements("DepartureTransportMeans"))
                    {
                        DepartureTransportMeans departureTransportMeans = new DepartureTransportMeans();
                        element = elementDepartureTransportMeans.Element("sequenceNumber");
                        if (element != null)
                            departureTransportMeans.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                        // typeOfIdentification is parsed as int on every form of transport means
                        // in this method.
                        element = elementDepartureTransportMeans.Element("typeOfIdentification");
                        if (element != null)
                            departureTransportMeans.typeOfIdentification = int.Parse(element.Value, CultureInfo.InvariantCulture);
                        element = elementDepartureTransportMeans.Element("identificationNumber");
                        if (element != null)
                            departureTransportMeans.identificationNumber = element.Value;
                        element = elementDepartureTransportMeans.Element("nationality");
                        if (element != null)
                            departureTransportMeans.nationality = element.Value;
                        // The house's transport-means list is created on the first entry found.
                        if (houseConsignment.DepartureTransportMeans == null)
                            houseConsignment.DepartureTransportMeans = new List<DepartureTransportMeans>();
                        houseConsignment.DepartureTransportMeans.Add(departureTransportMeans);
                    }
                    // The house-level PreviousDocument does not read goodsItemNumber.
                    foreach (XElement elementPreviousDocument in elementHouseConsignment.Elements("PreviousDocument"))
                    {
                        PreviousDocument previousDocument = new PreviousDocument();
                        element = elementPreviousDocument.Element("sequenceNumber");
                        if (element != null)
                            previousDocument.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                        element = elementPreviousDocument.Element("type");
                        if (element != null)
                            previousDocument.type = element.Value;
                        element = elementPreviousDocument.Element("referenceNumber");
                        if (element != null)
                            previousDocument.referenceNumber = element.Value;
                        element = elementPreviousDocument.Element("complementOfInformation");
                        if (element != null)
                            previousDocument.complementOfInformation = element.Value;
                        if (houseConsignment.PreviousDocument == null)
                            houseConsignment.PreviousDocument = new List<PreviousDocument>();
                        houseConsignment.PreviousDocument.Add(previousDocument);
                    }
                    // The house-level SupportingDocument reads documentLineItemNumber, as the item
                    // form does.
                    foreach (XElement elementSupportingDocument in elementHouseConsignment.Elements("SupportingDocument"))
                    {
                        SupportingDocument supportingDocument = new SupportingDocument();
                        element = elementSupportingDocument.Element("sequenceNumber");
                        if (element != null)
                            supportingDocument.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                        element = elementSupportingDocument.Element("type");
                        if (element != null)
                            supportingDocument.type = element.Value;
                        element = elementSupportingDocument.Element("referenceNumber");
                        if (element != null)
                            supportingDocument.referenceNumber = element.Value;
                        // documentLineItemNumber is parsed as int before complementOfInformation
                        // is read. The order of reading here has no effect on the result.
                        element = elementSupportingDocument.Element("documentLineItemNumber");
                        if (element != null)
                            supportingDocument.documentLineItemNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                        element = elementSupportingDocument.Element("complementOfInformation");
                        if (element != null)
                            supportingDocument.complementOfInformation = element.Value;
                        if (houseConsignment.SupportingDocument == null)
                            houseConsignment.SupportingDocument = new List<SupportingDocument>();
                        houseConsignment.SupportingDocument.Add(supportingDocument);
                    }
                    // House-level transport documents are separate from the ones under each
                    // ConsignmentItem.
                    foreach (XElement elementTransportDocument in elementHouseConsignment.Elements("TransportDocument"))
                    {
                        TransportDocument transportDocument = new TransportDocument();
                        element = elementTransportDocument.Element("sequenceNumber");
                        if (element != null)
                            transportDocument.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                        element = elementTransportDocument.Element("type");
                        if (element != null)
                            transportDocument.type = element.Value;
                        element = elementTransportDocument.Element("referenceNumber");
                        if (element != null)
                            transportDocument.referenceNumber = element.Value;
                        if (houseConsignment.TransportDocument == null)
                            houseConsignment.TransportDocument = new List<TransportDocument>();
                        houseConsignment.TransportDocument.Add(transportDocument);
                    }
                    // House-level AdditionalReference entries are collected in document order.
                    foreach (XElement elementAdditionalReference in elementHouseConsignment.Elements("AdditionalReference"))
                    {
                        AdditionalReference additionalReference = new AdditionalReference();
                        element = elementAdditionalReference.Element("sequenceNumber");
                        if (element != null)
                            additionalReference.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                        element = elementAdditionalReference.Element("type");
                        if (element != null)
                            additionalReference.type = element.Value;
                        element = elementAdditionalReference.Element("referenceNumber");
                        if (element != null)
                            additionalReference.referenceNumber = element.Value;
                        if (houseConsignment.AdditionalReference == null)
                            houseConsignment.AdditionalReference = new List<AdditionalReference>();
                        houseConsignment.AdditionalReference.Add(additionalReference);
                    }
                    // House-level AdditionalInformation entries are collected in document order,
                    // with code kept as text.
                    foreach (XElement elementAdditionalInformation in elementHouseConsignment.Elements("AdditionalInformation"))
                    {
                        AdditionalInformation additionalInformation = new AdditionalInformation();
                        element = elementAdditionalInformation.Element("sequenceNumber");
                        if (element != null)
                            additionalInformation.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                        element = elementAdditionalInformation.Element("code");
                        if (element != null)
                            additionalInformation.code = element.Value;
                        element = elementAdditionalInformation.Element("text");
                        if (element != null)
                            additionalInformation.text = element.Value;
                        if (houseConsignment.AdditionalInformation == null)
                            houseConsignment.AdditionalInformation = new List<AdditionalInformation>();
                        houseConsignment.AdditionalInformation.Add(additionalInformation);
                    }

                    // For a refilled entity, Clear has already set an empty list. For a new
                    // entity, the list is created here when the first house is found.
                    if (tcpP.Consignment_HouseConsignment == null)
                        tcpP.Consignment_HouseConsignment = new List<HouseConsignment>();
                    // A house is appended only when all its items and references have parsed
                    // without an exception.
                    tcpP.Consignment_HouseConsignment.Add(houseConsignment);
                }
                // modeOfTransportAtDestination is parsed as int, so an empty element throws.
                element = elementConsignment.Element("modeOfTransportAtDestination");
                if (element != null)
                    tcpP.Consignment_modeOfTransportAtDestination = int.Parse(element.Value, CultureInfo.InvariantCulture);
                // The consignment's LocationOfGoods fills the Consignment_LocationOfGoods_
                // properties. The root-level one is read separately later.
                XElement elementLocationOfGoods = elementConsignment.Element("LocationOfGoods");
                if (elementLocationOfGoods != null)
                {
                    element = elementLocationOfGoods.Element("typeOfLocation");
                    if (element != null)
                        tcpP.Consignment_LocationOfGoods_typeOfLocation = element.Value;
                    element = elementLocationOfGoods.Element("qualifierOfIdentification");
                    if (element != null)
                        tcpP.Consignment_LocationOfGoods_qualifierOfIdentification = element.Value;
                    element = elementLocationOfGoods.Element("authorisationNumber");
                    if (element != null)
                        tcpP.Consignment_LocationOfGoods_authorisationNumber = element.Value;
                    element = elementLocationOfGoods.Element("additionalIdentifier");
                    if (element != null)
                        tcpP.Consignment_LocationOfGoods_additionalIdentifier = element.Value;
                    element = elementLocationOfGoods.Element("UNLocode");
                    if (element != null)
                        tcpP.Consignment_LocationOfGoods_UNLocode = element.Value;
                    // CustomsOffice is optional, and its reference number is kept as text.
                    XElement elementCustomsOffice = elementLocationOfGoods.Element("CustomsOffice");
                    if (elementCustomsOffice != null)
                    {
                        element = elementCustomsOffice.Element("referenceNumber");
                        if (element != null)
                            tcpP.Consignment_LocationOfGoods_CustomsOffice_referenceNumber = element.Value;
                    }
                    // GNSS coordinates are copied as strings, so no culture or number format
                    // applies to them.
                    XElement elementGNSS = elementLocationOfGoods.Element("GNSS");
                    if (elementGNSS != null)
                    {
                        element = elementGNSS.Element("latitude");
                        if (element != null)
                            tcpP.Consignment_LocationOfGoods_GNSS_latitude = element.Value;
                        element = elementGNSS.Element("longitude");
                        if (element != null)
                            tcpP.Consignment_LocationOfGoods_GNSS_longitude = element.Value;
                    }
                    XElement elementEconomicOperator = elementLocationOfGoods.Element("EconomicOperator");
                    if (elementEconomicOperator != null)
                    {
                        element = elementEconomicOperator.Element("identificationNumber");
                        if (element != null)
                            tcpP.Consignment_LocationOfGoods_EconomicOperator_identificationNumber = element.Value;
                    }
                    // This Address belongs to LocationOfGoods and has all four parts.
                    XElement elementAddress = elementLocationOfGoods.Element("Address");
                    if (elementAddress != null)
                    {
                        element = elementAddress.Element("streetAndNumber");
                        if (element != null)
                            tcpP.Consignment_LocationOfGoods_Address_streetAndNumber = element.Value;
                        element = elementAddress.Element("postcode");
                        if (element != null)
                            tcpP.Consignment_LocationOfGoods_Address_postcode = element.Value;
                        element = elementAddress.Element("city");
                        if (element != null)
                            tcpP.Consignment_LocationOfGoods_Address_city = element.Value;
                        element = elementAddress.Element("country");
                        if (element != null)
                            tcpP.Consignment_LocationOfGoods_Address_country = element.Value;
                    }
                    // PostcodeAddress has no city, matching what ToXml writes.
                    XElement elementPostcodeAddress = elementLocationOfGoods.Element("PostcodeAddress");
                    if (elementPostcodeAddress != null)
                    {
                        element = elementPostcodeAddress.Element("houseNumber");
                        if (element != null)
                            tcpP.Consignment_LocationOfGoods_PostcodeAddress_houseNumber = element.Value;
                        element = elementPostcodeAddress.Element("postcode");
                        if (element != null)
                            tcpP.Consignment_LocationOfGoods_PostcodeAddress_postcode = element.Value;
                        element = elementPostcodeAddress.Element("country");
                        if (element != null)
                            tcpP.Consignment_LocationOfGoods_PostcodeAddress_country = element.Value;
                    }
                    // Contact person fields are copied as strings.
                    XElement elementContactPerson = elementLocationOfGoods.Element("ContactPerson");
                    if (elementContactPerson != null)
                    {
                        element = elementContactPerson.Element("name");
                        if (element != null)
                            tcpP.Consignment_LocationOfGoods_ContactPerson_name = element.Value;
                        element = elementContactPerson.Element("phoneNumber");
                        if (element != null)
                            tcpP.Consignment_LocationOfGoods_ContactPerson_phoneNumber = element.Value;
                        element = elementContactPerson.Element("eMailAddress");
                        if (element != null)
                            tcpP.Consignment_LocationOfGoods_ContactPerson_eMailAddress = element.Value;
                    }
                }
                // PreviousENS entries are direct children of Consignment.
                foreach (XElement elementPreviousENS in elementConsignment.Elements("PreviousENS"))
                {
                    PreviousENS previousENS = new PreviousENS();
                    element = elementPreviousENS.Element("sequenceNumber");
                    if (element != null)
                        previousENS.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                    element = elementPreviousENS.Element("type");
                    if (element != null)
                        previousENS.type = element.Value;
                    element = elementPreviousENS.Element("referenceNumber");
                    if (element != null)
                        previousENS.referenceNumber = element.Value;
                    element = elementPreviousENS.Element("transportDocumentReferenceNumber");
                    if (element != null)
                        previousENS.transportDocumentReferenceNumber = element.Value;
                    // houseConsignmentSequenceNumber is parsed as int and is not checked against
                    // the houses read above.
                    element = elementPreviousENS.Element("houseConsignmentSequenceNumber");
                    if (element != null)
                        previousENS.houseConsignmentSequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                    element = elementPreviousENS.Element("goodsItemNumber");
                    if (element != null)
                        previousENS.goodsItemNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                    // The PreviousENS list is created on the first entry found when it is still
                    // null.
                    if (tcpP.Consignment_PreviousENS == null)
                        tcpP.Consignment_PreviousENS = new List<PreviousENS>();
                    tcpP.Consignment_PreviousENS.Add(previousENS);
                }
                // The consignment-level countryOfDestination is read from Consignment's direct
                // children only.
                element = elementConsignment.Element("countryOfDestination");
                if (element != null)
                    tcpP.Consignment_countryOfDestination = element.Value;
                element = elementConsignment.Element("containerIndicator");
                // The consignment containerIndicator is true only for "true" or "1".
                if (element != null)
                    tcpP.Consignment_containerIndicator = element.Value == "true" || element.Value == "1";
                element = elementConsignment.Element("inlandModeOfTransport");
                // inlandModeOfTransport is parsed as int.
                if (element != null)
                    tcpP.Consignment_inlandModeOfTransport = int.Parse(element.Value, CultureInfo.InvariantCulture);
                element = elementConsignment.Element("grossMass");
                // The consignment gross mass is parsed as decimal under the invariant culture.
                if (element != null)
                    tcpP.Consignment_grossMass = decimal.Parse(element.Value, CultureInfo.InvariantCulture);
                // The consignment Consignor fills the Consignment_Consignor_ properties of TcpP.
                XElement elementConsignor = elementConsignment.Element("Consignor");
                if (elementConsignor != null)
                {
                    element = elementConsignor.Element("identificationNumber");
                    if (element != null)
                        tcpP.Consignment_Consignor_identificationNumber = element.Value;
                    element = elementConsignor.Element("name");
                    if (element != null)
                        tcpP.Consignment_Consignor_name = element.Value;
                    // This Address is searched for under the consignment Consignor element only.
                    XElement elementAddress = elementConsignor.Element("Address");
                    if (elementAddress != null)
                    {
                        element = elementAddress.Element("streetAndNumber");
                        if (element != null)
                            tcpP.Consignment_Consignor_Address_streetAndNumber = element.Value;
                        element = elementAddress.Element("postcode");
                        if (element != null)
                            tcpP.Consignment_Consignor_Address_postcode = element.Value;
                        element = elementAddress.Element("city");
                        if (element != null)
                            tcpP.Consignment_Consignor_Address_city = element.Value;
                        element = elementAddress.Element("country");
                        if (element != null)
                            tcpP.Consignment_Consignor_Address_country = element.Value;
                    }
                }
                // The consignment Consignee is read from Consignment's direct children, apart from
                // the house and item consignees.
                XElement elementConsignee = elementConsignment.Element("Consignee");
                if (elementConsignee != null)
                {
                    element = elementConsignee.Element("identificationNumber");
                    if (element != null)
                        tcpP.Consignment_Consignee_identificationNumber = element.Value;
                    element = elementConsignee.Element("name");
                    if (element != null)
                        tcpP.Consignment_Consignee_name = element.Value;
                    XElement elementAddress = elementConsignee.Element("Address");
                    if (elementAddress != null)
                    {
                        element = elementAddress.Element("streetAndNumber");
                        if (element != null)
                            tcpP.Consignment_Consignee_Address_streetAndNumber = element.Value;
                        element = elementAddress.Element("postcode");
                        if (element != null)
                            tcpP.Consignment_Consignee_Address_postcode = element.Value;
                        element = elementAddress.Element("city");
                        if (element != null)
                            tcpP.Consignment_Consignee_Address_city = element.Value;
                        element = elementAddress.Element("country");
                        if (element != null)
                            tcpP.Consignment_Consignee_Address_country = element.Value;
                    }
                }
                // Seals and goods references are collected from this TransportEquipment element
                // only. The equipment is added to tcpP after both of its lists are built.
                foreach (XElement elementTransportEquipment in elementConsignment.Elements("TransportEquipment"))
                {
                    TransportEquipment transportEquipment = new TransportEquipment();
                    element = elementTransportEquipment.Element("sequenceNumber");
                    if (element != null)
                        transportEquipment.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                    element = elementTransportEquipment.Element("containerIdentificationNumber");
                    if (element != null)
                        transportEquipment.containerIdentificationNumber = element.Value;
                    // numberOfSeals is parsed as int and kept as given, even if it differs from
                    // the number of Seal elements.
                    element = elementTransportEquipment.Element("numberOfSeals");
                    if (element != null)
                        transportEquipment.numberOfSeals = int.Parse(element.Value, CultureInfo.InvariantCulture);
                    // Each Seal becomes one entry in this equipment's own list.
                    foreach (XElement elementSeal in elementTransportEquipment.Elements("Seal"))
                    {
                        Seal seal = new Seal();
                        element = elementSeal.Element("sequenceNumber");
                        if (element != null)
                            seal.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                        element = elementSeal.Element("identifier");
                        if (element != null)
                            seal.identifier = element.Value;
                        if (transportEquipment.Seal == null)
                            transportEquipment.Seal = new List<Seal>();
                        transportEquipment.Seal.Add(seal);
                    }
                    // Both GoodsReference numbers are parsed as int.
                    foreach (XElement elementGoodsReference in elementTransportEquipment.Elements("GoodsReference"))
                    {
                        GoodsReference goodsReference = new GoodsReference();
                        element = elementGoodsReference.Element("sequenceNumber");
                        if (element != null)
                            goodsReference.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                        element = elementGoodsReference.Element("declarationGoodsItemNumber");
                        if (element != null)
                            goodsReference.declarationGoodsItemNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                        if (transportEquipment.GoodsReference == null)
                            transportEquipment.GoodsReference = new List<GoodsReference>();
                        transportEquipment.GoodsReference.Add(goodsReference);
                    }
                    // The consignment's equipment list is created on the first entry found.
                    if (tcpP.Consignment_TransportEquipment == null)
                        tcpP.Consignment_TransportEquipment = new List<TransportEquipment>();
                    tcpP.Consignment_TransportEquipment.Add(transportEquipment);
                }
                // Consignment-level DepartureTransportMeans entries go into the TcpP list, not
                // into any house.
                foreach (XElement elementDepartureTransportMeans in elementConsignment.Elements("DepartureTransportMeans"))
                {
                    DepartureTransportMeans departureTransportMeans = new DepartureTransportMeans();
                    element = elementDepartureTransportMeans.Element("sequenceNumber");
                    if (element != null)
                        departureTransportMeans.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                    element = elementDepartureTransportMeans.Element("typeOfIdentification");
                    if (element != null)
                        departureTransportMeans.typeOfIdentification = int.Parse(element.Value, CultureInfo.InvariantCulture);
                    element = elementDepartureTransportMeans.Element("identificationNumber");
                    if (element != null)
                        departureTransportMeans.identificationNumber = element.Value;
                    element = elementDepartureTransportMeans.Element("nationality");
                    if (element != null)
                        departureTransportMeans.nationality = element.Value;
                    if (tcpP.Consignment_DepartureTransportMeans == null)
                        tcpP.Consignment_DepartureTransportMeans = new List<DepartureTransportMeans>();
                    tcpP.Consignment_DepartureTransportMeans.Add(departureTransportMeans);
                }
                // Routing countries are collected in document order.
                foreach (XElement elementCountryOfRoutingOfConsignment in elementConsignment.Elements("CountryOfRoutingOfConsignment"))
                {
                    CountryOfRoutingOfConsignment countryOfRoutingOfConsignment = new CountryOfRoutingOfConsignment();
                    element = elementCountryOfRoutingOfConsignment.Element("sequenceNumber");
                    if (element != null)
                        countryOfRoutingOfConsignment.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                    element = elementCountryOfRoutingOfConsignment.Element("country");
                    if (element != null)
                        countryOfRoutingOfConsignment.country = element.Value;
                    if (tcpP.Consignment_CountryOfRoutingOfConsignment == null)
                        tcpP.Consignment_CountryOfRoutingOfConsignment = new List<CountryOfRoutingOfConsignment>();
                    tcpP.Consignment_CountryOfRoutingOfConsignment.Add(countryOfRoutingOfConsignment);
                }
                // The consignment-level PreviousDocument reads four children and no
                // goodsItemNumber.
                foreach (XElement elementPreviousDocument in elementConsignment.Elements("PreviousDocument"))
                {
                    PreviousDocument previousDocument = new PreviousDocument();
                    element = elementPreviousDocument.Element("sequenceNumber");
                    if (element != null)
                        previousDocument.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                    element = elementPreviousDocument.Element("type");
                    if (element != null)
                        previousDocument.type = element.Value;
                    element = elementPreviousDocument.Element("referenceNumber");
                    if (element != null)
                        previousDocument.referenceNumber = element.Value;
                    element = elementPreviousDocument.Element("complementOfInformation");
                    if (element != null)
                        previousDocument.complementOfInformation = element.Value;
                    if (tcpP.Consignment_PreviousDocument == null)
                        tcpP.Consignment_PreviousDocument = new List<PreviousDocument>();
                    tcpP.Consignment_PreviousDocument.Add(previousDocument);
                }
                // The consignment-level SupportingDocument reads four children and no
                // documentLineItemNumber.
                foreach (XElement elementSupportingDocument in elementConsignment.Elements("SupportingDocument"))
                {
                    SupportingDocument supportingDocument = new SupportingDocument();
                    element = elementSupportingDocument.Element("sequenceNumber");
                    if (element != null)
                        supportingDocument.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                    element = elementSupportingDocument.Element("type");
                    if (element != null)
                        supportingDocument.type = element.Value;
                    element = elementSupportingDocument.Element("referenceNumber");
                    if (element != null)
                        supportingDocument.referenceNumber = element.Value;
                    element = elementSupportingDocument.Element("complementOfInformation");
                    if (element != null)
                        supportingDocument.complementOfInformation = element.Value;
                    if (tcpP.Consignment_SupportingDocument == null)
                        tcpP.Consignment_SupportingDocument = new List<SupportingDocument>();
                    tcpP.Consignment_SupportingDocument.Add(supportingDocument);
                }
                // Consignment-level transport documents are collected in document order.
                foreach (XElement elementTransportDocument in elementConsignment.Elements("TransportDocument"))
                {
                    TransportDocument transportDocument = new TransportDocument();
                    element = elementTransportDocument.Element("sequenceNumber");
                    if (element != null)
                        transportDocument.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                    element = elementTransportDocument.Element("type");
                    if (element != null)
                        transportDocument.type = element.Value;
                    element = elementTransportDocument.Element("referenceNumber");
                    if (element != null)
                        transportDocument.referenceNumber = element.Value;
                    if (tcpP.Consignment_TransportDocument == null)
                        tcpP.Consignment_TransportDocument = new List<TransportDocument>();
                    tcpP.Consignment_TransportDocument.Add(transportDocument);
                }
                // Consignment-level AdditionalReference entries are collected in document order.
                foreach (XElement elementAdditionalReference in elementConsignment.Elements("AdditionalReference"))
                {
                    AdditionalReference additionalReference = new AdditionalReference();
                    element = elementAdditionalReference.Element("sequenceNumber");
                    if (element != null)
                        additionalReference.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                    element = elementAdditionalReference.Element("type");
                    if (element != null)
                        additionalReference.type = element.Value;
                    element = elementAdditionalReference.Element("referenceNumber");
                    if (element != null)
                        additionalReference.referenceNumber = element.Value;
                    if (tcpP.Consignment_AdditionalReference == null)
                        tcpP.Consignment_AdditionalReference = new List<AdditionalReference>();
                    tcpP.Consignment_AdditionalReference.Add(additionalReference);
                }
                // Each Incident element becomes one Incident object, which is added only after its
                // endorsement, location, equipment and transhipment have been read.
                foreach (XElement elementIncident in elementConsignment.Elements("Incident"))
                {
                    Incident incident = new Incident();
                    element = elementIncident.Element("sequenceNumber");
                    if (element != null)
                        incident.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                    element = elementIncident.Element("code");
                    // Incident code is parsed as int, so a non-numeric code throws FormatException
                    // and stops the parse.
                    if (element != null)
                        incident.code = int.Parse(element.Value, CultureInfo.InvariantCulture);
                    element = elementIncident.Element("text");
                    if (element != null)
                        incident.text = element.Value;
                    // Endorsement is optional. Only its date is converted; the other three fields
                    // are text.
                    XElement elementEndorsement = elementIncident.Element("Endorsement");
                    if (elementEndorsement != null)
                    {
                        element = elementEndorsement.Element("date");
                        // The endorsement date is assigned only when TryParse succeeds.
                        if (element != null && DateTime.TryParse(element.Value, out dateTime))
                            incident.Endorsement_date = dateTime;
                        element = elementEndorsement.Element("authority");
                        if (element != null)
                            incident.Endorsement_authority = element.Value;
                        element = elementEndorsement.Element("place");
                        if (element != null)
                            incident.Endorsement_place = element.Value;
                        element = elementEndorsement.Element("country");
                        if (element != null)
                            incident.Endorsement_country = element.Value;
                    }
                    // Location holds a qualifier, a UN/LOCODE, a country, GNSS and an address.
                    XElement elementLocation = elementIncident.Element("Location");
                    if (elementLocation != null)
                    {
                        element = elementLocation.Element("qualifierOfIdentification");
                        if (element != null)
                            incident.Location_qualifierOfIdentification = element.Value;
                        element = elementLocation.Element("UNLocode");
                        if (element != null)
                            incident.Location_UNLocode = element.Value;
                        element = elementLocation.Element("country");
                        if (element != null)
                            incident.Location_country = element.Value;
                        // The incident's GNSS coordinates are kept as strings.
                        XElement elementGNSS = elementLocation.Element("GNSS");
                        if (elementGNSS != null)
                        {
                            element = elementGNSS.Element("latitude");
                            if (element != null)
                                incident.Location_GNSS_latitude = element.Value;
                            element = elementGNSS.Element("longitude");
                            if (element != null)
                                incident.Location_GNSS_longitude = element.Value;
                        }
                        // The incident address has no country, which matches what ToXml writes.
                        XElement elementAddress = elementLocation.Element("Address");
                        if (elementAddress != null)
                        {
                            element = elementAddress.Element("streetAndNumber");
                            if (element != null)
                                incident.Location_Address_streetAndNumber = element.Value;
                            element = elementAddress.Element("postcode");
                            if (element != null)
                                incident.Location_Address_postcode = element.Value;
                            element = elementAddress.Element("city");
                            if (element != null)
                                incident.Location_Address_city = element.Value;
                        }
                    }
                    // An incident's transport equipment is read under the Incident element and
                    // stored in the incident's own list.
                    foreach (XElement elementTransportEquipment in elementIncident.Elements("TransportEquipment"))
                    {
                        TransportEquipment transportEquipment = new TransportEquipment();
                        element = elementTransportEquipment.Element("sequenceNumber");
                        if (element != null)
                            transportEquipment.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                        element = elementTransportEquipment.Element("containerIdentificationNumber");
                        if (element != null)
                            transportEquipment.containerIdentificationNumber = element.Value;
                        element = elementTransportEquipment.Element("numberOfSeals");
                        if (element != null)
                            transportEquipment.numberOfSeals = int.Parse(element.Value, CultureInfo.InvariantCulture);
                        // Seals here belong to this incident's equipment entry.
                        foreach (XElement elementSeal in elementTransportEquipment.Elements("Seal"))
                        {
                            Seal seal = new Seal();
                            element = elementSeal.Element("sequenceNumber");
                            if (element != null)
                                seal.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                            element = elementSeal.Element("identifier");
                            if (element != null)
                                seal.identifier = element.Value;
                            if (transportEquipment.Seal == null)
                                transportEquipment.Seal = new List<Seal>();
                            transportEquipment.Seal.Add(seal);
                        }
                        foreach (XElement elementGoodsReference in elementTransportEquipment.Elements("GoodsReference"))
                        {
                            GoodsReference goodsReference = new GoodsReference();
                            element = elementGoodsReference.Element("sequenceNumber");
                            if (element != null)
                                goodsReference.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                            element = elementGoodsReference.Element("declarationGoodsItemNumber");
                            if (element != null)
                                goodsReference.declarationGoodsItemNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                            if (transportEquipment.GoodsReference == null)
                                transportEquipment.GoodsReference = new List<GoodsReference>();
                            transportEquipment.GoodsReference.Add(goodsReference);
                        }
                        // The incident's equipment list is created on the first entry found.
                        if (incident.TransportEquipment == null)
                            incident.TransportEquipment = new List<TransportEquipment>();
                        incident.TransportEquipment.Add(transportEquipment);
                    }
                    // Transhipment is optional. Its TransportMeans is nested one level deeper.
                    XElement elementTranshipment = elementIncident.Element("Transhipment");
                    if (elementTranshipment != null)
                    {
                        element = elementTranshipment.Element("containerIndicator");
                        // The transhipment containerIndicator is true only for "true" or "1".
                        if (element != null)
                            incident.Transhipment_containerIndicator = element.Value == "true" || element.Value == "1";
                        XElement elementTransportMeans = elementTranshipment.Element("TransportMeans");
                        if (elementTransportMeans != null)
                        {
                            // typeOfIdentification is parsed as int.
                            element = elementTransportMeans.Element("typeOfIdentification");
                            if (element != null)
                                incident.Transhipment_TransportMeans_typeOfIdentification = int.Parse(element.Value, CultureInfo.InvariantCulture);
                            element = elementTransportMeans.Element("identificationNumber");
                            if (element != null)
                                incident.Transhipment_TransportMeans_identificationNumber = element.Value;
                            element = elementTransportMeans.Element("nationality");
                            if (element != null)
                                incident.Transhipment_TransportMeans_nationality = element.Value;
                        }
                    }
                    // The incident is appended once all its parts have been read.
                    if (tcpP.Consignment_Incident == null)
                        tcpP.Consignment_Incident = new List<Incident>();
                    tcpP.Consignment_Incident.Add(incident);
                }
                // Consignment-level AdditionalInformation entries are collected in document order.
                foreach (XElement elementAdditionalInformation in elementConsignment.Elements("AdditionalInformation"))
                {
                    AdditionalInformation additionalInformation = new AdditionalInformation();
                    element = elementAdditionalInformation.Element("sequenceNumber");
                    if (element != null)
                        additionalInformation.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                    element = elementAdditionalInformation.Element("code");
                    if (element != null)
                        additionalInformation.code = element.Value;
                    element = elementAdditionalInformation.Element("text");
                    if (element != null)
                        additionalInformation.text = element.Value;
                    if (tcpP.Consignment_AdditionalInformation == null)
                        tcpP.Consignment_AdditionalInformation = new List<AdditionalInformation>();
                    tcpP.Consignment_AdditionalInformation.Add(additionalInformation);
                }
            }
            // If TransitOperation is missing, all TransitOperation_ properties keep their cleared
            // or initial values.
            XElement elementTransitOperation = xRoot.Element("TransitOperation");
            if (elementTransitOperation != null)
            {
                element = elementTransitOperation.Element("incidentFlag");
                // incidentFlag is true only for "true" or "1".
                if (element != null)
                    tcpP.TransitOperation_incidentFlag = element.Value == "true" || element.Value == "1";
                element = elementTransitOperation.Element("MRN");
                if (element != null)
                    tcpP.TransitOperation_MRN = element.Value;
                element = elementTransitOperation.Element("arrivalNotificationDateAndTime");
                // A timestamp is assigned only when TryParse succeeds. Text with an offset or a Z
                // is converted to local time.
                if (element != null && DateTime.TryParse(element.Value, out dateTime))
                    tcpP.TransitOperation_arrivalNotificationDateAndTime = dateTime;
                element = elementTransitOperation.Element("simplifiedProcedure");
                if (element != null)
                    tcpP.TransitOperation_simplifiedProcedure = element.Value == "true" || element.Value == "1";
                element = elementTransitOperation.Element("releaseDate");
                // releaseDate is parsed as a DateTime; text without a time gives midnight.
                if (element != null && DateTime.TryParse(element.Value, out dateTime))
                    tcpP.TransitOperation_releaseDate = dateTime;
                element = elementTransitOperation.Element("releaseIndicator");
                // releaseIndicator is parsed as int.
                if (element != null)
                    tcpP.TransitOperation_releaseIndicator = int.Parse(element.Value, CultureInfo.InvariantCulture);
                element = elementTransitOperation.Element("declarationType");
                if (element != null)
                    tcpP.TransitOperation_declarationType = element.Value;
                element = elementTransitOperation.Element("declarationAcceptanceDate");
                if (element != null && DateTime.TryParse(element.Value, out dateTime))
                    tcpP.TransitOperation_declarationAcceptanceDate = dateTime;
                // security is parsed as int, so boolean-style text such as "true" throws here.
                element = elementTransitOperation.Element("security");
                if (element != null)
                    tcpP.TransitOperation_security = int.Parse(element.Value, CultureInfo.InvariantCulture);
                element = elementTransitOperation.Element("reducedDatasetIndicator");
                if (element != null)
                    tcpP.TransitOperation_reducedDatasetIndicator = element.Value == "true" || element.Value == "1";
                element = elementTransitOperation.Element("otherThingsToReport");
                if (element != null)
                    tcpP.TransitOperation_otherThingsToReport = element.Value;
                element = elementTransitOperation.Element("TIRVoucherNumber");
                // TIRVoucherNumber and TIRUnloadingCode are integers here, unlike the TIR holder
                // identification number, which is text.
                if (element != null)
                    tcpP.TransitOperation_TIRVoucherNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                element = elementTransitOperation.Element("TIRUnloadingCode");
                if (element != null)
                    tcpP.TransitOperation_TIRUnloadingCode = int.Parse(element.Value, CultureInfo.InvariantCulture);
                element = elementTransitOperation.Element("refusalOfStorage");
                // refusalOfStorage is read as a date-time. Its text field is read separately just
                // below.
                if (element != null && DateTime.TryParse(element.Value, out dateTime))
                    tcpP.TransitOperation_refusalOfStorage = dateTime;
                element = elementTransitOperation.Element("refusalOfStorageText");
                if (element != null)
                    tcpP.TransitOperation_refusalOfStorageText = element.Value;
                element = elementTransitOperation.Element("controlNotificationDateAndTime");
                if (element != null && DateTime.TryParse(element.Value, out dateTime))
                    tcpP.TransitOperation_controlNotificationDateAndTime = dateTime;
                // notificationType is parsed as int.
                element = elementTransitOperation.Element("notificationType");
                if (element != null)
                    tcpP.TransitOperation_notificationType = int.Parse(element.Value, CultureInfo.InvariantCulture);
            }
            // Authorisation entries are direct children of the root, which is where ToXml writes
            // them.
            foreach (XElement elementAuthorisation in xRoot.Elements("Authorisation"))
            {
                Authorisation authorisation = new Authorisation();
                element = elementAuthorisation.Element("sequenceNumber");
                if (element != null)
                    authorisation.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                element = elementAuthorisation.Element("type");
                if (element != null)
                    authorisation.type = element.Value;
                element = elementAuthorisation.Element("referenceNumber");
                if (element != null)
                    authorisation.referenceNumber = element.Value;
                // The Authorisation list is created on the first entry found when it is still
                // null.
                if (tcpP.Authorisation == null)
                    tcpP.Authorisation = new List<Authorisation>();
                tcpP.Authorisation.Add(authorisation);
            }
            // CustomsOfficeOfDestinationActual contributes a single reference string.
            XElement elementCustomsOfficeOfDestinationActual = xRoot.Element("CustomsOfficeOfDestinationActual");
            if (elementCustomsOfficeOfDestinationActual != null)
            {
                element = elementCustomsOfficeOfDestinationActual.Element("referenceNumber");
                if (element != null)
                    tcpP.CustomsOfficeOfDestinationActual_referenceNumber = element.Value;
            }
            // All TraderAtDestination values, including the address, are copied as strings.
            XElement elementTraderAtDestination = xRoot.Element("TraderAtDestination");
            if (elementTraderAtDestination != null)
            {
                element = elementTraderAtDestination.Element("identificationNumber");
                if (element != null)
                    tcpP.TraderAtDestination_identificationNumber = element.Value;
                element = elementTraderAtDestination.Element("communicationLanguageAtDestination");
                if (element != null)
                    tcpP.TraderAtDestination_communicationLanguageAtDestination = element.Value;
                element = elementTraderAtDestination.Element("name");
                if (element != null)
                    tcpP.TraderAtDestination_name = element.Value;
                // This Address is searched for under TraderAtDestination only.
                XElement elementAddress = elementTraderAtDestination.Element("Address");
                if (elementAddress != null)
                {
                    element = elementAddress.Element("streetAndNumber");
                    if (element != null)
                        tcpP.TraderAtDestination_Address_streetAndNumber = element.Value;
                    element = elementAddress.Element("postcode");
                    if (element != null)
                        tcpP.TraderAtDestination_Address_postcode = element.Value;
                    element = elementAddress.Element("city");
                    if (element != null)
                        tcpP.TraderAtDestination_Address_city = element.Value;
                    element = elementAddress.Element("country");
                    if (element != null)
                        tcpP.TraderAtDestination_Address_country = element.Value;
                }
            }
            // This is the root-level TemporaryStorage. Its values go to the TemporaryStorage_
            // properties and not to Consignment_TemporaryStorage_customsClearanceMethod.
            XElement elementTemporaryStorage = xRoot.Element("TemporaryStorage");
            if (elementTemporaryStorage != null)
            {
                element = elementTemporaryStorage.Element("customsClearanceMethod");
                if (element != null)
                    tcpP.TemporaryStorage_customsClearanceMethod = element.Value;
                // Guarantee is optional. If it is missing, the guarantee type, other reference and
                // GuaranteeReference list are all left unset.
                XElement elementGuarantee = elementTemporaryStorage.Element("Guarantee");
                if (elementGuarantee != null)
                {
                    element = elementGuarantee.Element("guaranteeType");
                    if (element != null)
                        tcpP.TemporaryStorage_Guarantee_guaranteeType = element.Value;
                    element = elementGuarantee.Element("otherGuaranteeReference");
                    if (element != null)
                        tcpP.TemporaryStorage_Guarantee_otherGuaranteeReference = element.Value;
                    // GuaranteeReference entries are searched for under Guarantee, not directly
                    // under TemporaryStorage.
                    foreach (XElement elementGuaranteeReference in elementGuarantee.Elements("GuaranteeReference"))
                    {
                        GuaranteeReference guaranteeReference = new GuaranteeReference();
                        element = elementGuaranteeReference.Element("sequenceNumber");
                        if (element != null)
                            guaranteeReference.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                        element = elementGuaranteeReference.Element("GRN");
                        if (element != null)
                            guaranteeReference.GRN = element.Value;
                        element = elementGuaranteeReference.Element("accessCode");
                        if (element != null)
                            guaranteeReference.accessCode = element.Value;
                        // amountToBeCovered is parsed as decimal under the invariant culture. For
                        // example, "250.75" gives 250.75.
                        element = elementGuaranteeReference.Element("amountToBeCovered");
                        if (element != null)
                            guaranteeReference.amountToBeCovered = decimal.Parse(element.Value, CultureInfo.InvariantCulture);
                        element = elementGuaranteeReference.Element("currency");
                        if (element != null)
                            guaranteeReference.currency = element.Value;
                        // amount is parsed as decimal, and currency is kept as a separate text
                        // field.
                        element = elementGuaranteeReference.Element("amount");
                        if (element != null)
                            guaranteeReference.amount = decimal.Parse(element.Value, CultureInfo.InvariantCulture);
                        // The GuaranteeReference list is created on the first entry found.
                        if (tcpP.TemporaryStorage_Guarantee_GuaranteeReference == null)
                            tcpP.TemporaryStorage_Guarantee_GuaranteeReference = new List<GuaranteeReference>();
                        tcpP.TemporaryStorage_Guarantee_GuaranteeReference.Add(guaranteeReference);
                    }
                }
                // The root-level LocationOfGoods has the same layout as the consignment's, plus
                // administrativeNumber.
                XElement elementLocationOfGoods = elementTemporaryStorage.Element("LocationOfGoods");
                if (elementLocationOfGoods != null)
                {
                    element = elementLocationOfGoods.Element("typeOfLocation");
                    if (element != null)
                        tcpP.TemporaryStorage_LocationOfGoods_typeOfLocation = element.Value;
                    element = elementLocationOfGoods.Element("qualifierOfIdentification");
                    if (element != null)
                        tcpP.TemporaryStorage_LocationOfGoods_qualifierOfIdentification = element.Value;
                    element = elementLocationOfGoods.Element("authorisationNumber");
                    if (element != null)
                        tcpP.TemporaryStorage_LocationOfGoods_authorisationNumber = element.Value;
                    element = elementLocationOfGoods.Element("additionalIdentifier");
                    if (element != null)
                        tcpP.TemporaryStorage_LocationOfGoods_additionalIdentifier = element.Value;
                    element = elementLocationOfGoods.Element("UNLocode");
                    if (element != null)
                        tcpP.TemporaryStorage_LocationOfGoods_UNLocode = element.Value;
                    // The customs office reference is kept as text.
                    XElement elementCustomsOffice = elementLocationOfGoods.Element("CustomsOffice");
                    if (elementCustomsOffice != null)
                    {
                        element = elementCustomsOffice.Element("referenceNumber");
                        if (element != null)
                            tcpP.TemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber = element.Value;
                    }
                    // GNSS coordinates are kept as strings.
                    XElement elementGNSS = elementLocationOfGoods.Element("GNSS");
                    if (elementGNSS != null)
                    {
                        element = elementGNSS.Element("latitude");
                        if (element != null)
                            tcpP.TemporaryStorage_LocationOfGoods_GNSS_latitude = element.Value;
                        element = elementGNSS.Element("longitude");
                        if (element != null)
                            tcpP.TemporaryStorage_LocationOfGoods_GNSS_longitude = element.Value;
                    }
                    XElement elementEconomicOperator = elementLocationOfGoods.Element("EconomicOperator");
                    if (elementEconomicOperator != null)
                    {
                        element = elementEconomicOperator.Element("identificationNumber");
                        if (element != null)
                            tcpP.TemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber = element.Value;
                    }
                    XElement elementAddress = elementLocationOfGoods.Element("Address");
                    if (elementAddress != null)
                    {
                        element = elementAddress.Element("streetAndNumber");
                        if (element != null)
                            tcpP.TemporaryStorage_LocationOfGoods_Address_streetAndNumber = element.Value;
                        element = elementAddress.Element("postcode");
                        if (element != null)
                            tcpP.TemporaryStorage_LocationOfGoods_Address_postcode = element.Value;
                        element = elementAddress.Element("city");
                        if (element != null)
                            tcpP.TemporaryStorage_LocationOfGoods_Address_city = element.Value;
                        element = elementAddress.Element("country");
                        if (element != null)
                            tcpP.TemporaryStorage_LocationOfGoods_Address_country = element.Value;
                    }
                    XElement elementPostcodeAddress = elementLocationOfGoods.Element("PostcodeAddress");
                    if (elementPostcodeAddress != null)
                    {
                        element = elementPostcodeAddress.Element("houseNumber");
                        if (element != null)
                            tcpP.TemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber = element.Value;
                        element = elementPostcodeAddress.Element("postcode");
                        if (element != null)
                            tcpP.TemporaryStorage_LocationOfGoods_PostcodeAddress_postcode = element.Value;
                        element = elementPostcodeAddress.Element("country");
                        if (element != null)
                            tcpP.TemporaryStorage_LocationOfGoods_PostcodeAddress_country = element.Value;
                    }
                    XElement elementContactPerson = elementLocationOfGoods.Element("ContactPerson");
                    if (elementContactPerson != null)
                    {
                        element = elementContactPerson.Element("name");
                        if (element != null)
                            tcpP.TemporaryStorage_LocationOfGoods_ContactPerson_name = element.Value;
                        element = elementContactPerson.Element("phoneNumber");
                        if (element != null)
                            tcpP.TemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber = element.Value;
                        element = elementContactPerson.Element("eMailAddress");
                        if (element != null)
                            tcpP.TemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress = element.Value;
                    }
                    // administrativeNumber is read from LocationOfGoods' direct children.
                    element = elementLocationOfGoods.Element("administrativeNumber");
                    if (element != null)
                        tcpP.TemporaryStorage_LocationOfGoods_administrativeNumber = element.Value;
                }
            }
            // FreeZone supplies two strings.
            XElement elementFreeZone = xRoot.Element("FreeZone");
            if (elementFreeZone != null)
            {
                element = elementFreeZone.Element("freeZoneID");
                if (element != null)
                    tcpP.FreeZone_freeZoneID = element.Value;
                element = elementFreeZone.Element("identificationNumber");
                if (element != null)
                    tcpP.FreeZone_identificationNumber = element.Value;
            }
            // The HolderOfTheTransitProcedure values, address included, are all strings.
            XElement elementHolderOfTheTransitProcedure = xRoot.Element("HolderOfTheTransitProcedure");
            if (elementHolderOfTheTransitProcedure != null)
            {
                element = elementHolderOfTheTransitProcedure.Element("identificationNumber");
                if (element != null)
                    tcpP.HolderOfTheTransitProcedure_identificationNumber = element.Value;
                // The TIR holder identification number stays text.
                element = elementHolderOfTheTransitProcedure.Element("TIRHolderIdentificationNumber");
                if (element != null)
                    tcpP.HolderOfTheTransitProcedure_TIRHolderIdentificationNumber = element.Value;
                element = elementHolderOfTheTransitProcedure.Element("name");
                if (element != null)
                    tcpP.HolderOfTheTransitProcedure_name = element.Value;
                XElement elementAddress = elementHolderOfTheTransitProcedure.Element("Address");
                if (elementAddress != null)
                {
                    element = elementAddress.Element("streetAndNumber");
                    if (element != null)
                        tcpP.HolderOfTheTransitProcedure_Address_streetAndNumber = element.Value;
                    element = elementAddress.Element("postcode");
                    if (element != null)
                        tcpP.HolderOfTheTransitProcedure_Address_postcode = element.Value;
                    element = elementAddress.Element("city");
                    if (element != null)
                        tcpP.HolderOfTheTransitProcedure_Address_city = element.Value;
                    element = elementAddress.Element("country");
                    if (element != null)
                        tcpP.HolderOfTheTransitProcedure_Address_country = element.Value;
                }
            }
            XElement elementCTLControl = xRoot.Element("CTLControl");
            if (elementCTLControl != null)
            {
                // continueUnloading is parsed as int, so "true" throws FormatException.
                element = elementCTLControl.Element("continueUnloading");
                if (element != null)
                    tcpP.CTLControl_continueUnloading = int.Parse(element.Value, CultureInfo.InvariantCulture);
            }
            XElement elementUnloadingRemark = xRoot.Element("UnloadingRemark");
            if (elementUnloadingRemark != null)
            {
                // conform, unloadingCompletion and stateOfSeals are true only for "true" or "1".
                element = elementUnloadingRemark.Element("conform");
                if (element != null)
                    tcpP.UnloadingRemark_conform = element.Value == "true" || element.Value == "1";
                element = elementUnloadingRemark.Element("unloadingCompletion");
                if (element != null)
                    tcpP.UnloadingRemark_unloadingCompletion = element.Value == "true" || element.Value == "1";
                element = elementUnloadingRemark.Element("unloadingDate");
                // unloadingDate is assigned only when TryParse succeeds.
                if (element != null && DateTime.TryParse(element.Value, out dateTime))
                    tcpP.UnloadingRemark_unloadingDate = dateTime;
                element = elementUnloadingRemark.Element("stateOfSeals");
                if (element != null)
                    tcpP.UnloadingRemark_stateOfSeals = element.Value == "true" || element.Value == "1";
                element = elementUnloadingRemark.Element("unloadingRemark");
                if (element != null)
                    tcpP.UnloadingRemark_unloadingRemark = element.Value;
            }
            // TypeOfControls entries are direct children of root.
            foreach (XElement elementTypeOfControls in xRoot.Elements("TypeOfControls"))
            {
                TypeOfControls typeOfControls = new TypeOfControls();
                element = elementTypeOfControls.Element("sequenceNumber");
                if (element != null)
                    typeOfControls.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                element = elementTypeOfControls.Element("type");
                if (element != null)
                    typeOfControls.type = element.Value;
                element = elementTypeOfControls.Element("text");
                if (element != null)
                    typeOfControls.text = element.Value;
                // The TypeOfControls list is created on the first entry found when it is still
                // null.
                if (tcpP.TypeOfControls == null)
                    tcpP.TypeOfControls = new List<TypeOfControls>();
                tcpP.TypeOfControls.Add(typeOfControls);
            }
            // RequestedDocument entries are direct children of root.
            foreach (XElement elementRequestedDocument in xRoot.Elements("RequestedDocument"))
            {
                RequestedDocument requestedDocument = new RequestedDocument();
                element = elementRequestedDocument.Element("sequenceNumber");
                if (element != null)
                    requestedDocument.sequenceNumber = int.Parse(element.Value, CultureInfo.InvariantCulture);
                element = elementRequestedDocument.Element("documentType");
                if (element != null)
                    requestedDocument.documentType = element.Value;
                element = elementRequestedDocument.Element("description");
                if (element != null)
                    requestedDocument.description = element.Value;
                if (tcpP.RequestedDocument == null)
                    tcpP.RequestedDocument = new List<RequestedDocument>();
                tcpP.RequestedDocument.Add(requestedDocument);
            }
            // When a tcpP is passed in, the same instance is returned, already filled in place.
            return tcpP;

        }

        /// <summary>
        /// Empties tcpP in place and returns the same instance. Scalar properties become null, and
        /// each list property is replaced by a new empty List. UUID and ID are not touched, which
        /// TcpPFromXml relies on when it refills an existing entity. Because the lists are replaced
        /// rather than cleared, a list object obtained earlier is left unchanged with its old
        /// items. A null tcpP throws NullReferenceException at the first assignment.
        /// </summary>
        public static TcpP Clear(this TcpP tcpP)
        {
            // Nullable properties of every kind, whether bool, int, long, decimal, DateTime or
            // string, are reset to null. TcpPFromXml leaves that null in place when the matching
            // element is absent.
            tcpP.Metadata_Aktivni = null;
            tcpP.Metadata_CisloJednacihoPovoleni = null;
            tcpP.Metadata_CUInfo = null;
            // Dates are set to null rather than DateTime.MinValue, so a later failed TryParse
            // leaves them null.
            tcpP.Metadata_DatumZapisu = null;
            tcpP.Metadata_DeklaracePodana = null;
            tcpP.Metadata_DeklarantGuidScenare = null;
            tcpP.Metadata_GuidScenareNazev = null;
            tcpP.Metadata_IdSubjektu = null;
            tcpP.Metadata_Info = null;
            tcpP.Metadata_Info2 = null;
            tcpP.Metadata_Info3 = null;
            tcpP.Metadata_Info4 = null;
            tcpP.Metadata_Info5 = null;
            tcpP.Metadata_Info6 = null;
            tcpP.Metadata_Info7 = null;
            tcpP.Metadata_Info8 = null;
            tcpP.Metadata_Info9 = null;
            tcpP.Metadata_KodoveCislo = null;
            tcpP.Metadata_NaposledyUpraveno = null;
            tcpP.Metadata_Nazev = null;
            // Count fields become null, not 0. This separates a missing value from a parsed zero.
            tcpP.Metadata_PocetPolozek = null;
            tcpP.Metadata_PocetPriloh = null;
            tcpP.Metadata_Povoleno = null;
            tcpP.Metadata_Poznamka = null;
            tcpP.Metadata_PredchoziStav = null;
            // Owner ids and states are nulled together with the other metadata.
            tcpP.Metadata_PredchoziVlastnikId = null;
            tcpP.Metadata_PrijmovyDoklad = null;
            tcpP.Metadata_Status = null;
            tcpP.Metadata_Stav = null;
            tcpP.Metadata_VlastnikId = null;
            tcpP.Metadata_VlastnikPracoviste = null;
            tcpP.Metadata_Vytvoreno = null;
            // The two decimals zmn and zhm are reset to null.
            tcpP.Metadata_zmn = null;
            tcpP.Metadata_zhm = null;
            // Consignment fields follow, beginning with the consignment-level customs clearance
            // method.
            tcpP.Consignment_TemporaryStorage_customsClearanceMethod = null;
            // Lists get a fresh empty List instead of null, so after Clear every list property is
            // non-null and ToXml skips it as empty.
            tcpP.Consignment_HouseConsignment = new List<HouseConsignment>();
            // The consignment scalars and LocationOfGoods fields are all nulled.
            tcpP.Consignment_modeOfTransportAtDestination = null;
            tcpP.Consignment_LocationOfGoods_typeOfLocation = null;
            tcpP.Consignment_LocationOfGoods_qualifierOfIdentification = null;
            tcpP.Consignment_LocationOfGoods_authorisationNumber = null;
            tcpP.Consignment_LocationOfGoods_additionalIdentifier = null;
            tcpP.Consignment_LocationOfGoods_UNLocode = null;
            tcpP.Consignment_LocationOfGoods_CustomsOffice_referenceNumber = null;
            tcpP.Consignment_LocationOfGoods_GNSS_latitude = null;
            tcpP.Consignment_LocationOfGoods_GNSS_longitude = null;
            tcpP.Consignment_LocationOfGoods_EconomicOperator_identificationNumber = null;
            tcpP.Consignment_LocationOfGoods_Address_streetAndNumber = null;
            tcpP.Consignment_LocationOfGoods_Address_postcode = null;
            tcpP.Consignment_LocationOfGoods_Address_city = null;
            tcpP.Consignment_LocationOfGoods_Address_country = null;
            tcpP.Consignment_LocationOfGoods_PostcodeAddress_houseNumber = null;
            tcpP.Consignment_LocationOfGoods_PostcodeAddress_postcode = null;
            tcpP.Consignment_LocationOfGoods_PostcodeAddress_country = null;
            tcpP.Consignment_LocationOfGoods_ContactPerson_name = null;
            tcpP.Consignment_LocationOfGoods_ContactPerson_phoneNumber = null;
            tcpP.Consignment_LocationOfGoods_ContactPerson_eMailAddress = null;
            // PreviousENS gets a new empty list, like every other collection here.
            tcpP.Consignment_PreviousENS = new List<PreviousENS>();
            tcpP.Consignment_countryOfDestination = null;
            // containerIndicator becomes null, not false, so an absent element is not read as
            // false.
            tcpP.Consignment_containerIndicator = null;
            tcpP.Consignment_inlandModeOfTransport = null;
            // The consignment gross mass is reset to null.
            tcpP.Consignment_grossMass = null;
            tcpP.Consignment_Consignor_identificationNumber = null;
            tcpP.Consignment_Consignor_name = null;
            tcpP.Consignment_Consignor_Address_streetAndNumber = null;
            tcpP.Consignment_Consignor_Address_postcode = null;
            tcpP.Consignment_Consignor_Address_city = null;
            tcpP.Consignment_Consignor_Address_country = null;
            tcpP.Consignment_Consignee_identificationNumber = null;
            tcpP.Consignment_Consignee_name = null;
            tcpP.Consignment_Consignee_Address_streetAndNumber = null;
            tcpP.Consignment_Consignee_Address_postcode = null;
            tcpP.Consignment_Consignee_Address_city = null;
            tcpP.Consignment_Consignee_Address_country = null;
            // The consignment-level lists are replaced one by one with new empty lists.
            tcpP.Consignment_TransportEquipment = new List<TransportEquipment>();
            tcpP.Consignment_DepartureTransportMeans = new List<DepartureTransportMeans>();
            tcpP.Consignment_CountryOfRoutingOfConsignment = new List<CountryOfRoutingOfConsignment>();
            tcpP.Consignment_PreviousDocument = new List<PreviousDocument>();
            tcpP.Consignment_SupportingDocument = new List<SupportingDocument>();
            tcpP.Consignment_TransportDocument = new List<TransportDocument>();
            tcpP.Consignment_AdditionalReference = new List<AdditionalReference>();
            // The Incident list is replaced as a whole, which also drops each incident's nested
            // equipment.
            tcpP.Consignment_Incident = new List<Incident>();
            tcpP.Consignment_AdditionalInformation = new List<AdditionalInformation>();
            // The TransitOperation scalars, including its three boolean flags, are nulled.
            tcpP.TransitOperation_incidentFlag = null;
            tcpP.TransitOperation_MRN = null;
            tcpP.TransitOperation_arrivalNotificationDateAndTime = null;
            tcpP.TransitOperation_simplifiedProcedure = null;
            tcpP.TransitOperation_releaseDate = null;
            tcpP.TransitOperation_releaseIndicator = null;
            tcpP.TransitOperation_declarationType = null;
            tcpP.TransitOperation_declarationAcceptanceDate = null;
            tcpP.TransitOperation_security = null;
            tcpP.TransitOperation_reducedDatasetIndicator = null;
            tcpP.TransitOperation_otherThingsToReport = null;
            tcpP.TransitOperation_TIRVoucherNumber = null;
            tcpP.TransitOperation_TIRUnloadingCode = null;
            tcpP.TransitOperation_refusalOfStorage = null;
            tcpP.TransitOperation_refusalOfStorageText = null;
            tcpP.TransitOperation_controlNotificationDateAndTime = null;
            tcpP.TransitOperation_notificationType = null;
            // The root-level Authorisation list is replaced with a new empty list.
            tcpP.Authorisation = new List<Authorisation>();
            // The root-level party and office fields are nulled.
            tcpP.CustomsOfficeOfDestinationActual_referenceNumber = null;
            tcpP.TraderAtDestination_identificationNumber = null;
            tcpP.TraderAtDestination_communicationLanguageAtDestination = null;
            tcpP.TraderAtDestination_name = null;
            tcpP.TraderAtDestination_Address_streetAndNumber = null;
            tcpP.TraderAtDestination_Address_postcode = null;
            tcpP.TraderAtDestination_Address_city = null;
            tcpP.TraderAtDestination_Address_country = null;
            // The root-level TemporaryStorage fields are nulled, separately from the consignment's
            // TemporaryStorage value cleared above.
            tcpP.TemporaryStorage_customsClearanceMethod = null;
            tcpP.TemporaryStorage_Guarantee_guaranteeType = null;
            tcpP.TemporaryStorage_Guarantee_otherGuaranteeReference = null;
            // The guarantee references get a new empty list.
            tcpP.TemporaryStorage_Guarantee_GuaranteeReference = new List<GuaranteeReference>();
            // The root-level LocationOfGoods fields are nulled, including administrativeNumber.
            tcpP.TemporaryStorage_LocationOfGoods_typeOfLocation = null;
            tcpP.TemporaryStorage_LocationOfGoods_qualifierOfIdentification = null;
            tcpP.TemporaryStorage_LocationOfGoods_authorisationNumber = null;
            tcpP.TemporaryStorage_LocationOfGoods_additionalIdentifier = null;
            tcpP.TemporaryStorage_LocationOfGoods_UNLocode = null;
            tcpP.TemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber = null;
            tcpP.TemporaryStorage_LocationOfGoods_GNSS_latitude = null;
            tcpP.TemporaryStorage_LocationOfGoods_GNSS_longitude = null;
            tcpP.TemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber = null;
            tcpP.TemporaryStorage_LocationOfGoods_Address_streetAndNumber = null;
            tcpP.TemporaryStorage_LocationOfGoods_Address_postcode = null;
            tcpP.TemporaryStorage_LocationOfGoods_Address_city = null;
            tcpP.TemporaryStorage_LocationOfGoods_Address_country = null;
            tcpP.TemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber = null;
            tcpP.TemporaryStorage_LocationOfGoods_PostcodeAddress_postcode = null;
            tcpP.TemporaryStorage_LocationOfGoods_PostcodeAddress_country = null;
            tcpP.TemporaryStorage_LocationOfGoods_ContactPerson_name = null;
            tcpP.TemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber = null;
            tcpP.TemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress = null;
            tcpP.TemporaryStorage_LocationOfGoods_administrativeNumber = null;
            // FreeZone is cleared.
            tcpP.FreeZone_freeZoneID = null;
            tcpP.FreeZone_identificationNumber = null;
            // The transit procedure holder's fields are cleared.
            tcpP.HolderOfTheTransitProcedure_identificationNumber = null;
            tcpP.HolderOfTheTransitProcedure_TIRHolderIdentificationNumber = null;
            tcpP.HolderOfTheTransitProcedure_name = null;
            tcpP.HolderOfTheTransitProcedure_Address_streetAndNumber = null;
            tcpP.HolderOfTheTransitProcedure_Address_postcode = null;
            tcpP.HolderOfTheTransitProcedure_Address_city = null;
            tcpP.HolderOfTheTransitProcedure_Address_country = null;
            // continueUnloading is reset to null.
            tcpP.CTLControl_continueUnloading = null;
            // The unloading remark flags become null, not false.
            tcpP.UnloadingRemark_conform = null;
            tcpP.UnloadingRemark_unloadingCompletion = null;
            tcpP.UnloadingRemark_unloadingDate = null;
            tcpP.UnloadingRemark_stateOfSeals = null;
            tcpP.UnloadingRemark_unloadingRemark = null;
            // The last two root-level lists are replaced.
            tcpP.TypeOfControls = new List<TypeOfControls>();
            tcpP.RequestedDocument = new List<RequestedDocument>();
            // The same instance is returned so that a call can be chained.
            return tcpP;
        }
    }
}
