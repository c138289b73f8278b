/*
 * Turns one TcpV record and all of its nested collections into an XML string, using a single
 * extension method. The method drives an XmlWriter over an in-memory stream and opens and closes
 * elements in a fixed sequence. First comes root with UUID, ID and Metadata, then one large
 * Consignment tree holding house consignments, items, parties, places, documents and incidents,
 * and then TransitOperation followed by the remaining root-level groups. Scalar values go out
 * through the AddElementString helper, sometimes with a format selector string or a numeric
 * argument. Each repeated group is guarded, so a null or empty collection adds nothing. The
 * written bytes are decoded as UTF-8 and passed through XmlWriterExtensions.RemoveBOM before the
 * string is returned.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.PostLine.DataEF.Extensions;

namespace ZallaDor.PostLine.DataEF.Extensions
{
    /// <summary>
    /// Writes one stored transit declaration as a single XML document. The element layout mirrors
    /// the prefixes of the TcpV property names: a property named A_B_c becomes element c inside B
    /// inside A.
    /// </summary>
    public static partial class TcpV_ToXmlExtension
    {
        
        /// <summary>
        /// Returns the whole document as a string. Elements come out in exactly the order of the
        /// calls below, so moving a call also moves the element in the output. The prefix before an
        /// underscore in a property name tells you which element it belongs under.
        /// </summary>
        public static string ToXml(this TcpV tcpV)
        {
            // Encoding.UTF8 makes the writer put a UTF-8 byte order mark at the start of the
            // stream. That mark survives into the decoded string, which is why the result goes
            // through RemoveBOM before it is returned.
            var settings = new XmlWriterSettings
            {
                OmitXmlDeclaration = false, // Ensures the <?xml?> declaration is included
                ConformanceLevel = ConformanceLevel.Document,
                Encoding = Encoding.UTF8,
                CloseOutput = false
            };

            // The stream holds the whole document in memory until the return statement reads it.
            // The return expression is evaluated inside this block, so ToArray runs before the
            // stream is disposed. If any call inside throws, for example a null entry inside a
            // collection, the exception leaves ToXml. Both using blocks then dispose their objects
            // and no partial string is returned. CloseOutput = false in the settings keeps the
            // writer's disposal from closing memoryStream, which is closed only by this outer
            // using.
            using (var memoryStream = new System.IO.MemoryStream())
            {
                // The writer is disposed before the stream is read, because the return statement
                // sits after this block. Its buffered output therefore ends up complete in
                // memoryStream.
                using (var writer = XmlWriter.Create(memoryStream, settings))
                {
                    // Every element opened after this point is closed by a matching
                    // WriteEndElement. The last one, just before Flush, closes root. An extra or
                    // missing end call shifts every following element to the wrong parent.
                    writer.WriteStartElement("root");
                    // UUID is written first and ID second. Both come before Metadata.
                    writer.AddElementString("UUID", tcpV.UUID.ToString());
                    // ID is handed to AddElementString as stored, while UUID is first turned into
                    // text with ToString. If tcpV itself is null, the tcpV.UUID access on the
                    // previous call has already thrown NullReferenceException, because an
                    // extension method receives a null receiver without any check of its own.
                    writer.AddElementString("ID", tcpV.ID);
                    // The top-level Metadata is opened after ID and closed before Consignment
                    // opens. Every call up to that end call therefore adds a child of this
                    // Metadata, not of root. The item-level Metadata inside each ConsignmentItem
                    // is a different element that happens to share the tag name.
                    writer.WriteStartElement("Metadata");
                    // The Metadata children are listed in alphabetical order of their tag names,
                    // ignoring case. A new Metadata field placed anywhere in this run still ends
                    // up inside Metadata, but its position among the siblings follows where the
                    // call is inserted, not the alphabet.
                    writer.AddElementString("Aktivni", tcpV.Metadata_Aktivni);
                    writer.AddElementString("CisloJednacihoPovoleni", tcpV.Metadata_CisloJednacihoPovoleni);
                    writer.AddElementString("CUInfo", tcpV.Metadata_CUInfo);
                    // The third argument is a format selector string that AddElementString
                    // interprets. Metadata dates use the "xsd" + "dateTime" form, while the
                    // transit fields further down use "xs" + ":date" or "xs" + ":dateTime". A new
                    // field should copy the selector used by its neighbours.
                    writer.AddElementString("DatumZapisu", tcpV.Metadata_DatumZapisu, "xsd" + "dateTime");
                    // DeklaracePodana uses the same concatenated selector as DatumZapisu. The two
                    // string pieces are joined before the call, so AddElementString receives one
                    // selector string, not two arguments.
                    writer.AddElementString("DeklaracePodana", tcpV.Metadata_DeklaracePodana, "xsd" + "dateTime");
                    writer.AddElementString("DeklarantGuidScenare", tcpV.Metadata_DeklarantGuidScenare);
                    // The numeric argument is passed through to AddElementString. Metadata amounts
                    // and percentages use 8, masses and quantities use 6, and money amounts in
                    // guarantees and recovery use 2. A new field of the same kind should keep the
                    // same number.
                    writer.AddElementString("DopravaCastka", tcpV.Metadata_DopravaCastka, 8);
                    // DopravaDestinace, DopravaHradi and DopravaMena are passed with no selector
                    // and no number, unlike DopravaCastka just before them and the two percentage
                    // fields after them.
                    writer.AddElementString("DopravaDestinace", tcpV.Metadata_DopravaDestinace);
                    writer.AddElementString("DopravaHradi", tcpV.Metadata_DopravaHradi);
                    writer.AddElementString("DopravaMena", tcpV.Metadata_DopravaMena);
                    // The CZ percentage and the outside-EU percentage are two separate properties,
                    // written as two sibling elements in that order. Neither is derived from the
                    // other or from DopravaCastka.
                    writer.AddElementString("DopravaProcentaCZ", tcpV.Metadata_DopravaProcentaCZ, 8);
                    writer.AddElementString("DopravaProcentaMimoEU", tcpV.Metadata_DopravaProcentaMimoEU, 8);
                    writer.AddElementString("GuidScenareNazev", tcpV.Metadata_GuidScenareNazev);
                    writer.AddElementString("IdSubjektu", tcpV.Metadata_IdSubjektu);
                    // Info through Info9 are nine separate calls reading nine separate properties.
                    // The first tag is plain Info, and there is no Info1, so a loop over a
                    // numbered sequence would not reproduce these tag names.
                    writer.AddElementString("Info", tcpV.Metadata_Info);
                    writer.AddElementString("Info2", tcpV.Metadata_Info2);
                    writer.AddElementString("Info3", tcpV.Metadata_Info3);
                    writer.AddElementString("Info4", tcpV.Metadata_Info4);
                    writer.AddElementString("Info5", tcpV.Metadata_Info5);
                    writer.AddElementString("Info6", tcpV.Metadata_Info6);
                    writer.AddElementString("Info7", tcpV.Metadata_Info7);
                    writer.AddElementString("Info8", tcpV.Metadata_Info8);
                    writer.AddElementString("Info9", tcpV.Metadata_Info9);
                    writer.AddElementString("KodoveCislo", tcpV.Metadata_KodoveCislo);
                    // NaposledyUpraveno takes the Metadata dateTime selector. The four Metadata
                    // timestamps, DatumZapisu, DeklaracePodana, NaposledyUpraveno and Vytvoreno,
                    // all pass through that same selector.
                    writer.AddElementString("NaposledyUpraveno", tcpV.Metadata_NaposledyUpraveno, "xsd" + "dateTime");
                    writer.AddElementString("Nazev", tcpV.Metadata_Nazev);
                    // PocetPolozek and PocetPriloh are written exactly as stored. They are not
                    // counted from the house consignment items or from any other collection on
                    // tcpV, so they can differ from the number of elements written below.
                    writer.AddElementString("PocetPolozek", tcpV.Metadata_PocetPolozek);
                    writer.AddElementString("PocetPriloh", tcpV.Metadata_PocetPriloh);
                    writer.AddElementString("Poznamka", tcpV.Metadata_Poznamka);
                    writer.AddElementString("PredchoziStav", tcpV.Metadata_PredchoziStav);
                    writer.AddElementString("PredchoziVlastnikId", tcpV.Metadata_PredchoziVlastnikId);
                    writer.AddElementString("PrijmovyDoklad", tcpV.Metadata_PrijmovyDoklad);
                    // SazbaCelnihoDluhu takes the argument 8, as does Zajisteni. In Metadata that
                    // argument goes with five fields: DopravaCastka, the two percentages,
                    // SazbaCelnihoDluhu and Zajisteni.
                    writer.AddElementString("SazbaCelnihoDluhu", tcpV.Metadata_SazbaCelnihoDluhu, 8);
                    writer.AddElementString("Status", tcpV.Metadata_Status);
                    writer.AddElementString("Stav", tcpV.Metadata_Stav);
                    writer.AddElementString("VlastnikId", tcpV.Metadata_VlastnikId);
                    writer.AddElementString("VlastnikPracoviste", tcpV.Metadata_VlastnikPracoviste);
                    writer.AddElementString("Vytvoreno", tcpV.Metadata_Vytvoreno, "xsd" + "dateTime");
                    writer.AddElementString("Zajisteni", tcpV.Metadata_Zajisteni, 8);
                    // Closes Metadata. The doubled semicolon is an empty statement and has no
                    // effect.
                    writer.WriteEndElement();;
                    // Consignment stays open until the end call right after the Incident loop.
                    // House consignments, parties, transport, places, documents and incidents are
                    // all nested inside it.
                    writer.WriteStartElement("Consignment");
                    // A null or empty collection writes nothing for that group, not even an empty
                    // wrapper. The same guard comes before every repeated group below. Count()
                    // walks the whole sequence just to test that it is not empty.
                    if (tcpV.Consignment_HouseConsignment != null && tcpV.Consignment_HouseConsignment.Count() > 0)
                    {
                        // The loop variable carries the full property path as its name, and every
                        // nested loop below follows the same naming. Here
                        // Consignment_HouseConsignment is one element of
                        // tcpV.Consignment_HouseConsignment, not the collection itself. A null
                        // entry in the collection makes the first member access inside the loop
                        // throw NullReferenceException.
                        foreach (var Consignment_HouseConsignment in tcpV.Consignment_HouseConsignment)
                        {
                            // Each house consignment gets its own element. Its items come first,
                            // and its scalar fields and parties follow after the items.
                            writer.WriteStartElement("HouseConsignment");
                            // For example, a house consignment whose ConsignmentItem collection
                            // holds two items produces two ConsignmentItem elements before any of
                            // its own fields. With a null or empty item list, the first call made
                            // inside HouseConsignment is the one for sequenceNumber.
                            if (Consignment_HouseConsignment.ConsignmentItem != null && Consignment_HouseConsignment.ConsignmentItem.Count() > 0)
                            {
                                // Items are written in the order the collection enumerates them.
                                // Nothing here sorts them by goodsItemNumber or
                                // declarationGoodsItemNumber, so the output order is exactly the
                                // stored enumeration order.
                                foreach (var Consignment_HouseConsignment_ConsignmentItem in Consignment_HouseConsignment.ConsignmentItem)
                                {
                                    // One ConsignmentItem element per item. It stays open until
                                    // the end call after the AdditionalInformation loop for the
                                    // item.
                                    writer.WriteStartElement("ConsignmentItem");
                                    // Item-level Metadata holds only CelniHodnota. It is a
                                    // separate element from the top-level Metadata, even though
                                    // the tag name is the same.
                                    writer.WriteStartElement("Metadata");
                                    // CelniHodnota is the only value read through the item's
                                    // Metadata_ prefix. It takes the numeric argument 8, the same
                                    // one used for the top-level Metadata amounts.
                                    writer.AddElementString("CelniHodnota", Consignment_HouseConsignment_ConsignmentItem.Metadata_CelniHodnota, 8);
                                    // This call closes the item's Metadata before Consignee opens.
                                    // Without it, Consignee and every later child of the item
                                    // would nest inside Metadata, and the final end call would
                                    // close the wrong element.
                                    writer.WriteEndElement();;
                                    // Item-level Consignee takes its values from the item's own
                                    // Consignee_ properties. The house-level and consignment-level
                                    // Consignee elements further down read different properties
                                    // under the same tag names.
                                    writer.WriteStartElement("Consignee");
                                    writer.AddElementString("identificationNumber", Consignment_HouseConsignment_ConsignmentItem.Consignee_identificationNumber);
                                    writer.AddElementString("name", Consignment_HouseConsignment_ConsignmentItem.Consignee_name);
                                    // At this point six elements are open: root, Consignment,
                                    // HouseConsignment, ConsignmentItem, Consignee and Address.
                                    // The two end calls after country bring the writer back to
                                    // ConsignmentItem.
                                    writer.WriteStartElement("Address");
                                    writer.AddElementString("streetAndNumber", Consignment_HouseConsignment_ConsignmentItem.Consignee_Address_streetAndNumber);
                                    writer.AddElementString("postcode", Consignment_HouseConsignment_ConsignmentItem.Consignee_Address_postcode);
                                    writer.AddElementString("city", Consignment_HouseConsignment_ConsignmentItem.Consignee_Address_city);
                                    writer.AddElementString("country", Consignment_HouseConsignment_ConsignmentItem.Consignee_Address_country);
                                    // Closes Address. The next end call closes the item's
                                    // Consignee.
                                    writer.WriteEndElement();;
                                    writer.WriteEndElement();;
                                    // Item transport documents are written before TransportCharges
                                    // and goodsItemNumber. They are separate from the house-level
                                    // and consignment-level TransportDocument lists.
                                    if (Consignment_HouseConsignment_ConsignmentItem.TransportDocument != null && Consignment_HouseConsignment_ConsignmentItem.TransportDocument.Count() > 0)
                                    {
                                        // Each item transport document becomes one element with
                                        // three children. The loop body opens and closes its own
                                        // element, so the nesting depth after every pass is the
                                        // same as before the loop.
                                        foreach (var Consignment_HouseConsignment_ConsignmentItem_TransportDocument in Consignment_HouseConsignment_ConsignmentItem.TransportDocument)
                                        {
                                            writer.WriteStartElement("TransportDocument");
                                            writer.AddElementString("sequenceNumber", Consignment_HouseConsignment_ConsignmentItem_TransportDocument.sequenceNumber);
                                            writer.AddElementString("type", Consignment_HouseConsignment_ConsignmentItem_TransportDocument.type);
                                            writer.AddElementString("referenceNumber", Consignment_HouseConsignment_ConsignmentItem_TransportDocument.referenceNumber);
                                            // Without this end call, the next document in the loop
                                            // would nest inside the previous one instead of
                                            // becoming its sibling. The same pairing holds in
                                            // every loop body of this method.
                                            writer.WriteEndElement();;
                                        }
                                    }
                                    // TransportCharges is always opened and closed for each item,
                                    // whatever methodOfPayment holds.
                                    writer.WriteStartElement("TransportCharges");
                                    // methodOfPayment is the only child of the item's
                                    // TransportCharges. It comes from the item's flattened
                                    // TransportCharges_methodOfPayment property, not from the
                                    // house-level or consignment-level TransportCharges.
                                    writer.AddElementString("methodOfPayment", Consignment_HouseConsignment_ConsignmentItem.TransportCharges_methodOfPayment);
                                    writer.WriteEndElement();;
                                    // These scalar item fields must stay between TransportCharges
                                    // and the item's AdditionalSupplyChainActor list to keep the
                                    // present element order.
                                    writer.AddElementString("goodsItemNumber", Consignment_HouseConsignment_ConsignmentItem.goodsItemNumber);
                                    // declarationGoodsItemNumber is written as stored. The
                                    // GoodsReference entries under TransportEquipment carry a
                                    // field with the same name, but nothing here compares or links
                                    // the two.
                                    writer.AddElementString("declarationGoodsItemNumber", Consignment_HouseConsignment_ConsignmentItem.declarationGoodsItemNumber);
                                    writer.AddElementString("declarationType", Consignment_HouseConsignment_ConsignmentItem.declarationType);
                                    // The item has its own countryOfDispatch and
                                    // countryOfDestination. These are independent of the
                                    // same-named fields on the house consignment and on the
                                    // consignment, and each level reads its own property.
                                    writer.AddElementString("countryOfDispatch", Consignment_HouseConsignment_ConsignmentItem.countryOfDispatch);
                                    writer.AddElementString("countryOfDestination", Consignment_HouseConsignment_ConsignmentItem.countryOfDestination);
                                    writer.AddElementString("referenceNumberUCR", Consignment_HouseConsignment_ConsignmentItem.referenceNumberUCR);
                                    // The three waste fields are plain values with no selector and
                                    // no numeric argument. They are written in the order reference
                                    // number, type, recovery method.
                                    writer.AddElementString("wasteReferenceNumber", Consignment_HouseConsignment_ConsignmentItem.wasteReferenceNumber);
                                    writer.AddElementString("wasteType", Consignment_HouseConsignment_ConsignmentItem.wasteType);
                                    writer.AddElementString("wasteRecoveryMethod", Consignment_HouseConsignment_ConsignmentItem.wasteRecoveryMethod);
                                    writer.AddElementString("previousRegime", Consignment_HouseConsignment_ConsignmentItem.previousRegime);
                                    // Item-level AdditionalSupplyChainActor entries come after the
                                    // scalar item fields and before Commodity. The house-level and
                                    // consignment-level lists of the same name write the same
                                    // three children, but they read other collections.
                                    if (Consignment_HouseConsignment_ConsignmentItem.AdditionalSupplyChainActor != null && Consignment_HouseConsignment_ConsignmentItem.AdditionalSupplyChainActor.Count() > 0)
                                    {
                                        foreach (var Consignment_HouseConsignment_ConsignmentItem_AdditionalSupplyChainActor in Consignment_HouseConsignment_ConsignmentItem.AdditionalSupplyChainActor)
                                        {
                                            writer.WriteStartElement("AdditionalSupplyChainActor");
                                            writer.AddElementString("sequenceNumber", Consignment_HouseConsignment_ConsignmentItem_AdditionalSupplyChainActor.sequenceNumber);
                                            writer.AddElementString("role", Consignment_HouseConsignment_ConsignmentItem_AdditionalSupplyChainActor.role);
                                            writer.AddElementString("identificationNumber", Consignment_HouseConsignment_ConsignmentItem_AdditionalSupplyChainActor.identificationNumber);
                                            writer.WriteEndElement();;
                                        }
                                    }
                                    // Commodity stays open across CommodityCode, the
                                    // DangerousGoods list and GoodsMeasure. It is closed by the
                                    // second of the two end calls that follow netMass and
                                    // supplementaryUnits.
                                    writer.WriteStartElement("Commodity");
                                    // descriptionOfGoods and cusCode become direct children of
                                    // Commodity. They come before CommodityCode because they are
                                    // written before CommodityCode is opened.
                                    writer.AddElementString("descriptionOfGoods", Consignment_HouseConsignment_ConsignmentItem.Commodity_descriptionOfGoods);
                                    writer.AddElementString("cusCode", Consignment_HouseConsignment_ConsignmentItem.Commodity_cusCode);
                                    // CommodityCode is nested inside Commodity, not inside the
                                    // item directly.
                                    writer.WriteStartElement("CommodityCode");
                                    // The subheading code and the combined nomenclature code are
                                    // written as two separate stored values. They are not joined
                                    // into a single code here.
                                    writer.AddElementString("harmonizedSystemSubHeadingCode", Consignment_HouseConsignment_ConsignmentItem.Commodity_CommodityCode_harmonizedSystemSubHeadingCode);
                                    writer.AddElementString("combinedNomenclatureCode", Consignment_HouseConsignment_ConsignmentItem.Commodity_CommodityCode_combinedNomenclatureCode);
                                    // This call closes only CommodityCode. Commodity stays open so
                                    // that DangerousGoods and GoodsMeasure still land inside it.
                                    writer.WriteEndElement();;
                                    // DangerousGoods entries sit inside Commodity because
                                    // Commodity is still open at this point.
                                    if (Consignment_HouseConsignment_ConsignmentItem.Commodity_DangerousGoods != null && Consignment_HouseConsignment_ConsignmentItem.Commodity_DangerousGoods.Count() > 0)
                                    {
                                        // Each dangerous goods entry writes its sequenceNumber and
                                        // UNNumber as stored, in the collection's enumeration
                                        // order. No entry is written when the list is null or
                                        // empty.
                                        foreach (var Consignment_HouseConsignment_ConsignmentItem_Commodity_DangerousGoods in Consignment_HouseConsignment_ConsignmentItem.Commodity_DangerousGoods)
                                        {
                                            writer.WriteStartElement("DangerousGoods");
                                            writer.AddElementString("sequenceNumber", Consignment_HouseConsignment_ConsignmentItem_Commodity_DangerousGoods.sequenceNumber);
                                            writer.AddElementString("UNNumber", Consignment_HouseConsignment_ConsignmentItem_Commodity_DangerousGoods.UNNumber);
                                            writer.WriteEndElement();;
                                        }
                                    }
                                    // GoodsMeasure is the last child of Commodity. Masses and
                                    // supplementaryUnits use 6 as the numeric argument.
                                    writer.WriteStartElement("GoodsMeasure");
                                    // Six elements are open here: root, Consignment,
                                    // HouseConsignment, ConsignmentItem, Commodity and
                                    // GoodsMeasure. The two end calls after supplementaryUnits
                                    // bring the writer back to ConsignmentItem.
                                    writer.AddElementString("grossMass", Consignment_HouseConsignment_ConsignmentItem.Commodity_GoodsMeasure_grossMass, 6);
                                    writer.AddElementString("netMass", Consignment_HouseConsignment_ConsignmentItem.Commodity_GoodsMeasure_netMass, 6);
                                    writer.AddElementString("supplementaryUnits", Consignment_HouseConsignment_ConsignmentItem.Commodity_GoodsMeasure_supplementaryUnits, 6);
                                    // Closes GoodsMeasure.
                                    writer.WriteEndElement();;
                                    // Closes Commodity. Packaging and the document lists that
                                    // follow belong to the item, not to Commodity.
                                    writer.WriteEndElement();;
                                    // Packaging entries are children of the item. They are placed
                                    // after Commodity is closed and before the item's previous
                                    // documents.
                                    if (Consignment_HouseConsignment_ConsignmentItem.Packaging != null && Consignment_HouseConsignment_ConsignmentItem.Packaging.Count() > 0)
                                    {
                                        foreach (var Consignment_HouseConsignment_ConsignmentItem_Packaging in Consignment_HouseConsignment_ConsignmentItem.Packaging)
                                        {
                                            writer.WriteStartElement("Packaging");
                                            writer.AddElementString("sequenceNumber", Consignment_HouseConsignment_ConsignmentItem_Packaging.sequenceNumber);
                                            writer.AddElementString("typeOfPackages", Consignment_HouseConsignment_ConsignmentItem_Packaging.typeOfPackages);
                                            // numberOfPackages and typeOfPackages are written per
                                            // packaging entry as stored. Nothing sums them into a
                                            // total for the item or for the consignment.
                                            writer.AddElementString("numberOfPackages", Consignment_HouseConsignment_ConsignmentItem_Packaging.numberOfPackages);
                                            writer.AddElementString("shippingMarks", Consignment_HouseConsignment_ConsignmentItem_Packaging.shippingMarks);
                                            writer.WriteEndElement();;
                                        }
                                    }
                                    // Item-level previous documents carry more fields than the
                                    // house-level and consignment-level ones. Those only write
                                    // sequenceNumber, type, referenceNumber and
                                    // complementOfInformation.
                                    if (Consignment_HouseConsignment_ConsignmentItem.PreviousDocument != null && Consignment_HouseConsignment_ConsignmentItem.PreviousDocument.Count() > 0)
                                    {
                                        // Each previous document always goes through all sixteen
                                        // AddElementString calls below, in this fixed order, even
                                        // if only type and referenceNumber hold values. What is
                                        // produced for an unset value is decided inside
                                        // AddElementString.
                                        foreach (var Consignment_HouseConsignment_ConsignmentItem_PreviousDocument in Consignment_HouseConsignment_ConsignmentItem.PreviousDocument)
                                        {
                                            writer.WriteStartElement("PreviousDocument");
                                            writer.AddElementString("sequenceNumber", Consignment_HouseConsignment_ConsignmentItem_PreviousDocument.sequenceNumber);
                                            writer.AddElementString("type", Consignment_HouseConsignment_ConsignmentItem_PreviousDocument.type);
                                            writer.AddElementString("referenceNumber", Consignment_HouseConsignment_ConsignmentItem_PreviousDocument.referenceNumber);
                                            writer.AddElementString("goodsItemNumber", Consignment_HouseConsignment_ConsignmentItem_PreviousDocument.goodsItemNumber);
                                            writer.AddElementString("typeOfPackages", Consignment_HouseConsignment_ConsignmentItem_PreviousDocument.typeOfPackages);
                                            writer.AddElementString("numberOfPackages", Consignment_HouseConsignment_ConsignmentItem_PreviousDocument.numberOfPackages);
                                            writer.AddElementString("measurementUnitAndQualifier", Consignment_HouseConsignment_ConsignmentItem_PreviousDocument.measurementUnitAndQualifier);
                                            // quantity uses 6, the same numeric argument as
                                            // masses.
                                            writer.AddElementString("quantity", Consignment_HouseConsignment_ConsignmentItem_PreviousDocument.quantity, 6);
                                            writer.AddElementString("complementOfInformation", Consignment_HouseConsignment_ConsignmentItem_PreviousDocument.complementOfInformation);
                                            // depreciatedAmountOfGuarantee is passed with no
                                            // numeric argument, unlike quantity just above it.
                                            writer.AddElementString("depreciatedAmountOfGuarantee", Consignment_HouseConsignment_ConsignmentItem_PreviousDocument.depreciatedAmountOfGuarantee);
                                            writer.AddElementString("authorisationSpecialProcedure", Consignment_HouseConsignment_ConsignmentItem_PreviousDocument.authorisationSpecialProcedure);
                                            writer.AddElementString("commodityCodeOfEarlyExportedEqualMaterial", Consignment_HouseConsignment_ConsignmentItem_PreviousDocument.commodityCodeOfEarlyExportedEqualMaterial);
                                            writer.AddElementString("earlyExportOfEqualMaterial", Consignment_HouseConsignment_ConsignmentItem_PreviousDocument.earlyExportOfEqualMaterial);
                                            writer.AddElementString("partNumberOfPreviousDocument", Consignment_HouseConsignment_ConsignmentItem_PreviousDocument.partNumberOfPreviousDocument);
                                            writer.AddElementString("transportDocumentReferenceNumber", Consignment_HouseConsignment_ConsignmentItem_PreviousDocument.transportDocumentReferenceNumber);
                                            // houseConsignmentSequenceNumber is written as stored.
                                            // It is not filled from the sequenceNumber of the
                                            // enclosing HouseConsignment.
                                            writer.AddElementString("houseConsignmentSequenceNumber", Consignment_HouseConsignment_ConsignmentItem_PreviousDocument.houseConsignmentSequenceNumber);
                                            writer.WriteEndElement();;
                                        }
                                    }
                                    // Item-level supporting documents also write issuingCountry,
                                    // which the house-level and consignment-level versions do not.
                                    if (Consignment_HouseConsignment_ConsignmentItem.SupportingDocument != null && Consignment_HouseConsignment_ConsignmentItem.SupportingDocument.Count() > 0)
                                    {
                                        foreach (var Consignment_HouseConsignment_ConsignmentItem_SupportingDocument in Consignment_HouseConsignment_ConsignmentItem.SupportingDocument)
                                        {
                                            writer.WriteStartElement("SupportingDocument");
                                            writer.AddElementString("sequenceNumber", Consignment_HouseConsignment_ConsignmentItem_SupportingDocument.sequenceNumber);
                                            writer.AddElementString("type", Consignment_HouseConsignment_ConsignmentItem_SupportingDocument.type);
                                            writer.AddElementString("referenceNumber", Consignment_HouseConsignment_ConsignmentItem_SupportingDocument.referenceNumber);
                                            // documentLineItemNumber sits between referenceNumber
                                            // and complementOfInformation. The house-level and
                                            // consignment-level supporting documents put it in the
                                            // same position.
                                            writer.AddElementString("documentLineItemNumber", Consignment_HouseConsignment_ConsignmentItem_SupportingDocument.documentLineItemNumber);
                                            writer.AddElementString("complementOfInformation", Consignment_HouseConsignment_ConsignmentItem_SupportingDocument.complementOfInformation);
                                            writer.AddElementString("issuingCountry", Consignment_HouseConsignment_ConsignmentItem_SupportingDocument.issuingCountry);
                                            writer.WriteEndElement();;
                                        }
                                    }
                                    // Item-level additional references write issuingCountry. The
                                    // house-level and consignment-level ones do not.
                                    if (Consignment_HouseConsignment_ConsignmentItem.AdditionalReference != null && Consignment_HouseConsignment_ConsignmentItem.AdditionalReference.Count() > 0)
                                    {
                                        foreach (var Consignment_HouseConsignment_ConsignmentItem_AdditionalReference in Consignment_HouseConsignment_ConsignmentItem.AdditionalReference)
                                        {
                                            writer.WriteStartElement("AdditionalReference");
                                            writer.AddElementString("sequenceNumber", Consignment_HouseConsignment_ConsignmentItem_AdditionalReference.sequenceNumber);
                                            writer.AddElementString("type", Consignment_HouseConsignment_ConsignmentItem_AdditionalReference.type);
                                            writer.AddElementString("referenceNumber", Consignment_HouseConsignment_ConsignmentItem_AdditionalReference.referenceNumber);
                                            writer.AddElementString("issuingCountry", Consignment_HouseConsignment_ConsignmentItem_AdditionalReference.issuingCountry);
                                            writer.WriteEndElement();;
                                        }
                                    }
                                    // AdditionalInformation is the last list of the item. Right
                                    // after it, the end call closes the item.
                                    if (Consignment_HouseConsignment_ConsignmentItem.AdditionalInformation != null && Consignment_HouseConsignment_ConsignmentItem.AdditionalInformation.Count() > 0)
                                    {
                                        foreach (var Consignment_HouseConsignment_ConsignmentItem_AdditionalInformation in Consignment_HouseConsignment_ConsignmentItem.AdditionalInformation)
                                        {
                                            writer.WriteStartElement("AdditionalInformation");
                                            // Each entry writes sequenceNumber, code and text. The
                                            // house-level and consignment-level
                                            // AdditionalInformation entries use the same three
                                            // children, and so does InvalidGuaranteeReason.
                                            writer.AddElementString("sequenceNumber", Consignment_HouseConsignment_ConsignmentItem_AdditionalInformation.sequenceNumber);
                                            writer.AddElementString("code", Consignment_HouseConsignment_ConsignmentItem_AdditionalInformation.code);
                                            writer.AddElementString("text", Consignment_HouseConsignment_ConsignmentItem_AdditionalInformation.text);
                                            writer.WriteEndElement();;
                                        }
                                    }
                                    // Closes the current ConsignmentItem. It must stay inside the
                                    // loop so that each item gets its own element.
                                    writer.WriteEndElement();;
                                }
                            }
                            // The house consignment's own fields come after all of its items.
                            // Moving them above the item loop would change the element order
                            // inside HouseConsignment.
                            writer.AddElementString("sequenceNumber", Consignment_HouseConsignment.sequenceNumber);
                            // The house consignment's countryOfDispatch and countryOfDestination
                            // come from its own properties. They are not copied from or checked
                            // against its items.
                            writer.AddElementString("countryOfDispatch", Consignment_HouseConsignment.countryOfDispatch);
                            writer.AddElementString("countryOfDestination", Consignment_HouseConsignment.countryOfDestination);
                            // House-level grossMass uses 6, like item masses.
                            writer.AddElementString("grossMass", Consignment_HouseConsignment.grossMass, 6);
                            // referenceNumberUCR exists at the item, house and consignment levels.
                            // Each call reads its own level's property.
                            writer.AddElementString("referenceNumberUCR", Consignment_HouseConsignment.referenceNumberUCR);
                            // The house-level Consignor has a ContactPerson, while the house-level
                            // Consignee does not.
                            writer.WriteStartElement("Consignor");
                            // The house-level parties read flattened Consignor_ and Consignee_
                            // properties of the house consignment object. All of Consignor's
                            // nested elements therefore come from that one object, not from a
                            // separate party collection.
                            writer.AddElementString("identificationNumber", Consignment_HouseConsignment.Consignor_identificationNumber);
                            writer.AddElementString("name", Consignment_HouseConsignment.Consignor_name);
                            writer.WriteStartElement("Address");
                            writer.AddElementString("streetAndNumber", Consignment_HouseConsignment.Consignor_Address_streetAndNumber);
                            writer.AddElementString("postcode", Consignment_HouseConsignment.Consignor_Address_postcode);
                            writer.AddElementString("city", Consignment_HouseConsignment.Consignor_Address_city);
                            writer.AddElementString("country", Consignment_HouseConsignment.Consignor_Address_country);
                            // Closes Consignor's Address. The next pair of end calls closes
                            // ContactPerson and then Consignor.
                            writer.WriteEndElement();;
                            // ContactPerson is opened after Address has been closed, which makes
                            // it Address's sibling inside Consignor rather than its child.
                            writer.WriteStartElement("ContactPerson");
                            writer.AddElementString("name", Consignment_HouseConsignment.Consignor_ContactPerson_name);
                            writer.AddElementString("phoneNumber", Consignment_HouseConsignment.Consignor_ContactPerson_phoneNumber);
                            writer.AddElementString("eMailAddress", Consignment_HouseConsignment.Consignor_ContactPerson_eMailAddress);
                            writer.WriteEndElement();;
                            // Closes the house-level Consignor.
                            writer.WriteEndElement();;
                            // The house-level Consignee writes identificationNumber, name and
                            // Address, the same shape as the item-level Consignee written earlier
                            // for each item.
                            writer.WriteStartElement("Consignee");
                            writer.AddElementString("identificationNumber", Consignment_HouseConsignment.Consignee_identificationNumber);
                            writer.AddElementString("name", Consignment_HouseConsignment.Consignee_name);
                            writer.WriteStartElement("Address");
                            writer.AddElementString("streetAndNumber", Consignment_HouseConsignment.Consignee_Address_streetAndNumber);
                            writer.AddElementString("postcode", Consignment_HouseConsignment.Consignee_Address_postcode);
                            writer.AddElementString("city", Consignment_HouseConsignment.Consignee_Address_city);
                            writer.AddElementString("country", Consignment_HouseConsignment.Consignee_Address_country);
                            writer.WriteEndElement();;
                            // Closes the house-level Consignee.
                            writer.WriteEndElement();;
                            // House-level supply chain actors follow the two parties. An item
                            // actor and a house actor with equal sequenceNumber values end up in
                            // separate elements, because they are written from different
                            // collections at different depths.
                            if (Consignment_HouseConsignment.AdditionalSupplyChainActor != null && Consignment_HouseConsignment.AdditionalSupplyChainActor.Count() > 0)
                            {
                                foreach (var Consignment_HouseConsignment_AdditionalSupplyChainActor in Consignment_HouseConsignment.AdditionalSupplyChainActor)
                                {
                                    writer.WriteStartElement("AdditionalSupplyChainActor");
                                    writer.AddElementString("sequenceNumber", Consignment_HouseConsignment_AdditionalSupplyChainActor.sequenceNumber);
                                    writer.AddElementString("role", Consignment_HouseConsignment_AdditionalSupplyChainActor.role);
                                    writer.AddElementString("identificationNumber", Consignment_HouseConsignment_AdditionalSupplyChainActor.identificationNumber);
                                    writer.WriteEndElement();;
                                }
                            }
                            // House-level departure transport means are independent of the
                            // consignment-level list, which is written after LocationOfGoods.
                            if (Consignment_HouseConsignment.DepartureTransportMeans != null && Consignment_HouseConsignment.DepartureTransportMeans.Count() > 0)
                            {
                                // Each house-level transport means writes sequenceNumber,
                                // typeOfIdentification, identificationNumber and nationality, the
                                // same four children as the consignment-level
                                // DepartureTransportMeans entries.
                                foreach (var Consignment_HouseConsignment_DepartureTransportMeans in Consignment_HouseConsignment.DepartureTransportMeans)
                                {
                                    writer.WriteStartElement("DepartureTransportMeans");
                                    writer.AddElementString("sequenceNumber", Consignment_HouseConsignment_DepartureTransportMeans.sequenceNumber);
                                    writer.AddElementString("typeOfIdentification", Consignment_HouseConsignment_DepartureTransportMeans.typeOfIdentification);
                                    writer.AddElementString("identificationNumber", Consignment_HouseConsignment_DepartureTransportMeans.identificationNumber);
                                    writer.AddElementString("nationality", Consignment_HouseConsignment_DepartureTransportMeans.nationality);
                                    writer.WriteEndElement();;
                                }
                            }
                            // The house-level document lists follow this order: previous,
                            // supporting, transport, additional reference, additional information.
                            // The consignment-level lists further down use the same order, while
                            // the item level writes its transport documents much earlier.
                            if (Consignment_HouseConsignment.PreviousDocument != null && Consignment_HouseConsignment.PreviousDocument.Count() > 0)
                            {
                                foreach (var Consignment_HouseConsignment_PreviousDocument in Consignment_HouseConsignment.PreviousDocument)
                                {
                                    writer.WriteStartElement("PreviousDocument");
                                    writer.AddElementString("sequenceNumber", Consignment_HouseConsignment_PreviousDocument.sequenceNumber);
                                    writer.AddElementString("type", Consignment_HouseConsignment_PreviousDocument.type);
                                    writer.AddElementString("referenceNumber", Consignment_HouseConsignment_PreviousDocument.referenceNumber);
                                    writer.AddElementString("complementOfInformation", Consignment_HouseConsignment_PreviousDocument.complementOfInformation);
                                    writer.WriteEndElement();;
                                }
                            }
                            if (Consignment_HouseConsignment.SupportingDocument != null && Consignment_HouseConsignment.SupportingDocument.Count() > 0)
                            {
                                foreach (var Consignment_HouseConsignment_SupportingDocument in Consignment_HouseConsignment.SupportingDocument)
                                {
                                    writer.WriteStartElement("SupportingDocument");
                                    writer.AddElementString("sequenceNumber", Consignment_HouseConsignment_SupportingDocument.sequenceNumber);
                                    writer.AddElementString("type", Consignment_HouseConsignment_SupportingDocument.type);
                                    writer.AddElementString("referenceNumber", Consignment_HouseConsignment_SupportingDocument.referenceNumber);
                                    writer.AddElementString("documentLineItemNumber", Consignment_HouseConsignment_SupportingDocument.documentLineItemNumber);
                                    writer.AddElementString("complementOfInformation", Consignment_HouseConsignment_SupportingDocument.complementOfInformation);
                                    writer.WriteEndElement();;
                                }
                            }
                            // House-level TransportDocument entries come after the supporting
                            // documents. The item-level ones come right after the item's
                            // Consignee.
                            if (Consignment_HouseConsignment.TransportDocument != null && Consignment_HouseConsignment.TransportDocument.Count() > 0)
                            {
                                foreach (var Consignment_HouseConsignment_TransportDocument in Consignment_HouseConsignment.TransportDocument)
                                {
                                    writer.WriteStartElement("TransportDocument");
                                    writer.AddElementString("sequenceNumber", Consignment_HouseConsignment_TransportDocument.sequenceNumber);
                                    writer.AddElementString("type", Consignment_HouseConsignment_TransportDocument.type);
                                    writer.AddElementString("referenceNumber", Consignment_HouseConsignment_TransportDocument.referenceNumber);
                                    writer.WriteEndElement();;
                                }
                            }
                            // House-level additional references write three children. The
                            // item-level ones add issuingCountry as a fourth.
                            if (Consignment_HouseConsignment.AdditionalReference != null && Consignment_HouseConsignment.AdditionalReference.Count() > 0)
                            {
                                foreach (var Consignment_HouseConsignment_AdditionalReference in Consignment_HouseConsignment.AdditionalReference)
                                {
                                    writer.WriteStartElement("AdditionalReference");
                                    writer.AddElementString("sequenceNumber", Consignment_HouseConsignment_AdditionalReference.sequenceNumber);
                                    writer.AddElementString("type", Consignment_HouseConsignment_AdditionalReference.type);
                                    writer.AddElementString("referenceNumber", Consignment_HouseConsignment_AdditionalReference.referenceNumber);
                                    writer.WriteEndElement();;
                                }
                            }
                            if (Consignment_HouseConsignment.AdditionalInformation != null && Consignment_HouseConsignment.AdditionalInformation.Count() > 0)
                            {
                                foreach (var Consignment_HouseConsignment_AdditionalInformation in Consignment_HouseConsignment.AdditionalInformation)
                                {
                                    writer.WriteStartElement("AdditionalInformation");
                                    writer.AddElementString("sequenceNumber", Consignment_HouseConsignment_AdditionalInformation.sequenceNumber);
                                    writer.AddElementString("code", Consignment_HouseConsignment_AdditionalInformation.code);
                                    writer.AddElementString("text", Consignment_HouseConsignment_AdditionalInformation.text);
                                    writer.WriteEndElement();;
                                }
                            }
                            // The house TransportCharges comes after all house document lists and
                            // before securityIndicatorFromExportDeclaration.
                            writer.WriteStartElement("TransportCharges");
                            writer.AddElementString("methodOfPayment", Consignment_HouseConsignment.TransportCharges_methodOfPayment);
                            writer.WriteEndElement();;
                            // securityIndicatorFromExportDeclaration is the last child of each
                            // HouseConsignment. The end call that follows returns the writer to
                            // Consignment, ready for the next house consignment or for the
                            // consignment-level fields.
                            writer.AddElementString("securityIndicatorFromExportDeclaration", Consignment_HouseConsignment.securityIndicatorFromExportDeclaration);
                            // Closes the current HouseConsignment. It must stay inside the loop so
                            // that each house consignment is its own element.
                            writer.WriteEndElement();;
                        }
                    }
                    // Consignment-level scalar fields follow every HouseConsignment element. They
                    // read tcpV's Consignment_ properties, not any house consignment.
                    writer.AddElementString("countryOfDispatch", tcpV.Consignment_countryOfDispatch);
                    writer.AddElementString("countryOfDestination", tcpV.Consignment_countryOfDestination);
                    // The two mode-of-transport fields appear only at the consignment level.
                    // containerIndicator appears again inside each incident's Transhipment, where
                    // it is read from a different property.
                    writer.AddElementString("containerIndicator", tcpV.Consignment_containerIndicator);
                    writer.AddElementString("inlandModeOfTransport", tcpV.Consignment_inlandModeOfTransport);
                    writer.AddElementString("modeOfTransportAtTheBorder", tcpV.Consignment_modeOfTransportAtTheBorder);
                    // Consignment-level grossMass uses 6, the same as house and item masses.
                    writer.AddElementString("grossMass", tcpV.Consignment_grossMass, 6);
                    // At this point Consignment holds every HouseConsignment followed by these
                    // scalar fields. With an empty house consignment list, countryOfDispatch
                    // becomes the first call made inside Consignment.
                    writer.AddElementString("referenceNumberUCR", tcpV.Consignment_referenceNumberUCR);
                    // Carrier writes an identificationNumber and a ContactPerson, but no name or
                    // Address.
                    writer.WriteStartElement("Carrier");
                    // Carrier's identificationNumber is followed directly by ContactPerson.
                    // ContactPerson stays open until the first of the two end calls after
                    // eMailAddress.
                    writer.AddElementString("identificationNumber", tcpV.Consignment_Carrier_identificationNumber);
                    writer.WriteStartElement("ContactPerson");
                    writer.AddElementString("name", tcpV.Consignment_Carrier_ContactPerson_name);
                    writer.AddElementString("phoneNumber", tcpV.Consignment_Carrier_ContactPerson_phoneNumber);
                    writer.AddElementString("eMailAddress", tcpV.Consignment_Carrier_ContactPerson_eMailAddress);
                    // Closes Carrier's ContactPerson. The next end call closes Carrier.
                    writer.WriteEndElement();;
                    writer.WriteEndElement();;
                    // The consignment-level Consignor has Address and ContactPerson as siblings.
                    // This is the same shape as the house-level Consignor, but the values come
                    // from tcpV's Consignment_Consignor_ properties.
                    writer.WriteStartElement("Consignor");
                    writer.AddElementString("identificationNumber", tcpV.Consignment_Consignor_identificationNumber);
                    writer.AddElementString("name", tcpV.Consignment_Consignor_name);
                    writer.WriteStartElement("Address");
                    writer.AddElementString("streetAndNumber", tcpV.Consignment_Consignor_Address_streetAndNumber);
                    writer.AddElementString("postcode", tcpV.Consignment_Consignor_Address_postcode);
                    writer.AddElementString("city", tcpV.Consignment_Consignor_Address_city);
                    writer.AddElementString("country", tcpV.Consignment_Consignor_Address_country);
                    // Closes Consignor's Address. ContactPerson follows inside the same Consignor.
                    writer.WriteEndElement();;
                    writer.WriteStartElement("ContactPerson");
                    writer.AddElementString("name", tcpV.Consignment_Consignor_ContactPerson_name);
                    writer.AddElementString("phoneNumber", tcpV.Consignment_Consignor_ContactPerson_phoneNumber);
                    writer.AddElementString("eMailAddress", tcpV.Consignment_Consignor_ContactPerson_eMailAddress);
                    writer.WriteEndElement();;
                    // Closes the consignment-level Consignor.
                    writer.WriteEndElement();;
                    // The consignment-level Consignee has no ContactPerson, the same as the
                    // house-level and item-level Consignee elements.
                    writer.WriteStartElement("Consignee");
                    writer.AddElementString("identificationNumber", tcpV.Consignment_Consignee_identificationNumber);
                    writer.AddElementString("name", tcpV.Consignment_Consignee_name);
                    writer.WriteStartElement("Address");
                    writer.AddElementString("streetAndNumber", tcpV.Consignment_Consignee_Address_streetAndNumber);
                    writer.AddElementString("postcode", tcpV.Consignment_Consignee_Address_postcode);
                    writer.AddElementString("city", tcpV.Consignment_Consignee_Address_city);
                    writer.AddElementString("country", tcpV.Consignment_Consignee_Address_country);
                    writer.WriteEndElement();;
                    // Closes the consignment-level Consignee.
                    writer.WriteEndElement();;
                    // Consignment-level supply chain actors come after Consignee and before
                    // TransportEquipment. They use the same three children as the item-level and
                    // house-level lists.
                    if (tcpV.Consignment_AdditionalSupplyChainActor != null && tcpV.Consignment_AdditionalSupplyChainActor.Count() > 0)
                    {
                        foreach (var Consignment_AdditionalSupplyChainActor in tcpV.Consignment_AdditionalSupplyChainActor)
                        {
                            writer.WriteStartElement("AdditionalSupplyChainActor");
                            writer.AddElementString("sequenceNumber", Consignment_AdditionalSupplyChainActor.sequenceNumber);
                            writer.AddElementString("role", Consignment_AdditionalSupplyChainActor.role);
                            writer.AddElementString("identificationNumber", Consignment_AdditionalSupplyChainActor.identificationNumber);
                            writer.WriteEndElement();;
                        }
                    }
                    // Each TransportEquipment element holds its Seal and GoodsReference lists. It
                    // is closed only after both lists are written.
                    if (tcpV.Consignment_TransportEquipment != null && tcpV.Consignment_TransportEquipment.Count() > 0)
                    {
                        // For example, two equipment entries, the first holding three seals and
                        // one goods reference, produce a first TransportEquipment whose children
                        // are the three scalar fields, then three Seal elements and one
                        // GoodsReference. A second TransportEquipment follows with whatever its
                        // own lists hold.
                        foreach (var Consignment_TransportEquipment in tcpV.Consignment_TransportEquipment)
                        {
                            writer.WriteStartElement("TransportEquipment");
                            writer.AddElementString("sequenceNumber", Consignment_TransportEquipment.sequenceNumber);
                            writer.AddElementString("containerIdentificationNumber", Consignment_TransportEquipment.containerIdentificationNumber);
                            // numberOfSeals is written as stored. It is not derived from the
                            // number of Seal entries written below.
                            writer.AddElementString("numberOfSeals", Consignment_TransportEquipment.numberOfSeals);
                            // Seals are written before GoodsReference entries inside each
                            // equipment. Swapping the two if blocks would swap their order in the
                            // output.
                            if (Consignment_TransportEquipment.Seal != null && Consignment_TransportEquipment.Seal.Count() > 0)
                            {
                                foreach (var Consignment_TransportEquipment_Seal in Consignment_TransportEquipment.Seal)
                                {
                                    writer.WriteStartElement("Seal");
                                    writer.AddElementString("sequenceNumber", Consignment_TransportEquipment_Seal.sequenceNumber);
                                    writer.AddElementString("identifier", Consignment_TransportEquipment_Seal.identifier);
                                    writer.WriteEndElement();;
                                }
                            }
                            // GoodsReference entries only repeat a declarationGoodsItemNumber as
                            // stored. Nothing here checks it against the items written under
                            // HouseConsignment.
                            if (Consignment_TransportEquipment.GoodsReference != null && Consignment_TransportEquipment.GoodsReference.Count() > 0)
                            {
                                foreach (var Consignment_TransportEquipment_GoodsReference in Consignment_TransportEquipment.GoodsReference)
                                {
                                    writer.WriteStartElement("GoodsReference");
                                    writer.AddElementString("sequenceNumber", Consignment_TransportEquipment_GoodsReference.sequenceNumber);
                                    writer.AddElementString("declarationGoodsItemNumber", Consignment_TransportEquipment_GoodsReference.declarationGoodsItemNumber);
                                    writer.WriteEndElement();;
                                }
                            }
                            // Closes the current TransportEquipment, after its seals and goods
                            // references.
                            writer.WriteEndElement();;
                        }
                    }
                    // LocationOfGoods stays open across CustomsOffice, GNSS, EconomicOperator,
                    // Address, PostcodeAddress and ContactPerson. All of these are always written,
                    // and it is closed after ContactPerson.
                    writer.WriteStartElement("LocationOfGoods");
                    // The five identification fields of LocationOfGoods come first, before any of
                    // its nested elements.
                    writer.AddElementString("typeOfLocation", tcpV.Consignment_LocationOfGoods_typeOfLocation);
                    writer.AddElementString("qualifierOfIdentification", tcpV.Consignment_LocationOfGoods_qualifierOfIdentification);
                    writer.AddElementString("authorisationNumber", tcpV.Consignment_LocationOfGoods_authorisationNumber);
                    writer.AddElementString("additionalIdentifier", tcpV.Consignment_LocationOfGoods_additionalIdentifier);
                    writer.AddElementString("UNLocode", tcpV.Consignment_LocationOfGoods_UNLocode);
                    // This CustomsOffice holds only referenceNumber. It is read from a
                    // LocationOfGoods-specific property, not from any of the customs office
                    // properties written under root.
                    writer.WriteStartElement("CustomsOffice");
                    writer.AddElementString("referenceNumber", tcpV.Consignment_LocationOfGoods_CustomsOffice_referenceNumber);
                    writer.WriteEndElement();;
                    // GNSS latitude and longitude are passed without a numeric argument.
                    writer.WriteStartElement("GNSS");
                    writer.AddElementString("latitude", tcpV.Consignment_LocationOfGoods_GNSS_latitude);
                    writer.AddElementString("longitude", tcpV.Consignment_LocationOfGoods_GNSS_longitude);
                    writer.WriteEndElement();;
                    // EconomicOperator under LocationOfGoods holds only identificationNumber,
                    // without a name or address of its own.
                    writer.WriteStartElement("EconomicOperator");
                    writer.AddElementString("identificationNumber", tcpV.Consignment_LocationOfGoods_EconomicOperator_identificationNumber);
                    writer.WriteEndElement();;
                    // This Address has a country child, unlike the Address inside an incident's
                    // Location.
                    writer.WriteStartElement("Address");
                    writer.AddElementString("streetAndNumber", tcpV.Consignment_LocationOfGoods_Address_streetAndNumber);
                    writer.AddElementString("postcode", tcpV.Consignment_LocationOfGoods_Address_postcode);
                    writer.AddElementString("city", tcpV.Consignment_LocationOfGoods_Address_city);
                    writer.AddElementString("country", tcpV.Consignment_LocationOfGoods_Address_country);
                    writer.WriteEndElement();;
                    // PostcodeAddress is a separate element from Address. It holds houseNumber,
                    // postcode and country, but no street or city.
                    writer.WriteStartElement("PostcodeAddress");
                    writer.AddElementString("houseNumber", tcpV.Consignment_LocationOfGoods_PostcodeAddress_houseNumber);
                    writer.AddElementString("postcode", tcpV.Consignment_LocationOfGoods_PostcodeAddress_postcode);
                    writer.AddElementString("country", tcpV.Consignment_LocationOfGoods_PostcodeAddress_country);
                    writer.WriteEndElement();;
                    writer.WriteStartElement("ContactPerson");
                    writer.AddElementString("name", tcpV.Consignment_LocationOfGoods_ContactPerson_name);
                    writer.AddElementString("phoneNumber", tcpV.Consignment_LocationOfGoods_ContactPerson_phoneNumber);
                    writer.AddElementString("eMailAddress", tcpV.Consignment_LocationOfGoods_ContactPerson_eMailAddress);
                    writer.WriteEndElement();;
                    // Closes LocationOfGoods.
                    writer.WriteEndElement();;
                    // Consignment-level departure transport means come after LocationOfGoods and
                    // before the routing countries.
                    if (tcpV.Consignment_DepartureTransportMeans != null && tcpV.Consignment_DepartureTransportMeans.Count() > 0)
                    {
                        // Consignment-level transport means keep enumeration order. They are
                        // written even if each house consignment also has its own list.
                        foreach (var Consignment_DepartureTransportMeans in tcpV.Consignment_DepartureTransportMeans)
                        {
                            writer.WriteStartElement("DepartureTransportMeans");
                            writer.AddElementString("sequenceNumber", Consignment_DepartureTransportMeans.sequenceNumber);
                            writer.AddElementString("typeOfIdentification", Consignment_DepartureTransportMeans.typeOfIdentification);
                            writer.AddElementString("identificationNumber", Consignment_DepartureTransportMeans.identificationNumber);
                            writer.AddElementString("nationality", Consignment_DepartureTransportMeans.nationality);
                            writer.WriteEndElement();;
                        }
                    }
                    // Routing countries are written in the order the collection yields them. Each
                    // carries its own sequenceNumber.
                    if (tcpV.Consignment_CountryOfRoutingOfConsignment != null && tcpV.Consignment_CountryOfRoutingOfConsignment.Count() > 0)
                    {
                        // Each routing country writes only sequenceNumber and country. No
                        // deduplication happens, so a country that appears twice in the collection
                        // is written twice.
                        foreach (var Consignment_CountryOfRoutingOfConsignment in tcpV.Consignment_CountryOfRoutingOfConsignment)
                        {
                            writer.WriteStartElement("CountryOfRoutingOfConsignment");
                            writer.AddElementString("sequenceNumber", Consignment_CountryOfRoutingOfConsignment.sequenceNumber);
                            writer.AddElementString("country", Consignment_CountryOfRoutingOfConsignment.country);
                            writer.WriteEndElement();;
                        }
                    }
                    // Active border transport means come after the routing countries and before
                    // PlaceOfLoading.
                    if (tcpV.Consignment_ActiveBorderTransportMeans != null && tcpV.Consignment_ActiveBorderTransportMeans.Count() > 0)
                    {
                        // Each active border means carries its own
                        // customsOfficeAtBorderReferenceNumber. It is not linked to the transit or
                        // exit office lists that are written under root.
                        foreach (var Consignment_ActiveBorderTransportMeans in tcpV.Consignment_ActiveBorderTransportMeans)
                        {
                            writer.WriteStartElement("ActiveBorderTransportMeans");
                            writer.AddElementString("sequenceNumber", Consignment_ActiveBorderTransportMeans.sequenceNumber);
                            writer.AddElementString("customsOfficeAtBorderReferenceNumber", Consignment_ActiveBorderTransportMeans.customsOfficeAtBorderReferenceNumber);
                            writer.AddElementString("typeOfIdentification", Consignment_ActiveBorderTransportMeans.typeOfIdentification);
                            writer.AddElementString("identificationNumber", Consignment_ActiveBorderTransportMeans.identificationNumber);
                            writer.AddElementString("nationality", Consignment_ActiveBorderTransportMeans.nationality);
                            writer.AddElementString("conveyanceReferenceNumber", Consignment_ActiveBorderTransportMeans.conveyanceReferenceNumber);
                            writer.WriteEndElement();;
                        }
                    }
                    // PlaceOfLoading and PlaceOfUnloading are always written, each with UNLocode,
                    // country and location.
                    writer.WriteStartElement("PlaceOfLoading");
                    // PlaceOfLoading reads the Consignment_PlaceOfLoading_ properties and
                    // PlaceOfUnloading reads the Consignment_PlaceOfUnloading_ ones. The two
                    // elements share their child tag names but no values.
                    writer.AddElementString("UNLocode", tcpV.Consignment_PlaceOfLoading_UNLocode);
                    writer.AddElementString("country", tcpV.Consignment_PlaceOfLoading_country);
                    writer.AddElementString("location", tcpV.Consignment_PlaceOfLoading_location);
                    writer.WriteEndElement();;
                    writer.WriteStartElement("PlaceOfUnloading");
                    writer.AddElementString("UNLocode", tcpV.Consignment_PlaceOfUnloading_UNLocode);
                    writer.AddElementString("country", tcpV.Consignment_PlaceOfUnloading_country);
                    writer.AddElementString("location", tcpV.Consignment_PlaceOfUnloading_location);
                    writer.WriteEndElement();;
                    // Consignment-level previous documents come right after PlaceOfUnloading. They
                    // start the block of document lists that ends with AdditionalInformation.
                    if (tcpV.Consignment_PreviousDocument != null && tcpV.Consignment_PreviousDocument.Count() > 0)
                    {
                        foreach (var Consignment_PreviousDocument in tcpV.Consignment_PreviousDocument)
                        {
                            writer.WriteStartElement("PreviousDocument");
                            writer.AddElementString("sequenceNumber", Consignment_PreviousDocument.sequenceNumber);
                            writer.AddElementString("type", Consignment_PreviousDocument.type);
                            writer.AddElementString("referenceNumber", Consignment_PreviousDocument.referenceNumber);
                            writer.AddElementString("complementOfInformation", Consignment_PreviousDocument.complementOfInformation);
                            writer.WriteEndElement();;
                        }
                    }
                    if (tcpV.Consignment_SupportingDocument != null && tcpV.Consignment_SupportingDocument.Count() > 0)
                    {
                        foreach (var Consignment_SupportingDocument in tcpV.Consignment_SupportingDocument)
                        {
                            writer.WriteStartElement("SupportingDocument");
                            writer.AddElementString("sequenceNumber", Consignment_SupportingDocument.sequenceNumber);
                            writer.AddElementString("type", Consignment_SupportingDocument.type);
                            writer.AddElementString("referenceNumber", Consignment_SupportingDocument.referenceNumber);
                            writer.AddElementString("documentLineItemNumber", Consignment_SupportingDocument.documentLineItemNumber);
                            writer.AddElementString("complementOfInformation", Consignment_SupportingDocument.complementOfInformation);
                            writer.WriteEndElement();;
                        }
                    }
                    // Consignment-level transport documents write sequenceNumber, type and
                    // referenceNumber, matching the item-level and house-level TransportDocument
                    // layout.
                    if (tcpV.Consignment_TransportDocument != null && tcpV.Consignment_TransportDocument.Count() > 0)
                    {
                        foreach (var Consignment_TransportDocument in tcpV.Consignment_TransportDocument)
                        {
                            writer.WriteStartElement("TransportDocument");
                            writer.AddElementString("sequenceNumber", Consignment_TransportDocument.sequenceNumber);
                            writer.AddElementString("type", Consignment_TransportDocument.type);
                            writer.AddElementString("referenceNumber", Consignment_TransportDocument.referenceNumber);
                            writer.WriteEndElement();;
                        }
                    }
                    if (tcpV.Consignment_AdditionalReference != null && tcpV.Consignment_AdditionalReference.Count() > 0)
                    {
                        foreach (var Consignment_AdditionalReference in tcpV.Consignment_AdditionalReference)
                        {
                            writer.WriteStartElement("AdditionalReference");
                            writer.AddElementString("sequenceNumber", Consignment_AdditionalReference.sequenceNumber);
                            writer.AddElementString("type", Consignment_AdditionalReference.type);
                            writer.AddElementString("referenceNumber", Consignment_AdditionalReference.referenceNumber);
                            writer.WriteEndElement();;
                        }
                    }
                    if (tcpV.Consignment_AdditionalInformation != null && tcpV.Consignment_AdditionalInformation.Count() > 0)
                    {
                        foreach (var Consignment_AdditionalInformation in tcpV.Consignment_AdditionalInformation)
                        {
                            writer.WriteStartElement("AdditionalInformation");
                            writer.AddElementString("sequenceNumber", Consignment_AdditionalInformation.sequenceNumber);
                            writer.AddElementString("code", Consignment_AdditionalInformation.code);
                            writer.AddElementString("text", Consignment_AdditionalInformation.text);
                            writer.WriteEndElement();;
                        }
                    }
                    // The consignment-level TransportCharges comes after the document lists and
                    // before ConsigneeActual.
                    writer.WriteStartElement("TransportCharges");
                    // methodOfPayment here is read from tcpV's Consignment_TransportCharges_
                    // property, separate from the house and item TransportCharges values.
                    writer.AddElementString("methodOfPayment", tcpV.Consignment_TransportCharges_methodOfPayment);
                    writer.WriteEndElement();;
                    // ConsigneeActual is separate from Consignee and reads the
                    // Consignment_ConsigneeActual_ properties.
                    writer.WriteStartElement("ConsigneeActual");
                    // ConsigneeActual uses the same identificationNumber, name and Address layout
                    // as Consignee.
                    writer.AddElementString("identificationNumber", tcpV.Consignment_ConsigneeActual_identificationNumber);
                    writer.AddElementString("name", tcpV.Consignment_ConsigneeActual_name);
                    writer.WriteStartElement("Address");
                    writer.AddElementString("streetAndNumber", tcpV.Consignment_ConsigneeActual_Address_streetAndNumber);
                    writer.AddElementString("postcode", tcpV.Consignment_ConsigneeActual_Address_postcode);
                    writer.AddElementString("city", tcpV.Consignment_ConsigneeActual_Address_city);
                    writer.AddElementString("country", tcpV.Consignment_ConsigneeActual_Address_country);
                    writer.WriteEndElement();;
                    // Closes ConsigneeActual.
                    writer.WriteEndElement();;
                    // Incidents are the last group inside Consignment. Each Incident element holds
                    // Endorsement, Location, its own TransportEquipment list and Transhipment.
                    if (tcpV.Consignment_Incident != null && tcpV.Consignment_Incident.Count() > 0)
                    {
                        // Incidents keep the collection's enumeration order. Each one writes
                        // sequenceNumber, code and text before its Endorsement.
                        foreach (var Consignment_Incident in tcpV.Consignment_Incident)
                        {
                            writer.WriteStartElement("Incident");
                            writer.AddElementString("sequenceNumber", Consignment_Incident.sequenceNumber);
                            writer.AddElementString("code", Consignment_Incident.code);
                            writer.AddElementString("text", Consignment_Incident.text);
                            writer.WriteStartElement("Endorsement");
                            // Endorsement date uses the "xs" + ":date" selector, like the transit
                            // operation dates.
                            writer.AddElementString("date", Consignment_Incident.Endorsement_date, "xs" + ":date");
                            // authority, place and country follow the date inside Endorsement.
                            // Once Endorsement is closed, Location opens as the incident's next
                            // child.
                            writer.AddElementString("authority", Consignment_Incident.Endorsement_authority);
                            writer.AddElementString("place", Consignment_Incident.Endorsement_place);
                            writer.AddElementString("country", Consignment_Incident.Endorsement_country);
                            writer.WriteEndElement();;
                            // Location stays open across GNSS and Address. It is closed by the
                            // second end call after the Address city.
                            writer.WriteStartElement("Location");
                            // Location's three scalar fields come before GNSS and Address. All of
                            // them are read from the incident's Location_ properties.
                            writer.AddElementString("qualifierOfIdentification", Consignment_Incident.Location_qualifierOfIdentification);
                            writer.AddElementString("UNLocode", Consignment_Incident.Location_UNLocode);
                            writer.AddElementString("country", Consignment_Incident.Location_country);
                            writer.WriteStartElement("GNSS");
                            // Incident GNSS coordinates take no numeric argument, the same as the
                            // LocationOfGoods coordinates.
                            writer.AddElementString("latitude", Consignment_Incident.Location_GNSS_latitude);
                            writer.AddElementString("longitude", Consignment_Incident.Location_GNSS_longitude);
                            writer.WriteEndElement();;
                            // Incident Address writes streetAndNumber, postcode and city, but no
                            // country.
                            writer.WriteStartElement("Address");
                            writer.AddElementString("streetAndNumber", Consignment_Incident.Location_Address_streetAndNumber);
                            writer.AddElementString("postcode", Consignment_Incident.Location_Address_postcode);
                            writer.AddElementString("city", Consignment_Incident.Location_Address_city);
                            // Closes the incident Address.
                            writer.WriteEndElement();;
                            // Closes Location.
                            writer.WriteEndElement();;
                            // Incident transport equipment uses the same layout as
                            // consignment-level TransportEquipment, but reads the incident's own
                            // collection.
                            if (Consignment_Incident.TransportEquipment != null && Consignment_Incident.TransportEquipment.Count() > 0)
                            {
                                // This loop repeats the consignment-level TransportEquipment
                                // block, including the nested Seal and GoodsReference lists. A
                                // change to one copy does not reach the other.
                                foreach (var Consignment_Incident_TransportEquipment in Consignment_Incident.TransportEquipment)
                                {
                                    writer.WriteStartElement("TransportEquipment");
                                    writer.AddElementString("sequenceNumber", Consignment_Incident_TransportEquipment.sequenceNumber);
                                    writer.AddElementString("containerIdentificationNumber", Consignment_Incident_TransportEquipment.containerIdentificationNumber);
                                    // numberOfSeals is written as stored here too. It is not
                                    // counted from the incident equipment's Seal entries.
                                    writer.AddElementString("numberOfSeals", Consignment_Incident_TransportEquipment.numberOfSeals);
                                    if (Consignment_Incident_TransportEquipment.Seal != null && Consignment_Incident_TransportEquipment.Seal.Count() > 0)
                                    {
                                        foreach (var Consignment_Incident_TransportEquipment_Seal in Consignment_Incident_TransportEquipment.Seal)
                                        {
                                            writer.WriteStartElement("Seal");
                                            writer.AddElementString("sequenceNumber", Consignment_Incident_TransportEquipment_Seal.sequenceNumber);
                                            writer.AddElementString("identifier", Consignment_Incident_TransportEquipment_Seal.identifier);
                                            writer.WriteEndElement();;
                                        }
                                    }
                                    if (Consignment_Incident_TransportEquipment.GoodsReference != null && Consignment_Incident_TransportEquipment.GoodsReference.Count() > 0)
                                    {
                                        foreach (var Consignment_Incident_TransportEquipment_GoodsReference in Consignment_Incident_TransportEquipment.GoodsReference)
                                        {
                                            writer.WriteStartElement("GoodsReference");
                                            writer.AddElementString("sequenceNumber", Consignment_Incident_TransportEquipment_GoodsReference.sequenceNumber);
                                            writer.AddElementString("declarationGoodsItemNumber", Consignment_Incident_TransportEquipment_GoodsReference.declarationGoodsItemNumber);
                                            writer.WriteEndElement();;
                                        }
                                    }
                                    // Closes the incident's current TransportEquipment.
                                    writer.WriteEndElement();;
                                }
                            }
                            // Transhipment holds containerIndicator and a nested TransportMeans.
                            writer.WriteStartElement("Transhipment");
                            // Transhipment and its TransportMeans are opened and closed for every
                            // incident, whether or not the incident's transhipment properties hold
                            // values.
                            writer.AddElementString("containerIndicator", Consignment_Incident.Transhipment_containerIndicator);
                            writer.WriteStartElement("TransportMeans");
                            // TransportMeans here has no sequenceNumber, unlike the
                            // DepartureTransportMeans and ActiveBorderTransportMeans entries.
                            writer.AddElementString("typeOfIdentification", Consignment_Incident.Transhipment_TransportMeans_typeOfIdentification);
                            writer.AddElementString("identificationNumber", Consignment_Incident.Transhipment_TransportMeans_identificationNumber);
                            writer.AddElementString("nationality", Consignment_Incident.Transhipment_TransportMeans_nationality);
                            // Closes TransportMeans.
                            writer.WriteEndElement();;
                            // Closes Transhipment.
                            writer.WriteEndElement();;
                            // Closes the current Incident.
                            writer.WriteEndElement();;
                        }
                    }
                    // Closes Consignment. All elements from here on are direct children of root.
                    writer.WriteEndElement();;
                    // TransitOperation mixes date-only fields, written with "xs" + ":date", and
                    // date-and-time fields, written with "xs" + ":dateTime". Each field keeps the
                    // selector that matches its name.
                    writer.WriteStartElement("TransitOperation");
                    // LRN comes first in TransitOperation, followed by fallbackProcedure and MRN.
                    // All three are written as stored with no selector.
                    writer.AddElementString("LRN", tcpV.TransitOperation_LRN);
                    writer.AddElementString("fallbackProcedure", tcpV.TransitOperation_fallbackProcedure);
                    writer.AddElementString("MRN", tcpV.TransitOperation_MRN);
                    // releaseDate takes the date-only selector, the same as the other
                    // TransitOperation fields whose names end in Date.
                    writer.AddElementString("releaseDate", tcpV.TransitOperation_releaseDate, "xs" + ":date");
                    writer.AddElementString("declarationType", tcpV.TransitOperation_declarationType);
                    writer.AddElementString("additionalDeclarationType", tcpV.TransitOperation_additionalDeclarationType);
                    writer.AddElementString("TIRCarnetNumber", tcpV.TransitOperation_TIRCarnetNumber);
                    writer.AddElementString("security", tcpV.TransitOperation_security);
                    writer.AddElementString("reducedDatasetIndicator", tcpV.TransitOperation_reducedDatasetIndicator);
                    writer.AddElementString("specificCircumstanceIndicator", tcpV.TransitOperation_specificCircumstanceIndicator);
                    writer.AddElementString("communicationLanguageAtDeparture", tcpV.TransitOperation_communicationLanguageAtDeparture);
                    writer.AddElementString("bindingItinerary", tcpV.TransitOperation_bindingItinerary);
                    // presentationOfTheGoodsDate and limitDate further down both take the
                    // date-only selector.
                    writer.AddElementString("presentationOfTheGoodsDate", tcpV.TransitOperation_presentationOfTheGoodsDate, "xs" + ":date");
                    writer.AddElementString("geographicalSpecification", tcpV.TransitOperation_geographicalSpecification);
                    writer.AddElementString("limitDate", tcpV.TransitOperation_limitDate, "xs" + ":date");
                    // The amendment submission, amendment acceptance and invalidation acceptance
                    // times are three consecutive fields that all take the dateTime selector.
                    writer.AddElementString("amendmentSubmissionDateAndTime", tcpV.TransitOperation_amendmentSubmissionDateAndTime, "xs" + ":dateTime");
                    writer.AddElementString("amendmentAcceptanceDateAndTime", tcpV.TransitOperation_amendmentAcceptanceDateAndTime, "xs" + ":dateTime");
                    writer.AddElementString("requestInvalidationAcceptanceDateAndTime", tcpV.TransitOperation_requestInvalidationAcceptanceDateAndTime, "xs" + ":dateTime");
                    writer.AddElementString("invalidationText", tcpV.TransitOperation_invalidationText);
                    writer.AddElementString("amendmentTypeFlag", tcpV.TransitOperation_amendmentTypeFlag);
                    // The discrepancies notification uses a date-only value, while the withdrawal
                    // notification two calls later uses a dateTime.
                    writer.AddElementString("discrepanciesNotificationDate", tcpV.TransitOperation_discrepanciesNotificationDate, "xs" + ":date");
                    writer.AddElementString("discrepanciesNotificationText", tcpV.TransitOperation_discrepanciesNotificationText);
                    writer.AddElementString("withdrawalNotificationDateAndTime", tcpV.TransitOperation_withdrawalNotificationDateAndTime, "xs" + ":dateTime");
                    writer.AddElementString("withdrawalNotificationText", tcpV.TransitOperation_withdrawalNotificationText);
                    // declarationAcceptanceDateAndTime and declarationAcceptanceDate are separate
                    // properties written one after the other. The first takes the dateTime
                    // selector and the second the date-only one.
                    writer.AddElementString("declarationAcceptanceDateAndTime", tcpV.TransitOperation_declarationAcceptanceDateAndTime, "xs" + ":dateTime");
                    writer.AddElementString("declarationAcceptanceDate", tcpV.TransitOperation_declarationAcceptanceDate, "xs" + ":date");
                    // writeOffDate takes the date-only selector. declarationSubmissionDateAndTime
                    // right after it takes the dateTime selector.
                    writer.AddElementString("writeOffDate", tcpV.TransitOperation_writeOffDate, "xs" + ":date");
                    writer.AddElementString("declarationSubmissionDateAndTime", tcpV.TransitOperation_declarationSubmissionDateAndTime, "xs" + ":dateTime");
                    writer.AddElementString("noReleaseMotivationCode", tcpV.TransitOperation_noReleaseMotivationCode);
                    writer.AddElementString("noReleaseMotivationText", tcpV.TransitOperation_noReleaseMotivationText);
                    // refusalOfStorage is written with the dateTime selector even though the name
                    // has no date in it. Its companion text follows as refusalOfStorageText.
                    writer.AddElementString("refusalOfStorage", tcpV.TransitOperation_refusalOfStorage, "xs" + ":dateTime");
                    writer.AddElementString("refusalOfStorageText", tcpV.TransitOperation_refusalOfStorageText);
                    // releaseRequested has no selector. The related releaseRequestDateAndTime
                    // right after it does have one.
                    writer.AddElementString("releaseRequested", tcpV.TransitOperation_releaseRequested);
                    writer.AddElementString("releaseRequestDateAndTime", tcpV.TransitOperation_releaseRequestDateAndTime, "xs" + ":dateTime");
                    writer.AddElementString("controlNotificationDateAndTime", tcpV.TransitOperation_controlNotificationDateAndTime, "xs" + ":dateTime");
                    writer.AddElementString("notificationType", tcpV.TransitOperation_notificationType);
                    writer.AddElementString("amendmentDateAndTime", tcpV.TransitOperation_amendmentDateAndTime, "xs" + ":dateTime");
                    writer.AddElementString("amendmentText", tcpV.TransitOperation_amendmentText);
                    // The non-arrived movement request date and the response limit date both take
                    // the date-only selector. The request text follows them.
                    writer.AddElementString("requestOnNonArrivedMovementDate", tcpV.TransitOperation_requestOnNonArrivedMovementDate, "xs" + ":date");
                    writer.AddElementString("limitForResponseDate", tcpV.TransitOperation_limitForResponseDate, "xs" + ":date");
                    writer.AddElementString("requestOnNonArrivedMovementText", tcpV.TransitOperation_requestOnNonArrivedMovementText);
                    // incidentNotificationDateAndTime is the last child of TransitOperation.
                    writer.AddElementString("incidentNotificationDateAndTime", tcpV.TransitOperation_incidentNotificationDateAndTime, "xs" + ":dateTime");
                    // Closes TransitOperation.
                    writer.WriteEndElement();;
                    // Authorisation entries are direct children of root and are not wrapped in a
                    // container element.
                    if (tcpV.Authorisation != null && tcpV.Authorisation.Count() > 0)
                    {
                        // For example, three Authorisation entries produce three sibling
                        // Authorisation elements between TransitOperation and
                        // CustomsOfficeOfDeparture. A null or empty list produces none, and
                        // CustomsOfficeOfDeparture then follows TransitOperation directly.
                        foreach (var Authorisation in tcpV.Authorisation)
                        {
                            writer.WriteStartElement("Authorisation");
                            writer.AddElementString("sequenceNumber", Authorisation.sequenceNumber);
                            writer.AddElementString("type", Authorisation.type);
                            writer.AddElementString("referenceNumber", Authorisation.referenceNumber);
                            writer.WriteEndElement();;
                        }
                    }
                    // The departure office carries a ContactPerson. The other customs office
                    // elements below hold only referenceNumber.
                    writer.WriteStartElement("CustomsOfficeOfDeparture");
                    // referenceNumber comes before ContactPerson inside CustomsOfficeOfDeparture.
                    writer.AddElementString("referenceNumber", tcpV.CustomsOfficeOfDeparture_referenceNumber);
                    writer.WriteStartElement("ContactPerson");
                    writer.AddElementString("name", tcpV.CustomsOfficeOfDeparture_ContactPerson_name);
                    writer.AddElementString("phoneNumber", tcpV.CustomsOfficeOfDeparture_ContactPerson_phoneNumber);
                    writer.AddElementString("eMailAddress", tcpV.CustomsOfficeOfDeparture_ContactPerson_eMailAddress);
                    writer.WriteEndElement();;
                    // Closes CustomsOfficeOfDeparture after its ContactPerson.
                    writer.WriteEndElement();;
                    // CustomsOfficeOfDestinationDeclared is always opened and closed, even when
                    // the transit and exit office lists after it are empty.
                    writer.WriteStartElement("CustomsOfficeOfDestinationDeclared");
                    writer.AddElementString("referenceNumber", tcpV.CustomsOfficeOfDestinationDeclared_referenceNumber);
                    writer.WriteEndElement();;
                    // Each declared transit office writes its estimated arrival using the dateTime
                    // selector.
                    if (tcpV.CustomsOfficeOfTransitDeclared != null && tcpV.CustomsOfficeOfTransitDeclared.Count() > 0)
                    {
                        foreach (var CustomsOfficeOfTransitDeclared in tcpV.CustomsOfficeOfTransitDeclared)
                        {
                            writer.WriteStartElement("CustomsOfficeOfTransitDeclared");
                            writer.AddElementString("sequenceNumber", CustomsOfficeOfTransitDeclared.sequenceNumber);
                            writer.AddElementString("referenceNumber", CustomsOfficeOfTransitDeclared.referenceNumber);
                            writer.AddElementString("arrivalDateAndTimeEstimated", CustomsOfficeOfTransitDeclared.arrivalDateAndTimeEstimated, "xs" + ":dateTime");
                            writer.WriteEndElement();;
                        }
                    }
                    // Exit offices write only sequenceNumber and referenceNumber, with no
                    // estimated arrival, unlike the transit offices before them.
                    if (tcpV.CustomsOfficeOfExitForTransitDeclared != null && tcpV.CustomsOfficeOfExitForTransitDeclared.Count() > 0)
                    {
                        foreach (var CustomsOfficeOfExitForTransitDeclared in tcpV.CustomsOfficeOfExitForTransitDeclared)
                        {
                            writer.WriteStartElement("CustomsOfficeOfExitForTransitDeclared");
                            writer.AddElementString("sequenceNumber", CustomsOfficeOfExitForTransitDeclared.sequenceNumber);
                            writer.AddElementString("referenceNumber", CustomsOfficeOfExitForTransitDeclared.referenceNumber);
                            writer.WriteEndElement();;
                        }
                    }
                    // HolderOfTheTransitProcedure writes both an identificationNumber and a
                    // TIRHolderIdentificationNumber, followed by Address and ContactPerson.
                    writer.WriteStartElement("HolderOfTheTransitProcedure");
                    // identificationNumber and TIRHolderIdentificationNumber are two separate
                    // properties. Both are always passed, and each is written as stored.
                    writer.AddElementString("identificationNumber", tcpV.HolderOfTheTransitProcedure_identificationNumber);
                    writer.AddElementString("TIRHolderIdentificationNumber", tcpV.HolderOfTheTransitProcedure_TIRHolderIdentificationNumber);
                    writer.AddElementString("name", tcpV.HolderOfTheTransitProcedure_name);
                    writer.WriteStartElement("Address");
                    writer.AddElementString("streetAndNumber", tcpV.HolderOfTheTransitProcedure_Address_streetAndNumber);
                    writer.AddElementString("postcode", tcpV.HolderOfTheTransitProcedure_Address_postcode);
                    writer.AddElementString("city", tcpV.HolderOfTheTransitProcedure_Address_city);
                    writer.AddElementString("country", tcpV.HolderOfTheTransitProcedure_Address_country);
                    writer.WriteEndElement();;
                    writer.WriteStartElement("ContactPerson");
                    writer.AddElementString("name", tcpV.HolderOfTheTransitProcedure_ContactPerson_name);
                    writer.AddElementString("phoneNumber", tcpV.HolderOfTheTransitProcedure_ContactPerson_phoneNumber);
                    writer.AddElementString("eMailAddress", tcpV.HolderOfTheTransitProcedure_ContactPerson_eMailAddress);
                    writer.WriteEndElement();;
                    // Closes HolderOfTheTransitProcedure.
                    writer.WriteEndElement();;
                    // Representative has an identificationNumber, a status and a ContactPerson,
                    // but no Address.
                    writer.WriteStartElement("Representative");
                    // status is written between identificationNumber and ContactPerson.
                    writer.AddElementString("identificationNumber", tcpV.Representative_identificationNumber);
                    writer.AddElementString("status", tcpV.Representative_status);
                    writer.WriteStartElement("ContactPerson");
                    writer.AddElementString("name", tcpV.Representative_ContactPerson_name);
                    writer.AddElementString("phoneNumber", tcpV.Representative_ContactPerson_phoneNumber);
                    writer.AddElementString("eMailAddress", tcpV.Representative_ContactPerson_eMailAddress);
                    writer.WriteEndElement();;
                    writer.WriteEndElement();;
                    // Each Guarantee nests its GuaranteeReference list. Each of those nests
                    // ValidityLimitation and InvalidGuaranteeReason lists.
                    if (tcpV.Guarantee != null && tcpV.Guarantee.Count() > 0)
                    {
                        // For example, one Guarantee with two GuaranteeReference entries, the
                        // second holding one ValidityLimitation, gives a Guarantee containing
                        // sequenceNumber, guaranteeType and otherGuaranteeReference. Two
                        // GuaranteeReference elements follow inside it, and only the second one
                        // contains a ValidityLimitation.
                        foreach (var Guarantee in tcpV.Guarantee)
                        {
                            writer.WriteStartElement("Guarantee");
                            writer.AddElementString("sequenceNumber", Guarantee.sequenceNumber);
                            writer.AddElementString("guaranteeType", Guarantee.guaranteeType);
                            writer.AddElementString("otherGuaranteeReference", Guarantee.otherGuaranteeReference);
                            if (Guarantee.GuaranteeReference != null && Guarantee.GuaranteeReference.Count() > 0)
                            {
                                foreach (var Guarantee_GuaranteeReference in Guarantee.GuaranteeReference)
                                {
                                    writer.WriteStartElement("GuaranteeReference");
                                    writer.AddElementString("sequenceNumber", Guarantee_GuaranteeReference.sequenceNumber);
                                    // GRN and accessCode are written as stored, one after the
                                    // other.
                                    writer.AddElementString("GRN", Guarantee_GuaranteeReference.GRN);
                                    writer.AddElementString("accessCode", Guarantee_GuaranteeReference.accessCode);
                                    // amountToBeCovered uses 2 as its numeric argument, the same
                                    // as amountClaimed in RecoveryNotification.
                                    writer.AddElementString("amountToBeCovered", Guarantee_GuaranteeReference.amountToBeCovered, 2);
                                    // currency follows amountToBeCovered and comes before the two
                                    // nested lists.
                                    writer.AddElementString("currency", Guarantee_GuaranteeReference.currency);
                                    // ValidityLimitation entries are written before
                                    // InvalidGuaranteeReason entries within the same
                                    // GuaranteeReference.
                                    if (Guarantee_GuaranteeReference.ValidityLimitation != null && Guarantee_GuaranteeReference.ValidityLimitation.Count() > 0)
                                    {
                                        foreach (var Guarantee_GuaranteeReference_ValidityLimitation in Guarantee_GuaranteeReference.ValidityLimitation)
                                        {
                                            writer.WriteStartElement("ValidityLimitation");
                                            writer.AddElementString("sequenceNumber", Guarantee_GuaranteeReference_ValidityLimitation.sequenceNumber);
                                            writer.AddElementString("guaranteeNotValidIn", Guarantee_GuaranteeReference_ValidityLimitation.guaranteeNotValidIn);
                                            writer.WriteEndElement();;
                                        }
                                    }
                                    if (Guarantee_GuaranteeReference.InvalidGuaranteeReason != null && Guarantee_GuaranteeReference.InvalidGuaranteeReason.Count() > 0)
                                    {
                                        foreach (var Guarantee_GuaranteeReference_InvalidGuaranteeReason in Guarantee_GuaranteeReference.InvalidGuaranteeReason)
                                        {
                                            writer.WriteStartElement("InvalidGuaranteeReason");
                                            writer.AddElementString("sequenceNumber", Guarantee_GuaranteeReference_InvalidGuaranteeReason.sequenceNumber);
                                            writer.AddElementString("code", Guarantee_GuaranteeReference_InvalidGuaranteeReason.code);
                                            writer.AddElementString("text", Guarantee_GuaranteeReference_InvalidGuaranteeReason.text);
                                            writer.WriteEndElement();;
                                        }
                                    }
                                    // Closes the current GuaranteeReference, after both of its
                                    // lists.
                                    writer.WriteEndElement();;
                                }
                            }
                            // Closes the current Guarantee.
                            writer.WriteEndElement();;
                        }
                    }
                    // Invalidation request and decision times use the dateTime selector.
                    writer.WriteStartElement("Invalidation");
                    // The request time and the decision time come before decision,
                    // initiatedByCustoms and justification.
                    writer.AddElementString("requestDateAndTime", tcpV.Invalidation_requestDateAndTime, "xs" + ":dateTime");
                    writer.AddElementString("decisionDateAndTime", tcpV.Invalidation_decisionDateAndTime, "xs" + ":dateTime");
                    writer.AddElementString("decision", tcpV.Invalidation_decision);
                    writer.AddElementString("initiatedByCustoms", tcpV.Invalidation_initiatedByCustoms);
                    writer.AddElementString("justification", tcpV.Invalidation_justification);
                    writer.WriteEndElement();;
                    // Guarantor is always written with identificationNumber, name and an Address,
                    // whether or not any Guarantee entries exist.
                    writer.WriteStartElement("Guarantor");
                    writer.AddElementString("identificationNumber", tcpV.Guarantor_identificationNumber);
                    writer.AddElementString("name", tcpV.Guarantor_name);
                    writer.WriteStartElement("Address");
                    writer.AddElementString("streetAndNumber", tcpV.Guarantor_Address_streetAndNumber);
                    writer.AddElementString("postcode", tcpV.Guarantor_Address_postcode);
                    writer.AddElementString("city", tcpV.Guarantor_Address_city);
                    writer.AddElementString("country", tcpV.Guarantor_Address_country);
                    writer.WriteEndElement();;
                    writer.WriteEndElement();;
                    // Difference entries each hold a path plus oldValue and newValue, written as
                    // stored.
                    if (tcpV.Difference != null && tcpV.Difference.Count() > 0)
                    {
                        // Difference entries keep enumeration order. Each one writes
                        // sequenceNumber and type before the path and the two values.
                        foreach (var Difference in tcpV.Difference)
                        {
                            writer.WriteStartElement("Difference");
                            writer.AddElementString("sequenceNumber", Difference.sequenceNumber);
                            writer.AddElementString("type", Difference.type);
                            writer.AddElementString("path", Difference.path);
                            writer.AddElementString("oldValue", Difference.oldValue);
                            writer.AddElementString("newValue", Difference.newValue);
                            writer.WriteEndElement();;
                        }
                    }
                    writer.WriteStartElement("ControlResult");
                    writer.AddElementString("code", tcpV.ControlResult_code);
                    // ControlResult date takes the date-only selector.
                    writer.AddElementString("date", tcpV.ControlResult_date, "xs" + ":date");
                    writer.AddElementString("controlledBy", tcpV.ControlResult_controlledBy);
                    writer.AddElementString("text", tcpV.ControlResult_text);
                    writer.WriteEndElement();;
                    writer.WriteStartElement("RecoveryNotification");
                    // recoveryNotificationDate takes the date-only selector. The text and amount
                    // follow it.
                    writer.AddElementString("recoveryNotificationDate", tcpV.RecoveryNotification_recoveryNotificationDate, "xs" + ":date");
                    writer.AddElementString("recoveryNotificationText", tcpV.RecoveryNotification_recoveryNotificationText);
                    // amountClaimed uses 2, like the guarantee amount.
                    writer.AddElementString("amountClaimed", tcpV.RecoveryNotification_amountClaimed, 2);
                    writer.AddElementString("currency", tcpV.RecoveryNotification_currency);
                    writer.WriteEndElement();;
                    // The single-office elements from here on hold only referenceNumber each.
                    writer.WriteStartElement("CustomsOfficeOfRecoveryAtDeparture");
                    writer.AddElementString("referenceNumber", tcpV.CustomsOfficeOfRecoveryAtDeparture_referenceNumber);
                    writer.WriteEndElement();;
                    writer.WriteStartElement("CustomsOfficeOfDestinationActual");
                    writer.AddElementString("referenceNumber", tcpV.CustomsOfficeOfDestinationActual_referenceNumber);
                    writer.WriteEndElement();;
                    // TraderAtDestination has an Address but no ContactPerson.
                    writer.WriteStartElement("TraderAtDestination");
                    writer.AddElementString("identificationNumber", tcpV.TraderAtDestination_identificationNumber);
                    writer.AddElementString("name", tcpV.TraderAtDestination_name);
                    writer.WriteStartElement("Address");
                    writer.AddElementString("streetAndNumber", tcpV.TraderAtDestination_Address_streetAndNumber);
                    writer.AddElementString("postcode", tcpV.TraderAtDestination_Address_postcode);
                    writer.AddElementString("city", tcpV.TraderAtDestination_Address_city);
                    writer.AddElementString("country", tcpV.TraderAtDestination_Address_country);
                    writer.WriteEndElement();;
                    writer.WriteEndElement();;
                    // This GuaranteeReference list hangs directly under root. It is separate from
                    // the GuaranteeReference entries inside Guarantee, and it writes only
                    // sequenceNumber, GRN and invalid reasons.
                    if (tcpV.GuaranteeReference != null && tcpV.GuaranteeReference.Count() > 0)
                    {
                        // For example, a root-level entry with two invalid reasons gives a
                        // GuaranteeReference holding sequenceNumber, GRN and two
                        // InvalidGuaranteeReason elements. No accessCode, amount, currency or
                        // ValidityLimitation is written for it.
                        foreach (var GuaranteeReference in tcpV.GuaranteeReference)
                        {
                            writer.WriteStartElement("GuaranteeReference");
                            writer.AddElementString("sequenceNumber", GuaranteeReference.sequenceNumber);
                            writer.AddElementString("GRN", GuaranteeReference.GRN);
                            if (GuaranteeReference.InvalidGuaranteeReason != null && GuaranteeReference.InvalidGuaranteeReason.Count() > 0)
                            {
                                foreach (var GuaranteeReference_InvalidGuaranteeReason in GuaranteeReference.InvalidGuaranteeReason)
                                {
                                    writer.WriteStartElement("InvalidGuaranteeReason");
                                    writer.AddElementString("sequenceNumber", GuaranteeReference_InvalidGuaranteeReason.sequenceNumber);
                                    writer.AddElementString("code", GuaranteeReference_InvalidGuaranteeReason.code);
                                    writer.AddElementString("text", GuaranteeReference_InvalidGuaranteeReason.text);
                                    writer.WriteEndElement();;
                                }
                            }
                            // Closes the current root-level GuaranteeReference.
                            writer.WriteEndElement();;
                        }
                    }
                    // TypeOfControls entries hold sequenceNumber, type and text, and they keep
                    // enumeration order.
                    if (tcpV.TypeOfControls != null && tcpV.TypeOfControls.Count() > 0)
                    {
                        foreach (var TypeOfControls in tcpV.TypeOfControls)
                        {
                            writer.WriteStartElement("TypeOfControls");
                            writer.AddElementString("sequenceNumber", TypeOfControls.sequenceNumber);
                            writer.AddElementString("type", TypeOfControls.type);
                            writer.AddElementString("text", TypeOfControls.text);
                            writer.WriteEndElement();;
                        }
                    }
                    // RequestedDocument entries hold sequenceNumber, documentType and description,
                    // and they keep enumeration order.
                    if (tcpV.RequestedDocument != null && tcpV.RequestedDocument.Count() > 0)
                    {
                        foreach (var RequestedDocument in tcpV.RequestedDocument)
                        {
                            writer.WriteStartElement("RequestedDocument");
                            writer.AddElementString("sequenceNumber", RequestedDocument.sequenceNumber);
                            writer.AddElementString("documentType", RequestedDocument.documentType);
                            writer.AddElementString("description", RequestedDocument.description);
                            writer.WriteEndElement();;
                        }
                    }
                    writer.WriteStartElement("CustomsOfficeOfEnquiryAtDeparture");
                    writer.AddElementString("referenceNumber", tcpV.CustomsOfficeOfEnquiryAtDeparture_referenceNumber);
                    writer.WriteEndElement();;
                    writer.WriteStartElement("Enquiry");
                    // TC11DeliveryDate uses the date selector.
                    writer.AddElementString("TC11DeliveryDate", tcpV.Enquiry_TC11DeliveryDate, "xs" + ":date");
                    writer.AddElementString("text", tcpV.Enquiry_text);
                    writer.WriteEndElement();;
                    // CustomsOfficeOfIncidentRegistration is the last child of root. Under
                    // document conformance, starting a second top-level element after root closes
                    // would make the writer throw InvalidOperationException.
                    writer.WriteStartElement("CustomsOfficeOfIncidentRegistration");
                    writer.AddElementString("referenceNumber", tcpV.CustomsOfficeOfIncidentRegistration_referenceNumber);
                    writer.WriteEndElement();;
                    // Closes root. No element may be written after this call under document
                    // conformance.
                    writer.WriteEndElement();;
                    // Pushes any buffered output into memoryStream while the writer is still open.
                    writer.Flush();
                }
                // ToArray copies the whole stream, whatever its current position. GetString keeps
                // a leading byte order mark as a character, and RemoveBOM handles that before the
                // string is returned.
                return XmlWriterExtensions.RemoveBOM(Encoding.UTF8.GetString(memoryStream.ToArray()));
            }
        }
    }
}
