/*
 * Converts a VExs record to an XML document, reads one back, and resets a record. ToXml walks the
 * record's flat properties, whose names such as Consignment_Consignor_Address_city spell out their
 * path, and rebuilds them as nested elements under one root element, writing one repeated element
 * per list entry. VExsFromXml reads the same layout back, either into a new VExs or into a
 * caller's instance that it first resets with Clear, so that elements absent from the document
 * leave fields null rather than stale. Element names and nesting in the two methods must be kept
 * in step, because VExsFromXml skips any element it does not find under the parent it expects.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using ZallaDor.PostLine.DataEF.Models.VExs;

namespace ZallaDor.PostLine.DataEF.Extensions
{
    /// <summary>
    /// Static and without fields, so its three methods bind as extension methods on VExs and
    /// string, and calls share nothing but the objects passed to them.
    /// </summary>
    public static class VExs_ToXmlExtension
    {
        /// <summary>
        /// Serializes the shown properties of vExs into one XML string. It builds the document in
        /// memory through an XmlWriter, then decodes the bytes as UTF-8. vExs must not be null,
        /// since vExs.UUID is read before anything else is written. Wrapper elements for single
        /// values, such as Metadata, Declarant or LocationOfGoods, are written unconditionally,
        /// whatever their values. A list produces one element per entry, and nothing at all when
        /// the list is null or empty. The layout written here is the one VExsFromXml looks for.
        /// </summary>
        public static string ToXml(this VExs vExs)
        {
            XmlWriterSettings xwSettings = new XmlWriterSettings();
            // With the declaration kept, the output starts with an XML declaration that names the
            // encoding set below, before the root element.
            xwSettings.OmitXmlDeclaration = false;
            // Document conformance makes the writer throw if a second top-level element is
            // started, so everything written must stay between the root start at the top and the
            // final WriteEndElement.
            xwSettings.ConformanceLevel = ConformanceLevel.Document;
            // The writer encodes with Encoding.UTF8, and the bytes are decoded with the same
            // encoding at the end. Characters outside ASCII in names, addresses or free text
            // therefore come back unchanged in the returned string.
            xwSettings.Encoding = Encoding.UTF8;
            // With CloseOutput false, disposing the writer at the end of the using block leaves
            // the MemoryStream open. The stream is read with ToArray only after that block has
            // ended.
            xwSettings.CloseOutput = false;

            // The encoded bytes collect in memory and nothing is written to disk. The stream is
            // only a buffer between the writer and the final string conversion.
            MemoryStream sw = new MemoryStream();
            // Disposing the writer at the end of this block would close any element still open.
            // Every element opened here, however, is closed explicitly, in the reverse order of
            // opening.
            using (XmlWriter xw = XmlWriter.Create(sw, xwSettings))
            {
                // Single document element. Its name is never checked by VExsFromXml, which takes
                // whatever element the parsed document has as its Root and looks for the children
                // below by name.
                xw.WriteStartElement("root");
                // Guid.ToString() gives 32 hex digits in hyphenated 8-4-4-4-12 groups, a form the
                // Guid constructor in VExsFromXml accepts. ID goes through another
                // AddElementString overload and is read back with int.Parse under the invariant
                // culture, but only when VExsFromXml builds a new instance.
                xw.AddElementString("UUID", vExs.UUID.ToString());
				xw.AddElementString("ID", vExs.ID);

                // VExsFromXml reads each Metadata child by name with Element, so the order of
                // these calls shapes only the output, not the reading. A child may be moved within
                // Metadata without breaking the round trip, but not moved out of it.
                xw.WriteStartElement("Metadata");
                // Read back as true only when the text is exactly true or 1. Every other text,
                // including True, false, 0 or an empty element, becomes false. The same rule
                // applies to storingFlag, messageSentToCOExit and containerIndicator.
                xw.AddElementString("Aktivni", vExs.Metadata_Aktivni);
                xw.AddElementString("AutoVystup", vExs.Metadata_AutoVystup);
                xw.AddElementString("CisloJednacihoPovoleni", vExs.Metadata_CisloJednacihoPovoleni);
                // The third argument, xs:date or xs:dateTime, is passed to AddElementString as
                // given. VExsFromXml reads only the element's text for these fields and parses it
                // with DateTime.TryParse, so text it cannot parse leaves the field unset instead
                // of throwing.
                xw.AddElementString("CRES15", vExs.Metadata_CRES15, "xs:date");
                xw.AddElementString("CUInfo", vExs.Metadata_CUInfo);
                xw.AddElementString("DeklaracePodana", vExs.Metadata_DeklaracePodana, "xs:dateTime");
                xw.AddElementString("DeklarantGuidScenare", vExs.Metadata_DeklarantGuidScenare);
                xw.AddElementString("GuidScenare", vExs.Metadata_GuidScenare);
                xw.AddElementString("IdSubjektu", vExs.Metadata_IdSubjektu);
                xw.AddElementString("Info", vExs.Metadata_Info);
                xw.AddElementString("Info2", vExs.Metadata_Info2);
                xw.AddElementString("Info3", vExs.Metadata_Info3);
                xw.AddElementString("Info4", vExs.Metadata_Info4);
                xw.AddElementString("Info5", vExs.Metadata_Info5);
                xw.AddElementString("Info6", vExs.Metadata_Info6);
                xw.AddElementString("Info7", vExs.Metadata_Info7);
                xw.AddElementString("Info8", vExs.Metadata_Info8);
                xw.AddElementString("Info9", vExs.Metadata_Info9);
                xw.AddElementString("KodoveCislo", vExs.Metadata_KodoveCislo);
                xw.AddElementString("NaposledyUpraveno", vExs.Metadata_NaposledyUpraveno, "xs:dateTime");
                xw.AddElementString("Nazev", vExs.Metadata_Nazev);
                // PocetPolozek, PocetPriloh, AutoVystup, PredchoziStav and Stav are read back with
                // int.Parse, and the two owner ids with long.Parse. If one of these elements is
                // present but empty, VExsFromXml throws FormatException instead of leaving the
                // field null.
                xw.AddElementString("PocetPolozek", vExs.Metadata_PocetPolozek);
                xw.AddElementString("PocetPriloh", vExs.Metadata_PocetPriloh);
                xw.AddElementString("Poznamka", vExs.Metadata_Poznamka);
                xw.AddElementString("PredchoziStav", vExs.Metadata_PredchoziStav);
                xw.AddElementString("PredchoziVlastnikId", vExs.Metadata_PredchoziVlastnikId);
                xw.AddElementString("Status", vExs.Metadata_Status);
                xw.AddElementString("Stav", vExs.Metadata_Stav);
                xw.AddElementString("VlastnikId", vExs.Metadata_VlastnikId);
                xw.AddElementString("VlastnikPracoviste", vExs.Metadata_VlastnikPracoviste);
                xw.AddElementString("Vytvoreno", vExs.Metadata_Vytvoreno, "xs:dateTime");
                xw.WriteEndElement();

                // Of the ExportOperation children, storingFlag and messageSentToCOExit follow the
                // true-or-1 rule when read back. The four amendment and invalidation timestamps
                // and declarationAcceptanceDate go through DateTime.TryParse. LRN, MRN and the
                // other children stay plain text.
                xw.WriteStartElement("ExportOperation");
                xw.AddElementString("LRN", vExs.ExportOperation_LRN);
                xw.AddElementString("specificCircumstanceIndicator", vExs.ExportOperation_specificCircumstanceIndicator);
                xw.AddElementString("storingFlag", vExs.ExportOperation_storingFlag);
                xw.AddElementString("MRN", vExs.ExportOperation_MRN);
                xw.AddElementString("amendmentDateAndTime", vExs.ExportOperation_amendmentDateAndTime, "xs:dateTime");
                xw.AddElementString("amendmentAcceptanceDateAndTime", vExs.ExportOperation_amendmentAcceptanceDateAndTime, "xs:dateTime");
                xw.AddElementString("invalidationDecisionDateAndTime", vExs.ExportOperation_invalidationDecisionDateAndTime, "xs:dateTime");
                xw.AddElementString("invalidationRequestDateAndTime", vExs.ExportOperation_invalidationRequestDateAndTime, "xs:dateTime");
                xw.AddElementString("messageSentToCOExit", vExs.ExportOperation_messageSentToCOExit);
                xw.AddElementString("invalidationReason", vExs.ExportOperation_invalidationReason);
                xw.AddElementString("declarationAcceptanceDate", vExs.ExportOperation_declarationAcceptanceDate, "xs:date");
                xw.WriteEndElement();

                // Each of these two wrappers holds a single referenceNumber. The wrapper is
                // written every time, so on reading only the presence of the inner element decides
                // whether the field gets a value.
                xw.WriteStartElement("CustomsOfficeOfExitDeclared");
                xw.AddElementString("referenceNumber", vExs.CustomsOfficeOfExitDeclared_referenceNumber);
                xw.WriteEndElement();

                xw.WriteStartElement("CustomsOfficeOfLodgement");
                xw.AddElementString("referenceNumber", vExs.CustomsOfficeOfLodgement_referenceNumber);
                xw.WriteEndElement();

                // ContactPerson is nested inside Declarant and closed before Declarant itself. The
                // same child names, name, phoneNumber and eMailAddress, recur under
                // Representative, RepresentativeAtLodgement, Carrier and LocationOfGoods. The
                // reader tells these apart only by their parent element.
                xw.WriteStartElement("Declarant");
                xw.AddElementString("identificationNumber", vExs.Declarant_identificationNumber);

				xw.WriteStartElement("ContactPerson");
				xw.AddElementString("name", vExs.Declarant_ContactPerson_name);
				xw.AddElementString("phoneNumber", vExs.Declarant_ContactPerson_phoneNumber);
				xw.AddElementString("eMailAddress", vExs.Declarant_ContactPerson_eMailAddress);
				xw.WriteEndElement();
				
				// Closes Declarant. Each WriteEndElement closes the most recently opened element,
				// so one missing or extra call would shift every later element under the wrong
				// parent, and the reader would no longer find it.
				xw.WriteEndElement();

                // On reading, status goes through int.Parse while identificationNumber stays text,
                // so a non-numeric status makes VExsFromXml throw.
                xw.WriteStartElement("Representative");
                xw.AddElementString("identificationNumber", vExs.Representative_identificationNumber);
                xw.AddElementString("status", vExs.Representative_status);

				xw.WriteStartElement("ContactPerson");
                xw.AddElementString("name", vExs.Representative_ContactPerson_name);
                xw.AddElementString("phoneNumber", vExs.Representative_ContactPerson_phoneNumber);
                xw.AddElementString("eMailAddress", vExs.Representative_ContactPerson_eMailAddress);
				xw.WriteEndElement();
				
                xw.WriteEndElement();

                // Same shape as Representative, but filled from and read back into the separate
                // RepresentativeAtLodgement_ properties.
                xw.WriteStartElement("RepresentativeAtLodgement");
                xw.AddElementString("identificationNumber", vExs.RepresentativeAtLodgement_identificationNumber);
                xw.AddElementString("status", vExs.RepresentativeAtLodgement_status);

				xw.WriteStartElement("ContactPerson");
                xw.AddElementString("name", vExs.RepresentativeAtLodgement_ContactPerson_name);
                xw.AddElementString("phoneNumber", vExs.RepresentativeAtLodgement_ContactPerson_phoneNumber);
                xw.AddElementString("eMailAddress", vExs.RepresentativeAtLodgement_ContactPerson_eMailAddress);
				xw.WriteEndElement();
				
                xw.WriteEndElement();

                // Consignment stays open until its WriteEndElement after the ConsignmentItem loop.
                // Carrier, Consignor, Consignee, every consignment-level list, LocationOfGoods and
                // TransportCharges are its children, and VExsFromXml looks for all of them under
                // Consignment.
                xw.WriteStartElement("Consignment");
                xw.AddElementString("containerIndicator", vExs.Consignment_containerIndicator);
                // The integer argument selects another AddElementString overload. On reading,
                // decimal.Parse with the invariant culture takes a dot as the decimal separator
                // and a comma as a group separator, so the text 1,250.5 becomes 1250.5.
                xw.AddElementString("grossMass", vExs.Consignment_grossMass,6);
                xw.AddElementString("referenceNumberUCR", vExs.Consignment_referenceNumberUCR);

                // Carrier, Consignor and Consignee each map to one flat group of Consignment_
                // properties. Their nested ContactPerson or Address is closed before the parent
                // itself.
                xw.WriteStartElement("Carrier");
                xw.AddElementString("identificationNumber", vExs.Consignment_Carrier_identificationNumber);

				xw.WriteStartElement("ContactPerson");
                xw.AddElementString("name", vExs.Consignment_Carrier_ContactPerson_name);
                xw.AddElementString("phoneNumber", vExs.Consignment_Carrier_ContactPerson_phoneNumber);
                xw.AddElementString("eMailAddress", vExs.Consignment_Carrier_ContactPerson_eMailAddress);
				xw.WriteEndElement();
				
                xw.WriteEndElement();

                xw.WriteStartElement("Consignor");
                xw.AddElementString("identificationNumber", vExs.Consignment_Consignor_identificationNumber);
                xw.AddElementString("name", vExs.Consignment_Consignor_name);

				xw.WriteStartElement("Address");
                xw.AddElementString("streetAndNumber", vExs.Consignment_Consignor_Address_streetAndNumber);
                xw.AddElementString("postcode", vExs.Consignment_Consignor_Address_postcode);
                xw.AddElementString("city", vExs.Consignment_Consignor_Address_city);
                xw.AddElementString("country", vExs.Consignment_Consignor_Address_country);
				xw.WriteEndElement();
				
                xw.WriteEndElement();

                xw.WriteStartElement("Consignee");
                xw.AddElementString("identificationNumber", vExs.Consignment_Consignee_identificationNumber);
                xw.AddElementString("name", vExs.Consignment_Consignee_name);

				xw.WriteStartElement("Address");
                xw.AddElementString("streetAndNumber", vExs.Consignment_Consignee_Address_streetAndNumber);
                xw.AddElementString("postcode", vExs.Consignment_Consignee_Address_postcode);
                xw.AddElementString("city", vExs.Consignment_Consignee_Address_city);
                xw.AddElementString("country", vExs.Consignment_Consignee_Address_country);
				xw.WriteEndElement();
				
                xw.WriteEndElement();

                // The null test comes first, because LINQ Count() on a null source throws
                // ArgumentNullException. A null or an empty list writes nothing. After reading,
                // the list is then whatever Clear or the new instance left it.
                if (vExs.Consignment_AdditionalSupplyChainActor !=null && vExs.Consignment_AdditionalSupplyChainActor.Count() > 0)
                {
                    // One AdditionalSupplyChainActor element is written per entry, as siblings
                    // directly under Consignment with no wrapper element. The reader collects them
                    // with Elements in document order, so entries keep the order in which the list
                    // enumerates them here.
                    foreach (AdditionalSupplyChainActor item in vExs.Consignment_AdditionalSupplyChainActor)
                    {
                        xw.WriteStartElement("AdditionalSupplyChainActor");
                        xw.AddElementString("sequenceNumber", item.sequenceNumber);
                        xw.AddElementString("role", item.role);
                        xw.AddElementString("identificationNumber", item.identificationNumber);
                        xw.WriteEndElement();
                    }
                }

                // Each piece of equipment gets its own element, and its Seal and GoodsReference
                // children are written before it is closed, so they belong to that equipment and
                // not to Consignment.
                if (vExs.Consignment_TransportEquipment !=null && vExs.Consignment_TransportEquipment.Count() > 0)
                {
                    foreach (TransportEquipment item in vExs.Consignment_TransportEquipment)
                    {
                        xw.WriteStartElement("TransportEquipment");
                        xw.AddElementString("sequenceNumber", item.sequenceNumber);
                        xw.AddElementString("containerIdentificationNumber", item.containerIdentificationNumber);
                        // numberOfSeals is written as stored. It is not derived from the Seal
                        // list, and the reader does not compare the two, so a value of 2 with
                        // three Seal entries round-trips as 2 and three entries.
                        xw.AddElementString("numberOfSeals", item.numberOfSeals);

                        // The same null-before-Count guard applies to each nested list. An item
                        // with no seals produces a TransportEquipment element without Seal
                        // children.
                        if (item.Seal !=null && item.Seal.Count() > 0)
                        {
                            foreach (Seal subItem in item.Seal)
                            {
                                xw.WriteStartElement("Seal");
                                xw.AddElementString("sequenceNumber", subItem.sequenceNumber);
                                xw.AddElementString("identifier", subItem.identifier);
                                xw.WriteEndElement();
                            }
                        }

                        // declarationGoodsItemNumber is read back with int.Parse. Nothing here or
                        // in the reader checks that a ConsignmentItem with that number exists.
                        if (item.GoodsReference != null && item.GoodsReference.Count() > 0)
                        {
                            foreach (GoodsReference subItem in item.GoodsReference)
                            {
                                xw.WriteStartElement("GoodsReference");
                                xw.AddElementString("sequenceNumber", subItem.sequenceNumber);
                                xw.AddElementString("declarationGoodsItemNumber", subItem.declarationGoodsItemNumber);
                                xw.WriteEndElement();
                            }
                        }

                        // Closes this TransportEquipment, so the next entry, or LocationOfGoods,
                        // starts again at Consignment level.
                        xw.WriteEndElement();
                    }
                }


                // LocationOfGoods is always written with all six nested groups: CustomsOffice,
                // GNSS, EconomicOperator, Address, PostcodeAddress and ContactPerson. The groups
                // appear whether or not their values are set.
                xw.WriteStartElement("LocationOfGoods");
                xw.AddElementString("typeOfLocation", vExs.Consignment_LocationOfGoods_typeOfLocation);
                xw.AddElementString("qualifierOfIdentification", vExs.Consignment_LocationOfGoods_qualifierOfIdentification);
                xw.AddElementString("authorisationNumber", vExs.Consignment_LocationOfGoods_authorisationNumber);
                xw.AddElementString("additionalIdentifier", vExs.Consignment_LocationOfGoods_additionalIdentifier);
                xw.AddElementString("UNLocode", vExs.Consignment_LocationOfGoods_UNLocode);

                xw.WriteStartElement("CustomsOffice");
                xw.AddElementString("referenceNumber", vExs.Consignment_LocationOfGoods_CustomsOffice_referenceNumber);
                xw.WriteEndElement();

                xw.WriteStartElement("GNSS");
                // Latitude and longitude are stored and read back as strings. Nothing converts
                // them to numbers, so their text format is whatever the properties hold.
                xw.AddElementString("latitude", vExs.Consignment_LocationOfGoods_GNSS_latitude);
                xw.AddElementString("longitude", vExs.Consignment_LocationOfGoods_GNSS_longitude);
                xw.WriteEndElement();

                xw.WriteStartElement("EconomicOperator");
                xw.AddElementString("identificationNumber", vExs.Consignment_LocationOfGoods_EconomicOperator_identificationNumber);
                xw.WriteEndElement();

                xw.WriteStartElement("Address");
                xw.AddElementString("streetAndNumber", vExs.Consignment_LocationOfGoods_Address_streetAndNumber);
                xw.AddElementString("postcode", vExs.Consignment_LocationOfGoods_Address_postcode);
                xw.AddElementString("city", vExs.Consignment_LocationOfGoods_Address_city);
                xw.AddElementString("country", vExs.Consignment_LocationOfGoods_Address_country);
                xw.WriteEndElement();

                xw.WriteStartElement("PostcodeAddress");
                xw.AddElementString("houseNumber", vExs.Consignment_LocationOfGoods_PostcodeAddress_houseNumber);
                xw.AddElementString("postcode", vExs.Consignment_LocationOfGoods_PostcodeAddress_postcode);
                xw.AddElementString("country", vExs.Consignment_LocationOfGoods_PostcodeAddress_country);
                xw.WriteEndElement();

                xw.WriteStartElement("ContactPerson");
                xw.AddElementString("name", vExs.Consignment_LocationOfGoods_ContactPerson_name);
                xw.AddElementString("phoneNumber", vExs.Consignment_LocationOfGoods_ContactPerson_phoneNumber);
                xw.AddElementString("eMailAddress", vExs.Consignment_LocationOfGoods_ContactPerson_eMailAddress);
                xw.WriteEndElement();

                // Closes LocationOfGoods. The lists that follow are again direct children of
                // Consignment.
                xw.WriteEndElement();

                // Each routing country carries its own sequenceNumber. On reading, the list order
                // comes from document order, not from these numbers, and the numbers are not
                // checked for gaps or duplicates.
                if (vExs.Consignment_CountryOfRoutingOfConsignment !=null && vExs.Consignment_CountryOfRoutingOfConsignment.Count() > 0)
                {
                    foreach (CountryOfRoutingOfConsignment item in vExs.Consignment_CountryOfRoutingOfConsignment)
                    {
                        xw.WriteStartElement("CountryOfRoutingOfConsignment");
                        xw.AddElementString("sequenceNumber", item.sequenceNumber);
                        xw.AddElementString("country", item.country);
                        xw.WriteEndElement();
                    }
                }

                // PreviousDocument, SupportingDocument and TransportDocument share the same three
                // child names. Only the element name tells them apart, and on reading each goes to
                // its own list.
                if (vExs.Consignment_PreviousDocument !=null && vExs.Consignment_PreviousDocument.Count() > 0)
                {
                    foreach (PreviousDocument item in vExs.Consignment_PreviousDocument)
                    {
                        xw.WriteStartElement("PreviousDocument");
                        xw.AddElementString("sequenceNumber", item.sequenceNumber);
                        xw.AddElementString("type", item.type);
                        xw.AddElementString("referenceNumber", item.referenceNumber);
                        xw.WriteEndElement();
                    }
                }

                if (vExs.Consignment_SupportingDocument !=null && vExs.Consignment_SupportingDocument.Count() > 0)
                {
                    foreach (SupportingDocument item in vExs.Consignment_SupportingDocument)
                    {
                        xw.WriteStartElement("SupportingDocument");
                        xw.AddElementString("sequenceNumber", item.sequenceNumber);
                        xw.AddElementString("type", item.type);
                        xw.AddElementString("referenceNumber", item.referenceNumber);
                        xw.WriteEndElement();
                    }
                }

                if (vExs.Consignment_TransportDocument !=null && vExs.Consignment_TransportDocument.Count() > 0)
                {
                    foreach (TransportDocument item in vExs.Consignment_TransportDocument)
                    {
                        xw.WriteStartElement("TransportDocument");
                        xw.AddElementString("sequenceNumber", item.sequenceNumber);
                        xw.AddElementString("type", item.type);
                        xw.AddElementString("referenceNumber", item.referenceNumber);
                        xw.WriteEndElement();
                    }
                }

                // Same pattern as the document lists, with issuingCountry as a fourth child.
                if (vExs.Consignment_AdditionalReference !=null && vExs.Consignment_AdditionalReference.Count() > 0)
                {
                    foreach (AdditionalReference item in vExs.Consignment_AdditionalReference)
                    {
                        xw.WriteStartElement("AdditionalReference");
                        xw.AddElementString("sequenceNumber", item.sequenceNumber);
                        xw.AddElementString("type", item.type);
                        xw.AddElementString("referenceNumber", item.referenceNumber);
                        xw.AddElementString("issuingCountry", item.issuingCountry);
                        xw.WriteEndElement();
                    }
                }

                // AdditionalInformation holds a code and a free text. Both are read back as
                // strings, and sequenceNumber as an int.
                if (vExs.Consignment_AdditionalInformation != null && vExs.Consignment_AdditionalInformation.Count() > 0)
                {
                    foreach (AdditionalInformation item in vExs.Consignment_AdditionalInformation)
                    {
                        xw.WriteStartElement("AdditionalInformation");
                        xw.AddElementString("sequenceNumber", item.sequenceNumber);
                        xw.AddElementString("code", item.code);
                        xw.AddElementString("text", item.text);
                        xw.WriteEndElement();
                    }
                }

                // Consignment-level TransportCharges is always written. Each ConsignmentItem below
                // writes its own TransportCharges as well, filled from the item's property.
                xw.WriteStartElement("TransportCharges");
                xw.AddElementString("methodOfPayment", vExs.Consignment_TransportCharges_methodOfPayment);
                xw.WriteEndElement();

                // Each goods item becomes one ConsignmentItem element. It holds its own Consignor,
                // Consignee, supply chain actors, Commodity, lists and TransportCharges, taken
                // from the item's properties, not from the consignment-level ones written above.
                if (vExs.Consignment_ConsignmentItem !=null && vExs.Consignment_ConsignmentItem.Count() > 0)
                {
                    foreach (ConsignmentItem item in vExs.Consignment_ConsignmentItem)
                    {
                        xw.WriteStartElement("ConsignmentItem");
                        // Read back with int.Parse. A goods item number written as 1 round-trips
                        // as the int 1, and a non-numeric value makes VExsFromXml throw.
                        xw.AddElementString("declarationGoodsItemNumber", item.declarationGoodsItemNumber);
                        xw.AddElementString("referenceNumberUCR", item.referenceNumberUCR);

                        xw.WriteStartElement("Consignor");
                        xw.AddElementString("identificationNumber", item.Consignor_identificationNumber);
                        xw.AddElementString("name", item.Consignor_name);

                        xw.WriteStartElement("Address");
                        xw.AddElementString("streetAndNumber", item.Consignor_Address_streetAndNumber);
                        xw.AddElementString("postcode", item.Consignor_Address_postcode);
                        xw.AddElementString("city", item.Consignor_Address_city);
                        xw.AddElementString("country", item.Consignor_Address_country);
                        xw.WriteEndElement();

                        xw.WriteEndElement();

                        xw.WriteStartElement("Consignee");
                        xw.AddElementString("identificationNumber", item.Consignee_identificationNumber);
                        xw.AddElementString("name", item.Consignee_name);

                        xw.WriteStartElement("Address");
                        xw.AddElementString("streetAndNumber", item.Consignee_Address_streetAndNumber);
                        xw.AddElementString("postcode", item.Consignee_Address_postcode);
                        xw.AddElementString("city", item.Consignee_Address_city);
                        xw.AddElementString("country", item.Consignee_Address_country);
                        xw.WriteEndElement();

                        xw.WriteEndElement();


                        // These actors are written inside this ConsignmentItem. The reader uses
                        // the item's own Elements, so they never mix with the consignment-level
                        // actors of the same name.
                        if (item.AdditionalSupplyChainActor !=null && item.AdditionalSupplyChainActor.Count() > 0)
                        {
                            foreach (AdditionalSupplyChainActor subItem in item.AdditionalSupplyChainActor)
                            {
                                xw.WriteStartElement("AdditionalSupplyChainActor");
                                xw.AddElementString("sequenceNumber", subItem.sequenceNumber);
                                xw.AddElementString("role", subItem.role);
                                xw.AddElementString("identificationNumber", subItem.identificationNumber);
                                xw.WriteEndElement();
                            }
                        }

                        // Commodity stays open over CommodityCode, the DangerousGoods list and
                        // GoodsMeasure. Its WriteEndElement comes right after GoodsMeasure.
                        xw.WriteStartElement("Commodity");
                        xw.AddElementString("descriptionOfGoods", item.Commodity_descriptionOfGoods);
                        xw.AddElementString("cusCode", item.Commodity_cusCode);

                        xw.WriteStartElement("CommodityCode");
                        xw.AddElementString("harmonizedSystemSubHeadingCode", item.Commodity_CommodityCode_harmonizedSystemSubHeadingCode);
                        xw.AddElementString("combinedNomenclatureCode", item.Commodity_CommodityCode_combinedNomenclatureCode);
                        xw.WriteEndElement();

                        // DangerousGoods entries sit inside Commodity, and VExsFromXml looks for
                        // them there, not directly under ConsignmentItem.
                        if (item.Commodity_DangerousGoods !=null && item.Commodity_DangerousGoods.Count() > 0)
                        {
                            foreach (DangerousGoods subItem in item.Commodity_DangerousGoods)
                            {
                                xw.WriteStartElement("DangerousGoods");
                                xw.AddElementString("sequenceNumber", subItem.sequenceNumber);
                                xw.AddElementString("UNNumber", subItem.UNNumber);
                                xw.WriteEndElement();
                            }
                        }


                        // Same decimal overload and the same invariant decimal.Parse on reading as
                        // the consignment grossMass.
                        xw.WriteStartElement("GoodsMeasure");
                        xw.AddElementString("grossMass", item.Commodity_GoodsMeasure_grossMass,6);
                        xw.WriteEndElement();

                        // Closes Commodity. Packaging and the document lists that follow are
                        // direct children of ConsignmentItem.
                        xw.WriteEndElement();


                        // numberOfPackages is read back with int.Parse, while typeOfPackages and
                        // shippingMarks stay text.
                        if (item.Packaging !=null && item.Packaging.Count() > 0)
                        {
                            foreach (Packaging subItem in item.Packaging)
                            {
                                xw.WriteStartElement("Packaging");
                                xw.AddElementString("sequenceNumber", subItem.sequenceNumber);
                                xw.AddElementString("typeOfPackages", subItem.typeOfPackages);
                                xw.AddElementString("numberOfPackages", subItem.numberOfPackages);
                                xw.AddElementString("shippingMarks", subItem.shippingMarks);
                                xw.WriteEndElement();
                            }
                        }

                        if (item.PreviousDocument !=null && item.PreviousDocument.Count() > 0)
                        {
                            foreach (PreviousDocument subItem in item.PreviousDocument)
                            {
                                xw.WriteStartElement("PreviousDocument");
                                xw.AddElementString("sequenceNumber", subItem.sequenceNumber);
                                xw.AddElementString("type", subItem.type);
                                xw.AddElementString("referenceNumber", subItem.referenceNumber);
                                xw.WriteEndElement();
                            }
                        }

                        if (item.SupportingDocument != null && item.SupportingDocument.Count() > 0)
                        {
                            foreach (SupportingDocument subItem in item.SupportingDocument)
                            {
                                xw.WriteStartElement("SupportingDocument");
                                xw.AddElementString("sequenceNumber", subItem.sequenceNumber);
                                xw.AddElementString("type", subItem.type);
                                xw.AddElementString("referenceNumber", subItem.referenceNumber);
                                xw.WriteEndElement();
                            }
                        }

                        if (item.AdditionalReference != null && item.AdditionalReference.Count() > 0)
                        {
                            foreach (AdditionalReference subItem in item.AdditionalReference)
                            {
                                xw.WriteStartElement("AdditionalReference");
                                xw.AddElementString("sequenceNumber", subItem.sequenceNumber);
                                xw.AddElementString("type", subItem.type);
                                xw.AddElementString("referenceNumber", subItem.referenceNumber);
                                xw.AddElementString("issuingCountry", subItem.issuingCountry);
                                xw.WriteEndElement();
                            }
                        }

                        if (item.AdditionalInformation != null && item.AdditionalInformation.Count() > 0)
                        {
                            foreach (AdditionalInformation subItem in item.AdditionalInformation)
                            {
                                xw.WriteStartElement("AdditionalInformation");
                                xw.AddElementString("sequenceNumber", subItem.sequenceNumber);
                                xw.AddElementString("code", subItem.code);
                                xw.AddElementString("text", subItem.text);
                                xw.WriteEndElement();
                            }
                        }

                        xw.WriteStartElement("TransportCharges");
                        xw.AddElementString("methodOfPayment", item.TransportCharges_methodOfPayment);
                        xw.WriteEndElement();

                        // Closes this ConsignmentItem before the next entry starts.
                        xw.WriteEndElement();
                    }
                }

                // Closes Consignment. The two customs office elements that follow are direct
                // children of root.
                xw.WriteEndElement();

                // Both exit office elements are read from the root level in VExsFromXml, not from
                // under Consignment.
                xw.WriteStartElement("CustomsOfficeOfExitActual");
                xw.AddElementString("referenceNumber", vExs.CustomsOfficeOfExitActual_referenceNumber);
                xw.WriteEndElement();


                xw.WriteStartElement("CustomsOfficeOfExit");
                xw.AddElementString("referenceNumber", vExs.CustomsOfficeOfExit_referenceNumber);
                xw.WriteEndElement();

                // Closes root, which completes the document. Flush moves the writer's buffered
                // output into sw.
                xw.WriteEndElement(); xw.Flush();
            }

            // ToArray copies the whole stream whatever its position. Encoding.UTF8 writes a byte
            // order mark at the start of the stream, and GetString keeps it as a leading U+FEFF
            // character, so the text passes through RemoveBOM before it is returned.
            return (Encoding.UTF8.GetString(sw.ToArray())).RemoveBOM();
        }

        /// <summary>
        /// Parses xml and fills a VExs from it. When vExs is null, a new one is created and its
        /// UUID and ID come from the document. Otherwise the given instance is reset with Clear,
        /// keeps its own UUID and ID, and is filled in place. Missing elements leave fields null,
        /// and invalid numbers or GUIDs throw. Fields are set one at a time, so an exception
        /// partway leaves a passed-in instance cleared and only partly filled.
        /// </summary>
        public static VExs VExsFromXml(this string xml, VExs vExs = null)
        {
            // XDocument.Parse throws XmlException on malformed text. The root's name is not
            // checked, and every lookup below uses plain names with no namespace, matching what
            // ToXml writes.
            XElement xVExs = XDocument.Parse(xml.RemoveBOM()).Root;
            // Reused for every child lookup. Each assignment is tested for null before use, so a
            // missing child is skipped rather than dereferenced.
            XElement elem;

            if (vExs == null)
            {
                vExs = new VExs();

                elem = xVExs.Element("UUID");
                // The Guid constructor accepts the hyphenated form Guid.ToString writes, along
                // with other standard layouts. Text in none of them throws FormatException.
                if (elem != null) vExs.UUID = new Guid(elem.Value);

                elem = xVExs.Element("ID");
                // int.Parse with InvariantCulture allows surrounding whitespace and a sign, so "
                // 42 " gives 42. Empty text throws FormatException, and 3000000000 throws
                // OverflowException.
                if (elem != null) vExs.ID = int.Parse(elem.Value, CultureInfo.InvariantCulture);
            }
            else
            {
                // Clear nulls the fields and replaces each consignment-level list with a new empty
                // one. The list loops below therefore append to fresh lists instead of to entries
                // from an earlier load. UUID and ID are not touched.
                vExs.Clear();
            }

            // Shared out target for every DateTime.TryParse below. It is copied into a field only
            // when TryParse returns true, so a value left from an earlier element never reaches a
            // later field.
            DateTime datum;
            // Each wrapper is optional. When it is missing, all of its fields keep the null set by
            // Clear, or whatever a new VExs starts with.
            XElement xVExsMetadata = xVExs.Element("Metadata");
            if (xVExsMetadata != null)
            {
                elem = xVExsMetadata.Element("Aktivni");
                if (elem != null) vExs.Metadata_Aktivni = (elem.Value == "true" || elem.Value == "1");

                elem = xVExsMetadata.Element("AutoVystup");
                // A missing AutoVystup element leaves the field unset, but a present one must hold
                // an integer, or int.Parse throws.
                if (elem != null) vExs.Metadata_AutoVystup = int.Parse(elem.Value, CultureInfo.InvariantCulture);

                elem = xVExsMetadata.Element("CisloJednacihoPovoleni");
                if (elem != null) vExs.Metadata_CisloJednacihoPovoleni = elem.Value;

                elem = xVExsMetadata.Element("CRES15");
                // DateTime.TryParse uses the current culture's formats. Text it cannot parse,
                // including an empty element, leaves CRES15 unset instead of raising an error.
                if (elem != null && DateTime.TryParse(elem.Value, out datum)) vExs.Metadata_CRES15 = datum;

                elem = xVExsMetadata.Element("CUInfo");
                if (elem != null) vExs.Metadata_CUInfo = elem.Value;

                elem = xVExsMetadata.Element("DeklaracePodana");
                if (elem != null && DateTime.TryParse(elem.Value, out datum)) vExs.Metadata_DeklaracePodana = datum;

                elem = xVExsMetadata.Element("DeklarantGuidScenare");
                if (elem != null) vExs.Metadata_DeklarantGuidScenare = elem.Value;

                elem = xVExsMetadata.Element("GuidScenare");
                if (elem != null) vExs.Metadata_GuidScenare = elem.Value;

                elem = xVExsMetadata.Element("IdSubjektu");
                if (elem != null) vExs.Metadata_IdSubjektu = elem.Value;

                elem = xVExsMetadata.Element("Info");
                if (elem != null) vExs.Metadata_Info = elem.Value;

                elem = xVExsMetadata.Element("Info2");
                if (elem != null) vExs.Metadata_Info2 = elem.Value;

                elem = xVExsMetadata.Element("Info3");
                if (elem != null) vExs.Metadata_Info3 = elem.Value;

                elem = xVExsMetadata.Element("Info4");
                if (elem != null) vExs.Metadata_Info4 = elem.Value;

                elem = xVExsMetadata.Element("Info5");
                if (elem != null) vExs.Metadata_Info5 = elem.Value;

                elem = xVExsMetadata.Element("Info6");
                if (elem != null) vExs.Metadata_Info6 = elem.Value;

                elem = xVExsMetadata.Element("Info7");
                if (elem != null) vExs.Metadata_Info7 = elem.Value;

                elem = xVExsMetadata.Element("Info8");
                if (elem != null) vExs.Metadata_Info8 = elem.Value;

                elem = xVExsMetadata.Element("Info9");
                if (elem != null) vExs.Metadata_Info9 = elem.Value;

                elem = xVExsMetadata.Element("KodoveCislo");
                if (elem != null) vExs.Metadata_KodoveCislo = elem.Value;

                elem = xVExsMetadata.Element("NaposledyUpraveno");
                if (elem != null && DateTime.TryParse(elem.Value, out datum)) vExs.Metadata_NaposledyUpraveno = datum;

                elem = xVExsMetadata.Element("Nazev");
                if (elem != null) vExs.Metadata_Nazev = elem.Value;

                elem = xVExsMetadata.Element("PocetPolozek");
                if (elem != null) vExs.Metadata_PocetPolozek = int.Parse(elem.Value, CultureInfo.InvariantCulture);

                elem = xVExsMetadata.Element("PocetPriloh");
                if (elem != null) vExs.Metadata_PocetPriloh = int.Parse(elem.Value, CultureInfo.InvariantCulture);

                elem = xVExsMetadata.Element("Poznamka");
                if (elem != null) vExs.Metadata_Poznamka = elem.Value;

                elem = xVExsMetadata.Element("PredchoziStav");
                if (elem != null) vExs.Metadata_PredchoziStav = int.Parse(elem.Value, CultureInfo.InvariantCulture);

                elem = xVExsMetadata.Element("PredchoziVlastnikId");
                // PredchoziVlastnikId and VlastnikId use long.Parse, so ids past the int range,
                // such as 3000000000, are read without overflow.
                if (elem != null) vExs.Metadata_PredchoziVlastnikId = long.Parse(elem.Value, CultureInfo.InvariantCulture);

                elem = xVExsMetadata.Element("Status");
                if (elem != null) vExs.Metadata_Status = elem.Value;

                elem = xVExsMetadata.Element("Stav");
                if (elem != null) vExs.Metadata_Stav = int.Parse(elem.Value, CultureInfo.InvariantCulture);

                elem = xVExsMetadata.Element("VlastnikId");
                if (elem != null) vExs.Metadata_VlastnikId = long.Parse(elem.Value, CultureInfo.InvariantCulture);

                elem = xVExsMetadata.Element("VlastnikPracoviste");
                if (elem != null) vExs.Metadata_VlastnikPracoviste = elem.Value;

                elem = xVExsMetadata.Element("Vytvoreno");
                if (elem != null && DateTime.TryParse(elem.Value, out datum)) vExs.Metadata_Vytvoreno = datum;
            }

            XElement xVExsExportOperation = xVExs.Element("ExportOperation");
            if (xVExsExportOperation != null)
            {
                elem = xVExsExportOperation.Element("LRN");
                if (elem != null) vExs.ExportOperation_LRN = elem.Value;

                elem = xVExsExportOperation.Element("specificCircumstanceIndicator");
                if (elem != null) vExs.ExportOperation_specificCircumstanceIndicator = elem.Value;

                elem = xVExsExportOperation.Element("storingFlag");
                // Same true-or-1 rule as Aktivni: the text 1 gives true, and 0 or false gives
                // false.
                if (elem != null) vExs.ExportOperation_storingFlag = (elem.Value == "true" || elem.Value == "1");

                elem = xVExsExportOperation.Element("MRN");
                if (elem != null) vExs.ExportOperation_MRN = elem.Value;

                elem = xVExsExportOperation.Element("amendmentDateAndTime");
                if (elem != null && DateTime.TryParse(elem.Value, out datum)) vExs.ExportOperation_amendmentDateAndTime = datum;

                elem = xVExsExportOperation.Element("amendmentAcceptanceDateAndTime");
                if (elem != null && DateTime.TryParse(elem.Value, out datum)) vExs.ExportOperation_amendmentAcceptanceDateAndTime = datum;

                elem = xVExsExportOperation.Element("invalidationDecisionDateAndTime");
                if (elem != null && DateTime.TryParse(elem.Value, out datum)) vExs.ExportOperation_invalidationDecisionDateAndTime = datum;

                elem = xVExsExportOperation.Element("invalidationRequestDateAndTime");
                if (elem != null && DateTime.TryParse(elem.Value, out datum)) vExs.ExportOperation_invalidationRequestDateAndTime = datum;

                elem = xVExsExportOperation.Element("messageSentToCOExit");
                if (elem != null) vExs.ExportOperation_messageSentToCOExit = (elem.Value == "true" || elem.Value == "1");

                elem = xVExsExportOperation.Element("invalidationReason");
                if (elem != null) vExs.ExportOperation_invalidationReason = elem.Value;

                elem = xVExsExportOperation.Element("declarationAcceptanceDate");
                // Although written with xs:date, this field is parsed like the timestamps. A date
                // without a time part yields midnight of that day.
                if (elem != null && DateTime.TryParse(elem.Value, out datum)) vExs.ExportOperation_declarationAcceptanceDate = datum;
            }

            XElement xVExsCustomsOfficeOfExitDeclared = xVExs.Element("CustomsOfficeOfExitDeclared");
            if (xVExsCustomsOfficeOfExitDeclared != null)
            {
                elem = xVExsCustomsOfficeOfExitDeclared.Element("referenceNumber");
                if (elem != null) vExs.CustomsOfficeOfExitDeclared_referenceNumber = elem.Value;
            }

            XElement xVExsCustomsOfficeOfLodgement = xVExs.Element("CustomsOfficeOfLodgement");
            if (xVExsCustomsOfficeOfLodgement != null)
            {
                elem = xVExsCustomsOfficeOfLodgement.Element("referenceNumber");
                if (elem != null) vExs.CustomsOfficeOfLodgement_referenceNumber = elem.Value;
            }

            XElement xVExsDeclarant = xVExs.Element("Declarant");
            if (xVExsDeclarant != null)
            {
                elem = xVExsDeclarant.Element("identificationNumber");
                if (elem != null) vExs.Declarant_identificationNumber = elem.Value;

                XElement xVExsDeclarantContactPerson = xVExsDeclarant.Element("ContactPerson");
                if (xVExsDeclarantContactPerson != null)
                {
                    elem = xVExsDeclarantContactPerson.Element("name");
                    if (elem != null) vExs.Declarant_ContactPerson_name = elem.Value;

                    elem = xVExsDeclarantContactPerson.Element("phoneNumber");
                    if (elem != null) vExs.Declarant_ContactPerson_phoneNumber = elem.Value;

                    elem = xVExsDeclarantContactPerson.Element("eMailAddress");
                    if (elem != null) vExs.Declarant_ContactPerson_eMailAddress = elem.Value;
                }
            }

            XElement xVExsRepresentative = xVExs.Element("Representative");
            if (xVExsRepresentative != null)
            {
                elem = xVExsRepresentative.Element("identificationNumber");
                if (elem != null) vExs.Representative_identificationNumber = elem.Value;

                elem = xVExsRepresentative.Element("status");
                // status is parsed as an int, unlike the identification number above it.
                if (elem != null) vExs.Representative_status = int.Parse(elem.Value, CultureInfo.InvariantCulture);

                XElement xVExsRepresentativeContactPerson = xVExsRepresentative.Element("ContactPerson");
                if (xVExsRepresentativeContactPerson != null)
                {
                    elem = xVExsRepresentativeContactPerson.Element("name");
                    if (elem != null) vExs.Representative_ContactPerson_name = elem.Value;

                    elem = xVExsRepresentativeContactPerson.Element("phoneNumber");
                    if (elem != null) vExs.Representative_ContactPerson_phoneNumber = elem.Value;

                    elem = xVExsRepresentativeContactPerson.Element("eMailAddress");
                    if (elem != null) vExs.Representative_ContactPerson_eMailAddress = elem.Value;
                }
            }

            XElement xVExsRepresentativeAtLodgement = xVExs.Element("RepresentativeAtLodgement");
            if (xVExsRepresentativeAtLodgement != null)
            {
                elem = xVExsRepresentativeAtLodgement.Element("identificationNumber");
                if (elem != null) vExs.RepresentativeAtLodgement_identificationNumber = elem.Value;

                elem = xVExsRepresentativeAtLodgement.Element("status");
                // Same int.Parse rule as Representative status.
                if (elem != null) vExs.RepresentativeAtLodgement_status = int.Parse(elem.Value, CultureInfo.InvariantCulture);

                XElement xVExsRepresentativeAtLodgementContactPerson = xVExsRepresentativeAtLodgement.Element("ContactPerson");
                if (xVExsRepresentativeAtLodgementContactPerson != null)
                {
                    elem = xVExsRepresentativeAtLodgementContactPerson.Element("name");
                    if (elem != null) vExs.RepresentativeAtLodgement_ContactPerson_name = elem.Value;

                    elem = xVExsRepresentativeAtLodgementContactPerson.Element("phoneNumber");
                    if (elem != null) vExs.RepresentativeAtLodgement_ContactPerson_phoneNumber = elem.Value;

                    elem = xVExsRepresentativeAtLodgementContactPerson.Element("eMailAddress");
                    if (elem != null) vExs.RepresentativeAtLodgement_ContactPerson_eMailAddress = elem.Value;
                }
            }

            XElement xVExsConsignment = xVExs.Element("Consignment");
            if (xVExsConsignment != null)
            {
                elem = xVExsConsignment.Element("containerIndicator");
                // The true-or-1 rule again. A missing element leaves the flag null, while any
                // other present text sets it to false.
                if (elem != null) vExs.Consignment_containerIndicator = (elem.Value == "true" || elem.Value == "1");

                elem = xVExsConsignment.Element("grossMass");
                // Invariant decimal parsing: 12.5 gives 12.5, and a comma counts as a group
                // separator. Text that is not a number throws FormatException.
                if (elem != null) vExs.Consignment_grossMass = decimal.Parse(elem.Value, CultureInfo.InvariantCulture);

                elem = xVExsConsignment.Element("referenceNumberUCR");
                if (elem != null) vExs.Consignment_referenceNumberUCR = elem.Value;

                XElement xVExsConsignmentCarrier = xVExsConsignment.Element("Carrier");
                if (xVExsConsignmentCarrier != null)
                {
                    elem = xVExsConsignmentCarrier.Element("identificationNumber");
                    if (elem != null) vExs.Consignment_Carrier_identificationNumber = elem.Value;

                    XElement xVExsConsignmentCarrierContactPerson = xVExsConsignmentCarrier.Element("ContactPerson");
                    if (xVExsConsignmentCarrierContactPerson != null)
                    {
                        elem = xVExsConsignmentCarrierContactPerson.Element("name");
                        if (elem != null) vExs.Consignment_Carrier_ContactPerson_name = elem.Value;

                        elem = xVExsConsignmentCarrierContactPerson.Element("phoneNumber");
                        if (elem != null) vExs.Consignment_Carrier_ContactPerson_phoneNumber = elem.Value;

                        elem = xVExsConsignmentCarrierContactPerson.Element("eMailAddress");
                        if (elem != null) vExs.Consignment_Carrier_ContactPerson_eMailAddress = elem.Value;
                    }
                }

                XElement xVExsConsignmentConsignor = xVExsConsignment.Element("Consignor");
                if (xVExsConsignmentConsignor != null)
                {
                    elem = xVExsConsignmentConsignor.Element("identificationNumber");
                    if (elem != null) vExs.Consignment_Consignor_identificationNumber = elem.Value;

                    elem = xVExsConsignmentConsignor.Element("name");
                    if (elem != null) vExs.Consignment_Consignor_name = elem.Value;

                    XElement xVExsConsignmentConsignorAddress = xVExsConsignmentConsignor.Element("Address");
                    if (xVExsConsignmentConsignorAddress != null)
                    {
                        elem = xVExsConsignmentConsignorAddress.Element("streetAndNumber");
                        if (elem != null) vExs.Consignment_Consignor_Address_streetAndNumber = elem.Value;

                        elem = xVExsConsignmentConsignorAddress.Element("postcode");
                        if (elem != null) vExs.Consignment_Consignor_Address_postcode = elem.Value;

                        elem = xVExsConsignmentConsignorAddress.Element("city");
                        if (elem != null) vExs.Consignment_Consignor_Address_city = elem.Value;

                        elem = xVExsConsignmentConsignorAddress.Element("country");
                        if (elem != null) vExs.Consignment_Consignor_Address_country = elem.Value;
                    }
                }

                XElement xVExsConsignmentConsignee = xVExsConsignment.Element("Consignee");
                if (xVExsConsignmentConsignee != null)
                {
                    elem = xVExsConsignmentConsignee.Element("identificationNumber");
                    if (elem != null) vExs.Consignment_Consignee_identificationNumber = elem.Value;

                    elem = xVExsConsignmentConsignee.Element("name");
                    if (elem != null) vExs.Consignment_Consignee_name = elem.Value;

                    XElement xVExsConsignmentConsigneeAddress = xVExsConsignmentConsignee.Element("Address");
                    if (xVExsConsignmentConsigneeAddress != null)
                    {
                        elem = xVExsConsignmentConsigneeAddress.Element("streetAndNumber");
                        if (elem != null) vExs.Consignment_Consignee_Address_streetAndNumber = elem.Value;

                        elem = xVExsConsignmentConsigneeAddress.Element("postcode");
                        if (elem != null) vExs.Consignment_Consignee_Address_postcode = elem.Value;

                        elem = xVExsConsignmentConsigneeAddress.Element("city");
                        if (elem != null) vExs.Consignment_Consignee_Address_city = elem.Value;

                        elem = xVExsConsignmentConsigneeAddress.Element("country");
                        if (elem != null) vExs.Consignment_Consignee_Address_country = elem.Value;
                    }
                }

                // Elements returns the direct children with this name in document order. Each
                // entry is built in full before it is appended, and a null list is created on
                // first use, so a document without these elements leaves the list unchanged.
                IEnumerable<XElement> xVExsAdditionalSupplyChainActor = xVExsConsignment.Elements("AdditionalSupplyChainActor");
                foreach (XElement item in xVExsAdditionalSupplyChainActor)
                {
                    AdditionalSupplyChainActor AdditionalSupplyChainActor = new AdditionalSupplyChainActor();
                    elem = item.Element("sequenceNumber");
                    // A missing sequenceNumber leaves the entry's default. A present but
                    // non-numeric one throws, abandoning the whole load.
                    if (elem != null) AdditionalSupplyChainActor.sequenceNumber = int.Parse(elem.Value, CultureInfo.InvariantCulture);

                    elem = item.Element("role");
                    if (elem != null) AdditionalSupplyChainActor.role = elem.Value;

                    elem = item.Element("identificationNumber");
                    if (elem != null) AdditionalSupplyChainActor.identificationNumber = elem.Value;

                    if (vExs.Consignment_AdditionalSupplyChainActor == null) vExs.Consignment_AdditionalSupplyChainActor = new List<AdditionalSupplyChainActor>();
                    vExs.Consignment_AdditionalSupplyChainActor.Add(AdditionalSupplyChainActor);
                }

                IEnumerable<XElement> xVExsTransportEquipment = xVExsConsignment.Elements("TransportEquipment");
                foreach (XElement item in xVExsTransportEquipment)
                {
                    TransportEquipment TransportEquipment = new TransportEquipment();
                    elem = item.Element("sequenceNumber");
                    if (elem != null) TransportEquipment.sequenceNumber = int.Parse(elem.Value, CultureInfo.InvariantCulture);

                    elem = item.Element("containerIdentificationNumber");
                    if (elem != null) TransportEquipment.containerIdentificationNumber = elem.Value;

                    elem = item.Element("numberOfSeals");
                    // numberOfSeals is taken as written and is not compared with the Seal children
                    // read below.
                    if (elem != null) TransportEquipment.numberOfSeals = int.Parse(elem.Value, CultureInfo.InvariantCulture);

                    // Seals are looked up under this TransportEquipment element only. Each one
                    // goes into this equipment's own Seal list, which is created when its first
                    // seal is found.
                    IEnumerable<XElement> xVExsConsignment_TransportEquipment_SeaL = item.Elements("Seal");
                    foreach (XElement subItem in xVExsConsignment_TransportEquipment_SeaL)
                    {
                        Seal Seal = new Seal();
                        elem = subItem.Element("sequenceNumber");
                        if (elem != null) Seal.sequenceNumber = int.Parse(elem.Value, CultureInfo.InvariantCulture);

                        elem = subItem.Element("identifier");
                        if (elem != null) Seal.identifier = elem.Value;

                        if (TransportEquipment.Seal == null) TransportEquipment.Seal = new List<Seal>();
                        TransportEquipment.Seal.Add(Seal);
                    }

                    IEnumerable<XElement> xVExsConsignment_TransportEquipment_GoodsReference = item.Elements("GoodsReference");
                    foreach (XElement subItem in xVExsConsignment_TransportEquipment_GoodsReference)
                    {
                        GoodsReference GoodsReference = new GoodsReference();
                        elem = subItem.Element("sequenceNumber");
                        if (elem != null) GoodsReference.sequenceNumber = int.Parse(elem.Value, CultureInfo.InvariantCulture);

                        elem = subItem.Element("declarationGoodsItemNumber");
                        // Both GoodsReference numbers are ints, so a non-numeric
                        // declarationGoodsItemNumber throws here.
                        if (elem != null) GoodsReference.declarationGoodsItemNumber = int.Parse(elem.Value, CultureInfo.InvariantCulture);

                        if (TransportEquipment.GoodsReference == null) TransportEquipment.GoodsReference = new List<GoodsReference>();
                        TransportEquipment.GoodsReference.Add(GoodsReference);
                    }


                    // The equipment is appended only after its seals and goods references are
                    // filled, so the list never holds a half-read entry unless an exception
                    // interrupts the load.
                    if (vExs.Consignment_TransportEquipment == null) vExs.Consignment_TransportEquipment = new List<TransportEquipment>();
                    vExs.Consignment_TransportEquipment.Add(TransportEquipment);
                }

                // All six nested groups are optional on reading, even though ToXml always writes
                // them.
                XElement xVExsConsignmentLocationOfGoods = xVExsConsignment.Element("LocationOfGoods");
                if (xVExsConsignmentLocationOfGoods != null)
                {
                    elem = xVExsConsignmentLocationOfGoods.Element("typeOfLocation");
                    if (elem != null) vExs.Consignment_LocationOfGoods_typeOfLocation = elem.Value;

                    elem = xVExsConsignmentLocationOfGoods.Element("qualifierOfIdentification");
                    if (elem != null) vExs.Consignment_LocationOfGoods_qualifierOfIdentification = elem.Value;

                    elem = xVExsConsignmentLocationOfGoods.Element("authorisationNumber");
                    if (elem != null) vExs.Consignment_LocationOfGoods_authorisationNumber = elem.Value;

                    elem = xVExsConsignmentLocationOfGoods.Element("additionalIdentifier");
                    if (elem != null) vExs.Consignment_LocationOfGoods_additionalIdentifier = elem.Value;

                    elem = xVExsConsignmentLocationOfGoods.Element("UNLocode");
                    if (elem != null) vExs.Consignment_LocationOfGoods_UNLocode = elem.Value;

                    XElement xVExsConsignmentLocationOfGoodsCustomsOffice = xVExsConsignmentLocationOfGoods.Element("CustomsOffice");
                    if (xVExsConsignmentLocationOfGoodsCustomsOffice != null)
                    {
                        elem = xVExsConsignmentLocationOfGoodsCustomsOffice.Element("referenceNumber");
                        if (elem != null) vExs.Consignment_LocationOfGoods_CustomsOffice_referenceNumber = elem.Value;
                    }

                    XElement xVExsConsignmentLocationOfGoodsGNSS = xVExsConsignmentLocationOfGoods.Element("GNSS");
                    if (xVExsConsignmentLocationOfGoodsGNSS != null)
                    {
                        elem = xVExsConsignmentLocationOfGoodsGNSS.Element("latitude");
                        if (elem != null) vExs.Consignment_LocationOfGoods_GNSS_latitude = elem.Value;

                        elem = xVExsConsignmentLocationOfGoodsGNSS.Element("longitude");
                        if (elem != null) vExs.Consignment_LocationOfGoods_GNSS_longitude = elem.Value;
                    }

                    XElement xVExsConsignmentLocationOfGoodsEconomicOperator = xVExsConsignmentLocationOfGoods.Element("EconomicOperator");
                    if (xVExsConsignmentLocationOfGoodsEconomicOperator != null)
                    {
                        elem = xVExsConsignmentLocationOfGoodsEconomicOperator.Element("identificationNumber");
                        if (elem != null) vExs.Consignment_LocationOfGoods_EconomicOperator_identificationNumber = elem.Value;
                    }

                    XElement xVExsConsignmentLocationOfGoodsAddress = xVExsConsignmentLocationOfGoods.Element("Address");
                    if (xVExsConsignmentLocationOfGoodsAddress != null)
                    {
                        elem = xVExsConsignmentLocationOfGoodsAddress.Element("streetAndNumber");
                        if (elem != null) vExs.Consignment_LocationOfGoods_Address_streetAndNumber = elem.Value;

                        elem = xVExsConsignmentLocationOfGoodsAddress.Element("postcode");
                        if (elem != null) vExs.Consignment_LocationOfGoods_Address_postcode = elem.Value;

                        elem = xVExsConsignmentLocationOfGoodsAddress.Element("city");
                        if (elem != null) vExs.Consignment_LocationOfGoods_Address_city = elem.Value;

                        elem = xVExsConsignmentLocationOfGoodsAddress.Element("country");
                        if (elem != null) vExs.Consignment_LocationOfGoods_Address_country = elem.Value;
                    }

                    XElement xVExsConsignmentLocationOfGoodsPostcodeAddress = xVExsConsignmentLocationOfGoods.Element("PostcodeAddress");
                    if (xVExsConsignmentLocationOfGoodsPostcodeAddress != null)
                    {
                        elem = xVExsConsignmentLocationOfGoodsPostcodeAddress.Element("houseNumber");
                        if (elem != null) vExs.Consignment_LocationOfGoods_PostcodeAddress_houseNumber = elem.Value;

                        elem = xVExsConsignmentLocationOfGoodsPostcodeAddress.Element("postcode");
                        if (elem != null) vExs.Consignment_LocationOfGoods_PostcodeAddress_postcode = elem.Value;

                        elem = xVExsConsignmentLocationOfGoodsPostcodeAddress.Element("country");
                        if (elem != null) vExs.Consignment_LocationOfGoods_PostcodeAddress_country = elem.Value;
                    }

                    XElement xVExsConsignmentLocationOfGoodsContactPerson = xVExsConsignmentLocationOfGoods.Element("ContactPerson");
                    if (xVExsConsignmentLocationOfGoodsContactPerson != null)
                    {
                        elem = xVExsConsignmentLocationOfGoodsContactPerson.Element("name");
                        if (elem != null) vExs.Consignment_LocationOfGoods_ContactPerson_name = elem.Value;

                        elem = xVExsConsignmentLocationOfGoodsContactPerson.Element("phoneNumber");
                        if (elem != null) vExs.Consignment_LocationOfGoods_ContactPerson_phoneNumber = elem.Value;

                        elem = xVExsConsignmentLocationOfGoodsContactPerson.Element("eMailAddress");
                        if (elem != null) vExs.Consignment_LocationOfGoods_ContactPerson_eMailAddress = elem.Value;
                    }
                }


                // Routing countries are appended in document order. Their sequenceNumber is parsed
                // but not used for ordering.
                IEnumerable<XElement> xVExsCountryOfRoutingOfConsignment = xVExsConsignment.Elements("CountryOfRoutingOfConsignment");
                foreach (XElement item in xVExsCountryOfRoutingOfConsignment)
                {
                    CountryOfRoutingOfConsignment CountryOfRoutingOfConsignment = new CountryOfRoutingOfConsignment();
                    elem = item.Element("sequenceNumber");
                    if (elem != null) CountryOfRoutingOfConsignment.sequenceNumber = int.Parse(elem.Value, CultureInfo.InvariantCulture);

                    elem = item.Element("country");
                    if (elem != null) CountryOfRoutingOfConsignment.country = elem.Value;

                    if (vExs.Consignment_CountryOfRoutingOfConsignment == null) vExs.Consignment_CountryOfRoutingOfConsignment = new List<CountryOfRoutingOfConsignment>();
                    vExs.Consignment_CountryOfRoutingOfConsignment.Add(CountryOfRoutingOfConsignment);
                }

                // Elements on Consignment looks only at direct children. The PreviousDocument
                // elements inside each ConsignmentItem are not picked up here; the item loop reads
                // them into the item.
                IEnumerable<XElement> xVExsPreviousDocument = xVExsConsignment.Elements("PreviousDocument");
                foreach (XElement item in xVExsPreviousDocument)
                {
                    PreviousDocument PreviousDocument = new PreviousDocument();
                    elem = item.Element("sequenceNumber");
                    if (elem != null) PreviousDocument.sequenceNumber = int.Parse(elem.Value, CultureInfo.InvariantCulture);

                    elem = item.Element("type");
                    if (elem != null) PreviousDocument.type = elem.Value;

                    elem = item.Element("referenceNumber");
                    if (elem != null) PreviousDocument.referenceNumber = elem.Value;

                    if (vExs.Consignment_PreviousDocument == null) vExs.Consignment_PreviousDocument = new List<PreviousDocument>();
                    vExs.Consignment_PreviousDocument.Add(PreviousDocument);
                }

                IEnumerable<XElement> xVExsSupportingDocument = xVExsConsignment.Elements("SupportingDocument");
                foreach (XElement item in xVExsSupportingDocument)
                {
                    SupportingDocument SupportingDocument = new SupportingDocument();
                    elem = item.Element("sequenceNumber");
                    if (elem != null) SupportingDocument.sequenceNumber = int.Parse(elem.Value, CultureInfo.InvariantCulture);

                    elem = item.Element("type");
                    if (elem != null) SupportingDocument.type = elem.Value;

                    elem = item.Element("referenceNumber");
                    if (elem != null) SupportingDocument.referenceNumber = elem.Value;

                    if (vExs.Consignment_SupportingDocument == null) vExs.Consignment_SupportingDocument = new List<SupportingDocument>();
                    vExs.Consignment_SupportingDocument.Add(SupportingDocument);
                }

                IEnumerable<XElement> xVExsTransportDocument = xVExsConsignment.Elements("TransportDocument");
                foreach (XElement item in xVExsTransportDocument)
                {
                    TransportDocument TransportDocument = new TransportDocument();
                    elem = item.Element("sequenceNumber");
                    if (elem != null) TransportDocument.sequenceNumber = int.Parse(elem.Value, CultureInfo.InvariantCulture);

                    elem = item.Element("type");
                    if (elem != null) TransportDocument.type = elem.Value;

                    elem = item.Element("referenceNumber");
                    if (elem != null) TransportDocument.referenceNumber = elem.Value;

                    if (vExs.Consignment_TransportDocument == null) vExs.Consignment_TransportDocument = new List<TransportDocument>();
                    vExs.Consignment_TransportDocument.Add(TransportDocument);
                }

                // AdditionalReference adds issuingCountry to the document-list pattern, read as
                // text.
                IEnumerable<XElement> xVExsAdditionalReference = xVExsConsignment.Elements("AdditionalReference");
                foreach (XElement item in xVExsAdditionalReference)
                {
                    AdditionalReference AdditionalReference = new AdditionalReference();
                    elem = item.Element("sequenceNumber");
                    if (elem != null) AdditionalReference.sequenceNumber = int.Parse(elem.Value, CultureInfo.InvariantCulture);

                    elem = item.Element("type");
                    if (elem != null) AdditionalReference.type = elem.Value;

                    elem = item.Element("referenceNumber");
                    if (elem != null) AdditionalReference.referenceNumber = elem.Value;

                    elem = item.Element("issuingCountry");
                    if (elem != null) AdditionalReference.issuingCountry = elem.Value;

                    if (vExs.Consignment_AdditionalReference == null) vExs.Consignment_AdditionalReference = new List<AdditionalReference>();
                    vExs.Consignment_AdditionalReference.Add(AdditionalReference);
                }


                IEnumerable<XElement> xVExsAdditionalInformation = xVExsConsignment.Elements("AdditionalInformation");
                foreach (XElement item in xVExsAdditionalInformation)
                {
                    AdditionalInformation AdditionalInformation = new AdditionalInformation();
                    elem = item.Element("sequenceNumber");
                    if (elem != null) AdditionalInformation.sequenceNumber = int.Parse(elem.Value, CultureInfo.InvariantCulture);

                    elem = item.Element("code");
                    if (elem != null) AdditionalInformation.code = elem.Value;

                    elem = item.Element("text");
                    if (elem != null) AdditionalInformation.text = elem.Value;

                    if (vExs.Consignment_AdditionalInformation == null) vExs.Consignment_AdditionalInformation = new List<AdditionalInformation>();
                    vExs.Consignment_AdditionalInformation.Add(AdditionalInformation);
                }


                // Consignment-level method of payment. Each item's own value is read separately
                // inside the item loop.
                XElement xVExsConsignmentTransportCharges = xVExsConsignment.Element("TransportCharges");
                if (xVExsConsignmentTransportCharges != null)
                {
                    elem = xVExsConsignmentTransportCharges.Element("methodOfPayment");
                    if (elem != null) vExs.Consignment_TransportCharges_methodOfPayment = elem.Value;
                }


                // Each ConsignmentItem element becomes a new ConsignmentItem object. All of its
                // nested lookups use the item element or its descendants, never Consignment.
                IEnumerable<XElement> xVExsConsignmentItem = xVExsConsignment.Elements("ConsignmentItem");
                foreach (XElement item in xVExsConsignmentItem)
                {
                    ConsignmentItem ConsignmentItem = new ConsignmentItem();
                    elem = item.Element("declarationGoodsItemNumber");
                    // Read as int. A goods item numbered 3 here is the number that GoodsReference
                    // entries in TransportEquipment carry.
                    if (elem != null) ConsignmentItem.declarationGoodsItemNumber = int.Parse(elem.Value, CultureInfo.InvariantCulture);

                    elem = item.Element("referenceNumberUCR");
                    if (elem != null) ConsignmentItem.referenceNumberUCR = elem.Value;

                    XElement xVExsConsignmentItemConsignor = item.Element("Consignor");
                    if (xVExsConsignmentItemConsignor != null)
                    {
                        elem = xVExsConsignmentItemConsignor.Element("identificationNumber");
                        if (elem != null) ConsignmentItem.Consignor_identificationNumber = elem.Value;

                        elem = xVExsConsignmentItemConsignor.Element("name");
                        if (elem != null) ConsignmentItem.Consignor_name = elem.Value;

                        XElement xVExsConsignmentItemConsignorAddress = xVExsConsignmentItemConsignor.Element("Address");
                        if (xVExsConsignmentItemConsignorAddress != null)
                        {
                            elem = xVExsConsignmentItemConsignorAddress.Element("streetAndNumber");
                            if (elem != null) ConsignmentItem.Consignor_Address_streetAndNumber = elem.Value;

                            elem = xVExsConsignmentItemConsignorAddress.Element("postcode");
                            if (elem != null) ConsignmentItem.Consignor_Address_postcode = elem.Value;

                            elem = xVExsConsignmentItemConsignorAddress.Element("city");
                            if (elem != null) ConsignmentItem.Consignor_Address_city = elem.Value;

                            elem = xVExsConsignmentItemConsignorAddress.Element("country");
                            if (elem != null) ConsignmentItem.Consignor_Address_country = elem.Value;
                        }
                    }

                    XElement xVExsConsignmentItemConsignee = item.Element("Consignee");
                    if (xVExsConsignmentItemConsignee != null)
                    {
                        elem = xVExsConsignmentItemConsignee.Element("identificationNumber");
                        if (elem != null) ConsignmentItem.Consignee_identificationNumber = elem.Value;

                        elem = xVExsConsignmentItemConsignee.Element("name");
                        if (elem != null) ConsignmentItem.Consignee_name = elem.Value;

                        XElement xVExsConsignmentItemConsigneeAddress = xVExsConsignmentItemConsignee.Element("Address");
                        if (xVExsConsignmentItemConsigneeAddress != null)
                        {
                            elem = xVExsConsignmentItemConsigneeAddress.Element("streetAndNumber");
                            if (elem != null) ConsignmentItem.Consignee_Address_streetAndNumber = elem.Value;

                            elem = xVExsConsignmentItemConsigneeAddress.Element("postcode");
                            if (elem != null) ConsignmentItem.Consignee_Address_postcode = elem.Value;

                            elem = xVExsConsignmentItemConsigneeAddress.Element("city");
                            if (elem != null) ConsignmentItem.Consignee_Address_city = elem.Value;

                            elem = xVExsConsignmentItemConsigneeAddress.Element("country");
                            if (elem != null) ConsignmentItem.Consignee_Address_country = elem.Value;
                        }
                    }

                    // Supply chain actors are read from the item element, so they fill the item's
                    // own list and never Consignment_AdditionalSupplyChainActor.
                    IEnumerable<XElement> xVExsConsignmentItemAdditionalSupplyChainActor = item.Elements("AdditionalSupplyChainActor");
                    foreach (XElement subItem in xVExsConsignmentItemAdditionalSupplyChainActor)
                    {
                        AdditionalSupplyChainActor AdditionalSupplyChainActor = new AdditionalSupplyChainActor();
                        elem = subItem.Element("sequenceNumber");
                        if (elem != null) AdditionalSupplyChainActor.sequenceNumber = int.Parse(elem.Value, CultureInfo.InvariantCulture);

                        elem = subItem.Element("role");
                        if (elem != null) AdditionalSupplyChainActor.role = elem.Value;

                        elem = subItem.Element("identificationNumber");
                        if (elem != null) AdditionalSupplyChainActor.identificationNumber = elem.Value;

                        if (ConsignmentItem.AdditionalSupplyChainActor == null) ConsignmentItem.AdditionalSupplyChainActor = new List<AdditionalSupplyChainActor>();
                        ConsignmentItem.AdditionalSupplyChainActor.Add(AdditionalSupplyChainActor);
                    }

                    // CommodityCode, DangerousGoods and GoodsMeasure are looked up only under
                    // Commodity. Without Commodity, all of them stay unset.
                    XElement xVExsConsignmentItemCommodity = item.Element("Commodity");
                    if (xVExsConsignmentItemCommodity != null)
                    {
                        elem = xVExsConsignmentItemCommodity.Element("descriptionOfGoods");
                        if (elem != null) ConsignmentItem.Commodity_descriptionOfGoods = elem.Value;

                        elem = xVExsConsignmentItemCommodity.Element("cusCode");
                        if (elem != null) ConsignmentItem.Commodity_cusCode = elem.Value;

                        XElement xVExsConsignmentItemCommodityCommodityCode = xVExsConsignmentItemCommodity.Element("CommodityCode");
                        if (xVExsConsignmentItemCommodityCommodityCode != null)
                        {
                            elem = xVExsConsignmentItemCommodityCommodityCode.Element("harmonizedSystemSubHeadingCode");
                            if (elem != null) ConsignmentItem.Commodity_CommodityCode_harmonizedSystemSubHeadingCode = elem.Value;

                            elem = xVExsConsignmentItemCommodityCommodityCode.Element("combinedNomenclatureCode");
                            if (elem != null) ConsignmentItem.Commodity_CommodityCode_combinedNomenclatureCode = elem.Value;
                        }

                        // Dangerous goods entries go into the item's Commodity_DangerousGoods
                        // list, created on the first entry. The UN number stays text.
                        IEnumerable<XElement> xVExsConsignmentItemCommodityDangerousGoods = xVExsConsignmentItemCommodity.Elements("DangerousGoods");
                        foreach (XElement subItem in xVExsConsignmentItemCommodityDangerousGoods)
                        {
                            DangerousGoods DangerousGoods = new DangerousGoods();
                            elem = subItem.Element("sequenceNumber");
                            if (elem != null) DangerousGoods.sequenceNumber = int.Parse(elem.Value, CultureInfo.InvariantCulture);

                            elem = subItem.Element("UNNumber");
                            if (elem != null) DangerousGoods.UNNumber = elem.Value;

                            if (ConsignmentItem.Commodity_DangerousGoods == null) ConsignmentItem.Commodity_DangerousGoods = new List<DangerousGoods>();
                            ConsignmentItem.Commodity_DangerousGoods.Add(DangerousGoods);
                        }

                        XElement xVExsConsignmentItemCommodityGoodsMeasure = xVExsConsignmentItemCommodity.Element("GoodsMeasure");
                        if (xVExsConsignmentItemCommodityGoodsMeasure != null)
                        {
                            elem = xVExsConsignmentItemCommodityGoodsMeasure.Element("grossMass");
                            // Invariant decimal.Parse, as with the consignment gross mass.
                            if (elem != null) ConsignmentItem.Commodity_GoodsMeasure_grossMass = decimal.Parse(elem.Value, CultureInfo.InvariantCulture);
                        }
                    }


                    // Packaging entries are read under this item only.
                    IEnumerable<XElement> xVExsConsignmentItemPackaging = item.Elements("Packaging");
                    foreach (XElement subItem in xVExsConsignmentItemPackaging)
                    {
                        Packaging Packaging = new Packaging();
                        elem = subItem.Element("sequenceNumber");
                        if (elem != null) Packaging.sequenceNumber = int.Parse(elem.Value, CultureInfo.InvariantCulture);

                        elem = subItem.Element("typeOfPackages");
                        if (elem != null) Packaging.typeOfPackages = elem.Value;

                        elem = subItem.Element("numberOfPackages");
                        // numberOfPackages must be an integer when present. For example, 10
                        // parses, while 10.0 throws FormatException.
                        if (elem != null) Packaging.numberOfPackages = int.Parse(elem.Value, CultureInfo.InvariantCulture);

                        elem = subItem.Element("shippingMarks");
                        if (elem != null) Packaging.shippingMarks = elem.Value;

                        if (ConsignmentItem.Packaging == null) ConsignmentItem.Packaging = new List<Packaging>();
                        ConsignmentItem.Packaging.Add(Packaging);
                    }

                    IEnumerable<XElement> xVExsConsignmentItemPreviousDocument = item.Elements("PreviousDocument");
                    foreach (XElement subItem in xVExsConsignmentItemPreviousDocument)
                    {
                        PreviousDocument PreviousDocument = new PreviousDocument();
                        elem = subItem.Element("sequenceNumber");
                        if (elem != null) PreviousDocument.sequenceNumber = int.Parse(elem.Value, CultureInfo.InvariantCulture);

                        elem = subItem.Element("type");
                        if (elem != null) PreviousDocument.type = elem.Value;

                        elem = subItem.Element("referenceNumber");
                        if (elem != null) PreviousDocument.referenceNumber = elem.Value;

                        if (ConsignmentItem.PreviousDocument == null) ConsignmentItem.PreviousDocument = new List<PreviousDocument>();
                        ConsignmentItem.PreviousDocument.Add(PreviousDocument);
                    }

                    IEnumerable<XElement> xVExsConsignmentItemSupportingDocument = item.Elements("SupportingDocument");
                    foreach (XElement subItem in xVExsConsignmentItemSupportingDocument)
                    {
                        SupportingDocument SupportingDocument = new SupportingDocument();
                        elem = subItem.Element("sequenceNumber");
                        if (elem != null) SupportingDocument.sequenceNumber = int.Parse(elem.Value, CultureInfo.InvariantCulture);

                        elem = subItem.Element("type");
                        if (elem != null) SupportingDocument.type = elem.Value;

                        elem = subItem.Element("referenceNumber");
                        if (elem != null) SupportingDocument.referenceNumber = elem.Value;

                        if (ConsignmentItem.SupportingDocument == null) ConsignmentItem.SupportingDocument = new List<SupportingDocument>();
                        ConsignmentItem.SupportingDocument.Add(SupportingDocument);
                    }

                    IEnumerable<XElement> xVExsConsignmentItemAdditionalReference = item.Elements("AdditionalReference");
                    foreach (XElement subItem in xVExsConsignmentItemAdditionalReference)
                    {
                        AdditionalReference AdditionalReference = new AdditionalReference();
                        elem = subItem.Element("sequenceNumber");
                        if (elem != null) AdditionalReference.sequenceNumber = int.Parse(elem.Value, CultureInfo.InvariantCulture);

                        elem = subItem.Element("type");
                        if (elem != null) AdditionalReference.type = elem.Value;

                        elem = subItem.Element("referenceNumber");
                        if (elem != null) AdditionalReference.referenceNumber = elem.Value;

                        elem = subItem.Element("issuingCountry");
                        if (elem != null) AdditionalReference.issuingCountry = elem.Value;

                        if (ConsignmentItem.AdditionalReference == null) ConsignmentItem.AdditionalReference = new List<AdditionalReference>();
                        ConsignmentItem.AdditionalReference.Add(AdditionalReference);
                    }

                    IEnumerable<XElement> xVExsConsignmentItemAdditionalInformation = item.Elements("AdditionalInformation");
                    foreach (XElement subItem in xVExsConsignmentItemAdditionalInformation)
                    {
                        AdditionalInformation AdditionalInformation = new AdditionalInformation();
                        elem = subItem.Element("sequenceNumber");
                        if (elem != null) AdditionalInformation.sequenceNumber = int.Parse(elem.Value, CultureInfo.InvariantCulture);

                        elem = subItem.Element("code");
                        if (elem != null) AdditionalInformation.code = elem.Value;

                        elem = subItem.Element("text");
                        if (elem != null) AdditionalInformation.text = elem.Value;

                        if (ConsignmentItem.AdditionalInformation == null) ConsignmentItem.AdditionalInformation = new List<AdditionalInformation>();
                        ConsignmentItem.AdditionalInformation.Add(AdditionalInformation);
                    }

                    XElement xVExsConsignmentItemTransportCharges = item.Element("TransportCharges");
                    if (xVExsConsignmentItemTransportCharges != null)
                    {
                        elem = xVExsConsignmentItemTransportCharges.Element("methodOfPayment");
                        if (elem != null) ConsignmentItem.TransportCharges_methodOfPayment = elem.Value;
                    }

                    // The item is appended only after all of its parts are read, and the
                    // consignment list is created when the first item arrives.
                    if (vExs.Consignment_ConsignmentItem == null) vExs.Consignment_ConsignmentItem = new List<ConsignmentItem>();
                    vExs.Consignment_ConsignmentItem.Add(ConsignmentItem);
                }
            }

            // The two exit office references are root-level, matching where ToXml writes them
            // after closing Consignment.
            XElement xVExsCustomsOfficeOfExitActual = xVExs.Element("CustomsOfficeOfExitActual");
            if (xVExsCustomsOfficeOfExitActual != null)
            {
                elem = xVExsCustomsOfficeOfExitActual.Element("referenceNumber");
                if (elem != null) vExs.CustomsOfficeOfExitActual_referenceNumber = elem.Value;
            }

            XElement xVExsCustomsOfficeOfExit = xVExs.Element("CustomsOfficeOfExit");
            if (xVExsCustomsOfficeOfExit != null)
            {
                elem = xVExsCustomsOfficeOfExit.Element("referenceNumber");
                if (elem != null) vExs.CustomsOfficeOfExit_referenceNumber = elem.Value;
            }


            // Returns the instance that was passed in, or the new one, so the caller can use the
            // result either way.
            return vExs;
        }

        /// <summary>
        /// Resets every shown property except UUID and ID. Scalar fields become null and each list
        /// becomes a new empty List, and the same instance is returned for chaining. Replacing the
        /// lists rather than emptying them means other code still holding an old list keeps its
        /// entries. A property added to VExs and its XML must also be reset here, or reloading into
        /// an existing instance keeps the old value whenever the new document lacks that element.
        /// </summary>
        public static VExs Clear(this VExs vExs)
        {
            // The nulls assigned here show that these fields are nullable. Booleans, ints, longs,
            // decimals and DateTimes all go back to null, not to false or 0.
            vExs.Metadata_Aktivni = null;
            vExs.Metadata_AutoVystup = null;
            vExs.Metadata_CisloJednacihoPovoleni = null;
            vExs.Metadata_CRES15 = null;
            vExs.Metadata_CUInfo = null;
            vExs.Metadata_DeklaracePodana = null;
            vExs.Metadata_DeklarantGuidScenare = null;
            vExs.Metadata_GuidScenare = null;
            vExs.Metadata_IdSubjektu = null;
            vExs.Metadata_Info = null;
            vExs.Metadata_Info2 = null;
            vExs.Metadata_Info3 = null;
            vExs.Metadata_Info4 = null;
            vExs.Metadata_Info5 = null;
            vExs.Metadata_Info6 = null;
            vExs.Metadata_Info7 = null;
            vExs.Metadata_Info8 = null;
            vExs.Metadata_Info9 = null;
            vExs.Metadata_KodoveCislo = null;
            vExs.Metadata_NaposledyUpraveno = null;
            vExs.Metadata_Nazev = null;
            vExs.Metadata_PocetPolozek = null;
            vExs.Metadata_PocetPriloh = null;
            vExs.Metadata_Poznamka = null;
            vExs.Metadata_PredchoziStav = null;
            vExs.Metadata_PredchoziVlastnikId = null;
            vExs.Metadata_Status = null;
            vExs.Metadata_Stav = null;
            vExs.Metadata_VlastnikId = null;
            vExs.Metadata_VlastnikPracoviste = null;
            vExs.Metadata_Vytvoreno = null;
            vExs.ExportOperation_LRN = null;
            vExs.ExportOperation_specificCircumstanceIndicator = null;
            vExs.ExportOperation_storingFlag = null;
            vExs.ExportOperation_MRN = null;
            vExs.ExportOperation_amendmentDateAndTime = null;
            vExs.ExportOperation_amendmentAcceptanceDateAndTime = null;
            vExs.ExportOperation_invalidationDecisionDateAndTime = null;
            vExs.ExportOperation_invalidationRequestDateAndTime = null;
            vExs.ExportOperation_messageSentToCOExit = null;
            vExs.ExportOperation_invalidationReason = null;
            vExs.ExportOperation_declarationAcceptanceDate = null;
            vExs.CustomsOfficeOfExitDeclared_referenceNumber = null;
            vExs.CustomsOfficeOfLodgement_referenceNumber = null;
            vExs.Declarant_identificationNumber = null;
            vExs.Declarant_ContactPerson_name = null;
            vExs.Declarant_ContactPerson_phoneNumber = null;
            vExs.Declarant_ContactPerson_eMailAddress = null;
            vExs.Representative_identificationNumber = null;
            vExs.Representative_status = null;
            vExs.Representative_ContactPerson_name = null;
            vExs.Representative_ContactPerson_phoneNumber = null;
            vExs.Representative_ContactPerson_eMailAddress = null;
            vExs.RepresentativeAtLodgement_identificationNumber = null;
            vExs.RepresentativeAtLodgement_status = null;
            vExs.RepresentativeAtLodgement_ContactPerson_name = null;
            vExs.RepresentativeAtLodgement_ContactPerson_phoneNumber = null;
            vExs.RepresentativeAtLodgement_ContactPerson_eMailAddress = null;
            vExs.Consignment_containerIndicator = null;
            vExs.Consignment_grossMass = null;
            vExs.Consignment_referenceNumberUCR = null;
            vExs.Consignment_Carrier_identificationNumber = null;
            vExs.Consignment_Carrier_ContactPerson_name = null;
            vExs.Consignment_Carrier_ContactPerson_phoneNumber = null;
            vExs.Consignment_Carrier_ContactPerson_eMailAddress = null;
            vExs.Consignment_Consignor_identificationNumber = null;
            vExs.Consignment_Consignor_name = null;
            vExs.Consignment_Consignor_Address_streetAndNumber = null;
            vExs.Consignment_Consignor_Address_postcode = null;
            vExs.Consignment_Consignor_Address_city = null;
            vExs.Consignment_Consignor_Address_country = null;
            vExs.Consignment_Consignee_identificationNumber = null;
            vExs.Consignment_Consignee_name = null;
            vExs.Consignment_Consignee_Address_streetAndNumber = null;
            vExs.Consignment_Consignee_Address_postcode = null;
            vExs.Consignment_Consignee_Address_city = null;
            vExs.Consignment_Consignee_Address_country = null;
            // Lists become empty rather than null. The null tests in ToXml and the
            // create-on-first-entry steps in VExsFromXml then both find an existing list.
            vExs.Consignment_AdditionalSupplyChainActor = new List<AdditionalSupplyChainActor>();
            vExs.Consignment_TransportEquipment = new List<TransportEquipment>();
            vExs.Consignment_LocationOfGoods_typeOfLocation = null;
            vExs.Consignment_LocationOfGoods_qualifierOfIdentification = null;
            vExs.Consignment_LocationOfGoods_authorisationNumber = null;
            vExs.Consignment_LocationOfGoods_additionalIdentifier = null;
            vExs.Consignment_LocationOfGoods_UNLocode = null;
            vExs.Consignment_LocationOfGoods_CustomsOffice_referenceNumber = null;
            vExs.Consignment_LocationOfGoods_GNSS_latitude = null;
            vExs.Consignment_LocationOfGoods_GNSS_longitude = null;
            vExs.Consignment_LocationOfGoods_EconomicOperator_identificationNumber = null;
            vExs.Consignment_LocationOfGoods_Address_streetAndNumber = null;
            vExs.Consignment_LocationOfGoods_Address_postcode = null;
            vExs.Consignment_LocationOfGoods_Address_city = null;
            vExs.Consignment_LocationOfGoods_Address_country = null;
            vExs.Consignment_LocationOfGoods_PostcodeAddress_houseNumber = null;
            vExs.Consignment_LocationOfGoods_PostcodeAddress_postcode = null;
            vExs.Consignment_LocationOfGoods_PostcodeAddress_country = null;
            vExs.Consignment_LocationOfGoods_ContactPerson_name = null;
            vExs.Consignment_LocationOfGoods_ContactPerson_phoneNumber = null;
            vExs.Consignment_LocationOfGoods_ContactPerson_eMailAddress = null;
            vExs.Consignment_CountryOfRoutingOfConsignment = new List<CountryOfRoutingOfConsignment>();
            vExs.Consignment_PreviousDocument = new List<PreviousDocument>();
            vExs.Consignment_SupportingDocument = new List<SupportingDocument>();
            vExs.Consignment_TransportDocument = new List<TransportDocument>();
            vExs.Consignment_AdditionalReference = new List<AdditionalReference>();
            vExs.Consignment_AdditionalInformation = new List<AdditionalInformation>();
            vExs.Consignment_TransportCharges_methodOfPayment = null;
            // Old ConsignmentItem objects are dropped from this VExs, not cleared. Their own
            // nested lists stay as they were for any other holder.
            vExs.Consignment_ConsignmentItem = new List<ConsignmentItem>();
            vExs.CustomsOfficeOfExitActual_referenceNumber = null;
            vExs.CustomsOfficeOfExit_referenceNumber = null;

            // Returns the same instance, so VExsFromXml can call Clear for its side effect and
            // ignore the result.
            return vExs;
        }
    }
}
