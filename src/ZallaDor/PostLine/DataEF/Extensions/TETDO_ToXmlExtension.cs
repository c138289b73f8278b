/*
 * Converts a TETDO record to an XML string and back, and resets one in place. ToXml turns the
 * record's flat, prefix-named properties and nested lists into a fixed tree of container elements
 * under one root. TETDOFromXml parses that tree back, looking up each element by name with no
 * namespace, so the order of single elements does not matter. When TETDOFromXml is given an
 * existing object, it first calls Clear, which sets the scalar fields to null and puts new empty
 * lists in place while leaving UUID and ID unchanged. Lists appear in the XML as repeated sibling
 * elements with no wrapper element, and the reader collects them with Elements in document order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Linq;
using ZallaDor.PostLine.DataEF.Models.TETDO;
using System.Linq;
using System.Xml;
using System.Text;

namespace ZallaDor.PostLine.DataEF.Extensions
{
    /// <summary>
    /// Static holder for the three extension methods. They share no fields; each call works only on
    /// the TETDO or string it is given and on its own local variables.
    /// </summary>
    public static class TETDO_ToXmlExtension
    {
        /// <summary>
        /// Writes the whole record into an in-memory stream and returns it as text. Element order
        /// follows the statement order below. Every single-valued container is opened and closed
        /// unconditionally, so it appears even when all its fields are null, while list items
        /// appear once per entry. Each WriteStartElement is matched by a WriteEndElement in the
        /// same block, which keeps the tree balanced when a section is moved or edited.
        /// </summary>
        public static string ToXml(this TETDO tETDO)
        {
            // OmitXmlDeclaration false makes the writer emit an XML declaration first.
            // ConformanceLevel.Document allows exactly one top-level element, and the single root
            // below meets that rule; writing a second top-level element would throw. Encoding.UTF8
            // carries a byte order mark preamble. CloseOutput false means that disposing the
            // writer does not close mem.
            var settings = new XmlWriterSettings
            {
                OmitXmlDeclaration = false,
                ConformanceLevel = ConformanceLevel.Document,
                Encoding = Encoding.UTF8,
                CloseOutput = false
            };

            // Holds the encoded bytes until the writer is finished. Only ToArray reads it, after
            // the using block has ended.
            var mem = new System.IO.MemoryStream();
            // Disposing the writer at the end of this block closes any elements that are still
            // open and flushes into mem, so the bytes are complete before ToArray runs.
            using (var xw = XmlWriter.Create(mem, settings))
            {
                // Single top-level element. TETDOFromXml reads the children of XDocument.Root and
                // never checks this name, so any root name would be accepted on the way back.
                xw.WriteStartElement("root");
                // Guid.ToString() gives the hyphenated 32-hex-digit form. The Guid string
                // constructor in TETDOFromXml accepts this form when the UUID is read back into a
                // new object.
                xw.AddElementString("UUID", tETDO.UUID.ToString());
                // ID is read back with Int32.Parse using the invariant culture, and only when
                // TETDOFromXml builds a new object. Its text must therefore be a plain integer for
                // that path to succeed.
                xw.AddElementString("ID", tETDO.ID);
                #region container: Metadata
                // Metadata groups the record's own bookkeeping fields and is written even when
                // every value inside is null. The child names here must match the names
                // TETDOFromXml looks up, because the reader finds children by exact name and
                // ignores any name it does not ask for.
                xw.WriteStartElement("Metadata");
                // Aktivni is read back as true only for the exact text "true" or "1". Any other
                // text that is present becomes false, not null.
                xw.AddElementString("Aktivni", tETDO.Metadata_Aktivni);
                xw.AddElementString("AutoVystup", tETDO.Metadata_AutoVystup);
                xw.AddElementString("CisloJednacihoPovoleni", tETDO.Metadata_CisloJednacihoPovoleni);
                xw.AddElementString("CUInfo", tETDO.Metadata_CUInfo);
                xw.AddElementString("DatumZapisu", tETDO.Metadata_DatumZapisu, "xsddateTime");
                // The third argument is the XML Schema type name "xs:dateTime", which is passed
                // for DateTime fields. Date-only fields elsewhere pass "xs:date" instead.
                xw.AddElementString("DeklaracePodana", tETDO.Metadata_DeklaracePodana, "xs:dateTime");
                xw.AddElementString("DeklarantGuidScenare", tETDO.Metadata_DeklarantGuidScenare);
                xw.AddElementString("GuidScenareNazev", tETDO.Metadata_GuidScenareNazev);
                xw.AddElementString("IdSubjektu", tETDO.Metadata_IdSubjektu);
                xw.AddElementString("Info", tETDO.Metadata_Info);
                xw.AddElementString("Info2", tETDO.Metadata_Info2);
                xw.AddElementString("Info3", tETDO.Metadata_Info3);
                xw.AddElementString("Info4", tETDO.Metadata_Info4);
                xw.AddElementString("Info5", tETDO.Metadata_Info5);
                xw.AddElementString("Info6", tETDO.Metadata_Info6);
                xw.AddElementString("Info7", tETDO.Metadata_Info7);
                xw.AddElementString("Info8", tETDO.Metadata_Info8);
                xw.AddElementString("Info9", tETDO.Metadata_Info9);
                xw.AddElementString("KodoveCislo", tETDO.Metadata_KodoveCislo);
                xw.AddElementString("NaposledyUpraveno", tETDO.Metadata_NaposledyUpraveno, "xs:dateTime");
                xw.AddElementString("Nazev", tETDO.Metadata_Nazev);
                // PocetPolozek and PocetPriloh are written from their own fields. Nothing here
                // counts list items to produce them, so they can differ from the actual number of
                // items written below.
                xw.AddElementString("PocetPolozek", tETDO.Metadata_PocetPolozek);
                xw.AddElementString("PocetPriloh", tETDO.Metadata_PocetPriloh);
                xw.AddElementString("Poznamka", tETDO.Metadata_Poznamka);
                xw.AddElementString("PredchoziStav", tETDO.Metadata_PredchoziStav);
                // PredchoziVlastnikId and VlastnikId are read back with Int64.Parse, unlike the
                // Int32 fields around them. Values above Int32.MaxValue still round-trip.
                xw.AddElementString("PredchoziVlastnikId", tETDO.Metadata_PredchoziVlastnikId);
                xw.AddElementString("Status", tETDO.Metadata_Status);
                xw.AddElementString("Stav", tETDO.Metadata_Stav);
                xw.AddElementString("VlastnikId", tETDO.Metadata_VlastnikId);
                xw.AddElementString("VlastnikPracoviste", tETDO.Metadata_VlastnikPracoviste);
                // Vytvoreno is the last Metadata child. The reader locates it by name, so moving
                // it within the group changes only the output order.
                xw.AddElementString("Vytvoreno", tETDO.Metadata_Vytvoreno, "xs:dateTime");
                // Ends Metadata. Without this call, TransitOperation would be nested inside
                // Metadata, and the reader, which looks for TransitOperation directly under the
                // root, would not find it.
                xw.WriteEndElement();
                #endregion
                #region container: TransitOperation
                // TransitOperation holds the declaration reference, two type codes, two reason
                // texts and nine timestamps. All timestamps are passed with a date type name.
                xw.WriteStartElement("TransitOperation");
                xw.AddElementString("LRN", tETDO.TransitOperation_LRN);
                xw.AddElementString("declarationType", tETDO.TransitOperation_declarationType);
                xw.AddElementString("additionalDeclarationType", tETDO.TransitOperation_additionalDeclarationType);
                // invalidationRequestDate is the only field in this group tagged "xs:date" rather
                // than "xs:dateTime". On reading, both kinds go through the same
                // DateTime.TryParse.
                xw.AddElementString("invalidationRequestDate", tETDO.TransitOperation_invalidationRequestDate, "xs:date");
                xw.AddElementString("invalidationRequestReason", tETDO.TransitOperation_invalidationRequestReason);
                xw.AddElementString("invalidationRegistrationDateAndTime", tETDO.TransitOperation_invalidationRegistrationDateAndTime, "xs:dateTime");
                xw.AddElementString("invalidationDateAndTime", tETDO.TransitOperation_invalidationDateAndTime, "xs:dateTime");
                xw.AddElementString("rejectionInvalidationDateAndTime", tETDO.TransitOperation_rejectionInvalidationDateAndTime, "xs:dateTime");
                xw.AddElementString("rejectionInvalidationReason", tETDO.TransitOperation_rejectionInvalidationReason);
                xw.AddElementString("declarationAcceptanceDateAndTime", tETDO.TransitOperation_declarationAcceptanceDateAndTime, "xs:dateTime");
                xw.AddElementString("releaseDateAndTime", tETDO.TransitOperation_releaseDateAndTime, "xs:dateTime");
                xw.AddElementString("submitDateAndTime", tETDO.TransitOperation_submitDateAndTime, "xs:dateTime");
                xw.AddElementString("controlNotificationDateAndTime", tETDO.TransitOperation_controlNotificationDateAndTime, "xs:dateTime");
                // noReleaseDatetime is spelled with a lower-case t, and TETDOFromXml looks up that
                // exact spelling. The writer and reader must change together.
                xw.AddElementString("noReleaseDatetime", tETDO.TransitOperation_noReleaseDatetime, "xs:dateTime");
                xw.WriteEndElement();
                #endregion
                #region container: Authorisation
                // Authorisation carries one reference number. It is written as a container even
                // when that value is null.
                xw.WriteStartElement("Authorisation");
                xw.AddElementString("referenceNumber", tETDO.Authorisation_referenceNumber);
                xw.WriteEndElement();
                #endregion
                #region container: CustomsOfficeOfDeparture
                // Nested properties are flattened into names that carry every level as a prefix.
                // For example, CustomsOfficeOfDeparture_ContactPerson_name ends up at
                // root/CustomsOfficeOfDeparture/ContactPerson/name.
                xw.WriteStartElement("CustomsOfficeOfDeparture");
                xw.AddElementString("referenceNumber", tETDO.CustomsOfficeOfDeparture_referenceNumber);
                #region container: ContactPerson
                xw.WriteStartElement("ContactPerson");
                xw.AddElementString("name", tETDO.CustomsOfficeOfDeparture_ContactPerson_name);
                xw.AddElementString("phoneNumber", tETDO.CustomsOfficeOfDeparture_ContactPerson_phoneNumber);
                xw.AddElementString("eMailAddress", tETDO.CustomsOfficeOfDeparture_ContactPerson_eMailAddress);
                // Closes ContactPerson only. The office element stays open for the end call that
                // follows.
                xw.WriteEndElement();
                #endregion
                // Closes CustomsOfficeOfDeparture itself. The two end calls unwind the two open
                // levels in reverse order of opening.
                xw.WriteEndElement();
                #endregion
                #region container: CustomsOfficeOfDestinationDeclared
                xw.WriteStartElement("CustomsOfficeOfDestinationDeclared");
                xw.AddElementString("referenceNumber", tETDO.CustomsOfficeOfDestinationDeclared_referenceNumber);
                // The estimated arrival timestamp sits beside the office reference. TETDOFromXml
                // skips it, rather than throwing, when its text does not parse.
                xw.AddElementString("arrivalDateAndTimeEstimated", tETDO.CustomsOfficeOfDestinationDeclared_arrivalDateAndTimeEstimated, "xs:dateTime");
                xw.WriteEndElement();
                #endregion
                #region container: HolderOfTheTransitProcedure
                // The holder writes identificationNumber, then ContactPerson, then name, then
                // Address, so the holder's own name sits between the two sub-containers. The
                // reader does not depend on this order.
                xw.WriteStartElement("HolderOfTheTransitProcedure");
                xw.AddElementString("identificationNumber", tETDO.HolderOfTheTransitProcedure_identificationNumber);
                #region container: ContactPerson
                xw.WriteStartElement("ContactPerson");
                xw.AddElementString("name", tETDO.HolderOfTheTransitProcedure_ContactPerson_name);
                xw.AddElementString("phoneNumber", tETDO.HolderOfTheTransitProcedure_ContactPerson_phoneNumber);
                xw.AddElementString("eMailAddress", tETDO.HolderOfTheTransitProcedure_ContactPerson_eMailAddress);
                xw.WriteEndElement();
                #endregion
                // This name is a direct child of HolderOfTheTransitProcedure, separate from the
                // ContactPerson name written just above. Element lookups on the reader side see
                // only direct children, so the two never collide.
                xw.AddElementString("name", tETDO.HolderOfTheTransitProcedure_name);
                #region container: Address
                // Every party that has an Address writes the same four children in the same order:
                // streetAndNumber, postcode, city and country.
                xw.WriteStartElement("Address");
                xw.AddElementString("streetAndNumber", tETDO.HolderOfTheTransitProcedure_Address_streetAndNumber);
                xw.AddElementString("postcode", tETDO.HolderOfTheTransitProcedure_Address_postcode);
                xw.AddElementString("city", tETDO.HolderOfTheTransitProcedure_Address_city);
                xw.AddElementString("country", tETDO.HolderOfTheTransitProcedure_Address_country);
                xw.WriteEndElement();
                #endregion
                // Closes the holder after both of its sub-containers have already been closed.
                xw.WriteEndElement();
                #endregion
                #region container: Representative
                // Representative has the same layout as the holder plus a status field.
                xw.WriteStartElement("Representative");
                xw.AddElementString("identificationNumber", tETDO.Representative_identificationNumber);
                // status is parsed with Int32.Parse on reading. Non-numeric text written here
                // makes TETDOFromXml throw FormatException.
                xw.AddElementString("status", tETDO.Representative_status);
                #region container: ContactPerson
                xw.WriteStartElement("ContactPerson");
                xw.AddElementString("name", tETDO.Representative_ContactPerson_name);
                xw.AddElementString("phoneNumber", tETDO.Representative_ContactPerson_phoneNumber);
                xw.AddElementString("eMailAddress", tETDO.Representative_ContactPerson_eMailAddress);
                xw.WriteEndElement();
                #endregion
                xw.AddElementString("name", tETDO.Representative_name);
                #region container: Address
                // Representative's Address comes after its name, as with the holder.
                xw.WriteStartElement("Address");
                xw.AddElementString("streetAndNumber", tETDO.Representative_Address_streetAndNumber);
                xw.AddElementString("postcode", tETDO.Representative_Address_postcode);
                xw.AddElementString("city", tETDO.Representative_Address_city);
                xw.AddElementString("country", tETDO.Representative_Address_country);
                xw.WriteEndElement();
                #endregion
                xw.WriteEndElement();
                #endregion
                #region container: RepresentativeAtDestination
                // RepresentativeAtDestination writes Address before ContactPerson and puts name
                // last, unlike Representative. The difference shows only in the output, because
                // reading is by element name.
                xw.WriteStartElement("RepresentativeAtDestination");
                xw.AddElementString("identificationNumber", tETDO.RepresentativeAtDestination_identificationNumber);
                xw.AddElementString("status", tETDO.RepresentativeAtDestination_status);
                #region container: Address
                xw.WriteStartElement("Address");
                xw.AddElementString("streetAndNumber", tETDO.RepresentativeAtDestination_Address_streetAndNumber);
                xw.AddElementString("postcode", tETDO.RepresentativeAtDestination_Address_postcode);
                xw.AddElementString("city", tETDO.RepresentativeAtDestination_Address_city);
                xw.AddElementString("country", tETDO.RepresentativeAtDestination_Address_country);
                xw.WriteEndElement();
                #endregion
                #region container: ContactPerson
                // ContactPerson comes second here. It is written even when all three of its values
                // are null.
                xw.WriteStartElement("ContactPerson");
                xw.AddElementString("name", tETDO.RepresentativeAtDestination_ContactPerson_name);
                xw.AddElementString("phoneNumber", tETDO.RepresentativeAtDestination_ContactPerson_phoneNumber);
                xw.AddElementString("eMailAddress", tETDO.RepresentativeAtDestination_ContactPerson_eMailAddress);
                xw.WriteEndElement();
                #endregion
                // This name is written after both nested containers and is a direct child of
                // RepresentativeAtDestination.
                xw.AddElementString("name", tETDO.RepresentativeAtDestination_name);
                xw.WriteEndElement();
                #endregion
                #region container: Consignment
                // Consignment is the deepest section. It holds single fields, the Consignor and
                // Consignee sub-containers, several repeated lists, and the nested
                // HouseConsignment tree. It stays open until all of those are written, and closes
                // just before ControlResult.
                xw.WriteStartElement("Consignment");
                xw.AddElementString("countryOfDestination", tETDO.Consignment_countryOfDestination);
                // containerIndicator is read back as a boolean that is true only for the text
                // "true" or "1".
                xw.AddElementString("containerIndicator", tETDO.Consignment_containerIndicator);
                // Decimal fields pass the extra integer 6 to AddElementString, and every mass and
                // quantity in this method uses that same 6. The reader uses Decimal.Parse with the
                // invariant culture, so the text must use a dot as the decimal separator; for
                // example, "1250.5" reads back as 1250.5.
                xw.AddElementString("grossMass", tETDO.Consignment_grossMass, 6);
                xw.AddElementString("referenceNumberUCR", tETDO.Consignment_referenceNumberUCR);
                #region container: Consignor
                // The consignment-level Consignor writes Address before ContactPerson. The
                // Consignee below has no ContactPerson at all.
                xw.WriteStartElement("Consignor");
                xw.AddElementString("identificationNumber", tETDO.Consignment_Consignor_identificationNumber);
                xw.AddElementString("name", tETDO.Consignment_Consignor_name);
                #region container: Address
                // The Consignor's Address uses the same four children as every other Address.
                xw.WriteStartElement("Address");
                xw.AddElementString("streetAndNumber", tETDO.Consignment_Consignor_Address_streetAndNumber);
                xw.AddElementString("postcode", tETDO.Consignment_Consignor_Address_postcode);
                xw.AddElementString("city", tETDO.Consignment_Consignor_Address_city);
                xw.AddElementString("country", tETDO.Consignment_Consignor_Address_country);
                xw.WriteEndElement();
                #endregion
                #region container: ContactPerson
                // The Consignor's ContactPerson closes before the Consignor does.
                xw.WriteStartElement("ContactPerson");
                xw.AddElementString("name", tETDO.Consignment_Consignor_ContactPerson_name);
                xw.AddElementString("phoneNumber", tETDO.Consignment_Consignor_ContactPerson_phoneNumber);
                xw.AddElementString("eMailAddress", tETDO.Consignment_Consignor_ContactPerson_eMailAddress);
                xw.WriteEndElement();
                #endregion
                xw.WriteEndElement();
                #endregion
                #region container: Consignee
                // Consignee has an Address but no ContactPerson element in this format, at every
                // level where it appears.
                xw.WriteStartElement("Consignee");
                xw.AddElementString("identificationNumber", tETDO.Consignment_Consignee_identificationNumber);
                xw.AddElementString("name", tETDO.Consignment_Consignee_name);
                #region container: Address
                xw.WriteStartElement("Address");
                xw.AddElementString("streetAndNumber", tETDO.Consignment_Consignee_Address_streetAndNumber);
                xw.AddElementString("postcode", tETDO.Consignment_Consignee_Address_postcode);
                xw.AddElementString("city", tETDO.Consignment_Consignee_Address_city);
                xw.AddElementString("country", tETDO.Consignment_Consignee_Address_country);
                xw.WriteEndElement();
                #endregion
                xw.WriteEndElement();
                #endregion
                #region container: AdditionalSupplyChainActor
                // A null list and an empty list both produce no AdditionalSupplyChainActor
                // elements. Items are written as repeated siblings directly under Consignment,
                // with no wrapper, and the reader collects them with Consignment.Elements.
                if (tETDO.Consignment_AdditionalSupplyChainActor != null && tETDO.Consignment_AdditionalSupplyChainActor.Count() > 0)
                {
                    // Items are written in list order, and TETDOFromXml appends them in document
                    // order, so a round trip keeps the order. For example, sequence numbers 2 then
                    // 1 stay 2 then 1 and are not sorted.
                    foreach (AdditionalSupplyChainActor rec in tETDO.Consignment_AdditionalSupplyChainActor)
                    {
                        // Each item gets its own element, opened and closed inside this iteration,
                        // so items never nest inside each other.
                        xw.WriteStartElement("AdditionalSupplyChainActor");
                        // sequenceNumber is written as stored, without checks or renumbering, and
                        // is read back with Int32.Parse.
                        xw.AddElementString("sequenceNumber", rec.sequenceNumber);
                        xw.AddElementString("role", rec.role);
                        xw.AddElementString("identificationNumber", rec.identificationNumber);
                        xw.WriteEndElement();
                    }
                }
                #endregion
                #region container: TransportEquipment
                // TransportEquipment items contain their own Seal list, giving two levels of
                // repetition under Consignment.
                if (tETDO.Consignment_TransportEquipment != null && tETDO.Consignment_TransportEquipment.Count() > 0)
                {
                    foreach (TransportEquipment rec in tETDO.Consignment_TransportEquipment)
                    {
                        // Opens one equipment element per entry. It stays open until all of that
                        // entry's seals are written.
                        xw.WriteStartElement("TransportEquipment");
                        xw.AddElementString("sequenceNumber", rec.sequenceNumber);
                        xw.AddElementString("containerIdentificationNumber", rec.containerIdentificationNumber);
                        // numberOfSeals is written from its own field and is not computed from the
                        // Seal list. A record with three Seal entries and numberOfSeals set to 2
                        // keeps both values unchanged through a round trip.
                        xw.AddElementString("numberOfSeals", rec.numberOfSeals);
                        #region container: Seal
                        // Seals go inside the current TransportEquipment element, after
                        // numberOfSeals. A null or empty Seal list writes no Seal elements.
                        if (rec.Seal != null && rec.Seal.Count() > 0)
                        {
                            foreach (Seal rec2 in rec.Seal)
                            {
                                xw.WriteStartElement("Seal");
                                // A seal's sequenceNumber is read back as an integer, and its
                                // identifier is read back as a string.
                                xw.AddElementString("sequenceNumber", rec2.sequenceNumber);
                                xw.AddElementString("identifier", rec2.identifier);
                                xw.WriteEndElement();
                            }
                        }
                        #endregion
                        // Ends the TransportEquipment element only after all of its seals, so each
                        // seal stays tied to the equipment item it belongs to.
                        xw.WriteEndElement();
                    }
                }
                #endregion
                #region container: DepartureTransportMeans
                // Consignment-level DepartureTransportMeans is a single container. Each
                // HouseConsignment below writes its own copy.
                xw.WriteStartElement("DepartureTransportMeans");
                // sequenceNumber and typeOfIdentification are read back with Int32.Parse.
                // identificationNumber and nationality are read back as strings.
                xw.AddElementString("sequenceNumber", tETDO.Consignment_DepartureTransportMeans_sequenceNumber);
                xw.AddElementString("typeOfIdentification", tETDO.Consignment_DepartureTransportMeans_typeOfIdentification);
                xw.AddElementString("identificationNumber", tETDO.Consignment_DepartureTransportMeans_identificationNumber);
                xw.AddElementString("nationality", tETDO.Consignment_DepartureTransportMeans_nationality);
                xw.WriteEndElement();
                #endregion
                #region container: PlaceOfLoading
                xw.WriteStartElement("PlaceOfLoading");
                // PlaceOfLoading has three text fields, all read back unchanged as strings.
                xw.AddElementString("UNLocode", tETDO.Consignment_PlaceOfLoading_UNLocode);
                xw.AddElementString("country", tETDO.Consignment_PlaceOfLoading_country);
                xw.AddElementString("location", tETDO.Consignment_PlaceOfLoading_location);
                xw.WriteEndElement();
                #endregion
                #region container: PreviousDocument
                // The consignment-level PreviousDocument writes sixteen fields. The
                // HouseConsignment version below writes only four, and the ConsignmentItem version
                // writes the same sixteen in a different order. Reader and writer use matching
                // field sets at each level.
                if (tETDO.Consignment_PreviousDocument != null && tETDO.Consignment_PreviousDocument.Count() > 0)
                {
                    foreach (PreviousDocument rec in tETDO.Consignment_PreviousDocument)
                    {
                        // One element per document, written as a sibling under Consignment.
                        xw.WriteStartElement("PreviousDocument");
                        xw.AddElementString("sequenceNumber", rec.sequenceNumber);
                        xw.AddElementString("type", rec.type);
                        xw.AddElementString("referenceNumber", rec.referenceNumber);
                        xw.AddElementString("complementOfInformation", rec.complementOfInformation);
                        xw.AddElementString("goodsItemNumber", rec.goodsItemNumber);
                        xw.AddElementString("typeOfPackages", rec.typeOfPackages);
                        xw.AddElementString("numberOfPackages", rec.numberOfPackages);
                        xw.AddElementString("measurementUnitAndQualifier", rec.measurementUnitAndQualifier);
                        // quantity takes the same extra 6 as the mass fields. On reading it goes
                        // through Decimal.Parse rather than TryParse, so a malformed value throws
                        // instead of being skipped.
                        xw.AddElementString("quantity", rec.quantity, 6);
                        // depreciatedAmountOfGuarantee is read back with Int64.Parse, so it
                        // round-trips only as a whole number.
                        xw.AddElementString("depreciatedAmountOfGuarantee", rec.depreciatedAmountOfGuarantee);
                        xw.AddElementString("authorisationSpecialProcedure", rec.authorisationSpecialProcedure);
                        xw.AddElementString("commodityCodeOfEarlyExportedEqualMaterial", rec.commodityCodeOfEarlyExportedEqualMaterial);
                        // earlyExportOfEqualMaterial is read back as true only for the text "true"
                        // or "1".
                        xw.AddElementString("earlyExportOfEqualMaterial", rec.earlyExportOfEqualMaterial);
                        xw.AddElementString("partNumberOfPreviousDocument", rec.partNumberOfPreviousDocument);
                        xw.AddElementString("transportDocumentReferenceNumber", rec.transportDocumentReferenceNumber);
                        // houseConsignmentSequenceNumber is a plain integer stored on the
                        // document. Nothing here checks that it matches the sequenceNumber of an
                        // actual HouseConsignment entry.
                        xw.AddElementString("houseConsignmentSequenceNumber", rec.houseConsignmentSequenceNumber);
                        xw.WriteEndElement();
                    }
                }
                #endregion
                #region container: SupportingDocument
                // SupportingDocument has five fields. documentLineItemNumber is the only one
                // besides sequenceNumber that is read back as an integer.
                if (tETDO.Consignment_SupportingDocument != null && tETDO.Consignment_SupportingDocument.Count() > 0)
                {
                    foreach (SupportingDocument rec in tETDO.Consignment_SupportingDocument)
                    {
                        // Written as a repeated sibling under Consignment, after all
                        // PreviousDocument elements.
                        xw.WriteStartElement("SupportingDocument");
                        xw.AddElementString("sequenceNumber", rec.sequenceNumber);
                        xw.AddElementString("type", rec.type);
                        xw.AddElementString("referenceNumber", rec.referenceNumber);
                        xw.AddElementString("documentLineItemNumber", rec.documentLineItemNumber);
                        xw.AddElementString("complementOfInformation", rec.complementOfInformation);
                        xw.WriteEndElement();
                    }
                }
                #endregion
                #region container: TransportDocument
                // TransportDocument and AdditionalReference share the same three-field layout:
                // sequenceNumber, type and referenceNumber.
                if (tETDO.Consignment_TransportDocument != null && tETDO.Consignment_TransportDocument.Count() > 0)
                {
                    foreach (TransportDocument rec in tETDO.Consignment_TransportDocument)
                    {
                        // Opens one TransportDocument per entry. The reader tells these apart from
                        // AdditionalReference only by element name.
                        xw.WriteStartElement("TransportDocument");
                        xw.AddElementString("sequenceNumber", rec.sequenceNumber);
                        xw.AddElementString("type", rec.type);
                        xw.AddElementString("referenceNumber", rec.referenceNumber);
                        xw.WriteEndElement();
                    }
                }
                #endregion
                #region container: AdditionalReference
                if (tETDO.Consignment_AdditionalReference != null && tETDO.Consignment_AdditionalReference.Count() > 0)
                {
                    foreach (AdditionalReference rec in tETDO.Consignment_AdditionalReference)
                    {
                        // Same repeated-sibling pattern as the lists above. A null list and an
                        // empty list write the same XML.
                        xw.WriteStartElement("AdditionalReference");
                        xw.AddElementString("sequenceNumber", rec.sequenceNumber);
                        xw.AddElementString("type", rec.type);
                        xw.AddElementString("referenceNumber", rec.referenceNumber);
                        xw.WriteEndElement();
                    }
                }
                #endregion
                #region container: AdditionalInformation
                // AdditionalInformation pairs a code with free text. Both are read back as plain
                // strings.
                if (tETDO.Consignment_AdditionalInformation != null && tETDO.Consignment_AdditionalInformation.Count() > 0)
                {
                    foreach (AdditionalInformation rec in tETDO.Consignment_AdditionalInformation)
                    {
                        // One element per entry, placed directly under Consignment.
                        xw.WriteStartElement("AdditionalInformation");
                        xw.AddElementString("sequenceNumber", rec.sequenceNumber);
                        xw.AddElementString("code", rec.code);
                        xw.AddElementString("text", rec.text);
                        xw.WriteEndElement();
                    }
                }
                #endregion
                #region container: HouseConsignment
                // HouseConsignment is the largest repeated block. Each entry writes its own
                // parties, actors, transport means, document lists and a nested ConsignmentItem
                // list, so one entry becomes a full subtree under its own HouseConsignment
                // element.
                if (tETDO.Consignment_HouseConsignment != null && tETDO.Consignment_HouseConsignment.Count() > 0)
                {
                    foreach (HouseConsignment rec in tETDO.Consignment_HouseConsignment)
                    {
                        // Inside this loop, rec is the current HouseConsignment. The nested loops
                        // use rec2 and rec3, so rec stays bound to this entry.
                        xw.WriteStartElement("HouseConsignment");
                        xw.AddElementString("sequenceNumber", rec.sequenceNumber);
                        xw.AddElementString("countryOfDestination", rec.countryOfDestination);
                        // The house-level grossMass uses the same extra 6 as the consignment
                        // total, and is read back with invariant-culture Decimal.Parse. The two
                        // masses are written independently; they are not summed or compared.
                        xw.AddElementString("grossMass", rec.grossMass, 6);
                        xw.AddElementString("referenceNumberUCR", rec.referenceNumberUCR);
                        #region container: Consignor
                        // The per-house Consignor has the same layout as the consignment-level
                        // one, Address then ContactPerson, but reads from rec's Consignor_
                        // properties.
                        xw.WriteStartElement("Consignor");
                        xw.AddElementString("identificationNumber", rec.Consignor_identificationNumber);
                        xw.AddElementString("name", rec.Consignor_name);
                        #region container: Address
                        xw.WriteStartElement("Address");
                        xw.AddElementString("streetAndNumber", rec.Consignor_Address_streetAndNumber);
                        xw.AddElementString("postcode", rec.Consignor_Address_postcode);
                        xw.AddElementString("city", rec.Consignor_Address_city);
                        xw.AddElementString("country", rec.Consignor_Address_country);
                        xw.WriteEndElement();
                        #endregion
                        #region container: ContactPerson
                        // The house-level Consignor's ContactPerson is written even when its three
                        // values are null.
                        xw.WriteStartElement("ContactPerson");
                        xw.AddElementString("name", rec.Consignor_ContactPerson_name);
                        xw.AddElementString("phoneNumber", rec.Consignor_ContactPerson_phoneNumber);
                        xw.AddElementString("eMailAddress", rec.Consignor_ContactPerson_eMailAddress);
                        xw.WriteEndElement();
                        #endregion
                        xw.WriteEndElement();
                        #endregion
                        #region container: Consignee
                        // Per-house Consignee, with an Address and no ContactPerson, as at
                        // consignment level.
                        xw.WriteStartElement("Consignee");
                        xw.AddElementString("identificationNumber", rec.Consignee_identificationNumber);
                        xw.AddElementString("name", rec.Consignee_name);
                        #region container: Address
                        xw.WriteStartElement("Address");
                        xw.AddElementString("streetAndNumber", rec.Consignee_Address_streetAndNumber);
                        xw.AddElementString("postcode", rec.Consignee_Address_postcode);
                        xw.AddElementString("city", rec.Consignee_Address_city);
                        xw.AddElementString("country", rec.Consignee_Address_country);
                        xw.WriteEndElement();
                        #endregion
                        xw.WriteEndElement();
                        #endregion
                        #region container: AdditionalSupplyChainActor
                        // Actors of this house consignment use rec2, so rec still refers to the
                        // enclosing HouseConsignment.
                        if (rec.AdditionalSupplyChainActor != null && rec.AdditionalSupplyChainActor.Count() > 0)
                        {
                            foreach (AdditionalSupplyChainActor rec2 in rec.AdditionalSupplyChainActor)
                            {
                                // These actor elements sit inside the HouseConsignment element, so
                                // the reader finds them through that element and not through
                                // Consignment.
                                xw.WriteStartElement("AdditionalSupplyChainActor");
                                xw.AddElementString("sequenceNumber", rec2.sequenceNumber);
                                xw.AddElementString("role", rec2.role);
                                xw.AddElementString("identificationNumber", rec2.identificationNumber);
                                xw.WriteEndElement();
                            }
                        }
                        #endregion
                        #region container: DepartureTransportMeans
                        // DepartureTransportMeans here is a single container per house
                        // consignment. It is written even when all its fields are null.
                        xw.WriteStartElement("DepartureTransportMeans");
                        xw.AddElementString("sequenceNumber", rec.DepartureTransportMeans_sequenceNumber);
                        xw.AddElementString("typeOfIdentification", rec.DepartureTransportMeans_typeOfIdentification);
                        xw.AddElementString("identificationNumber", rec.DepartureTransportMeans_identificationNumber);
                        xw.AddElementString("nationality", rec.DepartureTransportMeans_nationality);
                        xw.WriteEndElement();
                        #endregion
                        #region container: PreviousDocument
                        // House-level PreviousDocument writes only sequenceNumber, type,
                        // referenceNumber and complementOfInformation. Any other PreviousDocument
                        // properties set on these entries do not appear at this level, and the
                        // reader fills only these four.
                        if (rec.PreviousDocument != null && rec.PreviousDocument.Count() > 0)
                        {
                            foreach (PreviousDocument rec2 in rec.PreviousDocument)
                            {
                                // One short PreviousDocument element per entry, inside the current
                                // HouseConsignment.
                                xw.WriteStartElement("PreviousDocument");
                                xw.AddElementString("sequenceNumber", rec2.sequenceNumber);
                                xw.AddElementString("type", rec2.type);
                                xw.AddElementString("referenceNumber", rec2.referenceNumber);
                                xw.AddElementString("complementOfInformation", rec2.complementOfInformation);
                                xw.WriteEndElement();
                            }
                        }
                        #endregion
                        #region container: SupportingDocument
                        // Same five-field SupportingDocument layout as at consignment level.
                        if (rec.SupportingDocument != null && rec.SupportingDocument.Count() > 0)
                        {
                            foreach (SupportingDocument rec2 in rec.SupportingDocument)
                            {
                                xw.WriteStartElement("SupportingDocument");
                                xw.AddElementString("sequenceNumber", rec2.sequenceNumber);
                                xw.AddElementString("type", rec2.type);
                                xw.AddElementString("referenceNumber", rec2.referenceNumber);
                                xw.AddElementString("documentLineItemNumber", rec2.documentLineItemNumber);
                                xw.AddElementString("complementOfInformation", rec2.complementOfInformation);
                                xw.WriteEndElement();
                            }
                        }
                        #endregion
                        #region container: TransportDocument
                        // Same three-field layout as the consignment-level TransportDocument, but
                        // nested inside this HouseConsignment.
                        if (rec.TransportDocument != null && rec.TransportDocument.Count() > 0)
                        {
                            foreach (TransportDocument rec2 in rec.TransportDocument)
                            {
                                xw.WriteStartElement("TransportDocument");
                                xw.AddElementString("sequenceNumber", rec2.sequenceNumber);
                                xw.AddElementString("type", rec2.type);
                                xw.AddElementString("referenceNumber", rec2.referenceNumber);
                                xw.WriteEndElement();
                            }
                        }
                        #endregion
                        #region container: AdditionalReference
                        // The house-level AdditionalReference list comes right before the items.
                        if (rec.AdditionalReference != null && rec.AdditionalReference.Count() > 0)
                        {
                            foreach (AdditionalReference rec2 in rec.AdditionalReference)
                            {
                                xw.WriteStartElement("AdditionalReference");
                                xw.AddElementString("sequenceNumber", rec2.sequenceNumber);
                                xw.AddElementString("type", rec2.type);
                                xw.AddElementString("referenceNumber", rec2.referenceNumber);
                                xw.WriteEndElement();
                            }
                        }
                        #endregion
                        #region container: ConsignmentItem
                        // Each ConsignmentItem adds a third level of nesting. Its loop variable is
                        // rec2, and its own lists use rec3.
                        if (rec.ConsignmentItem != null && rec.ConsignmentItem.Count() > 0)
                        {
                            foreach (ConsignmentItem rec2 in rec.ConsignmentItem)
                            {
                                // goodsItemNumber and declarationGoodsItemNumber are written as
                                // stored and read back with Int32.Parse. Neither is renumbered.
                                xw.WriteStartElement("ConsignmentItem");
                                xw.AddElementString("goodsItemNumber", rec2.goodsItemNumber);
                                xw.AddElementString("declarationGoodsItemNumber", rec2.declarationGoodsItemNumber);
                                xw.AddElementString("declarationType", rec2.declarationType);
                                xw.AddElementString("countryOfDestination", rec2.countryOfDestination);
                                xw.AddElementString("referenceNumberUCR", rec2.referenceNumberUCR);
                                xw.AddElementString("previousRegime", rec2.previousRegime);
                                #region container: AdditionalSupplyChainActor
                                // Item-level actors use the same three-field layout as at
                                // consignment and house level.
                                if (rec2.AdditionalSupplyChainActor != null && rec2.AdditionalSupplyChainActor.Count() > 0)
                                {
                                    foreach (AdditionalSupplyChainActor rec3 in rec2.AdditionalSupplyChainActor)
                                    {
                                        // These actor elements are children of the ConsignmentItem
                                        // element, not of HouseConsignment.
                                        xw.WriteStartElement("AdditionalSupplyChainActor");
                                        xw.AddElementString("sequenceNumber", rec3.sequenceNumber);
                                        xw.AddElementString("role", rec3.role);
                                        xw.AddElementString("identificationNumber", rec3.identificationNumber);
                                        xw.WriteEndElement();
                                    }
                                }
                                #endregion
                                #region container: Commodity
                                // Commodity is a single container per item. It holds two nested
                                // containers, CommodityCode and GoodsMeasure, each opened and
                                // closed inside it.
                                xw.WriteStartElement("Commodity");
                                xw.AddElementString("descriptionOfGoods", rec2.Commodity_descriptionOfGoods);
                                xw.AddElementString("cusCode", rec2.Commodity_cusCode);
                                #region container: CommodityCode
                                // CommodityCode holds two code strings. Both are read back
                                // unchanged.
                                xw.WriteStartElement("CommodityCode");
                                xw.AddElementString("harmonizedSystemSubHeadingCode", rec2.Commodity_CommodityCode_harmonizedSystemSubHeadingCode);
                                xw.AddElementString("combinedNomenclatureCode", rec2.Commodity_CommodityCode_combinedNomenclatureCode);
                                xw.WriteEndElement();
                                #endregion
                                #region container: GoodsMeasure
                                // GoodsMeasure holds gross and net mass, both written with the
                                // extra 6. They are not checked against each other; for example, a
                                // net mass larger than the gross mass is written as is.
                                xw.WriteStartElement("GoodsMeasure");
                                xw.AddElementString("grossMass", rec2.Commodity_GoodsMeasure_grossMass, 6);
                                xw.AddElementString("netMass", rec2.Commodity_GoodsMeasure_netMass, 6);
                                xw.WriteEndElement();
                                #endregion
                                // Closes Commodity after both of its nested containers.
                                xw.WriteEndElement();
                                #endregion
                                #region container: Packaging
                                // Packaging entries come after Commodity. numberOfPackages is read
                                // back with Int32.Parse, and shippingMarks is read back as a
                                // string.
                                if (rec2.Packaging != null && rec2.Packaging.Count() > 0)
                                {
                                    foreach (Packaging rec3 in rec2.Packaging)
                                    {
                                        // One Packaging element per entry, inside the current
                                        // item.
                                        xw.WriteStartElement("Packaging");
                                        xw.AddElementString("sequenceNumber", rec3.sequenceNumber);
                                        xw.AddElementString("typeOfPackages", rec3.typeOfPackages);
                                        xw.AddElementString("numberOfPackages", rec3.numberOfPackages);
                                        xw.AddElementString("shippingMarks", rec3.shippingMarks);
                                        xw.WriteEndElement();
                                    }
                                }
                                #endregion
                                #region container: PreviousDocument
                                // Item-level PreviousDocument writes all sixteen fields. Here
                                // complementOfInformation comes after quantity, whereas at
                                // consignment level it comes after referenceNumber.
                                if (rec2.PreviousDocument != null && rec2.PreviousDocument.Count() > 0)
                                {
                                    foreach (PreviousDocument rec3 in rec2.PreviousDocument)
                                    {
                                        // Opens one PreviousDocument per entry, inside the current
                                        // item.
                                        xw.WriteStartElement("PreviousDocument");
                                        xw.AddElementString("sequenceNumber", rec3.sequenceNumber);
                                        xw.AddElementString("type", rec3.type);
                                        xw.AddElementString("referenceNumber", rec3.referenceNumber);
                                        xw.AddElementString("goodsItemNumber", rec3.goodsItemNumber);
                                        xw.AddElementString("typeOfPackages", rec3.typeOfPackages);
                                        xw.AddElementString("numberOfPackages", rec3.numberOfPackages);
                                        xw.AddElementString("measurementUnitAndQualifier", rec3.measurementUnitAndQualifier);
                                        // Uses the same extra 6 as the other quantities and
                                        // masses.
                                        xw.AddElementString("quantity", rec3.quantity, 6);
                                        xw.AddElementString("complementOfInformation", rec3.complementOfInformation);
                                        xw.AddElementString("depreciatedAmountOfGuarantee", rec3.depreciatedAmountOfGuarantee);
                                        xw.AddElementString("authorisationSpecialProcedure", rec3.authorisationSpecialProcedure);
                                        xw.AddElementString("commodityCodeOfEarlyExportedEqualMaterial", rec3.commodityCodeOfEarlyExportedEqualMaterial);
                                        xw.AddElementString("earlyExportOfEqualMaterial", rec3.earlyExportOfEqualMaterial);
                                        xw.AddElementString("partNumberOfPreviousDocument", rec3.partNumberOfPreviousDocument);
                                        xw.AddElementString("transportDocumentReferenceNumber", rec3.transportDocumentReferenceNumber);
                                        xw.AddElementString("houseConsignmentSequenceNumber", rec3.houseConsignmentSequenceNumber);
                                        xw.WriteEndElement();
                                    }
                                }
                                #endregion
                                #region container: SupportingDocument
                                if (rec2.SupportingDocument != null && rec2.SupportingDocument.Count() > 0)
                                {
                                    foreach (SupportingDocument rec3 in rec2.SupportingDocument)
                                    {
                                        // Same five-field SupportingDocument layout, nested one
                                        // level deeper.
                                        xw.WriteStartElement("SupportingDocument");
                                        xw.AddElementString("sequenceNumber", rec3.sequenceNumber);
                                        xw.AddElementString("type", rec3.type);
                                        xw.AddElementString("referenceNumber", rec3.referenceNumber);
                                        xw.AddElementString("documentLineItemNumber", rec3.documentLineItemNumber);
                                        xw.AddElementString("complementOfInformation", rec3.complementOfInformation);
                                        xw.WriteEndElement();
                                    }
                                }
                                #endregion
                                #region container: AdditionalReference
                                if (rec2.AdditionalReference != null && rec2.AdditionalReference.Count() > 0)
                                {
                                    foreach (AdditionalReference rec3 in rec2.AdditionalReference)
                                    {
                                        // Item-level AdditionalReference uses the same three
                                        // fields as the other levels.
                                        xw.WriteStartElement("AdditionalReference");
                                        xw.AddElementString("sequenceNumber", rec3.sequenceNumber);
                                        xw.AddElementString("type", rec3.type);
                                        xw.AddElementString("referenceNumber", rec3.referenceNumber);
                                        xw.WriteEndElement();
                                    }
                                }
                                #endregion
                                #region container: AdditionalInformation
                                if (rec2.AdditionalInformation != null && rec2.AdditionalInformation.Count() > 0)
                                {
                                    foreach (AdditionalInformation rec3 in rec2.AdditionalInformation)
                                    {
                                        // Item-level AdditionalInformation: sequenceNumber, code
                                        // and text.
                                        xw.WriteStartElement("AdditionalInformation");
                                        xw.AddElementString("sequenceNumber", rec3.sequenceNumber);
                                        xw.AddElementString("code", rec3.code);
                                        xw.AddElementString("text", rec3.text);
                                        xw.WriteEndElement();
                                    }
                                }
                                #endregion
                                #region container: Consignee
                                // The item-level Consignee sits between AdditionalInformation and
                                // TransportDocument. Like the other Consignee blocks, it has no
                                // ContactPerson.
                                xw.WriteStartElement("Consignee");
                                xw.AddElementString("identificationNumber", rec2.Consignee_identificationNumber);
                                xw.AddElementString("name", rec2.Consignee_name);
                                #region container: Address
                                // The item Consignee's Address uses the same four children as
                                // every other Address.
                                xw.WriteStartElement("Address");
                                xw.AddElementString("streetAndNumber", rec2.Consignee_Address_streetAndNumber);
                                xw.AddElementString("postcode", rec2.Consignee_Address_postcode);
                                xw.AddElementString("city", rec2.Consignee_Address_city);
                                xw.AddElementString("country", rec2.Consignee_Address_country);
                                xw.WriteEndElement();
                                #endregion
                                xw.WriteEndElement();
                                #endregion
                                #region container: TransportDocument
                                if (rec2.TransportDocument != null && rec2.TransportDocument.Count() > 0)
                                {
                                    foreach (TransportDocument rec3 in rec2.TransportDocument)
                                    {
                                        // Item-level TransportDocument entries come after the
                                        // item's Consignee.
                                        xw.WriteStartElement("TransportDocument");
                                        xw.AddElementString("sequenceNumber", rec3.sequenceNumber);
                                        xw.AddElementString("type", rec3.type);
                                        xw.AddElementString("referenceNumber", rec3.referenceNumber);
                                        xw.WriteEndElement();
                                    }
                                }
                                #endregion
                                #region container: TransportCharges
                                // TransportCharges is a single container with one field, written
                                // once for each item.
                                xw.WriteStartElement("TransportCharges");
                                xw.AddElementString("methodOfPayment", rec2.TransportCharges_methodOfPayment);
                                xw.WriteEndElement();
                                #endregion
                                // Ends the ConsignmentItem. Everything written since its start
                                // element belongs to this one item.
                                xw.WriteEndElement();
                            }
                        }
                        #endregion
                        // Ends the HouseConsignment after all of its items.
                        xw.WriteEndElement();
                    }
                }
                #endregion
                // Ends Consignment. ControlResult and the sections after it are direct children of
                // the root again.
                xw.WriteEndElement();
                #endregion
                #region container: ControlResult
                // ControlResult holds code, date, controlledBy and text.
                xw.WriteStartElement("ControlResult");
                xw.AddElementString("code", tETDO.ControlResult_code);
                // The date is tagged "xs:date" and is read back through DateTime.TryParse.
                xw.AddElementString("date", tETDO.ControlResult_date, "xs:date");
                xw.AddElementString("controlledBy", tETDO.ControlResult_controlledBy);
                xw.AddElementString("text", tETDO.ControlResult_text);
                xw.WriteEndElement();
                #endregion
                #region container: Decision
                // Decision carries a description and a timestamp.
                xw.WriteStartElement("Decision");
                xw.AddElementString("description", tETDO.Decision_description);
                // decisionTimestamp is passed with "xs:dateTime". TETDOFromXml leaves it unset
                // when its text does not parse.
                xw.AddElementString("decisionTimestamp", tETDO.Decision_decisionTimestamp, "xs:dateTime");
                xw.WriteEndElement();
                #endregion
                #region container: Difference
                // Difference entries are repeated siblings directly under the root, not under
                // Consignment.
                if (tETDO.Difference != null && tETDO.Difference.Count() > 0)
                {
                    foreach (Difference rec in tETDO.Difference)
                    {
                        // Each Difference has sequenceNumber, type, path, and the old and new
                        // values as strings.
                        xw.WriteStartElement("Difference");
                        xw.AddElementString("sequenceNumber", rec.sequenceNumber);
                        xw.AddElementString("type", rec.type);
                        xw.AddElementString("path", rec.path);
                        xw.AddElementString("oldValue", rec.oldValue);
                        xw.AddElementString("newValue", rec.newValue);
                        xw.WriteEndElement();
                    }
                }
                #endregion
                // Closes root, which is the only top-level element allowed under
                // ConformanceLevel.Document.
                xw.WriteEndElement();
                // Pushes anything still buffered in the writer into mem. Disposal at the end of
                // the using block follows.
                xw.Flush();
            }
            // ToArray copies the stream's bytes. Because the writer was given Encoding.UTF8, the
            // bytes start with a byte order mark, which GetString decodes as the character U+FEFF
            // rather than dropping. The string then goes through RemoveBOM before it is returned.
            return Encoding.UTF8.GetString(mem.ToArray()).RemoveBOM();
        }


        /// <summary>
        /// Parses XML shaped like ToXml's output into a TETDO. With no target, a new object is
        /// created and UUID and ID are read from the XML. With a target, Clear resets it and its
        /// own UUID and ID are kept. Missing elements leave fields at their value after creation or
        /// Clear. Present integer, long, decimal and Guid values that do not parse throw;
        /// unparsable dates are skipped. Returns the filled object, which is the same instance when
        /// one was passed.
        /// </summary>
        public static TETDO TETDOFromXml(this string xml, TETDO tETDO = null)
        {
            // The input passes through RemoveBOM before parsing. XDocument.Parse throws
            // XmlException on malformed text. Root is kept rather than the document, so every
            // lookup below starts at the root's children and the root's own name is never checked.
            var xDoc = XDocument.Parse(xml.RemoveBOM()).Root;
            // node is reused for every single-field lookup. Each lookup overwrites it before the
            // null check, so no value carries over from one field to the next.
            XElement node;
            #region Default values
            // Only a freshly created object takes UUID and ID from the XML. A passed-in object
            // keeps its own values, even when the XML carries different ones.
            if (tETDO == null)
            {
                tETDO = new TETDO();
                // Element with a plain string matches only an element with no namespace. XML whose
                // elements are in a default namespace would match nothing here or below.
                node = xDoc.Element("UUID");
                if (node != null)
                {
                    // The Guid string constructor throws FormatException for text that is not a
                    // Guid, so an empty UUID element fails the whole parse.
                    tETDO.UUID = new Guid(node.Value);
                }
                node = xDoc.Element("ID");
                if (node != null)
                {
                    // Int32.Parse with the invariant culture accepts an optional sign and
                    // surrounding whitespace. Text such as "12a" throws FormatException, and
                    // "3000000000" throws OverflowException.
                    tETDO.ID = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                }
            }
            else
            {
                // Clear resets every mapped field and gives each list a new empty List. The parse
                // below therefore starts from a blank record and appends to fresh lists rather
                // than to the old ones.
                tETDO.Clear();
            }
            #endregion
            // dt is the shared out target for every DateTime.TryParse call. A failed parse sets it
            // to DateTime.MinValue, but the assignment is skipped in that case, so the field keeps
            // its previous value.
            DateTime dt;
            #region container: Metadata
            // Each container is looked up once. When it is absent, all its fields keep their
            // values from Clear or from construction.
            XElement cont_Metadata = xDoc.Element("Metadata");
            if (cont_Metadata != null)
            {
                node = cont_Metadata.Element("Aktivni");
                if (node != null)
                {
                    // The comparison is exact and case-sensitive: only "true" or "1" gives true,
                    // while "True", "yes" or an empty element give false. In each case the field
                    // is set rather than left null.
                    tETDO.Metadata_Aktivni = node.Value == "true" || node.Value == "1";
                }
                node = cont_Metadata.Element("AutoVystup");
                if (node != null)
                {
                    // AutoVystup is parsed strictly. An empty element makes Int32.Parse throw
                    // FormatException, which stops the whole conversion and leaves a passed-in
                    // target partly filled.
                    tETDO.Metadata_AutoVystup = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                }
                node = cont_Metadata.Element("CisloJednacihoPovoleni");
                if (node != null)
                {
                    // Value joins all descendant text of the element, and an empty element yields
                    // an empty string, not null. A string read from an empty element therefore
                    // differs from one whose element is absent.
                    tETDO.Metadata_CisloJednacihoPovoleni = node.Value;
                }
                node = cont_Metadata.Element("CUInfo");
                if (node != null)
                {
                    tETDO.Metadata_CUInfo = node.Value;
                }
                node = cont_Metadata.Element("DatumZapisu");
                // DateTime.TryParse uses the current culture and default styles. Text carrying a Z
                // or an offset is converted to local time, and text the culture cannot read leaves
                // DatumZapisu unset instead of throwing.
                if (node != null && DateTime.TryParse(node.Value, out dt))
                {
                    tETDO.Metadata_DatumZapisu = dt;
                }
                node = cont_Metadata.Element("DeklaracePodana");
                if (node != null && DateTime.TryParse(node.Value, out dt))
                {
                    tETDO.Metadata_DeklaracePodana = dt;
                }
                node = cont_Metadata.Element("DeklarantGuidScenare");
                if (node != null)
                {
                    tETDO.Metadata_DeklarantGuidScenare = node.Value;
                }
                node = cont_Metadata.Element("GuidScenareNazev");
                if (node != null)
                {
                    tETDO.Metadata_GuidScenareNazev = node.Value;
                }
                node = cont_Metadata.Element("IdSubjektu");
                if (node != null)
                {
                    tETDO.Metadata_IdSubjektu = node.Value;
                }
                node = cont_Metadata.Element("Info");
                if (node != null)
                {
                    // The Info fields are copied as plain strings and are never parsed.
                    tETDO.Metadata_Info = node.Value;
                }
                node = cont_Metadata.Element("Info2");
                if (node != null)
                {
                    tETDO.Metadata_Info2 = node.Value;
                }
                node = cont_Metadata.Element("Info3");
                if (node != null)
                {
                    tETDO.Metadata_Info3 = node.Value;
                }
                node = cont_Metadata.Element("Info4");
                if (node != null)
                {
                    tETDO.Metadata_Info4 = node.Value;
                }
                node = cont_Metadata.Element("Info5");
                if (node != null)
                {
                    tETDO.Metadata_Info5 = node.Value;
                }
                node = cont_Metadata.Element("Info6");
                if (node != null)
                {
                    tETDO.Metadata_Info6 = node.Value;
                }
                node = cont_Metadata.Element("Info7");
                if (node != null)
                {
                    tETDO.Metadata_Info7 = node.Value;
                }
                node = cont_Metadata.Element("Info8");
                if (node != null)
                {
                    tETDO.Metadata_Info8 = node.Value;
                }
                node = cont_Metadata.Element("Info9");
                if (node != null)
                {
                    tETDO.Metadata_Info9 = node.Value;
                }
                node = cont_Metadata.Element("KodoveCislo");
                if (node != null)
                {
                    tETDO.Metadata_KodoveCislo = node.Value;
                }
                node = cont_Metadata.Element("NaposledyUpraveno");
                if (node != null && DateTime.TryParse(node.Value, out dt))
                {
                    // NaposledyUpraveno goes through the same TryParse path as the other Metadata
                    // timestamps.
                    tETDO.Metadata_NaposledyUpraveno = dt;
                }
                node = cont_Metadata.Element("Nazev");
                if (node != null)
                {
                    tETDO.Metadata_Nazev = node.Value;
                }
                node = cont_Metadata.Element("PocetPolozek");
                // PocetPolozek is taken as stored. It is not compared with any list count.
                if (node != null)
                {
                    tETDO.Metadata_PocetPolozek = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                }
                node = cont_Metadata.Element("PocetPriloh");
                if (node != null)
                {
                    tETDO.Metadata_PocetPriloh = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                }
                node = cont_Metadata.Element("Poznamka");
                if (node != null)
                {
                    tETDO.Metadata_Poznamka = node.Value;
                }
                node = cont_Metadata.Element("PredchoziStav");
                if (node != null)
                {
                    // PredchoziStav is an integer on this side, even though it sits among string
                    // fields, so non-numeric text throws.
                    tETDO.Metadata_PredchoziStav = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                }
                node = cont_Metadata.Element("PredchoziVlastnikId");
                if (node != null)
                {
                    // Int64.Parse here, so owner ids above Int32.MaxValue round-trip. For example,
                    // "9999999999" parses here, where the Int32 fields would throw
                    // OverflowException.
                    tETDO.Metadata_PredchoziVlastnikId = Int64.Parse(node.Value, CultureInfo.InvariantCulture);
                }
                node = cont_Metadata.Element("Status");
                if (node != null)
                {
                    // Status is copied as a string, while Stav below is parsed as an integer.
                    tETDO.Metadata_Status = node.Value;
                }
                node = cont_Metadata.Element("Stav");
                if (node != null)
                {
                    tETDO.Metadata_Stav = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                }
                node = cont_Metadata.Element("VlastnikId");
                if (node != null)
                {
                    tETDO.Metadata_VlastnikId = Int64.Parse(node.Value, CultureInfo.InvariantCulture);
                }
                node = cont_Metadata.Element("VlastnikPracoviste");
                if (node != null)
                {
                    tETDO.Metadata_VlastnikPracoviste = node.Value;
                }
                node = cont_Metadata.Element("Vytvoreno");
                if (node != null && DateTime.TryParse(node.Value, out dt))
                {
                    tETDO.Metadata_Vytvoreno = dt;
                }
            }
            #endregion
            #region container: TransitOperation
            // TransitOperation holds five text fields and nine timestamps. Every timestamp uses
            // TryParse, so one unreadable date does not stop the rest of the record from loading.
            XElement cont_TransitOperation = xDoc.Element("TransitOperation");
            if (cont_TransitOperation != null)
            {
                node = cont_TransitOperation.Element("LRN");
                if (node != null)
                {
                    // LRN is copied verbatim, including any surrounding whitespace inside the
                    // element.
                    tETDO.TransitOperation_LRN = node.Value;
                }
                node = cont_TransitOperation.Element("declarationType");
                if (node != null)
                {
                    tETDO.TransitOperation_declarationType = node.Value;
                }
                node = cont_TransitOperation.Element("additionalDeclarationType");
                if (node != null)
                {
                    tETDO.TransitOperation_additionalDeclarationType = node.Value;
                }
                node = cont_TransitOperation.Element("invalidationRequestDate");
                // invalidationRequestDate is written as a date but read through the same
                // DateTime.TryParse as the timestamps. A date-only text gives midnight with
                // DateTimeKind.Unspecified.
                if (node != null && DateTime.TryParse(node.Value, out dt))
                {
                    tETDO.TransitOperation_invalidationRequestDate = dt;
                }
                node = cont_TransitOperation.Element("invalidationRequestReason");
                if (node != null)
                {
                    tETDO.TransitOperation_invalidationRequestReason = node.Value;
                }
                node = cont_TransitOperation.Element("invalidationRegistrationDateAndTime");
                if (node != null && DateTime.TryParse(node.Value, out dt))
                {
                    tETDO.TransitOperation_invalidationRegistrationDateAndTime = dt;
                }
                node = cont_TransitOperation.Element("invalidationDateAndTime");
                if (node != null && DateTime.TryParse(node.Value, out dt))
                {
                    tETDO.TransitOperation_invalidationDateAndTime = dt;
                }
                node = cont_TransitOperation.Element("rejectionInvalidationDateAndTime");
                if (node != null && DateTime.TryParse(node.Value, out dt))
                {
                    tETDO.TransitOperation_rejectionInvalidationDateAndTime = dt;
                }
                node = cont_TransitOperation.Element("rejectionInvalidationReason");
                if (node != null)
                {
                    tETDO.TransitOperation_rejectionInvalidationReason = node.Value;
                }
                node = cont_TransitOperation.Element("declarationAcceptanceDateAndTime");
                if (node != null && DateTime.TryParse(node.Value, out dt))
                {
                    tETDO.TransitOperation_declarationAcceptanceDateAndTime = dt;
                }
                node = cont_TransitOperation.Element("releaseDateAndTime");
                if (node != null && DateTime.TryParse(node.Value, out dt))
                {
                    tETDO.TransitOperation_releaseDateAndTime = dt;
                }
                node = cont_TransitOperation.Element("submitDateAndTime");
                if (node != null && DateTime.TryParse(node.Value, out dt))
                {
                    tETDO.TransitOperation_submitDateAndTime = dt;
                }
                node = cont_TransitOperation.Element("controlNotificationDateAndTime");
                if (node != null && DateTime.TryParse(node.Value, out dt))
                {
                    tETDO.TransitOperation_controlNotificationDateAndTime = dt;
                }
                node = cont_TransitOperation.Element("noReleaseDatetime");
                if (node != null && DateTime.TryParse(node.Value, out dt))
                {
                    // noReleaseDatetime must match the writer's spelling exactly, because lookups
                    // are case-sensitive.
                    tETDO.TransitOperation_noReleaseDatetime = dt;
                }
            }
            #endregion
            #region container: Authorisation
            // Authorisation contributes a single string.
            XElement cont_Authorisation = xDoc.Element("Authorisation");
            if (cont_Authorisation != null)
            {
                node = cont_Authorisation.Element("referenceNumber");
                if (node != null)
                {
                    tETDO.Authorisation_referenceNumber = node.Value;
                }
            }
            #endregion
            #region container: CustomsOfficeOfDeparture
            // The office's ContactPerson is searched only inside CustomsOfficeOfDeparture, so
            // ContactPerson elements of other parties cannot be picked up here.
            XElement cont_CustomsOfficeOfDeparture = xDoc.Element("CustomsOfficeOfDeparture");
            if (cont_CustomsOfficeOfDeparture != null)
            {
                node = cont_CustomsOfficeOfDeparture.Element("referenceNumber");
                if (node != null)
                {
                    tETDO.CustomsOfficeOfDeparture_referenceNumber = node.Value;
                }
                #region container: ContactPerson
                // cont_ContactPerson is declared in this block's scope. Sibling blocks for other
                // parties can declare the same name because their scopes do not overlap.
                XElement cont_ContactPerson = cont_CustomsOfficeOfDeparture.Element("ContactPerson");
                if (cont_ContactPerson != null)
                {
                    node = cont_ContactPerson.Element("name");
                    if (node != null)
                    {
                        tETDO.CustomsOfficeOfDeparture_ContactPerson_name = node.Value;
                    }
                    node = cont_ContactPerson.Element("phoneNumber");
                    if (node != null)
                    {
                        tETDO.CustomsOfficeOfDeparture_ContactPerson_phoneNumber = node.Value;
                    }
                    node = cont_ContactPerson.Element("eMailAddress");
                    if (node != null)
                    {
                        tETDO.CustomsOfficeOfDeparture_ContactPerson_eMailAddress = node.Value;
                    }
                }
                #endregion
            }
            #endregion
            #region container: CustomsOfficeOfDestinationDeclared
            // Destination office: a reference string and one timestamp read through TryParse.
            XElement cont_CustomsOfficeOfDestinationDeclared = xDoc.Element("CustomsOfficeOfDestinationDeclared");
            if (cont_CustomsOfficeOfDestinationDeclared != null)
            {
                node = cont_CustomsOfficeOfDestinationDeclared.Element("referenceNumber");
                if (node != null)
                {
                    tETDO.CustomsOfficeOfDestinationDeclared_referenceNumber = node.Value;
                }
                node = cont_CustomsOfficeOfDestinationDeclared.Element("arrivalDateAndTimeEstimated");
                if (node != null && DateTime.TryParse(node.Value, out dt))
                {
                    tETDO.CustomsOfficeOfDestinationDeclared_arrivalDateAndTimeEstimated = dt;
                }
            }
            #endregion
            #region container: HolderOfTheTransitProcedure
            // Holder fields are identification, ContactPerson, name and Address, each found by
            // name inside the holder element.
            XElement cont_HolderOfTheTransitProcedure = xDoc.Element("HolderOfTheTransitProcedure");
            if (cont_HolderOfTheTransitProcedure != null)
            {
                node = cont_HolderOfTheTransitProcedure.Element("identificationNumber");
                if (node != null)
                {
                    tETDO.HolderOfTheTransitProcedure_identificationNumber = node.Value;
                }
                #region container: ContactPerson
                XElement cont_ContactPerson = cont_HolderOfTheTransitProcedure.Element("ContactPerson");
                if (cont_ContactPerson != null)
                {
                    node = cont_ContactPerson.Element("name");
                    if (node != null)
                    {
                        tETDO.HolderOfTheTransitProcedure_ContactPerson_name = node.Value;
                    }
                    node = cont_ContactPerson.Element("phoneNumber");
                    if (node != null)
                    {
                        tETDO.HolderOfTheTransitProcedure_ContactPerson_phoneNumber = node.Value;
                    }
                    node = cont_ContactPerson.Element("eMailAddress");
                    if (node != null)
                    {
                        tETDO.HolderOfTheTransitProcedure_ContactPerson_eMailAddress = node.Value;
                    }
                }
                #endregion
                // Element returns the first direct child called name, so the ContactPerson's own
                // name one level down is not confused with the holder's name.
                node = cont_HolderOfTheTransitProcedure.Element("name");
                if (node != null)
                {
                    tETDO.HolderOfTheTransitProcedure_name = node.Value;
                }
                #region container: Address
                // cont_Address is scoped to this holder block. Later party blocks declare their
                // own cont_Address.
                XElement cont_Address = cont_HolderOfTheTransitProcedure.Element("Address");
                if (cont_Address != null)
                {
                    node = cont_Address.Element("streetAndNumber");
                    if (node != null)
                    {
                        tETDO.HolderOfTheTransitProcedure_Address_streetAndNumber = node.Value;
                    }
                    node = cont_Address.Element("postcode");
                    if (node != null)
                    {
                        tETDO.HolderOfTheTransitProcedure_Address_postcode = node.Value;
                    }
                    node = cont_Address.Element("city");
                    if (node != null)
                    {
                        tETDO.HolderOfTheTransitProcedure_Address_city = node.Value;
                    }
                    node = cont_Address.Element("country");
                    if (node != null)
                    {
                        tETDO.HolderOfTheTransitProcedure_Address_country = node.Value;
                    }
                }
                #endregion
            }
            #endregion
            #region container: Representative
            // Representative follows the holder's pattern and adds an integer status.
            XElement cont_Representative = xDoc.Element("Representative");
            if (cont_Representative != null)
            {
                node = cont_Representative.Element("identificationNumber");
                if (node != null)
                {
                    tETDO.Representative_identificationNumber = node.Value;
                }
                node = cont_Representative.Element("status");
                if (node != null)
                {
                    // status is an integer on the model, so "2" reads as 2, while a code such as
                    // "A" throws FormatException.
                    tETDO.Representative_status = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                }
                #region container: ContactPerson
                XElement cont_ContactPerson = cont_Representative.Element("ContactPerson");
                if (cont_ContactPerson != null)
                {
                    node = cont_ContactPerson.Element("name");
                    if (node != null)
                    {
                        tETDO.Representative_ContactPerson_name = node.Value;
                    }
                    node = cont_ContactPerson.Element("phoneNumber");
                    if (node != null)
                    {
                        tETDO.Representative_ContactPerson_phoneNumber = node.Value;
                    }
                    node = cont_ContactPerson.Element("eMailAddress");
                    if (node != null)
                    {
                        tETDO.Representative_ContactPerson_eMailAddress = node.Value;
                    }
                }
                #endregion
                node = cont_Representative.Element("name");
                if (node != null)
                {
                    tETDO.Representative_name = node.Value;
                }
                #region container: Address
                XElement cont_Address = cont_Representative.Element("Address");
                if (cont_Address != null)
                {
                    node = cont_Address.Element("streetAndNumber");
                    if (node != null)
                    {
                        tETDO.Representative_Address_streetAndNumber = node.Value;
                    }
                    node = cont_Address.Element("postcode");
                    if (node != null)
                    {
                        tETDO.Representative_Address_postcode = node.Value;
                    }
                    node = cont_Address.Element("city");
                    if (node != null)
                    {
                        tETDO.Representative_Address_city = node.Value;
                    }
                    node = cont_Address.Element("country");
                    if (node != null)
                    {
                        tETDO.Representative_Address_country = node.Value;
                    }
                }
                #endregion
            }
            #endregion
            #region container: RepresentativeAtDestination
            // RepresentativeAtDestination reads Address before ContactPerson to match ToXml,
            // although the order of these lookups has no effect on the result.
            XElement cont_RepresentativeAtDestination = xDoc.Element("RepresentativeAtDestination");
            if (cont_RepresentativeAtDestination != null)
            {
                node = cont_RepresentativeAtDestination.Element("identificationNumber");
                if (node != null)
                {
                    tETDO.RepresentativeAtDestination_identificationNumber = node.Value;
                }
                node = cont_RepresentativeAtDestination.Element("status");
                if (node != null)
                {
                    tETDO.RepresentativeAtDestination_status = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                }
                #region container: Address
                XElement cont_Address = cont_RepresentativeAtDestination.Element("Address");
                if (cont_Address != null)
                {
                    node = cont_Address.Element("streetAndNumber");
                    if (node != null)
                    {
                        tETDO.RepresentativeAtDestination_Address_streetAndNumber = node.Value;
                    }
                    node = cont_Address.Element("postcode");
                    if (node != null)
                    {
                        tETDO.RepresentativeAtDestination_Address_postcode = node.Value;
                    }
                    node = cont_Address.Element("city");
                    if (node != null)
                    {
                        tETDO.RepresentativeAtDestination_Address_city = node.Value;
                    }
                    node = cont_Address.Element("country");
                    if (node != null)
                    {
                        tETDO.RepresentativeAtDestination_Address_country = node.Value;
                    }
                }
                #endregion
                #region container: ContactPerson
                XElement cont_ContactPerson = cont_RepresentativeAtDestination.Element("ContactPerson");
                if (cont_ContactPerson != null)
                {
                    node = cont_ContactPerson.Element("name");
                    if (node != null)
                    {
                        tETDO.RepresentativeAtDestination_ContactPerson_name = node.Value;
                    }
                    node = cont_ContactPerson.Element("phoneNumber");
                    if (node != null)
                    {
                        tETDO.RepresentativeAtDestination_ContactPerson_phoneNumber = node.Value;
                    }
                    node = cont_ContactPerson.Element("eMailAddress");
                    if (node != null)
                    {
                        tETDO.RepresentativeAtDestination_ContactPerson_eMailAddress = node.Value;
                    }
                }
                #endregion
                // The party's own name is read last, again as a direct child only.
                node = cont_RepresentativeAtDestination.Element("name");
                if (node != null)
                {
                    tETDO.RepresentativeAtDestination_name = node.Value;
                }
            }
            #endregion
            #region container: Consignment
            // Everything under Consignment, including all repeated lists and the nested
            // HouseConsignment tree, is read only when this element exists.
            XElement cont_Consignment = xDoc.Element("Consignment");
            if (cont_Consignment != null)
            {
                node = cont_Consignment.Element("countryOfDestination");
                if (node != null)
                {
                    tETDO.Consignment_countryOfDestination = node.Value;
                }
                node = cont_Consignment.Element("containerIndicator");
                if (node != null)
                {
                    // containerIndicator uses the same "true" or "1" test as the other booleans.
                    tETDO.Consignment_containerIndicator = node.Value == "true" || node.Value == "1";
                }
                node = cont_Consignment.Element("grossMass");
                if (node != null)
                {
                    // Decimal.Parse with the invariant culture: "1250.500" gives 1250.500m,
                    // keeping the trailing zeros in the decimal's scale. Text that uses a comma as
                    // the decimal separator is not read as a fraction.
                    tETDO.Consignment_grossMass = Decimal.Parse(node.Value, CultureInfo.InvariantCulture);
                }
                node = cont_Consignment.Element("referenceNumberUCR");
                if (node != null)
                {
                    tETDO.Consignment_referenceNumberUCR = node.Value;
                }
                #region container: Consignor
                // cont_Consignor and cont_Consignee are declared in the Consignment block, which
                // also encloses the HouseConsignment loop. C# does not allow a nested local to
                // reuse an enclosing local's name, which is why that loop uses cont_Consignor2 and
                // cont_Consignee2.
                XElement cont_Consignor = cont_Consignment.Element("Consignor");
                if (cont_Consignor != null)
                {
                    node = cont_Consignor.Element("identificationNumber");
                    if (node != null)
                    {
                        tETDO.Consignment_Consignor_identificationNumber = node.Value;
                    }
                    node = cont_Consignor.Element("name");
                    if (node != null)
                    {
                        tETDO.Consignment_Consignor_name = node.Value;
                    }
                    #region container: Address
                    // This cont_Address lives inside the Consignor block. The Consignee block
                    // below declares its own cont_Address in a separate scope.
                    XElement cont_Address = cont_Consignor.Element("Address");
                    if (cont_Address != null)
                    {
                        node = cont_Address.Element("streetAndNumber");
                        if (node != null)
                        {
                            tETDO.Consignment_Consignor_Address_streetAndNumber = node.Value;
                        }
                        node = cont_Address.Element("postcode");
                        if (node != null)
                        {
                            tETDO.Consignment_Consignor_Address_postcode = node.Value;
                        }
                        node = cont_Address.Element("city");
                        if (node != null)
                        {
                            tETDO.Consignment_Consignor_Address_city = node.Value;
                        }
                        node = cont_Address.Element("country");
                        if (node != null)
                        {
                            tETDO.Consignment_Consignor_Address_country = node.Value;
                        }
                    }
                    #endregion
                    #region container: ContactPerson
                    // The Consignor's ContactPerson is read only from inside Consignor.
                    XElement cont_ContactPerson = cont_Consignor.Element("ContactPerson");
                    if (cont_ContactPerson != null)
                    {
                        node = cont_ContactPerson.Element("name");
                        if (node != null)
                        {
                            tETDO.Consignment_Consignor_ContactPerson_name = node.Value;
                        }
                        node = cont_ContactPerson.Element("phoneNumber");
                        if (node != null)
                        {
                            tETDO.Consignment_Consignor_ContactPerson_phoneNumber = node.Value;
                        }
                        node = cont_ContactPerson.Element("eMailAddress");
                        if (node != null)
                        {
                            tETDO.Consignment_Consignor_ContactPerson_eMailAddress = node.Value;
                        }
                    }
                    #endregion
                }
                #endregion
                #region container: Consignee
                // The consignment-level Consignee has no ContactPerson lookup, matching ToXml.
                XElement cont_Consignee = cont_Consignment.Element("Consignee");
                if (cont_Consignee != null)
                {
                    node = cont_Consignee.Element("identificationNumber");
                    if (node != null)
                    {
                        tETDO.Consignment_Consignee_identificationNumber = node.Value;
                    }
                    node = cont_Consignee.Element("name");
                    if (node != null)
                    {
                        tETDO.Consignment_Consignee_name = node.Value;
                    }
                    #region container: Address
                    XElement cont_Address = cont_Consignee.Element("Address");
                    if (cont_Address != null)
                    {
                        node = cont_Address.Element("streetAndNumber");
                        if (node != null)
                        {
                            tETDO.Consignment_Consignee_Address_streetAndNumber = node.Value;
                        }
                        node = cont_Address.Element("postcode");
                        if (node != null)
                        {
                            tETDO.Consignment_Consignee_Address_postcode = node.Value;
                        }
                        node = cont_Address.Element("city");
                        if (node != null)
                        {
                            tETDO.Consignment_Consignee_Address_city = node.Value;
                        }
                        node = cont_Address.Element("country");
                        if (node != null)
                        {
                            tETDO.Consignment_Consignee_Address_country = node.Value;
                        }
                    }
                    #endregion
                }
                #endregion
                #region container: AdditionalSupplyChainActor
                // Elements returns every direct child with this name, in document order. Each
                // AdditionalSupplyChainActor sibling becomes one new record appended to the list.
                foreach (XElement node2 in cont_Consignment.Elements("AdditionalSupplyChainActor"))
                {
                    AdditionalSupplyChainActor rec = new AdditionalSupplyChainActor();
                    node = node2.Element("sequenceNumber");
                    if (node != null)
                    {
                        rec.sequenceNumber = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                    }
                    node = node2.Element("role");
                    if (node != null)
                    {
                        // role is copied as a string. Only sequenceNumber is parsed.
                        rec.role = node.Value;
                    }
                    node = node2.Element("identificationNumber");
                    if (node != null)
                    {
                        rec.identificationNumber = node.Value;
                    }
                    // The list is created only when the first element is found. After Clear it is
                    // already an empty list; on a freshly constructed object with no such
                    // elements, it keeps whatever value it had.
                    if (tETDO.Consignment_AdditionalSupplyChainActor == null)
                    {
                        tETDO.Consignment_AdditionalSupplyChainActor = new List<AdditionalSupplyChainActor>();
                    }
                    tETDO.Consignment_AdditionalSupplyChainActor.Add(rec);
                }
                #endregion
                #region container: TransportEquipment
                // Each TransportEquipment record collects its Seal children before it is added, so
                // the record is fully built when it enters the list.
                foreach (XElement node2 in cont_Consignment.Elements("TransportEquipment"))
                {
                    TransportEquipment rec = new TransportEquipment();
                    node = node2.Element("sequenceNumber");
                    if (node != null)
                    {
                        rec.sequenceNumber = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                    }
                    node = node2.Element("containerIdentificationNumber");
                    if (node != null)
                    {
                        rec.containerIdentificationNumber = node.Value;
                    }
                    node = node2.Element("numberOfSeals");
                    if (node != null)
                    {
                        // numberOfSeals is read from its own element and is not recomputed from
                        // the Seal children that follow.
                        rec.numberOfSeals = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                    }
                    #region container: Seal
                    // The Seal lookup is scoped to node2, so seals attach to the equipment item
                    // they were written under.
                    foreach (XElement node3 in node2.Elements("Seal"))
                    {
                        Seal rec2 = new Seal();
                        node = node3.Element("sequenceNumber");
                        if (node != null)
                        {
                            rec2.sequenceNumber = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                        }
                        node = node3.Element("identifier");
                        if (node != null)
                        {
                            rec2.identifier = node.Value;
                        }
                        // A new TransportEquipment starts with its Seal property as constructed,
                        // so the list is created on the first seal found.
                        if (rec.Seal == null)
                        {
                            rec.Seal = new List<Seal>();
                        }
                        rec.Seal.Add(rec2);
                    }
                    #endregion
                    if (tETDO.Consignment_TransportEquipment == null)
                    {
                        tETDO.Consignment_TransportEquipment = new List<TransportEquipment>();
                    }
                    // Equipment is appended after its seals, so the list holds complete records in
                    // document order.
                    tETDO.Consignment_TransportEquipment.Add(rec);
                }
                #endregion
                #region container: DepartureTransportMeans
                // cont_DepartureTransportMeans is also in the Consignment scope, which is why the
                // HouseConsignment loop uses cont_DepartureTransportMeans2.
                XElement cont_DepartureTransportMeans = cont_Consignment.Element("DepartureTransportMeans");
                if (cont_DepartureTransportMeans != null)
                {
                    node = cont_DepartureTransportMeans.Element("sequenceNumber");
                    if (node != null)
                    {
                        tETDO.Consignment_DepartureTransportMeans_sequenceNumber = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                    }
                    node = cont_DepartureTransportMeans.Element("typeOfIdentification");
                    if (node != null)
                    {
                        // typeOfIdentification is an integer on the model, so its text must be
                        // numeric.
                        tETDO.Consignment_DepartureTransportMeans_typeOfIdentification = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                    }
                    node = cont_DepartureTransportMeans.Element("identificationNumber");
                    if (node != null)
                    {
                        tETDO.Consignment_DepartureTransportMeans_identificationNumber = node.Value;
                    }
                    node = cont_DepartureTransportMeans.Element("nationality");
                    if (node != null)
                    {
                        tETDO.Consignment_DepartureTransportMeans_nationality = node.Value;
                    }
                }
                #endregion
                #region container: PlaceOfLoading
                // PlaceOfLoading holds three plain strings.
                XElement cont_PlaceOfLoading = cont_Consignment.Element("PlaceOfLoading");
                if (cont_PlaceOfLoading != null)
                {
                    node = cont_PlaceOfLoading.Element("UNLocode");
                    if (node != null)
                    {
                        tETDO.Consignment_PlaceOfLoading_UNLocode = node.Value;
                    }
                    node = cont_PlaceOfLoading.Element("country");
                    if (node != null)
                    {
                        tETDO.Consignment_PlaceOfLoading_country = node.Value;
                    }
                    node = cont_PlaceOfLoading.Element("location");
                    if (node != null)
                    {
                        tETDO.Consignment_PlaceOfLoading_location = node.Value;
                    }
                }
                #endregion
                #region container: PreviousDocument
                // The consignment-level document has sixteen fields. Numeric fields use Parse and
                // throw on bad text, while strings are copied as is.
                foreach (XElement node2 in cont_Consignment.Elements("PreviousDocument"))
                {
                    PreviousDocument rec = new PreviousDocument();
                    node = node2.Element("sequenceNumber");
                    if (node != null)
                    {
                        rec.sequenceNumber = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                    }
                    node = node2.Element("type");
                    if (node != null)
                    {
                        rec.type = node.Value;
                    }
                    node = node2.Element("referenceNumber");
                    if (node != null)
                    {
                        rec.referenceNumber = node.Value;
                    }
                    node = node2.Element("complementOfInformation");
                    if (node != null)
                    {
                        rec.complementOfInformation = node.Value;
                    }
                    node = node2.Element("goodsItemNumber");
                    if (node != null)
                    {
                        // goodsItemNumber is parsed as an integer here and at item level.
                        rec.goodsItemNumber = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                    }
                    node = node2.Element("typeOfPackages");
                    if (node != null)
                    {
                        rec.typeOfPackages = node.Value;
                    }
                    node = node2.Element("numberOfPackages");
                    if (node != null)
                    {
                        rec.numberOfPackages = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                    }
                    node = node2.Element("measurementUnitAndQualifier");
                    if (node != null)
                    {
                        rec.measurementUnitAndQualifier = node.Value;
                    }
                    node = node2.Element("quantity");
                    if (node != null)
                    {
                        // quantity uses Decimal.Parse with the invariant culture; for example,
                        // "0.250000" gives 0.250000m.
                        rec.quantity = Decimal.Parse(node.Value, CultureInfo.InvariantCulture);
                    }
                    node = node2.Element("depreciatedAmountOfGuarantee");
                    if (node != null)
                    {
                        // Int64 for depreciatedAmountOfGuarantee. Text with a decimal point, such
                        // as "10.5", throws FormatException.
                        rec.depreciatedAmountOfGuarantee = Int64.Parse(node.Value, CultureInfo.InvariantCulture);
                    }
                    node = node2.Element("authorisationSpecialProcedure");
                    if (node != null)
                    {
                        rec.authorisationSpecialProcedure = node.Value;
                    }
                    node = node2.Element("commodityCodeOfEarlyExportedEqualMaterial");
                    if (node != null)
                    {
                        rec.commodityCodeOfEarlyExportedEqualMaterial = node.Value;
                    }
                    node = node2.Element("earlyExportOfEqualMaterial");
                    if (node != null)
                    {
                        // Same "true" or "1" boolean test.
                        rec.earlyExportOfEqualMaterial = node.Value == "true" || node.Value == "1";
                    }
                    node = node2.Element("partNumberOfPreviousDocument");
                    if (node != null)
                    {
                        rec.partNumberOfPreviousDocument = node.Value;
                    }
                    node = node2.Element("transportDocumentReferenceNumber");
                    if (node != null)
                    {
                        rec.transportDocumentReferenceNumber = node.Value;
                    }
                    node = node2.Element("houseConsignmentSequenceNumber");
                    if (node != null)
                    {
                        // houseConsignmentSequenceNumber is stored as read and is not resolved
                        // against the HouseConsignment list.
                        rec.houseConsignmentSequenceNumber = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                    }
                    if (tETDO.Consignment_PreviousDocument == null)
                    {
                        tETDO.Consignment_PreviousDocument = new List<PreviousDocument>();
                    }
                    tETDO.Consignment_PreviousDocument.Add(rec);
                }
                #endregion
                #region container: SupportingDocument
                // SupportingDocument: documentLineItemNumber is the only integer besides
                // sequenceNumber.
                foreach (XElement node2 in cont_Consignment.Elements("SupportingDocument"))
                {
                    SupportingDocument rec = new SupportingDocument();
                    node = node2.Element("sequenceNumber");
                    if (node != null)
                    {
                        rec.sequenceNumber = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                    }
                    node = node2.Element("type");
                    if (node != null)
                    {
                        rec.type = node.Value;
                    }
                    node = node2.Element("referenceNumber");
                    if (node != null)
                    {
                        rec.referenceNumber = node.Value;
                    }
                    node = node2.Element("documentLineItemNumber");
                    if (node != null)
                    {
                        rec.documentLineItemNumber = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                    }
                    node = node2.Element("complementOfInformation");
                    if (node != null)
                    {
                        rec.complementOfInformation = node.Value;
                    }
                    if (tETDO.Consignment_SupportingDocument == null)
                    {
                        tETDO.Consignment_SupportingDocument = new List<SupportingDocument>();
                    }
                    tETDO.Consignment_SupportingDocument.Add(rec);
                }
                #endregion
                #region container: TransportDocument
                // TransportDocument records are built from three fields and appended in document
                // order.
                foreach (XElement node2 in cont_Consignment.Elements("TransportDocument"))
                {
                    TransportDocument rec = new TransportDocument();
                    node = node2.Element("sequenceNumber");
                    if (node != null)
                    {
                        rec.sequenceNumber = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                    }
                    node = node2.Element("type");
                    if (node != null)
                    {
                        rec.type = node.Value;
                    }
                    node = node2.Element("referenceNumber");
                    if (node != null)
                    {
                        rec.referenceNumber = node.Value;
                    }
                    if (tETDO.Consignment_TransportDocument == null)
                    {
                        tETDO.Consignment_TransportDocument = new List<TransportDocument>();
                    }
                    tETDO.Consignment_TransportDocument.Add(rec);
                }
                #endregion
                #region container: AdditionalReference
                // AdditionalReference uses the same three fields as TransportDocument, but fills
                // its own list.
                foreach (XElement node2 in cont_Consignment.Elements("AdditionalReference"))
                {
                    AdditionalReference rec = new AdditionalReference();
                    node = node2.Element("sequenceNumber");
                    if (node != null)
                    {
                        rec.sequenceNumber = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                    }
                    node = node2.Element("type");
                    if (node != null)
                    {
                        rec.type = node.Value;
                    }
                    node = node2.Element("referenceNumber");
                    if (node != null)
                    {
                        rec.referenceNumber = node.Value;
                    }
                    if (tETDO.Consignment_AdditionalReference == null)
                    {
                        tETDO.Consignment_AdditionalReference = new List<AdditionalReference>();
                    }
                    tETDO.Consignment_AdditionalReference.Add(rec);
                }
                #endregion
                #region container: AdditionalInformation
                // AdditionalInformation records are appended in document order, with code and text
                // as strings.
                foreach (XElement node2 in cont_Consignment.Elements("AdditionalInformation"))
                {
                    AdditionalInformation rec = new AdditionalInformation();
                    node = node2.Element("sequenceNumber");
                    if (node != null)
                    {
                        rec.sequenceNumber = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                    }
                    node = node2.Element("code");
                    if (node != null)
                    {
                        rec.code = node.Value;
                    }
                    node = node2.Element("text");
                    if (node != null)
                    {
                        rec.text = node.Value;
                    }
                    if (tETDO.Consignment_AdditionalInformation == null)
                    {
                        tETDO.Consignment_AdditionalInformation = new List<AdditionalInformation>();
                    }
                    tETDO.Consignment_AdditionalInformation.Add(rec);
                }
                #endregion
                #region container: HouseConsignment
                // Each HouseConsignment element becomes one record with its own parties, transport
                // means and six repeated lists, the last of which is ConsignmentItem. It is added
                // to Consignment_HouseConsignment only after all of that has been read.
                foreach (XElement node2 in cont_Consignment.Elements("HouseConsignment"))
                {
                    HouseConsignment rec = new HouseConsignment();
                    node = node2.Element("sequenceNumber");
                    if (node != null)
                    {
                        rec.sequenceNumber = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                    }
                    node = node2.Element("countryOfDestination");
                    if (node != null)
                    {
                        rec.countryOfDestination = node.Value;
                    }
                    node = node2.Element("grossMass");
                    if (node != null)
                    {
                        // A house-level grossMass is read independently of the consignment total.
                        rec.grossMass = Decimal.Parse(node.Value, CultureInfo.InvariantCulture);
                    }
                    node = node2.Element("referenceNumberUCR");
                    if (node != null)
                    {
                        rec.referenceNumberUCR = node.Value;
                    }
                    #region container: Consignor
                    // The 2 suffix avoids reusing names declared in the enclosing Consignment
                    // block. The lookup itself is on node2, the current HouseConsignment element.
                    XElement cont_Consignor2 = node2.Element("Consignor");
                    if (cont_Consignor2 != null)
                    {
                        node = cont_Consignor2.Element("identificationNumber");
                        if (node != null)
                        {
                            rec.Consignor_identificationNumber = node.Value;
                        }
                        node = cont_Consignor2.Element("name");
                        if (node != null)
                        {
                            rec.Consignor_name = node.Value;
                        }
                        #region container: Address
                        // cont_Address can keep its plain name here because the Consignment-level
                        // cont_Address variables sit in sibling blocks, not in an enclosing one.
                        XElement cont_Address = cont_Consignor2.Element("Address");
                        if (cont_Address != null)
                        {
                            node = cont_Address.Element("streetAndNumber");
                            if (node != null)
                            {
                                rec.Consignor_Address_streetAndNumber = node.Value;
                            }
                            node = cont_Address.Element("postcode");
                            if (node != null)
                            {
                                rec.Consignor_Address_postcode = node.Value;
                            }
                            node = cont_Address.Element("city");
                            if (node != null)
                            {
                                rec.Consignor_Address_city = node.Value;
                            }
                            node = cont_Address.Element("country");
                            if (node != null)
                            {
                                rec.Consignor_Address_country = node.Value;
                            }
                        }
                        #endregion
                        #region container: ContactPerson
                        // Same reasoning as for cont_Address: the earlier cont_ContactPerson
                        // variables are in sibling scopes.
                        XElement cont_ContactPerson = cont_Consignor2.Element("ContactPerson");
                        if (cont_ContactPerson != null)
                        {
                            node = cont_ContactPerson.Element("name");
                            if (node != null)
                            {
                                rec.Consignor_ContactPerson_name = node.Value;
                            }
                            node = cont_ContactPerson.Element("phoneNumber");
                            if (node != null)
                            {
                                rec.Consignor_ContactPerson_phoneNumber = node.Value;
                            }
                            node = cont_ContactPerson.Element("eMailAddress");
                            if (node != null)
                            {
                                rec.Consignor_ContactPerson_eMailAddress = node.Value;
                            }
                        }
                        #endregion
                    }
                    #endregion
                    #region container: Consignee
                    // Per-house Consignee with Address only.
                    XElement cont_Consignee2 = node2.Element("Consignee");
                    if (cont_Consignee2 != null)
                    {
                        node = cont_Consignee2.Element("identificationNumber");
                        if (node != null)
                        {
                            rec.Consignee_identificationNumber = node.Value;
                        }
                        node = cont_Consignee2.Element("name");
                        if (node != null)
                        {
                            rec.Consignee_name = node.Value;
                        }
                        #region container: Address
                        XElement cont_Address = cont_Consignee2.Element("Address");
                        if (cont_Address != null)
                        {
                            node = cont_Address.Element("streetAndNumber");
                            if (node != null)
                            {
                                rec.Consignee_Address_streetAndNumber = node.Value;
                            }
                            node = cont_Address.Element("postcode");
                            if (node != null)
                            {
                                rec.Consignee_Address_postcode = node.Value;
                            }
                            node = cont_Address.Element("city");
                            if (node != null)
                            {
                                rec.Consignee_Address_city = node.Value;
                            }
                            node = cont_Address.Element("country");
                            if (node != null)
                            {
                                rec.Consignee_Address_country = node.Value;
                            }
                        }
                        #endregion
                    }
                    #endregion
                    #region container: AdditionalSupplyChainActor
                    // Actors at this level use node3 and rec2, leaving node2 and rec pointing at
                    // the current HouseConsignment.
                    foreach (XElement node3 in node2.Elements("AdditionalSupplyChainActor"))
                    {
                        AdditionalSupplyChainActor rec2 = new AdditionalSupplyChainActor();
                        node = node3.Element("sequenceNumber");
                        if (node != null)
                        {
                            rec2.sequenceNumber = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                        }
                        node = node3.Element("role");
                        if (node != null)
                        {
                            rec2.role = node.Value;
                        }
                        node = node3.Element("identificationNumber");
                        if (node != null)
                        {
                            rec2.identificationNumber = node.Value;
                        }
                        if (rec.AdditionalSupplyChainActor == null)
                        {
                            rec.AdditionalSupplyChainActor = new List<AdditionalSupplyChainActor>();
                        }
                        rec.AdditionalSupplyChainActor.Add(rec2);
                    }
                    #endregion
                    #region container: DepartureTransportMeans
                    // Per-house transport means. Its two integer fields throw on non-numeric text.
                    XElement cont_DepartureTransportMeans2 = node2.Element("DepartureTransportMeans");
                    if (cont_DepartureTransportMeans2 != null)
                    {
                        node = cont_DepartureTransportMeans2.Element("sequenceNumber");
                        if (node != null)
                        {
                            rec.DepartureTransportMeans_sequenceNumber = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                        }
                        node = cont_DepartureTransportMeans2.Element("typeOfIdentification");
                        if (node != null)
                        {
                            rec.DepartureTransportMeans_typeOfIdentification = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                        }
                        node = cont_DepartureTransportMeans2.Element("identificationNumber");
                        if (node != null)
                        {
                            rec.DepartureTransportMeans_identificationNumber = node.Value;
                        }
                        node = cont_DepartureTransportMeans2.Element("nationality");
                        if (node != null)
                        {
                            rec.DepartureTransportMeans_nationality = node.Value;
                        }
                    }
                    #endregion
                    #region container: PreviousDocument
                    // House-level documents read only four fields, matching ToXml at this level.
                    // Any other PreviousDocument properties stay at the values a new record starts
                    // with.
                    foreach (XElement node3 in node2.Elements("PreviousDocument"))
                    {
                        PreviousDocument rec2 = new PreviousDocument();
                        node = node3.Element("sequenceNumber");
                        if (node != null)
                        {
                            rec2.sequenceNumber = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                        }
                        node = node3.Element("type");
                        if (node != null)
                        {
                            rec2.type = node.Value;
                        }
                        node = node3.Element("referenceNumber");
                        if (node != null)
                        {
                            rec2.referenceNumber = node.Value;
                        }
                        node = node3.Element("complementOfInformation");
                        if (node != null)
                        {
                            rec2.complementOfInformation = node.Value;
                        }
                        if (rec.PreviousDocument == null)
                        {
                            rec.PreviousDocument = new List<PreviousDocument>();
                        }
                        rec.PreviousDocument.Add(rec2);
                    }
                    #endregion
                    #region container: SupportingDocument
                    // Five-field SupportingDocument, attached to the current house consignment.
                    foreach (XElement node3 in node2.Elements("SupportingDocument"))
                    {
                        SupportingDocument rec2 = new SupportingDocument();
                        node = node3.Element("sequenceNumber");
                        if (node != null)
                        {
                            rec2.sequenceNumber = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                        }
                        node = node3.Element("type");
                        if (node != null)
                        {
                            rec2.type = node.Value;
                        }
                        node = node3.Element("referenceNumber");
                        if (node != null)
                        {
                            rec2.referenceNumber = node.Value;
                        }
                        node = node3.Element("documentLineItemNumber");
                        if (node != null)
                        {
                            rec2.documentLineItemNumber = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                        }
                        node = node3.Element("complementOfInformation");
                        if (node != null)
                        {
                            rec2.complementOfInformation = node.Value;
                        }
                        if (rec.SupportingDocument == null)
                        {
                            rec.SupportingDocument = new List<SupportingDocument>();
                        }
                        rec.SupportingDocument.Add(rec2);
                    }
                    #endregion
                    #region container: TransportDocument
                    // House-level TransportDocument, three fields.
                    foreach (XElement node3 in node2.Elements("TransportDocument"))
                    {
                        TransportDocument rec2 = new TransportDocument();
                        node = node3.Element("sequenceNumber");
                        if (node != null)
                        {
                            rec2.sequenceNumber = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                        }
                        node = node3.Element("type");
                        if (node != null)
                        {
                            rec2.type = node.Value;
                        }
                        node = node3.Element("referenceNumber");
                        if (node != null)
                        {
                            rec2.referenceNumber = node.Value;
                        }
                        if (rec.TransportDocument == null)
                        {
                            rec.TransportDocument = new List<TransportDocument>();
                        }
                        rec.TransportDocument.Add(rec2);
                    }
                    #endregion
                    #region container: AdditionalReference
                    // House-level AdditionalReference, three fields.
                    foreach (XElement node3 in node2.Elements("AdditionalReference"))
                    {
                        AdditionalReference rec2 = new AdditionalReference();
                        node = node3.Element("sequenceNumber");
                        if (node != null)
                        {
                            rec2.sequenceNumber = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                        }
                        node = node3.Element("type");
                        if (node != null)
                        {
                            rec2.type = node.Value;
                        }
                        node = node3.Element("referenceNumber");
                        if (node != null)
                        {
                            rec2.referenceNumber = node.Value;
                        }
                        if (rec.AdditionalReference == null)
                        {
                            rec.AdditionalReference = new List<AdditionalReference>();
                        }
                        rec.AdditionalReference.Add(rec2);
                    }
                    #endregion
                    #region container: ConsignmentItem
                    // Third level: node3 is the ConsignmentItem element and rec2 is its record,
                    // while node4 and rec3 are used for the item's own lists.
                    foreach (XElement node3 in node2.Elements("ConsignmentItem"))
                    {
                        ConsignmentItem rec2 = new ConsignmentItem();
                        node = node3.Element("goodsItemNumber");
                        if (node != null)
                        {
                            // goodsItemNumber and declarationGoodsItemNumber are both parsed as
                            // integers and kept as given.
                            rec2.goodsItemNumber = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                        }
                        node = node3.Element("declarationGoodsItemNumber");
                        if (node != null)
                        {
                            rec2.declarationGoodsItemNumber = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                        }
                        node = node3.Element("declarationType");
                        if (node != null)
                        {
                            rec2.declarationType = node.Value;
                        }
                        node = node3.Element("countryOfDestination");
                        if (node != null)
                        {
                            rec2.countryOfDestination = node.Value;
                        }
                        node = node3.Element("referenceNumberUCR");
                        if (node != null)
                        {
                            rec2.referenceNumberUCR = node.Value;
                        }
                        node = node3.Element("previousRegime");
                        if (node != null)
                        {
                            rec2.previousRegime = node.Value;
                        }
                        #region container: AdditionalSupplyChainActor
                        // Item-level actors are read only from inside the current item.
                        foreach (XElement node4 in node3.Elements("AdditionalSupplyChainActor"))
                        {
                            AdditionalSupplyChainActor rec3 = new AdditionalSupplyChainActor();
                            node = node4.Element("sequenceNumber");
                            if (node != null)
                            {
                                rec3.sequenceNumber = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                            }
                            node = node4.Element("role");
                            if (node != null)
                            {
                                rec3.role = node.Value;
                            }
                            node = node4.Element("identificationNumber");
                            if (node != null)
                            {
                                rec3.identificationNumber = node.Value;
                            }
                            if (rec2.AdditionalSupplyChainActor == null)
                            {
                                rec2.AdditionalSupplyChainActor = new List<AdditionalSupplyChainActor>();
                            }
                            rec2.AdditionalSupplyChainActor.Add(rec3);
                        }
                        #endregion
                        #region container: Commodity
                        // Commodity fields are flattened onto the ConsignmentItem record. For
                        // example,
                        // root/Consignment/HouseConsignment/ConsignmentItem/Commodity/GoodsMeasure/netMass
                        // ends up in Commodity_GoodsMeasure_netMass.
                        XElement cont_Commodity = node3.Element("Commodity");
                        if (cont_Commodity != null)
                        {
                            node = cont_Commodity.Element("descriptionOfGoods");
                            if (node != null)
                            {
                                rec2.Commodity_descriptionOfGoods = node.Value;
                            }
                            node = cont_Commodity.Element("cusCode");
                            if (node != null)
                            {
                                rec2.Commodity_cusCode = node.Value;
                            }
                            #region container: CommodityCode
                            // CommodityCode is searched only inside Commodity.
                            XElement cont_CommodityCode = cont_Commodity.Element("CommodityCode");
                            if (cont_CommodityCode != null)
                            {
                                node = cont_CommodityCode.Element("harmonizedSystemSubHeadingCode");
                                if (node != null)
                                {
                                    rec2.Commodity_CommodityCode_harmonizedSystemSubHeadingCode = node.Value;
                                }
                                node = cont_CommodityCode.Element("combinedNomenclatureCode");
                                if (node != null)
                                {
                                    rec2.Commodity_CommodityCode_combinedNomenclatureCode = node.Value;
                                }
                            }
                            #endregion
                            #region container: GoodsMeasure
                            // GoodsMeasure is searched only inside Commodity.
                            XElement cont_GoodsMeasure = cont_Commodity.Element("GoodsMeasure");
                            if (cont_GoodsMeasure != null)
                            {
                                node = cont_GoodsMeasure.Element("grossMass");
                                if (node != null)
                                {
                                    // Gross and net masses are parsed with the invariant culture.
                                    // They are not checked against each other or against the house
                                    // or consignment totals.
                                    rec2.Commodity_GoodsMeasure_grossMass = Decimal.Parse(node.Value, CultureInfo.InvariantCulture);
                                }
                                node = cont_GoodsMeasure.Element("netMass");
                                if (node != null)
                                {
                                    rec2.Commodity_GoodsMeasure_netMass = Decimal.Parse(node.Value, CultureInfo.InvariantCulture);
                                }
                            }
                            #endregion
                        }
                        #endregion
                        #region container: Packaging
                        // Packaging records for each item. numberOfPackages is an integer, and
                        // shippingMarks is a string.
                        foreach (XElement node4 in node3.Elements("Packaging"))
                        {
                            Packaging rec3 = new Packaging();
                            node = node4.Element("sequenceNumber");
                            if (node != null)
                            {
                                rec3.sequenceNumber = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                            }
                            node = node4.Element("typeOfPackages");
                            if (node != null)
                            {
                                rec3.typeOfPackages = node.Value;
                            }
                            node = node4.Element("numberOfPackages");
                            if (node != null)
                            {
                                rec3.numberOfPackages = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                            }
                            node = node4.Element("shippingMarks");
                            if (node != null)
                            {
                                rec3.shippingMarks = node.Value;
                            }
                            if (rec2.Packaging == null)
                            {
                                rec2.Packaging = new List<Packaging>();
                            }
                            rec2.Packaging.Add(rec3);
                        }
                        #endregion
                        #region container: PreviousDocument
                        // Item-level PreviousDocument reads all sixteen fields, in the same order
                        // ToXml writes them at this level.
                        foreach (XElement node4 in node3.Elements("PreviousDocument"))
                        {
                            PreviousDocument rec3 = new PreviousDocument();
                            node = node4.Element("sequenceNumber");
                            if (node != null)
                            {
                                rec3.sequenceNumber = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                            }
                            node = node4.Element("type");
                            if (node != null)
                            {
                                rec3.type = node.Value;
                            }
                            node = node4.Element("referenceNumber");
                            if (node != null)
                            {
                                rec3.referenceNumber = node.Value;
                            }
                            node = node4.Element("goodsItemNumber");
                            if (node != null)
                            {
                                rec3.goodsItemNumber = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                            }
                            node = node4.Element("typeOfPackages");
                            if (node != null)
                            {
                                rec3.typeOfPackages = node.Value;
                            }
                            node = node4.Element("numberOfPackages");
                            if (node != null)
                            {
                                rec3.numberOfPackages = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                            }
                            node = node4.Element("measurementUnitAndQualifier");
                            if (node != null)
                            {
                                rec3.measurementUnitAndQualifier = node.Value;
                            }
                            node = node4.Element("quantity");
                            if (node != null)
                            {
                                // Same invariant-culture Decimal.Parse as the other quantities.
                                rec3.quantity = Decimal.Parse(node.Value, CultureInfo.InvariantCulture);
                            }
                            node = node4.Element("complementOfInformation");
                            if (node != null)
                            {
                                rec3.complementOfInformation = node.Value;
                            }
                            node = node4.Element("depreciatedAmountOfGuarantee");
                            if (node != null)
                            {
                                // Int64 for the guarantee amount, as at consignment level.
                                rec3.depreciatedAmountOfGuarantee = Int64.Parse(node.Value, CultureInfo.InvariantCulture);
                            }
                            node = node4.Element("authorisationSpecialProcedure");
                            if (node != null)
                            {
                                rec3.authorisationSpecialProcedure = node.Value;
                            }
                            node = node4.Element("commodityCodeOfEarlyExportedEqualMaterial");
                            if (node != null)
                            {
                                rec3.commodityCodeOfEarlyExportedEqualMaterial = node.Value;
                            }
                            node = node4.Element("earlyExportOfEqualMaterial");
                            if (node != null)
                            {
                                rec3.earlyExportOfEqualMaterial = node.Value == "true" || node.Value == "1";
                            }
                            node = node4.Element("partNumberOfPreviousDocument");
                            if (node != null)
                            {
                                rec3.partNumberOfPreviousDocument = node.Value;
                            }
                            node = node4.Element("transportDocumentReferenceNumber");
                            if (node != null)
                            {
                                rec3.transportDocumentReferenceNumber = node.Value;
                            }
                            node = node4.Element("houseConsignmentSequenceNumber");
                            if (node != null)
                            {
                                rec3.houseConsignmentSequenceNumber = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                            }
                            if (rec2.PreviousDocument == null)
                            {
                                rec2.PreviousDocument = new List<PreviousDocument>();
                            }
                            rec2.PreviousDocument.Add(rec3);
                        }
                        #endregion
                        #region container: SupportingDocument
                        // Item-level SupportingDocument, five fields.
                        foreach (XElement node4 in node3.Elements("SupportingDocument"))
                        {
                            SupportingDocument rec3 = new SupportingDocument();
                            node = node4.Element("sequenceNumber");
                            if (node != null)
                            {
                                rec3.sequenceNumber = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                            }
                            node = node4.Element("type");
                            if (node != null)
                            {
                                rec3.type = node.Value;
                            }
                            node = node4.Element("referenceNumber");
                            if (node != null)
                            {
                                rec3.referenceNumber = node.Value;
                            }
                            node = node4.Element("documentLineItemNumber");
                            if (node != null)
                            {
                                rec3.documentLineItemNumber = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                            }
                            node = node4.Element("complementOfInformation");
                            if (node != null)
                            {
                                rec3.complementOfInformation = node.Value;
                            }
                            if (rec2.SupportingDocument == null)
                            {
                                rec2.SupportingDocument = new List<SupportingDocument>();
                            }
                            rec2.SupportingDocument.Add(rec3);
                        }
                        #endregion
                        #region container: AdditionalReference
                        // Item-level AdditionalReference, three fields.
                        foreach (XElement node4 in node3.Elements("AdditionalReference"))
                        {
                            AdditionalReference rec3 = new AdditionalReference();
                            node = node4.Element("sequenceNumber");
                            if (node != null)
                            {
                                rec3.sequenceNumber = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                            }
                            node = node4.Element("type");
                            if (node != null)
                            {
                                rec3.type = node.Value;
                            }
                            node = node4.Element("referenceNumber");
                            if (node != null)
                            {
                                rec3.referenceNumber = node.Value;
                            }
                            if (rec2.AdditionalReference == null)
                            {
                                rec2.AdditionalReference = new List<AdditionalReference>();
                            }
                            rec2.AdditionalReference.Add(rec3);
                        }
                        #endregion
                        #region container: AdditionalInformation
                        // Item-level AdditionalInformation, code and text.
                        foreach (XElement node4 in node3.Elements("AdditionalInformation"))
                        {
                            AdditionalInformation rec3 = new AdditionalInformation();
                            node = node4.Element("sequenceNumber");
                            if (node != null)
                            {
                                rec3.sequenceNumber = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                            }
                            node = node4.Element("code");
                            if (node != null)
                            {
                                rec3.code = node.Value;
                            }
                            node = node4.Element("text");
                            if (node != null)
                            {
                                rec3.text = node.Value;
                            }
                            if (rec2.AdditionalInformation == null)
                            {
                                rec2.AdditionalInformation = new List<AdditionalInformation>();
                            }
                            rec2.AdditionalInformation.Add(rec3);
                        }
                        #endregion
                        #region container: Consignee
                        // cont_Consignee3 avoids clashing with cont_Consignee2 from the enclosing
                        // HouseConsignment loop.
                        XElement cont_Consignee3 = node3.Element("Consignee");
                        if (cont_Consignee3 != null)
                        {
                            node = cont_Consignee3.Element("identificationNumber");
                            if (node != null)
                            {
                                rec2.Consignee_identificationNumber = node.Value;
                            }
                            node = cont_Consignee3.Element("name");
                            if (node != null)
                            {
                                rec2.Consignee_name = node.Value;
                            }
                            #region container: Address
                            // This cont_Address is nested in cont_Consignee3's block. The
                            // house-level cont_Address variables are in sibling blocks, so the
                            // name is free here.
                            XElement cont_Address = cont_Consignee3.Element("Address");
                            if (cont_Address != null)
                            {
                                node = cont_Address.Element("streetAndNumber");
                                if (node != null)
                                {
                                    rec2.Consignee_Address_streetAndNumber = node.Value;
                                }
                                node = cont_Address.Element("postcode");
                                if (node != null)
                                {
                                    rec2.Consignee_Address_postcode = node.Value;
                                }
                                node = cont_Address.Element("city");
                                if (node != null)
                                {
                                    rec2.Consignee_Address_city = node.Value;
                                }
                                node = cont_Address.Element("country");
                                if (node != null)
                                {
                                    rec2.Consignee_Address_country = node.Value;
                                }
                            }
                            #endregion
                        }
                        #endregion
                        #region container: TransportDocument
                        // Item-level TransportDocument entries are appended to rec2's list.
                        foreach (XElement node4 in node3.Elements("TransportDocument"))
                        {
                            TransportDocument rec3 = new TransportDocument();
                            node = node4.Element("sequenceNumber");
                            if (node != null)
                            {
                                rec3.sequenceNumber = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                            }
                            node = node4.Element("type");
                            if (node != null)
                            {
                                rec3.type = node.Value;
                            }
                            node = node4.Element("referenceNumber");
                            if (node != null)
                            {
                                rec3.referenceNumber = node.Value;
                            }
                            if (rec2.TransportDocument == null)
                            {
                                rec2.TransportDocument = new List<TransportDocument>();
                            }
                            rec2.TransportDocument.Add(rec3);
                        }
                        #endregion
                        #region container: TransportCharges
                        // TransportCharges has a single field.
                        XElement cont_TransportCharges = node3.Element("TransportCharges");
                        if (cont_TransportCharges != null)
                        {
                            node = cont_TransportCharges.Element("methodOfPayment");
                            if (node != null)
                            {
                                rec2.TransportCharges_methodOfPayment = node.Value;
                            }
                        }
                        #endregion
                        // The item is appended only after all of its lists and containers have
                        // been read.
                        if (rec.ConsignmentItem == null)
                        {
                            rec.ConsignmentItem = new List<ConsignmentItem>();
                        }
                        rec.ConsignmentItem.Add(rec2);
                    }
                    #endregion
                    // The house consignment is appended last, so an exception while reading it
                    // leaves this entry out of the list.
                    if (tETDO.Consignment_HouseConsignment == null)
                    {
                        tETDO.Consignment_HouseConsignment = new List<HouseConsignment>();
                    }
                    tETDO.Consignment_HouseConsignment.Add(rec);
                }
                #endregion
            }
            #endregion
            #region container: ControlResult
            // ControlResult sits directly under the root. Its date goes through TryParse.
            XElement cont_ControlResult = xDoc.Element("ControlResult");
            if (cont_ControlResult != null)
            {
                node = cont_ControlResult.Element("code");
                if (node != null)
                {
                    tETDO.ControlResult_code = node.Value;
                }
                node = cont_ControlResult.Element("date");
                if (node != null && DateTime.TryParse(node.Value, out dt))
                {
                    tETDO.ControlResult_date = dt;
                }
                node = cont_ControlResult.Element("controlledBy");
                if (node != null)
                {
                    tETDO.ControlResult_controlledBy = node.Value;
                }
                node = cont_ControlResult.Element("text");
                if (node != null)
                {
                    tETDO.ControlResult_text = node.Value;
                }
            }
            #endregion
            #region container: Decision
            // Decision sits directly under the root. Its timestamp goes through TryParse.
            XElement cont_Decision = xDoc.Element("Decision");
            if (cont_Decision != null)
            {
                node = cont_Decision.Element("description");
                if (node != null)
                {
                    tETDO.Decision_description = node.Value;
                }
                node = cont_Decision.Element("decisionTimestamp");
                if (node != null && DateTime.TryParse(node.Value, out dt))
                {
                    tETDO.Decision_decisionTimestamp = dt;
                }
            }
            #endregion
            #region container: Difference
            // Difference entries are read from the direct children of the root, outside
            // Consignment.
            foreach (XElement node2 in xDoc.Elements("Difference"))
            {
                Difference rec = new Difference();
                node = node2.Element("sequenceNumber");
                if (node != null)
                {
                    rec.sequenceNumber = Int32.Parse(node.Value, CultureInfo.InvariantCulture);
                }
                node = node2.Element("type");
                if (node != null)
                {
                    rec.type = node.Value;
                }
                node = node2.Element("path");
                if (node != null)
                {
                    rec.path = node.Value;
                }
                node = node2.Element("oldValue");
                if (node != null)
                {
                    rec.oldValue = node.Value;
                }
                node = node2.Element("newValue");
                if (node != null)
                {
                    rec.newValue = node.Value;
                }
                if (tETDO.Difference == null)
                {
                    tETDO.Difference = new List<Difference>();
                }
                // Differences are appended in document order.
                tETDO.Difference.Add(rec);
            }
            #endregion
            // Returns the instance that was passed in, or the newly created one.
            return tETDO;
        }




        /// <summary>
        /// Sets each scalar field of a TETDO to null and gives every list property a new empty
        /// List. UUID and ID are not touched, so the record keeps its identity, which TETDOFromXml
        /// relies on when reusing an object. The old lists are replaced rather than emptied, so any
        /// other reference to them still sees the old items. Returns the same instance so calls can
        /// be chained.
        /// </summary>
        public static TETDO Clear(this TETDO tETDO)
        {
            #region container: Metadata
            // default of a nullable type is null, so every scalar here becomes null, not false,
            // zero or an empty string.
            tETDO.Metadata_Aktivni = default(bool?);
            tETDO.Metadata_AutoVystup = default(int?);
            tETDO.Metadata_CisloJednacihoPovoleni = default(string);
            tETDO.Metadata_CUInfo = default(string);
            tETDO.Metadata_DatumZapisu = default(DateTime?);
            tETDO.Metadata_DeklaracePodana = default(DateTime?);
            tETDO.Metadata_DeklarantGuidScenare = default(string);
            tETDO.Metadata_GuidScenareNazev = default(string);
            tETDO.Metadata_IdSubjektu = default(string);
            tETDO.Metadata_Info = default(string);
            tETDO.Metadata_Info2 = default(string);
            tETDO.Metadata_Info3 = default(string);
            tETDO.Metadata_Info4 = default(string);
            tETDO.Metadata_Info5 = default(string);
            tETDO.Metadata_Info6 = default(string);
            tETDO.Metadata_Info7 = default(string);
            tETDO.Metadata_Info8 = default(string);
            tETDO.Metadata_Info9 = default(string);
            tETDO.Metadata_KodoveCislo = default(string);
            tETDO.Metadata_NaposledyUpraveno = default(DateTime?);
            tETDO.Metadata_Nazev = default(string);
            tETDO.Metadata_PocetPolozek = default(int?);
            tETDO.Metadata_PocetPriloh = default(int?);
            tETDO.Metadata_Poznamka = default(string);
            tETDO.Metadata_PredchoziStav = default(int?);
            tETDO.Metadata_PredchoziVlastnikId = default(long?);
            tETDO.Metadata_Status = default(string);
            tETDO.Metadata_Stav = default(int?);
            tETDO.Metadata_VlastnikId = default(long?);
            tETDO.Metadata_VlastnikPracoviste = default(string);
            tETDO.Metadata_Vytvoreno = default(DateTime?);
            #endregion
            #region container: TransitOperation
            // Strings also become null, which ToXml then passes to AddElementString the same way
            // as a never-set field.
            tETDO.TransitOperation_LRN = default(string);
            tETDO.TransitOperation_declarationType = default(string);
            tETDO.TransitOperation_additionalDeclarationType = default(string);
            tETDO.TransitOperation_invalidationRequestDate = default(DateTime?);
            tETDO.TransitOperation_invalidationRequestReason = default(string);
            tETDO.TransitOperation_invalidationRegistrationDateAndTime = default(DateTime?);
            tETDO.TransitOperation_invalidationDateAndTime = default(DateTime?);
            tETDO.TransitOperation_rejectionInvalidationDateAndTime = default(DateTime?);
            tETDO.TransitOperation_rejectionInvalidationReason = default(string);
            tETDO.TransitOperation_declarationAcceptanceDateAndTime = default(DateTime?);
            tETDO.TransitOperation_releaseDateAndTime = default(DateTime?);
            tETDO.TransitOperation_submitDateAndTime = default(DateTime?);
            tETDO.TransitOperation_controlNotificationDateAndTime = default(DateTime?);
            tETDO.TransitOperation_noReleaseDatetime = default(DateTime?);
            #endregion
            #region container: Authorisation
            tETDO.Authorisation_referenceNumber = default(string);
            #endregion
            #region container: CustomsOfficeOfDeparture
            tETDO.CustomsOfficeOfDeparture_referenceNumber = default(string);
            #region container: ContactPerson
            tETDO.CustomsOfficeOfDeparture_ContactPerson_name = default(string);
            tETDO.CustomsOfficeOfDeparture_ContactPerson_phoneNumber = default(string);
            tETDO.CustomsOfficeOfDeparture_ContactPerson_eMailAddress = default(string);
            #endregion
            #endregion
            #region container: CustomsOfficeOfDestinationDeclared
            tETDO.CustomsOfficeOfDestinationDeclared_referenceNumber = default(string);
            tETDO.CustomsOfficeOfDestinationDeclared_arrivalDateAndTimeEstimated = default(DateTime?);
            #endregion
            #region container: HolderOfTheTransitProcedure
            tETDO.HolderOfTheTransitProcedure_identificationNumber = default(string);
            #region container: ContactPerson
            tETDO.HolderOfTheTransitProcedure_ContactPerson_name = default(string);
            tETDO.HolderOfTheTransitProcedure_ContactPerson_phoneNumber = default(string);
            tETDO.HolderOfTheTransitProcedure_ContactPerson_eMailAddress = default(string);
            #endregion
            tETDO.HolderOfTheTransitProcedure_name = default(string);
            #region container: Address
            tETDO.HolderOfTheTransitProcedure_Address_streetAndNumber = default(string);
            tETDO.HolderOfTheTransitProcedure_Address_postcode = default(string);
            tETDO.HolderOfTheTransitProcedure_Address_city = default(string);
            tETDO.HolderOfTheTransitProcedure_Address_country = default(string);
            #endregion
            #endregion
            #region container: Representative
            tETDO.Representative_identificationNumber = default(string);
            // Representative_status is an int?, so it becomes null rather than 0.
            tETDO.Representative_status = default(int?);
            #region container: ContactPerson
            tETDO.Representative_ContactPerson_name = default(string);
            tETDO.Representative_ContactPerson_phoneNumber = default(string);
            tETDO.Representative_ContactPerson_eMailAddress = default(string);
            #endregion
            tETDO.Representative_name = default(string);
            #region container: Address
            tETDO.Representative_Address_streetAndNumber = default(string);
            tETDO.Representative_Address_postcode = default(string);
            tETDO.Representative_Address_city = default(string);
            tETDO.Representative_Address_country = default(string);
            #endregion
            #endregion
            #region container: RepresentativeAtDestination
            tETDO.RepresentativeAtDestination_identificationNumber = default(string);
            tETDO.RepresentativeAtDestination_status = default(int?);
            #region container: Address
            tETDO.RepresentativeAtDestination_Address_streetAndNumber = default(string);
            tETDO.RepresentativeAtDestination_Address_postcode = default(string);
            tETDO.RepresentativeAtDestination_Address_city = default(string);
            tETDO.RepresentativeAtDestination_Address_country = default(string);
            #endregion
            #region container: ContactPerson
            tETDO.RepresentativeAtDestination_ContactPerson_name = default(string);
            tETDO.RepresentativeAtDestination_ContactPerson_phoneNumber = default(string);
            tETDO.RepresentativeAtDestination_ContactPerson_eMailAddress = default(string);
            #endregion
            tETDO.RepresentativeAtDestination_name = default(string);
            #endregion
            #region container: Consignment
            tETDO.Consignment_countryOfDestination = default(string);
            tETDO.Consignment_containerIndicator = default(bool?);
            // The decimal mass becomes null and not 0m.
            tETDO.Consignment_grossMass = default(decimal?);
            tETDO.Consignment_referenceNumberUCR = default(string);
            #region container: Consignor
            tETDO.Consignment_Consignor_identificationNumber = default(string);
            tETDO.Consignment_Consignor_name = default(string);
            #region container: Address
            tETDO.Consignment_Consignor_Address_streetAndNumber = default(string);
            tETDO.Consignment_Consignor_Address_postcode = default(string);
            tETDO.Consignment_Consignor_Address_city = default(string);
            tETDO.Consignment_Consignor_Address_country = default(string);
            #endregion
            #region container: ContactPerson
            tETDO.Consignment_Consignor_ContactPerson_name = default(string);
            tETDO.Consignment_Consignor_ContactPerson_phoneNumber = default(string);
            tETDO.Consignment_Consignor_ContactPerson_eMailAddress = default(string);
            #endregion
            #endregion
            #region container: Consignee
            tETDO.Consignment_Consignee_identificationNumber = default(string);
            tETDO.Consignment_Consignee_name = default(string);
            #region container: Address
            tETDO.Consignment_Consignee_Address_streetAndNumber = default(string);
            tETDO.Consignment_Consignee_Address_postcode = default(string);
            tETDO.Consignment_Consignee_Address_city = default(string);
            tETDO.Consignment_Consignee_Address_country = default(string);
            #endregion
            #endregion
            #region container: AdditionalSupplyChainActor
            // Lists become empty lists, not null. ToXml writes nothing for either, and
            // TETDOFromXml appends to these new lists.
            tETDO.Consignment_AdditionalSupplyChainActor = new List<AdditionalSupplyChainActor>();
            #endregion
            #region container: TransportEquipment
            // Replacing this list also drops every Seal list held by its old entries.
            tETDO.Consignment_TransportEquipment = new List<TransportEquipment>();
            #endregion
            #region container: DepartureTransportMeans
            // The single DepartureTransportMeans container is reset field by field because it is
            // stored as flat properties, not as a list.
            tETDO.Consignment_DepartureTransportMeans_sequenceNumber = default(int?);
            tETDO.Consignment_DepartureTransportMeans_typeOfIdentification = default(int?);
            tETDO.Consignment_DepartureTransportMeans_identificationNumber = default(string);
            tETDO.Consignment_DepartureTransportMeans_nationality = default(string);
            #endregion
            #region container: PlaceOfLoading
            tETDO.Consignment_PlaceOfLoading_UNLocode = default(string);
            tETDO.Consignment_PlaceOfLoading_country = default(string);
            tETDO.Consignment_PlaceOfLoading_location = default(string);
            #endregion
            #region container: PreviousDocument
            tETDO.Consignment_PreviousDocument = new List<PreviousDocument>();
            #endregion
            #region container: SupportingDocument
            tETDO.Consignment_SupportingDocument = new List<SupportingDocument>();
            #endregion
            #region container: TransportDocument
            tETDO.Consignment_TransportDocument = new List<TransportDocument>();
            #endregion
            #region container: AdditionalReference
            tETDO.Consignment_AdditionalReference = new List<AdditionalReference>();
            #endregion
            #region container: AdditionalInformation
            tETDO.Consignment_AdditionalInformation = new List<AdditionalInformation>();
            #endregion
            #region container: HouseConsignment
            // Replacing the HouseConsignment list drops all of its nested item, document and actor
            // lists with it; they are not cleared one by one.
            tETDO.Consignment_HouseConsignment = new List<HouseConsignment>();
            #endregion
            #endregion
            #region container: ControlResult
            tETDO.ControlResult_code = default(string);
            tETDO.ControlResult_date = default(DateTime?);
            tETDO.ControlResult_controlledBy = default(string);
            tETDO.ControlResult_text = default(string);
            #endregion
            #region container: Decision
            tETDO.Decision_description = default(string);
            tETDO.Decision_decisionTimestamp = default(DateTime?);
            #endregion
            #region container: Difference
            // Difference is reset like the consignment lists, even though it sits directly under
            // the root.
            tETDO.Difference = new List<Difference>();
            #endregion
            // Returns the same instance so the call can be chained.
            return tETDO;
        }
    }
}
