/*
 * Converts a VVystup record to an XML string and back, and resets a record's content so it can be
 * refilled. ToXml walks the record's flat, underscore-joined properties and rebuilds the nesting
 * their names spell out. It writes one element per scalar and one repeated element per item of
 * each child collection. VVystupFromXml reverses this with LINQ to XML, looking each child up by
 * name under its own parent, so element order does not matter to it but names must match the
 * writer exactly. Given an existing record, it calls Clear first, which nulls the scalars and
 * swaps each collection for a new empty list while leaving UUID and ID untouched, so a reload
 * refills content without changing identity.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using VVystup = ZallaDor.PostLine.DataEF.Models.VVystup;

namespace ZallaDor.PostLine.DataEF.Extensions
{
    /// <summary>
    /// The class has no fields; the only link between ToXml and VVystupFromXml is the set of
    /// literal element names and the nesting they are written in. Renaming an element on one side
    /// but not the other raises no error: the reader finds nothing under the old name, skips it,
    /// and the property comes back null or as Clear left it.
    /// </summary>
    public static class VVystup_ToXmlExtension
    {
        /// <summary>
        /// Builds the whole document in memory through an XmlWriter over a MemoryStream and returns
        /// it as a string. The sequence of calls below fixes the element order. Single-valued
        /// groups such as Metadata, Declarant and ExportOperation are opened on every call even
        /// when all their fields are null, while repeated groups appear only for items actually
        /// present. A null record throws NullReferenceException at the first property read, after
        /// the writer has already started the root element.
        /// </summary>
        public static string ToXml(this VVystup.VVystup vVystup)
        {


            // OmitXmlDeclaration false asks for an XML declaration. With ConformanceLevel.Document
            // the writer adds it before the first element even though WriteStartDocument is never
            // called. Document level also allows only one top-level element, so all output has to
            // stay inside the root opened below; starting a second top-level element would throw.
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.OmitXmlDeclaration = false;
            settings.ConformanceLevel = ConformanceLevel.Document;
            // Encoding.UTF8 carries a byte order mark as its preamble, and the writer puts those
            // bytes at the very start of the stream, ahead of the declaration that names utf-8.
            // The decoding step at the end of the method therefore receives them first.
            settings.Encoding = System.Text.Encoding.UTF8;
            // With CloseOutput false, disposing the writer at the end of the using block leaves ms
            // open. ms is read only after that block, and ToArray copies the whole written buffer
            // regardless of the stream's current position.
            settings.CloseOutput = false;

            // ms is the only sink: nothing else receives the output, and its bytes are decoded
            // into the returned string once the writer is finished.
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            using (XmlWriter writer = XmlWriter.Create(ms, settings))
            {
                // Everything below goes inside this one root element, which the last
                // WriteEndElement before Flush closes. Each WriteStartElement in between is paired
                // with a WriteEndElement. An extra or missing one shifts every later element under
                // the wrong parent, and the reader, which asks each parent only for its direct
                // children, would then no longer find them.
                writer.WriteStartElement("root");
                // For a Guid, ToString gives the hyphenated 32-digit form, which new Guid(string)
                // in VVystupFromXml reads back. ID is passed on as it is and parsed back with
                // int.Parse under the invariant culture, so both identity values survive the round
                // trip when the reader builds a new record.
                writer.AddElementString("UUID", vVystup.UUID.ToString());
                writer.AddElementString("ID", vVystup.ID);
                // Metadata is opened on every call and gets one child per Metadata_ property in a
                // fixed order. The reader treats the element as optional: if it were missing,
                // every Metadata_ property would keep the value it had after Clear or
                // construction.
                writer.WriteStartElement("Metadata");
                // Aktivni, like every flag in the document, is read back as true only when its
                // text is exactly 'true' or '1'. 'True', 'yes' or any other spelling reads as
                // false, so the text written for a flag has to be one of those two to survive the
                // round trip.
                writer.AddElementString("Aktivni", vVystup.Metadata_Aktivni);
                writer.AddElementString("AutoManif", vVystup.Metadata_AutoManif);
                writer.AddElementString("CisloJednacihoPovoleni", vVystup.Metadata_CisloJednacihoPovoleni);
                writer.AddElementString("CUInfo", vVystup.Metadata_CUInfo);
                // 'xs:dateTime' is an XML Schema type name passed to AddElementString together
                // with the value. The reader parses this text with DateTime.TryParse under the
                // current culture and keeps the previous value when that fails instead of
                // throwing. A date text that the reading machine's culture cannot parse is
                // therefore lost without any error.
                writer.AddElementString("DeklaracePodana", vVystup.Metadata_DeklaracePodana, "xs:dateTime");
                writer.AddElementString("DeklarantGuidScenare", vVystup.Metadata_DeklarantGuidScenare);
                writer.AddElementString("GuidScenareNazev", vVystup.Metadata_GuidScenareNazev);
                writer.AddElementString("IdSubjektu", vVystup.Metadata_IdSubjektu);
                // Info through Info9 are free strings written in numeric order and read back
                // verbatim through XElement.Value. Each is looked up by its own name, so the order
                // here affects only the text produced, not what the reader recovers.
                writer.AddElementString("Info", vVystup.Metadata_Info);
                writer.AddElementString("Info2", vVystup.Metadata_Info2);
                writer.AddElementString("Info3", vVystup.Metadata_Info3);
                writer.AddElementString("Info4", vVystup.Metadata_Info4);
                writer.AddElementString("Info5", vVystup.Metadata_Info5);
                writer.AddElementString("Info6", vVystup.Metadata_Info6);
                writer.AddElementString("Info7", vVystup.Metadata_Info7);
                writer.AddElementString("Info8", vVystup.Metadata_Info8);
                writer.AddElementString("Info9", vVystup.Metadata_Info9);
                // KodoveCislo is a string in both directions, so its text is never parsed or
                // normalised; leading zeros and separators come back exactly as written.
                writer.AddElementString("KodoveCislo", vVystup.Metadata_KodoveCislo);
                writer.AddElementString("NaposledyUpraveno", vVystup.Metadata_NaposledyUpraveno, "xs:dateTime");
                writer.AddElementString("Nazev", vVystup.Metadata_Nazev);
                // PocetPolozek and PocetPriloh are written from their own properties and are never
                // recomputed from the collections. A record holding 3 GoodsItem entries with
                // PocetPolozek 5 is serialised with both values unchanged, and the reader does not
                // compare them either.
                writer.AddElementString("PocetPolozek", vVystup.Metadata_PocetPolozek);
                writer.AddElementString("PocetPriloh", vVystup.Metadata_PocetPriloh);
                writer.AddElementString("Poznamka", vVystup.Metadata_Poznamka);
                // PredchoziStav and Stav are integers on the way back, while Status between them
                // is a plain string. The three are independent properties, and nothing here
                // derives one from another.
                writer.AddElementString("PredchoziStav", vVystup.Metadata_PredchoziStav);
                // PredchoziVlastnikId and VlastnikId are parsed back with long.Parse, so an
                // identifier such as 3000000000 round-trips. The same text in an int field such as
                // Stav would make int.Parse throw OverflowException and end the read.
                writer.AddElementString("PredchoziVlastnikId", vVystup.Metadata_PredchoziVlastnikId);
                writer.AddElementString("Status", vVystup.Metadata_Status);
                writer.AddElementString("Stav", vVystup.Metadata_Stav);
                writer.AddElementString("VlastnikId", vVystup.Metadata_VlastnikId);
                writer.AddElementString("VlastnikPracoviste", vVystup.Metadata_VlastnikPracoviste);
                writer.AddElementString("Vytvoreno", vVystup.Metadata_Vytvoreno, "xs:dateTime");
                writer.AddElementString("ZpetnyVystup", vVystup.Metadata_ZpetnyVystup);
                // Closes Metadata; Declarant, Representative and GoodsShipment that follow are
                // siblings directly under root, which is the only place root.Element looks for
                // them.
                writer.WriteEndElement();
                // Declarant holds an identificationNumber and a nested ContactPerson. The same
                // ContactPerson shape of name, phoneNumber and eMailAddress recurs under
                // Representative, both carriers and LocationOfGoods, and each occurrence maps to
                // its own prefixed set of properties rather than a shared object.
                writer.WriteStartElement("Declarant");
                writer.AddElementString("identificationNumber", vVystup.Declarant_identificationNumber);
                writer.WriteStartElement("ContactPerson");
                writer.AddElementString("name", vVystup.Declarant_ContactPerson_name);
                writer.AddElementString("phoneNumber", vVystup.Declarant_ContactPerson_phoneNumber);
                writer.AddElementString("eMailAddress", vVystup.Declarant_ContactPerson_eMailAddress);
                // The first of these two calls closes ContactPerson and the second closes
                // Declarant. Without the second, Representative would be nested inside Declarant
                // and root.Element("Representative") would not find it.
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteStartElement("Representative");
                writer.AddElementString("identificationNumber", vVystup.Representative_identificationNumber);
                // Representative status is an integer property and is parsed back with int.Parse,
                // unlike the string Status in Metadata; text that is not a whole number under that
                // element would make the reader throw.
                writer.AddElementString("status", vVystup.Representative_status);
                writer.WriteStartElement("ContactPerson");
                writer.AddElementString("name", vVystup.Representative_ContactPerson_name);
                writer.AddElementString("phoneNumber", vVystup.Representative_ContactPerson_phoneNumber);
                writer.AddElementString("eMailAddress", vVystup.Representative_ContactPerson_eMailAddress);
                writer.WriteEndElement();
                writer.WriteEndElement();
                // GoodsShipment stays open much longer than the other groups. It encloses
                // Consignment, every GoodsItem and the shipment-level lists, and it is closed only
                // after the shipment AdditionalInformation items, just before ExportOperation.
                writer.WriteStartElement("GoodsShipment");
                // limitForDispatchOfEconomicImpactRegime is an integer on the way back. It is the
                // only scalar written under GoodsShipment before Consignment; countryOfExport and
                // countryOfDestination come after all the goods items.
                writer.AddElementString("limitForDispatchOfEconomicImpactRegime", vVystup.GoodsShipment_limitForDispatchOfEconomicImpactRegime);
                // Consignment is closed after its TransportCharges. Everything written in between,
                // including the repeated TransportEquipment, TransportDocument,
                // DepartureTransportMeans and CountryOfRoutingOfConsignment items, is a direct
                // child of it, and the reader scopes its lookups for these to the Consignment
                // node.
                writer.WriteStartElement("Consignment");
                // modeOfTransportAtTheBorder is parsed back as int, whereas referenceNumberUCR
                // stays a string.
                writer.AddElementString("modeOfTransportAtTheBorder", vVystup.GoodsShipment_Consignment_modeOfTransportAtTheBorder);
                writer.AddElementString("referenceNumberUCR", vVystup.GoodsShipment_Consignment_referenceNumberUCR);
                // This ExitCarrier sits inside Consignment and is distinct from the root-level
                // ExitCarrier written near the end. The reader keeps them apart because Element
                // looks only at direct children, so the two fill separate property sets even
                // though their inner names are identical.
                writer.WriteStartElement("ExitCarrier");
                writer.AddElementString("identificationNumber", vVystup.GoodsShipment_Consignment_ExitCarrier_identificationNumber);
                writer.WriteStartElement("ContactPerson");
                writer.AddElementString("name", vVystup.GoodsShipment_Consignment_ExitCarrier_ContactPerson_name);
                writer.AddElementString("phoneNumber", vVystup.GoodsShipment_Consignment_ExitCarrier_ContactPerson_phoneNumber);
                writer.AddElementString("eMailAddress", vVystup.GoodsShipment_Consignment_ExitCarrier_ContactPerson_eMailAddress);
                writer.WriteEndElement();
                // Inside this carrier block, name is written after ContactPerson and before
                // Address, the same order used in the root ExitCarrier. Reordering here changes
                // the produced text but not what the reader recovers, since it finds each child by
                // name.
                writer.AddElementString("name", vVystup.GoodsShipment_Consignment_ExitCarrier_name);
                writer.WriteStartElement("Address");
                writer.AddElementString("streetAndNumber", vVystup.GoodsShipment_Consignment_ExitCarrier_Address_streetAndNumber);
                writer.AddElementString("postcode", vVystup.GoodsShipment_Consignment_ExitCarrier_Address_postcode);
                writer.AddElementString("city", vVystup.GoodsShipment_Consignment_ExitCarrier_Address_city);
                writer.AddElementString("country", vVystup.GoodsShipment_Consignment_ExitCarrier_Address_country);
                writer.WriteEndElement();
                writer.WriteEndElement();

                // Each item becomes its own TransportEquipment element directly under Consignment,
                // with no wrapping list element. A null collection and an empty one both produce
                // nothing, and the reader then leaves this collection as Clear or the constructor
                // set it.
                if (vVystup.GoodsShipment_Consignment_TransportEquipment != null && vVystup.GoodsShipment_Consignment_TransportEquipment.Count() > 0)
                {
                    foreach (var item in vVystup.GoodsShipment_Consignment_TransportEquipment)
                    {
                        writer.WriteStartElement("TransportEquipment");
                        writer.AddElementString("sequenceNumber", item.sequenceNumber);
                        writer.AddElementString("containerIdentificationNumber", item.containerIdentificationNumber);
                        // numberOfSeals is written from its own property and is not recomputed
                        // from the Seal list, so an item with 2 Seal entries and numberOfSeals 3
                        // is serialised exactly like that.
                        writer.AddElementString("numberOfSeals", item.numberOfSeals);
                        // Seal and GoodsReference items are nested inside their own
                        // TransportEquipment element. The reader collects them per equipment
                        // element into that item's own lists, so seals never move between
                        // equipment items during the round trip.
                        if (item.Seal != null && item.Seal.Count() > 0)
                        {
                            foreach (var subItem in item.Seal)
                            {
                                writer.WriteStartElement("Seal");
                                writer.AddElementString("sequenceNumber", subItem.sequenceNumber);
                                writer.AddElementString("identifier", subItem.identifier);
                                writer.WriteEndElement();
                            }
                        }
                        if (item.GoodsReference != null && item.GoodsReference.Count() > 0)
                        {
                            foreach (var subItem in item.GoodsReference)
                            {
                                writer.WriteStartElement("GoodsReference");
                                writer.AddElementString("sequenceNumber", subItem.sequenceNumber);
                                // This declarationGoodsItemNumber is parsed back as int, the same
                                // type as GoodsItem.declarationGoodsItemNumber. Neither direction
                                // checks that a referenced goods item number actually exists among
                                // the GoodsItem entries.
                                writer.AddElementString("declarationGoodsItemNumber", subItem.declarationGoodsItemNumber);
                                writer.WriteEndElement();
                            }
                        }
                        // Closes the TransportEquipment element for this item. It has to come
                        // after both nested loops so that the Seal and GoodsReference elements
                        // stay inside their equipment item.
                        writer.WriteEndElement();
                    }
                }

                // LocationOfGoods has no collection but several sub-groups (CustomsOffice, GNSS,
                // EconomicOperator, Address, PostcodeAddress, ContactPerson), each opened on every
                // call. storingFlag is written after them, and the group closes right after that
                // flag.
                writer.WriteStartElement("LocationOfGoods");
                // The LocationOfGoods sequenceNumber is a single integer property rather than a
                // list position; the reader parses it with int.Parse under the invariant culture.
                writer.AddElementString("sequenceNumber", vVystup.GoodsShipment_Consignment_LocationOfGoods_sequenceNumber);
                writer.AddElementString("typeOfLocation", vVystup.GoodsShipment_Consignment_LocationOfGoods_typeOfLocation);
                writer.AddElementString("qualifierOfIdentification", vVystup.GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification);
                writer.AddElementString("authorisationNumber", vVystup.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber);
                writer.AddElementString("additionalIdentifier", vVystup.GoodsShipment_Consignment_LocationOfGoods_additionalIdentifier);
                writer.AddElementString("UNLocode", vVystup.GoodsShipment_Consignment_LocationOfGoods_UNLocode);
                writer.WriteStartElement("CustomsOffice");
                writer.AddElementString("referenceNumber", vVystup.GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber);
                writer.WriteEndElement();
                // latitude and longitude are strings in both directions, so their text is neither
                // parsed nor reformatted. A value such as '50.1' or '50,1' comes back exactly as
                // written, whatever culture either side runs under.
                writer.WriteStartElement("GNSS");
                writer.AddElementString("latitude", vVystup.GoodsShipment_Consignment_LocationOfGoods_GNSS_latitude);
                writer.AddElementString("longitude", vVystup.GoodsShipment_Consignment_LocationOfGoods_GNSS_longitude);
                writer.WriteEndElement();
                writer.WriteStartElement("EconomicOperator");
                writer.AddElementString("identificationNumber", vVystup.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber);
                writer.WriteEndElement();
                // LocationOfGoods carries both a full Address and a PostcodeAddress, each written
                // on every call. They map to separate properties, and neither is filled from the
                // other in either direction.
                writer.WriteStartElement("Address");
                writer.AddElementString("streetAndNumber", vVystup.GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber);
                writer.AddElementString("postcode", vVystup.GoodsShipment_Consignment_LocationOfGoods_Address_postcode);
                writer.AddElementString("city", vVystup.GoodsShipment_Consignment_LocationOfGoods_Address_city);
                writer.AddElementString("country", vVystup.GoodsShipment_Consignment_LocationOfGoods_Address_country);
                writer.WriteEndElement();
                writer.WriteStartElement("PostcodeAddress");
                writer.AddElementString("houseNumber", vVystup.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber);
                writer.AddElementString("postcode", vVystup.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode);
                writer.AddElementString("country", vVystup.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country);
                writer.WriteEndElement();
                writer.WriteStartElement("ContactPerson");
                writer.AddElementString("name", vVystup.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_name);
                writer.AddElementString("phoneNumber", vVystup.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber);
                writer.AddElementString("eMailAddress", vVystup.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress);
                writer.WriteEndElement();
                // This storingFlag belongs to LocationOfGoods and is separate from the
                // ExportOperation storingFlag written later. The reader treats both the same way,
                // as true only for 'true' or '1'.
                writer.AddElementString("storingFlag", vVystup.GoodsShipment_Consignment_LocationOfGoods_storingFlag);
                // Closes LocationOfGoods; ActiveBorderTransportMeans that follows is again a
                // direct child of Consignment.
                writer.WriteEndElement();
                // ActiveBorderTransportMeans is a single group, not a list. Its
                // typeOfIdentification is parsed back as int, while identificationNumber and
                // nationality stay strings.
                writer.WriteStartElement("ActiveBorderTransportMeans");
                writer.AddElementString("typeOfIdentification", vVystup.GoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification);
                writer.AddElementString("identificationNumber", vVystup.GoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber);
                writer.AddElementString("nationality", vVystup.GoodsShipment_Consignment_ActiveBorderTransportMeans_nationality);
                writer.WriteEndElement();

                // These are the Consignment-level transport documents. GoodsItem has its own
                // TransportDocument list written inside each GoodsItem element. Because each
                // reader loop asks only its own parent for children, the two lists never mix even
                // though their element names and item type are identical.
                if (vVystup.GoodsShipment_Consignment_TransportDocument != null && vVystup.GoodsShipment_Consignment_TransportDocument.Count() > 0)
                {
                    foreach (var item in vVystup.GoodsShipment_Consignment_TransportDocument)
                    {
                        writer.WriteStartElement("TransportDocument");
                        writer.AddElementString("sequenceNumber", item.sequenceNumber);
                        writer.AddElementString("type", item.type);
                        writer.AddElementString("referenceNumber", item.referenceNumber);
                        writer.WriteEndElement();
                    }
                }

                // containerIndicator is a flag read back as true only for 'true' or '1', and
                // inlandModeOfTransport is an integer parsed with int.Parse, so both need plain
                // textual forms to round-trip.
                writer.AddElementString("containerIndicator", vVystup.GoodsShipment_Consignment_containerIndicator);
                writer.AddElementString("inlandModeOfTransport", vVystup.GoodsShipment_Consignment_inlandModeOfTransport);
                // The 6 passed with grossMass goes to AddElementString together with the decimal.
                // The reader uses decimal.Parse with the invariant culture, where ',' is a group
                // separator, so text '1,5' would come back as 15 rather than 1.5; the emitted text
                // needs '.' as its decimal point.
                writer.AddElementString("grossMass", vVystup.GoodsShipment_Consignment_grossMass, 6);
                // Carrier has an identificationNumber and a ContactPerson but, unlike ExitCarrier,
                // no name or Address; the reader looks for exactly these two children.
                writer.WriteStartElement("Carrier");
                writer.AddElementString("identificationNumber", vVystup.GoodsShipment_Consignment_Carrier_identificationNumber);
                writer.WriteStartElement("ContactPerson");
                writer.AddElementString("name", vVystup.GoodsShipment_Consignment_Carrier_ContactPerson_name);
                writer.AddElementString("phoneNumber", vVystup.GoodsShipment_Consignment_Carrier_ContactPerson_phoneNumber);
                writer.AddElementString("eMailAddress", vVystup.GoodsShipment_Consignment_Carrier_ContactPerson_eMailAddress);
                writer.WriteEndElement();
                writer.WriteEndElement();
                // Consignor and Consignee here belong to the whole consignment. Each GoodsItem
                // writes its own Consignor and Consignee from separate item properties, and
                // nothing copies values between the two levels.
                writer.WriteStartElement("Consignor");
                writer.AddElementString("identificationNumber", vVystup.GoodsShipment_Consignment_Consignor_identificationNumber);
                writer.AddElementString("name", vVystup.GoodsShipment_Consignment_Consignor_name);
                writer.WriteStartElement("Address");
                writer.AddElementString("streetAndNumber", vVystup.GoodsShipment_Consignment_Consignor_Address_streetAndNumber);
                writer.AddElementString("postcode", vVystup.GoodsShipment_Consignment_Consignor_Address_postcode);
                writer.AddElementString("city", vVystup.GoodsShipment_Consignment_Consignor_Address_city);
                writer.AddElementString("country", vVystup.GoodsShipment_Consignment_Consignor_Address_country);
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteStartElement("Consignee");
                writer.AddElementString("identificationNumber", vVystup.GoodsShipment_Consignment_Consignee_identificationNumber);
                writer.AddElementString("name", vVystup.GoodsShipment_Consignment_Consignee_name);
                writer.WriteStartElement("Address");
                writer.AddElementString("streetAndNumber", vVystup.GoodsShipment_Consignment_Consignee_Address_streetAndNumber);
                writer.AddElementString("postcode", vVystup.GoodsShipment_Consignment_Consignee_Address_postcode);
                writer.AddElementString("city", vVystup.GoodsShipment_Consignment_Consignee_Address_city);
                writer.AddElementString("country", vVystup.GoodsShipment_Consignment_Consignee_Address_country);
                writer.WriteEndElement();
                writer.WriteEndElement();

                // Each DepartureTransportMeans item becomes its own element under Consignment.
                // typeOfIdentification is parsed back as int, while identificationNumber and
                // nationality stay strings, matching the single ActiveBorderTransportMeans group
                // above.
                if (vVystup.GoodsShipment_Consignment_DepartureTransportMeans != null && vVystup.GoodsShipment_Consignment_DepartureTransportMeans.Count() > 0)
                {
                    foreach (var item in vVystup.GoodsShipment_Consignment_DepartureTransportMeans)
                    {
                        writer.WriteStartElement("DepartureTransportMeans");
                        writer.AddElementString("sequenceNumber", item.sequenceNumber);
                        writer.AddElementString("typeOfIdentification", item.typeOfIdentification);
                        writer.AddElementString("identificationNumber", item.identificationNumber);
                        writer.AddElementString("nationality", item.nationality);
                        writer.WriteEndElement();
                    }
                }

                // CountryOfRoutingOfConsignment items repeat directly under Consignment, each with
                // a sequenceNumber and a country string; list order becomes document order.
                if (vVystup.GoodsShipment_Consignment_CountryOfRoutingOfConsignment != null && vVystup.GoodsShipment_Consignment_CountryOfRoutingOfConsignment.Count() > 0)
                {
                    foreach (var item in vVystup.GoodsShipment_Consignment_CountryOfRoutingOfConsignment)
                    {
                        writer.WriteStartElement("CountryOfRoutingOfConsignment");
                        writer.AddElementString("sequenceNumber", item.sequenceNumber);
                        writer.AddElementString("country", item.country);
                        writer.WriteEndElement();
                    }
                }

                writer.WriteStartElement("TransportCharges");
                writer.AddElementString("methodOfPayment", vVystup.GoodsShipment_Consignment_TransportCharges_methodOfPayment);
                writer.WriteEndElement();
                // TransportCharges is the last child of Consignment, and this call closes
                // Consignment itself. The GoodsItem elements that follow are therefore siblings of
                // Consignment under GoodsShipment, which is where the reader looks for them.
                writer.WriteEndElement();

                // Each GoodsItem writes a full subtree with its own nested lists. The order of
                // GoodsShipment_GoodsItem becomes document order, and the reader's Elements call
                // returns elements in that same order, so list positions survive the round trip.
                if (vVystup.GoodsShipment_GoodsItem != null && vVystup.GoodsShipment_GoodsItem.Count() > 0)
                {
                    foreach (var item in vVystup.GoodsShipment_GoodsItem)
                    {
                        // declarationGoodsItemNumber is written from the item's property and is
                        // not renumbered from the loop position, so gaps or duplicates in the
                        // numbering are kept as they are.
                        writer.WriteStartElement("GoodsItem");
                        writer.AddElementString("declarationGoodsItemNumber", item.declarationGoodsItemNumber);
                        writer.AddElementString("referenceNumberUCR", item.referenceNumberUCR);
                        // Commodity stays open until after DangerousGoods, while GoodsMeasure
                        // closes after SpecialWriteOffMeasurementUnit. The two WriteEndElement
                        // calls after leftToWriteOff close SpecialWriteOffMeasurementUnit and then
                        // GoodsMeasure, leaving Commodity open for the description and codes.
                        writer.WriteStartElement("Commodity");
                        writer.WriteStartElement("GoodsMeasure");
                        // grossMass, netMass, supplementaryUnits and the write-off quantity all
                        // pass 6 with their value. All are decimals, parsed back with
                        // decimal.Parse under the invariant culture.
                        writer.AddElementString("grossMass", item.Commodity_GoodsMeasure_grossMass, 6);
                        writer.AddElementString("netMass", item.Commodity_GoodsMeasure_netMass, 6);
                        writer.AddElementString("supplementaryUnits", item.Commodity_GoodsMeasure_supplementaryUnits, 6);
                        writer.WriteStartElement("SpecialWriteOffMeasurementUnit");
                        writer.AddElementString("measurementUnitAndQualifier", item.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier);
                        writer.AddElementString("quantity", item.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_quantity, 6);
                        // leftToWriteOff passes 3 instead of 6; on the way back it is parsed the
                        // same way as the other measures.
                        writer.AddElementString("leftToWriteOff", item.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_leftToWriteOff, 3);
                        writer.WriteEndElement();
                        writer.WriteEndElement();
                        // descriptionOfGoods and cusCode are direct children of Commodity, written
                        // after GoodsMeasure has been closed; the reader looks for them on the
                        // Commodity node.
                        writer.AddElementString("descriptionOfGoods", item.Commodity_descriptionOfGoods);
                        writer.AddElementString("cusCode", item.Commodity_cusCode);
                        // CommodityCode holds the two code strings plus the TARIC and national
                        // additional-code lists. It is closed after NationalAdditionalCode and
                        // before DangerousGoods, which belongs directly to Commodity.
                        writer.WriteStartElement("CommodityCode");
                        writer.AddElementString("harmonizedSystemSubHeadingCode", item.Commodity_CommodityCode_harmonizedSystemSubHeadingCode);
                        writer.AddElementString("combinedNomenclatureCode", item.Commodity_CommodityCode_combinedNomenclatureCode);
                        if (item.Commodity_CommodityCode_TARICAdditionalCode != null && item.Commodity_CommodityCode_TARICAdditionalCode.Count() > 0)
                        {
                            foreach (var subItem in item.Commodity_CommodityCode_TARICAdditionalCode)
                            {
                                writer.WriteStartElement("TARICAdditionalCode");
                                writer.AddElementString("sequenceNumber", subItem.sequenceNumber);
                                writer.AddElementString("taricAdditionalCode", subItem.taricAdditionalCode);
                                writer.WriteEndElement();
                            }
                        }
                        if (item.Commodity_CommodityCode_NationalAdditionalCode != null && item.Commodity_CommodityCode_NationalAdditionalCode.Count() > 0)
                        {
                            foreach (var subItem in item.Commodity_CommodityCode_NationalAdditionalCode)
                            {
                                writer.WriteStartElement("NationalAdditionalCode");
                                writer.AddElementString("sequenceNumber", subItem.sequenceNumber);
                                writer.AddElementString("nationalAdditionalCode", subItem.nationalAdditionalCode);
                                writer.WriteEndElement();
                            }
                        }
                        // Closes CommodityCode. DangerousGoods items after it are children of
                        // Commodity, matching the reader, which looks for them on the Commodity
                        // node rather than on the code element.
                        writer.WriteEndElement();
                        if (item.Commodity_DangerousGoods != null && item.Commodity_DangerousGoods.Count() > 0)
                        {
                            foreach (var subItem in item.Commodity_DangerousGoods)
                            {
                                writer.WriteStartElement("DangerousGoods");
                                writer.AddElementString("sequenceNumber", subItem.sequenceNumber);
                                writer.AddElementString("UNNumber", subItem.UNNumber);
                                writer.WriteEndElement();
                            }
                        }
                        // Closes Commodity; Packaging and the remaining fields of this item are
                        // direct children of GoodsItem.
                        writer.WriteEndElement();

                        // Each Packaging item holds typeOfPackages as a string and
                        // numberOfPackages as an integer parsed with int.Parse, plus free-text
                        // shippingMarks.
                        if (item.Packaging != null && item.Packaging.Count() > 0)
                        {
                            foreach (var subItem in item.Packaging)
                            {
                                writer.WriteStartElement("Packaging");
                                writer.AddElementString("sequenceNumber", subItem.sequenceNumber);
                                writer.AddElementString("typeOfPackages", subItem.typeOfPackages);
                                writer.AddElementString("numberOfPackages", subItem.numberOfPackages);
                                writer.AddElementString("shippingMarks", subItem.shippingMarks);
                                writer.WriteEndElement();
                            }
                        }

                        // These item-level transport documents share their element name and type
                        // with the Consignment list but are written inside the GoodsItem, so the
                        // reader attaches them to this item only.
                        if (item.TransportDocument != null && item.TransportDocument.Count() > 0)
                        {
                            foreach (var subItem in item.TransportDocument)
                            {
                                writer.WriteStartElement("TransportDocument");
                                writer.AddElementString("sequenceNumber", subItem.sequenceNumber);
                                writer.AddElementString("type", subItem.type);
                                writer.AddElementString("referenceNumber", subItem.referenceNumber);
                                writer.WriteEndElement();
                            }
                        }
                        // statisticalValue passes 2, as do the SupportingDocument amount and
                        // totalAmountInvoiced, where the masses pass 6. The reader ignores that
                        // argument and parses whatever decimal text it finds.
                        writer.AddElementString("statisticalValue", item.statisticalValue, 2);
                        // natureOfTransaction is parsed back as int, while countryOfExport and
                        // countryOfDestination are strings; the item-level countries are separate
                        // properties from the shipment-level ones written after all goods items.
                        writer.AddElementString("natureOfTransaction", item.natureOfTransaction);
                        writer.AddElementString("countryOfExport", item.countryOfExport);
                        writer.AddElementString("countryOfDestination", item.countryOfDestination);
                        // Authorisation items here belong to this GoodsItem. A second
                        // Authorisation list is written directly under root after ExportOperation,
                        // and the reader keeps the two apart by parent.
                        if (item.Authorisation != null && item.Authorisation.Count() > 0)
                        {
                            foreach (var subItem in item.Authorisation)
                            {
                                writer.WriteStartElement("Authorisation");
                                writer.AddElementString("sequenceNumber", subItem.sequenceNumber);
                                writer.AddElementString("type", subItem.type);
                                writer.AddElementString("referenceNumber", subItem.referenceNumber);
                                writer.AddElementString("holderOfAuthorisation", subItem.holderOfAuthorisation);
                                writer.WriteEndElement();
                            }
                        }
                        // Procedure holds requestedProcedure and previousProcedure as strings and
                        // nests its AdditionalProcedure items inside itself; the reader collects
                        // those items only from within Procedure.
                        writer.WriteStartElement("Procedure");
                        writer.AddElementString("requestedProcedure", item.Procedure_requestedProcedure);
                        writer.AddElementString("previousProcedure", item.Procedure_previousProcedure);
                        if (item.Procedure_AdditionalProcedure != null && item.Procedure_AdditionalProcedure.Count() > 0)
                        {
                            foreach (var subItem in item.Procedure_AdditionalProcedure)
                            {
                                writer.WriteStartElement("AdditionalProcedure");
                                writer.AddElementString("sequenceNumber", subItem.sequenceNumber);
                                writer.AddElementString("additionalProcedure", subItem.additionalProcedure);
                                writer.WriteEndElement();
                            }
                        }
                        writer.WriteEndElement();
                        // Consignor and Consignee for this item are written from item properties,
                        // each with a nested Address; they are independent of the
                        // Consignment-level parties.
                        writer.WriteStartElement("Consignor");
                        writer.AddElementString("identificationNumber", item.Consignor_identificationNumber);
                        writer.AddElementString("name", item.Consignor_name);
                        writer.WriteStartElement("Address");
                        writer.AddElementString("streetAndNumber", item.Consignor_Address_streetAndNumber);
                        writer.AddElementString("postcode", item.Consignor_Address_postcode);
                        writer.AddElementString("city", item.Consignor_Address_city);
                        writer.AddElementString("country", item.Consignor_Address_country);
                        writer.WriteEndElement();
                        writer.WriteEndElement();
                        writer.WriteStartElement("Consignee");
                        writer.AddElementString("identificationNumber", item.Consignee_identificationNumber);
                        writer.AddElementString("name", item.Consignee_name);
                        writer.WriteStartElement("Address");
                        writer.AddElementString("streetAndNumber", item.Consignee_Address_streetAndNumber);
                        writer.AddElementString("postcode", item.Consignee_Address_postcode);
                        writer.AddElementString("city", item.Consignee_Address_city);
                        writer.AddElementString("country", item.Consignee_Address_country);
                        writer.WriteEndElement();
                        writer.WriteEndElement();
                        // Each AdditionalSupplyChainActor item has a sequenceNumber, role and
                        // identificationNumber. The same element name is used again at shipment
                        // level after all goods items.
                        if (item.AdditionalSupplyChainActor != null && item.AdditionalSupplyChainActor.Count() > 0)
                        {
                            foreach (var subItem in item.AdditionalSupplyChainActor)
                            {
                                writer.WriteStartElement("AdditionalSupplyChainActor");
                                writer.AddElementString("sequenceNumber", subItem.sequenceNumber);
                                writer.AddElementString("role", subItem.role);
                                writer.AddElementString("identificationNumber", subItem.identificationNumber);
                                writer.WriteEndElement();
                            }
                        }

                        // At item level a PreviousDocument writes twelve fields, including
                        // goodsItemNumber, package data and quantity. The shipment-level list
                        // written later uses the same type but writes only three of them.
                        if (item.PreviousDocument != null && item.PreviousDocument.Count() > 0)
                        {
                            foreach (var subItem in item.PreviousDocument)
                            {
                                writer.WriteStartElement("PreviousDocument");
                                writer.AddElementString("sequenceNumber", subItem.sequenceNumber);
                                writer.AddElementString("type", subItem.type);
                                writer.AddElementString("referenceNumber", subItem.referenceNumber);
                                writer.AddElementString("goodsItemNumber", subItem.goodsItemNumber);
                                writer.AddElementString("typeOfPackages", subItem.typeOfPackages);
                                writer.AddElementString("numberOfPackages", subItem.numberOfPackages);
                                writer.AddElementString("measurementUnitAndQualifier", subItem.measurementUnitAndQualifier);
                                // quantity passes 6 like the masses; it is a decimal parsed back
                                // under the invariant culture.
                                writer.AddElementString("quantity", subItem.quantity, 6);
                                writer.AddElementString("authorisationSpecialProcedure", subItem.authorisationSpecialProcedure);
                                writer.AddElementString("commodityCodeOfEarlyExportedEqualMaterial", subItem.commodityCodeOfEarlyExportedEqualMaterial);
                                // earlyExportOfEqualMaterial is a flag read back as true only for
                                // 'true' or '1', while partNumberOfPreviousDocument after it stays
                                // a string.
                                writer.AddElementString("earlyExportOfEqualMaterial", subItem.earlyExportOfEqualMaterial);
                                writer.AddElementString("partNumberOfPreviousDocument", subItem.partNumberOfPreviousDocument);
                                writer.WriteEndElement();
                            }
                        }

                        // At item level a SupportingDocument writes twelve fields, including
                        // quantity, currency and amount; the shipment-level list later writes only
                        // the first six of them.
                        if (item.SupportingDocument != null && item.SupportingDocument.Count() > 0)
                        {
                            foreach (var subItem in item.SupportingDocument)
                            {
                                writer.WriteStartElement("SupportingDocument");
                                writer.AddElementString("sequenceNumber", subItem.sequenceNumber);
                                writer.AddElementString("type", subItem.type);
                                writer.AddElementString("referenceNumber", subItem.referenceNumber);
                                writer.AddElementString("documentLineItemNumber", subItem.documentLineItemNumber);
                                writer.AddElementString("issuingAuthorityName", subItem.issuingAuthorityName);
                                // 'xs:date' marks a date-only value. On reading, DateTime.TryParse
                                // turns date-only text into midnight with an unspecified Kind, so
                                // any time of day set on the property before writing does not come
                                // back if only the date was written.
                                writer.AddElementString("validityDate", subItem.validityDate, "xs:date");
                                writer.AddElementString("measurementUnitAndQualifier", subItem.measurementUnitAndQualifier);
                                writer.AddElementString("quantity", subItem.quantity, 6);
                                writer.AddElementString("currency", subItem.currency);
                                // amount passes 2, like statisticalValue; currency before it is a
                                // plain string and is not checked against the amount.
                                writer.AddElementString("amount", subItem.amount, 2);
                                writer.AddElementString("codeOfDoubleUsageCommodity", subItem.codeOfDoubleUsageCommodity);
                                writer.AddElementString("issuingCountry", subItem.issuingCountry);
                                writer.WriteEndElement();
                            }
                        }

                        // Item-level AdditionalReference includes issuingCountry; the
                        // shipment-level list written later leaves it out.
                        if (item.AdditionalReference != null && item.AdditionalReference.Count() > 0)
                        {
                            foreach (var subItem in item.AdditionalReference)
                            {
                                writer.WriteStartElement("AdditionalReference");
                                writer.AddElementString("sequenceNumber", subItem.sequenceNumber);
                                writer.AddElementString("type", subItem.type);
                                writer.AddElementString("referenceNumber", subItem.referenceNumber);
                                writer.AddElementString("issuingCountry", subItem.issuingCountry);
                                writer.WriteEndElement();
                            }
                        }

                        // AdditionalInformation items each carry a sequenceNumber, a code and free
                        // text, all read back without conversion except the integer
                        // sequenceNumber.
                        if (item.AdditionalInformation != null && item.AdditionalInformation.Count() > 0)
                        {
                            foreach (var subItem in item.AdditionalInformation)
                            {
                                writer.WriteStartElement("AdditionalInformation");
                                writer.AddElementString("sequenceNumber", subItem.sequenceNumber);
                                writer.AddElementString("code", subItem.code);
                                writer.AddElementString("text", subItem.text);
                                writer.WriteEndElement();
                            }
                        }
                        // Each GoodsItem ends with its own TransportCharges; the WriteEndElement
                        // after it closes the GoodsItem element before the next item starts.
                        writer.WriteStartElement("TransportCharges");
                        writer.AddElementString("methodOfPayment", item.TransportCharges_methodOfPayment);
                        writer.WriteEndElement();
                        writer.WriteEndElement();
                    }
                }

                // countryOfExport and countryOfDestination here are shipment-level strings and
                // children of GoodsShipment, written after all GoodsItem elements; the reader
                // finds them by name, so their position after the items does not matter to it.
                writer.AddElementString("countryOfExport", vVystup.GoodsShipment_countryOfExport);
                writer.AddElementString("countryOfDestination", vVystup.GoodsShipment_countryOfDestination);
                // Shipment-level AdditionalSupplyChainActor items use the same shape as the
                // per-item ones but fill GoodsShipment_AdditionalSupplyChainActor.
                if (vVystup.GoodsShipment_AdditionalSupplyChainActor != null && vVystup.GoodsShipment_AdditionalSupplyChainActor.Count() > 0)
                {
                    foreach (var item in vVystup.GoodsShipment_AdditionalSupplyChainActor)
                    {
                        writer.WriteStartElement("AdditionalSupplyChainActor");
                        writer.AddElementString("sequenceNumber", item.sequenceNumber);
                        writer.AddElementString("role", item.role);
                        writer.AddElementString("identificationNumber", item.identificationNumber);
                        writer.WriteEndElement();
                    }
                }
                // At shipment level a PreviousDocument carries only sequenceNumber, type and
                // referenceNumber. Any other property set on these items, such as quantity or
                // goodsItemNumber, is not written and comes back unset after a round trip.
                if (vVystup.GoodsShipment_PreviousDocument != null && vVystup.GoodsShipment_PreviousDocument.Count() > 0)
                {
                    foreach (var item in vVystup.GoodsShipment_PreviousDocument)
                    {
                        writer.WriteStartElement("PreviousDocument");
                        writer.AddElementString("sequenceNumber", item.sequenceNumber);
                        writer.AddElementString("type", item.type);
                        writer.AddElementString("referenceNumber", item.referenceNumber);
                        writer.WriteEndElement();
                    }
                }
                // Shipment-level SupportingDocument items write six fields up to validityDate.
                // quantity, currency, amount and the other later fields are not written here and
                // come back unset.
                if (vVystup.GoodsShipment_SupportingDocument != null && vVystup.GoodsShipment_SupportingDocument.Count() > 0)
                {
                    foreach (var item in vVystup.GoodsShipment_SupportingDocument)
                    {
                        writer.WriteStartElement("SupportingDocument");
                        writer.AddElementString("sequenceNumber", item.sequenceNumber);
                        writer.AddElementString("type", item.type);
                        writer.AddElementString("referenceNumber", item.referenceNumber);
                        writer.AddElementString("documentLineItemNumber", item.documentLineItemNumber);
                        writer.AddElementString("issuingAuthorityName", item.issuingAuthorityName);
                        writer.AddElementString("validityDate", item.validityDate, "xs:date");
                        writer.WriteEndElement();
                    }
                }
                // Shipment-level AdditionalReference items leave out issuingCountry, which the
                // item-level list includes; a value set there is lost in the round trip.
                if (vVystup.GoodsShipment_AdditionalReference != null && vVystup.GoodsShipment_AdditionalReference.Count() > 0)
                {
                    foreach (var item in vVystup.GoodsShipment_AdditionalReference)
                    {
                        writer.WriteStartElement("AdditionalReference");
                        writer.AddElementString("sequenceNumber", item.sequenceNumber);
                        writer.AddElementString("type", item.type);
                        writer.AddElementString("referenceNumber", item.referenceNumber);
                        writer.WriteEndElement();
                    }
                }
                // Shipment-level AdditionalInformation items are the last children of
                // GoodsShipment.
                if (vVystup.GoodsShipment_AdditionalInformation != null && vVystup.GoodsShipment_AdditionalInformation.Count() > 0)
                {
                    foreach (var item in vVystup.GoodsShipment_AdditionalInformation)
                    {
                        writer.WriteStartElement("AdditionalInformation");
                        writer.AddElementString("sequenceNumber", item.sequenceNumber);
                        writer.AddElementString("code", item.code);
                        writer.AddElementString("text", item.text);
                        writer.WriteEndElement();
                    }
                }
                // Closes GoodsShipment; ExportOperation and every group after it sit directly
                // under root again.
                writer.WriteEndElement();
                // ExportOperation is a single group opened on every call. It mixes strings such as
                // MRN and LRN, flags, integers, decimals and several date or date-time values,
                // each converted back by its own rule in the reader.
                writer.WriteStartElement("ExportOperation");
                writer.AddElementString("MRN", vVystup.ExportOperation_MRN);
                // On the way back, DateTime.TryParse converts a text ending in Z or carrying an
                // offset to local time. The Kind and clock value after reading can therefore
                // differ from what was written when the text has a zone designator.
                writer.AddElementString("arrivalNotificationDateAndTime", vVystup.ExportOperation_arrivalNotificationDateAndTime, "xs:dateTime");
                writer.AddElementString("arrivalNotificationPlace", vVystup.ExportOperation_arrivalNotificationPlace);
                // storingFlag, singleTransportContract and discrepanciesExist are flags. Each is
                // read back as true only for the exact text 'true' or '1'.
                writer.AddElementString("storingFlag", vVystup.ExportOperation_storingFlag);
                writer.AddElementString("singleTransportContract", vVystup.ExportOperation_singleTransportContract);
                writer.AddElementString("discrepanciesExist", vVystup.ExportOperation_discrepanciesExist);
                // diversionRejectionReasonCode is an integer on the way back, while
                // exitRejectionMotivationCode is a string. Despite the similar names, the two code
                // fields follow different parsing rules.
                writer.AddElementString("diversionRejectionReasonCode", vVystup.ExportOperation_diversionRejectionReasonCode);
                writer.AddElementString("diversionRejectionText", vVystup.ExportOperation_diversionRejectionText);
                writer.AddElementString("exitRejectionMotivationCode", vVystup.ExportOperation_exitRejectionMotivationCode);
                writer.AddElementString("exitRejectionMotivation", vVystup.ExportOperation_exitRejectionMotivation);
                // declarationType and additionalDeclarationType are strings and are read back
                // without conversion.
                writer.AddElementString("declarationType", vVystup.ExportOperation_declarationType);
                writer.AddElementString("additionalDeclarationType", vVystup.ExportOperation_additionalDeclarationType);
                // releaseDate and exitDeadlineDate pass 'xs:date'. If their text does not parse,
                // the reader keeps the prior value without raising an error.
                writer.AddElementString("releaseDate", vVystup.ExportOperation_releaseDate, "xs:date");
                writer.AddElementString("exitDeadlineDate", vVystup.ExportOperation_exitDeadlineDate, "xs:date");
                // security is parsed back with int.Parse, so text that is not a whole number
                // aborts the read.
                writer.AddElementString("security", vVystup.ExportOperation_security);
                writer.AddElementString("invoiceCurrency", vVystup.ExportOperation_invoiceCurrency);
                // totalAmountInvoiced passes 2. invoiceCurrency above it is a separate string, and
                // the two are not checked against each other in either direction.
                writer.AddElementString("totalAmountInvoiced", vVystup.ExportOperation_totalAmountInvoiced, 2);
                writer.AddElementString("controlNotificationDateAndTime", vVystup.ExportOperation_controlNotificationDateAndTime, "xs:dateTime");
                // LRN comes after controlNotificationDateAndTime, well away from MRN. Only the
                // produced text depends on this position; the reader finds LRN by name.
                writer.AddElementString("LRN", vVystup.ExportOperation_LRN);
                writer.AddElementString("reExportNotificationRegistrationDate", vVystup.ExportOperation_reExportNotificationRegistrationDate, "xs:date");
                writer.AddElementString("revokeExitRequestSubmissionDate", vVystup.ExportOperation_revokeExitRequestSubmissionDate, "xs:date");
                writer.AddElementString("revokeExitRequestSubmissionReason", vVystup.ExportOperation_revokeExitRequestSubmissionReason);
                writer.AddElementString("revokeExitDateAndTime", vVystup.ExportOperation_revokeExitDateAndTime, "xs:dateTime");
                writer.AddElementString("discrepanciesExistAtExit", vVystup.ExportOperation_discrepanciesExistAtExit);
                writer.WriteEndElement();
                // These Authorisation items are written directly under root, between
                // ExportOperation and CustomsOfficeOfExitActual. They fill the record-level
                // Authorisation list, not any GoodsItem list.
                if (vVystup.Authorisation != null && vVystup.Authorisation.Count() > 0)
                {
                    foreach (var item in vVystup.Authorisation)
                    {
                        writer.WriteStartElement("Authorisation");
                        writer.AddElementString("sequenceNumber", item.sequenceNumber);
                        writer.AddElementString("type", item.type);
                        writer.AddElementString("referenceNumber", item.referenceNumber);
                        writer.AddElementString("holderOfAuthorisation", item.holderOfAuthorisation);
                        writer.WriteEndElement();
                    }
                }
                // CustomsOfficeOfExitActual, CustomsOfficeOfExport and CustomsOfficeOfExitDeclared
                // each wrap a single referenceNumber string.
                writer.WriteStartElement("CustomsOfficeOfExitActual");
                writer.AddElementString("referenceNumber", vVystup.CustomsOfficeOfExitActual_referenceNumber);
                writer.WriteEndElement();
                // The root-level ExitCarrier has the same shape as the one inside Consignment:
                // identificationNumber, ContactPerson, name, Address. It fills the ExitCarrier_
                // properties instead.
                writer.WriteStartElement("ExitCarrier");
                writer.AddElementString("identificationNumber", vVystup.ExitCarrier_identificationNumber);
                writer.WriteStartElement("ContactPerson");
                writer.AddElementString("name", vVystup.ExitCarrier_ContactPerson_name);
                writer.AddElementString("phoneNumber", vVystup.ExitCarrier_ContactPerson_phoneNumber);
                writer.AddElementString("eMailAddress", vVystup.ExitCarrier_ContactPerson_eMailAddress);
                writer.WriteEndElement();
                writer.AddElementString("name", vVystup.ExitCarrier_name);
                writer.WriteStartElement("Address");
                writer.AddElementString("streetAndNumber", vVystup.ExitCarrier_Address_streetAndNumber);
                writer.AddElementString("postcode", vVystup.ExitCarrier_Address_postcode);
                writer.AddElementString("city", vVystup.ExitCarrier_Address_city);
                writer.AddElementString("country", vVystup.ExitCarrier_Address_country);
                writer.WriteEndElement();
                writer.WriteEndElement();
                // ControlResult wraps a single date written as 'xs:date'.
                writer.WriteStartElement("ControlResult");
                writer.AddElementString("date", vVystup.ControlResult_date, "xs:date");
                writer.WriteEndElement();
                writer.WriteStartElement("CustomsOfficeOfExport");
                writer.AddElementString("referenceNumber", vVystup.CustomsOfficeOfExport_referenceNumber);
                writer.WriteEndElement();
                writer.WriteStartElement("CustomsOfficeOfExitDeclared");
                writer.AddElementString("referenceNumber", vVystup.CustomsOfficeOfExitDeclared_referenceNumber);
                writer.WriteEndElement();
                // Exporter has identificationNumber, name and a nested Address, all strings.
                writer.WriteStartElement("Exporter");
                writer.AddElementString("identificationNumber", vVystup.Exporter_identificationNumber);
                writer.AddElementString("name", vVystup.Exporter_name);
                writer.WriteStartElement("Address");
                writer.AddElementString("streetAndNumber", vVystup.Exporter_Address_streetAndNumber);
                writer.AddElementString("postcode", vVystup.Exporter_Address_postcode);
                writer.AddElementString("city", vVystup.Exporter_Address_city);
                writer.AddElementString("country", vVystup.Exporter_Address_country);
                writer.WriteEndElement();
                writer.WriteEndElement();
                // CurrencyExchange writes internalCurrencyUnit as a string and exchangeRate with
                // 5. The reader parses the rate back with decimal.Parse under the invariant
                // culture.
                writer.WriteStartElement("CurrencyExchange");
                writer.AddElementString("internalCurrencyUnit", vVystup.CurrencyExchange_internalCurrencyUnit);
                writer.AddElementString("exchangeRate", vVystup.CurrencyExchange_exchangeRate, 5);
                writer.WriteEndElement();
                // TypeOfControls items are repeated directly under root, each with a
                // sequenceNumber, a type and free text.
                if (vVystup.TypeOfControls != null && vVystup.TypeOfControls.Count() > 0)
                {
                    foreach (var item in vVystup.TypeOfControls)
                    {
                        writer.WriteStartElement("TypeOfControls");
                        writer.AddElementString("sequenceNumber", item.sequenceNumber);
                        writer.AddElementString("type", item.type);
                        writer.AddElementString("text", item.text);
                        writer.WriteEndElement();
                    }
                }
                // PassageExit wraps only exitDate, written as 'xs:date'.
                writer.WriteStartElement("PassageExit");
                writer.AddElementString("exitDate", vVystup.PassageExit_exitDate, "xs:date");
                writer.WriteEndElement();
                // Closes root; after this call no element remains open.
                writer.WriteEndElement();
                // Flush pushes anything still buffered in the writer into ms. Disposal would flush
                // too, and ms is read only after the using block ends, so the bytes are complete
                // either way when they are read.
                writer.Flush();
            }
            // Encoding.UTF8.GetString does not drop the preamble bytes written at the start. They
            // decode to a leading U+FEFF character ahead of the declaration, and the decoded text
            // is then passed through RemoveBOM before being returned.
            return Encoding.UTF8.GetString(ms.ToArray()).RemoveBOM();
        }

        /// <summary>
        /// Parses xml and copies its values into either a fresh record or the one passed in,
        /// returning whichever was filled. Missing elements are skipped. Present elements whose
        /// text int.Parse, long.Parse, decimal.Parse or new Guid cannot read throw, while
        /// unreadable dates are skipped without error. With a passed-in record, such an exception
        /// leaves it already cleared and partly refilled, because Clear runs before any field is
        /// read.
        /// </summary>
        public static VVystup.VVystup VVystupFromXml(this string xml, VVystup.VVystup vVystup = null)
        {
            // Root is taken without checking its name, so any single-root document is accepted.
            // Children are matched by name without a namespace, so a document whose elements carry
            // a default namespace matches nothing and leaves the record as cleared.
            // XDocument.Parse without PreserveWhitespace drops whitespace-only text, so a string
            // field made only of spaces reads back as empty.
            var root = XDocument.Parse(xml.RemoveBOM()).Root;
            // Only a newly created record takes UUID and ID from the XML. A passed-in record skips
            // this branch, and Clear does not touch either property, so loading a document into an
            // existing record never changes its UUID or ID, whatever the document says.
            if (vVystup == null) {
                vVystup = new VVystup.VVystup();
                var uUID = root.Element("UUID");
                // new Guid(string) throws FormatException on empty or malformed text, which ends
                // the read before any other field is filled.
                if (uUID != null) vVystup.UUID = new Guid(uUID.Value);
                var id = root.Element("ID");
                // ID uses int.Parse under the invariant culture, so a value such as ' 12 ' with
                // surrounding spaces parses to 12, while '12.0' throws.
                if (id != null) vVystup.ID = int.Parse(id.Value, CultureInfo.InvariantCulture);
            }
            else
            {
                // Clear returns the same instance it was given, so vVystup still refers to the
                // caller's object. Its collections are now new empty lists, which the loops below
                // append to instead of creating.
                vVystup = vVystup.Clear();
            }
            // Each group is looked up once under root and skipped entirely when absent. Element
            // returns only the first child with a given name, so if a document repeated Metadata,
            // only the first copy would be read.
            var metadata = root.Element("Metadata");
            if (metadata != null)
            {
                var aktivni = metadata.Element("Aktivni");
                // Any present flag element sets a value: 'true' or '1' give true, and 'false',
                // '0', 'True' or empty text all give false. A present element never leaves the
                // flag null.
                if (aktivni != null) vVystup.Metadata_Aktivni = aktivni.Value == "true" || aktivni.Value == "1";
                var autoManif = metadata.Element("AutoManif");
                // int.Parse with the invariant culture accepts surrounding whitespace and a
                // leading sign, so ' 7 ' gives 7. '7.0', '7,0' or an empty element throw
                // FormatException, and the exception escapes this method.
                if (autoManif != null) vVystup.Metadata_AutoManif = int.Parse(autoManif.Value, CultureInfo.InvariantCulture);
                var cisloJednacihoPovoleni = metadata.Element("CisloJednacihoPovoleni");
                if (cisloJednacihoPovoleni != null) vVystup.Metadata_CisloJednacihoPovoleni = cisloJednacihoPovoleni.Value;
                var cUInfo = metadata.Element("CUInfo");
                if (cUInfo != null) vVystup.Metadata_CUInfo = cUInfo.Value;
                var deklaracePodana = metadata.Element("DeklaracePodana");
                // DateTime.TryParse here uses the current culture with default styles. On failure
                // the out value is discarded and the property keeps its earlier value, which is
                // null after Clear.
                if (deklaracePodana != null && DateTime.TryParse(deklaracePodana.Value, out DateTime deklaracePodanaDate)) vVystup.Metadata_DeklaracePodana = deklaracePodanaDate;
                var deklarantGuidScenare = metadata.Element("DeklarantGuidScenare");
                if (deklarantGuidScenare != null) vVystup.Metadata_DeklarantGuidScenare = deklarantGuidScenare.Value;
                var guidScenareNazev = metadata.Element("GuidScenareNazev");
                if (guidScenareNazev != null) vVystup.Metadata_GuidScenareNazev = guidScenareNazev.Value;
                var idSubjektu = metadata.Element("IdSubjektu");
                if (idSubjektu != null) vVystup.Metadata_IdSubjektu = idSubjektu.Value;
                var info = metadata.Element("Info");
                if (info != null) vVystup.Metadata_Info = info.Value;
                var info2 = metadata.Element("Info2");
                if (info2 != null) vVystup.Metadata_Info2 = info2.Value;
                var info3 = metadata.Element("Info3");
                if (info3 != null) vVystup.Metadata_Info3 = info3.Value;
                var info4 = metadata.Element("Info4");
                if (info4 != null) vVystup.Metadata_Info4 = info4.Value;
                var info5 = metadata.Element("Info5");
                if (info5 != null) vVystup.Metadata_Info5 = info5.Value;
                var info6 = metadata.Element("Info6");
                if (info6 != null) vVystup.Metadata_Info6 = info6.Value;
                var info7 = metadata.Element("Info7");
                if (info7 != null) vVystup.Metadata_Info7 = info7.Value;
                var info8 = metadata.Element("Info8");
                if (info8 != null) vVystup.Metadata_Info8 = info8.Value;
                var info9 = metadata.Element("Info9");
                if (info9 != null) vVystup.Metadata_Info9 = info9.Value;
                var kodoveCislo = metadata.Element("KodoveCislo");
                if (kodoveCislo != null) vVystup.Metadata_KodoveCislo = kodoveCislo.Value;
                var naposledyUpraveno = metadata.Element("NaposledyUpraveno");
                if (naposledyUpraveno != null && DateTime.TryParse(naposledyUpraveno.Value, out DateTime naposledyUpravenoDate)) vVystup.Metadata_NaposledyUpraveno = naposledyUpravenoDate;
                var nazev = metadata.Element("Nazev");
                if (nazev != null) vVystup.Metadata_Nazev = nazev.Value;
                var pocetPolozek = metadata.Element("PocetPolozek");
                // Counts come straight from the element text and are not derived from the parsed
                // collections. A document with PocetPolozek 5 and 3 GoodsItem elements yields
                // exactly those two values.
                if (pocetPolozek != null) vVystup.Metadata_PocetPolozek = int.Parse(pocetPolozek.Value, CultureInfo.InvariantCulture);
                var pocetPriloh = metadata.Element("PocetPriloh");
                if (pocetPriloh != null) vVystup.Metadata_PocetPriloh = int.Parse(pocetPriloh.Value, CultureInfo.InvariantCulture);
                var poznamka = metadata.Element("Poznamka");
                if (poznamka != null) vVystup.Metadata_Poznamka = poznamka.Value;
                var predchoziStav = metadata.Element("PredchoziStav");
                if (predchoziStav != null) vVystup.Metadata_PredchoziStav = int.Parse(predchoziStav.Value, CultureInfo.InvariantCulture);
                var predchoziVlastnikId = metadata.Element("PredchoziVlastnikId");
                // long.Parse accepts identifiers beyond the int range, for example 3000000000,
                // which int.Parse would reject with OverflowException.
                if (predchoziVlastnikId != null) vVystup.Metadata_PredchoziVlastnikId = long.Parse(predchoziVlastnikId.Value, CultureInfo.InvariantCulture);
                var status = metadata.Element("Status");
                if (status != null) vVystup.Metadata_Status = status.Value;
                var stav = metadata.Element("Stav");
                if (stav != null) vVystup.Metadata_Stav = int.Parse(stav.Value, CultureInfo.InvariantCulture);
                var vlastnikId = metadata.Element("VlastnikId");
                if (vlastnikId != null) vVystup.Metadata_VlastnikId = long.Parse(vlastnikId.Value, CultureInfo.InvariantCulture);
                var vlastnikPracoviste = metadata.Element("VlastnikPracoviste");
                if (vlastnikPracoviste != null) vVystup.Metadata_VlastnikPracoviste = vlastnikPracoviste.Value;
                var vytvoreno = metadata.Element("Vytvoreno");
                if (vytvoreno != null && DateTime.TryParse(vytvoreno.Value, out DateTime vytvorenoDate)) vVystup.Metadata_Vytvoreno = vytvorenoDate;
                var zpetnyVystup = metadata.Element("ZpetnyVystup");
                // ZpetnyVystup follows the same flag rule as Aktivni: only exact 'true' or '1'
                // count as true.
                if (zpetnyVystup != null) vVystup.Metadata_ZpetnyVystup = zpetnyVystup.Value == "true" || zpetnyVystup.Value == "1";
            }
            // Declarant is optional. When present, its identificationNumber is read first, and its
            // ContactPerson only if that child exists.
            var declarant = root.Element("Declarant");
            if(declarant != null)
            {
                var declarant_identificationNumber = declarant.Element("identificationNumber");
                if (declarant_identificationNumber != null) vVystup.Declarant_identificationNumber = declarant_identificationNumber.Value;
                var declarant_ContactPerson = declarant.Element("ContactPerson");
                // A missing ContactPerson leaves all three contact properties as they were, while
                // a present but empty ContactPerson also sets nothing, since each leaf is looked
                // up individually.
                if (declarant_ContactPerson != null)
                {
                    var declarant_ContactPerson_name = declarant_ContactPerson.Element("name");
                    if (declarant_ContactPerson_name != null) vVystup.Declarant_ContactPerson_name = declarant_ContactPerson_name.Value;
                    var declarant_ContactPerson_phoneNumber = declarant_ContactPerson.Element("phoneNumber");
                    if (declarant_ContactPerson_phoneNumber != null) vVystup.Declarant_ContactPerson_phoneNumber = declarant_ContactPerson_phoneNumber.Value;
                    var declarant_ContactPerson_eMailAddress = declarant_ContactPerson.Element("eMailAddress");
                    if (declarant_ContactPerson_eMailAddress != null) vVystup.Declarant_ContactPerson_eMailAddress = declarant_ContactPerson_eMailAddress.Value;
                }
            }
            var representative = root.Element("Representative");
            if (representative != null)
            {
                var representative_identificationNumber = representative.Element("identificationNumber");
                if (representative_identificationNumber != null) vVystup.Representative_identificationNumber = representative_identificationNumber.Value;
                var representative_status = representative.Element("status");
                // Representative status is parsed as int, so a textual status aborts the read with
                // FormatException.
                if (representative_status != null) vVystup.Representative_status = int.Parse(representative_status.Value, CultureInfo.InvariantCulture);
                var representative_ContactPerson = representative.Element("ContactPerson");
                if (representative_ContactPerson != null)
                {
                    var representative_ContactPerson_name = representative_ContactPerson.Element("name");
                    if (representative_ContactPerson_name != null) vVystup.Representative_ContactPerson_name = representative_ContactPerson_name.Value;
                    var representative_ContactPerson_phoneNumber = representative_ContactPerson.Element("phoneNumber");
                    if (representative_ContactPerson_phoneNumber != null) vVystup.Representative_ContactPerson_phoneNumber = representative_ContactPerson_phoneNumber.Value;
                    var representative_ContactPerson_eMailAddress = representative_ContactPerson.Element("eMailAddress");
                    if (representative_ContactPerson_eMailAddress != null) vVystup.Representative_ContactPerson_eMailAddress = representative_ContactPerson_eMailAddress.Value;
                }
            }
            // GoodsShipment is optional. When it is absent, none of the shipment, consignment or
            // goods item properties or lists below are touched.
            var goodsShipment = root.Element("GoodsShipment");
            if (goodsShipment != null)
            {
                var goodsShipment_limitForDispatchOfEconomicImpactRegime = goodsShipment.Element("limitForDispatchOfEconomicImpactRegime");
                // limitForDispatchOfEconomicImpactRegime is parsed as int under the invariant
                // culture.
                if (goodsShipment_limitForDispatchOfEconomicImpactRegime != null) vVystup.GoodsShipment_limitForDispatchOfEconomicImpactRegime = int.Parse(goodsShipment_limitForDispatchOfEconomicImpactRegime.Value, CultureInfo.InvariantCulture);
                var goodsShipment_Consignment = goodsShipment.Element("Consignment");
                // Consignment is looked up only under GoodsShipment. When it is missing, every
                // Consignment-level list keeps its state, but GoodsItem elements are still read
                // because they hang off GoodsShipment directly.
                if (goodsShipment_Consignment != null)
                {
                    var goodsShipment_Consignment_modeOfTransportAtTheBorder = goodsShipment_Consignment.Element("modeOfTransportAtTheBorder");
                    // modeOfTransportAtTheBorder is parsed as int; referenceNumberUCR below is
                    // copied as text.
                    if (goodsShipment_Consignment_modeOfTransportAtTheBorder != null) vVystup.GoodsShipment_Consignment_modeOfTransportAtTheBorder = int.Parse(goodsShipment_Consignment_modeOfTransportAtTheBorder.Value, CultureInfo.InvariantCulture);
                    var goodsShipment_Consignment_referenceNumberUCR = goodsShipment_Consignment.Element("referenceNumberUCR");
                    if (goodsShipment_Consignment_referenceNumberUCR != null) vVystup.GoodsShipment_Consignment_referenceNumberUCR = goodsShipment_Consignment_referenceNumberUCR.Value;
                    var goodsShipment_Consignment_ExitCarrier = goodsShipment_Consignment.Element("ExitCarrier");
                    // Only the ExitCarrier directly inside Consignment is read here; the
                    // root-level ExitCarrier is handled separately near the end.
                    if (goodsShipment_Consignment_ExitCarrier != null)
                    {
                        var goodsShipment_Consignment_ExitCarrier_identificationNumber = goodsShipment_Consignment_ExitCarrier.Element("identificationNumber");
                        if (goodsShipment_Consignment_ExitCarrier_identificationNumber != null) vVystup.GoodsShipment_Consignment_ExitCarrier_identificationNumber = goodsShipment_Consignment_ExitCarrier_identificationNumber.Value;
                        var goodsShipment_Consignment_ExitCarrier_ContactPerson = goodsShipment_Consignment_ExitCarrier.Element("ContactPerson");
                        if (goodsShipment_Consignment_ExitCarrier_ContactPerson != null)
                        {
                            var goodsShipment_Consignment_ExitCarrier_ContactPerson_name = goodsShipment_Consignment_ExitCarrier_ContactPerson.Element("name");
                            if (goodsShipment_Consignment_ExitCarrier_ContactPerson_name != null) vVystup.GoodsShipment_Consignment_ExitCarrier_ContactPerson_name = goodsShipment_Consignment_ExitCarrier_ContactPerson_name.Value;
                            var goodsShipment_Consignment_ExitCarrier_ContactPerson_phoneNumber = goodsShipment_Consignment_ExitCarrier_ContactPerson.Element("phoneNumber");
                            if (goodsShipment_Consignment_ExitCarrier_ContactPerson_phoneNumber != null) vVystup.GoodsShipment_Consignment_ExitCarrier_ContactPerson_phoneNumber = goodsShipment_Consignment_ExitCarrier_ContactPerson_phoneNumber.Value;
                            var goodsShipment_Consignment_ExitCarrier_ContactPerson_eMailAddress = goodsShipment_Consignment_ExitCarrier_ContactPerson.Element("eMailAddress");
                            if (goodsShipment_Consignment_ExitCarrier_ContactPerson_eMailAddress != null) vVystup.GoodsShipment_Consignment_ExitCarrier_ContactPerson_eMailAddress = goodsShipment_Consignment_ExitCarrier_ContactPerson_eMailAddress.Value;
                        }
                        var goodsShipment_Consignment_ExitCarrier_name = goodsShipment_Consignment_ExitCarrier.Element("name");
                        if (goodsShipment_Consignment_ExitCarrier_name != null) vVystup.GoodsShipment_Consignment_ExitCarrier_name = goodsShipment_Consignment_ExitCarrier_name.Value;
                        var goodsShipment_Consignment_ExitCarrier_Address = goodsShipment_Consignment_ExitCarrier.Element("Address");
                        if (goodsShipment_Consignment_ExitCarrier_Address != null)
                        {
                            var goodsShipment_Consignment_ExitCarrier_Address_streetAndNumber = goodsShipment_Consignment_ExitCarrier_Address.Element("streetAndNumber");
                            if (goodsShipment_Consignment_ExitCarrier_Address_streetAndNumber != null) vVystup.GoodsShipment_Consignment_ExitCarrier_Address_streetAndNumber = goodsShipment_Consignment_ExitCarrier_Address_streetAndNumber.Value;
                            var goodsShipment_Consignment_ExitCarrier_Address_postcode = goodsShipment_Consignment_ExitCarrier_Address.Element("postcode");
                            if (goodsShipment_Consignment_ExitCarrier_Address_postcode != null) vVystup.GoodsShipment_Consignment_ExitCarrier_Address_postcode = goodsShipment_Consignment_ExitCarrier_Address_postcode.Value;
                            var goodsShipment_Consignment_ExitCarrier_Address_city = goodsShipment_Consignment_ExitCarrier_Address.Element("city");
                            if (goodsShipment_Consignment_ExitCarrier_Address_city != null) vVystup.GoodsShipment_Consignment_ExitCarrier_Address_city = goodsShipment_Consignment_ExitCarrier_Address_city.Value;
                            var goodsShipment_Consignment_ExitCarrier_Address_country = goodsShipment_Consignment_ExitCarrier_Address.Element("country");
                            if (goodsShipment_Consignment_ExitCarrier_Address_country != null) vVystup.GoodsShipment_Consignment_ExitCarrier_Address_country = goodsShipment_Consignment_ExitCarrier_Address_country.Value;
                        }
                    }
                    // Each TransportEquipment element yields a new object appended in document
                    // order. Its Seal and GoodsReference lists are created only when the first
                    // child of that kind appears, so equipment without seals keeps Seal as the
                    // constructor left it.
                    foreach (var item in goodsShipment_Consignment.Elements("TransportEquipment"))
                    {
                        var obj = new VVystup.TransportEquipment();
                        var sequenceNumber = item.Element("sequenceNumber");
                        if (sequenceNumber != null) obj.sequenceNumber = int.Parse(sequenceNumber.Value, CultureInfo.InvariantCulture);
                        var containerIdentificationNumber = item.Element("containerIdentificationNumber");
                        if (containerIdentificationNumber != null) obj.containerIdentificationNumber = containerIdentificationNumber.Value;
                        var numberOfSeals = item.Element("numberOfSeals");
                        // numberOfSeals is parsed from its own element and is not compared with
                        // the number of Seal elements read below.
                        if (numberOfSeals != null) obj.numberOfSeals = int.Parse(numberOfSeals.Value, CultureInfo.InvariantCulture);

                        foreach (var item2 in item.Elements("Seal"))
                        {
                            var obj2 = new VVystup.Seal();
                            var sequenceNumber2 = item2.Element("sequenceNumber");
                            if (sequenceNumber2 != null) obj2.sequenceNumber = int.Parse(sequenceNumber2.Value, CultureInfo.InvariantCulture);
                            var identifier = item2.Element("identifier");
                            if (identifier != null) obj2.identifier = identifier.Value;
                            // The list is created inside the loop, not before it, so it exists
                            // only once at least one Seal element has been found for this
                            // equipment item.
                            if (obj.Seal == null) obj.Seal = new System.Collections.Generic.List<VVystup.Seal>();
                            obj.Seal.Add(obj2);
                        }
                        foreach (var item2 in item.Elements("GoodsReference"))
                        {
                            var obj2 = new VVystup.GoodsReference();
                            var sequenceNumber2 = item2.Element("sequenceNumber");
                            if (sequenceNumber2 != null) obj2.sequenceNumber = int.Parse(sequenceNumber2.Value, CultureInfo.InvariantCulture);
                            var declarationGoodsItemNumber = item2.Element("declarationGoodsItemNumber");
                            if (declarationGoodsItemNumber != null) obj2.declarationGoodsItemNumber = int.Parse(declarationGoodsItemNumber.Value, CultureInfo.InvariantCulture);
                            if (obj.GoodsReference == null) obj.GoodsReference = new System.Collections.Generic.List<VVystup.GoodsReference>();
                            obj.GoodsReference.Add(obj2);
                        }
                        // For a record that went through Clear, this list is already empty and
                        // non-null, so items are appended. For a fresh record it is created here
                        // on the first TransportEquipment if the constructor left it null.
                        if (vVystup.GoodsShipment_Consignment_TransportEquipment == null) vVystup.GoodsShipment_Consignment_TransportEquipment = new System.Collections.Generic.List<VVystup.TransportEquipment>();
                        vVystup.GoodsShipment_Consignment_TransportEquipment.Add(obj);
                    }
                    // LocationOfGoods is optional, and so is each of its sub-groups; an absent
                    // sub-group leaves its properties untouched.
                    var goodsShipment_Consignment_LocationOfGoods = goodsShipment_Consignment.Element("LocationOfGoods");
                    if (goodsShipment_Consignment_LocationOfGoods != null)
                    {
                        var goodsShipment_Consignment_LocationOfGoods_sequenceNumber = goodsShipment_Consignment_LocationOfGoods.Element("sequenceNumber");
                        // The LocationOfGoods sequenceNumber is parsed as int; the other
                        // identifiers of the location stay strings.
                        if (goodsShipment_Consignment_LocationOfGoods_sequenceNumber != null) vVystup.GoodsShipment_Consignment_LocationOfGoods_sequenceNumber = int.Parse(goodsShipment_Consignment_LocationOfGoods_sequenceNumber.Value, CultureInfo.InvariantCulture);
                        var goodsShipment_Consignment_LocationOfGoods_typeOfLocation = goodsShipment_Consignment_LocationOfGoods.Element("typeOfLocation");
                        if (goodsShipment_Consignment_LocationOfGoods_typeOfLocation != null) vVystup.GoodsShipment_Consignment_LocationOfGoods_typeOfLocation = goodsShipment_Consignment_LocationOfGoods_typeOfLocation.Value;
                        var goodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification = goodsShipment_Consignment_LocationOfGoods.Element("qualifierOfIdentification");
                        if (goodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification != null) vVystup.GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification = goodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Value;
                        var goodsShipment_Consignment_LocationOfGoods_authorisationNumber = goodsShipment_Consignment_LocationOfGoods.Element("authorisationNumber");
                        if (goodsShipment_Consignment_LocationOfGoods_authorisationNumber != null) vVystup.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = goodsShipment_Consignment_LocationOfGoods_authorisationNumber.Value;
                        var goodsShipment_Consignment_LocationOfGoods_additionalIdentifier = goodsShipment_Consignment_LocationOfGoods.Element("additionalIdentifier");
                        if (goodsShipment_Consignment_LocationOfGoods_additionalIdentifier != null) vVystup.GoodsShipment_Consignment_LocationOfGoods_additionalIdentifier = goodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Value;
                        var goodsShipment_Consignment_LocationOfGoods_UNLocode = goodsShipment_Consignment_LocationOfGoods.Element("UNLocode");
                        if (goodsShipment_Consignment_LocationOfGoods_UNLocode != null) vVystup.GoodsShipment_Consignment_LocationOfGoods_UNLocode = goodsShipment_Consignment_LocationOfGoods_UNLocode.Value;
                        var goodsShipment_Consignment_LocationOfGoods_CustomsOffice = goodsShipment_Consignment_LocationOfGoods.Element("CustomsOffice");
                        if (goodsShipment_Consignment_LocationOfGoods_CustomsOffice != null)
                        {
                            var goodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber = goodsShipment_Consignment_LocationOfGoods_CustomsOffice.Element("referenceNumber");
                            if (goodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber != null) vVystup.GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber = goodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Value;
                        }
                        var goodsShipment_Consignment_LocationOfGoods_GNSS = goodsShipment_Consignment_LocationOfGoods.Element("GNSS");
                        if (goodsShipment_Consignment_LocationOfGoods_GNSS != null)
                        {
                            var goodsShipment_Consignment_LocationOfGoods_GNSS_latitude = goodsShipment_Consignment_LocationOfGoods_GNSS.Element("latitude");
                            // GNSS coordinates are copied as text and never parsed, so any decimal
                            // separator is accepted.
                            if (goodsShipment_Consignment_LocationOfGoods_GNSS_latitude != null) vVystup.GoodsShipment_Consignment_LocationOfGoods_GNSS_latitude = goodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Value;
                            var goodsShipment_Consignment_LocationOfGoods_GNSS_longitude = goodsShipment_Consignment_LocationOfGoods_GNSS.Element("longitude");
                            if (goodsShipment_Consignment_LocationOfGoods_GNSS_longitude != null) vVystup.GoodsShipment_Consignment_LocationOfGoods_GNSS_longitude = goodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Value;
                        }
                        var goodsShipment_Consignment_LocationOfGoods_EconomicOperator = goodsShipment_Consignment_LocationOfGoods.Element("EconomicOperator");
                        if (goodsShipment_Consignment_LocationOfGoods_EconomicOperator != null)
                        {
                            var goodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber = goodsShipment_Consignment_LocationOfGoods_EconomicOperator.Element("identificationNumber");
                            if (goodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber != null) vVystup.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber = goodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Value;
                        }
                        var goodsShipment_Consignment_LocationOfGoods_Address = goodsShipment_Consignment_LocationOfGoods.Element("Address");
                        if (goodsShipment_Consignment_LocationOfGoods_Address != null)
                        {
                            var goodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber = goodsShipment_Consignment_LocationOfGoods_Address.Element("streetAndNumber");
                            if (goodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber != null) vVystup.GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber = goodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Value;
                            var goodsShipment_Consignment_LocationOfGoods_Address_postcode = goodsShipment_Consignment_LocationOfGoods_Address.Element("postcode");
                            if (goodsShipment_Consignment_LocationOfGoods_Address_postcode != null) vVystup.GoodsShipment_Consignment_LocationOfGoods_Address_postcode = goodsShipment_Consignment_LocationOfGoods_Address_postcode.Value;
                            var goodsShipment_Consignment_LocationOfGoods_Address_city = goodsShipment_Consignment_LocationOfGoods_Address.Element("city");
                            if (goodsShipment_Consignment_LocationOfGoods_Address_city != null) vVystup.GoodsShipment_Consignment_LocationOfGoods_Address_city = goodsShipment_Consignment_LocationOfGoods_Address_city.Value;
                            var goodsShipment_Consignment_LocationOfGoods_Address_country = goodsShipment_Consignment_LocationOfGoods_Address.Element("country");
                            if (goodsShipment_Consignment_LocationOfGoods_Address_country != null) vVystup.GoodsShipment_Consignment_LocationOfGoods_Address_country = goodsShipment_Consignment_LocationOfGoods_Address_country.Value;
                        }
                        var goodsShipment_Consignment_LocationOfGoods_PostcodeAddress = goodsShipment_Consignment_LocationOfGoods.Element("PostcodeAddress");
                        if (goodsShipment_Consignment_LocationOfGoods_PostcodeAddress != null)
                        {
                            var goodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber = goodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Element("houseNumber");
                            if (goodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber != null) vVystup.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber = goodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Value;
                            var goodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode = goodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Element("postcode");
                            if (goodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode != null) vVystup.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode = goodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Value;
                            var goodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country = goodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Element("country");
                            if (goodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country != null) vVystup.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country = goodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Value;
                        }
                        var goodsShipment_Consignment_LocationOfGoods_ContactPerson = goodsShipment_Consignment_LocationOfGoods.Element("ContactPerson");
                        if (goodsShipment_Consignment_LocationOfGoods_ContactPerson != null)
                        {
                            var goodsShipment_Consignment_LocationOfGoods_ContactPerson_name = goodsShipment_Consignment_LocationOfGoods_ContactPerson.Element("name");
                            if (goodsShipment_Consignment_LocationOfGoods_ContactPerson_name != null) vVystup.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_name = goodsShipment_Consignment_LocationOfGoods_ContactPerson_name.Value;
                            var goodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber = goodsShipment_Consignment_LocationOfGoods_ContactPerson.Element("phoneNumber");
                            if (goodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber != null) vVystup.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber = goodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber.Value;
                            var goodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress = goodsShipment_Consignment_LocationOfGoods_ContactPerson.Element("eMailAddress");
                            if (goodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress != null) vVystup.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress = goodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress.Value;
                        }
                        var goodsShipment_Consignment_LocationOfGoods_storingFlag = goodsShipment_Consignment_LocationOfGoods.Element("storingFlag");
                        // storingFlag follows the same flag rule as the other flags: only exact
                        // 'true' or '1' are true.
                        if (goodsShipment_Consignment_LocationOfGoods_storingFlag != null) vVystup.GoodsShipment_Consignment_LocationOfGoods_storingFlag = goodsShipment_Consignment_LocationOfGoods_storingFlag.Value == "true" || goodsShipment_Consignment_LocationOfGoods_storingFlag.Value == "1";
                    }
                    var goodsShipment_Consignment_ActiveBorderTransportMeans = goodsShipment_Consignment.Element("ActiveBorderTransportMeans");
                    if (goodsShipment_Consignment_ActiveBorderTransportMeans != null)
                    {
                        var goodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification = goodsShipment_Consignment_ActiveBorderTransportMeans.Element("typeOfIdentification");
                        // typeOfIdentification is parsed as int; identificationNumber and
                        // nationality below are copied as text.
                        if (goodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification != null) vVystup.GoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification = int.Parse(goodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification.Value, CultureInfo.InvariantCulture);
                        var goodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber = goodsShipment_Consignment_ActiveBorderTransportMeans.Element("identificationNumber");
                        if (goodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber != null) vVystup.GoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber = goodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber.Value;
                        var goodsShipment_Consignment_ActiveBorderTransportMeans_nationality = goodsShipment_Consignment_ActiveBorderTransportMeans.Element("nationality");
                        if (goodsShipment_Consignment_ActiveBorderTransportMeans_nationality != null) vVystup.GoodsShipment_Consignment_ActiveBorderTransportMeans_nationality = goodsShipment_Consignment_ActiveBorderTransportMeans_nationality.Value;
                    }
                    // Only TransportDocument elements directly under Consignment are collected
                    // here. The identically named elements inside each GoodsItem are read later
                    // into that item's own list.
                    foreach (var item in goodsShipment_Consignment.Elements("TransportDocument"))
                    {
                        var obj = new VVystup.TransportDocument();
                        var sequenceNumber = item.Element("sequenceNumber");
                        if (sequenceNumber != null) obj.sequenceNumber = int.Parse(sequenceNumber.Value, CultureInfo.InvariantCulture);
                        var element = item.Element("type");
                        if (element != null) obj.type = element.Value;
                        var referenceNumber = item.Element("referenceNumber");
                        if (referenceNumber != null) obj.referenceNumber = referenceNumber.Value;
                        if (vVystup.GoodsShipment_Consignment_TransportDocument == null) vVystup.GoodsShipment_Consignment_TransportDocument = new System.Collections.Generic.List<VVystup.TransportDocument>();
                        vVystup.GoodsShipment_Consignment_TransportDocument.Add(obj);
                    }
                    var goodsShipment_Consignment_containerIndicator = goodsShipment_Consignment.Element("containerIndicator");
                    // containerIndicator is a flag; inlandModeOfTransport below is parsed as int.
                    if (goodsShipment_Consignment_containerIndicator != null) vVystup.GoodsShipment_Consignment_containerIndicator = goodsShipment_Consignment_containerIndicator.Value == "true" || goodsShipment_Consignment_containerIndicator.Value == "1";
                    var goodsShipment_Consignment_inlandModeOfTransport = goodsShipment_Consignment.Element("inlandModeOfTransport");
                    if (goodsShipment_Consignment_inlandModeOfTransport != null) vVystup.GoodsShipment_Consignment_inlandModeOfTransport = int.Parse(goodsShipment_Consignment_inlandModeOfTransport.Value, CultureInfo.InvariantCulture);
                    var goodsShipment_Consignment_grossMass = goodsShipment_Consignment.Element("grossMass");
                    // decimal.Parse with the invariant culture reads '12.5' as 12.5 and accepts
                    // ',' as a group separator, so '1,250.5' gives 1250.5. A culture-specific
                    // '12,5' would quietly become 125 instead of failing.
                    if (goodsShipment_Consignment_grossMass != null) vVystup.GoodsShipment_Consignment_grossMass = decimal.Parse(goodsShipment_Consignment_grossMass.Value, CultureInfo.InvariantCulture);
                    var goodsShipment_Consignment_Carrier = goodsShipment_Consignment.Element("Carrier");
                    // Carrier reads only identificationNumber and ContactPerson, matching what
                    // ToXml writes for it.
                    if (goodsShipment_Consignment_Carrier != null)
                    {
                        var goodsShipment_Consignment_Carrier_identificationNumber = goodsShipment_Consignment_Carrier.Element("identificationNumber");
                        if (goodsShipment_Consignment_Carrier_identificationNumber != null) vVystup.GoodsShipment_Consignment_Carrier_identificationNumber = goodsShipment_Consignment_Carrier_identificationNumber.Value;
                        var goodsShipment_Consignment_Carrier_ContactPerson = goodsShipment_Consignment_Carrier.Element("ContactPerson");
                        if (goodsShipment_Consignment_Carrier_ContactPerson != null)
                        {
                            var goodsShipment_Consignment_Carrier_ContactPerson_name = goodsShipment_Consignment_Carrier_ContactPerson.Element("name");
                            if (goodsShipment_Consignment_Carrier_ContactPerson_name != null) vVystup.GoodsShipment_Consignment_Carrier_ContactPerson_name = goodsShipment_Consignment_Carrier_ContactPerson_name.Value;
                            var goodsShipment_Consignment_Carrier_ContactPerson_phoneNumber = goodsShipment_Consignment_Carrier_ContactPerson.Element("phoneNumber");
                            if (goodsShipment_Consignment_Carrier_ContactPerson_phoneNumber != null) vVystup.GoodsShipment_Consignment_Carrier_ContactPerson_phoneNumber = goodsShipment_Consignment_Carrier_ContactPerson_phoneNumber.Value;
                            var goodsShipment_Consignment_Carrier_ContactPerson_eMailAddress = goodsShipment_Consignment_Carrier_ContactPerson.Element("eMailAddress");
                            if (goodsShipment_Consignment_Carrier_ContactPerson_eMailAddress != null) vVystup.GoodsShipment_Consignment_Carrier_ContactPerson_eMailAddress = goodsShipment_Consignment_Carrier_ContactPerson_eMailAddress.Value;
                        }
                    }
                    // The Consignment-level Consignor and Consignee are read into their own
                    // properties and are not copied into any GoodsItem.
                    var goodsShipment_Consignment_Consignor = goodsShipment_Consignment.Element("Consignor");
                    if (goodsShipment_Consignment_Consignor != null)
                    {
                        var goodsShipment_Consignment_Consignor_identificationNumber = goodsShipment_Consignment_Consignor.Element("identificationNumber");
                        if (goodsShipment_Consignment_Consignor_identificationNumber != null) vVystup.GoodsShipment_Consignment_Consignor_identificationNumber = goodsShipment_Consignment_Consignor_identificationNumber.Value;
                        var goodsShipment_Consignment_Consignor_name = goodsShipment_Consignment_Consignor.Element("name");
                        if (goodsShipment_Consignment_Consignor_name != null) vVystup.GoodsShipment_Consignment_Consignor_name = goodsShipment_Consignment_Consignor_name.Value;
                        var goodsShipment_Consignment_Consignor_Address = goodsShipment_Consignment_Consignor.Element("Address");
                        if (goodsShipment_Consignment_Consignor_Address != null)
                        {
                            var goodsShipment_Consignment_Consignor_Address_streetAndNumber = goodsShipment_Consignment_Consignor_Address.Element("streetAndNumber");
                            if (goodsShipment_Consignment_Consignor_Address_streetAndNumber != null) vVystup.GoodsShipment_Consignment_Consignor_Address_streetAndNumber = goodsShipment_Consignment_Consignor_Address_streetAndNumber.Value;
                            var goodsShipment_Consignment_Consignor_Address_postcode = goodsShipment_Consignment_Consignor_Address.Element("postcode");
                            if (goodsShipment_Consignment_Consignor_Address_postcode != null) vVystup.GoodsShipment_Consignment_Consignor_Address_postcode = goodsShipment_Consignment_Consignor_Address_postcode.Value;
                            var goodsShipment_Consignment_Consignor_Address_city = goodsShipment_Consignment_Consignor_Address.Element("city");
                            if (goodsShipment_Consignment_Consignor_Address_city != null) vVystup.GoodsShipment_Consignment_Consignor_Address_city = goodsShipment_Consignment_Consignor_Address_city.Value;
                            var goodsShipment_Consignment_Consignor_Address_country = goodsShipment_Consignment_Consignor_Address.Element("country");
                            if (goodsShipment_Consignment_Consignor_Address_country != null) vVystup.GoodsShipment_Consignment_Consignor_Address_country = goodsShipment_Consignment_Consignor_Address_country.Value;
                        }
                    }
                    var goodsShipment_Consignment_Consignee = goodsShipment_Consignment.Element("Consignee");
                    if (goodsShipment_Consignment_Consignee != null)
                    {
                        var goodsShipment_Consignment_Consignee_identificationNumber = goodsShipment_Consignment_Consignee.Element("identificationNumber");
                        if (goodsShipment_Consignment_Consignee_identificationNumber != null) vVystup.GoodsShipment_Consignment_Consignee_identificationNumber = goodsShipment_Consignment_Consignee_identificationNumber.Value;
                        var goodsShipment_Consignment_Consignee_name = goodsShipment_Consignment_Consignee.Element("name");
                        if (goodsShipment_Consignment_Consignee_name != null) vVystup.GoodsShipment_Consignment_Consignee_name = goodsShipment_Consignment_Consignee_name.Value;
                        var goodsShipment_Consignment_Consignee_Address = goodsShipment_Consignment_Consignee.Element("Address");
                        if (goodsShipment_Consignment_Consignee_Address != null)
                        {
                            var goodsShipment_Consignment_Consignee_Address_streetAndNumber = goodsShipment_Consignment_Consignee_Address.Element("streetAndNumber");
                            if (goodsShipment_Consignment_Consignee_Address_streetAndNumber != null) vVystup.GoodsShipment_Consignment_Consignee_Address_streetAndNumber = goodsShipment_Consignment_Consignee_Address_streetAndNumber.Value;
                            var goodsShipment_Consignment_Consignee_Address_postcode = goodsShipment_Consignment_Consignee_Address.Element("postcode");
                            if (goodsShipment_Consignment_Consignee_Address_postcode != null) vVystup.GoodsShipment_Consignment_Consignee_Address_postcode = goodsShipment_Consignment_Consignee_Address_postcode.Value;
                            var goodsShipment_Consignment_Consignee_Address_city = goodsShipment_Consignment_Consignee_Address.Element("city");
                            if (goodsShipment_Consignment_Consignee_Address_city != null) vVystup.GoodsShipment_Consignment_Consignee_Address_city = goodsShipment_Consignment_Consignee_Address_city.Value;
                            var goodsShipment_Consignment_Consignee_Address_country = goodsShipment_Consignment_Consignee_Address.Element("country");
                            if (goodsShipment_Consignment_Consignee_Address_country != null) vVystup.GoodsShipment_Consignment_Consignee_Address_country = goodsShipment_Consignment_Consignee_Address_country.Value;
                        }
                    }
                    // Each DepartureTransportMeans element becomes a new object appended in
                    // document order; typeOfIdentification is parsed as int.
                    foreach (var item in goodsShipment_Consignment.Elements("DepartureTransportMeans"))
                    {
                        var obj = new VVystup.DepartureTransportMeans();
                        var sequenceNumber = item.Element("sequenceNumber");
                        if (sequenceNumber != null) obj.sequenceNumber = int.Parse(sequenceNumber.Value, CultureInfo.InvariantCulture);
                        var typeOfIdentification = item.Element("typeOfIdentification");
                        if (typeOfIdentification != null) obj.typeOfIdentification = int.Parse(typeOfIdentification.Value, CultureInfo.InvariantCulture);
                        var identificationNumber = item.Element("identificationNumber");
                        if (identificationNumber != null) obj.identificationNumber = identificationNumber.Value;
                        var nationality = item.Element("nationality");
                        if (nationality != null) obj.nationality = nationality.Value;
                        if (vVystup.GoodsShipment_Consignment_DepartureTransportMeans == null) vVystup.GoodsShipment_Consignment_DepartureTransportMeans = new System.Collections.Generic.List<VVystup.DepartureTransportMeans>();
                        vVystup.GoodsShipment_Consignment_DepartureTransportMeans.Add(obj);
                    }
                    // CountryOfRoutingOfConsignment items keep document order, and their
                    // sequenceNumber is parsed but not used to sort them.
                    foreach (var item in goodsShipment_Consignment.Elements("CountryOfRoutingOfConsignment"))
                    {
                        var obj = new VVystup.CountryOfRoutingOfConsignment();
                        var sequenceNumber = item.Element("sequenceNumber");
                        if (sequenceNumber != null) obj.sequenceNumber = int.Parse(sequenceNumber.Value, CultureInfo.InvariantCulture);
                        var country = item.Element("country");
                        if (country != null) obj.country = country.Value;
                        if (vVystup.GoodsShipment_Consignment_CountryOfRoutingOfConsignment == null) vVystup.GoodsShipment_Consignment_CountryOfRoutingOfConsignment = new System.Collections.Generic.List<VVystup.CountryOfRoutingOfConsignment>();
                        vVystup.GoodsShipment_Consignment_CountryOfRoutingOfConsignment.Add(obj);
                    }
                    // TransportCharges under Consignment supplies only methodOfPayment, copied as
                    // text.
                    var goodsShipment_Consignment_TransportCharges = goodsShipment_Consignment.Element("TransportCharges");
                    if (goodsShipment_Consignment_TransportCharges != null)
                    {
                        var goodsShipment_Consignment_TransportCharges_methodOfPayment = goodsShipment_Consignment_TransportCharges.Element("methodOfPayment");
                        if (goodsShipment_Consignment_TransportCharges_methodOfPayment != null) vVystup.GoodsShipment_Consignment_TransportCharges_methodOfPayment = goodsShipment_Consignment_TransportCharges_methodOfPayment.Value;
                    }
                }
                // GoodsItem elements are children of GoodsShipment, not of Consignment, so this
                // loop runs even when Consignment is missing. Each element builds a fresh
                // GoodsItem whose nested lists start as the constructor leaves them and are
                // created on first use.
                foreach (var item in goodsShipment.Elements("GoodsItem"))
                {
                    var obj = new VVystup.GoodsItem();
                    var declarationGoodsItemNumber = item.Element("declarationGoodsItemNumber");
                    // declarationGoodsItemNumber is parsed as int and not checked for uniqueness
                    // against earlier items.
                    if (declarationGoodsItemNumber != null) obj.declarationGoodsItemNumber = int.Parse(declarationGoodsItemNumber.Value, CultureInfo.InvariantCulture);
                    var referenceNumberUCR = item.Element("referenceNumberUCR");
                    if (referenceNumberUCR != null) obj.referenceNumberUCR = referenceNumberUCR.Value;
                    var goodsItem_Commodity = item.Element("Commodity");
                    // Commodity is optional. Without it, the measures, codes and DangerousGoods of
                    // this item remain unset, while the item itself is still appended with its
                    // other fields.
                    if (goodsItem_Commodity != null)
                    {
                        var goodsItem_Commodity_GoodsMeasure = goodsItem_Commodity.Element("GoodsMeasure");
                        if (goodsItem_Commodity_GoodsMeasure != null)
                        {
                            var goodsItem_Commodity_GoodsMeasure_grossMass = goodsItem_Commodity_GoodsMeasure.Element("grossMass");
                            // Measures are parsed with decimal.Parse under the invariant culture;
                            // an empty grossMass element throws and stops the whole read.
                            if (goodsItem_Commodity_GoodsMeasure_grossMass != null) obj.Commodity_GoodsMeasure_grossMass = decimal.Parse(goodsItem_Commodity_GoodsMeasure_grossMass.Value, CultureInfo.InvariantCulture);
                            var goodsItem_Commodity_GoodsMeasure_netMass = goodsItem_Commodity_GoodsMeasure.Element("netMass");
                            if (goodsItem_Commodity_GoodsMeasure_netMass != null) obj.Commodity_GoodsMeasure_netMass = decimal.Parse(goodsItem_Commodity_GoodsMeasure_netMass.Value, CultureInfo.InvariantCulture);
                            var goodsItem_Commodity_GoodsMeasure_supplementaryUnits = goodsItem_Commodity_GoodsMeasure.Element("supplementaryUnits");
                            if (goodsItem_Commodity_GoodsMeasure_supplementaryUnits != null) obj.Commodity_GoodsMeasure_supplementaryUnits = decimal.Parse(goodsItem_Commodity_GoodsMeasure_supplementaryUnits.Value, CultureInfo.InvariantCulture);
                            var goodsItem_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit = goodsItem_Commodity_GoodsMeasure.Element("SpecialWriteOffMeasurementUnit");
                            if (goodsItem_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit != null)
                            {
                                var goodsItem_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier = goodsItem_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit.Element("measurementUnitAndQualifier");
                                if (goodsItem_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier != null) obj.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier = goodsItem_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier.Value;
                                var goodsItem_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_quantity = goodsItem_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit.Element("quantity");
                                if (goodsItem_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_quantity != null) obj.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_quantity = decimal.Parse(goodsItem_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_quantity.Value, CultureInfo.InvariantCulture);
                                var goodsItem_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_leftToWriteOff = goodsItem_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit.Element("leftToWriteOff");
                                // leftToWriteOff is parsed the same way as the other measures,
                                // despite the different argument ToXml passes for it.
                                if (goodsItem_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_leftToWriteOff != null) obj.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_leftToWriteOff = decimal.Parse(goodsItem_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_leftToWriteOff.Value, CultureInfo.InvariantCulture);
                            }
                        }
                        var goodsItem_Commodity_descriptionOfGoods = goodsItem_Commodity.Element("descriptionOfGoods");
                        if (goodsItem_Commodity_descriptionOfGoods != null) obj.Commodity_descriptionOfGoods = goodsItem_Commodity_descriptionOfGoods.Value;
                        var goodsItem_Commodity_cusCode = goodsItem_Commodity.Element("cusCode");
                        if (goodsItem_Commodity_cusCode != null) obj.Commodity_cusCode = goodsItem_Commodity_cusCode.Value;
                        var goodsItem_Commodity_CommodityCode = goodsItem_Commodity.Element("CommodityCode");
                        if (goodsItem_Commodity_CommodityCode != null)
                        {
                            var goodsItem_Commodity_CommodityCode_harmonizedSystemSubHeadingCode = goodsItem_Commodity_CommodityCode.Element("harmonizedSystemSubHeadingCode");
                            if (goodsItem_Commodity_CommodityCode_harmonizedSystemSubHeadingCode != null) obj.Commodity_CommodityCode_harmonizedSystemSubHeadingCode = goodsItem_Commodity_CommodityCode_harmonizedSystemSubHeadingCode.Value;
                            var goodsItem_Commodity_CommodityCode_combinedNomenclatureCode = goodsItem_Commodity_CommodityCode.Element("combinedNomenclatureCode");
                            if (goodsItem_Commodity_CommodityCode_combinedNomenclatureCode != null) obj.Commodity_CommodityCode_combinedNomenclatureCode = goodsItem_Commodity_CommodityCode_combinedNomenclatureCode.Value;
                            // TARIC and national additional codes are read only from inside
                            // CommodityCode. Elements of those names placed directly under
                            // Commodity would be ignored.
                            foreach (var item2 in goodsItem_Commodity_CommodityCode.Elements("TARICAdditionalCode"))
                            {
                                var obj2 = new VVystup.TARICAdditionalCode();
                                var sequenceNumber = item2.Element("sequenceNumber");
                                if (sequenceNumber != null) obj2.sequenceNumber = int.Parse(sequenceNumber.Value, CultureInfo.InvariantCulture);
                                var taricAdditionalCode = item2.Element("taricAdditionalCode");
                                if (taricAdditionalCode != null) obj2.taricAdditionalCode = taricAdditionalCode.Value;
                                if (obj.Commodity_CommodityCode_TARICAdditionalCode == null) obj.Commodity_CommodityCode_TARICAdditionalCode = new System.Collections.Generic.List<VVystup.TARICAdditionalCode>();
                                obj.Commodity_CommodityCode_TARICAdditionalCode.Add(obj2);
                            }
                            foreach (var item2 in goodsItem_Commodity_CommodityCode.Elements("NationalAdditionalCode"))
                            {
                                var obj2 = new VVystup.NationalAdditionalCode();
                                var sequenceNumber = item2.Element("sequenceNumber");
                                if (sequenceNumber != null) obj2.sequenceNumber = int.Parse(sequenceNumber.Value, CultureInfo.InvariantCulture);
                                var nationalAdditionalCode = item2.Element("nationalAdditionalCode");
                                if (nationalAdditionalCode != null) obj2.nationalAdditionalCode = nationalAdditionalCode.Value;
                                if (obj.Commodity_CommodityCode_NationalAdditionalCode == null) obj.Commodity_CommodityCode_NationalAdditionalCode = new System.Collections.Generic.List<VVystup.NationalAdditionalCode>();
                                obj.Commodity_CommodityCode_NationalAdditionalCode.Add(obj2);
                            }
                        }
                        // DangerousGoods are read from the Commodity node itself, outside
                        // CommodityCode, mirroring where ToXml writes them.
                        foreach (var item2 in goodsItem_Commodity.Elements("DangerousGoods"))
                        {
                            var obj2 = new VVystup.DangerousGoods();
                            var sequenceNumber = item2.Element("sequenceNumber");
                            if (sequenceNumber != null) obj2.sequenceNumber = int.Parse(sequenceNumber.Value, CultureInfo.InvariantCulture);
                            var uNNumber = item2.Element("UNNumber");
                            if (uNNumber != null) obj2.UNNumber = uNNumber.Value;
                            if (obj.Commodity_DangerousGoods == null) obj.Commodity_DangerousGoods = new System.Collections.Generic.List<VVystup.DangerousGoods>();
                            obj.Commodity_DangerousGoods.Add(obj2);
                        }
                    }
                    // Packaging items are children of the GoodsItem element, read after Commodity,
                    // and appended in document order.
                    foreach (var item2 in item.Elements("Packaging"))
                    {
                        var obj2 = new VVystup.Packaging();
                        var sequenceNumber = item2.Element("sequenceNumber");
                        if (sequenceNumber != null) obj2.sequenceNumber = int.Parse(sequenceNumber.Value, CultureInfo.InvariantCulture);
                        var typeOfPackages = item2.Element("typeOfPackages");
                        if (typeOfPackages != null) obj2.typeOfPackages = typeOfPackages.Value;
                        var numberOfPackages = item2.Element("numberOfPackages");
                        // numberOfPackages is parsed as int, whereas typeOfPackages stays text.
                        if (numberOfPackages != null) obj2.numberOfPackages = int.Parse(numberOfPackages.Value, CultureInfo.InvariantCulture);
                        var shippingMarks = item2.Element("shippingMarks");
                        if (shippingMarks != null) obj2.shippingMarks = shippingMarks.Value;
                        if (obj.Packaging == null) obj.Packaging = new System.Collections.Generic.List<VVystup.Packaging>();
                        obj.Packaging.Add(obj2);
                    }
                    // Only TransportDocument elements directly under this GoodsItem are read into
                    // the item's list, separate from the Consignment-level list.
                    foreach (var item2 in item.Elements("TransportDocument"))
                    {
                        var obj2 = new VVystup.TransportDocument();
                        var sequenceNumber = item2.Element("sequenceNumber");
                        if (sequenceNumber != null) obj2.sequenceNumber = int.Parse(sequenceNumber.Value, CultureInfo.InvariantCulture);
                        var type = item2.Element("type");
                        if (type != null) obj2.type = type.Value;
                        var referenceNumber = item2.Element("referenceNumber");
                        if (referenceNumber != null) obj2.referenceNumber = referenceNumber.Value;
                        if (obj.TransportDocument == null) obj.TransportDocument = new System.Collections.Generic.List<VVystup.TransportDocument>();
                        obj.TransportDocument.Add(obj2);
                    }
                    var goodsItem_statisticalValue = item.Element("statisticalValue");
                    // statisticalValue is parsed as decimal with the invariant culture.
                    if (goodsItem_statisticalValue != null) obj.statisticalValue = decimal.Parse(goodsItem_statisticalValue.Value, CultureInfo.InvariantCulture);
                    var natureOfTransaction = item.Element("natureOfTransaction");
                    // natureOfTransaction is parsed as int; the two country fields below are
                    // copied as text.
                    if (natureOfTransaction != null) obj.natureOfTransaction = int.Parse(natureOfTransaction.Value, CultureInfo.InvariantCulture);
                    var countryOfExport = item.Element("countryOfExport");
                    if (countryOfExport != null) obj.countryOfExport = countryOfExport.Value;
                    var countryOfDestination = item.Element("countryOfDestination");
                    if (countryOfDestination != null) obj.countryOfDestination = countryOfDestination.Value;
                    // Authorisation items read here belong to this GoodsItem only; the
                    // record-level list is filled from root later.
                    foreach (var item2 in item.Elements("Authorisation"))
                    {
                        var obj2 = new VVystup.Authorisation();
                        var sequenceNumber = item2.Element("sequenceNumber");
                        if (sequenceNumber != null) obj2.sequenceNumber = int.Parse(sequenceNumber.Value, CultureInfo.InvariantCulture);
                        var type = item2.Element("type");
                        if (type != null) obj2.type = type.Value;
                        var referenceNumber = item2.Element("referenceNumber");
                        if (referenceNumber != null) obj2.referenceNumber = referenceNumber.Value;
                        var holderOfAuthorisation = item2.Element("holderOfAuthorisation");
                        if (holderOfAuthorisation != null) obj2.holderOfAuthorisation = holderOfAuthorisation.Value;
                        if (obj.Authorisation == null) obj.Authorisation = new System.Collections.Generic.List<VVystup.Authorisation>();
                        obj.Authorisation.Add(obj2);
                    }
                    // Procedure is optional, and its AdditionalProcedure items are collected only
                    // from inside it.
                    var goodsItem_Procedure = item.Element("Procedure");
                    if (goodsItem_Procedure != null)
                    {
                        var goodsItem_Procedure_requestedProcedure = goodsItem_Procedure.Element("requestedProcedure");
                        if (goodsItem_Procedure_requestedProcedure != null) obj.Procedure_requestedProcedure = goodsItem_Procedure_requestedProcedure.Value;
                        var goodsItem_Procedure_previousProcedure = goodsItem_Procedure.Element("previousProcedure");
                        if (goodsItem_Procedure_previousProcedure != null) obj.Procedure_previousProcedure = goodsItem_Procedure_previousProcedure.Value;
                        // Each AdditionalProcedure element becomes a new object appended in
                        // document order.
                        foreach (var item2 in goodsItem_Procedure.Elements("AdditionalProcedure"))
                        {
                            var obj2 = new VVystup.AdditionalProcedure();
                            var sequenceNumber = item2.Element("sequenceNumber");
                            if (sequenceNumber != null) obj2.sequenceNumber = int.Parse(sequenceNumber.Value, CultureInfo.InvariantCulture);
                            var additionalProcedure = item2.Element("additionalProcedure");
                            if (additionalProcedure != null) obj2.additionalProcedure = additionalProcedure.Value;
                            if (obj.Procedure_AdditionalProcedure == null) obj.Procedure_AdditionalProcedure = new System.Collections.Generic.List<VVystup.AdditionalProcedure>();
                            obj.Procedure_AdditionalProcedure.Add(obj2);
                        }
                    }
                    // The item-level Consignor and Consignee are read into the item's own
                    // properties, separate from the Consignment-level parties.
                    var goodsItem_Consignor = item.Element("Consignor");
                    if (goodsItem_Consignor != null)
                    {
                        var goodsItem_Consignor_identificationNumber = goodsItem_Consignor.Element("identificationNumber");
                        if (goodsItem_Consignor_identificationNumber != null) obj.Consignor_identificationNumber = goodsItem_Consignor_identificationNumber.Value;
                        var goodsItem_Consignor_name = goodsItem_Consignor.Element("name");
                        if (goodsItem_Consignor_name != null) obj.Consignor_name = goodsItem_Consignor_name.Value;
                        var goodsItem_Consignor_Address = goodsItem_Consignor.Element("Address");
                        if (goodsItem_Consignor_Address != null)
                        {
                            var goodsItem_Consignor_Address_streetAndNumber = goodsItem_Consignor_Address.Element("streetAndNumber");
                            if (goodsItem_Consignor_Address_streetAndNumber != null) obj.Consignor_Address_streetAndNumber = goodsItem_Consignor_Address_streetAndNumber.Value;
                            var goodsItem_Consignor_Address_postcode = goodsItem_Consignor_Address.Element("postcode");
                            if (goodsItem_Consignor_Address_postcode != null) obj.Consignor_Address_postcode = goodsItem_Consignor_Address_postcode.Value;
                            var goodsItem_Consignor_Address_city = goodsItem_Consignor_Address.Element("city");
                            if (goodsItem_Consignor_Address_city != null) obj.Consignor_Address_city = goodsItem_Consignor_Address_city.Value;
                            var goodsItem_Consignor_Address_country = goodsItem_Consignor_Address.Element("country");
                            if (goodsItem_Consignor_Address_country != null) obj.Consignor_Address_country = goodsItem_Consignor_Address_country.Value;
                        }
                    }
                    var goodsItem_Consignee = item.Element("Consignee");
                    if (goodsItem_Consignee != null)
                    {
                        var goodsItem_Consignee_identificationNumber = goodsItem_Consignee.Element("identificationNumber");
                        if (goodsItem_Consignee_identificationNumber != null) obj.Consignee_identificationNumber = goodsItem_Consignee_identificationNumber.Value;
                        var goodsItem_Consignee_name = goodsItem_Consignee.Element("name");
                        if (goodsItem_Consignee_name != null) obj.Consignee_name = goodsItem_Consignee_name.Value;
                        var goodsItem_Consignee_Address = goodsItem_Consignee.Element("Address");
                        if (goodsItem_Consignee_Address != null)
                        {
                            var goodsItem_Consignee_Address_streetAndNumber = goodsItem_Consignee_Address.Element("streetAndNumber");
                            if (goodsItem_Consignee_Address_streetAndNumber != null) obj.Consignee_Address_streetAndNumber = goodsItem_Consignee_Address_streetAndNumber.Value;
                            var goodsItem_Consignee_Address_postcode = goodsItem_Consignee_Address.Element("postcode");
                            if (goodsItem_Consignee_Address_postcode != null) obj.Consignee_Address_postcode = goodsItem_Consignee_Address_postcode.Value;
                            var goodsItem_Consignee_Address_city = goodsItem_Consignee_Address.Element("city");
                            if (goodsItem_Consignee_Address_city != null) obj.Consignee_Address_city = goodsItem_Consignee_Address_city.Value;
                            var goodsItem_Consignee_Address_country = goodsItem_Consignee_Address.Element("country");
                            if (goodsItem_Consignee_Address_country != null) obj.Consignee_Address_country = goodsItem_Consignee_Address_country.Value;
                        }
                    }
                    // AdditionalSupplyChainActor elements under this item fill the item's list,
                    // not the shipment-level list read later.
                    foreach (var item2 in item.Elements("AdditionalSupplyChainActor"))
                    {
                        var obj2 = new VVystup.AdditionalSupplyChainActor();
                        var sequenceNumber = item2.Element("sequenceNumber");
                        if (sequenceNumber != null) obj2.sequenceNumber = int.Parse(sequenceNumber.Value, CultureInfo.InvariantCulture);
                        var role = item2.Element("role");
                        if (role != null) obj2.role = role.Value;
                        var identificationNumber = item2.Element("identificationNumber");
                        if (identificationNumber != null) obj2.identificationNumber = identificationNumber.Value;
                        if (obj.AdditionalSupplyChainActor == null) obj.AdditionalSupplyChainActor = new System.Collections.Generic.List<VVystup.AdditionalSupplyChainActor>();
                        obj.AdditionalSupplyChainActor.Add(obj2);
                    }
                    // The item-level PreviousDocument reads all twelve fields that ToXml writes at
                    // this level.
                    foreach (var item2 in item.Elements("PreviousDocument"))
                    {
                        var obj2 = new VVystup.PreviousDocument();
                        var sequenceNumber = item2.Element("sequenceNumber");
                        if (sequenceNumber != null) obj2.sequenceNumber = int.Parse(sequenceNumber.Value, CultureInfo.InvariantCulture);
                        var type = item2.Element("type");
                        if (type != null) obj2.type = type.Value;
                        var referenceNumber = item2.Element("referenceNumber");
                        if (referenceNumber != null) obj2.referenceNumber = referenceNumber.Value;
                        var goodsItemNumber = item2.Element("goodsItemNumber");
                        // goodsItemNumber and numberOfPackages are parsed as int; quantity further
                        // down is parsed as decimal.
                        if (goodsItemNumber != null) obj2.goodsItemNumber = int.Parse(goodsItemNumber.Value, CultureInfo.InvariantCulture);
                        var typeOfPackages = item2.Element("typeOfPackages");
                        if (typeOfPackages != null) obj2.typeOfPackages = typeOfPackages.Value;
                        var numberOfPackages = item2.Element("numberOfPackages");
                        if (numberOfPackages != null) obj2.numberOfPackages = int.Parse(numberOfPackages.Value, CultureInfo.InvariantCulture);
                        var measurementUnitAndQualifier = item2.Element("measurementUnitAndQualifier");
                        if (measurementUnitAndQualifier != null) obj2.measurementUnitAndQualifier = measurementUnitAndQualifier.Value;
                        var quantity = item2.Element("quantity");
                        if (quantity != null) obj2.quantity = decimal.Parse(quantity.Value, CultureInfo.InvariantCulture);
                        var authorisationSpecialProcedure = item2.Element("authorisationSpecialProcedure");
                        if (authorisationSpecialProcedure != null) obj2.authorisationSpecialProcedure = authorisationSpecialProcedure.Value;
                        var commodityCodeOfEarlyExportedEqualMaterial = item2.Element("commodityCodeOfEarlyExportedEqualMaterial");
                        if (commodityCodeOfEarlyExportedEqualMaterial != null) obj2.commodityCodeOfEarlyExportedEqualMaterial = commodityCodeOfEarlyExportedEqualMaterial.Value;
                        var earlyExportOfEqualMaterial = item2.Element("earlyExportOfEqualMaterial");
                        // earlyExportOfEqualMaterial follows the flag rule: only exact 'true' or
                        // '1' are true.
                        if (earlyExportOfEqualMaterial != null) obj2.earlyExportOfEqualMaterial = earlyExportOfEqualMaterial.Value == "true" || earlyExportOfEqualMaterial.Value == "1";
                        var partNumberOfPreviousDocument = item2.Element("partNumberOfPreviousDocument");
                        if (partNumberOfPreviousDocument != null) obj2.partNumberOfPreviousDocument = partNumberOfPreviousDocument.Value;
                        if (obj.PreviousDocument == null) obj.PreviousDocument = new System.Collections.Generic.List<VVystup.PreviousDocument>();
                        obj.PreviousDocument.Add(obj2);
                    }
                    // The item-level SupportingDocument reads all twelve written fields, mixing
                    // int, decimal, date and text.
                    foreach (var item2 in item.Elements("SupportingDocument"))
                    {
                        var obj2 = new VVystup.SupportingDocument();
                        var sequenceNumber = item2.Element("sequenceNumber");
                        if (sequenceNumber != null) obj2.sequenceNumber = int.Parse(sequenceNumber.Value, CultureInfo.InvariantCulture);
                        var type = item2.Element("type");
                        if (type != null) obj2.type = type.Value;
                        var referenceNumber = item2.Element("referenceNumber");
                        if (referenceNumber != null) obj2.referenceNumber = referenceNumber.Value;
                        var documentLineItemNumber = item2.Element("documentLineItemNumber");
                        if (documentLineItemNumber != null) obj2.documentLineItemNumber = int.Parse(documentLineItemNumber.Value, CultureInfo.InvariantCulture);
                        var issuingAuthorityName = item2.Element("issuingAuthorityName");
                        if (issuingAuthorityName != null) obj2.issuingAuthorityName = issuingAuthorityName.Value;
                        var validityDate = item2.Element("validityDate");
                        // validityDate uses DateTime.TryParse, so an unreadable date is skipped
                        // while the rest of the document still loads.
                        if (validityDate != null && DateTime.TryParse(validityDate.Value, out DateTime validityDateDate)) obj2.validityDate = validityDateDate;
                        var measurementUnitAndQualifier = item2.Element("measurementUnitAndQualifier");
                        if (measurementUnitAndQualifier != null) obj2.measurementUnitAndQualifier = measurementUnitAndQualifier.Value;
                        var quantity = item2.Element("quantity");
                        if (quantity != null) obj2.quantity = decimal.Parse(quantity.Value, CultureInfo.InvariantCulture);
                        var currency = item2.Element("currency");
                        if (currency != null) obj2.currency = currency.Value;
                        var amount = item2.Element("amount");
                        // amount and quantity are decimals parsed with the invariant culture;
                        // currency stays text.
                        if (amount != null) obj2.amount = decimal.Parse(amount.Value, CultureInfo.InvariantCulture);
                        var codeOfDoubleUsageCommodity = item2.Element("codeOfDoubleUsageCommodity");
                        if (codeOfDoubleUsageCommodity != null) obj2.codeOfDoubleUsageCommodity = codeOfDoubleUsageCommodity.Value;
                        var issuingCountry = item2.Element("issuingCountry");
                        if (issuingCountry != null) obj2.issuingCountry = issuingCountry.Value;
                        if (obj.SupportingDocument == null) obj.SupportingDocument = new System.Collections.Generic.List<VVystup.SupportingDocument>();
                        obj.SupportingDocument.Add(obj2);
                    }
                    // Item-level AdditionalReference reads issuingCountry, which the
                    // shipment-level loop below does not look for.
                    foreach (var item2 in item.Elements("AdditionalReference"))
                    {
                        var obj2 = new VVystup.AdditionalReference();
                        var sequenceNumber = item2.Element("sequenceNumber");
                        if (sequenceNumber != null) obj2.sequenceNumber = int.Parse(sequenceNumber.Value, CultureInfo.InvariantCulture);
                        var type = item2.Element("type");
                        if (type != null) obj2.type = type.Value;
                        var referenceNumber = item2.Element("referenceNumber");
                        if (referenceNumber != null) obj2.referenceNumber = referenceNumber.Value;
                        var issuingCountry = item2.Element("issuingCountry");
                        if (issuingCountry != null) obj2.issuingCountry = issuingCountry.Value;
                        if (obj.AdditionalReference == null) obj.AdditionalReference = new System.Collections.Generic.List<VVystup.AdditionalReference>();
                        obj.AdditionalReference.Add(obj2);
                    }
                    // AdditionalInformation items are appended in document order with code and
                    // text copied verbatim.
                    foreach (var item2 in item.Elements("AdditionalInformation"))
                    {
                        var obj2 = new VVystup.AdditionalInformation();
                        var sequenceNumber = item2.Element("sequenceNumber");
                        if (sequenceNumber != null) obj2.sequenceNumber = int.Parse(sequenceNumber.Value, CultureInfo.InvariantCulture);
                        var code = item2.Element("code");
                        if (code != null) obj2.code = code.Value;
                        var text = item2.Element("text");
                        if (text != null) obj2.text = text.Value;
                        if (obj.AdditionalInformation == null) obj.AdditionalInformation = new System.Collections.Generic.List<VVystup.AdditionalInformation>();
                        obj.AdditionalInformation.Add(obj2);
                    }
                    // The item-level TransportCharges supplies only methodOfPayment.
                    var goodsItem_TransportCharges = item.Element("TransportCharges");
                    if (goodsItem_TransportCharges != null)
                    {
                        var goodsItem_TransportCharges_methodOfPayment = goodsItem_TransportCharges.Element("methodOfPayment");
                        if (goodsItem_TransportCharges_methodOfPayment != null) obj.TransportCharges_methodOfPayment = goodsItem_TransportCharges_methodOfPayment.Value;
                    }
                    // The item is appended only after all its children have been read. An
                    // exception partway through an item leaves that item out of the list, while
                    // items appended earlier stay in.
                    if (vVystup.GoodsShipment_GoodsItem == null) vVystup.GoodsShipment_GoodsItem = new System.Collections.Generic.List<VVystup.GoodsItem>();
                    vVystup.GoodsShipment_GoodsItem.Add(obj);
                }
                // These shipment-level countries are direct children of GoodsShipment and are
                // independent of the item-level countries read above.
                var goodsShipment_countryOfExport = goodsShipment.Element("countryOfExport");
                if (goodsShipment_countryOfExport != null) vVystup.GoodsShipment_countryOfExport = goodsShipment_countryOfExport.Value;
                var goodsShipment_countryOfDestination = goodsShipment.Element("countryOfDestination");
                if (goodsShipment_countryOfDestination != null) vVystup.GoodsShipment_countryOfDestination = goodsShipment_countryOfDestination.Value;
                // Shipment-level AdditionalSupplyChainActor elements fill
                // GoodsShipment_AdditionalSupplyChainActor in document order.
                foreach (var item in goodsShipment.Elements("AdditionalSupplyChainActor"))
                {
                    var obj = new VVystup.AdditionalSupplyChainActor();
                    var sequenceNumber = item.Element("sequenceNumber");
                    if (sequenceNumber != null) obj.sequenceNumber = int.Parse(sequenceNumber.Value, CultureInfo.InvariantCulture);
                    var role = item.Element("role");
                    if (role != null) obj.role = role.Value;
                    var identificationNumber = item.Element("identificationNumber");
                    if (identificationNumber != null) obj.identificationNumber = identificationNumber.Value;
                    if (vVystup.GoodsShipment_AdditionalSupplyChainActor == null) vVystup.GoodsShipment_AdditionalSupplyChainActor = new System.Collections.Generic.List<VVystup.AdditionalSupplyChainActor>();
                    vVystup.GoodsShipment_AdditionalSupplyChainActor.Add(obj);
                }
                // Shipment-level PreviousDocument reads only sequenceNumber, type and
                // referenceNumber. Any other children present in such an element are ignored.
                foreach (var item in goodsShipment.Elements("PreviousDocument"))
                {
                    var obj = new VVystup.PreviousDocument();
                    var sequenceNumber = item.Element("sequenceNumber");
                    if (sequenceNumber != null) obj.sequenceNumber = int.Parse(sequenceNumber.Value, CultureInfo.InvariantCulture);
                    var type = item.Element("type");
                    if (type != null) obj.type = type.Value;
                    var referenceNumber = item.Element("referenceNumber");
                    if (referenceNumber != null) obj.referenceNumber = referenceNumber.Value;
                    if (vVystup.GoodsShipment_PreviousDocument == null) vVystup.GoodsShipment_PreviousDocument = new System.Collections.Generic.List<VVystup.PreviousDocument>();
                    vVystup.GoodsShipment_PreviousDocument.Add(obj);
                }
                // Shipment-level SupportingDocument reads only six fields, up to validityDate.
                // Later fields such as amount are ignored even when present.
                foreach (var item in goodsShipment.Elements("SupportingDocument"))
                {
                    var obj = new VVystup.SupportingDocument();
                    var sequenceNumber = item.Element("sequenceNumber");
                    if (sequenceNumber != null) obj.sequenceNumber = int.Parse(sequenceNumber.Value, CultureInfo.InvariantCulture);
                    var type = item.Element("type");
                    if (type != null) obj.type = type.Value;
                    var referenceNumber = item.Element("referenceNumber");
                    if (referenceNumber != null) obj.referenceNumber = referenceNumber.Value;
                    var documentLineItemNumber = item.Element("documentLineItemNumber");
                    if (documentLineItemNumber != null) obj.documentLineItemNumber = int.Parse(documentLineItemNumber.Value, CultureInfo.InvariantCulture);
                    var issuingAuthorityName = item.Element("issuingAuthorityName");
                    if (issuingAuthorityName != null) obj.issuingAuthorityName = issuingAuthorityName.Value;
                    var validityDate = item.Element("validityDate");
                    if (validityDate != null && DateTime.TryParse(validityDate.Value, out DateTime validityDateDate)) obj.validityDate = validityDateDate;
                    if (vVystup.GoodsShipment_SupportingDocument == null) vVystup.GoodsShipment_SupportingDocument = new System.Collections.Generic.List<VVystup.SupportingDocument>();
                    vVystup.GoodsShipment_SupportingDocument.Add(obj);
                }
                // Shipment-level AdditionalReference does not read issuingCountry, matching what
                // ToXml writes at this level.
                foreach (var item in goodsShipment.Elements("AdditionalReference"))
                {
                    var obj = new VVystup.AdditionalReference();
                    var sequenceNumber = item.Element("sequenceNumber");
                    if (sequenceNumber != null) obj.sequenceNumber = int.Parse(sequenceNumber.Value, CultureInfo.InvariantCulture);
                    var type = item.Element("type");
                    if (type != null) obj.type = type.Value;
                    var referenceNumber = item.Element("referenceNumber");
                    if (referenceNumber != null) obj.referenceNumber = referenceNumber.Value;
                    if (vVystup.GoodsShipment_AdditionalReference == null) vVystup.GoodsShipment_AdditionalReference = new System.Collections.Generic.List<VVystup.AdditionalReference>();
                    vVystup.GoodsShipment_AdditionalReference.Add(obj);
                }
                // Shipment-level AdditionalInformation elements fill
                // GoodsShipment_AdditionalInformation in document order.
                foreach (var item in goodsShipment.Elements("AdditionalInformation"))
                {
                    var obj = new VVystup.AdditionalInformation();
                    var sequenceNumber = item.Element("sequenceNumber");
                    if (sequenceNumber != null) obj.sequenceNumber = int.Parse(sequenceNumber.Value, CultureInfo.InvariantCulture);
                    var code = item.Element("code");
                    if (code != null) obj.code = code.Value;
                    var text = item.Element("text");
                    if (text != null) obj.text = text.Value;
                    if (vVystup.GoodsShipment_AdditionalInformation == null) vVystup.GoodsShipment_AdditionalInformation = new System.Collections.Generic.List<VVystup.AdditionalInformation>();
                    vVystup.GoodsShipment_AdditionalInformation.Add(obj);
                }
            }
            // ExportOperation is optional. When absent, every ExportOperation_ property keeps the
            // value it had after Clear or construction.
            var exportOperation = root.Element("ExportOperation");
            if (exportOperation != null)
            {
                var exportOperation_MRN = exportOperation.Element("MRN");
                if (exportOperation_MRN != null) vVystup.ExportOperation_MRN = exportOperation_MRN.Value;
                var exportOperation_arrivalNotificationDateAndTime = exportOperation.Element("arrivalNotificationDateAndTime");
                // Date-time values here use DateTime.TryParse; a text with a zone designator is
                // turned into local time.
                if (exportOperation_arrivalNotificationDateAndTime != null && DateTime.TryParse(exportOperation_arrivalNotificationDateAndTime.Value, out DateTime exportOperation_arrivalNotificationDateAndTimeDate)) vVystup.ExportOperation_arrivalNotificationDateAndTime = exportOperation_arrivalNotificationDateAndTimeDate;
                var exportOperation_arrivalNotificationPlace = exportOperation.Element("arrivalNotificationPlace");
                if (exportOperation_arrivalNotificationPlace != null) vVystup.ExportOperation_arrivalNotificationPlace = exportOperation_arrivalNotificationPlace.Value;
                var exportOperation_storingFlag = exportOperation.Element("storingFlag");
                if (exportOperation_storingFlag != null) vVystup.ExportOperation_storingFlag = exportOperation_storingFlag.Value == "true" || exportOperation_storingFlag.Value == "1";
                var exportOperation_singleTransportContract = exportOperation.Element("singleTransportContract");
                if (exportOperation_singleTransportContract != null) vVystup.ExportOperation_singleTransportContract = exportOperation_singleTransportContract.Value == "true" || exportOperation_singleTransportContract.Value == "1";
                var exportOperation_discrepanciesExist = exportOperation.Element("discrepanciesExist");
                if (exportOperation_discrepanciesExist != null) vVystup.ExportOperation_discrepanciesExist = exportOperation_discrepanciesExist.Value == "true" || exportOperation_discrepanciesExist.Value == "1";
                var exportOperation_diversionRejectionReasonCode = exportOperation.Element("diversionRejectionReasonCode");
                // diversionRejectionReasonCode is parsed as int, so non-numeric text stops the
                // read.
                if (exportOperation_diversionRejectionReasonCode != null) vVystup.ExportOperation_diversionRejectionReasonCode = int.Parse(exportOperation_diversionRejectionReasonCode.Value, CultureInfo.InvariantCulture);
                var exportOperation_diversionRejectionText = exportOperation.Element("diversionRejectionText");
                if (exportOperation_diversionRejectionText != null) vVystup.ExportOperation_diversionRejectionText = exportOperation_diversionRejectionText.Value;
                var exportOperation_exitRejectionMotivationCode = exportOperation.Element("exitRejectionMotivationCode");
                // exitRejectionMotivationCode is copied as text and never parsed, unlike the
                // diversion code above.
                if (exportOperation_exitRejectionMotivationCode != null) vVystup.ExportOperation_exitRejectionMotivationCode = exportOperation_exitRejectionMotivationCode.Value;
                var exportOperation_exitRejectionMotivation = exportOperation.Element("exitRejectionMotivation");
                if (exportOperation_exitRejectionMotivation != null) vVystup.ExportOperation_exitRejectionMotivation = exportOperation_exitRejectionMotivation.Value;
                var exportOperation_declarationType = exportOperation.Element("declarationType");
                if (exportOperation_declarationType != null) vVystup.ExportOperation_declarationType = exportOperation_declarationType.Value;
                var exportOperation_additionalDeclarationType = exportOperation.Element("additionalDeclarationType");
                if (exportOperation_additionalDeclarationType != null) vVystup.ExportOperation_additionalDeclarationType = exportOperation_additionalDeclarationType.Value;
                var exportOperation_releaseDate = exportOperation.Element("releaseDate");
                if (exportOperation_releaseDate != null && DateTime.TryParse(exportOperation_releaseDate.Value, out DateTime exportOperation_releaseDateDate)) vVystup.ExportOperation_releaseDate = exportOperation_releaseDateDate;
                var exportOperation_exitDeadlineDate = exportOperation.Element("exitDeadlineDate");
                if (exportOperation_exitDeadlineDate != null && DateTime.TryParse(exportOperation_exitDeadlineDate.Value, out DateTime exportOperation_exitDeadlineDateDate)) vVystup.ExportOperation_exitDeadlineDate = exportOperation_exitDeadlineDateDate;
                var exportOperation_security = exportOperation.Element("security");
                // security is parsed as int under the invariant culture.
                if (exportOperation_security != null) vVystup.ExportOperation_security = int.Parse(exportOperation_security.Value, CultureInfo.InvariantCulture);
                var exportOperation_invoiceCurrency = exportOperation.Element("invoiceCurrency");
                if (exportOperation_invoiceCurrency != null) vVystup.ExportOperation_invoiceCurrency = exportOperation_invoiceCurrency.Value;
                var exportOperation_totalAmountInvoiced = exportOperation.Element("totalAmountInvoiced");
                // totalAmountInvoiced is parsed as decimal under the invariant culture.
                if (exportOperation_totalAmountInvoiced != null) vVystup.ExportOperation_totalAmountInvoiced = decimal.Parse(exportOperation_totalAmountInvoiced.Value, CultureInfo.InvariantCulture);
                var exportOperation_controlNotificationDateAndTime = exportOperation.Element("controlNotificationDateAndTime");
                if (exportOperation_controlNotificationDateAndTime != null && DateTime.TryParse(exportOperation_controlNotificationDateAndTime.Value, out DateTime exportOperation_controlNotificationDateAndTimeDate)) vVystup.ExportOperation_controlNotificationDateAndTime = exportOperation_controlNotificationDateAndTimeDate;
                var exportOperation_LRN = exportOperation.Element("LRN");
                if (exportOperation_LRN != null) vVystup.ExportOperation_LRN = exportOperation_LRN.Value;
                var exportOperation_reExportNotificationRegistrationDate = exportOperation.Element("reExportNotificationRegistrationDate");
                // reExportNotificationRegistrationDate and revokeExitRequestSubmissionDate are
                // date-only values; unreadable text leaves them unset.
                if (exportOperation_reExportNotificationRegistrationDate != null && DateTime.TryParse(exportOperation_reExportNotificationRegistrationDate.Value, out DateTime exportOperation_reExportNotificationRegistrationDateDate)) vVystup.ExportOperation_reExportNotificationRegistrationDate = exportOperation_reExportNotificationRegistrationDateDate;
                var exportOperation_revokeExitRequestSubmissionDate = exportOperation.Element("revokeExitRequestSubmissionDate");
                if (exportOperation_revokeExitRequestSubmissionDate != null && DateTime.TryParse(exportOperation_revokeExitRequestSubmissionDate.Value, out DateTime exportOperation_revokeExitRequestSubmissionDateDate)) vVystup.ExportOperation_revokeExitRequestSubmissionDate = exportOperation_revokeExitRequestSubmissionDateDate;
                var exportOperation_revokeExitRequestSubmissionReason = exportOperation.Element("revokeExitRequestSubmissionReason");
                if (exportOperation_revokeExitRequestSubmissionReason != null) vVystup.ExportOperation_revokeExitRequestSubmissionReason = exportOperation_revokeExitRequestSubmissionReason.Value;
                var exportOperation_revokeExitDateAndTime = exportOperation.Element("revokeExitDateAndTime");
                if (exportOperation_revokeExitDateAndTime != null && DateTime.TryParse(exportOperation_revokeExitDateAndTime.Value, out DateTime exportOperation_revokeExitDateAndTimeDate)) vVystup.ExportOperation_revokeExitDateAndTime = exportOperation_revokeExitDateAndTimeDate;
                var exportOperation_discrepanciesExistAtExit = exportOperation.Element("discrepanciesExistAtExit");
                if (exportOperation_discrepanciesExistAtExit != null) vVystup.ExportOperation_discrepanciesExistAtExit = exportOperation_discrepanciesExistAtExit.Value == "true" || exportOperation_discrepanciesExistAtExit.Value == "1";
            }
            // Authorisation elements directly under root fill the record-level Authorisation list.
            // After Clear that list starts empty, so the items are appended without any duplicates
            // from a previous load.
            foreach (var item in root.Elements("Authorisation"))
            {
                var obj = new VVystup.Authorisation();
                var sequenceNumber = item.Element("sequenceNumber");
                if (sequenceNumber != null) obj.sequenceNumber = int.Parse(sequenceNumber.Value, CultureInfo.InvariantCulture);
                var type = item.Element("type");
                if (type != null) obj.type = type.Value;
                var referenceNumber = item.Element("referenceNumber");
                if (referenceNumber != null) obj.referenceNumber = referenceNumber.Value;
                var holderOfAuthorisation = item.Element("holderOfAuthorisation");
                if (holderOfAuthorisation != null) obj.holderOfAuthorisation = holderOfAuthorisation.Value;
                if (vVystup.Authorisation == null) vVystup.Authorisation = new System.Collections.Generic.List<VVystup.Authorisation>();
                vVystup.Authorisation.Add(obj);
            }
            // Each customs office group contributes a single referenceNumber string.
            var customsOfficeOfExitActual = root.Element("CustomsOfficeOfExitActual");
            if (customsOfficeOfExitActual != null)
            {
                var customsOfficeOfExitActual_referenceNumber = customsOfficeOfExitActual.Element("referenceNumber");
                if (customsOfficeOfExitActual_referenceNumber != null) vVystup.CustomsOfficeOfExitActual_referenceNumber = customsOfficeOfExitActual_referenceNumber.Value;
            }
            // The root-level ExitCarrier fills the ExitCarrier_ properties, separate from the
            // carrier read inside Consignment.
            var exitCarrier = root.Element("ExitCarrier");
            if (exitCarrier != null)
            {
                var exitCarrier_identificationNumber = exitCarrier.Element("identificationNumber");
                if (exitCarrier_identificationNumber != null) vVystup.ExitCarrier_identificationNumber = exitCarrier_identificationNumber.Value;
                var exitCarrier_ContactPerson = exitCarrier.Element("ContactPerson");
                if (exitCarrier_ContactPerson != null)
                {
                    var exitCarrier_ContactPerson_name = exitCarrier_ContactPerson.Element("name");
                    if (exitCarrier_ContactPerson_name != null) vVystup.ExitCarrier_ContactPerson_name = exitCarrier_ContactPerson_name.Value;
                    var exitCarrier_ContactPerson_phoneNumber = exitCarrier_ContactPerson.Element("phoneNumber");
                    if (exitCarrier_ContactPerson_phoneNumber != null) vVystup.ExitCarrier_ContactPerson_phoneNumber = exitCarrier_ContactPerson_phoneNumber.Value;
                    var exitCarrier_ContactPerson_eMailAddress = exitCarrier_ContactPerson.Element("eMailAddress");
                    if (exitCarrier_ContactPerson_eMailAddress != null) vVystup.ExitCarrier_ContactPerson_eMailAddress = exitCarrier_ContactPerson_eMailAddress.Value;
                }
                var exitCarrier_name = exitCarrier.Element("name");
                if (exitCarrier_name != null) vVystup.ExitCarrier_name = exitCarrier_name.Value;
                var exitCarrier_Address = exitCarrier.Element("Address");
                if (exitCarrier_Address != null)
                {
                    var exitCarrier_Address_streetAndNumber = exitCarrier_Address.Element("streetAndNumber");
                    if (exitCarrier_Address_streetAndNumber != null) vVystup.ExitCarrier_Address_streetAndNumber = exitCarrier_Address_streetAndNumber.Value;
                    var exitCarrier_Address_postcode = exitCarrier_Address.Element("postcode");
                    if (exitCarrier_Address_postcode != null) vVystup.ExitCarrier_Address_postcode = exitCarrier_Address_postcode.Value;
                    var exitCarrier_Address_city = exitCarrier_Address.Element("city");
                    if (exitCarrier_Address_city != null) vVystup.ExitCarrier_Address_city = exitCarrier_Address_city.Value;
                    var exitCarrier_Address_country = exitCarrier_Address.Element("country");
                    if (exitCarrier_Address_country != null) vVystup.ExitCarrier_Address_country = exitCarrier_Address_country.Value;
                }
            }
            // ControlResult supplies only date; an unreadable value is skipped without error.
            var controlResult = root.Element("ControlResult");
            if (controlResult != null)
            {
                var controlResult_date = controlResult.Element("date");
                if (controlResult_date != null && DateTime.TryParse(controlResult_date.Value, out DateTime controlResult_dateDate)) vVystup.ControlResult_date = controlResult_dateDate;
            }
            // CustomsOfficeOfExport and CustomsOfficeOfExitDeclared are read the same way, each
            // into its own property.
            var customsOfficeOfExport = root.Element("CustomsOfficeOfExport");
            if (customsOfficeOfExport != null)
            {
                var customsOfficeOfExport_referenceNumber = customsOfficeOfExport.Element("referenceNumber");
                if (customsOfficeOfExport_referenceNumber != null) vVystup.CustomsOfficeOfExport_referenceNumber = customsOfficeOfExport_referenceNumber.Value;
            }
            var customsOfficeOfExitDeclared = root.Element("CustomsOfficeOfExitDeclared");
            if (customsOfficeOfExitDeclared != null)
            {
                var customsOfficeOfExitDeclared_referenceNumber = customsOfficeOfExitDeclared.Element("referenceNumber");
                if (customsOfficeOfExitDeclared_referenceNumber != null) vVystup.CustomsOfficeOfExitDeclared_referenceNumber = customsOfficeOfExitDeclared_referenceNumber.Value;
            }
            // Exporter reads identificationNumber, name and the nested Address strings.
            var exporter = root.Element("Exporter");
            if (exporter != null)
            {
                var exporter_identificationNumber = exporter.Element("identificationNumber");
                if (exporter_identificationNumber != null) vVystup.Exporter_identificationNumber = exporter_identificationNumber.Value;
                var exporter_name = exporter.Element("name");
                if (exporter_name != null) vVystup.Exporter_name = exporter_name.Value;
                var exporter_Address = exporter.Element("Address");
                if (exporter_Address != null)
                {
                    var exporter_Address_streetAndNumber = exporter_Address.Element("streetAndNumber");
                    if (exporter_Address_streetAndNumber != null) vVystup.Exporter_Address_streetAndNumber = exporter_Address_streetAndNumber.Value;
                    var exporter_Address_postcode = exporter_Address.Element("postcode");
                    if (exporter_Address_postcode != null) vVystup.Exporter_Address_postcode = exporter_Address_postcode.Value;
                    var exporter_Address_city = exporter_Address.Element("city");
                    if (exporter_Address_city != null) vVystup.Exporter_Address_city = exporter_Address_city.Value;
                    var exporter_Address_country = exporter_Address.Element("country");
                    if (exporter_Address_country != null) vVystup.Exporter_Address_country = exporter_Address_country.Value;
                }
            }
            // CurrencyExchange is optional, and its two fields are read independently.
            var currencyExchange = root.Element("CurrencyExchange");
            if (currencyExchange != null)
            {
                var currencyExchange_internalCurrencyUnit = currencyExchange.Element("internalCurrencyUnit");
                if (currencyExchange_internalCurrencyUnit != null) vVystup.CurrencyExchange_internalCurrencyUnit = currencyExchange_internalCurrencyUnit.Value;
                var currencyExchange_exchangeRate = currencyExchange.Element("exchangeRate");
                // exchangeRate is parsed as decimal with the invariant culture, so a text such as
                // '25.125' gives 25.125 and keeps all of its digits.
                if (currencyExchange_exchangeRate != null) vVystup.CurrencyExchange_exchangeRate = decimal.Parse(currencyExchange_exchangeRate.Value, CultureInfo.InvariantCulture);
            }
            // TypeOfControls elements directly under root fill the record-level list in document
            // order.
            foreach (var item in root.Elements("TypeOfControls"))
            {
                var obj = new VVystup.TypeOfControls();
                var sequenceNumber = item.Element("sequenceNumber");
                if (sequenceNumber != null) obj.sequenceNumber = int.Parse(sequenceNumber.Value, CultureInfo.InvariantCulture);
                var type = item.Element("type");
                if (type != null) obj.type = type.Value;
                var text = item.Element("text");
                if (text != null) obj.text = text.Value;
                if (vVystup.TypeOfControls == null) vVystup.TypeOfControls = new System.Collections.Generic.List<VVystup.TypeOfControls>();
                vVystup.TypeOfControls.Add(obj);
            }
            // PassageExit supplies only exitDate, parsed with DateTime.TryParse.
            var passageExit = root.Element("PassageExit");
            if (passageExit != null)
            {
                var passageExit_exitDate = passageExit.Element("exitDate");
                if (passageExit_exitDate != null && DateTime.TryParse(passageExit_exitDate.Value, out DateTime passageExit_exitDateDate)) vVystup.PassageExit_exitDate = passageExit_exitDateDate;
            }

            // Returns the same object that was passed in, or the new one; callers can use either
            // the return value or their own reference.
            return vVystup;
        }

        /// <summary>
        /// Resets the record's content properties in place and returns the same instance for
        /// chaining. Scalars, including dates, numbers and flags, become null. Each collection
        /// property gets a new empty list instead of being emptied, so code still holding an old
        /// list keeps its items and sees no change. UUID and ID are not touched, which lets
        /// VVystupFromXml reload a document into an existing record without changing its identity.
        /// A null record throws NullReferenceException at the first assignment.
        /// </summary>
        public static VVystup.VVystup Clear(this VVystup.VVystup vVystup)
        {
                // Assigning null to flags such as Aktivni and counts such as PocetPolozek means
                // these properties accept null. After Clear, a document that omits one of them
                // leaves it null rather than false or 0.
                vVystup.Metadata_Aktivni = null;
                vVystup.Metadata_AutoManif = null;
                vVystup.Metadata_CisloJednacihoPovoleni = null;
                vVystup.Metadata_CUInfo = null;
                vVystup.Metadata_DeklaracePodana = null;
                vVystup.Metadata_DeklarantGuidScenare = null;
                vVystup.Metadata_GuidScenareNazev = null;
                vVystup.Metadata_IdSubjektu = null;
                vVystup.Metadata_Info = null;
                vVystup.Metadata_Info2 = null;
                vVystup.Metadata_Info3 = null;
                vVystup.Metadata_Info4 = null;
                vVystup.Metadata_Info5 = null;
                vVystup.Metadata_Info6 = null;
                vVystup.Metadata_Info7 = null;
                vVystup.Metadata_Info8 = null;
                vVystup.Metadata_Info9 = null;
                vVystup.Metadata_KodoveCislo = null;
                vVystup.Metadata_NaposledyUpraveno = null;
                vVystup.Metadata_Nazev = null;
                vVystup.Metadata_PocetPolozek = null;
                vVystup.Metadata_PocetPriloh = null;
                vVystup.Metadata_Poznamka = null;
                vVystup.Metadata_PredchoziStav = null;
                vVystup.Metadata_PredchoziVlastnikId = null;
                vVystup.Metadata_Status = null;
                vVystup.Metadata_Stav = null;
                vVystup.Metadata_VlastnikId = null;
                vVystup.Metadata_VlastnikPracoviste = null;
                vVystup.Metadata_Vytvoreno = null;
                vVystup.Metadata_ZpetnyVystup = null;
                vVystup.Declarant_identificationNumber = null;
                vVystup.Declarant_ContactPerson_name = null;
                vVystup.Declarant_ContactPerson_phoneNumber = null;
                vVystup.Declarant_ContactPerson_eMailAddress = null;
                vVystup.Representative_identificationNumber = null;
                vVystup.Representative_status = null;
                vVystup.Representative_ContactPerson_name = null;
                vVystup.Representative_ContactPerson_phoneNumber = null;
                vVystup.Representative_ContactPerson_eMailAddress = null;
                vVystup.GoodsShipment_limitForDispatchOfEconomicImpactRegime = null;
                vVystup.GoodsShipment_Consignment_modeOfTransportAtTheBorder = null;
                vVystup.GoodsShipment_Consignment_referenceNumberUCR = null;
                vVystup.GoodsShipment_Consignment_ExitCarrier_identificationNumber = null;
                vVystup.GoodsShipment_Consignment_ExitCarrier_ContactPerson_name = null;
                vVystup.GoodsShipment_Consignment_ExitCarrier_ContactPerson_phoneNumber = null;
                vVystup.GoodsShipment_Consignment_ExitCarrier_ContactPerson_eMailAddress = null;
                vVystup.GoodsShipment_Consignment_ExitCarrier_name = null;
                vVystup.GoodsShipment_Consignment_ExitCarrier_Address_streetAndNumber = null;
                vVystup.GoodsShipment_Consignment_ExitCarrier_Address_postcode = null;
                vVystup.GoodsShipment_Consignment_ExitCarrier_Address_city = null;
                vVystup.GoodsShipment_Consignment_ExitCarrier_Address_country = null;
                // Collections are replaced by new lists rather than set to null. VVystupFromXml's
                // null checks therefore fall through, and its loops append straight into these
                // empty lists.
                vVystup.GoodsShipment_Consignment_TransportEquipment = new System.Collections.Generic.List<VVystup.TransportEquipment>();
                vVystup.GoodsShipment_Consignment_LocationOfGoods_sequenceNumber = null;
                vVystup.GoodsShipment_Consignment_LocationOfGoods_typeOfLocation = null;
                vVystup.GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification = null;
                vVystup.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = null;
                vVystup.GoodsShipment_Consignment_LocationOfGoods_additionalIdentifier = null;
                vVystup.GoodsShipment_Consignment_LocationOfGoods_UNLocode = null;
                vVystup.GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber = null;
                vVystup.GoodsShipment_Consignment_LocationOfGoods_GNSS_latitude = null;
                vVystup.GoodsShipment_Consignment_LocationOfGoods_GNSS_longitude = null;
                vVystup.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber = null;
                vVystup.GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber = null;
                vVystup.GoodsShipment_Consignment_LocationOfGoods_Address_postcode = null;
                vVystup.GoodsShipment_Consignment_LocationOfGoods_Address_city = null;
                vVystup.GoodsShipment_Consignment_LocationOfGoods_Address_country = null;
                vVystup.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber = null;
                vVystup.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode = null;
                vVystup.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country = null;
                vVystup.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_name = null;
                vVystup.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber = null;
                vVystup.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress = null;
                vVystup.GoodsShipment_Consignment_LocationOfGoods_storingFlag = null;
                vVystup.GoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification = null;
                vVystup.GoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber = null;
                vVystup.GoodsShipment_Consignment_ActiveBorderTransportMeans_nationality = null;
                vVystup.GoodsShipment_Consignment_TransportDocument = new System.Collections.Generic.List<VVystup.TransportDocument>();
                vVystup.GoodsShipment_Consignment_containerIndicator = null;
                vVystup.GoodsShipment_Consignment_inlandModeOfTransport = null;
                vVystup.GoodsShipment_Consignment_grossMass = null;
                vVystup.GoodsShipment_Consignment_Carrier_identificationNumber = null;
                vVystup.GoodsShipment_Consignment_Carrier_ContactPerson_name = null;
                vVystup.GoodsShipment_Consignment_Carrier_ContactPerson_phoneNumber = null;
                vVystup.GoodsShipment_Consignment_Carrier_ContactPerson_eMailAddress = null;
                vVystup.GoodsShipment_Consignment_Consignor_identificationNumber = null;
                vVystup.GoodsShipment_Consignment_Consignor_name = null;
                vVystup.GoodsShipment_Consignment_Consignor_Address_streetAndNumber = null;
                vVystup.GoodsShipment_Consignment_Consignor_Address_postcode = null;
                vVystup.GoodsShipment_Consignment_Consignor_Address_city = null;
                vVystup.GoodsShipment_Consignment_Consignor_Address_country = null;
                vVystup.GoodsShipment_Consignment_Consignee_identificationNumber = null;
                vVystup.GoodsShipment_Consignment_Consignee_name = null;
                vVystup.GoodsShipment_Consignment_Consignee_Address_streetAndNumber = null;
                vVystup.GoodsShipment_Consignment_Consignee_Address_postcode = null;
                vVystup.GoodsShipment_Consignment_Consignee_Address_city = null;
                vVystup.GoodsShipment_Consignment_Consignee_Address_country = null;
                vVystup.GoodsShipment_Consignment_DepartureTransportMeans = new System.Collections.Generic.List<VVystup.DepartureTransportMeans>();
                vVystup.GoodsShipment_Consignment_CountryOfRoutingOfConsignment = new System.Collections.Generic.List<VVystup.CountryOfRoutingOfConsignment>();
                vVystup.GoodsShipment_Consignment_TransportCharges_methodOfPayment = null;
                // Replacing GoodsShipment_GoodsItem drops the old item objects together with their
                // nested lists. Nothing inside them is cleared, so any outside reference to an old
                // item still sees its former data.
                vVystup.GoodsShipment_GoodsItem = new System.Collections.Generic.List<VVystup.GoodsItem>();
                vVystup.GoodsShipment_countryOfExport = null;
                vVystup.GoodsShipment_countryOfDestination = null;
                vVystup.GoodsShipment_AdditionalSupplyChainActor = new System.Collections.Generic.List<VVystup.AdditionalSupplyChainActor>();
                vVystup.GoodsShipment_PreviousDocument = new System.Collections.Generic.List<VVystup.PreviousDocument>();
                vVystup.GoodsShipment_SupportingDocument = new System.Collections.Generic.List<VVystup.SupportingDocument>();
                vVystup.GoodsShipment_AdditionalReference = new System.Collections.Generic.List<VVystup.AdditionalReference>();
                vVystup.GoodsShipment_AdditionalInformation = new System.Collections.Generic.List<VVystup.AdditionalInformation>();
                vVystup.ExportOperation_MRN = null;
                vVystup.ExportOperation_arrivalNotificationDateAndTime = null;
                vVystup.ExportOperation_arrivalNotificationPlace = null;
                vVystup.ExportOperation_storingFlag = null;
                vVystup.ExportOperation_singleTransportContract = null;
                vVystup.ExportOperation_discrepanciesExist = null;
                vVystup.ExportOperation_diversionRejectionReasonCode = null;
                vVystup.ExportOperation_diversionRejectionText = null;
                vVystup.ExportOperation_exitRejectionMotivationCode = null;
                vVystup.ExportOperation_exitRejectionMotivation = null;
                vVystup.ExportOperation_declarationType = null;
                vVystup.ExportOperation_additionalDeclarationType = null;
                vVystup.ExportOperation_releaseDate = null;
                vVystup.ExportOperation_exitDeadlineDate = null;
                vVystup.ExportOperation_security = null;
                vVystup.ExportOperation_invoiceCurrency = null;
                vVystup.ExportOperation_totalAmountInvoiced = null;
                vVystup.ExportOperation_controlNotificationDateAndTime = null;
                vVystup.ExportOperation_LRN = null;
                vVystup.ExportOperation_reExportNotificationRegistrationDate = null;
                vVystup.ExportOperation_revokeExitRequestSubmissionDate = null;
                vVystup.ExportOperation_revokeExitRequestSubmissionReason = null;
                vVystup.ExportOperation_revokeExitDateAndTime = null;
                vVystup.ExportOperation_discrepanciesExistAtExit = null;
                // The record-level Authorisation list is reset here; the per-item Authorisation
                // lists go away with the old GoodsItem list above.
                vVystup.Authorisation = new System.Collections.Generic.List<VVystup.Authorisation>();
                vVystup.CustomsOfficeOfExitActual_referenceNumber = null;
                vVystup.ExitCarrier_identificationNumber = null;
                vVystup.ExitCarrier_ContactPerson_name = null;
                vVystup.ExitCarrier_ContactPerson_phoneNumber = null;
                vVystup.ExitCarrier_ContactPerson_eMailAddress = null;
                vVystup.ExitCarrier_name = null;
                vVystup.ExitCarrier_Address_streetAndNumber = null;
                vVystup.ExitCarrier_Address_postcode = null;
                vVystup.ExitCarrier_Address_city = null;
                vVystup.ExitCarrier_Address_country = null;
                vVystup.ControlResult_date = null;
                vVystup.CustomsOfficeOfExport_referenceNumber = null;
                vVystup.CustomsOfficeOfExitDeclared_referenceNumber = null;
                vVystup.Exporter_identificationNumber = null;
                vVystup.Exporter_name = null;
                vVystup.Exporter_Address_streetAndNumber = null;
                vVystup.Exporter_Address_postcode = null;
                vVystup.Exporter_Address_city = null;
                vVystup.Exporter_Address_country = null;
                vVystup.CurrencyExchange_internalCurrencyUnit = null;
                vVystup.CurrencyExchange_exchangeRate = null;
                // TypeOfControls is the last collection reset; PassageExit_exitDate after it is
                // the last scalar.
                vVystup.TypeOfControls = new System.Collections.Generic.List<VVystup.TypeOfControls>();
                vVystup.PassageExit_exitDate = null;
            // Returns the instance that was passed in. VVystupFromXml reassigns its variable from
            // this result, so it keeps working with the caller's own object.
            return vVystup;
        }
    }
}
