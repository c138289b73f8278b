/*
 * Builds the XML text of one DovozDU import record by writing it field by field through an
 * XmlWriter into a memory stream and decoding the bytes back to a string at the end. Flat
 * properties named with underscores, such as consignment_consignee_address_city, are regrouped
 * into nested elements by opening and closing wrapper elements around them, and each child
 * collection becomes a run of repeated elements. Every value goes through the AddElementString
 * extension, with an extra argument for dates and amounts, so how a null or empty value shows up
 * in the output depends on that helper. Every WriteStartElement must be matched by exactly one
 * WriteEndElement in the same branch; a missing or extra close moves every later element under the
 * wrong parent or makes the writer throw.
 */
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace ZallaDor.PostLine.DataEF.Extensions
{
    public static partial class DovozDU_ToXmlExtension
    {
        /// <summary>
        /// Serializes one DovozDU record into a single XML string with the element root as its only
        /// top-level element. Element order follows the call order exactly, so a consumer that
        /// reads by position or validates sequence depends on the order of the calls below. Empty
        /// or null child collections produce no elements at all rather than empty wrappers, while
        /// fixed groups such as consignee, address or warehouse are always opened and closed,
        /// whatever their field values.
        /// </summary>
        public static string ToXml(this DovozDU dovozDU)
        {
            // ConformanceLevel.Document together with OmitXmlDeclaration = false makes the writer
            // emit the XML declaration on its own, even though WriteStartDocument is never called.
            // It also requires exactly one root element, which is why everything below sits inside
            // root.
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.OmitXmlDeclaration = false;
            settings.ConformanceLevel = ConformanceLevel.Document;
            // Encoding.UTF8 writes a byte order mark at the start of the stream, and the
            // declaration will name utf-8. The mark survives GetString at the end as a leading
            // U+FEFF character, which is why the result goes through RemoveBOM.
            settings.Encoding = Encoding.UTF8;
            // With CloseOutput false, disposing the writer at the end of the using block leaves
            // the MemoryStream to this method, which still reads its bytes after the block.
            settings.CloseOutput = false;
            // ToArray at the return copies every written byte whatever the stream position is, so
            // the stream never needs rewinding before it is read.
            MemoryStream stream = new MemoryStream();
            using (XmlWriter writer = XmlWriter.Create(stream, settings))
            {
                // The whole document hangs under this one element. A second top-level element
                // would make the writer throw under Document conformance.
                writer.WriteStartElement("root");
                // UUID is converted with ToString, so the output uses the default Guid format, for
                // example 8-4-4-4-12 hex digits with hyphens.
                writer.AddElementString("UUID", dovozDU.UUID.ToString());
                // Each AddElementString call picks its overload from the compile-time type of the
                // property passed. Changing a model property's type can therefore move a call to
                // another overload and change how that value is written, without any edit here.
                writer.AddElementString("ID", dovozDU.ID);
                // Metadata is written before any declaration data and holds values of the DovozDU
                // record itself rather than fields of the customs message.
                writer.WriteStartElement("Metadata");
                writer.AddElementString("Aktivni", dovozDU.Metadata_Aktivni);
                writer.AddElementString("CisloJednacihoPovoleni", dovozDU.Metadata_CisloJednacihoPovoleni);
                writer.AddElementString("CUInfo", dovozDU.Metadata_CUInfo);
                // The "xs:dateTime" argument is passed to AddElementString for each date-time
                // field. The same string is used for every timestamp in this method, and "xs:date"
                // is used only for temporaryStorageTimeLimit.
                writer.AddElementString("DeklaracePodana", dovozDU.Metadata_DeklaracePodana, "xs:dateTime");
                writer.AddElementString("DeklarantGuidScenare", dovozDU.Metadata_DeklarantGuidScenare);
                writer.AddElementString("GuidScenareNazev", dovozDU.Metadata_GuidScenareNazev);
                writer.AddElementString("IdSubjektu", dovozDU.Metadata_IdSubjektu);
                // Info through Info9 are written as nine separate elements in numeric order, each
                // copied as stored.
                writer.AddElementString("Info", dovozDU.Metadata_Info);
                writer.AddElementString("Info2", dovozDU.Metadata_Info2);
                writer.AddElementString("Info3", dovozDU.Metadata_Info3);
                writer.AddElementString("Info4", dovozDU.Metadata_Info4);
                writer.AddElementString("Info5", dovozDU.Metadata_Info5);
                writer.AddElementString("Info6", dovozDU.Metadata_Info6);
                writer.AddElementString("Info7", dovozDU.Metadata_Info7);
                writer.AddElementString("Info8", dovozDU.Metadata_Info8);
                writer.AddElementString("Info9", dovozDU.Metadata_Info9);
                writer.AddElementString("KodoveCislo", dovozDU.Metadata_KodoveCislo);
                writer.AddElementString("NaposledyUpraveno", dovozDU.Metadata_NaposledyUpraveno, "xs:dateTime");
                writer.AddElementString("Nazev", dovozDU.Metadata_Nazev);
                // PocetPolozek is written as stored on the record and is not recounted from the
                // goods items written below.
                writer.AddElementString("PocetPolozek", dovozDU.Metadata_PocetPolozek);
                writer.AddElementString("PocetPriloh", dovozDU.Metadata_PocetPriloh);
                writer.AddElementString("Poznamka", dovozDU.Metadata_Poznamka);
                writer.AddElementString("PredchoziStav", dovozDU.Metadata_PredchoziStav);
                writer.AddElementString("PredchoziVlastnikId", dovozDU.Metadata_PredchoziVlastnikId);
                writer.AddElementString("Status", dovozDU.Metadata_Status);
                writer.AddElementString("Stav", dovozDU.Metadata_Stav);
                writer.AddElementString("VlastnikId", dovozDU.Metadata_VlastnikId);
                writer.AddElementString("VlastnikPracoviste", dovozDU.Metadata_VlastnikPracoviste);
                writer.AddElementString("Vytvoreno", dovozDU.Metadata_Vytvoreno, "xs:dateTime");
                // WithoutHouseLevel is only written out; this method writes house-level and
                // master-level goods items the same way whatever its value.
                writer.AddElementString("WithoutHouseLevel", dovozDU.Metadata_WithoutHouseLevel);
                // This closes the root-level Metadata, so consignment opens as its sibling
                // directly under root.
                writer.WriteEndElement();
                // consignment holds the house-level consignments first, then the master-level
                // data. Its closing call comes much later, after
                // estimatedDateAndTimeOfArrivalAtThePortOfUnloading.
                writer.WriteStartElement("consignment");
                // Each child collection is checked for null before Count(), because a null
                // navigation collection would throw inside Count(). Count() followed by foreach
                // can enumerate the sequence twice when it is not a materialized collection.
                if (dovozDU.consignment_consignmentHouseLevel != null && dovozDU.consignment_consignmentHouseLevel.Count() > 0)
                {
                    // House-level consignments are written in the order the collection yields
                    // them. Their sequenceNumber values are copied, not recomputed, so the output
                    // order and the numbering can differ.
                    foreach (var consignmentHouseLevel in dovozDU.consignment_consignmentHouseLevel)
                    {
                        // Inside each house-level consignment, its goods items come first and its
                        // own fields such as sequenceNumber follow them. This order differs from
                        // the master level, where goodsItem elements come after consignee.
                        writer.WriteStartElement("consignmentHouseLevel");
                        // A house-level consignment with no goods items still gets its own fields,
                        // parties and documents written below.
                        if (consignmentHouseLevel.goodsItem != null && consignmentHouseLevel.goodsItem.Count() > 0)
                        {
                            foreach (var goodsItem in consignmentHouseLevel.goodsItem)
                            {
                                // House-level and master-level items share the element name
                                // goodsItem; only the parent tells them apart,
                                // consignment/consignmentHouseLevel/goodsItem here and
                                // consignment/goodsItem further down.
                                writer.WriteStartElement("goodsItem");
                                // Only house-level goods items carry this Metadata block. Goods
                                // items written directly under consignment further down have no
                                // Metadata element.
                                writer.WriteStartElement("Metadata");
                                // Amount, Zajisteni and VedlejsiVydaje are passed 8 as the numeric
                                // argument, masses are passed 6, and guarantee amounts are passed
                                // 2. The same value is kept for the same kind of field in every
                                // section.
                                writer.AddElementString("Amount", goodsItem.Metadata_Amount, 8);
                                writer.AddElementString("Currency", goodsItem.Metadata_Currency);
                                writer.AddElementString("NaslednaEvidence", goodsItem.Metadata_NaslednaEvidence);
                                writer.AddElementString("PocetNK", goodsItem.Metadata_PocetNK);
                                writer.AddElementString("Poznamka", goodsItem.Metadata_Poznamka);
                                writer.AddElementString("PoznamkaKontrola", goodsItem.Metadata_PoznamkaKontrola);
                                writer.AddElementString("Zajisteni", goodsItem.Metadata_Zajisteni, 8);
                                writer.AddElementString("VedlejsiVydaje", goodsItem.Metadata_VedlejsiVydaje, 8);
                                writer.WriteEndElement();

                                // Item numbers are written as stored after the Metadata block;
                                // nothing here checks that they are unique or consecutive within
                                // the house consignment.
                                writer.AddElementString("goodsItemNumber", goodsItem.goodsItemNumber);
                                writer.AddElementString("declarationGoodsItemNumber", goodsItem.declarationGoodsItemNumber);

                                // Within a goods item the order is fixed: additionalInformation,
                                // additionalSupplyChainActor, commodity, weight, packaging,
                                // supportingDocuments, transportEquipment, previousDocument,
                                // additionalReference, the four decision fields, then writeOff.
                                // Moving a block changes the sequence a consumer sees.
                                if (goodsItem.additionalInformation != null && goodsItem.additionalInformation.Count() > 0)
                                {
                                    foreach (var additionalInformation in goodsItem.additionalInformation)
                                    {
                                        // Each entry becomes its own additionalInformation element
                                        // with sequenceNumber, code and text, in that order and in
                                        // source order.
                                        writer.WriteStartElement("additionalInformation");
                                        writer.AddElementString("sequenceNumber", additionalInformation.sequenceNumber);
                                        writer.AddElementString("code", additionalInformation.code);
                                        writer.AddElementString("text", additionalInformation.text);
                                        writer.WriteEndElement();
                                    }
                                }

                                if (goodsItem.additionalSupplyChainActor != null && goodsItem.additionalSupplyChainActor.Count() > 0)
                                {
                                    foreach (var additionalSupplyChainActor in goodsItem.additionalSupplyChainActor)
                                    {
                                        // Supply chain actors write sequenceNumber,
                                        // identificationNumber and role, the same three fields
                                        // used at house level and master level.
                                        writer.WriteStartElement("additionalSupplyChainActor");
                                        writer.AddElementString("sequenceNumber", additionalSupplyChainActor.sequenceNumber);
                                        writer.AddElementString("identificationNumber", additionalSupplyChainActor.identificationNumber);
                                        writer.AddElementString("role", additionalSupplyChainActor.role);
                                        writer.WriteEndElement();
                                    }
                                }

                                // commodity is opened for every goods item, with commodityCode
                                // nested inside it, so the two codes sit at
                                // goodsItem/commodity/commodityCode, two levels below the item.
                                writer.WriteStartElement("commodity");
                                writer.AddElementString("descriptionOfGoods", goodsItem.commodity_descriptionOfGoods);
                                writer.AddElementString("cusCode", goodsItem.commodity_cusCode);
                                writer.WriteStartElement("commodityCode");
                                writer.AddElementString("harmonizedSystemSubHeadingCode", goodsItem.commodity_commodityCode_harmonizedSystemSubHeadingCode);
                                writer.AddElementString("combinedNomenclatureCode", goodsItem.commodity_commodityCode_combinedNomenclatureCode);
                                writer.WriteEndElement();
                                writer.WriteEndElement();

                                // weight is opened even when both masses are unset, so every goods
                                // item has a weight element.
                                writer.WriteStartElement("weight");
                                // Both masses are passed 6, the same value used for every
                                // grossMass and totalGrossMass in the document.
                                writer.AddElementString("grossMass", goodsItem.weight_grossMass, 6);
                                writer.AddElementString("remainingGrossMass", goodsItem.weight_remainingGrossMass, 6);
                                writer.WriteEndElement();

                                // Each packaging entry is written whole in source order;
                                // remainingNumber is copied as stored and not derived from
                                // numberOfPackages.
                                if (goodsItem.packaging != null && goodsItem.packaging.Count() > 0)
                                {
                                    foreach (var packaging in goodsItem.packaging)
                                    {
                                        writer.WriteStartElement("packaging");
                                        writer.AddElementString("sequenceNumber", packaging.sequenceNumber);
                                        writer.AddElementString("shippingMarks", packaging.shippingMarks);
                                        writer.AddElementString("numberOfPackages", packaging.numberOfPackages);
                                        writer.AddElementString("typeOfPackages", packaging.typeOfPackages);
                                        writer.AddElementString("remainingNumber", packaging.remainingNumber);
                                        writer.WriteEndElement();
                                    }
                                }

                                // The element name stays plural for each single document, so three
                                // documents give three supportingDocuments elements side by side.
                                if (goodsItem.supportingDocuments != null && goodsItem.supportingDocuments.Count() > 0)
                                {
                                    foreach (var supportingDocuments in goodsItem.supportingDocuments)
                                    {
                                        writer.WriteStartElement("supportingDocuments");
                                        // Supporting documents write referenceNumber before type,
                                        // the reverse of additionalReference, which writes type
                                        // first.
                                        writer.AddElementString("sequenceNumber", supportingDocuments.sequenceNumber);
                                        writer.AddElementString("referenceNumber", supportingDocuments.referenceNumber);
                                        writer.AddElementString("type", supportingDocuments.type);
                                        writer.WriteEndElement();
                                    }
                                }

                                // Transport equipment appears at goods-item, house and master
                                // level with the same layout and nested seals, and each level
                                // writes only its own list.
                                if (goodsItem.transportEquipment != null && goodsItem.transportEquipment.Count() > 0)
                                {
                                    foreach (var transportEquipment in goodsItem.transportEquipment)
                                    {
                                        writer.WriteStartElement("transportEquipment");
                                        writer.AddElementString("sequenceNumber", transportEquipment.sequenceNumber);
                                        writer.AddElementString("containerPackedStatus", transportEquipment.containerPackedStatus);
                                        writer.AddElementString("containerIdentificationNumber", transportEquipment.containerIdentificationNumber);
                                        writer.AddElementString("numberOfSeals", transportEquipment.numberOfSeals);
                                        // Seal elements are written inside their
                                        // transportEquipment element, after numberOfSeals. The
                                        // count and the number of seal elements written are not
                                        // compared here.
                                        if (transportEquipment.seal != null && transportEquipment.seal.Count() > 0)
                                        {
                                            foreach (var seal in transportEquipment.seal)
                                            {
                                                writer.WriteStartElement("seal");
                                                writer.AddElementString("sequenceNumber", seal.sequenceNumber);
                                                writer.AddElementString("identifier", seal.identifier);
                                                writer.WriteEndElement();
                                            }
                                        }
                                        // This closes transportEquipment, so the seal elements
                                        // stay nested inside it.
                                        writer.WriteEndElement();
                                    }
                                }

                                // Each previous document's grossMass and guaranteeAmount are
                                // written as stored, not summed from its nested packaging.
                                if (goodsItem.previousDocument != null && goodsItem.previousDocument.Count() > 0)
                                {
                                    foreach (var previousDocument in goodsItem.previousDocument)
                                    {
                                        writer.WriteStartElement("previousDocument");
                                        writer.AddElementString("sequenceNumber", previousDocument.sequenceNumber);
                                        writer.AddElementString("type", previousDocument.type);
                                        writer.AddElementString("referenceNumber", previousDocument.referenceNumber);
                                        writer.AddElementString("goodsItemIdentifier", previousDocument.goodsItemIdentifier);
                                        writer.AddElementString("grossMass", previousDocument.grossMass, 6);
                                        writer.AddElementString("guaranteeAmount", previousDocument.guaranteeAmount, 2);
                                        // Packaging under previousDocument writes only
                                        // sequenceNumber, numberOfPackages and typeOfPackages. The
                                        // goods-item packaging element of the same name also
                                        // carries shippingMarks and remainingNumber.
                                        if (previousDocument.packaging != null && previousDocument.packaging.Count() > 0)
                                        {
                                            foreach (var packaging in previousDocument.packaging)
                                            {
                                                // This packaging element lands at
                                                // goodsItem/previousDocument/packaging, not directly
                                                // under goodsItem, because its parent is still open.
                                                writer.WriteStartElement("packaging");
                                                writer.AddElementString("sequenceNumber", packaging.sequenceNumber);
                                                writer.AddElementString("numberOfPackages", packaging.numberOfPackages);
                                                writer.AddElementString("typeOfPackages", packaging.typeOfPackages);
                                                writer.WriteEndElement();
                                            }
                                        }
                                        // This closes previousDocument, after its nested packaging
                                        // elements.
                                        writer.WriteEndElement();
                                    }
                                }

                                if (goodsItem.additionalReference != null && goodsItem.additionalReference.Count() > 0)
                                {
                                    foreach (var additionalReference in goodsItem.additionalReference)
                                    {
                                        // additionalReference writes type before referenceNumber,
                                        // so the two document lists differ in child order even
                                        // though both carry the same three fields.
                                        writer.WriteStartElement("additionalReference");
                                        writer.AddElementString("sequenceNumber", additionalReference.sequenceNumber);
                                        writer.AddElementString("type", additionalReference.type);
                                        writer.AddElementString("referenceNumber", additionalReference.referenceNumber);
                                        writer.WriteEndElement();
                                    }
                                }

                                // These four plain values come after the repeated reference
                                // elements and before writeOff, so their position inside goodsItem
                                // is fixed by this placement.
                                writer.AddElementString("typeOfDecision", goodsItem.typeOfDecision);
                                writer.AddElementString("decisionReason", goodsItem.decisionReason);
                                writer.AddElementString("writtenOff", goodsItem.writtenOff);
                                writer.AddElementString("writeOffUnit", goodsItem.writeOffUnit);

                                if (goodsItem.writeOff != null && goodsItem.writeOff.Count() > 0)
                                {
                                    foreach (var writeOff in goodsItem.writeOff)
                                    {
                                        // Each writeOff element holds one write-off against this
                                        // item, with its own MRN and declarationGoodsItemNumber
                                        // copied from the entry.
                                        writer.WriteStartElement("writeOff");
                                        writer.AddElementString("sequenceNumber", writeOff.sequenceNumber);
                                        writer.AddElementString("MRN", writeOff.MRN);
                                        writer.AddElementString("declarationGoodsItemNumber", writeOff.declarationGoodsItemNumber);
                                        writer.AddElementString("writeOffDateTime", writeOff.writeOffDateTime, "xs:dateTime");
                                        writer.AddElementString("grossMass", writeOff.grossMass, 6);
                                        writer.AddElementString("guaranteeAmount", writeOff.guaranteeAmount, 2);
                                        // originalGuaranteeAmount is written only for write-offs
                                        // of house-level goods items. The master-level write-off
                                        // block further down has no such element.
                                        writer.AddElementString("originalGuaranteeAmount", writeOff.originalGuaranteeAmount, 2);
                                        writer.AddElementString("otherDocumentReferenceNumber", writeOff.otherDocumentReferenceNumber);
                                        // writeOff packaging comes after
                                        // otherDocumentReferenceNumber and stays nested in its
                                        // writeOff until the close below.
                                        if (writeOff.packaging != null && writeOff.packaging.Count() > 0)
                                        {
                                            foreach (var packaging in writeOff.packaging)
                                            {
                                                writer.WriteStartElement("packaging");
                                                writer.AddElementString("sequenceNumber", packaging.sequenceNumber);
                                                writer.AddElementString("numberOfPackages", packaging.numberOfPackages);
                                                writer.AddElementString("typeOfPackages", packaging.typeOfPackages);
                                                writer.WriteEndElement();
                                            }
                                        }
                                        // This closes writeOff; placing it above the packaging
                                        // loop would make that packaging a sibling of writeOff
                                        // inside goodsItem.
                                        writer.WriteEndElement();
                                    }
                                }
                                // This closes the house-level goodsItem opened at the top of the
                                // loop.
                                writer.WriteEndElement();
                            }
                        }

                        // These fields belong to the house-level consignment and are written after
                        // all of its goods items.
                        writer.AddElementString("sequenceNumber", consignmentHouseLevel.sequenceNumber);
                        // The house consignment's totalGrossMass is copied as stored, not summed
                        // from its goods items' grossMass.
                        writer.AddElementString("totalGrossMass", consignmentHouseLevel.totalGrossMass, 6);
                        // House-level additionalInformation and additionalSupplyChainActor follow
                        // sequenceNumber and totalGrossMass and come before the three parties.
                        if (consignmentHouseLevel.additionalInformation != null && consignmentHouseLevel.additionalInformation.Count() > 0)
                        {
                            foreach (var additionalInformation in consignmentHouseLevel.additionalInformation)
                            {
                                writer.WriteStartElement("additionalInformation");
                                writer.AddElementString("sequenceNumber", additionalInformation.sequenceNumber);
                                writer.AddElementString("code", additionalInformation.code);
                                writer.AddElementString("text", additionalInformation.text);
                                writer.WriteEndElement();
                            }
                        }

                        if (consignmentHouseLevel.additionalSupplyChainActor != null && consignmentHouseLevel.additionalSupplyChainActor.Count() > 0)
                        {
                            foreach (var additionalSupplyChainActor in consignmentHouseLevel.additionalSupplyChainActor)
                            {
                                writer.WriteStartElement("additionalSupplyChainActor");
                                writer.AddElementString("sequenceNumber", additionalSupplyChainActor.sequenceNumber);
                                writer.AddElementString("identificationNumber", additionalSupplyChainActor.identificationNumber);
                                writer.AddElementString("role", additionalSupplyChainActor.role);
                                writer.WriteEndElement();
                            }
                        }

                        // consignee, consignor and notifyParty share one layout: name,
                        // identification and person type, then address, then any number of
                        // communication elements. Each party element is written even when all its
                        // fields are empty.
                        writer.WriteStartElement("consignee");
                        writer.AddElementString("name", consignmentHouseLevel.consignee_name);
                        writer.AddElementString("identificationNumber", consignmentHouseLevel.consignee_identificationNumber);
                        writer.AddElementString("typeOfPerson", consignmentHouseLevel.consignee_typeOfPerson);
                        // The address element is closed before the communication elements, so
                        // communication is a sibling of address inside the party and not a child
                        // of it.
                        writer.WriteStartElement("address");
                        writer.AddElementString("city", consignmentHouseLevel.consignee_address_city);
                        writer.AddElementString("country", consignmentHouseLevel.consignee_address_country);
                        writer.AddElementString("street", consignmentHouseLevel.consignee_address_street);
                        writer.AddElementString("postCode", consignmentHouseLevel.consignee_address_postCode);
                        writer.AddElementString("number", consignmentHouseLevel.consignee_address_number);
                        writer.AddElementString("subDivision", consignmentHouseLevel.consignee_address_subDivision);
                        writer.AddElementString("streetAdditionalLine", consignmentHouseLevel.consignee_address_streetAdditionalLine);
                        writer.AddElementString("poBox", consignmentHouseLevel.consignee_address_poBox);
                        writer.WriteEndElement();
                        // Communication entries are written in source order; with none, the party
                        // still holds its name fields and address.
                        if (consignmentHouseLevel.consignee_communication != null && consignmentHouseLevel.consignee_communication.Count() > 0)
                        {
                            foreach (var communication in consignmentHouseLevel.consignee_communication)
                            {
                                writer.WriteStartElement("communication");
                                writer.AddElementString("sequenceNumber", communication.sequenceNumber);
                                writer.AddElementString("identifier", communication.identifier);
                                writer.AddElementString("type", communication.type);
                                writer.WriteEndElement();
                            }
                        }
                        // This closes consignee, after its address and communication children;
                        // consignor follows with the same structure.
                        writer.WriteEndElement();

                        // consignor repeats the consignee layout field for field and reads the
                        // consignor_ properties of the same house consignment.
                        writer.WriteStartElement("consignor");
                        writer.AddElementString("name", consignmentHouseLevel.consignor_name);
                        writer.AddElementString("identificationNumber", consignmentHouseLevel.consignor_identificationNumber);
                        writer.AddElementString("typeOfPerson", consignmentHouseLevel.consignor_typeOfPerson);
                        writer.WriteStartElement("address");
                        writer.AddElementString("city", consignmentHouseLevel.consignor_address_city);
                        writer.AddElementString("country", consignmentHouseLevel.consignor_address_country);
                        writer.AddElementString("street", consignmentHouseLevel.consignor_address_street);
                        writer.AddElementString("postCode", consignmentHouseLevel.consignor_address_postCode);
                        writer.AddElementString("number", consignmentHouseLevel.consignor_address_number);
                        writer.AddElementString("subDivision", consignmentHouseLevel.consignor_address_subDivision);
                        writer.AddElementString("streetAdditionalLine", consignmentHouseLevel.consignor_address_streetAdditionalLine);
                        writer.AddElementString("poBox", consignmentHouseLevel.consignor_address_poBox);
                        writer.WriteEndElement();
                        if (consignmentHouseLevel.consignor_communication != null && consignmentHouseLevel.consignor_communication.Count() > 0)
                        {
                            foreach (var communication in consignmentHouseLevel.consignor_communication)
                            {
                                writer.WriteStartElement("communication");
                                writer.AddElementString("sequenceNumber", communication.sequenceNumber);
                                writer.AddElementString("identifier", communication.identifier);
                                writer.AddElementString("type", communication.type);
                                writer.WriteEndElement();
                            }
                        }
                        writer.WriteEndElement();

                        // notifyParty is the third party of the house consignment and follows
                        // consignor with the same layout.
                        writer.WriteStartElement("notifyParty");
                        writer.AddElementString("name", consignmentHouseLevel.notifyParty_name);
                        writer.AddElementString("identificationNumber", consignmentHouseLevel.notifyParty_identificationNumber);
                        writer.AddElementString("typeOfPerson", consignmentHouseLevel.notifyParty_typeOfPerson);
                        writer.WriteStartElement("address");
                        writer.AddElementString("city", consignmentHouseLevel.notifyParty_address_city);
                        writer.AddElementString("country", consignmentHouseLevel.notifyParty_address_country);
                        writer.AddElementString("street", consignmentHouseLevel.notifyParty_address_street);
                        writer.AddElementString("postCode", consignmentHouseLevel.notifyParty_address_postCode);
                        writer.AddElementString("number", consignmentHouseLevel.notifyParty_address_number);
                        writer.AddElementString("subDivision", consignmentHouseLevel.notifyParty_address_subDivision);
                        writer.AddElementString("streetAdditionalLine", consignmentHouseLevel.notifyParty_address_streetAdditionalLine);
                        writer.AddElementString("poBox", consignmentHouseLevel.notifyParty_address_poBox);
                        writer.WriteEndElement();
                        if (consignmentHouseLevel.notifyParty_communication != null && consignmentHouseLevel.notifyParty_communication.Count() > 0)
                        {
                            foreach (var communication in consignmentHouseLevel.notifyParty_communication)
                            {
                                writer.WriteStartElement("communication");
                                writer.AddElementString("sequenceNumber", communication.sequenceNumber);
                                writer.AddElementString("identifier", communication.identifier);
                                writer.AddElementString("type", communication.type);
                                writer.WriteEndElement();
                            }
                        }
                        writer.WriteEndElement();

                        // Supporting documents of the house consignment come after the three
                        // parties and before its transport equipment.
                        if (consignmentHouseLevel.supportingDocuments != null && consignmentHouseLevel.supportingDocuments.Count() > 0)
                        {
                            foreach (var supportingDocuments in consignmentHouseLevel.supportingDocuments)
                            {
                                writer.WriteStartElement("supportingDocuments");
                                writer.AddElementString("sequenceNumber", supportingDocuments.sequenceNumber);
                                writer.AddElementString("referenceNumber", supportingDocuments.referenceNumber);
                                writer.AddElementString("type", supportingDocuments.type);
                                writer.WriteEndElement();
                            }
                        }

                        // House-level transport equipment is written apart from the equipment of
                        // its goods items; nothing here links or merges the two lists.
                        if (consignmentHouseLevel.transportEquipment != null && consignmentHouseLevel.transportEquipment.Count() > 0)
                        {
                            foreach (var transportEquipment in consignmentHouseLevel.transportEquipment)
                            {
                                writer.WriteStartElement("transportEquipment");
                                writer.AddElementString("sequenceNumber", transportEquipment.sequenceNumber);
                                writer.AddElementString("containerPackedStatus", transportEquipment.containerPackedStatus);
                                writer.AddElementString("containerIdentificationNumber", transportEquipment.containerIdentificationNumber);
                                writer.AddElementString("numberOfSeals", transportEquipment.numberOfSeals);
                                if (transportEquipment.seal != null && transportEquipment.seal.Count() > 0)
                                {
                                    foreach (var seal in transportEquipment.seal)
                                    {
                                        writer.WriteStartElement("seal");
                                        writer.AddElementString("sequenceNumber", seal.sequenceNumber);
                                        writer.AddElementString("identifier", seal.identifier);
                                        writer.WriteEndElement();
                                    }
                                }
                                writer.WriteEndElement();
                            }
                        }

                        // transportDocumentHouseLevel is written with both children even when the
                        // house consignment has no transport document values.
                        writer.WriteStartElement("transportDocumentHouseLevel");
                        writer.AddElementString("referenceNumber", consignmentHouseLevel.transportDocumentHouseLevel_referenceNumber);
                        writer.AddElementString("type", consignmentHouseLevel.transportDocumentHouseLevel_type);
                        writer.WriteEndElement();

                        // referenceNumberUCR is written as a wrapper around a child element of the
                        // same name.
                        writer.WriteStartElement("referenceNumberUCR");
                        writer.AddElementString("referenceNumberUCR", consignmentHouseLevel.referenceNumberUCR_referenceNumberUCR);
                        writer.WriteEndElement();

                        // House-level previous documents use the same layout with nested packaging
                        // as the goods-item ones and follow the UCR wrapper directly.
                        if (consignmentHouseLevel.previousDocument != null && consignmentHouseLevel.previousDocument.Count() > 0)
                        {
                            foreach (var previousDocument in consignmentHouseLevel.previousDocument)
                            {
                                writer.WriteStartElement("previousDocument");
                                writer.AddElementString("sequenceNumber", previousDocument.sequenceNumber);
                                writer.AddElementString("type", previousDocument.type);
                                writer.AddElementString("referenceNumber", previousDocument.referenceNumber);
                                writer.AddElementString("goodsItemIdentifier", previousDocument.goodsItemIdentifier);
                                writer.AddElementString("grossMass", previousDocument.grossMass, 6);
                                writer.AddElementString("guaranteeAmount", previousDocument.guaranteeAmount, 2);
                                if (previousDocument.packaging != null && previousDocument.packaging.Count() > 0)
                                {
                                    foreach (var packaging in previousDocument.packaging)
                                    {
                                        writer.WriteStartElement("packaging");
                                        writer.AddElementString("sequenceNumber", packaging.sequenceNumber);
                                        writer.AddElementString("numberOfPackages", packaging.numberOfPackages);
                                        writer.AddElementString("typeOfPackages", packaging.typeOfPackages);
                                        writer.WriteEndElement();
                                    }
                                }
                                writer.WriteEndElement();
                            }
                        }

                        // additionalReference is the last child of a house consignment, just
                        // before it closes.
                        if (consignmentHouseLevel.additionalReference != null && consignmentHouseLevel.additionalReference.Count() > 0)
                        {
                            foreach (var additionalReference in consignmentHouseLevel.additionalReference)
                            {
                                writer.WriteStartElement("additionalReference");
                                writer.AddElementString("sequenceNumber", additionalReference.sequenceNumber);
                                writer.AddElementString("type", additionalReference.type);
                                writer.AddElementString("referenceNumber", additionalReference.referenceNumber);
                                writer.WriteEndElement();
                            }
                        }
                        // This closes consignmentHouseLevel. Everything from here on up to the
                        // closing of consignment is master-level consignment data.
                        writer.WriteEndElement();
                    }
                }

                // The master-level totalGrossMass follows all house-level consignments, inside
                // consignment. It is written as stored and is not computed from the house-level
                // totals.
                writer.AddElementString("totalGrossMass", dovozDU.consignment_totalGrossMass, 6);
                // Receptacles exist only at master level and come directly after the master
                // totalGrossMass.
                if (dovozDU.consignment_receptacle != null && dovozDU.consignment_receptacle.Count() > 0)
                {
                    foreach (var receptacle in dovozDU.consignment_receptacle)
                    {
                        writer.WriteStartElement("receptacle");
                        writer.AddElementString("sequenceNumber", receptacle.sequenceNumber);
                        writer.AddElementString("receptacleIdentificationNumber", receptacle.receptacleIdentificationNumber);
                        writer.WriteEndElement();
                    }
                }

                if (dovozDU.consignment_additionalInformation != null && dovozDU.consignment_additionalInformation.Count() > 0)
                {
                    foreach (var additionalInformation in dovozDU.consignment_additionalInformation)
                    {
                        // Master-level additionalInformation uses the same three-field layout as
                        // the house and item levels.
                        writer.WriteStartElement("additionalInformation");
                        writer.AddElementString("sequenceNumber", additionalInformation.sequenceNumber);
                        writer.AddElementString("code", additionalInformation.code);
                        writer.AddElementString("text", additionalInformation.text);
                        writer.WriteEndElement();
                    }
                }

                // arrivalTransportMeans entries are written in source order, each with
                // sequenceNumber, identificationNumber and typeOfIdentification.
                if (dovozDU.consignment_arrivalTransportMeans != null && dovozDU.consignment_arrivalTransportMeans.Count() > 0)
                {
                    foreach (var arrivalTransportMeans in dovozDU.consignment_arrivalTransportMeans)
                    {
                        writer.WriteStartElement("arrivalTransportMeans");
                        writer.AddElementString("sequenceNumber", arrivalTransportMeans.sequenceNumber);
                        writer.AddElementString("identificationNumber", arrivalTransportMeans.identificationNumber);
                        writer.AddElementString("typeOfIdentification", arrivalTransportMeans.typeOfIdentification);
                        writer.WriteEndElement();
                    }
                }

                if (dovozDU.consignment_additionalSupplyChainActor != null && dovozDU.consignment_additionalSupplyChainActor.Count() > 0)
                {
                    foreach (var additionalSupplyChainActor in dovozDU.consignment_additionalSupplyChainActor)
                    {
                        writer.WriteStartElement("additionalSupplyChainActor");
                        writer.AddElementString("sequenceNumber", additionalSupplyChainActor.sequenceNumber);
                        writer.AddElementString("identificationNumber", additionalSupplyChainActor.identificationNumber);
                        writer.AddElementString("role", additionalSupplyChainActor.role);
                        writer.WriteEndElement();
                    }
                }

                // The master consignee is written before the master goods items and the master
                // consignor only after them, so the two parties are separated in the output.
                writer.WriteStartElement("consignee");
                writer.AddElementString("name", dovozDU.consignment_consignee_name);
                writer.AddElementString("identificationNumber", dovozDU.consignment_consignee_identificationNumber);
                writer.AddElementString("typeOfPerson", dovozDU.consignment_consignee_typeOfPerson);
                writer.WriteStartElement("address");
                writer.AddElementString("city", dovozDU.consignment_consignee_address_city);
                writer.AddElementString("country", dovozDU.consignment_consignee_address_country);
                writer.AddElementString("street", dovozDU.consignment_consignee_address_street);
                writer.AddElementString("postCode", dovozDU.consignment_consignee_address_postCode);
                writer.AddElementString("number", dovozDU.consignment_consignee_address_number);
                writer.AddElementString("subDivision", dovozDU.consignment_consignee_address_subDivision);
                writer.AddElementString("streetAdditionalLine", dovozDU.consignment_consignee_address_streetAdditionalLine);
                writer.AddElementString("poBox", dovozDU.consignment_consignee_address_poBox);
                writer.WriteEndElement();
                // Master consignee communication entries come after the address is closed, as in
                // every other party.
                if (dovozDU.consignment_consignee_communication != null && dovozDU.consignment_consignee_communication.Count() > 0)
                {
                    foreach (var communication in dovozDU.consignment_consignee_communication)
                    {
                        writer.WriteStartElement("communication");
                        writer.AddElementString("sequenceNumber", communication.sequenceNumber);
                        writer.AddElementString("identifier", communication.identifier);
                        writer.AddElementString("type", communication.type);
                        writer.WriteEndElement();
                    }
                }
                writer.WriteEndElement();

                // Goods items attached directly to the consignment use the same layout as
                // house-level goods items, except that they have no Metadata block and no
                // originalGuaranteeAmount in writeOff.
                if (dovozDU.consignment_goodsItem != null && dovozDU.consignment_goodsItem.Count() > 0)
                {
                    foreach (var goodsItem in dovozDU.consignment_goodsItem)
                    {
                        // Each master-level goodsItem starts directly with goodsItemNumber,
                        // because these items have no Metadata block.
                        writer.WriteStartElement("goodsItem");

                        writer.AddElementString("goodsItemNumber", goodsItem.goodsItemNumber);
                        writer.AddElementString("declarationGoodsItemNumber", goodsItem.declarationGoodsItemNumber);

                        if (goodsItem.additionalInformation != null && goodsItem.additionalInformation.Count() > 0)
                        {
                            foreach (var additionalInformation in goodsItem.additionalInformation)
                            {
                                writer.WriteStartElement("additionalInformation");
                                writer.AddElementString("sequenceNumber", additionalInformation.sequenceNumber);
                                writer.AddElementString("code", additionalInformation.code);
                                writer.AddElementString("text", additionalInformation.text);
                                writer.WriteEndElement();
                            }
                        }

                        if (goodsItem.additionalSupplyChainActor != null && goodsItem.additionalSupplyChainActor.Count() > 0)
                        {
                            foreach (var additionalSupplyChainActor in goodsItem.additionalSupplyChainActor)
                            {
                                writer.WriteStartElement("additionalSupplyChainActor");
                                writer.AddElementString("sequenceNumber", additionalSupplyChainActor.sequenceNumber);
                                writer.AddElementString("identificationNumber", additionalSupplyChainActor.identificationNumber);
                                writer.AddElementString("role", additionalSupplyChainActor.role);
                                writer.WriteEndElement();
                            }
                        }

                        // commodity and weight are opened for every master-level item too, even
                        // one with no commodity or mass data.
                        writer.WriteStartElement("commodity");
                        writer.AddElementString("descriptionOfGoods", goodsItem.commodity_descriptionOfGoods);
                        writer.AddElementString("cusCode", goodsItem.commodity_cusCode);
                        writer.WriteStartElement("commodityCode");
                        writer.AddElementString("harmonizedSystemSubHeadingCode", goodsItem.commodity_commodityCode_harmonizedSystemSubHeadingCode);
                        writer.AddElementString("combinedNomenclatureCode", goodsItem.commodity_commodityCode_combinedNomenclatureCode);
                        writer.WriteEndElement();
                        writer.WriteEndElement();

                        writer.WriteStartElement("weight");
                        writer.AddElementString("grossMass", goodsItem.weight_grossMass, 6);
                        writer.AddElementString("remainingGrossMass", goodsItem.weight_remainingGrossMass, 6);
                        writer.WriteEndElement();

                        if (goodsItem.packaging != null && goodsItem.packaging.Count() > 0)
                        {
                            foreach (var packaging in goodsItem.packaging)
                            {
                                writer.WriteStartElement("packaging");
                                writer.AddElementString("sequenceNumber", packaging.sequenceNumber);
                                writer.AddElementString("shippingMarks", packaging.shippingMarks);
                                writer.AddElementString("numberOfPackages", packaging.numberOfPackages);
                                writer.AddElementString("typeOfPackages", packaging.typeOfPackages);
                                writer.AddElementString("remainingNumber", packaging.remainingNumber);
                                writer.WriteEndElement();
                            }
                        }

                        if (goodsItem.supportingDocuments != null && goodsItem.supportingDocuments.Count() > 0)
                        {
                            foreach (var supportingDocuments in goodsItem.supportingDocuments)
                            {
                                writer.WriteStartElement("supportingDocuments");
                                writer.AddElementString("sequenceNumber", supportingDocuments.sequenceNumber);
                                writer.AddElementString("referenceNumber", supportingDocuments.referenceNumber);
                                writer.AddElementString("type", supportingDocuments.type);
                                writer.WriteEndElement();
                            }
                        }

                        if (goodsItem.transportEquipment != null && goodsItem.transportEquipment.Count() > 0)
                        {
                            foreach (var transportEquipment in goodsItem.transportEquipment)
                            {
                                writer.WriteStartElement("transportEquipment");
                                writer.AddElementString("sequenceNumber", transportEquipment.sequenceNumber);
                                writer.AddElementString("containerPackedStatus", transportEquipment.containerPackedStatus);
                                writer.AddElementString("containerIdentificationNumber", transportEquipment.containerIdentificationNumber);
                                writer.AddElementString("numberOfSeals", transportEquipment.numberOfSeals);
                                if (transportEquipment.seal != null && transportEquipment.seal.Count() > 0)
                                {
                                    foreach (var seal in transportEquipment.seal)
                                    {
                                        writer.WriteStartElement("seal");
                                        writer.AddElementString("sequenceNumber", seal.sequenceNumber);
                                        writer.AddElementString("identifier", seal.identifier);
                                        writer.WriteEndElement();
                                    }
                                }
                                writer.WriteEndElement();
                            }
                        }

                        if (goodsItem.previousDocument != null && goodsItem.previousDocument.Count() > 0)
                        {
                            foreach (var previousDocument in goodsItem.previousDocument)
                            {
                                writer.WriteStartElement("previousDocument");
                                writer.AddElementString("sequenceNumber", previousDocument.sequenceNumber);
                                writer.AddElementString("type", previousDocument.type);
                                writer.AddElementString("referenceNumber", previousDocument.referenceNumber);
                                writer.AddElementString("goodsItemIdentifier", previousDocument.goodsItemIdentifier);
                                writer.AddElementString("grossMass", previousDocument.grossMass, 6);
                                writer.AddElementString("guaranteeAmount", previousDocument.guaranteeAmount, 2);
                                if (previousDocument.packaging != null && previousDocument.packaging.Count() > 0)
                                {
                                    foreach (var packaging in previousDocument.packaging)
                                    {
                                        writer.WriteStartElement("packaging");
                                        writer.AddElementString("sequenceNumber", packaging.sequenceNumber);
                                        writer.AddElementString("numberOfPackages", packaging.numberOfPackages);
                                        writer.AddElementString("typeOfPackages", packaging.typeOfPackages);
                                        writer.WriteEndElement();
                                    }
                                }
                                writer.WriteEndElement();
                            }
                        }

                        if (goodsItem.additionalReference != null && goodsItem.additionalReference.Count() > 0)
                        {
                            foreach (var additionalReference in goodsItem.additionalReference)
                            {
                                writer.WriteStartElement("additionalReference");
                                writer.AddElementString("sequenceNumber", additionalReference.sequenceNumber);
                                writer.AddElementString("type", additionalReference.type);
                                writer.AddElementString("referenceNumber", additionalReference.referenceNumber);
                                writer.WriteEndElement();
                            }
                        }

                        // The four decision fields stay between additionalReference and writeOff,
                        // the same position as in house-level items.
                        writer.AddElementString("typeOfDecision", goodsItem.typeOfDecision);
                        writer.AddElementString("decisionReason", goodsItem.decisionReason);
                        writer.AddElementString("writtenOff", goodsItem.writtenOff);
                        writer.AddElementString("writeOffUnit", goodsItem.writeOffUnit);

                        // This write-off block omits originalGuaranteeAmount, unlike the
                        // house-level one above.
                        if (goodsItem.writeOff != null && goodsItem.writeOff.Count() > 0)
                        {
                            foreach (var writeOff in goodsItem.writeOff)
                            {
                                writer.WriteStartElement("writeOff");
                                writer.AddElementString("sequenceNumber", writeOff.sequenceNumber);
                                writer.AddElementString("MRN", writeOff.MRN);
                                writer.AddElementString("declarationGoodsItemNumber", writeOff.declarationGoodsItemNumber);
                                writer.AddElementString("writeOffDateTime", writeOff.writeOffDateTime, "xs:dateTime");
                                writer.AddElementString("grossMass", writeOff.grossMass, 6);
                                writer.AddElementString("guaranteeAmount", writeOff.guaranteeAmount, 2);
                                writer.AddElementString("otherDocumentReferenceNumber", writeOff.otherDocumentReferenceNumber);
                                if (writeOff.packaging != null && writeOff.packaging.Count() > 0)
                                {
                                    foreach (var packaging in writeOff.packaging)
                                    {
                                        writer.WriteStartElement("packaging");
                                        writer.AddElementString("sequenceNumber", packaging.sequenceNumber);
                                        writer.AddElementString("numberOfPackages", packaging.numberOfPackages);
                                        writer.AddElementString("typeOfPackages", packaging.typeOfPackages);
                                        writer.WriteEndElement();
                                    }
                                }
                                writer.WriteEndElement();
                            }
                        }
                        // This closes the master-level goodsItem.
                        writer.WriteEndElement();
                    }
                }

                // consignor follows the last master goods item, and placeOfLoading then sits
                // between consignor and notifyParty.
                writer.WriteStartElement("consignor");
                writer.AddElementString("name", dovozDU.consignment_consignor_name);
                writer.AddElementString("identificationNumber", dovozDU.consignment_consignor_identificationNumber);
                writer.AddElementString("typeOfPerson", dovozDU.consignment_consignor_typeOfPerson);
                writer.WriteStartElement("address");
                writer.AddElementString("city", dovozDU.consignment_consignor_address_city);
                writer.AddElementString("country", dovozDU.consignment_consignor_address_country);
                writer.AddElementString("street", dovozDU.consignment_consignor_address_street);
                writer.AddElementString("postCode", dovozDU.consignment_consignor_address_postCode);
                writer.AddElementString("number", dovozDU.consignment_consignor_address_number);
                writer.AddElementString("subDivision", dovozDU.consignment_consignor_address_subDivision);
                writer.AddElementString("streetAdditionalLine", dovozDU.consignment_consignor_address_streetAdditionalLine);
                writer.AddElementString("poBox", dovozDU.consignment_consignor_address_poBox);
                writer.WriteEndElement();
                if (dovozDU.consignment_consignor_communication != null && dovozDU.consignment_consignor_communication.Count() > 0)
                {
                    foreach (var communication in dovozDU.consignment_consignor_communication)
                    {
                        writer.WriteStartElement("communication");
                        writer.AddElementString("sequenceNumber", communication.sequenceNumber);
                        writer.AddElementString("identifier", communication.identifier);
                        writer.AddElementString("type", communication.type);
                        writer.WriteEndElement();
                    }
                }
                writer.WriteEndElement();

                // placeOfLoading and placeOfUnloading write only country inside address, with
                // UNLOCODE after the address. locationOfGoods uses the spelling UNLocode.
                writer.WriteStartElement("placeOfLoading");
                writer.AddElementString("location", dovozDU.consignment_placeOfLoading_location);
                writer.WriteStartElement("address");
                writer.AddElementString("country", dovozDU.consignment_placeOfLoading_address_country);
                writer.WriteEndElement();
                writer.AddElementString("UNLOCODE", dovozDU.consignment_placeOfLoading_UNLOCODE);
                writer.WriteEndElement();

                // The master notifyParty comes after placeOfLoading and uses the same party
                // layout.
                writer.WriteStartElement("notifyParty");
                writer.AddElementString("name", dovozDU.consignment_notifyParty_name);
                writer.AddElementString("identificationNumber", dovozDU.consignment_notifyParty_identificationNumber);
                writer.AddElementString("typeOfPerson", dovozDU.consignment_notifyParty_typeOfPerson);
                writer.WriteStartElement("address");
                writer.AddElementString("city", dovozDU.consignment_notifyParty_address_city);
                writer.AddElementString("country", dovozDU.consignment_notifyParty_address_country);
                writer.AddElementString("street", dovozDU.consignment_notifyParty_address_street);
                writer.AddElementString("postCode", dovozDU.consignment_notifyParty_address_postCode);
                writer.AddElementString("number", dovozDU.consignment_notifyParty_address_number);
                writer.AddElementString("subDivision", dovozDU.consignment_notifyParty_address_subDivision);
                writer.AddElementString("streetAdditionalLine", dovozDU.consignment_notifyParty_address_streetAdditionalLine);
                writer.AddElementString("poBox", dovozDU.consignment_notifyParty_address_poBox);
                writer.WriteEndElement();
                if (dovozDU.consignment_notifyParty_communication != null && dovozDU.consignment_notifyParty_communication.Count() > 0)
                {
                    foreach (var communication in dovozDU.consignment_notifyParty_communication)
                    {
                        writer.WriteStartElement("communication");
                        writer.AddElementString("sequenceNumber", communication.sequenceNumber);
                        writer.AddElementString("identifier", communication.identifier);
                        writer.AddElementString("type", communication.type);
                        writer.WriteEndElement();
                    }
                }
                writer.WriteEndElement();

                // transportDocumentMasterLevel is written with referenceNumber and type even when
                // both are empty.
                writer.WriteStartElement("transportDocumentMasterLevel");
                writer.AddElementString("referenceNumber", dovozDU.consignment_transportDocumentMasterLevel_referenceNumber);
                writer.AddElementString("type", dovozDU.consignment_transportDocumentMasterLevel_type);
                writer.WriteEndElement();

                // Master-level transport equipment follows the transport document and comes before
                // the supporting documents.
                if (dovozDU.consignment_transportEquipment != null && dovozDU.consignment_transportEquipment.Count() > 0)
                {
                    foreach (var transportEquipment in dovozDU.consignment_transportEquipment)
                    {
                        writer.WriteStartElement("transportEquipment");
                        writer.AddElementString("sequenceNumber", transportEquipment.sequenceNumber);
                        writer.AddElementString("containerPackedStatus", transportEquipment.containerPackedStatus);
                        writer.AddElementString("containerIdentificationNumber", transportEquipment.containerIdentificationNumber);
                        writer.AddElementString("numberOfSeals", transportEquipment.numberOfSeals);
                        if (transportEquipment.seal != null && transportEquipment.seal.Count() > 0)
                        {
                            foreach (var seal in transportEquipment.seal)
                            {
                                writer.WriteStartElement("seal");
                                writer.AddElementString("sequenceNumber", seal.sequenceNumber);
                                writer.AddElementString("identifier", seal.identifier);
                                writer.WriteEndElement();
                            }
                        }
                        writer.WriteEndElement();
                    }
                }


                if (dovozDU.consignment_supportingDocuments != null && dovozDU.consignment_supportingDocuments.Count() > 0)
                {
                    foreach (var supportingDocuments in dovozDU.consignment_supportingDocuments)
                    {
                        writer.WriteStartElement("supportingDocuments");
                        writer.AddElementString("sequenceNumber", supportingDocuments.sequenceNumber);
                        writer.AddElementString("referenceNumber", supportingDocuments.referenceNumber);
                        writer.AddElementString("type", supportingDocuments.type);
                        writer.WriteEndElement();
                    }
                }

                // As at house level, the UCR sits inside a wrapper of the same name, giving the
                // path consignment/referenceNumberUCR/referenceNumberUCR.
                writer.WriteStartElement("referenceNumberUCR");
                writer.AddElementString("referenceNumberUCR", dovozDU.consignment_referenceNumberUCR_referenceNumberUCR);
                writer.WriteEndElement();

                // placeOfUnloading mirrors placeOfLoading: location, an address holding only
                // country, then UNLOCODE as a sibling of address.
                writer.WriteStartElement("placeOfUnloading");
                writer.AddElementString("location", dovozDU.consignment_placeOfUnloading_location);
                writer.WriteStartElement("address");
                writer.AddElementString("country", dovozDU.consignment_placeOfUnloading_address_country);
                writer.WriteEndElement();
                writer.AddElementString("UNLOCODE", dovozDU.consignment_placeOfUnloading_UNLOCODE);
                writer.WriteEndElement();

                // locationOfGoods nests customsOffice, economicOperator and a five-field address.
                // This address has no subDivision, streetAdditionalLine or poBox, unlike the party
                // addresses.
                writer.WriteStartElement("locationOfGoods");
                writer.AddElementString("typeOfLocation", dovozDU.consignment_locationOfGoods_typeOfLocation);
                writer.AddElementString("qualifierOfIdentification", dovozDU.consignment_locationOfGoods_qualifierOfIdentification);
                writer.AddElementString("authorisationNumber", dovozDU.consignment_locationOfGoods_authorisationNumber);
                writer.AddElementString("UNLocode", dovozDU.consignment_locationOfGoods_UNLocode);
                // This customsOffice is a child of locationOfGoods and is separate from the
                // root-level customsOffice written after operation.
                writer.WriteStartElement("customsOffice");
                writer.AddElementString("referenceNumber", dovozDU.consignment_locationOfGoods_customsOffice_referenceNumber);
                writer.WriteEndElement();
                writer.WriteStartElement("economicOperator");
                writer.AddElementString("identificationNumber", dovozDU.consignment_locationOfGoods_economicOperator_identificationNumber);
                writer.WriteEndElement();
                writer.WriteStartElement("address");
                writer.AddElementString("city", dovozDU.consignment_locationOfGoods_address_city);
                writer.AddElementString("country", dovozDU.consignment_locationOfGoods_address_country);
                writer.AddElementString("street", dovozDU.consignment_locationOfGoods_address_street);
                writer.AddElementString("postCode", dovozDU.consignment_locationOfGoods_address_postCode);
                writer.AddElementString("number", dovozDU.consignment_locationOfGoods_address_number);
                // The first close ends the five-field address and the second ends locationOfGoods;
                // swapping them would not change the nesting, but dropping one would.
                writer.WriteEndElement();
                writer.WriteEndElement();

                // Master-level previous documents come after locationOfGoods, whereas at house
                // level they follow the UCR wrapper directly.
                if (dovozDU.consignment_previousDocument != null && dovozDU.consignment_previousDocument.Count() > 0)
                {
                    foreach (var previousDocument in dovozDU.consignment_previousDocument)
                    {
                        writer.WriteStartElement("previousDocument");
                        writer.AddElementString("sequenceNumber", previousDocument.sequenceNumber);
                        writer.AddElementString("type", previousDocument.type);
                        writer.AddElementString("referenceNumber", previousDocument.referenceNumber);
                        writer.AddElementString("goodsItemIdentifier", previousDocument.goodsItemIdentifier);
                        writer.AddElementString("grossMass", previousDocument.grossMass, 6);
                        writer.AddElementString("guaranteeAmount", previousDocument.guaranteeAmount, 2);
                        if (previousDocument.packaging != null && previousDocument.packaging.Count() > 0)
                        {
                            foreach (var packaging in previousDocument.packaging)
                            {
                                writer.WriteStartElement("packaging");
                                writer.AddElementString("sequenceNumber", packaging.sequenceNumber);
                                writer.AddElementString("numberOfPackages", packaging.numberOfPackages);
                                writer.AddElementString("typeOfPackages", packaging.typeOfPackages);
                                writer.WriteEndElement();
                            }
                        }
                        writer.WriteEndElement();
                    }
                }

                // warehouse is written with type and identifier even when the record has no
                // warehouse values.
                writer.WriteStartElement("warehouse");
                writer.AddElementString("type", dovozDU.consignment_warehouse_type);
                writer.AddElementString("identifier", dovozDU.consignment_warehouse_identifier);
                writer.WriteEndElement();

                // The arrival estimate is wrapped in its own element with a single dateTime child.
                writer.WriteStartElement("estimatedDateAndTimeOfArrivalAtThePortOfUnloading");
                writer.AddElementString("dateTime", dovozDU.consignment_estimatedDateAndTimeOfArrivalAtThePortOfUnloading_dateTime, "xs:dateTime");
                writer.WriteEndElement();

                // This closes consignment. The elements that follow are siblings of it under root.
                writer.WriteEndElement();

                // temporaryStorageOperation holds the status and decision data of the temporary
                // storage.
                writer.WriteStartElement("temporaryStorageOperation");

                // temporaryStorageOperation has its own LRN and MRN, written here apart from the
                // operation element's MRN and LRN near the end.
                writer.AddElementString("LRN", dovozDU.temporaryStorageOperation_LRN);
                writer.AddElementString("specificCircumstanceIndicator", dovozDU.temporaryStorageOperation_specificCircumstanceIndicator);
                writer.AddElementString("MRN", dovozDU.temporaryStorageOperation_MRN);
                // The registration and decision times come before decisionResultCode and
                // decisionDescription.
                writer.AddElementString("registrationDateAndTime", dovozDU.temporaryStorageOperation_registrationDateAndTime, "xs:dateTime");
                writer.AddElementString("decisionDateAndTime", dovozDU.temporaryStorageOperation_decisionDateAndTime, "xs:dateTime");
                writer.AddElementString("decisionResultCode", dovozDU.temporaryStorageOperation_decisionResultCode);
                writer.AddElementString("decisionDescription", dovozDU.temporaryStorageOperation_decisionDescription);
                // The time limit is written as "xs:date". Every other timestamp in this block uses
                // "xs:dateTime".
                writer.AddElementString("temporaryStorageTimeLimit", dovozDU.temporaryStorageOperation_temporaryStorageTimeLimit, "xs:date");
                // Guarantee amounts are passed 2, the same value used for guaranteeAmount in
                // previous documents, in write-offs and in guaranteeReference.
                writer.AddElementString("guaranteeAmount", dovozDU.temporaryStorageOperation_guaranteeAmount, 2);
                // remainingGuaranteeAmount is written as stored and not computed from
                // guaranteeAmount or the write-offs.
                writer.AddElementString("remainingGuaranteeAmount", dovozDU.temporaryStorageOperation_remainingGuaranteeAmount, 2);
                writer.AddElementString("writeOffDateAndTime", dovozDU.temporaryStorageOperation_writeOffDateAndTime, "xs:dateTime");
                writer.AddElementString("cancellationDateAndTime", dovozDU.temporaryStorageOperation_cancellationDateAndTime, "xs:dateTime");
                writer.AddElementString("notificationDateAndTime", dovozDU.temporaryStorageOperation_notificationDateAndTime, "xs:dateTime");
                writer.AddElementString("notificationText", dovozDU.temporaryStorageOperation_notificationText);
                // state is copied as stored; this method never derives it from the surrounding
                // dates.
                writer.AddElementString("state", dovozDU.temporaryStorageOperation_state);
                writer.AddElementString("responseDateAndTime", dovozDU.temporaryStorageOperation_responseDateAndTime, "xs:dateTime");

                // Amendment and cancellation elements list the individual requests. The single
                // date and reason fields written after them also exist on the operation itself,
                // and both sets are written.
                if (dovozDU.temporaryStorageOperation_amendment != null && dovozDU.temporaryStorageOperation_amendment.Count() > 0)
                {
                    // Each amendment entry holds one request with its own request, rejection and
                    // permission times, decision and rejection reason, in source order.
                    foreach (var amendment in dovozDU.temporaryStorageOperation_amendment)
                    {
                        writer.WriteStartElement("amendment");
                        writer.AddElementString("amendmentRequestDateAndTime", amendment.amendmentRequestDateAndTime, "xs:dateTime");
                        writer.AddElementString("amendmentRequestReason", amendment.amendmentRequestReason);
                        writer.AddElementString("amendmentRejectionDateAndTime", amendment.amendmentRejectionDateAndTime, "xs:dateTime");
                        writer.AddElementString("amendmentPermissionDateAndTime", amendment.amendmentPermissionDateAndTime, "xs:dateTime");
                        writer.AddElementString("amendmentDecision", amendment.amendmentDecision);
                        writer.AddElementString("requestRejectionReason", amendment.requestRejectionReason);
                        writer.WriteEndElement();
                    }
                }

                // Cancellation entries use the same six-field layout as amendments, with
                // cancellation-prefixed names and the shared requestRejectionReason element.
                if (dovozDU.temporaryStorageOperation_cancellation != null && dovozDU.temporaryStorageOperation_cancellation.Count() > 0)
                {
                    foreach (var cancellation in dovozDU.temporaryStorageOperation_cancellation)
                    {
                        writer.WriteStartElement("cancellation");
                        writer.AddElementString("cancellationRequestDateAndTime", cancellation.cancellationRequestDateAndTime, "xs:dateTime");
                        writer.AddElementString("cancellationRequestReason", cancellation.cancellationRequestReason);
                        writer.AddElementString("cancellationRejectionDateAndTime", cancellation.cancellationRejectionDateAndTime, "xs:dateTime");
                        writer.AddElementString("cancellationPermissionDateAndTime", cancellation.cancellationPermissionDateAndTime, "xs:dateTime");
                        writer.AddElementString("cancellationDecision", cancellation.cancellationDecision);
                        writer.AddElementString("requestRejectionReason", cancellation.requestRejectionReason);
                        writer.WriteEndElement();
                    }
                }

                // These operation-level request and decision fields are written after the
                // amendment and cancellation lists, and their element names repeat names used
                // inside those lists.
                writer.AddElementString("cancellationPermissionDateAndTime", dovozDU.temporaryStorageOperation_cancellationPermissionDateAndTime, "xs:dateTime");
                writer.AddElementString("amendmentPermissionDateAndTime", dovozDU.temporaryStorageOperation_amendmentPermissionDateAndTime, "xs:dateTime");
                writer.AddElementString("amendmentRejectionDateAndTime", dovozDU.temporaryStorageOperation_amendmentRejectionDateAndTime, "xs:dateTime");
                writer.AddElementString("cancellationRejectionDateAndTime", dovozDU.temporaryStorageOperation_cancellationRejectionDateAndTime, "xs:dateTime");
                // requestRejectionReason appears here once for the whole operation, besides the
                // copy inside each amendment and cancellation entry.
                writer.AddElementString("requestRejectionReason", dovozDU.temporaryStorageOperation_requestRejectionReason);
                writer.AddElementString("controlNotificationDateAndTime", dovozDU.temporaryStorageOperation_controlNotificationDateAndTime, "xs:dateTime");
                writer.AddElementString("scheduledPlaceOfControl", dovozDU.temporaryStorageOperation_scheduledPlaceOfControl);
                writer.AddElementString("scheduledControlDateAndTime", dovozDU.temporaryStorageOperation_scheduledControlDateAndTime, "xs:dateTime");
                writer.AddElementString("amendmentRequestDateAndTime", dovozDU.temporaryStorageOperation_amendmentRequestDateAndTime, "xs:dateTime");
                writer.AddElementString("amendmentRequestReason", dovozDU.temporaryStorageOperation_amendmentRequestReason);
                writer.AddElementString("cancellationRequestDateAndTime", dovozDU.temporaryStorageOperation_cancellationRequestDateAndTime, "xs:dateTime");
                writer.AddElementString("cancellationRequestReason", dovozDU.temporaryStorageOperation_cancellationRequestReason);

                // requestRegistrationDateAndTime is the last child of temporaryStorageOperation.
                writer.AddElementString("requestRegistrationDateAndTime", dovozDU.temporaryStorageOperation_requestRegistrationDateAndTime, "xs:dateTime");
                writer.WriteEndElement();


                // declarant has no typeOfPerson element, unlike the consignment parties.
                // representative writes status in that position instead.
                writer.WriteStartElement("declarant");
                // declarant writes name and identificationNumber, then the full eight-field
                // address, then its communication entries.
                writer.AddElementString("name", dovozDU.declarant_name);
                writer.AddElementString("identificationNumber", dovozDU.declarant_identificationNumber);
                writer.WriteStartElement("address");
                writer.AddElementString("city", dovozDU.declarant_address_city);
                writer.AddElementString("country", dovozDU.declarant_address_country);
                writer.AddElementString("street", dovozDU.declarant_address_street);
                writer.AddElementString("postCode", dovozDU.declarant_address_postCode);
                writer.AddElementString("number", dovozDU.declarant_address_number);
                writer.AddElementString("subDivision", dovozDU.declarant_address_subDivision);
                writer.AddElementString("streetAdditionalLine", dovozDU.declarant_address_streetAdditionalLine);
                writer.AddElementString("poBox", dovozDU.declarant_address_poBox);
                writer.WriteEndElement();
                if (dovozDU.declarant_communication != null && dovozDU.declarant_communication.Count() > 0)
                {
                    foreach (var communication in dovozDU.declarant_communication)
                    {
                        writer.WriteStartElement("communication");
                        writer.AddElementString("sequenceNumber", communication.sequenceNumber);
                        writer.AddElementString("identifier", communication.identifier);
                        writer.AddElementString("type", communication.type);
                        writer.WriteEndElement();
                    }
                }
                // This closes declarant; representative follows with the same address and
                // communication layout.
                writer.WriteEndElement();

                writer.WriteStartElement("representative");
                writer.AddElementString("name", dovozDU.representative_name);
                writer.AddElementString("identificationNumber", dovozDU.representative_identificationNumber);
                writer.AddElementString("status", dovozDU.representative_status);
                writer.WriteStartElement("address");
                writer.AddElementString("city", dovozDU.representative_address_city);
                writer.AddElementString("country", dovozDU.representative_address_country);
                writer.AddElementString("street", dovozDU.representative_address_street);
                writer.AddElementString("postCode", dovozDU.representative_address_postCode);
                writer.AddElementString("number", dovozDU.representative_address_number);
                writer.AddElementString("subDivision", dovozDU.representative_address_subDivision);
                writer.AddElementString("streetAdditionalLine", dovozDU.representative_address_streetAdditionalLine);
                writer.AddElementString("poBox", dovozDU.representative_address_poBox);
                writer.WriteEndElement();
                if (dovozDU.representative_communication != null && dovozDU.representative_communication.Count() > 0)
                {
                    foreach (var communication in dovozDU.representative_communication)
                    {
                        writer.WriteStartElement("communication");
                        writer.AddElementString("sequenceNumber", communication.sequenceNumber);
                        writer.AddElementString("identifier", communication.identifier);
                        writer.AddElementString("type", communication.type);
                        writer.WriteEndElement();
                    }
                }
                writer.WriteEndElement();

                // supervisingCustomsOffice wraps a single referenceNumber, like the root-level
                // customsOffice written after operation.
                writer.WriteStartElement("supervisingCustomsOffice");
                writer.AddElementString("referenceNumber", dovozDU.supervisingCustomsOffice_referenceNumber);
                writer.WriteEndElement();

                // guarantee always writes guaranteeType and otherGuaranteeReference, then zero or
                // more guaranteeReference elements.
                writer.WriteStartElement("guarantee");
                writer.AddElementString("guaranteeType", dovozDU.guarantee_guaranteeType);
                writer.AddElementString("otherGuaranteeReference", dovozDU.guarantee_otherGuaranteeReference);
                if (dovozDU.guarantee_guaranteeReference != null && dovozDU.guarantee_guaranteeReference.Count() > 0)
                {
                    foreach (var guaranteeReference in dovozDU.guarantee_guaranteeReference)
                    {
                        writer.WriteStartElement("guaranteeReference");
                        writer.AddElementString("sequenceNumber", guaranteeReference.sequenceNumber);
                        writer.AddElementString("GRN", guaranteeReference.GRN);
                        writer.AddElementString("accessCode", guaranteeReference.accessCode);
                        // amountToBeCovered and amount are each passed 2.
                        writer.AddElementString("amountToBeCovered", guaranteeReference.amountToBeCovered, 2);
                        writer.AddElementString("amount", guaranteeReference.amount, 2);
                        // variableSymbol is the last child of each guaranteeReference.
                        writer.AddElementString("variableSymbol", guaranteeReference.variableSymbol);
                        writer.WriteEndElement();
                    }
                }
                // This closes guarantee after all guaranteeReference entries, so they stay nested
                // inside it.
                writer.WriteEndElement();

                // operation always carries MRN, LRN and registrationDateAndTime, even when
                // temporaryStorageOperation holds values with the same names.
                writer.WriteStartElement("operation");
                writer.AddElementString("MRN", dovozDU.operation_MRN);
                writer.AddElementString("LRN", dovozDU.operation_LRN);
                writer.AddElementString("registrationDateAndTime", dovozDU.operation_registrationDateAndTime, "xs:dateTime");
                writer.WriteEndElement();

                // The root-level customsOffice comes after operation and before the three optional
                // lists.
                writer.WriteStartElement("customsOffice");
                writer.AddElementString("referenceNumber", dovozDU.customsOffice_referenceNumber);
                writer.WriteEndElement();


                // The last three lists sit directly under root and are written only when they
                // contain at least one item.
                if (dovozDU.typeOfControl != null && dovozDU.typeOfControl.Count() > 0)
                {
                    foreach (var typeOfControl in dovozDU.typeOfControl)
                    {
                        // Each typeOfControl entry carries sequenceNumber, type and text, in
                        // source order.
                        writer.WriteStartElement("typeOfControl");
                        writer.AddElementString("sequenceNumber", typeOfControl.sequenceNumber);
                        writer.AddElementString("type", typeOfControl.type);
                        writer.AddElementString("text", typeOfControl.text);
                        writer.WriteEndElement();
                    }
                }

                if (dovozDU.requestedDocument != null && dovozDU.requestedDocument.Count() > 0)
                {
                    foreach (var requestedDocument in dovozDU.requestedDocument)
                    {
                        // requestedDocument entries use documentType and description instead of
                        // the type and text names used by typeOfControl.
                        writer.WriteStartElement("requestedDocument");
                        writer.AddElementString("sequenceNumber", requestedDocument.sequenceNumber);
                        writer.AddElementString("documentType", requestedDocument.documentType);
                        writer.AddElementString("description", requestedDocument.description);
                        writer.WriteEndElement();
                    }
                }

                if (dovozDU.notWrittenOffGoodsItems != null && dovozDU.notWrittenOffGoodsItems.Count() > 0)
                {
                    foreach (var notWrittenOffGoodsItems in dovozDU.notWrittenOffGoodsItems)
                    {
                        // notWrittenOffGoodsItems is the last list written under root; each entry
                        // names a transport document and both item numbers, copied as stored.
                        writer.WriteStartElement("notWrittenOffGoodsItems");
                        writer.AddElementString("sequenceNumber", notWrittenOffGoodsItems.sequenceNumber);
                        writer.AddElementString("transportDocumentNumber", notWrittenOffGoodsItems.transportDocumentNumber);
                        writer.AddElementString("transportDocumentType", notWrittenOffGoodsItems.transportDocumentType);
                        writer.AddElementString("goodsItemNumber", notWrittenOffGoodsItems.goodsItemNumber);
                        writer.AddElementString("declarationGoodsItemNumber", notWrittenOffGoodsItems.declarationGoodsItemNumber);
                        writer.WriteEndElement();
                    }
                }

                // This closes root. No element may be written after it under Document conformance.
                writer.WriteEndElement();
                // Flushing pushes any buffered output into the stream before it is read.
                writer.Flush();
            }
            // The bytes are decoded as UTF-8 and the leading byte order mark character is handled
            // by RemoveBOM. The declaration inside the string still names utf-8 even though the
            // result is a .NET string.
            return Encoding.UTF8.GetString(stream.ToArray()).RemoveBOM();
        }

    }
}
