/*
 * Turns an XML string into a DDovozCP object graph. The text is parsed into an XDocument, and the
 * root's children are walked section by section. Each known leaf is copied into a flat property,
 * such as Metadata_Buyer_name, or into a new child object that is appended to a list on its
 * parent. The caller either gets a fresh DDovozCP or passes one in, which is filled in place and
 * returned. Missing elements leave their properties untouched, and booleans accept only "true" or
 * "1". Numbers use the invariant culture and throw on bad text, while dates use DateTime.TryParse
 * and are skipped when unreadable.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Linq;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace ZallaDor.PostLine.DataEF.Extensions
{
    public static partial class DDovozCP_ToXmlExtension
    {
        /// <summary>
        /// Extension method on string. The optional argument chooses between building a new
        /// DDovozCP and refilling an existing one, and the same reference is returned either way.
        /// Every property is assigned as soon as its element is read, and nothing is rolled back.
        /// So if Guid, Int32, Int64 or Decimal parsing throws part-way through, a passed-in
        /// instance keeps every section read before the failing element. A newly created instance
        /// is simply lost with the exception.
        /// </summary>
        public static DDovozCP DDovozCPFromXml(this string xml, DDovozCP dDovozCP = null)
        {
            // The text passes through RemoveBOM and then XDocument.Parse, which throws
            // XmlException on malformed XML. Every later lookup uses a bare local name with no
            // namespace. If the document puts its elements in a default namespace, Element and
            // Elements find nothing and no property is set from the file.
            XDocument xdoc = XDocument.Parse(xml.RemoveBOM());
            // A successfully parsed XDocument always has exactly one root element, so Root is not
            // null here. Every section below is looked up as a direct child of this root, not
            // anywhere deeper in the tree.
            XElement root = xdoc.Root;

            // A single scratch variable is reused for every leaf lookup in the method. Each block
            // reassigns it before testing it, so a value found in one block is never read by the
            // next. Each nested container gets its own local XElement instead, such as xMetadata
            // or xBuyer.
            XElement xElementProp;
            // Identity fields are read only when a new object is built. When the caller supplies
            // an instance, this branch is skipped, so UUID and ID are not read from the XML at all
            // in that case.
            if (dDovozCP == null)
            {
                dDovozCP = new DDovozCP();

				// new Guid(string) accepts the usual hexadecimal layouts, for example 32 digits
				// with or without hyphens, optionally in braces or parentheses. Anything else
				// throws FormatException, including an empty <UUID/>, and there is no TryParse
				// fallback here, so the whole call fails.
				xElementProp = root.Element("UUID");
				if (xElementProp != null)
				{
					dDovozCP.UUID = new Guid(xElementProp.Value);
				}
				xElementProp = root.Element("ID");
				if (xElementProp != null)
				{
					// Int32.Parse with the invariant culture allows surrounding whitespace and a
					// leading sign but no group separators. So " 42 " gives 42 and "-7" gives -7.
					// However "4,200" and an empty element throw FormatException, and anything
					// past the Int32 range throws OverflowException.
					dDovozCP.ID = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
				}
				
            }
			else
			{
				// The supplied instance goes through Clear before the sections below write into
				// it. From here on both branches share the same code path, and every assignment
				// lands on the one object that is finally returned.
				Clear(dDovozCP);
			}

			// One DateTime is shared by every TryParse below. It is copied into a property only
			// inside an if that also needs TryParse to succeed. A failed parse, which sets dt to
			// DateTime.MinValue, therefore never reaches a property, and the property keeps its
			// earlier value.
			DateTime dt;
						
			// Metadata holds the record's own bookkeeping values, stored as Metadata_ properties
			// on the root object. Every child is optional. Element returns only the first child
			// with a given name, so a repeated element such as a second <Nazev> is ignored.
			XElement xMetadata = root.Element("Metadata");
			if (xMetadata != null)
			{
				// A missing Aktivni leaves the property unchanged rather than setting false. Only
				// an element that is present decides the value.
				xElementProp = xMetadata.Element("Aktivni");
				if (xElementProp != null)
				{
					// The comparison is exact and case-sensitive: only "true" and "1" give true.
					// "True", "TRUE", " true" with padding, or "yes" all give false. Because the
					// property is assigned whenever the element exists, such text overwrites an
					// earlier true with false instead of being skipped.
					dDovozCP.Metadata_Aktivni = xElementProp.Value == "true" || xElementProp.Value == "1";
				}
            
				xElementProp = xMetadata.Element("CisloJednacihoPovoleni");
				if (xElementProp != null)
				{
					// XElement.Value joins all descendant text of the element. An empty
					// <CisloJednacihoPovoleni/> therefore stores an empty string, while an absent
					// element leaves the property as it was. Text is stored without trimming, so
					// surrounding spaces in the XML are kept.
					dDovozCP.Metadata_CisloJednacihoPovoleni = xElementProp.Value;
				}
            
				xElementProp = xMetadata.Element("CUInfo");
				if (xElementProp != null)
				{
					dDovozCP.Metadata_CUInfo = xElementProp.Value;
				}
            
				xElementProp = xMetadata.Element("DeklaracePodana");
				// Dates use DateTime.TryParse without a culture argument, so the thread's current
				// culture decides the day and month order. The integer and decimal fields, by
				// contrast, use the invariant culture. Text that does not parse as a date is
				// dropped silently instead of throwing.
				if (xElementProp != null && DateTime.TryParse(xElementProp.Value, out dt))
				{
					dDovozCP.Metadata_DeklaracePodana = dt;
				}

				xElementProp = xMetadata.Element("DeklarantGuidScenare");
				if (xElementProp != null)
				{
					dDovozCP.Metadata_DeklarantGuidScenare = xElementProp.Value;
				}
            
				xElementProp = xMetadata.Element("GuidScenareNazev");
				if (xElementProp != null)
				{
					dDovozCP.Metadata_GuidScenareNazev = xElementProp.Value;
				}

				xElementProp = xMetadata.Element("IdSubjektu");
				if (xElementProp != null)
				{
					dDovozCP.Metadata_IdSubjektu = xElementProp.Value;
				}
            
				// Info and Info2 through Info9 are nine separate free-text slots, each copied
				// verbatim and independent of the others. If one InfoN is missing, only that
				// property is left alone; the rest are still read.
				xElementProp = xMetadata.Element("Info");
				if (xElementProp != null)
				{
					dDovozCP.Metadata_Info = xElementProp.Value;
				}
            
				xElementProp = xMetadata.Element("Info2");
				if (xElementProp != null)
				{
					dDovozCP.Metadata_Info2 = xElementProp.Value;
				}
            
				xElementProp = xMetadata.Element("Info3");
				if (xElementProp != null)
				{
					dDovozCP.Metadata_Info3 = xElementProp.Value;
				}
            
				xElementProp = xMetadata.Element("Info4");
				if (xElementProp != null)
				{
					dDovozCP.Metadata_Info4 = xElementProp.Value;
				}
            
				xElementProp = xMetadata.Element("Info5");
				if (xElementProp != null)
				{
					dDovozCP.Metadata_Info5 = xElementProp.Value;
				}
            
				xElementProp = xMetadata.Element("Info6");
				if (xElementProp != null)
				{
					dDovozCP.Metadata_Info6 = xElementProp.Value;
				}
            
				xElementProp = xMetadata.Element("Info7");
				if (xElementProp != null)
				{
					dDovozCP.Metadata_Info7 = xElementProp.Value;
				}
            
				xElementProp = xMetadata.Element("Info8");
				if (xElementProp != null)
				{
					dDovozCP.Metadata_Info8 = xElementProp.Value;
				}
            
				xElementProp = xMetadata.Element("Info9");
				if (xElementProp != null)
				{
					dDovozCP.Metadata_Info9 = xElementProp.Value;
				}
            
				xElementProp = xMetadata.Element("KodoveCislo");
				if (xElementProp != null)
				{
					dDovozCP.Metadata_KodoveCislo = xElementProp.Value;
				}
            
				xElementProp = xMetadata.Element("NaposledyUpraveno");
				if (xElementProp != null && DateTime.TryParse(xElementProp.Value, out dt))
				{
					dDovozCP.Metadata_NaposledyUpraveno = dt;
				}
            
				xElementProp = xMetadata.Element("Nazev");
				if (xElementProp != null)
				{
					dDovozCP.Metadata_Nazev = xElementProp.Value;
				}
            
				// PocetPolozek and PocetPriloh are taken from their text as is. Nothing here
				// derives them from the GoodsShipmentItem or other lists built further down, so
				// they can disagree with those lists. An empty element throws like any other
				// Int32.Parse in this method.
				xElementProp = xMetadata.Element("PocetPolozek");
				if (xElementProp != null)
				{
					dDovozCP.Metadata_PocetPolozek = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
				}
            
				xElementProp = xMetadata.Element("PocetPriloh");
				if (xElementProp != null)
				{
					dDovozCP.Metadata_PocetPriloh = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
				}

				xElementProp = xMetadata.Element("Poznamka");
				if (xElementProp != null)
				{
					dDovozCP.Metadata_Poznamka = xElementProp.Value;
				}

				xElementProp = xMetadata.Element("PredchoziStav");
				if (xElementProp != null)
				{
					// PredchoziStav and Stav are integers, while Status below is stored as plain
					// text. They are separate elements, and the parser neither derives one from
					// another nor checks them against each other.
					dDovozCP.Metadata_PredchoziStav = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
				}
            
				xElementProp = xMetadata.Element("PredchoziVlastnikId");
				if (xElementProp != null)
				{
					// PredchoziVlastnikId and VlastnikId use Int64.Parse, so values beyond the
					// Int32 range, such as 3000000000, are accepted. The same whitespace and sign
					// rules as for Int32 apply, and text outside the Int64 range throws
					// OverflowException.
					dDovozCP.Metadata_PredchoziVlastnikId = Int64.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
				}
            
				xElementProp = xMetadata.Element("PZS_Prefix");
				if (xElementProp != null)
				{
					dDovozCP.Metadata_PZS_Prefix = xElementProp.Value;
				}
            
				xElementProp = xMetadata.Element("Status");
				if (xElementProp != null)
				{
					dDovozCP.Metadata_Status = xElementProp.Value;
				}
            
				xElementProp = xMetadata.Element("Stav");
				if (xElementProp != null)
				{
					dDovozCP.Metadata_Stav = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
				}
            
				xElementProp = xMetadata.Element("VlastnikId");
				if (xElementProp != null)
				{
					dDovozCP.Metadata_VlastnikId = Int64.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
				}
            
				xElementProp = xMetadata.Element("VlastnikPracoviste");
				if (xElementProp != null)
				{
					dDovozCP.Metadata_VlastnikPracoviste = xElementProp.Value;
				}
				
				xElementProp = xMetadata.Element("PrijmovyDoklad");
				if (xElementProp != null)
				{
					dDovozCP.Metadata_PrijmovyDoklad = xElementProp.Value;
				}
				
				// Vytvoreno, like the other date fields, only changes when the text parses in the
				// current culture. An unreadable value keeps whatever the object held, which for a
				// fresh instance is the property's default.
				xElementProp = xMetadata.Element("Vytvoreno");
				if (xElementProp != null && DateTime.TryParse(xElementProp.Value, out dt))
				{
					dDovozCP.Metadata_Vytvoreno = dt;
				}
				
				xElementProp = xMetadata.Element("CustomsDebtPayment");
				if (xElementProp != null && DateTime.TryParse(xElementProp.Value, out dt))
				{
					dDovozCP.Metadata_CustomsDebtPayment = dt;
				}
				
				xElementProp = xMetadata.Element("DTPaymentListToPrint");
				if (xElementProp != null)
				{
					// The three DTPaymentList values are read independently: two true/1 flags, a
					// date and a text field. The parser does not require the printed date or user
					// to be present when the printed flag is true.
					dDovozCP.Metadata_DTPaymentListToPrint = xElementProp.Value == "true" || xElementProp.Value == "1";
				}
				
				xElementProp = xMetadata.Element("DTPaymentListPrinted");
				if (xElementProp != null)
				{
					dDovozCP.Metadata_DTPaymentListPrinted = xElementProp.Value == "true" || xElementProp.Value == "1";
				}
				
				xElementProp = xMetadata.Element("DTPaymentListPrintedDate");
				if (xElementProp != null && DateTime.TryParse(xElementProp.Value, out dt))
				{
					dDovozCP.Metadata_DTPaymentListPrintedDate = dt;
				}
				
				xElementProp = xMetadata.Element("DTPaymentListPrintedUser");
				if (xElementProp != null)
				{
					dDovozCP.Metadata_DTPaymentListPrintedUser = xElementProp.Value;
				}
				
				xElementProp = xMetadata.Element("IsCopyProhibited");
				if (xElementProp != null)
				{
					// Each IsSingle...ForDocument flag is stored on its own. None of them affects
					// whether the Buyer, Seller or Exporter blocks further down are read, which
					// depends only on whether those elements are present.
					dDovozCP.Metadata_IsCopyProhibited = xElementProp.Value == "true" || xElementProp.Value == "1";
				}
				
				xElementProp = xMetadata.Element("IsSingleBuyerForDocument");
				if (xElementProp != null)
				{
					dDovozCP.Metadata_IsSingleBuyerForDocument = xElementProp.Value == "true" || xElementProp.Value == "1";
				}
				
				xElementProp = xMetadata.Element("IsSingleSellerForDocument");
				if (xElementProp != null)
				{
					dDovozCP.Metadata_IsSingleSellerForDocument = xElementProp.Value == "true" || xElementProp.Value == "1";
				}
				
				xElementProp = xMetadata.Element("IsSingleExporterForDocument");
				if (xElementProp != null)
				{
					dDovozCP.Metadata_IsSingleExporterForDocument = xElementProp.Value == "true" || xElementProp.Value == "1";
				}
				
				xElementProp = xMetadata.Element("IsSingleLocationOfGoodsForDocument");
				if (xElementProp != null)
				{
					dDovozCP.Metadata_IsSingleLocationOfGoodsForDocument = xElementProp.Value == "true" || xElementProp.Value == "1";
				}
				
				xElementProp = xMetadata.Element("IsSingleAdditionalSupplyChainActorForDocument");
				if (xElementProp != null)
				{
					dDovozCP.Metadata_IsSingleAdditionalSupplyChainActorForDocument = xElementProp.Value == "true" || xElementProp.Value == "1";
				}
				
				xElementProp = xMetadata.Element("IsSingleArrivalTransportMeansForDocument");
				if (xElementProp != null)
				{
					dDovozCP.Metadata_IsSingleArrivalTransportMeansForDocument = xElementProp.Value == "true" || xElementProp.Value == "1";
				}
				
				xElementProp = xMetadata.Element("IsSingleDeliveryTermsForDocument");
				if (xElementProp != null)
				{
					dDovozCP.Metadata_IsSingleDeliveryTermsForDocument = xElementProp.Value == "true" || xElementProp.Value == "1";
				}
				
				xElementProp = xMetadata.Element("IsSingleProcedureForDocument");
				if (xElementProp != null)
				{
					dDovozCP.Metadata_IsSingleProcedureForDocument = xElementProp.Value == "true" || xElementProp.Value == "1";
				}
				
				xElementProp = xMetadata.Element("IsSingleWarehouseForDocument");
				if (xElementProp != null)
				{
					dDovozCP.Metadata_IsSingleWarehouseForDocument = xElementProp.Value == "true" || xElementProp.Value == "1";
				}
				
				xElementProp = xMetadata.Element("IsSingleActiveBorderTransportMeansForDocument");
				if (xElementProp != null)
				{
					dDovozCP.Metadata_IsSingleActiveBorderTransportMeansForDocument = xElementProp.Value == "true" || xElementProp.Value == "1";
				}
				
				// Party blocks are flattened: Buyer, its Address and their leaves map onto
				// Metadata_Buyer_... properties of the root object. A Buyer with no Address still
				// sets identificationNumber and name. An Address is looked for only inside Buyer,
				// so an Address placed directly under Metadata is not read.
				XElement xBuyer = xMetadata.Element("Buyer");
				if (xBuyer != null)
				{
					xElementProp = xBuyer.Element("identificationNumber");
					if (xElementProp != null)
					{
						dDovozCP.Metadata_Buyer_identificationNumber = xElementProp.Value;
					}
					
					xElementProp = xBuyer.Element("name");
					if (xElementProp != null)
					{
						dDovozCP.Metadata_Buyer_name = xElementProp.Value;
					}

					// Each party block declares its own xAddress inside its own braces. The same
					// name is therefore reused for Seller, Exporter, Importer and the other blocks
					// without the declarations clashing.
					XElement xAddress = xBuyer.Element("Address");
					if (xAddress != null)
					{
						xElementProp = xAddress.Element("streetAndNumber");
						if (xElementProp != null)
						{
							dDovozCP.Metadata_Buyer_Address_streetAndNumber = xElementProp.Value;
						}
						
						xElementProp = xAddress.Element("postcode");
						if (xElementProp != null)
						{
							dDovozCP.Metadata_Buyer_Address_postcode = xElementProp.Value;
						}
						
						xElementProp = xAddress.Element("city");
						if (xElementProp != null)
						{
							dDovozCP.Metadata_Buyer_Address_city = xElementProp.Value;
						}
						
						xElementProp = xAddress.Element("country");
						if (xElementProp != null)
						{
							dDovozCP.Metadata_Buyer_Address_country = xElementProp.Value;
						}
					}
				}

				// Seller mirrors Buyer element for element and writes to the Metadata_Seller_
				// properties. A missing Seller leaves all of them untouched; it does not clear
				// them.
				XElement xSeller = xMetadata.Element("Seller");
				if (xSeller != null)
				{
					xElementProp = xSeller.Element("identificationNumber");
					if (xElementProp != null)
					{
						dDovozCP.Metadata_Seller_identificationNumber = xElementProp.Value;
					}
					
					xElementProp = xSeller.Element("name");
					if (xElementProp != null)
					{
						dDovozCP.Metadata_Seller_name = xElementProp.Value;
					}

					XElement xAddress = xSeller.Element("Address");
					if (xAddress != null)
					{
						xElementProp = xAddress.Element("streetAndNumber");
						if (xElementProp != null)
						{
							dDovozCP.Metadata_Seller_Address_streetAndNumber = xElementProp.Value;
						}
						
						xElementProp = xAddress.Element("postcode");
						if (xElementProp != null)
						{
							dDovozCP.Metadata_Seller_Address_postcode = xElementProp.Value;
						}
						
						xElementProp = xAddress.Element("city");
						if (xElementProp != null)
						{
							dDovozCP.Metadata_Seller_Address_city = xElementProp.Value;
						}
						
						xElementProp = xAddress.Element("country");
						if (xElementProp != null)
						{
							dDovozCP.Metadata_Seller_Address_country = xElementProp.Value;
						}
					}
				}

				// Exporter follows the same shape again and fills the Metadata_Exporter_
				// properties, including the four address leaves.
				XElement xExporter = xMetadata.Element("Exporter");
				if (xExporter != null)
				{
					xElementProp = xExporter.Element("identificationNumber");
					if (xElementProp != null)
					{
						dDovozCP.Metadata_Exporter_identificationNumber = xElementProp.Value;
					}
					
					xElementProp = xExporter.Element("name");
					if (xElementProp != null)
					{
						dDovozCP.Metadata_Exporter_name = xElementProp.Value;
					}

					XElement xAddress = xExporter.Element("Address");
					if (xAddress != null)
					{
						xElementProp = xAddress.Element("streetAndNumber");
						if (xElementProp != null)
						{
							dDovozCP.Metadata_Exporter_Address_streetAndNumber = xElementProp.Value;
						}
						
						xElementProp = xAddress.Element("postcode");
						if (xElementProp != null)
						{
							dDovozCP.Metadata_Exporter_Address_postcode = xElementProp.Value;
						}
						
						xElementProp = xAddress.Element("city");
						if (xElementProp != null)
						{
							dDovozCP.Metadata_Exporter_Address_city = xElementProp.Value;
						}
						
						xElementProp = xAddress.Element("country");
						if (xElementProp != null)
						{
							dDovozCP.Metadata_Exporter_Address_country = xElementProp.Value;
						}
					}
				}
				
				// referenceNumberUCR appears at several levels: here under Metadata, on each
				// GoodsShipmentItem, and under each Consignment. Each level writes its own
				// property, and none falls back to another when its own element is missing.
				xElementProp = xMetadata.Element("referenceNumberUCR");
				if (xElementProp != null)
				{
					dDovozCP.Metadata_referenceNumberUCR = xElementProp.Value;
				}
				
				// At Metadata level, CountryOfDispatch is a text element read directly. Inside
				// GoodsShipment and GoodsShipmentItem, the same name is a container, and the value
				// sits in its countryOfDispatch child.
				xElementProp = xMetadata.Element("CountryOfDispatch");
				if (xElementProp != null)
				{
					dDovozCP.Metadata_CountryOfDispatch = xElementProp.Value;
				}
            
				xElementProp = xMetadata.Element("DovozSOId");
				if (xElementProp != null)
				{
					// DovozSOId is the last Metadata field. Like the other integers it throws on
					// empty text, and because it is read last, any failure here happens after all
					// earlier Metadata values are already written.
					dDovozCP.Metadata_DovozSOId = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
				}
				
			}

			// The root-level DV1 holds header values. P07a through P09b are true/1 flags, P04,
			// P05, P10a and P10b are text, and P11b is a decimal. The DV1 inside each
			// GoodsShipmentItem is a different block with its own P fields, stored on the item
			// objects.
			XElement xDV1 = root.Element("DV1");
			if (xDV1 != null)
			{
				xElementProp = xDV1.Element("P04");
				if (xElementProp != null)
				{
					dDovozCP.DV1_P04 = xElementProp.Value;
				}
				
				xElementProp = xDV1.Element("P05");
				if (xElementProp != null)
				{
					dDovozCP.DV1_P05 = xElementProp.Value;
				}
				
				xElementProp = xDV1.Element("P07a");
				if (xElementProp != null)
				{
					dDovozCP.DV1_P07a = xElementProp.Value == "true" || xElementProp.Value == "1";
				}
				
				xElementProp = xDV1.Element("P07b");
				if (xElementProp != null)
				{
					dDovozCP.DV1_P07b = xElementProp.Value == "true" || xElementProp.Value == "1";
				}
				
				xElementProp = xDV1.Element("P07c");
				if (xElementProp != null)
				{
					dDovozCP.DV1_P07c = xElementProp.Value == "true" || xElementProp.Value == "1";
				}
				
				xElementProp = xDV1.Element("P08a");
				if (xElementProp != null)
				{
					dDovozCP.DV1_P08a = xElementProp.Value == "true" || xElementProp.Value == "1";
				}
				
				xElementProp = xDV1.Element("P08b");
				if (xElementProp != null)
				{
					dDovozCP.DV1_P08b = xElementProp.Value == "true" || xElementProp.Value == "1";
				}
				
				xElementProp = xDV1.Element("P09a");
				if (xElementProp != null)
				{
					dDovozCP.DV1_P09a = xElementProp.Value == "true" || xElementProp.Value == "1";
				}
				
				xElementProp = xDV1.Element("P09b");
				if (xElementProp != null)
				{
					dDovozCP.DV1_P09b = xElementProp.Value == "true" || xElementProp.Value == "1";
				}
				
				xElementProp = xDV1.Element("P10a");
				if (xElementProp != null)
				{
					dDovozCP.DV1_P10a = xElementProp.Value;
				}
				
				xElementProp = xDV1.Element("P10b");
				if (xElementProp != null)
				{
					dDovozCP.DV1_P10b = xElementProp.Value;
				}
				
				xElementProp = xDV1.Element("P11b");
				if (xElementProp != null)
				{
					// Decimal.Parse with the invariant culture takes a point as the decimal mark
					// and a comma as a group separator, without checking where groups fall. So
					// "12.50" gives 12.5, but "12,50" is read as 1250 instead of failing. Exponent
					// forms such as "1E3" and empty text throw FormatException.
					dDovozCP.DV1_P11b = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
				}

				// This Importer sits under DV1 and fills the DV1_Importer_ properties. The
				// root-level Importer further down fills separate Importer_ properties, and the
				// two are never merged or used as fallbacks for each other.
				XElement xImporterDV1 = xDV1.Element("Importer");
				if (xImporterDV1 != null)
				{
					xElementProp = xImporterDV1.Element("identificationNumber");
					if (xElementProp != null)
					{
						dDovozCP.DV1_Importer_identificationNumber = xElementProp.Value;
					}
					
					xElementProp = xImporterDV1.Element("name");
					if (xElementProp != null)
					{
						dDovozCP.DV1_Importer_name = xElementProp.Value;
					}

					XElement xAddress = xImporterDV1.Element("Address");
					if (xAddress != null)
					{
						xElementProp = xAddress.Element("streetAndNumber");
						if (xElementProp != null)
						{
							dDovozCP.DV1_Importer_Address_streetAndNumber = xElementProp.Value;
						}
						
						xElementProp = xAddress.Element("postcode");
						if (xElementProp != null)
						{
							dDovozCP.DV1_Importer_Address_postcode = xElementProp.Value;
						}
						
						xElementProp = xAddress.Element("city");
						if (xElementProp != null)
						{
							dDovozCP.DV1_Importer_Address_city = xElementProp.Value;
						}
						
						xElementProp = xAddress.Element("country");
						if (xElementProp != null)
						{
							dDovozCP.DV1_Importer_Address_country = xElementProp.Value;
						}
					}
				}
				
			}

			
			// Each GoodsShipment element becomes a new GoodsShipment, is filled completely, and is
			// then appended to dDovozCP.GoodsShipment in document order. Because it is attached
			// only at the end of its iteration, a parse exception inside a shipment leaves that
			// shipment out, while earlier shipments are already in the list.
			IEnumerable<XElement> xGoodsShipmentList = root.Elements("GoodsShipment");
		    foreach (XElement xGoodsShipment in xGoodsShipmentList)
			{
				GoodsShipment goodsShipment = new GoodsShipment();

				// Shipment-level Metadata carries only the IsSingle...ForGoodsShipment flags, with
				// the same exact true/1 rule as the document-level flags. None of these flags
				// changes which of the shipment's child elements are read below.
				XElement xMetadataGS = xGoodsShipment.Element("Metadata");
                if (xMetadataGS != null)
                {
					xElementProp = xMetadataGS.Element("IsSingleBuyerForGoodsShipment");
					if (xElementProp != null)
					{
						goodsShipment.Metadata_IsSingleBuyerForGoodsShipment = xElementProp.Value == "true" || xElementProp.Value == "1";
					}
					
					xElementProp = xMetadataGS.Element("IsSingleSellerForGoodsShipment");
					if (xElementProp != null)
					{
						goodsShipment.Metadata_IsSingleSellerForGoodsShipment = xElementProp.Value == "true" || xElementProp.Value == "1";
					}
					
					xElementProp = xMetadataGS.Element("IsSingleExporterForGoodsShipment");
					if (xElementProp != null)
					{
						goodsShipment.Metadata_IsSingleExporterForGoodsShipment = xElementProp.Value == "true" || xElementProp.Value == "1";
					}
					
					xElementProp = xMetadataGS.Element("IsSingleAdditionalSupplyChainActorForGoodsShipment");
					if (xElementProp != null)
					{
						goodsShipment.Metadata_IsSingleAdditionalSupplyChainActorForGoodsShipment = xElementProp.Value == "true" || xElementProp.Value == "1";
					}
					
					xElementProp = xMetadataGS.Element("IsSingleArrivalTransportMeansForGoodsShipment");
					if (xElementProp != null)
					{
						goodsShipment.Metadata_IsSingleArrivalTransportMeansForGoodsShipment = xElementProp.Value == "true" || xElementProp.Value == "1";
					}
					
					xElementProp = xMetadataGS.Element("IsSingleProcedureForGoodsShipment");
					if (xElementProp != null)
					{
						goodsShipment.Metadata_IsSingleProcedureForGoodsShipment = xElementProp.Value == "true" || xElementProp.Value == "1";
					}
				}

		        // Items are built before the shipment's own scalar fields, but no item reads any
		        // shipment field, so this order does not change the values produced. Each item
		        // goes into goodsShipment.GoodsShipmentItem only after all of its children have
		        // been read.
		        IEnumerable<XElement> xGoodsShipmentItemList = xGoodsShipment.Elements("GoodsShipmentItem");
		        foreach (XElement xGoodsShipmentItem in xGoodsShipmentItemList)
		        {
                    GoodsShipmentItem goodsShipmentItem = new GoodsShipmentItem();

					// The item's Metadata block carries a single text value, TaricMJ. Other
					// children of this Metadata element are not looked at.
					XElement xMetadataGSI = xGoodsShipmentItem.Element("Metadata");
					if (xMetadataGSI != null)
					{
						xElementProp = xMetadataGSI.Element("TaricMJ");
						if (xElementProp != null)
						{
							goodsShipmentItem.Metadata_TaricMJ = xElementProp.Value;
						}
					}

					XElement xDV1GSI = xGoodsShipmentItem.Element("DV1");
					if (xDV1GSI != null)
					{
						// Every field in the item's DV1 block goes through Decimal.Parse. An empty
						// element such as <P12/> therefore throws and aborts the whole call
						// instead of being skipped. Only the date fields and documentImage in this
						// method tolerate unreadable text.
						xElementProp = xDV1GSI.Element("P11a");
						if (xElementProp != null)
						{
							goodsShipmentItem.DV1_P11a = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						
						xElementProp = xDV1GSI.Element("P11b");
						if (xElementProp != null)
						{
							goodsShipmentItem.DV1_P11b = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						
						xElementProp = xDV1GSI.Element("P12");
						if (xElementProp != null)
						{
							goodsShipmentItem.DV1_P12 = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						
						xElementProp = xDV1GSI.Element("P13a");
						if (xElementProp != null)
						{
							goodsShipmentItem.DV1_P13a = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						
						xElementProp = xDV1GSI.Element("P13b");
						if (xElementProp != null)
						{
							goodsShipmentItem.DV1_P13b = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						xElementProp = xDV1GSI.Element("P13c");
						if (xElementProp != null)
						{
							goodsShipmentItem.DV1_P13c = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						xElementProp = xDV1GSI.Element("P14a");
						if (xElementProp != null)
						{
							goodsShipmentItem.DV1_P14a = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						
						xElementProp = xDV1GSI.Element("P14b");
						if (xElementProp != null)
						{
							goodsShipmentItem.DV1_P14b = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						xElementProp = xDV1GSI.Element("P14c");
						if (xElementProp != null)
						{
							goodsShipmentItem.DV1_P14c = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						xElementProp = xDV1GSI.Element("P14d");
						if (xElementProp != null)
						{
							goodsShipmentItem.DV1_P14d = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						xElementProp = xDV1GSI.Element("P15");
						if (xElementProp != null)
						{
							goodsShipmentItem.DV1_P15 = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						xElementProp = xDV1GSI.Element("P16");
						if (xElementProp != null)
						{
							goodsShipmentItem.DV1_P16 = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						xElementProp = xDV1GSI.Element("P17a");
						if (xElementProp != null)
						{
							goodsShipmentItem.DV1_P17a = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						xElementProp = xDV1GSI.Element("P17b");
						if (xElementProp != null)
						{
							goodsShipmentItem.DV1_P17b = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						xElementProp = xDV1GSI.Element("P17c");
						if (xElementProp != null)
						{
							goodsShipmentItem.DV1_P17c = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						xElementProp = xDV1GSI.Element("P18");
						if (xElementProp != null)
						{
							goodsShipmentItem.DV1_P18 = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						xElementProp = xDV1GSI.Element("P19");
						if (xElementProp != null)
						{
							goodsShipmentItem.DV1_P19 = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						xElementProp = xDV1GSI.Element("P20");
						if (xElementProp != null)
						{
							goodsShipmentItem.DV1_P20 = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						xElementProp = xDV1GSI.Element("P21");
						if (xElementProp != null)
						{
							goodsShipmentItem.DV1_P21 = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						xElementProp = xDV1GSI.Element("P22");
						if (xElementProp != null)
						{
							goodsShipmentItem.DV1_P22 = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						xElementProp = xDV1GSI.Element("P23");
						if (xElementProp != null)
						{
							goodsShipmentItem.DV1_P23 = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						xElementProp = xDV1GSI.Element("P24");
						if (xElementProp != null)
						{
							goodsShipmentItem.DV1_P24 = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
					}

					// Prices values are copied as given. CustomsValue and CustomsDutyAmount are
					// not recomputed from CustomsDutyRate or the cost fields, so a rate of 10 with
					// a value of 1000 and an amount of 50 is kept exactly like that.
					XElement xPrices = xGoodsShipmentItem.Element("Prices");
					if (xPrices != null)
					{
						xElementProp = xPrices.Element("AdditionalCosts");
						if (xElementProp != null)
						{
							goodsShipmentItem.Prices_AdditionalCosts = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						xElementProp = xPrices.Element("CustomsDutyAmount");
						if (xElementProp != null)
						{
							goodsShipmentItem.Prices_CustomsDutyAmount = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						xElementProp = xPrices.Element("CustomsDutyRate");
						if (xElementProp != null)
						{
							goodsShipmentItem.Prices_CustomsDutyRate = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						xElementProp = xPrices.Element("CustomsValue");
						if (xElementProp != null)
						{
							goodsShipmentItem.Prices_CustomsValue = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						xElementProp = xPrices.Element("DiscountOrSurcharge");
						if (xElementProp != null)
						{
							goodsShipmentItem.Prices_DiscountOrSurcharge = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						xElementProp = xPrices.Element("TransportCostsForCustoms");
						if (xElementProp != null)
						{
							goodsShipmentItem.Prices_TransportCostsForCustoms = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						xElementProp = xPrices.Element("TransportCostsForStatistical");
						if (xElementProp != null)
						{
							goodsShipmentItem.Prices_TransportCostsForStatistical = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						xElementProp = xPrices.Element("TransportCostsWithinCR");
						if (xElementProp != null)
						{
							goodsShipmentItem.Prices_TransportCostsWithinCR = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
					}

					// declarationGoodsItemNumber, goodsItemNumber and originalGoodsItemNumber are
					// three independent integers. The parser checks them neither for uniqueness
					// nor for sequence, so two items carrying the same number are both kept in
					// document order.
					xElementProp = xGoodsShipmentItem.Element("declarationGoodsItemNumber");
					if (xElementProp != null)
					{
						goodsShipmentItem.declarationGoodsItemNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					
					xElementProp = xGoodsShipmentItem.Element("goodsItemNumber");
					if (xElementProp != null)
					{
						goodsShipmentItem.goodsItemNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					
					xElementProp = xGoodsShipmentItem.Element("originalGoodsItemNumber");
					if (xElementProp != null)
					{
						goodsShipmentItem.originalGoodsItemNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					
					xElementProp = xGoodsShipmentItem.Element("statisticalValue");
					if (xElementProp != null)
					{
						goodsShipmentItem.statisticalValue = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					
					// The item's natureOfTransaction is read separately from the shipment-level
					// natureOfTransaction further down. A missing value here is not filled in from
					// the shipment.
					xElementProp = xGoodsShipmentItem.Element("natureOfTransaction");
					if (xElementProp != null)
					{
						goodsShipmentItem.natureOfTransaction = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					
					xElementProp = xGoodsShipmentItem.Element("referenceNumberUCR");
					if (xElementProp != null)
					{
						goodsShipmentItem.referenceNumberUCR = xElementProp.Value;
					}
					
					xElementProp = xGoodsShipmentItem.Element("postalValueCurrency");
					if (xElementProp != null)
					{
						goodsShipmentItem.postalValueCurrency = xElementProp.Value;
					}
					
					// postalValueAmount is a decimal under the same comma and point rules as other
					// amounts, while postalValueCurrency next to it stays as plain text.
					xElementProp = xGoodsShipmentItem.Element("postalValueAmount");
					if (xElementProp != null)
					{
						goodsShipmentItem.postalValueAmount = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					
					// Authorisation children of the item go into goodsShipmentItem.Authorisation.
					// The root-level Authorisation list near the end of the method uses the same
					// class but a separate property on DDovozCP.
					IEnumerable<XElement> xAuthorisationListGSI = xGoodsShipmentItem.Elements("Authorisation");
					foreach (XElement xAuthorisation in xAuthorisationListGSI)
					{
						Authorisation authorisation = new Authorisation();

						xElementProp = xAuthorisation.Element("sequenceNumber");
						if (xElementProp != null) {
						    authorisation.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						
						xElementProp = xAuthorisation.Element("type");
						if (xElementProp != null) {
						    authorisation.type = xElementProp.Value;
						}
						
						xElementProp = xAuthorisation.Element("referenceNumber");
						if (xElementProp != null) {
						    authorisation.referenceNumber = xElementProp.Value;
						}
						
						xElementProp = xAuthorisation.Element("holderOfTheAuthorisation");
						if (xElementProp != null) {
						    authorisation.holderOfTheAuthorisation = xElementProp.Value;
						}
						
                        // The list property is created on first use when it is null, so an item
                        // without Authorisation elements keeps a null list rather than an empty
                        // one. If the property already holds a list, new entries are appended to
                        // it.
                        if(goodsShipmentItem.Authorisation == null){
							goodsShipmentItem.Authorisation = new List<Authorisation>(); ;
						}
						goodsShipmentItem.Authorisation.Add(authorisation);
					}

					// Procedure holds two text fields and a repeated AdditionalProcedure child,
					// which is stored in Procedure_AdditionalProcedure. AdditionalProcedure
					// elements placed directly under the item, outside Procedure, are not looked
					// at.
					XElement xProcedure = xGoodsShipmentItem.Element("Procedure");
					if (xProcedure != null)
					{
						xElementProp = xProcedure.Element("requestedProcedure");
						if (xElementProp != null)
						{
							goodsShipmentItem.Procedure_requestedProcedure = xElementProp.Value;
						}
						
						xElementProp = xProcedure.Element("previousProcedure");
						if (xElementProp != null)
						{
							goodsShipmentItem.Procedure_previousProcedure = xElementProp.Value;
						}
						
						IEnumerable<XElement> xAdditionalProcedureList = xProcedure.Elements("AdditionalProcedure");
						foreach (XElement xAdditionalProcedure in xAdditionalProcedureList)
						{
							AdditionalProcedure additionalProcedure = new AdditionalProcedure();

							xElementProp = xAdditionalProcedure.Element("sequenceNumber");
							if (xElementProp != null) {
							    additionalProcedure.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
							}
							
							xElementProp = xAdditionalProcedure.Element("additionalProcedure");
							if (xElementProp != null) {
							    additionalProcedure.additionalProcedure = xElementProp.Value;
							}
							
							xElementProp = xAdditionalProcedure.Element("ccQualifier");
							if (xElementProp != null) {
							    additionalProcedure.ccQualifier = xElementProp.Value;
							}
							
                            if(goodsShipmentItem.Procedure_AdditionalProcedure == null){
								goodsShipmentItem.Procedure_AdditionalProcedure = new List<AdditionalProcedure>(); ;
							}
							goodsShipmentItem.Procedure_AdditionalProcedure.Add(additionalProcedure);
						}
					}

					// Item-level AdditionalSupplyChainActor entries go into the item's own list.
					// The GoodsShipment-level entries of the same name below fill
					// goodsShipment.AdditionalSupplyChainActor, and the parser does not merge the
					// two lists.
					IEnumerable<XElement> xAdditionalSupplyChainActorListGSI = xGoodsShipmentItem.Elements("AdditionalSupplyChainActor");
					foreach (XElement xAdditionalSupplyChainActor in xAdditionalSupplyChainActorListGSI)
					{
						AdditionalSupplyChainActor additionalSupplyChainActor = new AdditionalSupplyChainActor();

						xElementProp = xAdditionalSupplyChainActor.Element("sequenceNumber");
						if (xElementProp != null) {
						    additionalSupplyChainActor.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						
						xElementProp = xAdditionalSupplyChainActor.Element("role");
						if (xElementProp != null) {
						    additionalSupplyChainActor.role = xElementProp.Value;
						}
						
						xElementProp = xAdditionalSupplyChainActor.Element("identificationNumber");
						if (xElementProp != null) {
						    additionalSupplyChainActor.identificationNumber = xElementProp.Value;
						}
						
                        if(goodsShipmentItem.AdditionalSupplyChainActor == null){
							goodsShipmentItem.AdditionalSupplyChainActor = new List<AdditionalSupplyChainActor>(); ;
						}
						goodsShipmentItem.AdditionalSupplyChainActor.Add(additionalSupplyChainActor);
					}

					// The item-level Buyer, Seller and Exporter blocks write Buyer_, Seller_ and
					// Exporter_ properties on the item. They are filled even when the
					// document-level or shipment-level IsSingle flags are true, because those
					// flags are not consulted here.
					XElement xBuyerGSI = xGoodsShipmentItem.Element("Buyer");
					if (xBuyerGSI != null)
					{
						xElementProp = xBuyerGSI.Element("identificationNumber");
						if (xElementProp != null)
						{
							goodsShipmentItem.Buyer_identificationNumber = xElementProp.Value;
						}
						
						xElementProp = xBuyerGSI.Element("name");
						if (xElementProp != null)
						{
							goodsShipmentItem.Buyer_name = xElementProp.Value;
						}

						XElement xAddress = xBuyerGSI.Element("Address");
						if (xAddress != null)
						{
							xElementProp = xAddress.Element("streetAndNumber");
							if (xElementProp != null)
							{
								goodsShipmentItem.Buyer_Address_streetAndNumber = xElementProp.Value;
							}
							
							xElementProp = xAddress.Element("postcode");
							if (xElementProp != null)
							{
								goodsShipmentItem.Buyer_Address_postcode = xElementProp.Value;
							}
							
							xElementProp = xAddress.Element("city");
							if (xElementProp != null)
							{
								goodsShipmentItem.Buyer_Address_city = xElementProp.Value;
							}
							
							xElementProp = xAddress.Element("country");
							if (xElementProp != null)
							{
								goodsShipmentItem.Buyer_Address_country = xElementProp.Value;
							}
						}
					}

					XElement xSellerGSI = xGoodsShipmentItem.Element("Seller");
					if (xSellerGSI != null)
					{
						xElementProp = xSellerGSI.Element("identificationNumber");
						if (xElementProp != null)
						{
							goodsShipmentItem.Seller_identificationNumber = xElementProp.Value;
						}
						
						xElementProp = xSellerGSI.Element("name");
						if (xElementProp != null)
						{
							goodsShipmentItem.Seller_name = xElementProp.Value;
						}

						XElement xAddress = xSellerGSI.Element("Address");
						if (xAddress != null)
						{
							xElementProp = xAddress.Element("streetAndNumber");
							if (xElementProp != null)
							{
								goodsShipmentItem.Seller_Address_streetAndNumber = xElementProp.Value;
							}
							
							xElementProp = xAddress.Element("postcode");
							if (xElementProp != null)
							{
								goodsShipmentItem.Seller_Address_postcode = xElementProp.Value;
							}
							
							xElementProp = xAddress.Element("city");
							if (xElementProp != null)
							{
								goodsShipmentItem.Seller_Address_city = xElementProp.Value;
							}
							
							xElementProp = xAddress.Element("country");
							if (xElementProp != null)
							{
								goodsShipmentItem.Seller_Address_country = xElementProp.Value;
							}
						}
					}

					XElement xExporterGSI = xGoodsShipmentItem.Element("Exporter");
					if (xExporterGSI != null)
					{
						xElementProp = xExporterGSI.Element("identificationNumber");
						if (xElementProp != null)
						{
							goodsShipmentItem.Exporter_identificationNumber = xElementProp.Value;
						}
						
						xElementProp = xExporterGSI.Element("name");
						if (xElementProp != null)
						{
							goodsShipmentItem.Exporter_name = xElementProp.Value;
						}

						XElement xAddress = xExporterGSI.Element("Address");
						if (xAddress != null)
						{
							xElementProp = xAddress.Element("streetAndNumber");
							if (xElementProp != null)
							{
								goodsShipmentItem.Exporter_Address_streetAndNumber = xElementProp.Value;
							}
							
							xElementProp = xAddress.Element("postcode");
							if (xElementProp != null)
							{
								goodsShipmentItem.Exporter_Address_postcode = xElementProp.Value;
							}
							
							xElementProp = xAddress.Element("city");
							if (xElementProp != null)
							{
								goodsShipmentItem.Exporter_Address_city = xElementProp.Value;
							}
							
							xElementProp = xAddress.Element("country");
							if (xElementProp != null)
							{
								goodsShipmentItem.Exporter_Address_country = xElementProp.Value;
							}
						}
					}

					// Origin supplies two country codes stored as text. No validation of code
					// length or format happens here.
					XElement xOrigin = xGoodsShipmentItem.Element("Origin");
					if (xOrigin != null)
					{
						xElementProp = xOrigin.Element("countryOfOrigin");
						if (xElementProp != null)
						{
							goodsShipmentItem.Origin_countryOfOrigin = xElementProp.Value;
						}
						
						xElementProp = xOrigin.Element("countryOfPreferentialOrigin");
						if (xElementProp != null)
						{
							goodsShipmentItem.Origin_countryOfPreferentialOrigin = xElementProp.Value;
						}
					}

					// Here CountryOfDispatch is a container, and the value is read from its
					// countryOfDispatch child. A bare text CountryOfDispatch on the item, which is
					// the shape used under Metadata, yields nothing.
					XElement xCountryOfDispatchGSI = xGoodsShipmentItem.Element("CountryOfDispatch");
					if (xCountryOfDispatchGSI != null)
					{
						xElementProp = xCountryOfDispatchGSI.Element("countryOfDispatch");
						if (xElementProp != null)
						{
							goodsShipmentItem.CountryOfDispatch_countryOfDispatch = xElementProp.Value;
						}
					}

					// Destination copies three text leaves. ccQualifier is stored only on the item
					// and is not linked to any other ccQualifier in the document.
					XElement xDestinationGSI = xGoodsShipmentItem.Element("Destination");
					if (xDestinationGSI != null)
					{
						xElementProp = xDestinationGSI.Element("countryOfDestination");
						if (xElementProp != null)
						{
							goodsShipmentItem.Destination_countryOfDestination = xElementProp.Value;
						}
						
						xElementProp = xDestinationGSI.Element("regionOfDestination");
						if (xElementProp != null)
						{
							goodsShipmentItem.Destination_regionOfDestination = xElementProp.Value;
						}
						
						xElementProp = xDestinationGSI.Element("ccQualifier");
						if (xElementProp != null)
						{
							goodsShipmentItem.Destination_ccQualifier = xElementProp.Value;
						}
					}

					// Commodity is the deepest block of an item. Its children are read only
					// through this element, so commodity data placed directly under
					// GoodsShipmentItem is ignored. The block ends before Packaging, which is read
					// from the item itself.
					XElement xCommodity = xGoodsShipmentItem.Element("Commodity");
					if (xCommodity != null)
					{
						xElementProp = xCommodity.Element("descriptionOfGoods");
						if (xElementProp != null)
						{
							goodsShipmentItem.Commodity_descriptionOfGoods = xElementProp.Value;
						}
						
						xElementProp = xCommodity.Element("CUSCode");
						if (xElementProp != null)
						{
							goodsShipmentItem.Commodity_CUSCode = xElementProp.Value;
						}
						
						xElementProp = xCommodity.Element("quotaOrderNumber");
						if (xElementProp != null)
						{
							goodsShipmentItem.Commodity_quotaOrderNumber = xElementProp.Value;
						}

						// AdditionalQuotaMU is flattened onto the item: two text leaves and a
						// decimal quantity. A quantity like "12,5" is taken as 125 under
						// invariant-culture group handling.
						XElement xAdditionalQuotaMU = xCommodity.Element("AdditionalQuotaMU");
						if (xAdditionalQuotaMU != null)
						{
							xElementProp = xAdditionalQuotaMU.Element("measurementUnit");
							if (xElementProp != null)
							{
								goodsShipmentItem.Commodity_AdditionalQuotaMU_measurementUnit = xElementProp.Value;
							}
							
							xElementProp = xAdditionalQuotaMU.Element("quantity");
							if (xElementProp != null)
							{
								goodsShipmentItem.Commodity_AdditionalQuotaMU_quantity = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
							}
							
							xElementProp = xAdditionalQuotaMU.Element("measurementUnitQualifier");
							if (xElementProp != null)
							{
								goodsShipmentItem.Commodity_AdditionalQuotaMU_measurementUnitQualifier = xElementProp.Value;
							}
						}
				
						// CommodityCode keeps the harmonized system, combined nomenclature and
						// TARIC parts as separate text properties. It does not join them into one
						// code.
						XElement xCommodityCode = xCommodity.Element("CommodityCode");
						if (xCommodityCode != null)
						{
							xElementProp = xCommodityCode.Element("harmonizedSystemSubheadingCode");
							if (xElementProp != null)
							{
								goodsShipmentItem.Commodity_CommodityCode_harmonizedSystemSubheadingCode = xElementProp.Value;
							}
							
							xElementProp = xCommodityCode.Element("combinedNomenclatureCode");
							if (xElementProp != null)
							{
								goodsShipmentItem.Commodity_CommodityCode_combinedNomenclatureCode = xElementProp.Value;
							}
							
							xElementProp = xCommodityCode.Element("taricCode");
							if (xElementProp != null)
							{
								goodsShipmentItem.Commodity_CommodityCode_taricCode = xElementProp.Value;
							}
							// TaricAdditionalCode entries are collected in document order into
							// Commodity_CommodityCode_TaricAdditionalCode. The list is created
							// when the first one appears and is not sorted by sequenceNumber.
							IEnumerable<XElement> xTaricAdditionalCodeList = xCommodityCode.Elements("TaricAdditionalCode");
							foreach (XElement xTaricAdditionalCode in xTaricAdditionalCodeList)
							{
								TaricAdditionalCode taricAdditionalCode = new TaricAdditionalCode();

								xElementProp = xTaricAdditionalCode.Element("sequenceNumber");
								if (xElementProp != null) {
								    taricAdditionalCode.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
								}
								
								xElementProp = xTaricAdditionalCode.Element("taricAdditionalCode");
								if (xElementProp != null) {
								    taricAdditionalCode.taricAdditionalCode = xElementProp.Value;
								}
								
                                if(goodsShipmentItem.Commodity_CommodityCode_TaricAdditionalCode == null){
									goodsShipmentItem.Commodity_CommodityCode_TaricAdditionalCode = new List<TaricAdditionalCode>(); ;
								}
								goodsShipmentItem.Commodity_CommodityCode_TaricAdditionalCode.Add(taricAdditionalCode);
							}
						// Despite its indentation, this loop is still inside the CommodityCode
						// block and reads the NationalAdditionalCode children of CommodityCode.
						// The extra closing brace after it is what ends that block.
						IEnumerable<XElement> xNationalAdditionalCodeList = xCommodityCode.Elements("NationalAdditionalCode");
						foreach (XElement xNationalAdditionalCode in xNationalAdditionalCodeList)
						{
							NationalAdditionalCode nationalAdditionalCode = new NationalAdditionalCode();

							xElementProp = xNationalAdditionalCode.Element("sequenceNumber");
							if (xElementProp != null) {
							    nationalAdditionalCode.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
							}
							
							xElementProp = xNationalAdditionalCode.Element("nationalAdditionalCode");
							if (xElementProp != null) {
							    nationalAdditionalCode.nationalAdditionalCode = xElementProp.Value;
							}
							
							xElementProp = xNationalAdditionalCode.Element("ccQualifier");
							if (xElementProp != null) {
							    nationalAdditionalCode.ccQualifier = xElementProp.Value;
							}
							
                            if(goodsShipmentItem.Commodity_CommodityCode_NationalAdditionalCode == null){
								goodsShipmentItem.Commodity_CommodityCode_NationalAdditionalCode = new List<NationalAdditionalCode>(); ;
							}
							goodsShipmentItem.Commodity_CommodityCode_NationalAdditionalCode.Add(nationalAdditionalCode);
						}
						}

						// GoodsMeasure stores grossMass, netMass and supplementaryUnits as
						// separate decimals. Nothing here checks that the net mass stays below the
						// gross mass or derives one from the other.
						XElement xGoodsMeasure = xCommodity.Element("GoodsMeasure");
						if (xGoodsMeasure != null)
						{
							xElementProp = xGoodsMeasure.Element("grossMass");
							if (xElementProp != null)
							{
								goodsShipmentItem.Commodity_GoodsMeasure_grossMass = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
							}
							
							xElementProp = xGoodsMeasure.Element("netMass");
							if (xElementProp != null)
							{
								goodsShipmentItem.Commodity_GoodsMeasure_netMass = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
							}
							
							xElementProp = xGoodsMeasure.Element("supplementaryUnits");
							if (xElementProp != null)
							{
								goodsShipmentItem.Commodity_GoodsMeasure_supplementaryUnits = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
							}

							// WarehouseMeasurementUnit is a container whose lower-case
							// warehouseMeasurementUnit child holds the text. amount is parsed as a
							// decimal.
							XElement xWarehouseMeasurementUnit = xGoodsMeasure.Element("WarehouseMeasurementUnit");
							if (xWarehouseMeasurementUnit != null)
							{
								xElementProp = xWarehouseMeasurementUnit.Element("warehouseMeasurementUnit");
								if (xElementProp != null)
								{
									goodsShipmentItem.Commodity_GoodsMeasure_WarehouseMeasurementUnit_warehouseMeasurementUnit = xElementProp.Value;
								}
								
								xElementProp = xWarehouseMeasurementUnit.Element("amount");
								if (xElementProp != null)
								{
									goodsShipmentItem.Commodity_GoodsMeasure_WarehouseMeasurementUnit_amount = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
								}
							}
							
							xElementProp = xGoodsMeasure.Element("supplementaryMU");
							if (xElementProp != null)
							{
								goodsShipmentItem.Commodity_GoodsMeasure_supplementaryMU = xElementProp.Value;
							}
						}
				
						// InvoiceLine contributes only itemAmountInvoiced. This value is not
						// summed or compared with the shipment's totalAmountInvoiced.
						XElement xInvoiceLine = xCommodity.Element("InvoiceLine");
						if (xInvoiceLine != null)
						{
							xElementProp = xInvoiceLine.Element("itemAmountInvoiced");
							if (xElementProp != null)
							{
								goodsShipmentItem.Commodity_InvoiceLine_itemAmountInvoiced = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
							}
						}
				
						// CalculationOfTaxes holds a preference code, an optional DutyAndTax
						// container, a total, and a repeated DutiesAndTaxes list. Each part is
						// read independently of the others.
						XElement xCalculationOfTaxes = xCommodity.Element("CalculationOfTaxes");
						if (xCalculationOfTaxes != null)
						{
							xElementProp = xCalculationOfTaxes.Element("preference");
							if (xElementProp != null)
							{
								goodsShipmentItem.Commodity_CalculationOfTaxes_preference = xElementProp.Value;
							}

							XElement xDutyAndTax = xCalculationOfTaxes.Element("DutyAndTax");
							if (xDutyAndTax != null)
							{
								xElementProp = xDutyAndTax.Element("methodOfPayment");
								if (xElementProp != null)
								{
									goodsShipmentItem.Commodity_CalculationOfTaxes_DutyAndTax_methodOfPayment = xElementProp.Value;
								}
								// TaxBase is read in two places. Directly under DutyAndTax,
								// entries go into the item's
								// Commodity_CalculationOfTaxes_DutyAndTax_TaxBase. Under each
								// DutiesAndTaxes entry, they go into that entry's own TaxBase
								// list. Both use the TaxBase class and read the same fields in a
								// different order, which does not change the result.
								IEnumerable<XElement> xTaxBaseList = xDutyAndTax.Elements("TaxBase");
								foreach (XElement xTaxBase in xTaxBaseList)
								{
									TaxBase taxBase = new TaxBase();

									xElementProp = xTaxBase.Element("sequenceNumber");
									if (xElementProp != null) {
									    taxBase.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
									}
									
									xElementProp = xTaxBase.Element("measurementUnitAndQualifier");
									if (xElementProp != null) {
									    taxBase.measurementUnitAndQualifier = xElementProp.Value;
									}
									
									xElementProp = xTaxBase.Element("ccQualifierForMeasurementUnitAndQualifier");
									if (xElementProp != null) {
									    taxBase.ccQualifierForMeasurementUnitAndQualifier = xElementProp.Value;
									}
									
									xElementProp = xTaxBase.Element("quantity");
									if (xElementProp != null) {
									    taxBase.quantity = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
									}
									
									xElementProp = xTaxBase.Element("amount");
									if (xElementProp != null) {
									    taxBase.amount = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
									}
									
									xElementProp = xTaxBase.Element("taxRate");
									if (xElementProp != null) {
									    taxBase.taxRate = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
									}
									
									xElementProp = xTaxBase.Element("taxAmount");
									if (xElementProp != null) {
									    taxBase.taxAmount = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
									}
									
                                    if(goodsShipmentItem.Commodity_CalculationOfTaxes_DutyAndTax_TaxBase == null){
										goodsShipmentItem.Commodity_CalculationOfTaxes_DutyAndTax_TaxBase = new List<TaxBase>(); ;
									}
									goodsShipmentItem.Commodity_CalculationOfTaxes_DutyAndTax_TaxBase.Add(taxBase);
								}
							}

							// totalDutiesAndTaxesAmount is stored as given and is not compared
							// with the payableTaxAmount values read below. Entries of 10 and 5
							// alongside a total of 20 are all kept unchanged.
							xElementProp = xCalculationOfTaxes.Element("totalDutiesAndTaxesAmount");
							if (xElementProp != null)
							{
								goodsShipmentItem.Commodity_CalculationOfTaxes_totalDutiesAndTaxesAmount = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
							}
							// Each DutiesAndTaxes entry is filled, including its nested TaxBase
							// list, before it is appended to the item. An exception inside a
							// nested TaxBase therefore keeps the whole entry out of the list.
							IEnumerable<XElement> xDutiesAndTaxesList = xCalculationOfTaxes.Elements("DutiesAndTaxes");
							foreach (XElement xDutiesAndTaxes in xDutiesAndTaxesList)
							{
								DutiesAndTaxes dutiesAndTaxes = new DutiesAndTaxes();

								xElementProp = xDutiesAndTaxes.Element("sequenceNumber");
								if (xElementProp != null) {
								    dutiesAndTaxes.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
								}
								
								xElementProp = xDutiesAndTaxes.Element("taxType");
								if (xElementProp != null) {
								    dutiesAndTaxes.taxType = xElementProp.Value;
								}
								
								xElementProp = xDutiesAndTaxes.Element("ccQualifier");
								if (xElementProp != null) {
								    dutiesAndTaxes.ccQualifier = xElementProp.Value;
								}
								
								xElementProp = xDutiesAndTaxes.Element("payableTaxAmount");
								if (xElementProp != null) {
								    dutiesAndTaxes.payableTaxAmount = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
								}
								
								xElementProp = xDutiesAndTaxes.Element("methodOfPayment");
								if (xElementProp != null) {
								    dutiesAndTaxes.methodOfPayment = xElementProp.Value;
								}
								IEnumerable<XElement> xTaxBaseList = xDutiesAndTaxes.Elements("TaxBase");
								foreach (XElement xTaxBase in xTaxBaseList)
								{
									TaxBase taxBase = new TaxBase();

									xElementProp = xTaxBase.Element("sequenceNumber");
									if (xElementProp != null) {
									    taxBase.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
									}
									
									xElementProp = xTaxBase.Element("taxRate");
									if (xElementProp != null) {
									    taxBase.taxRate = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
									}
									
									xElementProp = xTaxBase.Element("measurementUnitAndQualifier");
									if (xElementProp != null) {
									    taxBase.measurementUnitAndQualifier = xElementProp.Value;
									}
									
									xElementProp = xTaxBase.Element("ccQualifierForMeasurementUnitAndQualifier");
									if (xElementProp != null) {
									    taxBase.ccQualifierForMeasurementUnitAndQualifier = xElementProp.Value;
									}
									
									xElementProp = xTaxBase.Element("quantity");
									if (xElementProp != null) {
									    taxBase.quantity = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
									}
									
									xElementProp = xTaxBase.Element("amount");
									if (xElementProp != null) {
									    taxBase.amount = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
									}
									
									xElementProp = xTaxBase.Element("taxAmount");
									if (xElementProp != null) {
									    taxBase.taxAmount = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
									}
									
                                    if(dutiesAndTaxes.TaxBase == null){
										dutiesAndTaxes.TaxBase = new List<TaxBase>(); ;
									}
									dutiesAndTaxes.TaxBase.Add(taxBase);
								}
                                if(goodsShipmentItem.Commodity_CalculationOfTaxes_DutiesAndTaxes == null){
									goodsShipmentItem.Commodity_CalculationOfTaxes_DutiesAndTaxes = new List<DutiesAndTaxes>(); ;
								}
								goodsShipmentItem.Commodity_CalculationOfTaxes_DutiesAndTaxes.Add(dutiesAndTaxes);
							}
						}
				
				}

						// Packaging and the lists after it are direct children of
						// GoodsShipmentItem, not of Commodity. The brace just before this loop
						// closes the Commodity block, whatever the indentation suggests.
						IEnumerable<XElement> xPackagingList = xGoodsShipmentItem.Elements("Packaging");
						foreach (XElement xPackaging in xPackagingList)
						{
							Packaging packaging = new Packaging();

							xElementProp = xPackaging.Element("sequenceNumber");
							if (xElementProp != null) {
							    packaging.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
							}
							
							xElementProp = xPackaging.Element("typeOfPackages");
							if (xElementProp != null) {
							    packaging.typeOfPackages = xElementProp.Value;
							}
							
							xElementProp = xPackaging.Element("numberOfPackages");
							if (xElementProp != null) {
							    // numberOfPackages is an integer, so a fractional value such as
							    // "2.5" throws FormatException instead of being rounded.
							    packaging.numberOfPackages = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
							}
							
							xElementProp = xPackaging.Element("shippingMarks");
							if (xElementProp != null) {
							    packaging.shippingMarks = xElementProp.Value;
							}
							
                            if(goodsShipmentItem.Packaging == null){
								goodsShipmentItem.Packaging = new List<Packaging>(); ;
							}
							goodsShipmentItem.Packaging.Add(packaging);
						}
						// Item-level PreviousDocument reads the richest set of fields. The same
						// PreviousDocument class is used at shipment level and in
						// WriteOffRequestItem with fewer fields read, and fields not read there
						// keep their defaults.
						IEnumerable<XElement> xPreviousDocumentListGSI = xGoodsShipmentItem.Elements("PreviousDocument");
						foreach (XElement xPreviousDocument in xPreviousDocumentListGSI)
						{
							PreviousDocument previousDocument = new PreviousDocument();

							xElementProp = xPreviousDocument.Element("sequenceNumber");
							if (xElementProp != null) {
							    previousDocument.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
							}
							
							xElementProp = xPreviousDocument.Element("type");
							if (xElementProp != null) {
							    previousDocument.type = xElementProp.Value;
							}
							
							xElementProp = xPreviousDocument.Element("ccQualifier");
							if (xElementProp != null) {
							    previousDocument.ccQualifier = xElementProp.Value;
							}
							
							xElementProp = xPreviousDocument.Element("referenceNumber");
							if (xElementProp != null) {
							    previousDocument.referenceNumber = xElementProp.Value;
							}
							
							xElementProp = xPreviousDocument.Element("typeOfPackages");
							if (xElementProp != null) {
							    previousDocument.typeOfPackages = xElementProp.Value;
							}
							
							xElementProp = xPreviousDocument.Element("numberOfPackages");
							if (xElementProp != null) {
							    previousDocument.numberOfPackages = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
							}
							
							xElementProp = xPreviousDocument.Element("measurementUnitAndQualifier");
							if (xElementProp != null) {
							    previousDocument.measurementUnitAndQualifier = xElementProp.Value;
							}
							
							xElementProp = xPreviousDocument.Element("ccQualifierForMeasurementUnitAndQualifier");
							if (xElementProp != null) {
							    previousDocument.ccQualifierForMeasurementUnitAndQualifier = xElementProp.Value;
							}
							
							xElementProp = xPreviousDocument.Element("quantity");
							if (xElementProp != null) {
							    previousDocument.quantity = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
							}
							
							xElementProp = xPreviousDocument.Element("goodsItemIdentifier");
							if (xElementProp != null) {
							    previousDocument.goodsItemIdentifier = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
							}
							
							xElementProp = xPreviousDocument.Element("transportDocumentReferenceNumber");
							if (xElementProp != null) {
							    previousDocument.transportDocumentReferenceNumber = xElementProp.Value;
							}
							
							xElementProp = xPreviousDocument.Element("houseConsignmentSequenceNumber");
							if (xElementProp != null) {
							    previousDocument.houseConsignmentSequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
							}
							
							xElementProp = xPreviousDocument.Element("MRN");
							if (xElementProp != null) {
							    previousDocument.MRN = xElementProp.Value;
							}
							
							xElementProp = xPreviousDocument.Element("authorisationReferenceNumber");
							if (xElementProp != null) {
							    previousDocument.authorisationReferenceNumber = xElementProp.Value;
							}
							
							xElementProp = xPreviousDocument.Element("guaranteeAmount");
							if (xElementProp != null) {
							    previousDocument.guaranteeAmount = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
							}
							
                            if(goodsShipmentItem.PreviousDocument == null){
								goodsShipmentItem.PreviousDocument = new List<PreviousDocument>(); ;
							}
							goodsShipmentItem.PreviousDocument.Add(previousDocument);
						}
						// Item-level SupportingDocument reads quantity, currency and amount, which
						// the shipment-level loop further down does not read. dateOfValidity
						// follows the same TryParse rule as other dates.
						IEnumerable<XElement> xSupportingDocumentListGSI = xGoodsShipmentItem.Elements("SupportingDocument");
						foreach (XElement xSupportingDocument in xSupportingDocumentListGSI)
						{
							SupportingDocument supportingDocument = new SupportingDocument();

							xElementProp = xSupportingDocument.Element("sequenceNumber");
							if (xElementProp != null) {
							    supportingDocument.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
							}
							
							xElementProp = xSupportingDocument.Element("type");
							if (xElementProp != null) {
							    supportingDocument.type = xElementProp.Value;
							}
							
							xElementProp = xSupportingDocument.Element("ccQualifier");
							if (xElementProp != null) {
							    supportingDocument.ccQualifier = xElementProp.Value;
							}
							
							xElementProp = xSupportingDocument.Element("referenceNumber");
							if (xElementProp != null) {
							    supportingDocument.referenceNumber = xElementProp.Value;
							}
							
							xElementProp = xSupportingDocument.Element("documentLineItemNumber");
							if (xElementProp != null) {
							    supportingDocument.documentLineItemNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
							}
							
							xElementProp = xSupportingDocument.Element("issuingAuthorityName");
							if (xElementProp != null) {
							    supportingDocument.issuingAuthorityName = xElementProp.Value;
							}
							
							xElementProp = xSupportingDocument.Element("issuingCountry");
							if (xElementProp != null) {
							    supportingDocument.issuingCountry = xElementProp.Value;
							}
							
							xElementProp = xSupportingDocument.Element("dateOfValidity");
							if (xElementProp != null && DateTime.TryParse(xElementProp.Value, out dt)){
							    supportingDocument.dateOfValidity = dt;
							}
							
							xElementProp = xSupportingDocument.Element("measurementUnitAndQualifier");
							if (xElementProp != null) {
							    supportingDocument.measurementUnitAndQualifier = xElementProp.Value;
							}
							
							xElementProp = xSupportingDocument.Element("ccQualifierForMeasurementUnitAndQualifier");
							if (xElementProp != null) {
							    supportingDocument.ccQualifierForMeasurementUnitAndQualifier = xElementProp.Value;
							}
							
							xElementProp = xSupportingDocument.Element("quantity");
							if (xElementProp != null) {
							    supportingDocument.quantity = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
							}
							
							xElementProp = xSupportingDocument.Element("currency");
							if (xElementProp != null) {
							    supportingDocument.currency = xElementProp.Value;
							}
							
							xElementProp = xSupportingDocument.Element("amount");
							if (xElementProp != null) {
							    supportingDocument.amount = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
							}
							
							xElementProp = xSupportingDocument.Element("documentAdditionalRecords");
							if (xElementProp != null) {
							    supportingDocument.documentAdditionalRecords = xElementProp.Value;
							}
							
                            if(goodsShipmentItem.SupportingDocument == null){
								goodsShipmentItem.SupportingDocument = new List<SupportingDocument>(); ;
							}
							goodsShipmentItem.SupportingDocument.Add(supportingDocument);
						}
						// Item-level TransportDocument entries fill the item's TransportDocument
						// list. The Consignment-level TransportDocument elements below go into
						// Consignment_TransportDocument on the shipment.
						IEnumerable<XElement> xTransportDocumentList = xGoodsShipmentItem.Elements("TransportDocument");
						foreach (XElement xTransportDocument in xTransportDocumentList)
						{
							TransportDocument transportDocument = new TransportDocument();

							xElementProp = xTransportDocument.Element("sequenceNumber");
							if (xElementProp != null) {
							    transportDocument.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
							}
							
							xElementProp = xTransportDocument.Element("type");
							if (xElementProp != null) {
							    transportDocument.type = xElementProp.Value;
							}
							
							xElementProp = xTransportDocument.Element("referenceNumber");
							if (xElementProp != null) {
							    transportDocument.referenceNumber = xElementProp.Value;
							}
							
                            if(goodsShipmentItem.TransportDocument == null){
								goodsShipmentItem.TransportDocument = new List<TransportDocument>(); ;
							}
							goodsShipmentItem.TransportDocument.Add(transportDocument);
						}
						IEnumerable<XElement> xAdditionalReferenceListGSI = xGoodsShipmentItem.Elements("AdditionalReference");
						foreach (XElement xAdditionalReference in xAdditionalReferenceListGSI)
						{
							AdditionalReference additionalReference = new AdditionalReference();

							xElementProp = xAdditionalReference.Element("sequenceNumber");
							if (xElementProp != null) {
							    additionalReference.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
							}
							
							xElementProp = xAdditionalReference.Element("type");
							if (xElementProp != null) {
							    additionalReference.type = xElementProp.Value;
							}
							
							xElementProp = xAdditionalReference.Element("ccQualifier");
							if (xElementProp != null) {
							    additionalReference.ccQualifier = xElementProp.Value;
							}
							
							xElementProp = xAdditionalReference.Element("referenceNumber");
							if (xElementProp != null) {
							    additionalReference.referenceNumber = xElementProp.Value;
							}
							
							xElementProp = xAdditionalReference.Element("issuingCountry");
							if (xElementProp != null) {
							    additionalReference.issuingCountry = xElementProp.Value;
							}
							
							xElementProp = xAdditionalReference.Element("documentAdditionalRecords");
							if (xElementProp != null) {
							    additionalReference.documentAdditionalRecords = xElementProp.Value;
							}
							
                            if(goodsShipmentItem.AdditionalReference == null){
								goodsShipmentItem.AdditionalReference = new List<AdditionalReference>(); ;
							}
							goodsShipmentItem.AdditionalReference.Add(additionalReference);
						}
						// AdditionalInformation entries keep code and text together in one object
						// per element. Entries are appended in document order, and sequenceNumber
						// is stored but not used for ordering.
						IEnumerable<XElement> xAdditionalInformationListGSI = xGoodsShipmentItem.Elements("AdditionalInformation");
						foreach (XElement xAdditionalInformation in xAdditionalInformationListGSI)
						{
							AdditionalInformation additionalInformation = new AdditionalInformation();

							xElementProp = xAdditionalInformation.Element("sequenceNumber");
							if (xElementProp != null) {
							    additionalInformation.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
							}
							
							xElementProp = xAdditionalInformation.Element("code");
							if (xElementProp != null) {
							    additionalInformation.code = xElementProp.Value;
							}
							
							xElementProp = xAdditionalInformation.Element("ccQualifier");
							if (xElementProp != null) {
							    additionalInformation.ccQualifier = xElementProp.Value;
							}
							
							xElementProp = xAdditionalInformation.Element("text");
							if (xElementProp != null) {
							    additionalInformation.text = xElementProp.Value;
							}
							
                            if(goodsShipmentItem.AdditionalInformation == null){
								goodsShipmentItem.AdditionalInformation = new List<AdditionalInformation>(); ;
							}
							goodsShipmentItem.AdditionalInformation.Add(additionalInformation);
						}

						// CustomsValuation holds the valuation method, postal charges and a nested
						// AdditionsAndDeductions list. That list is stored as
						// CustomsValuation_AdditionsAndDeductions on the item.
						XElement xCustomsValuation = xGoodsShipmentItem.Element("CustomsValuation");
						if (xCustomsValuation != null)
						{
							xElementProp = xCustomsValuation.Element("valuationMethod");
							if (xElementProp != null)
							{
								goodsShipmentItem.CustomsValuation_valuationMethod = xElementProp.Value;
							}
							
							xElementProp = xCustomsValuation.Element("postalChargesCurrency");
							if (xElementProp != null)
							{
								goodsShipmentItem.CustomsValuation_postalChargesCurrency = xElementProp.Value;
							}
							
							xElementProp = xCustomsValuation.Element("postalChargesAmount");
							if (xElementProp != null)
							{
								goodsShipmentItem.CustomsValuation_postalChargesAmount = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
							}
							// These AdditionsAndDeductions are read from inside CustomsValuation.
							// The shipment-level loop below reads AdditionsAndDeductions placed
							// directly under GoodsShipment into a different property.
							IEnumerable<XElement> xAdditionsAndDeductionsListGSI = xCustomsValuation.Elements("AdditionsAndDeductions");
							foreach (XElement xAdditionsAndDeductions in xAdditionsAndDeductionsListGSI)
							{
								AdditionsAndDeductions additionsAndDeductions = new AdditionsAndDeductions();

								xElementProp = xAdditionsAndDeductions.Element("sequenceNumber");
								if (xElementProp != null) {
								    additionsAndDeductions.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
								}
								
								xElementProp = xAdditionsAndDeductions.Element("code");
								if (xElementProp != null) {
								    additionsAndDeductions.code = xElementProp.Value;
								}
								
								xElementProp = xAdditionsAndDeductions.Element("amount");
								if (xElementProp != null) {
								    additionsAndDeductions.amount = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
								}
								
                                if(goodsShipmentItem.CustomsValuation_AdditionsAndDeductions == null){
									goodsShipmentItem.CustomsValuation_AdditionsAndDeductions = new List<AdditionsAndDeductions>(); ;
								}
								goodsShipmentItem.CustomsValuation_AdditionsAndDeductions.Add(additionsAndDeductions);
							}
						}
				
						// ValuationAdjustment contributes one text value. The indicators are not
						// split or parsed into individual flags.
						XElement xValuationAdjustment = xGoodsShipmentItem.Element("ValuationAdjustment");
						if (xValuationAdjustment != null)
						{
							xElementProp = xValuationAdjustment.Element("valuationIndicators");
							if (xElementProp != null)
							{
								goodsShipmentItem.ValuationAdjustment_valuationIndicators = xElementProp.Value;
							}
						}
				
						// AdditionalFiscalReference keeps role and VATIdentificationNumber as
						// text. There is a separate shipment-level list of the same type further
						// down.
						IEnumerable<XElement> xAdditionalFiscalReferenceListGSI = xGoodsShipmentItem.Elements("AdditionalFiscalReference");
						foreach (XElement xAdditionalFiscalReference in xAdditionalFiscalReferenceListGSI)
						{
							AdditionalFiscalReference additionalFiscalReference = new AdditionalFiscalReference();

							xElementProp = xAdditionalFiscalReference.Element("sequenceNumber");
							if (xElementProp != null) {
							    additionalFiscalReference.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
							}
							
							xElementProp = xAdditionalFiscalReference.Element("role");
							if (xElementProp != null) {
							    additionalFiscalReference.role = xElementProp.Value;
							}
							
							xElementProp = xAdditionalFiscalReference.Element("VATIdentificationNumber");
							if (xElementProp != null) {
							    additionalFiscalReference.VATIdentificationNumber = xElementProp.Value;
							}
							
                            if(goodsShipmentItem.AdditionalFiscalReference == null){
								goodsShipmentItem.AdditionalFiscalReference = new List<AdditionalFiscalReference>(); ;
							}
							goodsShipmentItem.AdditionalFiscalReference.Add(additionalFiscalReference);
						}

					// The two quota item numbers are plain integers read after all the item's
					// lists. An empty element here throws after the item's other fields have
					// already been set on an object that is then never attached.
					xElementProp = xGoodsShipmentItem.Element("quotaOriginalDeclarationGoodsItemNumber");
					if (xElementProp != null)
					{
						goodsShipmentItem.quotaOriginalDeclarationGoodsItemNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					
					xElementProp = xGoodsShipmentItem.Element("quotaSubstituteDeclarationGoodsItemNumber");
					if (xElementProp != null)
					{
						goodsShipmentItem.quotaSubstituteDeclarationGoodsItemNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
                        // The finished item is attached only at the end of its iteration. List
                        // order therefore follows the document order of GoodsShipmentItem
                        // elements, not their goodsItemNumber values.
                        if(goodsShipment.GoodsShipmentItem == null){
							goodsShipment.GoodsShipmentItem = new List<GoodsShipmentItem>(); ;
						}
						goodsShipment.GoodsShipmentItem.Add(goodsShipmentItem);
				}

				// sequenceNumber is stored but not used for ordering. Shipments stay in document
				// order in dDovozCP.GoodsShipment, even if their numbers run 3, 1, 2.
				xElementProp = xGoodsShipment.Element("sequenceNumber");
				if (xElementProp != null)
				{
				    goodsShipment.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
				}
				
				xElementProp = xGoodsShipment.Element("natureOfTransaction");
				if (xElementProp != null)
				{
				    goodsShipment.natureOfTransaction = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
				}
				
				xElementProp = xGoodsShipment.Element("totalAmountInvoiced");
				if (xElementProp != null)
				{
				    goodsShipment.totalAmountInvoiced = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
				}
				
				xElementProp = xGoodsShipment.Element("invoiceCurrency");
				if (xElementProp != null)
				{
				    goodsShipment.invoiceCurrency = xElementProp.Value;
				}
				
				xElementProp = xGoodsShipment.Element("dateOfAcceptance");
				if (xElementProp != null && DateTime.TryParse(xElementProp.Value, out dt)){
				    goodsShipment.dateOfAcceptance = dt;
				}
				
				// exchangeRate is stored as given, and no amount in the shipment is converted with
				// it. A totalAmountInvoiced of 1000 with a rate of 25.5 stays as two numbers; no
				// 25500 is computed.
				xElementProp = xGoodsShipment.Element("exchangeRate");
				if (xElementProp != null)
				{
				    goodsShipment.exchangeRate = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
				}
				
				// Shipment-level AdditionalSupplyChainActor entries go into
				// goodsShipment.AdditionalSupplyChainActor, separate from the per-item lists
				// filled earlier.
				IEnumerable<XElement> xAdditionalSupplyChainActorList = xGoodsShipment.Elements("AdditionalSupplyChainActor");
				foreach (XElement xAdditionalSupplyChainActor in xAdditionalSupplyChainActorList)
				{
					AdditionalSupplyChainActor additionalSupplyChainActor = new AdditionalSupplyChainActor();

					xElementProp = xAdditionalSupplyChainActor.Element("sequenceNumber");
					if (xElementProp != null) {
					    additionalSupplyChainActor.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					
					xElementProp = xAdditionalSupplyChainActor.Element("role");
					if (xElementProp != null) {
					    additionalSupplyChainActor.role = xElementProp.Value;
					}
					
					xElementProp = xAdditionalSupplyChainActor.Element("identificationNumber");
					if (xElementProp != null) {
					    additionalSupplyChainActor.identificationNumber = xElementProp.Value;
					}
					
                    if(goodsShipment.AdditionalSupplyChainActor == null){
						goodsShipment.AdditionalSupplyChainActor = new List<AdditionalSupplyChainActor>(); ;
					}
					goodsShipment.AdditionalSupplyChainActor.Add(additionalSupplyChainActor);
				}

				// The shipment-level Buyer, Seller and Exporter fill Buyer_, Seller_ and Exporter_
				// properties on the GoodsShipment object, with the same layout as the item-level
				// blocks.
				XElement xBuyerGS = xGoodsShipment.Element("Buyer");
				if (xBuyerGS != null)
				{
					xElementProp = xBuyerGS.Element("identificationNumber");
					if (xElementProp != null)
					{
						goodsShipment.Buyer_identificationNumber = xElementProp.Value;
					}
					
					xElementProp = xBuyerGS.Element("name");
					if (xElementProp != null)
					{
						goodsShipment.Buyer_name = xElementProp.Value;
					}

					XElement xAddress = xBuyerGS.Element("Address");
					if (xAddress != null)
					{
						xElementProp = xAddress.Element("streetAndNumber");
						if (xElementProp != null)
						{
							goodsShipment.Buyer_Address_streetAndNumber = xElementProp.Value;
						}
						
						xElementProp = xAddress.Element("postcode");
						if (xElementProp != null)
						{
							goodsShipment.Buyer_Address_postcode = xElementProp.Value;
						}
						
						xElementProp = xAddress.Element("city");
						if (xElementProp != null)
						{
							goodsShipment.Buyer_Address_city = xElementProp.Value;
						}
						
						xElementProp = xAddress.Element("country");
						if (xElementProp != null)
						{
							goodsShipment.Buyer_Address_country = xElementProp.Value;
						}
					}
				}

				XElement xSellerGS = xGoodsShipment.Element("Seller");
				if (xSellerGS != null)
				{
					xElementProp = xSellerGS.Element("identificationNumber");
					if (xElementProp != null)
					{
						goodsShipment.Seller_identificationNumber = xElementProp.Value;
					}
					
					xElementProp = xSellerGS.Element("name");
					if (xElementProp != null)
					{
						goodsShipment.Seller_name = xElementProp.Value;
					}

					XElement xAddress = xSellerGS.Element("Address");
					if (xAddress != null)
					{
						xElementProp = xAddress.Element("streetAndNumber");
						if (xElementProp != null)
						{
							goodsShipment.Seller_Address_streetAndNumber = xElementProp.Value;
						}
						
						xElementProp = xAddress.Element("postcode");
						if (xElementProp != null)
						{
							goodsShipment.Seller_Address_postcode = xElementProp.Value;
						}
						
						xElementProp = xAddress.Element("city");
						if (xElementProp != null)
						{
							goodsShipment.Seller_Address_city = xElementProp.Value;
						}
						
						xElementProp = xAddress.Element("country");
						if (xElementProp != null)
						{
							goodsShipment.Seller_Address_country = xElementProp.Value;
						}
					}
				}

				XElement xExporterGS = xGoodsShipment.Element("Exporter");
				if (xExporterGS != null)
				{
					xElementProp = xExporterGS.Element("identificationNumber");
					if (xElementProp != null)
					{
						goodsShipment.Exporter_identificationNumber = xElementProp.Value;
					}
					
					xElementProp = xExporterGS.Element("name");
					if (xElementProp != null)
					{
						goodsShipment.Exporter_name = xElementProp.Value;
					}

					XElement xAddress = xExporterGS.Element("Address");
					if (xAddress != null)
					{
						xElementProp = xAddress.Element("streetAndNumber");
						if (xElementProp != null)
						{
							goodsShipment.Exporter_Address_streetAndNumber = xElementProp.Value;
						}
						
						xElementProp = xAddress.Element("postcode");
						if (xElementProp != null)
						{
							goodsShipment.Exporter_Address_postcode = xElementProp.Value;
						}
						
						xElementProp = xAddress.Element("city");
						if (xElementProp != null)
						{
							goodsShipment.Exporter_Address_city = xElementProp.Value;
						}
						
						xElementProp = xAddress.Element("country");
						if (xElementProp != null)
						{
							goodsShipment.Exporter_Address_country = xElementProp.Value;
						}
					}
				}

				// DeliveryTerms keeps incotermCode, UNLOCODE, location, country and text as
				// separate strings. None of them is validated or combined.
				XElement xDeliveryTerms = xGoodsShipment.Element("DeliveryTerms");
				if (xDeliveryTerms != null)
				{
					xElementProp = xDeliveryTerms.Element("incotermCode");
					if (xElementProp != null)
					{
						goodsShipment.DeliveryTerms_incotermCode = xElementProp.Value;
					}
					
					xElementProp = xDeliveryTerms.Element("UNLOCODE");
					if (xElementProp != null)
					{
						goodsShipment.DeliveryTerms_UNLOCODE = xElementProp.Value;
					}
					
					xElementProp = xDeliveryTerms.Element("location");
					if (xElementProp != null)
					{
						goodsShipment.DeliveryTerms_location = xElementProp.Value;
					}
					
					xElementProp = xDeliveryTerms.Element("country");
					if (xElementProp != null)
					{
						goodsShipment.DeliveryTerms_country = xElementProp.Value;
					}
					
					xElementProp = xDeliveryTerms.Element("text");
					if (xElementProp != null)
					{
						goodsShipment.DeliveryTerms_text = xElementProp.Value;
					}
				}

				// As on the item, CountryOfDispatch here is a container, and the value comes from
				// its countryOfDispatch child.
				XElement xCountryOfDispatch = xGoodsShipment.Element("CountryOfDispatch");
				if (xCountryOfDispatch != null)
				{
					xElementProp = xCountryOfDispatch.Element("countryOfDispatch");
					if (xElementProp != null)
					{
						goodsShipment.CountryOfDispatch_countryOfDispatch = xElementProp.Value;
					}
				}

				XElement xDestination = xGoodsShipment.Element("Destination");
				if (xDestination != null)
				{
					xElementProp = xDestination.Element("countryOfDestination");
					if (xElementProp != null)
					{
						goodsShipment.Destination_countryOfDestination = xElementProp.Value;
					}
					
					xElementProp = xDestination.Element("regionOfDestination");
					if (xElementProp != null)
					{
						goodsShipment.Destination_regionOfDestination = xElementProp.Value;
					}
					
					xElementProp = xDestination.Element("ccQualifier");
					if (xElementProp != null)
					{
						goodsShipment.Destination_ccQualifier = xElementProp.Value;
					}
				}

				// Warehouse type and identifier are both text and are stored only on the shipment.
				XElement xWarehouse = xGoodsShipment.Element("Warehouse");
				if (xWarehouse != null)
				{
					xElementProp = xWarehouse.Element("type");
					if (xElementProp != null)
					{
						goodsShipment.Warehouse_type = xElementProp.Value;
					}
					
					xElementProp = xWarehouse.Element("identifier");
					if (xElementProp != null)
					{
						goodsShipment.Warehouse_identifier = xElementProp.Value;
					}
				}

				// Shipment-level PreviousDocument reads only sequenceNumber, type, ccQualifier and
				// referenceNumber. Other fields of the same element, such as MRN or quantity, are
				// not read here even if present.
				IEnumerable<XElement> xPreviousDocumentList = xGoodsShipment.Elements("PreviousDocument");
				foreach (XElement xPreviousDocument in xPreviousDocumentList)
				{
					PreviousDocument previousDocument = new PreviousDocument();

					xElementProp = xPreviousDocument.Element("sequenceNumber");
					if (xElementProp != null) {
					    previousDocument.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					
					xElementProp = xPreviousDocument.Element("type");
					if (xElementProp != null) {
					    previousDocument.type = xElementProp.Value;
					}
					
					xElementProp = xPreviousDocument.Element("ccQualifier");
					if (xElementProp != null) {
					    previousDocument.ccQualifier = xElementProp.Value;
					}
					
					xElementProp = xPreviousDocument.Element("referenceNumber");
					if (xElementProp != null) {
					    previousDocument.referenceNumber = xElementProp.Value;
					}
					
                    if(goodsShipment.PreviousDocument == null){
						goodsShipment.PreviousDocument = new List<PreviousDocument>(); ;
					}
					goodsShipment.PreviousDocument.Add(previousDocument);
				}

				// Shipment-level SupportingDocument reads a smaller field set than the item-level
				// loop. Any quantity, currency or amount inside these elements is ignored.
				IEnumerable<XElement> xSupportingDocumentList = xGoodsShipment.Elements("SupportingDocument");
				foreach (XElement xSupportingDocument in xSupportingDocumentList)
				{
					SupportingDocument supportingDocument = new SupportingDocument();

					xElementProp = xSupportingDocument.Element("sequenceNumber");
					if (xElementProp != null) {
					    supportingDocument.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					
					xElementProp = xSupportingDocument.Element("type");
					if (xElementProp != null) {
					    supportingDocument.type = xElementProp.Value;
					}
					
					xElementProp = xSupportingDocument.Element("ccQualifier");
					if (xElementProp != null) {
					    supportingDocument.ccQualifier = xElementProp.Value;
					}
					
					xElementProp = xSupportingDocument.Element("referenceNumber");
					if (xElementProp != null) {
					    supportingDocument.referenceNumber = xElementProp.Value;
					}
					
					xElementProp = xSupportingDocument.Element("documentLineItemNumber");
					if (xElementProp != null) {
					    supportingDocument.documentLineItemNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					
					xElementProp = xSupportingDocument.Element("issuingAuthorityName");
					if (xElementProp != null) {
					    supportingDocument.issuingAuthorityName = xElementProp.Value;
					}
					
					xElementProp = xSupportingDocument.Element("issuingCountry");
					if (xElementProp != null) {
					    supportingDocument.issuingCountry = xElementProp.Value;
					}
					
					xElementProp = xSupportingDocument.Element("dateOfValidity");
					if (xElementProp != null && DateTime.TryParse(xElementProp.Value, out dt)){
					    supportingDocument.dateOfValidity = dt;
					}
					
					xElementProp = xSupportingDocument.Element("documentAdditionalRecords");
					if (xElementProp != null) {
					    supportingDocument.documentAdditionalRecords = xElementProp.Value;
					}
					
                    if(goodsShipment.SupportingDocument == null){
						goodsShipment.SupportingDocument = new List<SupportingDocument>(); ;
					}
					goodsShipment.SupportingDocument.Add(supportingDocument);
				}

				IEnumerable<XElement> xAdditionalReferenceList = xGoodsShipment.Elements("AdditionalReference");
				foreach (XElement xAdditionalReference in xAdditionalReferenceList)
				{
					AdditionalReference additionalReference = new AdditionalReference();

					xElementProp = xAdditionalReference.Element("sequenceNumber");
					if (xElementProp != null) {
					    additionalReference.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					
					xElementProp = xAdditionalReference.Element("type");
					if (xElementProp != null) {
					    additionalReference.type = xElementProp.Value;
					}
					
					xElementProp = xAdditionalReference.Element("ccQualifier");
					if (xElementProp != null) {
					    additionalReference.ccQualifier = xElementProp.Value;
					}
					
					xElementProp = xAdditionalReference.Element("referenceNumber");
					if (xElementProp != null) {
					    additionalReference.referenceNumber = xElementProp.Value;
					}
					
					xElementProp = xAdditionalReference.Element("issuingCountry");
					if (xElementProp != null) {
					    additionalReference.issuingCountry = xElementProp.Value;
					}
					
					xElementProp = xAdditionalReference.Element("documentAdditionalRecords");
					if (xElementProp != null) {
					    additionalReference.documentAdditionalRecords = xElementProp.Value;
					}
					
                    if(goodsShipment.AdditionalReference == null){
						goodsShipment.AdditionalReference = new List<AdditionalReference>(); ;
					}
					goodsShipment.AdditionalReference.Add(additionalReference);
				}

				IEnumerable<XElement> xAdditionalInformationList = xGoodsShipment.Elements("AdditionalInformation");
				foreach (XElement xAdditionalInformation in xAdditionalInformationList)
				{
					AdditionalInformation additionalInformation = new AdditionalInformation();

					xElementProp = xAdditionalInformation.Element("sequenceNumber");
					if (xElementProp != null) {
					    additionalInformation.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					
					xElementProp = xAdditionalInformation.Element("code");
					if (xElementProp != null) {
					    additionalInformation.code = xElementProp.Value;
					}
					
					xElementProp = xAdditionalInformation.Element("ccQualifier");
					if (xElementProp != null) {
					    additionalInformation.ccQualifier = xElementProp.Value;
					}
					
					xElementProp = xAdditionalInformation.Element("text");
					if (xElementProp != null) {
					    additionalInformation.text = xElementProp.Value;
					}
					
                    if(goodsShipment.AdditionalInformation == null){
						goodsShipment.AdditionalInformation = new List<AdditionalInformation>(); ;
					}
					goodsShipment.AdditionalInformation.Add(additionalInformation);
				}

				// These AdditionsAndDeductions sit directly under GoodsShipment and go into
				// goodsShipment.AdditionsAndDeductions. The CustomsValuation variant is read only
				// on items.
				IEnumerable<XElement> xAdditionsAndDeductionsList = xGoodsShipment.Elements("AdditionsAndDeductions");
				foreach (XElement xAdditionsAndDeductions in xAdditionsAndDeductionsList)
				{
					AdditionsAndDeductions additionsAndDeductions = new AdditionsAndDeductions();

					xElementProp = xAdditionsAndDeductions.Element("sequenceNumber");
					if (xElementProp != null) {
					    additionsAndDeductions.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					
					xElementProp = xAdditionsAndDeductions.Element("code");
					if (xElementProp != null) {
					    additionsAndDeductions.code = xElementProp.Value;
					}
					
					xElementProp = xAdditionsAndDeductions.Element("amount");
					if (xElementProp != null) {
					    additionsAndDeductions.amount = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					
                    if(goodsShipment.AdditionsAndDeductions == null){
						goodsShipment.AdditionsAndDeductions = new List<AdditionsAndDeductions>(); ;
					}
					goodsShipment.AdditionsAndDeductions.Add(additionsAndDeductions);
				}

				IEnumerable<XElement> xAdditionalFiscalReferenceList = xGoodsShipment.Elements("AdditionalFiscalReference");
				foreach (XElement xAdditionalFiscalReference in xAdditionalFiscalReferenceList)
				{
					AdditionalFiscalReference additionalFiscalReference = new AdditionalFiscalReference();

					xElementProp = xAdditionalFiscalReference.Element("sequenceNumber");
					if (xElementProp != null) {
					    additionalFiscalReference.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					
					xElementProp = xAdditionalFiscalReference.Element("role");
					if (xElementProp != null) {
					    additionalFiscalReference.role = xElementProp.Value;
					}
					
					xElementProp = xAdditionalFiscalReference.Element("VATIdentificationNumber");
					if (xElementProp != null) {
					    additionalFiscalReference.VATIdentificationNumber = xElementProp.Value;
					}
					
                    if(goodsShipment.AdditionalFiscalReference == null){
						goodsShipment.AdditionalFiscalReference = new List<AdditionalFiscalReference>(); ;
					}
					goodsShipment.AdditionalFiscalReference.Add(additionalFiscalReference);
				}

				// Consignment is flattened onto the shipment as Consignment_ properties, except
				// for its repeated children, which become lists: TransportEquipment,
				// ArrivalTransportMeans and TransportDocument.
				XElement xConsignment = xGoodsShipment.Element("Consignment");
				if (xConsignment != null)
				{
					xElementProp = xConsignment.Element("containerIndicator");
					if (xElementProp != null)
					{
						goodsShipment.Consignment_containerIndicator = xElementProp.Value == "true" || xElementProp.Value == "1";
					}
					
					// Both transport modes are integers, so "03" becomes 3 and the leading zero is
					// not kept. Empty text throws.
					xElementProp = xConsignment.Element("inlandModeOfTransport");
					if (xElementProp != null)
					{
						goodsShipment.Consignment_inlandModeOfTransport = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					
					xElementProp = xConsignment.Element("modeOfTransportAtTheBorder");
					if (xElementProp != null)
					{
						goodsShipment.Consignment_modeOfTransportAtTheBorder = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					
					xElementProp = xConsignment.Element("grossMass");
					if (xElementProp != null)
					{
						goodsShipment.Consignment_grossMass = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					
					xElementProp = xConsignment.Element("referenceNumberUCR");
					if (xElementProp != null)
					{
						goodsShipment.Consignment_referenceNumberUCR = xElementProp.Value;
					}
					// Each TransportEquipment collects its GoodsReference entries before it is
					// appended. declarationGoodsItemNumber in a GoodsReference stays a plain
					// integer and is not linked to any GoodsShipmentItem object, so a number with
					// no matching item is kept as is.
					IEnumerable<XElement> xTransportEquipmentList = xConsignment.Elements("TransportEquipment");
					foreach (XElement xTransportEquipment in xTransportEquipmentList)
					{
						TransportEquipment transportEquipment = new TransportEquipment();

						xElementProp = xTransportEquipment.Element("sequenceNumber");
						if (xElementProp != null) {
						    transportEquipment.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						
						xElementProp = xTransportEquipment.Element("containerIdentificationNumber");
						if (xElementProp != null) {
						    transportEquipment.containerIdentificationNumber = xElementProp.Value;
						}
						IEnumerable<XElement> xGoodsReferenceList = xTransportEquipment.Elements("GoodsReference");
						foreach (XElement xGoodsReference in xGoodsReferenceList)
						{
							GoodsReference goodsReference = new GoodsReference();

							xElementProp = xGoodsReference.Element("sequenceNumber");
							if (xElementProp != null) {
							    goodsReference.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
							}
							
							xElementProp = xGoodsReference.Element("declarationGoodsItemNumber");
							if (xElementProp != null) {
							    goodsReference.declarationGoodsItemNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
							}
							
                            if(transportEquipment.GoodsReference == null){
								transportEquipment.GoodsReference = new List<GoodsReference>(); ;
							}
							transportEquipment.GoodsReference.Add(goodsReference);
						}
                        if(goodsShipment.Consignment_TransportEquipment == null){
							goodsShipment.Consignment_TransportEquipment = new List<TransportEquipment>(); ;
						}
						goodsShipment.Consignment_TransportEquipment.Add(transportEquipment);
					}

					// LocationOfGoods combines plain text leaves with optional CustomsOffice,
					// GNSS, EconomicOperator, Address and PostcodeAddress containers. All of them
					// are flattened into Consignment_LocationOfGoods_ properties.
					XElement xLocationOfGoods = xConsignment.Element("LocationOfGoods");
					if (xLocationOfGoods != null)
					{
						xElementProp = xLocationOfGoods.Element("typeOfLocation");
						if (xElementProp != null)
						{
							goodsShipment.Consignment_LocationOfGoods_typeOfLocation = xElementProp.Value;
						}
						
						xElementProp = xLocationOfGoods.Element("qualifierOfIdentification");
						if (xElementProp != null)
						{
							goodsShipment.Consignment_LocationOfGoods_qualifierOfIdentification = xElementProp.Value;
						}
						
						xElementProp = xLocationOfGoods.Element("authorisationNumber");
						if (xElementProp != null)
						{
							goodsShipment.Consignment_LocationOfGoods_authorisationNumber = xElementProp.Value;
						}
						
						xElementProp = xLocationOfGoods.Element("additionalIdentifier");
						if (xElementProp != null)
						{
							goodsShipment.Consignment_LocationOfGoods_additionalIdentifier = xElementProp.Value;
						}
						
						xElementProp = xLocationOfGoods.Element("UNLOCODE");
						if (xElementProp != null)
						{
							goodsShipment.Consignment_LocationOfGoods_UNLOCODE = xElementProp.Value;
						}

						XElement xCustomsOffice = xLocationOfGoods.Element("CustomsOffice");
						if (xCustomsOffice != null)
						{
							xElementProp = xCustomsOffice.Element("referenceNumber");
							if (xElementProp != null)
							{
								goodsShipment.Consignment_LocationOfGoods_CustomsOffice_referenceNumber = xElementProp.Value;
							}
						}

						// latitude and longitude are kept as text. No culture or range rules
						// apply, so "50.1" and "50,1" are both stored unchanged.
						XElement xGNSS = xLocationOfGoods.Element("GNSS");
						if (xGNSS != null)
						{
							xElementProp = xGNSS.Element("latitude");
							if (xElementProp != null)
							{
								goodsShipment.Consignment_LocationOfGoods_GNSS_latitude = xElementProp.Value;
							}
							
							xElementProp = xGNSS.Element("longitude");
							if (xElementProp != null)
							{
								goodsShipment.Consignment_LocationOfGoods_GNSS_longitude = xElementProp.Value;
							}
						}

						XElement xEconomicOperator = xLocationOfGoods.Element("EconomicOperator");
						if (xEconomicOperator != null)
						{
							xElementProp = xEconomicOperator.Element("identificationNumber");
							if (xElementProp != null)
							{
								goodsShipment.Consignment_LocationOfGoods_EconomicOperator_identificationNumber = xElementProp.Value;
							}
						}

						XElement xAddress = xLocationOfGoods.Element("Address");
						if (xAddress != null)
						{
							xElementProp = xAddress.Element("streetAndNumber");
							if (xElementProp != null)
							{
								goodsShipment.Consignment_LocationOfGoods_Address_streetAndNumber = xElementProp.Value;
							}
							
							xElementProp = xAddress.Element("postcode");
							if (xElementProp != null)
							{
								goodsShipment.Consignment_LocationOfGoods_Address_postcode = xElementProp.Value;
							}
							
							xElementProp = xAddress.Element("city");
							if (xElementProp != null)
							{
								goodsShipment.Consignment_LocationOfGoods_Address_city = xElementProp.Value;
							}
							
							xElementProp = xAddress.Element("country");
							if (xElementProp != null)
							{
								goodsShipment.Consignment_LocationOfGoods_Address_country = xElementProp.Value;
							}
						}

						// PostcodeAddress is read alongside Address, and neither replaces the
						// other. Both sets of properties are filled when both elements are
						// present.
						XElement xPostcodeAddress = xLocationOfGoods.Element("PostcodeAddress");
						if (xPostcodeAddress != null)
						{
							xElementProp = xPostcodeAddress.Element("houseNumber");
							if (xElementProp != null)
							{
								goodsShipment.Consignment_LocationOfGoods_PostcodeAddress_houseNumber = xElementProp.Value;
							}
							
							xElementProp = xPostcodeAddress.Element("postcode");
							if (xElementProp != null)
							{
								goodsShipment.Consignment_LocationOfGoods_PostcodeAddress_postcode = xElementProp.Value;
							}
							
							xElementProp = xPostcodeAddress.Element("country");
							if (xElementProp != null)
							{
								goodsShipment.Consignment_LocationOfGoods_PostcodeAddress_country = xElementProp.Value;
							}
						}
					}

					// ArrivalTransportMeans is repeated, and its typeOfIdentification is parsed as
					// an integer while identificationNumber stays text.
					IEnumerable<XElement> xArrivalTransportMeansList = xConsignment.Elements("ArrivalTransportMeans");
					foreach (XElement xArrivalTransportMeans in xArrivalTransportMeansList)
					{
						ArrivalTransportMeans arrivalTransportMeans = new ArrivalTransportMeans();

						xElementProp = xArrivalTransportMeans.Element("sequenceNumber");
						if (xElementProp != null) {
						    arrivalTransportMeans.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						
						xElementProp = xArrivalTransportMeans.Element("typeOfIdentification");
						if (xElementProp != null) {
						    arrivalTransportMeans.typeOfIdentification = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						
						xElementProp = xArrivalTransportMeans.Element("identificationNumber");
						if (xElementProp != null) {
						    arrivalTransportMeans.identificationNumber = xElementProp.Value;
						}
						
                        if(goodsShipment.Consignment_ArrivalTransportMeans == null){
							goodsShipment.Consignment_ArrivalTransportMeans = new List<ArrivalTransportMeans>(); ;
						}
						goodsShipment.Consignment_ArrivalTransportMeans.Add(arrivalTransportMeans);
					}

					// ActiveBorderTransportMeans is read as a single element with only
					// nationality. A second ActiveBorderTransportMeans element is ignored.
					XElement xActiveBorderTransportMeans = xConsignment.Element("ActiveBorderTransportMeans");
					if (xActiveBorderTransportMeans != null)
					{
						xElementProp = xActiveBorderTransportMeans.Element("nationality");
						if (xElementProp != null)
						{
							goodsShipment.Consignment_ActiveBorderTransportMeans_nationality = xElementProp.Value;
						}
					}

					IEnumerable<XElement> xTransportDocumentList = xConsignment.Elements("TransportDocument");
					foreach (XElement xTransportDocument in xTransportDocumentList)
					{
						TransportDocument transportDocument = new TransportDocument();

						xElementProp = xTransportDocument.Element("sequenceNumber");
						if (xElementProp != null) {
						    transportDocument.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						
						xElementProp = xTransportDocument.Element("type");
						if (xElementProp != null) {
						    transportDocument.type = xElementProp.Value;
						}
						
						xElementProp = xTransportDocument.Element("referenceNumber");
						if (xElementProp != null) {
						    transportDocument.referenceNumber = xElementProp.Value;
						}
						
                        if(goodsShipment.Consignment_TransportDocument == null){
							goodsShipment.Consignment_TransportDocument = new List<TransportDocument>(); ;
						}
						goodsShipment.Consignment_TransportDocument.Add(transportDocument);
					}
				}

				// DeletedGoodsShipmentItem entries are collected as given. Nothing removes items
				// with a matching originalGoodsItemNumber from the GoodsShipmentItem list built
				// above.
				IEnumerable<XElement> xDeletedGoodsShipmentItemList = xGoodsShipment.Elements("DeletedGoodsShipmentItem");
				foreach (XElement xDeletedGoodsShipmentItem in xDeletedGoodsShipmentItemList)
				{
					DeletedGoodsShipmentItem deletedGoodsShipmentItem = new DeletedGoodsShipmentItem();

					xElementProp = xDeletedGoodsShipmentItem.Element("sequenceNumber");
					if (xElementProp != null) {
					    deletedGoodsShipmentItem.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					
					xElementProp = xDeletedGoodsShipmentItem.Element("originalGoodsItemNumber");
					if (xElementProp != null) {
					    deletedGoodsShipmentItem.originalGoodsItemNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					
                    if(goodsShipment.DeletedGoodsShipmentItem == null){
						goodsShipment.DeletedGoodsShipmentItem = new List<DeletedGoodsShipmentItem>(); ;
					}
					goodsShipment.DeletedGoodsShipmentItem.Add(deletedGoodsShipmentItem);
				}
                // The shipment is attached only after all its items and consignment data have been
                // read. An exception anywhere inside it keeps it out of dDovozCP.GoodsShipment.
                if(dDovozCP.GoodsShipment == null){
					dDovozCP.GoodsShipment = new List<GoodsShipment>(); ;
				}
				dDovozCP.GoodsShipment.Add(goodsShipment);
			}

			// ImportOperation is a large flat block. LRN, MRN and the codes stay as text, flatRate
			// and invalidationInitiatedByCustoms use the true/1 rule, and amendmentType,
			// rejectionCode and notificationType are integers. All remaining time values go
			// through DateTime.TryParse.
			XElement xImportOperation = root.Element("ImportOperation");
			if (xImportOperation != null)
			{
				xElementProp = xImportOperation.Element("LRN");
				if (xElementProp != null)
				{
					dDovozCP.ImportOperation_LRN = xElementProp.Value;
				}
				
				xElementProp = xImportOperation.Element("declarationType");
				if (xElementProp != null)
				{
					dDovozCP.ImportOperation_declarationType = xElementProp.Value;
				}
				
				xElementProp = xImportOperation.Element("additionalDeclarationType");
				if (xElementProp != null)
				{
					dDovozCP.ImportOperation_additionalDeclarationType = xElementProp.Value;
				}
				
				xElementProp = xImportOperation.Element("languageCode");
				if (xElementProp != null)
				{
					dDovozCP.ImportOperation_languageCode = xElementProp.Value;
				}
				
				xElementProp = xImportOperation.Element("flatRate");
				if (xElementProp != null)
				{
					dDovozCP.ImportOperation_flatRate = xElementProp.Value == "true" || xElementProp.Value == "1";
				}
				
				xElementProp = xImportOperation.Element("MRN");
				if (xElementProp != null)
				{
					dDovozCP.ImportOperation_MRN = xElementProp.Value;
				}
				
				// replacementMRN is stored next to MRN without any link between them. Neither
				// value is checked for format.
				xElementProp = xImportOperation.Element("replacementMRN");
				if (xElementProp != null)
				{
					dDovozCP.ImportOperation_replacementMRN = xElementProp.Value;
				}
				
				// All amendment, acceptance, release and discharge dates share the dt variable.
				// Each is written only on success, so an unreadable one does not affect the
				// others.
				xElementProp = xImportOperation.Element("amendmentDateAndTime");
				if (xElementProp != null && DateTime.TryParse(xElementProp.Value, out dt)){
				    dDovozCP.ImportOperation_amendmentDateAndTime = dt;
				}
				
				xElementProp = xImportOperation.Element("amendmentAcceptanceDateAndTime");
				if (xElementProp != null && DateTime.TryParse(xElementProp.Value, out dt)){
				    dDovozCP.ImportOperation_amendmentAcceptanceDateAndTime = dt;
				}
				
				xElementProp = xImportOperation.Element("declarationAcceptanceDate");
				if (xElementProp != null && DateTime.TryParse(xElementProp.Value, out dt)){
				    dDovozCP.ImportOperation_declarationAcceptanceDate = dt;
				}
				
				xElementProp = xImportOperation.Element("releaseDate");
				if (xElementProp != null && DateTime.TryParse(xElementProp.Value, out dt)){
				    dDovozCP.ImportOperation_releaseDate = dt;
				}
				
				xElementProp = xImportOperation.Element("dischargeDate");
				if (xElementProp != null && DateTime.TryParse(xElementProp.Value, out dt)){
				    dDovozCP.ImportOperation_dischargeDate = dt;
				}
				
				xElementProp = xImportOperation.Element("amendmentNotification");
				if (xElementProp != null)
				{
					dDovozCP.ImportOperation_amendmentNotification = xElementProp.Value;
				}
				
				xElementProp = xImportOperation.Element("invalidationDecisionDateAndTime");
				if (xElementProp != null && DateTime.TryParse(xElementProp.Value, out dt)){
				    dDovozCP.ImportOperation_invalidationDecisionDateAndTime = dt;
				}
				
				xElementProp = xImportOperation.Element("invalidationRequestDateAndTime");
				if (xElementProp != null && DateTime.TryParse(xElementProp.Value, out dt)){
				    dDovozCP.ImportOperation_invalidationRequestDateAndTime = dt;
				}
				
				xElementProp = xImportOperation.Element("invalidationInitiatedByCustoms");
				if (xElementProp != null)
				{
					dDovozCP.ImportOperation_invalidationInitiatedByCustoms = xElementProp.Value == "true" || xElementProp.Value == "1";
				}
				
				xElementProp = xImportOperation.Element("invalidationJustification");
				if (xElementProp != null)
				{
					dDovozCP.ImportOperation_invalidationJustification = xElementProp.Value;
				}
				
				// amendmentType is an integer, while amendmentReason below is text. An empty
				// <amendmentType/> throws, unlike an empty date element, which is simply skipped.
				xElementProp = xImportOperation.Element("amendmentType");
				if (xElementProp != null)
				{
					dDovozCP.ImportOperation_amendmentType = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
				}
				
				xElementProp = xImportOperation.Element("amendmentReason");
				if (xElementProp != null)
				{
					dDovozCP.ImportOperation_amendmentReason = xElementProp.Value;
				}
				
				xElementProp = xImportOperation.Element("invalidationReason");
				if (xElementProp != null)
				{
					dDovozCP.ImportOperation_invalidationReason = xElementProp.Value;
				}
				
				xElementProp = xImportOperation.Element("amendmentNotificationDateAndTime");
				if (xElementProp != null && DateTime.TryParse(xElementProp.Value, out dt)){
				    dDovozCP.ImportOperation_amendmentNotificationDateAndTime = dt;
				}
				
				xElementProp = xImportOperation.Element("declarationRegistrationDateAndTime");
				if (xElementProp != null && DateTime.TryParse(xElementProp.Value, out dt)){
				    dDovozCP.ImportOperation_declarationRegistrationDateAndTime = dt;
				}
				
				xElementProp = xImportOperation.Element("presentationNotificationDueDate");
				if (xElementProp != null && DateTime.TryParse(xElementProp.Value, out dt)){
				    dDovozCP.ImportOperation_presentationNotificationDueDate = dt;
				}
				
				xElementProp = xImportOperation.Element("limitForDischargeOfSpecialProcedure");
				if (xElementProp != null && DateTime.TryParse(xElementProp.Value, out dt)){
				    dDovozCP.ImportOperation_limitForDischargeOfSpecialProcedure = dt;
				}
				
				xElementProp = xImportOperation.Element("description");
				if (xElementProp != null)
				{
					dDovozCP.ImportOperation_description = xElementProp.Value;
				}
				
				xElementProp = xImportOperation.Element("registrationDateTime");
				if (xElementProp != null && DateTime.TryParse(xElementProp.Value, out dt)){
				    dDovozCP.ImportOperation_registrationDateTime = dt;
				}
				
				xElementProp = xImportOperation.Element("processingDateTime");
				if (xElementProp != null && DateTime.TryParse(xElementProp.Value, out dt)){
				    dDovozCP.ImportOperation_processingDateTime = dt;
				}
				
				xElementProp = xImportOperation.Element("rejectionDateTime");
				if (xElementProp != null && DateTime.TryParse(xElementProp.Value, out dt)){
				    dDovozCP.ImportOperation_rejectionDateTime = dt;
				}
				
				xElementProp = xImportOperation.Element("rejectionReason");
				if (xElementProp != null)
				{
					dDovozCP.ImportOperation_rejectionReason = xElementProp.Value;
				}
				
				xElementProp = xImportOperation.Element("decisionDate");
				if (xElementProp != null && DateTime.TryParse(xElementProp.Value, out dt)){
				    dDovozCP.ImportOperation_decisionDate = dt;
				}
				
				xElementProp = xImportOperation.Element("decisionReason");
				if (xElementProp != null)
				{
					dDovozCP.ImportOperation_decisionReason = xElementProp.Value;
				}
				
				xElementProp = xImportOperation.Element("businessRejectionType");
				if (xElementProp != null)
				{
					dDovozCP.ImportOperation_businessRejectionType = xElementProp.Value;
				}
				
				// rejectionDateAndTime and rejectionDateTime are two distinct elements with
				// distinct properties. Both are read, and neither overrides the other.
				xElementProp = xImportOperation.Element("rejectionDateAndTime");
				if (xElementProp != null && DateTime.TryParse(xElementProp.Value, out dt)){
				    dDovozCP.ImportOperation_rejectionDateAndTime = dt;
				}
				
				xElementProp = xImportOperation.Element("rejectionCode");
				if (xElementProp != null)
				{
					dDovozCP.ImportOperation_rejectionCode = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
				}
				
				xElementProp = xImportOperation.Element("notificationDate");
				if (xElementProp != null && DateTime.TryParse(xElementProp.Value, out dt)){
				    dDovozCP.ImportOperation_notificationDate = dt;
				}
				
				xElementProp = xImportOperation.Element("notificationType");
				if (xElementProp != null)
				{
					dDovozCP.ImportOperation_notificationType = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
				}
				
				xElementProp = xImportOperation.Element("anticipatedControlDate");
				if (xElementProp != null && DateTime.TryParse(xElementProp.Value, out dt)){
				    dDovozCP.ImportOperation_anticipatedControlDate = dt;
				}
				
				xElementProp = xImportOperation.Element("text");
				if (xElementProp != null)
				{
					dDovozCP.ImportOperation_text = xElementProp.Value;
				}
				
				xElementProp = xImportOperation.Element("administrativeNumber");
				if (xElementProp != null)
				{
					dDovozCP.ImportOperation_administrativeNumber = xElementProp.Value;
				}

			}

			

			// Root-level Authorisation elements fill dDovozCP.Authorisation, which is separate
			// from each item's Authorisation list. The fields read are the same in both places.
			IEnumerable<XElement> xAuthorisationList = root.Elements("Authorisation");
			foreach (XElement xAuthorisation in xAuthorisationList)
			{
				Authorisation authorisation = new Authorisation();

				xElementProp = xAuthorisation.Element("sequenceNumber");
				if (xElementProp != null) {
				    authorisation.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
				}
				
				xElementProp = xAuthorisation.Element("type");
				if (xElementProp != null) {
				    authorisation.type = xElementProp.Value;
				}
				
				xElementProp = xAuthorisation.Element("referenceNumber");
				if (xElementProp != null) {
				    authorisation.referenceNumber = xElementProp.Value;
				}
				
				xElementProp = xAuthorisation.Element("holderOfTheAuthorisation");
				if (xElementProp != null) {
				    authorisation.holderOfTheAuthorisation = xElementProp.Value;
				}
				
                if(dDovozCP.Authorisation == null){
					dDovozCP.Authorisation = new List<Authorisation>(); ;
				}
				dDovozCP.Authorisation.Add(authorisation);
			}

			// AdHocSimplifiedAuthorisation mixes flat values, several repeated lists and single
			// nested blocks. All of them are stored on the root object with the
			// AdHocSimplifiedAuthorisation_ prefix.
			XElement xAdHocSimplifiedAuthorisation = root.Element("AdHocSimplifiedAuthorisation");
			if (xAdHocSimplifiedAuthorisation != null)
			{
				xElementProp = xAdHocSimplifiedAuthorisation.Element("limitForDischargeOfEconomicImpactRegime");
				if (xElementProp != null && DateTime.TryParse(xElementProp.Value, out dt)){
				    dDovozCP.AdHocSimplifiedAuthorisation_limitForDischargeOfEconomicImpactRegime = dt;
				}
				
				xElementProp = xAdHocSimplifiedAuthorisation.Element("detailsOfPlannedActivities");
				if (xElementProp != null)
				{
					dDovozCP.AdHocSimplifiedAuthorisation_detailsOfPlannedActivities = xElementProp.Value;
				}
				
				xElementProp = xAdHocSimplifiedAuthorisation.Element("limitForSubmissionOfSuppDeclaration");
				if (xElementProp != null && DateTime.TryParse(xElementProp.Value, out dt)){
				    dDovozCP.AdHocSimplifiedAuthorisation_limitForSubmissionOfSuppDeclaration = dt;
				}
				
				// dischargeRegimeUnderArticle170 follows the exact true/1 rule. Any other text,
				// including "True", stores false.
				xElementProp = xAdHocSimplifiedAuthorisation.Element("dischargeRegimeUnderArticle170");
				if (xElementProp != null)
				{
					dDovozCP.AdHocSimplifiedAuthorisation_dischargeRegimeUnderArticle170 = xElementProp.Value == "true" || xElementProp.Value == "1";
				}
				
				// Each OwnerOfTheGoods keeps its own Address_ properties on the owner object, not
				// on the root. The owner is appended only after its address has been read.
				IEnumerable<XElement> xOwnerOfTheGoodsList = xAdHocSimplifiedAuthorisation.Elements("OwnerOfTheGoods");
				foreach (XElement xOwnerOfTheGoods in xOwnerOfTheGoodsList)
				{
					OwnerOfTheGoods ownerOfTheGoods = new OwnerOfTheGoods();

					xElementProp = xOwnerOfTheGoods.Element("sequenceNumber");
					if (xElementProp != null) {
					    ownerOfTheGoods.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					
					xElementProp = xOwnerOfTheGoods.Element("identificationNumber");
					if (xElementProp != null) {
					    ownerOfTheGoods.identificationNumber = xElementProp.Value;
					}
					
					xElementProp = xOwnerOfTheGoods.Element("name");
					if (xElementProp != null) {
					    ownerOfTheGoods.name = xElementProp.Value;
					}

					XElement xAddress = xOwnerOfTheGoods.Element("Address");
					if (xAddress != null)
					{
						xElementProp = xAddress.Element("streetAndNumber");
						if (xElementProp != null)
						{
							ownerOfTheGoods.Address_streetAndNumber = xElementProp.Value;
						}
						
						xElementProp = xAddress.Element("postcode");
						if (xElementProp != null)
						{
							ownerOfTheGoods.Address_postcode = xElementProp.Value;
						}
						
						xElementProp = xAddress.Element("city");
						if (xElementProp != null)
						{
							ownerOfTheGoods.Address_city = xElementProp.Value;
						}
						
						xElementProp = xAddress.Element("country");
						if (xElementProp != null)
						{
							ownerOfTheGoods.Address_country = xElementProp.Value;
						}
					}
                    if(dDovozCP.AdHocSimplifiedAuthorisation_OwnerOfTheGoods == null){
						dDovozCP.AdHocSimplifiedAuthorisation_OwnerOfTheGoods = new List<OwnerOfTheGoods>(); ;
					}
					dDovozCP.AdHocSimplifiedAuthorisation_OwnerOfTheGoods.Add(ownerOfTheGoods);
				}

				// FirstPlaceOfProcessingOrUse is read once as a single element into flat
				// properties. The repeated PlaceOfProcessingOrUse elements below become separate
				// objects in a list.
				XElement xFirstPlaceOfProcessingOrUse = xAdHocSimplifiedAuthorisation.Element("FirstPlaceOfProcessingOrUse");
				if (xFirstPlaceOfProcessingOrUse != null)
				{
					xElementProp = xFirstPlaceOfProcessingOrUse.Element("typeOfLocation");
					if (xElementProp != null)
					{
						dDovozCP.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_typeOfLocation = xElementProp.Value;
					}
					
					xElementProp = xFirstPlaceOfProcessingOrUse.Element("qualifierOfIdentification");
					if (xElementProp != null)
					{
						dDovozCP.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_qualifierOfIdentification = xElementProp.Value;
					}
					
					xElementProp = xFirstPlaceOfProcessingOrUse.Element("authorisationNumber");
					if (xElementProp != null)
					{
						dDovozCP.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_authorisationNumber = xElementProp.Value;
					}
					
					xElementProp = xFirstPlaceOfProcessingOrUse.Element("additionalIdentifier");
					if (xElementProp != null)
					{
						dDovozCP.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_additionalIdentifier = xElementProp.Value;
					}

					XElement xAddress = xFirstPlaceOfProcessingOrUse.Element("Address");
					if (xAddress != null)
					{
						xElementProp = xAddress.Element("streetAndNumber");
						if (xElementProp != null)
						{
							dDovozCP.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_streetAndNumber = xElementProp.Value;
						}
						
						xElementProp = xAddress.Element("postcode");
						if (xElementProp != null)
						{
							dDovozCP.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_postcode = xElementProp.Value;
						}
						
						xElementProp = xAddress.Element("city");
						if (xElementProp != null)
						{
							dDovozCP.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_city = xElementProp.Value;
						}
						
						xElementProp = xAddress.Element("country");
						if (xElementProp != null)
						{
							dDovozCP.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_country = xElementProp.Value;
						}
					}
				}

				IEnumerable<XElement> xPlaceOfProcessingOrUseList = xAdHocSimplifiedAuthorisation.Elements("PlaceOfProcessingOrUse");
				foreach (XElement xPlaceOfProcessingOrUse in xPlaceOfProcessingOrUseList)
				{
					PlaceOfProcessingOrUse placeOfProcessingOrUse = new PlaceOfProcessingOrUse();

					xElementProp = xPlaceOfProcessingOrUse.Element("sequenceNumber");
					if (xElementProp != null) {
					    placeOfProcessingOrUse.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					
					xElementProp = xPlaceOfProcessingOrUse.Element("typeOfLocation");
					if (xElementProp != null) {
					    placeOfProcessingOrUse.typeOfLocation = xElementProp.Value;
					}
					
					xElementProp = xPlaceOfProcessingOrUse.Element("qualifierOfIdentification");
					if (xElementProp != null) {
					    placeOfProcessingOrUse.qualifierOfIdentification = xElementProp.Value;
					}
					
					xElementProp = xPlaceOfProcessingOrUse.Element("authorisationNumber");
					if (xElementProp != null) {
					    placeOfProcessingOrUse.authorisationNumber = xElementProp.Value;
					}
					
					xElementProp = xPlaceOfProcessingOrUse.Element("additionalIdentifier");
					if (xElementProp != null) {
					    placeOfProcessingOrUse.additionalIdentifier = xElementProp.Value;
					}

					XElement xAddress = xPlaceOfProcessingOrUse.Element("Address");
					if (xAddress != null)
					{
						xElementProp = xAddress.Element("streetAndNumber");
						if (xElementProp != null)
						{
							placeOfProcessingOrUse.Address_streetAndNumber = xElementProp.Value;
						}
						
						xElementProp = xAddress.Element("postcode");
						if (xElementProp != null)
						{
							placeOfProcessingOrUse.Address_postcode = xElementProp.Value;
						}
						
						xElementProp = xAddress.Element("city");
						if (xElementProp != null)
						{
							placeOfProcessingOrUse.Address_city = xElementProp.Value;
						}
						
						xElementProp = xAddress.Element("country");
						if (xElementProp != null)
						{
							placeOfProcessingOrUse.Address_country = xElementProp.Value;
						}
					}
                    if(dDovozCP.AdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse == null){
						dDovozCP.AdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse = new List<PlaceOfProcessingOrUse>(); ;
					}
					dDovozCP.AdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse.Add(placeOfProcessingOrUse);
				}

				// rateOfYield is kept as text, not as a number, so values like "95%" are stored
				// without any parsing error.
				IEnumerable<XElement> xEnhancedOrProcessedGoodsList = xAdHocSimplifiedAuthorisation.Elements("EnhancedOrProcessedGoods");
				foreach (XElement xEnhancedOrProcessedGoods in xEnhancedOrProcessedGoodsList)
				{
					EnhancedOrProcessedGoods enhancedOrProcessedGoods = new EnhancedOrProcessedGoods();

					xElementProp = xEnhancedOrProcessedGoods.Element("sequenceNumber");
					if (xElementProp != null) {
					    enhancedOrProcessedGoods.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					
					xElementProp = xEnhancedOrProcessedGoods.Element("harmonizedSystemSubheadingCode");
					if (xElementProp != null) {
					    enhancedOrProcessedGoods.harmonizedSystemSubheadingCode = xElementProp.Value;
					}
					
					xElementProp = xEnhancedOrProcessedGoods.Element("combinedNomenclatureCode");
					if (xElementProp != null) {
					    enhancedOrProcessedGoods.combinedNomenclatureCode = xElementProp.Value;
					}
					
					xElementProp = xEnhancedOrProcessedGoods.Element("descriptionOfGoods");
					if (xElementProp != null) {
					    enhancedOrProcessedGoods.descriptionOfGoods = xElementProp.Value;
					}
					
					xElementProp = xEnhancedOrProcessedGoods.Element("rateOfYield");
					if (xElementProp != null) {
					    enhancedOrProcessedGoods.rateOfYield = xElementProp.Value;
					}
					
                    if(dDovozCP.AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods == null){
						dDovozCP.AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods = new List<EnhancedOrProcessedGoods>(); ;
					}
					dDovozCP.AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.Add(enhancedOrProcessedGoods);
				}

				// In IdentificationOfGoods, code is an integer and throws on non-numeric text. In
				// EconomicConditions below, code is stored as a string.
				IEnumerable<XElement> xIdentificationOfGoodsList = xAdHocSimplifiedAuthorisation.Elements("IdentificationOfGoods");
				foreach (XElement xIdentificationOfGoods in xIdentificationOfGoodsList)
				{
					IdentificationOfGoods identificationOfGoods = new IdentificationOfGoods();

					xElementProp = xIdentificationOfGoods.Element("sequenceNumber");
					if (xElementProp != null) {
					    identificationOfGoods.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					
					xElementProp = xIdentificationOfGoods.Element("code");
					if (xElementProp != null) {
					    identificationOfGoods.code = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					
					xElementProp = xIdentificationOfGoods.Element("description");
					if (xElementProp != null) {
					    identificationOfGoods.description = xElementProp.Value;
					}
					
                    if(dDovozCP.AdHocSimplifiedAuthorisation_IdentificationOfGoods == null){
						dDovozCP.AdHocSimplifiedAuthorisation_IdentificationOfGoods = new List<IdentificationOfGoods>(); ;
					}
					dDovozCP.AdHocSimplifiedAuthorisation_IdentificationOfGoods.Add(identificationOfGoods);
				}

				// CodesForSecuring entries carry goodsItemNumber instead of sequenceNumber. That
				// number is not matched against GoodsShipmentItem objects.
				IEnumerable<XElement> xCodesForSecuringList = xAdHocSimplifiedAuthorisation.Elements("CodesForSecuring");
				foreach (XElement xCodesForSecuring in xCodesForSecuringList)
				{
					CodesForSecuring codesForSecuring = new CodesForSecuring();

					xElementProp = xCodesForSecuring.Element("goodsItemNumber");
					if (xElementProp != null) {
					    codesForSecuring.goodsItemNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					
					xElementProp = xCodesForSecuring.Element("CNCodeForSecuring");
					if (xElementProp != null) {
					    codesForSecuring.CNCodeForSecuring = xElementProp.Value;
					}
					
					xElementProp = xCodesForSecuring.Element("additionalCodeForSecuring");
					if (xElementProp != null) {
					    codesForSecuring.additionalCodeForSecuring = xElementProp.Value;
					}
					
                    if(dDovozCP.AdHocSimplifiedAuthorisation_CodesForSecuring == null){
						dDovozCP.AdHocSimplifiedAuthorisation_CodesForSecuring = new List<CodesForSecuring>(); ;
					}
					dDovozCP.AdHocSimplifiedAuthorisation_CodesForSecuring.Add(codesForSecuring);
				}

				IEnumerable<XElement> xEconomicConditionsList = xAdHocSimplifiedAuthorisation.Elements("EconomicConditions");
				foreach (XElement xEconomicConditions in xEconomicConditionsList)
				{
					EconomicConditions economicConditions = new EconomicConditions();

					xElementProp = xEconomicConditions.Element("sequenceNumber");
					if (xElementProp != null) {
					    economicConditions.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					
					xElementProp = xEconomicConditions.Element("code");
					if (xElementProp != null) {
					    economicConditions.code = xElementProp.Value;
					}
					
					xElementProp = xEconomicConditions.Element("description");
					if (xElementProp != null) {
					    economicConditions.description = xElementProp.Value;
					}
					
                    if(dDovozCP.AdHocSimplifiedAuthorisation_EconomicConditions == null){
						dDovozCP.AdHocSimplifiedAuthorisation_EconomicConditions = new List<EconomicConditions>(); ;
					}
					dDovozCP.AdHocSimplifiedAuthorisation_EconomicConditions.Add(economicConditions);
				}

				// SupervisingCustomsOfficeSP belongs to the ad hoc authorisation. The root-level
				// SupervisingCustomsOffice further down fills a different property.
				XElement xSupervisingCustomsOfficeSP = xAdHocSimplifiedAuthorisation.Element("SupervisingCustomsOfficeSP");
				if (xSupervisingCustomsOfficeSP != null)
				{
					xElementProp = xSupervisingCustomsOfficeSP.Element("referenceNumber");
					if (xElementProp != null)
					{
						dDovozCP.AdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber = xElementProp.Value;
					}
				}

				XElement xPlaceWhereRecordsAreKept = xAdHocSimplifiedAuthorisation.Element("PlaceWhereRecordsAreKept");
				if (xPlaceWhereRecordsAreKept != null)
				{
					xElementProp = xPlaceWhereRecordsAreKept.Element("name");
					if (xElementProp != null)
					{
						dDovozCP.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_name = xElementProp.Value;
					}

					XElement xAddress = xPlaceWhereRecordsAreKept.Element("Address");
					if (xAddress != null)
					{
						xElementProp = xAddress.Element("streetAndNumber");
						if (xElementProp != null)
						{
							dDovozCP.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_streetAndNumber = xElementProp.Value;
						}
						
						xElementProp = xAddress.Element("postcode");
						if (xElementProp != null)
						{
							dDovozCP.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_postcode = xElementProp.Value;
						}
						
						xElementProp = xAddress.Element("city");
						if (xElementProp != null)
						{
							dDovozCP.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_city = xElementProp.Value;
						}
						
						xElementProp = xAddress.Element("country");
						if (xElementProp != null)
						{
							dDovozCP.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country = xElementProp.Value;
						}
					}
				}

				// Inside the ad hoc authorisation, AdditionalInformation is read as a single
				// element with only its text. Only the first such element counts, unlike the
				// repeated AdditionalInformation lists on items and shipments.
				XElement xAdditionalInformation = xAdHocSimplifiedAuthorisation.Element("AdditionalInformation");
				if (xAdditionalInformation != null)
				{
					xElementProp = xAdditionalInformation.Element("text");
					if (xElementProp != null)
					{
						dDovozCP.AdHocSimplifiedAuthorisation_AdditionalInformation_text = xElementProp.Value;
					}
				}

				// The calculation method code is parsed as an integer, and its text companion is
				// stored as is.
				XElement xCalculationMethodForTheAmountOfTheImportDuty = xAdHocSimplifiedAuthorisation.Element("CalculationMethodForTheAmountOfTheImportDuty");
				if (xCalculationMethodForTheAmountOfTheImportDuty != null)
				{
					xElementProp = xCalculationMethodForTheAmountOfTheImportDuty.Element("code");
					if (xElementProp != null)
					{
						dDovozCP.AdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					
					xElementProp = xCalculationMethodForTheAmountOfTheImportDuty.Element("text");
					if (xElementProp != null)
					{
						dDovozCP.AdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_text = xElementProp.Value;
					}
				}

				XElement xApplicationRejection = xAdHocSimplifiedAuthorisation.Element("ApplicationRejection");
				if (xApplicationRejection != null)
				{
					xElementProp = xApplicationRejection.Element("applicationRejectionReason");
					if (xElementProp != null)
					{
						dDovozCP.AdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason = xElementProp.Value;
					}
					
					xElementProp = xApplicationRejection.Element("applicationRejectionDescription");
					if (xElementProp != null)
					{
						dDovozCP.AdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionDescription = xElementProp.Value;
					}
				}

			}

			// Each customs office block contributes only its referenceNumber. A missing office
			// element leaves the matching property unchanged.
			XElement xCustomsOfficeOfImport = root.Element("CustomsOfficeOfImport");
			if (xCustomsOfficeOfImport != null)
			{
				xElementProp = xCustomsOfficeOfImport.Element("referenceNumber");
				if (xElementProp != null)
				{
					dDovozCP.CustomsOfficeOfImport_referenceNumber = xElementProp.Value;
				}
			}

			XElement xCustomsOfficeOfPresentation = root.Element("CustomsOfficeOfPresentation");
			if (xCustomsOfficeOfPresentation != null)
			{
				xElementProp = xCustomsOfficeOfPresentation.Element("referenceNumber");
				if (xElementProp != null)
				{
					dDovozCP.CustomsOfficeOfPresentation_referenceNumber = xElementProp.Value;
				}
			}

			XElement xSupervisingCustomsOffice = root.Element("SupervisingCustomsOffice");
			if (xSupervisingCustomsOffice != null)
			{
				xElementProp = xSupervisingCustomsOffice.Element("referenceNumber");
				if (xElementProp != null)
				{
					dDovozCP.SupervisingCustomsOffice_referenceNumber = xElementProp.Value;
				}
			}

			// The root Importer fills the Importer_ properties, independent of DV1_Importer_ read
			// earlier. When only one of the two is present, the other stays untouched.
			XElement xImporter = root.Element("Importer");
			if (xImporter != null)
			{
				xElementProp = xImporter.Element("identificationNumber");
				if (xElementProp != null)
				{
					dDovozCP.Importer_identificationNumber = xElementProp.Value;
				}
				
				xElementProp = xImporter.Element("name");
				if (xElementProp != null)
				{
					dDovozCP.Importer_name = xElementProp.Value;
				}

				XElement xAddress = xImporter.Element("Address");
				if (xAddress != null)
				{
					xElementProp = xAddress.Element("streetAndNumber");
					if (xElementProp != null)
					{
						dDovozCP.Importer_Address_streetAndNumber = xElementProp.Value;
					}
					
					xElementProp = xAddress.Element("postcode");
					if (xElementProp != null)
					{
						dDovozCP.Importer_Address_postcode = xElementProp.Value;
					}
					
					xElementProp = xAddress.Element("city");
					if (xElementProp != null)
					{
						dDovozCP.Importer_Address_city = xElementProp.Value;
					}
					
					xElementProp = xAddress.Element("country");
					if (xElementProp != null)
					{
						dDovozCP.Importer_Address_country = xElementProp.Value;
					}
				}
			}

			// Declarant holds identification, address and ContactPerson, plus CRSKey. CRSKey is
			// read as a direct child of Declarant after the contact block, not from inside
			// ContactPerson.
			XElement xDeclarant = root.Element("Declarant");
			if (xDeclarant != null)
			{
				xElementProp = xDeclarant.Element("identificationNumber");
				if (xElementProp != null)
				{
					dDovozCP.Declarant_identificationNumber = xElementProp.Value;
				}
				
				xElementProp = xDeclarant.Element("name");
				if (xElementProp != null)
				{
					dDovozCP.Declarant_name = xElementProp.Value;
				}

				XElement xAddress = xDeclarant.Element("Address");
				if (xAddress != null)
				{
					xElementProp = xAddress.Element("streetAndNumber");
					if (xElementProp != null)
					{
						dDovozCP.Declarant_Address_streetAndNumber = xElementProp.Value;
					}
					
					xElementProp = xAddress.Element("postcode");
					if (xElementProp != null)
					{
						dDovozCP.Declarant_Address_postcode = xElementProp.Value;
					}
					
					xElementProp = xAddress.Element("city");
					if (xElementProp != null)
					{
						dDovozCP.Declarant_Address_city = xElementProp.Value;
					}
					
					xElementProp = xAddress.Element("country");
					if (xElementProp != null)
					{
						dDovozCP.Declarant_Address_country = xElementProp.Value;
					}
				}

				XElement xContactPerson = xDeclarant.Element("ContactPerson");
				if (xContactPerson != null)
				{
					xElementProp = xContactPerson.Element("name");
					if (xElementProp != null)
					{
						dDovozCP.Declarant_ContactPerson_name = xElementProp.Value;
					}
					
					xElementProp = xContactPerson.Element("phoneNumber");
					if (xElementProp != null)
					{
						dDovozCP.Declarant_ContactPerson_phoneNumber = xElementProp.Value;
					}
					
					xElementProp = xContactPerson.Element("eMailAddress");
					if (xElementProp != null)
					{
						dDovozCP.Declarant_ContactPerson_eMailAddress = xElementProp.Value;
					}
				}

				xElementProp = xDeclarant.Element("CRSKey");
				if (xElementProp != null)
				{
					dDovozCP.Declarant_CRSKey = xElementProp.Value;
				}
			}

			// PersonProvidingAGuarantee and PersonPayingCustomsDuty contribute only an
			// identificationNumber each.
			XElement xPersonProvidingAGuarantee = root.Element("PersonProvidingAGuarantee");
			if (xPersonProvidingAGuarantee != null)
			{
				xElementProp = xPersonProvidingAGuarantee.Element("identificationNumber");
				if (xElementProp != null)
				{
					dDovozCP.PersonProvidingAGuarantee_identificationNumber = xElementProp.Value;
				}
			}

			XElement xPersonPayingCustomsDuty = root.Element("PersonPayingCustomsDuty");
			if (xPersonPayingCustomsDuty != null)
			{
				xElementProp = xPersonPayingCustomsDuty.Element("identificationNumber");
				if (xElementProp != null)
				{
					dDovozCP.PersonPayingCustomsDuty_identificationNumber = xElementProp.Value;
				}
			}

			// Representative status is an integer, and the Representative ContactPerson is stored
			// separately from the Declarant ContactPerson.
			XElement xRepresentative = root.Element("Representative");
			if (xRepresentative != null)
			{
				xElementProp = xRepresentative.Element("identificationNumber");
				if (xElementProp != null)
				{
					dDovozCP.Representative_identificationNumber = xElementProp.Value;
				}
				
				xElementProp = xRepresentative.Element("status");
				if (xElementProp != null)
				{
					dDovozCP.Representative_status = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
				}

				XElement xContactPerson = xRepresentative.Element("ContactPerson");
				if (xContactPerson != null)
				{
					xElementProp = xContactPerson.Element("name");
					if (xElementProp != null)
					{
						dDovozCP.Representative_ContactPerson_name = xElementProp.Value;
					}
					
					xElementProp = xContactPerson.Element("phoneNumber");
					if (xElementProp != null)
					{
						dDovozCP.Representative_ContactPerson_phoneNumber = xElementProp.Value;
					}
					
					xElementProp = xContactPerson.Element("eMailAddress");
					if (xElementProp != null)
					{
						dDovozCP.Representative_ContactPerson_eMailAddress = xElementProp.Value;
					}
				}
			}

			// Each Guarantee collects its GuaranteeReference entries, each with an optional
			// CustomsOfficeOfGuarantee, before the guarantee is appended to dDovozCP.Guarantee.
			IEnumerable<XElement> xGuaranteeList = root.Elements("Guarantee");
			foreach (XElement xGuarantee in xGuaranteeList)
			{
				Guarantee guarantee = new Guarantee();

				xElementProp = xGuarantee.Element("sequenceNumber");
				if (xElementProp != null) {
				    guarantee.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
				}
				
				xElementProp = xGuarantee.Element("guaranteeType");
				if (xElementProp != null) {
				    guarantee.guaranteeType = xElementProp.Value;
				}
				IEnumerable<XElement> xGuaranteeReferenceList = xGuarantee.Elements("GuaranteeReference");
				foreach (XElement xGuaranteeReference in xGuaranteeReferenceList)
				{
					GuaranteeReference guaranteeReference = new GuaranteeReference();

					xElementProp = xGuaranteeReference.Element("sequenceNumber");
					if (xElementProp != null) {
					    guaranteeReference.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					
					xElementProp = xGuaranteeReference.Element("GRN");
					if (xElementProp != null) {
					    guaranteeReference.GRN = xElementProp.Value;
					}
					
					xElementProp = xGuaranteeReference.Element("ccQualifier");
					if (xElementProp != null) {
					    guaranteeReference.ccQualifier = xElementProp.Value;
					}
					
					xElementProp = xGuaranteeReference.Element("accessCode");
					if (xElementProp != null) {
					    guaranteeReference.accessCode = xElementProp.Value;
					}
					
					xElementProp = xGuaranteeReference.Element("currencyCode");
					if (xElementProp != null) {
					    guaranteeReference.currencyCode = xElementProp.Value;
					}
					
					// amountToBeCovered and valueOfGuaranteeDoc are separate decimals. Neither is
					// checked against the other or against Payment amounts.
					xElementProp = xGuaranteeReference.Element("amountToBeCovered");
					if (xElementProp != null) {
					    guaranteeReference.amountToBeCovered = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					
					xElementProp = xGuaranteeReference.Element("otherGuaranteeReference");
					if (xElementProp != null) {
					    guaranteeReference.otherGuaranteeReference = xElementProp.Value;
					}
					
					xElementProp = xGuaranteeReference.Element("valueOfGuaranteeDoc");
					if (xElementProp != null) {
					    guaranteeReference.valueOfGuaranteeDoc = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
					}

					XElement xCustomsOfficeOfGuarantee = xGuaranteeReference.Element("CustomsOfficeOfGuarantee");
					if (xCustomsOfficeOfGuarantee != null)
					{
						xElementProp = xCustomsOfficeOfGuarantee.Element("referenceNumber");
						if (xElementProp != null)
						{
							guaranteeReference.CustomsOfficeOfGuarantee_referenceNumber = xElementProp.Value;
						}
					}
                    if(guarantee.GuaranteeReference == null){
						guarantee.GuaranteeReference = new List<GuaranteeReference>(); ;
					}
					guarantee.GuaranteeReference.Add(guaranteeReference);
				}
                if(dDovozCP.Guarantee == null){
					dDovozCP.Guarantee = new List<Guarantee>(); ;
				}
				dDovozCP.Guarantee.Add(guarantee);
			}

			// DeferredPayment entries keep their code as text. Each element becomes one object, in
			// document order.
			IEnumerable<XElement> xDeferredPaymentList = root.Elements("DeferredPayment");
			foreach (XElement xDeferredPayment in xDeferredPaymentList)
			{
				DeferredPayment deferredPayment = new DeferredPayment();

				xElementProp = xDeferredPayment.Element("sequenceNumber");
				if (xElementProp != null) {
				    deferredPayment.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
				}
				
				xElementProp = xDeferredPayment.Element("deferredPayment");
				if (xElementProp != null) {
				    deferredPayment.deferredPayment = xElementProp.Value;
				}
				
				xElementProp = xDeferredPayment.Element("ccQualifier");
				if (xElementProp != null) {
				    deferredPayment.ccQualifier = xElementProp.Value;
				}
				
                if(dDovozCP.DeferredPayment == null){
					dDovozCP.DeferredPayment = new List<DeferredPayment>(); ;
				}
				dDovozCP.DeferredPayment.Add(deferredPayment);
			}

			// Payment holds totals, references and dates, plus two lists. AmountByTaxType directly
			// under Payment goes into Payment_AmountByTaxType.
			XElement xPayment = root.Element("Payment");
			if (xPayment != null)
			{
				xElementProp = xPayment.Element("totalAmount");
				if (xElementProp != null)
				{
					dDovozCP.Payment_totalAmount = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
				}
				
				xElementProp = xPayment.Element("payableAmount");
				if (xElementProp != null)
				{
					dDovozCP.Payment_payableAmount = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
				}
				
				xElementProp = xPayment.Element("paymentReference");
				if (xElementProp != null)
				{
					dDovozCP.Payment_paymentReference = xElementProp.Value;
				}
				
				xElementProp = xPayment.Element("specificSymbol");
				if (xElementProp != null)
				{
					dDovozCP.Payment_specificSymbol = xElementProp.Value;
				}
				
				xElementProp = xPayment.Element("dueDate");
				if (xElementProp != null && DateTime.TryParse(xElementProp.Value, out dt)){
				    dDovozCP.Payment_dueDate = dt;
				}
				
				// dueDateLimit is an integer, while dueDate above is a date read with TryParse. An
				// empty dueDateLimit throws where an empty dueDate would be skipped.
				xElementProp = xPayment.Element("dueDateLimit");
				if (xElementProp != null)
				{
					dDovozCP.Payment_dueDateLimit = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
				}
				IEnumerable<XElement> xAmountByTaxTypeList = xPayment.Elements("AmountByTaxType");
				foreach (XElement xAmountByTaxType in xAmountByTaxTypeList)
				{
					AmountByTaxType amountByTaxType = new AmountByTaxType();

					xElementProp = xAmountByTaxType.Element("amount");
					if (xElementProp != null) {
					    amountByTaxType.amount = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					
					xElementProp = xAmountByTaxType.Element("taxType");
					if (xElementProp != null) {
					    amountByTaxType.taxType = xElementProp.Value;
					}
					
                    if(dDovozCP.Payment_AmountByTaxType == null){
						dDovozCP.Payment_AmountByTaxType = new List<AmountByTaxType>(); ;
					}
					dDovozCP.Payment_AmountByTaxType.Add(amountByTaxType);
				}
				// Each PaymentHistory entry has its own AmountByTaxType list, filled before the
				// entry is appended to Payment_PaymentHistory. Those amounts are separate from the
				// Payment-level list.
				IEnumerable<XElement> xPaymentHistoryList = xPayment.Elements("PaymentHistory");
				foreach (XElement xPaymentHistory in xPaymentHistoryList)
				{
					PaymentHistory paymentHistory = new PaymentHistory();

					xElementProp = xPaymentHistory.Element("sequenceNumber");
					if (xElementProp != null) {
					    paymentHistory.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					
					xElementProp = xPaymentHistory.Element("payableAmount");
					if (xElementProp != null) {
					    paymentHistory.payableAmount = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					
					xElementProp = xPaymentHistory.Element("paymentReference");
					if (xElementProp != null) {
					    paymentHistory.paymentReference = xElementProp.Value;
					}
					
					xElementProp = xPaymentHistory.Element("assessmentDateAndTime");
					if (xElementProp != null && DateTime.TryParse(xElementProp.Value, out dt)){
					    paymentHistory.assessmentDateAndTime = dt;
					}
					
					xElementProp = xPaymentHistory.Element("dueDate");
					if (xElementProp != null && DateTime.TryParse(xElementProp.Value, out dt)){
					    paymentHistory.dueDate = dt;
					}
					IEnumerable<XElement> xAmountByTaxTypeListPH = xPaymentHistory.Elements("AmountByTaxType");
					foreach (XElement xAmountByTaxType in xAmountByTaxTypeListPH)
					{
						AmountByTaxType amountByTaxType = new AmountByTaxType();

						xElementProp = xAmountByTaxType.Element("amount");
						if (xElementProp != null) {
						    amountByTaxType.amount = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						
						xElementProp = xAmountByTaxType.Element("taxType");
						if (xElementProp != null) {
						    amountByTaxType.taxType = xElementProp.Value;
						}
						
                        if(paymentHistory.AmountByTaxType == null){
							paymentHistory.AmountByTaxType = new List<AmountByTaxType>(); ;
						}
						paymentHistory.AmountByTaxType.Add(amountByTaxType);
					}
                    if(dDovozCP.Payment_PaymentHistory == null){
						dDovozCP.Payment_PaymentHistory = new List<PaymentHistory>(); ;
					}
					dDovozCP.Payment_PaymentHistory.Add(paymentHistory);
				}
			}

			// BankContact contributes two text values, stored as given.
			XElement xBankContact = root.Element("BankContact");
			if (xBankContact != null)
			{
				xElementProp = xBankContact.Element("accountIdentification");
				if (xElementProp != null)
				{
					dDovozCP.BankContact_accountIdentification = xElementProp.Value;
				}
				
				xElementProp = xBankContact.Element("accountIdentificationCode");
				if (xElementProp != null)
				{
					dDovozCP.BankContact_accountIdentificationCode = xElementProp.Value;
				}
			}

			// Differences entries are copied as four text fields. oldValue and newValue are stored
			// as strings and not compared.
			IEnumerable<XElement> xDifferencesList = root.Elements("Differences");
			foreach (XElement xDifferences in xDifferencesList)
			{
				Differences differences = new Differences();

				xElementProp = xDifferences.Element("differenceType");
				if (xElementProp != null) {
				    differences.differenceType = xElementProp.Value;
				}
				
				xElementProp = xDifferences.Element("pathMessage");
				if (xElementProp != null) {
				    differences.pathMessage = xElementProp.Value;
				}
				
				xElementProp = xDifferences.Element("oldValue");
				if (xElementProp != null) {
				    differences.oldValue = xElementProp.Value;
				}
				
				xElementProp = xDifferences.Element("newValue");
				if (xElementProp != null) {
				    differences.newValue = xElementProp.Value;
				}
				
                if(dDovozCP.Differences == null){
					dDovozCP.Differences = new List<Differences>(); ;
				}
				dDovozCP.Differences.Add(differences);
			}

			// DeletedGoodsShipment flattens a single PreviousDocument into PreviousDocument_
			// properties. Only the first PreviousDocument under each entry is read.
			IEnumerable<XElement> xDeletedGoodsShipmentList = root.Elements("DeletedGoodsShipment");
			foreach (XElement xDeletedGoodsShipment in xDeletedGoodsShipmentList)
			{
				DeletedGoodsShipment deletedGoodsShipment = new DeletedGoodsShipment();

				xElementProp = xDeletedGoodsShipment.Element("sequenceNumber");
				if (xElementProp != null) {
				    deletedGoodsShipment.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
				}

				XElement xPreviousDocumentDGS = xDeletedGoodsShipment.Element("PreviousDocument");
				if (xPreviousDocumentDGS != null)
				{
					xElementProp = xPreviousDocumentDGS.Element("type");
					if (xElementProp != null)
					{
						deletedGoodsShipment.PreviousDocument_type = xElementProp.Value;
					}
					
					xElementProp = xPreviousDocumentDGS.Element("referenceNumber");
					if (xElementProp != null)
					{
						deletedGoodsShipment.PreviousDocument_referenceNumber = xElementProp.Value;
					}
				}
                if(dDovozCP.DeletedGoodsShipment == null){
					dDovozCP.DeletedGoodsShipment = new List<DeletedGoodsShipment>(); ;
				}
				dDovozCP.DeletedGoodsShipment.Add(deletedGoodsShipment);
			}

			// RequestedDocuments entries each carry a list of DocumentsImage objects, filled
			// before the entry is appended.
			IEnumerable<XElement> xRequestedDocumentsList = root.Elements("RequestedDocuments");
			foreach (XElement xRequestedDocuments in xRequestedDocumentsList)
			{
				RequestedDocuments requestedDocuments = new RequestedDocuments();

				xElementProp = xRequestedDocuments.Element("sequenceNumber");
				if (xElementProp != null) {
				    requestedDocuments.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
				}
				
				xElementProp = xRequestedDocuments.Element("type");
				if (xElementProp != null) {
				    requestedDocuments.type = xElementProp.Value;
				}
				
				xElementProp = xRequestedDocuments.Element("ccQualifier");
				if (xElementProp != null) {
				    requestedDocuments.ccQualifier = xElementProp.Value;
				}
				
				xElementProp = xRequestedDocuments.Element("referenceNumber");
				if (xElementProp != null) {
				    requestedDocuments.referenceNumber = xElementProp.Value;
				}
				
				xElementProp = xRequestedDocuments.Element("description");
				if (xElementProp != null) {
				    requestedDocuments.description = xElementProp.Value;
				}
				IEnumerable<XElement> xDocumentsImageList = xRequestedDocuments.Elements("DocumentsImage");
				foreach (XElement xDocumentsImage in xDocumentsImageList)
				{
					DocumentsImage documentsImage = new DocumentsImage();

					xElementProp = xDocumentsImage.Element("sequenceNumber");
					if (xElementProp != null) {
					    documentsImage.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					
					xElementProp = xDocumentsImage.Element("fileType");
					if (xElementProp != null) {
					    documentsImage.fileType = xElementProp.Value;
					}
					
					xElementProp = xDocumentsImage.Element("documentImage");
					if (xElementProp != null)
					{
						// Convert.FromBase64String skips whitespace such as line breaks, so
						// wrapped base64 decodes normally. Text that is not valid base64 raises
						// FormatException, which is caught here. In that case documentImage is
						// left unset, and the image entry is still added with its sequenceNumber
						// and fileType.
						try
						{
							documentsImage.documentImage = Convert.FromBase64String(xElementProp.Value);
						}
						catch (FormatException)
						{
					
						}
					}
                    if(requestedDocuments.DocumentsImage == null){
						requestedDocuments.DocumentsImage = new List<DocumentsImage>(); ;
					}
					requestedDocuments.DocumentsImage.Add(documentsImage);
				}
                if(dDovozCP.RequestedDocuments == null){
					dDovozCP.RequestedDocuments = new List<RequestedDocuments>(); ;
				}
				dDovozCP.RequestedDocuments.Add(requestedDocuments);
			}

			// FunctionalError entries keep errorCode as an integer and the other fields as text.
			// Any of them may be missing, and the object is still appended.
			IEnumerable<XElement> xFunctionalErrorList = root.Elements("FunctionalError");
			foreach (XElement xFunctionalError in xFunctionalErrorList)
			{
				FunctionalError functionalError = new FunctionalError();

				xElementProp = xFunctionalError.Element("errorPointer");
				if (xElementProp != null) {
				    functionalError.errorPointer = xElementProp.Value;
				}
				
				xElementProp = xFunctionalError.Element("errorCode");
				if (xElementProp != null) {
				    functionalError.errorCode = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
				}
				
				xElementProp = xFunctionalError.Element("errorReason");
				if (xElementProp != null) {
				    functionalError.errorReason = xElementProp.Value;
				}
				
				xElementProp = xFunctionalError.Element("remarks");
				if (xElementProp != null) {
				    functionalError.remarks = xElementProp.Value;
				}
				
				xElementProp = xFunctionalError.Element("originalAttributeValue");
				if (xElementProp != null) {
				    functionalError.originalAttributeValue = xElementProp.Value;
				}
				
                if(dDovozCP.FunctionalError == null){
					dDovozCP.FunctionalError = new List<FunctionalError>(); ;
				}
				dDovozCP.FunctionalError.Add(functionalError);
			}

			// ControlResult is a single element read into flat properties. The repeated
			// ControlResults elements below are a separate, nested structure.
			XElement xControlResult = root.Element("ControlResult");
			if (xControlResult != null)
			{
				xElementProp = xControlResult.Element("code");
				if (xElementProp != null)
				{
					dDovozCP.ControlResult_code = xElementProp.Value;
				}
				
				xElementProp = xControlResult.Element("date");
				if (xElementProp != null && DateTime.TryParse(xElementProp.Value, out dt)){
				    dDovozCP.ControlResult_date = dt;
				}
				
				xElementProp = xControlResult.Element("remarks");
				if (xElementProp != null)
				{
					dDovozCP.ControlResult_remarks = xElementProp.Value;
				}
				
				xElementProp = xControlResult.Element("pendingSamplingResults");
				if (xElementProp != null)
				{
					dDovozCP.ControlResult_pendingSamplingResults = xElementProp.Value == "true" || xElementProp.Value == "1";
				}

			}

			// ControlResults nests three levels deep: ControlResults, then ResultsOfControl, then
			// ControlDetails. Each inner list is completed before its parent is appended.
			IEnumerable<XElement> xControlResultsList = root.Elements("ControlResults");
			foreach (XElement xControlResults in xControlResultsList)
			{
				ControlResults controlResults = new ControlResults();

				xElementProp = xControlResults.Element("sequenceNumber");
				if (xElementProp != null) {
				    controlResults.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
				}
				
				// goodsShipmentSequenceNumber and declarationGoodsItemNumber are stored as
				// integers only. They are not resolved to the GoodsShipment or GoodsShipmentItem
				// objects built earlier.
				xElementProp = xControlResults.Element("goodsShipmentSequenceNumber");
				if (xElementProp != null) {
				    controlResults.goodsShipmentSequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
				}
				
				xElementProp = xControlResults.Element("declarationGoodsItemNumber");
				if (xElementProp != null) {
				    controlResults.declarationGoodsItemNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
				}
				
				xElementProp = xControlResults.Element("controlResultCode");
				if (xElementProp != null) {
				    controlResults.controlResultCode = xElementProp.Value;
				}
				IEnumerable<XElement> xResultsOfControlList = xControlResults.Elements("ResultsOfControl");
				foreach (XElement xResultsOfControl in xResultsOfControlList)
				{
					ResultsOfControl resultsOfControl = new ResultsOfControl();

					xElementProp = xResultsOfControl.Element("sequenceNumber");
					if (xElementProp != null) {
					    resultsOfControl.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					
					xElementProp = xResultsOfControl.Element("riskAreaCode");
					if (xElementProp != null) {
					    resultsOfControl.riskAreaCode = xElementProp.Value;
					}
					
					xElementProp = xResultsOfControl.Element("controlType");
					if (xElementProp != null) {
					    resultsOfControl.controlType = xElementProp.Value;
					}
					
					xElementProp = xResultsOfControl.Element("controlDate");
					if (xElementProp != null && DateTime.TryParse(xElementProp.Value, out dt)){
					    resultsOfControl.controlDate = dt;
					}
					
					xElementProp = xResultsOfControl.Element("remarks");
					if (xElementProp != null) {
					    resultsOfControl.remarks = xElementProp.Value;
					}
					IEnumerable<XElement> xControlDetailsList = xResultsOfControl.Elements("ControlDetails");
					foreach (XElement xControlDetails in xControlDetailsList)
					{
						ControlDetails controlDetails = new ControlDetails();

						xElementProp = xControlDetails.Element("sequenceNumber");
						if (xElementProp != null) {
						    controlDetails.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						
						xElementProp = xControlDetails.Element("typeOfDiscrepancies");
						if (xElementProp != null) {
						    controlDetails.typeOfDiscrepancies = xElementProp.Value;
						}
						
						xElementProp = xControlDetails.Element("attributePointer");
						if (xElementProp != null) {
						    controlDetails.attributePointer = xElementProp.Value;
						}
						
						xElementProp = xControlDetails.Element("correctedValue");
						if (xElementProp != null) {
						    controlDetails.correctedValue = xElementProp.Value;
						}
						
						xElementProp = xControlDetails.Element("remarks");
						if (xElementProp != null) {
						    controlDetails.remarks = xElementProp.Value;
						}
						
                        if(resultsOfControl.ControlDetails == null){
							resultsOfControl.ControlDetails = new List<ControlDetails>(); ;
						}
						resultsOfControl.ControlDetails.Add(controlDetails);
					}
                    if(controlResults.ResultsOfControl == null){
						controlResults.ResultsOfControl = new List<ResultsOfControl>(); ;
					}
					controlResults.ResultsOfControl.Add(resultsOfControl);
				}
                if(dDovozCP.ControlResults == null){
					dDovozCP.ControlResults = new List<ControlResults>(); ;
				}
				dDovozCP.ControlResults.Add(controlResults);
			}

			// Request holds two dates and a description. The expiration date is not compared with
			// dateAndTime.
			XElement xRequest = root.Element("Request");
			if (xRequest != null)
			{
				xElementProp = xRequest.Element("dateAndTime");
				if (xElementProp != null && DateTime.TryParse(xElementProp.Value, out dt)){
				    dDovozCP.Request_dateAndTime = dt;
				}
				
				xElementProp = xRequest.Element("description");
				if (xElementProp != null)
				{
					dDovozCP.Request_description = xElementProp.Value;
				}
				
				xElementProp = xRequest.Element("expirationDateAndTime");
				if (xElementProp != null && DateTime.TryParse(xElementProp.Value, out dt)){
				    dDovozCP.Request_expirationDateAndTime = dt;
				}

			}

			// Each WriteOffRequestOperation collects its WriteOffRequestItem entries, and each
			// item collects its PreviousDocument entries, before it is attached to its parent.
			IEnumerable<XElement> xWriteOffRequestOperationList = root.Elements("WriteOffRequestOperation");
			foreach (XElement xWriteOffRequestOperation in xWriteOffRequestOperationList)
			{
				WriteOffRequestOperation writeOffRequestOperation = new WriteOffRequestOperation();

				xElementProp = xWriteOffRequestOperation.Element("MRN");
				if (xElementProp != null) {
				    writeOffRequestOperation.MRN = xElementProp.Value;
				}
				
				xElementProp = xWriteOffRequestOperation.Element("otherDocumentReferenceNumber");
				if (xElementProp != null) {
				    writeOffRequestOperation.otherDocumentReferenceNumber = xElementProp.Value;
				}
				IEnumerable<XElement> xWriteOffRequestItemList = xWriteOffRequestOperation.Elements("WriteOffRequestItem");
				foreach (XElement xWriteOffRequestItem in xWriteOffRequestItemList)
				{
					WriteOffRequestItem writeOffRequestItem = new WriteOffRequestItem();

					xElementProp = xWriteOffRequestItem.Element("declarationGoodsItemNumber");
					if (xElementProp != null) {
					    writeOffRequestItem.declarationGoodsItemNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					
					xElementProp = xWriteOffRequestItem.Element("previousProcedure");
					if (xElementProp != null) {
					    writeOffRequestItem.previousProcedure = xElementProp.Value;
					}

					XElement xCommodityCodeWOR = xWriteOffRequestItem.Element("CommodityCode");
					if (xCommodityCodeWOR != null)
					{
						xElementProp = xCommodityCodeWOR.Element("harmonizedSystemSubheadingCode");
						if (xElementProp != null)
						{
							writeOffRequestItem.CommodityCode_harmonizedSystemSubheadingCode = xElementProp.Value;
						}
						
						xElementProp = xCommodityCodeWOR.Element("combinedNomenclatureCode");
						if (xElementProp != null)
						{
							writeOffRequestItem.CommodityCode_combinedNomenclatureCode = xElementProp.Value;
						}
						
						xElementProp = xCommodityCodeWOR.Element("taricCode");
						if (xElementProp != null)
						{
							writeOffRequestItem.CommodityCode_taricCode = xElementProp.Value;
						}
					}
					// Write-off PreviousDocument reads MRN, goodsItemIdentifier, quantity and
					// guarantee data but not type or referenceNumber. It reuses the same
					// PreviousDocument class as goods items.
					IEnumerable<XElement> xPreviousDocumentList = xWriteOffRequestItem.Elements("PreviousDocument");
					foreach (XElement xPreviousDocument in xPreviousDocumentList)
					{
						PreviousDocument previousDocument = new PreviousDocument();

						xElementProp = xPreviousDocument.Element("sequenceNumber");
						if (xElementProp != null) {
						    previousDocument.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						
						xElementProp = xPreviousDocument.Element("MRN");
						if (xElementProp != null) {
						    previousDocument.MRN = xElementProp.Value;
						}
						
						xElementProp = xPreviousDocument.Element("goodsItemIdentifier");
						if (xElementProp != null) {
						    previousDocument.goodsItemIdentifier = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						
						xElementProp = xPreviousDocument.Element("measurementUnitAndQualifier");
						if (xElementProp != null) {
						    previousDocument.measurementUnitAndQualifier = xElementProp.Value;
						}
						
						xElementProp = xPreviousDocument.Element("quantity");
						if (xElementProp != null) {
						    previousDocument.quantity = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						
						xElementProp = xPreviousDocument.Element("authorisationReferenceNumber");
						if (xElementProp != null) {
						    previousDocument.authorisationReferenceNumber = xElementProp.Value;
						}
						
						xElementProp = xPreviousDocument.Element("guaranteeAmount");
						if (xElementProp != null) {
						    previousDocument.guaranteeAmount = Decimal.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
						}
						
                        if(writeOffRequestItem.PreviousDocument == null){
							writeOffRequestItem.PreviousDocument = new List<PreviousDocument>(); ;
						}
						writeOffRequestItem.PreviousDocument.Add(previousDocument);
					}
                    if(writeOffRequestOperation.WriteOffRequestItem == null){
						writeOffRequestOperation.WriteOffRequestItem = new List<WriteOffRequestItem>(); ;
					}
					writeOffRequestOperation.WriteOffRequestItem.Add(writeOffRequestItem);
				}
                if(dDovozCP.WriteOffRequestOperation == null){
					dDovozCP.WriteOffRequestOperation = new List<WriteOffRequestOperation>(); ;
				}
				dDovozCP.WriteOffRequestOperation.Add(writeOffRequestOperation);
			}

			// ReminderDetails holds two dates, each written only when its text parses.
			XElement xReminderDetails = root.Element("ReminderDetails");
			if (xReminderDetails != null)
			{
				xElementProp = xReminderDetails.Element("requestDate");
				if (xElementProp != null && DateTime.TryParse(xElementProp.Value, out dt)){
				    dDovozCP.ReminderDetails_requestDate = dt;
				}
				
				xElementProp = xReminderDetails.Element("expirationDate");
				if (xElementProp != null && DateTime.TryParse(xElementProp.Value, out dt)){
				    dDovozCP.ReminderDetails_expirationDate = dt;
				}
			}

			// TypeOfControls entries keep type and remarks as text, in document order.
			IEnumerable<XElement> xTypeOfControlsList = root.Elements("TypeOfControls");
			foreach (XElement xTypeOfControls in xTypeOfControlsList)
			{
				TypeOfControls typeOfControls = new TypeOfControls();

				xElementProp = xTypeOfControls.Element("sequenceNumber");
				if (xElementProp != null) {
				    typeOfControls.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
				}
				
				xElementProp = xTypeOfControls.Element("type");
				if (xElementProp != null) {
				    typeOfControls.type = xElementProp.Value;
				}
				
				xElementProp = xTypeOfControls.Element("remarks");
				if (xElementProp != null) {
				    typeOfControls.remarks = xElementProp.Value;
				}
				
                if(dDovozCP.TypeOfControls == null){
					dDovozCP.TypeOfControls = new List<TypeOfControls>(); ;
				}
				dDovozCP.TypeOfControls.Add(typeOfControls);
			}

			// AggregationPeriod holds start and end dates plus a list of Declaration entries, each
			// with a sequenceNumber and MRN.
			XElement xAggregationPeriod = root.Element("AggregationPeriod");
			if (xAggregationPeriod != null)
			{
				xElementProp = xAggregationPeriod.Element("startDate");
				if (xElementProp != null && DateTime.TryParse(xElementProp.Value, out dt)){
				    dDovozCP.AggregationPeriod_startDate = dt;
				}
				
				xElementProp = xAggregationPeriod.Element("endDate");
				if (xElementProp != null && DateTime.TryParse(xElementProp.Value, out dt)){
				    dDovozCP.AggregationPeriod_endDate = dt;
				}
				IEnumerable<XElement> xDeclarationList = xAggregationPeriod.Elements("Declaration");
				foreach (XElement xDeclaration in xDeclarationList)
				{
					Declaration declaration = new Declaration();

					xElementProp = xDeclaration.Element("sequenceNumber");
					if (xElementProp != null) {
					    declaration.sequenceNumber = Int32.Parse(xElementProp.Value, System.Globalization.CultureInfo.InvariantCulture);
					}
					
					xElementProp = xDeclaration.Element("MRN");
					if (xElementProp != null) {
					    declaration.MRN = xElementProp.Value;
					}
                    if(dDovozCP.AggregationPeriod_Declaration == null){
						dDovozCP.AggregationPeriod_Declaration = new List<Declaration>(); ;
					}
					dDovozCP.AggregationPeriod_Declaration.Add(declaration);
				}
			}


			// The same object is returned that was created or passed in. Lists whose elements
			// never appeared in the XML stay as they were, which on a new instance means whatever
			// the constructor left.
			return dDovozCP;
		}
	
	
	}
}
