/*
 * Rebuilds a DDovozZNH model from its XML text by walking the parsed LINQ to XML tree section by
 * section and copying each child element's text into a flat property or into entries of nested
 * model types. Every read follows one pattern: look up a child by name, skip it when absent, then
 * convert the text with an invariant-culture Parse for numbers, DateTime.TryParse for dates, an
 * exact "true"/"1" test for flags and Base64 decoding for image bytes. Repeating elements become
 * item objects that are filled first and then appended in document order to lists created when
 * first needed. With no instance supplied, a new one is made and its UUID and ID are read. A
 * supplied instance is passed to Clear and refilled without reading those two elements.
 */
using System;
using System.Globalization;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Collections.Generic;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using ZallaDor.PostLine.DataEF.Extensions;

namespace ZallaDor.PostLine.DataEF.Extensions
{
	public static partial class DDovozZNH_ToXmlExtension
	{
		/// <summary>
		/// Returns the same object it fills: the supplied dDovozZNH, or a new instance when the
		/// argument is null. Malformed XML throws from XDocument.Parse before the instance is
		/// touched. A bad integer, decimal, long or Guid further on throws part way through, after
		/// earlier properties have been assigned, so a supplied instance can be left partly
		/// refilled. A missing element never throws; it leaves its property as it was.
		/// </summary>
		public static DDovozZNH DDovozZNHFromXml(this string xml, DDovozZNH dDovozZNH = null)
		{
			// The text passes through RemoveBOM before parsing. XDocument.Parse throws if the text
			// has no root element, so xdRoot is never null past this line. Every lookup uses a
			// plain string name, which in LINQ to XML means no namespace, so elements that sit in
			// an XML namespace are not found and their properties stay unset.
			XElement xdRoot = XDocument.Parse(xml.RemoveBOM()).Root;
			// xd is scratch storage reused by every leaf lookup in the method. Each lookup
			// overwrites it, so its value only means something on the line right after the
			// assignment; moving a read away from its null check would pair the check with the
			// wrong element.
			XElement xd;
			// Only this branch reads UUID and ID. When an existing instance is passed, those two
			// elements in the XML are ignored, so loading new XML into a known record never takes
			// its identity values from the document.
			if (dDovozZNH == null)
			{
				dDovozZNH = new DDovozZNH();
				xd = xdRoot.Element("UUID");
				if (xd != null)
					dDovozZNH.UUID = new Guid(xd.Value);
				xd = xdRoot.Element("ID");
				if (xd != null)
					dDovozZNH.ID = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
			}
			else
				Clear(dDovozZNH);
			// dt is shared by every DateTime.TryParse call in the method. Each call overwrites it,
			// and a property receives dt only when that same call returned true, so a value from
			// an earlier date never reaches a later property.
			DateTime dt;
			// Metadata carries the record's own bookkeeping values. When the element is missing,
			// the whole block is skipped, including the nested Exporter, and none of the Metadata_
			// properties are touched.
			XElement e1 = xdRoot.Element("Metadata");
			if (e1 != null)
			{
				xd = e1.Element("Aktivni");
				if (xd != null)
					dDovozZNH.Metadata_Aktivni = xd.Value == "true" || xd.Value == "1";
				xd = e1.Element("CisloJednacihoPovoleni");
				// String properties take xd.Value as it stands, which is the concatenated text of
				// the element and all its descendants. An empty element gives an empty string, not
				// null, while a missing element leaves the property as it was. No trimming is
				// done.
				if (xd != null) dDovozZNH.Metadata_CisloJednacihoPovoleni = xd.Value;
				xd = e1.Element("CUInfo");
				if (xd != null) dDovozZNH.Metadata_CUInfo = xd.Value;
				xd = e1.Element("DeklaracePodana");
				// DateTime.TryParse uses the current culture and never throws. Text it cannot read
				// leaves Metadata_DeklaracePodana unchanged instead of failing the load. That is
				// the opposite of the integer and decimal fields, where unreadable text aborts the
				// method.
				if (xd != null && DateTime.TryParse(xd.Value, out dt))
					dDovozZNH.Metadata_DeklaracePodana = dt;
				xd = e1.Element("DeklarantGuidScenare");
				if (xd != null) dDovozZNH.Metadata_DeklarantGuidScenare = xd.Value;
				xd = e1.Element("GuidScenareNazev");
				if (xd != null) dDovozZNH.Metadata_GuidScenareNazev = xd.Value;
				xd = e1.Element("IdSubjektu");
				if (xd != null) dDovozZNH.Metadata_IdSubjektu = xd.Value;
				xd = e1.Element("Info");
				if (xd != null) dDovozZNH.Metadata_Info = xd.Value;
				xd = e1.Element("Info2");
				// Info through Info9 are nine independent text slots read one after another.
				// Nothing requires them to be consecutive, so any subset can be present and the
				// rest stay as they were.
				if (xd != null) dDovozZNH.Metadata_Info2 = xd.Value;
				xd = e1.Element("Info3");
				if (xd != null) dDovozZNH.Metadata_Info3 = xd.Value;
				xd = e1.Element("Info4");
				if (xd != null) dDovozZNH.Metadata_Info4 = xd.Value;
				xd = e1.Element("Info5");
				if (xd != null) dDovozZNH.Metadata_Info5 = xd.Value;
				xd = e1.Element("Info6");
				if (xd != null) dDovozZNH.Metadata_Info6 = xd.Value;
				xd = e1.Element("Info7");
				if (xd != null) dDovozZNH.Metadata_Info7 = xd.Value;
				xd = e1.Element("Info8");
				if (xd != null) dDovozZNH.Metadata_Info8 = xd.Value;
				xd = e1.Element("Info9");
				if (xd != null) dDovozZNH.Metadata_Info9 = xd.Value;
				xd = e1.Element("KodoveCislo");
				if (xd != null) dDovozZNH.Metadata_KodoveCislo = xd.Value;
				xd = e1.Element("NaposledyUpraveno");
				// NaposledyUpraveno is read from the XML like any other date. Loading does not
				// stamp a new modification time, so the property reflects what the document says.
				if (xd != null && DateTime.TryParse(xd.Value, out dt))
					dDovozZNH.Metadata_NaposledyUpraveno = dt;
				xd = e1.Element("Nazev");
				if (xd != null) dDovozZNH.Metadata_Nazev = xd.Value;
				xd = e1.Element("PocetPolozek");
				// PocetPolozek is taken as stated. It is not compared with the number of
				// GoodsShipmentItem elements read later, so a document claiming 3 items while
				// holding 2 loads without complaint.
				if (xd != null) dDovozZNH.Metadata_PocetPolozek = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
				xd = e1.Element("PocetPriloh");
				// PocetPriloh follows the same integer rule. An empty element throws
				// FormatException here even though it is only a count.
				if (xd != null) dDovozZNH.Metadata_PocetPriloh = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
				xd = e1.Element("Poznamka");
				if (xd != null) dDovozZNH.Metadata_Poznamka = xd.Value;
				xd = e1.Element("PredchoziStav");
				// PredchoziStav and Stav are parsed as integers, while Status is kept as raw text.
				// The method does not relate the three values to each other.
				if (xd != null) dDovozZNH.Metadata_PredchoziStav = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
				xd = e1.Element("PredchoziVlastnikId");
				// long.Parse accepts values outside the Int32 range, for example 5000000000, which
				// an int field would reject with OverflowException. The same rule applies to
				// VlastnikId.
				if (xd != null) dDovozZNH.Metadata_PredchoziVlastnikId = long.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
				xd = e1.Element("Status");
				if (xd != null) dDovozZNH.Metadata_Status = xd.Value;
				xd = e1.Element("Stav");
				if (xd != null) dDovozZNH.Metadata_Stav = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
				xd = e1.Element("VlastnikId");
				if (xd != null) dDovozZNH.Metadata_VlastnikId = long.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
				xd = e1.Element("VlastnikPracoviste");
				if (xd != null) dDovozZNH.Metadata_VlastnikPracoviste = xd.Value;
				xd = e1.Element("Vytvoreno");
				if (xd != null && DateTime.TryParse(xd.Value, out dt))
					dDovozZNH.Metadata_Vytvoreno = dt;
				xd = e1.Element("IsCopyProhibited");
				// IsCopyProhibited and the flags after it use the same exact-text test. A producer
				// that writes "True" or "TRUE" has those flags read as false.
				if (xd != null) dDovozZNH.Metadata_IsCopyProhibited = xd.Value == "true" || xd.Value == "1";
				xd = e1.Element("IsSingleExporterForDocument");
				if (xd != null) dDovozZNH.Metadata_IsSingleExporterForDocument = xd.Value == "true" || xd.Value == "1";
				xd = e1.Element("DTPaymentListToPrint");
				if (xd != null) dDovozZNH.Metadata_DTPaymentListToPrint = xd.Value == "true" || xd.Value == "1";
				xd = e1.Element("DTPaymentListPrinted");
				if (xd != null) dDovozZNH.Metadata_DTPaymentListPrinted = xd.Value == "true" || xd.Value == "1";
				// DTPaymentListPrintedDate is read independently of DTPaymentListPrinted. If the
				// date text fails TryParse, the flag is still set from its own element, so after a
				// load the flag can be true while the date keeps an earlier value.
				xd = e1.Element("DTPaymentListPrintedDate");
				if (xd != null && DateTime.TryParse(xd.Value, out dt))
					dDovozZNH.Metadata_DTPaymentListPrintedDate = dt;
				xd = e1.Element("DTPaymentListPrintedUser");
				if (xd != null) dDovozZNH.Metadata_DTPaymentListPrintedUser = xd.Value;
				xd = e1.Element("PrijmovyDoklad");
				if (xd != null) dDovozZNH.Metadata_PrijmovyDoklad = xd.Value;
				// This Exporter sits under Metadata and fills the Metadata_Exporter_ properties.
				// The same child names are read again under GoodsShipment and under each goods
				// item into different property sets, so where the element sits decides which
				// properties it fills.
				XElement e2 = e1.Element("Exporter");
				if (e2 != null)
				{
					xd = e2.Element("identificationNumber");
					if (xd != null) dDovozZNH.Metadata_Exporter_identificationNumber = xd.Value;
					xd = e2.Element("name");
					if (xd != null) dDovozZNH.Metadata_Exporter_name = xd.Value;
					// Address is only looked for inside Exporter. An Address placed directly under
					// Metadata matches none of these lookups and is ignored.
					XElement e3 = e2.Element("Address");
					if (e3 != null)
					{
						xd = e3.Element("streetAndNumber");
						if (xd != null) dDovozZNH.Metadata_Exporter_Address_streetAndNumber = xd.Value;
						xd = e3.Element("postcode");
						if (xd != null) dDovozZNH.Metadata_Exporter_Address_postcode = xd.Value;
						xd = e3.Element("city");
						if (xd != null) dDovozZNH.Metadata_Exporter_Address_city = xd.Value;
						xd = e3.Element("country");
						if (xd != null) dDovozZNH.Metadata_Exporter_Address_country = xd.Value;
					}
				}
			}
			// GoodsShipment holds the shipment-level data and the list of goods items. Without it,
			// none of the GoodsShipment_ properties or lists are touched.
			XElement e4 = xdRoot.Element("GoodsShipment");
			if (e4 != null)
			{
				// Each GoodsShipmentItem element produces one new model item, visited in document
				// order. Nothing is deduplicated, so two identical elements yield two entries.
				foreach (XElement e5 in e4.Elements("GoodsShipmentItem"))
				{
					// The item is filled completely before it is attached at the end of this loop
					// body. If a field throws while the item is being parsed, that item never
					// reaches the list, although items finished before it are already attached.
					Models.DDovozZNH.GoodsShipmentItem goodsShipmentItem = new Models.DDovozZNH.GoodsShipmentItem();
					XElement e6 = e5.Element("Metadata");
					if (e6 != null)
					{
						xd = e6.Element("IntrinsicValueExchangeRate");
						// An empty IntrinsicValueExchangeRate element throws FormatException,
						// because decimal.Parse has no fallback for empty text. Only leaving the
						// element out keeps the property unset.
						if (xd != null) goodsShipmentItem.Metadata_IntrinsicValueExchangeRate = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
						xd = e6.Element("IntrinsicValueCZK");
						if (xd != null) goodsShipmentItem.Metadata_IntrinsicValueCZK = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
						xd = e6.Element("CostToTheDestinationRate");
						if (xd != null) goodsShipmentItem.Metadata_CostToTheDestinationRate = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
						xd = e6.Element("CostToTheDestinationCZK");
						if (xd != null) goodsShipmentItem.Metadata_CostToTheDestinationCZK = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
						xd = e6.Element("AdditionalCosts");
						if (xd != null) goodsShipmentItem.Metadata_AdditionalCosts = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
						xd = e6.Element("VatBase");
						// VatBase and Vat are loaded as given. Neither is derived from the other
						// or from the CZK values above, so inconsistent figures in the XML stay
						// inconsistent in the model.
						if (xd != null) goodsShipmentItem.Metadata_VatBase = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
						xd = e6.Element("Vat");
						if (xd != null) goodsShipmentItem.Metadata_Vat = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					// declarationGoodsItemNumber comes from the item's own element, not from its
					// position in the list. Numbers that skip or repeat are loaded exactly as
					// written.
					xd = e5.Element("declarationGoodsItemNumber");
					if (xd != null) goodsShipmentItem.declarationGoodsItemNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
					// Procedure groups the list of additional procedures with requestedProcedure
					// and previousProcedure. Each value goes to its own property and Element
					// searches by name, so the order of these children in the XML does not matter.
					XElement e7 = e5.Element("Procedure");
					if (e7 != null)
					{
						// Every AdditionalProcedure child becomes an entry. sequenceNumber is
						// copied from the XML rather than counted by the loop, so entries keep the
						// producer's numbering, gaps included.
						foreach (XElement e8 in e7.Elements("AdditionalProcedure"))
						{
							Models.DDovozZNH.AdditionalProcedure additionalProcedure = new Models.DDovozZNH.AdditionalProcedure();
							xd = e8.Element("sequenceNumber");
							if (xd != null) additionalProcedure.sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
							xd = e8.Element("additionalProcedure");
							if (xd != null) additionalProcedure.additionalProcedure = xd.Value;
							xd = e8.Element("ccQualifier");
							if (xd != null) additionalProcedure.ccQualifier = xd.Value;
							// The list is created when the first entry is found, if the property
							// is still null. Later entries are appended to that same list. With no
							// AdditionalProcedure children the property is never assigned here.
							if (goodsShipmentItem.Procedure_AdditionalProcedure == null)
								goodsShipmentItem.Procedure_AdditionalProcedure = new List<Models.DDovozZNH.AdditionalProcedure>();
							goodsShipmentItem.Procedure_AdditionalProcedure.Add(additionalProcedure);
						}
						xd = e7.Element("requestedProcedure");
						if (xd != null) goodsShipmentItem.Procedure_requestedProcedure = xd.Value;
						xd = e7.Element("previousProcedure");
						if (xd != null) goodsShipmentItem.Procedure_previousProcedure = xd.Value;
					}
					// Item-level Exporter fills the item's Exporter_ properties and has no effect
					// on the two header Exporter blocks.
					XElement e9 = e5.Element("Exporter");
					if (e9 != null)
					{
						xd = e9.Element("identificationNumber");
						if (xd != null) goodsShipmentItem.Exporter_identificationNumber = xd.Value;
						xd = e9.Element("name");
						if (xd != null) goodsShipmentItem.Exporter_name = xd.Value;
						XElement e10 = e9.Element("Address");
						if (e10 != null)
						{
							xd = e10.Element("streetAndNumber");
							if (xd != null) goodsShipmentItem.Exporter_Address_streetAndNumber = xd.Value;
							xd = e10.Element("postcode");
							if (xd != null) goodsShipmentItem.Exporter_Address_postcode = xd.Value;
							xd = e10.Element("city");
							if (xd != null) goodsShipmentItem.Exporter_Address_city = xd.Value;
							xd = e10.Element("country");
							if (xd != null) goodsShipmentItem.Exporter_Address_country = xd.Value;
						}
					}
					// Commodity holds the goods description, classification codes, measures, quota
					// data, invoice line and tax calculation, each in its own optional child. Any
					// of them can be absent without affecting the others.
					XElement e11 = e5.Element("Commodity");
					if (e11 != null)
					{
						xd = e11.Element("descriptionOfGoods");
						if (xd != null) goodsShipmentItem.Commodity_descriptionOfGoods = xd.Value;
						// CommodityCode holds four scalar codes followed by two repeating code
						// lists. All codes are kept as strings, so leading zeros in a code survive
						// the load.
						XElement e12 = e11.Element("CommodityCode");
						if (e12 != null)
						{
							xd = e12.Element("harmonizedSystemSubheadingCode");
							if (xd != null) goodsShipmentItem.Commodity_CommodityCode_harmonizedSystemSubheadingCode = xd.Value;
							xd = e12.Element("VATRateAdditionalCode");
							if (xd != null) goodsShipmentItem.Commodity_CommodityCode_VATRateAdditionalCode = xd.Value;
							xd = e12.Element("combinedNomenclatureCode");
							if (xd != null) goodsShipmentItem.Commodity_CommodityCode_combinedNomenclatureCode = xd.Value;
							xd = e12.Element("taricCode");
							if (xd != null) goodsShipmentItem.Commodity_CommodityCode_taricCode = xd.Value;
							// Each TaricAdditionalCode child becomes an entry on the item. e13 is
							// declared separately by this loop and the next, so each loop only
							// sees its own element name.
							foreach (XElement e13 in e12.Elements("TaricAdditionalCode"))
							{
								Models.DDovozZNH.TaricAdditionalCode taricAdditionalCode = new Models.DDovozZNH.TaricAdditionalCode();
								xd = e13.Element("sequenceNumber");
								if (xd != null) taricAdditionalCode.sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
								xd = e13.Element("taricAdditionalCode");
								if (xd != null) taricAdditionalCode.taricAdditionalCode = xd.Value;
								if (goodsShipmentItem.Commodity_CommodityCode_TaricAdditionalCode == null)
									goodsShipmentItem.Commodity_CommodityCode_TaricAdditionalCode = new List<Models.DDovozZNH.TaricAdditionalCode>();
								goodsShipmentItem.Commodity_CommodityCode_TaricAdditionalCode.Add(taricAdditionalCode);
							}
							// NationalAdditionalCode entries also carry a ccQualifier, which TARIC
							// entries do not. Both lists are filled independently and can both be
							// present on one item.
							foreach (XElement e13 in e12.Elements("NationalAdditionalCode"))
							{
								Models.DDovozZNH.NationalAdditionalCode nationalAdditionalCode = new Models.DDovozZNH.NationalAdditionalCode();
								xd = e13.Element("sequenceNumber");
								if (xd != null) nationalAdditionalCode.sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
								xd = e13.Element("nationalAdditionalCode");
								if (xd != null) nationalAdditionalCode.nationalAdditionalCode = xd.Value;
								xd = e13.Element("ccQualifier");
								if (xd != null) nationalAdditionalCode.ccQualifier = xd.Value;
								if (goodsShipmentItem.Commodity_CommodityCode_NationalAdditionalCode == null)
									goodsShipmentItem.Commodity_CommodityCode_NationalAdditionalCode = new List<Models.DDovozZNH.NationalAdditionalCode>();
								goodsShipmentItem.Commodity_CommodityCode_NationalAdditionalCode.Add(nationalAdditionalCode);
							}
						}
						// GoodsMeasure values are decimals. "12.5" gives 12.5 and " 12.5 " also
						// gives 12.5, but an empty grossMass or netMass element throws.
						XElement e14 = e11.Element("GoodsMeasure");
						if (e14 != null)
						{
							xd = e14.Element("grossMass");
							if (xd != null) goodsShipmentItem.Commodity_GoodsMeasure_grossMass = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
							xd = e14.Element("netMass");
							if (xd != null) goodsShipmentItem.Commodity_GoodsMeasure_netMass = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
							xd = e14.Element("supplementaryUnits");
							if (xd != null) goodsShipmentItem.Commodity_GoodsMeasure_supplementaryUnits = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
							xd = e14.Element("supplementaryMU");
							if (xd != null) goodsShipmentItem.Commodity_GoodsMeasure_supplementaryMU = xd.Value;
							// WarehouseMeasurementUnit is nested inside GoodsMeasure. The unit
							// name stays text and amount is parsed as a decimal.
							XElement e15 = e14.Element("WarehouseMeasurementUnit");
							if (e15 != null)
							{
								xd = e15.Element("warehouseMeasurementUnit");
								if (xd != null) goodsShipmentItem.Commodity_GoodsMeasure_WarehouseMeasurementUnit_warehouseMeasurementUnit = xd.Value;
								xd = e15.Element("amount");
								if (xd != null) goodsShipmentItem.Commodity_GoodsMeasure_WarehouseMeasurementUnit_amount = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
							}
						}
						// CUSCode and quotaOrderNumber are kept as raw text, so codes with leading
						// zeros or letters load unchanged.
						xd = e11.Element("CUSCode");
						if (xd != null) goodsShipmentItem.Commodity_CUSCode = xd.Value;
						xd = e11.Element("quotaOrderNumber");
						if (xd != null) goodsShipmentItem.Commodity_quotaOrderNumber = xd.Value;
						// AdditionalQuotaMU keeps quantity as a decimal and the unit and its
						// qualifier as text.
						XElement e16 = e11.Element("AdditionalQuotaMU");
						if (e16 != null)
						{
							xd = e16.Element("measurementUnit");
							if (xd != null) goodsShipmentItem.Commodity_AdditionalQuotaMU_measurementUnit = xd.Value;
							xd = e16.Element("quantity");
							if (xd != null) goodsShipmentItem.Commodity_AdditionalQuotaMU_quantity = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
							xd = e16.Element("measurementUnitQualifier");
							if (xd != null) goodsShipmentItem.Commodity_AdditionalQuotaMU_measurementUnitQualifier = xd.Value;
						}
						// InvoiceLine contributes only itemAmountInvoiced to the item; no other
						// child of InvoiceLine is read.
						XElement e17 = e11.Element("InvoiceLine");
						if (e17 != null)
						{
							xd = e17.Element("itemAmountInvoiced");
							if (xd != null) goodsShipmentItem.Commodity_InvoiceLine_itemAmountInvoiced = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						// CalculationOfTaxes gives the item's preference and total, then one
						// DutiesAndTaxes entry per child. The total is stored as given and not
						// checked against the sum of the payableTaxAmount values in the entries.
						XElement e18 = e11.Element("CalculationOfTaxes");
						if (e18 != null)
						{
							xd = e18.Element("preference");
							if (xd != null) goodsShipmentItem.Commodity_CalculationOfTaxes_preference = xd.Value;
							xd = e18.Element("totalDutiesAndTaxesAmount");
							if (xd != null) goodsShipmentItem.Commodity_CalculationOfTaxes_totalDutiesAndTaxesAmount = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
							// Duties sit three levels deep: item, DutiesAndTaxes, TaxBase. Each
							// TaxBase list belongs to its own DutiesAndTaxes object, and that
							// object is attached to the item only after all its TaxBase children
							// are read.
							foreach (XElement e19 in e18.Elements("DutiesAndTaxes"))
							{
								Models.DDovozZNH.DutiesAndTaxes dutiesAndTaxes = new Models.DDovozZNH.DutiesAndTaxes();
								xd = e19.Element("sequenceNumber");
								if (xd != null) dutiesAndTaxes.sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
								xd = e19.Element("taxType");
								if (xd != null) dutiesAndTaxes.taxType = xd.Value;
								xd = e19.Element("ccQualifier");
								if (xd != null) dutiesAndTaxes.ccQualifier = xd.Value;
								xd = e19.Element("payableTaxAmount");
								if (xd != null) dutiesAndTaxes.payableTaxAmount = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
								xd = e19.Element("methodOfPayment");
								if (xd != null) dutiesAndTaxes.methodOfPayment = xd.Value;
								// TaxBase keeps taxRate, quantity, amount and taxAmount as
								// separate decimals. Nothing here links them, so taxAmount is not
								// recomputed from amount and taxRate.
								foreach (XElement e20 in e19.Elements("TaxBase"))
								{
									Models.DDovozZNH.TaxBase taxBase = new Models.DDovozZNH.TaxBase();
									xd = e20.Element("sequenceNumber");
									if (xd != null) taxBase.sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
									xd = e20.Element("taxRate");
									if (xd != null) taxBase.taxRate = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
									xd = e20.Element("measurementUnitAndQualifier");
									if (xd != null) taxBase.measurementUnitAndQualifier = xd.Value;
									xd = e20.Element("ccQualifierForMeasurementUnitAndQualifier");
									if (xd != null) taxBase.ccQualifierForMeasurementUnitAndQualifier = xd.Value;
									xd = e20.Element("quantity");
									if (xd != null) taxBase.quantity = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
									xd = e20.Element("amount");
									if (xd != null) taxBase.amount = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
									xd = e20.Element("taxAmount");
									if (xd != null) taxBase.taxAmount = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
									if (dutiesAndTaxes.TaxBase == null)
										dutiesAndTaxes.TaxBase = new List<Models.DDovozZNH.TaxBase>();
									dutiesAndTaxes.TaxBase.Add(taxBase);
								}
								// The DutiesAndTaxes list on the item is created on first use;
								// later entries are appended in document order.
								if (goodsShipmentItem.Commodity_CalculationOfTaxes_DutiesAndTaxes == null)
									goodsShipmentItem.Commodity_CalculationOfTaxes_DutiesAndTaxes = new List<Models.DDovozZNH.DutiesAndTaxes>();
								goodsShipmentItem.Commodity_CalculationOfTaxes_DutiesAndTaxes.Add(dutiesAndTaxes);
							}
						}
					}
					// The Packaging loop and the repeating blocks after it each declare their own
					// e17. That name was also used for InvoiceLine inside the Commodity block, but
					// those are separate scopes, so nothing is shared between them.
					foreach (XElement e17 in e5.Elements("Packaging"))
					{
						Models.DDovozZNH.Packaging packaging = new Models.DDovozZNH.Packaging();
						xd = e17.Element("sequenceNumber");
						if (xd != null) packaging.sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
						xd = e17.Element("numberOfPackages");
						// numberOfPackages is an int: "3" gives 3, while "3.0" or an empty element
						// throws.
						if (xd != null) packaging.numberOfPackages = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
						xd = e17.Element("typeOfPackages");
						if (xd != null) packaging.typeOfPackages = xd.Value;
						xd = e17.Element("shippingMarks");
						if (xd != null) packaging.shippingMarks = xd.Value;
						if (goodsShipmentItem.Packaging == null)
							goodsShipmentItem.Packaging = new List<Models.DDovozZNH.Packaging>();
						goodsShipmentItem.Packaging.Add(packaging);
					}
					// Item PreviousDocument reads many more fields than the header
					// PreviousDocument loop further down, which copies only sequenceNumber, type,
					// ccQualifier and referenceNumber. Both fill the same model type.
					foreach (XElement e17 in e5.Elements("PreviousDocument"))
					{
						Models.DDovozZNH.PreviousDocument previousDocument = new Models.DDovozZNH.PreviousDocument();
						xd = e17.Element("sequenceNumber");
						if (xd != null) previousDocument.sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
						xd = e17.Element("type");
						if (xd != null) previousDocument.type = xd.Value;
						xd = e17.Element("referenceNumber");
						if (xd != null) previousDocument.referenceNumber = xd.Value;
						xd = e17.Element("goodsItemIdentifier");
						// goodsItemIdentifier and houseConsignmentSequenceNumber are integers; a
						// reference containing letters would throw here.
						if (xd != null) previousDocument.goodsItemIdentifier = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
						xd = e17.Element("transportDocumentReferenceNumber");
						if (xd != null) previousDocument.transportDocumentReferenceNumber = xd.Value;
						xd = e17.Element("houseConsignmentSequenceNumber");
						if (xd != null) previousDocument.houseConsignmentSequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
						xd = e17.Element("ccQualifier");
						if (xd != null) previousDocument.ccQualifier = xd.Value;
						xd = e17.Element("typeOfPackages");
						if (xd != null) previousDocument.typeOfPackages = xd.Value;
						xd = e17.Element("numberOfPackages");
						if (xd != null) previousDocument.numberOfPackages = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
						xd = e17.Element("measurementUnitAndQualifier");
						if (xd != null) previousDocument.measurementUnitAndQualifier = xd.Value;
						xd = e17.Element("ccQualifierForMeasurementUnitAndQualifier");
						if (xd != null) previousDocument.ccQualifierForMeasurementUnitAndQualifier = xd.Value;
						xd = e17.Element("quantity");
						// quantity is a decimal paired with the measurement unit text read just
						// above. No conversion between units is done.
						if (xd != null) previousDocument.quantity = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
						if (goodsShipmentItem.PreviousDocument == null)
							goodsShipmentItem.PreviousDocument = new List<Models.DDovozZNH.PreviousDocument>();
						goodsShipmentItem.PreviousDocument.Add(previousDocument);
					}
					// Item SupportingDocument reads the measurement unit fields, quantity,
					// currency and amount, which the header SupportingDocument loop leaves out.
					foreach (XElement e17 in e5.Elements("SupportingDocument"))
					{
						Models.DDovozZNH.SupportingDocument supportingDocument = new Models.DDovozZNH.SupportingDocument();
						xd = e17.Element("sequenceNumber");
						if (xd != null) supportingDocument.sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
						xd = e17.Element("type");
						if (xd != null) supportingDocument.type = xd.Value;
						xd = e17.Element("referenceNumber");
						if (xd != null) supportingDocument.referenceNumber = xd.Value;
						xd = e17.Element("ccQualifier");
						if (xd != null) supportingDocument.ccQualifier = xd.Value;
						xd = e17.Element("documentLineItemNumber");
						if (xd != null) supportingDocument.documentLineItemNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
						xd = e17.Element("issuingAuthorityName");
						if (xd != null) supportingDocument.issuingAuthorityName = xd.Value;
						xd = e17.Element("issuingCountry");
						if (xd != null) supportingDocument.issuingCountry = xd.Value;
						xd = e17.Element("dateOfValidity");
						// dateOfValidity uses TryParse. An unreadable date leaves it unset, but
						// the document entry is still added to the list.
						if (xd != null && DateTime.TryParse(xd.Value, out dt))
							supportingDocument.dateOfValidity = dt;
						xd = e17.Element("measurementUnitAndQualifier");
						if (xd != null) supportingDocument.measurementUnitAndQualifier = xd.Value;
						xd = e17.Element("ccQualifierForMeasurementUnitAndQualifier");
						if (xd != null) supportingDocument.ccQualifierForMeasurementUnitAndQualifier = xd.Value;
						xd = e17.Element("quantity");
						if (xd != null) supportingDocument.quantity = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
						xd = e17.Element("currency");
						if (xd != null) supportingDocument.currency = xd.Value;
						xd = e17.Element("amount");
						// amount is parsed as a decimal and stored beside the currency text. The
						// two are not combined or converted.
						if (xd != null) supportingDocument.amount = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
						xd = e17.Element("documentAdditionalRecords");
						if (xd != null) supportingDocument.documentAdditionalRecords = xd.Value;
						if (goodsShipmentItem.SupportingDocument == null)
							goodsShipmentItem.SupportingDocument = new List<Models.DDovozZNH.SupportingDocument>();
						goodsShipmentItem.SupportingDocument.Add(supportingDocument);
					}
					// Item TransportDocument entries carry only sequenceNumber, type and
					// referenceNumber. Consignment-level transport documents go to a different
					// list further down.
					foreach (XElement e17 in e5.Elements("TransportDocument"))
					{
						Models.DDovozZNH.TransportDocument transportDocument = new Models.DDovozZNH.TransportDocument();
						xd = e17.Element("sequenceNumber");
						if (xd != null) transportDocument.sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
						xd = e17.Element("type");
						if (xd != null) transportDocument.type = xd.Value;
						xd = e17.Element("referenceNumber");
						if (xd != null) transportDocument.referenceNumber = xd.Value;
						if (goodsShipmentItem.TransportDocument == null)
							goodsShipmentItem.TransportDocument = new List<Models.DDovozZNH.TransportDocument>();
						goodsShipmentItem.TransportDocument.Add(transportDocument);
					}
					// Item AdditionalReference entries are collected separately from the header
					// AdditionalReference list, even though they use the same model type.
					foreach (XElement e17 in e5.Elements("AdditionalReference"))
					{
						Models.DDovozZNH.AdditionalReference additionalReference = new Models.DDovozZNH.AdditionalReference();
						xd = e17.Element("sequenceNumber");
						if (xd != null) additionalReference.sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
						xd = e17.Element("type");
						if (xd != null) additionalReference.type = xd.Value;
						xd = e17.Element("referenceNumber");
						if (xd != null) additionalReference.referenceNumber = xd.Value;
						xd = e17.Element("ccQualifier");
						if (xd != null) additionalReference.ccQualifier = xd.Value;
						xd = e17.Element("issuingCountry");
						if (xd != null) additionalReference.issuingCountry = xd.Value;
						xd = e17.Element("documentAdditionalRecords");
						if (xd != null) additionalReference.documentAdditionalRecords = xd.Value;
						if (goodsShipmentItem.AdditionalReference == null)
							goodsShipmentItem.AdditionalReference = new List<Models.DDovozZNH.AdditionalReference>();
						goodsShipmentItem.AdditionalReference.Add(additionalReference);
					}
					// AdditionalInformation entries are text only apart from sequenceNumber, so
					// the only way they throw is a bad sequence number.
					foreach (XElement e17 in e5.Elements("AdditionalInformation"))
					{
						Models.DDovozZNH.AdditionalInformation additionalInformation = new Models.DDovozZNH.AdditionalInformation();
						xd = e17.Element("sequenceNumber");
						if (xd != null) additionalInformation.sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
						xd = e17.Element("code");
						if (xd != null) additionalInformation.code = xd.Value;
						xd = e17.Element("text");
						if (xd != null) additionalInformation.text = xd.Value;
						xd = e17.Element("ccQualifier");
						if (xd != null) additionalInformation.ccQualifier = xd.Value;
						if (goodsShipmentItem.AdditionalInformation == null)
							goodsShipmentItem.AdditionalInformation = new List<Models.DDovozZNH.AdditionalInformation>();
						goodsShipmentItem.AdditionalInformation.Add(additionalInformation);
					}
					// IntrinsicValue and TransportAndInsuranceCostToTheDestination below each pair
					// a currency text with a decimal amount. Neither currency is checked, and no
					// amount is converted here; the CZK figures come only from the item Metadata
					// read earlier.
					XElement e181 = e5.Element("IntrinsicValue");
					if (e181 != null)
					{
						xd = e181.Element("currency");
						if (xd != null) goodsShipmentItem.IntrinsicValue_currency = xd.Value;
						xd = e181.Element("amount");
						if (xd != null) goodsShipmentItem.IntrinsicValue_amount = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					XElement e182 = e5.Element("TransportAndInsuranceCostToTheDestination");
					if (e182 != null)
					{
						xd = e182.Element("currency");
						if (xd != null) goodsShipmentItem.TransportAndInsuranceCostToTheDestination_currency = xd.Value;
						xd = e182.Element("amount");
						if (xd != null) goodsShipmentItem.TransportAndInsuranceCostToTheDestination_amount = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					// goodsItemNumber and originalGoodsItemNumber are independent integers.
					// Neither is checked against declarationGoodsItemNumber.
					xd = e5.Element("goodsItemNumber");
					if (xd != null) goodsShipmentItem.goodsItemNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
					xd = e5.Element("originalGoodsItemNumber");
					if (xd != null) goodsShipmentItem.originalGoodsItemNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
					xd = e5.Element("statisticalValue");
					// statisticalValue is a decimal under the invariant-culture rule; "1,000.50"
					// gives 1000.50.
					if (xd != null) goodsShipmentItem.statisticalValue = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
					xd = e5.Element("natureOfTransaction");
					// natureOfTransaction is parsed as an integer here and again at shipment
					// level. A code containing a non-digit throws FormatException.
					if (xd != null) goodsShipmentItem.natureOfTransaction = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
					xd = e5.Element("referenceNumberUCR");
					if (xd != null) goodsShipmentItem.referenceNumberUCR = xd.Value;
					xd = e5.Element("postalValueCurrency");
					if (xd != null) goodsShipmentItem.postalValueCurrency = xd.Value;
					xd = e5.Element("postalValueAmount");
					// postalValueAmount is kept apart from postalValueCurrency; the two are not
					// combined.
					if (xd != null) goodsShipmentItem.postalValueAmount = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
					// Item Authorisation entries are collected into the item's own list. The
					// root-level Authorisation elements fill a different list on the main model.
					foreach (XElement e183 in e5.Elements("Authorisation"))
					{
						Models.DDovozZNH.Authorisation authorisation = new Models.DDovozZNH.Authorisation();
						xd = e183.Element("sequenceNumber");
						if (xd != null) authorisation.sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
						xd = e183.Element("type");
						if (xd != null) authorisation.type = xd.Value;
						xd = e183.Element("referenceNumber");
						if (xd != null) authorisation.referenceNumber = xd.Value;
						xd = e183.Element("holderOfTheAuthorisation");
						if (xd != null) authorisation.holderOfTheAuthorisation = xd.Value;
						if (goodsShipmentItem.Authorisation == null)
							goodsShipmentItem.Authorisation = new List<Models.DDovozZNH.Authorisation>();
						goodsShipmentItem.Authorisation.Add(authorisation);
					}
					// Item AdditionalSupplyChainActor entries carry a role and an identification
					// number; both stay text.
					foreach (XElement e183 in e5.Elements("AdditionalSupplyChainActor"))
					{
						Models.DDovozZNH.AdditionalSupplyChainActor additionalSupplyChainActor = new Models.DDovozZNH.AdditionalSupplyChainActor();
						xd = e183.Element("sequenceNumber");
						if (xd != null) additionalSupplyChainActor.sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
						xd = e183.Element("role");
						if (xd != null) additionalSupplyChainActor.role = xd.Value;
						xd = e183.Element("identificationNumber");
						if (xd != null) additionalSupplyChainActor.identificationNumber = xd.Value;
						if (goodsShipmentItem.AdditionalSupplyChainActor == null)
							goodsShipmentItem.AdditionalSupplyChainActor = new List<Models.DDovozZNH.AdditionalSupplyChainActor>();
						goodsShipmentItem.AdditionalSupplyChainActor.Add(additionalSupplyChainActor);
					}
					// Buyer and Seller on the item follow the same identification, name and
					// Address layout as the header parties, but fill the item's own properties.
					XElement e184 = e5.Element("Buyer");
					if (e184 != null)
					{
						xd = e184.Element("identificationNumber");
						if (xd != null) goodsShipmentItem.Buyer_identificationNumber = xd.Value;
						xd = e184.Element("name");
						if (xd != null) goodsShipmentItem.Buyer_name = xd.Value;
						XElement e185 = e184.Element("Address");
						if (e185 != null)
						{
							xd = e185.Element("streetAndNumber");
							if (xd != null) goodsShipmentItem.Buyer_Address_streetAndNumber = xd.Value;
							xd = e185.Element("postcode");
							if (xd != null) goodsShipmentItem.Buyer_Address_postcode = xd.Value;
							xd = e185.Element("city");
							if (xd != null) goodsShipmentItem.Buyer_Address_city = xd.Value;
							xd = e185.Element("country");
							if (xd != null) goodsShipmentItem.Buyer_Address_country = xd.Value;
						}
					}
					XElement e186 = e5.Element("Seller");
					if (e186 != null)
					{
						xd = e186.Element("identificationNumber");
						if (xd != null) goodsShipmentItem.Seller_identificationNumber = xd.Value;
						xd = e186.Element("name");
						if (xd != null) goodsShipmentItem.Seller_name = xd.Value;
						XElement e187 = e186.Element("Address");
						if (e187 != null)
						{
							xd = e187.Element("streetAndNumber");
							if (xd != null) goodsShipmentItem.Seller_Address_streetAndNumber = xd.Value;
							xd = e187.Element("postcode");
							if (xd != null) goodsShipmentItem.Seller_Address_postcode = xd.Value;
							xd = e187.Element("city");
							if (xd != null) goodsShipmentItem.Seller_Address_city = xd.Value;
							xd = e187.Element("country");
							if (xd != null) goodsShipmentItem.Seller_Address_country = xd.Value;
						}
					}
					// Origin provides the country of origin and the preferential one as two
					// separate text values.
					XElement e188 = e5.Element("Origin");
					if (e188 != null)
					{
						xd = e188.Element("countryOfOrigin");
						if (xd != null) goodsShipmentItem.Origin_countryOfOrigin = xd.Value;
						xd = e188.Element("countryOfPreferentialOrigin");
						if (xd != null) goodsShipmentItem.Origin_countryOfPreferentialOrigin = xd.Value;
					}
					// CountryOfDispatch wraps a single child of almost the same name; the wrapper
					// must be present for the inner value to be read.
					XElement e189 = e5.Element("CountryOfDispatch");
					if (e189 != null)
					{
						xd = e189.Element("countryOfDispatch");
						if (xd != null) goodsShipmentItem.CountryOfDispatch_countryOfDispatch = xd.Value;
					}
					// Item Destination mirrors the header Destination block with country, region
					// and ccQualifier text.
					XElement e190 = e5.Element("Destination");
					if (e190 != null)
					{
						xd = e190.Element("countryOfDestination");
						if (xd != null) goodsShipmentItem.Destination_countryOfDestination = xd.Value;
						xd = e190.Element("regionOfDestination");
						if (xd != null) goodsShipmentItem.Destination_regionOfDestination = xd.Value;
						xd = e190.Element("ccQualifier");
						if (xd != null) goodsShipmentItem.Destination_ccQualifier = xd.Value;
					}
					// CustomsValuation holds the valuation method, postal charges and a list of
					// additions and deductions.
					XElement e191 = e5.Element("CustomsValuation");
					if (e191 != null)
					{
						xd = e191.Element("valuationMethod");
						if (xd != null) goodsShipmentItem.CustomsValuation_valuationMethod = xd.Value;
						xd = e191.Element("postalChargesCurrency");
						if (xd != null) goodsShipmentItem.CustomsValuation_postalChargesCurrency = xd.Value;
						xd = e191.Element("postalChargesAmount");
						if (xd != null) goodsShipmentItem.CustomsValuation_postalChargesAmount = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
						// Each AdditionsAndDeductions child becomes an entry on the item's
						// CustomsValuation list; amount is a decimal and code stays text.
						foreach (XElement e192 in e191.Elements("AdditionsAndDeductions"))
						{
							Models.DDovozZNH.AdditionsAndDeductions additionsAndDeductions = new Models.DDovozZNH.AdditionsAndDeductions();
							xd = e192.Element("sequenceNumber");
							if (xd != null) additionsAndDeductions.sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
							xd = e192.Element("code");
							if (xd != null) additionsAndDeductions.code = xd.Value;
							xd = e192.Element("amount");
							if (xd != null) additionsAndDeductions.amount = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
							if (goodsShipmentItem.CustomsValuation_AdditionsAndDeductions == null)
								goodsShipmentItem.CustomsValuation_AdditionsAndDeductions = new List<Models.DDovozZNH.AdditionsAndDeductions>();
							goodsShipmentItem.CustomsValuation_AdditionsAndDeductions.Add(additionsAndDeductions);
						}
					}
					// ValuationAdjustment contributes only its valuationIndicators text.
					XElement e193 = e5.Element("ValuationAdjustment");
					if (e193 != null)
					{
						xd = e193.Element("valuationIndicators");
						if (xd != null) goodsShipmentItem.ValuationAdjustment_valuationIndicators = xd.Value;
					}
					// At item level AdditionalFiscalReference repeats and every occurrence becomes
					// a list entry. At shipment level the same element is read only once.
					foreach (XElement e194 in e5.Elements("AdditionalFiscalReference"))
					{
						Models.DDovozZNH.AdditionalFiscalReference additionalFiscalReference = new Models.DDovozZNH.AdditionalFiscalReference();
						xd = e194.Element("sequenceNumber");
						if (xd != null) additionalFiscalReference.sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
						xd = e194.Element("role");
						if (xd != null) additionalFiscalReference.role = xd.Value;
						xd = e194.Element("VATIdentificationNumber");
						if (xd != null) additionalFiscalReference.VATIdentificationNumber = xd.Value;
						if (goodsShipmentItem.AdditionalFiscalReference == null)
							goodsShipmentItem.AdditionalFiscalReference = new List<Models.DDovozZNH.AdditionalFiscalReference>();
						goodsShipmentItem.AdditionalFiscalReference.Add(additionalFiscalReference);
					}
					// The two quota item numbers are plain integers and are not checked against
					// the item numbers read earlier.
					xd = e5.Element("quotaOriginalDeclarationGoodsItemNumber");
					if (xd != null) goodsShipmentItem.quotaOriginalDeclarationGoodsItemNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
					xd = e5.Element("quotaSubstituteDeclarationGoodsItemNumber");
					if (xd != null) goodsShipmentItem.quotaSubstituteDeclarationGoodsItemNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
					// This is the only place an item reaches GoodsShipment_GoodsShipmentItem, so
					// items appear in the order of their elements and only once they have been
					// fully read.
					if (dDovozZNH.GoodsShipment_GoodsShipmentItem == null)
						dDovozZNH.GoodsShipment_GoodsShipmentItem = new List<Models.DDovozZNH.GoodsShipmentItem>();
					dDovozZNH.GoodsShipment_GoodsShipmentItem.Add(goodsShipmentItem);
				}
				// Shipment-level scalars are read after the item loop. Element finds children by
				// name, not by position, so it makes no difference whether methodOfPayment comes
				// before or after the items in the XML.
				xd = e4.Element("methodOfPayment");
				if (xd != null) dDovozZNH.GoodsShipment_methodOfPayment = xd.Value;
				// The header Exporter fills GoodsShipment_Exporter_ properties, separate from both
				// the Metadata and the item-level exporters.
				XElement e21 = e4.Element("Exporter");
				if (e21 != null)
				{
					xd = e21.Element("identificationNumber");
					if (xd != null) dDovozZNH.GoodsShipment_Exporter_identificationNumber = xd.Value;
					xd = e21.Element("name");
					if (xd != null) dDovozZNH.GoodsShipment_Exporter_name = xd.Value;
					XElement e22 = e21.Element("Address");
					if (e22 != null)
					{
						xd = e22.Element("streetAndNumber");
						if (xd != null) dDovozZNH.GoodsShipment_Exporter_Address_streetAndNumber = xd.Value;
						xd = e22.Element("postcode");
						if (xd != null) dDovozZNH.GoodsShipment_Exporter_Address_postcode = xd.Value;
						xd = e22.Element("city");
						if (xd != null) dDovozZNH.GoodsShipment_Exporter_Address_city = xd.Value;
						xd = e22.Element("country");
						if (xd != null) dDovozZNH.GoodsShipment_Exporter_Address_country = xd.Value;
					}
				}
				// Header SupportingDocument reads fewer fields than the item version. Any
				// quantity, currency, amount or measurement unit children placed here are ignored.
				foreach (XElement e5 in e4.Elements("SupportingDocument"))
				{
					Models.DDovozZNH.SupportingDocument supportingDocument = new Models.DDovozZNH.SupportingDocument();
					xd = e5.Element("sequenceNumber");
					if (xd != null) supportingDocument.sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
					xd = e5.Element("type");
					if (xd != null) supportingDocument.type = xd.Value;
					xd = e5.Element("referenceNumber");
					if (xd != null) supportingDocument.referenceNumber = xd.Value;
					xd = e5.Element("ccQualifier");
					if (xd != null) supportingDocument.ccQualifier = xd.Value;
					xd = e5.Element("documentLineItemNumber");
					if (xd != null) supportingDocument.documentLineItemNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
					xd = e5.Element("issuingAuthorityName");
					if (xd != null) supportingDocument.issuingAuthorityName = xd.Value;
					xd = e5.Element("issuingCountry");
					if (xd != null) supportingDocument.issuingCountry = xd.Value;
					xd = e5.Element("dateOfValidity");
					if (xd != null && DateTime.TryParse(xd.Value, out dt))
						supportingDocument.dateOfValidity = dt;
					xd = e5.Element("documentAdditionalRecords");
					if (xd != null) supportingDocument.documentAdditionalRecords = xd.Value;
					if (dDovozZNH.GoodsShipment_SupportingDocument == null)
						dDovozZNH.GoodsShipment_SupportingDocument = new List<Models.DDovozZNH.SupportingDocument>();
					dDovozZNH.GoodsShipment_SupportingDocument.Add(supportingDocument);
				}
				// Header AdditionalReference entries go to the main model's list and never to any
				// item.
				foreach (XElement e5 in e4.Elements("AdditionalReference"))
				{
					Models.DDovozZNH.AdditionalReference additionalReference = new Models.DDovozZNH.AdditionalReference();
					xd = e5.Element("sequenceNumber");
					if (xd != null) additionalReference.sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
					xd = e5.Element("type");
					if (xd != null) additionalReference.type = xd.Value;
					xd = e5.Element("referenceNumber");
					if (xd != null) additionalReference.referenceNumber = xd.Value;
					xd = e5.Element("ccQualifier");
					if (xd != null) additionalReference.ccQualifier = xd.Value;
					xd = e5.Element("issuingCountry");
					if (xd != null) additionalReference.issuingCountry = xd.Value;
					xd = e5.Element("documentAdditionalRecords");
					if (xd != null) additionalReference.documentAdditionalRecords = xd.Value;
					if (dDovozZNH.GoodsShipment_AdditionalReference == null)
						dDovozZNH.GoodsShipment_AdditionalReference = new List<Models.DDovozZNH.AdditionalReference>();
					dDovozZNH.GoodsShipment_AdditionalReference.Add(additionalReference);
				}
				// Header AdditionalInformation entries are collected in document order, like every
				// other list.
				foreach (XElement e5 in e4.Elements("AdditionalInformation"))
				{
					Models.DDovozZNH.AdditionalInformation additionalInformation = new Models.DDovozZNH.AdditionalInformation();
					xd = e5.Element("sequenceNumber");
					if (xd != null) additionalInformation.sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
					xd = e5.Element("code");
					if (xd != null) additionalInformation.code = xd.Value;
					xd = e5.Element("text");
					if (xd != null) additionalInformation.text = xd.Value;
					xd = e5.Element("ccQualifier");
					if (xd != null) additionalInformation.ccQualifier = xd.Value;
					if (dDovozZNH.GoodsShipment_AdditionalInformation == null)
						dDovozZNH.GoodsShipment_AdditionalInformation = new List<Models.DDovozZNH.AdditionalInformation>();
					dDovozZNH.GoodsShipment_AdditionalInformation.Add(additionalInformation);
				}
				// At shipment level AdditionalFiscalReference is a single block. Element returns
				// only the first matching child, so any later ones are skipped, while the item
				// level collects all of them.
				XElement e23 = e4.Element("AdditionalFiscalReference");
				if (e23 != null)
				{
					xd = e23.Element("sequenceNumber");
					if (xd != null) dDovozZNH.GoodsShipment_AdditionalFiscalReference_sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
					xd = e23.Element("role");
					if (xd != null) dDovozZNH.GoodsShipment_AdditionalFiscalReference_role = xd.Value;
					xd = e23.Element("VATIdentificationNumber");
					if (xd != null) dDovozZNH.GoodsShipment_AdditionalFiscalReference_VATIdentificationNumber = xd.Value;
				}
				// Consignment holds gross mass, UCR, location of goods, transport documents,
				// equipment and transport means. Without it, none of the
				// GoodsShipment_Consignment_ properties or lists are touched.
				XElement e24 = e4.Element("Consignment");
				if (e24 != null)
				{
					xd = e24.Element("grossMass");
					// Consignment grossMass is stored as given and not compared with the item
					// gross masses.
					if (xd != null) dDovozZNH.GoodsShipment_Consignment_grossMass = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
					xd = e24.Element("referenceNumberUCR");
					if (xd != null) dDovozZNH.GoodsShipment_Consignment_referenceNumberUCR = xd.Value;
					// LocationOfGoods fills three text fields and then three optional groups:
					// CustomsOffice, EconomicOperator and Address. Each group fills its own
					// flattened properties.
					XElement e70 = e24.Element("LocationOfGoods");
					if (e70 != null)
					{
						xd = e70.Element("typeOfLocation");
						if (xd != null) dDovozZNH.GoodsShipment_Consignment_LocationOfGoods_typeOfLocation = xd.Value;
						xd = e70.Element("qualifierOfIdentification");
						if (xd != null) dDovozZNH.GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification = xd.Value;
						xd = e70.Element("authorisationNumber");
						if (xd != null) dDovozZNH.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = xd.Value;
						XElement e26 = e70.Element("CustomsOffice");
						if (e26 != null)
						{
							xd = e26.Element("referenceNumber");
							if (xd != null) dDovozZNH.GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber = xd.Value;
						}
						XElement e27 = e70.Element("EconomicOperator");
						if (e27 != null)
						{
							xd = e27.Element("identificationNumber");
							if (xd != null) dDovozZNH.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber = xd.Value;
						}
						XElement e28 = e70.Element("Address");
						if (e28 != null)
						{
							xd = e28.Element("streetAndNumber");
							if (xd != null) dDovozZNH.GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber = xd.Value;
							xd = e28.Element("postcode");
							if (xd != null) dDovozZNH.GoodsShipment_Consignment_LocationOfGoods_Address_postcode = xd.Value;
							xd = e28.Element("city");
							if (xd != null) dDovozZNH.GoodsShipment_Consignment_LocationOfGoods_Address_city = xd.Value;
							xd = e28.Element("country");
							if (xd != null) dDovozZNH.GoodsShipment_Consignment_LocationOfGoods_Address_country = xd.Value;
						}
					}
					// Consignment-level TransportDocument entries go to a list on the main model,
					// separate from the per-item transport documents.
					foreach (XElement e25 in e24.Elements("TransportDocument"))
					{
						Models.DDovozZNH.TransportDocument transportDocument = new Models.DDovozZNH.TransportDocument();
						xd = e25.Element("sequenceNumber");
						if (xd != null) transportDocument.sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
						xd = e25.Element("type");
						if (xd != null) transportDocument.type = xd.Value;
						xd = e25.Element("referenceNumber");
						if (xd != null) transportDocument.referenceNumber = xd.Value;
						if (dDovozZNH.GoodsShipment_Consignment_TransportDocument == null)
							dDovozZNH.GoodsShipment_Consignment_TransportDocument = new List<Models.DDovozZNH.TransportDocument>();
						dDovozZNH.GoodsShipment_Consignment_TransportDocument.Add(transportDocument);
					}
					// containerIndicator uses the exact "true"/"1" test, so any other text,
					// including an empty element, sets it to false.
					xd = e24.Element("containerIndicator");
					if (xd != null) dDovozZNH.GoodsShipment_Consignment_containerIndicator = xd.Value == "true" || xd.Value == "1";
					// Transport modes are integers: "3" gives 3, while an empty element throws
					// FormatException.
					xd = e24.Element("inlandModeOfTransport");
					if (xd != null) dDovozZNH.GoodsShipment_Consignment_inlandModeOfTransport = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
					xd = e24.Element("modeOfTransportAtTheBorder");
					if (xd != null) dDovozZNH.GoodsShipment_Consignment_modeOfTransportAtTheBorder = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
					// Each TransportEquipment entry collects its own GoodsReference list before
					// being attached, so references stay with the container they were listed
					// under.
					foreach (XElement e25 in e24.Elements("TransportEquipment"))
					{
						Models.DDovozZNH.TransportEquipment transportEquipment = new Models.DDovozZNH.TransportEquipment();
						xd = e25.Element("sequenceNumber");
						if (xd != null) transportEquipment.sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
						xd = e25.Element("containerIdentificationNumber");
						if (xd != null) transportEquipment.containerIdentificationNumber = xd.Value;
						// GoodsReference links a container to a goods item only by
						// declarationGoodsItemNumber. The number is stored as given and not
						// matched against the items parsed above.
						foreach (XElement e26 in e25.Elements("GoodsReference"))
						{
							Models.DDovozZNH.GoodsReference goodsReference = new Models.DDovozZNH.GoodsReference();
							xd = e26.Element("sequenceNumber");
							if (xd != null) goodsReference.sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
							xd = e26.Element("declarationGoodsItemNumber");
							if (xd != null) goodsReference.declarationGoodsItemNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
							if (transportEquipment.GoodsReference == null)
								transportEquipment.GoodsReference = new List<Models.DDovozZNH.GoodsReference>();
							transportEquipment.GoodsReference.Add(goodsReference);
						}
						if (dDovozZNH.GoodsShipment_Consignment_TransportEquipment == null)
							dDovozZNH.GoodsShipment_Consignment_TransportEquipment = new List<Models.DDovozZNH.TransportEquipment>();
						dDovozZNH.GoodsShipment_Consignment_TransportEquipment.Add(transportEquipment);
					}
					// ArrivalTransportMeans stores typeOfIdentification as an integer and
					// identificationNumber as text, so a vehicle identifier with letters is fine
					// but a letter in the type throws.
					foreach (XElement e25 in e24.Elements("ArrivalTransportMeans"))
					{
						Models.DDovozZNH.ArrivalTransportMeans arrivalTransportMeans = new Models.DDovozZNH.ArrivalTransportMeans();
						xd = e25.Element("sequenceNumber");
						if (xd != null) arrivalTransportMeans.sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
						xd = e25.Element("typeOfIdentification");
						if (xd != null) arrivalTransportMeans.typeOfIdentification = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
						xd = e25.Element("identificationNumber");
						if (xd != null) arrivalTransportMeans.identificationNumber = xd.Value;
						if (dDovozZNH.GoodsShipment_Consignment_ArrivalTransportMeans == null)
							dDovozZNH.GoodsShipment_Consignment_ArrivalTransportMeans = new List<Models.DDovozZNH.ArrivalTransportMeans>();
						dDovozZNH.GoodsShipment_Consignment_ArrivalTransportMeans.Add(arrivalTransportMeans);
					}
					// ActiveBorderTransportMeans contributes only the nationality text.
					XElement e251 = e24.Element("ActiveBorderTransportMeans");
					if (e251 != null)
					{
						xd = e251.Element("nationality");
						if (xd != null) dDovozZNH.GoodsShipment_Consignment_ActiveBorderTransportMeans_nationality = xd.Value;
					}
				}
				// The shipment's sequenceNumber and natureOfTransaction are read here, after the
				// Consignment block. Their position in the XML does not matter.
				xd = e4.Element("sequenceNumber");
				if (xd != null) dDovozZNH.GoodsShipment_sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
				xd = e4.Element("natureOfTransaction");
				if (xd != null) dDovozZNH.GoodsShipment_natureOfTransaction = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
				xd = e4.Element("totalAmountInvoiced");
				// totalAmountInvoiced is stored as given. It is not compared with the sum of the
				// items' itemAmountInvoiced values.
				if (xd != null) dDovozZNH.GoodsShipment_totalAmountInvoiced = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
				xd = e4.Element("invoiceCurrency");
				if (xd != null) dDovozZNH.GoodsShipment_invoiceCurrency = xd.Value;
				// dateOfAcceptance uses TryParse, so an unreadable value leaves it unset without
				// stopping the load.
				xd = e4.Element("dateOfAcceptance");
				if (xd != null && DateTime.TryParse(xd.Value, out dt))
					dDovozZNH.GoodsShipment_dateOfAcceptance = dt;
				// exchangeRate is parsed as a decimal, "25.125" giving 25.125. The item CZK
				// figures are not recalculated from it.
				xd = e4.Element("exchangeRate");
				if (xd != null) dDovozZNH.GoodsShipment_exchangeRate = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
				// Header AdditionalSupplyChainActor entries are collected into the main model's
				// list, separate from the per-item lists.
				foreach (XElement e5 in e4.Elements("AdditionalSupplyChainActor"))
				{
					Models.DDovozZNH.AdditionalSupplyChainActor additionalSupplyChainActor = new Models.DDovozZNH.AdditionalSupplyChainActor();
					xd = e5.Element("sequenceNumber");
					if (xd != null) additionalSupplyChainActor.sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
					xd = e5.Element("role");
					if (xd != null) additionalSupplyChainActor.role = xd.Value;
					xd = e5.Element("identificationNumber");
					if (xd != null) additionalSupplyChainActor.identificationNumber = xd.Value;
					if (dDovozZNH.GoodsShipment_AdditionalSupplyChainActor == null)
						dDovozZNH.GoodsShipment_AdditionalSupplyChainActor = new List<Models.DDovozZNH.AdditionalSupplyChainActor>();
					dDovozZNH.GoodsShipment_AdditionalSupplyChainActor.Add(additionalSupplyChainActor);
				}
				// The header Buyer and, below, the Seller each fill identification, name and an
				// optional Address.
				XElement e29 = e4.Element("Buyer");
				if (e29 != null)
				{
					xd = e29.Element("identificationNumber");
					if (xd != null) dDovozZNH.GoodsShipment_Buyer_identificationNumber = xd.Value;
					xd = e29.Element("name");
					if (xd != null) dDovozZNH.GoodsShipment_Buyer_name = xd.Value;
					XElement e30 = e29.Element("Address");
					if (e30 != null)
					{
						xd = e30.Element("streetAndNumber");
						if (xd != null) dDovozZNH.GoodsShipment_Buyer_Address_streetAndNumber = xd.Value;
						xd = e30.Element("postcode");
						if (xd != null) dDovozZNH.GoodsShipment_Buyer_Address_postcode = xd.Value;
						xd = e30.Element("city");
						if (xd != null) dDovozZNH.GoodsShipment_Buyer_Address_city = xd.Value;
						xd = e30.Element("country");
						if (xd != null) dDovozZNH.GoodsShipment_Buyer_Address_country = xd.Value;
					}
				}
				XElement e31 = e4.Element("Seller");
				if (e31 != null)
				{
					xd = e31.Element("identificationNumber");
					if (xd != null) dDovozZNH.GoodsShipment_Seller_identificationNumber = xd.Value;
					xd = e31.Element("name");
					if (xd != null) dDovozZNH.GoodsShipment_Seller_name = xd.Value;
					XElement e32 = e31.Element("Address");
					if (e32 != null)
					{
						xd = e32.Element("streetAndNumber");
						if (xd != null) dDovozZNH.GoodsShipment_Seller_Address_streetAndNumber = xd.Value;
						xd = e32.Element("postcode");
						if (xd != null) dDovozZNH.GoodsShipment_Seller_Address_postcode = xd.Value;
						xd = e32.Element("city");
						if (xd != null) dDovozZNH.GoodsShipment_Seller_Address_city = xd.Value;
						xd = e32.Element("country");
						if (xd != null) dDovozZNH.GoodsShipment_Seller_Address_country = xd.Value;
					}
				}
				// DeliveryTerms values are all text, including UNLOCODE and country, so none of
				// them can throw.
				XElement e33 = e4.Element("DeliveryTerms");
				if (e33 != null)
				{
					xd = e33.Element("incotermCode");
					if (xd != null) dDovozZNH.GoodsShipment_DeliveryTerms_incotermCode = xd.Value;
					xd = e33.Element("UNLOCODE");
					if (xd != null) dDovozZNH.GoodsShipment_DeliveryTerms_UNLOCODE = xd.Value;
					xd = e33.Element("location");
					if (xd != null) dDovozZNH.GoodsShipment_DeliveryTerms_location = xd.Value;
					xd = e33.Element("country");
					if (xd != null) dDovozZNH.GoodsShipment_DeliveryTerms_country = xd.Value;
					xd = e33.Element("text");
					if (xd != null) dDovozZNH.GoodsShipment_DeliveryTerms_text = xd.Value;
				}
				// Header CountryOfDispatch has the same wrapper-and-child shape as the item
				// version.
				XElement e34 = e4.Element("CountryOfDispatch");
				if (e34 != null)
				{
					xd = e34.Element("countryOfDispatch");
					if (xd != null) dDovozZNH.GoodsShipment_CountryOfDispatch_countryOfDispatch = xd.Value;
				}
				// Header Destination fills the GoodsShipment_Destination_ properties.
				XElement e35 = e4.Element("Destination");
				if (e35 != null)
				{
					xd = e35.Element("countryOfDestination");
					if (xd != null) dDovozZNH.GoodsShipment_Destination_countryOfDestination = xd.Value;
					xd = e35.Element("regionOfDestination");
					if (xd != null) dDovozZNH.GoodsShipment_Destination_regionOfDestination = xd.Value;
					xd = e35.Element("ccQualifier");
					if (xd != null) dDovozZNH.GoodsShipment_Destination_ccQualifier = xd.Value;
				}
				// Warehouse type and identifier are stored as text.
				XElement e36 = e4.Element("Warehouse");
				if (e36 != null)
				{
					xd = e36.Element("type");
					if (xd != null) dDovozZNH.GoodsShipment_Warehouse_type = xd.Value;
					xd = e36.Element("identifier");
					if (xd != null) dDovozZNH.GoodsShipment_Warehouse_identifier = xd.Value;
				}
				// Header PreviousDocument copies only four fields. Quantities and package data
				// present here are not read, unlike in the item version.
				foreach (XElement e5 in e4.Elements("PreviousDocument"))
				{
					Models.DDovozZNH.PreviousDocument previousDocument = new Models.DDovozZNH.PreviousDocument();
					xd = e5.Element("sequenceNumber");
					if (xd != null) previousDocument.sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
					xd = e5.Element("type");
					if (xd != null) previousDocument.type = xd.Value;
					xd = e5.Element("ccQualifier");
					if (xd != null) previousDocument.ccQualifier = xd.Value;
					xd = e5.Element("referenceNumber");
					if (xd != null) previousDocument.referenceNumber = xd.Value;
					if (dDovozZNH.GoodsShipment_PreviousDocument == null)
						dDovozZNH.GoodsShipment_PreviousDocument = new List<Models.DDovozZNH.PreviousDocument>();
					dDovozZNH.GoodsShipment_PreviousDocument.Add(previousDocument);
				}
				// Header AdditionsAndDeductions entries fill the main model's list, separate from
				// each item's CustomsValuation list.
				foreach (XElement e5 in e4.Elements("AdditionsAndDeductions"))
				{
					Models.DDovozZNH.AdditionsAndDeductions additionsAndDeductions = new Models.DDovozZNH.AdditionsAndDeductions();
					xd = e5.Element("sequenceNumber");
					if (xd != null) additionsAndDeductions.sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
					xd = e5.Element("code");
					if (xd != null) additionsAndDeductions.code = xd.Value;
					xd = e5.Element("amount");
					if (xd != null) additionsAndDeductions.amount = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
					if (dDovozZNH.GoodsShipment_AdditionsAndDeductions == null)
						dDovozZNH.GoodsShipment_AdditionsAndDeductions = new List<Models.DDovozZNH.AdditionsAndDeductions>();
					dDovozZNH.GoodsShipment_AdditionsAndDeductions.Add(additionsAndDeductions);
				}
			}
			// ImportOperation collects reference numbers, status dates and decision data. Each
			// date is set on its own only when TryParse succeeds, so one unreadable date does not
			// affect the others.
			XElement e37 = xdRoot.Element("ImportOperation");
			if (e37 != null)
			{
				// LRN, MRN and replacementMRN are kept as text and not validated.
				xd = e37.Element("LRN");
				if (xd != null) dDovozZNH.ImportOperation_LRN = xd.Value;
				xd = e37.Element("additionalDeclarationType");
				if (xd != null) dDovozZNH.ImportOperation_additionalDeclarationType = xd.Value;
				xd = e37.Element("MRN");
				if (xd != null) dDovozZNH.ImportOperation_MRN = xd.Value;
				xd = e37.Element("replacementMRN");
				if (xd != null) dDovozZNH.ImportOperation_replacementMRN = xd.Value;
				// The amendment and acceptance times below all go through the shared dt. A failed
				// parse leaves the property alone, so a property can keep its previous value
				// beside freshly loaded neighbours.
				xd = e37.Element("amendmentDateAndTime");
				if (xd != null && DateTime.TryParse(xd.Value, out dt))
					dDovozZNH.ImportOperation_amendmentDateAndTime = dt;
				xd = e37.Element("amendmentAcceptanceDateAndTime");
				if (xd != null && DateTime.TryParse(xd.Value, out dt))
					dDovozZNH.ImportOperation_amendmentAcceptanceDateAndTime = dt;
				xd = e37.Element("declarationAcceptanceDate");
				if (xd != null && DateTime.TryParse(xd.Value, out dt))
					dDovozZNH.ImportOperation_declarationAcceptanceDate = dt;
				xd = e37.Element("releaseDate");
				if (xd != null && DateTime.TryParse(xd.Value, out dt))
					dDovozZNH.ImportOperation_releaseDate = dt;
				xd = e37.Element("dischargeDate");
				if (xd != null && DateTime.TryParse(xd.Value, out dt))
					dDovozZNH.ImportOperation_dischargeDate = dt;
				xd = e37.Element("amendmentNotification");
				if (xd != null) dDovozZNH.ImportOperation_amendmentNotification = xd.Value;
				xd = e37.Element("declarationRegistrationDateAndTime");
				if (xd != null && DateTime.TryParse(xd.Value, out dt))
					dDovozZNH.ImportOperation_declarationRegistrationDateAndTime = dt;
				xd = e37.Element("presentationNotificationDueDate");
				if (xd != null && DateTime.TryParse(xd.Value, out dt))
					dDovozZNH.ImportOperation_presentationNotificationDueDate = dt;
				xd = e37.Element("declarationType");
				if (xd != null) dDovozZNH.ImportOperation_declarationType = xd.Value;
				xd = e37.Element("limitForDischargeOfSpecialProcedure");
				if (xd != null && DateTime.TryParse(xd.Value, out dt))
					dDovozZNH.ImportOperation_limitForDischargeOfSpecialProcedure = dt;
				xd = e37.Element("decisionDate");
				if (xd != null && DateTime.TryParse(xd.Value, out dt))
					dDovozZNH.ImportOperation_decisionDate = dt;
				xd = e37.Element("decisionReason");
				if (xd != null) dDovozZNH.ImportOperation_decisionReason = xd.Value;
				xd = e37.Element("businessRejectionType");
				if (xd != null) dDovozZNH.ImportOperation_businessRejectionType = xd.Value;
				xd = e37.Element("rejectionDateAndTime");
				if (xd != null && DateTime.TryParse(xd.Value, out dt))
					dDovozZNH.ImportOperation_rejectionDateAndTime = dt;
				// rejectionCode is an integer, while rejectionReason beside it is free text.
				xd = e37.Element("rejectionCode");
				if (xd != null) dDovozZNH.ImportOperation_rejectionCode = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
				xd = e37.Element("rejectionReason");
				if (xd != null) dDovozZNH.ImportOperation_rejectionReason = xd.Value;
				xd = e37.Element("notificationDate");
				if (xd != null && DateTime.TryParse(xd.Value, out dt))
					dDovozZNH.ImportOperation_notificationDate = dt;
				// notificationType is parsed as an integer; an empty element throws.
				xd = e37.Element("notificationType");
				if (xd != null) dDovozZNH.ImportOperation_notificationType = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
				xd = e37.Element("anticipatedControlDate");
				if (xd != null && DateTime.TryParse(xd.Value, out dt))
					dDovozZNH.ImportOperation_anticipatedControlDate = dt;
				xd = e37.Element("text");
				if (xd != null) dDovozZNH.ImportOperation_text = xd.Value;
				xd = e37.Element("administrativeNumber");
				if (xd != null) dDovozZNH.ImportOperation_administrativeNumber = xd.Value;
				xd = e37.Element("taxPeriod");
				if (xd != null) dDovozZNH.ImportOperation_taxPeriod = xd.Value;
				// totalTaxAmount is stored as given and not compared with the Payment or tax
				// totals read later.
				xd = e37.Element("totalTaxAmount");
				if (xd != null) dDovozZNH.ImportOperation_totalTaxAmount = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
				xd = e37.Element("amendmentReason");
				if (xd != null) dDovozZNH.ImportOperation_amendmentReason = xd.Value;
				xd = e37.Element("invalidationReason");
				if (xd != null) dDovozZNH.ImportOperation_invalidationReason = xd.Value;
				xd = e37.Element("invalidationRequestDateAndTime");
				if (xd != null && DateTime.TryParse(xd.Value, out dt))
					dDovozZNH.ImportOperation_invalidationRequestDateAndTime = dt;
				xd = e37.Element("invalidationDecisionDateAndTime");
				if (xd != null && DateTime.TryParse(xd.Value, out dt))
					dDovozZNH.ImportOperation_invalidationDecisionDateAndTime = dt;
				// invalidationInitiatedByCustoms uses the exact "true"/"1" flag test.
				xd = e37.Element("invalidationInitiatedByCustoms");
				if (xd != null) dDovozZNH.ImportOperation_invalidationInitiatedByCustoms = xd.Value == "true" || xd.Value == "1";
				xd = e37.Element("invalidationJustification");
				if (xd != null) dDovozZNH.ImportOperation_invalidationJustification = xd.Value;
				xd = e37.Element("acceptanceDateTime");
				if (xd != null && DateTime.TryParse(xd.Value, out dt))
					dDovozZNH.ImportOperation_acceptanceDateTime = dt;
				xd = e37.Element("customsDebtDecisionDateTime");
				if (xd != null && DateTime.TryParse(xd.Value, out dt))
					dDovozZNH.ImportOperation_customsDebtDecisionDateTime = dt;
				xd = e37.Element("customsDebtDecisionDescription");
				if (xd != null) dDovozZNH.ImportOperation_customsDebtDecisionDescription = xd.Value;
			}
			// CustomsOfficeOfImport contributes only its referenceNumber.
			XElement e38 = xdRoot.Element("CustomsOfficeOfImport");
			if (e38 != null)
			{
				xd = e38.Element("referenceNumber");
				if (xd != null) dDovozZNH.CustomsOfficeOfImport_referenceNumber = xd.Value;
			}
			// Importer fills identification, name and an optional Address.
			XElement e39 = xdRoot.Element("Importer");
			if (e39 != null)
			{
				xd = e39.Element("identificationNumber");
				if (xd != null) dDovozZNH.Importer_identificationNumber = xd.Value;
				xd = e39.Element("name");
				if (xd != null) dDovozZNH.Importer_name = xd.Value;
				XElement e40 = e39.Element("Address");
				if (e40 != null)
				{
					xd = e40.Element("streetAndNumber");
					if (xd != null) dDovozZNH.Importer_Address_streetAndNumber = xd.Value;
					xd = e40.Element("postcode");
					if (xd != null) dDovozZNH.Importer_Address_postcode = xd.Value;
					xd = e40.Element("city");
					if (xd != null) dDovozZNH.Importer_Address_city = xd.Value;
					xd = e40.Element("country");
					if (xd != null) dDovozZNH.Importer_Address_country = xd.Value;
				}
			}
			// Declarant adds CRSKey and a ContactPerson to the usual party layout; the contact
			// details are stored as text.
			XElement e41 = xdRoot.Element("Declarant");
			if (e41 != null)
			{
				xd = e41.Element("identificationNumber");
				if (xd != null) dDovozZNH.Declarant_identificationNumber = xd.Value;
				xd = e41.Element("name");
				if (xd != null) dDovozZNH.Declarant_name = xd.Value;
				xd = e41.Element("CRSKey");
				if (xd != null) dDovozZNH.Declarant_CRSKey = xd.Value;
				XElement e42 = e41.Element("Address");
				if (e42 != null)
				{
					xd = e42.Element("streetAndNumber");
					if (xd != null) dDovozZNH.Declarant_Address_streetAndNumber = xd.Value;
					xd = e42.Element("postcode");
					if (xd != null) dDovozZNH.Declarant_Address_postcode = xd.Value;
					xd = e42.Element("city");
					if (xd != null) dDovozZNH.Declarant_Address_city = xd.Value;
					xd = e42.Element("country");
					if (xd != null) dDovozZNH.Declarant_Address_country = xd.Value;
				}
				XElement e43 = e41.Element("ContactPerson");
				if (e43 != null)
				{
					xd = e43.Element("name");
					if (xd != null) dDovozZNH.Declarant_ContactPerson_name = xd.Value;
					xd = e43.Element("phoneNumber");
					if (xd != null) dDovozZNH.Declarant_ContactPerson_phoneNumber = xd.Value;
					xd = e43.Element("eMailAddress");
					if (xd != null) dDovozZNH.Declarant_ContactPerson_eMailAddress = xd.Value;
				}
			}
			// Representative status is an integer, while the contact person details stay text.
			XElement e44 = xdRoot.Element("Representative");
			if (e44 != null)
			{
				xd = e44.Element("identificationNumber");
				if (xd != null) dDovozZNH.Representative_identificationNumber = xd.Value;
				xd = e44.Element("status");
				if (xd != null) dDovozZNH.Representative_status = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
				XElement e45 = e44.Element("ContactPerson");
				if (e45 != null)
				{
					xd = e45.Element("name");
					if (xd != null) dDovozZNH.Representative_ContactPerson_name = xd.Value;
					xd = e45.Element("phoneNumber");
					if (xd != null) dDovozZNH.Representative_ContactPerson_phoneNumber = xd.Value;
					xd = e45.Element("eMailAddress");
					if (xd != null) dDovozZNH.Representative_ContactPerson_eMailAddress = xd.Value;
				}
			}
			// Each Guarantee collects its GuaranteeReference entries before it is attached, so
			// references stay with their own guarantee.
			foreach (XElement e46 in xdRoot.Elements("Guarantee"))
			{
				Models.DDovozZNH.Guarantee guarantee = new Models.DDovozZNH.Guarantee();
				xd = e46.Element("sequenceNumber");
				if (xd != null) guarantee.sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
				xd = e46.Element("guaranteeType");
				if (xd != null) guarantee.guaranteeType = xd.Value;
				foreach (XElement e5 in e46.Elements("GuaranteeReference"))
				{
					Models.DDovozZNH.GuaranteeReference guaranteeReference = new Models.DDovozZNH.GuaranteeReference();
					xd = e5.Element("sequenceNumber");
					if (xd != null) guaranteeReference.sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
					xd = e5.Element("GRN");
					if (xd != null) guaranteeReference.GRN = xd.Value;
					xd = e5.Element("accessCode");
					if (xd != null) guaranteeReference.accessCode = xd.Value;
					xd = e5.Element("currencyCode");
					if (xd != null) guaranteeReference.currencyCode = xd.Value;
					// amountToBeCovered and valueOfGuaranteeDoc below are decimals parsed under
					// the invariant-culture rule.
					xd = e5.Element("amountToBeCovered");
					if (xd != null) guaranteeReference.amountToBeCovered = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
					xd = e5.Element("otherGuaranteeReference");
					if (xd != null) guaranteeReference.otherGuaranteeReference = xd.Value;
					// This e6 is declared inside the GuaranteeReference loop and is separate from
					// the item Metadata e6 declared earlier.
					XElement e6 = e5.Element("CustomsOfficeOfGuarantee");
					if (e6 != null)
					{
						xd = e6.Element("referenceNumber");
						if (xd != null) guaranteeReference.CustomsOfficeOfGuarantee_referenceNumber = xd.Value;
					}
					xd = e5.Element("ccQualifier");
					if (xd != null) guaranteeReference.ccQualifier = xd.Value;
					xd = e5.Element("valueOfGuaranteeDoc");
					if (xd != null) guaranteeReference.valueOfGuaranteeDoc = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
					if (guarantee.GuaranteeReference == null)
						guarantee.GuaranteeReference = new List<Models.DDovozZNH.GuaranteeReference>();
					guarantee.GuaranteeReference.Add(guaranteeReference);
				}
				if (dDovozZNH.Guarantee == null)
					dDovozZNH.Guarantee = new List<Models.DDovozZNH.Guarantee>();
				dDovozZNH.Guarantee.Add(guarantee);
			}
			// DeferredPayment is a single block; only its first occurrence is read.
			XElement e47 = xdRoot.Element("DeferredPayment");
			if (e47 != null)
			{
				xd = e47.Element("deferredPayment");
				if (xd != null) dDovozZNH.DeferredPayment_deferredPayment = xd.Value;
				xd = e47.Element("sequenceNumber");
				if (xd != null) dDovozZNH.DeferredPayment_sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
				xd = e47.Element("ccQualifier");
				if (xd != null) dDovozZNH.DeferredPayment_ccQualifier = xd.Value;
			}
			// Root-level Authorisation entries fill the main model's list; the item-level ones
			// were collected into each item.
			foreach (XElement e46 in xdRoot.Elements("Authorisation"))
			{
				Models.DDovozZNH.Authorisation authorisation = new Models.DDovozZNH.Authorisation();
				xd = e46.Element("sequenceNumber");
				if (xd != null) authorisation.sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
				xd = e46.Element("type");
				if (xd != null) authorisation.type = xd.Value;
				xd = e46.Element("referenceNumber");
				if (xd != null) authorisation.referenceNumber = xd.Value;
				xd = e46.Element("holderOfTheAuthorisation");
				if (xd != null) authorisation.holderOfTheAuthorisation = xd.Value;
				if (dDovozZNH.Authorisation == null)
					dDovozZNH.Authorisation = new List<Models.DDovozZNH.Authorisation>();
				dDovozZNH.Authorisation.Add(authorisation);
			}
			// AdHocSimplifiedAuthorisation holds limit dates, a flag and several lists and blocks.
			// Without it, none of the AdHocSimplifiedAuthorisation_ properties are touched.
			XElement e48 = xdRoot.Element("AdHocSimplifiedAuthorisation");
			if (e48 != null)
			{
				xd = e48.Element("limitForDischargeOfEconomicImpactRegime");
				if (xd != null && DateTime.TryParse(xd.Value, out dt))
					dDovozZNH.AdHocSimplifiedAuthorisation_limitForDischargeOfEconomicImpactRegime = dt;
				xd = e48.Element("detailsOfPlannedActivities");
				if (xd != null) dDovozZNH.AdHocSimplifiedAuthorisation_detailsOfPlannedActivities = xd.Value;
				xd = e48.Element("limitForSubmissionOfSuppDeclaration");
				if (xd != null && DateTime.TryParse(xd.Value, out dt))
					dDovozZNH.AdHocSimplifiedAuthorisation_limitForSubmissionOfSuppDeclaration = dt;
				xd = e48.Element("dischargeRegimeUnderArticle170");
				// dischargeRegimeUnderArticle170 uses the exact "true"/"1" test.
				if (xd != null) dDovozZNH.AdHocSimplifiedAuthorisation_dischargeRegimeUnderArticle170 = xd.Value == "true" || xd.Value == "1";
				// Each OwnerOfTheGoods entry includes its own optional Address.
				foreach (XElement e49 in e48.Elements("OwnerOfTheGoods"))
				{
					Models.DDovozZNH.OwnerOfTheGoods ownerOfTheGoods = new Models.DDovozZNH.OwnerOfTheGoods();
					xd = e49.Element("sequenceNumber");
					if (xd != null) ownerOfTheGoods.sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
					xd = e49.Element("identificationNumber");
					if (xd != null) ownerOfTheGoods.identificationNumber = xd.Value;
					xd = e49.Element("name");
					if (xd != null) ownerOfTheGoods.name = xd.Value;
					XElement e50 = e49.Element("Address");
					if (e50 != null)
					{
						xd = e50.Element("streetAndNumber");
						if (xd != null) ownerOfTheGoods.Address_streetAndNumber = xd.Value;
						xd = e50.Element("postcode");
						if (xd != null) ownerOfTheGoods.Address_postcode = xd.Value;
						xd = e50.Element("city");
						if (xd != null) ownerOfTheGoods.Address_city = xd.Value;
						xd = e50.Element("country");
						if (xd != null) ownerOfTheGoods.Address_country = xd.Value;
					}
					if (dDovozZNH.AdHocSimplifiedAuthorisation_OwnerOfTheGoods == null)
						dDovozZNH.AdHocSimplifiedAuthorisation_OwnerOfTheGoods = new List<Models.DDovozZNH.OwnerOfTheGoods>();
					dDovozZNH.AdHocSimplifiedAuthorisation_OwnerOfTheGoods.Add(ownerOfTheGoods);
				}
				// FirstPlaceOfProcessingOrUse is a single block, while PlaceOfProcessingOrUse
				// below repeats and is collected into a list with the same fields plus
				// sequenceNumber.
				XElement e66 = e48.Element("FirstPlaceOfProcessingOrUse");
				if (e66 != null)
				{
					xd = e66.Element("typeOfLocation");
					if (xd != null) dDovozZNH.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_typeOfLocation = xd.Value;
					xd = e66.Element("qualifierOfIdentification");
					if (xd != null) dDovozZNH.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_qualifierOfIdentification = xd.Value;
					xd = e66.Element("authorisationNumber");
					if (xd != null) dDovozZNH.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_authorisationNumber = xd.Value;
					xd = e66.Element("additionalIdentifier");
					if (xd != null) dDovozZNH.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_additionalIdentifier = xd.Value;
					XElement e67 = e66.Element("Address");
					if (e67 != null)
					{
						xd = e67.Element("streetAndNumber");
						if (xd != null) dDovozZNH.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_streetAndNumber = xd.Value;
						xd = e67.Element("postcode");
						if (xd != null) dDovozZNH.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_postcode = xd.Value;
						xd = e67.Element("city");
						if (xd != null) dDovozZNH.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_city = xd.Value;
						xd = e67.Element("country");
						if (xd != null) dDovozZNH.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_country = xd.Value;
					}
				}
				foreach (XElement e49 in e48.Elements("PlaceOfProcessingOrUse"))
				{
					Models.DDovozZNH.PlaceOfProcessingOrUse placeOfProcessingOrUse = new Models.DDovozZNH.PlaceOfProcessingOrUse();
					xd = e49.Element("sequenceNumber");
					if (xd != null) placeOfProcessingOrUse.sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
					xd = e49.Element("typeOfLocation");
					if (xd != null) placeOfProcessingOrUse.typeOfLocation = xd.Value;
					xd = e49.Element("qualifierOfIdentification");
					if (xd != null) placeOfProcessingOrUse.qualifierOfIdentification = xd.Value;
					xd = e49.Element("authorisationNumber");
					if (xd != null) placeOfProcessingOrUse.authorisationNumber = xd.Value;
					xd = e49.Element("additionalIdentifier");
					if (xd != null) placeOfProcessingOrUse.additionalIdentifier = xd.Value;
					XElement e51 = e49.Element("Address");
					if (e51 != null)
					{
						xd = e51.Element("streetAndNumber");
						if (xd != null) placeOfProcessingOrUse.Address_streetAndNumber = xd.Value;
						xd = e51.Element("postcode");
						if (xd != null) placeOfProcessingOrUse.Address_postcode = xd.Value;
						xd = e51.Element("city");
						if (xd != null) placeOfProcessingOrUse.Address_city = xd.Value;
						xd = e51.Element("country");
						if (xd != null) placeOfProcessingOrUse.Address_country = xd.Value;
					}
					if (dDovozZNH.AdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse == null)
						dDovozZNH.AdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse = new List<Models.DDovozZNH.PlaceOfProcessingOrUse>();
					dDovozZNH.AdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse.Add(placeOfProcessingOrUse);
				}
				// rateOfYield is kept as text, so any format the producer writes is accepted.
				foreach (XElement e49 in e48.Elements("EnhancedOrProcessedGoods"))
				{
					Models.DDovozZNH.EnhancedOrProcessedGoods enhancedOrProcessedGoods = new Models.DDovozZNH.EnhancedOrProcessedGoods();
					xd = e49.Element("sequenceNumber");
					if (xd != null) enhancedOrProcessedGoods.sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
					xd = e49.Element("harmonizedSystemSubheadingCode");
					if (xd != null) enhancedOrProcessedGoods.harmonizedSystemSubheadingCode = xd.Value;
					xd = e49.Element("combinedNomenclatureCode");
					if (xd != null) enhancedOrProcessedGoods.combinedNomenclatureCode = xd.Value;
					xd = e49.Element("descriptionOfGoods");
					if (xd != null) enhancedOrProcessedGoods.descriptionOfGoods = xd.Value;
					xd = e49.Element("rateOfYield");
					if (xd != null) enhancedOrProcessedGoods.rateOfYield = xd.Value;
					if (dDovozZNH.AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods == null)
						dDovozZNH.AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods = new List<Models.DDovozZNH.EnhancedOrProcessedGoods>();
					dDovozZNH.AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.Add(enhancedOrProcessedGoods);
				}
				// IdentificationOfGoods parses code as an integer, whereas EconomicConditions
				// below keeps its code as text.
				foreach (XElement e49 in e48.Elements("IdentificationOfGoods"))
				{
					Models.DDovozZNH.IdentificationOfGoods identificationOfGoods = new Models.DDovozZNH.IdentificationOfGoods();
					xd = e49.Element("sequenceNumber");
					if (xd != null) identificationOfGoods.sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
					xd = e49.Element("code");
					if (xd != null) identificationOfGoods.code = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
					xd = e49.Element("description");
					if (xd != null) identificationOfGoods.description = xd.Value;
					if (dDovozZNH.AdHocSimplifiedAuthorisation_IdentificationOfGoods == null)
						dDovozZNH.AdHocSimplifiedAuthorisation_IdentificationOfGoods = new List<Models.DDovozZNH.IdentificationOfGoods>();
					dDovozZNH.AdHocSimplifiedAuthorisation_IdentificationOfGoods.Add(identificationOfGoods);
				}
				// CodesForSecuring entries have no sequenceNumber; they are keyed by
				// goodsItemNumber, which is parsed as an integer.
				foreach (XElement e49 in e48.Elements("CodesForSecuring"))
				{
					Models.DDovozZNH.CodesForSecuring codesForSecuring = new Models.DDovozZNH.CodesForSecuring();
					xd = e49.Element("goodsItemNumber");
					if (xd != null) codesForSecuring.goodsItemNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
					xd = e49.Element("CNCodeForSecuring");
					if (xd != null) codesForSecuring.CNCodeForSecuring = xd.Value;
					xd = e49.Element("additionalCodeForSecuring");
					if (xd != null) codesForSecuring.additionalCodeForSecuring = xd.Value;
					if (dDovozZNH.AdHocSimplifiedAuthorisation_CodesForSecuring == null)
						dDovozZNH.AdHocSimplifiedAuthorisation_CodesForSecuring = new List<Models.DDovozZNH.CodesForSecuring>();
					dDovozZNH.AdHocSimplifiedAuthorisation_CodesForSecuring.Add(codesForSecuring);
				}
				foreach (XElement e49 in e48.Elements("EconomicConditions"))
				{
					Models.DDovozZNH.EconomicConditions economicConditions = new Models.DDovozZNH.EconomicConditions();
					xd = e49.Element("sequenceNumber");
					if (xd != null) economicConditions.sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
					xd = e49.Element("code");
					if (xd != null) economicConditions.code = xd.Value;
					xd = e49.Element("description");
					if (xd != null) economicConditions.description = xd.Value;
					if (dDovozZNH.AdHocSimplifiedAuthorisation_EconomicConditions == null)
						dDovozZNH.AdHocSimplifiedAuthorisation_EconomicConditions = new List<Models.DDovozZNH.EconomicConditions>();
					dDovozZNH.AdHocSimplifiedAuthorisation_EconomicConditions.Add(economicConditions);
				}
				// SupervisingCustomsOfficeSP contributes only its referenceNumber.
				XElement e68 = e48.Element("SupervisingCustomsOfficeSP");
				if (e68 != null)
				{
					xd = e68.Element("referenceNumber");
					if (xd != null) dDovozZNH.AdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber = xd.Value;
				}
				// PlaceWhereRecordsAreKept fills a name and an optional Address.
				XElement e69 = e48.Element("PlaceWhereRecordsAreKept");
				if (e69 != null)
				{
					xd = e69.Element("name");
					if (xd != null) dDovozZNH.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_name = xd.Value;
					XElement e51 = e69.Element("Address");
					if (e51 != null)
					{
						xd = e51.Element("streetAndNumber");
						if (xd != null) dDovozZNH.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_streetAndNumber = xd.Value;
						xd = e51.Element("postcode");
						if (xd != null) dDovozZNH.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_postcode = xd.Value;
						xd = e51.Element("city");
						if (xd != null) dDovozZNH.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_city = xd.Value;
						xd = e51.Element("country");
						if (xd != null) dDovozZNH.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country = xd.Value;
					}
				}
				// Under AdHocSimplifiedAuthorisation, AdditionalInformation is a single block with
				// only text, unlike the repeating AdditionalInformation lists under GoodsShipment.
				XElement e52 = e48.Element("AdditionalInformation");
				if (e52 != null)
				{
					xd = e52.Element("text");
					if (xd != null) dDovozZNH.AdHocSimplifiedAuthorisation_AdditionalInformation_text = xd.Value;
				}
				// The calculation method code is an integer and its text is stored beside it.
				XElement e53 = e48.Element("CalculationMethodForTheAmountOfTheImportDuty");
				if (e53 != null)
				{
					xd = e53.Element("code");
					if (xd != null) dDovozZNH.AdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
					xd = e53.Element("text");
					if (xd != null) dDovozZNH.AdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_text = xd.Value;
				}
				// ApplicationRejection keeps both the reason and the description as text.
				XElement e54 = e48.Element("ApplicationRejection");
				if (e54 != null)
				{
					xd = e54.Element("applicationRejectionReason");
					if (xd != null) dDovozZNH.AdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason = xd.Value;
					xd = e54.Element("applicationRejectionDescription");
					if (xd != null) dDovozZNH.AdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionDescription = xd.Value;
				}
			}
			// CustomsOfficeOfPresentation and SupervisingCustomsOffice each contribute one
			// referenceNumber.
			XElement e55 = xdRoot.Element("CustomsOfficeOfPresentation");
			if (e55 != null)
			{
				xd = e55.Element("referenceNumber");
				if (xd != null) dDovozZNH.CustomsOfficeOfPresentation_referenceNumber = xd.Value;
			}
			XElement e56 = xdRoot.Element("SupervisingCustomsOffice");
			if (e56 != null)
			{
				xd = e56.Element("referenceNumber");
				if (xd != null) dDovozZNH.SupervisingCustomsOffice_referenceNumber = xd.Value;
			}
			// Payment holds totals, references, a due date and two lists. The totals are stored as
			// given and not summed from AmountByTaxType.
			XElement e57 = xdRoot.Element("Payment");
			if (e57 != null)
			{
				xd = e57.Element("totalAmount");
				if (xd != null) dDovozZNH.Payment_totalAmount = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
				xd = e57.Element("payableAmount");
				if (xd != null) dDovozZNH.Payment_payableAmount = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
				xd = e57.Element("paymentReference");
				if (xd != null) dDovozZNH.Payment_paymentReference = xd.Value;
				xd = e57.Element("specificSymbol");
				if (xd != null) dDovozZNH.Payment_specificSymbol = xd.Value;
				xd = e57.Element("dueDate");
				if (xd != null && DateTime.TryParse(xd.Value, out dt))
					dDovozZNH.Payment_dueDate = dt;
				xd = e57.Element("dueDateLimit");
				// dueDateLimit is an integer, separate from the dueDate read just above.
				if (xd != null) dDovozZNH.Payment_dueDateLimit = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
				// Payment-level AmountByTaxType entries go to the main model's list.
				foreach (XElement e5 in e57.Elements("AmountByTaxType"))
				{
					Models.DDovozZNH.AmountByTaxType amountByTaxType = new Models.DDovozZNH.AmountByTaxType();
					xd = e5.Element("amount");
					if (xd != null) amountByTaxType.amount = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
					xd = e5.Element("taxType");
					if (xd != null) amountByTaxType.taxType = xd.Value;
					if (dDovozZNH.Payment_AmountByTaxType == null)
						dDovozZNH.Payment_AmountByTaxType = new List<Models.DDovozZNH.AmountByTaxType>();
					dDovozZNH.Payment_AmountByTaxType.Add(amountByTaxType);
				}
				// Each PaymentHistory entry has its own AmountByTaxType list of the same model
				// type, filled before the entry is attached.
				foreach (XElement e5 in e57.Elements("PaymentHistory"))
				{
					Models.DDovozZNH.PaymentHistory paymentHistory = new Models.DDovozZNH.PaymentHistory();
					xd = e5.Element("sequenceNumber");
					if (xd != null) paymentHistory.sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
					xd = e5.Element("payableAmount");
					if (xd != null) paymentHistory.payableAmount = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
					xd = e5.Element("paymentReference");
					if (xd != null) paymentHistory.paymentReference = xd.Value;
					xd = e5.Element("assessmentDateAndTime");
					// assessmentDateAndTime and dueDate use TryParse; an entry is still added even
					// if both dates fail.
					if (xd != null && DateTime.TryParse(xd.Value, out dt))
						paymentHistory.assessmentDateAndTime = dt;
					xd = e5.Element("dueDate");
					if (xd != null && DateTime.TryParse(xd.Value, out dt))
						paymentHistory.dueDate = dt;
					foreach (XElement e6 in e5.Elements("AmountByTaxType"))
					{
						Models.DDovozZNH.AmountByTaxType amountByTaxType = new Models.DDovozZNH.AmountByTaxType();
						xd = e6.Element("amount");
						if (xd != null) amountByTaxType.amount = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
						xd = e6.Element("taxType");
						if (xd != null) amountByTaxType.taxType = xd.Value;
						if (paymentHistory.AmountByTaxType == null)
							paymentHistory.AmountByTaxType = new List<Models.DDovozZNH.AmountByTaxType>();
						paymentHistory.AmountByTaxType.Add(amountByTaxType);
					}
					if (dDovozZNH.Payment_PaymentHistory == null)
						dDovozZNH.Payment_PaymentHistory = new List<Models.DDovozZNH.PaymentHistory>();
					dDovozZNH.Payment_PaymentHistory.Add(paymentHistory);
				}
			}
			// BankContact fills the account identification and its code as text.
			XElement e58 = xdRoot.Element("BankContact");
			if (e58 != null)
			{
				xd = e58.Element("accountIdentification");
				if (xd != null) dDovozZNH.BankContact_accountIdentification = xd.Value;
				xd = e58.Element("accountIdentificationCode");
				if (xd != null) dDovozZNH.BankContact_accountIdentificationCode = xd.Value;
			}
			// PersonProvidingAGuarantee and PersonPayingCustomsDuty each contribute one
			// identification number.
			XElement e59 = xdRoot.Element("PersonProvidingAGuarantee");
			if (e59 != null)
			{
				xd = e59.Element("identificationNumber");
				if (xd != null) dDovozZNH.PersonProvidingAGuarantee_identificationNumber = xd.Value;
			}
			XElement e60 = xdRoot.Element("PersonPayingCustomsDuty");
			if (e60 != null)
			{
				xd = e60.Element("identificationNumber");
				if (xd != null) dDovozZNH.PersonPayingCustomsDuty_identificationNumber = xd.Value;
			}
			// Differences entries are all text, so this loop cannot throw.
			foreach (XElement e46 in xdRoot.Elements("Differences"))
			{
				Models.DDovozZNH.Differences differences = new Models.DDovozZNH.Differences();
				xd = e46.Element("differenceType");
				if (xd != null) differences.differenceType = xd.Value;
				xd = e46.Element("pathMessage");
				if (xd != null) differences.pathMessage = xd.Value;
				xd = e46.Element("oldValue");
				if (xd != null) differences.oldValue = xd.Value;
				xd = e46.Element("newValue");
				if (xd != null) differences.newValue = xd.Value;
				if (dDovozZNH.Differences == null)
					dDovozZNH.Differences = new List<Models.DDovozZNH.Differences>();
				dDovozZNH.Differences.Add(differences);
			}
			// ControlResult is a single block, while ControlResults below repeats and nests
			// further levels.
			XElement e61 = xdRoot.Element("ControlResult");
			if (e61 != null)
			{
				xd = e61.Element("code");
				if (xd != null) dDovozZNH.ControlResult_code = xd.Value;
				xd = e61.Element("date");
				if (xd != null && DateTime.TryParse(xd.Value, out dt))
					dDovozZNH.ControlResult_date = dt;
				xd = e61.Element("remarks");
				if (xd != null) dDovozZNH.ControlResult_remarks = xd.Value;
				xd = e61.Element("pendingSamplingResults");
				// pendingSamplingResults uses the exact "true"/"1" flag test.
				if (xd != null) dDovozZNH.ControlResult_pendingSamplingResults = xd.Value == "true" || xd.Value == "1";
			}
			// ControlResults nests ResultsOfControl and ControlDetails three levels deep. Each
			// level is filled before being attached to its parent.
			foreach (XElement e62 in xdRoot.Elements("ControlResults"))
			{
				Models.DDovozZNH.ControlResults controlResults = new Models.DDovozZNH.ControlResults();
				xd = e62.Element("sequenceNumber");
				if (xd != null) controlResults.sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
				xd = e62.Element("goodsShipmentSequenceNumber");
				if (xd != null) controlResults.goodsShipmentSequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
				xd = e62.Element("declarationGoodsItemNumber");
				if (xd != null) controlResults.declarationGoodsItemNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
				xd = e62.Element("controlResultCode");
				if (xd != null) controlResults.controlResultCode = xd.Value;
				// Each ResultsOfControl entry collects its own ControlDetails before it is added
				// to its ControlResults entry.
				foreach (XElement g1 in e62.Elements("ResultsOfControl"))
				{
					Models.DDovozZNH.ResultsOfControl resultsOfControl = new Models.DDovozZNH.ResultsOfControl();
					xd = g1.Element("sequenceNumber");
					if (xd != null) resultsOfControl.sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
					xd = g1.Element("riskAreaCode");
					if (xd != null) resultsOfControl.riskAreaCode = xd.Value;
					xd = g1.Element("controlType");
					if (xd != null) resultsOfControl.controlType = xd.Value;
					xd = g1.Element("controlDate");
					if (xd != null && DateTime.TryParse(xd.Value, out dt))
						resultsOfControl.controlDate = dt;
					xd = g1.Element("remarks");
					if (xd != null) resultsOfControl.remarks = xd.Value;
					// ControlDetails entries carry an attributePointer and a correctedValue as
					// text; the corrected value is not applied to the model.
					foreach (XElement e5 in g1.Elements("ControlDetails"))
					{
						Models.DDovozZNH.ControlDetails controlDetails = new Models.DDovozZNH.ControlDetails();
						xd = e5.Element("sequenceNumber");
						if (xd != null) controlDetails.sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
						xd = e5.Element("typeOfDiscrepancies");
						if (xd != null) controlDetails.typeOfDiscrepancies = xd.Value;
						xd = e5.Element("attributePointer");
						if (xd != null) controlDetails.attributePointer = xd.Value;
						xd = e5.Element("correctedValue");
						if (xd != null) controlDetails.correctedValue = xd.Value;
						xd = e5.Element("remarks");
						if (xd != null) controlDetails.remarks = xd.Value;
						if (resultsOfControl.ControlDetails == null)
							resultsOfControl.ControlDetails = new List<Models.DDovozZNH.ControlDetails>();
						resultsOfControl.ControlDetails.Add(controlDetails);
					}
					if (controlResults.ResultsOfControl == null)
						controlResults.ResultsOfControl = new List<Models.DDovozZNH.ResultsOfControl>();
					controlResults.ResultsOfControl.Add(resultsOfControl);
				}
				if (dDovozZNH.ControlResults == null)
					dDovozZNH.ControlResults = new List<Models.DDovozZNH.ControlResults>();
				dDovozZNH.ControlResults.Add(controlResults);
			}
			// Request fills two dates through TryParse and a description.
			XElement e63 = xdRoot.Element("Request");
			if (e63 != null)
			{
				xd = e63.Element("dateAndTime");
				if (xd != null && DateTime.TryParse(xd.Value, out dt))
					dDovozZNH.Request_dateAndTime = dt;
				xd = e63.Element("description");
				if (xd != null) dDovozZNH.Request_description = xd.Value;
				xd = e63.Element("expirationDateAndTime");
				if (xd != null && DateTime.TryParse(xd.Value, out dt))
					dDovozZNH.Request_expirationDateAndTime = dt;
			}
			// FunctionalError errorCode is an integer; the other fields are text.
			foreach (XElement e46 in xdRoot.Elements("FunctionalError"))
			{
				Models.DDovozZNH.FunctionalError functionalError = new Models.DDovozZNH.FunctionalError();
				xd = e46.Element("errorPointer");
				if (xd != null) functionalError.errorPointer = xd.Value;
				xd = e46.Element("errorCode");
				if (xd != null) functionalError.errorCode = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
				xd = e46.Element("errorReason");
				if (xd != null) functionalError.errorReason = xd.Value;
				xd = e46.Element("remarks");
				if (xd != null) functionalError.remarks = xd.Value;
				xd = e46.Element("originalAttributeValue");
				if (xd != null) functionalError.originalAttributeValue = xd.Value;
				if (dDovozZNH.FunctionalError == null)
					dDovozZNH.FunctionalError = new List<Models.DDovozZNH.FunctionalError>();
				dDovozZNH.FunctionalError.Add(functionalError);
			}
			// TypeOfControls entries carry a sequence number, a type and remarks.
			foreach (XElement e46 in xdRoot.Elements("TypeOfControls"))
			{
				Models.DDovozZNH.TypeOfControls typeOfControls = new Models.DDovozZNH.TypeOfControls();
				xd = e46.Element("sequenceNumber");
				if (xd != null) typeOfControls.sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
				xd = e46.Element("type");
				if (xd != null) typeOfControls.type = xd.Value;
				xd = e46.Element("remarks");
				if (xd != null) typeOfControls.remarks = xd.Value;
				if (dDovozZNH.TypeOfControls == null)
					dDovozZNH.TypeOfControls = new List<Models.DDovozZNH.TypeOfControls>();
				dDovozZNH.TypeOfControls.Add(typeOfControls);
			}
			// Each RequestedDocuments entry collects its DocumentsImage list before being
			// attached.
			foreach (XElement e46 in xdRoot.Elements("RequestedDocuments"))
			{
				Models.DDovozZNH.RequestedDocuments requestedDocuments = new Models.DDovozZNH.RequestedDocuments();
				xd = e46.Element("sequenceNumber");
				if (xd != null) requestedDocuments.sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
				xd = e46.Element("type");
				if (xd != null) requestedDocuments.type = xd.Value;
				xd = e46.Element("ccQualifier");
				if (xd != null) requestedDocuments.ccQualifier = xd.Value;
				xd = e46.Element("referenceNumber");
				if (xd != null) requestedDocuments.referenceNumber = xd.Value;
				xd = e46.Element("description");
				if (xd != null) requestedDocuments.description = xd.Value;
				foreach (XElement e5 in e46.Elements("DocumentsImage"))
				{
					Models.DDovozZNH.DocumentsImage documentsImage = new Models.DDovozZNH.DocumentsImage();
					xd = e5.Element("sequenceNumber");
					if (xd != null) documentsImage.sequenceNumber = int.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
					xd = e5.Element("fileType");
					if (xd != null) documentsImage.fileType = xd.Value;
					// documentImage holds the file bytes as Base64 text.
					xd = e5.Element("documentImage");
					if (xd != null)
					{
						// A FormatException from Convert.FromBase64String is caught and ignored.
						// The image entry is still added with documentImage left as it was, so one
						// bad image does not stop the rest of the load.
						try
						{
							documentsImage.documentImage = Convert.FromBase64String(xd.Value);
						}
						catch (FormatException)
						{
						}
					}
					if (requestedDocuments.DocumentsImage == null)
						requestedDocuments.DocumentsImage = new List<Models.DDovozZNH.DocumentsImage>();
					requestedDocuments.DocumentsImage.Add(documentsImage);
				}
				if (dDovozZNH.RequestedDocuments == null)
					dDovozZNH.RequestedDocuments = new List<Models.DDovozZNH.RequestedDocuments>();
				dDovozZNH.RequestedDocuments.Add(requestedDocuments);
			}
			// TaxBasic and TaxReduced each hold a base and an amount as decimals. No rate is
			// applied here, so the amounts are not recomputed from the bases.
			XElement e64 = xdRoot.Element("TaxBasic");
			if (e64 != null)
			{
				xd = e64.Element("taxBase");
				if (xd != null) dDovozZNH.TaxBasic_taxBase = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
				xd = e64.Element("taxAmount");
				if (xd != null) dDovozZNH.TaxBasic_taxAmount = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
			}
			XElement e65 = xdRoot.Element("TaxReduced");
			if (e65 != null)
			{
				xd = e65.Element("taxBase");
				if (xd != null) dDovozZNH.TaxReduced_taxBase = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
				xd = e65.Element("taxAmount");
				if (xd != null) dDovozZNH.TaxReduced_taxAmount = decimal.Parse(xd.Value, System.Globalization.CultureInfo.InvariantCulture);
			}
			// Returns the same object that was filled, so a caller that passed an instance gets
			// its own reference back.
			return dDovozZNH;
		}
	}
}
