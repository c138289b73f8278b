/*
 * Converts a VManifest record to an XML string and back, and resets one for reuse. ToXml walks the
 * flat properties in a fixed order and nests them into elements, with name prefixes such as those
 * in ExitCarrier_Address_city mapping to enclosing elements. The LayoverAirports, ManifestItem and
 * FunctionalError collections become repeated sibling elements directly under the root.
 * VManifestFromXml parses the text, then either builds a new VManifest that takes UUID and ID from
 * the XML, or calls Clear on a passed-in VManifest and refills it while keeping that object's own
 * UUID and ID. It looks every value up by element name, so the names written by ToXml and read by
 * VManifestFromXml must stay identical for a round trip, while element order does not affect
 * reading.
 */
namespace ZallaDor.PostLine.DataEF.Extensions
{
    using ZallaDor.PostLine.DataEF.Models.VManifest;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Xml;
    using System.Xml.Linq;

    /// <summary>
    /// Třída obsahující rozšiřující metody pro serializaci a deserializaci <see cref="VManifest"/>.
    /// </summary>
    public static class VManifest_ToXmlExtension
    {
        /// <summary>
        /// Převod <see cref="VManifest"/> do XML reprezentace.
        /// </summary>
        /// <param name="vManifest"><see cref="VManifest"/> k serializaci.</param>
        /// <returns>XML reprezentace <see cref="VManifest"/>.</returns>
        public static string ToXml(this VManifest vManifest)
        {
            // Writer settings: the XML declaration is kept, and ConformanceLevel.Document makes
            // the writer insist on one well-formed document with a single root element.
            // Encoding.UTF8 makes the writer emit the UTF-8 byte-order mark at the start of the
            // stream. CloseOutput = false stops the writer's disposal from closing the
            // MemoryStream, which the outer using block disposes instead.
            XmlWriterSettings xmlWriterSettings = new XmlWriterSettings()
            {
                OmitXmlDeclaration = false,
                ConformanceLevel = ConformanceLevel.Document,
                Encoding = Encoding.UTF8,
                CloseOutput = false,
            };
            // The document is built in memory and only decoded into a string after the writer's
            // using block ends, so the stream must outlive the writer.
            using (MemoryStream memoryStream = new MemoryStream())
            {
                // Every element below is written through the AddElementString extension in a fixed
                // order that defines the document layout. The reader finds elements by name, so
                // reordering calls here changes the output text but not what VManifestFromXml
                // recovers.
                using (XmlWriter xmlWriter = XmlWriter.Create(memoryStream, xmlWriterSettings))
                {
                    // The single top-level element is named root. VManifestFromXml takes whatever
                    // element is the document root without checking its name, so only the child
                    // names matter for a round trip.
                    xmlWriter.WriteStartElement("root");
                    // UUID and ID are direct children of root. Guid.ToString gives the hyphenated
                    // 36-character form that Guid.Parse accepts on the way back. The reader only
                    // uses these two values when it creates a new VManifest, never when it refills
                    // an existing one.
                    xmlWriter.AddElementString("UUID", vManifest.UUID.ToString());
                    xmlWriter.AddElementString("ID", vManifest.ID);
                    // Metadata groups the Metadata_ properties, and each child element is named
                    // after the property without that prefix. The other groups below follow the
                    // same convention: ExportOperation_, ExitCarrier_Address_ and so on.
                    xmlWriter.WriteStartElement("Metadata");
                    xmlWriter.AddElementString("Aktivni", vManifest.Metadata_Aktivni);
                    xmlWriter.AddElementString("CisloJednacihoPovoleni", vManifest.Metadata_CisloJednacihoPovoleni);
                    xmlWriter.AddElementString("CUInfo", vManifest.Metadata_CUInfo);
                    // Date-and-time fields pass the schema type name "xs:dateTime" as a third
                    // argument, and the two date-only fields further down pass "xs:date". On the
                    // reading side all of them go through DateTime.TryParse.
                    xmlWriter.AddElementString("DeklaracePodana", vManifest.Metadata_DeklaracePodana, "xs:dateTime");
                    xmlWriter.AddElementString("DeklarantGuidScenare", vManifest.Metadata_DeklarantGuidScenare);
                    xmlWriter.AddElementString("GuidScenare", vManifest.Metadata_GuidScenare);
                    xmlWriter.AddElementString("IdSubjektu", vManifest.Metadata_IdSubjektu);
                    xmlWriter.AddElementString("Info", vManifest.Metadata_Info);
                    xmlWriter.AddElementString("Info2", vManifest.Metadata_Info2);
                    xmlWriter.AddElementString("Info3", vManifest.Metadata_Info3);
                    xmlWriter.AddElementString("Info4", vManifest.Metadata_Info4);
                    xmlWriter.AddElementString("Info5", vManifest.Metadata_Info5);
                    xmlWriter.AddElementString("Info6", vManifest.Metadata_Info6);
                    xmlWriter.AddElementString("Info7", vManifest.Metadata_Info7);
                    xmlWriter.AddElementString("Info8", vManifest.Metadata_Info8);
                    xmlWriter.AddElementString("Info9", vManifest.Metadata_Info9);
                    xmlWriter.AddElementString("KodoveCislo", vManifest.Metadata_KodoveCislo);
                    xmlWriter.AddElementString("NaposledyUpraveno", vManifest.Metadata_NaposledyUpraveno, "xs:dateTime");
                    xmlWriter.AddElementString("Nazev", vManifest.Metadata_Nazev);
                    // PocetPolozek and PocetPriloh are read back with int.Parse, so their written
                    // text must be a plain invariant-culture integer, or reading the document
                    // throws.
                    xmlWriter.AddElementString("PocetPolozek", vManifest.Metadata_PocetPolozek);
                    xmlWriter.AddElementString("PocetPriloh", vManifest.Metadata_PocetPriloh);
                    xmlWriter.AddElementString("Poznamka", vManifest.Metadata_Poznamka);
                    xmlWriter.AddElementString("PredchoziStav", vManifest.Metadata_PredchoziStav);
                    xmlWriter.AddElementString("PredchoziVlastnikId", vManifest.Metadata_PredchoziVlastnikId);
                    xmlWriter.AddElementString("Status", vManifest.Metadata_Status);
                    xmlWriter.AddElementString("Stav", vManifest.Metadata_Stav);
                    xmlWriter.AddElementString("VlastnikId", vManifest.Metadata_VlastnikId);
                    xmlWriter.AddElementString("VlastnikPracoviste", vManifest.Metadata_VlastnikPracoviste);
                    xmlWriter.AddElementString("Vytvoreno", vManifest.Metadata_Vytvoreno, "xs:dateTime");
                    // Closes Metadata. Every WriteStartElement needs exactly one matching
                    // WriteEndElement. A missing one pushes all later elements into the wrong
                    // parent, and an extra one makes the writer throw.
                    xmlWriter.WriteEndElement();
                    // ExportOperation mixes text, integer, boolean and date fields, and
                    // VManifestFromXml reads each kind back with a different parser.
                    xmlWriter.WriteStartElement("ExportOperation");
                    xmlWriter.AddElementString("manifestNumber", vManifest.ExportOperation_manifestNumber);
                    xmlWriter.AddElementString("departureDateAndTimeActual", vManifest.ExportOperation_departureDateAndTimeActual, "xs:dateTime");
                    xmlWriter.AddElementString("amendmentAfterDeparture", vManifest.ExportOperation_amendmentAfterDeparture);
                    xmlWriter.AddElementString("totalNumberOfPackages", vManifest.ExportOperation_totalNumberOfPackages);
                    xmlWriter.AddElementString("departureAirportCode", vManifest.ExportOperation_departureAirportCode);
                    xmlWriter.AddElementString("destinationAirportCode", vManifest.ExportOperation_destinationAirportCode);
                    xmlWriter.AddElementString("totalNumberOfManifestItems", vManifest.ExportOperation_totalNumberOfManifestItems);
                    xmlWriter.AddElementString("departurePermissionDateAndTime", vManifest.ExportOperation_departurePermissionDateAndTime, "xs:dateTime");
                    xmlWriter.AddElementString("manifestReferenceNumber", vManifest.ExportOperation_manifestReferenceNumber);
                    xmlWriter.AddElementString("departureRejectionDateAndTime", vManifest.ExportOperation_departureRejectionDateAndTime, "xs:dateTime");
                    // The element name depatureRejectionReason matches both the property name and
                    // the name VManifestFromXml looks up. Changing the spelling on only one side
                    // would make the value disappear on reading.
                    xmlWriter.AddElementString("depatureRejectionReason", vManifest.ExportOperation_depatureRejectionReason);
                    // sealRequest and responseTimeout are read back as true only from the exact
                    // texts "true" or "1".
                    xmlWriter.AddElementString("sealRequest", vManifest.ExportOperation_sealRequest);
                    xmlWriter.AddElementString("responseTimeout", vManifest.ExportOperation_responseTimeout);
                    xmlWriter.AddElementString("departureReceiptRegistrationDateAndTime", vManifest.ExportOperation_departureReceiptRegistrationDateAndTime, "xs:dateTime");
                    xmlWriter.AddElementString("presentationOfTheGoodsDateAndTime", vManifest.ExportOperation_presentationOfTheGoodsDateAndTime, "xs:dateTime");
                    // manifestRegistrationDate and manifestRejectionDate are the only fields
                    // tagged "xs:date" rather than "xs:dateTime". The reader still parses them
                    // into DateTime values.
                    xmlWriter.AddElementString("manifestRegistrationDate", vManifest.ExportOperation_manifestRegistrationDate, "xs:date");
                    xmlWriter.AddElementString("manifestRejectionDate", vManifest.ExportOperation_manifestRejectionDate, "xs:date");
                    xmlWriter.AddElementString("manifestRejectionReason", vManifest.ExportOperation_manifestRejectionReason);
                    xmlWriter.AddElementString("manifestCancelRequestDateAndTime", vManifest.ExportOperation_manifestCancelRequestDateAndTime, "xs:dateTime");
                    xmlWriter.AddElementString("manifestCancelRequestReason", vManifest.ExportOperation_manifestCancelRequestReason);
                    xmlWriter.AddElementString("manifestCancelDateAndTime", vManifest.ExportOperation_manifestCancelDateAndTime, "xs:dateTime");
                    xmlWriter.AddElementString("manifestCancelReason", vManifest.ExportOperation_manifestCancelReason);
                    xmlWriter.WriteEndElement();
                    // CustomsOfficeOfExitActual holds a single child, referenceNumber.
                    xmlWriter.WriteStartElement("CustomsOfficeOfExitActual");
                    xmlWriter.AddElementString("referenceNumber", vManifest.CustomsOfficeOfExitActual_referenceNumber);
                    xmlWriter.WriteEndElement();
                    // ExitCarrier nests Address and ContactPerson. The carrier's own name is
                    // written after both sub-elements as another element called name, told apart
                    // from ContactPerson's name only by its parent.
                    xmlWriter.WriteStartElement("ExitCarrier");
                    xmlWriter.AddElementString("identificationNumber", vManifest.ExitCarrier_identificationNumber);
                    // The same four address children (streetAndNumber, postcode, city, country)
                    // are also used for the Consignee and Consignor addresses inside each manifest
                    // item.
                    xmlWriter.WriteStartElement("Address");
                    xmlWriter.AddElementString("streetAndNumber", vManifest.ExitCarrier_Address_streetAndNumber);
                    xmlWriter.AddElementString("postcode", vManifest.ExitCarrier_Address_postcode);
                    xmlWriter.AddElementString("city", vManifest.ExitCarrier_Address_city);
                    xmlWriter.AddElementString("country", vManifest.ExitCarrier_Address_country);
                    xmlWriter.WriteEndElement();
                    // ContactPerson is closed before the carrier name is written, which keeps that
                    // name at the ExitCarrier level.
                    xmlWriter.WriteStartElement("ContactPerson");
                    xmlWriter.AddElementString("name", vManifest.ExitCarrier_ContactPerson_name);
                    xmlWriter.AddElementString("phoneNumber", vManifest.ExitCarrier_ContactPerson_phoneNumber);
                    xmlWriter.AddElementString("eMailAddress", vManifest.ExitCarrier_ContactPerson_eMailAddress);
                    xmlWriter.WriteEndElement();
                    // This name is a direct child of ExitCarrier because the ContactPerson end tag
                    // was written just above. The reader's Element call only finds direct
                    // children, so the two name elements never get mixed up.
                    xmlWriter.AddElementString("name", vManifest.ExitCarrier_name);
                    xmlWriter.WriteEndElement();
                    // Layover airports are emitted as repeated LayoverAirports elements straight
                    // under root, one per list entry, with no wrapper element. A null or empty
                    // list writes nothing. For example, two entries with codes A and B give two
                    // sibling LayoverAirports elements, each holding one code child.
                    if (vManifest.LayoverAirports != null && vManifest.LayoverAirports.Count() > 0)
                    {
                        // Entries are written in the list's enumeration order, and
                        // VManifestFromXml appends them back in document order, so the order
                        // survives a round trip.
                        foreach (LayoverAirports tmp in vManifest.LayoverAirports)
                        {
                            xmlWriter.WriteStartElement("LayoverAirports");
                            xmlWriter.AddElementString("code", tmp.code);
                            xmlWriter.WriteEndElement();
                        }
                    }
                    // GoodsShipment wraps Consignment, which in turn wraps
                    // ActiveBorderTransportMeans, so three end tags are needed further down.
                    xmlWriter.WriteStartElement("GoodsShipment");
                    xmlWriter.WriteStartElement("Consignment");
                    xmlWriter.AddElementString("modeOfTransportAtTheBorder", vManifest.GoodsShipment_Consignment_modeOfTransportAtTheBorder);
                    // The gross mass fields pass 6 as an extra argument to AddElementString. This
                    // applies to all three grossMass elements in the document, and
                    // VManifestFromXml reads each of them back with decimal.Parse.
                    xmlWriter.AddElementString("grossMass", vManifest.GoodsShipment_Consignment_grossMass, 6);
                    xmlWriter.WriteStartElement("ActiveBorderTransportMeans");
                    xmlWriter.AddElementString("typeOfIdentification", vManifest.GoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification);
                    xmlWriter.AddElementString("identificationNumber", vManifest.GoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber);
                    xmlWriter.AddElementString("nationality", vManifest.GoodsShipment_Consignment_ActiveBorderTransportMeans_nationality);
                    // These three end tags close ActiveBorderTransportMeans, Consignment and
                    // GoodsShipment, in that order.
                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteEndElement();
                    // Each manifest item becomes its own ManifestItem element under root, after
                    // GoodsShipment and before any FunctionalError elements. Nothing is written
                    // when the list is null or empty.
                    if (vManifest.ManifestItem != null && vManifest.ManifestItem.Count() > 0)
                    {
                        foreach (ManifestItem tmp in vManifest.ManifestItem)
                        {
                            // For each item the order is: manifestItemNumber, then
                            // TransportDocumentData holding the document fields, Consignee, any
                            // CustomsData entries and Consignor.
                            xmlWriter.WriteStartElement("ManifestItem");
                            xmlWriter.AddElementString("manifestItemNumber", tmp.manifestItemNumber);
                            // TransportDocumentData stays open through Consignee, the CustomsData
                            // loop and Consignor, and is closed only at the end of the item.
                            xmlWriter.WriteStartElement("TransportDocumentData");
                            xmlWriter.AddElementString("transportDocumentReference", tmp.TransportDocumentData_transportDocumentReference);
                            xmlWriter.AddElementString("shippingMarks", tmp.TransportDocumentData_shippingMarks);
                            xmlWriter.AddElementString("typeOfPackages", tmp.TransportDocumentData_typeOfPackages);
                            xmlWriter.AddElementString("numberOfPackages", tmp.TransportDocumentData_numberOfPackages);
                            // The item's gross mass gets the same extra argument as the
                            // consignment's gross mass above.
                            xmlWriter.AddElementString("grossMass", tmp.TransportDocumentData_grossMass, 6);
                            xmlWriter.AddElementString("harmonizedSystemSubHeadingCode", tmp.TransportDocumentData_harmonizedSystemSubHeadingCode);
                            xmlWriter.AddElementString("descriptionOfGoods", tmp.TransportDocumentData_descriptionOfGoods);
                            xmlWriter.AddElementString("departureAirportCode", tmp.TransportDocumentData_departureAirportCode);
                            xmlWriter.AddElementString("destinationAirportCode", tmp.TransportDocumentData_destinationAirportCode);
                            // Consignee has its own Address. The two end tags below close Address
                            // and then Consignee, before the customs entries are written.
                            xmlWriter.WriteStartElement("Consignee");
                            xmlWriter.AddElementString("identificationNumber", tmp.TransportDocumentData_Consignee_identificationNumber);
                            xmlWriter.AddElementString("name", tmp.TransportDocumentData_Consignee_name);
                            xmlWriter.WriteStartElement("Address");
                            xmlWriter.AddElementString("streetAndNumber", tmp.TransportDocumentData_Consignee_Address_streetAndNumber);
                            xmlWriter.AddElementString("postcode", tmp.TransportDocumentData_Consignee_Address_postcode);
                            xmlWriter.AddElementString("city", tmp.TransportDocumentData_Consignee_Address_city);
                            xmlWriter.AddElementString("country", tmp.TransportDocumentData_Consignee_Address_country);
                            xmlWriter.WriteEndElement();
                            xmlWriter.WriteEndElement();
                            // CustomsData entries are repeated elements inside
                            // TransportDocumentData, placed between Consignee and Consignor. The
                            // reader collects them with Elements, which finds them wherever they
                            // stand among their siblings.
                            if (tmp.TransportDocumentData_CustomsData != null && tmp.TransportDocumentData_CustomsData.Count() > 0)
                            {
                                foreach (CustomsData cd in tmp.TransportDocumentData_CustomsData)
                                {
                                    // On the reading side, finalOrPartialShipmentFlag,
                                    // MRN_LRN_NoWriteOff and par245 are booleans. sequenceNumber,
                                    // numberOfPackages, declarationGoodsItemNumber and
                                    // houseConsignmentSequenceNumber are parsed as integers.
                                    xmlWriter.WriteStartElement("CustomsData");
                                    xmlWriter.AddElementString("sequenceNumber", cd.sequenceNumber);
                                    xmlWriter.AddElementString("MRN", cd.MRN);
                                    xmlWriter.AddElementString("customsStatus", cd.customsStatus);
                                    xmlWriter.AddElementString("auxiliaryEvidenceNumber", cd.auxiliaryEvidenceNumber);
                                    xmlWriter.AddElementString("numberOfPackages", cd.numberOfPackages);
                                    xmlWriter.AddElementString("finalOrPartialShipmentFlag", cd.finalOrPartialShipmentFlag);
                                    // numberOfPackages and grossMass appear at several levels
                                    // (export operation or consignment, manifest item and customs
                                    // entry). Each level's value is written independently from its
                                    // own field.
                                    xmlWriter.AddElementString("grossMass", cd.grossMass, 6);
                                    xmlWriter.AddElementString("declarationGoodsItemNumber", cd.declarationGoodsItemNumber);
                                    xmlWriter.AddElementString("MRN_LRN_NoWriteOff", cd.MRN_LRN_NoWriteOff);
                                    xmlWriter.AddElementString("noWriteOffReason", cd.noWriteOffReason);
                                    xmlWriter.AddElementString("LRN_ETD", cd.LRN_ETD);
                                    xmlWriter.AddElementString("par245", cd.par245);
                                    xmlWriter.AddElementString("transportDocumentReferenceNumber", cd.transportDocumentReferenceNumber);
                                    xmlWriter.AddElementString("houseConsignmentSequenceNumber", cd.houseConsignmentSequenceNumber);
                                    xmlWriter.WriteEndElement();
                                }
                            }
                            // Consignor mirrors Consignee: an identification number, a name and a
                            // nested Address.
                            xmlWriter.WriteStartElement("Consignor");
                            xmlWriter.AddElementString("identificationNumber", tmp.TransportDocumentData_Consignor_identificationNumber);
                            xmlWriter.AddElementString("name", tmp.TransportDocumentData_Consignor_name);
                            xmlWriter.WriteStartElement("Address");
                            xmlWriter.AddElementString("streetAndNumber", tmp.TransportDocumentData_Consignor_Address_streetAndNumber);
                            xmlWriter.AddElementString("postcode", tmp.TransportDocumentData_Consignor_Address_postcode);
                            xmlWriter.AddElementString("city", tmp.TransportDocumentData_Consignor_Address_city);
                            xmlWriter.AddElementString("country", tmp.TransportDocumentData_Consignor_Address_country);
                            xmlWriter.WriteEndElement();
                            xmlWriter.WriteEndElement();
                            // The last two end tags close TransportDocumentData and then
                            // ManifestItem, so the next loop iteration starts a fresh sibling
                            // under root.
                            xmlWriter.WriteEndElement();
                            xmlWriter.WriteEndElement();
                        }
                    }
                    // Functional errors are written last, one FunctionalError element per entry
                    // directly under root. They are skipped entirely when the list is null or
                    // empty.
                    if (vManifest.FunctionalError != null && vManifest.FunctionalError.Count() > 0)
                    {
                        foreach (FunctionalError tmp in vManifest.FunctionalError)
                        {
                            xmlWriter.WriteStartElement("FunctionalError");
                            xmlWriter.AddElementString("errorPointer", tmp.errorPointer);
                            xmlWriter.AddElementString("errorCode", tmp.errorCode);
                            xmlWriter.AddElementString("errorReason", tmp.errorReason);
                            xmlWriter.AddElementString("originalAttributeValue", tmp.originalAttributeValue);
                            xmlWriter.WriteEndElement();
                        }
                    }
                    // Closes root. Under ConformanceLevel.Document, writing another top-level
                    // element after this point would make the writer throw.
                    xmlWriter.WriteEndElement();
                    // Flush pushes the writer's buffered output into the MemoryStream while the
                    // writer is still open, before the stream's bytes are read.
                    xmlWriter.Flush();
                }
                // Encoding.UTF8 makes the writer start the stream with the UTF-8 byte-order mark,
                // and Encoding.UTF8.GetString keeps it as the character U+FEFF. For that reason
                // the decoded text is passed through RemoveBOM before being returned. The XML
                // declaration written by the writer is still part of the text.
                return XmlWriterExtensions.RemoveBOM(Encoding.UTF8.GetString(memoryStream.ToArray()));
            }
        }

        /// <summary>
        /// Převod XML do <see cref="VManifest"/>.
        /// </summary>
        /// <param name="xml">XML reprezentace <see cref="VManifest"/></param>
        /// <param name="vManifest"><see cref="VManifest"/>, do kterého bude vložena deserializace, nebo nový <see cref="VManifest"/>, pokud je parametr <paramref name="vManifest"/> <c>null</c>.</param>
        /// <returns><see cref="VManifest"/> s načtenými daty z XML reprezentace.</returns>
        public static VManifest VManifestFromXml(this string xml, VManifest vManifest = default)
        {
            // The input goes through RemoveBOM and is then parsed in full. Malformed XML makes
            // XDocument.Parse throw before any VManifest is created or cleared, so a passed-in
            // object stays untouched in that case.
            XElement root = XDocument.Parse(xml.RemoveBOM()).Root;
            // element is a scratch variable reused for every single-value lookup below. Each
            // lookup overwrites it, so it is only meaningful right after its own assignment.
            XElement element;
            // There are two modes. With no target object, a new VManifest is created and its UUID
            // and ID come from the XML. With a target object, Clear resets all the other fields,
            // and the object's existing UUID and ID are kept even when the XML carries different
            // ones.
            if (vManifest == default)
            {
                // The new object starts from whatever new VManifest() sets. Fields whose elements
                // are absent, or whose dates fail to parse, keep those initial values.
                vManifest = new VManifest();
                // Guid.Parse throws on malformed text, for example an empty UUID element, so a bad
                // identifier aborts the whole read. A missing UUID element just leaves the new
                // object's value unchanged.
                element = root.Element("UUID");
                if (element != default(XElement))
                    vManifest.UUID = Guid.Parse(element.Value);
                // ID is parsed as a 32-bit integer with the invariant culture. Text such as "12a",
                // or a value above 2147483647, throws.
                element = root.Element("ID");
                if (element != default(XElement))
                    vManifest.ID = int.Parse(element.Value, System.Globalization.CultureInfo.InvariantCulture);
            }
            else
                vManifest.Clear();

            // dateTimeResult is shared by every DateTime.TryParse call below. A value is assigned
            // to the model only when its own TryParse succeeded, so a result from an earlier field
            // never leaks into a later one.
            DateTime dateTimeResult;
            // Each section is optional. When an element such as Metadata is absent, its fields
            // keep their previous values, which after Clear are the type defaults.
            XElement xMetadata = root.Element("Metadata");
            if (xMetadata != default(XElement))
            {
                // Booleans are true only for the exact, case-sensitive texts "true" or "1".
                // "True", " true" with a leading space, "0", "false" and an empty element all give
                // false.
                element = xMetadata.Element("Aktivni");
                if (element != default(XElement))
                    vManifest.Metadata_Aktivni = element.Value.Equals("true") || element.Value.Equals("1");
                element = xMetadata.Element("CisloJednacihoPovoleni");
                if (element != default(XElement))
                    vManifest.Metadata_CisloJednacihoPovoleni = element.Value;
                
                element = xMetadata.Element("CUInfo");
                if (element != default(XElement))
                    vManifest.Metadata_CUInfo = element.Value;
                
                // Dates use DateTime.TryParse with the current culture. Unlike the numeric fields,
                // unparseable text is skipped silently and the field keeps its previous value
                // instead of aborting the read.
                element = xMetadata.Element("DeklaracePodana");
                if (element != default(XElement) && DateTime.TryParse(element.Value, out dateTimeResult))
                    vManifest.Metadata_DeklaracePodana = dateTimeResult;
                element = xMetadata.Element("DeklarantGuidScenare");
                if (element != default(XElement))
                    vManifest.Metadata_DeklarantGuidScenare = element.Value;
                
                element = xMetadata.Element("GuidScenare");
                if (element != default(XElement))
                    vManifest.Metadata_GuidScenare = element.Value;
                
                element = xMetadata.Element("IdSubjektu");
                if (element != default(XElement))
                    vManifest.Metadata_IdSubjektu = element.Value;
                
                element = xMetadata.Element("Info");
                if (element != default(XElement))
                    vManifest.Metadata_Info = element.Value;
                
                element = xMetadata.Element("Info2");
                if (element != default(XElement))
                    vManifest.Metadata_Info2 = element.Value;
                
                element = xMetadata.Element("Info3");
                if (element != default(XElement))
                    vManifest.Metadata_Info3 = element.Value;
                
                element = xMetadata.Element("Info4");
                if (element != default(XElement))
                    vManifest.Metadata_Info4 = element.Value;
                
                element = xMetadata.Element("Info5");
                if (element != default(XElement))
                    vManifest.Metadata_Info5 = element.Value;
                
                element = xMetadata.Element("Info6");
                if (element != default(XElement))
                    vManifest.Metadata_Info6 = element.Value;
                
                element = xMetadata.Element("Info7");
                if (element != default(XElement))
                    vManifest.Metadata_Info7 = element.Value;
                
                element = xMetadata.Element("Info8");
                if (element != default(XElement))
                    vManifest.Metadata_Info8 = element.Value;
                
                element = xMetadata.Element("Info9");
                if (element != default(XElement))
                    vManifest.Metadata_Info9 = element.Value;
                
                element = xMetadata.Element("KodoveCislo");
                if (element != default(XElement))
                    vManifest.Metadata_KodoveCislo = element.Value;
                
                element = xMetadata.Element("NaposledyUpraveno");
                if (element != default(XElement) && DateTime.TryParse(element.Value, out dateTimeResult))
                    vManifest.Metadata_NaposledyUpraveno = dateTimeResult;
                element = xMetadata.Element("Nazev");
                if (element != default(XElement))
                    vManifest.Metadata_Nazev = element.Value;
                
                // Integers are parsed with the invariant culture and throw on empty, non-numeric
                // or out-of-range text. An empty PocetPolozek element therefore raises
                // FormatException. When an existing object was passed in, Clear has already run by
                // then, so that object is left partly filled.
                element = xMetadata.Element("PocetPolozek");
                if (element != default(XElement))
                    vManifest.Metadata_PocetPolozek = int.Parse(element.Value, System.Globalization.CultureInfo.InvariantCulture);
                element = xMetadata.Element("PocetPriloh");
                if (element != default(XElement))
                    vManifest.Metadata_PocetPriloh = int.Parse(element.Value, System.Globalization.CultureInfo.InvariantCulture);
                element = xMetadata.Element("Poznamka");
                if (element != default(XElement))
                    vManifest.Metadata_Poznamka = element.Value;
                
                // PredchoziStav and Stav are integer codes parsed strictly here, while Status
                // further down is kept as raw text.
                element = xMetadata.Element("PredchoziStav");
                if (element != default(XElement))
                    vManifest.Metadata_PredchoziStav = int.Parse(element.Value, System.Globalization.CultureInfo.InvariantCulture);
                element = xMetadata.Element("PredchoziVlastnikId");
                // The owner identifiers are parsed as 64-bit longs. A value such as 3000000000 is
                // accepted here, although it would overflow the int fields.
                if (element != default(XElement))
                    vManifest.Metadata_PredchoziVlastnikId = long.Parse(element.Value, System.Globalization.CultureInfo.InvariantCulture);
                element = xMetadata.Element("Status");
                if (element != default(XElement))
                    vManifest.Metadata_Status = element.Value;
                
                element = xMetadata.Element("Stav");
                if (element != default(XElement))
                    vManifest.Metadata_Stav = int.Parse(element.Value, System.Globalization.CultureInfo.InvariantCulture);
                element = xMetadata.Element("VlastnikId");
                if (element != default(XElement))
                    vManifest.Metadata_VlastnikId = long.Parse(element.Value, System.Globalization.CultureInfo.InvariantCulture);
                element = xMetadata.Element("VlastnikPracoviste");
                if (element != default(XElement))
                    vManifest.Metadata_VlastnikPracoviste = element.Value;
                
                element = xMetadata.Element("Vytvoreno");
                if (element != default(XElement) && DateTime.TryParse(element.Value, out dateTimeResult))
                    vManifest.Metadata_Vytvoreno = dateTimeResult;
            }

            // ExportOperation fields are read by name, so their order inside the element does not
            // matter. The same holds for every section.
            XElement xExportOperation = root.Element("ExportOperation");
            if (xExportOperation != default(XElement))
            {
                element = xExportOperation.Element("manifestNumber");
                if (element != default(XElement))
                    vManifest.ExportOperation_manifestNumber = element.Value;
                
                element = xExportOperation.Element("departureDateAndTimeActual");
                if (element != default(XElement) && DateTime.TryParse(element.Value, out dateTimeResult))
                    vManifest.ExportOperation_departureDateAndTimeActual = dateTimeResult;
                // amendmentAfterDeparture is read as an integer, not through the exact-text
                // boolean check used for sealRequest and responseTimeout below.
                element = xExportOperation.Element("amendmentAfterDeparture");
                if (element != default(XElement))
                    vManifest.ExportOperation_amendmentAfterDeparture = int.Parse(element.Value, System.Globalization.CultureInfo.InvariantCulture);
                element = xExportOperation.Element("totalNumberOfPackages");
                if (element != default(XElement))
                    vManifest.ExportOperation_totalNumberOfPackages = int.Parse(element.Value, System.Globalization.CultureInfo.InvariantCulture);
                element = xExportOperation.Element("departureAirportCode");
                if (element != default(XElement))
                    vManifest.ExportOperation_departureAirportCode = element.Value;
                
                element = xExportOperation.Element("destinationAirportCode");
                if (element != default(XElement))
                    vManifest.ExportOperation_destinationAirportCode = element.Value;
                
                element = xExportOperation.Element("totalNumberOfManifestItems");
                if (element != default(XElement))
                    vManifest.ExportOperation_totalNumberOfManifestItems = int.Parse(element.Value, System.Globalization.CultureInfo.InvariantCulture);
                element = xExportOperation.Element("departurePermissionDateAndTime");
                if (element != default(XElement) && DateTime.TryParse(element.Value, out dateTimeResult))
                    vManifest.ExportOperation_departurePermissionDateAndTime = dateTimeResult;
                element = xExportOperation.Element("manifestReferenceNumber");
                if (element != default(XElement))
                    vManifest.ExportOperation_manifestReferenceNumber = element.Value;
                
                element = xExportOperation.Element("departureRejectionDateAndTime");
                if (element != default(XElement) && DateTime.TryParse(element.Value, out dateTimeResult))
                    vManifest.ExportOperation_departureRejectionDateAndTime = dateTimeResult;
                element = xExportOperation.Element("depatureRejectionReason");
                if (element != default(XElement))
                    vManifest.ExportOperation_depatureRejectionReason = element.Value;
                
                // These flags follow the same exact-text rule as Aktivni: only "true" or "1" set
                // them to true.
                element = xExportOperation.Element("sealRequest");
                if (element != default(XElement))
                    vManifest.ExportOperation_sealRequest = element.Value.Equals("true") || element.Value.Equals("1");
                element = xExportOperation.Element("responseTimeout");
                if (element != default(XElement))
                    vManifest.ExportOperation_responseTimeout = element.Value.Equals("true") || element.Value.Equals("1");
                element = xExportOperation.Element("departureReceiptRegistrationDateAndTime");
                if (element != default(XElement) && DateTime.TryParse(element.Value, out dateTimeResult))
                    vManifest.ExportOperation_departureReceiptRegistrationDateAndTime = dateTimeResult;
                element = xExportOperation.Element("presentationOfTheGoodsDateAndTime");
                if (element != default(XElement) && DateTime.TryParse(element.Value, out dateTimeResult))
                    vManifest.ExportOperation_presentationOfTheGoodsDateAndTime = dateTimeResult;
                // The date-only fields go through the same DateTime.TryParse path as the date-time
                // fields, so a plain date yields midnight of that day.
                element = xExportOperation.Element("manifestRegistrationDate");
                if (element != default(XElement) && DateTime.TryParse(element.Value, out dateTimeResult))
                    vManifest.ExportOperation_manifestRegistrationDate = dateTimeResult;
                element = xExportOperation.Element("manifestRejectionDate");
                if (element != default(XElement) && DateTime.TryParse(element.Value, out dateTimeResult))
                    vManifest.ExportOperation_manifestRejectionDate = dateTimeResult;
                element = xExportOperation.Element("manifestRejectionReason");
                if (element != default(XElement))
                    vManifest.ExportOperation_manifestRejectionReason = element.Value;
                
                element = xExportOperation.Element("manifestCancelRequestDateAndTime");
                if (element != default(XElement) && DateTime.TryParse(element.Value, out dateTimeResult))
                    vManifest.ExportOperation_manifestCancelRequestDateAndTime = dateTimeResult;
                element = xExportOperation.Element("manifestCancelRequestReason");
                if (element != default(XElement))
                    vManifest.ExportOperation_manifestCancelRequestReason = element.Value;
                
                element = xExportOperation.Element("manifestCancelDateAndTime");
                if (element != default(XElement) && DateTime.TryParse(element.Value, out dateTimeResult))
                    vManifest.ExportOperation_manifestCancelDateAndTime = dateTimeResult;
                element = xExportOperation.Element("manifestCancelReason");
                if (element != default(XElement))
                    vManifest.ExportOperation_manifestCancelReason = element.Value;
                
            }
            // CustomsOfficeOfExitActual contributes only its referenceNumber.
            XElement xCustomsOfficeOfExitActual = root.Element("CustomsOfficeOfExitActual");
            if (xCustomsOfficeOfExitActual != default(XElement))
            {
                element = xCustomsOfficeOfExitActual.Element("referenceNumber");
                if (element != default(XElement))
                    vManifest.CustomsOfficeOfExitActual_referenceNumber = element.Value;
                
            }
            // ExitCarrier's nested Address and ContactPerson are each optional. A missing
            // sub-element leaves its fields at their previous values.
            XElement xExitCarrier = root.Element("ExitCarrier");
            if (xExitCarrier != default(XElement))
            {
                element = xExitCarrier.Element("identificationNumber");
                if (element != default(XElement))
                    vManifest.ExitCarrier_identificationNumber = element.Value;
                
                XElement xAddress = xExitCarrier.Element("Address");
                if (xAddress != default(XElement))
                {
                    element = xAddress.Element("streetAndNumber");
                    if (element != default(XElement))
                        vManifest.ExitCarrier_Address_streetAndNumber = element.Value;
                    
                    element = xAddress.Element("postcode");
                    if (element != default(XElement))
                        vManifest.ExitCarrier_Address_postcode = element.Value;
                    
                    element = xAddress.Element("city");
                    if (element != default(XElement))
                        vManifest.ExitCarrier_Address_city = element.Value;
                    
                    element = xAddress.Element("country");
                    if (element != default(XElement))
                        vManifest.ExitCarrier_Address_country = element.Value;
                    
                }
                XElement xContactPerson = xExitCarrier.Element("ContactPerson");
                if (xContactPerson != default(XElement))
                {
                    element = xContactPerson.Element("name");
                    if (element != default(XElement))
                        vManifest.ExitCarrier_ContactPerson_name = element.Value;
                    
                    element = xContactPerson.Element("phoneNumber");
                    if (element != default(XElement))
                        vManifest.ExitCarrier_ContactPerson_phoneNumber = element.Value;
                    
                    element = xContactPerson.Element("eMailAddress");
                    if (element != default(XElement))
                        vManifest.ExitCarrier_ContactPerson_eMailAddress = element.Value;
                    
                }
                // Element only looks at direct children, so the carrier name comes from the name
                // element beside Address and ContactPerson, never from ContactPerson's name.
                element = xExitCarrier.Element("name");
                if (element != default(XElement))
                    vManifest.ExitCarrier_name = element.Value;
                
            }
            // Each LayoverAirports element directly under root becomes one new list entry,
            // appended in document order. In refill mode the entries land in the empty list that
            // Clear created.
            foreach (XElement xLayoverAirports in root.Elements("LayoverAirports"))
            {
                LayoverAirports item_LayoverAirports = new LayoverAirports();
                element = xLayoverAirports.Element("code");
                if (element != default(XElement))
                    item_LayoverAirports.code = element.Value;
                // The list is created on first use. For a newly created object with no
                // LayoverAirports elements, this loop leaves the property as new VManifest() left
                // it.
                if (vManifest.LayoverAirports == default)
                    vManifest.LayoverAirports = new List<LayoverAirports>();
                vManifest.LayoverAirports.Add(item_LayoverAirports);
            }
            // A missing GoodsShipment or Consignment element skips all the nested consignment
            // fields.
            XElement xGoodsShipment = root.Element("GoodsShipment");
            if (xGoodsShipment != default(XElement))
            {
                XElement xConsignment = xGoodsShipment.Element("Consignment");
                if (xConsignment != default(XElement))
                {
                    element = xConsignment.Element("modeOfTransportAtTheBorder");
                    if (element != default(XElement))
                        vManifest.GoodsShipment_Consignment_modeOfTransportAtTheBorder = int.Parse(element.Value, System.Globalization.CultureInfo.InvariantCulture);
                    // decimal.Parse uses the invariant culture, so the dot is the decimal
                    // separator: "12.5" reads as 12.5 whatever the server's culture. The default
                    // number style also accepts a comma as a group separator, so "1,5" becomes 15,
                    // and empty text throws.
                    element = xConsignment.Element("grossMass");
                    if (element != default(XElement))
                        vManifest.GoodsShipment_Consignment_grossMass = decimal.Parse(element.Value, System.Globalization.CultureInfo.InvariantCulture);
                    XElement xActiveBorderTransportMeans = xConsignment.Element("ActiveBorderTransportMeans");
                    if (xActiveBorderTransportMeans != default(XElement))
                    {
                        element = xActiveBorderTransportMeans.Element("typeOfIdentification");
                        if (element != default(XElement))
                            vManifest.GoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification = int.Parse(element.Value, System.Globalization.CultureInfo.InvariantCulture);
                        element = xActiveBorderTransportMeans.Element("identificationNumber");
                        if (element != default(XElement))
                            vManifest.GoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber = element.Value;
                        
                        element = xActiveBorderTransportMeans.Element("nationality");
                        if (element != default(XElement))
                            vManifest.GoodsShipment_Consignment_ActiveBorderTransportMeans_nationality = element.Value;
                        
                    }
                }
            }
            // Each ManifestItem element under root builds a new ManifestItem that is filled
            // completely before it is appended. An exception while reading the item therefore
            // keeps it out of the list.
            foreach (XElement xManifestItem in root.Elements("ManifestItem"))
            {
                // manifestItemNumber is parsed strictly as an int. A missing element leaves the
                // value set by new ManifestItem().
                ManifestItem item_ManifestItem = new ManifestItem();
                element = xManifestItem.Element("manifestItemNumber");
                if (element != default(XElement))
                    item_ManifestItem.manifestItemNumber = int.Parse(element.Value, System.Globalization.CultureInfo.InvariantCulture);
                // Without TransportDocumentData the item keeps only its manifestItemNumber,
                // because Consignee, CustomsData and Consignor are all read from inside this
                // element.
                XElement xTransportDocumentData = xManifestItem.Element("TransportDocumentData");
                if (xTransportDocumentData != default(XElement))
                {
                    element = xTransportDocumentData.Element("transportDocumentReference");
                    if (element != default(XElement))
                        item_ManifestItem.TransportDocumentData_transportDocumentReference = element.Value;
                    
                    element = xTransportDocumentData.Element("shippingMarks");
                    if (element != default(XElement))
                        item_ManifestItem.TransportDocumentData_shippingMarks = element.Value;
                    
                    element = xTransportDocumentData.Element("typeOfPackages");
                    if (element != default(XElement))
                        item_ManifestItem.TransportDocumentData_typeOfPackages = element.Value;
                    
                    element = xTransportDocumentData.Element("numberOfPackages");
                    if (element != default(XElement))
                        item_ManifestItem.TransportDocumentData_numberOfPackages = int.Parse(element.Value, System.Globalization.CultureInfo.InvariantCulture);
                    // The item-level gross mass uses the same invariant decimal parsing as the
                    // consignment mass, with the same dot and comma behaviour.
                    element = xTransportDocumentData.Element("grossMass");
                    if (element != default(XElement))
                        item_ManifestItem.TransportDocumentData_grossMass = decimal.Parse(element.Value, System.Globalization.CultureInfo.InvariantCulture);
                    element = xTransportDocumentData.Element("harmonizedSystemSubHeadingCode");
                    if (element != default(XElement))
                        item_ManifestItem.TransportDocumentData_harmonizedSystemSubHeadingCode = element.Value;
                    
                    element = xTransportDocumentData.Element("descriptionOfGoods");
                    if (element != default(XElement))
                        item_ManifestItem.TransportDocumentData_descriptionOfGoods = element.Value;
                    
                    element = xTransportDocumentData.Element("departureAirportCode");
                    if (element != default(XElement))
                        item_ManifestItem.TransportDocumentData_departureAirportCode = element.Value;
                    
                    element = xTransportDocumentData.Element("destinationAirportCode");
                    if (element != default(XElement))
                        item_ManifestItem.TransportDocumentData_destinationAirportCode = element.Value;
                    
                    XElement xConsignee = xTransportDocumentData.Element("Consignee");
                    if (xConsignee != default(XElement))
                    {
                        element = xConsignee.Element("identificationNumber");
                        if (element != default(XElement))
                            item_ManifestItem.TransportDocumentData_Consignee_identificationNumber = element.Value;
                        
                        element = xConsignee.Element("name");
                        if (element != default(XElement))
                            item_ManifestItem.TransportDocumentData_Consignee_name = element.Value;
                        
                        XElement xAddress = xConsignee.Element("Address");
                        if (xAddress != default(XElement))
                        {
                            element = xAddress.Element("streetAndNumber");
                            if (element != default(XElement))
                                item_ManifestItem.TransportDocumentData_Consignee_Address_streetAndNumber = element.Value;
                            
                            element = xAddress.Element("postcode");
                            if (element != default(XElement))
                                item_ManifestItem.TransportDocumentData_Consignee_Address_postcode = element.Value;
                            
                            element = xAddress.Element("city");
                            if (element != default(XElement))
                                item_ManifestItem.TransportDocumentData_Consignee_Address_city = element.Value;
                            
                            element = xAddress.Element("country");
                            if (element != default(XElement))
                                item_ManifestItem.TransportDocumentData_Consignee_Address_country = element.Value;
                            
                        }
                    }
                    // CustomsData entries are collected from the direct children of
                    // TransportDocumentData in document order. Each one is fully read before it is
                    // added to the item's list.
                    foreach (XElement xCustomsData in xTransportDocumentData.Elements("CustomsData"))
                    {
                        CustomsData item_CustomsData = new CustomsData();
                        element = xCustomsData.Element("sequenceNumber");
                        if (element != default(XElement))
                            item_CustomsData.sequenceNumber = int.Parse(element.Value, System.Globalization.CultureInfo.InvariantCulture);
                        element = xCustomsData.Element("MRN");
                        if (element != default(XElement))
                            item_CustomsData.MRN = element.Value;
                        
                        element = xCustomsData.Element("customsStatus");
                        if (element != default(XElement))
                            item_CustomsData.customsStatus = element.Value;
                        
                        element = xCustomsData.Element("auxiliaryEvidenceNumber");
                        if (element != default(XElement))
                            item_CustomsData.auxiliaryEvidenceNumber = element.Value;
                        
                        element = xCustomsData.Element("numberOfPackages");
                        if (element != default(XElement))
                            item_CustomsData.numberOfPackages = int.Parse(element.Value, System.Globalization.CultureInfo.InvariantCulture);
                        // The three boolean customs flags use the exact "true" or "1" rule. Any
                        // other text, including "false" or "0", stores false.
                        element = xCustomsData.Element("finalOrPartialShipmentFlag");
                        if (element != default(XElement))
                            item_CustomsData.finalOrPartialShipmentFlag = element.Value.Equals("true") || element.Value.Equals("1");
                        element = xCustomsData.Element("grossMass");
                        if (element != default(XElement))
                            item_CustomsData.grossMass = decimal.Parse(element.Value, System.Globalization.CultureInfo.InvariantCulture);
                        element = xCustomsData.Element("declarationGoodsItemNumber");
                        if (element != default(XElement))
                            item_CustomsData.declarationGoodsItemNumber = int.Parse(element.Value, System.Globalization.CultureInfo.InvariantCulture);
                        element = xCustomsData.Element("MRN_LRN_NoWriteOff");
                        if (element != default(XElement))
                            item_CustomsData.MRN_LRN_NoWriteOff = element.Value.Equals("true") || element.Value.Equals("1");
                        element = xCustomsData.Element("noWriteOffReason");
                        if (element != default(XElement))
                            item_CustomsData.noWriteOffReason = element.Value;
                        
                        element = xCustomsData.Element("LRN_ETD");
                        if (element != default(XElement))
                            item_CustomsData.LRN_ETD = element.Value;
                        
                        element = xCustomsData.Element("par245");
                        if (element != default(XElement))
                            item_CustomsData.par245 = element.Value.Equals("true") || element.Value.Equals("1");
                        element = xCustomsData.Element("transportDocumentReferenceNumber");
                        if (element != default(XElement))
                            item_CustomsData.transportDocumentReferenceNumber = element.Value;
                        
                        element = xCustomsData.Element("houseConsignmentSequenceNumber");
                        if (element != default(XElement))
                            item_CustomsData.houseConsignmentSequenceNumber = int.Parse(element.Value, System.Globalization.CultureInfo.InvariantCulture);
                        // As with the other lists, creation is lazy: an item with no CustomsData
                        // elements keeps whatever new ManifestItem() set for this property.
                        if (item_ManifestItem.TransportDocumentData_CustomsData == default)
                            item_ManifestItem.TransportDocumentData_CustomsData = new List<CustomsData>();
                        item_ManifestItem.TransportDocumentData_CustomsData.Add(item_CustomsData);
                    }
                    // Consignor is read the same way as Consignee, into the
                    // TransportDocumentData_Consignor_ properties.
                    XElement xConsignor = xTransportDocumentData.Element("Consignor");
                    if (xConsignor != default(XElement))
                    {
                        element = xConsignor.Element("identificationNumber");
                        if (element != default(XElement))
                            item_ManifestItem.TransportDocumentData_Consignor_identificationNumber = element.Value;
                        
                        element = xConsignor.Element("name");
                        if (element != default(XElement))
                            item_ManifestItem.TransportDocumentData_Consignor_name = element.Value;
                        
                        XElement xAddress = xConsignor.Element("Address");
                        if (xAddress != default(XElement))
                        {
                            element = xAddress.Element("streetAndNumber");
                            if (element != default(XElement))
                                item_ManifestItem.TransportDocumentData_Consignor_Address_streetAndNumber = element.Value;
                            
                            element = xAddress.Element("postcode");
                            if (element != default(XElement))
                                item_ManifestItem.TransportDocumentData_Consignor_Address_postcode = element.Value;
                            
                            element = xAddress.Element("city");
                            if (element != default(XElement))
                                item_ManifestItem.TransportDocumentData_Consignor_Address_city = element.Value;
                            
                            element = xAddress.Element("country");
                            if (element != default(XElement))
                                item_ManifestItem.TransportDocumentData_Consignor_Address_country = element.Value;
                            
                        }
                    }
                }
                // The item is appended even when TransportDocumentData is absent, so every
                // ManifestItem element yields exactly one list entry.
                if (vManifest.ManifestItem == default)
                    vManifest.ManifestItem = new List<ManifestItem>();
                vManifest.ManifestItem.Add(item_ManifestItem);
            }
            // FunctionalError elements become list entries the same way, in document order.
            foreach (XElement xFunctionalError in root.Elements("FunctionalError"))
            {
                FunctionalError item_FunctionalError = new FunctionalError();
                element = xFunctionalError.Element("errorPointer");
                if (element != default(XElement))
                    item_FunctionalError.errorPointer = element.Value;
                
                // errorCode is an integer on the model, so a non-numeric code such as "E12" throws
                // FormatException and aborts the read.
                element = xFunctionalError.Element("errorCode");
                if (element != default(XElement))
                    item_FunctionalError.errorCode = int.Parse(element.Value, System.Globalization.CultureInfo.InvariantCulture);
                element = xFunctionalError.Element("errorReason");
                if (element != default(XElement))
                    item_FunctionalError.errorReason = element.Value;
                
                element = xFunctionalError.Element("originalAttributeValue");
                if (element != default(XElement))
                    item_FunctionalError.originalAttributeValue = element.Value;
                
                // The FunctionalError list is created on first use, like the other collections.
                if (vManifest.FunctionalError == default)
                    vManifest.FunctionalError = new List<FunctionalError>();
                vManifest.FunctionalError.Add(item_FunctionalError);
            }
            // Returns either the new object or the same instance that was passed in, now refilled.
            return vManifest;
        }

        /// <summary>
        /// Uvolnění paměti <see cref="VManifest"/>.
        /// </summary>
        /// <param name="vManifest"></param>
        /// <returns><see cref="VManifest"/> s uvolněnou pamětí.</returns>
        public static VManifest Clear(this VManifest vManifest)
        {
            // Resets all the fields VManifestFromXml reads except UUID and ID, which stay so that
            // a refill keeps the object's identity. Each field gets the default for its type: null
            // for reference and nullable types, zero or false for the others.
            vManifest.Metadata_Aktivni = default;
            vManifest.Metadata_CisloJednacihoPovoleni = default;
            vManifest.Metadata_CUInfo = default;
            vManifest.Metadata_DeklaracePodana = default;
            vManifest.Metadata_DeklarantGuidScenare = default;
            vManifest.Metadata_GuidScenare = default;
            vManifest.Metadata_IdSubjektu = default;
            vManifest.Metadata_Info = default;
            vManifest.Metadata_Info2 = default;
            vManifest.Metadata_Info3 = default;
            vManifest.Metadata_Info4 = default;
            vManifest.Metadata_Info5 = default;
            vManifest.Metadata_Info6 = default;
            vManifest.Metadata_Info7 = default;
            vManifest.Metadata_Info8 = default;
            vManifest.Metadata_Info9 = default;
            vManifest.Metadata_KodoveCislo = default;
            vManifest.Metadata_NaposledyUpraveno = default;
            vManifest.Metadata_Nazev = default;
            vManifest.Metadata_PocetPolozek = default;
            vManifest.Metadata_PocetPriloh = default;
            vManifest.Metadata_Poznamka = default;
            vManifest.Metadata_PredchoziStav = default;
            vManifest.Metadata_PredchoziVlastnikId = default;
            vManifest.Metadata_Status = default;
            vManifest.Metadata_Stav = default;
            vManifest.Metadata_VlastnikId = default;
            vManifest.Metadata_VlastnikPracoviste = default;
            vManifest.Metadata_Vytvoreno = default;
            vManifest.ExportOperation_manifestNumber = default;
            vManifest.ExportOperation_departureDateAndTimeActual = default;
            vManifest.ExportOperation_amendmentAfterDeparture = default;
            vManifest.ExportOperation_totalNumberOfPackages = default;
            vManifest.ExportOperation_departureAirportCode = default;
            vManifest.ExportOperation_destinationAirportCode = default;
            vManifest.ExportOperation_totalNumberOfManifestItems = default;
            vManifest.ExportOperation_departurePermissionDateAndTime = default;
            vManifest.ExportOperation_manifestReferenceNumber = default;
            vManifest.ExportOperation_departureRejectionDateAndTime = default;
            vManifest.ExportOperation_depatureRejectionReason = default;
            vManifest.ExportOperation_sealRequest = default;
            vManifest.ExportOperation_responseTimeout = default;
            vManifest.ExportOperation_departureReceiptRegistrationDateAndTime = default;
            vManifest.ExportOperation_presentationOfTheGoodsDateAndTime = default;
            vManifest.ExportOperation_manifestRegistrationDate = default;
            vManifest.ExportOperation_manifestRejectionDate = default;
            vManifest.ExportOperation_manifestRejectionReason = default;
            vManifest.ExportOperation_manifestCancelRequestDateAndTime = default;
            vManifest.ExportOperation_manifestCancelRequestReason = default;
            vManifest.ExportOperation_manifestCancelDateAndTime = default;
            vManifest.ExportOperation_manifestCancelReason = default;
            vManifest.CustomsOfficeOfExitActual_referenceNumber = default;
            vManifest.ExitCarrier_identificationNumber = default;
            vManifest.ExitCarrier_Address_streetAndNumber = default;
            vManifest.ExitCarrier_Address_postcode = default;
            vManifest.ExitCarrier_Address_city = default;
            vManifest.ExitCarrier_Address_country = default;
            vManifest.ExitCarrier_ContactPerson_name = default;
            vManifest.ExitCarrier_ContactPerson_phoneNumber = default;
            vManifest.ExitCarrier_ContactPerson_eMailAddress = default;
            vManifest.ExitCarrier_name = default;
            // The collections are replaced with new empty lists rather than set to null. After
            // Clear, ToXml writes no entries for them, and VManifestFromXml can append straight
            // away. Any other code still holding the old list objects keeps their old contents.
            vManifest.LayoverAirports = new List<LayoverAirports>();
            vManifest.GoodsShipment_Consignment_modeOfTransportAtTheBorder = default;
            vManifest.GoodsShipment_Consignment_grossMass = default;
            vManifest.GoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification = default;
            vManifest.GoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber = default;
            vManifest.GoodsShipment_Consignment_ActiveBorderTransportMeans_nationality = default;
            // ManifestItem and FunctionalError get fresh empty lists for the same reason, so
            // nested CustomsData lists from earlier items are dropped along with their items.
            vManifest.ManifestItem = new List<ManifestItem>();
            vManifest.FunctionalError = new List<FunctionalError>();
            // Returns the same instance, so the call can be chained.
            return vManifest;
        }
    }
}
