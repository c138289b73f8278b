/*
 * Builds one XML string from a DDovozCP declaration by walking its properties and nested
 * collections in a fixed order and writing each value as an element through an XmlWriter backed by
 * an in-memory stream. Flat properties with underscore-joined names, such as
 * Metadata_Buyer_Address_city, are regrouped into nested wrapper elements, so in the shown writes
 * the name prefix becomes the element path Metadata/Buyer/Address/city. Repeated children come
 * from collections, each guarded by a null-and-count check and written as one element per member.
 * Apart from the Base64 document image, values go through the AddElementString extension,
 * sometimes with an xs:date or xs:dateTime tag or a trailing number. The writer must be flushed
 * and disposed before the stream's bytes are decoded into the returned string.
 */
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace ZallaDor.PostLine.DataEF.Extensions
{
  /// <summary>
  /// Serializes a DDovozCP declaration into a single XML document string. The element order of the
  /// calls below is the element order of the output, so moving a call moves that element in the
  /// document.
  /// </summary>
  public static partial class DDovozCP_ToXmlExtension
  {
    /// <summary>
    /// The result is UTF-8 text with an XML declaration and no byte-order mark. Every collection
    /// that is null or has no members is omitted entirely. Every non-collection group, such as
    /// Metadata, DV1, Payment or ControlResult, is always written as a wrapper element, even when
    /// all of its fields are empty.
    /// </summary>
    public static string ToXml(this DDovozCP dDovozCP)
    {
      // Indent is never set, so it keeps its default of false. Elements therefore follow one
      // another with no line breaks or whitespace between them, and the whole document after the
      // declaration is a single line of text. Any consumer that diffs or logs the output sees one
      // long line.
      var writerSettings = new XmlWriterSettings();
      // Keeps the XML declaration, so the text begins with a declaration that names utf-8 as its
      // encoding.
      writerSettings.OmitXmlDeclaration = false;
      // Document conformance makes the writer reject a second top-level element or content after
      // root, so the single root wrapper must enclose everything.
      writerSettings.ConformanceLevel = ConformanceLevel.Document;
      // Encoding.UTF8 writes a byte-order mark at the start of the stream. That mark survives
      // GetString below as a leading character, which is why the return statement strips it.
      writerSettings.Encoding = System.Text.Encoding.UTF8;
      // Disposing the writer at the end of the using block leaves the MemoryStream open, so its
      // contents stay readable by ToArray after the block.
      writerSettings.CloseOutput = false;
      // ToArray in the return statement copies the stream's whole buffer from offset zero,
      // regardless of where Position stands after writing. No rewind or Seek is needed before the
      // bytes are decoded.
      var streamOutput = new MemoryStream();
      // The writer is disposed before the stream is read. All output must be flushed into
      // streamOutput before the return statement runs.
      using (XmlWriter writer = XmlWriter.Create(@streamOutput, writerSettings))
      {
      // Root element wrapping the whole declaration. It is closed at the end of the using block,
      // and every start/end pair in between must balance or the writer throws on close.
      writer.WriteStartElement("root");
        // UUID is written through ToString, so its text form is the default Guid/struct formatting
        // of that property's type.
        writer.AddElementString("UUID", dDovozCP.UUID.ToString());
        // ID is handed over as it is, while UUID above is converted with ToString first. Both sit
        // directly under root ahead of Metadata, so they are the first two children of the
        // document.
        writer.AddElementString("ID", dDovozCP.ID);
          // Metadata block for the whole document. Its party groups (Buyer, Seller, Exporter)
          // share element names with the shipment-level and item-level groups further down, so
          // only the parent element tells them apart.
          writer.WriteStartElement("Metadata");
          // Each Metadata_ property maps to a child element of the same name with the prefix
          // dropped, so Metadata_Aktivni becomes Metadata/Aktivni. XML element names are
          // case-sensitive, so renaming one of these string literals changes what a reader must
          // look for.
          writer.AddElementString("Aktivni", dDovozCP.Metadata_Aktivni);
          writer.AddElementString("CisloJednacihoPovoleni", dDovozCP.Metadata_CisloJednacihoPovoleni);
          writer.AddElementString("CUInfo", dDovozCP.Metadata_CUInfo);
          // The "xs:dateTime" argument selects date-with-time formatting in AddElementString.
          // "xs:date" is used elsewhere for fields that carry only a date.
          writer.AddElementString("DeklaracePodana", dDovozCP.Metadata_DeklaracePodana, "xs:dateTime");
          writer.AddElementString("DeklarantGuidScenare", dDovozCP.Metadata_DeklarantGuidScenare);
          writer.AddElementString("GuidScenareNazev", dDovozCP.Metadata_GuidScenareNazev);
          writer.AddElementString("IdSubjektu", dDovozCP.Metadata_IdSubjektu);
          writer.AddElementString("Info", dDovozCP.Metadata_Info);
          writer.AddElementString("Info2", dDovozCP.Metadata_Info2);
          writer.AddElementString("Info3", dDovozCP.Metadata_Info3);
          writer.AddElementString("Info4", dDovozCP.Metadata_Info4);
          writer.AddElementString("Info5", dDovozCP.Metadata_Info5);
          writer.AddElementString("Info6", dDovozCP.Metadata_Info6);
          writer.AddElementString("Info7", dDovozCP.Metadata_Info7);
          writer.AddElementString("Info8", dDovozCP.Metadata_Info8);
          writer.AddElementString("Info9", dDovozCP.Metadata_Info9);
          writer.AddElementString("KodoveCislo", dDovozCP.Metadata_KodoveCislo);
          writer.AddElementString("NaposledyUpraveno", dDovozCP.Metadata_NaposledyUpraveno, "xs:dateTime");
          writer.AddElementString("Nazev", dDovozCP.Metadata_Nazev);
          writer.AddElementString("PocetPolozek", dDovozCP.Metadata_PocetPolozek);
          writer.AddElementString("PocetPriloh", dDovozCP.Metadata_PocetPriloh);
          writer.AddElementString("Poznamka", dDovozCP.Metadata_Poznamka);
          writer.AddElementString("PredchoziStav", dDovozCP.Metadata_PredchoziStav);
          writer.AddElementString("PredchoziVlastnikId", dDovozCP.Metadata_PredchoziVlastnikId);
          writer.AddElementString("PZS_Prefix", dDovozCP.Metadata_PZS_Prefix);
          writer.AddElementString("Status", dDovozCP.Metadata_Status);
          writer.AddElementString("Stav", dDovozCP.Metadata_Stav);
          writer.AddElementString("VlastnikId", dDovozCP.Metadata_VlastnikId);
          writer.AddElementString("VlastnikPracoviste", dDovozCP.Metadata_VlastnikPracoviste);
          writer.AddElementString("PrijmovyDoklad", dDovozCP.Metadata_PrijmovyDoklad);
          writer.AddElementString("Vytvoreno", dDovozCP.Metadata_Vytvoreno, "xs:dateTime");
          writer.AddElementString("CustomsDebtPayment", dDovozCP.Metadata_CustomsDebtPayment, "xs:dateTime");
          // DTPaymentListToPrint and DTPaymentListPrinted go through the call without a format
          // tag, while DTPaymentListPrintedDate two lines below carries xs:dateTime. The tag
          // passed in decides the date handling, not the element name. Five Metadata fields carry
          // xs:dateTime: DeklaracePodana, NaposledyUpraveno, Vytvoreno, CustomsDebtPayment and
          // DTPaymentListPrintedDate.
          writer.AddElementString("DTPaymentListToPrint", dDovozCP.Metadata_DTPaymentListToPrint);
          writer.AddElementString("DTPaymentListPrinted", dDovozCP.Metadata_DTPaymentListPrinted);
          writer.AddElementString("DTPaymentListPrintedDate", dDovozCP.Metadata_DTPaymentListPrintedDate, "xs:dateTime");
          writer.AddElementString("DTPaymentListPrintedUser", dDovozCP.Metadata_DTPaymentListPrintedUser);
          writer.AddElementString("IsCopyProhibited", dDovozCP.Metadata_IsCopyProhibited);
          // Ten IsSingle…ForDocument flags are written as a fixed run. The shipment-level Metadata
          // below has a parallel run of only six …ForGoodsShipment flags. It has no
          // LocationOfGoods, DeliveryTerms, Warehouse or ActiveBorderTransportMeans variant, so
          // those four flags exist only at document level.
          writer.AddElementString("IsSingleBuyerForDocument", dDovozCP.Metadata_IsSingleBuyerForDocument);
          writer.AddElementString("IsSingleSellerForDocument", dDovozCP.Metadata_IsSingleSellerForDocument);
          writer.AddElementString("IsSingleExporterForDocument", dDovozCP.Metadata_IsSingleExporterForDocument);
          writer.AddElementString("IsSingleLocationOfGoodsForDocument", dDovozCP.Metadata_IsSingleLocationOfGoodsForDocument);
          writer.AddElementString("IsSingleAdditionalSupplyChainActorForDocument", dDovozCP.Metadata_IsSingleAdditionalSupplyChainActorForDocument);
          writer.AddElementString("IsSingleArrivalTransportMeansForDocument", dDovozCP.Metadata_IsSingleArrivalTransportMeansForDocument);
          writer.AddElementString("IsSingleDeliveryTermsForDocument", dDovozCP.Metadata_IsSingleDeliveryTermsForDocument);
          writer.AddElementString("IsSingleProcedureForDocument", dDovozCP.Metadata_IsSingleProcedureForDocument);
          writer.AddElementString("IsSingleWarehouseForDocument", dDovozCP.Metadata_IsSingleWarehouseForDocument);
          writer.AddElementString("IsSingleActiveBorderTransportMeansForDocument", dDovozCP.Metadata_IsSingleActiveBorderTransportMeansForDocument);
            // Buyer, Seller and Exporter are each written with a nested Address, even when every
            // field is empty.
            writer.WriteStartElement("Buyer");
            // Inside each party group the order is identificationNumber, name, then Address.
            // Address holds streetAndNumber, postcode, city and country in that order. The same
            // four-field Address layout recurs under Importer, Declarant, OwnerOfTheGoods,
            // LocationOfGoods and the place groups further down.
            writer.AddElementString("identificationNumber", dDovozCP.Metadata_Buyer_identificationNumber);
            writer.AddElementString("name", dDovozCP.Metadata_Buyer_name);
              writer.WriteStartElement("Address");
              writer.AddElementString("streetAndNumber", dDovozCP.Metadata_Buyer_Address_streetAndNumber);
              writer.AddElementString("postcode", dDovozCP.Metadata_Buyer_Address_postcode);
              writer.AddElementString("city", dDovozCP.Metadata_Buyer_Address_city);
              writer.AddElementString("country", dDovozCP.Metadata_Buyer_Address_country);
              // The first of these two end calls closes Address and the second closes Buyer.
              // Dropping either would nest Seller inside Buyer. An extra call would end an
              // ancestor early, and the elements after it would land one level higher than
              // intended.
              writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteStartElement("Seller");
            writer.AddElementString("identificationNumber", dDovozCP.Metadata_Seller_identificationNumber);
            writer.AddElementString("name", dDovozCP.Metadata_Seller_name);
              writer.WriteStartElement("Address");
              writer.AddElementString("streetAndNumber", dDovozCP.Metadata_Seller_Address_streetAndNumber);
              writer.AddElementString("postcode", dDovozCP.Metadata_Seller_Address_postcode);
              writer.AddElementString("city", dDovozCP.Metadata_Seller_Address_city);
              writer.AddElementString("country", dDovozCP.Metadata_Seller_Address_country);
              writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteStartElement("Exporter");
            writer.AddElementString("identificationNumber", dDovozCP.Metadata_Exporter_identificationNumber);
            writer.AddElementString("name", dDovozCP.Metadata_Exporter_name);
              writer.WriteStartElement("Address");
              writer.AddElementString("streetAndNumber", dDovozCP.Metadata_Exporter_Address_streetAndNumber);
              writer.AddElementString("postcode", dDovozCP.Metadata_Exporter_Address_postcode);
              writer.AddElementString("city", dDovozCP.Metadata_Exporter_Address_city);
              writer.AddElementString("country", dDovozCP.Metadata_Exporter_Address_country);
              writer.WriteEndElement();
            writer.WriteEndElement();
          // referenceNumberUCR also appears inside each shipment's Consignment and inside each
          // GoodsShipmentItem. These are separate properties, and this method does not keep the
          // three values in step.
          writer.AddElementString("referenceNumberUCR", dDovozCP.Metadata_referenceNumberUCR);
          writer.AddElementString("CountryOfDispatch", dDovozCP.Metadata_CountryOfDispatch);
          writer.AddElementString("DovozSOId", dDovozCP.Metadata_DovozSOId);
          // Closes Metadata. The referenceNumberUCR, CountryOfDispatch and DovozSOId elements
          // above sit directly under Metadata, after the three party groups, not inside them.
          writer.WriteEndElement();
          // Document-level DV1 block. Its P11b passes 5 as the numeric argument, while the
          // item-level P11b below passes 2, so the two identically named fields are formatted
          // differently.
          writer.WriteStartElement("DV1");
          // P04 through P10b go through the call with no numeric or format argument. P11b is the
          // only field in this document-level block that gets one.
          writer.AddElementString("P04", dDovozCP.DV1_P04);
          writer.AddElementString("P05", dDovozCP.DV1_P05);
          writer.AddElementString("P07a", dDovozCP.DV1_P07a);
          writer.AddElementString("P07b", dDovozCP.DV1_P07b);
          writer.AddElementString("P07c", dDovozCP.DV1_P07c);
          writer.AddElementString("P08a", dDovozCP.DV1_P08a);
          writer.AddElementString("P08b", dDovozCP.DV1_P08b);
          writer.AddElementString("P09a", dDovozCP.DV1_P09a);
          writer.AddElementString("P09b", dDovozCP.DV1_P09b);
          writer.AddElementString("P10a", dDovozCP.DV1_P10a);
          writer.AddElementString("P10b", dDovozCP.DV1_P10b);
          // The trailing number is handed to AddElementString together with the value, and it
          // differs by field. For example, this one uses 5, item amounts use 2 and masses use 6.
          // Keep it matched to the field when copying lines.
          writer.AddElementString("P11b", dDovozCP.DV1_P11b, 5);
            // This Importer is a child of DV1 and reads the DV1_Importer_ properties. The
            // root-level Importer written after SupervisingCustomsOffice reads the separate
            // Importer_ properties, so the two elements can carry different values.
            writer.WriteStartElement("Importer");
            writer.AddElementString("identificationNumber", dDovozCP.DV1_Importer_identificationNumber);
            writer.AddElementString("name", dDovozCP.DV1_Importer_name);
              writer.WriteStartElement("Address");
              writer.AddElementString("streetAndNumber", dDovozCP.DV1_Importer_Address_streetAndNumber);
              writer.AddElementString("postcode", dDovozCP.DV1_Importer_Address_postcode);
              writer.AddElementString("city", dDovozCP.DV1_Importer_Address_city);
              writer.AddElementString("country", dDovozCP.DV1_Importer_Address_country);
              writer.WriteEndElement();
            writer.WriteEndElement();
          // Closes the document-level DV1, including its nested Importer.
          writer.WriteEndElement();
            // Each shipment becomes its own GoodsShipment element under root. A null or empty
            // collection produces no GoodsShipment element at all.
            if (dDovozCP.GoodsShipment != null && dDovozCP.GoodsShipment.Count() > 0)
            {
              // Shipments are written in the collection's enumeration order, and nothing here
              // sorts them or checks sequenceNumber. Take two shipments, the first with three
              // items and the second with none. The output then has two GoodsShipment elements.
              // The first holds three GoodsShipmentItem children, the second none, and both still
              // get Metadata, the shipment scalars, the party groups and Consignment.
              foreach (var _GoodsShipment in dDovozCP.GoodsShipment)
              {
              // Within a shipment, the items are written before the shipment's own scalar fields
              // such as sequenceNumber and natureOfTransaction, so the items come first in the
              // output.
              writer.WriteStartElement("GoodsShipment");
                // Every shipment opens with its own Metadata wrapper holding the six
                // …ForGoodsShipment flags. It shares the element name Metadata with the
                // document-level block but sits one level deeper, under GoodsShipment.
                writer.WriteStartElement("Metadata");
                writer.AddElementString("IsSingleBuyerForGoodsShipment", _GoodsShipment.Metadata_IsSingleBuyerForGoodsShipment);
                writer.AddElementString("IsSingleSellerForGoodsShipment", _GoodsShipment.Metadata_IsSingleSellerForGoodsShipment);
                writer.AddElementString("IsSingleExporterForGoodsShipment", _GoodsShipment.Metadata_IsSingleExporterForGoodsShipment);
                writer.AddElementString("IsSingleAdditionalSupplyChainActorForGoodsShipment", _GoodsShipment.Metadata_IsSingleAdditionalSupplyChainActorForGoodsShipment);
                writer.AddElementString("IsSingleArrivalTransportMeansForGoodsShipment", _GoodsShipment.Metadata_IsSingleArrivalTransportMeansForGoodsShipment);
                writer.AddElementString("IsSingleProcedureForGoodsShipment", _GoodsShipment.Metadata_IsSingleProcedureForGoodsShipment);
                writer.WriteEndElement();
                // Count() enumerates the collection once for the check, and foreach enumerates it
                // again. A lazily evaluated sequence is therefore run twice.
                if (_GoodsShipment.GoodsShipmentItem != null && _GoodsShipment.GoodsShipmentItem.Count() > 0)
                {
                  // Items are written in enumeration order. The item numbers are copied as stored,
                  // so gaps or duplicates in the source pass straight into the XML, and nothing
                  // here renumbers them.
                  foreach (var _GoodsShipmentItem in _GoodsShipment.GoodsShipmentItem)
                  {
                  // One GoodsShipmentItem element per item. It holds Metadata, DV1, Prices, the
                  // item scalars, and then the repeated and grouped children in a fixed sequence.
                  writer.WriteStartElement("GoodsShipmentItem");
                    // The item-level Metadata wrapper holds only TaricMJ. Like every
                    // non-collection group in the item, it is written even when TaricMJ is empty.
                    writer.WriteStartElement("Metadata");
                    writer.AddElementString("TaricMJ", _GoodsShipmentItem.Metadata_TaricMJ);
                    writer.WriteEndElement();
                    // Item-level DV1 values. Most pass 2 as the numeric argument, P11a passes 5.
                    writer.WriteStartElement("DV1");
                    writer.AddElementString("P11a", _GoodsShipmentItem.DV1_P11a, 5);
                    writer.AddElementString("P11b", _GoodsShipmentItem.DV1_P11b, 2);
                    writer.AddElementString("P12", _GoodsShipmentItem.DV1_P12, 2);
                    writer.AddElementString("P13a", _GoodsShipmentItem.DV1_P13a, 2);
                    writer.AddElementString("P13b", _GoodsShipmentItem.DV1_P13b, 2);
                    writer.AddElementString("P13c", _GoodsShipmentItem.DV1_P13c, 2);
                    writer.AddElementString("P14a", _GoodsShipmentItem.DV1_P14a, 2);
                    writer.AddElementString("P14b", _GoodsShipmentItem.DV1_P14b, 2);
                    writer.AddElementString("P14c", _GoodsShipmentItem.DV1_P14c, 2);
                    writer.AddElementString("P14d", _GoodsShipmentItem.DV1_P14d, 2);
                    writer.AddElementString("P15", _GoodsShipmentItem.DV1_P15, 2);
                    writer.AddElementString("P16", _GoodsShipmentItem.DV1_P16, 2);
                    writer.AddElementString("P17a", _GoodsShipmentItem.DV1_P17a, 2);
                    writer.AddElementString("P17b", _GoodsShipmentItem.DV1_P17b, 2);
                    writer.AddElementString("P17c", _GoodsShipmentItem.DV1_P17c, 2);
                    writer.AddElementString("P18", _GoodsShipmentItem.DV1_P18, 2);
                    writer.AddElementString("P19", _GoodsShipmentItem.DV1_P19, 2);
                    writer.AddElementString("P20", _GoodsShipmentItem.DV1_P20, 2);
                    writer.AddElementString("P21", _GoodsShipmentItem.DV1_P21, 2);
                    writer.AddElementString("P22", _GoodsShipmentItem.DV1_P22, 2);
                    writer.AddElementString("P23", _GoodsShipmentItem.DV1_P23, 2);
                    writer.AddElementString("P24", _GoodsShipmentItem.DV1_P24, 2);
                    // Closes the item-level DV1. The next sibling is Prices, still inside
                    // GoodsShipmentItem.
                    writer.WriteEndElement();
                    // The Prices fields all pass 0 as the numeric argument, unlike the other
                    // amounts in the item, which pass 2.
                    writer.WriteStartElement("Prices");
                    writer.AddElementString("AdditionalCosts", _GoodsShipmentItem.Prices_AdditionalCosts, 0);
                    writer.AddElementString("CustomsDutyAmount", _GoodsShipmentItem.Prices_CustomsDutyAmount, 0);
                    writer.AddElementString("CustomsDutyRate", _GoodsShipmentItem.Prices_CustomsDutyRate, 0);
                    writer.AddElementString("CustomsValue", _GoodsShipmentItem.Prices_CustomsValue, 0);
                    writer.AddElementString("DiscountOrSurcharge", _GoodsShipmentItem.Prices_DiscountOrSurcharge, 0);
                    writer.AddElementString("TransportCostsForCustoms", _GoodsShipmentItem.Prices_TransportCostsForCustoms, 0);
                    writer.AddElementString("TransportCostsForStatistical", _GoodsShipmentItem.Prices_TransportCostsForStatistical, 0);
                    writer.AddElementString("TransportCostsWithinCR", _GoodsShipmentItem.Prices_TransportCostsWithinCR, 0);
                    writer.WriteEndElement();
                    // The three item-number fields are written in the order
                    // declarationGoodsItemNumber, goodsItemNumber, originalGoodsItemNumber. Fields
                    // with the name declarationGoodsItemNumber also appear in GoodsReference,
                    // ControlResults and WriteOffRequestItem. This method does not check that the
                    // numbers they carry match an item written here.
                    writer.AddElementString("declarationGoodsItemNumber", _GoodsShipmentItem.declarationGoodsItemNumber);
                    writer.AddElementString("goodsItemNumber", _GoodsShipmentItem.goodsItemNumber);
                    writer.AddElementString("originalGoodsItemNumber", _GoodsShipmentItem.originalGoodsItemNumber);
                    // statisticalValue passes 2, like most item amounts. natureOfTransaction just
                    // after it belongs to the item, and the shipment has its own
                    // natureOfTransaction written after all of its items.
                    writer.AddElementString("statisticalValue", _GoodsShipmentItem.statisticalValue, 2);
                    writer.AddElementString("natureOfTransaction", _GoodsShipmentItem.natureOfTransaction);
                    writer.AddElementString("referenceNumberUCR", _GoodsShipmentItem.referenceNumberUCR);
                    // The postal value is split into a currency element and an amount element.
                    // Only the amount gets the argument 2, and the currency code goes through
                    // unchanged.
                    writer.AddElementString("postalValueCurrency", _GoodsShipmentItem.postalValueCurrency);
                    writer.AddElementString("postalValueAmount", _GoodsShipmentItem.postalValueAmount, 2);
                    // Authorisation entries for this item. They are written only when present, and
                    // they come after the item scalars and before Procedure.
                    if (_GoodsShipmentItem.Authorisation != null && _GoodsShipmentItem.Authorisation.Count() > 0)
                    {
                      // Item-level Authorisation uses the same element name and four fields as the
                      // document-level Authorisation list written after ImportOperation. Only the
                      // parent element tells a reader which level an entry came from.
                      foreach (var _Authorisation in _GoodsShipmentItem.Authorisation)
                      {
                      writer.WriteStartElement("Authorisation");
                      writer.AddElementString("sequenceNumber", _Authorisation.sequenceNumber);
                      writer.AddElementString("type", _Authorisation.type);
                      writer.AddElementString("referenceNumber", _Authorisation.referenceNumber);
                      writer.AddElementString("holderOfTheAuthorisation", _Authorisation.holderOfTheAuthorisation);
                      writer.WriteEndElement();
                      }
                    }
                    // Procedure is always written. Its AdditionalProcedure children appear only
                    // when that collection has members.
                    writer.WriteStartElement("Procedure");
                    // Inside Procedure the two codes come first and any AdditionalProcedure
                    // entries follow them. A Procedure with no additional procedures still holds
                    // both code elements.
                    writer.AddElementString("requestedProcedure", _GoodsShipmentItem.Procedure_requestedProcedure);
                    writer.AddElementString("previousProcedure", _GoodsShipmentItem.Procedure_previousProcedure);
                    if (_GoodsShipmentItem.Procedure_AdditionalProcedure != null && _GoodsShipmentItem.Procedure_AdditionalProcedure.Count() > 0)
                    {
                      // The wrapper is AdditionalProcedure and its code child is
                      // additionalProcedure. Because XML names are case-sensitive, these are two
                      // distinct names, and a case-insensitive edit would merge them.
                      foreach (var _AdditionalProcedure in _GoodsShipmentItem.Procedure_AdditionalProcedure)
                      {
                      writer.WriteStartElement("AdditionalProcedure");
                      writer.AddElementString("sequenceNumber", _AdditionalProcedure.sequenceNumber);
                      writer.AddElementString("additionalProcedure", _AdditionalProcedure.additionalProcedure);
                      writer.AddElementString("ccQualifier", _AdditionalProcedure.ccQualifier);
                      writer.WriteEndElement();
                      }
                    }
                    writer.WriteEndElement();
                    // Item-level AdditionalSupplyChainActor entries come after Procedure and
                    // before the party groups. Each carries sequenceNumber, role and
                    // identificationNumber, the same shape as the shipment-level list.
                    if (_GoodsShipmentItem.AdditionalSupplyChainActor != null && _GoodsShipmentItem.AdditionalSupplyChainActor.Count() > 0)
                    {
                      foreach (var _AdditionalSupplyChainActor in _GoodsShipmentItem.AdditionalSupplyChainActor)
                      {
                      writer.WriteStartElement("AdditionalSupplyChainActor");
                      writer.AddElementString("sequenceNumber", _AdditionalSupplyChainActor.sequenceNumber);
                      writer.AddElementString("role", _AdditionalSupplyChainActor.role);
                      writer.AddElementString("identificationNumber", _AdditionalSupplyChainActor.identificationNumber);
                      writer.WriteEndElement();
                      }
                    }
                    // Item-level Buyer, Seller and Exporter have the same layout as the
                    // Metadata-level and shipment-level ones. They differ only by position in the
                    // tree.
                    writer.WriteStartElement("Buyer");
                    writer.AddElementString("identificationNumber", _GoodsShipmentItem.Buyer_identificationNumber);
                    writer.AddElementString("name", _GoodsShipmentItem.Buyer_name);
                      writer.WriteStartElement("Address");
                      writer.AddElementString("streetAndNumber", _GoodsShipmentItem.Buyer_Address_streetAndNumber);
                      writer.AddElementString("postcode", _GoodsShipmentItem.Buyer_Address_postcode);
                      writer.AddElementString("city", _GoodsShipmentItem.Buyer_Address_city);
                      writer.AddElementString("country", _GoodsShipmentItem.Buyer_Address_country);
                      writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteStartElement("Seller");
                    writer.AddElementString("identificationNumber", _GoodsShipmentItem.Seller_identificationNumber);
                    writer.AddElementString("name", _GoodsShipmentItem.Seller_name);
                      writer.WriteStartElement("Address");
                      writer.AddElementString("streetAndNumber", _GoodsShipmentItem.Seller_Address_streetAndNumber);
                      writer.AddElementString("postcode", _GoodsShipmentItem.Seller_Address_postcode);
                      writer.AddElementString("city", _GoodsShipmentItem.Seller_Address_city);
                      writer.AddElementString("country", _GoodsShipmentItem.Seller_Address_country);
                      writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteStartElement("Exporter");
                    writer.AddElementString("identificationNumber", _GoodsShipmentItem.Exporter_identificationNumber);
                    writer.AddElementString("name", _GoodsShipmentItem.Exporter_name);
                      writer.WriteStartElement("Address");
                      writer.AddElementString("streetAndNumber", _GoodsShipmentItem.Exporter_Address_streetAndNumber);
                      writer.AddElementString("postcode", _GoodsShipmentItem.Exporter_Address_postcode);
                      writer.AddElementString("city", _GoodsShipmentItem.Exporter_Address_city);
                      writer.AddElementString("country", _GoodsShipmentItem.Exporter_Address_country);
                      writer.WriteEndElement();
                    writer.WriteEndElement();
                    // Origin, CountryOfDispatch and Destination are single wrappers written for
                    // every item. CountryOfDispatch wraps a child countryOfDispatch that differs
                    // from it only in the case of the first letter. The document-level Metadata
                    // CountryOfDispatch is a plain value element, not a wrapper.
                    writer.WriteStartElement("Origin");
                    writer.AddElementString("countryOfOrigin", _GoodsShipmentItem.Origin_countryOfOrigin);
                    writer.AddElementString("countryOfPreferentialOrigin", _GoodsShipmentItem.Origin_countryOfPreferentialOrigin);
                    writer.WriteEndElement();
                    writer.WriteStartElement("CountryOfDispatch");
                    writer.AddElementString("countryOfDispatch", _GoodsShipmentItem.CountryOfDispatch_countryOfDispatch);
                    writer.WriteEndElement();
                    writer.WriteStartElement("Destination");
                    writer.AddElementString("countryOfDestination", _GoodsShipmentItem.Destination_countryOfDestination);
                    writer.AddElementString("regionOfDestination", _GoodsShipmentItem.Destination_regionOfDestination);
                    writer.AddElementString("ccQualifier", _GoodsShipmentItem.Destination_ccQualifier);
                    writer.WriteEndElement();
                    // Commodity groups AdditionalQuotaMU, CommodityCode, GoodsMeasure, InvoiceLine
                    // and CalculationOfTaxes. It stays open until the end element after
                    // CalculationOfTaxes.
                    writer.WriteStartElement("Commodity");
                    // The three Commodity scalars precede the nested groups, so
                    // descriptionOfGoods, CUSCode and quotaOrderNumber are the first children of
                    // Commodity.
                    writer.AddElementString("descriptionOfGoods", _GoodsShipmentItem.Commodity_descriptionOfGoods);
                    writer.AddElementString("CUSCode", _GoodsShipmentItem.Commodity_CUSCode);
                    writer.AddElementString("quotaOrderNumber", _GoodsShipmentItem.Commodity_quotaOrderNumber);
                      // AdditionalQuotaMU is written for every item. Its quantity sits between
                      // measurementUnit and measurementUnitQualifier.
                      writer.WriteStartElement("AdditionalQuotaMU");
                      writer.AddElementString("measurementUnit", _GoodsShipmentItem.Commodity_AdditionalQuotaMU_measurementUnit);
                      // The quota quantity passes 3 as the numeric argument, while GoodsMeasure
                      // masses pass 6.
                      writer.AddElementString("quantity", _GoodsShipmentItem.Commodity_AdditionalQuotaMU_quantity, 3);
                      writer.AddElementString("measurementUnitQualifier", _GoodsShipmentItem.Commodity_AdditionalQuotaMU_measurementUnitQualifier);
                      writer.WriteEndElement();
                      writer.WriteStartElement("CommodityCode");
                      // CommodityCode carries the code at three levels,
                      // harmonizedSystemSubheadingCode, combinedNomenclatureCode and taricCode.
                      // Each is a separate property written as stored, and this method does not
                      // derive one from another.
                      writer.AddElementString("harmonizedSystemSubheadingCode", _GoodsShipmentItem.Commodity_CommodityCode_harmonizedSystemSubheadingCode);
                      writer.AddElementString("combinedNomenclatureCode", _GoodsShipmentItem.Commodity_CommodityCode_combinedNomenclatureCode);
                      writer.AddElementString("taricCode", _GoodsShipmentItem.Commodity_CommodityCode_taricCode);
                      // TaricAdditionalCode and NationalAdditionalCode entries are nested inside
                      // CommodityCode, so they are written before CommodityCode is closed.
                      if (_GoodsShipmentItem.Commodity_CommodityCode_TaricAdditionalCode != null && _GoodsShipmentItem.Commodity_CommodityCode_TaricAdditionalCode.Count() > 0)
                      {
                        // Every TaricAdditionalCode entry comes before any NationalAdditionalCode
                        // entry. For example, with two Taric codes and one national code, the
                        // CommodityCode children run harmonizedSystemSubheadingCode,
                        // combinedNomenclatureCode, taricCode, TaricAdditionalCode,
                        // TaricAdditionalCode, NationalAdditionalCode.
                        foreach (var _TaricAdditionalCode in _GoodsShipmentItem.Commodity_CommodityCode_TaricAdditionalCode)
                        {
                        writer.WriteStartElement("TaricAdditionalCode");
                        writer.AddElementString("sequenceNumber", _TaricAdditionalCode.sequenceNumber);
                        writer.AddElementString("taricAdditionalCode", _TaricAdditionalCode.taricAdditionalCode);
                        writer.WriteEndElement();
                        }
                      }
                      // NationalAdditionalCode entries carry a ccQualifier that
                      // TaricAdditionalCode entries do not have. Otherwise both use a
                      // sequenceNumber plus a code element whose name starts with a lowercase
                      // letter.
                      if (_GoodsShipmentItem.Commodity_CommodityCode_NationalAdditionalCode != null && _GoodsShipmentItem.Commodity_CommodityCode_NationalAdditionalCode.Count() > 0)
                      {
                        foreach (var _NationalAdditionalCode in _GoodsShipmentItem.Commodity_CommodityCode_NationalAdditionalCode)
                        {
                        writer.WriteStartElement("NationalAdditionalCode");
                        writer.AddElementString("sequenceNumber", _NationalAdditionalCode.sequenceNumber);
                        writer.AddElementString("nationalAdditionalCode", _NationalAdditionalCode.nationalAdditionalCode);
                        writer.AddElementString("ccQualifier", _NationalAdditionalCode.ccQualifier);
                        writer.WriteEndElement();
                        }
                      }
                      // Closes CommodityCode.
                      writer.WriteEndElement();
                      writer.WriteStartElement("GoodsMeasure");
                      // grossMass, netMass and supplementaryUnits all pass 6. supplementaryMU,
                      // written later in the same group, goes through without a number.
                      writer.AddElementString("grossMass", _GoodsShipmentItem.Commodity_GoodsMeasure_grossMass, 6);
                      writer.AddElementString("netMass", _GoodsShipmentItem.Commodity_GoodsMeasure_netMass, 6);
                      writer.AddElementString("supplementaryUnits", _GoodsShipmentItem.Commodity_GoodsMeasure_supplementaryUnits, 6);
                        // WarehouseMeasurementUnit is nested inside GoodsMeasure, and
                        // supplementaryMU is written after it, still inside GoodsMeasure.
                        writer.WriteStartElement("WarehouseMeasurementUnit");
                        writer.AddElementString("warehouseMeasurementUnit", _GoodsShipmentItem.Commodity_GoodsMeasure_WarehouseMeasurementUnit_warehouseMeasurementUnit);
                        // The warehouse amount passes 2 rather than the 6 used by the masses
                        // around it, even though it sits inside GoodsMeasure.
                        writer.AddElementString("amount", _GoodsShipmentItem.Commodity_GoodsMeasure_WarehouseMeasurementUnit_amount, 2);
                        writer.WriteEndElement();
                      writer.AddElementString("supplementaryMU", _GoodsShipmentItem.Commodity_GoodsMeasure_supplementaryMU);
                      writer.WriteEndElement();
                      writer.WriteStartElement("InvoiceLine");
                      // InvoiceLine is a wrapper with one child, written for every item even when
                      // itemAmountInvoiced is empty.
                      writer.AddElementString("itemAmountInvoiced", _GoodsShipmentItem.Commodity_InvoiceLine_itemAmountInvoiced, 2);
                      writer.WriteEndElement();
                      // CalculationOfTaxes holds one DutyAndTax wrapper with its TaxBase list. It
                      // is followed by the total and by the repeated DutiesAndTaxes, each with its
                      // own TaxBase list.
                      writer.WriteStartElement("CalculationOfTaxes");
                      // preference is the first child of CalculationOfTaxes, ahead of the
                      // DutyAndTax wrapper.
                      writer.AddElementString("preference", _GoodsShipmentItem.Commodity_CalculationOfTaxes_preference);
                        // DutyAndTax is written once per item. Its methodOfPayment comes before
                        // its TaxBase entries.
                        writer.WriteStartElement("DutyAndTax");
                        writer.AddElementString("methodOfPayment", _GoodsShipmentItem.Commodity_CalculationOfTaxes_DutyAndTax_methodOfPayment);
                        if (_GoodsShipmentItem.Commodity_CalculationOfTaxes_DutyAndTax_TaxBase != null && _GoodsShipmentItem.Commodity_CalculationOfTaxes_DutyAndTax_TaxBase.Count() > 0)
                        {
                          // Each TaxBase here becomes a child of DutyAndTax, in enumeration order.
                          // The loop variable name is reused by the DutiesAndTaxes loop below,
                          // which is allowed because this loop's scope has ended by then.
                          foreach (var _TaxBase in _GoodsShipmentItem.Commodity_CalculationOfTaxes_DutyAndTax_TaxBase)
                          {
                          // In this TaxBase, taxRate is written after amount. In the TaxBase under
                          // DutiesAndTaxes below, taxRate is written second. The two element
                          // orders differ and are kept as they are.
                          writer.WriteStartElement("TaxBase");
                          writer.AddElementString("sequenceNumber", _TaxBase.sequenceNumber);
                          writer.AddElementString("measurementUnitAndQualifier", _TaxBase.measurementUnitAndQualifier);
                          writer.AddElementString("ccQualifierForMeasurementUnitAndQualifier", _TaxBase.ccQualifierForMeasurementUnitAndQualifier);
                          // Across both TaxBase shapes the numbers follow the field rather than
                          // the position: quantity always passes 6, amount and taxAmount pass 2,
                          // and taxRate passes 3. Only the element order differs between the two
                          // shapes.
                          writer.AddElementString("quantity", _TaxBase.quantity, 6);
                          writer.AddElementString("amount", _TaxBase.amount, 2);
                          writer.AddElementString("taxRate", _TaxBase.taxRate, 3);
                          writer.AddElementString("taxAmount", _TaxBase.taxAmount, 2);
                          writer.WriteEndElement();
                          }
                        }
                        // Closes DutyAndTax, so totalDutiesAndTaxesAmount and DutiesAndTaxes sit
                        // directly under CalculationOfTaxes.
                        writer.WriteEndElement();
                      // totalDutiesAndTaxesAmount is written as stored. This method does not add
                      // up payableTaxAmount from the DutiesAndTaxes entries that follow.
                      writer.AddElementString("totalDutiesAndTaxesAmount", _GoodsShipmentItem.Commodity_CalculationOfTaxes_totalDutiesAndTaxesAmount, 2);
                      if (_GoodsShipmentItem.Commodity_CalculationOfTaxes_DutiesAndTaxes != null && _GoodsShipmentItem.Commodity_CalculationOfTaxes_DutiesAndTaxes.Count() > 0)
                      {
                        // DutiesAndTaxes entries carry their own methodOfPayment, separate from
                        // the one in DutyAndTax above. The two are read from different properties
                        // and written independently.
                        foreach (var _DutiesAndTaxes in _GoodsShipmentItem.Commodity_CalculationOfTaxes_DutiesAndTaxes)
                        {
                        writer.WriteStartElement("DutiesAndTaxes");
                        writer.AddElementString("sequenceNumber", _DutiesAndTaxes.sequenceNumber);
                        writer.AddElementString("taxType", _DutiesAndTaxes.taxType);
                        writer.AddElementString("ccQualifier", _DutiesAndTaxes.ccQualifier);
                        writer.AddElementString("payableTaxAmount", _DutiesAndTaxes.payableTaxAmount, 2);
                        writer.AddElementString("methodOfPayment", _DutiesAndTaxes.methodOfPayment);
                        if (_DutiesAndTaxes.TaxBase != null && _DutiesAndTaxes.TaxBase.Count() > 0)
                        {
                          foreach (var _TaxBase in _DutiesAndTaxes.TaxBase)
                          {
                          // TaxBase under DutiesAndTaxes. Here taxRate comes right after
                          // sequenceNumber, which differs from the DutyAndTax version above.
                          writer.WriteStartElement("TaxBase");
                          writer.AddElementString("sequenceNumber", _TaxBase.sequenceNumber);
                          writer.AddElementString("taxRate", _TaxBase.taxRate, 3);
                          writer.AddElementString("measurementUnitAndQualifier", _TaxBase.measurementUnitAndQualifier);
                          writer.AddElementString("ccQualifierForMeasurementUnitAndQualifier", _TaxBase.ccQualifierForMeasurementUnitAndQualifier);
                          writer.AddElementString("quantity", _TaxBase.quantity, 6);
                          writer.AddElementString("amount", _TaxBase.amount, 2);
                          writer.AddElementString("taxAmount", _TaxBase.taxAmount, 2);
                          writer.WriteEndElement();
                          }
                        }
                        // Closes one DutiesAndTaxes entry after its TaxBase children. The next
                        // entry, if any, is a sibling under CalculationOfTaxes.
                        writer.WriteEndElement();
                        }
                      }
                      // Closes CalculationOfTaxes.
                      writer.WriteEndElement();
                    // Closes Commodity.
                    writer.WriteEndElement();
                    // Packaging entries follow the closed Commodity element. They are direct
                    // children of GoodsShipmentItem.
                    if (_GoodsShipmentItem.Packaging != null && _GoodsShipmentItem.Packaging.Count() > 0)
                    {
                      foreach (var _Packaging in _GoodsShipmentItem.Packaging)
                      {
                      writer.WriteStartElement("Packaging");
                      writer.AddElementString("sequenceNumber", _Packaging.sequenceNumber);
                      writer.AddElementString("typeOfPackages", _Packaging.typeOfPackages);
                      // numberOfPackages goes through without a numeric argument, unlike the mass
                      // and amount fields of the item.
                      writer.AddElementString("numberOfPackages", _Packaging.numberOfPackages);
                      writer.AddElementString("shippingMarks", _Packaging.shippingMarks);
                      writer.WriteEndElement();
                      }
                    }
                    // Item-level PreviousDocument entries come after Packaging and before
                    // SupportingDocument. The element name is shared with the shipment-level and
                    // write-off PreviousDocument lists, and each of those writes a different set
                    // of fields.
                    if (_GoodsShipmentItem.PreviousDocument != null && _GoodsShipmentItem.PreviousDocument.Count() > 0)
                    {
                      foreach (var _PreviousDocument in _GoodsShipmentItem.PreviousDocument)
                      {
                      // The item-level PreviousDocument carries quantities, package and guarantee
                      // fields. The shipment-level PreviousDocument further down writes only
                      // sequenceNumber, type, ccQualifier and referenceNumber.
                      writer.WriteStartElement("PreviousDocument");
                      writer.AddElementString("sequenceNumber", _PreviousDocument.sequenceNumber);
                      writer.AddElementString("type", _PreviousDocument.type);
                      writer.AddElementString("ccQualifier", _PreviousDocument.ccQualifier);
                      writer.AddElementString("referenceNumber", _PreviousDocument.referenceNumber);
                      writer.AddElementString("typeOfPackages", _PreviousDocument.typeOfPackages);
                      writer.AddElementString("numberOfPackages", _PreviousDocument.numberOfPackages);
                      writer.AddElementString("measurementUnitAndQualifier", _PreviousDocument.measurementUnitAndQualifier);
                      writer.AddElementString("ccQualifierForMeasurementUnitAndQualifier", _PreviousDocument.ccQualifierForMeasurementUnitAndQualifier);
                      writer.AddElementString("quantity", _PreviousDocument.quantity, 6);
                      writer.AddElementString("goodsItemIdentifier", _PreviousDocument.goodsItemIdentifier);
                      writer.AddElementString("transportDocumentReferenceNumber", _PreviousDocument.transportDocumentReferenceNumber);
                      writer.AddElementString("houseConsignmentSequenceNumber", _PreviousDocument.houseConsignmentSequenceNumber);
                      // MRN sits in the middle of this PreviousDocument, after
                      // houseConsignmentSequenceNumber. guaranteeAmount, passing 2, is the last
                      // child.
                      writer.AddElementString("MRN", _PreviousDocument.MRN);
                      writer.AddElementString("authorisationReferenceNumber", _PreviousDocument.authorisationReferenceNumber);
                      writer.AddElementString("guaranteeAmount", _PreviousDocument.guaranteeAmount, 2);
                      writer.WriteEndElement();
                      }
                    }
                    // Item-level SupportingDocument entries follow PreviousDocument. The
                    // shipment-level list writes the same first eight fields and
                    // documentAdditionalRecords, without the six inserted between them here.
                    if (_GoodsShipmentItem.SupportingDocument != null && _GoodsShipmentItem.SupportingDocument.Count() > 0)
                    {
                      foreach (var _SupportingDocument in _GoodsShipmentItem.SupportingDocument)
                      {
                      // The item-level SupportingDocument adds measurement, quantity, currency and
                      // amount fields that the shipment-level SupportingDocument does not write.
                      writer.WriteStartElement("SupportingDocument");
                      writer.AddElementString("sequenceNumber", _SupportingDocument.sequenceNumber);
                      writer.AddElementString("type", _SupportingDocument.type);
                      writer.AddElementString("ccQualifier", _SupportingDocument.ccQualifier);
                      writer.AddElementString("referenceNumber", _SupportingDocument.referenceNumber);
                      writer.AddElementString("documentLineItemNumber", _SupportingDocument.documentLineItemNumber);
                      writer.AddElementString("issuingAuthorityName", _SupportingDocument.issuingAuthorityName);
                      writer.AddElementString("issuingCountry", _SupportingDocument.issuingCountry);
                      // dateOfValidity uses xs:date, the date-only form, while the Metadata and
                      // ImportOperation timestamps mostly use xs:dateTime.
                      writer.AddElementString("dateOfValidity", _SupportingDocument.dateOfValidity, "xs:date");
                      writer.AddElementString("measurementUnitAndQualifier", _SupportingDocument.measurementUnitAndQualifier);
                      writer.AddElementString("ccQualifierForMeasurementUnitAndQualifier", _SupportingDocument.ccQualifierForMeasurementUnitAndQualifier);
                      writer.AddElementString("quantity", _SupportingDocument.quantity, 6);
                      writer.AddElementString("currency", _SupportingDocument.currency);
                      writer.AddElementString("amount", _SupportingDocument.amount, 2);
                      writer.AddElementString("documentAdditionalRecords", _SupportingDocument.documentAdditionalRecords);
                      writer.WriteEndElement();
                      }
                    }
                    // The item-level TransportDocument writes sequenceNumber, type and
                    // referenceNumber. The Consignment-level TransportDocument further down has
                    // the same three fields.
                    if (_GoodsShipmentItem.TransportDocument != null && _GoodsShipmentItem.TransportDocument.Count() > 0)
                    {
                      foreach (var _TransportDocument in _GoodsShipmentItem.TransportDocument)
                      {
                      writer.WriteStartElement("TransportDocument");
                      writer.AddElementString("sequenceNumber", _TransportDocument.sequenceNumber);
                      writer.AddElementString("type", _TransportDocument.type);
                      writer.AddElementString("referenceNumber", _TransportDocument.referenceNumber);
                      writer.WriteEndElement();
                      }
                    }
                    // AdditionalReference entries carry issuingCountry and
                    // documentAdditionalRecords, and the shipment-level AdditionalReference list
                    // writes the same six fields.
                    if (_GoodsShipmentItem.AdditionalReference != null && _GoodsShipmentItem.AdditionalReference.Count() > 0)
                    {
                      foreach (var _AdditionalReference in _GoodsShipmentItem.AdditionalReference)
                      {
                      writer.WriteStartElement("AdditionalReference");
                      writer.AddElementString("sequenceNumber", _AdditionalReference.sequenceNumber);
                      writer.AddElementString("type", _AdditionalReference.type);
                      writer.AddElementString("ccQualifier", _AdditionalReference.ccQualifier);
                      writer.AddElementString("referenceNumber", _AdditionalReference.referenceNumber);
                      writer.AddElementString("issuingCountry", _AdditionalReference.issuingCountry);
                      writer.AddElementString("documentAdditionalRecords", _AdditionalReference.documentAdditionalRecords);
                      writer.WriteEndElement();
                      }
                    }
                    // AdditionalInformation entries hold a code and free text. The
                    // AdHocSimplifiedAuthorisation block later has a single AdditionalInformation
                    // wrapper with only text.
                    if (_GoodsShipmentItem.AdditionalInformation != null && _GoodsShipmentItem.AdditionalInformation.Count() > 0)
                    {
                      foreach (var _AdditionalInformation in _GoodsShipmentItem.AdditionalInformation)
                      {
                      writer.WriteStartElement("AdditionalInformation");
                      writer.AddElementString("sequenceNumber", _AdditionalInformation.sequenceNumber);
                      writer.AddElementString("code", _AdditionalInformation.code);
                      writer.AddElementString("ccQualifier", _AdditionalInformation.ccQualifier);
                      writer.AddElementString("text", _AdditionalInformation.text);
                      writer.WriteEndElement();
                      }
                    }
                    // AdditionsAndDeductions for an item sit inside CustomsValuation. At shipment
                    // level they are written directly under GoodsShipment.
                    writer.WriteStartElement("CustomsValuation");
                    // CustomsValuation is written for every item. valuationMethod and the postal
                    // charge pair come first, then any AdditionsAndDeductions entries.
                    writer.AddElementString("valuationMethod", _GoodsShipmentItem.CustomsValuation_valuationMethod);
                    writer.AddElementString("postalChargesCurrency", _GoodsShipmentItem.CustomsValuation_postalChargesCurrency);
                    writer.AddElementString("postalChargesAmount", _GoodsShipmentItem.CustomsValuation_postalChargesAmount, 2);
                    if (_GoodsShipmentItem.CustomsValuation_AdditionsAndDeductions != null && _GoodsShipmentItem.CustomsValuation_AdditionsAndDeductions.Count() > 0)
                    {
                      foreach (var _AdditionsAndDeductions in _GoodsShipmentItem.CustomsValuation_AdditionsAndDeductions)
                      {
                      writer.WriteStartElement("AdditionsAndDeductions");
                      writer.AddElementString("sequenceNumber", _AdditionsAndDeductions.sequenceNumber);
                      writer.AddElementString("code", _AdditionsAndDeductions.code);
                      writer.AddElementString("amount", _AdditionsAndDeductions.amount, 2);
                      writer.WriteEndElement();
                      }
                    }
                    writer.WriteEndElement();
                    // ValuationAdjustment is a single wrapper with one child, written for every
                    // item.
                    writer.WriteStartElement("ValuationAdjustment");
                    writer.AddElementString("valuationIndicators", _GoodsShipmentItem.ValuationAdjustment_valuationIndicators);
                    writer.WriteEndElement();
                    // AdditionalFiscalReference entries pair a role with a
                    // VATIdentificationNumber. The shipment-level list has the same three fields.
                    if (_GoodsShipmentItem.AdditionalFiscalReference != null && _GoodsShipmentItem.AdditionalFiscalReference.Count() > 0)
                    {
                      foreach (var _AdditionalFiscalReference in _GoodsShipmentItem.AdditionalFiscalReference)
                      {
                      writer.WriteStartElement("AdditionalFiscalReference");
                      writer.AddElementString("sequenceNumber", _AdditionalFiscalReference.sequenceNumber);
                      writer.AddElementString("role", _AdditionalFiscalReference.role);
                      writer.AddElementString("VATIdentificationNumber", _AdditionalFiscalReference.VATIdentificationNumber);
                      writer.WriteEndElement();
                      }
                    }
                    // The two quota item-number fields are the last children of the item, after
                    // AdditionalFiscalReference.
                    writer.AddElementString("quotaOriginalDeclarationGoodsItemNumber", _GoodsShipmentItem.quotaOriginalDeclarationGoodsItemNumber);
                    writer.AddElementString("quotaSubstituteDeclarationGoodsItemNumber", _GoodsShipmentItem.quotaSubstituteDeclarationGoodsItemNumber);
                    // Closes GoodsShipmentItem.
                    writer.WriteEndElement();
                  }
                }
                // The shipment-level scalars follow all items of the shipment.
                writer.AddElementString("sequenceNumber", _GoodsShipment.sequenceNumber);
                // This natureOfTransaction belongs to the shipment and is written after all of its
                // items. It is separate from the item-level natureOfTransaction.
                writer.AddElementString("natureOfTransaction", _GoodsShipment.natureOfTransaction);
                // totalAmountInvoiced is written as stored. This method does not add up the items'
                // itemAmountInvoiced values to produce it.
                writer.AddElementString("totalAmountInvoiced", _GoodsShipment.totalAmountInvoiced, 2);
                writer.AddElementString("invoiceCurrency", _GoodsShipment.invoiceCurrency);
                // dateOfAcceptance uses the date-only xs:date tag. exchangeRate comes right after
                // it.
                writer.AddElementString("dateOfAcceptance", _GoodsShipment.dateOfAcceptance, "xs:date");
                // exchangeRate passes 5 as the numeric argument, while amounts such as
                // totalAmountInvoiced pass 2.
                writer.AddElementString("exchangeRate", _GoodsShipment.exchangeRate, 5);
                // Shipment-level AdditionalSupplyChainActor entries follow the shipment scalars
                // and come before the shipment party groups.
                if (_GoodsShipment.AdditionalSupplyChainActor != null && _GoodsShipment.AdditionalSupplyChainActor.Count() > 0)
                {
                  foreach (var _AdditionalSupplyChainActor in _GoodsShipment.AdditionalSupplyChainActor)
                  {
                  writer.WriteStartElement("AdditionalSupplyChainActor");
                  writer.AddElementString("sequenceNumber", _AdditionalSupplyChainActor.sequenceNumber);
                  writer.AddElementString("role", _AdditionalSupplyChainActor.role);
                  writer.AddElementString("identificationNumber", _AdditionalSupplyChainActor.identificationNumber);
                  writer.WriteEndElement();
                  }
                }
                // Shipment-level Buyer, Seller and Exporter read the GoodsShipment properties.
                // They are written for every shipment even when the matching …ForGoodsShipment
                // flag is set.
                writer.WriteStartElement("Buyer");
                writer.AddElementString("identificationNumber", _GoodsShipment.Buyer_identificationNumber);
                writer.AddElementString("name", _GoodsShipment.Buyer_name);
                  writer.WriteStartElement("Address");
                  writer.AddElementString("streetAndNumber", _GoodsShipment.Buyer_Address_streetAndNumber);
                  writer.AddElementString("postcode", _GoodsShipment.Buyer_Address_postcode);
                  writer.AddElementString("city", _GoodsShipment.Buyer_Address_city);
                  writer.AddElementString("country", _GoodsShipment.Buyer_Address_country);
                  writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteStartElement("Seller");
                writer.AddElementString("identificationNumber", _GoodsShipment.Seller_identificationNumber);
                writer.AddElementString("name", _GoodsShipment.Seller_name);
                  writer.WriteStartElement("Address");
                  writer.AddElementString("streetAndNumber", _GoodsShipment.Seller_Address_streetAndNumber);
                  writer.AddElementString("postcode", _GoodsShipment.Seller_Address_postcode);
                  writer.AddElementString("city", _GoodsShipment.Seller_Address_city);
                  writer.AddElementString("country", _GoodsShipment.Seller_Address_country);
                  writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteStartElement("Exporter");
                writer.AddElementString("identificationNumber", _GoodsShipment.Exporter_identificationNumber);
                writer.AddElementString("name", _GoodsShipment.Exporter_name);
                  writer.WriteStartElement("Address");
                  writer.AddElementString("streetAndNumber", _GoodsShipment.Exporter_Address_streetAndNumber);
                  writer.AddElementString("postcode", _GoodsShipment.Exporter_Address_postcode);
                  writer.AddElementString("city", _GoodsShipment.Exporter_Address_city);
                  writer.AddElementString("country", _GoodsShipment.Exporter_Address_country);
                  writer.WriteEndElement();
                writer.WriteEndElement();
                // DeliveryTerms exists only at shipment level, with no item-level counterpart.
                // UNLOCODE and location both appear, and neither is derived from the other.
                writer.WriteStartElement("DeliveryTerms");
                writer.AddElementString("incotermCode", _GoodsShipment.DeliveryTerms_incotermCode);
                writer.AddElementString("UNLOCODE", _GoodsShipment.DeliveryTerms_UNLOCODE);
                writer.AddElementString("location", _GoodsShipment.DeliveryTerms_location);
                writer.AddElementString("country", _GoodsShipment.DeliveryTerms_country);
                writer.AddElementString("text", _GoodsShipment.DeliveryTerms_text);
                writer.WriteEndElement();
                writer.WriteStartElement("CountryOfDispatch");
                writer.AddElementString("countryOfDispatch", _GoodsShipment.CountryOfDispatch_countryOfDispatch);
                writer.WriteEndElement();
                writer.WriteStartElement("Destination");
                writer.AddElementString("countryOfDestination", _GoodsShipment.Destination_countryOfDestination);
                writer.AddElementString("regionOfDestination", _GoodsShipment.Destination_regionOfDestination);
                writer.AddElementString("ccQualifier", _GoodsShipment.Destination_ccQualifier);
                writer.WriteEndElement();
                // Warehouse is a single wrapper with type and identifier, written for every
                // shipment.
                writer.WriteStartElement("Warehouse");
                writer.AddElementString("type", _GoodsShipment.Warehouse_type);
                writer.AddElementString("identifier", _GoodsShipment.Warehouse_identifier);
                writer.WriteEndElement();
                // The shipment-level PreviousDocument writes four fields, fewer than the
                // item-level one. It comes after Warehouse and before SupportingDocument.
                if (_GoodsShipment.PreviousDocument != null && _GoodsShipment.PreviousDocument.Count() > 0)
                {
                  foreach (var _PreviousDocument in _GoodsShipment.PreviousDocument)
                  {
                  writer.WriteStartElement("PreviousDocument");
                  writer.AddElementString("sequenceNumber", _PreviousDocument.sequenceNumber);
                  writer.AddElementString("type", _PreviousDocument.type);
                  writer.AddElementString("ccQualifier", _PreviousDocument.ccQualifier);
                  writer.AddElementString("referenceNumber", _PreviousDocument.referenceNumber);
                  writer.WriteEndElement();
                  }
                }
                // Shipment-level SupportingDocument entries are written in enumeration order after
                // the PreviousDocument list. dateOfValidity again uses xs:date.
                if (_GoodsShipment.SupportingDocument != null && _GoodsShipment.SupportingDocument.Count() > 0)
                {
                  foreach (var _SupportingDocument in _GoodsShipment.SupportingDocument)
                  {
                  writer.WriteStartElement("SupportingDocument");
                  writer.AddElementString("sequenceNumber", _SupportingDocument.sequenceNumber);
                  writer.AddElementString("type", _SupportingDocument.type);
                  writer.AddElementString("ccQualifier", _SupportingDocument.ccQualifier);
                  writer.AddElementString("referenceNumber", _SupportingDocument.referenceNumber);
                  writer.AddElementString("documentLineItemNumber", _SupportingDocument.documentLineItemNumber);
                  writer.AddElementString("issuingAuthorityName", _SupportingDocument.issuingAuthorityName);
                  writer.AddElementString("issuingCountry", _SupportingDocument.issuingCountry);
                  writer.AddElementString("dateOfValidity", _SupportingDocument.dateOfValidity, "xs:date");
                  writer.AddElementString("documentAdditionalRecords", _SupportingDocument.documentAdditionalRecords);
                  writer.WriteEndElement();
                  }
                }
                if (_GoodsShipment.AdditionalReference != null && _GoodsShipment.AdditionalReference.Count() > 0)
                {
                  foreach (var _AdditionalReference in _GoodsShipment.AdditionalReference)
                  {
                  writer.WriteStartElement("AdditionalReference");
                  writer.AddElementString("sequenceNumber", _AdditionalReference.sequenceNumber);
                  writer.AddElementString("type", _AdditionalReference.type);
                  writer.AddElementString("ccQualifier", _AdditionalReference.ccQualifier);
                  writer.AddElementString("referenceNumber", _AdditionalReference.referenceNumber);
                  writer.AddElementString("issuingCountry", _AdditionalReference.issuingCountry);
                  writer.AddElementString("documentAdditionalRecords", _AdditionalReference.documentAdditionalRecords);
                  writer.WriteEndElement();
                  }
                }
                if (_GoodsShipment.AdditionalInformation != null && _GoodsShipment.AdditionalInformation.Count() > 0)
                {
                  foreach (var _AdditionalInformation in _GoodsShipment.AdditionalInformation)
                  {
                  writer.WriteStartElement("AdditionalInformation");
                  writer.AddElementString("sequenceNumber", _AdditionalInformation.sequenceNumber);
                  writer.AddElementString("code", _AdditionalInformation.code);
                  writer.AddElementString("ccQualifier", _AdditionalInformation.ccQualifier);
                  writer.AddElementString("text", _AdditionalInformation.text);
                  writer.WriteEndElement();
                  }
                }
                if (_GoodsShipment.AdditionsAndDeductions != null && _GoodsShipment.AdditionsAndDeductions.Count() > 0)
                {
                  foreach (var _AdditionsAndDeductions in _GoodsShipment.AdditionsAndDeductions)
                  {
                  writer.WriteStartElement("AdditionsAndDeductions");
                  writer.AddElementString("sequenceNumber", _AdditionsAndDeductions.sequenceNumber);
                  writer.AddElementString("code", _AdditionsAndDeductions.code);
                  writer.AddElementString("amount", _AdditionsAndDeductions.amount, 2);
                  writer.WriteEndElement();
                  }
                }
                if (_GoodsShipment.AdditionalFiscalReference != null && _GoodsShipment.AdditionalFiscalReference.Count() > 0)
                {
                  foreach (var _AdditionalFiscalReference in _GoodsShipment.AdditionalFiscalReference)
                  {
                  writer.WriteStartElement("AdditionalFiscalReference");
                  writer.AddElementString("sequenceNumber", _AdditionalFiscalReference.sequenceNumber);
                  writer.AddElementString("role", _AdditionalFiscalReference.role);
                  writer.AddElementString("VATIdentificationNumber", _AdditionalFiscalReference.VATIdentificationNumber);
                  writer.WriteEndElement();
                  }
                }
                // Consignment contains TransportEquipment, LocationOfGoods, ArrivalTransportMeans,
                // ActiveBorderTransportMeans and TransportDocument. It closes only after the
                // transport documents.
                writer.WriteStartElement("Consignment");
                // The Consignment scalars come before its nested groups. grossMass passes 6, the
                // same as the item masses, but this method does not compare it with their sum.
                writer.AddElementString("containerIndicator", _GoodsShipment.Consignment_containerIndicator);
                writer.AddElementString("inlandModeOfTransport", _GoodsShipment.Consignment_inlandModeOfTransport);
                writer.AddElementString("modeOfTransportAtTheBorder", _GoodsShipment.Consignment_modeOfTransportAtTheBorder);
                writer.AddElementString("grossMass", _GoodsShipment.Consignment_grossMass, 6);
                writer.AddElementString("referenceNumberUCR", _GoodsShipment.Consignment_referenceNumberUCR);
                if (_GoodsShipment.Consignment_TransportEquipment != null && _GoodsShipment.Consignment_TransportEquipment.Count() > 0)
                {
                  // Each TransportEquipment entry writes sequenceNumber and
                  // containerIdentificationNumber before its GoodsReference children.
                  foreach (var _TransportEquipment in _GoodsShipment.Consignment_TransportEquipment)
                  {
                  writer.WriteStartElement("TransportEquipment");
                  writer.AddElementString("sequenceNumber", _TransportEquipment.sequenceNumber);
                  writer.AddElementString("containerIdentificationNumber", _TransportEquipment.containerIdentificationNumber);
                  // GoodsReference entries link a container to items by
                  // declarationGoodsItemNumber. They are nested inside their TransportEquipment
                  // element.
                  if (_TransportEquipment.GoodsReference != null && _TransportEquipment.GoodsReference.Count() > 0)
                  {
                    foreach (var _GoodsReference in _TransportEquipment.GoodsReference)
                    {
                    writer.WriteStartElement("GoodsReference");
                    writer.AddElementString("sequenceNumber", _GoodsReference.sequenceNumber);
                    writer.AddElementString("declarationGoodsItemNumber", _GoodsReference.declarationGoodsItemNumber);
                    writer.WriteEndElement();
                    }
                  }
                  // Closes one TransportEquipment after its GoodsReference entries. The next
                  // equipment entry, or LocationOfGoods, follows as a sibling under Consignment.
                  writer.WriteEndElement();
                  }
                }
                // LocationOfGoods always writes all of its sub-groups (CustomsOffice, GNSS,
                // EconomicOperator, Address, PostcodeAddress), whether or not they hold values.
                writer.WriteStartElement("LocationOfGoods");
                // LocationOfGoods is written once per shipment. Its five scalars come before the
                // nested groups, and the group stays open until the end call after
                // PostcodeAddress.
                writer.AddElementString("typeOfLocation", _GoodsShipment.Consignment_LocationOfGoods_typeOfLocation);
                writer.AddElementString("qualifierOfIdentification", _GoodsShipment.Consignment_LocationOfGoods_qualifierOfIdentification);
                writer.AddElementString("authorisationNumber", _GoodsShipment.Consignment_LocationOfGoods_authorisationNumber);
                writer.AddElementString("additionalIdentifier", _GoodsShipment.Consignment_LocationOfGoods_additionalIdentifier);
                writer.AddElementString("UNLOCODE", _GoodsShipment.Consignment_LocationOfGoods_UNLOCODE);
                  writer.WriteStartElement("CustomsOffice");
                  writer.AddElementString("referenceNumber", _GoodsShipment.Consignment_LocationOfGoods_CustomsOffice_referenceNumber);
                  writer.WriteEndElement();
                  // GNSS wraps latitude then longitude. The group is written even when both values
                  // are empty.
                  writer.WriteStartElement("GNSS");
                  // Latitude and longitude go through the plain AddElementString call without a
                  // numeric argument, so they are written as the stored values.
                  writer.AddElementString("latitude", _GoodsShipment.Consignment_LocationOfGoods_GNSS_latitude);
                  writer.AddElementString("longitude", _GoodsShipment.Consignment_LocationOfGoods_GNSS_longitude);
                  writer.WriteEndElement();
                  writer.WriteStartElement("EconomicOperator");
                  writer.AddElementString("identificationNumber", _GoodsShipment.Consignment_LocationOfGoods_EconomicOperator_identificationNumber);
                  writer.WriteEndElement();
                  writer.WriteStartElement("Address");
                  writer.AddElementString("streetAndNumber", _GoodsShipment.Consignment_LocationOfGoods_Address_streetAndNumber);
                  writer.AddElementString("postcode", _GoodsShipment.Consignment_LocationOfGoods_Address_postcode);
                  writer.AddElementString("city", _GoodsShipment.Consignment_LocationOfGoods_Address_city);
                  writer.AddElementString("country", _GoodsShipment.Consignment_LocationOfGoods_Address_country);
                  writer.WriteEndElement();
                  // PostcodeAddress has a different shape from Address: houseNumber, postcode and
                  // country, with no street or city.
                  writer.WriteStartElement("PostcodeAddress");
                  writer.AddElementString("houseNumber", _GoodsShipment.Consignment_LocationOfGoods_PostcodeAddress_houseNumber);
                  writer.AddElementString("postcode", _GoodsShipment.Consignment_LocationOfGoods_PostcodeAddress_postcode);
                  writer.AddElementString("country", _GoodsShipment.Consignment_LocationOfGoods_PostcodeAddress_country);
                  writer.WriteEndElement();
                  // Closes LocationOfGoods. The writer is back inside Consignment, ready for
                  // ArrivalTransportMeans.
                  writer.WriteEndElement();
                // ArrivalTransportMeans is a list, while ActiveBorderTransportMeans after it is a
                // single group with only nationality.
                if (_GoodsShipment.Consignment_ArrivalTransportMeans != null && _GoodsShipment.Consignment_ArrivalTransportMeans.Count() > 0)
                {
                  foreach (var _ArrivalTransportMeans in _GoodsShipment.Consignment_ArrivalTransportMeans)
                  {
                  writer.WriteStartElement("ArrivalTransportMeans");
                  writer.AddElementString("sequenceNumber", _ArrivalTransportMeans.sequenceNumber);
                  writer.AddElementString("typeOfIdentification", _ArrivalTransportMeans.typeOfIdentification);
                  writer.AddElementString("identificationNumber", _ArrivalTransportMeans.identificationNumber);
                  writer.WriteEndElement();
                  }
                }
                // ActiveBorderTransportMeans is written for every shipment, between the arrival
                // list and the transport documents.
                writer.WriteStartElement("ActiveBorderTransportMeans");
                writer.AddElementString("nationality", _GoodsShipment.Consignment_ActiveBorderTransportMeans_nationality);
                writer.WriteEndElement();
                // Consignment-level TransportDocument entries are the last children of
                // Consignment.
                if (_GoodsShipment.Consignment_TransportDocument != null && _GoodsShipment.Consignment_TransportDocument.Count() > 0)
                {
                  foreach (var _TransportDocument in _GoodsShipment.Consignment_TransportDocument)
                  {
                  writer.WriteStartElement("TransportDocument");
                  writer.AddElementString("sequenceNumber", _TransportDocument.sequenceNumber);
                  writer.AddElementString("type", _TransportDocument.type);
                  writer.AddElementString("referenceNumber", _TransportDocument.referenceNumber);
                  writer.WriteEndElement();
                  }
                }
                // Closes Consignment.
                writer.WriteEndElement();
                // Deleted items are listed after Consignment and carry only a sequence number and
                // the original item number.
                if (_GoodsShipment.DeletedGoodsShipmentItem != null && _GoodsShipment.DeletedGoodsShipmentItem.Count() > 0)
                {
                  // Each deleted item becomes its own element in enumeration order, directly under
                  // GoodsShipment and after Consignment.
                  foreach (var _DeletedGoodsShipmentItem in _GoodsShipment.DeletedGoodsShipmentItem)
                  {
                  writer.WriteStartElement("DeletedGoodsShipmentItem");
                  writer.AddElementString("sequenceNumber", _DeletedGoodsShipmentItem.sequenceNumber);
                  writer.AddElementString("originalGoodsItemNumber", _DeletedGoodsShipmentItem.originalGoodsItemNumber);
                  writer.WriteEndElement();
                  }
                }
              // Closes GoodsShipment for this shipment.
              writer.WriteEndElement();
              }
            }
            // ImportOperation is written once per document, after all shipments.
            writer.WriteStartElement("ImportOperation");
            // ImportOperation follows the last GoodsShipment and is written even when there are
            // none. The root children then run ImportOperation, Authorisation,
            // AdHocSimplifiedAuthorisation, the three customs offices, Importer, Declarant, the
            // guarantee and duty parties, Representative, Guarantee, DeferredPayment, Payment,
            // BankContact, and the lists and groups down to AggregationPeriod.
            writer.AddElementString("LRN", dDovozCP.ImportOperation_LRN);
            writer.AddElementString("declarationType", dDovozCP.ImportOperation_declarationType);
            writer.AddElementString("additionalDeclarationType", dDovozCP.ImportOperation_additionalDeclarationType);
            writer.AddElementString("languageCode", dDovozCP.ImportOperation_languageCode);
            // flatRate is written without a numeric argument, unlike the amounts.
            writer.AddElementString("flatRate", dDovozCP.ImportOperation_flatRate);
            writer.AddElementString("MRN", dDovozCP.ImportOperation_MRN);
            writer.AddElementString("replacementMRN", dDovozCP.ImportOperation_replacementMRN);
            // ImportOperation mixes xs:dateTime fields, such as the amendment, invalidation and
            // release times, with xs:date fields, such as dischargeDate and decisionDate. Copying
            // a line means keeping the tag that matches the field.
            writer.AddElementString("amendmentDateAndTime", dDovozCP.ImportOperation_amendmentDateAndTime, "xs:dateTime");
            writer.AddElementString("amendmentAcceptanceDateAndTime", dDovozCP.ImportOperation_amendmentAcceptanceDateAndTime, "xs:dateTime");
            writer.AddElementString("declarationAcceptanceDate", dDovozCP.ImportOperation_declarationAcceptanceDate, "xs:dateTime");
            writer.AddElementString("releaseDate", dDovozCP.ImportOperation_releaseDate, "xs:dateTime");
            writer.AddElementString("dischargeDate", dDovozCP.ImportOperation_dischargeDate, "xs:date");
            writer.AddElementString("amendmentNotification", dDovozCP.ImportOperation_amendmentNotification);
            writer.AddElementString("invalidationDecisionDateAndTime", dDovozCP.ImportOperation_invalidationDecisionDateAndTime, "xs:dateTime");
            writer.AddElementString("invalidationRequestDateAndTime", dDovozCP.ImportOperation_invalidationRequestDateAndTime, "xs:dateTime");
            writer.AddElementString("invalidationInitiatedByCustoms", dDovozCP.ImportOperation_invalidationInitiatedByCustoms);
            writer.AddElementString("invalidationJustification", dDovozCP.ImportOperation_invalidationJustification);
            writer.AddElementString("amendmentType", dDovozCP.ImportOperation_amendmentType);
            writer.AddElementString("amendmentReason", dDovozCP.ImportOperation_amendmentReason);
            writer.AddElementString("invalidationReason", dDovozCP.ImportOperation_invalidationReason);
            writer.AddElementString("amendmentNotificationDateAndTime", dDovozCP.ImportOperation_amendmentNotificationDateAndTime, "xs:dateTime");
            writer.AddElementString("declarationRegistrationDateAndTime", dDovozCP.ImportOperation_declarationRegistrationDateAndTime, "xs:dateTime");
            writer.AddElementString("presentationNotificationDueDate", dDovozCP.ImportOperation_presentationNotificationDueDate, "xs:date");
            writer.AddElementString("limitForDischargeOfSpecialProcedure", dDovozCP.ImportOperation_limitForDischargeOfSpecialProcedure, "xs:date");
            writer.AddElementString("description", dDovozCP.ImportOperation_description);
            writer.AddElementString("registrationDateTime", dDovozCP.ImportOperation_registrationDateTime, "xs:dateTime");
            writer.AddElementString("processingDateTime", dDovozCP.ImportOperation_processingDateTime, "xs:dateTime");
            // rejectionDateTime and the later rejectionDateAndTime are two separate properties
            // written as two elements. Neither is derived from the other.
            writer.AddElementString("rejectionDateTime", dDovozCP.ImportOperation_rejectionDateTime, "xs:dateTime");
            writer.AddElementString("rejectionReason", dDovozCP.ImportOperation_rejectionReason);
            writer.AddElementString("decisionDate", dDovozCP.ImportOperation_decisionDate, "xs:date");
            writer.AddElementString("decisionReason", dDovozCP.ImportOperation_decisionReason);
            writer.AddElementString("businessRejectionType", dDovozCP.ImportOperation_businessRejectionType);
            writer.AddElementString("rejectionDateAndTime", dDovozCP.ImportOperation_rejectionDateAndTime, "xs:dateTime");
            writer.AddElementString("rejectionCode", dDovozCP.ImportOperation_rejectionCode);
            writer.AddElementString("notificationDate", dDovozCP.ImportOperation_notificationDate, "xs:date");
            writer.AddElementString("notificationType", dDovozCP.ImportOperation_notificationType);
            writer.AddElementString("anticipatedControlDate", dDovozCP.ImportOperation_anticipatedControlDate, "xs:date");
            writer.AddElementString("text", dDovozCP.ImportOperation_text);
            writer.AddElementString("administrativeNumber", dDovozCP.ImportOperation_administrativeNumber);
            writer.WriteEndElement();
            // Document-level Authorisation entries are direct children of root, placed between
            // ImportOperation and AdHocSimplifiedAuthorisation.
            if (dDovozCP.Authorisation != null && dDovozCP.Authorisation.Count() > 0)
            {
              foreach (var _Authorisation in dDovozCP.Authorisation)
              {
              writer.WriteStartElement("Authorisation");
              writer.AddElementString("sequenceNumber", _Authorisation.sequenceNumber);
              writer.AddElementString("type", _Authorisation.type);
              writer.AddElementString("referenceNumber", _Authorisation.referenceNumber);
              writer.AddElementString("holderOfTheAuthorisation", _Authorisation.holderOfTheAuthorisation);
              writer.WriteEndElement();
              }
            }
            // AdHocSimplifiedAuthorisation stays open through ApplicationRejection. All the groups
            // and lists down to that point are its children.
            writer.WriteStartElement("AdHocSimplifiedAuthorisation");
            // The two limit fields use xs:date. detailsOfPlannedActivities and
            // dischargeRegimeUnderArticle170 go through without a tag.
            writer.AddElementString("limitForDischargeOfEconomicImpactRegime", dDovozCP.AdHocSimplifiedAuthorisation_limitForDischargeOfEconomicImpactRegime, "xs:date");
            writer.AddElementString("detailsOfPlannedActivities", dDovozCP.AdHocSimplifiedAuthorisation_detailsOfPlannedActivities);
            writer.AddElementString("limitForSubmissionOfSuppDeclaration", dDovozCP.AdHocSimplifiedAuthorisation_limitForSubmissionOfSuppDeclaration, "xs:date");
            writer.AddElementString("dischargeRegimeUnderArticle170", dDovozCP.AdHocSimplifiedAuthorisation_dischargeRegimeUnderArticle170);
            if (dDovozCP.AdHocSimplifiedAuthorisation_OwnerOfTheGoods != null && dDovozCP.AdHocSimplifiedAuthorisation_OwnerOfTheGoods.Count() > 0)
            {
              // Each OwnerOfTheGoods entry writes its own Address, closed before the entry is
              // closed.
              foreach (var _OwnerOfTheGoods in dDovozCP.AdHocSimplifiedAuthorisation_OwnerOfTheGoods)
              {
              writer.WriteStartElement("OwnerOfTheGoods");
              writer.AddElementString("sequenceNumber", _OwnerOfTheGoods.sequenceNumber);
              writer.AddElementString("identificationNumber", _OwnerOfTheGoods.identificationNumber);
              writer.AddElementString("name", _OwnerOfTheGoods.name);
                writer.WriteStartElement("Address");
                writer.AddElementString("streetAndNumber", _OwnerOfTheGoods.Address_streetAndNumber);
                writer.AddElementString("postcode", _OwnerOfTheGoods.Address_postcode);
                writer.AddElementString("city", _OwnerOfTheGoods.Address_city);
                writer.AddElementString("country", _OwnerOfTheGoods.Address_country);
                writer.WriteEndElement();
              writer.WriteEndElement();
              }
            }
            // FirstPlaceOfProcessingOrUse is a single group without sequenceNumber.
            // PlaceOfProcessingOrUse after it is a list whose entries start with sequenceNumber,
            // and otherwise the two share the same fields and Address.
            writer.WriteStartElement("FirstPlaceOfProcessingOrUse");
            writer.AddElementString("typeOfLocation", dDovozCP.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_typeOfLocation);
            writer.AddElementString("qualifierOfIdentification", dDovozCP.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_qualifierOfIdentification);
            writer.AddElementString("authorisationNumber", dDovozCP.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_authorisationNumber);
            writer.AddElementString("additionalIdentifier", dDovozCP.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_additionalIdentifier);
              writer.WriteStartElement("Address");
              writer.AddElementString("streetAndNumber", dDovozCP.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_streetAndNumber);
              writer.AddElementString("postcode", dDovozCP.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_postcode);
              writer.AddElementString("city", dDovozCP.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_city);
              writer.AddElementString("country", dDovozCP.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_country);
              writer.WriteEndElement();
            writer.WriteEndElement();
            if (dDovozCP.AdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse != null && dDovozCP.AdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse.Count() > 0)
            {
              foreach (var _PlaceOfProcessingOrUse in dDovozCP.AdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse)
              {
              writer.WriteStartElement("PlaceOfProcessingOrUse");
              writer.AddElementString("sequenceNumber", _PlaceOfProcessingOrUse.sequenceNumber);
              writer.AddElementString("typeOfLocation", _PlaceOfProcessingOrUse.typeOfLocation);
              writer.AddElementString("qualifierOfIdentification", _PlaceOfProcessingOrUse.qualifierOfIdentification);
              writer.AddElementString("authorisationNumber", _PlaceOfProcessingOrUse.authorisationNumber);
              writer.AddElementString("additionalIdentifier", _PlaceOfProcessingOrUse.additionalIdentifier);
                writer.WriteStartElement("Address");
                writer.AddElementString("streetAndNumber", _PlaceOfProcessingOrUse.Address_streetAndNumber);
                writer.AddElementString("postcode", _PlaceOfProcessingOrUse.Address_postcode);
                writer.AddElementString("city", _PlaceOfProcessingOrUse.Address_city);
                writer.AddElementString("country", _PlaceOfProcessingOrUse.Address_country);
                writer.WriteEndElement();
              writer.WriteEndElement();
              }
            }
            if (dDovozCP.AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods != null && dDovozCP.AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.Count() > 0)
            {
              foreach (var _EnhancedOrProcessedGoods in dDovozCP.AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods)
              {
              // rateOfYield goes through without a numeric argument, unlike the rates in the tax
              // groups.
              writer.WriteStartElement("EnhancedOrProcessedGoods");
              writer.AddElementString("sequenceNumber", _EnhancedOrProcessedGoods.sequenceNumber);
              writer.AddElementString("harmonizedSystemSubheadingCode", _EnhancedOrProcessedGoods.harmonizedSystemSubheadingCode);
              writer.AddElementString("combinedNomenclatureCode", _EnhancedOrProcessedGoods.combinedNomenclatureCode);
              writer.AddElementString("descriptionOfGoods", _EnhancedOrProcessedGoods.descriptionOfGoods);
              writer.AddElementString("rateOfYield", _EnhancedOrProcessedGoods.rateOfYield);
              writer.WriteEndElement();
              }
            }
            if (dDovozCP.AdHocSimplifiedAuthorisation_IdentificationOfGoods != null && dDovozCP.AdHocSimplifiedAuthorisation_IdentificationOfGoods.Count() > 0)
            {
              foreach (var _IdentificationOfGoods in dDovozCP.AdHocSimplifiedAuthorisation_IdentificationOfGoods)
              {
              writer.WriteStartElement("IdentificationOfGoods");
              writer.AddElementString("sequenceNumber", _IdentificationOfGoods.sequenceNumber);
              writer.AddElementString("code", _IdentificationOfGoods.code);
              writer.AddElementString("description", _IdentificationOfGoods.description);
              writer.WriteEndElement();
              }
            }
            if (dDovozCP.AdHocSimplifiedAuthorisation_CodesForSecuring != null && dDovozCP.AdHocSimplifiedAuthorisation_CodesForSecuring.Count() > 0)
            {
              foreach (var _CodesForSecuring in dDovozCP.AdHocSimplifiedAuthorisation_CodesForSecuring)
              {
              // CodesForSecuring entries are keyed by goodsItemNumber rather than sequenceNumber.
              writer.WriteStartElement("CodesForSecuring");
              writer.AddElementString("goodsItemNumber", _CodesForSecuring.goodsItemNumber);
              writer.AddElementString("CNCodeForSecuring", _CodesForSecuring.CNCodeForSecuring);
              writer.AddElementString("additionalCodeForSecuring", _CodesForSecuring.additionalCodeForSecuring);
              writer.WriteEndElement();
              }
            }
            if (dDovozCP.AdHocSimplifiedAuthorisation_EconomicConditions != null && dDovozCP.AdHocSimplifiedAuthorisation_EconomicConditions.Count() > 0)
            {
              foreach (var _EconomicConditions in dDovozCP.AdHocSimplifiedAuthorisation_EconomicConditions)
              {
              writer.WriteStartElement("EconomicConditions");
              writer.AddElementString("sequenceNumber", _EconomicConditions.sequenceNumber);
              writer.AddElementString("code", _EconomicConditions.code);
              writer.AddElementString("description", _EconomicConditions.description);
              writer.WriteEndElement();
              }
            }
            // SupervisingCustomsOfficeSP is a child of AdHocSimplifiedAuthorisation and reads its
            // own property. The root-level SupervisingCustomsOffice below is a separate element
            // with a separate value.
            writer.WriteStartElement("SupervisingCustomsOfficeSP");
            writer.AddElementString("referenceNumber", dDovozCP.AdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber);
            writer.WriteEndElement();
            writer.WriteStartElement("PlaceWhereRecordsAreKept");
            writer.AddElementString("name", dDovozCP.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_name);
              writer.WriteStartElement("Address");
              writer.AddElementString("streetAndNumber", dDovozCP.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_streetAndNumber);
              writer.AddElementString("postcode", dDovozCP.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_postcode);
              writer.AddElementString("city", dDovozCP.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_city);
              writer.AddElementString("country", dDovozCP.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country);
              writer.WriteEndElement();
            writer.WriteEndElement();
            // This AdditionalInformation is a single wrapper holding only text, unlike the
            // repeated AdditionalInformation entries at item and shipment level.
            writer.WriteStartElement("AdditionalInformation");
            writer.AddElementString("text", dDovozCP.AdHocSimplifiedAuthorisation_AdditionalInformation_text);
            writer.WriteEndElement();
            writer.WriteStartElement("CalculationMethodForTheAmountOfTheImportDuty");
            writer.AddElementString("code", dDovozCP.AdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code);
            writer.AddElementString("text", dDovozCP.AdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_text);
            writer.WriteEndElement();
            // ApplicationRejection is the last child of AdHocSimplifiedAuthorisation. Its closing
            // call is the first of the two end calls that follow.
            writer.WriteStartElement("ApplicationRejection");
            writer.AddElementString("applicationRejectionReason", dDovozCP.AdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason);
            writer.AddElementString("applicationRejectionDescription", dDovozCP.AdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionDescription);
            writer.WriteEndElement();
          // Closes AdHocSimplifiedAuthorisation.
          writer.WriteEndElement();
            // The customs offices and the parties that follow are direct children of root.
            writer.WriteStartElement("CustomsOfficeOfImport");
            // Each customs office is a wrapper with one referenceNumber child, written even when
            // it is empty.
            writer.AddElementString("referenceNumber", dDovozCP.CustomsOfficeOfImport_referenceNumber);
            writer.WriteEndElement();
            writer.WriteStartElement("CustomsOfficeOfPresentation");
            writer.AddElementString("referenceNumber", dDovozCP.CustomsOfficeOfPresentation_referenceNumber);
            writer.WriteEndElement();
            writer.WriteStartElement("SupervisingCustomsOffice");
            writer.AddElementString("referenceNumber", dDovozCP.SupervisingCustomsOffice_referenceNumber);
            writer.WriteEndElement();
            // The root-level Importer reads the Importer_ properties, independent of the DV1
            // Importer written earlier.
            writer.WriteStartElement("Importer");
            writer.AddElementString("identificationNumber", dDovozCP.Importer_identificationNumber);
            writer.AddElementString("name", dDovozCP.Importer_name);
              writer.WriteStartElement("Address");
              writer.AddElementString("streetAndNumber", dDovozCP.Importer_Address_streetAndNumber);
              writer.AddElementString("postcode", dDovozCP.Importer_Address_postcode);
              writer.AddElementString("city", dDovozCP.Importer_Address_city);
              writer.AddElementString("country", dDovozCP.Importer_Address_country);
              writer.WriteEndElement();
            writer.WriteEndElement();
            // Declarant has identificationNumber, name, Address, ContactPerson and then CRSKey,
            // the only party group here with both an Address and a ContactPerson.
            writer.WriteStartElement("Declarant");
            writer.AddElementString("identificationNumber", dDovozCP.Declarant_identificationNumber);
            writer.AddElementString("name", dDovozCP.Declarant_name);
              writer.WriteStartElement("Address");
              writer.AddElementString("streetAndNumber", dDovozCP.Declarant_Address_streetAndNumber);
              writer.AddElementString("postcode", dDovozCP.Declarant_Address_postcode);
              writer.AddElementString("city", dDovozCP.Declarant_Address_city);
              writer.AddElementString("country", dDovozCP.Declarant_Address_country);
              writer.WriteEndElement();
              // ContactPerson writes name, phoneNumber and eMailAddress in that order, the same
              // shape as the Representative's ContactPerson.
              writer.WriteStartElement("ContactPerson");
              writer.AddElementString("name", dDovozCP.Declarant_ContactPerson_name);
              writer.AddElementString("phoneNumber", dDovozCP.Declarant_ContactPerson_phoneNumber);
              writer.AddElementString("eMailAddress", dDovozCP.Declarant_ContactPerson_eMailAddress);
              writer.WriteEndElement();
            // CRSKey is written after ContactPerson is closed, so it is a direct child of
            // Declarant.
            writer.AddElementString("CRSKey", dDovozCP.Declarant_CRSKey);
            writer.WriteEndElement();
            writer.WriteStartElement("PersonProvidingAGuarantee");
            writer.AddElementString("identificationNumber", dDovozCP.PersonProvidingAGuarantee_identificationNumber);
            writer.WriteEndElement();
            writer.WriteStartElement("PersonPayingCustomsDuty");
            writer.AddElementString("identificationNumber", dDovozCP.PersonPayingCustomsDuty_identificationNumber);
            writer.WriteEndElement();
            // Representative has identificationNumber, status and ContactPerson, and no Address.
            writer.WriteStartElement("Representative");
            writer.AddElementString("identificationNumber", dDovozCP.Representative_identificationNumber);
            writer.AddElementString("status", dDovozCP.Representative_status);
              writer.WriteStartElement("ContactPerson");
              writer.AddElementString("name", dDovozCP.Representative_ContactPerson_name);
              writer.AddElementString("phoneNumber", dDovozCP.Representative_ContactPerson_phoneNumber);
              writer.AddElementString("eMailAddress", dDovozCP.Representative_ContactPerson_eMailAddress);
              writer.WriteEndElement();
            writer.WriteEndElement();
            // Each Guarantee may hold several GuaranteeReference entries. Each of those has its
            // own CustomsOfficeOfGuarantee.
            if (dDovozCP.Guarantee != null && dDovozCP.Guarantee.Count() > 0)
            {
              // Guarantees and their references are written in enumeration order. For example, one
              // Guarantee with two references yields Guarantee containing sequenceNumber,
              // guaranteeType and two GuaranteeReference elements. Each of those ends with its own
              // CustomsOfficeOfGuarantee.
              foreach (var _Guarantee in dDovozCP.Guarantee)
              {
              writer.WriteStartElement("Guarantee");
              writer.AddElementString("sequenceNumber", _Guarantee.sequenceNumber);
              writer.AddElementString("guaranteeType", _Guarantee.guaranteeType);
              if (_Guarantee.GuaranteeReference != null && _Guarantee.GuaranteeReference.Count() > 0)
              {
                foreach (var _GuaranteeReference in _Guarantee.GuaranteeReference)
                {
                writer.WriteStartElement("GuaranteeReference");
                writer.AddElementString("sequenceNumber", _GuaranteeReference.sequenceNumber);
                writer.AddElementString("GRN", _GuaranteeReference.GRN);
                writer.AddElementString("ccQualifier", _GuaranteeReference.ccQualifier);
                writer.AddElementString("accessCode", _GuaranteeReference.accessCode);
                writer.AddElementString("currencyCode", _GuaranteeReference.currencyCode);
                // amountToBeCovered and valueOfGuaranteeDoc both pass 2. currencyCode precedes
                // them and goes through without one.
                writer.AddElementString("amountToBeCovered", _GuaranteeReference.amountToBeCovered, 2);
                writer.AddElementString("otherGuaranteeReference", _GuaranteeReference.otherGuaranteeReference);
                writer.AddElementString("valueOfGuaranteeDoc", _GuaranteeReference.valueOfGuaranteeDoc, 2);
                  // CustomsOfficeOfGuarantee is written for every reference, nested inside that
                  // reference rather than under Guarantee.
                  writer.WriteStartElement("CustomsOfficeOfGuarantee");
                  writer.AddElementString("referenceNumber", _GuaranteeReference.CustomsOfficeOfGuarantee_referenceNumber);
                  writer.WriteEndElement();
                writer.WriteEndElement();
                }
              }
              writer.WriteEndElement();
              }
            }
            if (dDovozCP.DeferredPayment != null && dDovozCP.DeferredPayment.Count() > 0)
            {
              foreach (var _DeferredPayment in dDovozCP.DeferredPayment)
              {
              // DeferredPayment entries are direct children of root, placed between Guarantee and
              // Payment.
              writer.WriteStartElement("DeferredPayment");
              writer.AddElementString("sequenceNumber", _DeferredPayment.sequenceNumber);
              writer.AddElementString("deferredPayment", _DeferredPayment.deferredPayment);
              writer.AddElementString("ccQualifier", _DeferredPayment.ccQualifier);
              writer.WriteEndElement();
              }
            }
            // Payment contains the totals, AmountByTaxType and PaymentHistory. The history entries
            // each carry their own AmountByTaxType list.
            writer.WriteStartElement("Payment");
            // totalAmount and payableAmount are written as stored. This method does not compute
            // them from AmountByTaxType or PaymentHistory.
            writer.AddElementString("totalAmount", dDovozCP.Payment_totalAmount, 2);
            writer.AddElementString("payableAmount", dDovozCP.Payment_payableAmount, 2);
            writer.AddElementString("paymentReference", dDovozCP.Payment_paymentReference);
            writer.AddElementString("specificSymbol", dDovozCP.Payment_specificSymbol);
            writer.AddElementString("dueDate", dDovozCP.Payment_dueDate, "xs:date");
            // dueDateLimit is written without a date format argument, unlike dueDate above it.
            writer.AddElementString("dueDateLimit", dDovozCP.Payment_dueDateLimit);
            if (dDovozCP.Payment_AmountByTaxType != null && dDovozCP.Payment_AmountByTaxType.Count() > 0)
            {
              // These AmountByTaxType entries are direct children of Payment. Each PaymentHistory
              // entry below has its own AmountByTaxType list with the same two fields.
              foreach (var _AmountByTaxType in dDovozCP.Payment_AmountByTaxType)
              {
              writer.WriteStartElement("AmountByTaxType");
              writer.AddElementString("amount", _AmountByTaxType.amount, 2);
              writer.AddElementString("taxType", _AmountByTaxType.taxType);
              writer.WriteEndElement();
              }
            }
            if (dDovozCP.Payment_PaymentHistory != null && dDovozCP.Payment_PaymentHistory.Count() > 0)
            {
              foreach (var _PaymentHistory in dDovozCP.Payment_PaymentHistory)
              {
              // PaymentHistory entries carry assessmentDateAndTime as xs:dateTime and dueDate as
              // xs:date.
              writer.WriteStartElement("PaymentHistory");
              writer.AddElementString("sequenceNumber", _PaymentHistory.sequenceNumber);
              writer.AddElementString("payableAmount", _PaymentHistory.payableAmount, 2);
              writer.AddElementString("paymentReference", _PaymentHistory.paymentReference);
              writer.AddElementString("assessmentDateAndTime", _PaymentHistory.assessmentDateAndTime, "xs:dateTime");
              writer.AddElementString("dueDate", _PaymentHistory.dueDate, "xs:date");
              if (_PaymentHistory.AmountByTaxType != null && _PaymentHistory.AmountByTaxType.Count() > 0)
              {
                foreach (var _AmountByTaxType in _PaymentHistory.AmountByTaxType)
                {
                writer.WriteStartElement("AmountByTaxType");
                writer.AddElementString("amount", _AmountByTaxType.amount, 2);
                writer.AddElementString("taxType", _AmountByTaxType.taxType);
                writer.WriteEndElement();
                }
              }
              writer.WriteEndElement();
              }
            }
          // Closes Payment.
          writer.WriteEndElement();
          // BankContact is written once, after Payment, with two account fields.
          writer.WriteStartElement("BankContact");
          writer.AddElementString("accountIdentification", dDovozCP.BankContact_accountIdentification);
          writer.AddElementString("accountIdentificationCode", dDovozCP.BankContact_accountIdentificationCode);
          writer.WriteEndElement();
          // The elements from Differences onward are direct children of root, each written only
          // when its collection has members.
          if (dDovozCP.Differences != null && dDovozCP.Differences.Count() > 0)
          {
            foreach (var _Differences in dDovozCP.Differences)
            {
            // Each Differences entry records a change as pathMessage with oldValue and newValue,
            // written as four plain elements.
            writer.WriteStartElement("Differences");
            writer.AddElementString("differenceType", _Differences.differenceType);
            writer.AddElementString("pathMessage", _Differences.pathMessage);
            writer.AddElementString("oldValue", _Differences.oldValue);
            writer.AddElementString("newValue", _Differences.newValue);
            writer.WriteEndElement();
            }
          }
          if (dDovozCP.DeletedGoodsShipment != null && dDovozCP.DeletedGoodsShipment.Count() > 0)
          {
            foreach (var _DeletedGoodsShipment in dDovozCP.DeletedGoodsShipment)
            {
            // A DeletedGoodsShipment carries its sequenceNumber and one PreviousDocument wrapper
            // holding type and referenceNumber.
            writer.WriteStartElement("DeletedGoodsShipment");
            writer.AddElementString("sequenceNumber", _DeletedGoodsShipment.sequenceNumber);
              writer.WriteStartElement("PreviousDocument");
              writer.AddElementString("type", _DeletedGoodsShipment.PreviousDocument_type);
              writer.AddElementString("referenceNumber", _DeletedGoodsShipment.PreviousDocument_referenceNumber);
              writer.WriteEndElement();
            writer.WriteEndElement();
            }
          }
          if (dDovozCP.RequestedDocuments != null && dDovozCP.RequestedDocuments.Count() > 0)
          {
            foreach (var _RequestedDocuments in dDovozCP.RequestedDocuments)
            {
            // RequestedDocuments entries write five scalars, then their DocumentsImage children.
            writer.WriteStartElement("RequestedDocuments");
            writer.AddElementString("sequenceNumber", _RequestedDocuments.sequenceNumber);
            writer.AddElementString("type", _RequestedDocuments.type);
            writer.AddElementString("ccQualifier", _RequestedDocuments.ccQualifier);
            writer.AddElementString("referenceNumber", _RequestedDocuments.referenceNumber);
            writer.AddElementString("description", _RequestedDocuments.description);
            // A DocumentsImage element is written for every entry. Its documentImage child is
            // omitted when the byte array is null.
            if (_RequestedDocuments.DocumentsImage != null && _RequestedDocuments.DocumentsImage.Count() > 0)
            {
              foreach (var _DocumentsImage in _RequestedDocuments.DocumentsImage)
              {
              // Each DocumentsImage writes sequenceNumber and fileType before the optional image.
              writer.WriteStartElement("DocumentsImage");
              writer.AddElementString("sequenceNumber", _DocumentsImage.sequenceNumber);
              writer.AddElementString("fileType", _DocumentsImage.fileType);
              // The check skips only null, so a non-null array of any length reaches the
              // conversion. Base64 turns each started group of three bytes into four characters. A
              // 3-byte image becomes 4 characters, and a 4-byte image becomes 8, ending in two
              // padding equals signs.
              if (_DocumentsImage.documentImage != null)
              {
                // Binary content is written as Base64 text through the writer's own
                // WriteElementString, not through AddElementString. An empty array yields an empty
                // element.
                writer.WriteElementString("documentImage", Convert.ToBase64String(_DocumentsImage.documentImage));
              }
              // Closes one DocumentsImage. It is closed whether or not documentImage was written.
              writer.WriteEndElement();
              }
            }
            // Closes the RequestedDocuments entry after all of its images.
            writer.WriteEndElement();
            }
          }
          if (dDovozCP.FunctionalError != null && dDovozCP.FunctionalError.Count() > 0)
          {
            foreach (var _FunctionalError in dDovozCP.FunctionalError)
            {
            // FunctionalError entries write five plain fields in a fixed order, from errorPointer
            // to originalAttributeValue.
            writer.WriteStartElement("FunctionalError");
            writer.AddElementString("errorPointer", _FunctionalError.errorPointer);
            writer.AddElementString("errorCode", _FunctionalError.errorCode);
            writer.AddElementString("errorReason", _FunctionalError.errorReason);
            writer.AddElementString("remarks", _FunctionalError.remarks);
            writer.AddElementString("originalAttributeValue", _FunctionalError.originalAttributeValue);
            writer.WriteEndElement();
            }
          }
          // The single ControlResult group is always written. The repeated ControlResults list is
          // separate and appears only when present.
          writer.WriteStartElement("ControlResult");
          // ControlResult date uses xs:date. code, remarks and pendingSamplingResults go through
          // without a tag.
          writer.AddElementString("code", dDovozCP.ControlResult_code);
          writer.AddElementString("date", dDovozCP.ControlResult_date, "xs:date");
          writer.AddElementString("remarks", dDovozCP.ControlResult_remarks);
          writer.AddElementString("pendingSamplingResults", dDovozCP.ControlResult_pendingSamplingResults);
          writer.WriteEndElement();
          if (dDovozCP.ControlResults != null && dDovozCP.ControlResults.Count() > 0)
          {
            foreach (var _ControlResults in dDovozCP.ControlResults)
            {
            // goodsShipmentSequenceNumber and declarationGoodsItemNumber are copied as stored.
            // This method does not check them against the shipments and items written earlier.
            writer.WriteStartElement("ControlResults");
            writer.AddElementString("sequenceNumber", _ControlResults.sequenceNumber);
            writer.AddElementString("goodsShipmentSequenceNumber", _ControlResults.goodsShipmentSequenceNumber);
            writer.AddElementString("declarationGoodsItemNumber", _ControlResults.declarationGoodsItemNumber);
            writer.AddElementString("controlResultCode", _ControlResults.controlResultCode);
            // The nesting runs ControlResults, then ResultsOfControl, then ControlDetails, and
            // each level is closed after its children.
            if (_ControlResults.ResultsOfControl != null && _ControlResults.ResultsOfControl.Count() > 0)
            {
              foreach (var _ResultsOfControl in _ControlResults.ResultsOfControl)
              {
              writer.WriteStartElement("ResultsOfControl");
              writer.AddElementString("sequenceNumber", _ResultsOfControl.sequenceNumber);
              writer.AddElementString("riskAreaCode", _ResultsOfControl.riskAreaCode);
              writer.AddElementString("controlType", _ResultsOfControl.controlType);
              writer.AddElementString("controlDate", _ResultsOfControl.controlDate, "xs:date");
              writer.AddElementString("remarks", _ResultsOfControl.remarks);
              if (_ResultsOfControl.ControlDetails != null && _ResultsOfControl.ControlDetails.Count() > 0)
              {
                foreach (var _ControlDetails in _ResultsOfControl.ControlDetails)
                {
                // ControlDetails entries are the deepest level here. Each one is closed before the
                // next, and the enclosing ResultsOfControl is closed after the last.
                writer.WriteStartElement("ControlDetails");
                writer.AddElementString("sequenceNumber", _ControlDetails.sequenceNumber);
                writer.AddElementString("typeOfDiscrepancies", _ControlDetails.typeOfDiscrepancies);
                writer.AddElementString("attributePointer", _ControlDetails.attributePointer);
                writer.AddElementString("correctedValue", _ControlDetails.correctedValue);
                writer.AddElementString("remarks", _ControlDetails.remarks);
                writer.WriteEndElement();
                }
              }
              writer.WriteEndElement();
              }
            }
            writer.WriteEndElement();
            }
          }
          // Request is written once, with two xs:dateTime fields around description.
          writer.WriteStartElement("Request");
          writer.AddElementString("dateAndTime", dDovozCP.Request_dateAndTime, "xs:dateTime");
          writer.AddElementString("description", dDovozCP.Request_description);
          writer.AddElementString("expirationDateAndTime", dDovozCP.Request_expirationDateAndTime, "xs:dateTime");
          writer.WriteEndElement();
          if (dDovozCP.WriteOffRequestOperation != null && dDovozCP.WriteOffRequestOperation.Count() > 0)
          {
            foreach (var _WriteOffRequestOperation in dDovozCP.WriteOffRequestOperation)
            {
            // Each WriteOffRequestOperation writes MRN and otherDocumentReferenceNumber before its
            // items.
            writer.WriteStartElement("WriteOffRequestOperation");
            writer.AddElementString("MRN", _WriteOffRequestOperation.MRN);
            writer.AddElementString("otherDocumentReferenceNumber", _WriteOffRequestOperation.otherDocumentReferenceNumber);
            // Each write-off request item carries a CommodityCode group, followed by its own
            // PreviousDocument list.
            if (_WriteOffRequestOperation.WriteOffRequestItem != null && _WriteOffRequestOperation.WriteOffRequestItem.Count() > 0)
            {
              foreach (var _WriteOffRequestItem in _WriteOffRequestOperation.WriteOffRequestItem)
              {
              writer.WriteStartElement("WriteOffRequestItem");
              writer.AddElementString("declarationGoodsItemNumber", _WriteOffRequestItem.declarationGoodsItemNumber);
              writer.AddElementString("previousProcedure", _WriteOffRequestItem.previousProcedure);
                // The write-off CommodityCode writes only the three code levels, with no
                // TaricAdditionalCode or NationalAdditionalCode lists, unlike the item-level
                // CommodityCode.
                writer.WriteStartElement("CommodityCode");
                writer.AddElementString("harmonizedSystemSubheadingCode", _WriteOffRequestItem.CommodityCode_harmonizedSystemSubheadingCode);
                writer.AddElementString("combinedNomenclatureCode", _WriteOffRequestItem.CommodityCode_combinedNomenclatureCode);
                writer.AddElementString("taricCode", _WriteOffRequestItem.CommodityCode_taricCode);
                writer.WriteEndElement();
              if (_WriteOffRequestItem.PreviousDocument != null && _WriteOffRequestItem.PreviousDocument.Count() > 0)
              {
                foreach (var _PreviousDocument in _WriteOffRequestItem.PreviousDocument)
                {
                // This PreviousDocument shape has MRN, goodsItemIdentifier, quantity with 6 and
                // guaranteeAmount with 2, but no type or referenceNumber.
                writer.WriteStartElement("PreviousDocument");
                writer.AddElementString("sequenceNumber", _PreviousDocument.sequenceNumber);
                writer.AddElementString("MRN", _PreviousDocument.MRN);
                writer.AddElementString("goodsItemIdentifier", _PreviousDocument.goodsItemIdentifier);
                writer.AddElementString("measurementUnitAndQualifier", _PreviousDocument.measurementUnitAndQualifier);
                writer.AddElementString("quantity", _PreviousDocument.quantity, 6);
                writer.AddElementString("authorisationReferenceNumber", _PreviousDocument.authorisationReferenceNumber);
                writer.AddElementString("guaranteeAmount", _PreviousDocument.guaranteeAmount, 2);
                writer.WriteEndElement();
                }
              }
              writer.WriteEndElement();
              }
            }
            // Closes one WriteOffRequestOperation after all of its items.
            writer.WriteEndElement();
            }
          }
          // ReminderDetails is written once, with both dates as xs:date.
          writer.WriteStartElement("ReminderDetails");
          writer.AddElementString("requestDate", dDovozCP.ReminderDetails_requestDate, "xs:date");
          writer.AddElementString("expirationDate", dDovozCP.ReminderDetails_expirationDate, "xs:date");
          writer.WriteEndElement();
          if (dDovozCP.TypeOfControls != null && dDovozCP.TypeOfControls.Count() > 0)
          {
            foreach (var _TypeOfControls in dDovozCP.TypeOfControls)
            {
            // TypeOfControls entries write sequenceNumber, type and remarks.
            writer.WriteStartElement("TypeOfControls");
            writer.AddElementString("sequenceNumber", _TypeOfControls.sequenceNumber);
            writer.AddElementString("type", _TypeOfControls.type);
            writer.AddElementString("remarks", _TypeOfControls.remarks);
            writer.WriteEndElement();
            }
          }
          // AggregationPeriod is always written. Its Declaration children appear only when
          // present.
          writer.WriteStartElement("AggregationPeriod");
          writer.AddElementString("startDate", dDovozCP.AggregationPeriod_startDate, "xs:date");
          writer.AddElementString("endDate", dDovozCP.AggregationPeriod_endDate, "xs:date");
          if (dDovozCP.AggregationPeriod_Declaration != null && dDovozCP.AggregationPeriod_Declaration.Count() > 0)
          {
            foreach (var _Declaration in dDovozCP.AggregationPeriod_Declaration)
            {
            // Each Declaration entry pairs a sequenceNumber with an MRN.
            writer.WriteStartElement("Declaration");
            writer.AddElementString("sequenceNumber", _Declaration.sequenceNumber);
            writer.AddElementString("MRN", _Declaration.MRN);
            writer.WriteEndElement();
            }
          }
          // Closes AggregationPeriod, the last child of root. The next end call closes root
          // itself.
          writer.WriteEndElement();
        // Closes root. No element may be written after this point.
        writer.WriteEndElement();
        // Pushes any output the writer still holds into the MemoryStream before the using block
        // ends.
        writer.Flush();
      }
      // GetString keeps the byte-order mark as a leading character, and RemoveBOM drops it so the
      // string starts with the XML declaration.
      return XmlWriterExtensions.RemoveBOM(System.Text.Encoding.UTF8.GetString(streamOutput.ToArray()));
    }

  }
}
