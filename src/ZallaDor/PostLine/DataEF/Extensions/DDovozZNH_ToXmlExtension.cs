/*
 * Serialises one DDovozZNH object graph into a single XML string by walking it in a fixed order
 * with one XmlWriter over an in-memory stream. The one ToXml method opens a root element, writes
 * each flat property through the AddElementString extension and loops over each child collection,
 * nesting start and end calls so that the property-name prefixes become the element path; for
 * example GoodsShipment_Consignment_LocationOfGoods_Address_city ends up at
 * root/GoodsShipment/Consignment/LocationOfGoods/Address/city. Element order is exactly call
 * order, so moving a line moves the element in the output. The writer is flushed before the stream
 * is read, and RemoveBOM from XmlWriterExtensions tidies the decoded text. A null declaration
 * fails with a NullReferenceException at the first property read.
 */
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using System;
using System.Linq;
using System.Text;
using System.Xml;

namespace ZallaDor.PostLine.DataEF.Extensions
{
	/// <summary>
	/// Extension that serialises one DDovozZNH declaration into a single XML document string. Every
	/// wrapper element is written whether or not its fields hold data, so the document keeps the
	/// same overall shape for every declaration. Each repeated group is written only when its
	/// collection is non-null and has at least one entry.
	/// </summary>
	public static partial class DDovozZNH_ToXmlExtension
	{
		/// <summary>
		/// Returns the XML text, including the XML declaration, with any leading byte order mark
		/// stripped. The whole document is built in memory, so its size grows with the number of
		/// goods items and with any embedded document images.
		/// </summary>
		public static string ToXml(this DDovozZNH dDovozZNH)
		{
			// The declaration is kept so readers see the UTF-8 encoding. CloseOutput is false
			// because the MemoryStream has its own using block and is read after writing ends.
			var xws = new XmlWriterSettings
			{
				OmitXmlDeclaration = false,
				ConformanceLevel = ConformanceLevel.Document,
				Encoding = Encoding.UTF8,
				CloseOutput = false
			};

			// The writer is disposed before the stream because of the nesting order. The result is
			// taken from the stream inside both blocks, before either is disposed.
			using (var strM = new System.IO.MemoryStream())
			using (var xw = XmlWriter.Create(strM, xws))
			{
				// Every other element is a descendant of this one root. Its matching
				// WriteEndElement is the last one before Flush.
				xw.WriteStartElement("root");

				// The UUID is written with Guid.ToString(), the hyphenated "D" form.
				xw.AddElementString("UUID", dDovozZNH.UUID.ToString());
				// ID is the second child of root, straight after UUID and before Metadata. It goes
				// through AddElementString with no type or precision argument, so whatever default
				// formatting that helper applies to the property's type decides its text.
				xw.AddElementString("ID", dDovozZNH.ID);
				// Metadata holds the stored record's own bookkeeping fields, together with a
				// declaration-level Exporter. That Exporter is separate from the Exporter under
				// each goods item and the one under GoodsShipment.
				xw.WriteStartElement("Metadata");
				// The Metadata children start here and follow a fixed sequence. Each element name
				// is the property name with the Metadata_ prefix removed, so a property Metadata_X
				// becomes root/Metadata/X.
				xw.AddElementString("Aktivni", dDovozZNH.Metadata_Aktivni);
				// CisloJednacihoPovoleni and CUInfo are plain values with no type hint. Their
				// order between Aktivni and DeklaracePodana is part of the fixed Metadata sequence
				// that readers of this output see.
				xw.AddElementString("CisloJednacihoPovoleni", dDovozZNH.Metadata_CisloJednacihoPovoleni);
				xw.AddElementString("CUInfo", dDovozZNH.Metadata_CUInfo);
				// The string argument names the xs type the value is formatted as. Date-times use
				// xs:dateTime, and date-only fields elsewhere use xs:date.
				xw.AddElementString("DeklaracePodana", dDovozZNH.Metadata_DeklaracePodana, "xs:dateTime");
				// DeklarantGuidScenare and GuidScenareNazev are written as plain values, one after
				// the other. Neither is formatted as a Guid here, unlike UUID at the top of root.
				xw.AddElementString("DeklarantGuidScenare", dDovozZNH.Metadata_DeklarantGuidScenare);
				xw.AddElementString("GuidScenareNazev", dDovozZNH.Metadata_GuidScenareNazev);
				xw.AddElementString("IdSubjektu", dDovozZNH.Metadata_IdSubjektu);
				// The nine Info fields are written as consecutive siblings, Info first and then
				// Info2 through Info9. None of them gets a type or precision argument.
				xw.AddElementString("Info", dDovozZNH.Metadata_Info);
				xw.AddElementString("Info2", dDovozZNH.Metadata_Info2);
				xw.AddElementString("Info3", dDovozZNH.Metadata_Info3);
				xw.AddElementString("Info4", dDovozZNH.Metadata_Info4);
				xw.AddElementString("Info5", dDovozZNH.Metadata_Info5);
				xw.AddElementString("Info6", dDovozZNH.Metadata_Info6);
				xw.AddElementString("Info7", dDovozZNH.Metadata_Info7);
				xw.AddElementString("Info8", dDovozZNH.Metadata_Info8);
				xw.AddElementString("Info9", dDovozZNH.Metadata_Info9);
				xw.AddElementString("KodoveCislo", dDovozZNH.Metadata_KodoveCislo);
				// NaposledyUpraveno gets the same "xs:dateTime" argument as DeklaracePodana above
				// and Vytvoreno below, so all three record-level timestamps in Metadata share one
				// format.
				xw.AddElementString("NaposledyUpraveno", dDovozZNH.Metadata_NaposledyUpraveno, "xs:dateTime");
				xw.AddElementString("Nazev", dDovozZNH.Metadata_Nazev);
				// PocetPolozek and PocetPriloh are passed without a type or precision argument.
				// They are written with the helper's default handling for their property type, and
				// nothing here compares them with the number of goods items actually written.
				xw.AddElementString("PocetPolozek", dDovozZNH.Metadata_PocetPolozek);
				xw.AddElementString("PocetPriloh", dDovozZNH.Metadata_PocetPriloh);
				xw.AddElementString("Poznamka", dDovozZNH.Metadata_Poznamka);
				// PredchoziStav and PredchoziVlastnikId sit directly before Status, Stav and
				// VlastnikId. The method writes each stored value as it is and does not derive one
				// from another.
				xw.AddElementString("PredchoziStav", dDovozZNH.Metadata_PredchoziStav);
				xw.AddElementString("PredchoziVlastnikId", dDovozZNH.Metadata_PredchoziVlastnikId);
				xw.AddElementString("Status", dDovozZNH.Metadata_Status);
				xw.AddElementString("Stav", dDovozZNH.Metadata_Stav);
				xw.AddElementString("VlastnikId", dDovozZNH.Metadata_VlastnikId);
				// VlastnikPracoviste follows VlastnikId as a separate sibling. Vytvoreno after it
				// closes the first group of Metadata fields.
				xw.AddElementString("VlastnikPracoviste", dDovozZNH.Metadata_VlastnikPracoviste);
				xw.AddElementString("Vytvoreno", dDovozZNH.Metadata_Vytvoreno, "xs:dateTime");

				// The fields from here to PrijmovyDoklad follow Vytvoreno and come before the
				// nested Exporter, so Exporter stays the last child of Metadata. A new Metadata
				// field added after the Exporter block would land outside Metadata instead.
				xw.AddElementString("IsCopyProhibited", dDovozZNH.Metadata_IsCopyProhibited);
				xw.AddElementString("IsSingleExporterForDocument", dDovozZNH.Metadata_IsSingleExporterForDocument);
				// DTPaymentListToPrint and DTPaymentListPrinted are written without a type
				// argument. Only the date of this group, two lines down, carries one.
				xw.AddElementString("DTPaymentListToPrint", dDovozZNH.Metadata_DTPaymentListToPrint);
				xw.AddElementString("DTPaymentListPrinted", dDovozZNH.Metadata_DTPaymentListPrinted);
				// DTPaymentListPrintedDate is the only field of the DTPaymentList group given a
				// type, "xs:dateTime", which matches the other Metadata timestamps.
				xw.AddElementString("DTPaymentListPrintedDate", dDovozZNH.Metadata_DTPaymentListPrintedDate, "xs:dateTime");
				xw.AddElementString("DTPaymentListPrintedUser", dDovozZNH.Metadata_DTPaymentListPrintedUser);
				// PrijmovyDoklad is the last scalar in Metadata before the Exporter wrapper opens.
				xw.AddElementString("PrijmovyDoklad", dDovozZNH.Metadata_PrijmovyDoklad);
				// The nested WriteStartElement/WriteEndElement pairs must stay balanced. The three
				// end calls below close Address, Exporter and Metadata, in that order.
				xw.WriteStartElement("Exporter");
				// This Exporter reads only the Metadata_Exporter_ properties. The GoodsShipment
				// Exporter and each item's Exporter read their own prefixed properties, so setting
				// one of them never fills the others.
				xw.AddElementString("identificationNumber", dDovozZNH.Metadata_Exporter_identificationNumber);
				xw.AddElementString("name", dDovozZNH.Metadata_Exporter_name);
				// Address opens inside Exporter after name, so the children of Exporter come out
				// as identificationNumber, name and then Address.
				xw.WriteStartElement("Address");
				xw.AddElementString("streetAndNumber", dDovozZNH.Metadata_Exporter_Address_streetAndNumber);
				xw.AddElementString("postcode", dDovozZNH.Metadata_Exporter_Address_postcode);

				// city and country follow streetAndNumber and postcode. Every Address block in
				// this method uses the same four-field order, so one reader can parse all of them
				// alike.
				xw.AddElementString("city", dDovozZNH.Metadata_Exporter_Address_city);
				xw.AddElementString("country", dDovozZNH.Metadata_Exporter_Address_country);
				// This closes Address. A new Exporter field added after this line would sit after
				// Address as a sibling, not inside it.
				xw.WriteEndElement();
				xw.WriteEndElement();
				xw.WriteEndElement();

				/*******************************************************************************
				 * ### MATERIÁL ###
				 */
				xw.WriteStartElement("GoodsShipment");
				// Null and empty collections are both skipped, so no GoodsShipmentItem element
				// appears for either. Count() enumerates the sequence once, and foreach then
				// enumerates it again.
				if (dDovozZNH.GoodsShipment_GoodsShipmentItem != null && dDovozZNH.GoodsShipment_GoodsShipmentItem.Count() > 0)
				{
					// Because the loop variable is declared as GoodsShipmentItem, C# casts each
					// element to that type. An element of another type would throw
					// InvalidCastException here rather than be skipped.
					foreach (GoodsShipmentItem goodsShipmentItem in dDovozZNH.GoodsShipment_GoodsShipmentItem)
					{
						// One GoodsShipmentItem element is written per item, in the order the
						// collection yields them.
						xw.WriteStartElement("GoodsShipmentItem");

						// Per-item Metadata holds the derived values. The numeric argument is the
						// precision passed to AddElementString: rates use 5, CZK amounts and VAT
						// use 2.
						xw.WriteStartElement("Metadata");
						// All seven per-item Metadata children get a precision argument and none
						// gets a type argument. They are written in a fixed order: the intrinsic
						// value pair, the transport-cost pair, and then AdditionalCosts, VatBase
						// and Vat.
						xw.AddElementString("IntrinsicValueExchangeRate", goodsShipmentItem.Metadata_IntrinsicValueExchangeRate, 5);
						xw.AddElementString("IntrinsicValueCZK", goodsShipmentItem.Metadata_IntrinsicValueCZK, 2);
						// CostToTheDestinationRate and CostToTheDestinationCZK repeat the
						// rate-then-amount pattern of the intrinsic pair above, with precisions 5
						// and 2.
						xw.AddElementString("CostToTheDestinationRate", goodsShipmentItem.Metadata_CostToTheDestinationRate, 5);
						xw.AddElementString("CostToTheDestinationCZK", goodsShipmentItem.Metadata_CostToTheDestinationCZK, 2);
						// AdditionalCosts, VatBase and Vat have no currency element of their own
						// in this block. Only their precision, 2, is given.
						xw.AddElementString("AdditionalCosts", goodsShipmentItem.Metadata_AdditionalCosts, 2);
						xw.AddElementString("VatBase", goodsShipmentItem.Metadata_VatBase, 2);
						xw.AddElementString("Vat", goodsShipmentItem.Metadata_Vat, 2);
						// This closes the per-item Metadata before declarationGoodsItemNumber is
						// written, so Metadata is the first child of each GoodsShipmentItem.
						xw.WriteEndElement();

						// declarationGoodsItemNumber is a direct child of GoodsShipmentItem.
						// GoodsReference under TransportEquipment and the root-level
						// ControlResults each write a field of the same name, but this method does
						// not check that those values match any item.
						xw.AddElementString("declarationGoodsItemNumber", goodsShipmentItem.declarationGoodsItemNumber);

						// Procedure always opens, even when there is no AdditionalProcedure. The
						// requested and previous procedure codes follow any AdditionalProcedure
						// entries inside it.
						xw.WriteStartElement("Procedure");
						// The null test comes first and && short-circuits, so Count() is never
						// called on a null collection. Every repeated group in this method uses
						// the same guard.
						if (goodsShipmentItem.Procedure_AdditionalProcedure != null && goodsShipmentItem.Procedure_AdditionalProcedure.Count() > 0)
						{
							// Each AdditionalProcedure writes sequenceNumber, additionalProcedure
							// and ccQualifier in that order. Sequence numbers are taken from the
							// objects and not generated from the loop position, so two entries
							// with the same number are both written unchanged.
							foreach (AdditionalProcedure procedureAdditionalProcedure in goodsShipmentItem.Procedure_AdditionalProcedure)
							{
								xw.WriteStartElement("AdditionalProcedure");
								xw.AddElementString("sequenceNumber", procedureAdditionalProcedure.sequenceNumber);
								xw.AddElementString("additionalProcedure", procedureAdditionalProcedure.additionalProcedure);
								xw.AddElementString("ccQualifier", procedureAdditionalProcedure.ccQualifier);
								xw.WriteEndElement();
							}
						}
						// requestedProcedure and previousProcedure are written after the loop. For
						// an item with two additional procedures, Procedure therefore holds
						// AdditionalProcedure, AdditionalProcedure, requestedProcedure and
						// previousProcedure, in that order.
						xw.AddElementString("requestedProcedure", goodsShipmentItem.Procedure_requestedProcedure);
						xw.AddElementString("previousProcedure", goodsShipmentItem.Procedure_previousProcedure);
						// This closes Procedure, so the Exporter that follows is a sibling
						// directly under GoodsShipmentItem.
						xw.WriteEndElement();

						// This per-item Exporter reads the item's own Exporter_ properties, not
						// the declaration's, so two items can carry different exporters in the
						// output.
						xw.WriteStartElement("Exporter");
						xw.AddElementString("identificationNumber", goodsShipmentItem.Exporter_identificationNumber);
						xw.AddElementString("name", goodsShipmentItem.Exporter_name);
						// The item Exporter's Address nests after identificationNumber and name,
						// the same layout as the Metadata Exporter.
						xw.WriteStartElement("Address");
						xw.AddElementString("streetAndNumber", goodsShipmentItem.Exporter_Address_streetAndNumber);
						xw.AddElementString("postcode", goodsShipmentItem.Exporter_Address_postcode);
						xw.AddElementString("city", goodsShipmentItem.Exporter_Address_city);
						xw.AddElementString("country", goodsShipmentItem.Exporter_Address_country);
						// The first of these two end calls closes Address and the second closes
						// Exporter. Dropping either one would push Commodity inside Exporter and
						// unbalance every close that follows.
						xw.WriteEndElement();
						xw.WriteEndElement();

						// Commodity encloses CommodityCode, GoodsMeasure, CUSCode, quota data,
						// InvoiceLine and CalculationOfTaxes. It is closed by the second of the
						// two end calls after the DutiesAndTaxes loop.
						xw.WriteStartElement("Commodity");
						// descriptionOfGoods is the first child of Commodity and comes ahead of
						// CommodityCode.
						xw.AddElementString("descriptionOfGoods", goodsShipmentItem.Commodity_descriptionOfGoods);
						// CommodityCode stays open through both additional-code loops. The four
						// scalar codes come first, so any additional codes always follow taricCode
						// inside it.
						xw.WriteStartElement("CommodityCode");
						// The four codes are written as separate elements in a fixed order:
						// harmonizedSystemSubheadingCode, VATRateAdditionalCode,
						// combinedNomenclatureCode and taricCode. They are not joined into one
						// code string.
						xw.AddElementString("harmonizedSystemSubheadingCode", goodsShipmentItem.Commodity_CommodityCode_harmonizedSystemSubheadingCode);
						xw.AddElementString("VATRateAdditionalCode", goodsShipmentItem.Commodity_CommodityCode_VATRateAdditionalCode);
						xw.AddElementString("combinedNomenclatureCode", goodsShipmentItem.Commodity_CommodityCode_combinedNomenclatureCode);
						xw.AddElementString("taricCode", goodsShipmentItem.Commodity_CommodityCode_taricCode);
						// Taric and national additional codes are written inside CommodityCode.
						// They must come before the WriteEndElement that closes CommodityCode.
						if (goodsShipmentItem.Commodity_CommodityCode_TaricAdditionalCode != null && goodsShipmentItem.Commodity_CommodityCode_TaricAdditionalCode.Count() > 0)
						{
							// Taric additional codes are written before national ones. Each
							// carries only sequenceNumber and taricAdditionalCode, with no
							// ccQualifier.
							foreach (TaricAdditionalCode commodityCodeTaricAdditionalCode in goodsShipmentItem.Commodity_CommodityCode_TaricAdditionalCode)
							{
								xw.WriteStartElement("TaricAdditionalCode");
								xw.AddElementString("sequenceNumber", commodityCodeTaricAdditionalCode.sequenceNumber);
								xw.AddElementString("taricAdditionalCode", commodityCodeTaricAdditionalCode.taricAdditionalCode);
								xw.WriteEndElement();
							}
						}
						if (goodsShipmentItem.Commodity_CommodityCode_NationalAdditionalCode != null && goodsShipmentItem.Commodity_CommodityCode_NationalAdditionalCode.Count() > 0)
						{
							// NationalAdditionalCode adds ccQualifier as a third child, which the
							// Taric entries above do not have.
							foreach (NationalAdditionalCode commodityCodeNationalAdditionalCode in goodsShipmentItem.Commodity_CommodityCode_NationalAdditionalCode)
							{
								xw.WriteStartElement("NationalAdditionalCode");
								xw.AddElementString("sequenceNumber", commodityCodeNationalAdditionalCode.sequenceNumber);
								xw.AddElementString("nationalAdditionalCode", commodityCodeNationalAdditionalCode.nationalAdditionalCode);
								xw.AddElementString("ccQualifier", commodityCodeNationalAdditionalCode.ccQualifier);
								xw.WriteEndElement();
							}
						}
						// This closes CommodityCode. GoodsMeasure that follows is a sibling inside
						// Commodity.
						xw.WriteEndElement();
						// GoodsMeasure holds a nested WarehouseMeasurementUnit. The end call after
						// amount closes WarehouseMeasurementUnit and the next one closes
						// GoodsMeasure.
						xw.WriteStartElement("GoodsMeasure");
						// Masses and supplementary units are written with precision 6. The
						// warehouse amount uses 2 and the quota quantity uses 3.
						xw.AddElementString("grossMass", goodsShipmentItem.Commodity_GoodsMeasure_grossMass, 6);
						// netMass follows grossMass with the same precision, 6. The method writes
						// both stored values as they are and does not check that net is at most
						// gross.
						xw.AddElementString("netMass", goodsShipmentItem.Commodity_GoodsMeasure_netMass, 6);
						xw.AddElementString("supplementaryUnits", goodsShipmentItem.Commodity_GoodsMeasure_supplementaryUnits, 6);
						// supplementaryMU has no precision argument, unlike the three quantities
						// written before it.
						xw.AddElementString("supplementaryMU", goodsShipmentItem.Commodity_GoodsMeasure_supplementaryMU);
						// WarehouseMeasurementUnit contains a child named
						// warehouseMeasurementUnit. XML names are case-sensitive, so the outer and
						// inner names are different elements.
						xw.WriteStartElement("WarehouseMeasurementUnit");
						xw.AddElementString("warehouseMeasurementUnit", goodsShipmentItem.Commodity_GoodsMeasure_WarehouseMeasurementUnit_warehouseMeasurementUnit);
						// The warehouse amount is written inside the WarehouseMeasurementUnit
						// wrapper, not directly under GoodsMeasure.
						xw.AddElementString("amount", goodsShipmentItem.Commodity_GoodsMeasure_WarehouseMeasurementUnit_amount, 2);
						xw.WriteEndElement();
						xw.WriteEndElement();
						// CUSCode and quotaOrderNumber are direct children of Commodity, written
						// after GoodsMeasure has closed.
						xw.AddElementString("CUSCode", goodsShipmentItem.Commodity_CUSCode);
						xw.AddElementString("quotaOrderNumber", goodsShipmentItem.Commodity_quotaOrderNumber);
						// AdditionalQuotaMU opens for every item, whatever quotaOrderNumber holds.
						// Whether its child elements appear for empty values is decided inside
						// AddElementString.
						xw.WriteStartElement("AdditionalQuotaMU");
						xw.AddElementString("measurementUnit", goodsShipmentItem.Commodity_AdditionalQuotaMU_measurementUnit);
						// The quota quantity uses precision 3, which is fewer decimals than the 6
						// used for masses and supplementary units.
						xw.AddElementString("quantity", goodsShipmentItem.Commodity_AdditionalQuotaMU_quantity, 3);
						// measurementUnitQualifier is written after quantity. The unit and its
						// qualifier therefore sit on either side of the number.
						xw.AddElementString("measurementUnitQualifier", goodsShipmentItem.Commodity_AdditionalQuotaMU_measurementUnitQualifier);
						xw.WriteEndElement();
						// InvoiceLine wraps one field, itemAmountInvoiced, at precision 2. No
						// currency element is written alongside it.
						xw.WriteStartElement("InvoiceLine");
						xw.AddElementString("itemAmountInvoiced", goodsShipmentItem.Commodity_InvoiceLine_itemAmountInvoiced, 2);
						xw.WriteEndElement();
						// CalculationOfTaxes opens inside Commodity and writes preference and
						// totalDutiesAndTaxesAmount ahead of any DutiesAndTaxes entries.
						xw.WriteStartElement("CalculationOfTaxes");
						xw.AddElementString("preference", goodsShipmentItem.Commodity_CalculationOfTaxes_preference);
						// totalDutiesAndTaxesAmount is written from its own property. It is not
						// summed from the payableTaxAmount values in the entries below.
						xw.AddElementString("totalDutiesAndTaxesAmount", goodsShipmentItem.Commodity_CalculationOfTaxes_totalDutiesAndTaxesAmount, 2);
						// Each DutiesAndTaxes entry may carry its own TaxBase entries. These are
						// nested inside it, so the inner end call closes TaxBase and the outer one
						// closes DutiesAndTaxes.
						if (goodsShipmentItem.Commodity_CalculationOfTaxes_DutiesAndTaxes != null && goodsShipmentItem.Commodity_CalculationOfTaxes_DutiesAndTaxes.Count() > 0)
						{
							foreach (DutiesAndTaxes calculationOfTaxesDutiesAndTaxes in goodsShipmentItem.Commodity_CalculationOfTaxes_DutiesAndTaxes)
							{
								// Each DutiesAndTaxes entry writes its five scalar fields before
								// its TaxBase entries, so the TaxBase elements are its last
								// children.
								xw.WriteStartElement("DutiesAndTaxes");
								xw.AddElementString("sequenceNumber", calculationOfTaxesDutiesAndTaxes.sequenceNumber);
								xw.AddElementString("taxType", calculationOfTaxesDutiesAndTaxes.taxType);
								xw.AddElementString("ccQualifier", calculationOfTaxesDutiesAndTaxes.ccQualifier);
								// payableTaxAmount uses precision 2. methodOfPayment follows it
								// without any type argument.
								xw.AddElementString("payableTaxAmount", calculationOfTaxesDutiesAndTaxes.payableTaxAmount, 2);
								xw.AddElementString("methodOfPayment", calculationOfTaxesDutiesAndTaxes.methodOfPayment);
								if (calculationOfTaxesDutiesAndTaxes.TaxBase != null && calculationOfTaxesDutiesAndTaxes.TaxBase.Count() > 0)
								{
									foreach (TaxBase calculationOfTaxesDutiesAndTaxesTaxBase in calculationOfTaxesDutiesAndTaxes.TaxBase)
									{
										// Each TaxBase writes seven fields in a fixed order. The
										// rate comes right after sequenceNumber, and the unit,
										// quantity and money fields follow it.
										xw.WriteStartElement("TaxBase");
										xw.AddElementString("sequenceNumber", calculationOfTaxesDutiesAndTaxesTaxBase.sequenceNumber);
										// The tax rate uses precision 3, the quantity 6, and the
										// money amounts 2.
										xw.AddElementString("taxRate", calculationOfTaxesDutiesAndTaxesTaxBase.taxRate, 3);
										// measurementUnitAndQualifier and its ccQualifier
										// companion carry no precision. Only the numeric fields
										// around them do.
										xw.AddElementString("measurementUnitAndQualifier", calculationOfTaxesDutiesAndTaxesTaxBase.measurementUnitAndQualifier);
										xw.AddElementString("ccQualifierForMeasurementUnitAndQualifier", calculationOfTaxesDutiesAndTaxesTaxBase.ccQualifierForMeasurementUnitAndQualifier);
										xw.AddElementString("quantity", calculationOfTaxesDutiesAndTaxesTaxBase.quantity, 6);
										xw.AddElementString("amount", calculationOfTaxesDutiesAndTaxesTaxBase.amount, 2);
										xw.AddElementString("taxAmount", calculationOfTaxesDutiesAndTaxesTaxBase.taxAmount, 2);
										// This closes one TaxBase. The end call two lines below,
										// inside the outer loop, closes the enclosing
										// DutiesAndTaxes.
										xw.WriteEndElement();
									}
								}
								xw.WriteEndElement();
							}
						}
						// The first end call closes CalculationOfTaxes and the second closes
						// Commodity.
						xw.WriteEndElement();
						xw.WriteEndElement();

						// The collections from here to AdditionalInformation are written directly
						// under GoodsShipmentItem, each as repeated sibling elements.
						if (goodsShipmentItem.Packaging != null && goodsShipmentItem.Packaging.Count() > 0)
						{
							// Packaging writes four fields in order. numberOfPackages has no
							// precision argument, and shippingMarks is last.
							foreach (Packaging packaging in goodsShipmentItem.Packaging)
							{
								xw.WriteStartElement("Packaging");
								xw.AddElementString("sequenceNumber", packaging.sequenceNumber);
								xw.AddElementString("numberOfPackages", packaging.numberOfPackages);
								xw.AddElementString("typeOfPackages", packaging.typeOfPackages);
								xw.AddElementString("shippingMarks", packaging.shippingMarks);
								xw.WriteEndElement();
							}
						}

						if (goodsShipmentItem.PreviousDocument != null && goodsShipmentItem.PreviousDocument.Count() > 0)
						{
							foreach (PreviousDocument previousDocument in goodsShipmentItem.PreviousDocument)
							{
								// The per-item PreviousDocument writes twelve fields, from
								// sequenceNumber to quantity, and only quantity gets a precision,
								// 6.
								xw.WriteStartElement("PreviousDocument");
								xw.AddElementString("sequenceNumber", previousDocument.sequenceNumber);
								xw.AddElementString("type", previousDocument.type);
								xw.AddElementString("referenceNumber", previousDocument.referenceNumber);
								xw.AddElementString("goodsItemIdentifier", previousDocument.goodsItemIdentifier);
								xw.AddElementString("transportDocumentReferenceNumber", previousDocument.transportDocumentReferenceNumber);
								xw.AddElementString("houseConsignmentSequenceNumber", previousDocument.houseConsignmentSequenceNumber);
								xw.AddElementString("ccQualifier", previousDocument.ccQualifier);
								// typeOfPackages and numberOfPackages appear here in the same
								// relative order as in Packaging, type first.
								xw.AddElementString("typeOfPackages", previousDocument.typeOfPackages);
								xw.AddElementString("numberOfPackages", previousDocument.numberOfPackages);
								xw.AddElementString("measurementUnitAndQualifier", previousDocument.measurementUnitAndQualifier);
								xw.AddElementString("ccQualifierForMeasurementUnitAndQualifier", previousDocument.ccQualifierForMeasurementUnitAndQualifier);
								xw.AddElementString("quantity", previousDocument.quantity, 6);
								xw.WriteEndElement();
							}
						}
						if (goodsShipmentItem.SupportingDocument != null && goodsShipmentItem.SupportingDocument.Count() > 0)
						{
							foreach (SupportingDocument supportingDocument in goodsShipmentItem.SupportingDocument)
							{
								// The item-level SupportingDocument carries quantity, currency and
								// amount fields. The GoodsShipment-level SupportingDocument
								// written later does not.
								xw.WriteStartElement("SupportingDocument");
								// The per-item SupportingDocument writes fourteen fields. Its
								// first eight match the shipment-level form in the same order, and
								// both forms end with documentAdditionalRecords.
								xw.AddElementString("sequenceNumber", supportingDocument.sequenceNumber);
								xw.AddElementString("type", supportingDocument.type);
								xw.AddElementString("referenceNumber", supportingDocument.referenceNumber);
								xw.AddElementString("ccQualifier", supportingDocument.ccQualifier);
								xw.AddElementString("documentLineItemNumber", supportingDocument.documentLineItemNumber);
								xw.AddElementString("issuingAuthorityName", supportingDocument.issuingAuthorityName);
								xw.AddElementString("issuingCountry", supportingDocument.issuingCountry);
								// dateOfValidity uses "xs:date", the date-only form, at both item
								// and shipment level.
								xw.AddElementString("dateOfValidity", supportingDocument.dateOfValidity, "xs:date");
								xw.AddElementString("measurementUnitAndQualifier", supportingDocument.measurementUnitAndQualifier);
								xw.AddElementString("ccQualifierForMeasurementUnitAndQualifier", supportingDocument.ccQualifierForMeasurementUnitAndQualifier);
								// quantity uses precision 6 and amount uses 2, with currency
								// between them, as in the other quantity and money pairs in this
								// method.
								xw.AddElementString("quantity", supportingDocument.quantity, 6);
								xw.AddElementString("currency", supportingDocument.currency);
								xw.AddElementString("amount", supportingDocument.amount, 2);
								xw.AddElementString("documentAdditionalRecords", supportingDocument.documentAdditionalRecords);
								xw.WriteEndElement();
							}
						}
						if (goodsShipmentItem.TransportDocument != null && goodsShipmentItem.TransportDocument.Count() > 0)
						{
							foreach (TransportDocument transportDocument in goodsShipmentItem.TransportDocument)
							{
								// The per-item TransportDocument writes the same three fields, in
								// the same order, as the Consignment-level TransportDocument.
								xw.WriteStartElement("TransportDocument");
								xw.AddElementString("sequenceNumber", transportDocument.sequenceNumber);
								xw.AddElementString("type", transportDocument.type);
								xw.AddElementString("referenceNumber", transportDocument.referenceNumber);
								xw.WriteEndElement();
							}
						}
						if (goodsShipmentItem.AdditionalReference != null && goodsShipmentItem.AdditionalReference.Count() > 0)
						{
							foreach (AdditionalReference additionalReference in goodsShipmentItem.AdditionalReference)
							{
								// The per-item AdditionalReference writes the same six fields in
								// the same order as the shipment-level one, so one reader can
								// handle both.
								xw.WriteStartElement("AdditionalReference");
								xw.AddElementString("sequenceNumber", additionalReference.sequenceNumber);
								xw.AddElementString("type", additionalReference.type);
								xw.AddElementString("referenceNumber", additionalReference.referenceNumber);
								xw.AddElementString("ccQualifier", additionalReference.ccQualifier);
								xw.AddElementString("issuingCountry", additionalReference.issuingCountry);
								xw.AddElementString("documentAdditionalRecords", additionalReference.documentAdditionalRecords);
								xw.WriteEndElement();
							}
						}
						if (goodsShipmentItem.AdditionalInformation != null && goodsShipmentItem.AdditionalInformation.Count() > 0)
						{
							foreach (AdditionalInformation additionalInformation in goodsShipmentItem.AdditionalInformation)
							{
								// The per-item AdditionalInformation has the same four fields as
								// the shipment-level one. The single AdditionalInformation under
								// AdHocSimplifiedAuthorisation has only text.
								xw.WriteStartElement("AdditionalInformation");
								xw.AddElementString("sequenceNumber", additionalInformation.sequenceNumber);
								xw.AddElementString("code", additionalInformation.code);
								xw.AddElementString("text", additionalInformation.text);
								xw.AddElementString("ccQualifier", additionalInformation.ccQualifier);
								xw.WriteEndElement();
							}
						}
						// Both value blocks write a currency and an amount with precision 2. Their
						// wrappers are written even for items that have no value.
						xw.WriteStartElement("IntrinsicValue");
						// currency comes before amount here and in
						// TransportAndInsuranceCostToTheDestination below.
						xw.AddElementString("currency", goodsShipmentItem.IntrinsicValue_currency);
						xw.AddElementString("amount", goodsShipmentItem.IntrinsicValue_amount, 2);
						xw.WriteEndElement();
						// TransportAndInsuranceCostToTheDestination is a sibling of IntrinsicValue
						// and is opened only after IntrinsicValue is closed.
						xw.WriteStartElement("TransportAndInsuranceCostToTheDestination");
						xw.AddElementString("currency", goodsShipmentItem.TransportAndInsuranceCostToTheDestination_currency);
						xw.AddElementString("amount", goodsShipmentItem.TransportAndInsuranceCostToTheDestination_amount, 2);
						xw.WriteEndElement();

						// goodsItemNumber and originalGoodsItemNumber are written near the end of
						// the item, separately from declarationGoodsItemNumber near its start.
						// This method neither relates nor checks the three numbers.
						xw.AddElementString("goodsItemNumber", goodsShipmentItem.goodsItemNumber);
						xw.AddElementString("originalGoodsItemNumber", goodsShipmentItem.originalGoodsItemNumber);
						// statisticalValue uses precision 2 and has no currency element.
						// postalValueAmount, two lines down, follows its own postalValueCurrency.
						xw.AddElementString("statisticalValue", goodsShipmentItem.statisticalValue, 2);
						xw.AddElementString("natureOfTransaction", goodsShipmentItem.natureOfTransaction);
						xw.AddElementString("referenceNumberUCR", goodsShipmentItem.referenceNumberUCR);
						xw.AddElementString("postalValueCurrency", goodsShipmentItem.postalValueCurrency);
						// postalValueAmount closes the run of scalar fields before the
						// Authorisation and supply-chain groups.
						xw.AddElementString("postalValueAmount", goodsShipmentItem.postalValueAmount, 2);

						if (goodsShipmentItem.Authorisation != null && goodsShipmentItem.Authorisation.Count() > 0)
						{
							foreach (Authorisation authorisation in goodsShipmentItem.Authorisation)
							{
								// The per-item Authorisation writes the same four fields as the
								// root-level Authorisation. The two are told apart only by their
								// parent element.
								xw.WriteStartElement("Authorisation");
								xw.AddElementString("sequenceNumber", authorisation.sequenceNumber);
								xw.AddElementString("type", authorisation.type);
								xw.AddElementString("referenceNumber", authorisation.referenceNumber);
								xw.AddElementString("holderOfTheAuthorisation", authorisation.holderOfTheAuthorisation);
								xw.WriteEndElement();
							}
						}
						if (goodsShipmentItem.AdditionalSupplyChainActor != null && goodsShipmentItem.AdditionalSupplyChainActor.Count() > 0)
						{
							foreach (AdditionalSupplyChainActor additionalSupplyChainActor in goodsShipmentItem.AdditionalSupplyChainActor)
							{
								// AdditionalSupplyChainActor writes sequenceNumber, role and
								// identificationNumber, the same shape as the shipment-level
								// group.
								xw.WriteStartElement("AdditionalSupplyChainActor");
								xw.AddElementString("sequenceNumber", additionalSupplyChainActor.sequenceNumber);
								xw.AddElementString("role", additionalSupplyChainActor.role);
								xw.AddElementString("identificationNumber", additionalSupplyChainActor.identificationNumber);
								xw.WriteEndElement();
							}
						}
						// Buyer and Seller here are per-item parties. The GoodsShipment-level
						// Buyer and Seller are written separately after the item loop.
						xw.WriteStartElement("Buyer");
						// identificationNumber and name precede Address in Buyer, the same layout
						// as in Exporter.
						xw.AddElementString("identificationNumber", goodsShipmentItem.Buyer_identificationNumber);
						xw.AddElementString("name", goodsShipmentItem.Buyer_name);
						xw.WriteStartElement("Address");
						xw.AddElementString("streetAndNumber", goodsShipmentItem.Buyer_Address_streetAndNumber);
						xw.AddElementString("postcode", goodsShipmentItem.Buyer_Address_postcode);
						xw.AddElementString("city", goodsShipmentItem.Buyer_Address_city);
						xw.AddElementString("country", goodsShipmentItem.Buyer_Address_country);
						xw.WriteEndElement();
						xw.WriteEndElement();
						// Seller mirrors Buyer field for field but reads the item's Seller_
						// properties. The two Address blocks inside them are separate elements.
						xw.WriteStartElement("Seller");
						xw.AddElementString("identificationNumber", goodsShipmentItem.Seller_identificationNumber);
						xw.AddElementString("name", goodsShipmentItem.Seller_name);
						xw.WriteStartElement("Address");
						xw.AddElementString("streetAndNumber", goodsShipmentItem.Seller_Address_streetAndNumber);
						xw.AddElementString("postcode", goodsShipmentItem.Seller_Address_postcode);
						xw.AddElementString("city", goodsShipmentItem.Seller_Address_city);
						xw.AddElementString("country", goodsShipmentItem.Seller_Address_country);
						xw.WriteEndElement();
						xw.WriteEndElement();
						// Origin holds countryOfOrigin and countryOfPreferentialOrigin. Both are
						// written even when they hold the same value.
						xw.WriteStartElement("Origin");
						xw.AddElementString("countryOfOrigin", goodsShipmentItem.Origin_countryOfOrigin);
						xw.AddElementString("countryOfPreferentialOrigin", goodsShipmentItem.Origin_countryOfPreferentialOrigin);
						xw.WriteEndElement();
						// CountryOfDispatch wraps a child with the same name in lower camel case,
						// which is a distinct element because XML names are case-sensitive.
						xw.WriteStartElement("CountryOfDispatch");
						xw.AddElementString("countryOfDispatch", goodsShipmentItem.CountryOfDispatch_countryOfDispatch);
						xw.WriteEndElement();
						// The per-item Destination writes the same three fields as the
						// shipment-level Destination.
						xw.WriteStartElement("Destination");
						xw.AddElementString("countryOfDestination", goodsShipmentItem.Destination_countryOfDestination);
						xw.AddElementString("regionOfDestination", goodsShipmentItem.Destination_regionOfDestination);
						xw.AddElementString("ccQualifier", goodsShipmentItem.Destination_ccQualifier);
						xw.WriteEndElement();
						// CustomsValuation stays open until after its AdditionsAndDeductions
						// entries are written.
						xw.WriteStartElement("CustomsValuation");
						// valuationMethod and the two postal-charge fields are written before any
						// AdditionsAndDeductions entries inside CustomsValuation.
						xw.AddElementString("valuationMethod", goodsShipmentItem.CustomsValuation_valuationMethod);
						xw.AddElementString("postalChargesCurrency", goodsShipmentItem.CustomsValuation_postalChargesCurrency);
						xw.AddElementString("postalChargesAmount", goodsShipmentItem.CustomsValuation_postalChargesAmount, 2);
						if (goodsShipmentItem.CustomsValuation_AdditionsAndDeductions != null && goodsShipmentItem.CustomsValuation_AdditionsAndDeductions.Count() > 0)
						{
							foreach (AdditionsAndDeductions customsValuationAdditionsAndDeductions in goodsShipmentItem.CustomsValuation_AdditionsAndDeductions)
							{
								// Each AdditionsAndDeductions writes sequenceNumber, code and
								// amount at precision 2, the same shape as the shipment-level
								// entries.
								xw.WriteStartElement("AdditionsAndDeductions");
								xw.AddElementString("sequenceNumber", customsValuationAdditionsAndDeductions.sequenceNumber);
								xw.AddElementString("code", customsValuationAdditionsAndDeductions.code);
								xw.AddElementString("amount", customsValuationAdditionsAndDeductions.amount, 2);
								xw.WriteEndElement();
							}
						}
						// Closing CustomsValuation here makes ValuationAdjustment a sibling of it
						// under GoodsShipmentItem, not a child.
						xw.WriteEndElement();
						// ValuationAdjustment wraps one field, valuationIndicators, with no type
						// argument.
						xw.WriteStartElement("ValuationAdjustment");
						xw.AddElementString("valuationIndicators", goodsShipmentItem.ValuationAdjustment_valuationIndicators);
						xw.WriteEndElement();
						// The per-item AdditionalFiscalReference entries come after
						// ValuationAdjustment and before the two quota goods-item numbers.
						if (goodsShipmentItem.AdditionalFiscalReference != null && goodsShipmentItem.AdditionalFiscalReference.Count() > 0)
						{
							foreach (AdditionalFiscalReference additionalFiscalReference in goodsShipmentItem.AdditionalFiscalReference)
							{
								xw.WriteStartElement("AdditionalFiscalReference");
								xw.AddElementString("sequenceNumber", additionalFiscalReference.sequenceNumber);
								xw.AddElementString("role", additionalFiscalReference.role);
								xw.AddElementString("VATIdentificationNumber", additionalFiscalReference.VATIdentificationNumber);
								xw.WriteEndElement();
							}
						}
						// The two quota goods-item numbers are the last children of each
						// GoodsShipmentItem, written just before it closes.
						xw.AddElementString("quotaOriginalDeclarationGoodsItemNumber", goodsShipmentItem.quotaOriginalDeclarationGoodsItemNumber);
						xw.AddElementString("quotaSubstituteDeclarationGoodsItemNumber", goodsShipmentItem.quotaSubstituteDeclarationGoodsItemNumber);

						// This closes GoodsShipmentItem. Fields written after the loop belong to
						// GoodsShipment itself.
						xw.WriteEndElement();
					}
				}

				// These GoodsShipment-level fields come after all goods items, so in the output
				// they follow every GoodsShipmentItem element.
				xw.AddElementString("methodOfPayment", dDovozZNH.GoodsShipment_methodOfPayment);
				// The shipment-level Exporter follows methodOfPayment and reads the
				// GoodsShipment_Exporter_ properties only.
				xw.WriteStartElement("Exporter");
				xw.AddElementString("identificationNumber", dDovozZNH.GoodsShipment_Exporter_identificationNumber);
				xw.AddElementString("name", dDovozZNH.GoodsShipment_Exporter_name);
				xw.WriteStartElement("Address");
				xw.AddElementString("streetAndNumber", dDovozZNH.GoodsShipment_Exporter_Address_streetAndNumber);
				xw.AddElementString("postcode", dDovozZNH.GoodsShipment_Exporter_Address_postcode);
				xw.AddElementString("city", dDovozZNH.GoodsShipment_Exporter_Address_city);
				xw.AddElementString("country", dDovozZNH.GoodsShipment_Exporter_Address_country);
				xw.WriteEndElement();
				xw.WriteEndElement();
				// The shipment-level SupportingDocument writes a smaller field set than the
				// per-item one, ending with documentAdditionalRecords.
				if (dDovozZNH.GoodsShipment_SupportingDocument != null && dDovozZNH.GoodsShipment_SupportingDocument.Count() > 0)
				{
					foreach (SupportingDocument supportingDocument in dDovozZNH.GoodsShipment_SupportingDocument)
					{
						// The shipment-level SupportingDocument leaves out the unit, quantity,
						// currency and amount fields that the per-item form writes. Its other
						// fields keep the same order.
						xw.WriteStartElement("SupportingDocument");
						xw.AddElementString("sequenceNumber", supportingDocument.sequenceNumber);
						xw.AddElementString("type", supportingDocument.type);
						xw.AddElementString("referenceNumber", supportingDocument.referenceNumber);
						xw.AddElementString("ccQualifier", supportingDocument.ccQualifier);
						xw.AddElementString("documentLineItemNumber", supportingDocument.documentLineItemNumber);
						xw.AddElementString("issuingAuthorityName", supportingDocument.issuingAuthorityName);
						xw.AddElementString("issuingCountry", supportingDocument.issuingCountry);
						xw.AddElementString("dateOfValidity", supportingDocument.dateOfValidity, "xs:date");
						xw.AddElementString("documentAdditionalRecords", supportingDocument.documentAdditionalRecords);
						xw.WriteEndElement();
					}
				}
				if (dDovozZNH.GoodsShipment_AdditionalReference != null && dDovozZNH.GoodsShipment_AdditionalReference.Count() > 0)
				{
					foreach (AdditionalReference additionalReference in dDovozZNH.GoodsShipment_AdditionalReference)
					{
						// The shipment-level AdditionalReference entries follow any
						// SupportingDocument entries and come before AdditionalInformation.
						xw.WriteStartElement("AdditionalReference");
						xw.AddElementString("sequenceNumber", additionalReference.sequenceNumber);
						xw.AddElementString("type", additionalReference.type);
						xw.AddElementString("referenceNumber", additionalReference.referenceNumber);
						xw.AddElementString("ccQualifier", additionalReference.ccQualifier);
						xw.AddElementString("issuingCountry", additionalReference.issuingCountry);
						xw.AddElementString("documentAdditionalRecords", additionalReference.documentAdditionalRecords);
						xw.WriteEndElement();
					}
				}
				if (dDovozZNH.GoodsShipment_AdditionalInformation != null && dDovozZNH.GoodsShipment_AdditionalInformation.Count() > 0)
				{
					foreach (AdditionalInformation additionalInformation in dDovozZNH.GoodsShipment_AdditionalInformation)
					{
						// The shipment-level AdditionalInformation entries are the last repeated
						// group before the single AdditionalFiscalReference.
						xw.WriteStartElement("AdditionalInformation");
						xw.AddElementString("sequenceNumber", additionalInformation.sequenceNumber);
						xw.AddElementString("code", additionalInformation.code);
						xw.AddElementString("text", additionalInformation.text);
						xw.AddElementString("ccQualifier", additionalInformation.ccQualifier);
						xw.WriteEndElement();
					}
				}
				// At shipment level AdditionalFiscalReference is a single element built from flat
				// fields. Per item it is a repeated collection.
				xw.WriteStartElement("AdditionalFiscalReference");
				// The three fields match the per-item AdditionalFiscalReference in name and order,
				// but here they come from flat GoodsShipment_AdditionalFiscalReference_
				// properties.
				xw.AddElementString("sequenceNumber", dDovozZNH.GoodsShipment_AdditionalFiscalReference_sequenceNumber);
				xw.AddElementString("role", dDovozZNH.GoodsShipment_AdditionalFiscalReference_role);
				xw.AddElementString("VATIdentificationNumber", dDovozZNH.GoodsShipment_AdditionalFiscalReference_VATIdentificationNumber);
				xw.WriteEndElement();
				// Consignment stays open through LocationOfGoods, the transport documents,
				// equipment and arrival means, and ActiveBorderTransportMeans. It is closed by the
				// second end call after ActiveBorderTransportMeans.
				xw.WriteStartElement("Consignment");
				// Consignment grossMass uses precision 6, as the item grossMass does. It is
				// written from its own property and is not summed from the items.
				xw.AddElementString("grossMass", dDovozZNH.GoodsShipment_Consignment_grossMass, 6);
				xw.AddElementString("referenceNumberUCR", dDovozZNH.GoodsShipment_Consignment_referenceNumberUCR);
				// LocationOfGoods opens all three of its sub-blocks, CustomsOffice,
				// EconomicOperator and Address, whatever typeOfLocation holds.
				xw.WriteStartElement("LocationOfGoods");
				xw.AddElementString("typeOfLocation", dDovozZNH.GoodsShipment_Consignment_LocationOfGoods_typeOfLocation);
				xw.AddElementString("qualifierOfIdentification", dDovozZNH.GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification);
				xw.AddElementString("authorisationNumber", dDovozZNH.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber);
				// CustomsOffice and EconomicOperator each wrap a single identifying field and are
				// closed right after it.
				xw.WriteStartElement("CustomsOffice");
				xw.AddElementString("referenceNumber", dDovozZNH.GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber);
				xw.WriteEndElement();
				xw.WriteStartElement("EconomicOperator");
				xw.AddElementString("identificationNumber", dDovozZNH.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber);
				xw.WriteEndElement();
				xw.WriteStartElement("Address");
				xw.AddElementString("streetAndNumber", dDovozZNH.GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber);
				xw.AddElementString("postcode", dDovozZNH.GoodsShipment_Consignment_LocationOfGoods_Address_postcode);
				xw.AddElementString("city", dDovozZNH.GoodsShipment_Consignment_LocationOfGoods_Address_city);
				xw.AddElementString("country", dDovozZNH.GoodsShipment_Consignment_LocationOfGoods_Address_country);
				xw.WriteEndElement();
				// This closes LocationOfGoods. Its Address was closed by the line above.
				xw.WriteEndElement();
				// The Consignment TransportDocument entries come after LocationOfGoods closes and
				// before containerIndicator.
				if (dDovozZNH.GoodsShipment_Consignment_TransportDocument != null && dDovozZNH.GoodsShipment_Consignment_TransportDocument.Count() > 0)
				{
					foreach (TransportDocument transportDocument in dDovozZNH.GoodsShipment_Consignment_TransportDocument)
					{
						xw.WriteStartElement("TransportDocument");
						xw.AddElementString("sequenceNumber", transportDocument.sequenceNumber);
						xw.AddElementString("type", transportDocument.type);
						xw.AddElementString("referenceNumber", transportDocument.referenceNumber);
						xw.WriteEndElement();
					}
				}
				// containerIndicator and the two mode-of-transport fields sit between the
				// TransportDocument and TransportEquipment entries in the output.
				xw.AddElementString("containerIndicator", dDovozZNH.GoodsShipment_Consignment_containerIndicator);
				xw.AddElementString("inlandModeOfTransport", dDovozZNH.GoodsShipment_Consignment_inlandModeOfTransport);
				xw.AddElementString("modeOfTransportAtTheBorder", dDovozZNH.GoodsShipment_Consignment_modeOfTransportAtTheBorder);
				if (dDovozZNH.GoodsShipment_Consignment_TransportEquipment != null && dDovozZNH.GoodsShipment_Consignment_TransportEquipment.Count() > 0)
				{
					foreach (TransportEquipment consignmentTransportEquipment in dDovozZNH.GoodsShipment_Consignment_TransportEquipment)
					{
						// TransportEquipment writes sequenceNumber and
						// containerIdentificationNumber before its GoodsReference entries.
						xw.WriteStartElement("TransportEquipment");
						xw.AddElementString("sequenceNumber", consignmentTransportEquipment.sequenceNumber);
						xw.AddElementString("containerIdentificationNumber", consignmentTransportEquipment.containerIdentificationNumber);
						// GoodsReference entries link a piece of equipment to goods items by
						// declarationGoodsItemNumber. They are nested inside each
						// TransportEquipment element.
						if (consignmentTransportEquipment.GoodsReference != null && consignmentTransportEquipment.GoodsReference.Count() > 0)
						{
							foreach (GoodsReference consignmentTransportEquipmentGoodsReference in consignmentTransportEquipment.GoodsReference)
							{
								xw.WriteStartElement("GoodsReference");
								xw.AddElementString("sequenceNumber", consignmentTransportEquipmentGoodsReference.sequenceNumber);
								xw.AddElementString("declarationGoodsItemNumber", consignmentTransportEquipmentGoodsReference.declarationGoodsItemNumber);
								xw.WriteEndElement();
							}
						}
						// This closes TransportEquipment only after its GoodsReference loop, so
						// each GoodsReference stays inside its own equipment element.
						xw.WriteEndElement();
					}
				}
				if (dDovozZNH.GoodsShipment_Consignment_ArrivalTransportMeans != null && dDovozZNH.GoodsShipment_Consignment_ArrivalTransportMeans.Count() > 0)
				{
					foreach (ArrivalTransportMeans arrivalTransportMeans in dDovozZNH.GoodsShipment_Consignment_ArrivalTransportMeans)
					{
						// ArrivalTransportMeans writes sequenceNumber, typeOfIdentification and
						// identificationNumber in that order.
						xw.WriteStartElement("ArrivalTransportMeans");
						xw.AddElementString("sequenceNumber", arrivalTransportMeans.sequenceNumber);
						xw.AddElementString("typeOfIdentification", arrivalTransportMeans.typeOfIdentification);
						xw.AddElementString("identificationNumber", arrivalTransportMeans.identificationNumber);
						xw.WriteEndElement();
					}
				}
				// ActiveBorderTransportMeans holds only nationality and is the last child of
				// Consignment.
				xw.WriteStartElement("ActiveBorderTransportMeans");
				xw.AddElementString("nationality", dDovozZNH.GoodsShipment_Consignment_ActiveBorderTransportMeans_nationality);
				xw.WriteEndElement();
				// This closes Consignment.
				xw.WriteEndElement();
				// The GoodsShipment sequenceNumber is written after Consignment closes.
				// ControlResults writes a separate goodsShipmentSequenceNumber, which is not
				// compared with it here.
				xw.AddElementString("sequenceNumber", dDovozZNH.GoodsShipment_sequenceNumber);
				xw.AddElementString("natureOfTransaction", dDovozZNH.GoodsShipment_natureOfTransaction);
				// totalAmountInvoiced uses precision 2. Its currency, invoiceCurrency, follows it,
				// whereas IntrinsicValue writes currency before amount.
				xw.AddElementString("totalAmountInvoiced", dDovozZNH.GoodsShipment_totalAmountInvoiced, 2);

				xw.AddElementString("invoiceCurrency", dDovozZNH.GoodsShipment_invoiceCurrency);
				// dateOfAcceptance uses "xs:date" and carries no time part.
				xw.AddElementString("dateOfAcceptance", dDovozZNH.GoodsShipment_dateOfAcceptance, "xs:date");
				// The shipment exchange rate uses precision 5, the same as the per-item rates.
				xw.AddElementString("exchangeRate", dDovozZNH.GoodsShipment_exchangeRate, 5);
				if (dDovozZNH.GoodsShipment_AdditionalSupplyChainActor != null && dDovozZNH.GoodsShipment_AdditionalSupplyChainActor.Count() > 0)
				{
					foreach (AdditionalSupplyChainActor additionalSupplyChainActor in dDovozZNH.GoodsShipment_AdditionalSupplyChainActor)
					{
						// The shipment-level AdditionalSupplyChainActor entries come after
						// exchangeRate and before Buyer.
						xw.WriteStartElement("AdditionalSupplyChainActor");
						xw.AddElementString("sequenceNumber", additionalSupplyChainActor.sequenceNumber);
						xw.AddElementString("role", additionalSupplyChainActor.role);
						xw.AddElementString("identificationNumber", additionalSupplyChainActor.identificationNumber);
						xw.WriteEndElement();
					}
				}
				// The shipment-level Buyer and Seller read the GoodsShipment_Buyer_ and
				// GoodsShipment_Seller_ properties, not those of any item.
				xw.WriteStartElement("Buyer");
				xw.AddElementString("identificationNumber", dDovozZNH.GoodsShipment_Buyer_identificationNumber);
				xw.AddElementString("name", dDovozZNH.GoodsShipment_Buyer_name);
				xw.WriteStartElement("Address");
				xw.AddElementString("streetAndNumber", dDovozZNH.GoodsShipment_Buyer_Address_streetAndNumber);
				xw.AddElementString("postcode", dDovozZNH.GoodsShipment_Buyer_Address_postcode);
				xw.AddElementString("city", dDovozZNH.GoodsShipment_Buyer_Address_city);
				xw.AddElementString("country", dDovozZNH.GoodsShipment_Buyer_Address_country);
				xw.WriteEndElement();
				xw.WriteEndElement();
				xw.WriteStartElement("Seller");
				xw.AddElementString("identificationNumber", dDovozZNH.GoodsShipment_Seller_identificationNumber);
				xw.AddElementString("name", dDovozZNH.GoodsShipment_Seller_name);
				xw.WriteStartElement("Address");
				xw.AddElementString("streetAndNumber", dDovozZNH.GoodsShipment_Seller_Address_streetAndNumber);
				xw.AddElementString("postcode", dDovozZNH.GoodsShipment_Seller_Address_postcode);
				xw.AddElementString("city", dDovozZNH.GoodsShipment_Seller_Address_city);
				xw.AddElementString("country", dDovozZNH.GoodsShipment_Seller_Address_country);
				xw.WriteEndElement();
				xw.WriteEndElement();
				// DeliveryTerms writes five fields: incotermCode, UNLOCODE, location, country and
				// text.
				xw.WriteStartElement("DeliveryTerms");
				xw.AddElementString("incotermCode", dDovozZNH.GoodsShipment_DeliveryTerms_incotermCode);
				xw.AddElementString("UNLOCODE", dDovozZNH.GoodsShipment_DeliveryTerms_UNLOCODE);
				xw.AddElementString("location", dDovozZNH.GoodsShipment_DeliveryTerms_location);
				xw.AddElementString("country", dDovozZNH.GoodsShipment_DeliveryTerms_country);
				xw.AddElementString("text", dDovozZNH.GoodsShipment_DeliveryTerms_text);
				xw.WriteEndElement();
				// The shipment-level CountryOfDispatch and Destination have the same shapes as
				// their per-item counterparts, read from GoodsShipment_ properties.
				xw.WriteStartElement("CountryOfDispatch");
				xw.AddElementString("countryOfDispatch", dDovozZNH.GoodsShipment_CountryOfDispatch_countryOfDispatch);
				xw.WriteEndElement();
				xw.WriteStartElement("Destination");
				xw.AddElementString("countryOfDestination", dDovozZNH.GoodsShipment_Destination_countryOfDestination);
				xw.AddElementString("regionOfDestination", dDovozZNH.GoodsShipment_Destination_regionOfDestination);
				xw.AddElementString("ccQualifier", dDovozZNH.GoodsShipment_Destination_ccQualifier);
				xw.WriteEndElement();
				// Warehouse wraps type and identifier and is written for every declaration.
				xw.WriteStartElement("Warehouse");
				xw.AddElementString("type", dDovozZNH.GoodsShipment_Warehouse_type);
				xw.AddElementString("identifier", dDovozZNH.GoodsShipment_Warehouse_identifier);
				xw.WriteEndElement();
				// The shipment-level PreviousDocument writes four fields, fewer than the per-item
				// PreviousDocument.
				if (dDovozZNH.GoodsShipment_PreviousDocument != null && dDovozZNH.GoodsShipment_PreviousDocument.Count() > 0)
				{
					foreach (PreviousDocument previousDocument in dDovozZNH.GoodsShipment_PreviousDocument)
					{
						// ccQualifier is written before referenceNumber here, while the per-item
						// PreviousDocument writes referenceNumber earlier and ccQualifier later.
						xw.WriteStartElement("PreviousDocument");
						xw.AddElementString("sequenceNumber", previousDocument.sequenceNumber);
						xw.AddElementString("type", previousDocument.type);
						xw.AddElementString("ccQualifier", previousDocument.ccQualifier);
						xw.AddElementString("referenceNumber", previousDocument.referenceNumber);
						xw.WriteEndElement();
					}
				}
				if (dDovozZNH.GoodsShipment_AdditionsAndDeductions != null && dDovozZNH.GoodsShipment_AdditionsAndDeductions.Count() > 0)
				{
					foreach (AdditionsAndDeductions additionsAndDeductions in dDovozZNH.GoodsShipment_AdditionsAndDeductions)
					{
						// These shipment-level AdditionsAndDeductions are direct children of
						// GoodsShipment, not of a CustomsValuation wrapper as at item level.
						xw.WriteStartElement("AdditionsAndDeductions");
						xw.AddElementString("sequenceNumber", additionsAndDeductions.sequenceNumber);
						xw.AddElementString("code", additionsAndDeductions.code);
						xw.AddElementString("amount", additionsAndDeductions.amount, 2);
						xw.WriteEndElement();
					}
				}
				// This closes GoodsShipment.
				xw.WriteEndElement();
				// ImportOperation holds identifiers and lifecycle dates. Each date is tagged
				// xs:date or xs:dateTime according to whether it carries a time.
				xw.WriteStartElement("ImportOperation");
				// ImportOperation is a direct child of root and opens right after GoodsShipment
				// closes. LRN is its first child.
				xw.AddElementString("LRN", dDovozZNH.ImportOperation_LRN);
				xw.AddElementString("additionalDeclarationType", dDovozZNH.ImportOperation_additionalDeclarationType);
				xw.AddElementString("MRN", dDovozZNH.ImportOperation_MRN);
				xw.AddElementString("replacementMRN", dDovozZNH.ImportOperation_replacementMRN);
				xw.AddElementString("amendmentDateAndTime", dDovozZNH.ImportOperation_amendmentDateAndTime, "xs:dateTime");
				xw.AddElementString("amendmentAcceptanceDateAndTime", dDovozZNH.ImportOperation_amendmentAcceptanceDateAndTime, "xs:dateTime");
				xw.AddElementString("declarationAcceptanceDate", dDovozZNH.ImportOperation_declarationAcceptanceDate, "xs:dateTime");
				xw.AddElementString("releaseDate", dDovozZNH.ImportOperation_releaseDate, "xs:dateTime");
				// dischargeDate uses "xs:date", while the amendment and release fields before it
				// use "xs:dateTime".
				xw.AddElementString("dischargeDate", dDovozZNH.ImportOperation_dischargeDate, "xs:date");
				// amendmentNotification has no type argument and sits between dischargeDate and
				// declarationRegistrationDateAndTime.
				xw.AddElementString("amendmentNotification", dDovozZNH.ImportOperation_amendmentNotification);
				xw.AddElementString("declarationRegistrationDateAndTime", dDovozZNH.ImportOperation_declarationRegistrationDateAndTime, "xs:dateTime");
				xw.AddElementString("presentationNotificationDueDate", dDovozZNH.ImportOperation_presentationNotificationDueDate, "xs:date");
				xw.AddElementString("declarationType", dDovozZNH.ImportOperation_declarationType);
				xw.AddElementString("limitForDischargeOfSpecialProcedure", dDovozZNH.ImportOperation_limitForDischargeOfSpecialProcedure, "xs:date");
				xw.AddElementString("decisionDate", dDovozZNH.ImportOperation_decisionDate, "xs:date");
				xw.AddElementString("decisionReason", dDovozZNH.ImportOperation_decisionReason);
				xw.AddElementString("businessRejectionType", dDovozZNH.ImportOperation_businessRejectionType);
				xw.AddElementString("rejectionDateAndTime", dDovozZNH.ImportOperation_rejectionDateAndTime, "xs:dateTime");
				xw.AddElementString("rejectionCode", dDovozZNH.ImportOperation_rejectionCode);
				xw.AddElementString("rejectionReason", dDovozZNH.ImportOperation_rejectionReason);
				xw.AddElementString("notificationDate", dDovozZNH.ImportOperation_notificationDate, "xs:date");
				xw.AddElementString("notificationType", dDovozZNH.ImportOperation_notificationType);
				xw.AddElementString("anticipatedControlDate", dDovozZNH.ImportOperation_anticipatedControlDate, "xs:date");
				xw.AddElementString("text", dDovozZNH.ImportOperation_text);
				xw.AddElementString("administrativeNumber", dDovozZNH.ImportOperation_administrativeNumber);
				xw.AddElementString("taxPeriod", dDovozZNH.ImportOperation_taxPeriod);
				// totalTaxAmount uses precision 2. It is written from its own property, not summed
				// from the item taxes.
				xw.AddElementString("totalTaxAmount", dDovozZNH.ImportOperation_totalTaxAmount, 2);
				xw.AddElementString("amendmentReason", dDovozZNH.ImportOperation_amendmentReason);
				xw.AddElementString("invalidationReason", dDovozZNH.ImportOperation_invalidationReason);
				xw.AddElementString("invalidationRequestDateAndTime", dDovozZNH.ImportOperation_invalidationRequestDateAndTime, "xs:dateTime");
				xw.AddElementString("invalidationDecisionDateAndTime", dDovozZNH.ImportOperation_invalidationDecisionDateAndTime, "xs:dateTime");
				// invalidationInitiatedByCustoms has no type argument, and the two invalidation
				// timestamps before it use "xs:dateTime".
				xw.AddElementString("invalidationInitiatedByCustoms", dDovozZNH.ImportOperation_invalidationInitiatedByCustoms);
				xw.AddElementString("invalidationJustification", dDovozZNH.ImportOperation_invalidationJustification);
				xw.AddElementString("acceptanceDateTime", dDovozZNH.ImportOperation_acceptanceDateTime, "xs:dateTime");
				xw.AddElementString("customsDebtDecisionDateTime", dDovozZNH.ImportOperation_customsDebtDecisionDateTime, "xs:dateTime");
				xw.AddElementString("customsDebtDecisionDescription", dDovozZNH.ImportOperation_customsDebtDecisionDescription);
				xw.WriteEndElement();
				// CustomsOfficeOfImport wraps one referenceNumber, the same shape as the other
				// customs-office wrappers written later.
				xw.WriteStartElement("CustomsOfficeOfImport");
				xw.AddElementString("referenceNumber", dDovozZNH.CustomsOfficeOfImport_referenceNumber);
				xw.WriteEndElement();
				// Importer uses the identificationNumber, name and Address layout shared with
				// Exporter, Buyer and Seller.
				xw.WriteStartElement("Importer");
				xw.AddElementString("identificationNumber", dDovozZNH.Importer_identificationNumber);
				xw.AddElementString("name", dDovozZNH.Importer_name);
				xw.WriteStartElement("Address");
				xw.AddElementString("streetAndNumber", dDovozZNH.Importer_Address_streetAndNumber);
				xw.AddElementString("postcode", dDovozZNH.Importer_Address_postcode);
				xw.AddElementString("city", dDovozZNH.Importer_Address_city);
				xw.AddElementString("country", dDovozZNH.Importer_Address_country);
				xw.WriteEndElement();
				xw.WriteEndElement();
				// Declarant contains Address and ContactPerson as siblings. The last end call in
				// this block closes Declarant.
				xw.WriteStartElement("Declarant");
				xw.AddElementString("identificationNumber", dDovozZNH.Declarant_identificationNumber);
				xw.AddElementString("name", dDovozZNH.Declarant_name);
				// CRSKey makes Declarant carry three scalars before Address, one more than
				// Importer.
				xw.AddElementString("CRSKey", dDovozZNH.Declarant_CRSKey);
				xw.WriteStartElement("Address");
				xw.AddElementString("streetAndNumber", dDovozZNH.Declarant_Address_streetAndNumber);
				xw.AddElementString("postcode", dDovozZNH.Declarant_Address_postcode);
				xw.AddElementString("city", dDovozZNH.Declarant_Address_city);
				xw.AddElementString("country", dDovozZNH.Declarant_Address_country);
				xw.WriteEndElement();
				// ContactPerson writes name, phoneNumber and eMailAddress. It opens after Address
				// has closed, so the two are siblings.
				xw.WriteStartElement("ContactPerson");
				xw.AddElementString("name", dDovozZNH.Declarant_ContactPerson_name);
				xw.AddElementString("phoneNumber", dDovozZNH.Declarant_ContactPerson_phoneNumber);
				xw.AddElementString("eMailAddress", dDovozZNH.Declarant_ContactPerson_eMailAddress);
				xw.WriteEndElement();
				xw.WriteEndElement();
				// Representative has identificationNumber and status but no name or Address. Its
				// ContactPerson has the same three fields as the Declarant's.
				xw.WriteStartElement("Representative");
				xw.AddElementString("identificationNumber", dDovozZNH.Representative_identificationNumber);
				xw.AddElementString("status", dDovozZNH.Representative_status);
				xw.WriteStartElement("ContactPerson");
				xw.AddElementString("name", dDovozZNH.Representative_ContactPerson_name);
				xw.AddElementString("phoneNumber", dDovozZNH.Representative_ContactPerson_phoneNumber);
				xw.AddElementString("eMailAddress", dDovozZNH.Representative_ContactPerson_eMailAddress);
				xw.WriteEndElement();
				xw.WriteEndElement();
				// Each Guarantee may contain several GuaranteeReference entries, and each of those
				// holds one CustomsOfficeOfGuarantee element.
				if (dDovozZNH.Guarantee != null && dDovozZNH.Guarantee.Count() > 0)
				{
					foreach (Guarantee guarantee in dDovozZNH.Guarantee)
					{
						// Each Guarantee writes sequenceNumber and guaranteeType before its
						// GuaranteeReference entries.
						xw.WriteStartElement("Guarantee");
						xw.AddElementString("sequenceNumber", guarantee.sequenceNumber);
						xw.AddElementString("guaranteeType", guarantee.guaranteeType);
						if (guarantee.GuaranteeReference != null && guarantee.GuaranteeReference.Count() > 0)
						{
							foreach (GuaranteeReference guaranteeGuaranteeReference in guarantee.GuaranteeReference)
							{
								xw.WriteStartElement("GuaranteeReference");
								xw.AddElementString("sequenceNumber", guaranteeGuaranteeReference.sequenceNumber);
								xw.AddElementString("GRN", guaranteeGuaranteeReference.GRN);
								xw.AddElementString("accessCode", guaranteeGuaranteeReference.accessCode);
								xw.AddElementString("currencyCode", guaranteeGuaranteeReference.currencyCode);
								// currencyCode is written two lines before amountToBeCovered,
								// which uses precision 2.
								xw.AddElementString("amountToBeCovered", guaranteeGuaranteeReference.amountToBeCovered, 2);
								xw.AddElementString("otherGuaranteeReference", guaranteeGuaranteeReference.otherGuaranteeReference);
								// CustomsOfficeOfGuarantee is a wrapper in the middle of
								// GuaranteeReference. Its end call must come before ccQualifier,
								// or ccQualifier and valueOfGuaranteeDoc would end up inside it.
								xw.WriteStartElement("CustomsOfficeOfGuarantee");
								xw.AddElementString("referenceNumber", guaranteeGuaranteeReference.CustomsOfficeOfGuarantee_referenceNumber);
								xw.WriteEndElement();
								xw.AddElementString("ccQualifier", guaranteeGuaranteeReference.ccQualifier);
								// valueOfGuaranteeDoc uses precision 2 and is the last child of
								// each GuaranteeReference.
								xw.AddElementString("valueOfGuaranteeDoc", guaranteeGuaranteeReference.valueOfGuaranteeDoc, 2);
								xw.WriteEndElement();
							}
						}
						// This closes Guarantee after its reference loop. A Guarantee with no
						// references still writes sequenceNumber and guaranteeType.
						xw.WriteEndElement();
					}
				}
				// DeferredPayment contains a child named deferredPayment, which is a distinct
				// element because XML names are case-sensitive.
				xw.WriteStartElement("DeferredPayment");
				xw.AddElementString("deferredPayment", dDovozZNH.DeferredPayment_deferredPayment);
				xw.AddElementString("sequenceNumber", dDovozZNH.DeferredPayment_sequenceNumber);
				xw.AddElementString("ccQualifier", dDovozZNH.DeferredPayment_ccQualifier);
				xw.WriteEndElement();
				if (dDovozZNH.Authorisation != null && dDovozZNH.Authorisation.Count() > 0)
				{
					foreach (Authorisation authorisation in dDovozZNH.Authorisation)
					{
						// The root-level Authorisation has the same four fields as the per-item
						// one and is told apart by its parent, root.
						xw.WriteStartElement("Authorisation");
						xw.AddElementString("sequenceNumber", authorisation.sequenceNumber);
						xw.AddElementString("type", authorisation.type);
						xw.AddElementString("referenceNumber", authorisation.referenceNumber);
						xw.AddElementString("holderOfTheAuthorisation", authorisation.holderOfTheAuthorisation);
						xw.WriteEndElement();
					}
				}
				// AdHocSimplifiedAuthorisation stays open through all its repeated groups and
				// sub-blocks. It closes just before CustomsOfficeOfPresentation.
				xw.WriteStartElement("AdHocSimplifiedAuthorisation");
				// Both limit fields in AdHocSimplifiedAuthorisation use "xs:date".
				// detailsOfPlannedActivities between them has no type argument.
				xw.AddElementString("limitForDischargeOfEconomicImpactRegime", dDovozZNH.AdHocSimplifiedAuthorisation_limitForDischargeOfEconomicImpactRegime, "xs:date");
				xw.AddElementString("detailsOfPlannedActivities", dDovozZNH.AdHocSimplifiedAuthorisation_detailsOfPlannedActivities);
				xw.AddElementString("limitForSubmissionOfSuppDeclaration", dDovozZNH.AdHocSimplifiedAuthorisation_limitForSubmissionOfSuppDeclaration, "xs:date");
				// dischargeRegimeUnderArticle170 has no type argument and is the last scalar
				// before the OwnerOfTheGoods entries.
				xw.AddElementString("dischargeRegimeUnderArticle170", dDovozZNH.AdHocSimplifiedAuthorisation_dischargeRegimeUnderArticle170);
				if (dDovozZNH.AdHocSimplifiedAuthorisation_OwnerOfTheGoods != null && dDovozZNH.AdHocSimplifiedAuthorisation_OwnerOfTheGoods.Count() > 0)
				{
					foreach (OwnerOfTheGoods adHocSimplifiedAuthorisationOwnerOfTheGoods in dDovozZNH.AdHocSimplifiedAuthorisation_OwnerOfTheGoods)
					{
						// OwnerOfTheGoods writes sequenceNumber, identificationNumber and name
						// before its Address. The first end call closes Address and the second
						// closes the owner.
						xw.WriteStartElement("OwnerOfTheGoods");
						xw.AddElementString("sequenceNumber", adHocSimplifiedAuthorisationOwnerOfTheGoods.sequenceNumber);
						xw.AddElementString("identificationNumber", adHocSimplifiedAuthorisationOwnerOfTheGoods.identificationNumber);
						xw.AddElementString("name", adHocSimplifiedAuthorisationOwnerOfTheGoods.name);
						xw.WriteStartElement("Address");
						xw.AddElementString("streetAndNumber", adHocSimplifiedAuthorisationOwnerOfTheGoods.Address_streetAndNumber);
						xw.AddElementString("postcode", adHocSimplifiedAuthorisationOwnerOfTheGoods.Address_postcode);
						xw.AddElementString("city", adHocSimplifiedAuthorisationOwnerOfTheGoods.Address_city);
						xw.AddElementString("country", adHocSimplifiedAuthorisationOwnerOfTheGoods.Address_country);
						xw.WriteEndElement();
						xw.WriteEndElement();
					}
				}
				// FirstPlaceOfProcessingOrUse is a single element, while PlaceOfProcessingOrUse
				// below is repeated.
				xw.WriteStartElement("FirstPlaceOfProcessingOrUse");
				// FirstPlaceOfProcessingOrUse writes four scalars before its Address.
				// PlaceOfProcessingOrUse has the same fields plus a leading sequenceNumber.
				xw.AddElementString("typeOfLocation", dDovozZNH.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_typeOfLocation);
				xw.AddElementString("qualifierOfIdentification", dDovozZNH.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_qualifierOfIdentification);
				xw.AddElementString("authorisationNumber", dDovozZNH.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_authorisationNumber);
				xw.AddElementString("additionalIdentifier", dDovozZNH.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_additionalIdentifier);
				xw.WriteStartElement("Address");
				xw.AddElementString("streetAndNumber", dDovozZNH.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_streetAndNumber);
				xw.AddElementString("postcode", dDovozZNH.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_postcode);
				xw.AddElementString("city", dDovozZNH.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_city);
				xw.AddElementString("country", dDovozZNH.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_country);
				xw.WriteEndElement();
				xw.WriteEndElement();
				if (dDovozZNH.AdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse != null && dDovozZNH.AdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse.Count() > 0)
				{
					foreach (PlaceOfProcessingOrUse adHocSimplifiedAuthorisationPlaceOfProcessingOrUse in dDovozZNH.AdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse)
					{
						// Each PlaceOfProcessingOrUse closes its Address and then itself, so the
						// next entry starts as a sibling.
						xw.WriteStartElement("PlaceOfProcessingOrUse");
						xw.AddElementString("sequenceNumber", adHocSimplifiedAuthorisationPlaceOfProcessingOrUse.sequenceNumber);
						xw.AddElementString("typeOfLocation", adHocSimplifiedAuthorisationPlaceOfProcessingOrUse.typeOfLocation);
						xw.AddElementString("qualifierOfIdentification", adHocSimplifiedAuthorisationPlaceOfProcessingOrUse.qualifierOfIdentification);
						xw.AddElementString("authorisationNumber", adHocSimplifiedAuthorisationPlaceOfProcessingOrUse.authorisationNumber);
						xw.AddElementString("additionalIdentifier", adHocSimplifiedAuthorisationPlaceOfProcessingOrUse.additionalIdentifier);
						xw.WriteStartElement("Address");
						xw.AddElementString("streetAndNumber", adHocSimplifiedAuthorisationPlaceOfProcessingOrUse.Address_streetAndNumber);
						xw.AddElementString("postcode", adHocSimplifiedAuthorisationPlaceOfProcessingOrUse.Address_postcode);
						xw.AddElementString("city", adHocSimplifiedAuthorisationPlaceOfProcessingOrUse.Address_city);
						xw.AddElementString("country", adHocSimplifiedAuthorisationPlaceOfProcessingOrUse.Address_country);
						xw.WriteEndElement();
						xw.WriteEndElement();
					}
				}
				if (dDovozZNH.AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods != null && dDovozZNH.AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.Count() > 0)
				{
					foreach (EnhancedOrProcessedGoods adHocSimplifiedAuthorisationEnhancedOrProcessedGoods in dDovozZNH.AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods)
					{
						// EnhancedOrProcessedGoods writes five fields, and the two commodity codes
						// keep the same relative order as in CommodityCode.
						xw.WriteStartElement("EnhancedOrProcessedGoods");
						xw.AddElementString("sequenceNumber", adHocSimplifiedAuthorisationEnhancedOrProcessedGoods.sequenceNumber);
						xw.AddElementString("harmonizedSystemSubheadingCode", adHocSimplifiedAuthorisationEnhancedOrProcessedGoods.harmonizedSystemSubheadingCode);
						xw.AddElementString("combinedNomenclatureCode", adHocSimplifiedAuthorisationEnhancedOrProcessedGoods.combinedNomenclatureCode);
						xw.AddElementString("descriptionOfGoods", adHocSimplifiedAuthorisationEnhancedOrProcessedGoods.descriptionOfGoods);
						// rateOfYield has no precision argument.
						xw.AddElementString("rateOfYield", adHocSimplifiedAuthorisationEnhancedOrProcessedGoods.rateOfYield);
						xw.WriteEndElement();
					}
				}
				if (dDovozZNH.AdHocSimplifiedAuthorisation_IdentificationOfGoods != null && dDovozZNH.AdHocSimplifiedAuthorisation_IdentificationOfGoods.Count() > 0)
				{
					foreach (IdentificationOfGoods adHocSimplifiedAuthorisationIdentificationOfGoods in dDovozZNH.AdHocSimplifiedAuthorisation_IdentificationOfGoods)
					{
						// IdentificationOfGoods and EconomicConditions share the shape
						// sequenceNumber, code and description.
						xw.WriteStartElement("IdentificationOfGoods");
						xw.AddElementString("sequenceNumber", adHocSimplifiedAuthorisationIdentificationOfGoods.sequenceNumber);
						xw.AddElementString("code", adHocSimplifiedAuthorisationIdentificationOfGoods.code);
						xw.AddElementString("description", adHocSimplifiedAuthorisationIdentificationOfGoods.description);
						xw.WriteEndElement();
					}
				}
				if (dDovozZNH.AdHocSimplifiedAuthorisation_CodesForSecuring != null && dDovozZNH.AdHocSimplifiedAuthorisation_CodesForSecuring.Count() > 0)
				{
					foreach (CodesForSecuring adHocSimplifiedAuthorisationCodesForSecuring in dDovozZNH.AdHocSimplifiedAuthorisation_CodesForSecuring)
					{
						// CodesForSecuring has no sequenceNumber. goodsItemNumber is its first
						// field and is not checked against the items.
						xw.WriteStartElement("CodesForSecuring");
						xw.AddElementString("goodsItemNumber", adHocSimplifiedAuthorisationCodesForSecuring.goodsItemNumber);
						xw.AddElementString("CNCodeForSecuring", adHocSimplifiedAuthorisationCodesForSecuring.CNCodeForSecuring);
						xw.AddElementString("additionalCodeForSecuring", adHocSimplifiedAuthorisationCodesForSecuring.additionalCodeForSecuring);
						xw.WriteEndElement();
					}
				}
				if (dDovozZNH.AdHocSimplifiedAuthorisation_EconomicConditions != null && dDovozZNH.AdHocSimplifiedAuthorisation_EconomicConditions.Count() > 0)
				{
					foreach (EconomicConditions adHocSimplifiedAuthorisationEconomicConditions in dDovozZNH.AdHocSimplifiedAuthorisation_EconomicConditions)
					{
						xw.WriteStartElement("EconomicConditions");
						xw.AddElementString("sequenceNumber", adHocSimplifiedAuthorisationEconomicConditions.sequenceNumber);
						xw.AddElementString("code", adHocSimplifiedAuthorisationEconomicConditions.code);
						xw.AddElementString("description", adHocSimplifiedAuthorisationEconomicConditions.description);
						xw.WriteEndElement();
					}
				}
				// SupervisingCustomsOfficeSP sits inside AdHocSimplifiedAuthorisation. The
				// root-level SupervisingCustomsOffice written later is a separate element.
				xw.WriteStartElement("SupervisingCustomsOfficeSP");
				xw.AddElementString("referenceNumber", dDovozZNH.AdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber);
				xw.WriteEndElement();
				// PlaceWhereRecordsAreKept writes name and then an Address. The first end call
				// closes Address and the second closes the place.
				xw.WriteStartElement("PlaceWhereRecordsAreKept");
				xw.AddElementString("name", dDovozZNH.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_name);
				xw.WriteStartElement("Address");
				xw.AddElementString("streetAndNumber", dDovozZNH.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_streetAndNumber);
				xw.AddElementString("postcode", dDovozZNH.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_postcode);
				xw.AddElementString("city", dDovozZNH.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_city);
				xw.AddElementString("country", dDovozZNH.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country);
				xw.WriteEndElement();
				xw.WriteEndElement();
				// This AdditionalInformation is a single element with only text, unlike the
				// repeated four-field AdditionalInformation groups elsewhere.
				xw.WriteStartElement("AdditionalInformation");
				xw.AddElementString("text", dDovozZNH.AdHocSimplifiedAuthorisation_AdditionalInformation_text);
				xw.WriteEndElement();
				// CalculationMethodForTheAmountOfTheImportDuty wraps a code and a free text, in
				// that order.
				xw.WriteStartElement("CalculationMethodForTheAmountOfTheImportDuty");
				xw.AddElementString("code", dDovozZNH.AdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code);
				xw.AddElementString("text", dDovozZNH.AdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_text);
				xw.WriteEndElement();
				// ApplicationRejection is the last child of AdHocSimplifiedAuthorisation and holds
				// a reason and a description.
				xw.WriteStartElement("ApplicationRejection");
				xw.AddElementString("applicationRejectionReason", dDovozZNH.AdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason);
				xw.AddElementString("applicationRejectionDescription", dDovozZNH.AdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionDescription);
				xw.WriteEndElement();
				// This closes AdHocSimplifiedAuthorisation.
				xw.WriteEndElement();
				// CustomsOfficeOfPresentation is written after AdHocSimplifiedAuthorisation
				// closes, so it is a direct child of root.
				xw.WriteStartElement("CustomsOfficeOfPresentation");
				xw.AddElementString("referenceNumber", dDovozZNH.CustomsOfficeOfPresentation_referenceNumber);
				xw.WriteEndElement();
				xw.WriteStartElement("SupervisingCustomsOffice");
				xw.AddElementString("referenceNumber", dDovozZNH.SupervisingCustomsOffice_referenceNumber);
				xw.WriteEndElement();
				// Payment stays open through AmountByTaxType and PaymentHistory. Each history
				// entry repeats its own AmountByTaxType breakdown.
				xw.WriteStartElement("Payment");
				// totalAmount and payableAmount use precision 2. Both come from their own
				// properties and are not recomputed from the AmountByTaxType entries.
				xw.AddElementString("totalAmount", dDovozZNH.Payment_totalAmount, 2);
				xw.AddElementString("payableAmount", dDovozZNH.Payment_payableAmount, 2);
				// paymentReference and specificSymbol are written without a type argument, before
				// the due dates.
				xw.AddElementString("paymentReference", dDovozZNH.Payment_paymentReference);
				xw.AddElementString("specificSymbol", dDovozZNH.Payment_specificSymbol);
				xw.AddElementString("dueDate", dDovozZNH.Payment_dueDate, "xs:date");
				// dueDateLimit is written without a type or precision argument, unlike dueDate
				// above it.
				xw.AddElementString("dueDateLimit", dDovozZNH.Payment_dueDateLimit);
				if (dDovozZNH.Payment_AmountByTaxType != null && dDovozZNH.Payment_AmountByTaxType.Count() > 0)
				{
					foreach (AmountByTaxType paymentAmountByTaxType in dDovozZNH.Payment_AmountByTaxType)
					{
						// amount is written before taxType, in both the Payment-level and the
						// PaymentHistory-level AmountByTaxType.
						xw.WriteStartElement("AmountByTaxType");
						xw.AddElementString("amount", paymentAmountByTaxType.amount, 2);
						xw.AddElementString("taxType", paymentAmountByTaxType.taxType);
						xw.WriteEndElement();
					}
				}
				if (dDovozZNH.Payment_PaymentHistory != null && dDovozZNH.Payment_PaymentHistory.Count() > 0)
				{
					foreach (PaymentHistory paymentPaymentHistory in dDovozZNH.Payment_PaymentHistory)
					{
						// PaymentHistory writes sequenceNumber, payableAmount, paymentReference
						// and the two dates before its own AmountByTaxType entries.
						xw.WriteStartElement("PaymentHistory");
						xw.AddElementString("sequenceNumber", paymentPaymentHistory.sequenceNumber);
						xw.AddElementString("payableAmount", paymentPaymentHistory.payableAmount, 2);
						xw.AddElementString("paymentReference", paymentPaymentHistory.paymentReference);
						// assessmentDateAndTime uses "xs:dateTime" and dueDate uses "xs:date", so
						// each history entry mixes both forms.
						xw.AddElementString("assessmentDateAndTime", paymentPaymentHistory.assessmentDateAndTime, "xs:dateTime");
						xw.AddElementString("dueDate", paymentPaymentHistory.dueDate, "xs:date");
						if (paymentPaymentHistory.AmountByTaxType != null && paymentPaymentHistory.AmountByTaxType.Count() > 0)
						{
							foreach (AmountByTaxType paymentPaymentHistoryAmountByTaxType in paymentPaymentHistory.AmountByTaxType)
							{
								xw.WriteStartElement("AmountByTaxType");
								xw.AddElementString("amount", paymentPaymentHistoryAmountByTaxType.amount, 2);
								xw.AddElementString("taxType", paymentPaymentHistoryAmountByTaxType.taxType);
								xw.WriteEndElement();
							}
						}
						// This closes PaymentHistory after its nested AmountByTaxType loop, so
						// those breakdowns stay inside their own history entry.
						xw.WriteEndElement();
					}
				}
				// This closes Payment.
				xw.WriteEndElement();
				// BankContact wraps accountIdentification and accountIdentificationCode, in that
				// order.
				xw.WriteStartElement("BankContact");
				xw.AddElementString("accountIdentification", dDovozZNH.BankContact_accountIdentification);
				xw.AddElementString("accountIdentificationCode", dDovozZNH.BankContact_accountIdentificationCode);
				xw.WriteEndElement();
				// PersonProvidingAGuarantee and PersonPayingCustomsDuty each wrap only an
				// identificationNumber.
				xw.WriteStartElement("PersonProvidingAGuarantee");
				xw.AddElementString("identificationNumber", dDovozZNH.PersonProvidingAGuarantee_identificationNumber);
				xw.WriteEndElement();
				xw.WriteStartElement("PersonPayingCustomsDuty");
				xw.AddElementString("identificationNumber", dDovozZNH.PersonPayingCustomsDuty_identificationNumber);
				xw.WriteEndElement();
				if (dDovozZNH.Differences != null && dDovozZNH.Differences.Count() > 0)
				{
					foreach (Differences differences in dDovozZNH.Differences)
					{
						// Differences writes four fields and no sequenceNumber. oldValue and
						// newValue are passed without a type argument.
						xw.WriteStartElement("Differences");
						xw.AddElementString("differenceType", differences.differenceType);
						xw.AddElementString("pathMessage", differences.pathMessage);
						xw.AddElementString("oldValue", differences.oldValue);
						xw.AddElementString("newValue", differences.newValue);
						xw.WriteEndElement();
					}
				}
				// The single ControlResult element is distinct from the repeated ControlResults
				// entries below.
				xw.WriteStartElement("ControlResult");
				// ControlResult writes code, date as "xs:date", remarks and
				// pendingSamplingResults.
				xw.AddElementString("code", dDovozZNH.ControlResult_code);
				xw.AddElementString("date", dDovozZNH.ControlResult_date, "xs:date");
				xw.AddElementString("remarks", dDovozZNH.ControlResult_remarks);
				xw.AddElementString("pendingSamplingResults", dDovozZNH.ControlResult_pendingSamplingResults);
				xw.WriteEndElement();
				if (dDovozZNH.ControlResults != null && dDovozZNH.ControlResults.Count() > 0)
				{
					foreach (ControlResults controlResults in dDovozZNH.ControlResults)
					{
						// ControlResults writes four scalars before its ResultsOfControl entries,
						// including goodsShipmentSequenceNumber and declarationGoodsItemNumber.
						xw.WriteStartElement("ControlResults");
						xw.AddElementString("sequenceNumber", controlResults.sequenceNumber);
						xw.AddElementString("goodsShipmentSequenceNumber", controlResults.goodsShipmentSequenceNumber);
						xw.AddElementString("declarationGoodsItemNumber", controlResults.declarationGoodsItemNumber);
						xw.AddElementString("controlResultCode", controlResults.controlResultCode);
						// The nesting goes three levels deep: ControlResults, then
						// ResultsOfControl, then ControlDetails. Each level's end call must follow
						// its inner loop.
						if (controlResults.ResultsOfControl != null && controlResults.ResultsOfControl.Count() > 0)
						{
							foreach (ResultsOfControl controlResultsResultsOfControl in controlResults.ResultsOfControl)
							{
								// ResultsOfControl writes five fields. controlDate uses "xs:date",
								// and the ControlDetails entries follow remarks.
								xw.WriteStartElement("ResultsOfControl");
								xw.AddElementString("sequenceNumber", controlResultsResultsOfControl.sequenceNumber);
								xw.AddElementString("riskAreaCode", controlResultsResultsOfControl.riskAreaCode);
								xw.AddElementString("controlType", controlResultsResultsOfControl.controlType);
								xw.AddElementString("controlDate", controlResultsResultsOfControl.controlDate, "xs:date");
								xw.AddElementString("remarks", controlResultsResultsOfControl.remarks);
								if (controlResultsResultsOfControl.ControlDetails != null && controlResultsResultsOfControl.ControlDetails.Count() > 0)
								{
									foreach (ControlDetails resultsOfControlControlDetails in controlResultsResultsOfControl.ControlDetails)
									{
										// ControlDetails writes five fields and ends with remarks.
										// correctedValue is passed without a type argument.
										xw.WriteStartElement("ControlDetails");
										xw.AddElementString("sequenceNumber", resultsOfControlControlDetails.sequenceNumber);
										xw.AddElementString("typeOfDiscrepancies", resultsOfControlControlDetails.typeOfDiscrepancies);
										xw.AddElementString("attributePointer", resultsOfControlControlDetails.attributePointer);
										xw.AddElementString("correctedValue", resultsOfControlControlDetails.correctedValue);
										xw.AddElementString("remarks", resultsOfControlControlDetails.remarks);
										xw.WriteEndElement();
									}
								}
								// This closes ResultsOfControl after its ControlDetails loop. The
								// end call three lines below closes ControlResults.
								xw.WriteEndElement();
							}
						}
						xw.WriteEndElement();
					}
				}
				// Request writes two "xs:dateTime" fields with description between them.
				xw.WriteStartElement("Request");
				xw.AddElementString("dateAndTime", dDovozZNH.Request_dateAndTime, "xs:dateTime");
				xw.AddElementString("description", dDovozZNH.Request_description);
				xw.AddElementString("expirationDateAndTime", dDovozZNH.Request_expirationDateAndTime, "xs:dateTime");
				xw.WriteEndElement();
				if (dDovozZNH.FunctionalError != null && dDovozZNH.FunctionalError.Count() > 0)
				{
					foreach (FunctionalError functionalError in dDovozZNH.FunctionalError)
					{
						// FunctionalError writes five fields and no sequenceNumber.
						// originalAttributeValue is the last of them.
						xw.WriteStartElement("FunctionalError");
						xw.AddElementString("errorPointer", functionalError.errorPointer);
						xw.AddElementString("errorCode", functionalError.errorCode);
						xw.AddElementString("errorReason", functionalError.errorReason);
						xw.AddElementString("remarks", functionalError.remarks);
						xw.AddElementString("originalAttributeValue", functionalError.originalAttributeValue);
						xw.WriteEndElement();
					}
				}
				if (dDovozZNH.TypeOfControls != null && dDovozZNH.TypeOfControls.Count() > 0)
				{
					foreach (TypeOfControls typeOfControls in dDovozZNH.TypeOfControls)
					{
						// TypeOfControls writes sequenceNumber, type and remarks.
						xw.WriteStartElement("TypeOfControls");
						xw.AddElementString("sequenceNumber", typeOfControls.sequenceNumber);
						xw.AddElementString("type", typeOfControls.type);
						xw.AddElementString("remarks", typeOfControls.remarks);
						xw.WriteEndElement();
					}
				}
				if (dDovozZNH.RequestedDocuments != null && dDovozZNH.RequestedDocuments.Count() > 0)
				{
					foreach (RequestedDocuments requestedDocuments in dDovozZNH.RequestedDocuments)
					{
						// RequestedDocuments writes five scalars before its DocumentsImage
						// entries.
						xw.WriteStartElement("RequestedDocuments");
						xw.AddElementString("sequenceNumber", requestedDocuments.sequenceNumber);
						xw.AddElementString("type", requestedDocuments.type);
						xw.AddElementString("ccQualifier", requestedDocuments.ccQualifier);
						xw.AddElementString("referenceNumber", requestedDocuments.referenceNumber);
						xw.AddElementString("description", requestedDocuments.description);
						if (requestedDocuments.DocumentsImage != null && requestedDocuments.DocumentsImage.Count() > 0)
						{
							foreach (DocumentsImage requestedDocumentsDocumentsImage in requestedDocuments.DocumentsImage)
							{
								xw.WriteStartElement("DocumentsImage");
								xw.AddElementString("sequenceNumber", requestedDocumentsDocumentsImage.sequenceNumber);
								// Base64 turns every 3 bytes into 4 characters, rounding up. A
								// 10-byte image becomes 4 × ceil(10 / 3) = 16 characters, and a 3
								// MB image becomes about 4 MB of text in the stream.
								xw.AddElementString("fileType", requestedDocumentsDocumentsImage.fileType);
								// A null image writes no documentImage element. A zero-length
								// array writes an empty one.
								if (requestedDocumentsDocumentsImage.documentImage != null)
								{
									// The image bytes are written as Base64 text directly through
									// WriteElementString.
									xw.WriteElementString("documentImage", Convert.ToBase64String(requestedDocumentsDocumentsImage.documentImage));
								}
								// This closes DocumentsImage. An entry whose image is null still
								// writes sequenceNumber and fileType.
								xw.WriteEndElement();
							}
						}
						// This closes RequestedDocuments after all of its DocumentsImage entries.
						xw.WriteEndElement();
					}
				}
				// TaxBasic and TaxReduced share the shape taxBase and taxAmount, both at precision
				// 2, and are the last children of root.
				xw.WriteStartElement("TaxBasic");
				xw.AddElementString("taxBase", dDovozZNH.TaxBasic_taxBase, 2);
				xw.AddElementString("taxAmount", dDovozZNH.TaxBasic_taxAmount, 2);
				xw.WriteEndElement();
				xw.WriteStartElement("TaxReduced");
				xw.AddElementString("taxBase", dDovozZNH.TaxReduced_taxBase, 2);
				xw.AddElementString("taxAmount", dDovozZNH.TaxReduced_taxAmount, 2);
				xw.WriteEndElement();
				// This closes root. After it the document is complete, and no further elements may
				// be written at top level.
				xw.WriteEndElement();

				// The writer buffers its output. Without Flush the stream could be incomplete when
				// it is read, because disposal only happens after the return.
				xw.Flush();
				// With Encoding.UTF8 the writer emits a byte order mark. GetString keeps it as a
				// leading character, which RemoveBOM strips from the returned text.
				return XmlWriterExtensions.RemoveBOM(Encoding.UTF8.GetString(strM.ToArray()));
			}
		}
	}
}
