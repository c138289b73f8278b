/*
 * Converts a DovozPN entity to and from an XML document, and can reset an entity in place. ToXml
 * walks the entity top-down with a forward-only XmlWriter into an in-memory buffer. On the way it
 * turns flat prefixed properties such as declarant_address_city back into nested declarant,
 * address and city elements, and it emits one element per list item. DovozPNFromXml parses text
 * with LINQ to XML and rebuilds the same tree, either into a new instance or into a passed one
 * that it first empties through Clear. Reading finds children by name, so element order in the
 * input does not matter. XML names are case-sensitive, though, so each name must match the one
 * ToXml uses at the same level.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using ZallaDor.PostLine.DataEF.Models.DovozPN;

namespace ZallaDor.PostLine.DataEF.Extensions
{
    /// <summary>
    /// Contains only static extension methods with no shared state, so calls are independent of
    /// each other. The writer and the reader each spell out the same element names and nesting on
    /// their own. If a name is changed on one side only, the reader skips that element without any
    /// error, because an absent element just leaves its property as it was.
    /// </summary>
    public static class DovozPN_ToXmlExtension
    {
        #region Serialization

        /// <summary>
        /// Builds the whole document as a string in one pass. Each scalar property is handed to
        /// AddElementString on every call, whatever its value, so fixed groups such as Metadata,
        /// declarant or guarantee are always opened and closed. Repeated groups are entered only
        /// when their list is non-null and holds at least one item. There is no null check on
        /// dovozPN: the first property read throws NullReferenceException, and the using block then
        /// disposes the writer.
        /// </summary>
        public static string ToXml(this DovozPN dovozPN)
        {
            // The settings are local to this call, so every serialization gets its own writer
            // configuration and nothing is shared between concurrent calls.
            XmlWriterSettings xws = new XmlWriterSettings();
            // Keeping the declaration makes the output a standalone document.
            // ConformanceLevel.Document also makes the writer allow only one top-level element:
            // writing any element after root is closed raises InvalidOperationException instead of
            // producing a fragment.
            xws.OmitXmlDeclaration = false;
            xws.ConformanceLevel = ConformanceLevel.Document;
            // Encoding.UTF8 carries a byte-order-mark preamble, and the writer puts it at the
            // start of the stream. When those bytes are decoded later with
            // Encoding.UTF8.GetString, the mark stays in the string as a leading U+FEFF character.
            // The result is then passed through RemoveBOM before it is returned.
            xws.Encoding = Encoding.UTF8;
            // With CloseOutput false, disposing the writer at the end of the using block leaves
            // the MemoryStream open, and its buffer is read by ToArray after the block.
            xws.CloseOutput = false;

            // The whole document is held in memory. At the end it exists once as bytes in this
            // stream and again as the returned string, so memory use grows with the number of
            // consignments, goods items and nested lists.
            MemoryStream stream = new MemoryStream();
            
            // The using block makes sure the writer is disposed even when a property access throws
            // partway through the tree. Disposal also flushes whatever output is still buffered.
            using (XmlWriter xw = XmlWriter.Create(stream, xws))
            {
                // Every group is written under one element named root. The reader takes doc.Root
                // without checking its name, so this name matters only to other consumers of the
                // text.
                xw.WriteStartElement("root");

                // Guid.ToString() uses the default format of 32 hexadecimal digits in hyphenated
                // groups of 8, 4, 4, 4 and 12. The Guid(string) constructor in DovozPNFromXml
                // accepts that format when it reads into a new instance.
                xw.AddElementString("UUID", dovozPN.UUID.ToString());
                // DovozPNFromXml reads ID back with int.Parse under the invariant culture, and
                // only when it creates a new instance. For the round trip to work, the text given
                // for ID must be plain digits with an optional leading sign.
                xw.AddElementString("ID", dovozPN.ID);

                // All Metadata properties go into one Metadata element. On read they are taken
                // only if that element exists, so a document without it leaves every Metadata
                // property at its cleared or initial value.
                xw.WriteStartElement("Metadata");
                // On read, only the exact texts true and 1 set Aktivni. The comparison is ordinal
                // and case-sensitive, so True or TRUE read back as false.
                xw.AddElementString("Aktivni", dovozPN.Metadata_Aktivni);
                xw.AddElementString("CisloJednacihoPovoleni", dovozPN.Metadata_CisloJednacihoPovoleni);
                xw.AddElementString("CUInfo", dovozPN.Metadata_CUInfo);
                // The third argument "xs:dateTime" goes with every date and time value in this
                // method except temporaryStorageTimeLimit, which gets "xs:date". The reader
                // ignores it and uses DateTime.TryParse for all of them, so a date whose text does
                // not parse is skipped rather than thrown on.
                xw.AddElementString("DeklaracePodana", dovozPN.Metadata_DeklaracePodana, "xs:dateTime");
                xw.AddElementString("DeklarantGuidScenare", dovozPN.Metadata_DeklarantGuidScenare);
                xw.AddElementString("GuidScenareNazev", dovozPN.Metadata_GuidScenareNazev);
                xw.AddElementString("IdSubjektu", dovozPN.Metadata_IdSubjektu);
                xw.AddElementString("Info", dovozPN.Metadata_Info);
                xw.AddElementString("Info2", dovozPN.Metadata_Info2);
                xw.AddElementString("Info3", dovozPN.Metadata_Info3);
                xw.AddElementString("Info4", dovozPN.Metadata_Info4);
                xw.AddElementString("Info5", dovozPN.Metadata_Info5);
                xw.AddElementString("Info6", dovozPN.Metadata_Info6);
                xw.AddElementString("Info7", dovozPN.Metadata_Info7);
                xw.AddElementString("Info8", dovozPN.Metadata_Info8);
                xw.AddElementString("Info9", dovozPN.Metadata_Info9);
                xw.AddElementString("KodoveCislo", dovozPN.Metadata_KodoveCislo);
                xw.AddElementString("NaposledyUpraveno", dovozPN.Metadata_NaposledyUpraveno, "xs:dateTime");
                xw.AddElementString("Nazev", dovozPN.Metadata_Nazev);
                // PocetPolozek and PocetPriloh are read back with int.Parse. An empty or
                // non-numeric text for either throws FormatException and ends the whole read,
                // unlike the nearby date fields, which use TryParse.
                xw.AddElementString("PocetPolozek", dovozPN.Metadata_PocetPolozek);
                xw.AddElementString("PocetPriloh", dovozPN.Metadata_PocetPriloh);
                xw.AddElementString("Poznamka", dovozPN.Metadata_Poznamka);
                xw.AddElementString("PredchoziStav", dovozPN.Metadata_PredchoziStav);
                // PredchoziVlastnikId and VlastnikId are read back with long.Parse, so values
                // beyond the int range survive the round trip. PredchoziStav and Stav use
                // int.Parse and throw OverflowException above 2147483647.
                xw.AddElementString("PredchoziVlastnikId", dovozPN.Metadata_PredchoziVlastnikId);
                xw.AddElementString("Status", dovozPN.Metadata_Status);
                xw.AddElementString("Stav", dovozPN.Metadata_Stav);
                xw.AddElementString("VlastnikId", dovozPN.Metadata_VlastnikId);
                xw.AddElementString("VlastnikPracoviste", dovozPN.Metadata_VlastnikPracoviste);
                // Vytvoreno is the last Metadata child. The WriteEndElement that follows closes
                // Metadata, and every later group is written as a sibling of it under root.
                xw.AddElementString("Vytvoreno", dovozPN.Metadata_Vytvoreno, "xs:dateTime"); 
                // Each WriteEndElement closes the most recently opened element. Dropping this one
                // would nest every later group inside Metadata. Adding an extra one would close
                // root early, and the next WriteStartElement would then fail under Document
                // conformance.
                xw.WriteEndElement();

                // Holds the local reference and the presentation time of the notification. The
                // element is always written, even when both values are unset, and the reader then
                // finds an empty group.
                xw.WriteStartElement("presentationNotificationOperation");
                xw.AddElementString("LRN", dovozPN.presentationNotificationOperation_LRN);
                // presentationDateAndTime takes the same date path as the Metadata dates: it is
                // written with "xs:dateTime" and read back by DateTime.TryParse, which uses the
                // current culture.
                xw.AddElementString("presentationDateAndTime", dovozPN.presentationNotificationOperation_presentationDateAndTime, "xs:dateTime");
                xw.WriteEndElement();

                // The declarant element nests an address element. Its communication entries,
                // however, sit directly under declarant as siblings of address, one communication
                // element per list item, with no list wrapper. The reader collects them with
                // Elements("communication") on declarant.
                xw.WriteStartElement("declarant");
                xw.AddElementString("name", dovozPN.declarant_name);
                xw.AddElementString("identificationNumber", dovozPN.declarant_identificationNumber);
                xw.WriteStartElement("address");
                xw.AddElementString("city", dovozPN.declarant_address_city);
                xw.AddElementString("country", dovozPN.declarant_address_country);
                xw.AddElementString("street", dovozPN.declarant_address_street);
                xw.AddElementString("postCode", dovozPN.declarant_address_postCode);
                xw.AddElementString("number", dovozPN.declarant_address_number);
                xw.AddElementString("subDivision", dovozPN.declarant_address_subDivision);
                xw.AddElementString("streetAdditionalLine", dovozPN.declarant_address_streetAdditionalLine);
                // poBox is the last address child. The reader looks up each address child by name,
                // so this order can change without affecting the round trip.
                xw.AddElementString("poBox", dovozPN.declarant_address_poBox);
                xw.WriteEndElement();
                // The null test comes first so Count() is never called on null, which would throw
                // ArgumentNullException. When the property holds a List, as the reader and Clear
                // assign, Count() reads the list's Count directly. A lazily evaluated sequence
                // would be enumerated once here and again by the foreach.
                if ((dovozPN.declarant_communication is object) && dovozPN.declarant_communication.Count() > 0)
                {
                    // Entries are written in list order. Each sequenceNumber is copied from its
                    // entry, not computed from the entry's position, so gaps or duplicate numbers
                    // in the list appear unchanged in the output and are read back unchanged.
                    foreach (communication item in dovozPN.declarant_communication)
                    {
                        xw.WriteStartElement("communication");
                        xw.AddElementString("identifier", item.identifier);
                        xw.AddElementString("type", item.type);
                        // In the declarant and representative lists sequenceNumber is passed last.
                        // The consignee, consignor and notify party lists pass it first. The
                        // reader finds it by name, so both orders read back the same.
                        xw.AddElementString("sequenceNumber", item.sequenceNumber);
                        xw.WriteEndElement();
                    }
                }
                // Closes declarant only after its communication entries, so they stay inside it.
                // If this call moved above the loop, the entries would land at root level, where
                // the reader does not look for them.
                xw.WriteEndElement();

                // Same shape as declarant plus a status value. The reader parses status with
                // int.Parse, so a non-numeric status throws during the read.
                xw.WriteStartElement("representative");
                xw.AddElementString("name", dovozPN.representative_name);
                xw.AddElementString("identificationNumber", dovozPN.representative_identificationNumber);
                xw.AddElementString("status", dovozPN.representative_status);
                xw.WriteStartElement("address");
                xw.AddElementString("city", dovozPN.representative_address_city);
                xw.AddElementString("country", dovozPN.representative_address_country);
                xw.AddElementString("street", dovozPN.representative_address_street);
                xw.AddElementString("postCode", dovozPN.representative_address_postCode);
                xw.AddElementString("number", dovozPN.representative_address_number);
                xw.AddElementString("subDivision", dovozPN.representative_address_subDivision);
                xw.AddElementString("streetAdditionalLine", dovozPN.representative_address_streetAdditionalLine);
                xw.AddElementString("poBox", dovozPN.representative_address_poBox);
                xw.WriteEndElement();
                // Same null-and-empty guard as for the declarant. An empty list writes nothing.
                // After a round trip, the representative list is therefore empty on the Clear path
                // and left unassigned by the reader on the new-instance path.
                if ((dovozPN.representative_communication is object) && dovozPN.representative_communication.Count() > 0)
                {
                    foreach (communication item in dovozPN.representative_communication)
                    {
                        xw.WriteStartElement("communication");
                        xw.AddElementString("identifier", item.identifier);
                        xw.AddElementString("type", item.type);
                        xw.AddElementString("sequenceNumber", item.sequenceNumber);
                        xw.WriteEndElement();
                    }
                }
                // Closes representative after its communication entries, keeping them nested
                // inside it as the reader expects.
                xw.WriteEndElement();

                // A one-value wrapper. The element is opened and closed even when
                // identificationNumber is unset, so the group always appears in the output.
                xw.WriteStartElement("personPresentingTheGoods");
                xw.AddElementString("identificationNumber", dovozPN.personPresentingTheGoods_identificationNumber);
                xw.WriteEndElement();

                // customsOfficeOfPresentation follows the same one-value wrapper pattern. The
                // reader reads referenceNumber only when the wrapper exists.
                xw.WriteStartElement("customsOfficeOfPresentation");
                xw.AddElementString("referenceNumber", dovozPN.customsOfficeOfPresentation_referenceNumber);
                xw.WriteEndElement();

                // Consignments go directly under root, one consignment element each, with no list
                // wrapper. The reader gathers them with Elements("consignment") on the root in
                // document order, so list order survives the round trip.
                if ((dovozPN.consignment is object) && dovozPN.consignment.Count() > 0)
                {
                    foreach (consignment consignmentItem in dovozPN.consignment)
                    {
                        // Inside a consignment the order of children is fixed by this block:
                        // receptacles, transport equipment, location of goods, previous documents,
                        // transport document, house consignments, carrier, warehouse, total mass,
                        // arrival estimate, additional information, arrival means, supply chain
                        // actors, consignee, goods items, house-level consignments, consignor,
                        // place of loading, notify party, master-level document, supporting
                        // documents, UCR, and place of unloading.
                        xw.WriteStartElement("consignment");
                            xw.AddElementString("sequenceNumber", consignmentItem.sequenceNumber);

                            // Receptacles carry only a sequence number and an identification
                            // number and have no children of their own. The reader parses the
                            // sequence number with int.Parse.
                            if((consignmentItem.receptacle is object) && consignmentItem.receptacle.Count() > 0)
                            {
                                foreach (receptacle receptacleItem in consignmentItem.receptacle)
                                {
                                    xw.WriteStartElement("receptacle");
                                    xw.AddElementString("sequenceNumber", receptacleItem.sequenceNumber);
                                    xw.AddElementString("receptacleIdentificationNumber", receptacleItem.receptacleIdentificationNumber);
                                    xw.WriteEndElement();
                                }
                            }

                            // Each transportEquipment element holds its seal entries as children,
                            // written after numberOfSeals. numberOfSeals comes from the property,
                            // not from the length of the seal list, so the two are independent.
                            // For example, two seal entries with numberOfSeals 3 are written
                            // exactly as they stand.
                            if ((consignmentItem.transportEquipment is object) && consignmentItem.transportEquipment.Count() > 0)
                            {
                                foreach (transportEquipment transportEquipmentItem in consignmentItem.transportEquipment)
                                {
                                    xw.WriteStartElement("transportEquipment");
                                    xw.AddElementString("sequenceNumber", transportEquipmentItem.sequenceNumber);
                                    xw.AddElementString("containerIdentificationNumber", transportEquipmentItem.containerIdentificationNumber);
                                    xw.AddElementString("containerPackedStatus", transportEquipmentItem.containerPackedStatus);
                                    xw.AddElementString("numberOfSeals", transportEquipmentItem.numberOfSeals);
                                    // The seals are written while the transport equipment element
                                    // is still open, so each seal lands inside its own equipment.
                                    if ((transportEquipmentItem.seal is object) && transportEquipmentItem.seal.Count() > 0)
                                    {
                                        foreach (seal sealItem in transportEquipmentItem.seal)
                                        {
                                            xw.WriteStartElement("seal");
                                            xw.AddElementString("sequenceNumber", sealItem.sequenceNumber);
                                            xw.AddElementString("identifier", sealItem.identifier);
                                            xw.WriteEndElement();
                                        }
                                    }
                                    // Closing transportEquipment only after the seal loop keeps
                                    // the seals nested inside it. The reader looks for seal
                                    // elements only as children of each transportEquipment.
                                    xw.WriteEndElement();
                                }
                            }

                            // locationOfGoods is always written as one element. It holds four
                            // scalar values, three nested groups and a UNLocode value after the
                            // address. All of its values are stored flat on the consignment under
                            // locationOfGoods_ prefixes.
                            xw.WriteStartElement("locationOfGoods");
                                    xw.AddElementString("typeOfLocation", consignmentItem.locationOfGoods_typeOfLocation);
                                    xw.AddElementString("qualifierOfIdentification", consignmentItem.locationOfGoods_qualifierOfIdentification);
                                    xw.AddElementString("additionalIdentifier", consignmentItem.locationOfGoods_additionalIdentifier);
                                    xw.AddElementString("authorisationNumber", consignmentItem.locationOfGoods_authorisationNumber);

                                    // customsOffice and economicOperator are one-value wrappers
                                    // inside locationOfGoods. Their values live on the consignment
                                    // under names such as
                                    // locationOfGoods_customsOffice_referenceNumber.
                                    xw.WriteStartElement("customsOffice");
                                    xw.AddElementString("referenceNumber", consignmentItem.locationOfGoods_customsOffice_referenceNumber);
                                    xw.WriteEndElement();

                                    xw.WriteStartElement("economicOperator");
                                    xw.AddElementString("identificationNumber", consignmentItem.locationOfGoods_economicOperator_identificationNumber);
                                    xw.WriteEndElement();

                                    // This address has streetAndNumber as well as separate street
                                    // and number values. It has no subDivision,
                                    // streetAdditionalLine or poBox, unlike the party addresses
                                    // elsewhere in the consignment.
                                    xw.WriteStartElement("address");
                                    xw.AddElementString("streetAndNumber", consignmentItem.locationOfGoods_address_streetAndNumber);
                                    xw.AddElementString("postCode", consignmentItem.locationOfGoods_address_postCode);
                                    xw.AddElementString("city", consignmentItem.locationOfGoods_address_city);
                                    xw.AddElementString("country", consignmentItem.locationOfGoods_address_country);
                                    xw.AddElementString("street", consignmentItem.locationOfGoods_address_street);
                                    xw.AddElementString("number", consignmentItem.locationOfGoods_address_number);
                                    xw.WriteEndElement();

                                    // Here UNLocode has lower-case letters after UN, while
                                    // placeOfLoading and placeOfUnloading use UNLOCODE. XML names
                                    // are case-sensitive, and the reader asks for each spelling
                                    // where it is written here, so any change to either spelling
                                    // must be made on both sides together.
                                    xw.AddElementString("UNLocode", consignmentItem.locationOfGoods_UNLocode);
                            // Closes locationOfGoods; the writer is back at consignment level.
                            xw.WriteEndElement();

                            // Consignment-level previous documents carry the widest set of values:
                            // goodsItemNumber, goodsItemIdentifier, gross mass, guarantee amount,
                            // and packaging with shipping marks. The house-consignment, goods-item
                            // and house-level copies below write fewer values.
                            if ((consignmentItem.previousDocument is object) && consignmentItem.previousDocument.Count() > 0)
                            {
                                foreach (previousDocument previousDocumentItem in consignmentItem.previousDocument)
                                {
                                    xw.WriteStartElement("previousDocument");
                                    xw.AddElementString("sequenceNumber", previousDocumentItem.sequenceNumber);
                                    xw.AddElementString("type", previousDocumentItem.type);
                                    xw.AddElementString("referenceNumber", previousDocumentItem.referenceNumber);
                                    xw.AddElementString("goodsItemNumber", previousDocumentItem.goodsItemNumber);
                                    xw.AddElementString("goodsItemIdentifier", previousDocumentItem.goodsItemIdentifier);
                                    // Gross masses are passed with 6 and money amounts with 2
                                    // everywhere in this method. The reader takes both back with
                                    // decimal.Parse under the invariant culture, where a period is
                                    // the decimal separator and a comma counts as a group
                                    // separator. Text such as 12,5 therefore reads back as 125,
                                    // not 12.5.
                                    xw.AddElementString("grossMass", previousDocumentItem.grossMass, 6);
                                    xw.AddElementString("guaranteeAmount", previousDocumentItem.guaranteeAmount, 2);
                                    // Packaging entries nest inside their previous document. At
                                    // this level they include shippingMarks, which the matching
                                    // reader block also reads.
                                    if ((previousDocumentItem.packaging is object) && previousDocumentItem.packaging.Count() > 0)
                                    {
                                        foreach (packaging packagingItem in previousDocumentItem.packaging)
                                        {
                                            xw.WriteStartElement("packaging");
                                            xw.AddElementString("sequenceNumber", packagingItem.sequenceNumber);
                                            xw.AddElementString("numberOfPackages", packagingItem.numberOfPackages);
                                            xw.AddElementString("typeOfPackages", packagingItem.typeOfPackages);
                                            xw.AddElementString("shippingMarks", packagingItem.shippingMarks);
                                            xw.WriteEndElement();
                                        }
                                    }
                                    // Closes the previous document after its packaging, so the
                                    // packaging stays nested inside it.
                                    xw.WriteEndElement();
                                }
                            }

                            // One transport document wrapper per consignment, holding type and
                            // referenceNumber. Its values are stored flat on the consignment as
                            // transportDocument_type and transportDocument_referenceNumber.
                            xw.WriteStartElement("transportDocument");
                                    xw.AddElementString("type", consignmentItem.transportDocument_type);
                                    xw.AddElementString("referenceNumber", consignmentItem.transportDocument_referenceNumber);
                            xw.WriteEndElement();

                            // House consignments are repeated children of the consignment. Each
                            // one holds its own previous documents and exactly one transport
                            // document wrapper.
                            if ((consignmentItem.houseConsignment is object) && consignmentItem.houseConsignment.Count() > 0)
                            {
                                foreach (houseConsignment houseConsignmentItem in consignmentItem.houseConsignment)
                                {
                                    xw.WriteStartElement("houseConsignment");
                                    xw.AddElementString("sequenceNumber", houseConsignmentItem.sequenceNumber);
                                    // These previous documents carry only sequenceNumber, type,
                                    // referenceNumber and goodsItemNumber, and no packaging. The
                                    // reader reads back the same four values at this level.
                                    if ((houseConsignmentItem.previousDocument is object) && houseConsignmentItem.previousDocument.Count() > 0)
                                    {
                                        foreach (previousDocument previousDocumentItem in houseConsignmentItem.previousDocument)
                                        {
                                            xw.WriteStartElement("previousDocument");
                                            xw.AddElementString("sequenceNumber", previousDocumentItem.sequenceNumber);
                                            xw.AddElementString("type", previousDocumentItem.type);
                                            xw.AddElementString("referenceNumber", previousDocumentItem.referenceNumber);
                                            xw.AddElementString("goodsItemNumber", previousDocumentItem.goodsItemNumber);
                                            xw.WriteEndElement();
                                        }
                                    }

                                    // The house consignment's transport document is written after
                                    // its previous documents, and always, even when its two values
                                    // are unset.
                                    xw.WriteStartElement("transportDocument");
                                        xw.AddElementString("type", houseConsignmentItem.transportDocument_type);
                                        xw.AddElementString("referenceNumber", houseConsignmentItem.transportDocument_referenceNumber);
                                    // Both end calls are needed: the first closes
                                    // transportDocument and the second closes houseConsignment.
                                    // With only one of them, each following house consignment
                                    // would be nested inside the one before it.
                                    xw.WriteEndElement();
                                    xw.WriteEndElement();
                                }
                            }

                            // carrier holds a single identification number. Like warehouse after
                            // it, it is written once per consignment whether or not its values are
                            // set.
                            xw.WriteStartElement("carrier");
                                    xw.AddElementString("identificationNumber", consignmentItem.carrier_identificationNumber);
                            xw.WriteEndElement();

                            // warehouse carries a type and an identifier, both kept as text on
                            // read.
                            xw.WriteStartElement("warehouse");
                                    xw.AddElementString("type", consignmentItem.warehouse_type);
                                    xw.AddElementString("identifier", consignmentItem.warehouse_identifier);
                            xw.WriteEndElement();

                            // totalGrossMass is a direct child of the consignment with no wrapper.
                            // The goods-item gross mass, by contrast, sits inside a weight
                            // element.
                            xw.AddElementString("totalGrossMass", consignmentItem.totalGrossMass, 6);

                            // The arrival estimate is a wrapper holding a single dateTime element.
                            // The reader opens the wrapper first and skips the value when the
                            // wrapper is absent.
                            xw.WriteStartElement("estimatedDateAndTimeOfArrivalAtThePortOfUnloading");
                                    xw.AddElementString("dateTime", consignmentItem.estimatedDateAndTimeOfArrivalAtThePortOfUnloading_dateTime, "xs:dateTime");
                            xw.WriteEndElement();

                            // Additional information entries hold a sequence number, a code and
                            // free text. The same three-value shape repeats for goods items and
                            // house-level consignments.
                            if ((consignmentItem.additionalInformation is object) && consignmentItem.additionalInformation.Count() > 0)
                            {
                                foreach (additionalInformation addItem in consignmentItem.additionalInformation)
                                {
                                    xw.WriteStartElement("additionalInformation");
                                    xw.AddElementString("sequenceNumber", addItem.sequenceNumber);
                                    xw.AddElementString("code", addItem.code);
                                    xw.AddElementString("text", addItem.text);
                                    xw.WriteEndElement();
                                }
                            }

                            // arrivalTransportMeans entries carry typeOfIdentification, which the
                            // reader parses with int.Parse. Non-numeric text there stops the read
                            // with FormatException.
                            if ((consignmentItem.arrivalTransportMeans is object) && consignmentItem.arrivalTransportMeans.Count() > 0)
                            {
                                foreach (arrivalTransportMeans item in consignmentItem.arrivalTransportMeans)
                                {
                                    xw.WriteStartElement("arrivalTransportMeans");
                                    xw.AddElementString("sequenceNumber", item.sequenceNumber);
                                    xw.AddElementString("identificationNumber", item.identificationNumber);
                                    xw.AddElementString("typeOfIdentification", item.typeOfIdentification);
                                    xw.WriteEndElement();
                                }
                            }

                            // These are the consignment-level supply chain actors. Goods items and
                            // house-level consignments have their own separate lists with the same
                            // three values.
                            if ((consignmentItem.additionalSupplyChainActor is object) && consignmentItem.additionalSupplyChainActor.Count() > 0)
                            {
                                foreach (additionalSupplyChainActor addActorItem in consignmentItem.additionalSupplyChainActor)
                                {
                                    xw.WriteStartElement("additionalSupplyChainActor");
                                    xw.AddElementString("sequenceNumber", addActorItem.sequenceNumber);
                                    xw.AddElementString("identificationNumber", addActorItem.identificationNumber);
                                    xw.AddElementString("role", addActorItem.role);
                                    xw.WriteEndElement();
                                }
                            }

                            // The consignee element holds name, identificationNumber,
                            // typeOfPerson, an address and communication entries. typeOfPerson is
                            // read back with int.Parse. Consignor and notify party use the same
                            // shape, at both consignment and house level.
                            xw.WriteStartElement("consignee");
                                    xw.AddElementString("name", consignmentItem.consignee_name);
                                    xw.AddElementString("identificationNumber", consignmentItem.consignee_identificationNumber);
                                    xw.AddElementString("typeOfPerson", consignmentItem.consignee_typeOfPerson);
                                    xw.WriteStartElement("address");
                                    xw.AddElementString("city", consignmentItem.consignee_address_city);
                                    xw.AddElementString("country", consignmentItem.consignee_address_country);
                                    xw.AddElementString("subDivision", consignmentItem.consignee_address_subDivision);
                                    xw.AddElementString("street", consignmentItem.consignee_address_street);
                                    xw.AddElementString("postCode", consignmentItem.consignee_address_postCode);
                                    xw.AddElementString("streetAdditionalLine", consignmentItem.consignee_address_streetAdditionalLine);
                                    xw.AddElementString("number", consignmentItem.consignee_address_number);
                                    xw.AddElementString("poBox", consignmentItem.consignee_address_poBox);
                                    xw.WriteEndElement();
                            // The indentation steps back here, but the writer is still inside
                            // consignee. These communication entries nest under it after its
                            // address, and the WriteEndElement after the loop closes consignee.
                            if ((consignmentItem.consignee_communication is object) && consignmentItem.consignee_communication.Count() > 0)
                            {
                                foreach (communication cItem in consignmentItem.consignee_communication)
                                {
                                    xw.WriteStartElement("communication");
                                    xw.AddElementString("sequenceNumber", cItem.sequenceNumber);
                                    xw.AddElementString("identifier", cItem.identifier);
                                    xw.AddElementString("type", cItem.type);
                                    xw.WriteEndElement();
                                }
                            }
                            // Closes consignee. The goods items that follow are siblings of
                            // consignee inside the consignment.
                            xw.WriteEndElement();

                            // Goods items at consignment level. Each one writes its numbers and
                            // decision values first, then additional information, supply chain
                            // actors, commodity, weight, packaging, supporting documents,
                            // transport equipment, previous documents and additional references.
                            if ((consignmentItem.goodsItem is object) && consignmentItem.goodsItem.Count() > 0)
                            {
                                foreach (goodsItem giItem in consignmentItem.goodsItem)
                                {
                                    xw.WriteStartElement("goodsItem");
                                    // goodsItemNumber and declarationGoodsItemNumber are read back
                                    // with int.Parse. typeOfDecision and decisionReason are kept
                                    // as text.
                                    xw.AddElementString("goodsItemNumber", giItem.goodsItemNumber);
                                    xw.AddElementString("declarationGoodsItemNumber", giItem.declarationGoodsItemNumber);
                                    xw.AddElementString("typeOfDecision", giItem.typeOfDecision);
                                    xw.AddElementString("decisionReason", giItem.decisionReason);
                                    // A goods item's own additional information is nested inside
                                    // the goodsItem element. It stays separate from the
                                    // consignment's list of the same name.
                                    if ((giItem.additionalInformation is object) && giItem.additionalInformation.Count() > 0)
                                    {
                                        foreach (additionalInformation gi_addInfoItem in giItem.additionalInformation)
                                        {
                                            xw.WriteStartElement("additionalInformation");
                                            xw.AddElementString("sequenceNumber", gi_addInfoItem.sequenceNumber);
                                            xw.AddElementString("code", gi_addInfoItem.code);
                                            xw.AddElementString("text", gi_addInfoItem.text);
                                            xw.WriteEndElement();
                                        }
                                    }
                                    // Goods-item supply chain actors have the same three values as
                                    // consignment-level ones but are read into the goods item's
                                    // own list.
                                    if ((giItem.additionalSupplyChainActor is object) && giItem.additionalSupplyChainActor.Count() > 0)
                                    {
                                        foreach (additionalSupplyChainActor gi_addSupActorItem in giItem.additionalSupplyChainActor)
                                        {
                                            xw.WriteStartElement("additionalSupplyChainActor");
                                            xw.AddElementString("sequenceNumber", gi_addSupActorItem.sequenceNumber);
                                            xw.AddElementString("identificationNumber", gi_addSupActorItem.identificationNumber);
                                            xw.AddElementString("role", gi_addSupActorItem.role);
                                            xw.WriteEndElement();
                                        }
                                    }
                                    // commodity nests a commodityCode element. The two
                                    // WriteEndElement calls below close them inner first.
                                    xw.WriteStartElement("commodity");
                                            xw.AddElementString("descriptionOfGoods", giItem.commodity_descriptionOfGoods);
                                            xw.AddElementString("cusCode", giItem.commodity_cusCode);
                                            xw.WriteStartElement("commodityCode");
                                            xw.AddElementString("harmonizedSystemSubHeadingCode", giItem.commodity_commodityCode_harmonizedSystemSubHeadingCode);
                                            xw.AddElementString("combinedNomenclatureCode", giItem.commodity_commodityCode_combinedNomenclatureCode);
                                            // Closes commodityCode; the next call closes
                                            // commodity. Both are needed so that weight is written
                                            // as a sibling of commodity inside the goods item.
                                            xw.WriteEndElement();
                                    xw.WriteEndElement();

                                    // The goods-item gross mass sits inside a weight wrapper and
                                    // is stored on the entity as weight_grossMass. It is passed
                                    // with 6 like the other masses.
                                    xw.WriteStartElement("weight");
                                            xw.AddElementString("grossMass", giItem.weight_grossMass, 6);
                                    xw.WriteEndElement();

                                    // Goods-item packaging entries pass shippingMarks second,
                                    // before numberOfPackages. The reader matches by name, so this
                                    // order has no effect on reading.
                                    if ((giItem.packaging is object) && giItem.packaging.Count() > 0)
                                    {
                                        foreach (packaging giPackagingItem in giItem.packaging)
                                        {
                                            xw.WriteStartElement("packaging");
                                            xw.AddElementString("sequenceNumber", giPackagingItem.sequenceNumber);
                                            xw.AddElementString("shippingMarks", giPackagingItem.shippingMarks);
                                            xw.AddElementString("numberOfPackages", giPackagingItem.numberOfPackages);
                                            xw.AddElementString("typeOfPackages", giPackagingItem.typeOfPackages);
                                            xw.WriteEndElement();
                                        }
                                    }

                                    // Goods-item supporting documents hold a sequence number, a
                                    // reference number and a type. The reader parses only the
                                    // sequence number as a number.
                                    if ((giItem.supportingDocuments is object) && giItem.supportingDocuments.Count() > 0)
                                    {
                                        foreach (supportingDocuments supDocItem in giItem.supportingDocuments)
                                        {
                                            xw.WriteStartElement("supportingDocuments");
                                            xw.AddElementString("sequenceNumber", supDocItem.sequenceNumber);
                                            xw.AddElementString("referenceNumber", supDocItem.referenceNumber);
                                            xw.AddElementString("type", supDocItem.type);
                                            xw.WriteEndElement();
                                        }
                                    }

                                    // Transport equipment can also appear per goods item, with the
                                    // same shape as at consignment level, seals included.
                                    if ((giItem.transportEquipment is object) && giItem.transportEquipment.Count() > 0)
                                    {
                                        foreach (transportEquipment transportEquipmentItem in giItem.transportEquipment)
                                        {
                                            xw.WriteStartElement("transportEquipment");
                                            xw.AddElementString("sequenceNumber", transportEquipmentItem.sequenceNumber);
                                            xw.AddElementString("containerPackedStatus", transportEquipmentItem.containerPackedStatus);
                                            xw.AddElementString("containerIdentificationNumber", transportEquipmentItem.containerIdentificationNumber);
                                            xw.AddElementString("numberOfSeals", transportEquipmentItem.numberOfSeals);
                                            // Seals of goods-item transport equipment are nested
                                            // the same way as at consignment level and read back
                                            // only from under their own equipment.
                                            if ((transportEquipmentItem.seal is object) && transportEquipmentItem.seal.Count() > 0)
                                            {
                                                foreach (seal sealItem in transportEquipmentItem.seal)
                                                {
                                                    xw.WriteStartElement("seal");
                                                    xw.AddElementString("sequenceNumber", sealItem.sequenceNumber);
                                                    xw.AddElementString("identifier", sealItem.identifier);
                                                    xw.WriteEndElement();
                                                }
                                            }
                                            xw.WriteEndElement();
                                        }
                                    }

                                    // Goods-item previous documents carry goodsItemIdentifier,
                                    // mass and guarantee amount but not goodsItemNumber, and their
                                    // packaging has no shippingMarks. The reader at this level
                                    // reads the same subset.
                                    if ((giItem.previousDocument is object) && giItem.previousDocument.Count() > 0)
                                    {
                                        foreach (previousDocument prevDocItem in giItem.previousDocument)
                                        {
                                            xw.WriteStartElement("previousDocument");
                                            xw.AddElementString("sequenceNumber", prevDocItem.sequenceNumber);
                                            xw.AddElementString("type", prevDocItem.type);
                                            xw.AddElementString("referenceNumber", prevDocItem.referenceNumber);
                                            xw.AddElementString("goodsItemIdentifier", prevDocItem.goodsItemIdentifier);
                                            xw.AddElementString("grossMass", prevDocItem.grossMass, 6);
                                            xw.AddElementString("guaranteeAmount", prevDocItem.guaranteeAmount, 2);
                                            if ((prevDocItem.packaging is object) && prevDocItem.packaging.Count() > 0)
                                            {
                                                foreach (packaging packagingItem in prevDocItem.packaging)
                                                {
                                                    xw.WriteStartElement("packaging");
                                                    xw.AddElementString("sequenceNumber", packagingItem.sequenceNumber);
                                                    xw.AddElementString("numberOfPackages", packagingItem.numberOfPackages);
                                                    xw.AddElementString("typeOfPackages", packagingItem.typeOfPackages);
                                                    xw.WriteEndElement();
                                                }
                                            }
                                            xw.WriteEndElement();
                                        }
                                    }

                                    // Additional references are the last child written for a goods
                                    // item. Each holds a sequence number, a type and a reference
                                    // number.
                                    if ((giItem.additionalReference is object) && giItem.additionalReference.Count() > 0)
                                    {
                                        foreach (additionalReference supDocItem in giItem.additionalReference)
                                        {
                                            xw.WriteStartElement("additionalReference");
                                            xw.AddElementString("sequenceNumber", supDocItem.sequenceNumber);
                                            xw.AddElementString("type", supDocItem.type);
                                            xw.AddElementString("referenceNumber", supDocItem.referenceNumber);
                                            xw.WriteEndElement();
                                        }
                                    }
                                    // Closes the goods item after all its nested lists, so they
                                    // all stay inside it.
                                    xw.WriteEndElement();
                                }
                            }

                            // House-level consignments repeat the consignment's party and goods
                            // structure one level down. In order they hold mass, additional
                            // information, actors, consignee, goods items, consignor, notify
                            // party, supporting documents, transport equipment, transport
                            // document, UCR, previous documents and additional references.
                            if ((consignmentItem.consignmentHouseLevel is object) && consignmentItem.consignmentHouseLevel.Count() > 0)
                            {
                                foreach (consignmentHouseLevel chlItem in consignmentItem.consignmentHouseLevel)
                                {
                                    xw.WriteStartElement("consignmentHouseLevel");
                                    xw.AddElementString("sequenceNumber", chlItem.sequenceNumber);
                                    // The house-level total gross mass is passed with 6, like
                                    // every other mass in this method.
                                    xw.AddElementString("totalGrossMass", chlItem.totalGrossMass, 6);

                                    // House-level additional information is read into the
                                    // house-level object, not the consignment, because the reader
                                    // looks for it only under each consignmentHouseLevel element.
                                    if ((chlItem.additionalInformation is object) && chlItem.additionalInformation.Count() > 0)
                                    {
                                        foreach (additionalInformation chl_addInfoItem in chlItem.additionalInformation)
                                        {
                                            xw.WriteStartElement("additionalInformation");
                                            xw.AddElementString("sequenceNumber", chl_addInfoItem.sequenceNumber);
                                            xw.AddElementString("code", chl_addInfoItem.code);
                                            xw.AddElementString("text", chl_addInfoItem.text);
                                            xw.WriteEndElement();
                                        }
                                    }

                                    // House-level supply chain actors follow the same
                                    // sequence-number, identification-number and role shape as
                                    // every other actor list.
                                    if ((chlItem.additionalSupplyChainActor is object) && chlItem.additionalSupplyChainActor.Count() > 0)
                                    {
                                        foreach (additionalSupplyChainActor chl_addSupplyActorItem in chlItem.additionalSupplyChainActor)
                                        {
                                            xw.WriteStartElement("additionalSupplyChainActor");
                                            xw.AddElementString("sequenceNumber", chl_addSupplyActorItem.sequenceNumber);
                                            xw.AddElementString("identificationNumber", chl_addSupplyActorItem.identificationNumber);
                                            xw.AddElementString("role", chl_addSupplyActorItem.role);
                                            xw.WriteEndElement();
                                        }
                                    }

                                    // The house-level consignee has the same elements as the
                                    // consignment-level one. Its values are stored flat on the
                                    // house-level object under consignee_ prefixes.
                                    xw.WriteStartElement("consignee");
                                    xw.AddElementString("name", chlItem.consignee_name);
                                    xw.AddElementString("identificationNumber", chlItem.consignee_identificationNumber);
                                    xw.AddElementString("typeOfPerson", chlItem.consignee_typeOfPerson);
                                    xw.WriteStartElement("address");
                                    xw.AddElementString("city", chlItem.consignee_address_city);
                                    xw.AddElementString("country", chlItem.consignee_address_country);
                                    xw.AddElementString("subDivision", chlItem.consignee_address_subDivision);
                                    xw.AddElementString("street", chlItem.consignee_address_street);
                                    xw.AddElementString("postCode", chlItem.consignee_address_postCode);
                                    xw.AddElementString("streetAdditionalLine", chlItem.consignee_address_streetAdditionalLine);
                                    xw.AddElementString("number", chlItem.consignee_address_number);
                                    xw.AddElementString("poBox", chlItem.consignee_address_poBox);
                                    xw.WriteEndElement();
                                    // These communication entries belong to the house-level
                                    // consignee and are written before its closing call below.
                                    if ((chlItem.consignee_communication is object) && chlItem.consignee_communication.Count() > 0)
                                    {
                                        foreach (communication chl_addCommItem in chlItem.consignee_communication)
                                        {
                                            xw.WriteStartElement("communication");
                                            xw.AddElementString("sequenceNumber", chl_addCommItem.sequenceNumber);
                                            xw.AddElementString("identifier", chl_addCommItem.identifier);
                                            xw.AddElementString("type", chl_addCommItem.type);
                                            xw.WriteEndElement();
                                        }
                                    }

                                    xw.WriteEndElement(); // consignee

                                    // House-level goods items use the same element names and order
                                    // as the consignment-level goods items above. A change to
                                    // either block has to be made to the other too, and to both
                                    // matching blocks in DovozPNFromXml, to keep writer and reader
                                    // aligned.
                                    if ((chlItem.goodsItem is object) && chlItem.goodsItem.Count() > 0)
                                    {
                                        foreach (goodsItem chl_giItem in chlItem.goodsItem)
                                        {
                                            xw.WriteStartElement("goodsItem");
                                            xw.AddElementString("goodsItemNumber", chl_giItem.goodsItemNumber);
                                            xw.AddElementString("declarationGoodsItemNumber", chl_giItem.declarationGoodsItemNumber);
                                            xw.AddElementString("typeOfDecision", chl_giItem.typeOfDecision);
                                            xw.AddElementString("decisionReason", chl_giItem.decisionReason);
                                            if ((chl_giItem.additionalInformation is object) && chl_giItem.additionalInformation.Count() > 0)
                                            {
                                                foreach (additionalInformation chlgi_addInfoItem in chl_giItem.additionalInformation)
                                                {
                                                    xw.WriteStartElement("additionalInformation");
                                                    xw.AddElementString("sequenceNumber", chlgi_addInfoItem.sequenceNumber);
                                                    xw.AddElementString("code", chlgi_addInfoItem.code);
                                                    xw.AddElementString("text", chlgi_addInfoItem.text);
                                                    xw.WriteEndElement();
                                                }
                                            }

                                            if ((chl_giItem.additionalSupplyChainActor is object) && chl_giItem.additionalSupplyChainActor.Count() > 0)
                                            {
                                                foreach (additionalSupplyChainActor chlgi_addSupplyActorItem in chl_giItem.additionalSupplyChainActor)
                                                {
                                                    xw.WriteStartElement("additionalSupplyChainActor");
                                                    xw.AddElementString("sequenceNumber", chlgi_addSupplyActorItem.sequenceNumber);
                                                    xw.AddElementString("identificationNumber", chlgi_addSupplyActorItem.identificationNumber);
                                                    xw.AddElementString("role", chlgi_addSupplyActorItem.role);
                                                    xw.WriteEndElement();
                                                }
                                            }
                                            xw.WriteStartElement("commodity");
                                            xw.AddElementString("descriptionOfGoods", chl_giItem.commodity_descriptionOfGoods);
                                            xw.AddElementString("cusCode", chl_giItem.commodity_cusCode);
                                            xw.WriteStartElement("commodityCode");
                                            xw.AddElementString("harmonizedSystemSubHeadingCode", chl_giItem.commodity_commodityCode_harmonizedSystemSubHeadingCode);
                                            xw.AddElementString("combinedNomenclatureCode", chl_giItem.commodity_commodityCode_combinedNomenclatureCode);
                                            xw.WriteEndElement();
                                            // This second end call closes commodity; weight then
                                            // follows as its sibling inside the house-level goods
                                            // item.
                                            xw.WriteEndElement();

                                            xw.WriteStartElement("weight");
                                            xw.AddElementString("grossMass", chl_giItem.weight_grossMass, 6);
                                            xw.WriteEndElement();

                                            if ((chl_giItem.packaging is object) && chl_giItem.packaging.Count() > 0)
                                            {
                                                foreach (packaging chlgi_packagingItem in chl_giItem.packaging)
                                                {
                                                    xw.WriteStartElement("packaging");
                                                    xw.AddElementString("sequenceNumber", chlgi_packagingItem.sequenceNumber);
                                                    xw.AddElementString("shippingMarks", chlgi_packagingItem.shippingMarks);
                                                    xw.AddElementString("numberOfPackages", chlgi_packagingItem.numberOfPackages);
                                                    xw.AddElementString("typeOfPackages", chlgi_packagingItem.typeOfPackages);
                                                    xw.WriteEndElement();
                                                }
                                            }

                                            if ((chl_giItem.supportingDocuments is object) && chl_giItem.supportingDocuments.Count() > 0)
                                            {
                                                foreach (supportingDocuments chlgi_supDocItem in chl_giItem.supportingDocuments)
                                                {
                                                    xw.WriteStartElement("supportingDocuments");
                                                    xw.AddElementString("sequenceNumber", chlgi_supDocItem.sequenceNumber);
                                                    xw.AddElementString("referenceNumber", chlgi_supDocItem.referenceNumber);
                                                    xw.AddElementString("type", chlgi_supDocItem.type);
                                                    xw.WriteEndElement();
                                                }
                                            }

                                            if ((chl_giItem.transportEquipment is object) && chl_giItem.transportEquipment.Count() > 0)
                                            {
                                                foreach (transportEquipment chlgi_transportEquipmentItem in chl_giItem.transportEquipment)
                                                {
                                                    xw.WriteStartElement("transportEquipment");
                                                    xw.AddElementString("sequenceNumber", chlgi_transportEquipmentItem.sequenceNumber);
                                                    xw.AddElementString("containerPackedStatus", chlgi_transportEquipmentItem.containerPackedStatus);
                                                    xw.AddElementString("containerIdentificationNumber", chlgi_transportEquipmentItem.containerIdentificationNumber);
                                                    xw.AddElementString("numberOfSeals", chlgi_transportEquipmentItem.numberOfSeals);
                                                    // Seals of house-level goods-item equipment are
                                                    // nested three lists deep. Each WriteEndElement here
                                                    // closes exactly the element opened at the same
                                                    // depth.
                                                    if ((chlgi_transportEquipmentItem.seal is object) && chlgi_transportEquipmentItem.seal.Count() > 0)
                                                    {
                                                        foreach (seal chlgi_sealItem in chlgi_transportEquipmentItem.seal)
                                                        {
                                                            xw.WriteStartElement("seal");
                                                            xw.AddElementString("sequenceNumber", chlgi_sealItem.sequenceNumber);
                                                            xw.AddElementString("identifier", chlgi_sealItem.identifier);
                                                            xw.WriteEndElement();
                                                        }
                                                    }
                                                    xw.WriteEndElement();
                                                }
                                            }

                                            if ((chl_giItem.previousDocument is object) && chl_giItem.previousDocument.Count() > 0)
                                            {
                                                foreach (previousDocument chlgi_prevDocItem in chl_giItem.previousDocument)
                                                {
                                                    xw.WriteStartElement("previousDocument");
                                                    xw.AddElementString("sequenceNumber", chlgi_prevDocItem.sequenceNumber);
                                                    xw.AddElementString("type", chlgi_prevDocItem.type);
                                                    xw.AddElementString("referenceNumber", chlgi_prevDocItem.referenceNumber);
                                                    xw.AddElementString("goodsItemIdentifier", chlgi_prevDocItem.goodsItemIdentifier);
                                                    // Mass is passed with 6 and amount with 2, the same
                                                    // as for previous documents at every other level.
                                                    xw.AddElementString("grossMass", chlgi_prevDocItem.grossMass, 6);
                                                    xw.AddElementString("guaranteeAmount", chlgi_prevDocItem.guaranteeAmount, 2);
                                                    if ((chlgi_prevDocItem.packaging is object) && chlgi_prevDocItem.packaging.Count() > 0)
                                                    {
                                                        foreach (packaging chlgi_packagingItem in chlgi_prevDocItem.packaging)
                                                        {
                                                            xw.WriteStartElement("packaging");
                                                            xw.AddElementString("sequenceNumber", chlgi_packagingItem.sequenceNumber);
                                                            xw.AddElementString("numberOfPackages", chlgi_packagingItem.numberOfPackages);
                                                            xw.AddElementString("typeOfPackages", chlgi_packagingItem.typeOfPackages);
                                                            xw.WriteEndElement();
                                                        }
                                                    }
                                                    xw.WriteEndElement();
                                                }
                                            }

                                            if ((chl_giItem.additionalReference is object) && chl_giItem.additionalReference.Count() > 0)
                                            {
                                                foreach (additionalReference chlgi_supDocItem in chl_giItem.additionalReference)
                                                {
                                                    xw.WriteStartElement("additionalReference");
                                                    xw.AddElementString("sequenceNumber", chlgi_supDocItem.sequenceNumber);
                                                    xw.AddElementString("type", chlgi_supDocItem.type);
                                                    xw.AddElementString("referenceNumber", chlgi_supDocItem.referenceNumber);
                                                    xw.WriteEndElement();
                                                }
                                            }
                                            // Closes the house-level goods item. The writer is
                                            // back inside consignmentHouseLevel.
                                            xw.WriteEndElement();
                                        }
                                    }

                                    // consignor
                                    xw.WriteStartElement("consignor");
                                    // House-level consignor and notify party follow the consignee
                                    // shape: three values, an address, and communication entries,
                                    // all read back by name.
                                    xw.AddElementString("name", chlItem.consignor_name);
                                    xw.AddElementString("identificationNumber", chlItem.consignor_identificationNumber);
                                    xw.AddElementString("typeOfPerson", chlItem.consignor_typeOfPerson);
                                    xw.WriteStartElement("address");
                                    xw.AddElementString("city", chlItem.consignor_address_city);
                                    xw.AddElementString("country", chlItem.consignor_address_country);
                                    xw.AddElementString("subDivision", chlItem.consignor_address_subDivision);
                                    xw.AddElementString("street", chlItem.consignor_address_street);
                                    xw.AddElementString("postCode", chlItem.consignor_address_postCode);
                                    xw.AddElementString("streetAdditionalLine", chlItem.consignor_address_streetAdditionalLine);
                                    xw.AddElementString("number", chlItem.consignor_address_number);
                                    xw.AddElementString("poBox", chlItem.consignor_address_poBox);
                                    xw.WriteEndElement();
                                    if ((chlItem.consignor_communication is object) && chlItem.consignor_communication.Count() > 0)
                                    {
                                        foreach (communication chl_addCommItem in chlItem.consignor_communication)
                                        {
                                            xw.WriteStartElement("communication");
                                            xw.AddElementString("sequenceNumber", chl_addCommItem.sequenceNumber);
                                            xw.AddElementString("identifier", chl_addCommItem.identifier);
                                            xw.AddElementString("type", chl_addCommItem.type);
                                            xw.WriteEndElement();
                                        }
                                    }
                                    // Closes consignor after its communication entries, which
                                    // keeps them inside it.
                                    xw.WriteEndElement();

                                    // notifyParty
                                    xw.WriteStartElement("notifyParty");
                                    xw.AddElementString("name", chlItem.notifyParty_name);
                                    xw.AddElementString("identificationNumber", chlItem.notifyParty_identificationNumber);
                                    xw.AddElementString("typeOfPerson", chlItem.notifyParty_typeOfPerson);
                                    xw.WriteStartElement("address");
                                    xw.AddElementString("city", chlItem.notifyParty_address_city);
                                    xw.AddElementString("country", chlItem.notifyParty_address_country);
                                    xw.AddElementString("subDivision", chlItem.notifyParty_address_subDivision);
                                    xw.AddElementString("street", chlItem.notifyParty_address_street);
                                    xw.AddElementString("postCode", chlItem.notifyParty_address_postCode);
                                    xw.AddElementString("streetAdditionalLine", chlItem.notifyParty_address_streetAdditionalLine);
                                    xw.AddElementString("number", chlItem.notifyParty_address_number);
                                    xw.AddElementString("poBox", chlItem.notifyParty_address_poBox);
                                    xw.WriteEndElement();
                                    if ((chlItem.notifyParty_communication is object) && chlItem.notifyParty_communication.Count() > 0)
                                    {
                                        foreach (communication chl_addCommItem in chlItem.notifyParty_communication)
                                        {
                                            xw.WriteStartElement("communication");
                                            xw.AddElementString("sequenceNumber", chl_addCommItem.sequenceNumber);
                                            xw.AddElementString("identifier", chl_addCommItem.identifier);
                                            xw.AddElementString("type", chl_addCommItem.type);
                                            xw.WriteEndElement();
                                        }
                                    }
                                    // Closes notifyParty. The house-level supporting documents and
                                    // transport equipment that follow are its siblings.
                                    xw.WriteEndElement();

                                    // House-level supporting documents are a list of their own,
                                    // separate from the goods items' supporting documents.
                                    if ((chlItem.supportingDocuments is object) && chlItem.supportingDocuments.Count() > 0)
                                    {
                                        foreach (supportingDocuments chl_supDocItem in chlItem.supportingDocuments)
                                        {
                                            xw.WriteStartElement("supportingDocuments");
                                            xw.AddElementString("sequenceNumber", chl_supDocItem.sequenceNumber);
                                            xw.AddElementString("referenceNumber", chl_supDocItem.referenceNumber);
                                            xw.AddElementString("type", chl_supDocItem.type);
                                            xw.WriteEndElement();
                                        }
                                    }

                                    // House-level transport equipment with nested seals, written
                                    // only when the list has items.
                                    if ((chlItem.transportEquipment is object) && chlItem.transportEquipment.Count() > 0)
                                    {
                                        foreach (transportEquipment chl_transportEquipmentItem in chlItem.transportEquipment)
                                        {
                                            xw.WriteStartElement("transportEquipment");
                                            xw.AddElementString("sequenceNumber", chl_transportEquipmentItem.sequenceNumber);
                                            xw.AddElementString("containerPackedStatus", chl_transportEquipmentItem.containerPackedStatus);
                                            xw.AddElementString("containerIdentificationNumber", chl_transportEquipmentItem.containerIdentificationNumber);
                                            xw.AddElementString("numberOfSeals", chl_transportEquipmentItem.numberOfSeals);
                                            if ((chl_transportEquipmentItem.seal is object) && chl_transportEquipmentItem.seal.Count() > 0)
                                            {
                                                foreach (seal chl_sealItem in chl_transportEquipmentItem.seal)
                                                {
                                                    xw.WriteStartElement("seal");
                                                    xw.AddElementString("sequenceNumber", chl_sealItem.sequenceNumber);
                                                    xw.AddElementString("identifier", chl_sealItem.identifier);
                                                    xw.WriteEndElement();
                                                }
                                            }
                                            xw.WriteEndElement();
                                        }
                                    }

                                    // The house-level transport document writes referenceNumber
                                    // before type, the reverse of the consignment's
                                    // transportDocument. Because the reader matches by name, the
                                    // order does not matter on the way back.
                                    xw.WriteStartElement("transportDocumentHouseLevel");
                                    xw.AddElementString("referenceNumber", chlItem.transportDocumentHouseLevel_referenceNumber);
                                    xw.AddElementString("type", chlItem.transportDocumentHouseLevel_type);
                                    xw.WriteEndElement();

                                    // The UCR value sits in an element with the same name as its
                                    // wrapper, so the text has referenceNumberUCR inside
                                    // referenceNumberUCR. The reader takes the outer one from the
                                    // house-level consignment and then the inner one from it.
                                    xw.WriteStartElement("referenceNumberUCR");
                                    xw.AddElementString("referenceNumberUCR", chlItem.referenceNumberUCR_referenceNumberUCR);
                                    xw.WriteEndElement();

                                    // House-level previous documents write the same subset as
                                    // goods-item previous documents, without goodsItemNumber.
                                    if ((chlItem.previousDocument is object) && chlItem.previousDocument.Count() > 0)
                                    {
                                        foreach (previousDocument chl_prevDocItem in chlItem.previousDocument)
                                        {
                                            xw.WriteStartElement("previousDocument");
                                            xw.AddElementString("sequenceNumber", chl_prevDocItem.sequenceNumber);
                                            xw.AddElementString("type", chl_prevDocItem.type);
                                            xw.AddElementString("referenceNumber", chl_prevDocItem.referenceNumber);
                                            xw.AddElementString("goodsItemIdentifier", chl_prevDocItem.goodsItemIdentifier);
                                            xw.AddElementString("grossMass", chl_prevDocItem.grossMass, 6);
                                            xw.AddElementString("guaranteeAmount", chl_prevDocItem.guaranteeAmount, 2);
                                            if ((chl_prevDocItem.packaging is object) && chl_prevDocItem.packaging.Count() > 0)
                                            {
                                                foreach (packaging chl_packagingItem in chl_prevDocItem.packaging)
                                                {
                                                    xw.WriteStartElement("packaging");
                                                    xw.AddElementString("sequenceNumber", chl_packagingItem.sequenceNumber);
                                                    xw.AddElementString("numberOfPackages", chl_packagingItem.numberOfPackages);
                                                    xw.AddElementString("typeOfPackages", chl_packagingItem.typeOfPackages);
                                                    xw.WriteEndElement();
                                                }
                                            }
                                            xw.WriteEndElement();
                                        }
                                    }

                                    // Additional references close the house-level consignment's
                                    // content. The commented WriteEndElement after them closes the
                                    // house-level element itself.
                                    if ((chlItem.additionalReference is object) && chlItem.additionalReference.Count() > 0)
                                    {
                                        foreach (additionalReference chlgi_supDocItem in chlItem.additionalReference)
                                        {
                                            xw.WriteStartElement("additionalReference");
                                            xw.AddElementString("sequenceNumber", chlgi_supDocItem.sequenceNumber);
                                            xw.AddElementString("type", chlgi_supDocItem.type);
                                            xw.AddElementString("referenceNumber", chlgi_supDocItem.referenceNumber);
                                            xw.WriteEndElement();
                                        }
                                    }

                                    xw.WriteEndElement(); // consignmentHouseLevel

                                }
                            }

                            // consignor
                            xw.WriteStartElement("consignor");
                                // After all house-level consignments, the consignment's own
                                // consignor is written. Place of loading, notify party,
                                // master-level transport document, supporting documents, UCR and
                                // place of unloading follow.
                                xw.AddElementString("name", consignmentItem.consignor_name);
                                xw.AddElementString("identificationNumber", consignmentItem.consignor_identificationNumber);
                                xw.AddElementString("typeOfPerson", consignmentItem.consignor_typeOfPerson);
                                xw.WriteStartElement("address");
                                xw.AddElementString("city", consignmentItem.consignor_address_city);
                                xw.AddElementString("country", consignmentItem.consignor_address_country);
                                xw.AddElementString("subDivision", consignmentItem.consignor_address_subDivision);
                                xw.AddElementString("street", consignmentItem.consignor_address_street);
                                xw.AddElementString("postCode", consignmentItem.consignor_address_postCode);
                                xw.AddElementString("streetAdditionalLine", consignmentItem.consignor_address_streetAdditionalLine);
                                xw.AddElementString("number", consignmentItem.consignor_address_number);
                                xw.AddElementString("poBox", consignmentItem.consignor_address_poBox);
                                xw.WriteEndElement();
                                if ((consignmentItem.consignor_communication is object) && consignmentItem.consignor_communication.Count() > 0)
                                {
                                    foreach (communication cItem in consignmentItem.consignor_communication)
                                    {
                                        xw.WriteStartElement("communication");
                                        xw.AddElementString("sequenceNumber", cItem.sequenceNumber);
                                        xw.AddElementString("identifier", cItem.identifier);
                                        xw.AddElementString("type", cItem.type);
                                        xw.WriteEndElement();
                                    }
                                }
                            xw.WriteEndElement();

                            // placeOfLoading holds a location, an address with only a country, and
                            // UNLOCODE written after the address.
                            xw.WriteStartElement("placeOfLoading");
                                xw.AddElementString("location", consignmentItem.placeOfLoading_location);
                                xw.WriteStartElement("address");
                                xw.AddElementString("country", consignmentItem.placeOfLoading_address_country);
                                xw.WriteEndElement();
                                xw.AddElementString("UNLOCODE", consignmentItem.placeOfLoading_UNLOCODE);
                            xw.WriteEndElement();

                            // notifyParty
                            xw.WriteStartElement("notifyParty");
                            // Consignment-level notifyParty mirrors the consignee shape, and its
                            // typeOfPerson is read back as an int.
                            xw.AddElementString("name", consignmentItem.notifyParty_name);
                            xw.AddElementString("identificationNumber", consignmentItem.notifyParty_identificationNumber);
                            xw.AddElementString("typeOfPerson", consignmentItem.notifyParty_typeOfPerson);
                            xw.WriteStartElement("address");
                            xw.AddElementString("city", consignmentItem.notifyParty_address_city);
                            xw.AddElementString("country", consignmentItem.notifyParty_address_country);
                            xw.AddElementString("subDivision", consignmentItem.notifyParty_address_subDivision);
                            xw.AddElementString("street", consignmentItem.notifyParty_address_street);
                            xw.AddElementString("postCode", consignmentItem.notifyParty_address_postCode);
                            xw.AddElementString("streetAdditionalLine", consignmentItem.notifyParty_address_streetAdditionalLine);
                            xw.AddElementString("number", consignmentItem.notifyParty_address_number);
                            xw.AddElementString("poBox", consignmentItem.notifyParty_address_poBox);
                            xw.WriteEndElement();
                            if ((consignmentItem.notifyParty_communication is object) && consignmentItem.notifyParty_communication.Count() > 0)
                            {
                                foreach (communication cItem in consignmentItem.notifyParty_communication)
                                {
                                    xw.WriteStartElement("communication");
                                    xw.AddElementString("sequenceNumber", cItem.sequenceNumber);
                                    xw.AddElementString("identifier", cItem.identifier);
                                    xw.AddElementString("type", cItem.type);
                                    xw.WriteEndElement();
                                }
                            }
                            xw.WriteEndElement();

                            // The master-level transport document is a one-level wrapper with
                            // referenceNumber and type, stored flat on the consignment.
                            xw.WriteStartElement("transportDocumentMasterLevel");
                            xw.AddElementString("referenceNumber", consignmentItem.transportDocumentMasterLevel_referenceNumber);
                            xw.AddElementString("type", consignmentItem.transportDocumentMasterLevel_type);
                            xw.WriteEndElement();

                            // Consignment-level supporting documents are written near the end of
                            // the consignment, after the house-level consignments.
                            if ((consignmentItem.supportingDocuments is object) && consignmentItem.supportingDocuments.Count() > 0)
                            {
                                foreach (supportingDocuments supDocItem in consignmentItem.supportingDocuments)
                                {
                                    xw.WriteStartElement("supportingDocuments");
                                    xw.AddElementString("sequenceNumber", supDocItem.sequenceNumber);
                                    xw.AddElementString("referenceNumber", supDocItem.referenceNumber);
                                    xw.AddElementString("type", supDocItem.type);
                                    xw.WriteEndElement();
                                }
                            }

                            // Same nested UCR layout as at house level, here for the consignment
                            // itself.
                            xw.WriteStartElement("referenceNumberUCR");
                            xw.AddElementString("referenceNumberUCR", consignmentItem.referenceNumberUCR_referenceNumberUCR);
                            xw.WriteEndElement();

                            // placeOfUnloading writes UNLOCODE before its address, while
                            // placeOfLoading writes it after. Both are read by name.
                            xw.WriteStartElement("placeOfUnloading");
                                xw.AddElementString("location", consignmentItem.placeOfUnloading_location);
                                xw.AddElementString("UNLOCODE", consignmentItem.placeOfUnloading_UNLOCODE);
                                xw.WriteStartElement("address");
                                xw.AddElementString("country", consignmentItem.placeOfUnloading_address_country);
                                xw.WriteEndElement();
                            xw.WriteEndElement();

                        xw.WriteEndElement(); // consignment
                    }
                }


                // guarantee is a single element under root. Its guaranteeReference entries are
                // nested inside it, not placed at root level the way consignments are.
                xw.WriteStartElement("guarantee");
                xw.AddElementString("guaranteeType", dovozPN.guarantee_guaranteeType);
                xw.AddElementString("otherGuaranteeReference", dovozPN.guarantee_otherGuaranteeReference);
                if ((dovozPN.guarantee_guaranteeReference is object) && dovozPN.guarantee_guaranteeReference.Count() > 0)
                {
                    foreach (guaranteeReference gr in dovozPN.guarantee_guaranteeReference)
                    {
                        xw.WriteStartElement("guaranteeReference");
                        xw.AddElementString("sequenceNumber", gr.sequenceNumber);
                        xw.AddElementString("GRN", gr.GRN);
                        xw.AddElementString("accessCode", gr.accessCode);
                        // amountToBeCovered and amount are passed with 2 and read back with
                        // decimal.Parse under the invariant culture.
                        xw.AddElementString("amountToBeCovered", gr.amountToBeCovered, 2);
                        xw.AddElementString("amount", gr.amount, 2);
                        xw.AddElementString("variableSymbol", gr.variableSymbol);
                        xw.WriteEndElement();
                    }
                }
                xw.WriteEndElement();

                // temporaryStorageOperation gathers the storage notification, control scheduling,
                // decision and write-off values in one element. It is written whether or not any
                // of them is set.
                xw.WriteStartElement("temporaryStorageOperation");
                xw.AddElementString("MRN", dovozPN.temporaryStorageOperation_MRN);
                xw.AddElementString("controlNotificationDateAndTime", dovozPN.temporaryStorageOperation_controlNotificationDateAndTime, "xs:dateTime");
                xw.AddElementString("scheduledPlaceOfControl", dovozPN.temporaryStorageOperation_scheduledPlaceOfControl);
                xw.AddElementString("scheduledControlDateAndTime", dovozPN.temporaryStorageOperation_scheduledControlDateAndTime, "xs:dateTime");
                // temporaryStorageTimeLimit is the only value passed with "xs:date" instead of
                // "xs:dateTime". The reader still uses DateTime.TryParse, so a date-only text
                // reads back as that day at midnight.
                xw.AddElementString("temporaryStorageTimeLimit", dovozPN.temporaryStorageOperation_temporaryStorageTimeLimit, "xs:date");
                xw.AddElementString("notificationDateAndTime", dovozPN.temporaryStorageOperation_notificationDateAndTime, "xs:dateTime");
                xw.AddElementString("notificationText", dovozPN.temporaryStorageOperation_notificationText);
                xw.AddElementString("LRN", dovozPN.temporaryStorageOperation_LRN);
                xw.AddElementString("specificCircumstanceIndicator", dovozPN.temporaryStorageOperation_specificCircumstanceIndicator);
                xw.AddElementString("registrationDateAndTime", dovozPN.temporaryStorageOperation_registrationDateAndTime, "xs:dateTime");
                xw.AddElementString("decisionDateAndTime", dovozPN.temporaryStorageOperation_decisionDateAndTime, "xs:dateTime");
                xw.AddElementString("decisionResultCode", dovozPN.temporaryStorageOperation_decisionResultCode);
                xw.AddElementString("decisionDescription", dovozPN.temporaryStorageOperation_decisionDescription);
                xw.AddElementString("writeOffDateAndTime", dovozPN.temporaryStorageOperation_writeOffDateAndTime, "xs:dateTime");
                xw.WriteEndElement();

                // supervisingCustomsOffice, operation and customsOffice are small fixed groups.
                // operation holds an MRN and LRN pair separate from the one in
                // temporaryStorageOperation.
                xw.WriteStartElement("supervisingCustomsOffice");
                xw.AddElementString("referenceNumber", dovozPN.supervisingCustomsOffice_referenceNumber);
                xw.WriteEndElement();

                xw.WriteStartElement("operation");
                xw.AddElementString("MRN", dovozPN.operation_MRN);
                xw.AddElementString("LRN", dovozPN.operation_LRN);
                xw.AddElementString("registrationDateAndTime", dovozPN.operation_registrationDateAndTime, "xs:dateTime");
                xw.WriteEndElement();

                xw.WriteStartElement("customsOffice");
                xw.AddElementString("referenceNumber", dovozPN.customsOffice_referenceNumber);
                xw.WriteEndElement();

                // typeOfControl, requestedDocument and notWrittenOffGoodsItems are repeated
                // elements directly under root, like consignments. Each is written only when its
                // list has items.
                if ((dovozPN.typeOfControl is object) && dovozPN.typeOfControl.Count() > 0)
                {
                    foreach (typeOfControl todItem in dovozPN.typeOfControl)
                    {
                        xw.WriteStartElement("typeOfControl");
                        xw.AddElementString("sequenceNumber", todItem.sequenceNumber);
                        xw.AddElementString("type", todItem.type);
                        xw.AddElementString("text", todItem.text);
                        xw.WriteEndElement();
                    }
                }

                if ((dovozPN.requestedDocument is object) && dovozPN.requestedDocument.Count() > 0)
                {
                    foreach (requestedDocument rdItem in dovozPN.requestedDocument)
                    {
                        xw.WriteStartElement("requestedDocument");
                        xw.AddElementString("sequenceNumber", rdItem.sequenceNumber);
                        xw.AddElementString("documentType", rdItem.documentType);
                        xw.AddElementString("description", rdItem.description);
                        xw.WriteEndElement();
                    }
                }

                if ((dovozPN.notWrittenOffGoodsItems is object) && dovozPN.notWrittenOffGoodsItems.Count() > 0)
                {
                    foreach (notWrittenOffGoodsItems nwogItem in dovozPN.notWrittenOffGoodsItems)
                    {
                        // notWrittenOffGoodsItems entries carry two text values and three numbers,
                        // which the reader parses with int.Parse.
                        xw.WriteStartElement("notWrittenOffGoodsItems");
                        xw.AddElementString("sequenceNumber", nwogItem.sequenceNumber);
                        xw.AddElementString("transportDocumentNumber", nwogItem.transportDocumentNumber);
                        xw.AddElementString("transportDocumentType", nwogItem.transportDocumentType);
                        xw.AddElementString("goodsItemNumber", nwogItem.goodsItemNumber);
                        xw.AddElementString("declarationGoodsItemNumber", nwogItem.declarationGoodsItemNumber);
                        xw.WriteEndElement();
                    }
                }

                // Closes root. Under Document conformance, no further element may be written after
                // this call.
                xw.WriteEndElement();
                // Flush pushes buffered output into the MemoryStream before the using block ends.
                // Disposing the writer would flush as well, and ToArray runs only after that, so
                // the bytes are complete either way.
                xw.Flush();
            }

            // ToArray copies the whole buffer regardless of the stream's position.
            // Encoding.UTF8.GetString keeps the byte-order mark as a U+FEFF character at the start
            // of the string, and the result is then passed through RemoveBOM.
            return Encoding.UTF8.GetString(stream.ToArray()).RemoveBOM();
        }

        /// <summary>
        /// Reads text shaped like ToXml output into an entity and returns it. With no instance
        /// given, it creates one and also takes UUID and ID from the text. With an instance given,
        /// it empties that object through Clear, keeps its UUID and ID, fills it, and returns the
        /// same reference. Absent elements leave properties unset. Present elements whose numbers
        /// do not parse throw and stop the read partway, leaving a passed instance cleared and
        /// partly filled.
        /// </summary>
        public static DovozPN DovozPNFromXml(this string xml, DovozPN dovozPN = null)
        {
            // XDocument.Parse throws XmlException on text that is not well-formed. This happens
            // before Clear runs, so a passed instance is left untouched in that case.
            XDocument doc = XDocument.Parse(xml.RemoveBOM());
            // A parsed document always has exactly one root element, so x is not null here. Its
            // name is not checked, and every lookup below searches only direct children, never
            // deeper descendants.
            var x = doc.Root;

            //<root>
            //  <UUID></UUID>
            //  <ID></ID>
            
            if (dovozPN is null)
            {
                // The new-instance path is the only one that reads UUID and ID. A passed instance
                // keeps the identity it already had, whatever the text says.
                dovozPN = new DovozPN();
                var xValue = x.Element("UUID");
                // The Guid(string) constructor accepts the usual textual forms, with or without
                // hyphens or braces. It throws FormatException on anything else, including empty
                // text, and then no instance is returned.
                if (xValue is object) { dovozPN.UUID = new Guid(xValue.Value); }
                xValue = x.Element("ID");
                // int.Parse with the invariant culture throws FormatException on empty or
                // non-numeric text and OverflowException beyond the int range.
                if (xValue is object) { dovozPN.ID = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
            }
            else
            {
                // Clear leaves UUID and ID alone and replaces every top-level list with a new
                // empty list. On this path, lists without matching elements therefore end up empty
                // rather than unassigned, and list objects the caller took from the instance
                // earlier keep their old contents.
                dovozPN.Clear();
            }

            //  <Metadata>
            XElement xMetadata = x.Element("Metadata");
            // Each Metadata value is read only when its child element exists, so a Metadata
            // element with no children changes nothing.
            if (xMetadata is object)
            {
                var xValue = xMetadata.Element("Aktivni");
                // For example, the text 1 or true sets Aktivni to true, while yes, True or an
                // empty element set it to false. A present element therefore always assigns the
                // property.
                if (xValue is object) { dovozPN.Metadata_Aktivni = xValue.Value == "true" || xValue.Value == "1"; }
                xValue = xMetadata.Element("CisloJednacihoPovoleni");
                if (xValue is object) { dovozPN.Metadata_CisloJednacihoPovoleni = xValue.Value; }
                xValue = xMetadata.Element("CUInfo");
                if (xValue is object) { dovozPN.Metadata_CUInfo = xValue.Value; }
                xValue = xMetadata.Element("DeklaracePodana");
                // The out variable testDate declared in this condition stays in scope for the rest
                // of the enclosing block, so the later Metadata date lookups reuse it without
                // declaring it again. TryParse uses the current culture. A text with a Z or an
                // offset is converted to local time, and text that does not parse leaves the
                // property as it was.
                if (xValue is object && DateTime.TryParse(xValue.Value, out DateTime testDate)) { dovozPN.Metadata_DeklaracePodana = testDate; }
                xValue = xMetadata.Element("DeklarantGuidScenare");
                if (xValue is object) { dovozPN.Metadata_DeklarantGuidScenare = xValue.Value; }
                xValue = xMetadata.Element("GuidScenareNazev");
                if (xValue is object) { dovozPN.Metadata_GuidScenareNazev = xValue.Value; }
                xValue = xMetadata.Element("IdSubjektu");
                if (xValue is object) { dovozPN.Metadata_IdSubjektu = xValue.Value; }
                xValue = xMetadata.Element("Info");
                if (xValue is object) { dovozPN.Metadata_Info = xValue.Value; }
                xValue = xMetadata.Element("Info2");
                if (xValue is object) { dovozPN.Metadata_Info2 = xValue.Value; }
                xValue = xMetadata.Element("Info3");
                if (xValue is object) { dovozPN.Metadata_Info3 = xValue.Value; }
                xValue = xMetadata.Element("Info4");
                if (xValue is object) { dovozPN.Metadata_Info4 = xValue.Value; }
                xValue = xMetadata.Element("Info5");
                if (xValue is object) { dovozPN.Metadata_Info5 = xValue.Value; }
                xValue = xMetadata.Element("Info6");
                if (xValue is object) { dovozPN.Metadata_Info6 = xValue.Value; }
                xValue = xMetadata.Element("Info7");
                if (xValue is object) { dovozPN.Metadata_Info7 = xValue.Value; }
                xValue = xMetadata.Element("Info8");
                if (xValue is object) { dovozPN.Metadata_Info8 = xValue.Value; }
                xValue = xMetadata.Element("Info9");
                if (xValue is object) { dovozPN.Metadata_Info9 = xValue.Value; }
                xValue = xMetadata.Element("KodoveCislo");
                if (xValue is object) { dovozPN.Metadata_KodoveCislo = xValue.Value; }
                xValue = xMetadata.Element("NaposledyUpraveno");
                // NaposledyUpraveno reuses testDate; a failed parse here does not touch the
                // property.
                if (xValue is object && DateTime.TryParse(xValue.Value, out testDate)) { dovozPN.Metadata_NaposledyUpraveno = testDate; }
                xValue = xMetadata.Element("Nazev");
                if (xValue is object) { dovozPN.Metadata_Nazev = xValue.Value; }
                xValue = xMetadata.Element("PocetPolozek");
                // PocetPolozek, PocetPriloh, PredchoziStav and Stav all use int.Parse, so an empty
                // element for any of them throws FormatException and aborts the read.
                if (xValue is object) { dovozPN.Metadata_PocetPolozek = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
                xValue = xMetadata.Element("PocetPriloh");
                if (xValue is object) { dovozPN.Metadata_PocetPriloh = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
                xValue = xMetadata.Element("Poznamka");
                if (xValue is object) { dovozPN.Metadata_Poznamka = xValue.Value; }
                xValue = xMetadata.Element("PredchoziStav");
                if (xValue is object) { dovozPN.Metadata_PredchoziStav = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
                xValue = xMetadata.Element("PredchoziVlastnikId");
                // The two owner identifiers use long.Parse, so they accept values beyond the int
                // range.
                if (xValue is object) { dovozPN.Metadata_PredchoziVlastnikId = long.Parse(xValue.Value, CultureInfo.InvariantCulture); }
                xValue = xMetadata.Element("Status");
                if (xValue is object) { dovozPN.Metadata_Status = xValue.Value; }
                xValue = xMetadata.Element("Stav");
                if (xValue is object) { dovozPN.Metadata_Stav = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
                xValue = xMetadata.Element("VlastnikId");
                if (xValue is object) { dovozPN.Metadata_VlastnikId = long.Parse(xValue.Value, CultureInfo.InvariantCulture); }
                xValue = xMetadata.Element("VlastnikPracoviste");
                if (xValue is object) { dovozPN.Metadata_VlastnikPracoviste = xValue.Value; }
                xValue = xMetadata.Element("Vytvoreno");
                // Vytvoreno is the last Metadata value. After a failed parse, the property keeps
                // whatever value it had.
                if (xValue is object && DateTime.TryParse(xValue.Value, out testDate)) { dovozPN.Metadata_Vytvoreno = testDate; }
            }
            //  </Metadata>
            
            //  <presentationNotificationOperation> //№ 1.1..1.4 - Obsah oznamovací struktury	presentationNotificationOperation
            XElement xPresentationNotificationOperation = x.Element("presentationNotificationOperation");
            // Each top-level group opens its own block, so testDate can be declared again in this
            // block without clashing with the Metadata one.
            if (xPresentationNotificationOperation is object)
            {
                var xValue = xPresentationNotificationOperation.Element("LRN");
                if (xValue is object) { dovozPN.presentationNotificationOperation_LRN = xValue.Value; }
    
                xValue = xPresentationNotificationOperation.Element("presentationDateAndTime");
                // presentationDateAndTime is skipped when the text does not parse. After Clear, it
                // then keeps its default value.
                if (xValue is object && DateTime.TryParse(xValue.Value, out DateTime testDate)) { dovozPN.presentationNotificationOperation_presentationDateAndTime = testDate; }
            }
            //  </presentationNotificationOperation>
                
            
            //  <declarant> //№ 2 - Deklarant
            XElement xDeclarant = x.Element("declarant");
            // The declarant's scalar values, address and communication entries are read
            // independently, and any of them may be absent.
            if (xDeclarant is object)
            {
                var xValue = xDeclarant.Element("name");
                if (xValue is object) { dovozPN.declarant_name = xValue.Value; }
                    
                xValue = xDeclarant.Element("identificationNumber");
                if (xValue is object) { dovozPN.declarant_identificationNumber = xValue.Value; }
    
                // Address values are read only when the address element exists. It is looked up
                // once and reused for all eight values.
                XElement xAdr = xDeclarant.Element("address");
                if (xAdr is object)
                {
                    xValue = xAdr.Element("city");
                    if (xValue is object) { dovozPN.declarant_address_city = xValue.Value; }
    
                    xValue = xAdr.Element("country");
                    if (xValue is object) { dovozPN.declarant_address_country = xValue.Value; }
    
                    xValue = xAdr.Element("street");
                    if (xValue is object) { dovozPN.declarant_address_street = xValue.Value; }
    
                    xValue = xAdr.Element("postCode");
                    if (xValue is object) { dovozPN.declarant_address_postCode = xValue.Value; }
    
                    xValue = xAdr.Element("number");
                    if (xValue is object) { dovozPN.declarant_address_number = xValue.Value; }
    
                    xValue = xAdr.Element("subDivision");
                    if (xValue is object) { dovozPN.declarant_address_subDivision = xValue.Value; }
    
                    xValue = xAdr.Element("streetAdditionalLine");
                    if (xValue is object) { dovozPN.declarant_address_streetAdditionalLine = xValue.Value; }
    
                    xValue = xAdr.Element("poBox");
                    if (xValue is object) { dovozPN.declarant_address_poBox = xValue.Value; }
                }
    
                // Elements("communication") yields only direct children of declarant, in document
                // order. Communication elements placed inside the address are not picked up, and
                // list order follows the text.
                foreach(XElement xComm in xDeclarant.Elements("communication")){
                    var newComm = new communication();
    
                    xValue = xComm.Element("identifier");
                    if (xValue is object) { newComm.identifier = xValue.Value; }
    
                    xValue = xComm.Element("type");
                    if (xValue is object) { newComm.type = xValue.Value; }
                    xValue = xComm.Element("sequenceNumber");
                    // sequenceNumber is parsed with int.Parse, so an empty or non-numeric value
                    // throws. identifier and type are kept as text.
                    if (xValue is object) { newComm.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                    // The list is created only on the first entry. On the new-instance path, a
                    // declarant without communication entries leaves the list as the reader found
                    // it; on the Clear path it is already an empty list and stays empty.
                    if (dovozPN.declarant_communication is null) { dovozPN.declarant_communication = new System.Collections.Generic.List<communication>(); }
                    // Each entry is added only after all its values are set, so a parse failure
                    // inside the loop body keeps that entry out of the list.
                    dovozPN.declarant_communication.Add(newComm);
                }
            }
            //  </declarant> 
            
            //  <representative> //№ 3 - Zástupce deklaranta
            XElement xRepresentative = x.Element("representative");
            // The representative is read with the same pattern as the declarant, into
            // representative_ properties.
            if (xRepresentative is object)
            {
                var xValue = xRepresentative.Element("name");
                if (xValue is object) { dovozPN.representative_name = xValue.Value; }
    
                xValue = xRepresentative.Element("identificationNumber");
                if (xValue is object) { dovozPN.representative_identificationNumber = xValue.Value; }
    
                xValue = xRepresentative.Element("status");
                // status is the representative's only numeric value and uses int.Parse.
                if (xValue is object) { dovozPN.representative_status = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                XElement xAdr = xRepresentative.Element("address");
                if (xAdr is object)
                {
                    xValue = xAdr.Element("city");
                    if (xValue is object) { dovozPN.representative_address_city = xValue.Value; }
    
                    xValue = xAdr.Element("country");
                    if (xValue is object) { dovozPN.representative_address_country = xValue.Value; }
    
                    xValue = xAdr.Element("street");
                    if (xValue is object) { dovozPN.representative_address_street = xValue.Value; }
    
                    xValue = xAdr.Element("postCode");
                    if (xValue is object) { dovozPN.representative_address_postCode = xValue.Value; }
    
                    xValue = xAdr.Element("number");
                    if (xValue is object) { dovozPN.representative_address_number = xValue.Value; }
    
                    xValue = xAdr.Element("subDivision");
                    if (xValue is object) { dovozPN.representative_address_subDivision = xValue.Value; }
    
                    xValue = xAdr.Element("streetAdditionalLine");
                    if (xValue is object) { dovozPN.representative_address_streetAdditionalLine = xValue.Value; }
    
                    xValue = xAdr.Element("poBox");
                    if (xValue is object) { dovozPN.representative_address_poBox = xValue.Value; }
                }
    
                // Same collection rules as for declarant communication entries, but into
                // representative_communication.
                foreach (XElement xComm in xRepresentative.Elements("communication"))
                {
                    var newComm = new communication();
    
                    xValue = xComm.Element("identifier");
                    if (xValue is object) { newComm.identifier = xValue.Value; }
    
                    xValue = xComm.Element("type");
                    if (xValue is object) { newComm.type = xValue.Value; }
    
                    xValue = xComm.Element("sequenceNumber");
                    if (xValue is object) { newComm.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                    if (dovozPN.representative_communication is null) { dovozPN.representative_communication = new System.Collections.Generic.List<communication>(); }
                    dovozPN.representative_communication.Add(newComm);
                }
            }
            //  </representative>
            
            //  <personPresentingTheGoods> //№ 4 - Osoba předkládající zboží
            XElement xPersonPresentingTheGoods = x.Element("personPresentingTheGoods");
            // personPresentingTheGoods and customsOfficeOfPresentation each supply one text value
            // from inside their wrapper.
            if (xPersonPresentingTheGoods is object)
            {
                var xValue = xPersonPresentingTheGoods.Element("identificationNumber");
                if (xValue is object) { dovozPN.personPresentingTheGoods_identificationNumber = xValue.Value; }
            }
            //  </personPresentingTheGoods> 
            
            //  <customsOfficeOfPresentation> //№ 5 - Celní úřad pro řádné předložení zboží
            XElement xCustomsOfficeOfPresentation = x.Element("customsOfficeOfPresentation");
            if (xCustomsOfficeOfPresentation is object)
            {
                var xValue = xCustomsOfficeOfPresentation.Element("referenceNumber");
                if (xValue is object) { dovozPN.customsOfficeOfPresentation_referenceNumber = xValue.Value; }
            }
            //  </customsOfficeOfPresentation>
            
            //  <consignment> //№ 7 - Hlavní položka nákladu
            foreach (XElement xItem in x.Elements("consignment"))
            {
                // Each consignment element gets a new consignment object. The object is filled
                // completely and only then appended to dovozPN.consignment at the end of the loop
                // body, so a parse failure anywhere inside leaves that consignment out of the
                // list.
                var newItem = new consignment();
    
                var xValue = xItem.Element("sequenceNumber");
                // The consignment's sequenceNumber is read directly from it and parsed with
                // int.Parse.
                if (xValue is object) { newItem.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                //  <receptacle> //№ 7.1 - Kontejner
                foreach (XElement xReceptacle in xItem.Elements("receptacle")) {
                    // Each receptacle gets its own object, read from the receptacle's direct
                    // children.
                    var newReceptacle = new receptacle();
    
                    xValue = xReceptacle.Element("sequenceNumber");
                    if (xValue is object) { newReceptacle.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                    xValue = xReceptacle.Element("receptacleIdentificationNumber");
                    if (xValue is object) { newReceptacle.receptacleIdentificationNumber = xValue.Value; }
                    
                    // The list is assigned here only when it is still null. A consignment without
                    // receptacle elements therefore keeps whatever receptacle value the
                    // consignment object starts with.
                    if (newItem.receptacle is null) { newItem.receptacle = new System.Collections.Generic.List<receptacle>(); }
                    newItem.receptacle.Add(newReceptacle);
                }
                //  </receptacle>
                
                //  <transportEquipment> //№ 8 - Obalový prostředek
                foreach (XElement xTransportEquipment in xItem.Elements("transportEquipment"))
                {
                    // Transport equipment is filled together with its seals before it is added to
                    // the consignment.
                    var newTransportEquipment = new transportEquipment();
                    
                    xValue = xTransportEquipment.Element("sequenceNumber");
                    if (xValue is object) { newTransportEquipment.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                    xValue = xTransportEquipment.Element("containerIdentificationNumber");
                    if (xValue is object) { newTransportEquipment.containerIdentificationNumber = xValue.Value; }
    
                    xValue = xTransportEquipment.Element("containerPackedStatus");
                    if (xValue is object) { newTransportEquipment.containerPackedStatus = xValue.Value; }
    
                    xValue = xTransportEquipment.Element("numberOfSeals");
                    // numberOfSeals is taken from its own element. It is not derived from the
                    // number of seal elements read below.
                    if (xValue is object) { newTransportEquipment.numberOfSeals = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                    //  <seal> //№ 8.1 - PEČEŤ
                    foreach(XElement xSeal in xTransportEquipment.Elements("seal")){
                        // Seal elements are looked up only under this transportEquipment, so the
                        // seals of one piece of equipment never end up in another's list.
                        var newSeal = new seal();
    
                        xValue = xSeal.Element("sequenceNumber");
                        if (xValue is object) { newSeal.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                        xValue = xSeal.Element("identifier");
                        if (xValue is object) { newSeal.identifier = xValue.Value; }
                        
                        if (newTransportEquipment.seal is null) { newTransportEquipment.seal = new System.Collections.Generic.List<seal>(); }
                        newTransportEquipment.seal.Add(newSeal);
                    }
                    //  </seal>
    
                    if (newItem.transportEquipment is null) { newItem.transportEquipment = new System.Collections.Generic.List<transportEquipment>(); }
                    // The equipment is appended only after its seal loop completes.
                    newItem.transportEquipment.Add(newTransportEquipment);
                }
                //  </transportEquipment>
                
                //  <locationOfGoods> //№ 14 - Místo, kde se nalézá zboží
                XElement xLocationOfGoods = xItem.Element("locationOfGoods");
                // locationOfGoods values are copied into flat locationOfGoods_ properties on the
                // consignment. The nested customsOffice, economicOperator and address wrappers are
                // each optional.
                if (xLocationOfGoods is object)
                {
                    xValue = xLocationOfGoods.Element("typeOfLocation");
                    if (xValue is object) { newItem.locationOfGoods_typeOfLocation = xValue.Value; }
                    
                    xValue = xLocationOfGoods.Element("qualifierOfIdentification");
                    if (xValue is object) { newItem.locationOfGoods_qualifierOfIdentification = xValue.Value; }
    
                    xValue = xLocationOfGoods.Element("additionalIdentifier");
                    if (xValue is object) { newItem.locationOfGoods_additionalIdentifier = xValue.Value; }
    
                    xValue = xLocationOfGoods.Element("authorisationNumber");
                    if (xValue is object) { newItem.locationOfGoods_authorisationNumber = xValue.Value; }
    
                    // This customsOffice local is only the wrapper inside locationOfGoods; the
                    // root-level customsOffice group is read separately near the end.
                    XElement customsOffice = xLocationOfGoods.Element("customsOffice");
                    if (customsOffice is object)
                    {
                        xValue = customsOffice.Element("referenceNumber");
                        if (xValue is object) { newItem.locationOfGoods_customsOffice_referenceNumber = xValue.Value; }
                    }
    
                    XElement economicOperator = xLocationOfGoods.Element("economicOperator");
                    if (economicOperator is object)
                    {
                        xValue = economicOperator.Element("identificationNumber");
                        if (xValue is object) { newItem.locationOfGoods_economicOperator_identificationNumber = xValue.Value; }
                    }
    
                    // address is a local of this block. Other blocks in the same loop declare
                    // their own address variables, which C# allows because those blocks do not
                    // nest inside each other.
                    XElement address = xLocationOfGoods.Element("address");
                    if (address is object)
                    {
                        xValue = address.Element("streetAndNumber");
                        if (xValue is object) { newItem.locationOfGoods_address_streetAndNumber = xValue.Value; }
    
                        xValue = address.Element("postCode");
                        if (xValue is object) { newItem.locationOfGoods_address_postCode = xValue.Value; }
    
                        xValue = address.Element("city");
                        if (xValue is object) { newItem.locationOfGoods_address_city = xValue.Value; }
    
                        xValue = address.Element("country");
                        if (xValue is object) { newItem.locationOfGoods_address_country = xValue.Value; }
    
                        xValue = address.Element("street");
                        if (xValue is object) { newItem.locationOfGoods_address_street = xValue.Value; }
    
                        xValue = address.Element("number");
                        if (xValue is object) { newItem.locationOfGoods_address_number = xValue.Value; }
                    }
    
                    // UNLocode must match this casing exactly. An element spelled UNLOCODE under
                    // locationOfGoods is not found, and the value stays unset.
                    xValue = xLocationOfGoods.Element("UNLocode");
                    if (xValue is object) { newItem.locationOfGoods_UNLocode = xValue.Value; }
                }
                //  </locationOfGoods>
                
                //  <previousDocument> //№ 15 - Předcházející doklad na úrovni celé zásilky
                foreach (XElement XobjPrevDoc in xItem.Elements("previousDocument"))
                {
                    // Consignment-level previous documents read all seven values and their
                    // packaging, matching what ToXml writes at this level.
                    var newPrevDoc = new previousDocument();
    
                    xValue = XobjPrevDoc.Element("sequenceNumber");
                    if (xValue is object) { newPrevDoc.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                    xValue = XobjPrevDoc.Element("type");
                    if (xValue is object) { newPrevDoc.type = xValue.Value; }
    
                    xValue = XobjPrevDoc.Element("referenceNumber");
                    if (xValue is object) { newPrevDoc.referenceNumber = xValue.Value; }
    
                    xValue = XobjPrevDoc.Element("goodsItemNumber");
                    // goodsItemNumber is parsed with int.Parse, so only numeric text is accepted.
                    if (xValue is object) { newPrevDoc.goodsItemNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
                    
                    xValue = XobjPrevDoc.Element("goodsItemIdentifier");
                    // goodsItemIdentifier is parsed with int.Parse, so only numeric text is
                    // accepted.
                    if (xValue is object) { newPrevDoc.goodsItemIdentifier = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
                    
                    xValue = XobjPrevDoc.Element("grossMass");
                    // decimal.Parse under the invariant culture reads 12.5 as 12.5 but treats a
                    // comma as a group separator. Text 12,5 becomes 125, and text with letters
                    // throws FormatException.
                    if (xValue is object) { newPrevDoc.grossMass = decimal.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                    xValue = XobjPrevDoc.Element("guaranteeAmount");
                    // guaranteeAmount follows the same decimal rules as grossMass.
                    if (xValue is object) { newPrevDoc.guaranteeAmount = decimal.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                    //    <packaging> //№ 15.1 - Balíky
                    foreach (XElement XobjPackaging in XobjPrevDoc.Elements("packaging"))
                    {
                        // Packaging is read only from the direct packaging children of this
                        // previous document, including shippingMarks.
                        var newPackaging = new packaging();
    
                        xValue = XobjPackaging.Element("sequenceNumber");
                        if (xValue is object) { newPackaging.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                        xValue = XobjPackaging.Element("numberOfPackages");
                        if (xValue is object) { newPackaging.numberOfPackages = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                        xValue = XobjPackaging.Element("typeOfPackages");
                        if (xValue is object) { newPackaging.typeOfPackages = xValue.Value; }
    
                        xValue = XobjPackaging.Element("shippingMarks");
                        if (xValue is object) { newPackaging.shippingMarks = xValue.Value; }
    
                        if (newPrevDoc.packaging is null) { newPrevDoc.packaging = new System.Collections.Generic.List<packaging>(); }
                        newPrevDoc.packaging.Add(newPackaging);
                    }
                    //    </packaging>
                    
                    if (newItem.previousDocument is null) { newItem.previousDocument = new System.Collections.Generic.List<previousDocument>(); }
                    // The previous document is appended after its packaging list is complete.
                    newItem.previousDocument.Add(newPrevDoc);
                }
                //  </previousDocument>
                
                //  <transportDocument> //№ 16 - V případě, že zboží zůstává v nezměněném stavu: doklad o přepravě, pod nímž se zboží dováží
                XElement xTransportDocument = xItem.Element("transportDocument");
                // The transport document wrapper is optional. Without it, both transportDocument_
                // properties stay unset.
                if (xTransportDocument is object)
                {
                    xValue = xTransportDocument.Element("type");
                    if (xValue is object) { newItem.transportDocument_type = xValue.Value; }
    
                    xValue = xTransportDocument.Element("referenceNumber");
                    if (xValue is object) { newItem.transportDocument_referenceNumber = xValue.Value; }
                }
                //  </transportDocument>
                
                //  <houseConsignment> //№ 17 - Položka nákladu na úrovni nižší než úroveň zásilky
                foreach (XElement XobjHouseConsignment in xItem.Elements("houseConsignment"))
                {
                    // A house consignment is read with its previous documents and one transport
                    // document, and appended at the end of its iteration.
                    var newConsignment = new houseConsignment();
    
                    xValue = XobjHouseConsignment.Element("sequenceNumber");
                    if (xValue is object) { newConsignment.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                    //  <previousDocument> //№ 17.1 - Předcházející doklad na nižší než celozásilkové úrovni
                    foreach (XElement XobjPrevDoc in XobjHouseConsignment.Elements("previousDocument"))
                    {
                        // At this level only four values are read, which matches what ToXml writes
                        // for house consignment previous documents.
                        var newPrevDoc = new previousDocument();
    
                        xValue = XobjPrevDoc.Element("sequenceNumber");
                        if (xValue is object) { newPrevDoc.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                        xValue = XobjPrevDoc.Element("type");
                        if (xValue is object) { newPrevDoc.type = xValue.Value; }
    
                        xValue = XobjPrevDoc.Element("referenceNumber");
                        if (xValue is object) { newPrevDoc.referenceNumber = xValue.Value; }
    
                        xValue = XobjPrevDoc.Element("goodsItemNumber");
                        if (xValue is object) { newPrevDoc.goodsItemNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
                        
                        if (newConsignment.previousDocument is null) { newConsignment.previousDocument = new System.Collections.Generic.List<previousDocument>(); }
                        // The list on the house consignment is created on its first previous
                        // document.
                        newConsignment.previousDocument.Add(newPrevDoc);
                    }
                    //  </previousDocument>
                    
                    //  <transportDocument> //№ 17.2 - Doklad o přepravě pro danou položku
                    XElement XobjTransportDocument = XobjHouseConsignment.Element("transportDocument");
                    if (XobjTransportDocument is object)
                    {
                        xValue = XobjTransportDocument.Element("type");
                        if (xValue is object) { newConsignment.transportDocument_type = xValue.Value; }
    
                        xValue = XobjTransportDocument.Element("referenceNumber");
                        if (xValue is object) { newConsignment.transportDocument_referenceNumber = xValue.Value; }
                    }
                    //  </transportDocument>
                    
                    if (newItem.houseConsignment is null) { newItem.houseConsignment = new System.Collections.Generic.List<houseConsignment>(); }
                    // Each house consignment is added after its nested reads finish.
                    newItem.houseConsignment.Add(newConsignment);
                }
                //  </houseConsignment>
                
                //  <carrier> //№ 18 - Dopravce
                XElement xCarrier = xItem.Element("carrier");
                // carrier and warehouse are optional wrappers whose values are copied into flat
                // properties on the consignment.
                if (xCarrier is object)
                {
                    xValue = xCarrier.Element("identificationNumber");
                    if (xValue is object) { newItem.carrier_identificationNumber = xValue.Value; }
                }
                //  </carrier>
                
                //  <warehouse> //№ 19 - Skladování
                XElement xWarehouse = xItem.Element("warehouse");
                if (xWarehouse is object)
                {
                    xValue = xWarehouse.Element("type");
                    if (xValue is object) { newItem.warehouse_type = xValue.Value; }
                    
                    xValue = xWarehouse.Element("identifier");
                    if (xValue is object) { newItem.warehouse_identifier = xValue.Value; }
                }
                //  </warehouse>
                
                xValue = xItem.Element("totalGrossMass");
                // totalGrossMass is read directly from the consignment element, with no wrapper,
                // and parsed with decimal.Parse.
                if (xValue is object) { newItem.totalGrossMass = decimal.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                //  <estimatedDateAndTimeOfArrivalAtThePortOfUnloading> //№ 20 - Přepokládané datum a čas příjezdu na vykládací místo
                XElement xEstimatedDateAndTimeOfArrivalAtThePortOfUnloading = xItem.Element("estimatedDateAndTimeOfArrivalAtThePortOfUnloading");
                // This is the first date read in the consignment body, so testDate is declared
                // here. It is a fresh variable on each loop iteration.
                if (xEstimatedDateAndTimeOfArrivalAtThePortOfUnloading is object)
                {
                    xValue = xEstimatedDateAndTimeOfArrivalAtThePortOfUnloading.Element("dateTime");
                    if (xValue is object && DateTime.TryParse(xValue.Value, out DateTime testDate)) { newItem.estimatedDateAndTimeOfArrivalAtThePortOfUnloading_dateTime = testDate; }
                }
                //  </estimatedDateAndTimeOfArrivalAtThePortOfUnloading>
                
                //  <additionalInformation> //№ 21 - Doplňkové informace
                foreach (XElement XobjAdditionalInformation in xItem.Elements("additionalInformation"))
                {
                    // Consignment-level additional information is read into its own list, separate
                    // from the goods-item and house-level lists of the same name.
                    var newaddInfo = new additionalInformation();
    
                    xValue = XobjAdditionalInformation.Element("sequenceNumber");
                    if (xValue is object) { newaddInfo.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                    xValue = XobjAdditionalInformation.Element("code");
                    if (xValue is object) { newaddInfo.code = xValue.Value; }
    
                    xValue = XobjAdditionalInformation.Element("text");
                    if (xValue is object) { newaddInfo.text = xValue.Value; }
    
                    if (newItem.additionalInformation is null) { newItem.additionalInformation = new System.Collections.Generic.List<additionalInformation>(); }
                    newItem.additionalInformation.Add(newaddInfo);
                }
                //  </additionalInformation>
                
                //  <arrivalTransportMeans> //№ 22 - Dopravní prostředek při příjezdu
                foreach (XElement XobjArrivalTransportMeans in xItem.Elements("arrivalTransportMeans"))
                {
                    var newArrivalTransportMeans = new arrivalTransportMeans();
    
                    xValue = XobjArrivalTransportMeans.Element("sequenceNumber");
                    if (xValue is object) { newArrivalTransportMeans.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                    xValue = XobjArrivalTransportMeans.Element("identificationNumber");
                    if (xValue is object) { newArrivalTransportMeans.identificationNumber = xValue.Value; }
    
                    xValue = XobjArrivalTransportMeans.Element("typeOfIdentification");
                    // typeOfIdentification is parsed with int.Parse, while identificationNumber
                    // stays text.
                    if (xValue is object) { newArrivalTransportMeans.typeOfIdentification = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                    if (newItem.arrivalTransportMeans is null) { newItem.arrivalTransportMeans = new System.Collections.Generic.List<arrivalTransportMeans>(); }
                    newItem.arrivalTransportMeans.Add(newArrivalTransportMeans);
                }
                //  </arrivalTransportMeans>
                
                //  <additionalSupplyChainActor> //№ 23 - Doplňkový dodavatelský článek
                foreach (XElement XobjAdditionalSupplyChainActor in xItem.Elements("additionalSupplyChainActor"))
                {
                    // Consignment-level supply chain actors read the same three values as the
                    // goods-item and house-level copies.
                    var newAdditionalSupplyChainActor = new additionalSupplyChainActor();
    
                    xValue = XobjAdditionalSupplyChainActor.Element("sequenceNumber");
                    if (xValue is object) { newAdditionalSupplyChainActor.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                    xValue = XobjAdditionalSupplyChainActor.Element("identificationNumber");
                    if (xValue is object) { newAdditionalSupplyChainActor.identificationNumber = xValue.Value; }
                    
                    xValue = XobjAdditionalSupplyChainActor.Element("role");
                    if (xValue is object) { newAdditionalSupplyChainActor.role = xValue.Value; }
    
                    if (newItem.additionalSupplyChainActor is null) { newItem.additionalSupplyChainActor = new System.Collections.Generic.List<additionalSupplyChainActor>(); }
                    newItem.additionalSupplyChainActor.Add(newAdditionalSupplyChainActor);
                }
                //  </additionalSupplyChainActor>
                
                //  <consignee> //№ 24 - Dovozce
                XElement xConsignee = xItem.Element("consignee");
                // The consignee's values are stored flat on the consignment under consignee_
                // prefixes. The whole group is skipped when the element is absent.
                if (xConsignee is object)
                {
                    xValue = xConsignee.Element("name");
                    if (xValue is object) { newItem.consignee_name = xValue.Value; }
                    
                    xValue = xConsignee.Element("identificationNumber");
                    if (xValue is object) { newItem.consignee_identificationNumber = xValue.Value; }
                    
                    xValue = xConsignee.Element("typeOfPerson");
                    // typeOfPerson is parsed with int.Parse; non-numeric text throws.
                    if (xValue is object) { newItem.consignee_typeOfPerson = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
                    
                    XElement address = xConsignee.Element("address");
                    if (address is object)
                    {
                        xValue = address.Element("city");
                        if (xValue is object) { newItem.consignee_address_city = xValue.Value; }
                        
                        xValue = address.Element("country");
                        if (xValue is object) { newItem.consignee_address_country = xValue.Value; }
                        
                        xValue = address.Element("subDivision");
                        if (xValue is object) { newItem.consignee_address_subDivision = xValue.Value; }
                        
                        xValue = address.Element("street");
                        if (xValue is object) { newItem.consignee_address_street = xValue.Value; }
                        
                        xValue = address.Element("postCode");
                        if (xValue is object) { newItem.consignee_address_postCode = xValue.Value; }
                        
                        xValue = address.Element("streetAdditionalLine");
                        if (xValue is object) { newItem.consignee_address_streetAdditionalLine = xValue.Value; }
                        
                        xValue = address.Element("number");
                        if (xValue is object) { newItem.consignee_address_number = xValue.Value; }
                        
                        xValue = address.Element("poBox");
                        if (xValue is object) { newItem.consignee_address_poBox = xValue.Value; }
                    }
                    
                    // Consignee communication entries form their own list on the consignment,
                    // created on the first entry.
                    foreach(XElement XobjConsigneeeCommunication in xConsignee.Elements("communication")){
                        var newCommunication = new communication();
    
                        xValue = XobjConsigneeeCommunication.Element("sequenceNumber");
                        if (xValue is object) { newCommunication.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                        xValue = XobjConsigneeeCommunication.Element("identifier");
                        if (xValue is object) { newCommunication.identifier = xValue.Value; }
    
                        xValue = XobjConsigneeeCommunication.Element("type");
                        if (xValue is object) { newCommunication.type = xValue.Value; }
    
                        if (newItem.consignee_communication is null) { newItem.consignee_communication = new System.Collections.Generic.List<communication>(); }
                        newItem.consignee_communication.Add(newCommunication);
                    }
                }
                //  </consignee>
                
                //  <goodsItem> //№ 31 - Druh balíků a popis zboží
                foreach (XElement XobjGoodsItem in xItem.Elements("goodsItem"))
                {
                    // Goods items are read here for the consignment and again, with the same code,
                    // for house-level consignments further down.
                    var newGoodsItem = new goodsItem();
                    
                    xValue = XobjGoodsItem.Element("goodsItemNumber");
                    // Both goods item numbers use int.Parse; an empty element for either throws
                    // FormatException.
                    if (xValue is object) { newGoodsItem.goodsItemNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
                    
                    xValue = XobjGoodsItem.Element("declarationGoodsItemNumber");
                    if (xValue is object) { newGoodsItem.declarationGoodsItemNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
                    
                    xValue = XobjGoodsItem.Element("typeOfDecision");
                    if (xValue is object) { newGoodsItem.typeOfDecision = xValue.Value; }
    
                    xValue = XobjGoodsItem.Element("decisionReason");
                    if (xValue is object) { newGoodsItem.decisionReason = xValue.Value; }
                    
                    //  <additionalInformation> //№ 31.1 - Doplňkové informace
                    foreach (XElement XobjAdditionalInformation in XobjGoodsItem.Elements("additionalInformation"))
                    {
                        var newaddInfo = new additionalInformation();
                        
                        xValue = XobjAdditionalInformation.Element("sequenceNumber");
                        if (xValue is object) { newaddInfo.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                        xValue = XobjAdditionalInformation.Element("code");
                        if (xValue is object) { newaddInfo.code = xValue.Value; }
    
                        xValue = XobjAdditionalInformation.Element("text");
                        if (xValue is object) { newaddInfo.text = xValue.Value; }
    
                        // This list belongs to the goods item and is created on its first
                        // additional information entry.
                        if (newGoodsItem.additionalInformation is null) { newGoodsItem.additionalInformation = new System.Collections.Generic.List<additionalInformation>(); }
                        newGoodsItem.additionalInformation.Add(newaddInfo);
                    }
                    //  </additionalInformation>
                    
                    //  <additionalSupplyChainActor> //№ 31.2 - Doplňkový dodavatelský článek
                    foreach (XElement XobjAdditionalSupplyChainActor in XobjGoodsItem.Elements("additionalSupplyChainActor"))
                    {
                        var newAdditionalSupplyChainActor = new additionalSupplyChainActor();
                        
                        xValue = XobjAdditionalSupplyChainActor.Element("sequenceNumber");
                        if (xValue is object) { newAdditionalSupplyChainActor.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                        xValue = XobjAdditionalSupplyChainActor.Element("identificationNumber");
                        if (xValue is object) { newAdditionalSupplyChainActor.identificationNumber = xValue.Value; }
    
                        xValue = XobjAdditionalSupplyChainActor.Element("role");
                        if (xValue is object) { newAdditionalSupplyChainActor.role = xValue.Value; }
    
                        if (newGoodsItem.additionalSupplyChainActor is null) { newGoodsItem.additionalSupplyChainActor = new System.Collections.Generic.List<additionalSupplyChainActor>(); }
                        newGoodsItem.additionalSupplyChainActor.Add(newAdditionalSupplyChainActor);
                    }
                    //  </additionalSupplyChainActor>
    
                    //  <commodity> //№ 32 - Zboží
                    XElement xCommodity = XobjGoodsItem.Element("commodity");
                    // commodity values are stored flat on the goods item. commodityCode is looked
                    // up only inside commodity, so a commodityCode placed directly under the goods
                    // item is ignored.
                    if (xCommodity is object)
                    {
                        xValue = xCommodity.Element("descriptionOfGoods");
                        if (xValue is object) { newGoodsItem.commodity_descriptionOfGoods = xValue.Value; }
    
                        xValue = xCommodity.Element("cusCode");
                        if (xValue is object) { newGoodsItem.commodity_cusCode = xValue.Value; }
    
                        //  <commodityCode> //№ 32.2 - Kód zboží
                        XElement commodityCode = xCommodity.Element("commodityCode");
                        if (commodityCode is object)
                        {
                            xValue = commodityCode.Element("harmonizedSystemSubHeadingCode");
                            if (xValue is object) { newGoodsItem.commodity_commodityCode_harmonizedSystemSubHeadingCode = xValue.Value; }
                            
                            xValue = commodityCode.Element("combinedNomenclatureCode");
                            if (xValue is object) { newGoodsItem.commodity_commodityCode_combinedNomenclatureCode = xValue.Value; }
                        }
                        //  </commodityCode>
                    }
                    //  </commodity>
    
                    //  <weight> //№ 35 - Hmotnost (v kilogramech)
                    XElement xWeight = XobjGoodsItem.Element("weight");
                    if (xWeight is object)
                    {
                        xValue = xWeight.Element("grossMass");
                        // weight_grossMass is parsed with decimal.Parse and is set only when the
                        // weight wrapper is present.
                        if (xValue is object) { newGoodsItem.weight_grossMass = decimal.Parse(xValue.Value, CultureInfo.InvariantCulture); }
                    }
                    //  </weight>
                    
                    //  <packaging> //№ 31.5 - Balíky
                    foreach (XElement XobjPackaging in XobjGoodsItem.Elements("packaging"))
                    {
                        var newPackaging = new packaging();
                    
                        xValue = XobjPackaging.Element("sequenceNumber");
                        if (xValue is object) { newPackaging.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
                            
                        xValue = XobjPackaging.Element("shippingMarks");
                        if (xValue is object) { newPackaging.shippingMarks = xValue.Value; }
                            
                        xValue = XobjPackaging.Element("numberOfPackages");
                        // numberOfPackages uses int.Parse; shippingMarks and typeOfPackages stay
                        // text.
                        if (xValue is object) { newPackaging.numberOfPackages = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
                            
                        xValue = XobjPackaging.Element("typeOfPackages");
                        if (xValue is object) { newPackaging.typeOfPackages = xValue.Value; }
    
                        if (newGoodsItem.packaging is null) { newGoodsItem.packaging = new System.Collections.Generic.List<packaging>(); }
                        newGoodsItem.packaging.Add(newPackaging);
                    }
                    //  </packaging>
                    
                    //  <supportingDocuments> //№ 44 - Přidružené doklady
                    foreach (XElement XobjSupportingDocuments in XobjGoodsItem.Elements("supportingDocuments"))
                    {
                        // Goods-item supporting documents are kept apart from the consignment and
                        // house-level lists of the same name.
                        var newsupportingDocuments = new supportingDocuments();
                    
                        xValue = XobjSupportingDocuments.Element("sequenceNumber");
                        if (xValue is object) { newsupportingDocuments.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                        xValue = XobjSupportingDocuments.Element("referenceNumber");
                        if (xValue is object) { newsupportingDocuments.referenceNumber = xValue.Value; }
    
                        xValue = XobjSupportingDocuments.Element("type");
                        if (xValue is object) { newsupportingDocuments.type = xValue.Value; }
    
                        if (newGoodsItem.supportingDocuments is null) { newGoodsItem.supportingDocuments = new System.Collections.Generic.List<supportingDocuments>(); }
                        newGoodsItem.supportingDocuments.Add(newsupportingDocuments);
                    }
                    //  </supportingDocuments>
                    
                    //  <transportEquipment> //№ 44.1 - Obalový prostředek
                    foreach (XElement XobjTransportEquipment in XobjGoodsItem.Elements("transportEquipment"))
                    {
                        var newTransportEquipment = new transportEquipment();
                        
                        xValue = XobjTransportEquipment.Element("sequenceNumber");
                        if (xValue is object) { newTransportEquipment.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
                        
                        xValue = XobjTransportEquipment.Element("containerPackedStatus");
                        if (xValue is object) { newTransportEquipment.containerPackedStatus = xValue.Value; }
                    
                        xValue = XobjTransportEquipment.Element("containerIdentificationNumber");
                        if (xValue is object) { newTransportEquipment.containerIdentificationNumber = xValue.Value; }
                        
                        xValue = XobjTransportEquipment.Element("numberOfSeals");
                        // numberOfSeals is read independently of the seal elements that follow.
                        if (xValue is object) { newTransportEquipment.numberOfSeals = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                        //  <seal> //№ 44.1.1 - Pecet
                        foreach (XElement XobjSeal in XobjTransportEquipment.Elements("seal"))
                        {
                            var newseal = new seal();
                            
                            xValue = XobjSeal.Element("sequenceNumber");
                            if (xValue is object) { newseal.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                            xValue = XobjSeal.Element("identifier");
                            if (xValue is object) { newseal.identifier = xValue.Value; }
                            
                            if (newTransportEquipment.seal is null) { newTransportEquipment.seal = new System.Collections.Generic.List<seal>(); }
                            newTransportEquipment.seal.Add(newseal);
                        }
                        //  </seal>
                        
                        if (newGoodsItem.transportEquipment is null) { newGoodsItem.transportEquipment = new System.Collections.Generic.List<transportEquipment>(); }
                        newGoodsItem.transportEquipment.Add(newTransportEquipment);
                    }
                    //  </transportEquipment>
    
                    //  <previousDocument> //№ 39 - Předcházející doklad
                    foreach (XElement XobjPreviousDocument in XobjGoodsItem.Elements("previousDocument"))
                    {
                        // Goods-item previous documents read six values and packaging without
                        // shippingMarks, the same subset ToXml writes at this level.
                        var newpreviousDocument = new previousDocument();
                    
                        xValue = XobjPreviousDocument.Element("sequenceNumber");
                        if (xValue is object) { newpreviousDocument.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                        xValue = XobjPreviousDocument.Element("type");
                        if (xValue is object) { newpreviousDocument.type = xValue.Value; }
    
                        xValue = XobjPreviousDocument.Element("referenceNumber");
                        if (xValue is object) { newpreviousDocument.referenceNumber = xValue.Value; }
    
                        xValue = XobjPreviousDocument.Element("goodsItemIdentifier");
                        if (xValue is object) { newpreviousDocument.goodsItemIdentifier = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
                        
                        xValue = XobjPreviousDocument.Element("grossMass");
                        if (xValue is object) { newpreviousDocument.grossMass = decimal.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                        xValue = XobjPreviousDocument.Element("guaranteeAmount");
                        if (xValue is object) { newpreviousDocument.guaranteeAmount = decimal.Parse(xValue.Value, CultureInfo.InvariantCulture); }
                        
                        //  <packaging> //№ 39.1 - Balíky
                        foreach (XElement XobjPackaging in XobjPreviousDocument.Elements("packaging"))
                        {
                            var newPackaging = new packaging();
                            
                            xValue = XobjPackaging.Element("sequenceNumber");
                            if (xValue is object) { newPackaging.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                            xValue = XobjPackaging.Element("numberOfPackages");
                            if (xValue is object) { newPackaging.numberOfPackages = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                            xValue = XobjPackaging.Element("typeOfPackages");
                            if (xValue is object) { newPackaging.typeOfPackages = xValue.Value; }
    
                            if (newpreviousDocument.packaging is null) { newpreviousDocument.packaging = new System.Collections.Generic.List<packaging>(); }
                            newpreviousDocument.packaging.Add(newPackaging);
                        }
                        //  </packaging>
                        
                        if (newGoodsItem.previousDocument is null) { newGoodsItem.previousDocument = new System.Collections.Generic.List<previousDocument>(); }
                        newGoodsItem.previousDocument.Add(newpreviousDocument);
                    }
                    //  </previousDocument>
                    
                    //  <additionalReference> //№ 44.2 - Označení doplňkové
                    foreach (XElement XobjAdditionalReference in XobjGoodsItem.Elements("additionalReference"))
                    {
                        // Additional references are the last list read for a consignment-level
                        // goods item.
                        var newAdditionalReference = new additionalReference();
    
                        xValue = XobjAdditionalReference.Element("sequenceNumber");
                        if (xValue is object) { newAdditionalReference.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                        xValue = XobjAdditionalReference.Element("type");
                        if (xValue is object) { newAdditionalReference.type = xValue.Value; }
    
                        xValue = XobjAdditionalReference.Element("referenceNumber");
                        if (xValue is object) { newAdditionalReference.referenceNumber = xValue.Value; }
                        
                        if (newGoodsItem.additionalReference is null) { newGoodsItem.additionalReference = new System.Collections.Generic.List<additionalReference>(); }
                        newGoodsItem.additionalReference.Add(newAdditionalReference);
                    }
                    //  </additionalReference>
    
                    if (newItem.goodsItem is null) { newItem.goodsItem = new System.Collections.Generic.List<goodsItem>(); }
                    // Each goods item is added only after all its nested lists have been read.
                    newItem.goodsItem.Add(newGoodsItem);
                }
                //  </goodsItem>
                
                //  <consignmentHouseLevel> //?? - consignmentHouseLevel
                foreach (XElement XobjConsignmentHouseLevel in xItem.Elements("consignmentHouseLevel"))
                {
                    // House-level consignments are read into their own objects. Each is added to
                    // the consignment's consignmentHouseLevel list at the end of its iteration.
                    var newconsignmentHouseLevel = new consignmentHouseLevel();
                
                    xValue = XobjConsignmentHouseLevel.Element("sequenceNumber");
                    if (xValue is object) { newconsignmentHouseLevel.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
                    
                    xValue = XobjConsignmentHouseLevel.Element("totalGrossMass");
                    // The house-level total gross mass is parsed with decimal.Parse and follows
                    // the same separator rules as every other mass.
                    if (xValue is object) { newconsignmentHouseLevel.totalGrossMass = decimal.Parse(xValue.Value, CultureInfo.InvariantCulture); }
                    
                    //  <additionalInformation> //№ ?? - additionalInformation
                    foreach (XElement XobjAdditionalInformation in XobjConsignmentHouseLevel.Elements("additionalInformation"))
                    {
                        var newaddInfo = new additionalInformation();
                        
                        xValue = XobjAdditionalInformation.Element("sequenceNumber");
                        if (xValue is object) { newaddInfo.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                        xValue = XobjAdditionalInformation.Element("code");
                        if (xValue is object) { newaddInfo.code = xValue.Value; }
    
                        xValue = XobjAdditionalInformation.Element("text");
                        if (xValue is object) { newaddInfo.text = xValue.Value; }
    
                        if (newconsignmentHouseLevel.additionalInformation is null) { newconsignmentHouseLevel.additionalInformation = new System.Collections.Generic.List<additionalInformation>(); }
                        newconsignmentHouseLevel.additionalInformation.Add(newaddInfo);
                    }
                    //  </additionalInformation>
                    
                    //  <additionalSupplyChainActor> //№ ?? - additionalSupplyChainActor
                    foreach (XElement XobjAdditionalSupplyChainActor in XobjConsignmentHouseLevel.Elements("additionalSupplyChainActor"))
                    {
                        var newAdditionalSupplyChainActor = new additionalSupplyChainActor();
                        
                        xValue = XobjAdditionalSupplyChainActor.Element("sequenceNumber");
                        if (xValue is object) { newAdditionalSupplyChainActor.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                        xValue = XobjAdditionalSupplyChainActor.Element("identificationNumber");
                        if (xValue is object) { newAdditionalSupplyChainActor.identificationNumber = xValue.Value; }
    
                        xValue = XobjAdditionalSupplyChainActor.Element("role");
                        if (xValue is object) { newAdditionalSupplyChainActor.role = xValue.Value; }
    
                        if (newconsignmentHouseLevel.additionalSupplyChainActor is null) { newconsignmentHouseLevel.additionalSupplyChainActor = new System.Collections.Generic.List<additionalSupplyChainActor>(); }
                        newconsignmentHouseLevel.additionalSupplyChainActor.Add(newAdditionalSupplyChainActor);
                    }
                    //  </additionalSupplyChainActor>
                    
                    //  <consignee> //№ ?? - consignee
                    XElement xConsigneeConsignmentHouseLevel = XobjConsignmentHouseLevel.Element("consignee");
                    // The house-level consignee is read into consignee_ properties of the
                    // house-level object, not the consignment.
                    if (xConsigneeConsignmentHouseLevel is object)
                    {
                        xValue = xConsigneeConsignmentHouseLevel.Element("name");
                        if (xValue is object) { newconsignmentHouseLevel.consignee_name = xValue.Value; }
    
                        xValue = xConsigneeConsignmentHouseLevel.Element("identificationNumber");
                        if (xValue is object) { newconsignmentHouseLevel.consignee_identificationNumber = xValue.Value; }
    
                        xValue = xConsigneeConsignmentHouseLevel.Element("typeOfPerson");
                        // typeOfPerson at house level is also parsed with int.Parse.
                        if (xValue is object) { newconsignmentHouseLevel.consignee_typeOfPerson = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
                        
                        XElement address = xConsigneeConsignmentHouseLevel.Element("address");
                        if (address is object)
                        {
                            xValue = address.Element("city");
                            if (xValue is object) { newconsignmentHouseLevel.consignee_address_city = xValue.Value; }
    
                            xValue = address.Element("country");
                            if (xValue is object) { newconsignmentHouseLevel.consignee_address_country = xValue.Value; }
                            
                            xValue = address.Element("subDivision");
                            if (xValue is object) { newconsignmentHouseLevel.consignee_address_subDivision = xValue.Value; }
                            
                            xValue = address.Element("street");
                            if (xValue is object) { newconsignmentHouseLevel.consignee_address_street = xValue.Value; }
                            
                            xValue = address.Element("postCode");
                            if (xValue is object) { newconsignmentHouseLevel.consignee_address_postCode = xValue.Value; }
                            
                            xValue = address.Element("streetAdditionalLine");
                            if (xValue is object) { newconsignmentHouseLevel.consignee_address_streetAdditionalLine = xValue.Value; }
                            
                            xValue = address.Element("number");
                            if (xValue is object) { newconsignmentHouseLevel.consignee_address_number = xValue.Value; }
                            
                            xValue = address.Element("poBox");
                            if (xValue is object) { newconsignmentHouseLevel.consignee_address_poBox = xValue.Value; }
                        }
                        
                        foreach(XElement XobjConsigneeeCommunicationConsignmentHouseLevel in xConsigneeConsignmentHouseLevel.Elements("communication"))
                        {
                            var newCommunication = new communication();
                
                            xValue = XobjConsigneeeCommunicationConsignmentHouseLevel.Element("sequenceNumber");
                            if (xValue is object) { newCommunication.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
                            
                            xValue = XobjConsigneeeCommunicationConsignmentHouseLevel.Element("identifier");
                            if (xValue is object) { newCommunication.identifier = xValue.Value; }
                            
                            xValue = XobjConsigneeeCommunicationConsignmentHouseLevel.Element("type");
                            if (xValue is object) { newCommunication.type = xValue.Value; }
                            
                            if (newconsignmentHouseLevel.consignee_communication is null) { newconsignmentHouseLevel.consignee_communication = new System.Collections.Generic.List<communication>(); }
                            newconsignmentHouseLevel.consignee_communication.Add(newCommunication);
                        }
                    }
                    //  </consignee>
                    
                    //  <goodsItem> //№ ??.1 - в принципе, та же структура, что и в consignment.goodsItem
                    foreach (XElement XobjGoodsItemConsignmentHouseLevel in XobjConsignmentHouseLevel.Elements("goodsItem"))
                    {
                        // This block repeats the goods item reading from consignment level but
                        // stores into the house-level object. Both copies read the same names and
                        // must stay in step with each other and with ToXml.
                        var newGoodsItem = new goodsItem();
                        
                        xValue = XobjGoodsItemConsignmentHouseLevel.Element("goodsItemNumber");
                        if (xValue is object) { newGoodsItem.goodsItemNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
                        
                        xValue = XobjGoodsItemConsignmentHouseLevel.Element("declarationGoodsItemNumber");
                        if (xValue is object) { newGoodsItem.declarationGoodsItemNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
                        
                        xValue = XobjGoodsItemConsignmentHouseLevel.Element("typeOfDecision");
                        if (xValue is object) { newGoodsItem.typeOfDecision = xValue.Value; }
    
                        xValue = XobjGoodsItemConsignmentHouseLevel.Element("decisionReason");
                        if (xValue is object) { newGoodsItem.decisionReason = xValue.Value; }
                        
                        //  <additionalInformation> //№ ??.1.1 - additionalInformation
                        foreach (XElement XobjAdditionalInformation in XobjGoodsItemConsignmentHouseLevel.Elements("additionalInformation"))
                        {
                            var newaddInfo = new additionalInformation();
                            
                            xValue = XobjAdditionalInformation.Element("sequenceNumber");
                            if (xValue is object) { newaddInfo.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                            xValue = XobjAdditionalInformation.Element("code");
                            if (xValue is object) { newaddInfo.code = xValue.Value; }
    
                            xValue = XobjAdditionalInformation.Element("text");
                            if (xValue is object) { newaddInfo.text = xValue.Value; }
    
                            if (newGoodsItem.additionalInformation is null) { newGoodsItem.additionalInformation = new System.Collections.Generic.List<additionalInformation>(); }
                            newGoodsItem.additionalInformation.Add(newaddInfo);
                        }
                        //  </additionalInformation>
                        
                        //  <additionalSupplyChainActor> //№ ??.1.2 - additionalSupplyChainActor
                        foreach (XElement XobjAdditionalSupplyChainActor in XobjGoodsItemConsignmentHouseLevel.Elements("additionalSupplyChainActor"))
                        {
                            var newAdditionalSupplyChainActor = new additionalSupplyChainActor();
                            
                            xValue = XobjAdditionalSupplyChainActor.Element("sequenceNumber");
                            if (xValue is object) { newAdditionalSupplyChainActor.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                            xValue = XobjAdditionalSupplyChainActor.Element("identificationNumber");
                            if (xValue is object) { newAdditionalSupplyChainActor.identificationNumber = xValue.Value; }
    
                            xValue = XobjAdditionalSupplyChainActor.Element("role");
                            if (xValue is object) { newAdditionalSupplyChainActor.role = xValue.Value; }
    
                            if (newGoodsItem.additionalSupplyChainActor is null) { newGoodsItem.additionalSupplyChainActor = new System.Collections.Generic.List<additionalSupplyChainActor>(); }
                            newGoodsItem.additionalSupplyChainActor.Add(newAdditionalSupplyChainActor);
                        }
                        //  </additionalSupplyChainActor>
                        
                        //  <commodity> //№ ??.2 commodity
                        XElement xCommodity = XobjGoodsItemConsignmentHouseLevel.Element("commodity");
                        if (xCommodity is object)
                        {
                            xValue = xCommodity.Element("descriptionOfGoods");
                            if (xValue is object) { newGoodsItem.commodity_descriptionOfGoods = xValue.Value; }
    
                            xValue = xCommodity.Element("cusCode");
                            if (xValue is object) { newGoodsItem.commodity_cusCode = xValue.Value; }
    
                            //  <commodityCode> //№ ??.2.1 commodityCode
                            XElement commodityCode = xCommodity.Element("commodityCode");
                            // commodityCode is again looked up only inside commodity.
                            if (commodityCode is object)
                            {
                                xValue = commodityCode.Element("harmonizedSystemSubHeadingCode");
                                if (xValue is object) { newGoodsItem.commodity_commodityCode_harmonizedSystemSubHeadingCode = xValue.Value; }
                                
                                xValue = commodityCode.Element("combinedNomenclatureCode");
                                if (xValue is object) { newGoodsItem.commodity_commodityCode_combinedNomenclatureCode = xValue.Value; }
                            }
                            //  </commodityCode>
                        }
                        //  </commodity>
                        
                        //  <weight> //№ ??.3
                        XElement xWeight = XobjGoodsItemConsignmentHouseLevel.Element("weight");
                        if (xWeight is object)
                        {
                            xValue = xWeight.Element("grossMass");
                            if (xValue is object) { newGoodsItem.weight_grossMass = decimal.Parse(xValue.Value, CultureInfo.InvariantCulture); }
                        }
                        //  </weight>
                        
                        //  <packaging> //№ ??.4 packaging
                        foreach (XElement XobjPackaging in XobjGoodsItemConsignmentHouseLevel.Elements("packaging"))
                        {
                            var newPackaging = new packaging();
                        
                            xValue = XobjPackaging.Element("sequenceNumber");
                            if (xValue is object) { newPackaging.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
                                
                            xValue = XobjPackaging.Element("shippingMarks");
                            if (xValue is object) { newPackaging.shippingMarks = xValue.Value; }
                                
                            xValue = XobjPackaging.Element("numberOfPackages");
                            if (xValue is object) { newPackaging.numberOfPackages = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
                                
                            xValue = XobjPackaging.Element("typeOfPackages");
                            if (xValue is object) { newPackaging.typeOfPackages = xValue.Value; }
    
                            if (newGoodsItem.packaging is null) { newGoodsItem.packaging = new System.Collections.Generic.List<packaging>(); }
                            newGoodsItem.packaging.Add(newPackaging);
                        }
                        //  </packaging>
                        
                        //  <supportingDocuments> //№ ??.5 - supportingDocuments
                        foreach (XElement XobjSupportingDocuments in XobjGoodsItemConsignmentHouseLevel.Elements("supportingDocuments"))
                        {
                            var newsupportingDocuments = new supportingDocuments();
                        
                            xValue = XobjSupportingDocuments.Element("sequenceNumber");
                            if (xValue is object) { newsupportingDocuments.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                            xValue = XobjSupportingDocuments.Element("referenceNumber");
                            if (xValue is object) { newsupportingDocuments.referenceNumber = xValue.Value; }
    
                            xValue = XobjSupportingDocuments.Element("type");
                            if (xValue is object) { newsupportingDocuments.type = xValue.Value; }
    
                            if (newGoodsItem.supportingDocuments is null) { newGoodsItem.supportingDocuments = new System.Collections.Generic.List<supportingDocuments>(); }
                            newGoodsItem.supportingDocuments.Add(newsupportingDocuments);
                        }
                        //  </supportingDocuments>
                        
                        //  <transportEquipment> //№ ??.6 - transportEquipment
                        foreach (XElement XobjTransportEquipment in XobjGoodsItemConsignmentHouseLevel.Elements("transportEquipment"))
                        {
                            var newTransportEquipment = new transportEquipment();
                            
                            xValue = XobjTransportEquipment.Element("sequenceNumber");
                            if (xValue is object) { newTransportEquipment.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                            xValue = XobjTransportEquipment.Element("containerPackedStatus");
                            if (xValue is object) { newTransportEquipment.containerPackedStatus = xValue.Value; }
                        
                            xValue = XobjTransportEquipment.Element("containerIdentificationNumber");
                            if (xValue is object) { newTransportEquipment.containerIdentificationNumber = xValue.Value; }
                            
                            xValue = XobjTransportEquipment.Element("numberOfSeals");
                            // numberOfSeals here is read independently of the seal entries beneath
                            // it.
                            if (xValue is object) { newTransportEquipment.numberOfSeals = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                            //  <seal> //№ ??.6.1 - seal
                            foreach (XElement XobjSeal in XobjTransportEquipment.Elements("seal"))
                            {
                                var newseal = new seal();
                                
                                xValue = XobjSeal.Element("sequenceNumber");
                                if (xValue is object) { newseal.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                                xValue = XobjSeal.Element("identifier");
                                if (xValue is object) { newseal.identifier = xValue.Value; }
                                
                                if (newTransportEquipment.seal is null) { newTransportEquipment.seal = new System.Collections.Generic.List<seal>(); }
                                newTransportEquipment.seal.Add(newseal);
                            }
                            //  </seal>
                            
                            if (newGoodsItem.transportEquipment is null) { newGoodsItem.transportEquipment = new System.Collections.Generic.List<transportEquipment>(); }
                            newGoodsItem.transportEquipment.Add(newTransportEquipment);
                        }
                        //  </transportEquipment>
                        
                        //  <previousDocument> //№ ??.7 - previousDocument
                        foreach (XElement XobjPreviousDocument in XobjGoodsItemConsignmentHouseLevel.Elements("previousDocument"))
                        {
                            var newpreviousDocument = new previousDocument();
                        
                            xValue = XobjPreviousDocument.Element("sequenceNumber");
                            if (xValue is object) { newpreviousDocument.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                            xValue = XobjPreviousDocument.Element("type");
                            if (xValue is object) { newpreviousDocument.type = xValue.Value; }
    
                            xValue = XobjPreviousDocument.Element("referenceNumber");
                            if (xValue is object) { newpreviousDocument.referenceNumber = xValue.Value; }
    
                            xValue = XobjPreviousDocument.Element("goodsItemIdentifier");
                            if (xValue is object) { newpreviousDocument.goodsItemIdentifier = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
                            
                            xValue = XobjPreviousDocument.Element("grossMass");
                            if (xValue is object) { newpreviousDocument.grossMass = decimal.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                            xValue = XobjPreviousDocument.Element("guaranteeAmount");
                            if (xValue is object) { newpreviousDocument.guaranteeAmount = decimal.Parse(xValue.Value, CultureInfo.InvariantCulture); }
                            
                            //  <packaging> //№ ??.7.1 - packaging
                            foreach (XElement XobjPackaging in XobjPreviousDocument.Elements("packaging"))
                            {
                                var newPackaging = new packaging();
                                
                                xValue = XobjPackaging.Element("sequenceNumber");
                                if (xValue is object) { newPackaging.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                                xValue = XobjPackaging.Element("numberOfPackages");
                                if (xValue is object) { newPackaging.numberOfPackages = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                                xValue = XobjPackaging.Element("typeOfPackages");
                                if (xValue is object) { newPackaging.typeOfPackages = xValue.Value; }
    
                                if (newpreviousDocument.packaging is null) { newpreviousDocument.packaging = new System.Collections.Generic.List<packaging>(); }
                                newpreviousDocument.packaging.Add(newPackaging);
                            }
                            //  </packaging>
                            
                            if (newGoodsItem.previousDocument is null) { newGoodsItem.previousDocument = new System.Collections.Generic.List<previousDocument>(); }
                            newGoodsItem.previousDocument.Add(newpreviousDocument);
                        }
                        //  </previousDocument>
                        
                        //  <additionalReference> //№ ??.8 - additionalReference
                        foreach (XElement XobjAdditionalReference in XobjGoodsItemConsignmentHouseLevel.Elements("additionalReference"))
                        {
                            var newAdditionalReference = new additionalReference();
    
                            xValue = XobjAdditionalReference.Element("sequenceNumber");
                            if (xValue is object) { newAdditionalReference.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                            xValue = XobjAdditionalReference.Element("type");
                            if (xValue is object) { newAdditionalReference.type = xValue.Value; }
    
                            xValue = XobjAdditionalReference.Element("referenceNumber");
                            if (xValue is object) { newAdditionalReference.referenceNumber = xValue.Value; }
                            
                            if (newGoodsItem.additionalReference is null) { newGoodsItem.additionalReference = new System.Collections.Generic.List<additionalReference>(); }
                            newGoodsItem.additionalReference.Add(newAdditionalReference);
                        }
                        //  </additionalReference>
    
                        if (newconsignmentHouseLevel.goodsItem is null) { newconsignmentHouseLevel.goodsItem = new System.Collections.Generic.List<goodsItem>(); }
                        // The house-level goods item is appended once all its nested lists are
                        // complete.
                        newconsignmentHouseLevel.goodsItem.Add(newGoodsItem);
                    }
                    //  </goodsItem>
                    
                    //  <consignor> //№ ??.9 - consignor
                    XElement xConsignorConsignmentHouseLevel = XobjConsignmentHouseLevel.Element("consignor");
                    // The house-level consignor is optional. When present, its values are stored
                    // under consignor_ prefixes on the house-level object.
                    if (xConsignorConsignmentHouseLevel is object)
                    {
                        xValue = xConsignorConsignmentHouseLevel.Element("name");
                        if (xValue is object) { newconsignmentHouseLevel.consignor_name = xValue.Value; }
                        
                        xValue = xConsignorConsignmentHouseLevel.Element("identificationNumber");
                        if (xValue is object) { newconsignmentHouseLevel.consignor_identificationNumber = xValue.Value; }
                        
                        xValue = xConsignorConsignmentHouseLevel.Element("typeOfPerson");
                        // typeOfPerson uses int.Parse for consignor, consignee and notify party
                        // alike.
                        if (xValue is object) { newconsignmentHouseLevel.consignor_typeOfPerson = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
                        
                        XElement address = xConsignorConsignmentHouseLevel.Element("address");
                        if (address is object)
                        {
                            xValue = address.Element("city");
                            if (xValue is object) { newconsignmentHouseLevel.consignor_address_city = xValue.Value; }
                            
                            xValue = address.Element("country");
                            if (xValue is object) { newconsignmentHouseLevel.consignor_address_country = xValue.Value; }
                            
                            xValue = address.Element("subDivision");
                            if (xValue is object) { newconsignmentHouseLevel.consignor_address_subDivision = xValue.Value; }
                            
                            xValue = address.Element("street");
                            if (xValue is object) { newconsignmentHouseLevel.consignor_address_street = xValue.Value; }
                            
                            xValue = address.Element("postCode");
                            if (xValue is object) { newconsignmentHouseLevel.consignor_address_postCode = xValue.Value; }
                            
                            xValue = address.Element("streetAdditionalLine");
                            if (xValue is object) { newconsignmentHouseLevel.consignor_address_streetAdditionalLine = xValue.Value; }
                            
                            xValue = address.Element("number");
                            if (xValue is object) { newconsignmentHouseLevel.consignor_address_number = xValue.Value; }
                            
                            xValue = address.Element("poBox");
                            if (xValue is object) { newconsignmentHouseLevel.consignor_address_poBox = xValue.Value; }
                        }
                        
                        foreach(XElement XobjConsignorCommunicationConsignmentHouseLevel in xConsignorConsignmentHouseLevel.Elements("communication")){
                            var newCommunication = new communication();
                            
                            xValue = XobjConsignorCommunicationConsignmentHouseLevel.Element("sequenceNumber");
                            if (xValue is object) { newCommunication.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                            xValue = XobjConsignorCommunicationConsignmentHouseLevel.Element("identifier");
                            if (xValue is object) { newCommunication.identifier = xValue.Value; }
    
                            xValue = XobjConsignorCommunicationConsignmentHouseLevel.Element("type");
                            if (xValue is object) { newCommunication.type = xValue.Value; }
                            
                            if (newconsignmentHouseLevel.consignor_communication is null) { newconsignmentHouseLevel.consignor_communication = new System.Collections.Generic.List<communication>(); }
                            newconsignmentHouseLevel.consignor_communication.Add(newCommunication);
                        }
                    }
                    //  </consignor>
                    
                    //  <notifyParty> //№ ??.10 - notifyParty
                    XElement xNotifyPartyConsignmentHouseLevel = XobjConsignmentHouseLevel.Element("notifyParty");
                    // The house-level notify party mirrors the consignor block, writing to
                    // notifyParty_ properties.
                    if (xNotifyPartyConsignmentHouseLevel is object)
                    {
                        xValue = xNotifyPartyConsignmentHouseLevel.Element("name");
                        if (xValue is object) { newconsignmentHouseLevel.notifyParty_name = xValue.Value; }
                        
                        xValue = xNotifyPartyConsignmentHouseLevel.Element("identificationNumber");
                        if (xValue is object) { newconsignmentHouseLevel.notifyParty_identificationNumber = xValue.Value; }
                        
                        xValue = xNotifyPartyConsignmentHouseLevel.Element("typeOfPerson");
                        if (xValue is object) { newconsignmentHouseLevel.notifyParty_typeOfPerson = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
                        
                        XElement address = xNotifyPartyConsignmentHouseLevel.Element("address");
                        if (address is object)
                        {
                            xValue = address.Element("city");
                            if (xValue is object) { newconsignmentHouseLevel.notifyParty_address_city = xValue.Value; }
                            
                            xValue = address.Element("country");
                            if (xValue is object) { newconsignmentHouseLevel.notifyParty_address_country = xValue.Value; }
                            
                            xValue = address.Element("subDivision");
                            if (xValue is object) { newconsignmentHouseLevel.notifyParty_address_subDivision = xValue.Value; }
                            
                            xValue = address.Element("street");
                            if (xValue is object) { newconsignmentHouseLevel.notifyParty_address_street = xValue.Value; }
                            
                            xValue = address.Element("postCode");
                            if (xValue is object) { newconsignmentHouseLevel.notifyParty_address_postCode = xValue.Value; }
                            
                            xValue = address.Element("streetAdditionalLine");
                            if (xValue is object) { newconsignmentHouseLevel.notifyParty_address_streetAdditionalLine = xValue.Value; }
                            
                            xValue = address.Element("number");
                            if (xValue is object) { newconsignmentHouseLevel.notifyParty_address_number = xValue.Value; }
                            
                            xValue = address.Element("poBox");
                            if (xValue is object) { newconsignmentHouseLevel.notifyParty_address_poBox = xValue.Value; }
                        }
                        
                        foreach(XElement XobjNotifyPartyeCommunicationConsignmentHouseLevel in xNotifyPartyConsignmentHouseLevel.Elements("communication")){
                            var newCommunication = new communication();
                            
                            xValue = XobjNotifyPartyeCommunicationConsignmentHouseLevel.Element("sequenceNumber");
                            if (xValue is object) { newCommunication.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                            xValue = XobjNotifyPartyeCommunicationConsignmentHouseLevel.Element("identifier");
                            if (xValue is object) { newCommunication.identifier = xValue.Value; }
    
                            xValue = XobjNotifyPartyeCommunicationConsignmentHouseLevel.Element("type");
                            if (xValue is object) { newCommunication.type = xValue.Value; }
                            
                            if (newconsignmentHouseLevel.notifyParty_communication is null) { newconsignmentHouseLevel.notifyParty_communication = new System.Collections.Generic.List<communication>(); }
                            newconsignmentHouseLevel.notifyParty_communication.Add(newCommunication);
                        }
                    }
                    //  </notifyParty>
                    
                    //  <supportingDocuments> //№ ??.11 - supportingDocuments
                    foreach (XElement XobjSupportingDocuments in XobjConsignmentHouseLevel.Elements("supportingDocuments"))
                    {
                        // House-level supporting documents are read only from direct children of
                        // the house-level element, not from its goods items.
                        var newsupportingDocuments = new supportingDocuments();
                            
                        xValue = XobjSupportingDocuments.Element("sequenceNumber");
                        if (xValue is object) { newsupportingDocuments.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                        xValue = XobjSupportingDocuments.Element("referenceNumber");
                        if (xValue is object) { newsupportingDocuments.referenceNumber = xValue.Value; }
    
                        xValue = XobjSupportingDocuments.Element("type");
                        if (xValue is object) { newsupportingDocuments.type = xValue.Value; }
    
                        if (newconsignmentHouseLevel.supportingDocuments is null) { newconsignmentHouseLevel.supportingDocuments = new System.Collections.Generic.List<supportingDocuments>(); }
                        newconsignmentHouseLevel.supportingDocuments.Add(newsupportingDocuments);
                    }
                    //  </supportingDocuments>
                    
                    //  <transportEquipment> //№ ??.12 - transportEquipment
                    foreach (XElement XobjTransportEquipment in XobjConsignmentHouseLevel.Elements("transportEquipment"))
                    {
                        // House-level transport equipment and its seals are read into lists on the
                        // house-level object.
                        var newTransportEquipment = new transportEquipment();
                            
                        xValue = XobjTransportEquipment.Element("sequenceNumber");
                        if (xValue is object) { newTransportEquipment.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                        xValue = XobjTransportEquipment.Element("containerPackedStatus");
                        if (xValue is object) { newTransportEquipment.containerPackedStatus = xValue.Value; }
                    
                        xValue = XobjTransportEquipment.Element("containerIdentificationNumber");
                        if (xValue is object) { newTransportEquipment.containerIdentificationNumber = xValue.Value; }
                        
                        xValue = XobjTransportEquipment.Element("numberOfSeals");
                        if (xValue is object) { newTransportEquipment.numberOfSeals = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                        //  <seal> //№ ??.12.1 - seal
                        foreach (XElement XobjSeal in XobjTransportEquipment.Elements("seal"))
                        {
                            var newseal = new seal();
                                
                            xValue = XobjSeal.Element("sequenceNumber");
                            if (xValue is object) { newseal.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                            xValue = XobjSeal.Element("identifier");
                            if (xValue is object) { newseal.identifier = xValue.Value; }
                                
                            if (newTransportEquipment.seal is null) { newTransportEquipment.seal = new System.Collections.Generic.List<seal>(); }
                            newTransportEquipment.seal.Add(newseal);
                        }
                        //  </seal>
                            
                        if (newconsignmentHouseLevel.transportEquipment is null) { newconsignmentHouseLevel.transportEquipment = new System.Collections.Generic.List<transportEquipment>(); }
                        newconsignmentHouseLevel.transportEquipment.Add(newTransportEquipment);
                    }
                    //  </transportEquipment>
                    
                    //  <transportDocumentHouseLevel> //№ ??.13 - transportDocumentHouseLevel
                    XElement xTransportDocumentHouseLevel = XobjConsignmentHouseLevel.Element("transportDocumentHouseLevel");
                    // The house-level transport document reads referenceNumber and type by name,
                    // so their order in the text does not matter.
                    if (xTransportDocumentHouseLevel is object)
                    {
                        xValue = xTransportDocumentHouseLevel.Element("referenceNumber");
                        if (xValue is object) { newconsignmentHouseLevel.transportDocumentHouseLevel_referenceNumber = xValue.Value; }
    
                        xValue = xTransportDocumentHouseLevel.Element("type");
                        if (xValue is object) { newconsignmentHouseLevel.transportDocumentHouseLevel_type = xValue.Value; }
                    }
                    //  </transportDocumentHouseLevel>
                    
                    //  <referenceNumberUCR> //№ ??.14 - referenceNumberUCR
                    XElement xReferenceNumberUCRConsignmentHouseLevel = XobjConsignmentHouseLevel.Element("referenceNumberUCR");
                    // The outer and inner elements share the name referenceNumberUCR. The inner
                    // one is looked up on the outer one, so only the nested value is read.
                    if (xReferenceNumberUCRConsignmentHouseLevel is object)
                    {
                        xValue = xReferenceNumberUCRConsignmentHouseLevel.Element("referenceNumberUCR");
                        if (xValue is object) { newconsignmentHouseLevel.referenceNumberUCR_referenceNumberUCR = xValue.Value; }
                    }
                    //  </referenceNumberUCR>
                    
                    //  <previousDocument> //№ ??.15 - previousDocument
                    foreach (XElement XobjPreviousDocument in XobjConsignmentHouseLevel.Elements("previousDocument"))
                    {
                        // House-level previous documents read the same subset as goods-item
                        // previous documents.
                        var newpreviousDocument = new previousDocument();
                        
                        xValue = XobjPreviousDocument.Element("sequenceNumber");
                        if (xValue is object) { newpreviousDocument.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                        xValue = XobjPreviousDocument.Element("type");
                        if (xValue is object) { newpreviousDocument.type = xValue.Value; }
    
                        xValue = XobjPreviousDocument.Element("referenceNumber");
                        if (xValue is object) { newpreviousDocument.referenceNumber = xValue.Value; }
    
                        xValue = XobjPreviousDocument.Element("goodsItemIdentifier");
                        if (xValue is object) { newpreviousDocument.goodsItemIdentifier = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
                            
                        xValue = XobjPreviousDocument.Element("grossMass");
                        if (xValue is object) { newpreviousDocument.grossMass = decimal.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                        xValue = XobjPreviousDocument.Element("guaranteeAmount");
                        if (xValue is object) { newpreviousDocument.guaranteeAmount = decimal.Parse(xValue.Value, CultureInfo.InvariantCulture); }
                        
                        //  <packaging> //№ ??.15.1 - packaging
                        foreach (XElement XobjPackaging in XobjPreviousDocument.Elements("packaging"))
                        {
                            var newPackaging = new packaging();
                            
                            xValue = XobjPackaging.Element("sequenceNumber");
                            if (xValue is object) { newPackaging.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                            xValue = XobjPackaging.Element("numberOfPackages");
                            if (xValue is object) { newPackaging.numberOfPackages = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                            xValue = XobjPackaging.Element("typeOfPackages");
                            if (xValue is object) { newPackaging.typeOfPackages = xValue.Value; }
    
                            if (newpreviousDocument.packaging is null) { newpreviousDocument.packaging = new System.Collections.Generic.List<packaging>(); }
                            newpreviousDocument.packaging.Add(newPackaging);
                        }
                        //  </packaging>
                        
                        if (newconsignmentHouseLevel.previousDocument is null) { newconsignmentHouseLevel.previousDocument = new System.Collections.Generic.List<previousDocument>(); }
                        newconsignmentHouseLevel.previousDocument.Add(newpreviousDocument);
                    }
                    //  </previousDocument>
                    
                    //  <additionalReference> //№ ??.16 - additionalReference
                    foreach (XElement XobjAdditionalReference in XobjConsignmentHouseLevel.Elements("additionalReference"))
                    {
                        var newAdditionalReference = new additionalReference();
    
                        xValue = XobjAdditionalReference.Element("sequenceNumber");
                        if (xValue is object) { newAdditionalReference.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                        xValue = XobjAdditionalReference.Element("type");
                        if (xValue is object) { newAdditionalReference.type = xValue.Value; }
    
                        xValue = XobjAdditionalReference.Element("referenceNumber");
                        if (xValue is object) { newAdditionalReference.referenceNumber = xValue.Value; }
                        
                        if (newconsignmentHouseLevel.additionalReference is null) { newconsignmentHouseLevel.additionalReference = new System.Collections.Generic.List<additionalReference>(); }
                        newconsignmentHouseLevel.additionalReference.Add(newAdditionalReference);
                    }
                    //  </additionalReference>
    
                    if (newItem.consignmentHouseLevel is null) { newItem.consignmentHouseLevel = new System.Collections.Generic.List<consignmentHouseLevel>(); }
                    // The house-level object is appended to the consignment only after every
                    // nested part has been read.
                    newItem.consignmentHouseLevel.Add(newconsignmentHouseLevel);
                }
                //  </consignmentHouseLevel>
                
                //  <consignor> //№ 25 - Odesilatel
                XElement xConsignor = xItem.Element("consignor");
                // The consignment's own consignor is read here, independent of any house-level
                // consignor values.
                if (xConsignor is object)
                {
                    xValue = xConsignor.Element("name");
                    if (xValue is object) { newItem.consignor_name = xValue.Value; }
                    
                    xValue = xConsignor.Element("identificationNumber");
                    if (xValue is object) { newItem.consignor_identificationNumber = xValue.Value; }
                    
                    xValue = xConsignor.Element("typeOfPerson");
                    if (xValue is object) { newItem.consignor_typeOfPerson = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
                    
                    XElement address = xConsignor.Element("address");
                    if (address is object)
                    {
                        xValue = address.Element("city");
                        if (xValue is object) { newItem.consignor_address_city = xValue.Value; }
                            
                        xValue = address.Element("country");
                        if (xValue is object) { newItem.consignor_address_country = xValue.Value; }
                            
                        xValue = address.Element("subDivision");
                        if (xValue is object) { newItem.consignor_address_subDivision = xValue.Value; }
                            
                        xValue = address.Element("street");
                        if (xValue is object) { newItem.consignor_address_street = xValue.Value; }
                            
                        xValue = address.Element("postCode");
                        if (xValue is object) { newItem.consignor_address_postCode = xValue.Value; }
                            
                        xValue = address.Element("streetAdditionalLine");
                        if (xValue is object) { newItem.consignor_address_streetAdditionalLine = xValue.Value; }
                            
                        xValue = address.Element("number");
                        if (xValue is object) { newItem.consignor_address_number = xValue.Value; }
                            
                        xValue = address.Element("poBox");
                        if (xValue is object) { newItem.consignor_address_poBox = xValue.Value; }
                    }
                        
                    foreach(XElement XobjConsignorCommunication in xConsignor.Elements("communication")){
                        var newCommunication = new communication();
                        
                        xValue = XobjConsignorCommunication.Element("sequenceNumber");
                        if (xValue is object) { newCommunication.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                        xValue = XobjConsignorCommunication.Element("identifier");
                        if (xValue is object) { newCommunication.identifier = xValue.Value; }
    
                        xValue = XobjConsignorCommunication.Element("type");
                        if (xValue is object) { newCommunication.type = xValue.Value; }
                            
                        if (newItem.consignor_communication is null) { newItem.consignor_communication = new System.Collections.Generic.List<communication>(); }
                        newItem.consignor_communication.Add(newCommunication);
                    }
                }
                //  </consignor>
                    
                //  <placeOfLoading> //№ 26 - Nakládání zásilky
                XElement xPlaceOfLoading = xItem.Element("placeOfLoading");
                // placeOfLoading keeps only the country from its address, along with location and
                // UNLOCODE.
                if (xPlaceOfLoading is object)
                {
                    xValue = xPlaceOfLoading.Element("location");
                    if (xValue is object) { newItem.placeOfLoading_location = xValue.Value; }
                    
                    XElement address = xPlaceOfLoading.Element("address");
                    if (address is object)
                    {
                        xValue = address.Element("country");
                        if (xValue is object) { newItem.placeOfLoading_address_country = xValue.Value; }
                            
                    }
                        
                    // UNLOCODE is in capitals here and in placeOfUnloading, unlike UNLocode under
                    // locationOfGoods.
                    xValue = xPlaceOfLoading.Element("UNLOCODE");
                    if (xValue is object) { newItem.placeOfLoading_UNLOCODE = xValue.Value; }
                        
                }
                //  </placeOfLoading>
                    
                //  <notifyParty> //№ 27 - Upozorňovací subjekt
                XElement xNotifyParty = xItem.Element("notifyParty");
                // The consignment-level notify party is read the same way as the consignee, into
                // notifyParty_ properties.
                if (xNotifyParty is object)
                {
                    xValue = xNotifyParty.Element("name");
                    if (xValue is object) { newItem.notifyParty_name = xValue.Value; }
                    
                    xValue = xNotifyParty.Element("identificationNumber");
                    if (xValue is object) { newItem.notifyParty_identificationNumber = xValue.Value; }
                    
                    xValue = xNotifyParty.Element("typeOfPerson");
                    if (xValue is object) { newItem.notifyParty_typeOfPerson = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
                    
                    XElement address = xNotifyParty.Element("address");
                    if (address is object)
                    {
                        xValue = address.Element("city");
                        if (xValue is object) { newItem.notifyParty_address_city = xValue.Value; }
                            
                        xValue = address.Element("country");
                        if (xValue is object) { newItem.notifyParty_address_country = xValue.Value; }
                            
                        xValue = address.Element("subDivision");
                        if (xValue is object) { newItem.notifyParty_address_subDivision = xValue.Value; }
                            
                        xValue = address.Element("street");
                        if (xValue is object) { newItem.notifyParty_address_street = xValue.Value; }
                            
                        xValue = address.Element("postCode");
                        if (xValue is object) { newItem.notifyParty_address_postCode = xValue.Value; }
                            
                        xValue = address.Element("streetAdditionalLine");
                        if (xValue is object) { newItem.notifyParty_address_streetAdditionalLine = xValue.Value; }
                            
                        xValue = address.Element("number");
                        if (xValue is object) { newItem.notifyParty_address_number = xValue.Value; }
                            
                        xValue = address.Element("poBox");
                        if (xValue is object) { newItem.notifyParty_address_poBox = xValue.Value; }
                    }
                        
                    foreach(XElement XobjNotifyPartyCommunication in xNotifyParty.Elements("communication")){
                        var newCommunication = new communication();
                        
                        xValue = XobjNotifyPartyCommunication.Element("sequenceNumber");
                        if (xValue is object) { newCommunication.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                        xValue = XobjNotifyPartyCommunication.Element("identifier");
                        if (xValue is object) { newCommunication.identifier = xValue.Value; }
    
                        xValue = XobjNotifyPartyCommunication.Element("type");
                        if (xValue is object) { newCommunication.type = xValue.Value; }
                            
                        if (newItem.notifyParty_communication is null) { newItem.notifyParty_communication = new System.Collections.Generic.List<communication>(); }
                        newItem.notifyParty_communication.Add(newCommunication);
                    }
                }
                //  </notifyParty>
                    
                //  <transportDocumentMasterLevel> //№ 28 - Doklad o přepravě na úrovni přepravce (dopravce/provozovatel přeshraniční služby)
                XElement xTransportDocumentMasterLevel = xItem.Element("transportDocumentMasterLevel");
                // The master-level transport document wrapper is optional; its two values stay
                // text.
                if (xTransportDocumentMasterLevel is object)
                {
                    xValue = xTransportDocumentMasterLevel.Element("referenceNumber");
                    if (xValue is object) { newItem.transportDocumentMasterLevel_referenceNumber = xValue.Value; }
                    
                    xValue = xTransportDocumentMasterLevel.Element("type");
                    if (xValue is object) { newItem.transportDocumentMasterLevel_type = xValue.Value; }
                        
                }
                //  </transportDocumentMasterLevel>
                    
                //  <supportingDocuments> //№ 29 - Přidružený doklad
                foreach (XElement XobjSupportingDocuments in xItem.Elements("supportingDocuments"))
                {
                    var newsupportingDocuments = new supportingDocuments();
                    
                    xValue = XobjSupportingDocuments.Element("sequenceNumber");
                    if (xValue is object) { newsupportingDocuments.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                    xValue = XobjSupportingDocuments.Element("referenceNumber");
                    if (xValue is object) { newsupportingDocuments.referenceNumber = xValue.Value; }
    
                    xValue = XobjSupportingDocuments.Element("type");
                    if (xValue is object) { newsupportingDocuments.type = xValue.Value; }
    
                    if (newItem.supportingDocuments is null) { newItem.supportingDocuments = new System.Collections.Generic.List<supportingDocuments>(); }
                    newItem.supportingDocuments.Add(newsupportingDocuments);
                }
                //  </supportingDocuments>
                
                //  <referenceNumberUCR> //№ 30 - Unikátní referenční značení
                XElement xReferenceNumberUCR = xItem.Element("referenceNumberUCR");
                // Only the nested referenceNumberUCR is read, not the text of the outer wrapper.
                if (xReferenceNumberUCR is object)
                {
                    xValue = xReferenceNumberUCR.Element("referenceNumberUCR");
                    if (xValue is object) { newItem.referenceNumberUCR_referenceNumberUCR = xValue.Value; }
                }
                //  </referenceNumberUCR>
                    
                //  <placeOfUnloading> //№ 34 - Vykládání zboží
                XElement xPlaceOfUnloading = xItem.Element("placeOfUnloading");
                // placeOfUnloading reads UNLOCODE before its address, but lookups are by name, so
                // the text's order has no effect.
                if (xPlaceOfUnloading is object)
                {
                    xValue = xPlaceOfUnloading.Element("location");
                    if (xValue is object) { newItem.placeOfUnloading_location = xValue.Value; }
                    
                    xValue = xPlaceOfUnloading.Element("UNLOCODE");
                    if (xValue is object) { newItem.placeOfUnloading_UNLOCODE = xValue.Value; }

                    XElement address = xPlaceOfUnloading.Element("address");
                    if (address is object)
                    {
                        xValue = address.Element("country");
                        if (xValue is object) { newItem.placeOfUnloading_address_country = xValue.Value; }
                    }
                }
                //  </placeOfUnloading>
    
    
                if (dovozPN.consignment is null) { dovozPN.consignment = new System.Collections.Generic.List<consignment>(); }
                // The top-level consignment list is created on the first consignment if it is
                // still null. On the Clear path it already exists.
                dovozPN.consignment.Add(newItem);
            }
            //  </consignment>
            
            //  <guarantee> //№ 36 - Záruka
            XElement xGuarantee = x.Element("guarantee");
            // guaranteeReference entries are read only from inside guarantee; any placed at root
            // level are ignored.
            if (xGuarantee is object)
            {
                var xValue = xGuarantee.Element("guaranteeType");
                if (xValue is object) { dovozPN.guarantee_guaranteeType = xValue.Value; }
                
                xValue = xGuarantee.Element("otherGuaranteeReference");
                if (xValue is object) { dovozPN.guarantee_otherGuaranteeReference = xValue.Value; }
                
                foreach (XElement xGuaranteeReference in xGuarantee.Elements("guaranteeReference"))
                {
                    var newGuaranteeReference = new guaranteeReference();
                    
                    xValue = xGuaranteeReference.Element("sequenceNumber");
                    if (xValue is object) { newGuaranteeReference.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
                    
                    xValue = xGuaranteeReference.Element("GRN");
                    if (xValue is object) { newGuaranteeReference.GRN = xValue.Value; }
                    
                    xValue = xGuaranteeReference.Element("accessCode");
                    if (xValue is object) { newGuaranteeReference.accessCode = xValue.Value; }
                    
                    xValue = xGuaranteeReference.Element("amountToBeCovered");
                    // amountToBeCovered and amount use decimal.Parse under the invariant culture.
                    // Text 1,000.50 reads as 1000.50, and 1000,50 reads as 100050.
                    if (xValue is object) { newGuaranteeReference.amountToBeCovered = decimal.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                    xValue = xGuaranteeReference.Element("amount");
                    if (xValue is object) { newGuaranteeReference.amount = decimal.Parse(xValue.Value, CultureInfo.InvariantCulture); }
                    
                    xValue = xGuaranteeReference.Element("variableSymbol");
                    if (xValue is object) { newGuaranteeReference.variableSymbol = xValue.Value; }

                    if (dovozPN.guarantee_guaranteeReference is null) { dovozPN.guarantee_guaranteeReference = new System.Collections.Generic.List<guaranteeReference>(); }
                    dovozPN.guarantee_guaranteeReference.Add(newGuaranteeReference);
                }
            }
            //  </guarantee>
            
            //  <temporaryStorageOperation>
            XElement xTemporaryStorageOperation = x.Element("temporaryStorageOperation");
            // Each temporaryStorageOperation date uses TryParse and is skipped on bad text, while
            // the text values are copied as they are.
            if (xTemporaryStorageOperation is object)
            {
                var xValue = xTemporaryStorageOperation.Element("MRN");
                if (xValue is object) { dovozPN.temporaryStorageOperation_MRN = xValue.Value; }

                xValue = xTemporaryStorageOperation.Element("controlNotificationDateAndTime");
                if (xValue is object && DateTime.TryParse(xValue.Value, out DateTime testDate)) { dovozPN.temporaryStorageOperation_controlNotificationDateAndTime = testDate; }

                xValue = xTemporaryStorageOperation.Element("scheduledPlaceOfControl");
                if (xValue is object) { dovozPN.temporaryStorageOperation_scheduledPlaceOfControl = xValue.Value; }

                xValue = xTemporaryStorageOperation.Element("scheduledControlDateAndTime");
                if (xValue is object && DateTime.TryParse(xValue.Value, out testDate)) { dovozPN.temporaryStorageOperation_scheduledControlDateAndTime = testDate; }

                xValue = xTemporaryStorageOperation.Element("temporaryStorageTimeLimit");  
                // A date-only text, as written with "xs:date", parses to midnight of that day.
                if (xValue is object && DateTime.TryParse(xValue.Value, out testDate)) { dovozPN.temporaryStorageOperation_temporaryStorageTimeLimit = testDate; }

                xValue = xTemporaryStorageOperation.Element("notificationDateAndTime");
                if (xValue is object && DateTime.TryParse(xValue.Value, out testDate)) { dovozPN.temporaryStorageOperation_notificationDateAndTime = testDate; }
                
                xValue = xTemporaryStorageOperation.Element("notificationText");
                if (xValue is object) { dovozPN.temporaryStorageOperation_notificationText = xValue.Value; }
                
                xValue = xTemporaryStorageOperation.Element("LRN");
                if (xValue is object) { dovozPN.temporaryStorageOperation_LRN = xValue.Value; }
                
                xValue = xTemporaryStorageOperation.Element("specificCircumstanceIndicator");
                if (xValue is object) { dovozPN.temporaryStorageOperation_specificCircumstanceIndicator = xValue.Value; }

                xValue = xTemporaryStorageOperation.Element("registrationDateAndTime");               
                if (xValue is object && DateTime.TryParse(xValue.Value, out testDate)) { dovozPN.temporaryStorageOperation_registrationDateAndTime = testDate; }

                xValue = xTemporaryStorageOperation.Element("decisionDateAndTime");
                if (xValue is object && DateTime.TryParse(xValue.Value, out testDate)) { dovozPN.temporaryStorageOperation_decisionDateAndTime = testDate; }

                xValue = xTemporaryStorageOperation.Element("decisionResultCode");
                if (xValue is object) { dovozPN.temporaryStorageOperation_decisionResultCode = xValue.Value; }
                
                xValue = xTemporaryStorageOperation.Element("decisionDescription");
                if (xValue is object) { dovozPN.temporaryStorageOperation_decisionDescription = xValue.Value; }

                xValue = xTemporaryStorageOperation.Element("writeOffDateAndTime");
                if (xValue is object && DateTime.TryParse(xValue.Value, out testDate)) { dovozPN.temporaryStorageOperation_writeOffDateAndTime = testDate; }
            }
            //  </temporaryStorageOperation>
            
            //  <supervisingCustomsOffice>
            XElement xSupervisingCustomsOffice = x.Element("supervisingCustomsOffice");
            // supervisingCustomsOffice supplies one reference number from inside its wrapper.
            if (xSupervisingCustomsOffice is object)
            {
                var xValue = xSupervisingCustomsOffice.Element("referenceNumber");
                if (xValue is object) { dovozPN.supervisingCustomsOffice_referenceNumber = xValue.Value; }
            }
            //  </supervisingCustomsOffice>
            
            //  <operation>
            XElement xOperation = x.Element("operation");
            // The operation's MRN and LRN are kept apart from those in temporaryStorageOperation.
            if (xOperation is object)
            {
                var xValue = xOperation.Element("MRN");
                if (xValue is object) { dovozPN.operation_MRN = xValue.Value; }
                
                xValue = xOperation.Element("LRN");
                if (xValue is object) { dovozPN.operation_LRN = xValue.Value; }
                
                xValue = xOperation.Element("registrationDateAndTime");
                // testDate is declared anew in this block; a failed parse leaves
                // operation_registrationDateAndTime unchanged.
                if (xValue is object && DateTime.TryParse(xValue.Value, out DateTime testDate)) { dovozPN.operation_registrationDateAndTime = testDate; }
            }
            //  </operation>
    
            //  <customsOffice> //№ Z2 - Informace o podatelně celního úřadu		customsOffice
            XElement xCustomsOffice = x.Element("customsOffice");
            // The root-level customsOffice is distinct from the customsOffice wrapper inside each
            // locationOfGoods.
            if (xCustomsOffice is object)
            {
                var xValue = xCustomsOffice.Element("referenceNumber");
                if (xValue is object) { dovozPN.customsOffice_referenceNumber = xValue.Value; }
            }
            //  </customsOffice>
            
            //  <typeOfControl> ?? - typeOfControl
            foreach (XElement xTypeOfControl in x.Elements("typeOfControl"))
            {
                // typeOfControl entries are direct children of root and are appended in document
                // order.
                var newTypeOfControl = new typeOfControl();
                
                var xValue = xTypeOfControl.Element("sequenceNumber");
                if (xValue is object) { newTypeOfControl.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }

                xValue = xTypeOfControl.Element("type");
                if (xValue is object) { newTypeOfControl.type = xValue.Value; }
                
                xValue = xTypeOfControl.Element("text");
                if (xValue is object) { newTypeOfControl.text = xValue.Value; }

                if (dovozPN.typeOfControl is null) { dovozPN.typeOfControl = new System.Collections.Generic.List<typeOfControl>(); }
                dovozPN.typeOfControl.Add(newTypeOfControl);
            }
            //  </typeOfControl>
            
            //  <requestedDocument> ?? - requestedDocument
            foreach (XElement xRequestedDocument in x.Elements("requestedDocument"))
            {
                // requestedDocument entries are read the same way, with sequenceNumber parsed as
                // an int.
                var newRequestedDocument = new requestedDocument();
                
                var xValue = xRequestedDocument.Element("sequenceNumber");
                if (xValue is object) { newRequestedDocument.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                xValue = xRequestedDocument.Element("documentType");
                if (xValue is object) { newRequestedDocument.documentType = xValue.Value; }
                
                xValue = xRequestedDocument.Element("description");
                if (xValue is object) { newRequestedDocument.description = xValue.Value; }

                if (dovozPN.requestedDocument is null) { dovozPN.requestedDocument = new System.Collections.Generic.List<requestedDocument>(); }
                dovozPN.requestedDocument.Add(newRequestedDocument);
            }
            //  </requestedDocument>
            
            //  <notWrittenOffGoodsItems> ?? - notWrittenOffGoodsItems
            foreach (XElement xNotWrittenOffGoodsItems in x.Elements("notWrittenOffGoodsItems"))
            {
                // notWrittenOffGoodsItems entries parse three numbers with int.Parse; any
                // non-numeric one throws.
                var newNotWrittenOffGoodsItems = new notWrittenOffGoodsItems();
                
                var xValue = xNotWrittenOffGoodsItems.Element("sequenceNumber");
                if (xValue is object) { newNotWrittenOffGoodsItems.sequenceNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
    
                xValue = xNotWrittenOffGoodsItems.Element("transportDocumentNumber");
                if (xValue is object) { newNotWrittenOffGoodsItems.transportDocumentNumber = xValue.Value; }
                
                xValue = xNotWrittenOffGoodsItems.Element("transportDocumentType");
                if (xValue is object) { newNotWrittenOffGoodsItems.transportDocumentType = xValue.Value; }
                
                xValue = xNotWrittenOffGoodsItems.Element("goodsItemNumber");
                if (xValue is object) { newNotWrittenOffGoodsItems.goodsItemNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }
                
                xValue = xNotWrittenOffGoodsItems.Element("declarationGoodsItemNumber");
                if (xValue is object) { newNotWrittenOffGoodsItems.declarationGoodsItemNumber = int.Parse(xValue.Value, CultureInfo.InvariantCulture); }

                if (dovozPN.notWrittenOffGoodsItems is null) { dovozPN.notWrittenOffGoodsItems = new System.Collections.Generic.List<notWrittenOffGoodsItems>(); }
                dovozPN.notWrittenOffGoodsItems.Add(newNotWrittenOffGoodsItems);
            }
            //  </notWrittenOffGoodsItems>
            return dovozPN;
        }
        #endregion

        /// <summary>
        /// Resets the entity in place and returns the same instance. UUID and ID are not touched.
        /// Calling it on null throws NullReferenceException at the first assignment. DovozPNFromXml
        /// calls it before reading into a passed instance and does not use the return value.
        /// </summary>
        public static DovozPN Clear(this DovozPN dovozPN)
        {

            // default yields the zero value of each property's type: false for a bool, zero for a
            // number, and null for a nullable value type.
            dovozPN.Metadata_Aktivni = default;
            dovozPN.Metadata_CisloJednacihoPovoleni = null;
            dovozPN.Metadata_CUInfo = null;
            dovozPN.Metadata_DeklaracePodana = default;
            dovozPN.Metadata_DeklarantGuidScenare = null;
            dovozPN.Metadata_GuidScenareNazev = null;
            dovozPN.Metadata_IdSubjektu = null;
            dovozPN.Metadata_Info = null;
            dovozPN.Metadata_Info2 = null;
            dovozPN.Metadata_Info3 = null;
            dovozPN.Metadata_Info4 = null;
            dovozPN.Metadata_Info5 = null;
            dovozPN.Metadata_Info6 = null;
            dovozPN.Metadata_Info7 = null;
            dovozPN.Metadata_Info8 = null;
            dovozPN.Metadata_Info9 = null;
            dovozPN.Metadata_KodoveCislo = null;
            dovozPN.Metadata_NaposledyUpraveno = default;
            dovozPN.Metadata_Nazev = null;
            dovozPN.Metadata_PocetPolozek = default;
            dovozPN.Metadata_PocetPriloh = default;
            dovozPN.Metadata_Poznamka = null;
            dovozPN.Metadata_PredchoziStav = default;
            dovozPN.Metadata_PredchoziVlastnikId = default;
            dovozPN.Metadata_Status = null;
            dovozPN.Metadata_Stav = default;
            dovozPN.Metadata_VlastnikId = default;
            dovozPN.Metadata_VlastnikPracoviste = null;
            dovozPN.Metadata_Vytvoreno = default;
            dovozPN.presentationNotificationOperation_LRN = null;
            dovozPN.presentationNotificationOperation_presentationDateAndTime = default;
            dovozPN.declarant_name = null;
            dovozPN.declarant_identificationNumber = null;
            dovozPN.declarant_address_city = null;
            dovozPN.declarant_address_country = null;
            dovozPN.declarant_address_street = null;
            dovozPN.declarant_address_postCode = null;
            dovozPN.declarant_address_number = null;
            dovozPN.declarant_address_subDivision = null;
            dovozPN.declarant_address_streetAdditionalLine = null;
            dovozPN.declarant_address_poBox = null;
            // A new list is assigned rather than the old one being emptied, so a list object taken
            // from this instance earlier keeps its entries. ToXml treats an empty list like null
            // and writes nothing for it.
            dovozPN.declarant_communication = new System.Collections.Generic.List<communication>();
            dovozPN.representative_name = null;
            dovozPN.representative_identificationNumber = null;
            dovozPN.representative_status = default;
            dovozPN.representative_address_city = null;
            dovozPN.representative_address_country = null;
            dovozPN.representative_address_street = null;
            dovozPN.representative_address_postCode = null;
            dovozPN.representative_address_number = null;
            dovozPN.representative_address_subDivision = null;
            dovozPN.representative_address_streetAdditionalLine = null;
            dovozPN.representative_address_poBox = null;
            dovozPN.representative_communication = new System.Collections.Generic.List<communication>();
            dovozPN.personPresentingTheGoods_identificationNumber = null;
            dovozPN.customsOfficeOfPresentation_referenceNumber = null;
            // Consignments are dropped as a whole by replacing the list; their nested objects are
            // not reset one by one.
            dovozPN.consignment = new System.Collections.Generic.List<consignment>();
            dovozPN.guarantee_guaranteeType = null;
            dovozPN.guarantee_otherGuaranteeReference = null;
            // Guarantee references get a fresh empty list, so the next read starts with none.
            dovozPN.guarantee_guaranteeReference = new System.Collections.Generic.List<guaranteeReference>();
            dovozPN.temporaryStorageOperation_MRN = null;
            dovozPN.temporaryStorageOperation_controlNotificationDateAndTime = default;
            dovozPN.temporaryStorageOperation_scheduledPlaceOfControl = null;
            dovozPN.temporaryStorageOperation_scheduledControlDateAndTime = default;
            dovozPN.temporaryStorageOperation_temporaryStorageTimeLimit = default;
            dovozPN.temporaryStorageOperation_notificationDateAndTime = default;
            dovozPN.temporaryStorageOperation_notificationText = null;
            dovozPN.temporaryStorageOperation_LRN = null;
            dovozPN.temporaryStorageOperation_specificCircumstanceIndicator = null;
            dovozPN.temporaryStorageOperation_registrationDateAndTime = default;
            dovozPN.temporaryStorageOperation_decisionDateAndTime = default;
            dovozPN.temporaryStorageOperation_decisionResultCode = null;
            dovozPN.temporaryStorageOperation_decisionDescription = null;
            dovozPN.temporaryStorageOperation_writeOffDateAndTime = default;
            dovozPN.supervisingCustomsOffice_referenceNumber = null;
            dovozPN.operation_MRN = null;
            dovozPN.operation_LRN = null;
            dovozPN.operation_registrationDateAndTime = default;
            dovozPN.customsOffice_referenceNumber = null;
            // The three root-level repeated lists are replaced with empty lists in the same way as
            // the others.
            dovozPN.typeOfControl = new System.Collections.Generic.List<typeOfControl>();
            dovozPN.requestedDocument = new System.Collections.Generic.List<requestedDocument>();
            dovozPN.notWrittenOffGoodsItems = new System.Collections.Generic.List<notWrittenOffGoodsItems>();

            // Returning the instance allows a call to be chained onto further extension calls on
            // the same object.
            return dovozPN;
        }
    }
}
