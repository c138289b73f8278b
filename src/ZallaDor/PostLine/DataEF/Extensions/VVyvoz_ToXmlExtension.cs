/*
 * Maps a VVyvoz entity to a nested XML document and back, and provides a reset helper that the
 * reader uses. ToXml walks the entity's flat properties and writes them under a single root
 * element. Each underscore-separated property name follows the element path it is written under:
 * GoodsShipment_Consignment_Carrier_identificationNumber lands in
 * GoodsShipment/Consignment/Carrier/identificationNumber. VVyvozFromXml reads the same layout
 * back, either into a new instance or into a caller-supplied one that it first empties with Clear.
 * Writer and reader share no state and agree only through element names and nesting, so a rename
 * or move on one side must be mirrored on the other.
 */
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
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
    /// Static holder for three extension methods on VVyvoz and string. It has no fields, so calls
    /// on different instances or threads share nothing through this class.
    /// </summary>
    public static class VVyvoz_ToXmlExtension
    {
        /// <summary>
        /// Builds the XML in memory. An XmlWriter writes into a MemoryStream, the bytes are decoded
        /// as UTF-8, and the resulting string goes through RemoveBOM. Single-valued groups such as
        /// Metadata, DeliveryTerms or Exporter are always opened as wrapper elements whatever their
        /// contents. Repeating groups are written only when their list is non-null and non-empty,
        /// so a null list and an empty list give identical output. The entity is only read, never
        /// changed. A null vVyvoz throws NullReferenceException at the first property access, since
        /// extension methods can be called on null.
        /// </summary>
        public static string ToXml(this VVyvoz vVyvoz)
        {
            var xmlWriterSettings = new XmlWriterSettings();
            // Keeping the declaration means the output starts with an XML declaration naming
            // utf-8, taken from the Encoding set below, ahead of the root element.
            xmlWriterSettings.OmitXmlDeclaration = false;
            // Document conformance allows exactly one top-level element. A second root element, or
            // a WriteEndElement with no element open, makes the writer throw
            // InvalidOperationException, so unbalanced start and end calls below surface as
            // exceptions rather than as silently malformed text.
            xmlWriterSettings.ConformanceLevel = System.Xml.ConformanceLevel.Document;
            // Encoding.UTF8 carries a byte-order-mark preamble, so the writer puts that mark at
            // the start of the stream. The decoded string therefore begins with the U+FEFF
            // character until RemoveBOM runs on it at the end.
            xmlWriterSettings.Encoding = Encoding.UTF8;
            // With CloseOutput false, disposing the writer at the end of the using block leaves
            // the MemoryStream open, and the bytes are read from it after the block.
            xmlWriterSettings.CloseOutput = false;

            // The stream grows as the writer pushes bytes. Its whole content is read once, after
            // all elements are written and the writer is flushed and disposed.
            var stream = new MemoryStream();
            // The using block ensures the writer is disposed even if a property getter or
            // AddElementString throws partway through. In that case the exception propagates and
            // no string is returned.
            using (var writer = XmlWriter.Create(stream, xmlWriterSettings))
            {
                // Every other element is nested under this one, and the matching end call comes
                // last. The reader takes XDocument.Root without checking its name, so this name is
                // not what makes the document readable.
                writer.WriteStartElement("root");

                // Guid.ToString() uses the default hyphenated 8-4-4-4-12 format, which the
                // Guid(string) constructor in VVyvozFromXml accepts. The reader looks at this
                // value only when it creates a new instance.
                writer.AddElementString("UUID", vVyvoz.UUID.ToString());
                // ID goes out as a direct root child. On the way back it is read with int.Parse
                // under InvariantCulture, and only when no existing instance is supplied.
                writer.AddElementString("ID", vVyvoz.ID);

                // Root-level Metadata wrapper. It is opened even when all its values are null, and
                // the reader finds it with root.Element, which searches only direct children. That
                // keeps it apart from the per-goods-item Metadata further down.
                writer.WriteStartElement("Metadata");
                // On reading, Aktivni becomes true only for the exact text "true" or "1". Any
                // other text, including "True" or "TRUE", reads back as false.
                writer.AddElementString("Aktivni", vVyvoz.Metadata_Aktivni);
                // AutoVystup comes back through int.Parse, so the text written here must be a
                // plain integer for the document to load again.
                writer.AddElementString("AutoVystup", vVyvoz.Metadata_AutoVystup);
                writer.AddElementString("CisloJednacihoPovoleni", vVyvoz.Metadata_CisloJednacihoPovoleni);
                writer.AddElementString("CUInfo", vVyvoz.Metadata_CUInfo);
                writer.AddElementString("DatumZapisu", vVyvoz.Metadata_DatumZapisu, "xsddateTime");
                // The third argument passes the XML Schema type name xs:dateTime. The reader
                // parses this value with DateTime.TryParse under the current culture, so an
                // unparsable value is skipped rather than raising an error.
                writer.AddElementString("DeklaracePodana", vVyvoz.Metadata_DeklaracePodana, "xs:dateTime");
                writer.AddElementString("DeklarantGuidScenare", vVyvoz.Metadata_DeklarantGuidScenare);
                writer.AddElementString("GuidScenareNazev", vVyvoz.Metadata_GuidScenareNazev);
                writer.AddElementString("IdSubjektu", vVyvoz.Metadata_IdSubjektu);
                writer.AddElementString("Info", vVyvoz.Metadata_Info);
                writer.AddElementString("Info2", vVyvoz.Metadata_Info2);
                writer.AddElementString("Info3", vVyvoz.Metadata_Info3);
                writer.AddElementString("Info4", vVyvoz.Metadata_Info4);
                writer.AddElementString("Info5", vVyvoz.Metadata_Info5);
                writer.AddElementString("Info6", vVyvoz.Metadata_Info6);
                writer.AddElementString("Info7", vVyvoz.Metadata_Info7);
                writer.AddElementString("Info8", vVyvoz.Metadata_Info8);
                writer.AddElementString("Info9", vVyvoz.Metadata_Info9);
                writer.AddElementString("KodoveCislo", vVyvoz.Metadata_KodoveCislo);
                // NaposledyUpraveno follows the same date-time path as DeklaracePodana. On
                // reading, it keeps its previous value if DateTime.TryParse rejects the text.
                writer.AddElementString("NaposledyUpraveno", vVyvoz.Metadata_NaposledyUpraveno, "xs:dateTime");
                writer.AddElementString("Nazev", vVyvoz.Metadata_Nazev);
                // PocetPolozek and PocetPriloh are parsed back with int.Parse. An empty element
                // would make that call throw FormatException during loading.
                writer.AddElementString("PocetPolozek", vVyvoz.Metadata_PocetPolozek);
                writer.AddElementString("PocetPriloh", vVyvoz.Metadata_PocetPriloh);
                writer.AddElementString("Poznamka", vVyvoz.Metadata_Poznamka);
                // PredchoziStav and Stav are read back as int. The neighbouring Status stays a
                // string in both directions.
                writer.AddElementString("PredchoziStav", vVyvoz.Metadata_PredchoziStav);
                // PredchoziVlastnikId and VlastnikId are read back with long.Parse, so values
                // beyond the int range survive the round trip.
                writer.AddElementString("PredchoziVlastnikId", vVyvoz.Metadata_PredchoziVlastnikId);
                writer.AddElementString("Status", vVyvoz.Metadata_Status);
                writer.AddElementString("Stav", vVyvoz.Metadata_Stav);
                writer.AddElementString("VlastnikId", vVyvoz.Metadata_VlastnikId);
                writer.AddElementString("VlastnikPracoviste", vVyvoz.Metadata_VlastnikPracoviste);
                writer.AddElementString("Vytvoreno", vVyvoz.Metadata_Vytvoreno, "xs:dateTime");
                // Closes the root-level Metadata. The following GoodsShipment element is its
                // sibling, not its child.
                writer.WriteEndElement();

                // GoodsShipment stays open over the goods items, the shipment-level lists,
                // Consignment, sequenceNumber, validationResult and FunctionalError. Its matching
                // end call comes only after the FunctionalError entries.
                writer.WriteStartElement("GoodsShipment");

              
                // This AdHocSimplifiedAuthorisation sits inside GoodsShipment and carries
                // limitForDispatchOfEconomicImpactRegime. A second, root-level element with the
                // same name and without that field is written later. The reader keeps them apart
                // by looking under different parents.
                writer.WriteStartElement("AdHocSimplifiedAuthorisation");
                // Read back with int.Parse, so it must be written as a whole number.
                writer.AddElementString("limitForDispatchOfEconomicImpactRegime", vVyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_limitForDispatchOfEconomicImpactRegime);
                // Read back as true only for "true" or "1".
                writer.AddElementString("simplifiedDischargeProcedure", vVyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_simplifiedDischargeProcedure);
                writer.AddElementString("placeOfProcessingOrUsage", vVyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_placeOfProcessingOrUsage);
                // Applicant and ProcessingManager are always-present one-field wrappers. The
                // reader checks each wrapper for null before reading identificationNumber, so
                // either wrapper may be missing from hand-written input.
                writer.WriteStartElement("Applicant");
                writer.AddElementString("identificationNumber", vVyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_Applicant_identificationNumber);
                writer.WriteEndElement();
                writer.WriteStartElement("ProcessingManager");
                writer.AddElementString("identificationNumber", vVyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManager_identificationNumber);
                writer.WriteEndElement();
                // Count() is the LINQ extension. On a List it uses the list's own count, and on
                // other sequences it enumerates them once. The null check must come first because
                // Count() on null throws ArgumentNullException.
                if (vVyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods != null && vVyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.Count() > 0)
                {
                  // Each entry becomes its own EnhancedOrProcessedGoods element directly inside
                  // AdHocSimplifiedAuthorisation, with no enclosing list element. The reader
                  // gathers these siblings with Elements in document order.
                  foreach (var item in vVyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods)
                    {
                        writer.WriteStartElement("EnhancedOrProcessedGoods");
                        writer.AddElementString("commodityCode", item.commodityCode);
                        writer.AddElementString("description", item.description);
                        // yieldValue is handled as text on both sides, so no numeric formatting
                        // rule applies to it.
                        writer.AddElementString("yieldValue", item.yieldValue);
                        writer.WriteEndElement();
                    }
                }
                // Same guard-then-loop pattern as above. Each supervising office becomes a
                // CustomsOfficeOfSupervision element holding only referenceNumber.
                if (vVyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervision != null && vVyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervision.Count() > 0)
                {
                   foreach (var item in vVyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervision)
                    {
                        writer.WriteStartElement("CustomsOfficeOfSupervision");
                        writer.AddElementString("referenceNumber", item.referenceNumber);
                        writer.WriteEndElement();
                    }
                }
                // Closes the shipment-level AdHocSimplifiedAuthorisation. Everything up to the
                // matching GoodsShipment end is a direct child of GoodsShipment.
                writer.WriteEndElement();
                // Each goods item becomes one GoodsItem element directly under GoodsShipment. The
                // reader rebuilds them in document order, so list order survives a round trip.
                if (vVyvoz.GoodsShipment_GoodsItem != null && vVyvoz.GoodsShipment_GoodsItem.Count() > 0)
                {
                    // The loop variable item is reused inside nested loops as item2. Inner loops
                    // read from item, the current GoodsItem, not from vVyvoz.
                    foreach (var item in vVyvoz.GoodsShipment_GoodsItem)
                    {
                        writer.WriteStartElement("GoodsItem");
                       
                        // Per-item Metadata. The reader looks it up under the GoodsItem element,
                        // so it never collides with the root-level Metadata block.
                        writer.WriteStartElement("Metadata");
                        // The integer third argument differs by field: 8 here, 6 for masses and
                        // quantities, 2 for monetary amounts and 5 for the exchange rate. The
                        // reader parses each of these values with decimal.Parse under
                        // InvariantCulture.
                        writer.AddElementString("Cena", item.Metadata_Cena, 8);
                        writer.AddElementString("CenaCizi", item.Metadata_CenaCizi, 8);
                        writer.AddElementString("Dopravne", item.Metadata_Dopravne, 8);
                        // HSAdditionalCode is a plain string and gets no integer argument, unlike
                        // the three decimal fields before it.
                        writer.AddElementString("HSAdditionalCode", item.Metadata_HSAdditionalCode);
                        writer.WriteEndElement();



                        // declarationGoodsItemNumber is read back with int.Parse. GoodsReference
                        // entries under TransportEquipment carry a field of the same name, read
                        // the same way.
                        writer.AddElementString("declarationGoodsItemNumber", item.declarationGoodsItemNumber);
                        // Read with decimal.Parse under InvariantCulture, where a comma is a
                        // thousands separator. For example, the text "1,5" would load as 15, not
                        // 1.5.
                        writer.AddElementString("statisticalValue", item.statisticalValue, 2);
                        // A field with this name also exists at shipment level. XElement.Element
                        // searches only direct children, so the per-item and shipment-level values
                        // are never mixed up on reading.
                        writer.AddElementString("natureOfTransaction", item.natureOfTransaction);
                        writer.AddElementString("countryOfExport", item.countryOfExport);
                        writer.AddElementString("countryOfDestination", item.countryOfDestination);

                        // referenceNumberUCR is plain text here and at consignment level. No
                        // parsing is applied in either place.
                        writer.AddElementString("referenceNumberUCR", item.referenceNumberUCR);
                        
                        
                        // The Procedure wrapper holds two string fields and the repeating
                        // AdditionalProcedure entries. The reader looks for those entries only
                        // inside Procedure.
                        writer.WriteStartElement("Procedure");
                        writer.AddElementString("requestedProcedure", item.Procedure_requestedProcedure);
                        writer.AddElementString("previousProcedure", item.Procedure_previousProcedure);
                        // AdditionalProcedure entries must stay nested in Procedure. If they were
                        // written directly under GoodsItem, the reader would not find them and
                        // they would be lost on loading.
                        if (item.Procedure_AdditionalProcedure != null && item.Procedure_AdditionalProcedure.Count() > 0)
                        {
                            foreach (var item2 in item.Procedure_AdditionalProcedure)
                            {
                                writer.WriteStartElement("AdditionalProcedure");
                                writer.AddElementString("sequenceNumber", item2.sequenceNumber);
                                writer.AddElementString("additionalProcedure", item2.additionalProcedure);
                                writer.WriteEndElement();
                            }
                        }
                        writer.WriteEndElement();
                        // Per-item Consignor with a nested Address. It is distinct from the
                        // consignment-level Consignor written under Consignment.
                        writer.WriteStartElement("Consignor");
                        writer.AddElementString("identificationNumber", item.Consignor_identificationNumber);
                        writer.AddElementString("name", item.Consignor_name);
                        // Address is opened and closed inside Consignor. The two consecutive end
                        // calls below close Address and then Consignor, in that order.
                        writer.WriteStartElement("Address");
                        writer.AddElementString("streetAndNumber", item.Consignor_Address_streetAndNumber);
                        writer.AddElementString("postcode", item.Consignor_Address_postcode);
                        writer.AddElementString("city", item.Consignor_Address_city);
                        writer.AddElementString("country", item.Consignor_Address_country);
                        writer.WriteEndElement();
                        writer.WriteEndElement();

                        // Per-item Consignee, built the same way as the Consignor above.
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


                        // Per-item supply chain actors are direct children of GoodsItem, placed
                        // after Consignee and outside it. The shipment-level list with the same
                        // element name is written under GoodsShipment instead.
                        if (item.AdditionalSupplyChainActor != null && item.AdditionalSupplyChainActor.Count() > 0)
                        {
                            foreach (var item2 in item.AdditionalSupplyChainActor)
                            {
                                writer.WriteStartElement("AdditionalSupplyChainActor");
                                writer.AddElementString("sequenceNumber", item2.sequenceNumber);
                                writer.AddElementString("role", item2.role);
                                writer.AddElementString("identificationNumber", item2.identificationNumber);
                                writer.WriteEndElement();
                            }
                        }
                        // Origin holds a single field, countryOfOrigin, stored flat on the goods
                        // item.
                        writer.WriteStartElement("Origin");
                        writer.AddElementString("countryOfOrigin", item.Origin_countryOfOrigin);
                        writer.WriteEndElement();
                        // Commodity stays open over CommodityCode, DangerousGoods and
                        // GoodsMeasure, and is closed after GoodsMeasure.
                        writer.WriteStartElement("Commodity");
                        writer.AddElementString("descriptionOfGoods", item.Commodity_descriptionOfGoods);
                        writer.AddElementString("cusCode", item.Commodity_cusCode);
                        // CommodityCode contains the two code fields plus the TARIC and national
                        // additional-code lists. The reader searches for those lists only inside
                        // this element.
                        writer.WriteStartElement("CommodityCode");
                        writer.AddElementString("harmonizedSystemSubHeadingCode", item.Commodity_CommodityCode_harmonizedSystemSubHeadingCode);
                        writer.AddElementString("combinedNomenclatureCode", item.Commodity_CommodityCode_combinedNomenclatureCode);
                        // TARICAdditionalCode entries go inside CommodityCode. Each entry's
                        // sequenceNumber is read back as int.
                        if (item.Commodity_CommodityCode_TARICAdditionalCode != null && item.Commodity_CommodityCode_TARICAdditionalCode.Count() > 0)
                        {
                            foreach (var item2 in item.Commodity_CommodityCode_TARICAdditionalCode)
                            {
                                writer.WriteStartElement("TARICAdditionalCode");
                                writer.AddElementString("sequenceNumber", item2.sequenceNumber);
                                writer.AddElementString("taricAdditionalCode", item2.taricAdditionalCode);
                                writer.WriteEndElement();
                            }
                        }
                        // NationalAdditionalCode entries also go inside CommodityCode, after the
                        // TARIC ones. The reader collects each list separately, so their relative
                        // order does not matter.
                        if (item.Commodity_CommodityCode_NationalAdditionalCode != null && item.Commodity_CommodityCode_NationalAdditionalCode.Count() > 0)
                        {
                            foreach (var item2 in item.Commodity_CommodityCode_NationalAdditionalCode)
                            {
                                writer.WriteStartElement("NationalAdditionalCode");
                                writer.AddElementString("sequenceNumber", item2.sequenceNumber);
                                writer.AddElementString("nationalAdditionalCode", item2.nationalAdditionalCode);
                                writer.WriteEndElement();
                            }
                        }
                        // Closes CommodityCode. The DangerousGoods entries that follow are direct
                        // children of Commodity, which is where the reader expects them.
                        writer.WriteEndElement();

                        // Dangerous-goods entries: sequenceNumber is read back as int, UNNumber as
                        // text.
                        if (item.Commodity_DangerousGoods != null && item.Commodity_DangerousGoods.Count() > 0)
                        {
                            foreach (var item2 in item.Commodity_DangerousGoods)
                            {
                                writer.WriteStartElement("DangerousGoods");
                                writer.AddElementString("sequenceNumber", item2.sequenceNumber);
                                writer.AddElementString("UNNumber", item2.UNNumber);
                                writer.WriteEndElement();
                            }
                        }
                        // GoodsMeasure holds three decimal fields and a nested
                        // SpecialWriteOffMeasurementUnit. All of these are read back with
                        // decimal.Parse under InvariantCulture.
                        writer.WriteStartElement("GoodsMeasure");
                        writer.AddElementString("grossMass", item.Commodity_GoodsMeasure_grossMass, 6);
                        writer.AddElementString("netMass", item.Commodity_GoodsMeasure_netMass, 6);
                        writer.AddElementString("supplementaryUnits", item.Commodity_GoodsMeasure_supplementaryUnits, 6);
                        // SpecialWriteOffMeasurementUnit is nested inside GoodsMeasure, and the
                        // reader looks for it only there.
                        writer.WriteStartElement("SpecialWriteOffMeasurementUnit");
                        writer.AddElementString("measurementUnitAndQualifier", item.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier);
                        writer.AddElementString("quantity", item.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_quantity, 6);
                        // Closes SpecialWriteOffMeasurementUnit.
                        writer.WriteEndElement();


                        // Closes GoodsMeasure.
                        writer.WriteEndElement();



                        // Closes Commodity. From Packaging down to TransportCharges, the elements
                        // are direct children of GoodsItem again.
                        writer.WriteEndElement();


                        // Packaging entries: sequenceNumber and numberOfPackages come back through
                        // int.Parse, while typeOfPackages and shippingMarks stay text.
                        if (item.Packaging != null && item.Packaging.Count() > 0)
                        {
                            foreach (var item2 in item.Packaging)
                            {
                                writer.WriteStartElement("Packaging");
                                writer.AddElementString("sequenceNumber", item2.sequenceNumber);
                                writer.AddElementString("typeOfPackages", item2.typeOfPackages);
                                writer.AddElementString("numberOfPackages", item2.numberOfPackages);
                                writer.AddElementString("shippingMarks", item2.shippingMarks);
                                writer.WriteEndElement();
                            }
                        }
                        // The per-item PreviousDocument carries the full field set. The
                        // shipment-level PreviousDocument further down writes only sequenceNumber,
                        // type and referenceNumber.
                        if (item.PreviousDocument != null && item.PreviousDocument.Count() > 0)
                        {
                            foreach (var item2 in item.PreviousDocument)
                            {
                                writer.WriteStartElement("PreviousDocument");
                                writer.AddElementString("sequenceNumber", item2.sequenceNumber);
                                writer.AddElementString("type", item2.type);
                                writer.AddElementString("referenceNumber", item2.referenceNumber);
                                writer.AddElementString("goodsItemNumber", item2.goodsItemNumber);
                                writer.AddElementString("typeOfPackages", item2.typeOfPackages);
                                writer.AddElementString("numberOfPackages", item2.numberOfPackages);
                                writer.AddElementString("measurementUnitAndQualifier", item2.measurementUnitAndQualifier);
                                // quantity is read back as decimal. goodsItemNumber and
                                // houseConsignmentSequenceNumber in the same entry come back as
                                // int.
                                writer.AddElementString("quantity", item2.quantity, 6);
                                writer.AddElementString("authorisationSpecialProcedure", item2.authorisationSpecialProcedure);
                                writer.AddElementString("commodityCodeOfEarlyExportedEqualMaterial", item2.commodityCodeOfEarlyExportedEqualMaterial);
                                // earlyExportOfEqualMaterial is read back as true only for "true"
                                // or "1".
                                writer.AddElementString("earlyExportOfEqualMaterial", item2.earlyExportOfEqualMaterial);
                                writer.AddElementString("partNumberOfPreviousDocument", item2.partNumberOfPreviousDocument);
                                writer.AddElementString("transportDocumentReferenceNumber", item2.transportDocumentReferenceNumber);
                                writer.AddElementString("houseConsignmentSequenceNumber", item2.houseConsignmentSequenceNumber);
                                writer.WriteEndElement();
                            }
                        }
                        // The per-item SupportingDocument has thirteen fields. The shipment-level
                        // variant later writes only the first six.
                        if (item.SupportingDocument != null && item.SupportingDocument.Count() > 0)
                        {
                            foreach (var item2 in item.SupportingDocument)
                            {
                                writer.WriteStartElement("SupportingDocument");
                                writer.AddElementString("sequenceNumber", item2.sequenceNumber);
                                writer.AddElementString("type", item2.type);
                                writer.AddElementString("referenceNumber", item2.referenceNumber);
                                writer.AddElementString("documentLineItemNumber", item2.documentLineItemNumber);
                                writer.AddElementString("issuingAuthorityName", item2.issuingAuthorityName);
                                // validityDate uses the xs:date type name. The reader runs it
                                // through DateTime.TryParse, so an unreadable date leaves the
                                // property unset instead of failing the load.
                                writer.AddElementString("validityDate", item2.validityDate, "xs:date");
                                writer.AddElementString("measurementUnitAndQualifier", item2.measurementUnitAndQualifier);
                                writer.AddElementString("quantity", item2.quantity, 6);
                                writer.AddElementString("currency", item2.currency);
                                // amount is read with decimal.Parse under InvariantCulture.
                                // quantity in the same entry is handled the same way.
                                writer.AddElementString("amount", item2.amount, 2);
                                writer.AddElementString("codeOfDoubleUsageCommodity", item2.codeOfDoubleUsageCommodity);
                                writer.AddElementString("issuingCountry", item2.issuingCountry);
                                // isCertificateProhibited is read back as true only for "true" or
                                // "1".
                                writer.AddElementString("isCertificateProhibited", item2.isCertificateProhibited);
                                writer.WriteEndElement();
                            }
                        }
                        // Per-item transport documents: sequenceNumber is read as int, while type
                        // and referenceNumber stay text.
                        if (item.TransportDocument != null && item.TransportDocument.Count() > 0)
                        {
                            foreach (var item2 in item.TransportDocument)
                            {
                                writer.WriteStartElement("TransportDocument");
                                writer.AddElementString("sequenceNumber", item2.sequenceNumber);
                                writer.AddElementString("type", item2.type);
                                writer.AddElementString("referenceNumber", item2.referenceNumber);
                                writer.WriteEndElement();
                            }
                        }
                        // The per-item AdditionalReference includes issuingCountry. The
                        // shipment-level variant further down does not write it.
                        if (item.AdditionalReference != null && item.AdditionalReference.Count() > 0)
                        {
                            foreach (var item2 in item.AdditionalReference)
                            {
                                writer.WriteStartElement("AdditionalReference");
                                writer.AddElementString("sequenceNumber", item2.sequenceNumber);
                                writer.AddElementString("type", item2.type);
                                writer.AddElementString("referenceNumber", item2.referenceNumber);
                                writer.AddElementString("issuingCountry", item2.issuingCountry);
                                writer.WriteEndElement();
                            }
                        }
                        // Per-item additional information: the code and text strings plus an int
                        // sequence number.
                        if (item.AdditionalInformation != null && item.AdditionalInformation.Count() > 0)
                        {
                            foreach (var item2 in item.AdditionalInformation)
                            {
                                writer.WriteStartElement("AdditionalInformation");
                                writer.AddElementString("sequenceNumber", item2.sequenceNumber);
                                writer.AddElementString("code", item2.code);
                                writer.AddElementString("text", item2.text);
                                writer.WriteEndElement();
                            }
                        }
                        // The per-item TransportCharges wrapper is always written, even when
                        // methodOfPayment is null.
                        writer.WriteStartElement("TransportCharges");
                        writer.AddElementString("methodOfPayment", item.TransportCharges_methodOfPayment);
                        writer.WriteEndElement();
                        // Closes this GoodsItem. The next loop iteration opens a sibling GoodsItem
                        // under GoodsShipment.
                        writer.WriteEndElement();
                    }
                }
                // These shipment-level fields follow the goods items as direct children of
                // GoodsShipment. The reader uses Element rather than position, so their placement
                // after GoodsItem entries does not affect loading.
                writer.AddElementString("natureOfTransaction", vVyvoz.GoodsShipment_natureOfTransaction);
                writer.AddElementString("countryOfExport", vVyvoz.GoodsShipment_countryOfExport);
                writer.AddElementString("countryOfDestination", vVyvoz.GoodsShipment_countryOfDestination);

                // Shipment-level supply chain actors. They use the same element name as the
                // per-item ones, and the reader tells them apart by parent: GoodsShipment here,
                // GoodsItem there.
                if (vVyvoz.GoodsShipment_AdditionalSupplyChainActor != null && vVyvoz.GoodsShipment_AdditionalSupplyChainActor.Count() > 0)
                    {
                       foreach (var item2 in vVyvoz.GoodsShipment_AdditionalSupplyChainActor)
                        {
                            writer.WriteStartElement("AdditionalSupplyChainActor");
                            writer.AddElementString("sequenceNumber", item2.sequenceNumber);
                            writer.AddElementString("role", item2.role);
                            writer.AddElementString("identificationNumber", item2.identificationNumber);
                            writer.WriteEndElement();
                        }
                    }

                // DeliveryTerms is a single wrapper whose five fields are all handled as text in
                // both directions.
                writer.WriteStartElement("DeliveryTerms");
                writer.AddElementString("incotermCode", vVyvoz.GoodsShipment_DeliveryTerms_incotermCode);
                writer.AddElementString("UNLocode", vVyvoz.GoodsShipment_DeliveryTerms_UNLocode);
                writer.AddElementString("location", vVyvoz.GoodsShipment_DeliveryTerms_location);
                writer.AddElementString("country", vVyvoz.GoodsShipment_DeliveryTerms_country);
                writer.AddElementString("text", vVyvoz.GoodsShipment_DeliveryTerms_text);
                writer.WriteEndElement();

                // Warehouse wrapper with type and identifier, both plain text.
                writer.WriteStartElement("Warehouse");
                writer.AddElementString("type", vVyvoz.GoodsShipment_Warehouse_type);
                writer.AddElementString("identifier", vVyvoz.GoodsShipment_Warehouse_identifier);
                writer.WriteEndElement();

                // At shipment level only sequenceNumber, type and referenceNumber are written. The
                // reader reads back the same three, so other PreviousDocument properties set on
                // these entries do not survive a round trip.
                if (vVyvoz.GoodsShipment_PreviousDocument != null && vVyvoz.GoodsShipment_PreviousDocument.Count() > 0)
                {
                        foreach (var item2 in vVyvoz.GoodsShipment_PreviousDocument)
                        {
                            writer.WriteStartElement("PreviousDocument");
                            writer.AddElementString("sequenceNumber", item2.sequenceNumber);
                            writer.AddElementString("type", item2.type);
                            writer.AddElementString("referenceNumber", item2.referenceNumber);
                            writer.WriteEndElement();
                        }
                
                }

                // At shipment level the SupportingDocument entry carries only its first six
                // fields. Quantity, currency, amount and the remaining fields are neither written
                // nor read here.
                if (vVyvoz.GoodsShipment_SupportingDocument != null && vVyvoz.GoodsShipment_SupportingDocument.Count() > 0)
                {
                    foreach (var item2 in vVyvoz.GoodsShipment_SupportingDocument)
                    {
                        writer.WriteStartElement("SupportingDocument");
                        writer.AddElementString("sequenceNumber", item2.sequenceNumber);
                        writer.AddElementString("type", item2.type);
                        writer.AddElementString("referenceNumber", item2.referenceNumber);
                        writer.AddElementString("documentLineItemNumber", item2.documentLineItemNumber);
                        writer.AddElementString("issuingAuthorityName", item2.issuingAuthorityName);
                        writer.AddElementString("validityDate", item2.validityDate, "xs:date");
                        writer.WriteEndElement();
                    }
   
                }

                // The shipment-level AdditionalReference writes three fields without
                // issuingCountry, and the reader at this level reads the same three.
                if (vVyvoz.GoodsShipment_AdditionalReference != null && vVyvoz.GoodsShipment_AdditionalReference.Count() > 0)
                {
                        foreach (var item2 in vVyvoz.GoodsShipment_AdditionalReference)
                        {
                            writer.WriteStartElement("AdditionalReference");
                            writer.AddElementString("sequenceNumber", item2.sequenceNumber);
                            writer.AddElementString("type", item2.type);
                            writer.AddElementString("referenceNumber", item2.referenceNumber);
                            writer.WriteEndElement();
                        }
                
                }
                // Shipment-level AdditionalInformation has the same three fields as the per-item
                // variant.
                if (vVyvoz.GoodsShipment_AdditionalInformation != null && vVyvoz.GoodsShipment_AdditionalInformation.Count() > 0)
                {
                    foreach (var item2 in vVyvoz.GoodsShipment_AdditionalInformation)
                    {
                        writer.WriteStartElement("AdditionalInformation");
                        writer.AddElementString("sequenceNumber", item2.sequenceNumber);
                        writer.AddElementString("code", item2.code);
                        writer.AddElementString("text", item2.text);
                        writer.WriteEndElement();
                    }
                }


                // Consignment stays open over carrier, parties, equipment, location, transport
                // means, routing and transport documents. Its matching end call follows
                // TransportCharges.
                writer.WriteStartElement("Consignment");
                // containerIndicator is read back as a bool via the "true" or "1" rule. The two
                // mode-of-transport fields after it come back through int.Parse.
                writer.AddElementString("containerIndicator", vVyvoz.GoodsShipment_Consignment_containerIndicator);
                writer.AddElementString("inlandModeOfTransport", vVyvoz.GoodsShipment_Consignment_inlandModeOfTransport);
                writer.AddElementString("modeOfTransportAtTheBorder", vVyvoz.GoodsShipment_Consignment_modeOfTransportAtTheBorder);
                // Consignment gross mass is read back as decimal, like the per-item grossMass.
                writer.AddElementString("grossMass", vVyvoz.GoodsShipment_Consignment_grossMass, 6);
                writer.AddElementString("referenceNumberUCR", vVyvoz.GoodsShipment_Consignment_referenceNumberUCR);
                // Carrier has just identificationNumber, and no name or address.
                writer.WriteStartElement("Carrier");
                writer.AddElementString("identificationNumber", vVyvoz.GoodsShipment_Consignment_Carrier_identificationNumber);
                writer.WriteEndElement();
                // Consignment-level Consignor, with properties separate from the per-item
                // Consignor fields.
                writer.WriteStartElement("Consignor");
                writer.AddElementString("identificationNumber", vVyvoz.GoodsShipment_Consignment_Consignor_identificationNumber);
                writer.AddElementString("name", vVyvoz.GoodsShipment_Consignment_Consignor_name);
                writer.WriteStartElement("Address");
                writer.AddElementString("streetAndNumber", vVyvoz.GoodsShipment_Consignment_Consignor_Address_streetAndNumber);
                writer.AddElementString("postcode", vVyvoz.GoodsShipment_Consignment_Consignor_Address_postcode);
                writer.AddElementString("city", vVyvoz.GoodsShipment_Consignment_Consignor_Address_city);
                writer.AddElementString("country", vVyvoz.GoodsShipment_Consignment_Consignor_Address_country);
                writer.WriteEndElement();
                writer.WriteEndElement();

                // Consignment-level Consignee, mirroring the Consignor block above.
                writer.WriteStartElement("Consignee");
                writer.AddElementString("identificationNumber", vVyvoz.GoodsShipment_Consignment_Consignee_identificationNumber);
                writer.AddElementString("name", vVyvoz.GoodsShipment_Consignment_Consignee_name);
                writer.WriteStartElement("Address");
                writer.AddElementString("streetAndNumber", vVyvoz.GoodsShipment_Consignment_Consignee_Address_streetAndNumber);
                writer.AddElementString("postcode", vVyvoz.GoodsShipment_Consignment_Consignee_Address_postcode);
                writer.AddElementString("city", vVyvoz.GoodsShipment_Consignment_Consignee_Address_city);
                writer.AddElementString("country", vVyvoz.GoodsShipment_Consignment_Consignee_Address_country);
                writer.WriteEndElement();
                writer.WriteEndElement();


                // Each TransportEquipment element nests its own Seal and GoodsReference lists. The
                // reader builds those lists on the equipment object before adding it to the
                // consignment list.
                if (vVyvoz.GoodsShipment_Consignment_TransportEquipment != null && vVyvoz.GoodsShipment_Consignment_TransportEquipment.Count() > 0)
                {
                    foreach (var item2 in vVyvoz.GoodsShipment_Consignment_TransportEquipment)
                    {
                        writer.WriteStartElement("TransportEquipment");
                        writer.AddElementString("sequenceNumber", item2.sequenceNumber);
                        writer.AddElementString("containerIdentificationNumber", item2.containerIdentificationNumber);
                        // numberOfSeals is written independently of the Seal list. Nothing here
                        // compares the count with the number of Seal entries.
                        writer.AddElementString("numberOfSeals", item2.numberOfSeals);
                        // Seal entries go inside their TransportEquipment element. The reader
                        // looks for them only there.
                        if (item2.Seal != null && item2.Seal.Count() > 0)
                        {
                            foreach (var item3 in item2.Seal)
                            {
                                writer.WriteStartElement("Seal");
                                writer.AddElementString("sequenceNumber", item3.sequenceNumber);
                                writer.AddElementString("identifier", item3.identifier);
                                writer.WriteEndElement();
                            }
                        }
                        // GoodsReference entries link equipment to goods items through
                        // declarationGoodsItemNumber. Both of their fields are read back as int.
                        if (item2.GoodsReference != null && item2.GoodsReference.Count() > 0)
                        {
                            foreach (var item3 in item2.GoodsReference)
                            {
                                writer.WriteStartElement("GoodsReference");
                                writer.AddElementString("sequenceNumber", item3.sequenceNumber);
                                writer.AddElementString("declarationGoodsItemNumber", item3.declarationGoodsItemNumber);
                                writer.WriteEndElement();
                            }
                        }
                        // Closes this TransportEquipment, after its nested Seal and GoodsReference
                        // entries.
                        writer.WriteEndElement();
                    }
                }
                // LocationOfGoods holds five text fields and six single-field or multi-field
                // wrappers, all of which are always written.
                writer.WriteStartElement("LocationOfGoods");
                writer.AddElementString("typeOfLocation", vVyvoz.GoodsShipment_Consignment_LocationOfGoods_typeOfLocation);
                writer.AddElementString("qualifierOfIdentification", vVyvoz.GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification);
                writer.AddElementString("authorisationNumber", vVyvoz.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber);
                writer.AddElementString("additionalIdentifier", vVyvoz.GoodsShipment_Consignment_LocationOfGoods_additionalIdentifier);
                writer.AddElementString("UNLocode", vVyvoz.GoodsShipment_Consignment_LocationOfGoods_UNLocode);
                writer.WriteStartElement("CustomsOffice");
                writer.AddElementString("referenceNumber", vVyvoz.GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber);
                writer.WriteEndElement();
                // latitude and longitude are written and read as strings, so no numeric or culture
                // rule applies to them.
                writer.WriteStartElement("GNSS");
                writer.AddElementString("latitude", vVyvoz.GoodsShipment_Consignment_LocationOfGoods_GNSS_latitude);
                writer.AddElementString("longitude", vVyvoz.GoodsShipment_Consignment_LocationOfGoods_GNSS_longitude);
                writer.WriteEndElement();
                writer.WriteStartElement("EconomicOperator");
                writer.AddElementString("identificationNumber", vVyvoz.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber);
                writer.WriteEndElement();
                writer.WriteStartElement("Address");
                writer.AddElementString("streetAndNumber", vVyvoz.GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber);
                writer.AddElementString("postcode", vVyvoz.GoodsShipment_Consignment_LocationOfGoods_Address_postcode);
                writer.AddElementString("city", vVyvoz.GoodsShipment_Consignment_LocationOfGoods_Address_city);
                writer.AddElementString("country", vVyvoz.GoodsShipment_Consignment_LocationOfGoods_Address_country);
                writer.WriteEndElement();
                // PostcodeAddress is a second, shorter address form alongside Address. Each has
                // its own properties.
                writer.WriteStartElement("PostcodeAddress");
                writer.AddElementString("houseNumber", vVyvoz.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber);
                writer.AddElementString("postcode", vVyvoz.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode);
                writer.AddElementString("country", vVyvoz.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country);
                writer.WriteEndElement();
                // Contact details for the location: name, phone and e-mail, all plain text.
                writer.WriteStartElement("ContactPerson");
                writer.AddElementString("name", vVyvoz.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_name);
                writer.AddElementString("phoneNumber", vVyvoz.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber);
                writer.AddElementString("eMailAddress", vVyvoz.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress);
                writer.WriteEndElement();
                // Closes LocationOfGoods. The following lists are direct children of Consignment
                // again.
                writer.WriteEndElement();

                // Departure transport means: typeOfIdentification is read back with int.Parse,
                // while identificationNumber and nationality stay text.
                if (vVyvoz.GoodsShipment_Consignment_DepartureTransportMeans != null && vVyvoz.GoodsShipment_Consignment_DepartureTransportMeans.Count() > 0)
                {
                    foreach (var item2 in vVyvoz.GoodsShipment_Consignment_DepartureTransportMeans)
                    {
                        writer.WriteStartElement("DepartureTransportMeans");
                        writer.AddElementString("sequenceNumber", item2.sequenceNumber);
                        writer.AddElementString("typeOfIdentification", item2.typeOfIdentification);
                        writer.AddElementString("identificationNumber", item2.identificationNumber);
                        writer.AddElementString("nationality", item2.nationality);
                        writer.WriteEndElement();
                    }
                }
                // Routing countries are written as repeated CountryOfRoutingOfConsignment
                // elements. The reader appends them in document order, which keeps their sequence.
                if (vVyvoz.GoodsShipment_Consignment_CountryOfRoutingOfConsignment != null && vVyvoz.GoodsShipment_Consignment_CountryOfRoutingOfConsignment.Count() > 0)
                {
                    foreach (var item2 in vVyvoz.GoodsShipment_Consignment_CountryOfRoutingOfConsignment)
                    {
                        writer.WriteStartElement("CountryOfRoutingOfConsignment");
                        writer.AddElementString("sequenceNumber", item2.sequenceNumber);
                        writer.AddElementString("country", item2.country);
                        writer.WriteEndElement();
                    }
                }


                // ActiveBorderTransportMeans is a single wrapper, not a list. Its
                // typeOfIdentification is read back as int.
                writer.WriteStartElement("ActiveBorderTransportMeans");
                writer.AddElementString("typeOfIdentification", vVyvoz.GoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification);
                writer.AddElementString("identificationNumber", vVyvoz.GoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber);
                writer.AddElementString("nationality", vVyvoz.GoodsShipment_Consignment_ActiveBorderTransportMeans_nationality);
                writer.WriteEndElement();

                // Consignment-level transport documents, the third place a TransportDocument
                // element can appear: per item, per consignment, and inside AlternativeEvidence.
                if (vVyvoz.GoodsShipment_Consignment_TransportDocument != null && vVyvoz.GoodsShipment_Consignment_TransportDocument.Count() >0)
                {
                      foreach (var item2 in vVyvoz.GoodsShipment_Consignment_TransportDocument)
                        {
                            writer.WriteStartElement("TransportDocument");
                            writer.AddElementString("sequenceNumber", item2.sequenceNumber);
                            writer.AddElementString("type", item2.type);
                            writer.AddElementString("referenceNumber", item2.referenceNumber);
                            writer.WriteEndElement();
                        }
                   
                }
                // Consignment-level TransportCharges, separate from the per-item one.
                writer.WriteStartElement("TransportCharges");
                writer.AddElementString("methodOfPayment", vVyvoz.GoodsShipment_Consignment_TransportCharges_methodOfPayment);
                writer.WriteEndElement();
                // Closes Consignment. The remaining fields and FunctionalError entries belong
                // directly to GoodsShipment.
                writer.WriteEndElement();
                // The shipment's sequenceNumber is read back as int, and validationResult as text.
                writer.AddElementString("sequenceNumber", vVyvoz.GoodsShipment_sequenceNumber);
                writer.AddElementString("validationResult", vVyvoz.GoodsShipment_validationResult);
                // FunctionalError entries: sequenceNumber and errorCode are read as int, and the
                // other three fields as text.
                if (vVyvoz.GoodsShipment_FunctionalError != null && vVyvoz.GoodsShipment_FunctionalError.Count() > 0)
                {
                    foreach (var item2 in vVyvoz.GoodsShipment_FunctionalError)
                    {
                        writer.WriteStartElement("FunctionalError");
                        writer.AddElementString("sequenceNumber", item2.sequenceNumber);
                        writer.AddElementString("errorPointer", item2.errorPointer);
                        writer.AddElementString("errorCode", item2.errorCode);
                        writer.AddElementString("errorReason", item2.errorReason);
                        writer.AddElementString("originalAttributeValue", item2.originalAttributeValue);
                        writer.WriteEndElement();
                    }
                }
                // Closes GoodsShipment. The following groups are direct children of the root.
                writer.WriteEndElement();
                // ExportOperation mixes text, bool, int, decimal, date and date-time fields. Each
                // type is read back with its own rule, listed at the reader side.
                writer.WriteStartElement("ExportOperation");
                // LRN and MRN are plain text in both directions.
                writer.AddElementString("LRN", vVyvoz.ExportOperation_LRN);
                // fallbackProcedure and additionalExportDeclaration are read back as true only for
                // "true" or "1".
                writer.AddElementString("fallbackProcedure", vVyvoz.ExportOperation_fallbackProcedure);
                writer.AddElementString("additionalExportDeclaration", vVyvoz.ExportOperation_additionalExportDeclaration);
                writer.AddElementString("MRN", vVyvoz.ExportOperation_MRN);
                // Fields passed xs:date and fields passed xs:dateTime both go through
                // DateTime.TryParse on reading. The reader makes no distinction between the two.
                writer.AddElementString("releaseDate", vVyvoz.ExportOperation_releaseDate, "xs:date");
                writer.AddElementString("declarationType", vVyvoz.ExportOperation_declarationType);
                writer.AddElementString("additionalDeclarationType", vVyvoz.ExportOperation_additionalDeclarationType);
                writer.AddElementString("presentationOfTheGoodsDateAndTime", vVyvoz.ExportOperation_presentationOfTheGoodsDateAndTime, "xs:dateTime");
                // security is read back with int.Parse.
                writer.AddElementString("security", vVyvoz.ExportOperation_security);
                writer.AddElementString("specificCircumstanceIndicator", vVyvoz.ExportOperation_specificCircumstanceIndicator);
                // totalAmountInvoiced is read back as decimal under InvariantCulture.
                writer.AddElementString("totalAmountInvoiced", vVyvoz.ExportOperation_totalAmountInvoiced, 2);
                writer.AddElementString("invoiceCurrency", vVyvoz.ExportOperation_invoiceCurrency);
                writer.AddElementString("sealRequest", vVyvoz.ExportOperation_sealRequest);
                writer.AddElementString("amendmentDateAndTime", vVyvoz.ExportOperation_amendmentDateAndTime, "xs:dateTime");
                writer.AddElementString("amendmentAcceptanceDateAndTime", vVyvoz.ExportOperation_amendmentAcceptanceDateAndTime, "xs:dateTime");
                writer.AddElementString("requestInvalidationAcceptanceDateAndTime", vVyvoz.ExportOperation_requestInvalidationAcceptanceDateAndTime, "xs:dateTime");
                writer.AddElementString("invalidationDecisionDateAndTime", vVyvoz.ExportOperation_invalidationDecisionDateAndTime, "xs:dateTime");
                writer.AddElementString("invalidationRequestDateAndTime", vVyvoz.ExportOperation_invalidationRequestDateAndTime, "xs:dateTime");
                writer.AddElementString("invalidationInitiatedByCustoms", vVyvoz.ExportOperation_invalidationInitiatedByCustoms);
                writer.AddElementString("invalidationJustification", vVyvoz.ExportOperation_invalidationJustification);
                writer.AddElementString("invalidationDecision", vVyvoz.ExportOperation_invalidationDecision);
                writer.AddElementString("invalidationText", vVyvoz.ExportOperation_invalidationText);
                // amendmentTypeFlag is read back as int, despite the name suggesting a flag.
                writer.AddElementString("amendmentTypeFlag", vVyvoz.ExportOperation_amendmentTypeFlag);
                writer.AddElementString("invalidationReason", vVyvoz.ExportOperation_invalidationReason);
                writer.AddElementString("manualAcceptReason", vVyvoz.ExportOperation_manualAcceptReason);
                writer.AddElementString("declarationAcceptanceDate", vVyvoz.ExportOperation_declarationAcceptanceDate, "xs:date");
                writer.AddElementString("supplementaryDeclarationLimitDate", vVyvoz.ExportOperation_supplementaryDeclarationLimitDate, "xs:date");
                writer.AddElementString("presentationOfGoodsDeadline", vVyvoz.ExportOperation_presentationOfGoodsDeadline, "xs:date");
                writer.AddElementString("notificationDeliveryDate", vVyvoz.ExportOperation_notificationDeliveryDate, "xs:date");
                writer.AddElementString("controlNotificationDateAndTime", vVyvoz.ExportOperation_controlNotificationDateAndTime, "xs:dateTime");
                // notificationType is read back as int.
                writer.AddElementString("notificationType", vVyvoz.ExportOperation_notificationType);
                writer.AddElementString("anticipatedControlDate", vVyvoz.ExportOperation_anticipatedControlDate, "xs:date");
                writer.AddElementString("text", vVyvoz.ExportOperation_text);
                writer.AddElementString("limitForResponseDate", vVyvoz.ExportOperation_limitForResponseDate, "xs:date");
                writer.AddElementString("requestOnNonExitedExportDate", vVyvoz.ExportOperation_requestOnNonExitedExportDate, "xs:date");
                writer.AddElementString("requestOnNonExitedExportText", vVyvoz.ExportOperation_requestOnNonExitedExportText);
                writer.AddElementString("exitDate", vVyvoz.ExportOperation_exitDate, "xs:date");
                // enquiryInformationCode is read back as int. This is the last ExportOperation
                // field.
                writer.AddElementString("enquiryInformationCode", vVyvoz.ExportOperation_enquiryInformationCode);
                // Closes ExportOperation.
                writer.WriteEndElement();
                // Authorisation entries are direct children of the root. The reader collects them
                // with root.Elements.
                if (vVyvoz.Authorisation != null && vVyvoz.Authorisation.Count() > 0)
                {
                   foreach (var item2 in vVyvoz.Authorisation)
                    {
                        writer.WriteStartElement("Authorisation");
                        writer.AddElementString("sequenceNumber", item2.sequenceNumber);
                        writer.AddElementString("type", item2.type);
                        writer.AddElementString("referenceNumber", item2.referenceNumber);
                        writer.AddElementString("holderOfAuthorisation", item2.holderOfAuthorisation);
                        writer.WriteEndElement();
                    }
                 
                }
                // Each of the customs-office groups is a wrapper holding only referenceNumber,
                // stored in its own flat property.
                writer.WriteStartElement("CustomsOfficeOfPresentation");
                writer.AddElementString("referenceNumber", vVyvoz.CustomsOfficeOfPresentation_referenceNumber);
                writer.WriteEndElement();
                writer.WriteStartElement("CustomsOfficeOfExport");
                writer.AddElementString("referenceNumber", vVyvoz.CustomsOfficeOfExport_referenceNumber);
                writer.WriteEndElement();
                writer.WriteStartElement("CustomsOfficeOfExitDeclared");
                writer.AddElementString("referenceNumber", vVyvoz.CustomsOfficeOfExitDeclared_referenceNumber);
                writer.WriteEndElement();
                writer.WriteStartElement("SupervisingCustomsOffice");
                writer.AddElementString("referenceNumber", vVyvoz.SupervisingCustomsOffice_referenceNumber);
                writer.WriteEndElement();
                // Exporter has identification, name and a nested Address, and no contact person.
                writer.WriteStartElement("Exporter");
                writer.AddElementString("identificationNumber", vVyvoz.Exporter_identificationNumber);
                writer.AddElementString("name", vVyvoz.Exporter_name);
                writer.WriteStartElement("Address");
                writer.AddElementString("streetAndNumber", vVyvoz.Exporter_Address_streetAndNumber);
                writer.AddElementString("postcode", vVyvoz.Exporter_Address_postcode);
                writer.AddElementString("city", vVyvoz.Exporter_Address_city);
                writer.AddElementString("country", vVyvoz.Exporter_Address_country);
                writer.WriteEndElement();
                writer.WriteEndElement();
                // Declarant has an Address and a ContactPerson as two sibling wrappers inside it.
                writer.WriteStartElement("Declarant");
                writer.AddElementString("identificationNumber", vVyvoz.Declarant_identificationNumber);
                writer.AddElementString("name", vVyvoz.Declarant_name);
                writer.WriteStartElement("Address");
                writer.AddElementString("streetAndNumber", vVyvoz.Declarant_Address_streetAndNumber);
                writer.AddElementString("postcode", vVyvoz.Declarant_Address_postcode);
                writer.AddElementString("city", vVyvoz.Declarant_Address_city);
                writer.AddElementString("country", vVyvoz.Declarant_Address_country);
                writer.WriteEndElement();
                writer.WriteStartElement("ContactPerson");
                writer.AddElementString("name", vVyvoz.Declarant_ContactPerson_name);
                writer.AddElementString("phoneNumber", vVyvoz.Declarant_ContactPerson_phoneNumber);
                writer.AddElementString("eMailAddress", vVyvoz.Declarant_ContactPerson_eMailAddress);
                writer.WriteEndElement();
                writer.WriteEndElement();
                // Representative has an int status and a ContactPerson, but no address.
                writer.WriteStartElement("Representative");
                writer.AddElementString("identificationNumber", vVyvoz.Representative_identificationNumber);
                writer.AddElementString("status", vVyvoz.Representative_status);
                writer.WriteStartElement("ContactPerson");
                writer.AddElementString("name", vVyvoz.Representative_ContactPerson_name);
                writer.AddElementString("phoneNumber", vVyvoz.Representative_ContactPerson_phoneNumber);
                writer.AddElementString("eMailAddress", vVyvoz.Representative_ContactPerson_eMailAddress);
                writer.WriteEndElement();
                writer.WriteEndElement();
                // CurrencyExchange: internalCurrencyUnit is text, and exchangeRate is decimal with
                // its own integer argument.
                writer.WriteStartElement("CurrencyExchange");
                writer.AddElementString("internalCurrencyUnit", vVyvoz.CurrencyExchange_internalCurrencyUnit);
                writer.AddElementString("exchangeRate", vVyvoz.CurrencyExchange_exchangeRate, 5);
                writer.WriteEndElement();
                // Root-level AdHocSimplifiedAuthorisation. It has no
                // limitForDispatchOfEconomicImpactRegime, and its lists are separate properties
                // from the shipment-level group.
                writer.WriteStartElement("AdHocSimplifiedAuthorisation");
                writer.AddElementString("simplifiedDischargeProcedure", vVyvoz.AdHocSimplifiedAuthorisation_simplifiedDischargeProcedure);
                writer.AddElementString("placeOfProcessingOrUsage", vVyvoz.AdHocSimplifiedAuthorisation_placeOfProcessingOrUsage);
                writer.WriteStartElement("Applicant");
                writer.AddElementString("identificationNumber", vVyvoz.AdHocSimplifiedAuthorisation_Applicant_identificationNumber);
                writer.WriteEndElement();
                writer.WriteStartElement("ProcessingManager");
                writer.AddElementString("identificationNumber", vVyvoz.AdHocSimplifiedAuthorisation_ProcessingManager_identificationNumber);
                writer.WriteEndElement();
                // Root-level EnhancedOrProcessedGoods list, written only when non-null and
                // non-empty.
                if (vVyvoz.AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods != null && vVyvoz.AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.Count() > 0)
                {
                     foreach (var item2 in vVyvoz.AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods)
                        {
                            writer.WriteStartElement("EnhancedOrProcessedGoods");
                            writer.AddElementString("commodityCode", item2.commodityCode);
                            writer.AddElementString("description", item2.description);
                            writer.AddElementString("yieldValue", item2.yieldValue);
                            writer.WriteEndElement();
                        }
                
                  
                }
                // Root-level supervising offices, written the same way as the shipment-level ones.
                if (vVyvoz.AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervision != null && vVyvoz.AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervision.Count() > 0)
                {
                   foreach (var item2 in vVyvoz.AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervision)
                        {
                            writer.WriteStartElement("CustomsOfficeOfSupervision");
                            writer.AddElementString("referenceNumber", item2.referenceNumber);
                            writer.WriteEndElement();
                        }
                

                    

                }
              
                // Closes the root-level AdHocSimplifiedAuthorisation.
                writer.WriteEndElement();
                // ControlResult: code and text are text, and date goes through DateTime.TryParse
                // on reading.
                writer.WriteStartElement("ControlResult");
                writer.AddElementString("code", vVyvoz.ControlResult_code);
                writer.AddElementString("date", vVyvoz.ControlResult_date, "xs:date");
                writer.AddElementString("text", vVyvoz.ControlResult_text);
                writer.WriteEndElement();
                // Both lodgement dates go through DateTime.TryParse when read back.
                // timerExpiryInformation stays text.
                writer.WriteStartElement("TimerExpiryForSupplementaryDeclaration");
                writer.AddElementString("lodgementOfSupplementaryDeclarationStartDate", vVyvoz.TimerExpiryForSupplementaryDeclaration_lodgementOfSupplementaryDeclarationStartDate, "xs:date");
                writer.AddElementString("lodgementOfSupplementaryDeclarationExpiryDate", vVyvoz.TimerExpiryForSupplementaryDeclaration_lodgementOfSupplementaryDeclarationExpiryDate, "xs:date");
                writer.AddElementString("timerExpiryInformation", vVyvoz.TimerExpiryForSupplementaryDeclaration_timerExpiryInformation);
                writer.WriteEndElement();
                // Monitoring holds only inquiryStartDate.
                writer.WriteStartElement("Monitoring");
                writer.AddElementString("inquiryStartDate", vVyvoz.Monitoring_inquiryStartDate, "xs:date");
                writer.WriteEndElement();
                // Decision holds three text fields, with no parsing applied.
                writer.WriteStartElement("Decision");
                writer.AddElementString("decisionDescription", vVyvoz.Decision_decisionDescription);
                writer.AddElementString("reasoning", vVyvoz.Decision_reasoning);
                writer.AddElementString("edification", vVyvoz.Decision_edification);
                writer.WriteEndElement();
                // TypeOfControls entries are root children. Their sequenceNumber is read back as
                // int.
                if (vVyvoz.TypeOfControls != null && vVyvoz.TypeOfControls.Count() >0)
                {
                    foreach (var item2 in vVyvoz.TypeOfControls)
                        {
                            writer.WriteStartElement("TypeOfControls");
                            writer.AddElementString("sequenceNumber", item2.sequenceNumber);
                            writer.AddElementString("type", item2.type);
                            writer.AddElementString("text", item2.text);
                            writer.WriteEndElement();
                        }
                    
                }
                // RequestedDocument entries are root children with an int sequenceNumber and two
                // text fields.
                if (vVyvoz.RequestedDocument != null && vVyvoz.RequestedDocument.Count() > 0)
                {
                    foreach (var item2 in vVyvoz.RequestedDocument)
                        {
                            writer.WriteStartElement("RequestedDocument");
                            writer.AddElementString("sequenceNumber", item2.sequenceNumber);
                            writer.AddElementString("documentType", item2.documentType);
                            writer.AddElementString("description", item2.description);
                            writer.WriteEndElement();
                        }
                
                }
                // CustomsOfficeOfExitActual is a wrapper holding a referenceNumber.
                writer.WriteStartElement("CustomsOfficeOfExitActual");
                writer.AddElementString("referenceNumber", vVyvoz.CustomsOfficeOfExitActual_referenceNumber);
                writer.WriteEndElement();
                // ExitCarrier has identification, name and a nested Address, like the Exporter
                // block.
                writer.WriteStartElement("ExitCarrier");
                writer.AddElementString("identificationNumber", vVyvoz.ExitCarrier_identificationNumber);
                writer.AddElementString("name", vVyvoz.ExitCarrier_name);
                writer.WriteStartElement("Address");
                writer.AddElementString("streetAndNumber", vVyvoz.ExitCarrier_Address_streetAndNumber);
                writer.AddElementString("postcode", vVyvoz.ExitCarrier_Address_postcode);
                writer.AddElementString("city", vVyvoz.ExitCarrier_Address_city);
                writer.AddElementString("country", vVyvoz.ExitCarrier_Address_country);
                writer.WriteEndElement();
                writer.WriteEndElement();
                // Each AlternativeEvidence entry nests its own TransportDocument list. Its type
                // field is read back with int.Parse, unlike the text type fields of document
                // entries.
                if (vVyvoz.AlternativeEvidence != null && vVyvoz.AlternativeEvidence.Count() > 0)
                {
                   foreach (var item2 in vVyvoz.AlternativeEvidence)
                    {
                        writer.WriteStartElement("AlternativeEvidence");
                        writer.AddElementString("sequenceNumber", item2.sequenceNumber);
                        writer.AddElementString("type", item2.type);
                        // The nested TransportDocument entries belong to this evidence entry only,
                        // and the reader attaches them to the matching AlternativeEvidence object.
                        if (item2.TransportDocument != null && item2.TransportDocument.Count() > 0)
                        {
                            foreach (var item3 in item2.TransportDocument)
                            {
                                writer.WriteStartElement("TransportDocument");
                                writer.AddElementString("sequenceNumber", item3.sequenceNumber);
                                writer.AddElementString("type", item3.type);
                                writer.AddElementString("referenceNumber", item3.referenceNumber);
                                writer.WriteEndElement();
                            }

                        }
                        // Closes this AlternativeEvidence entry, after its nested documents.
                        writer.WriteEndElement();
                    }
                   
                }
                // CustomsOfficeOfDestination is a wrapper holding only referenceNumber.
                writer.WriteStartElement("CustomsOfficeOfDestination");
                writer.AddElementString("referenceNumber", vVyvoz.CustomsOfficeOfDestination_referenceNumber);
                writer.WriteEndElement();
                // ExitControlResult: two dates go through TryParse on reading, and stateOfSeals
                // uses the "true" or "1" bool rule.
                writer.WriteStartElement("ExitControlResult");
                writer.AddElementString("code", vVyvoz.ExitControlResult_code);
                writer.AddElementString("exitDate", vVyvoz.ExitControlResult_exitDate, "xs:date");
                writer.AddElementString("exitStoppedDate", vVyvoz.ExitControlResult_exitStoppedDate, "xs:date");
                writer.AddElementString("stateOfSeals", vVyvoz.ExitControlResult_stateOfSeals);
                writer.WriteEndElement();
                // AmendmentSection17 holds a date-time, a text notification and a nested list of
                // Difference entries.
                writer.WriteStartElement("AmendmentSection17");
                writer.AddElementString("amendmentDateAndTime", vVyvoz.AmendmentSection17_amendmentDateAndTime, "xs:dateTime");
                writer.AddElementString("amendmentNotification", vVyvoz.AmendmentSection17_amendmentNotification);
                // Difference entries are nested inside AmendmentSection17. oldValue and newValue
                // are carried as text whatever the amended field's type.
                if (vVyvoz.AmendmentSection17_Difference != null && vVyvoz.AmendmentSection17_Difference.Count() > 0)
                {
                    foreach (var item2 in vVyvoz.AmendmentSection17_Difference)
                    {
                        writer.WriteStartElement("Difference");
                        writer.AddElementString("sequenceNumber", item2.sequenceNumber);
                        writer.AddElementString("differenceType", item2.differenceType);
                        writer.AddElementString("pathMessage", item2.pathMessage);
                        writer.AddElementString("oldValue", item2.oldValue);
                        writer.AddElementString("newValue", item2.newValue);
                        writer.WriteEndElement();
                    }
                }
                // Closes AmendmentSection17.
                writer.WriteEndElement();
                // Closes the root element. No element is left open when the writer is disposed.
                writer.WriteEndElement();

                // Flush pushes any buffered output into the MemoryStream. Disposal at the end of
                // the using block would flush too, and the stream is read only after that.
                writer.Flush();
            }

            // ToArray copies the whole buffer regardless of the stream position. GetString decodes
            // the byte-order mark as a leading U+FEFF character, and RemoveBOM is applied to that
            // string.
            string xml = Encoding.UTF8.GetString(stream.ToArray()).RemoveBOM();

            return xml;
        }

        /// <summary>
        /// Parses XML into a VVyvoz and returns it. With no instance supplied, a new one is created
        /// and UUID and ID are taken from the XML. With an instance, it is cleared and refilled,
        /// and the XML's UUID and ID are ignored. Lookups go by element name, so order does not
        /// matter, and for a single-valued element only the first match counts. Missing elements
        /// leave properties untouched. Malformed numbers throw, while unparsable dates are skipped.
        /// </summary>
        public static VVyvoz VVyvozFromXml(this string xml, VVyvoz vVyvoz = null)
        {
            // The input goes through the same RemoveBOM call ToXml applies to its output.
            // XDocument.Parse throws XmlException on text that is not well-formed XML, and a null
            // xml argument fails before any property is set. The root element's name is not
            // checked.
            XElement root = XDocument.Parse(xml.RemoveBOM()).Root;
            // One scratch variable serves every leaf lookup. Each use assigns it before testing
            // it, so a value from an earlier lookup never carries over into a later field.
            XElement xElementFirstLevel;

            // Only this branch reads UUID and ID. An existing instance keeps its own identity
            // whatever the XML says.
            if (vVyvoz == null)
            {
                vVyvoz = new VVyvoz();

                xElementFirstLevel = root.Element("UUID");
                if (xElementFirstLevel != null)
                {
                    // The Guid(string) constructor throws FormatException on text that is not a
                    // valid GUID, which aborts the whole load.
                    vVyvoz.UUID = new Guid(xElementFirstLevel.Value);
                }
                xElementFirstLevel = root.Element("ID");
                if (xElementFirstLevel != null)
                {
                    // int.Parse under InvariantCulture with default integer style. Surrounding
                    // whitespace such as " 42 " is accepted, while "42.0" or an empty element
                    // throws FormatException.
                    vVyvoz.ID = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                }

            }
            else
            {
                // Clear resets content properties but not UUID or ID, so the caller's instance
                // keeps its identity. Lists become empty rather than null, so the Add calls below
                // append to fresh lists instead of to old entries.
                vVyvoz.Clear();
            }


            // root.Element looks only at direct children of the root, so the Metadata inside each
            // GoodsItem is not picked up here.
            XElement xElementMetadata = root.Element("Metadata");
            if (xElementMetadata != null)
            {
                xElementFirstLevel = xElementMetadata.Element("Aktivni");
                // Exact, case-sensitive comparison: "true" and "1" give true, anything else gives
                // false. That includes "True", "0" and an empty element.
                if (xElementFirstLevel != null)
                    vVyvoz.Metadata_Aktivni = xElementFirstLevel.Value == "true" || xElementFirstLevel.Value == "1";
                xElementFirstLevel = xElementMetadata.Element("AutoVystup");
                // An empty AutoVystup element throws FormatException here. That stops the parse,
                // and the instance is left partly filled.
                if (xElementFirstLevel != null)
                    vVyvoz.Metadata_AutoVystup = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                xElementFirstLevel = xElementMetadata.Element("CisloJednacihoPovoleni");
                if (xElementFirstLevel != null)
                    vVyvoz.Metadata_CisloJednacihoPovoleni = xElementFirstLevel.Value;
                xElementFirstLevel = xElementMetadata.Element("CUInfo");
                if (xElementFirstLevel != null)
                    vVyvoz.Metadata_CUInfo = xElementFirstLevel.Value;
                xElementFirstLevel = xElementMetadata.Element("DatumZapisu");
                // DateTime.TryParse uses the current culture, so the accepted formats depend on
                // the machine. If parsing fails, the property keeps its previous value: null after
                // Clear, or whatever a new instance starts with. Each out variable needs its own
                // name because C# scopes it to the whole enclosing block.
                if (xElementFirstLevel != null && DateTime.TryParse(xElementFirstLevel.Value, out DateTime dtMetadata_DatumZapisu))
                    vVyvoz.Metadata_DatumZapisu = dtMetadata_DatumZapisu;
                xElementFirstLevel = xElementMetadata.Element("DeklaracePodana");
                if (xElementFirstLevel != null && DateTime.TryParse(xElementFirstLevel.Value, out DateTime dtMetadata_DeklaracePodana))
                    vVyvoz.Metadata_DeklaracePodana = dtMetadata_DeklaracePodana;
                xElementFirstLevel = xElementMetadata.Element("DeklarantGuidScenare");
                if (xElementFirstLevel != null)
                    vVyvoz.Metadata_DeklarantGuidScenare = xElementFirstLevel.Value;
                xElementFirstLevel = xElementMetadata.Element("GuidScenareNazev");
                if (xElementFirstLevel != null)
                    vVyvoz.Metadata_GuidScenareNazev = xElementFirstLevel.Value;
                xElementFirstLevel = xElementMetadata.Element("IdSubjektu");
                if (xElementFirstLevel != null)
                    vVyvoz.Metadata_IdSubjektu = xElementFirstLevel.Value;
                xElementFirstLevel = xElementMetadata.Element("Info");
                if (xElementFirstLevel != null)
                    vVyvoz.Metadata_Info = xElementFirstLevel.Value;
                xElementFirstLevel = xElementMetadata.Element("Info2");
                if (xElementFirstLevel != null)
                    vVyvoz.Metadata_Info2 = xElementFirstLevel.Value;
                xElementFirstLevel = xElementMetadata.Element("Info3");
                if (xElementFirstLevel != null)
                    vVyvoz.Metadata_Info3 = xElementFirstLevel.Value;
                xElementFirstLevel = xElementMetadata.Element("Info4");
                if (xElementFirstLevel != null)
                    vVyvoz.Metadata_Info4 = xElementFirstLevel.Value;
                xElementFirstLevel = xElementMetadata.Element("Info5");
                if (xElementFirstLevel != null)
                    vVyvoz.Metadata_Info5 = xElementFirstLevel.Value;
                xElementFirstLevel = xElementMetadata.Element("Info6");
                if (xElementFirstLevel != null)
                    vVyvoz.Metadata_Info6 = xElementFirstLevel.Value;
                xElementFirstLevel = xElementMetadata.Element("Info7");
                if (xElementFirstLevel != null)
                    vVyvoz.Metadata_Info7 = xElementFirstLevel.Value;
                xElementFirstLevel = xElementMetadata.Element("Info8");
                if (xElementFirstLevel != null)
                    vVyvoz.Metadata_Info8 = xElementFirstLevel.Value;
                xElementFirstLevel = xElementMetadata.Element("Info9");
                if (xElementFirstLevel != null)
                    vVyvoz.Metadata_Info9 = xElementFirstLevel.Value;
                xElementFirstLevel = xElementMetadata.Element("KodoveCislo");
                if (xElementFirstLevel != null)
                    vVyvoz.Metadata_KodoveCislo = xElementFirstLevel.Value;
                xElementFirstLevel = xElementMetadata.Element("NaposledyUpraveno");
                if (xElementFirstLevel != null && DateTime.TryParse(xElementFirstLevel.Value, out DateTime dtMetadata_NaposledyUpraveno))
                    vVyvoz.Metadata_NaposledyUpraveno = dtMetadata_NaposledyUpraveno;
                xElementFirstLevel = xElementMetadata.Element("Nazev");
                if (xElementFirstLevel != null)
                    vVyvoz.Metadata_Nazev = xElementFirstLevel.Value;
                xElementFirstLevel = xElementMetadata.Element("PocetPolozek");
                // PocetPolozek and PocetPriloh are taken as stated in the XML. Nothing compares
                // them with the number of GoodsItem entries read later.
                if (xElementFirstLevel != null)
                    vVyvoz.Metadata_PocetPolozek = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                xElementFirstLevel = xElementMetadata.Element("PocetPriloh");
                if (xElementFirstLevel != null)
                    vVyvoz.Metadata_PocetPriloh = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                xElementFirstLevel = xElementMetadata.Element("Poznamka");
                if (xElementFirstLevel != null)
                    vVyvoz.Metadata_Poznamka = xElementFirstLevel.Value;
                xElementFirstLevel = xElementMetadata.Element("PredchoziStav");
                if (xElementFirstLevel != null)
                    vVyvoz.Metadata_PredchoziStav = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                xElementFirstLevel = xElementMetadata.Element("PredchoziVlastnikId");
                // long.Parse accepts the full 64-bit range. Text beyond it throws
                // OverflowException.
                if (xElementFirstLevel != null)
                    vVyvoz.Metadata_PredchoziVlastnikId = long.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                xElementFirstLevel = xElementMetadata.Element("Status");
                if (xElementFirstLevel != null)
                    vVyvoz.Metadata_Status = xElementFirstLevel.Value;
                xElementFirstLevel = xElementMetadata.Element("Stav");
                if (xElementFirstLevel != null)
                    vVyvoz.Metadata_Stav = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                xElementFirstLevel = xElementMetadata.Element("VlastnikId");
                if (xElementFirstLevel != null)
                    vVyvoz.Metadata_VlastnikId = long.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                xElementFirstLevel = xElementMetadata.Element("VlastnikPracoviste");
                if (xElementFirstLevel != null)
                    vVyvoz.Metadata_VlastnikPracoviste = xElementFirstLevel.Value;
                xElementFirstLevel = xElementMetadata.Element("Vytvoreno");
                if (xElementFirstLevel != null && DateTime.TryParse(xElementFirstLevel.Value, out DateTime dtMetadata_Vytvoreno))
                    vVyvoz.Metadata_Vytvoreno = dtMetadata_Vytvoreno;


            }

            // Everything inside GoodsShipment is read under this element. Goods items,
            // shipment-level lists and Consignment are all its direct children.
            XElement xElementGoodsShipment = root.Element("GoodsShipment");
            if (xElementGoodsShipment != null)
            {
                // The shipment-level authorisation is looked up under GoodsShipment. The
                // root-level one with the same name is read into separate properties much later.
                XElement xElementGoodsShipment_AdHocSimplifiedAuthorisation = xElementGoodsShipment.Element("AdHocSimplifiedAuthorisation");
                if (xElementGoodsShipment_AdHocSimplifiedAuthorisation != null)
                {
                    xElementFirstLevel = xElementGoodsShipment_AdHocSimplifiedAuthorisation.Element("limitForDispatchOfEconomicImpactRegime");
                    // limitForDispatchOfEconomicImpactRegime must be an integer. For example, "10"
                    // loads, while "10.5" throws FormatException.
                    if (xElementFirstLevel != null)
                        vVyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_limitForDispatchOfEconomicImpactRegime = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                    xElementFirstLevel = xElementGoodsShipment_AdHocSimplifiedAuthorisation.Element("simplifiedDischargeProcedure");
                    if (xElementFirstLevel != null)
                        vVyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_simplifiedDischargeProcedure = xElementFirstLevel.Value == "true" || xElementFirstLevel.Value == "1";
                    xElementFirstLevel = xElementGoodsShipment_AdHocSimplifiedAuthorisation.Element("placeOfProcessingOrUsage");
                    if (xElementFirstLevel != null)
                        vVyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_placeOfProcessingOrUsage = xElementFirstLevel.Value;

                    XElement xElementGoodsShipment_AdHocSimplifiedAuthorisation_Applicant = xElementGoodsShipment_AdHocSimplifiedAuthorisation.Element("Applicant");
                    if (xElementGoodsShipment_AdHocSimplifiedAuthorisation_Applicant != null)
                    {
                        xElementFirstLevel = xElementGoodsShipment_AdHocSimplifiedAuthorisation_Applicant.Element("identificationNumber");
                        if (xElementFirstLevel != null)
                            vVyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_Applicant_identificationNumber = xElementFirstLevel.Value;
                    }

                    XElement xElementGoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManager = xElementGoodsShipment_AdHocSimplifiedAuthorisation.Element("ProcessingManager");
                    if (xElementGoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManager != null)
                    {
                        xElementFirstLevel = xElementGoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManager.Element("identificationNumber");
                        if (xElementFirstLevel != null)
                            vVyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManager_identificationNumber = xElementFirstLevel.Value;
                    }

                    // Elements returns all direct children with this name in document order, so
                    // the list keeps the order they were written in.
                    foreach (XElement item in xElementGoodsShipment_AdHocSimplifiedAuthorisation.Elements("EnhancedOrProcessedGoods"))
                    {
                        var itemData = new EnhancedOrProcessedGoods();

                        xElementFirstLevel = item.Element("commodityCode");
                        if (xElementFirstLevel != null)
                            itemData.commodityCode = xElementFirstLevel.Value;
                        xElementFirstLevel = item.Element("description");
                        if (xElementFirstLevel != null)
                            itemData.description = xElementFirstLevel.Value;
                        xElementFirstLevel = item.Element("yieldValue");
                        if (xElementFirstLevel != null)
                            itemData.yieldValue = xElementFirstLevel.Value;

                        // The list is created only when the first entry is found. After Clear it
                        // is already an empty list, so this check matters only for a new instance
                        // whose list is still null.
                        if (vVyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods == null)
                            vVyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods = new List<EnhancedOrProcessedGoods>();
                        vVyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.Add(itemData);
                    }

                    foreach (XElement item in xElementGoodsShipment_AdHocSimplifiedAuthorisation.Elements("CustomsOfficeOfSupervision"))
                    {
                        var itemData = new CustomsOfficeOfSupervision();
                        xElementFirstLevel = item.Element("referenceNumber");
                        if (xElementFirstLevel != null)
                            itemData.referenceNumber = xElementFirstLevel.Value;

                        if (vVyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervision == null)
                            vVyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervision = new List<CustomsOfficeOfSupervision>();
                        vVyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervision.Add(itemData);
                    }

                }

                // Each GoodsItem element becomes a fresh GoodsItem object. Its nested lists are
                // filled from that element's children before the object is added to the shipment
                // list.
                foreach (XElement item in xElementGoodsShipment.Elements("GoodsItem"))
                {
                    var itemData = new GoodsItem();

                    // The per-item Metadata is read from this GoodsItem element only, never from
                    // the root.
                    XElement xGoodsItem_Metadata = item.Element("Metadata");
                    if (xGoodsItem_Metadata != null)
                    {
                        xElementFirstLevel = xGoodsItem_Metadata.Element("Cena");
                        if (xElementFirstLevel != null)
                            itemData.Metadata_Cena = decimal.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                        xElementFirstLevel = xGoodsItem_Metadata.Element("CenaCizi");
                        if (xElementFirstLevel != null)
                            itemData.Metadata_CenaCizi = decimal.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                        xElementFirstLevel = xGoodsItem_Metadata.Element("Dopravne");
                        if (xElementFirstLevel != null)
                            itemData.Metadata_Dopravne = decimal.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                        xElementFirstLevel = xGoodsItem_Metadata.Element("HSAdditionalCode");
                        if (xElementFirstLevel != null)
                            itemData.Metadata_HSAdditionalCode = xElementFirstLevel.Value;

                    }


                    xElementFirstLevel = item.Element("declarationGoodsItemNumber");
                    // declarationGoodsItemNumber is taken as written. Nothing checks it against
                    // the item's position or against other items for duplicates.
                    if (xElementFirstLevel != null)
                        itemData.declarationGoodsItemNumber = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                    xElementFirstLevel = item.Element("statisticalValue");
                    if (xElementFirstLevel != null)
                        itemData.statisticalValue = decimal.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                    xElementFirstLevel = item.Element("natureOfTransaction");
                    // The per-item natureOfTransaction is an int, read independently of the
                    // shipment-level value with the same element name.
                    if (xElementFirstLevel != null)
                        itemData.natureOfTransaction = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                    xElementFirstLevel = item.Element("countryOfExport");
                    if (xElementFirstLevel != null)
                        itemData.countryOfExport = xElementFirstLevel.Value;
                    xElementFirstLevel = item.Element("countryOfDestination");
                    if (xElementFirstLevel != null)
                        itemData.countryOfDestination = xElementFirstLevel.Value;

                    xElementFirstLevel = item.Element("referenceNumberUCR");
                    if (xElementFirstLevel != null)
                        itemData.referenceNumberUCR = xElementFirstLevel.Value;

                    // The Procedure wrapper is optional on input. Without it, both procedure
                    // strings and the AdditionalProcedure list keep their initial values.
                    XElement xElementFirstLevel_Procedure = item.Element("Procedure");
                    if (xElementFirstLevel_Procedure != null)
                    {
                        xElementFirstLevel = xElementFirstLevel_Procedure.Element("requestedProcedure");
                        if (xElementFirstLevel != null)
                            itemData.Procedure_requestedProcedure = xElementFirstLevel.Value;
                        xElementFirstLevel = xElementFirstLevel_Procedure.Element("previousProcedure");
                        if (xElementFirstLevel != null)
                            itemData.Procedure_previousProcedure = xElementFirstLevel.Value;

                        // AdditionalProcedure entries are read only from inside Procedure. Entries
                        // placed directly under GoodsItem would be ignored.
                        foreach (XElement item2 in xElementFirstLevel_Procedure.Elements("AdditionalProcedure"))
                        {
                            var itemData2 = new AdditionalProcedure();

                            xElementFirstLevel = item2.Element("sequenceNumber");
                            if (xElementFirstLevel != null)
                                itemData2.sequenceNumber = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                            xElementFirstLevel = item2.Element("additionalProcedure");
                            if (xElementFirstLevel != null)
                                itemData2.additionalProcedure = xElementFirstLevel.Value;

                            if (itemData.Procedure_AdditionalProcedure == null)
                                itemData.Procedure_AdditionalProcedure = new List<AdditionalProcedure>();
                            itemData.Procedure_AdditionalProcedure.Add(itemData2);
                        }
                    }

                    // The per-item Consignor and its Address are read into flat properties on the
                    // goods item. Each wrapper level is null-checked separately.
                    XElement xElementFirstLevel_Consignor = item.Element("Consignor");
                    if (xElementFirstLevel_Consignor != null)
                    {
                        xElementFirstLevel = xElementFirstLevel_Consignor.Element("identificationNumber");
                        if (xElementFirstLevel != null)
                            itemData.Consignor_identificationNumber = xElementFirstLevel.Value;
                        xElementFirstLevel = xElementFirstLevel_Consignor.Element("name");
                        if (xElementFirstLevel != null)
                            itemData.Consignor_name = xElementFirstLevel.Value;

                        XElement xElementFirstLevel_Consignor_Address = xElementFirstLevel_Consignor.Element("Address");
                        if (xElementFirstLevel_Consignor_Address != null)
                        {
                            xElementFirstLevel = xElementFirstLevel_Consignor_Address.Element("streetAndNumber");
                            if (xElementFirstLevel != null)
                                itemData.Consignor_Address_streetAndNumber = xElementFirstLevel.Value;
                            xElementFirstLevel = xElementFirstLevel_Consignor_Address.Element("postcode");
                            if (xElementFirstLevel != null)
                                itemData.Consignor_Address_postcode = xElementFirstLevel.Value;
                            xElementFirstLevel = xElementFirstLevel_Consignor_Address.Element("city");
                            if (xElementFirstLevel != null)
                                itemData.Consignor_Address_city = xElementFirstLevel.Value;
                            xElementFirstLevel = xElementFirstLevel_Consignor_Address.Element("country");
                            if (xElementFirstLevel != null)
                                itemData.Consignor_Address_country = xElementFirstLevel.Value;
                        }
                    }

                    // The per-item Consignee is read the same way as the Consignor above.
                    XElement xElementFirstLevel_Consignee = item.Element("Consignee");
                    if (xElementFirstLevel_Consignee != null)
                    {
                        xElementFirstLevel = xElementFirstLevel_Consignee.Element("identificationNumber");
                        if (xElementFirstLevel != null)
                            itemData.Consignee_identificationNumber = xElementFirstLevel.Value;
                        xElementFirstLevel = xElementFirstLevel_Consignee.Element("name");
                        if (xElementFirstLevel != null)
                            itemData.Consignee_name = xElementFirstLevel.Value;

                        XElement xElementFirstLevel_Consignee_Address = xElementFirstLevel_Consignee.Element("Address");
                        if (xElementFirstLevel_Consignee_Address != null)
                        {
                            xElementFirstLevel = xElementFirstLevel_Consignee_Address.Element("streetAndNumber");
                            if (xElementFirstLevel != null)
                                itemData.Consignee_Address_streetAndNumber = xElementFirstLevel.Value;
                            xElementFirstLevel = xElementFirstLevel_Consignee_Address.Element("postcode");
                            if (xElementFirstLevel != null)
                                itemData.Consignee_Address_postcode = xElementFirstLevel.Value;
                            xElementFirstLevel = xElementFirstLevel_Consignee_Address.Element("city");
                            if (xElementFirstLevel != null)
                                itemData.Consignee_Address_city = xElementFirstLevel.Value;
                            xElementFirstLevel = xElementFirstLevel_Consignee_Address.Element("country");
                            if (xElementFirstLevel != null)
                                itemData.Consignee_Address_country = xElementFirstLevel.Value;
                        }
                    }


                    // Supply chain actors read here belong to this goods item. The shipment-level
                    // actors are read later from GoodsShipment.
                    foreach (XElement item2 in item.Elements("AdditionalSupplyChainActor"))
                    {
                        var itemData2 = new AdditionalSupplyChainActor();

                        xElementFirstLevel = item2.Element("sequenceNumber");
                        if (xElementFirstLevel != null)
                            itemData2.sequenceNumber = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                        xElementFirstLevel = item2.Element("role");
                        if (xElementFirstLevel != null)
                            itemData2.role = xElementFirstLevel.Value;
                        xElementFirstLevel = item2.Element("identificationNumber");
                        if (xElementFirstLevel != null)
                            itemData2.identificationNumber = xElementFirstLevel.Value;

                        if (itemData.AdditionalSupplyChainActor == null)
                            itemData.AdditionalSupplyChainActor = new List<AdditionalSupplyChainActor>();
                        itemData.AdditionalSupplyChainActor.Add(itemData2);
                    }
                    // Origin holds a single countryOfOrigin value.
                    XElement xElementFirstLevel_Origin = item.Element("Origin");
                    if (xElementFirstLevel_Origin != null)
                    {
                        xElementFirstLevel = xElementFirstLevel_Origin.Element("countryOfOrigin");
                        if (xElementFirstLevel != null)
                            itemData.Origin_countryOfOrigin = xElementFirstLevel.Value;
                    }

                    // Commodity contains CommodityCode, DangerousGoods and GoodsMeasure. A missing
                    // Commodity leaves all of them at their initial values.
                    XElement xElementFirstLevel_Commodity = item.Element("Commodity");
                    if (xElementFirstLevel_Commodity != null)
                    {
                        xElementFirstLevel = xElementFirstLevel_Commodity.Element("descriptionOfGoods");
                        if (xElementFirstLevel != null)
                            itemData.Commodity_descriptionOfGoods = xElementFirstLevel.Value;
                        xElementFirstLevel = xElementFirstLevel_Commodity.Element("cusCode");
                        if (xElementFirstLevel != null)
                            itemData.Commodity_cusCode = xElementFirstLevel.Value;

                        // The TARIC and national additional codes are read only when CommodityCode
                        // is present, because their loops sit inside this check.
                        XElement xElementFirstLevel_Commodity_CommodityCode = xElementFirstLevel_Commodity.Element("CommodityCode");
                        if (xElementFirstLevel_Commodity_CommodityCode != null)
                        {
                            xElementFirstLevel = xElementFirstLevel_Commodity_CommodityCode.Element("harmonizedSystemSubHeadingCode");
                            if (xElementFirstLevel != null)
                                itemData.Commodity_CommodityCode_harmonizedSystemSubHeadingCode = xElementFirstLevel.Value;
                            xElementFirstLevel = xElementFirstLevel_Commodity_CommodityCode.Element("combinedNomenclatureCode");
                            if (xElementFirstLevel != null)
                                itemData.Commodity_CommodityCode_combinedNomenclatureCode = xElementFirstLevel.Value;

                            // TARIC additional codes come from inside CommodityCode, not from
                            // Commodity.
                            foreach (XElement item2 in xElementFirstLevel_Commodity_CommodityCode.Elements("TARICAdditionalCode"))
                            {
                                var itemData2 = new TARICAdditionalCode();

                                xElementFirstLevel = item2.Element("sequenceNumber");
                                if (xElementFirstLevel != null)
                                    itemData2.sequenceNumber = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                                xElementFirstLevel = item2.Element("taricAdditionalCode");
                                if (xElementFirstLevel != null)
                                    itemData2.taricAdditionalCode = xElementFirstLevel.Value;

                                if (itemData.Commodity_CommodityCode_TARICAdditionalCode == null)
                                    itemData.Commodity_CommodityCode_TARICAdditionalCode = new List<TARICAdditionalCode>();
                                itemData.Commodity_CommodityCode_TARICAdditionalCode.Add(itemData2);
                            }

                            // National additional codes come from the same CommodityCode element
                            // and go into a separate list.
                            foreach (XElement item2 in xElementFirstLevel_Commodity_CommodityCode.Elements("NationalAdditionalCode"))
                            {
                                var itemData2 = new NationalAdditionalCode();

                                xElementFirstLevel = item2.Element("sequenceNumber");
                                if (xElementFirstLevel != null)
                                    itemData2.sequenceNumber = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                                xElementFirstLevel = item2.Element("nationalAdditionalCode");
                                if (xElementFirstLevel != null)
                                    itemData2.nationalAdditionalCode = xElementFirstLevel.Value;

                                if (itemData.Commodity_CommodityCode_NationalAdditionalCode == null)
                                    itemData.Commodity_CommodityCode_NationalAdditionalCode = new List<NationalAdditionalCode>();
                                itemData.Commodity_CommodityCode_NationalAdditionalCode.Add(itemData2);
                            }
                        }

                        // DangerousGoods entries are read from Commodity, one level above
                        // CommodityCode, matching where ToXml writes them.
                        foreach (XElement item2 in xElementFirstLevel_Commodity.Elements("DangerousGoods"))
                        {
                            var itemData2 = new DangerousGoods();

                            xElementFirstLevel = item2.Element("sequenceNumber");
                            if (xElementFirstLevel != null)
                                itemData2.sequenceNumber = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                            xElementFirstLevel = item2.Element("UNNumber");
                            if (xElementFirstLevel != null)
                                itemData2.UNNumber = xElementFirstLevel.Value;

                            if (itemData.Commodity_DangerousGoods == null)
                                itemData.Commodity_DangerousGoods = new List<DangerousGoods>();
                            itemData.Commodity_DangerousGoods.Add(itemData2);
                        }

                        // All three mass and quantity fields use decimal.Parse under
                        // InvariantCulture. An empty element throws FormatException.
                        XElement xElementFirstLevel_Commodity_GoodsMeasure = xElementFirstLevel_Commodity.Element("GoodsMeasure");
                        if (xElementFirstLevel_Commodity_GoodsMeasure != null)
                        {
                            xElementFirstLevel = xElementFirstLevel_Commodity_GoodsMeasure.Element("grossMass");
                            if (xElementFirstLevel != null)
                                itemData.Commodity_GoodsMeasure_grossMass = decimal.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                            xElementFirstLevel = xElementFirstLevel_Commodity_GoodsMeasure.Element("netMass");
                            if (xElementFirstLevel != null)
                                itemData.Commodity_GoodsMeasure_netMass = decimal.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                            xElementFirstLevel = xElementFirstLevel_Commodity_GoodsMeasure.Element("supplementaryUnits");
                            if (xElementFirstLevel != null)
                                itemData.Commodity_GoodsMeasure_supplementaryUnits = decimal.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);

                            // SpecialWriteOffMeasurementUnit is looked up inside GoodsMeasure, so
                            // it is read only when GoodsMeasure exists.
                            XElement xElementFirstLevel_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit = xElementFirstLevel_Commodity_GoodsMeasure.Element("SpecialWriteOffMeasurementUnit");
                            if (xElementFirstLevel_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit != null)
                            {
                                xElementFirstLevel = xElementFirstLevel_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit.Element("measurementUnitAndQualifier");
                                if (xElementFirstLevel != null)
                                    itemData.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier = xElementFirstLevel.Value;
                                 xElementFirstLevel = xElementFirstLevel_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit.Element("quantity");
                                if (xElementFirstLevel != null)
                                    itemData.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_quantity = decimal.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                            }

                        }
                    }

                    // In Packaging, numberOfPackages must be an integer. For example, "3" loads,
                    // while "3 pcs" throws FormatException.
                    foreach (XElement item2 in item.Elements("Packaging"))
                    {
                        var itemData2 = new Packaging();

                        xElementFirstLevel = item2.Element("sequenceNumber");
                        if (xElementFirstLevel != null)
                            itemData2.sequenceNumber = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                        xElementFirstLevel = item2.Element("typeOfPackages");
                        if (xElementFirstLevel != null)
                            itemData2.typeOfPackages = xElementFirstLevel.Value;
                        xElementFirstLevel = item2.Element("numberOfPackages");
                        if (xElementFirstLevel != null)
                            itemData2.numberOfPackages = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                        xElementFirstLevel = item2.Element("shippingMarks");
                        if (xElementFirstLevel != null)
                            itemData2.shippingMarks = xElementFirstLevel.Value;

                        if (itemData.Packaging == null)
                            itemData.Packaging = new List<Packaging>();
                        itemData.Packaging.Add(itemData2);
                    }

                    // Per-item previous documents are read with every field ToXml writes for them,
                    // unlike the three-field shipment-level variant.
                    foreach (XElement item2 in item.Elements("PreviousDocument"))
                    {
                        var itemData2 = new PreviousDocument();

                        xElementFirstLevel = item2.Element("sequenceNumber");
                        if (xElementFirstLevel != null)
                            itemData2.sequenceNumber = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                        xElementFirstLevel = item2.Element("type");
                        if (xElementFirstLevel != null)
                            itemData2.type = xElementFirstLevel.Value;
                        xElementFirstLevel = item2.Element("referenceNumber");
                        if (xElementFirstLevel != null)
                            itemData2.referenceNumber = xElementFirstLevel.Value;
                        xElementFirstLevel = item2.Element("goodsItemNumber");
                        if (xElementFirstLevel != null)
                            itemData2.goodsItemNumber = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                        xElementFirstLevel = item2.Element("typeOfPackages");
                        if (xElementFirstLevel != null)
                            itemData2.typeOfPackages = xElementFirstLevel.Value;
                        xElementFirstLevel = item2.Element("numberOfPackages");
                        if (xElementFirstLevel != null)
                            itemData2.numberOfPackages = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                        xElementFirstLevel = item2.Element("measurementUnitAndQualifier");
                        if (xElementFirstLevel != null)
                            itemData2.measurementUnitAndQualifier = xElementFirstLevel.Value;
                        xElementFirstLevel = item2.Element("quantity");
                        if (xElementFirstLevel != null)
                            itemData2.quantity = decimal.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                        xElementFirstLevel = item2.Element("authorisationSpecialProcedure");
                        if (xElementFirstLevel != null)
                            itemData2.authorisationSpecialProcedure = xElementFirstLevel.Value;
                        xElementFirstLevel = item2.Element("commodityCodeOfEarlyExportedEqualMaterial");
                        if (xElementFirstLevel != null)
                            itemData2.commodityCodeOfEarlyExportedEqualMaterial = xElementFirstLevel.Value;

                        xElementFirstLevel = item2.Element("earlyExportOfEqualMaterial");
                        // earlyExportOfEqualMaterial follows the exact "true" or "1" rule.
                        if (xElementFirstLevel != null)
                            itemData2.earlyExportOfEqualMaterial = xElementFirstLevel.Value == "true" || xElementFirstLevel.Value == "1";
                        xElementFirstLevel = item2.Element("partNumberOfPreviousDocument");
                        if (xElementFirstLevel != null)
                            itemData2.partNumberOfPreviousDocument = xElementFirstLevel.Value;
                        xElementFirstLevel = item2.Element("transportDocumentReferenceNumber");
                        if (xElementFirstLevel != null)
                            itemData2.transportDocumentReferenceNumber = xElementFirstLevel.Value;
                        xElementFirstLevel = item2.Element("houseConsignmentSequenceNumber");
                        if (xElementFirstLevel != null)
                            itemData2.houseConsignmentSequenceNumber = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);

                        if (itemData.PreviousDocument == null)
                            itemData.PreviousDocument = new List<PreviousDocument>();
                        itemData.PreviousDocument.Add(itemData2);
                    }

                    // Per-item supporting documents mix int, text, date, decimal and bool fields,
                    // each parsed with the rule for its type.
                    foreach (XElement item2 in item.Elements("SupportingDocument"))
                    {
                        var itemData2 = new SupportingDocument();

                        xElementFirstLevel = item2.Element("sequenceNumber");
                        if (xElementFirstLevel != null)
                            itemData2.sequenceNumber = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                        xElementFirstLevel = item2.Element("type");
                        if (xElementFirstLevel != null)
                            itemData2.type = xElementFirstLevel.Value;
                        xElementFirstLevel = item2.Element("referenceNumber");
                        if (xElementFirstLevel != null)
                            itemData2.referenceNumber = xElementFirstLevel.Value;
                        xElementFirstLevel = item2.Element("documentLineItemNumber");
                        if (xElementFirstLevel != null)
                            itemData2.documentLineItemNumber = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                        xElementFirstLevel = item2.Element("issuingAuthorityName");
                        if (xElementFirstLevel != null)
                            itemData2.issuingAuthorityName = xElementFirstLevel.Value;
                        xElementFirstLevel = item2.Element("validityDate");
                        // An unreadable validityDate is skipped silently, while an unreadable
                        // quantity or amount in the same entry throws.
                        if (xElementFirstLevel != null && DateTime.TryParse(xElementFirstLevel.Value, out DateTime dtItemData2_validityDate))
                            itemData2.validityDate = dtItemData2_validityDate;
                        xElementFirstLevel = item2.Element("measurementUnitAndQualifier");
                        if (xElementFirstLevel != null)
                            itemData2.measurementUnitAndQualifier = xElementFirstLevel.Value;
                        xElementFirstLevel = item2.Element("quantity");
                        if (xElementFirstLevel != null)
                            itemData2.quantity = decimal.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                        xElementFirstLevel = item2.Element("currency");
                        if (xElementFirstLevel != null)
                            itemData2.currency = xElementFirstLevel.Value;
                        xElementFirstLevel = item2.Element("amount");
                        if (xElementFirstLevel != null)
                            itemData2.amount = decimal.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                        xElementFirstLevel = item2.Element("codeOfDoubleUsageCommodity");
                        if (xElementFirstLevel != null)
                            itemData2.codeOfDoubleUsageCommodity = xElementFirstLevel.Value;
                        xElementFirstLevel = item2.Element("issuingCountry");
                        if (xElementFirstLevel != null)
                            itemData2.issuingCountry = xElementFirstLevel.Value;
                        xElementFirstLevel = item2.Element("isCertificateProhibited");
                        // isCertificateProhibited follows the exact "true" or "1" rule.
                        if (xElementFirstLevel != null)
                            itemData2.isCertificateProhibited = xElementFirstLevel.Value == "true" || xElementFirstLevel.Value == "1";

                        if (itemData.SupportingDocument == null)
                            itemData.SupportingDocument = new List<SupportingDocument>();
                        itemData.SupportingDocument.Add(itemData2);
                    }

                    // Per-item transport documents are read from this goods item only.
                    // Consignment-level ones are read later.
                    foreach (XElement item2 in item.Elements("TransportDocument"))
                    {
                        var itemData2 = new TransportDocument();

                        xElementFirstLevel = item2.Element("sequenceNumber");
                        if (xElementFirstLevel != null)
                            itemData2.sequenceNumber = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                        xElementFirstLevel = item2.Element("type");
                        if (xElementFirstLevel != null)
                            itemData2.type = xElementFirstLevel.Value;
                        xElementFirstLevel = item2.Element("referenceNumber");
                        if (xElementFirstLevel != null)
                            itemData2.referenceNumber = xElementFirstLevel.Value;

                        if (itemData.TransportDocument == null)
                            itemData.TransportDocument = new List<TransportDocument>();
                        itemData.TransportDocument.Add(itemData2);
                    }

                    // The per-item AdditionalReference includes issuingCountry.
                    foreach (XElement item2 in item.Elements("AdditionalReference"))
                    {
                        var itemData2 = new AdditionalReference();

                        xElementFirstLevel = item2.Element("sequenceNumber");
                        if (xElementFirstLevel != null)
                            itemData2.sequenceNumber = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                        xElementFirstLevel = item2.Element("type");
                        if (xElementFirstLevel != null)
                            itemData2.type = xElementFirstLevel.Value;
                        xElementFirstLevel = item2.Element("referenceNumber");
                        if (xElementFirstLevel != null)
                            itemData2.referenceNumber = xElementFirstLevel.Value;
                        xElementFirstLevel = item2.Element("issuingCountry");
                        if (xElementFirstLevel != null)
                            itemData2.issuingCountry = xElementFirstLevel.Value;

                        if (itemData.AdditionalReference == null)
                            itemData.AdditionalReference = new List<AdditionalReference>();
                        itemData.AdditionalReference.Add(itemData2);
                    }

                    // Per-item additional information entries are appended in document order.
                    foreach (XElement item2 in item.Elements("AdditionalInformation"))
                    {
                        var itemData2 = new AdditionalInformation();

                        xElementFirstLevel = item2.Element("sequenceNumber");
                        if (xElementFirstLevel != null)
                            itemData2.sequenceNumber = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                        xElementFirstLevel = item2.Element("code");
                        if (xElementFirstLevel != null)
                            itemData2.code = xElementFirstLevel.Value;
                        xElementFirstLevel = item2.Element("text");
                        if (xElementFirstLevel != null)
                            itemData2.text = xElementFirstLevel.Value;

                        if (itemData.AdditionalInformation == null)
                            itemData.AdditionalInformation = new List<AdditionalInformation>();
                        itemData.AdditionalInformation.Add(itemData2);
                    }

                    // The per-item TransportCharges wrapper is optional on input.
                    XElement xElementFirstLevel_TransportCharges = item.Element("TransportCharges");
                    if (xElementFirstLevel_TransportCharges != null)
                    {
                        xElementFirstLevel = xElementFirstLevel_TransportCharges.Element("methodOfPayment");
                        if (xElementFirstLevel != null)
                            itemData.TransportCharges_methodOfPayment = xElementFirstLevel.Value;
                    }


                    // The goods item is added only after all its parts are read. If a parse throws
                    // partway through, this item is not added, although earlier items remain in
                    // the list.
                    if (vVyvoz.GoodsShipment_GoodsItem == null)
                        vVyvoz.GoodsShipment_GoodsItem = new List<GoodsItem>();
                    vVyvoz.GoodsShipment_GoodsItem.Add(itemData);
                }

                // The shipment-level natureOfTransaction is read from GoodsShipment directly, so
                // the per-item values do not affect it.
                xElementFirstLevel = xElementGoodsShipment.Element("natureOfTransaction");
                if (xElementFirstLevel != null)
                    vVyvoz.GoodsShipment_natureOfTransaction = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                xElementFirstLevel = xElementGoodsShipment.Element("countryOfExport");
                if (xElementFirstLevel != null)
                    vVyvoz.GoodsShipment_countryOfExport = xElementFirstLevel.Value;
                xElementFirstLevel = xElementGoodsShipment.Element("countryOfDestination");
                if (xElementFirstLevel != null)
                    vVyvoz.GoodsShipment_countryOfDestination = xElementFirstLevel.Value;

                // Shipment-level actors use a separate list from the per-item actors. Both use the
                // same AdditionalSupplyChainActor type.
                foreach (XElement item2 in xElementGoodsShipment.Elements("AdditionalSupplyChainActor"))
                {
                    var item2Data = new AdditionalSupplyChainActor();

                    xElementFirstLevel = item2.Element("sequenceNumber");
                    if (xElementFirstLevel != null)
                        item2Data.sequenceNumber = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                    xElementFirstLevel = item2.Element("role");
                    if (xElementFirstLevel != null)
                        item2Data.role = xElementFirstLevel.Value;
                    xElementFirstLevel = item2.Element("identificationNumber");
                    if (xElementFirstLevel != null)
                        item2Data.identificationNumber = xElementFirstLevel.Value;

                    if (vVyvoz.GoodsShipment_AdditionalSupplyChainActor == null)
                        vVyvoz.GoodsShipment_AdditionalSupplyChainActor = new List<AdditionalSupplyChainActor>();
                    vVyvoz.GoodsShipment_AdditionalSupplyChainActor.Add(item2Data);
                }


                // DeliveryTerms is read into five flat text properties.
                XElement xElementFirstLevel_DeliveryTerms = xElementGoodsShipment.Element("DeliveryTerms");
                if (xElementFirstLevel_DeliveryTerms != null)
                {
                    xElementFirstLevel = xElementFirstLevel_DeliveryTerms.Element("incotermCode");
                    if (xElementFirstLevel != null)
                        vVyvoz.GoodsShipment_DeliveryTerms_incotermCode = xElementFirstLevel.Value;
                    xElementFirstLevel = xElementFirstLevel_DeliveryTerms.Element("UNLocode");
                    if (xElementFirstLevel != null)
                        vVyvoz.GoodsShipment_DeliveryTerms_UNLocode = xElementFirstLevel.Value;
                    xElementFirstLevel = xElementFirstLevel_DeliveryTerms.Element("location");
                    if (xElementFirstLevel != null)
                        vVyvoz.GoodsShipment_DeliveryTerms_location = xElementFirstLevel.Value;
                    xElementFirstLevel = xElementFirstLevel_DeliveryTerms.Element("country");
                    if (xElementFirstLevel != null)
                        vVyvoz.GoodsShipment_DeliveryTerms_country = xElementFirstLevel.Value;
                    xElementFirstLevel = xElementFirstLevel_DeliveryTerms.Element("text");
                    if (xElementFirstLevel != null)
                        vVyvoz.GoodsShipment_DeliveryTerms_text = xElementFirstLevel.Value;
                }

                // Warehouse is read into two flat text properties.
                XElement xElementFirstLevel_Warehouse = xElementGoodsShipment.Element("Warehouse");
                if (xElementFirstLevel_Warehouse != null)
                {
                    xElementFirstLevel = xElementFirstLevel_Warehouse.Element("type");
                    if (xElementFirstLevel != null)
                        vVyvoz.GoodsShipment_Warehouse_type = xElementFirstLevel.Value;
                    xElementFirstLevel = xElementFirstLevel_Warehouse.Element("identifier");
                    if (xElementFirstLevel != null)
                        vVyvoz.GoodsShipment_Warehouse_identifier = xElementFirstLevel.Value;
                }


                // Only three fields are read at shipment level, matching what ToXml writes there.
                foreach (XElement item2 in xElementGoodsShipment.Elements("PreviousDocument"))
                {
                    var itemData2 = new PreviousDocument();

                    xElementFirstLevel = item2.Element("sequenceNumber");
                    if (xElementFirstLevel != null)
                        itemData2.sequenceNumber = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                    xElementFirstLevel = item2.Element("type");
                    if (xElementFirstLevel != null)
                        itemData2.type = xElementFirstLevel.Value;
                    xElementFirstLevel = item2.Element("referenceNumber");
                    if (xElementFirstLevel != null)
                        itemData2.referenceNumber = xElementFirstLevel.Value;

                    if (vVyvoz.GoodsShipment_PreviousDocument == null)
                        vVyvoz.GoodsShipment_PreviousDocument = new List<PreviousDocument>();
                    vVyvoz.GoodsShipment_PreviousDocument.Add(itemData2);
                }

                // Only the first six fields are read at shipment level. A date out variable needs
                // a distinct name only within one block, and this name is unique anyway.
                foreach (XElement item2 in xElementGoodsShipment.Elements("SupportingDocument"))
                {
                    var itemData2 = new SupportingDocument();

                    xElementFirstLevel = item2.Element("sequenceNumber");
                    if (xElementFirstLevel != null)
                        itemData2.sequenceNumber = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                    xElementFirstLevel = item2.Element("type");
                    if (xElementFirstLevel != null)
                        itemData2.type = xElementFirstLevel.Value;
                    xElementFirstLevel = item2.Element("referenceNumber");
                    if (xElementFirstLevel != null)
                        itemData2.referenceNumber = xElementFirstLevel.Value;
                    xElementFirstLevel = item2.Element("documentLineItemNumber");
                    if (xElementFirstLevel != null)
                        itemData2.documentLineItemNumber = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                    xElementFirstLevel = item2.Element("issuingAuthorityName");
                    if (xElementFirstLevel != null)
                        itemData2.issuingAuthorityName = xElementFirstLevel.Value;
                    xElementFirstLevel = item2.Element("validityDate");
                    if (xElementFirstLevel != null && DateTime.TryParse(xElementFirstLevel.Value, out DateTime dtItemData2_validityDate2))
                        itemData2.validityDate = dtItemData2_validityDate2;

                    if (vVyvoz.GoodsShipment_SupportingDocument == null)
                        vVyvoz.GoodsShipment_SupportingDocument = new List<SupportingDocument>();
                    vVyvoz.GoodsShipment_SupportingDocument.Add(itemData2);
                }

                // The shipment-level AdditionalReference has no issuingCountry on either side.
                foreach (XElement item2 in xElementGoodsShipment.Elements("AdditionalReference"))
                {
                    var itemData2 = new AdditionalReference();

                    xElementFirstLevel = item2.Element("sequenceNumber");
                    if (xElementFirstLevel != null)
                        itemData2.sequenceNumber = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                    xElementFirstLevel = item2.Element("type");
                    if (xElementFirstLevel != null)
                        itemData2.type = xElementFirstLevel.Value;
                    xElementFirstLevel = item2.Element("referenceNumber");
                    if (xElementFirstLevel != null)
                        itemData2.referenceNumber = xElementFirstLevel.Value;

                    if (vVyvoz.GoodsShipment_AdditionalReference == null)
                        vVyvoz.GoodsShipment_AdditionalReference = new List<AdditionalReference>();
                    vVyvoz.GoodsShipment_AdditionalReference.Add(itemData2);
                }

                // Shipment-level additional information is read the same way as the per-item
                // variant.
                foreach (XElement item2 in xElementGoodsShipment.Elements("AdditionalInformation"))
                {
                    var itemData2 = new AdditionalInformation();

                    xElementFirstLevel = item2.Element("sequenceNumber");
                    if (xElementFirstLevel != null)
                        itemData2.sequenceNumber = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                    xElementFirstLevel = item2.Element("code");
                    if (xElementFirstLevel != null)
                        itemData2.code = xElementFirstLevel.Value;
                    xElementFirstLevel = item2.Element("text");
                    if (xElementFirstLevel != null)
                        itemData2.text = xElementFirstLevel.Value;

                    if (vVyvoz.GoodsShipment_AdditionalInformation == null)
                        vVyvoz.GoodsShipment_AdditionalInformation = new List<AdditionalInformation>();
                    vVyvoz.GoodsShipment_AdditionalInformation.Add(itemData2);
                }

                // Consignment is read into flat properties and four lists on the entity. A missing
                // Consignment leaves all of them at their initial values.
                XElement xElementFirstLevel_Consignment = xElementGoodsShipment.Element("Consignment");
                if (xElementFirstLevel_Consignment != null)
                {
                    xElementFirstLevel = xElementFirstLevel_Consignment.Element("containerIndicator");
                    // containerIndicator follows the exact "true" or "1" rule.
                    if (xElementFirstLevel != null)
                        vVyvoz.GoodsShipment_Consignment_containerIndicator = xElementFirstLevel.Value == "true" || xElementFirstLevel.Value == "1";
                    xElementFirstLevel = xElementFirstLevel_Consignment.Element("inlandModeOfTransport");
                    // Both mode-of-transport fields must be integers, or int.Parse throws.
                    if (xElementFirstLevel != null)
                        vVyvoz.GoodsShipment_Consignment_inlandModeOfTransport = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                    xElementFirstLevel = xElementFirstLevel_Consignment.Element("modeOfTransportAtTheBorder");
                    if (xElementFirstLevel != null)
                        vVyvoz.GoodsShipment_Consignment_modeOfTransportAtTheBorder = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                    xElementFirstLevel = xElementFirstLevel_Consignment.Element("grossMass");
                    // The consignment gross mass is decimal under InvariantCulture, so a comma is
                    // taken as a thousands separator.
                    if (xElementFirstLevel != null)
                        vVyvoz.GoodsShipment_Consignment_grossMass = decimal.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                    xElementFirstLevel = xElementFirstLevel_Consignment.Element("referenceNumberUCR");
                    if (xElementFirstLevel != null)
                        vVyvoz.GoodsShipment_Consignment_referenceNumberUCR = xElementFirstLevel.Value;
                    // Carrier has only identificationNumber to read.
                    XElement xElementFirstLevel_Consignment_Carrier = xElementFirstLevel_Consignment.Element("Carrier");
                    if (xElementFirstLevel_Consignment_Carrier != null)
                    {
                        xElementFirstLevel = xElementFirstLevel_Consignment_Carrier.Element("identificationNumber");
                        if (xElementFirstLevel != null)
                            vVyvoz.GoodsShipment_Consignment_Carrier_identificationNumber = xElementFirstLevel.Value;
                    }

                    // The consignment-level Consignor is read into its own properties, separate
                    // from the per-item Consignor.
                    XElement xElementFirstLevel_Consignment_Consignor = xElementFirstLevel_Consignment.Element("Consignor");
                    if (xElementFirstLevel_Consignment_Consignor != null)
                    {
                        xElementFirstLevel = xElementFirstLevel_Consignment_Consignor.Element("identificationNumber");
                        if (xElementFirstLevel != null)
                            vVyvoz.GoodsShipment_Consignment_Consignor_identificationNumber = xElementFirstLevel.Value;
                        xElementFirstLevel = xElementFirstLevel_Consignment_Consignor.Element("name");
                        if (xElementFirstLevel != null)
                            vVyvoz.GoodsShipment_Consignment_Consignor_name = xElementFirstLevel.Value;

                        XElement xElementFirstLevel_Consignment_Consignor_Address = xElementFirstLevel_Consignment_Consignor.Element("Address");
                        if (xElementFirstLevel_Consignment_Consignor_Address != null)
                        {
                            xElementFirstLevel = xElementFirstLevel_Consignment_Consignor_Address.Element("streetAndNumber");
                            if (xElementFirstLevel != null)
                                vVyvoz.GoodsShipment_Consignment_Consignor_Address_streetAndNumber = xElementFirstLevel.Value;
                            xElementFirstLevel = xElementFirstLevel_Consignment_Consignor_Address.Element("postcode");
                            if (xElementFirstLevel != null)
                                vVyvoz.GoodsShipment_Consignment_Consignor_Address_postcode = xElementFirstLevel.Value;
                            xElementFirstLevel = xElementFirstLevel_Consignment_Consignor_Address.Element("city");
                            if (xElementFirstLevel != null)
                                vVyvoz.GoodsShipment_Consignment_Consignor_Address_city = xElementFirstLevel.Value;
                            xElementFirstLevel = xElementFirstLevel_Consignment_Consignor_Address.Element("country");
                            if (xElementFirstLevel != null)
                                vVyvoz.GoodsShipment_Consignment_Consignor_Address_country = xElementFirstLevel.Value;
                        }
                    }

                    // The consignment-level Consignee is read into its own properties.
                    XElement xElementFirstLevel_Consignment_Consignee = xElementFirstLevel_Consignment.Element("Consignee");
                    if (xElementFirstLevel_Consignment_Consignee != null)
                    {
                        xElementFirstLevel = xElementFirstLevel_Consignment_Consignee.Element("identificationNumber");
                        if (xElementFirstLevel != null)
                            vVyvoz.GoodsShipment_Consignment_Consignee_identificationNumber = xElementFirstLevel.Value;
                        xElementFirstLevel = xElementFirstLevel_Consignment_Consignee.Element("name");
                        if (xElementFirstLevel != null)
                            vVyvoz.GoodsShipment_Consignment_Consignee_name = xElementFirstLevel.Value;

                        XElement xElementFirstLevel_Consignment_Consignee_Address = xElementFirstLevel_Consignment_Consignee.Element("Address");
                        if (xElementFirstLevel_Consignment_Consignee_Address != null)
                        {
                            xElementFirstLevel = xElementFirstLevel_Consignment_Consignee_Address.Element("streetAndNumber");
                            if (xElementFirstLevel != null)
                                vVyvoz.GoodsShipment_Consignment_Consignee_Address_streetAndNumber = xElementFirstLevel.Value;
                            xElementFirstLevel = xElementFirstLevel_Consignment_Consignee_Address.Element("postcode");
                            if (xElementFirstLevel != null)
                                vVyvoz.GoodsShipment_Consignment_Consignee_Address_postcode = xElementFirstLevel.Value;
                            xElementFirstLevel = xElementFirstLevel_Consignment_Consignee_Address.Element("city");
                            if (xElementFirstLevel != null)
                                vVyvoz.GoodsShipment_Consignment_Consignee_Address_city = xElementFirstLevel.Value;
                            xElementFirstLevel = xElementFirstLevel_Consignment_Consignee_Address.Element("country");
                            if (xElementFirstLevel != null)
                                vVyvoz.GoodsShipment_Consignment_Consignee_Address_country = xElementFirstLevel.Value;
                        }
                    }
                    
                    // For each TransportEquipment entry, its nested Seal and GoodsReference lists
                    // are built first, then the entry is appended to the consignment's equipment
                    // list.
                    foreach (XElement item2 in xElementFirstLevel_Consignment.Elements("TransportEquipment"))
                    {
                        var itemData2 = new TransportEquipment();

                        xElementFirstLevel = item2.Element("sequenceNumber");
                        if (xElementFirstLevel != null)
                            itemData2.sequenceNumber = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                        xElementFirstLevel = item2.Element("containerIdentificationNumber");
                        if (xElementFirstLevel != null)
                            itemData2.containerIdentificationNumber = xElementFirstLevel.Value;
                        xElementFirstLevel = item2.Element("numberOfSeals");
                        // numberOfSeals is stored as given, with no check against the number of
                        // Seal children.
                        if (xElementFirstLevel != null)
                            itemData2.numberOfSeals = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                        // Seal children belong to this equipment entry only.
                        foreach (XElement item3 in item2.Elements("Seal"))
                        {
                            var itemData3 = new Seal();

                            xElementFirstLevel = item3.Element("sequenceNumber");
                            if (xElementFirstLevel != null)
                                itemData3.sequenceNumber = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                            xElementFirstLevel = item3.Element("identifier");
                            if (xElementFirstLevel != null)
                                itemData3.identifier = xElementFirstLevel.Value;

                            if (itemData2.Seal == null)
                                itemData2.Seal = new List<Seal>();
                            itemData2.Seal.Add(itemData3);
                        }
                        // Both fields of a GoodsReference are integers. Nothing checks that the
                        // referenced goods item exists.
                        foreach (XElement item3 in item2.Elements("GoodsReference"))
                        {
                            var itemData3 = new GoodsReference();

                            xElementFirstLevel = item3.Element("sequenceNumber");
                            if (xElementFirstLevel != null)
                                itemData3.sequenceNumber = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                            xElementFirstLevel = item3.Element("declarationGoodsItemNumber");
                            if (xElementFirstLevel != null)
                                itemData3.declarationGoodsItemNumber = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);

                            if (itemData2.GoodsReference == null)
                                itemData2.GoodsReference = new List<GoodsReference>();
                            itemData2.GoodsReference.Add(itemData3);
                        }

                        // The equipment entry is appended after its nested lists are complete.
                        if (vVyvoz.GoodsShipment_Consignment_TransportEquipment == null)
                            vVyvoz.GoodsShipment_Consignment_TransportEquipment = new List<TransportEquipment>();
                        vVyvoz.GoodsShipment_Consignment_TransportEquipment.Add(itemData2);
                    }


                    // Each LocationOfGoods sub-wrapper is null-checked on its own, so any subset
                    // of them may appear in the input.
                    XElement xElementFirstLevel_Consignment_LocationOfGoods = xElementFirstLevel_Consignment.Element("LocationOfGoods");
                    if (xElementFirstLevel_Consignment_LocationOfGoods != null)
                    {
                        xElementFirstLevel = xElementFirstLevel_Consignment_LocationOfGoods.Element("typeOfLocation");
                        if (xElementFirstLevel != null)
                            vVyvoz.GoodsShipment_Consignment_LocationOfGoods_typeOfLocation = xElementFirstLevel.Value;
                        xElementFirstLevel = xElementFirstLevel_Consignment_LocationOfGoods.Element("qualifierOfIdentification");
                        if (xElementFirstLevel != null)
                            vVyvoz.GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification = xElementFirstLevel.Value;
                        xElementFirstLevel = xElementFirstLevel_Consignment_LocationOfGoods.Element("authorisationNumber");
                        if (xElementFirstLevel != null)
                            vVyvoz.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = xElementFirstLevel.Value;
                        xElementFirstLevel = xElementFirstLevel_Consignment_LocationOfGoods.Element("additionalIdentifier");
                        if (xElementFirstLevel != null)
                            vVyvoz.GoodsShipment_Consignment_LocationOfGoods_additionalIdentifier = xElementFirstLevel.Value;
                        xElementFirstLevel = xElementFirstLevel_Consignment_LocationOfGoods.Element("UNLocode");
                        if (xElementFirstLevel != null)
                            vVyvoz.GoodsShipment_Consignment_LocationOfGoods_UNLocode = xElementFirstLevel.Value;
                        XElement xElementFirstLevel_Consignment_LocationOfGoods_CustomsOffice = xElementFirstLevel_Consignment_LocationOfGoods.Element("CustomsOffice");
                        if (xElementFirstLevel_Consignment_LocationOfGoods_CustomsOffice != null)
                        {
                            xElementFirstLevel = xElementFirstLevel_Consignment_LocationOfGoods_CustomsOffice.Element("referenceNumber");
                            if (xElementFirstLevel != null)
                                vVyvoz.GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber = xElementFirstLevel.Value;
                        }
                        // GNSS coordinates stay strings, so no culture or number format applies to
                        // them.
                        XElement xElementFirstLevel_Consignment_LocationOfGoods_GNSS = xElementFirstLevel_Consignment_LocationOfGoods.Element("GNSS");
                        if (xElementFirstLevel_Consignment_LocationOfGoods_GNSS != null)
                        {
                            xElementFirstLevel = xElementFirstLevel_Consignment_LocationOfGoods_GNSS.Element("latitude");
                            if (xElementFirstLevel != null)
                                vVyvoz.GoodsShipment_Consignment_LocationOfGoods_GNSS_latitude = xElementFirstLevel.Value;
                            xElementFirstLevel = xElementFirstLevel_Consignment_LocationOfGoods_GNSS.Element("longitude");
                            if (xElementFirstLevel != null)
                                vVyvoz.GoodsShipment_Consignment_LocationOfGoods_GNSS_longitude = xElementFirstLevel.Value;
                        }
                        XElement xElementFirstLevel_Consignment_LocationOfGoods_EconomicOperator = xElementFirstLevel_Consignment_LocationOfGoods.Element("EconomicOperator");
                        if (xElementFirstLevel_Consignment_LocationOfGoods_EconomicOperator != null)
                        {
                            xElementFirstLevel = xElementFirstLevel_Consignment_LocationOfGoods_EconomicOperator.Element("identificationNumber");
                            if (xElementFirstLevel != null)
                                vVyvoz.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber = xElementFirstLevel.Value;
                        }
                        XElement xElementFirstLevel_Consignment_LocationOfGoods_Address = xElementFirstLevel_Consignment_LocationOfGoods.Element("Address");
                        if (xElementFirstLevel_Consignment_LocationOfGoods_Address != null)
                        {
                            xElementFirstLevel = xElementFirstLevel_Consignment_LocationOfGoods_Address.Element("streetAndNumber");
                            if (xElementFirstLevel != null)
                                vVyvoz.GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber = xElementFirstLevel.Value;
                            xElementFirstLevel = xElementFirstLevel_Consignment_LocationOfGoods_Address.Element("postcode");
                            if (xElementFirstLevel != null)
                                vVyvoz.GoodsShipment_Consignment_LocationOfGoods_Address_postcode = xElementFirstLevel.Value;
                            xElementFirstLevel = xElementFirstLevel_Consignment_LocationOfGoods_Address.Element("city");
                            if (xElementFirstLevel != null)
                                vVyvoz.GoodsShipment_Consignment_LocationOfGoods_Address_city = xElementFirstLevel.Value;
                            xElementFirstLevel = xElementFirstLevel_Consignment_LocationOfGoods_Address.Element("country");
                            if (xElementFirstLevel != null)
                                vVyvoz.GoodsShipment_Consignment_LocationOfGoods_Address_country = xElementFirstLevel.Value;
                        }
                        // PostcodeAddress fields are read into properties separate from the
                        // Address fields above.
                        XElement xElementFirstLevel_Consignment_LocationOfGoods_PostcodeAddress = xElementFirstLevel_Consignment_LocationOfGoods.Element("PostcodeAddress");
                        if (xElementFirstLevel_Consignment_LocationOfGoods_PostcodeAddress != null)
                        {
                            xElementFirstLevel = xElementFirstLevel_Consignment_LocationOfGoods_PostcodeAddress.Element("houseNumber");
                            if (xElementFirstLevel != null)
                                vVyvoz.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber = xElementFirstLevel.Value;
                            xElementFirstLevel = xElementFirstLevel_Consignment_LocationOfGoods_PostcodeAddress.Element("postcode");
                            if (xElementFirstLevel != null)
                                vVyvoz.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode = xElementFirstLevel.Value;
                            xElementFirstLevel = xElementFirstLevel_Consignment_LocationOfGoods_PostcodeAddress.Element("country");
                            if (xElementFirstLevel != null)
                                vVyvoz.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country = xElementFirstLevel.Value;
                        }
                        XElement xElementFirstLevel_Consignment_LocationOfGoods_ContactPerson = xElementFirstLevel_Consignment_LocationOfGoods.Element("ContactPerson");
                        if (xElementFirstLevel_Consignment_LocationOfGoods_ContactPerson != null)
                        {
                            xElementFirstLevel = xElementFirstLevel_Consignment_LocationOfGoods_ContactPerson.Element("name");
                            if (xElementFirstLevel != null)
                                vVyvoz.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_name = xElementFirstLevel.Value;
                            xElementFirstLevel = xElementFirstLevel_Consignment_LocationOfGoods_ContactPerson.Element("phoneNumber");
                            if (xElementFirstLevel != null)
                                vVyvoz.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber = xElementFirstLevel.Value;
                            xElementFirstLevel = xElementFirstLevel_Consignment_LocationOfGoods_ContactPerson.Element("eMailAddress");
                            if (xElementFirstLevel != null)
                                vVyvoz.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress = xElementFirstLevel.Value;
                        }
                    }
                    // typeOfIdentification in DepartureTransportMeans must be an integer, or
                    // int.Parse throws.
                    foreach (XElement item2 in xElementFirstLevel_Consignment.Elements("DepartureTransportMeans"))
                    {
                        var itemData2 = new DepartureTransportMeans();

                        xElementFirstLevel = item2.Element("sequenceNumber");
                        if (xElementFirstLevel != null)
                            itemData2.sequenceNumber = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                        xElementFirstLevel = item2.Element("typeOfIdentification");
                        if (xElementFirstLevel != null)
                            itemData2.typeOfIdentification = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                        xElementFirstLevel = item2.Element("identificationNumber");
                        if (xElementFirstLevel != null)
                            itemData2.identificationNumber = xElementFirstLevel.Value;
                        xElementFirstLevel = item2.Element("nationality");
                        if (xElementFirstLevel != null)
                            itemData2.nationality = xElementFirstLevel.Value;

                        if (vVyvoz.GoodsShipment_Consignment_DepartureTransportMeans == null)
                            vVyvoz.GoodsShipment_Consignment_DepartureTransportMeans = new List<DepartureTransportMeans>();
                        vVyvoz.GoodsShipment_Consignment_DepartureTransportMeans.Add(itemData2);
                    }
                    // Routing countries are appended in document order. Their sequenceNumber
                    // values are stored but not used to sort.
                    foreach (XElement item2 in xElementFirstLevel_Consignment.Elements("CountryOfRoutingOfConsignment"))
                    {
                        var itemData2 = new CountryOfRoutingOfConsignment();

                        xElementFirstLevel = item2.Element("sequenceNumber");
                        if (xElementFirstLevel != null)
                            itemData2.sequenceNumber = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                        xElementFirstLevel = item2.Element("country");
                        if (xElementFirstLevel != null)
                            itemData2.country = xElementFirstLevel.Value;

                        if (vVyvoz.GoodsShipment_Consignment_CountryOfRoutingOfConsignment == null)
                            vVyvoz.GoodsShipment_Consignment_CountryOfRoutingOfConsignment = new List<CountryOfRoutingOfConsignment>();
                        vVyvoz.GoodsShipment_Consignment_CountryOfRoutingOfConsignment.Add(itemData2);
                    }
                    // ActiveBorderTransportMeans is a single element read with Element. If several
                    // were present, only the first would be used.
                    XElement xElementFirstLevel_Consignment_ActiveBorderTransportMeans = xElementFirstLevel_Consignment.Element("ActiveBorderTransportMeans");
                    if (xElementFirstLevel_Consignment_ActiveBorderTransportMeans != null)
                    {
                        xElementFirstLevel = xElementFirstLevel_Consignment_ActiveBorderTransportMeans.Element("typeOfIdentification");
                        if (xElementFirstLevel != null)
                            vVyvoz.GoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                        xElementFirstLevel = xElementFirstLevel_Consignment_ActiveBorderTransportMeans.Element("identificationNumber");
                        if (xElementFirstLevel != null)
                            vVyvoz.GoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber = xElementFirstLevel.Value;
                        xElementFirstLevel = xElementFirstLevel_Consignment_ActiveBorderTransportMeans.Element("nationality");
                        if (xElementFirstLevel != null)
                            vVyvoz.GoodsShipment_Consignment_ActiveBorderTransportMeans_nationality = xElementFirstLevel.Value;
                    }
                    // Consignment-level transport documents, read directly from Consignment.
                    foreach (XElement item2 in xElementFirstLevel_Consignment.Elements("TransportDocument"))
                    {
                        var itemData2 = new TransportDocument();

                        xElementFirstLevel = item2.Element("sequenceNumber");
                        if (xElementFirstLevel != null)
                            itemData2.sequenceNumber = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                        xElementFirstLevel = item2.Element("type");
                        if (xElementFirstLevel != null)
                            itemData2.type = xElementFirstLevel.Value;
                        xElementFirstLevel = item2.Element("referenceNumber");
                        if (xElementFirstLevel != null)
                            itemData2.referenceNumber = xElementFirstLevel.Value;

                        if (vVyvoz.GoodsShipment_Consignment_TransportDocument == null)
                            vVyvoz.GoodsShipment_Consignment_TransportDocument = new List<TransportDocument>();
                        vVyvoz.GoodsShipment_Consignment_TransportDocument.Add(itemData2);
                    }
                    // The consignment-level TransportCharges is read from Consignment, separate
                    // from the per-item one.
                    XElement xElementFirstLevel_Consignment_TransportCharges = xElementFirstLevel_Consignment.Element("TransportCharges");
                    if (xElementFirstLevel_Consignment_TransportCharges != null)
                    {
                        xElementFirstLevel = xElementFirstLevel_Consignment_TransportCharges.Element("methodOfPayment");
                        if (xElementFirstLevel != null)
                            vVyvoz.GoodsShipment_Consignment_TransportCharges_methodOfPayment = xElementFirstLevel.Value;
                    }
                }

                // These two values are direct children of GoodsShipment and are read after
                // Consignment has been fully processed.
                xElementFirstLevel = xElementGoodsShipment.Element("sequenceNumber");
                if (xElementFirstLevel != null)
                    vVyvoz.GoodsShipment_sequenceNumber = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                xElementFirstLevel = xElementGoodsShipment.Element("validationResult");
                if (xElementFirstLevel != null)
                    vVyvoz.GoodsShipment_validationResult = xElementFirstLevel.Value;

                // In FunctionalError, errorCode must be an integer, or int.Parse throws.
                foreach (XElement item2 in xElementGoodsShipment.Elements("FunctionalError"))
                {
                    var itemData2 = new FunctionalError();

                    xElementFirstLevel = item2.Element("sequenceNumber");
                    if (xElementFirstLevel != null)
                        itemData2.sequenceNumber = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                    xElementFirstLevel = item2.Element("errorPointer");
                    if (xElementFirstLevel != null)
                        itemData2.errorPointer = xElementFirstLevel.Value;
                    xElementFirstLevel = item2.Element("errorCode");
                    if (xElementFirstLevel != null)
                        itemData2.errorCode = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                    xElementFirstLevel = item2.Element("errorReason");
                    if (xElementFirstLevel != null)
                        itemData2.errorReason = xElementFirstLevel.Value;
                    xElementFirstLevel = item2.Element("originalAttributeValue");
                    if (xElementFirstLevel != null)
                        itemData2.originalAttributeValue = xElementFirstLevel.Value;

                    if (vVyvoz.GoodsShipment_FunctionalError == null)
                        vVyvoz.GoodsShipment_FunctionalError = new List<FunctionalError>();
                    vVyvoz.GoodsShipment_FunctionalError.Add(itemData2);
                }
            }

            // ExportOperation fields are each looked up by name. Their order in the input does not
            // matter.
            XElement xElementExportOperation = root.Element("ExportOperation");
            if (xElementExportOperation != null)
            {
                xElementFirstLevel = xElementExportOperation.Element("LRN");
                if (xElementFirstLevel != null)
                    vVyvoz.ExportOperation_LRN = xElementFirstLevel.Value;
                xElementFirstLevel = xElementExportOperation.Element("fallbackProcedure");
                // fallbackProcedure and additionalExportDeclaration follow the exact "true" or "1"
                // rule.
                if (xElementFirstLevel != null)
                    vVyvoz.ExportOperation_fallbackProcedure = xElementFirstLevel.Value == "true" || xElementFirstLevel.Value == "1";
                xElementFirstLevel = xElementExportOperation.Element("additionalExportDeclaration");
                if (xElementFirstLevel != null)
                    vVyvoz.ExportOperation_additionalExportDeclaration = xElementFirstLevel.Value == "true" || xElementFirstLevel.Value == "1";
                xElementFirstLevel = xElementExportOperation.Element("MRN");
                if (xElementFirstLevel != null)
                    vVyvoz.ExportOperation_MRN = xElementFirstLevel.Value;
                xElementFirstLevel = xElementExportOperation.Element("releaseDate");
                // Dates and date-times in ExportOperation all use DateTime.TryParse with the
                // current culture, and are skipped on failure.
                if (xElementFirstLevel != null && DateTime.TryParse(xElementFirstLevel.Value, out DateTime dtExportOperation_releaseDate))
                    vVyvoz.ExportOperation_releaseDate = dtExportOperation_releaseDate;
                xElementFirstLevel = xElementExportOperation.Element("declarationType");
                if (xElementFirstLevel != null)
                    vVyvoz.ExportOperation_declarationType = xElementFirstLevel.Value;
                xElementFirstLevel = xElementExportOperation.Element("additionalDeclarationType");
                if (xElementFirstLevel != null)
                    vVyvoz.ExportOperation_additionalDeclarationType = xElementFirstLevel.Value;
                xElementFirstLevel = xElementExportOperation.Element("presentationOfTheGoodsDateAndTime");
                if (xElementFirstLevel != null && DateTime.TryParse(xElementFirstLevel.Value, out DateTime dtExportOperation_presentationOfTheGoodsDateAndTime))
                    vVyvoz.ExportOperation_presentationOfTheGoodsDateAndTime = dtExportOperation_presentationOfTheGoodsDateAndTime;
                xElementFirstLevel = xElementExportOperation.Element("security");
                // security must be an integer, or int.Parse throws.
                if (xElementFirstLevel != null)
                    vVyvoz.ExportOperation_security = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                xElementFirstLevel = xElementExportOperation.Element("specificCircumstanceIndicator");
                if (xElementFirstLevel != null)
                    vVyvoz.ExportOperation_specificCircumstanceIndicator = xElementFirstLevel.Value;
                xElementFirstLevel = xElementExportOperation.Element("totalAmountInvoiced");
                // totalAmountInvoiced is parsed as a decimal with the dot as decimal point.
                if (xElementFirstLevel != null)
                    vVyvoz.ExportOperation_totalAmountInvoiced = decimal.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                xElementFirstLevel = xElementExportOperation.Element("invoiceCurrency");
                if (xElementFirstLevel != null)
                    vVyvoz.ExportOperation_invoiceCurrency = xElementFirstLevel.Value;
                xElementFirstLevel = xElementExportOperation.Element("sealRequest");
                if (xElementFirstLevel != null)
                    vVyvoz.ExportOperation_sealRequest = xElementFirstLevel.Value == "true" || xElementFirstLevel.Value == "1";
                xElementFirstLevel = xElementExportOperation.Element("amendmentDateAndTime");
                if (xElementFirstLevel != null && DateTime.TryParse(xElementFirstLevel.Value, out DateTime dtExportOperation_amendmentDateAndTime))
                    vVyvoz.ExportOperation_amendmentDateAndTime = dtExportOperation_amendmentDateAndTime;
                xElementFirstLevel = xElementExportOperation.Element("amendmentAcceptanceDateAndTime");
                if (xElementFirstLevel != null && DateTime.TryParse(xElementFirstLevel.Value, out DateTime dtExportOperation_amendmentAcceptanceDateAndTime))
                    vVyvoz.ExportOperation_amendmentAcceptanceDateAndTime = dtExportOperation_amendmentAcceptanceDateAndTime;
                xElementFirstLevel = xElementExportOperation.Element("requestInvalidationAcceptanceDateAndTime");
                if (xElementFirstLevel != null && DateTime.TryParse(xElementFirstLevel.Value, out DateTime dtExportOperation_requestInvalidationAcceptanceDateAndTime))
                    vVyvoz.ExportOperation_requestInvalidationAcceptanceDateAndTime = dtExportOperation_requestInvalidationAcceptanceDateAndTime;
                xElementFirstLevel = xElementExportOperation.Element("invalidationDecisionDateAndTime");
                if (xElementFirstLevel != null && DateTime.TryParse(xElementFirstLevel.Value, out DateTime dtExportOperation_invalidationDecisionDateAndTime))
                    vVyvoz.ExportOperation_invalidationDecisionDateAndTime = dtExportOperation_invalidationDecisionDateAndTime;
                xElementFirstLevel = xElementExportOperation.Element("invalidationRequestDateAndTime");
                if (xElementFirstLevel != null && DateTime.TryParse(xElementFirstLevel.Value, out DateTime dtExportOperation_invalidationRequestDateAndTime))
                    vVyvoz.ExportOperation_invalidationRequestDateAndTime = dtExportOperation_invalidationRequestDateAndTime;
                xElementFirstLevel = xElementExportOperation.Element("invalidationInitiatedByCustoms");
                // invalidationInitiatedByCustoms and invalidationDecision follow the exact "true"
                // or "1" rule.
                if (xElementFirstLevel != null)
                    vVyvoz.ExportOperation_invalidationInitiatedByCustoms = xElementFirstLevel.Value == "true" || xElementFirstLevel.Value == "1";
                xElementFirstLevel = xElementExportOperation.Element("invalidationJustification");
                if (xElementFirstLevel != null)
                    vVyvoz.ExportOperation_invalidationJustification = xElementFirstLevel.Value;
                xElementFirstLevel = xElementExportOperation.Element("invalidationDecision");
                if (xElementFirstLevel != null)
                    vVyvoz.ExportOperation_invalidationDecision = xElementFirstLevel.Value == "true" || xElementFirstLevel.Value == "1";
                xElementFirstLevel = xElementExportOperation.Element("invalidationText");
                if (xElementFirstLevel != null)
                    vVyvoz.ExportOperation_invalidationText = xElementFirstLevel.Value;
                xElementFirstLevel = xElementExportOperation.Element("amendmentTypeFlag");
                // amendmentTypeFlag is parsed as an int, not as a bool.
                if (xElementFirstLevel != null)
                    vVyvoz.ExportOperation_amendmentTypeFlag = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                xElementFirstLevel = xElementExportOperation.Element("invalidationReason");
                if (xElementFirstLevel != null)
                    vVyvoz.ExportOperation_invalidationReason = xElementFirstLevel.Value;
                xElementFirstLevel = xElementExportOperation.Element("manualAcceptReason");
                if (xElementFirstLevel != null)
                    vVyvoz.ExportOperation_manualAcceptReason = xElementFirstLevel.Value;
                xElementFirstLevel = xElementExportOperation.Element("declarationAcceptanceDate");
                if (xElementFirstLevel != null && DateTime.TryParse(xElementFirstLevel.Value, out DateTime dtExportOperation_declarationAcceptanceDate))
                    vVyvoz.ExportOperation_declarationAcceptanceDate = dtExportOperation_declarationAcceptanceDate;
                xElementFirstLevel = xElementExportOperation.Element("supplementaryDeclarationLimitDate");
                if (xElementFirstLevel != null && DateTime.TryParse(xElementFirstLevel.Value, out DateTime dtExportOperation_supplementaryDeclarationLimitDate))
                    vVyvoz.ExportOperation_supplementaryDeclarationLimitDate = dtExportOperation_supplementaryDeclarationLimitDate;
                xElementFirstLevel = xElementExportOperation.Element("presentationOfGoodsDeadline");
                if (xElementFirstLevel != null && DateTime.TryParse(xElementFirstLevel.Value, out DateTime dtExportOperation_presentationOfGoodsDeadline))
                    vVyvoz.ExportOperation_presentationOfGoodsDeadline = dtExportOperation_presentationOfGoodsDeadline;
                xElementFirstLevel = xElementExportOperation.Element("notificationDeliveryDate");
                if (xElementFirstLevel != null && DateTime.TryParse(xElementFirstLevel.Value, out DateTime dtExportOperation_notificationDeliveryDate))
                    vVyvoz.ExportOperation_notificationDeliveryDate = dtExportOperation_notificationDeliveryDate;
                xElementFirstLevel = xElementExportOperation.Element("controlNotificationDateAndTime");
                if (xElementFirstLevel != null && DateTime.TryParse(xElementFirstLevel.Value, out DateTime dtExportOperation_controlNotificationDateAndTime))
                    vVyvoz.ExportOperation_controlNotificationDateAndTime = dtExportOperation_controlNotificationDateAndTime;
                xElementFirstLevel = xElementExportOperation.Element("notificationType");
                // notificationType must be an integer.
                if (xElementFirstLevel != null)
                    vVyvoz.ExportOperation_notificationType = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                xElementFirstLevel = xElementExportOperation.Element("anticipatedControlDate");
                if (xElementFirstLevel != null && DateTime.TryParse(xElementFirstLevel.Value, out DateTime dtExportOperation_anticipatedControlDate))
                    vVyvoz.ExportOperation_anticipatedControlDate = dtExportOperation_anticipatedControlDate;
                xElementFirstLevel = xElementExportOperation.Element("text");
                if (xElementFirstLevel != null)
                    vVyvoz.ExportOperation_text = xElementFirstLevel.Value;
                xElementFirstLevel = xElementExportOperation.Element("limitForResponseDate");
                if (xElementFirstLevel != null && DateTime.TryParse(xElementFirstLevel.Value, out DateTime dtExportOperation_limitForResponseDate))
                    vVyvoz.ExportOperation_limitForResponseDate = dtExportOperation_limitForResponseDate;
                xElementFirstLevel = xElementExportOperation.Element("requestOnNonExitedExportDate");
                if (xElementFirstLevel != null && DateTime.TryParse(xElementFirstLevel.Value, out DateTime dtExportOperation_requestOnNonExitedExportDate))
                    vVyvoz.ExportOperation_requestOnNonExitedExportDate = dtExportOperation_requestOnNonExitedExportDate;
                xElementFirstLevel = xElementExportOperation.Element("requestOnNonExitedExportText");
                if (xElementFirstLevel != null)
                    vVyvoz.ExportOperation_requestOnNonExitedExportText = xElementFirstLevel.Value;
                xElementFirstLevel = xElementExportOperation.Element("exitDate");
                if (xElementFirstLevel != null && DateTime.TryParse(xElementFirstLevel.Value, out DateTime dtExportOperation_exitDate))
                    vVyvoz.ExportOperation_exitDate = dtExportOperation_exitDate;
                xElementFirstLevel = xElementExportOperation.Element("enquiryInformationCode");
                // enquiryInformationCode must be an integer. This is the last ExportOperation
                // field read.
                if (xElementFirstLevel != null)
                    vVyvoz.ExportOperation_enquiryInformationCode = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
            }

            // Authorisation entries are read from direct root children in document order.
            foreach (XElement item2 in root.Elements("Authorisation"))
            {
                var itemData2 = new Authorisation();

                xElementFirstLevel = item2.Element("sequenceNumber");
                if (xElementFirstLevel != null)
                    itemData2.sequenceNumber = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                xElementFirstLevel = item2.Element("type");
                if (xElementFirstLevel != null)
                    itemData2.type = xElementFirstLevel.Value;
                xElementFirstLevel = item2.Element("referenceNumber");
                if (xElementFirstLevel != null)
                    itemData2.referenceNumber = xElementFirstLevel.Value;
                xElementFirstLevel = item2.Element("holderOfAuthorisation");
                if (xElementFirstLevel != null)
                    itemData2.holderOfAuthorisation = xElementFirstLevel.Value;

                if (vVyvoz.Authorisation == null)
                    vVyvoz.Authorisation = new List<Authorisation>();
                vVyvoz.Authorisation.Add(itemData2);
            }

            // Each customs-office wrapper is read into one flat referenceNumber property.
            XElement xElementCustomsOfficeOfPresentation = root.Element("CustomsOfficeOfPresentation");
            if (xElementCustomsOfficeOfPresentation != null)
            {
                xElementFirstLevel = xElementCustomsOfficeOfPresentation.Element("referenceNumber");
                if (xElementFirstLevel != null)
                    vVyvoz.CustomsOfficeOfPresentation_referenceNumber = xElementFirstLevel.Value;
            }

            XElement xElementCustomsOfficeOfExport = root.Element("CustomsOfficeOfExport");
            if (xElementCustomsOfficeOfExport != null)
            {
                xElementFirstLevel = xElementCustomsOfficeOfExport.Element("referenceNumber");
                if (xElementFirstLevel != null)
                    vVyvoz.CustomsOfficeOfExport_referenceNumber = xElementFirstLevel.Value;
            }
            XElement xElementCustomsOfficeOfExitDeclared = root.Element("CustomsOfficeOfExitDeclared");
            if (xElementCustomsOfficeOfExitDeclared != null)
            {
                xElementFirstLevel = xElementCustomsOfficeOfExitDeclared.Element("referenceNumber");
                if (xElementFirstLevel != null)
                    vVyvoz.CustomsOfficeOfExitDeclared_referenceNumber = xElementFirstLevel.Value;
            }

            XElement xElementSupervisingCustomsOffice = root.Element("SupervisingCustomsOffice");
            if (xElementSupervisingCustomsOffice != null)
            {
                xElementFirstLevel = xElementSupervisingCustomsOffice.Element("referenceNumber");
                if (xElementFirstLevel != null)
                    vVyvoz.SupervisingCustomsOffice_referenceNumber = xElementFirstLevel.Value;
            }

            // Exporter and its Address are read into flat properties. A missing Address leaves the
            // four address properties unchanged.
            XElement xElementExporter = root.Element("Exporter");
            if (xElementExporter != null)
            {
                xElementFirstLevel = xElementExporter.Element("identificationNumber");
                if (xElementFirstLevel != null)
                    vVyvoz.Exporter_identificationNumber = xElementFirstLevel.Value;
                xElementFirstLevel = xElementExporter.Element("name");
                if (xElementFirstLevel != null)
                    vVyvoz.Exporter_name = xElementFirstLevel.Value;

                XElement xElementExporter_Address = xElementExporter.Element("Address");
                if (xElementExporter_Address != null)
                {
                    xElementFirstLevel = xElementExporter_Address.Element("streetAndNumber");
                    if (xElementFirstLevel != null)
                        vVyvoz.Exporter_Address_streetAndNumber = xElementFirstLevel.Value;
                    xElementFirstLevel = xElementExporter_Address.Element("postcode");
                    if (xElementFirstLevel != null)
                        vVyvoz.Exporter_Address_postcode = xElementFirstLevel.Value;
                    xElementFirstLevel = xElementExporter_Address.Element("city");
                    if (xElementFirstLevel != null)
                        vVyvoz.Exporter_Address_city = xElementFirstLevel.Value;
                    xElementFirstLevel = xElementExporter_Address.Element("country");
                    if (xElementFirstLevel != null)
                        vVyvoz.Exporter_Address_country = xElementFirstLevel.Value;
                }
            }
            // The Declarant's Address and ContactPerson are separate optional wrappers.
            XElement xElementDeclarant = root.Element("Declarant");
            if (xElementDeclarant != null)
            {
                xElementFirstLevel = xElementDeclarant.Element("identificationNumber");
                if (xElementFirstLevel != null)
                    vVyvoz.Declarant_identificationNumber = xElementFirstLevel.Value;
                xElementFirstLevel = xElementDeclarant.Element("name");
                if (xElementFirstLevel != null)
                    vVyvoz.Declarant_name = xElementFirstLevel.Value;

                XElement xElementDeclarant_Address = xElementDeclarant.Element("Address");
                if (xElementDeclarant_Address != null)
                {
                    xElementFirstLevel = xElementDeclarant_Address.Element("streetAndNumber");
                    if (xElementFirstLevel != null)
                        vVyvoz.Declarant_Address_streetAndNumber = xElementFirstLevel.Value;
                    xElementFirstLevel = xElementDeclarant_Address.Element("postcode");
                    if (xElementFirstLevel != null)
                        vVyvoz.Declarant_Address_postcode = xElementFirstLevel.Value;
                    xElementFirstLevel = xElementDeclarant_Address.Element("city");
                    if (xElementFirstLevel != null)
                        vVyvoz.Declarant_Address_city = xElementFirstLevel.Value;
                    xElementFirstLevel = xElementDeclarant_Address.Element("country");
                    if (xElementFirstLevel != null)
                        vVyvoz.Declarant_Address_country = xElementFirstLevel.Value;
                }

                XElement xElementDeclarant_ContactPerson = xElementDeclarant.Element("ContactPerson");
                if (xElementDeclarant_ContactPerson != null)
                {
                    xElementFirstLevel = xElementDeclarant_ContactPerson.Element("name");
                    if (xElementFirstLevel != null)
                        vVyvoz.Declarant_ContactPerson_name = xElementFirstLevel.Value;
                    xElementFirstLevel = xElementDeclarant_ContactPerson.Element("phoneNumber");
                    if (xElementFirstLevel != null)
                        vVyvoz.Declarant_ContactPerson_phoneNumber = xElementFirstLevel.Value;
                    xElementFirstLevel = xElementDeclarant_ContactPerson.Element("eMailAddress");
                    if (xElementFirstLevel != null)
                        vVyvoz.Declarant_ContactPerson_eMailAddress = xElementFirstLevel.Value;
                }
            }

            // Representative status is an int, and ContactPerson is optional.
            XElement xElementRepresentative = root.Element("Representative");
            if (xElementRepresentative != null)
            {
                xElementFirstLevel = xElementRepresentative.Element("identificationNumber");
                if (xElementFirstLevel != null)
                    vVyvoz.Representative_identificationNumber = xElementFirstLevel.Value;
                xElementFirstLevel = xElementRepresentative.Element("status");
                // status must be an integer, or int.Parse throws.
                if (xElementFirstLevel != null)
                    vVyvoz.Representative_status = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);

                XElement xElementRepresentative_ContactPerson = xElementRepresentative.Element("ContactPerson");
                if (xElementRepresentative_ContactPerson != null)
                {
                    xElementFirstLevel = xElementRepresentative_ContactPerson.Element("name");
                    if (xElementFirstLevel != null)
                        vVyvoz.Representative_ContactPerson_name = xElementFirstLevel.Value;
                    xElementFirstLevel = xElementRepresentative_ContactPerson.Element("phoneNumber");
                    if (xElementFirstLevel != null)
                        vVyvoz.Representative_ContactPerson_phoneNumber = xElementFirstLevel.Value;
                    xElementFirstLevel = xElementRepresentative_ContactPerson.Element("eMailAddress");
                    if (xElementFirstLevel != null)
                        vVyvoz.Representative_ContactPerson_eMailAddress = xElementFirstLevel.Value;
                }
            }

            // CurrencyExchange is read into a text currency unit and a decimal exchange rate.
            XElement xElementCurrencyExchange = root.Element("CurrencyExchange");
            if (xElementCurrencyExchange != null)
            {
                xElementFirstLevel = xElementCurrencyExchange.Element("internalCurrencyUnit");
                if (xElementFirstLevel != null)
                    vVyvoz.CurrencyExchange_internalCurrencyUnit = xElementFirstLevel.Value;
                xElementFirstLevel = xElementCurrencyExchange.Element("exchangeRate");
                // exchangeRate is parsed with decimal.Parse under InvariantCulture. "25.123" loads
                // as 25.123, while "25,123" loads as 25123.
                if (xElementFirstLevel != null)
                    vVyvoz.CurrencyExchange_exchangeRate = decimal.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
            }

            // The root-level authorisation fills properties without the GoodsShipment_ prefix. It
            // is independent of the shipment-level group read earlier.
            XElement xElementAdHocSimplifiedAuthorisation = root.Element("AdHocSimplifiedAuthorisation");
            if (xElementAdHocSimplifiedAuthorisation != null)
            {
                xElementFirstLevel = xElementAdHocSimplifiedAuthorisation.Element("simplifiedDischargeProcedure");
                if (xElementFirstLevel != null)
                    vVyvoz.AdHocSimplifiedAuthorisation_simplifiedDischargeProcedure = xElementFirstLevel.Value == "true" || xElementFirstLevel.Value == "1";
                xElementFirstLevel = xElementAdHocSimplifiedAuthorisation.Element("placeOfProcessingOrUsage");
                if (xElementFirstLevel != null)
                    vVyvoz.AdHocSimplifiedAuthorisation_placeOfProcessingOrUsage = xElementFirstLevel.Value;

                XElement xElementAdHocSimplifiedAuthorisation_Applicant = xElementAdHocSimplifiedAuthorisation.Element("Applicant");
                if (xElementAdHocSimplifiedAuthorisation_Applicant != null)
                {
                    xElementFirstLevel = xElementAdHocSimplifiedAuthorisation_Applicant.Element("identificationNumber");
                    if (xElementFirstLevel != null)
                        vVyvoz.AdHocSimplifiedAuthorisation_Applicant_identificationNumber = xElementFirstLevel.Value;
                }

                XElement xElementAdHocSimplifiedAuthorisation_ProcessingManager = xElementAdHocSimplifiedAuthorisation.Element("ProcessingManager");
                if (xElementAdHocSimplifiedAuthorisation_ProcessingManager != null)
                {
                    xElementFirstLevel = xElementAdHocSimplifiedAuthorisation_ProcessingManager.Element("identificationNumber");
                    if (xElementFirstLevel != null)
                        vVyvoz.AdHocSimplifiedAuthorisation_ProcessingManager_identificationNumber = xElementFirstLevel.Value;
                }

                // Root-level processed goods go into their own list, separate from the
                // shipment-level list.
                foreach (XElement item in xElementAdHocSimplifiedAuthorisation.Elements("EnhancedOrProcessedGoods"))
                {
                    var itemData = new EnhancedOrProcessedGoods();

                    xElementFirstLevel = item.Element("commodityCode");
                    if (xElementFirstLevel != null)
                        itemData.commodityCode = xElementFirstLevel.Value;
                    xElementFirstLevel = item.Element("description");
                    if (xElementFirstLevel != null)
                        itemData.description = xElementFirstLevel.Value;
                    xElementFirstLevel = item.Element("yieldValue");
                    if (xElementFirstLevel != null)
                        itemData.yieldValue = xElementFirstLevel.Value;

                    if (vVyvoz.AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods == null)
                        vVyvoz.AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods = new List<EnhancedOrProcessedGoods>();
                    vVyvoz.AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.Add(itemData);
                }

                // Root-level supervising offices go into their own list.
                foreach (XElement item in xElementAdHocSimplifiedAuthorisation.Elements("CustomsOfficeOfSupervision"))
                {
                    var itemData = new CustomsOfficeOfSupervision();
                    xElementFirstLevel = item.Element("referenceNumber");
                    if (xElementFirstLevel != null)
                        itemData.referenceNumber = xElementFirstLevel.Value;

                    if (vVyvoz.AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervision == null)
                        vVyvoz.AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervision = new List<CustomsOfficeOfSupervision>();
                    vVyvoz.AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervision.Add(itemData);
                }

            }

            // ControlResult: code and text are stored directly, and date goes through TryParse.
            XElement xElementControlResult = root.Element("ControlResult");
            if (xElementControlResult != null)
            {
                xElementFirstLevel = xElementControlResult.Element("code");
                if (xElementFirstLevel != null)
                    vVyvoz.ControlResult_code = xElementFirstLevel.Value;
                xElementFirstLevel = xElementControlResult.Element("date");
                if (xElementFirstLevel != null && DateTime.TryParse(xElementFirstLevel.Value, out DateTime dtControlResult_date))
                    vVyvoz.ControlResult_date = dtControlResult_date;
                xElementFirstLevel = xElementControlResult.Element("text");
                if (xElementFirstLevel != null)
                    vVyvoz.ControlResult_text = xElementFirstLevel.Value;
            }

            // Both timer dates are skipped silently if unreadable.
            XElement xElementTimerExpiryForSupplementaryDeclaration = root.Element("TimerExpiryForSupplementaryDeclaration");
            if (xElementTimerExpiryForSupplementaryDeclaration != null)
            {
                xElementFirstLevel = xElementTimerExpiryForSupplementaryDeclaration.Element("lodgementOfSupplementaryDeclarationStartDate");
                if (xElementFirstLevel != null && DateTime.TryParse(xElementFirstLevel.Value, out DateTime dtTimerExpiryForSupplementaryDeclaration_lodgementOfSupplementaryDeclarationStartDate))
                    vVyvoz.TimerExpiryForSupplementaryDeclaration_lodgementOfSupplementaryDeclarationStartDate = dtTimerExpiryForSupplementaryDeclaration_lodgementOfSupplementaryDeclarationStartDate;
                xElementFirstLevel = xElementTimerExpiryForSupplementaryDeclaration.Element("lodgementOfSupplementaryDeclarationExpiryDate");
                if (xElementFirstLevel != null && DateTime.TryParse(xElementFirstLevel.Value, out DateTime dtTimerExpiryForSupplementaryDeclaration_lodgementOfSupplementaryDeclarationExpiryDate))
                    vVyvoz.TimerExpiryForSupplementaryDeclaration_lodgementOfSupplementaryDeclarationExpiryDate = dtTimerExpiryForSupplementaryDeclaration_lodgementOfSupplementaryDeclarationExpiryDate;
                xElementFirstLevel = xElementTimerExpiryForSupplementaryDeclaration.Element("timerExpiryInformation");
                if (xElementFirstLevel != null)
                    vVyvoz.TimerExpiryForSupplementaryDeclaration_timerExpiryInformation = xElementFirstLevel.Value;
            }


            // Monitoring holds only inquiryStartDate.
            XElement xElementMonitoring = root.Element("Monitoring");
            if (xElementMonitoring != null)
            {
                xElementFirstLevel = xElementMonitoring.Element("inquiryStartDate");
                if (xElementFirstLevel != null && DateTime.TryParse(xElementFirstLevel.Value, out DateTime dtMonitoring_inquiryStartDate))
                    vVyvoz.Monitoring_inquiryStartDate = dtMonitoring_inquiryStartDate;
            }

            // Decision is read into three text properties.
            XElement xElementDecision = root.Element("Decision");
            if (xElementDecision != null)
            {
                xElementFirstLevel = xElementDecision.Element("decisionDescription");
                if (xElementFirstLevel != null)
                    vVyvoz.Decision_decisionDescription = xElementFirstLevel.Value;
                xElementFirstLevel = xElementDecision.Element("reasoning");
                if (xElementFirstLevel != null)
                    vVyvoz.Decision_reasoning = xElementFirstLevel.Value;
                xElementFirstLevel = xElementDecision.Element("edification");
                if (xElementFirstLevel != null)
                    vVyvoz.Decision_edification = xElementFirstLevel.Value;
            }

            // TypeOfControls entries are read from the root in document order.
            foreach (XElement item in root.Elements("TypeOfControls"))
            {
                var itemData = new TypeOfControls();

                xElementFirstLevel = item.Element("sequenceNumber");
                if (xElementFirstLevel != null)
                    itemData.sequenceNumber = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                xElementFirstLevel = item.Element("type");
                if (xElementFirstLevel != null)
                    itemData.type = xElementFirstLevel.Value;
                xElementFirstLevel = item.Element("text");
                if (xElementFirstLevel != null)
                    itemData.text = xElementFirstLevel.Value;

                if (vVyvoz.TypeOfControls == null)
                    vVyvoz.TypeOfControls = new List<TypeOfControls>();
                vVyvoz.TypeOfControls.Add(itemData);
            }

            // RequestedDocument entries are read from the root in document order.
            foreach (XElement item in root.Elements("RequestedDocument"))
            {
                var itemData = new RequestedDocument();

                xElementFirstLevel = item.Element("sequenceNumber");
                if (xElementFirstLevel != null)
                    itemData.sequenceNumber = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                xElementFirstLevel = item.Element("documentType");
                if (xElementFirstLevel != null)
                    itemData.documentType = xElementFirstLevel.Value;
                xElementFirstLevel = item.Element("description");
                if (xElementFirstLevel != null)
                    itemData.description = xElementFirstLevel.Value;

                if (vVyvoz.RequestedDocument == null)
                    vVyvoz.RequestedDocument = new List<RequestedDocument>();
                vVyvoz.RequestedDocument.Add(itemData);
            }

            // CustomsOfficeOfExitActual is read into one referenceNumber property.
            XElement xElementCustomsOfficeOfExitActual = root.Element("CustomsOfficeOfExitActual");
            if (xElementCustomsOfficeOfExitActual != null)
            {
                xElementFirstLevel = xElementCustomsOfficeOfExitActual.Element("referenceNumber");
                if (xElementFirstLevel != null)
                    vVyvoz.CustomsOfficeOfExitActual_referenceNumber = xElementFirstLevel.Value;
            }

            // ExitCarrier and its Address are read into flat properties.
            XElement xElementExitCarrier = root.Element("ExitCarrier");
            if (xElementExitCarrier != null)
            {
                xElementFirstLevel = xElementExitCarrier.Element("identificationNumber");
                if (xElementFirstLevel != null)
                    vVyvoz.ExitCarrier_identificationNumber = xElementFirstLevel.Value;
                xElementFirstLevel = xElementExitCarrier.Element("name");
                if (xElementFirstLevel != null)
                    vVyvoz.ExitCarrier_name = xElementFirstLevel.Value;

                XElement xElementFirstLevel_ExitCarrier_Address = xElementExitCarrier.Element("Address");
                if (xElementFirstLevel_ExitCarrier_Address != null)
                {
                    xElementFirstLevel = xElementFirstLevel_ExitCarrier_Address.Element("streetAndNumber");
                    if (xElementFirstLevel != null)
                        vVyvoz.ExitCarrier_Address_streetAndNumber = xElementFirstLevel.Value;
                    xElementFirstLevel = xElementFirstLevel_ExitCarrier_Address.Element("postcode");
                    if (xElementFirstLevel != null)
                        vVyvoz.ExitCarrier_Address_postcode = xElementFirstLevel.Value;
                    xElementFirstLevel = xElementFirstLevel_ExitCarrier_Address.Element("city");
                    if (xElementFirstLevel != null)
                        vVyvoz.ExitCarrier_Address_city = xElementFirstLevel.Value;
                    xElementFirstLevel = xElementFirstLevel_ExitCarrier_Address.Element("country");
                    if (xElementFirstLevel != null)
                        vVyvoz.ExitCarrier_Address_country = xElementFirstLevel.Value;
                }
            }

            // AlternativeEvidence type is parsed with int.Parse, so non-numeric text throws.
            // Document entries elsewhere keep their type as text.
            foreach (XElement item in root.Elements("AlternativeEvidence"))
            {
                var itemData = new AlternativeEvidence();

                xElementFirstLevel = item.Element("sequenceNumber");
                if (xElementFirstLevel != null)
                    itemData.sequenceNumber = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                xElementFirstLevel = item.Element("type");
                if (xElementFirstLevel != null)
                    itemData.type = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);

                // Nested transport documents are attached to this evidence entry before it is
                // appended to the entity.
                foreach (XElement item2 in item.Elements("TransportDocument"))
                {
                    var item2Data = new TransportDocument();

                    xElementFirstLevel = item2.Element("sequenceNumber");
                    if (xElementFirstLevel != null)
                        item2Data.sequenceNumber = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                    xElementFirstLevel = item2.Element("type");
                    if (xElementFirstLevel != null)
                        item2Data.type = xElementFirstLevel.Value;
                    xElementFirstLevel = item2.Element("referenceNumber");
                    if (xElementFirstLevel != null)
                        item2Data.referenceNumber = xElementFirstLevel.Value;

                    if (itemData.TransportDocument == null)
                        itemData.TransportDocument = new List<TransportDocument>();
                    itemData.TransportDocument.Add(item2Data);
                }

                if (vVyvoz.AlternativeEvidence == null)
                    vVyvoz.AlternativeEvidence = new List<AlternativeEvidence>();
                vVyvoz.AlternativeEvidence.Add(itemData);
            }

            // CustomsOfficeOfDestination is read into one referenceNumber property.
            XElement xElementCustomsOfficeOfDestination = root.Element("CustomsOfficeOfDestination");
            if (xElementCustomsOfficeOfDestination != null)
            {
                xElementFirstLevel = xElementCustomsOfficeOfDestination.Element("referenceNumber");
                if (xElementFirstLevel != null)
                    vVyvoz.CustomsOfficeOfDestination_referenceNumber = xElementFirstLevel.Value;
            }

            // ExitControlResult mixes text, two TryParse dates and one bool.
            XElement xElementExitControlResult = root.Element("ExitControlResult");
            if (xElementExitControlResult != null)
            {
                xElementFirstLevel = xElementExitControlResult.Element("code");
                if (xElementFirstLevel != null)
                    vVyvoz.ExitControlResult_code = xElementFirstLevel.Value;
                xElementFirstLevel = xElementExitControlResult.Element("exitDate");
                if (xElementFirstLevel != null && DateTime.TryParse(xElementFirstLevel.Value, out DateTime dtExitControlResult_exitDate))
                    vVyvoz.ExitControlResult_exitDate = dtExitControlResult_exitDate;
                xElementFirstLevel = xElementExitControlResult.Element("exitStoppedDate");
                if (xElementFirstLevel != null && DateTime.TryParse(xElementFirstLevel.Value, out DateTime dtExitControlResult_exitStoppedDate))
                    vVyvoz.ExitControlResult_exitStoppedDate = dtExitControlResult_exitStoppedDate;
                xElementFirstLevel = xElementExitControlResult.Element("stateOfSeals");
                // stateOfSeals follows the exact "true" or "1" rule.
                if (xElementFirstLevel != null)
                    vVyvoz.ExitControlResult_stateOfSeals = xElementFirstLevel.Value == "true" || xElementFirstLevel.Value == "1";
            }

            // AmendmentSection17 is read into a date-time, a text notification and a Difference
            // list.
            XElement xElementAmendmentSection17 = root.Element("AmendmentSection17");
            if (xElementAmendmentSection17 != null)
            {
                xElementFirstLevel = xElementAmendmentSection17.Element("amendmentDateAndTime");
                if (xElementFirstLevel != null && DateTime.TryParse(xElementFirstLevel.Value, out DateTime dtAmendmentSection17_amendmentDateAndTime))
                    vVyvoz.AmendmentSection17_amendmentDateAndTime = dtAmendmentSection17_amendmentDateAndTime;
                xElementFirstLevel = xElementAmendmentSection17.Element("amendmentNotification");
                if (xElementFirstLevel != null)
                    vVyvoz.AmendmentSection17_amendmentNotification = xElementFirstLevel.Value;

                // Difference entries come only from inside AmendmentSection17.
                foreach (XElement item in xElementAmendmentSection17.Elements("Difference"))
                {
                    var itemData = new Difference();

                    xElementFirstLevel = item.Element("sequenceNumber");
                    if (xElementFirstLevel != null)
                        itemData.sequenceNumber = int.Parse(xElementFirstLevel.Value, System.Globalization.CultureInfo.InvariantCulture);
                    xElementFirstLevel = item.Element("differenceType");
                    if (xElementFirstLevel != null)
                        itemData.differenceType = xElementFirstLevel.Value;
                    xElementFirstLevel = item.Element("pathMessage");
                    if (xElementFirstLevel != null)
                        itemData.pathMessage = xElementFirstLevel.Value;
                    xElementFirstLevel = item.Element("oldValue");
                    if (xElementFirstLevel != null)
                        itemData.oldValue = xElementFirstLevel.Value;
                    xElementFirstLevel = item.Element("newValue");
                    if (xElementFirstLevel != null)
                        itemData.newValue = xElementFirstLevel.Value;

                    if (vVyvoz.AmendmentSection17_Difference == null)
                        vVyvoz.AmendmentSection17_Difference = new List<Difference>();
                    vVyvoz.AmendmentSection17_Difference.Add(itemData);
                }
            }

            // Returns the same reference the caller passed when one was given, so the caller's
            // object has already been updated.
            return vVyvoz;
        }

        /// <summary>
        /// Resets an entity's content in place and returns the same instance. Scalar properties are
        /// set to null, and list properties are replaced with new empty lists. UUID and ID are left
        /// as they are, and VVyvozFromXml relies on that to keep the identity of an instance it
        /// refills. Lists held elsewhere are replaced on the entity, not emptied.
        /// </summary>
        public static VVyvoz Clear(this VVyvoz vVyvoz)
        {
            // Assigning null compiles for each of these properties, so every Metadata scalar here
            // is a reference type or a nullable value type.
            vVyvoz.Metadata_Aktivni = null;
            vVyvoz.Metadata_AutoVystup = null;
            vVyvoz.Metadata_CisloJednacihoPovoleni = null;
            vVyvoz.Metadata_CUInfo = null;
            vVyvoz.Metadata_DatumZapisu = null;
            vVyvoz.Metadata_DeklaracePodana = null;
            vVyvoz.Metadata_DeklarantGuidScenare = null;
            vVyvoz.Metadata_GuidScenareNazev = null;
            vVyvoz.Metadata_IdSubjektu = null;
            vVyvoz.Metadata_Info = null;
            vVyvoz.Metadata_Info2 = null;
            vVyvoz.Metadata_Info3 = null;
            vVyvoz.Metadata_Info4 = null;
            vVyvoz.Metadata_Info5 = null;
            vVyvoz.Metadata_Info6 = null;
            vVyvoz.Metadata_Info7 = null;
            vVyvoz.Metadata_Info8 = null;
            vVyvoz.Metadata_Info9 = null;
            vVyvoz.Metadata_KodoveCislo = null;
            vVyvoz.Metadata_NaposledyUpraveno = null;
            vVyvoz.Metadata_Nazev = null;
            vVyvoz.Metadata_PocetPolozek = null;
            vVyvoz.Metadata_PocetPriloh = null;
            vVyvoz.Metadata_Poznamka = null;
            vVyvoz.Metadata_PredchoziStav = null;
            vVyvoz.Metadata_PredchoziVlastnikId = null;
            vVyvoz.Metadata_Status = null;
            vVyvoz.Metadata_Stav = null;
            vVyvoz.Metadata_VlastnikId = null;
            vVyvoz.Metadata_VlastnikPracoviste = null;
            vVyvoz.Metadata_Vytvoreno = null;

           
            // The shipment-level authorisation fields are reset separately from the root-level
            // group further down.
            vVyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_limitForDispatchOfEconomicImpactRegime = null;
            vVyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_simplifiedDischargeProcedure = null;
           
            vVyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_placeOfProcessingOrUsage = null;
            vVyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_Applicant_identificationNumber = null;
            vVyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManager_identificationNumber = null;
            // A new empty list, not null, so later Add calls in VVyvozFromXml append without the
            // null check creating one. ToXml writes nothing for it, just as it would for null.
            vVyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods = new List<EnhancedOrProcessedGoods>();
            vVyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervision = new List<CustomsOfficeOfSupervision>();
            // Replacing the goods-item list also drops every item's nested lists, since those live
            // only on the old GoodsItem objects.
            vVyvoz.GoodsShipment_GoodsItem = new List<GoodsItem>();
            vVyvoz.GoodsShipment_natureOfTransaction = null;
            vVyvoz.GoodsShipment_countryOfExport = null;
            vVyvoz.GoodsShipment_countryOfDestination = null;
            vVyvoz.GoodsShipment_AdditionalSupplyChainActor = new List<AdditionalSupplyChainActor>();
            vVyvoz.GoodsShipment_DeliveryTerms_incotermCode = null;
            vVyvoz.GoodsShipment_DeliveryTerms_UNLocode = null;
            vVyvoz.GoodsShipment_DeliveryTerms_location = null;
            vVyvoz.GoodsShipment_DeliveryTerms_country = null;
            vVyvoz.GoodsShipment_DeliveryTerms_text = null;
            vVyvoz.GoodsShipment_Warehouse_type = null;
            vVyvoz.GoodsShipment_Warehouse_identifier = null;
            vVyvoz.GoodsShipment_PreviousDocument = new List<PreviousDocument>();
            vVyvoz.GoodsShipment_SupportingDocument = new List<SupportingDocument>();
            vVyvoz.GoodsShipment_AdditionalReference = new List<AdditionalReference>();
            vVyvoz.GoodsShipment_AdditionalInformation = new List<AdditionalInformation>();
            vVyvoz.GoodsShipment_Consignment_containerIndicator = null;
            vVyvoz.GoodsShipment_Consignment_inlandModeOfTransport = null;
            vVyvoz.GoodsShipment_Consignment_modeOfTransportAtTheBorder = null;
            vVyvoz.GoodsShipment_Consignment_grossMass = null;
            vVyvoz.GoodsShipment_Consignment_referenceNumberUCR = null;
            vVyvoz.GoodsShipment_Consignment_Carrier_identificationNumber = null;
            vVyvoz.GoodsShipment_Consignment_Consignor_identificationNumber = null;
            vVyvoz.GoodsShipment_Consignment_Consignor_name = null;
            vVyvoz.GoodsShipment_Consignment_Consignor_Address_streetAndNumber = null;
            vVyvoz.GoodsShipment_Consignment_Consignor_Address_postcode = null;
            vVyvoz.GoodsShipment_Consignment_Consignor_Address_city = null;
            vVyvoz.GoodsShipment_Consignment_Consignor_Address_country = null;
            vVyvoz.GoodsShipment_Consignment_Consignee_identificationNumber = null;
            vVyvoz.GoodsShipment_Consignment_Consignee_name = null;
            vVyvoz.GoodsShipment_Consignment_Consignee_Address_streetAndNumber = null;
            vVyvoz.GoodsShipment_Consignment_Consignee_Address_postcode = null;
            vVyvoz.GoodsShipment_Consignment_Consignee_Address_city = null;
            vVyvoz.GoodsShipment_Consignment_Consignee_Address_country = null;
            // The equipment list is replaced, which also discards each entry's Seal and
            // GoodsReference lists.
            vVyvoz.GoodsShipment_Consignment_TransportEquipment = new List<TransportEquipment>();
            vVyvoz.GoodsShipment_Consignment_LocationOfGoods_typeOfLocation = null;
            vVyvoz.GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification = null;
            vVyvoz.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = null;
            vVyvoz.GoodsShipment_Consignment_LocationOfGoods_additionalIdentifier = null;
            vVyvoz.GoodsShipment_Consignment_LocationOfGoods_UNLocode = null;
            vVyvoz.GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber = null;
            vVyvoz.GoodsShipment_Consignment_LocationOfGoods_GNSS_latitude = null;
            vVyvoz.GoodsShipment_Consignment_LocationOfGoods_GNSS_longitude = null;
            vVyvoz.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber = null;
            vVyvoz.GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber = null;
            vVyvoz.GoodsShipment_Consignment_LocationOfGoods_Address_postcode = null;
            vVyvoz.GoodsShipment_Consignment_LocationOfGoods_Address_city = null;
            vVyvoz.GoodsShipment_Consignment_LocationOfGoods_Address_country = null;
            vVyvoz.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber = null;
            vVyvoz.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode = null;
            vVyvoz.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country = null;
            vVyvoz.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_name = null;
            vVyvoz.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber = null;
            vVyvoz.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress = null;
            vVyvoz.GoodsShipment_Consignment_DepartureTransportMeans = new List<DepartureTransportMeans>();
            vVyvoz.GoodsShipment_Consignment_CountryOfRoutingOfConsignment = new List<CountryOfRoutingOfConsignment>();
            vVyvoz.GoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification = null;
            vVyvoz.GoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber = null;
            vVyvoz.GoodsShipment_Consignment_ActiveBorderTransportMeans_nationality = null;
            vVyvoz.GoodsShipment_Consignment_TransportDocument = new List<TransportDocument>();
            vVyvoz.GoodsShipment_Consignment_TransportCharges_methodOfPayment = null;
            vVyvoz.GoodsShipment_sequenceNumber = null;
            vVyvoz.GoodsShipment_validationResult = null;
            // FunctionalError is the last list under GoodsShipment to be reset.
            vVyvoz.GoodsShipment_FunctionalError = new List<FunctionalError>();
            // All ExportOperation scalars are set to null, including bools, ints, decimals and
            // dates.
            vVyvoz.ExportOperation_LRN = null;
            vVyvoz.ExportOperation_fallbackProcedure = null;
            vVyvoz.ExportOperation_additionalExportDeclaration = null;
            vVyvoz.ExportOperation_MRN = null;
            vVyvoz.ExportOperation_releaseDate = null;
            vVyvoz.ExportOperation_declarationType = null;
            vVyvoz.ExportOperation_additionalDeclarationType = null;
            vVyvoz.ExportOperation_presentationOfTheGoodsDateAndTime = null;
            vVyvoz.ExportOperation_security = null;
            vVyvoz.ExportOperation_specificCircumstanceIndicator = null;
            vVyvoz.ExportOperation_totalAmountInvoiced = null;
            vVyvoz.ExportOperation_invoiceCurrency = null;
            vVyvoz.ExportOperation_sealRequest = null;
            vVyvoz.ExportOperation_amendmentDateAndTime = null;
            vVyvoz.ExportOperation_amendmentAcceptanceDateAndTime = null;
            vVyvoz.ExportOperation_requestInvalidationAcceptanceDateAndTime = null;
            vVyvoz.ExportOperation_invalidationDecisionDateAndTime = null;
            vVyvoz.ExportOperation_invalidationRequestDateAndTime = null;
            vVyvoz.ExportOperation_invalidationInitiatedByCustoms = null;
            vVyvoz.ExportOperation_invalidationJustification = null;
            vVyvoz.ExportOperation_invalidationDecision = null;
            vVyvoz.ExportOperation_invalidationText = null;
            vVyvoz.ExportOperation_amendmentTypeFlag = null;
            vVyvoz.ExportOperation_invalidationReason = null;
            vVyvoz.ExportOperation_manualAcceptReason = null;
            vVyvoz.ExportOperation_declarationAcceptanceDate = null;
            vVyvoz.ExportOperation_supplementaryDeclarationLimitDate = null;
            vVyvoz.ExportOperation_presentationOfGoodsDeadline = null;
            vVyvoz.ExportOperation_notificationDeliveryDate = null;
            vVyvoz.ExportOperation_controlNotificationDateAndTime = null;
            vVyvoz.ExportOperation_notificationType = null;
            vVyvoz.ExportOperation_anticipatedControlDate = null;
            vVyvoz.ExportOperation_text = null;
            vVyvoz.ExportOperation_limitForResponseDate = null;
            vVyvoz.ExportOperation_requestOnNonExitedExportDate = null;
            vVyvoz.ExportOperation_requestOnNonExitedExportText = null;
            vVyvoz.ExportOperation_exitDate = null;
            vVyvoz.ExportOperation_enquiryInformationCode = null;
            // Root-level Authorisation is replaced with an empty list.
            vVyvoz.Authorisation = new List<Authorisation>();
            vVyvoz.CustomsOfficeOfPresentation_referenceNumber = null;
            vVyvoz.CustomsOfficeOfExport_referenceNumber = null;
            vVyvoz.CustomsOfficeOfExitDeclared_referenceNumber = null;
            vVyvoz.SupervisingCustomsOffice_referenceNumber = null;
            vVyvoz.Exporter_identificationNumber = null;
            vVyvoz.Exporter_name = null;
            vVyvoz.Exporter_Address_streetAndNumber = null;
            vVyvoz.Exporter_Address_postcode = null;
            vVyvoz.Exporter_Address_city = null;
            vVyvoz.Exporter_Address_country = null;
            vVyvoz.Declarant_identificationNumber = null;
            vVyvoz.Declarant_name = null;
            vVyvoz.Declarant_Address_streetAndNumber = null;
            vVyvoz.Declarant_Address_postcode = null;
            vVyvoz.Declarant_Address_city = null;
            vVyvoz.Declarant_Address_country = null;
            vVyvoz.Declarant_ContactPerson_name = null;
            vVyvoz.Declarant_ContactPerson_phoneNumber = null;
            vVyvoz.Declarant_ContactPerson_eMailAddress = null;
            vVyvoz.Representative_identificationNumber = null;
            vVyvoz.Representative_status = null;
            vVyvoz.Representative_ContactPerson_name = null;
            vVyvoz.Representative_ContactPerson_phoneNumber = null;
            vVyvoz.Representative_ContactPerson_eMailAddress = null;
            vVyvoz.CurrencyExchange_internalCurrencyUnit = null;
            vVyvoz.CurrencyExchange_exchangeRate = null;
            // The root-level authorisation group is reset independently of the shipment-level one.
            vVyvoz.AdHocSimplifiedAuthorisation_simplifiedDischargeProcedure = null;
            vVyvoz.AdHocSimplifiedAuthorisation_placeOfProcessingOrUsage = null;
            vVyvoz.AdHocSimplifiedAuthorisation_Applicant_identificationNumber = null;
            vVyvoz.AdHocSimplifiedAuthorisation_ProcessingManager_identificationNumber = null;
            vVyvoz.AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods = new List<EnhancedOrProcessedGoods>();
            vVyvoz.AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervision = new List<CustomsOfficeOfSupervision>();
            vVyvoz.ControlResult_code = null;
            vVyvoz.ControlResult_date = null;
            vVyvoz.ControlResult_text = null;
            vVyvoz.TimerExpiryForSupplementaryDeclaration_lodgementOfSupplementaryDeclarationStartDate = null;
            vVyvoz.TimerExpiryForSupplementaryDeclaration_lodgementOfSupplementaryDeclarationExpiryDate = null;
            vVyvoz.TimerExpiryForSupplementaryDeclaration_timerExpiryInformation = null;
            vVyvoz.Monitoring_inquiryStartDate = null;
            vVyvoz.Decision_decisionDescription = null;
            vVyvoz.Decision_reasoning = null;
            vVyvoz.Decision_edification = null;
            vVyvoz.TypeOfControls = new List<TypeOfControls>();
            vVyvoz.RequestedDocument = new List<RequestedDocument>();
            vVyvoz.CustomsOfficeOfExitActual_referenceNumber = null;
            vVyvoz.ExitCarrier_identificationNumber = null;
            vVyvoz.ExitCarrier_name = null;
            vVyvoz.ExitCarrier_Address_streetAndNumber = null;
            vVyvoz.ExitCarrier_Address_postcode = null;
            vVyvoz.ExitCarrier_Address_city = null;
            vVyvoz.ExitCarrier_Address_country = null;
            // Replacing AlternativeEvidence also discards each entry's nested transport documents.
            vVyvoz.AlternativeEvidence = new List<AlternativeEvidence>();
            vVyvoz.CustomsOfficeOfDestination_referenceNumber = null;
            vVyvoz.ExitControlResult_code = null;
            vVyvoz.ExitControlResult_exitDate = null;
            vVyvoz.ExitControlResult_exitStoppedDate = null;
            vVyvoz.ExitControlResult_stateOfSeals = null;
            vVyvoz.AmendmentSection17_amendmentDateAndTime = null;
            vVyvoz.AmendmentSection17_amendmentNotification = null;
            // Difference is the last list reset, matching the last group ToXml writes.
            vVyvoz.AmendmentSection17_Difference = new List<Difference>();


            // Returns the same instance for chaining. VVyvozFromXml calls Clear for its side
            // effect and does not use this return value.
            return vVyvoz;
        }
    }
}
