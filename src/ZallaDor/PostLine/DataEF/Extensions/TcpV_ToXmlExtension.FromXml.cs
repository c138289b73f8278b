/*
 * Builds a TcpV object graph from an XML string by parsing it with LINQ to XML and walking the
 * tree from the root element down, copying each recognised child element into a property. Nested
 * single groups, such as an Address inside a Consignee, are flattened into underscore-joined
 * properties on the object that owns them. Repeatable elements become new child objects, which are
 * appended to lists that are created when the first entry arrives. A caller may pass an existing
 * TcpV; that object is handed to Clear and then refilled in place instead of a new one being
 * built. Absent elements leave their properties untouched. Numbers are parsed strictly with the
 * invariant culture, while dates go through TryParse and are skipped when unreadable.
 */
using System;
using System.Globalization;
using System.Xml.Linq;
using ZallaDor.PostLine.DataEF.Models.TcpV;

namespace ZallaDor.PostLine.DataEF.Extensions
{
    public static partial class TcpV_ToXmlExtension
    {
        /// <summary>
        /// Raw XML data to TcpV object
        /// </summary>
        public static TcpV TcpVFromXml(this string xml, TcpV tcpV = null)
        {
            // Everything below reads from this one root element, so the top-level group names are
            // matched only against the root's direct children. XDocument.Parse throws XmlException
            // on text that is not well-formed, before any property is written; the string passes
            // through XmlWriterExtensions.RemoveBOM first. Every later lookup passes a plain
            // string, which becomes an XName with no namespace. If the document puts its elements
            // in a default xmlns, they would therefore not match any of these names.
            XElement rootEl = XDocument.Parse(XmlWriterExtensions.RemoveBOM(xml)).Root;

            #region TcpV
                // Two modes share the filling code that follows. With no instance, a fresh TcpV is
                // built and its identity is read from the XML. With an instance supplied, that
                // same object is refilled, so anyone holding the reference sees the new values
                // without swapping objects.
                if (tcpV == null)
                {
                    // A new object starts from the TcpV constructor's defaults. Any property whose
                    // element is absent keeps that default. Each list property is assigned below
                    // only when the first matching element arrives and the list is still null.
                    tcpV = new TcpV();

                    // UUID and ID are read only on this branch. When an existing object is passed
                    // in, the method never assigns either of them from the XML, so a reused
                    // object's identity is not taken from the document even when the document
                    // carries these elements.
                    XElement idEl1 = rootEl.Element("UUID");
                    // new Guid(string) accepts the common 32-hex-digit forms, with or without
                    // hyphens, braces or parentheses. It throws FormatException for anything else,
                    // including an empty <UUID/>, and that exception leaves the method without a
                    // return value.
                    if (idEl1 != null) tcpV.UUID = new Guid(idEl1.Value);

                    XElement idEl2 = rootEl.Element("ID");
                    // Integers here and throughout use int.Parse with the invariant culture and
                    // the default Integer style, which accepts surrounding whitespace and a
                    // leading sign. So " 42 " gives 42 and "-7" gives -7. Text such as "4.0", an
                    // empty element or "2147483648" throws FormatException or OverflowException
                    // out of the whole method.
                    if (idEl2 != null) tcpV.ID = int.Parse(idEl2.Value, CultureInfo.InvariantCulture);
                }
                else
                {
                    // Clear runs before any XML value is copied. The code below assigns only
                    // properties whose elements are present and only appends to lists, so whatever
                    // Clear leaves in place survives wherever the document is silent. If an
                    // exception is thrown later, the object keeps the values written before that
                    // point.
                    Clear(tcpV);
                }
                // Metadata is optional; when it is absent, none of the flattened Metadata_
                // properties is touched. Each child is looked up by name, so the order of children
                // inside Metadata does not matter. When a name appears twice, only its first
                // occurrence is read.
                XElement MetadataEl = rootEl.Element("Metadata");
                if (MetadataEl != null)
                {
                    #region Metadata (Metadata)
                    // Metadata_Aktivni is the first of several flags that follow the same rule,
                    // described on the next line.
                    XElement Metadata_AktivniEl = MetadataEl.Element("Aktivni");
                    // Flags are compared as exact text: only "true" or "1" produce true. Any other
                    // content sets the property to false rather than leaving it unchanged. That
                    // includes "True", "TRUE", " true" with a leading space, "yes" and an empty
                    // <Aktivni/>. So once the element is present, a value is always written.
                    if (Metadata_AktivniEl != null) tcpV.Metadata_Aktivni = Metadata_AktivniEl.Value == "true" || Metadata_AktivniEl.Value == "1";
                    XElement Metadata_CisloJednacihoPovoleniEl = MetadataEl.Element("CisloJednacihoPovoleni");
                    // Strings copy XElement.Value, which is the concatenated text of the element
                    // and all its descendants, without trimming. An empty
                    // <CisloJednacihoPovoleni/> therefore assigns an empty string. That differs
                    // from an absent element, which leaves the property as it was.
                    if (Metadata_CisloJednacihoPovoleniEl != null) tcpV.Metadata_CisloJednacihoPovoleni = Metadata_CisloJednacihoPovoleniEl.Value;
                    XElement Metadata_CUInfoEl = MetadataEl.Element("CUInfo");
                    // Metadata_CUInfo is copied verbatim; whitespace and line breaks inside the
                    // element are kept exactly as they appear in the document text.
                    if (Metadata_CUInfoEl != null) tcpV.Metadata_CUInfo = Metadata_CUInfoEl.Value;
                    XElement Metadata_DatumZapisuEl = MetadataEl.Element("DatumZapisu");
                    // Dates use DateTime.TryParse with the current thread culture, unlike the
                    // numeric fields. Text that cannot be read is silently skipped, the property
                    // keeps its prior value, and a malformed date never aborts the parse. With the
                    // default styles, text that carries an offset or a trailing Z is converted to
                    // local time.
                    if (Metadata_DatumZapisuEl != null && DateTime.TryParse(Metadata_DatumZapisuEl.Value, out DateTime Metadata_DatumZapisuElVal)) tcpV.Metadata_DatumZapisu = Metadata_DatumZapisuElVal;
                    XElement Metadata_DeklaracePodanaEl = MetadataEl.Element("DeklaracePodana");
                    // Metadata_DeklaracePodana follows the same TryParse rule. Because the culture
                    // comes from the running thread, the same day-and-month text can be read
                    // differently on machines with different regional settings.
                    if (Metadata_DeklaracePodanaEl != null && DateTime.TryParse(Metadata_DeklaracePodanaEl.Value, out DateTime Metadata_DeklaracePodanaElVal)) tcpV.Metadata_DeklaracePodana = Metadata_DeklaracePodanaElVal;
                    XElement Metadata_DeklarantGuidScenareEl = MetadataEl.Element("DeklarantGuidScenare");
                    // Metadata_DeklarantGuidScenare is stored as a string, not passed through new
                    // Guid. Any text is accepted here, including an empty value or one that is not
                    // a well-formed GUID, and nothing throws.
                    if (Metadata_DeklarantGuidScenareEl != null) tcpV.Metadata_DeklarantGuidScenare = Metadata_DeklarantGuidScenareEl.Value;
                    XElement Metadata_DopravaCastkaEl = MetadataEl.Element("DopravaCastka");
                    // decimal.Parse with the invariant culture and the default Number style treats
                    // '.' as the decimal point and ',' as a group separator. So "1234.50" gives
                    // 1234.50, "1,234.50" gives 1234.50 and "1,5" gives 15. Letters, an empty
                    // element or a value beyond decimal's range throw out of the method.
                    if (Metadata_DopravaCastkaEl != null) tcpV.Metadata_DopravaCastka = decimal.Parse(Metadata_DopravaCastkaEl.Value, CultureInfo.InvariantCulture);
                    XElement Metadata_DopravaDestinaceEl = MetadataEl.Element("DopravaDestinace");
                    // Metadata_DopravaDestinace is stored as plain text with no lookup or
                    // validation against any list of destinations.
                    if (Metadata_DopravaDestinaceEl != null) tcpV.Metadata_DopravaDestinace = Metadata_DopravaDestinaceEl.Value;
                    XElement Metadata_DopravaHradiEl = MetadataEl.Element("DopravaHradi");
                    // Like every int in this method, Metadata_DopravaHradi is parsed strictly. "2"
                    // and "2 " both work, because the Integer style allows trailing white space,
                    // but "2.0" throws. On a reused object, the Metadata properties assigned above
                    // stay written if this throws.
                    if (Metadata_DopravaHradiEl != null) tcpV.Metadata_DopravaHradi = int.Parse(Metadata_DopravaHradiEl.Value, CultureInfo.InvariantCulture);
                    XElement Metadata_DopravaMenaEl = MetadataEl.Element("DopravaMena");
                    // Metadata_DopravaMena is kept as the raw code text. It is not tied to
                    // Metadata_DopravaCastka, so the amount and its currency are stored side by
                    // side without conversion.
                    if (Metadata_DopravaMenaEl != null) tcpV.Metadata_DopravaMena = Metadata_DopravaMenaEl.Value;
                    XElement Metadata_DopravaProcentaCZEl = MetadataEl.Element("DopravaProcentaCZ");
                    // Percent values are stored as read with no scaling: "12.5" stores 12.5, not
                    // 0.125. Decimal keeps the scale of its source text, so "12.50" stores 12.50
                    // and prints with two decimal places.
                    if (Metadata_DopravaProcentaCZEl != null) tcpV.Metadata_DopravaProcentaCZ = decimal.Parse(Metadata_DopravaProcentaCZEl.Value, CultureInfo.InvariantCulture);
                    XElement Metadata_DopravaProcentaMimoEUEl = MetadataEl.Element("DopravaProcentaMimoEU");
                    // Metadata_DopravaProcentaMimoEU is read independently of
                    // Metadata_DopravaProcentaCZ. Each percentage is stored exactly as written,
                    // and this method does no arithmetic across the two fields.
                    if (Metadata_DopravaProcentaMimoEUEl != null) tcpV.Metadata_DopravaProcentaMimoEU = decimal.Parse(Metadata_DopravaProcentaMimoEUEl.Value, CultureInfo.InvariantCulture);
                    XElement Metadata_GuidScenareNazevEl = MetadataEl.Element("GuidScenareNazev");
                    // Metadata_GuidScenareNazev is copied as plain text, separately from
                    // Metadata_DeklarantGuidScenare. Neither value is derived from the other here.
                    if (Metadata_GuidScenareNazevEl != null) tcpV.Metadata_GuidScenareNazev = Metadata_GuidScenareNazevEl.Value;
                    XElement Metadata_IdSubjektuEl = MetadataEl.Element("IdSubjektu");
                    // Metadata_IdSubjektu is kept as text even though it is an identifier, so
                    // leading zeros survive: "00123" stays "00123". The VlastnikId values below
                    // differ, because they go through long.Parse.
                    if (Metadata_IdSubjektuEl != null) tcpV.Metadata_IdSubjektu = Metadata_IdSubjektuEl.Value;
                    XElement Metadata_InfoEl = MetadataEl.Element("Info");
                    // Info, Info2 through Info9 make nine exact element names, each mapped to its
                    // own property. An element called Info10, or "info" in different case, matches
                    // none of them and is ignored. Text never spills from one property into the
                    // next.
                    if (Metadata_InfoEl != null) tcpV.Metadata_Info = Metadata_InfoEl.Value;
                    XElement Metadata_Info2El = MetadataEl.Element("Info2");
                    // Info2 is matched by its exact name. It does not depend on Info being
                    // present, so a document may carry Info2 alone.
                    if (Metadata_Info2El != null) tcpV.Metadata_Info2 = Metadata_Info2El.Value;
                    XElement Metadata_Info3El = MetadataEl.Element("Info3");
                    if (Metadata_Info3El != null) tcpV.Metadata_Info3 = Metadata_Info3El.Value;
                    XElement Metadata_Info4El = MetadataEl.Element("Info4");
                    if (Metadata_Info4El != null) tcpV.Metadata_Info4 = Metadata_Info4El.Value;
                    XElement Metadata_Info5El = MetadataEl.Element("Info5");
                    if (Metadata_Info5El != null) tcpV.Metadata_Info5 = Metadata_Info5El.Value;
                    XElement Metadata_Info6El = MetadataEl.Element("Info6");
                    if (Metadata_Info6El != null) tcpV.Metadata_Info6 = Metadata_Info6El.Value;
                    XElement Metadata_Info7El = MetadataEl.Element("Info7");
                    if (Metadata_Info7El != null) tcpV.Metadata_Info7 = Metadata_Info7El.Value;
                    XElement Metadata_Info8El = MetadataEl.Element("Info8");
                    if (Metadata_Info8El != null) tcpV.Metadata_Info8 = Metadata_Info8El.Value;
                    XElement Metadata_Info9El = MetadataEl.Element("Info9");
                    if (Metadata_Info9El != null) tcpV.Metadata_Info9 = Metadata_Info9El.Value;
                    XElement Metadata_KodoveCisloEl = MetadataEl.Element("KodoveCislo");
                    // Metadata_KodoveCislo is stored as text, so leading zeros and any separators
                    // inside the code are kept unchanged.
                    if (Metadata_KodoveCisloEl != null) tcpV.Metadata_KodoveCislo = Metadata_KodoveCisloEl.Value;
                    XElement Metadata_NaposledyUpravenoEl = MetadataEl.Element("NaposledyUpraveno");
                    // As with the other Metadata dates, text the current culture cannot read
                    // leaves Metadata_NaposledyUpraveno as it was. On the reuse path, that is
                    // whatever Clear left.
                    if (Metadata_NaposledyUpravenoEl != null && DateTime.TryParse(Metadata_NaposledyUpravenoEl.Value, out DateTime Metadata_NaposledyUpravenoElVal)) tcpV.Metadata_NaposledyUpraveno = Metadata_NaposledyUpravenoElVal;
                    XElement Metadata_NazevEl = MetadataEl.Element("Nazev");
                    // Metadata_Nazev takes the full text content. If the element had child
                    // elements, their text would be concatenated into this one string.
                    if (Metadata_NazevEl != null) tcpV.Metadata_Nazev = Metadata_NazevEl.Value;
                    XElement Metadata_PocetPolozekEl = MetadataEl.Element("PocetPolozek");
                    // Metadata_PocetPolozek is stored as read and is not compared with the
                    // ConsignmentItem elements parsed below. A document that says 3 but lists five
                    // items gives 3 here and five ConsignmentItem objects across the
                    // HouseConsignment lists.
                    if (Metadata_PocetPolozekEl != null) tcpV.Metadata_PocetPolozek = int.Parse(Metadata_PocetPolozekEl.Value, CultureInfo.InvariantCulture);
                    XElement Metadata_PocetPriloEl = MetadataEl.Element("PocetPriloh");
                    // The element matched is "PocetPriloh". The local variable's shorter spelling
                    // has no effect on matching, which uses only the string literal passed to
                    // Element.
                    if (Metadata_PocetPriloEl != null) tcpV.Metadata_PocetPriloh = int.Parse(Metadata_PocetPriloEl.Value, CultureInfo.InvariantCulture);
                    XElement Metadata_PoznamkaEl = MetadataEl.Element("Poznamka");
                    if (Metadata_PoznamkaEl != null) tcpV.Metadata_Poznamka = Metadata_PoznamkaEl.Value;
                    XElement Metadata_PredchoziStavEl = MetadataEl.Element("PredchoziStav");
                    // Metadata_PredchoziStav is stored as a raw integer with no mapping to named
                    // states, so any value that fits an int, such as 999, is accepted.
                    // Metadata_Stav further down follows the same rule.
                    if (Metadata_PredchoziStavEl != null) tcpV.Metadata_PredchoziStav = int.Parse(Metadata_PredchoziStavEl.Value, CultureInfo.InvariantCulture);
                    XElement Metadata_PredchoziVlastnikIdEl = MetadataEl.Element("PredchoziVlastnikId");
                    // long.Parse accepts values up to 9223372036854775807, so identifiers too
                    // large for an int still parse. "1e3" and "12.0" throw, because only the
                    // Integer style is allowed.
                    if (Metadata_PredchoziVlastnikIdEl != null) tcpV.Metadata_PredchoziVlastnikId = long.Parse(Metadata_PredchoziVlastnikIdEl.Value, CultureInfo.InvariantCulture);
                    XElement Metadata_PrijmovyDokladEl = MetadataEl.Element("PrijmovyDoklad");
                    // Metadata_PrijmovyDoklad is copied as text. Its content is not parsed, and it
                    // is not linked to any document object built in the lists below.
                    if (Metadata_PrijmovyDokladEl != null) tcpV.Metadata_PrijmovyDoklad = Metadata_PrijmovyDokladEl.Value;
                    XElement Metadata_SazbaCelnihoDluhuEl = MetadataEl.Element("SazbaCelnihoDluhu");
                    // Metadata_SazbaCelnihoDluhu is stored exactly as written with decimal
                    // precision. "0.1" is held exactly, which a binary double could not do.
                    if (Metadata_SazbaCelnihoDluhuEl != null) tcpV.Metadata_SazbaCelnihoDluhu = decimal.Parse(Metadata_SazbaCelnihoDluhuEl.Value, CultureInfo.InvariantCulture);
                    XElement Metadata_StatusEl = MetadataEl.Element("Status");
                    // Metadata_Status is kept as text, while Metadata_Stav below is parsed as an
                    // int. The two are read independently, and neither is derived from the other.
                    if (Metadata_StatusEl != null) tcpV.Metadata_Status = Metadata_StatusEl.Value;
                    XElement Metadata_StavEl = MetadataEl.Element("Stav");
                    // An empty <Stav/> throws FormatException here; presence of the element
                    // commits the method to a readable integer.
                    if (Metadata_StavEl != null) tcpV.Metadata_Stav = int.Parse(Metadata_StavEl.Value, CultureInfo.InvariantCulture);
                    XElement Metadata_VlastnikIdEl = MetadataEl.Element("VlastnikId");
                    // Metadata_VlastnikId uses the same long.Parse rule as
                    // Metadata_PredchoziVlastnikId. The two values are stored separately and never
                    // compared.
                    if (Metadata_VlastnikIdEl != null) tcpV.Metadata_VlastnikId = long.Parse(Metadata_VlastnikIdEl.Value, CultureInfo.InvariantCulture);
                    XElement Metadata_VlastnikPracovisteEl = MetadataEl.Element("VlastnikPracoviste");
                    // Metadata_VlastnikPracoviste is a free-text string stored alongside the
                    // numeric owner id, without any lookup.
                    if (Metadata_VlastnikPracovisteEl != null) tcpV.Metadata_VlastnikPracoviste = Metadata_VlastnikPracovisteEl.Value;
                    XElement Metadata_VytvorenoEl = MetadataEl.Element("Vytvoreno");
                    // A Metadata_Vytvoreno value that cannot be parsed is skipped rather than
                    // reported. A caller cannot tell from the result whether the element was
                    // absent or unreadable.
                    if (Metadata_VytvorenoEl != null && DateTime.TryParse(Metadata_VytvorenoEl.Value, out DateTime Metadata_VytvorenoElVal)) tcpV.Metadata_Vytvoreno = Metadata_VytvorenoElVal;
                    XElement Metadata_ZajisteniEl = MetadataEl.Element("Zajisteni");
                    // Metadata_Zajisteni is the last Metadata field and uses the invariant decimal
                    // rule, so "250,000" with a comma gives 250000.
                    if (Metadata_ZajisteniEl != null) tcpV.Metadata_Zajisteni = decimal.Parse(Metadata_ZajisteniEl.Value, CultureInfo.InvariantCulture);
                    #endregion
                }
                // Consignment holds repeatable children, which become objects in lists, and single
                // groups, which are flattened into Consignment_ properties on tcpV itself. When
                // Consignment is absent, every Consignment_ property and list is left as it was.
                XElement Consignment_El = rootEl.Element("Consignment");
                if (Consignment_El != null)
                {
                    // Each <HouseConsignment> child gives one HouseConsignment object, in document
                    // order. Elements returns direct children only, so a HouseConsignment placed
                    // deeper than directly under Consignment is not visited.
                    foreach (XElement HouseConsignmentEl in Consignment_El.Elements("HouseConsignment"))
                    {
                        // The object is built completely, items included, before it is appended to
                        // tcpV's list at the end of this iteration. If an exception occurs midway,
                        // the half-built object is never added to the list.
                        HouseConsignment Consignment_HouseConsignment = new HouseConsignment();
                        // Items are processed before the house consignment's own scalar fields.
                        // Both are found by name, so whether the XML lists the items first or last
                        // has no effect on the result.
                        foreach (XElement ConsignmentItemEl in HouseConsignmentEl.Elements("ConsignmentItem"))
                        {
                            // Each ConsignmentItem receives flattened groups (Metadata, Consignee,
                            // TransportCharges, Commodity) as prefixed properties and repeatable
                            // groups as its own lists. A list on the item is assigned only when
                            // the first child of that kind arrives and the list is still null.
                            ConsignmentItem Consignment_HouseConsignment_ConsignmentItem = new ConsignmentItem();
                            // This is the item's own Metadata child, separate from the root
                            // Metadata read earlier. Only CelniHodnota is taken from it, and it
                            // goes into Metadata_CelniHodnota on the item, not on tcpV.
                            XElement ConsignmentItem_MetadataEl = ConsignmentItemEl.Element("Metadata");
                            if (ConsignmentItem_MetadataEl != null)
                            {
                                #region ConsignmentItem_Metadata (Metadata)
                                XElement ConsignmentItem_Metadata_CelniHodnotaEl = ConsignmentItem_MetadataEl.Element("CelniHodnota");
                                // CelniHodnota goes through invariant decimal parsing, so "1000.5"
                                // stores 1000.5. "1 000,5" throws, because the Number style does
                                // not accept a space between digits.
                                if (ConsignmentItem_Metadata_CelniHodnotaEl != null) Consignment_HouseConsignment_ConsignmentItem.Metadata_CelniHodnota = decimal.Parse(ConsignmentItem_Metadata_CelniHodnotaEl.Value, CultureInfo.InvariantCulture);
                                #endregion
                            }
                            // The Consignee under an item is flattened onto the item as Consignee_
                            // properties. It is independent of the house-level and
                            // consignment-level Consignee groups read later, which land on other
                            // objects.
                            XElement ConsignmentItem_ConsigneeEl = ConsignmentItemEl.Element("Consignee");
                            if (ConsignmentItem_ConsigneeEl != null)
                            {
                                #region ConsignmentItem_Consignee (Consignee)
                                XElement Consignment_HouseConsignment_ConsignmentItem_Consignee_identificationNumberEl = ConsignmentItem_ConsigneeEl.Element("identificationNumber");
                                // Consignee_identificationNumber is copied as text, so letter
                                // prefixes and leading zeros in the identifier are preserved.
                                if (Consignment_HouseConsignment_ConsignmentItem_Consignee_identificationNumberEl != null) Consignment_HouseConsignment_ConsignmentItem.Consignee_identificationNumber = Consignment_HouseConsignment_ConsignmentItem_Consignee_identificationNumberEl.Value;
                                XElement Consignment_HouseConsignment_ConsignmentItem_Consignee_nameEl = ConsignmentItem_ConsigneeEl.Element("name");
                                if (Consignment_HouseConsignment_ConsignmentItem_Consignee_nameEl != null) Consignment_HouseConsignment_ConsignmentItem.Consignee_name = Consignment_HouseConsignment_ConsignmentItem_Consignee_nameEl.Value;
                                // Address is looked for only inside this Consignee, so an Address
                                // placed directly under the item is ignored. Each part becomes
                                // Consignee_Address_<part>; for example,
                                // <Consignee><Address><city>X</city></Address></Consignee> sets
                                // Consignee_Address_city to "X".
                                XElement ConsignmentItem_Consignee_AddressEl = ConsignmentItem_ConsigneeEl.Element("Address");
                                if (ConsignmentItem_Consignee_AddressEl != null)
                                {
                                    #region ConsignmentItem_Consignee_Address (Consignee_Address)
                                    XElement Consignment_HouseConsignment_ConsignmentItem_Consignee_Address_streetAndNumberEl = ConsignmentItem_Consignee_AddressEl.Element("streetAndNumber");
                                    if (Consignment_HouseConsignment_ConsignmentItem_Consignee_Address_streetAndNumberEl != null) Consignment_HouseConsignment_ConsignmentItem.Consignee_Address_streetAndNumber = Consignment_HouseConsignment_ConsignmentItem_Consignee_Address_streetAndNumberEl.Value;
                                    XElement Consignment_HouseConsignment_ConsignmentItem_Consignee_Address_postcodeEl = ConsignmentItem_Consignee_AddressEl.Element("postcode");
                                    // Consignee_Address_postcode is stored as a string, so
                                    // postcodes with spaces or leading zeros keep their exact
                                    // form.
                                    if (Consignment_HouseConsignment_ConsignmentItem_Consignee_Address_postcodeEl != null) Consignment_HouseConsignment_ConsignmentItem.Consignee_Address_postcode = Consignment_HouseConsignment_ConsignmentItem_Consignee_Address_postcodeEl.Value;
                                    XElement Consignment_HouseConsignment_ConsignmentItem_Consignee_Address_cityEl = ConsignmentItem_Consignee_AddressEl.Element("city");
                                    if (Consignment_HouseConsignment_ConsignmentItem_Consignee_Address_cityEl != null) Consignment_HouseConsignment_ConsignmentItem.Consignee_Address_city = Consignment_HouseConsignment_ConsignmentItem_Consignee_Address_cityEl.Value;
                                    XElement Consignment_HouseConsignment_ConsignmentItem_Consignee_Address_countryEl = ConsignmentItem_Consignee_AddressEl.Element("country");
                                    // Consignee_Address_country is copied unchanged, and its case
                                    // is not normalised: "cz" and "CZ" are stored as given.
                                    if (Consignment_HouseConsignment_ConsignmentItem_Consignee_Address_countryEl != null) Consignment_HouseConsignment_ConsignmentItem.Consignee_Address_country = Consignment_HouseConsignment_ConsignmentItem_Consignee_Address_countryEl.Value;
                                    #endregion
                                }
                                #endregion
                            }
                            // Each <TransportDocument> directly under the item becomes one
                            // TransportDocument object, appended to the item's list in document
                            // order. Two identical entries produce two objects, because nothing
                            // here removes duplicates.
                            foreach (XElement TransportDocumentEl in ConsignmentItemEl.Elements("TransportDocument"))
                            {
                                TransportDocument Consignment_HouseConsignment_ConsignmentItem_TransportDocument = new TransportDocument();
                                XElement Consignment_HouseConsignment_ConsignmentItem_TransportDocument_sequenceNumberEl = TransportDocumentEl.Element("sequenceNumber");
                                // sequenceNumber is taken as given for each entry. It is not
                                // generated, renumbered or checked for order, so entries numbered
                                // 3 then 1 stay in that order with those numbers.
                                if (Consignment_HouseConsignment_ConsignmentItem_TransportDocument_sequenceNumberEl != null) Consignment_HouseConsignment_ConsignmentItem_TransportDocument.sequenceNumber = int.Parse(Consignment_HouseConsignment_ConsignmentItem_TransportDocument_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                                XElement Consignment_HouseConsignment_ConsignmentItem_TransportDocument_typeEl = TransportDocumentEl.Element("type");
                                // type and referenceNumber stay strings, so a numeric-looking type
                                // such as "740" is not converted and keeps any leading zeros.
                                if (Consignment_HouseConsignment_ConsignmentItem_TransportDocument_typeEl != null) Consignment_HouseConsignment_ConsignmentItem_TransportDocument.type = Consignment_HouseConsignment_ConsignmentItem_TransportDocument_typeEl.Value;
                                XElement Consignment_HouseConsignment_ConsignmentItem_TransportDocument_referenceNumberEl = TransportDocumentEl.Element("referenceNumber");
                                if (Consignment_HouseConsignment_ConsignmentItem_TransportDocument_referenceNumberEl != null) Consignment_HouseConsignment_ConsignmentItem_TransportDocument.referenceNumber = Consignment_HouseConsignment_ConsignmentItem_TransportDocument_referenceNumberEl.Value;
                                // The first document creates the list, and later ones in the same
                                // item reuse it. The indented Add on the next line is
                                // unconditional; it is not governed by this if.
                                if (Consignment_HouseConsignment_ConsignmentItem.TransportDocument == null) Consignment_HouseConsignment_ConsignmentItem.TransportDocument = new System.Collections.Generic.List<TransportDocument>();
                                    Consignment_HouseConsignment_ConsignmentItem.TransportDocument.Add(Consignment_HouseConsignment_ConsignmentItem_TransportDocument);
                            }
                            // Only methodOfPayment is read from this group, and it is stored on
                            // the item as TransportCharges_methodOfPayment.
                            XElement ConsignmentItem_TransportChargesEl = ConsignmentItemEl.Element("TransportCharges");
                            if (ConsignmentItem_TransportChargesEl != null)
                            {
                                #region ConsignmentItem_TransportCharges (TransportCharges)
                                XElement Consignment_HouseConsignment_ConsignmentItem_TransportCharges_methodOfPaymentEl = ConsignmentItem_TransportChargesEl.Element("methodOfPayment");
                                if (Consignment_HouseConsignment_ConsignmentItem_TransportCharges_methodOfPaymentEl != null) Consignment_HouseConsignment_ConsignmentItem.TransportCharges_methodOfPayment = Consignment_HouseConsignment_ConsignmentItem_TransportCharges_methodOfPaymentEl.Value;
                                #endregion
                            }
                            // goodsItemNumber and declarationGoodsItemNumber are parsed as two
                            // separate ints. Neither is derived from the item's position, so a
                            // missing goodsItemNumber leaves the default rather than the loop
                            // index.
                            XElement Consignment_HouseConsignment_ConsignmentItem_goodsItemNumberEl = ConsignmentItemEl.Element("goodsItemNumber");
                            if (Consignment_HouseConsignment_ConsignmentItem_goodsItemNumberEl != null) Consignment_HouseConsignment_ConsignmentItem.goodsItemNumber = int.Parse(Consignment_HouseConsignment_ConsignmentItem_goodsItemNumberEl.Value, CultureInfo.InvariantCulture);
                            XElement Consignment_HouseConsignment_ConsignmentItem_declarationGoodsItemNumberEl = ConsignmentItemEl.Element("declarationGoodsItemNumber");
                            if (Consignment_HouseConsignment_ConsignmentItem_declarationGoodsItemNumberEl != null) Consignment_HouseConsignment_ConsignmentItem.declarationGoodsItemNumber = int.Parse(Consignment_HouseConsignment_ConsignmentItem_declarationGoodsItemNumberEl.Value, CultureInfo.InvariantCulture);
                            XElement Consignment_HouseConsignment_ConsignmentItem_declarationTypeEl = ConsignmentItemEl.Element("declarationType");
                            // declarationType at item level is stored on the item. It is separate
                            // from TransitOperation_declarationType read later, and neither fills
                            // in the other.
                            if (Consignment_HouseConsignment_ConsignmentItem_declarationTypeEl != null) Consignment_HouseConsignment_ConsignmentItem.declarationType = Consignment_HouseConsignment_ConsignmentItem_declarationTypeEl.Value;
                            XElement Consignment_HouseConsignment_ConsignmentItem_countryOfDispatchEl = ConsignmentItemEl.Element("countryOfDispatch");
                            // Item-level countryOfDispatch and countryOfDestination are stored on
                            // the item even when the house consignment or consignment carries its
                            // own values. No inheritance or fallback between levels happens here.
                            if (Consignment_HouseConsignment_ConsignmentItem_countryOfDispatchEl != null) Consignment_HouseConsignment_ConsignmentItem.countryOfDispatch = Consignment_HouseConsignment_ConsignmentItem_countryOfDispatchEl.Value;
                            XElement Consignment_HouseConsignment_ConsignmentItem_countryOfDestinationEl = ConsignmentItemEl.Element("countryOfDestination");
                            if (Consignment_HouseConsignment_ConsignmentItem_countryOfDestinationEl != null) Consignment_HouseConsignment_ConsignmentItem.countryOfDestination = Consignment_HouseConsignment_ConsignmentItem_countryOfDestinationEl.Value;
                            XElement Consignment_HouseConsignment_ConsignmentItem_referenceNumberUCREl = ConsignmentItemEl.Element("referenceNumberUCR");
                            // referenceNumberUCR appears at item, house and consignment level.
                            // Each occurrence is stored only on the object for its own level.
                            if (Consignment_HouseConsignment_ConsignmentItem_referenceNumberUCREl != null) Consignment_HouseConsignment_ConsignmentItem.referenceNumberUCR = Consignment_HouseConsignment_ConsignmentItem_referenceNumberUCREl.Value;
                            XElement Consignment_HouseConsignment_ConsignmentItem_wasteReferenceNumberEl = ConsignmentItemEl.Element("wasteReferenceNumber");
                            // wasteReferenceNumber, wasteType and wasteRecoveryMethod are three
                            // independent strings. Any one of them may be set without the others.
                            if (Consignment_HouseConsignment_ConsignmentItem_wasteReferenceNumberEl != null) Consignment_HouseConsignment_ConsignmentItem.wasteReferenceNumber = Consignment_HouseConsignment_ConsignmentItem_wasteReferenceNumberEl.Value;
                            XElement Consignment_HouseConsignment_ConsignmentItem_wasteTypeEl = ConsignmentItemEl.Element("wasteType");
                            if (Consignment_HouseConsignment_ConsignmentItem_wasteTypeEl != null) Consignment_HouseConsignment_ConsignmentItem.wasteType = Consignment_HouseConsignment_ConsignmentItem_wasteTypeEl.Value;
                            XElement Consignment_HouseConsignment_ConsignmentItem_wasteRecoveryMethodEl = ConsignmentItemEl.Element("wasteRecoveryMethod");
                            if (Consignment_HouseConsignment_ConsignmentItem_wasteRecoveryMethodEl != null) Consignment_HouseConsignment_ConsignmentItem.wasteRecoveryMethod = Consignment_HouseConsignment_ConsignmentItem_wasteRecoveryMethodEl.Value;
                            XElement Consignment_HouseConsignment_ConsignmentItem_previousRegimeEl = ConsignmentItemEl.Element("previousRegime");
                            // previousRegime is copied as raw text and is not checked against the
                            // item's PreviousDocument entries.
                            if (Consignment_HouseConsignment_ConsignmentItem_previousRegimeEl != null) Consignment_HouseConsignment_ConsignmentItem.previousRegime = Consignment_HouseConsignment_ConsignmentItem_previousRegimeEl.Value;
                            // This uses the same AdditionalSupplyChainActor type, with the same
                            // three fields, as the house and consignment levels. Which level an
                            // actor came from is known only from the list it lands in.
                            foreach (XElement AdditionalSupplyChainActorEl in ConsignmentItemEl.Elements("AdditionalSupplyChainActor"))
                            {
                                AdditionalSupplyChainActor Consignment_HouseConsignment_ConsignmentItem_AdditionalSupplyChainActor = new AdditionalSupplyChainActor();
                                XElement Consignment_HouseConsignment_ConsignmentItem_AdditionalSupplyChainActor_sequenceNumberEl = AdditionalSupplyChainActorEl.Element("sequenceNumber");
                                // A non-numeric actor sequenceNumber throws and aborts the whole
                                // parse, including the house consignments not yet reached.
                                if (Consignment_HouseConsignment_ConsignmentItem_AdditionalSupplyChainActor_sequenceNumberEl != null) Consignment_HouseConsignment_ConsignmentItem_AdditionalSupplyChainActor.sequenceNumber = int.Parse(Consignment_HouseConsignment_ConsignmentItem_AdditionalSupplyChainActor_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                                XElement Consignment_HouseConsignment_ConsignmentItem_AdditionalSupplyChainActor_roleEl = AdditionalSupplyChainActorEl.Element("role");
                                if (Consignment_HouseConsignment_ConsignmentItem_AdditionalSupplyChainActor_roleEl != null) Consignment_HouseConsignment_ConsignmentItem_AdditionalSupplyChainActor.role = Consignment_HouseConsignment_ConsignmentItem_AdditionalSupplyChainActor_roleEl.Value;
                                XElement Consignment_HouseConsignment_ConsignmentItem_AdditionalSupplyChainActor_identificationNumberEl = AdditionalSupplyChainActorEl.Element("identificationNumber");
                                if (Consignment_HouseConsignment_ConsignmentItem_AdditionalSupplyChainActor_identificationNumberEl != null) Consignment_HouseConsignment_ConsignmentItem_AdditionalSupplyChainActor.identificationNumber = Consignment_HouseConsignment_ConsignmentItem_AdditionalSupplyChainActor_identificationNumberEl.Value;
                                // The actor list is created on first use. The unconditional Add
                                // below appends every actor in document order.
                                if (Consignment_HouseConsignment_ConsignmentItem.AdditionalSupplyChainActor == null) Consignment_HouseConsignment_ConsignmentItem.AdditionalSupplyChainActor = new System.Collections.Generic.List<AdditionalSupplyChainActor>();
                                    Consignment_HouseConsignment_ConsignmentItem.AdditionalSupplyChainActor.Add(Consignment_HouseConsignment_ConsignmentItem_AdditionalSupplyChainActor);
                            }
                            // Commodity adds flattened Commodity_ properties to the item and one
                            // list, Commodity_DangerousGoods. That list is also kept on the item
                            // rather than on a separate commodity object.
                            XElement ConsignmentItem_CommodityEl = ConsignmentItemEl.Element("Commodity");
                            if (ConsignmentItem_CommodityEl != null)
                            {
                                #region ConsignmentItem_Commodity (Commodity)
                                XElement Consignment_HouseConsignment_ConsignmentItem_Commodity_descriptionOfGoodsEl = ConsignmentItem_CommodityEl.Element("descriptionOfGoods");
                                // descriptionOfGoods is copied in full, and line breaks inside the
                                // element text are kept.
                                if (Consignment_HouseConsignment_ConsignmentItem_Commodity_descriptionOfGoodsEl != null) Consignment_HouseConsignment_ConsignmentItem.Commodity_descriptionOfGoods = Consignment_HouseConsignment_ConsignmentItem_Commodity_descriptionOfGoodsEl.Value;
                                XElement Consignment_HouseConsignment_ConsignmentItem_Commodity_cusCodeEl = ConsignmentItem_CommodityEl.Element("cusCode");
                                if (Consignment_HouseConsignment_ConsignmentItem_Commodity_cusCodeEl != null) Consignment_HouseConsignment_ConsignmentItem.Commodity_cusCode = Consignment_HouseConsignment_ConsignmentItem_Commodity_cusCodeEl.Value;
                                // The two codes under CommodityCode are stored as strings, so
                                // leading zeros survive: "0101" stays "0101" instead of becoming
                                // 101.
                                XElement ConsignmentItem_Commodity_CommodityCodeEl = ConsignmentItem_CommodityEl.Element("CommodityCode");
                                if (ConsignmentItem_Commodity_CommodityCodeEl != null)
                                {
                                    #region ConsignmentItem_Commodity_CommodityCode (Commodity_CommodityCode)
                                    XElement Consignment_HouseConsignment_ConsignmentItem_Commodity_CommodityCode_harmonizedSystemSubHeadingCodeEl = ConsignmentItem_Commodity_CommodityCodeEl.Element("harmonizedSystemSubHeadingCode");
                                    if (Consignment_HouseConsignment_ConsignmentItem_Commodity_CommodityCode_harmonizedSystemSubHeadingCodeEl != null) Consignment_HouseConsignment_ConsignmentItem.Commodity_CommodityCode_harmonizedSystemSubHeadingCode = Consignment_HouseConsignment_ConsignmentItem_Commodity_CommodityCode_harmonizedSystemSubHeadingCodeEl.Value;
                                    XElement Consignment_HouseConsignment_ConsignmentItem_Commodity_CommodityCode_combinedNomenclatureCodeEl = ConsignmentItem_Commodity_CommodityCodeEl.Element("combinedNomenclatureCode");
                                    if (Consignment_HouseConsignment_ConsignmentItem_Commodity_CommodityCode_combinedNomenclatureCodeEl != null) Consignment_HouseConsignment_ConsignmentItem.Commodity_CommodityCode_combinedNomenclatureCode = Consignment_HouseConsignment_ConsignmentItem_Commodity_CommodityCode_combinedNomenclatureCodeEl.Value;
                                    #endregion
                                }
                                // Only direct children of Commodity named DangerousGoods are read.
                                // Each one goes into the item's Commodity_DangerousGoods list.
                                foreach (XElement DangerousGoodsEl in ConsignmentItem_CommodityEl.Elements("DangerousGoods"))
                                {
                                    DangerousGoods Consignment_HouseConsignment_ConsignmentItem_Commodity_DangerousGoods = new DangerousGoods();
                                    XElement Consignment_HouseConsignment_ConsignmentItem_Commodity_DangerousGoods_sequenceNumberEl = DangerousGoodsEl.Element("sequenceNumber");
                                    if (Consignment_HouseConsignment_ConsignmentItem_Commodity_DangerousGoods_sequenceNumberEl != null) Consignment_HouseConsignment_ConsignmentItem_Commodity_DangerousGoods.sequenceNumber = int.Parse(Consignment_HouseConsignment_ConsignmentItem_Commodity_DangerousGoods_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                                    XElement Consignment_HouseConsignment_ConsignmentItem_Commodity_DangerousGoods_UNNumberEl = DangerousGoodsEl.Element("UNNumber");
                                    // UNNumber is kept as text, so a value such as "0004" keeps
                                    // its leading zeros.
                                    if (Consignment_HouseConsignment_ConsignmentItem_Commodity_DangerousGoods_UNNumberEl != null) Consignment_HouseConsignment_ConsignmentItem_Commodity_DangerousGoods.UNNumber = Consignment_HouseConsignment_ConsignmentItem_Commodity_DangerousGoods_UNNumberEl.Value;
                                    // The DangerousGoods list is created on the first entry. An
                                    // item with a Commodity but no DangerousGoods never has this
                                    // list assigned here.
                                    if (Consignment_HouseConsignment_ConsignmentItem.Commodity_DangerousGoods == null) Consignment_HouseConsignment_ConsignmentItem.Commodity_DangerousGoods = new System.Collections.Generic.List<DangerousGoods>();
                                        Consignment_HouseConsignment_ConsignmentItem.Commodity_DangerousGoods.Add(Consignment_HouseConsignment_ConsignmentItem_Commodity_DangerousGoods);
                                }
                                // grossMass, netMass and supplementaryUnits are each parsed as
                                // invariant-culture decimals and stored as written. This method
                                // does not relate them to one another.
                                XElement ConsignmentItem_Commodity_GoodsMeasureEl = ConsignmentItem_CommodityEl.Element("GoodsMeasure");
                                if (ConsignmentItem_Commodity_GoodsMeasureEl != null)
                                {
                                    #region ConsignmentItem_Commodity_GoodsMeasure (Commodity_GoodsMeasure)
                                    XElement Consignment_HouseConsignment_ConsignmentItem_Commodity_GoodsMeasure_grossMassEl = ConsignmentItem_Commodity_GoodsMeasureEl.Element("grossMass");
                                    // grossMass "1500.250" stores 1500.250 with its three decimal
                                    // places. "1 500" with a space throws, because the Number
                                    // style does not allow spaces inside digits.
                                    if (Consignment_HouseConsignment_ConsignmentItem_Commodity_GoodsMeasure_grossMassEl != null) Consignment_HouseConsignment_ConsignmentItem.Commodity_GoodsMeasure_grossMass = decimal.Parse(Consignment_HouseConsignment_ConsignmentItem_Commodity_GoodsMeasure_grossMassEl.Value, CultureInfo.InvariantCulture);
                                    XElement Consignment_HouseConsignment_ConsignmentItem_Commodity_GoodsMeasure_netMassEl = ConsignmentItem_Commodity_GoodsMeasureEl.Element("netMass");
                                    if (Consignment_HouseConsignment_ConsignmentItem_Commodity_GoodsMeasure_netMassEl != null) Consignment_HouseConsignment_ConsignmentItem.Commodity_GoodsMeasure_netMass = decimal.Parse(Consignment_HouseConsignment_ConsignmentItem_Commodity_GoodsMeasure_netMassEl.Value, CultureInfo.InvariantCulture);
                                    XElement Consignment_HouseConsignment_ConsignmentItem_Commodity_GoodsMeasure_supplementaryUnitsEl = ConsignmentItem_Commodity_GoodsMeasureEl.Element("supplementaryUnits");
                                    // supplementaryUnits also uses decimal rather than int, so
                                    // "2.5" is accepted and stored as 2.5.
                                    if (Consignment_HouseConsignment_ConsignmentItem_Commodity_GoodsMeasure_supplementaryUnitsEl != null) Consignment_HouseConsignment_ConsignmentItem.Commodity_GoodsMeasure_supplementaryUnits = decimal.Parse(Consignment_HouseConsignment_ConsignmentItem_Commodity_GoodsMeasure_supplementaryUnitsEl.Value, CultureInfo.InvariantCulture);
                                    #endregion
                                }
                                #endregion
                            }
                            // Each <Packaging> becomes its own object. numberOfPackages belongs to
                            // each entry and is not summed into any total here.
                            foreach (XElement PackagingEl in ConsignmentItemEl.Elements("Packaging"))
                            {
                                Packaging Consignment_HouseConsignment_ConsignmentItem_Packaging = new Packaging();
                                XElement Consignment_HouseConsignment_ConsignmentItem_Packaging_sequenceNumberEl = PackagingEl.Element("sequenceNumber");
                                if (Consignment_HouseConsignment_ConsignmentItem_Packaging_sequenceNumberEl != null) Consignment_HouseConsignment_ConsignmentItem_Packaging.sequenceNumber = int.Parse(Consignment_HouseConsignment_ConsignmentItem_Packaging_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                                XElement Consignment_HouseConsignment_ConsignmentItem_Packaging_typeOfPackagesEl = PackagingEl.Element("typeOfPackages");
                                if (Consignment_HouseConsignment_ConsignmentItem_Packaging_typeOfPackagesEl != null) Consignment_HouseConsignment_ConsignmentItem_Packaging.typeOfPackages = Consignment_HouseConsignment_ConsignmentItem_Packaging_typeOfPackagesEl.Value;
                                XElement Consignment_HouseConsignment_ConsignmentItem_Packaging_numberOfPackagesEl = PackagingEl.Element("numberOfPackages");
                                // numberOfPackages must be a whole number: "12" gives 12 and
                                // "12.0" throws FormatException.
                                if (Consignment_HouseConsignment_ConsignmentItem_Packaging_numberOfPackagesEl != null) Consignment_HouseConsignment_ConsignmentItem_Packaging.numberOfPackages = int.Parse(Consignment_HouseConsignment_ConsignmentItem_Packaging_numberOfPackagesEl.Value, CultureInfo.InvariantCulture);
                                XElement Consignment_HouseConsignment_ConsignmentItem_Packaging_shippingMarksEl = PackagingEl.Element("shippingMarks");
                                // shippingMarks is copied as free text without trimming.
                                if (Consignment_HouseConsignment_ConsignmentItem_Packaging_shippingMarksEl != null) Consignment_HouseConsignment_ConsignmentItem_Packaging.shippingMarks = Consignment_HouseConsignment_ConsignmentItem_Packaging_shippingMarksEl.Value;
                                if (Consignment_HouseConsignment_ConsignmentItem.Packaging == null) Consignment_HouseConsignment_ConsignmentItem.Packaging = new System.Collections.Generic.List<Packaging>();
                                    Consignment_HouseConsignment_ConsignmentItem.Packaging.Add(Consignment_HouseConsignment_ConsignmentItem_Packaging);
                            }
                            // Of the three PreviousDocument sites, the item-level one reads the
                            // most fields: sixteen here against four at house and consignment
                            // level. Properties such as quantity therefore stay at their defaults
                            // on house- and consignment-level entries.
                            foreach (XElement PreviousDocumentEl in ConsignmentItemEl.Elements("PreviousDocument"))
                            {
                                PreviousDocument Consignment_HouseConsignment_ConsignmentItem_PreviousDocument = new PreviousDocument();
                                XElement Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_sequenceNumberEl = PreviousDocumentEl.Element("sequenceNumber");
                                if (Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_sequenceNumberEl != null) Consignment_HouseConsignment_ConsignmentItem_PreviousDocument.sequenceNumber = int.Parse(Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                                XElement Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_typeEl = PreviousDocumentEl.Element("type");
                                if (Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_typeEl != null) Consignment_HouseConsignment_ConsignmentItem_PreviousDocument.type = Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_typeEl.Value;
                                XElement Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_referenceNumberEl = PreviousDocumentEl.Element("referenceNumber");
                                if (Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_referenceNumberEl != null) Consignment_HouseConsignment_ConsignmentItem_PreviousDocument.referenceNumber = Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_referenceNumberEl.Value;
                                XElement Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_goodsItemNumberEl = PreviousDocumentEl.Element("goodsItemNumber");
                                // goodsItemNumber inside a previous document is a separate int
                                // from the item's own goodsItemNumber, and the two are not
                                // compared.
                                if (Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_goodsItemNumberEl != null) Consignment_HouseConsignment_ConsignmentItem_PreviousDocument.goodsItemNumber = int.Parse(Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_goodsItemNumberEl.Value, CultureInfo.InvariantCulture);
                                XElement Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_typeOfPackagesEl = PreviousDocumentEl.Element("typeOfPackages");
                                if (Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_typeOfPackagesEl != null) Consignment_HouseConsignment_ConsignmentItem_PreviousDocument.typeOfPackages = Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_typeOfPackagesEl.Value;
                                XElement Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_numberOfPackagesEl = PreviousDocumentEl.Element("numberOfPackages");
                                if (Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_numberOfPackagesEl != null) Consignment_HouseConsignment_ConsignmentItem_PreviousDocument.numberOfPackages = int.Parse(Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_numberOfPackagesEl.Value, CultureInfo.InvariantCulture);
                                XElement Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_measurementUnitAndQualifierEl = PreviousDocumentEl.Element("measurementUnitAndQualifier");
                                if (Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_measurementUnitAndQualifierEl != null) Consignment_HouseConsignment_ConsignmentItem_PreviousDocument.measurementUnitAndQualifier = Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_measurementUnitAndQualifierEl.Value;
                                XElement Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_quantityEl = PreviousDocumentEl.Element("quantity");
                                // quantity uses decimal parsing, so "3.75" stores 3.75.
                                // measurementUnitAndQualifier above is kept as a separate string
                                // with no unit conversion.
                                if (Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_quantityEl != null) Consignment_HouseConsignment_ConsignmentItem_PreviousDocument.quantity = decimal.Parse(Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_quantityEl.Value, CultureInfo.InvariantCulture);
                                XElement Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_complementOfInformationEl = PreviousDocumentEl.Element("complementOfInformation");
                                if (Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_complementOfInformationEl != null) Consignment_HouseConsignment_ConsignmentItem_PreviousDocument.complementOfInformation = Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_complementOfInformationEl.Value;
                                XElement Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_depreciatedAmountOfGuaranteeEl = PreviousDocumentEl.Element("depreciatedAmountOfGuarantee");
                                // depreciatedAmountOfGuarantee is parsed with long.Parse as a
                                // whole number. "150" works, but "150.00" throws FormatException,
                                // unlike the decimal amounts elsewhere, which accept a fraction.
                                if (Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_depreciatedAmountOfGuaranteeEl != null) Consignment_HouseConsignment_ConsignmentItem_PreviousDocument.depreciatedAmountOfGuarantee = long.Parse(Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_depreciatedAmountOfGuaranteeEl.Value, CultureInfo.InvariantCulture);
                                XElement Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_authorisationSpecialProcedureEl = PreviousDocumentEl.Element("authorisationSpecialProcedure");
                                if (Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_authorisationSpecialProcedureEl != null) Consignment_HouseConsignment_ConsignmentItem_PreviousDocument.authorisationSpecialProcedure = Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_authorisationSpecialProcedureEl.Value;
                                XElement Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_commodityCodeOfEarlyExportedEqualMaterialEl = PreviousDocumentEl.Element("commodityCodeOfEarlyExportedEqualMaterial");
                                if (Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_commodityCodeOfEarlyExportedEqualMaterialEl != null) Consignment_HouseConsignment_ConsignmentItem_PreviousDocument.commodityCodeOfEarlyExportedEqualMaterial = Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_commodityCodeOfEarlyExportedEqualMaterialEl.Value;
                                XElement Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_earlyExportOfEqualMaterialEl = PreviousDocumentEl.Element("earlyExportOfEqualMaterial");
                                // earlyExportOfEqualMaterial follows the same exact-text flag
                                // rule: "1" and "true" give true, while "0", "false" and anything
                                // else give false.
                                if (Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_earlyExportOfEqualMaterialEl != null) Consignment_HouseConsignment_ConsignmentItem_PreviousDocument.earlyExportOfEqualMaterial = Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_earlyExportOfEqualMaterialEl.Value == "true" || Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_earlyExportOfEqualMaterialEl.Value == "1";
                                XElement Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_partNumberOfPreviousDocumentEl = PreviousDocumentEl.Element("partNumberOfPreviousDocument");
                                if (Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_partNumberOfPreviousDocumentEl != null) Consignment_HouseConsignment_ConsignmentItem_PreviousDocument.partNumberOfPreviousDocument = Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_partNumberOfPreviousDocumentEl.Value;
                                XElement Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_transportDocumentReferenceNumberEl = PreviousDocumentEl.Element("transportDocumentReferenceNumber");
                                if (Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_transportDocumentReferenceNumberEl != null) Consignment_HouseConsignment_ConsignmentItem_PreviousDocument.transportDocumentReferenceNumber = Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_transportDocumentReferenceNumberEl.Value;
                                XElement Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_houseConsignmentSequenceNumberEl = PreviousDocumentEl.Element("houseConsignmentSequenceNumber");
                                // houseConsignmentSequenceNumber is stored as a number only. It is
                                // not resolved against the HouseConsignment objects built here, so
                                // it need not match any sequenceNumber present.
                                if (Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_houseConsignmentSequenceNumberEl != null) Consignment_HouseConsignment_ConsignmentItem_PreviousDocument.houseConsignmentSequenceNumber = int.Parse(Consignment_HouseConsignment_ConsignmentItem_PreviousDocument_houseConsignmentSequenceNumberEl.Value, CultureInfo.InvariantCulture);
                                if (Consignment_HouseConsignment_ConsignmentItem.PreviousDocument == null) Consignment_HouseConsignment_ConsignmentItem.PreviousDocument = new System.Collections.Generic.List<PreviousDocument>();
                                    Consignment_HouseConsignment_ConsignmentItem.PreviousDocument.Add(Consignment_HouseConsignment_ConsignmentItem_PreviousDocument);
                            }
                            // At item level, SupportingDocument also reads issuingCountry, which
                            // the house- and consignment-level loops do not read. That property is
                            // therefore filled only for item documents.
                            foreach (XElement SupportingDocumentEl in ConsignmentItemEl.Elements("SupportingDocument"))
                            {
                                SupportingDocument Consignment_HouseConsignment_ConsignmentItem_SupportingDocument = new SupportingDocument();
                                XElement Consignment_HouseConsignment_ConsignmentItem_SupportingDocument_sequenceNumberEl = SupportingDocumentEl.Element("sequenceNumber");
                                if (Consignment_HouseConsignment_ConsignmentItem_SupportingDocument_sequenceNumberEl != null) Consignment_HouseConsignment_ConsignmentItem_SupportingDocument.sequenceNumber = int.Parse(Consignment_HouseConsignment_ConsignmentItem_SupportingDocument_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                                XElement Consignment_HouseConsignment_ConsignmentItem_SupportingDocument_typeEl = SupportingDocumentEl.Element("type");
                                if (Consignment_HouseConsignment_ConsignmentItem_SupportingDocument_typeEl != null) Consignment_HouseConsignment_ConsignmentItem_SupportingDocument.type = Consignment_HouseConsignment_ConsignmentItem_SupportingDocument_typeEl.Value;
                                XElement Consignment_HouseConsignment_ConsignmentItem_SupportingDocument_referenceNumberEl = SupportingDocumentEl.Element("referenceNumber");
                                if (Consignment_HouseConsignment_ConsignmentItem_SupportingDocument_referenceNumberEl != null) Consignment_HouseConsignment_ConsignmentItem_SupportingDocument.referenceNumber = Consignment_HouseConsignment_ConsignmentItem_SupportingDocument_referenceNumberEl.Value;
                                XElement Consignment_HouseConsignment_ConsignmentItem_SupportingDocument_documentLineItemNumberEl = SupportingDocumentEl.Element("documentLineItemNumber");
                                // documentLineItemNumber is a strict int, so "1a" throws.
                                // complementOfInformation below stays free text.
                                if (Consignment_HouseConsignment_ConsignmentItem_SupportingDocument_documentLineItemNumberEl != null) Consignment_HouseConsignment_ConsignmentItem_SupportingDocument.documentLineItemNumber = int.Parse(Consignment_HouseConsignment_ConsignmentItem_SupportingDocument_documentLineItemNumberEl.Value, CultureInfo.InvariantCulture);
                                XElement Consignment_HouseConsignment_ConsignmentItem_SupportingDocument_complementOfInformationEl = SupportingDocumentEl.Element("complementOfInformation");
                                if (Consignment_HouseConsignment_ConsignmentItem_SupportingDocument_complementOfInformationEl != null) Consignment_HouseConsignment_ConsignmentItem_SupportingDocument.complementOfInformation = Consignment_HouseConsignment_ConsignmentItem_SupportingDocument_complementOfInformationEl.Value;
                                XElement Consignment_HouseConsignment_ConsignmentItem_SupportingDocument_issuingCountryEl = SupportingDocumentEl.Element("issuingCountry");
                                if (Consignment_HouseConsignment_ConsignmentItem_SupportingDocument_issuingCountryEl != null) Consignment_HouseConsignment_ConsignmentItem_SupportingDocument.issuingCountry = Consignment_HouseConsignment_ConsignmentItem_SupportingDocument_issuingCountryEl.Value;
                                if (Consignment_HouseConsignment_ConsignmentItem.SupportingDocument == null) Consignment_HouseConsignment_ConsignmentItem.SupportingDocument = new System.Collections.Generic.List<SupportingDocument>();
                                    Consignment_HouseConsignment_ConsignmentItem.SupportingDocument.Add(Consignment_HouseConsignment_ConsignmentItem_SupportingDocument);
                            }
                            // Item-level AdditionalReference also reads issuingCountry, like the
                            // item-level SupportingDocument. The house and consignment loops read
                            // only sequenceNumber, type and referenceNumber.
                            foreach (XElement AdditionalReferenceEl in ConsignmentItemEl.Elements("AdditionalReference"))
                            {
                                AdditionalReference Consignment_HouseConsignment_ConsignmentItem_AdditionalReference = new AdditionalReference();
                                XElement Consignment_HouseConsignment_ConsignmentItem_AdditionalReference_sequenceNumberEl = AdditionalReferenceEl.Element("sequenceNumber");
                                if (Consignment_HouseConsignment_ConsignmentItem_AdditionalReference_sequenceNumberEl != null) Consignment_HouseConsignment_ConsignmentItem_AdditionalReference.sequenceNumber = int.Parse(Consignment_HouseConsignment_ConsignmentItem_AdditionalReference_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                                XElement Consignment_HouseConsignment_ConsignmentItem_AdditionalReference_typeEl = AdditionalReferenceEl.Element("type");
                                if (Consignment_HouseConsignment_ConsignmentItem_AdditionalReference_typeEl != null) Consignment_HouseConsignment_ConsignmentItem_AdditionalReference.type = Consignment_HouseConsignment_ConsignmentItem_AdditionalReference_typeEl.Value;
                                XElement Consignment_HouseConsignment_ConsignmentItem_AdditionalReference_referenceNumberEl = AdditionalReferenceEl.Element("referenceNumber");
                                if (Consignment_HouseConsignment_ConsignmentItem_AdditionalReference_referenceNumberEl != null) Consignment_HouseConsignment_ConsignmentItem_AdditionalReference.referenceNumber = Consignment_HouseConsignment_ConsignmentItem_AdditionalReference_referenceNumberEl.Value;
                                XElement Consignment_HouseConsignment_ConsignmentItem_AdditionalReference_issuingCountryEl = AdditionalReferenceEl.Element("issuingCountry");
                                if (Consignment_HouseConsignment_ConsignmentItem_AdditionalReference_issuingCountryEl != null) Consignment_HouseConsignment_ConsignmentItem_AdditionalReference.issuingCountry = Consignment_HouseConsignment_ConsignmentItem_AdditionalReference_issuingCountryEl.Value;
                                if (Consignment_HouseConsignment_ConsignmentItem.AdditionalReference == null) Consignment_HouseConsignment_ConsignmentItem.AdditionalReference = new System.Collections.Generic.List<AdditionalReference>();
                                    Consignment_HouseConsignment_ConsignmentItem.AdditionalReference.Add(Consignment_HouseConsignment_ConsignmentItem_AdditionalReference);
                            }
                            // AdditionalInformation keeps code and text as strings at every level,
                            // so a code such as "30600" stays exactly as written.
                            foreach (XElement AdditionalInformationEl in ConsignmentItemEl.Elements("AdditionalInformation"))
                            {
                                AdditionalInformation Consignment_HouseConsignment_ConsignmentItem_AdditionalInformation = new AdditionalInformation();
                                XElement Consignment_HouseConsignment_ConsignmentItem_AdditionalInformation_sequenceNumberEl = AdditionalInformationEl.Element("sequenceNumber");
                                if (Consignment_HouseConsignment_ConsignmentItem_AdditionalInformation_sequenceNumberEl != null) Consignment_HouseConsignment_ConsignmentItem_AdditionalInformation.sequenceNumber = int.Parse(Consignment_HouseConsignment_ConsignmentItem_AdditionalInformation_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                                XElement Consignment_HouseConsignment_ConsignmentItem_AdditionalInformation_codeEl = AdditionalInformationEl.Element("code");
                                if (Consignment_HouseConsignment_ConsignmentItem_AdditionalInformation_codeEl != null) Consignment_HouseConsignment_ConsignmentItem_AdditionalInformation.code = Consignment_HouseConsignment_ConsignmentItem_AdditionalInformation_codeEl.Value;
                                XElement Consignment_HouseConsignment_ConsignmentItem_AdditionalInformation_textEl = AdditionalInformationEl.Element("text");
                                if (Consignment_HouseConsignment_ConsignmentItem_AdditionalInformation_textEl != null) Consignment_HouseConsignment_ConsignmentItem_AdditionalInformation.text = Consignment_HouseConsignment_ConsignmentItem_AdditionalInformation_textEl.Value;
                                if (Consignment_HouseConsignment_ConsignmentItem.AdditionalInformation == null) Consignment_HouseConsignment_ConsignmentItem.AdditionalInformation = new System.Collections.Generic.List<AdditionalInformation>();
                                    Consignment_HouseConsignment_ConsignmentItem.AdditionalInformation.Add(Consignment_HouseConsignment_ConsignmentItem_AdditionalInformation);
                            }
                            // The item joins its house consignment's list only after all its
                            // groups and lists are filled. Because the list is created by the
                            // first item, a house consignment without ConsignmentItem children
                            // never has this list assigned here.
                            if (Consignment_HouseConsignment.ConsignmentItem == null) Consignment_HouseConsignment.ConsignmentItem = new System.Collections.Generic.List<ConsignmentItem>();
                                Consignment_HouseConsignment.ConsignmentItem.Add(Consignment_HouseConsignment_ConsignmentItem);
                        }
                        // The house consignment's own fields are read after its items. The house
                        // grossMass is not computed from the items'
                        // Commodity_GoodsMeasure_grossMass values; it is whatever the element
                        // says.
                        XElement Consignment_HouseConsignment_sequenceNumberEl = HouseConsignmentEl.Element("sequenceNumber");
                        // The house sequenceNumber is taken from the XML and is not replaced by
                        // the position in the list.
                        if (Consignment_HouseConsignment_sequenceNumberEl != null) Consignment_HouseConsignment.sequenceNumber = int.Parse(Consignment_HouseConsignment_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                        XElement Consignment_HouseConsignment_countryOfDispatchEl = HouseConsignmentEl.Element("countryOfDispatch");
                        if (Consignment_HouseConsignment_countryOfDispatchEl != null) Consignment_HouseConsignment.countryOfDispatch = Consignment_HouseConsignment_countryOfDispatchEl.Value;
                        XElement Consignment_HouseConsignment_countryOfDestinationEl = HouseConsignmentEl.Element("countryOfDestination");
                        if (Consignment_HouseConsignment_countryOfDestinationEl != null) Consignment_HouseConsignment.countryOfDestination = Consignment_HouseConsignment_countryOfDestinationEl.Value;
                        XElement Consignment_HouseConsignment_grossMassEl = HouseConsignmentEl.Element("grossMass");
                        // The house grossMass uses the same invariant decimal rule. "2,500.5"
                        // gives 2500.5, and an empty <grossMass/> throws.
                        if (Consignment_HouseConsignment_grossMassEl != null) Consignment_HouseConsignment.grossMass = decimal.Parse(Consignment_HouseConsignment_grossMassEl.Value, CultureInfo.InvariantCulture);
                        XElement Consignment_HouseConsignment_referenceNumberUCREl = HouseConsignmentEl.Element("referenceNumberUCR");
                        if (Consignment_HouseConsignment_referenceNumberUCREl != null) Consignment_HouseConsignment.referenceNumberUCR = Consignment_HouseConsignment_referenceNumberUCREl.Value;
                        // Consignor here is flattened onto the HouseConsignment as Consignor_
                        // properties, including its Address and ContactPerson subgroups. The
                        // consignment-level Consignor read later fills separate
                        // Consignment_Consignor_ properties on tcpV.
                        XElement HouseConsignment_ConsignorEl = HouseConsignmentEl.Element("Consignor");
                        if (HouseConsignment_ConsignorEl != null)
                        {
                            #region HouseConsignment_Consignor (Consignor)
                            XElement Consignment_HouseConsignment_Consignor_identificationNumberEl = HouseConsignment_ConsignorEl.Element("identificationNumber");
                            if (Consignment_HouseConsignment_Consignor_identificationNumberEl != null) Consignment_HouseConsignment.Consignor_identificationNumber = Consignment_HouseConsignment_Consignor_identificationNumberEl.Value;
                            XElement Consignment_HouseConsignment_Consignor_nameEl = HouseConsignment_ConsignorEl.Element("name");
                            if (Consignment_HouseConsignment_Consignor_nameEl != null) Consignment_HouseConsignment.Consignor_name = Consignment_HouseConsignment_Consignor_nameEl.Value;
                            // The Address subgroup is optional. Without it, the four
                            // Consignor_Address_ properties keep their defaults, while
                            // identificationNumber and name may still be set.
                            XElement HouseConsignment_Consignor_AddressEl = HouseConsignment_ConsignorEl.Element("Address");
                            if (HouseConsignment_Consignor_AddressEl != null)
                            {
                                #region HouseConsignment_Consignor_Address (Consignor_Address)
                                XElement Consignment_HouseConsignment_Consignor_Address_streetAndNumberEl = HouseConsignment_Consignor_AddressEl.Element("streetAndNumber");
                                if (Consignment_HouseConsignment_Consignor_Address_streetAndNumberEl != null) Consignment_HouseConsignment.Consignor_Address_streetAndNumber = Consignment_HouseConsignment_Consignor_Address_streetAndNumberEl.Value;
                                XElement Consignment_HouseConsignment_Consignor_Address_postcodeEl = HouseConsignment_Consignor_AddressEl.Element("postcode");
                                if (Consignment_HouseConsignment_Consignor_Address_postcodeEl != null) Consignment_HouseConsignment.Consignor_Address_postcode = Consignment_HouseConsignment_Consignor_Address_postcodeEl.Value;
                                XElement Consignment_HouseConsignment_Consignor_Address_cityEl = HouseConsignment_Consignor_AddressEl.Element("city");
                                if (Consignment_HouseConsignment_Consignor_Address_cityEl != null) Consignment_HouseConsignment.Consignor_Address_city = Consignment_HouseConsignment_Consignor_Address_cityEl.Value;
                                XElement Consignment_HouseConsignment_Consignor_Address_countryEl = HouseConsignment_Consignor_AddressEl.Element("country");
                                if (Consignment_HouseConsignment_Consignor_Address_countryEl != null) Consignment_HouseConsignment.Consignor_Address_country = Consignment_HouseConsignment_Consignor_Address_countryEl.Value;
                                #endregion
                            }
                            // Contact name, phone and e-mail are copied as raw text with no format
                            // checks, so a phone number with spaces or dashes is stored unchanged.
                            XElement HouseConsignment_Consignor_ContactPersonEl = HouseConsignment_ConsignorEl.Element("ContactPerson");
                            if (HouseConsignment_Consignor_ContactPersonEl != null)
                            {
                                #region HouseConsignment_Consignor_ContactPerson (Consignor_ContactPerson)
                                XElement Consignment_HouseConsignment_Consignor_ContactPerson_nameEl = HouseConsignment_Consignor_ContactPersonEl.Element("name");
                                if (Consignment_HouseConsignment_Consignor_ContactPerson_nameEl != null) Consignment_HouseConsignment.Consignor_ContactPerson_name = Consignment_HouseConsignment_Consignor_ContactPerson_nameEl.Value;
                                XElement Consignment_HouseConsignment_Consignor_ContactPerson_phoneNumberEl = HouseConsignment_Consignor_ContactPersonEl.Element("phoneNumber");
                                if (Consignment_HouseConsignment_Consignor_ContactPerson_phoneNumberEl != null) Consignment_HouseConsignment.Consignor_ContactPerson_phoneNumber = Consignment_HouseConsignment_Consignor_ContactPerson_phoneNumberEl.Value;
                                XElement Consignment_HouseConsignment_Consignor_ContactPerson_eMailAddressEl = HouseConsignment_Consignor_ContactPersonEl.Element("eMailAddress");
                                if (Consignment_HouseConsignment_Consignor_ContactPerson_eMailAddressEl != null) Consignment_HouseConsignment.Consignor_ContactPerson_eMailAddress = Consignment_HouseConsignment_Consignor_ContactPerson_eMailAddressEl.Value;
                                #endregion
                            }
                            #endregion
                        }
                        // From this Consignee, only identificationNumber, name and the Address
                        // subgroup are copied. They become Consignee_ properties on the house
                        // consignment.
                        XElement HouseConsignment_ConsigneeEl = HouseConsignmentEl.Element("Consignee");
                        if (HouseConsignment_ConsigneeEl != null)
                        {
                            #region HouseConsignment_Consignee (Consignee)
                            XElement Consignment_HouseConsignment_Consignee_identificationNumberEl = HouseConsignment_ConsigneeEl.Element("identificationNumber");
                            if (Consignment_HouseConsignment_Consignee_identificationNumberEl != null) Consignment_HouseConsignment.Consignee_identificationNumber = Consignment_HouseConsignment_Consignee_identificationNumberEl.Value;
                            XElement Consignment_HouseConsignment_Consignee_nameEl = HouseConsignment_ConsigneeEl.Element("name");
                            if (Consignment_HouseConsignment_Consignee_nameEl != null) Consignment_HouseConsignment.Consignee_name = Consignment_HouseConsignment_Consignee_nameEl.Value;
                            XElement HouseConsignment_Consignee_AddressEl = HouseConsignment_ConsigneeEl.Element("Address");
                            if (HouseConsignment_Consignee_AddressEl != null)
                            {
                                #region HouseConsignment_Consignee_Address (Consignee_Address)
                                XElement Consignment_HouseConsignment_Consignee_Address_streetAndNumberEl = HouseConsignment_Consignee_AddressEl.Element("streetAndNumber");
                                if (Consignment_HouseConsignment_Consignee_Address_streetAndNumberEl != null) Consignment_HouseConsignment.Consignee_Address_streetAndNumber = Consignment_HouseConsignment_Consignee_Address_streetAndNumberEl.Value;
                                XElement Consignment_HouseConsignment_Consignee_Address_postcodeEl = HouseConsignment_Consignee_AddressEl.Element("postcode");
                                if (Consignment_HouseConsignment_Consignee_Address_postcodeEl != null) Consignment_HouseConsignment.Consignee_Address_postcode = Consignment_HouseConsignment_Consignee_Address_postcodeEl.Value;
                                XElement Consignment_HouseConsignment_Consignee_Address_cityEl = HouseConsignment_Consignee_AddressEl.Element("city");
                                if (Consignment_HouseConsignment_Consignee_Address_cityEl != null) Consignment_HouseConsignment.Consignee_Address_city = Consignment_HouseConsignment_Consignee_Address_cityEl.Value;
                                XElement Consignment_HouseConsignment_Consignee_Address_countryEl = HouseConsignment_Consignee_AddressEl.Element("country");
                                if (Consignment_HouseConsignment_Consignee_Address_countryEl != null) Consignment_HouseConsignment.Consignee_Address_country = Consignment_HouseConsignment_Consignee_Address_countryEl.Value;
                                #endregion
                            }
                            #endregion
                        }
                        // House-level actors go into the HouseConsignment's own list. Actors under
                        // Consignment and under each ConsignmentItem are kept in their own lists.
                        foreach (XElement AdditionalSupplyChainActorEl in HouseConsignmentEl.Elements("AdditionalSupplyChainActor"))
                        {
                            AdditionalSupplyChainActor Consignment_HouseConsignment_AdditionalSupplyChainActor = new AdditionalSupplyChainActor();
                            XElement Consignment_HouseConsignment_AdditionalSupplyChainActor_sequenceNumberEl = AdditionalSupplyChainActorEl.Element("sequenceNumber");
                            if (Consignment_HouseConsignment_AdditionalSupplyChainActor_sequenceNumberEl != null) Consignment_HouseConsignment_AdditionalSupplyChainActor.sequenceNumber = int.Parse(Consignment_HouseConsignment_AdditionalSupplyChainActor_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                            XElement Consignment_HouseConsignment_AdditionalSupplyChainActor_roleEl = AdditionalSupplyChainActorEl.Element("role");
                            if (Consignment_HouseConsignment_AdditionalSupplyChainActor_roleEl != null) Consignment_HouseConsignment_AdditionalSupplyChainActor.role = Consignment_HouseConsignment_AdditionalSupplyChainActor_roleEl.Value;
                            XElement Consignment_HouseConsignment_AdditionalSupplyChainActor_identificationNumberEl = AdditionalSupplyChainActorEl.Element("identificationNumber");
                            if (Consignment_HouseConsignment_AdditionalSupplyChainActor_identificationNumberEl != null) Consignment_HouseConsignment_AdditionalSupplyChainActor.identificationNumber = Consignment_HouseConsignment_AdditionalSupplyChainActor_identificationNumberEl.Value;
                            if (Consignment_HouseConsignment.AdditionalSupplyChainActor == null) Consignment_HouseConsignment.AdditionalSupplyChainActor = new System.Collections.Generic.List<AdditionalSupplyChainActor>();
                                Consignment_HouseConsignment.AdditionalSupplyChainActor.Add(Consignment_HouseConsignment_AdditionalSupplyChainActor);
                        }
                        // In DepartureTransportMeans, typeOfIdentification is parsed as an int,
                        // while identificationNumber and nationality stay strings. A non-numeric
                        // typeOfIdentification such as "A" throws and stops the whole parse.
                        foreach (XElement DepartureTransportMeansEl in HouseConsignmentEl.Elements("DepartureTransportMeans"))
                        {
                            DepartureTransportMeans Consignment_HouseConsignment_DepartureTransportMeans = new DepartureTransportMeans();
                            XElement Consignment_HouseConsignment_DepartureTransportMeans_sequenceNumberEl = DepartureTransportMeansEl.Element("sequenceNumber");
                            if (Consignment_HouseConsignment_DepartureTransportMeans_sequenceNumberEl != null) Consignment_HouseConsignment_DepartureTransportMeans.sequenceNumber = int.Parse(Consignment_HouseConsignment_DepartureTransportMeans_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                            XElement Consignment_HouseConsignment_DepartureTransportMeans_typeOfIdentificationEl = DepartureTransportMeansEl.Element("typeOfIdentification");
                            if (Consignment_HouseConsignment_DepartureTransportMeans_typeOfIdentificationEl != null) Consignment_HouseConsignment_DepartureTransportMeans.typeOfIdentification = int.Parse(Consignment_HouseConsignment_DepartureTransportMeans_typeOfIdentificationEl.Value, CultureInfo.InvariantCulture);
                            XElement Consignment_HouseConsignment_DepartureTransportMeans_identificationNumberEl = DepartureTransportMeansEl.Element("identificationNumber");
                            if (Consignment_HouseConsignment_DepartureTransportMeans_identificationNumberEl != null) Consignment_HouseConsignment_DepartureTransportMeans.identificationNumber = Consignment_HouseConsignment_DepartureTransportMeans_identificationNumberEl.Value;
                            XElement Consignment_HouseConsignment_DepartureTransportMeans_nationalityEl = DepartureTransportMeansEl.Element("nationality");
                            if (Consignment_HouseConsignment_DepartureTransportMeans_nationalityEl != null) Consignment_HouseConsignment_DepartureTransportMeans.nationality = Consignment_HouseConsignment_DepartureTransportMeans_nationalityEl.Value;
                            if (Consignment_HouseConsignment.DepartureTransportMeans == null) Consignment_HouseConsignment.DepartureTransportMeans = new System.Collections.Generic.List<DepartureTransportMeans>();
                                Consignment_HouseConsignment.DepartureTransportMeans.Add(Consignment_HouseConsignment_DepartureTransportMeans);
                        }
                        // House-level PreviousDocument reads only sequenceNumber, type,
                        // referenceNumber and complementOfInformation, into the same
                        // PreviousDocument type the item level fills more fully.
                        foreach (XElement PreviousDocumentEl in HouseConsignmentEl.Elements("PreviousDocument"))
                        {
                            PreviousDocument Consignment_HouseConsignment_PreviousDocument = new PreviousDocument();
                            XElement Consignment_HouseConsignment_PreviousDocument_sequenceNumberEl = PreviousDocumentEl.Element("sequenceNumber");
                            if (Consignment_HouseConsignment_PreviousDocument_sequenceNumberEl != null) Consignment_HouseConsignment_PreviousDocument.sequenceNumber = int.Parse(Consignment_HouseConsignment_PreviousDocument_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                            XElement Consignment_HouseConsignment_PreviousDocument_typeEl = PreviousDocumentEl.Element("type");
                            if (Consignment_HouseConsignment_PreviousDocument_typeEl != null) Consignment_HouseConsignment_PreviousDocument.type = Consignment_HouseConsignment_PreviousDocument_typeEl.Value;
                            XElement Consignment_HouseConsignment_PreviousDocument_referenceNumberEl = PreviousDocumentEl.Element("referenceNumber");
                            if (Consignment_HouseConsignment_PreviousDocument_referenceNumberEl != null) Consignment_HouseConsignment_PreviousDocument.referenceNumber = Consignment_HouseConsignment_PreviousDocument_referenceNumberEl.Value;
                            XElement Consignment_HouseConsignment_PreviousDocument_complementOfInformationEl = PreviousDocumentEl.Element("complementOfInformation");
                            if (Consignment_HouseConsignment_PreviousDocument_complementOfInformationEl != null) Consignment_HouseConsignment_PreviousDocument.complementOfInformation = Consignment_HouseConsignment_PreviousDocument_complementOfInformationEl.Value;
                            if (Consignment_HouseConsignment.PreviousDocument == null) Consignment_HouseConsignment.PreviousDocument = new System.Collections.Generic.List<PreviousDocument>();
                                Consignment_HouseConsignment.PreviousDocument.Add(Consignment_HouseConsignment_PreviousDocument);
                        }
                        // House-level SupportingDocument reads five fields without issuingCountry,
                        // so that property stays at its default on these entries.
                        foreach (XElement SupportingDocumentEl in HouseConsignmentEl.Elements("SupportingDocument"))
                        {
                            SupportingDocument Consignment_HouseConsignment_SupportingDocument = new SupportingDocument();
                            XElement Consignment_HouseConsignment_SupportingDocument_sequenceNumberEl = SupportingDocumentEl.Element("sequenceNumber");
                            if (Consignment_HouseConsignment_SupportingDocument_sequenceNumberEl != null) Consignment_HouseConsignment_SupportingDocument.sequenceNumber = int.Parse(Consignment_HouseConsignment_SupportingDocument_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                            XElement Consignment_HouseConsignment_SupportingDocument_typeEl = SupportingDocumentEl.Element("type");
                            if (Consignment_HouseConsignment_SupportingDocument_typeEl != null) Consignment_HouseConsignment_SupportingDocument.type = Consignment_HouseConsignment_SupportingDocument_typeEl.Value;
                            XElement Consignment_HouseConsignment_SupportingDocument_referenceNumberEl = SupportingDocumentEl.Element("referenceNumber");
                            if (Consignment_HouseConsignment_SupportingDocument_referenceNumberEl != null) Consignment_HouseConsignment_SupportingDocument.referenceNumber = Consignment_HouseConsignment_SupportingDocument_referenceNumberEl.Value;
                            XElement Consignment_HouseConsignment_SupportingDocument_documentLineItemNumberEl = SupportingDocumentEl.Element("documentLineItemNumber");
                            if (Consignment_HouseConsignment_SupportingDocument_documentLineItemNumberEl != null) Consignment_HouseConsignment_SupportingDocument.documentLineItemNumber = int.Parse(Consignment_HouseConsignment_SupportingDocument_documentLineItemNumberEl.Value, CultureInfo.InvariantCulture);
                            XElement Consignment_HouseConsignment_SupportingDocument_complementOfInformationEl = SupportingDocumentEl.Element("complementOfInformation");
                            if (Consignment_HouseConsignment_SupportingDocument_complementOfInformationEl != null) Consignment_HouseConsignment_SupportingDocument.complementOfInformation = Consignment_HouseConsignment_SupportingDocument_complementOfInformationEl.Value;
                            if (Consignment_HouseConsignment.SupportingDocument == null) Consignment_HouseConsignment.SupportingDocument = new System.Collections.Generic.List<SupportingDocument>();
                                Consignment_HouseConsignment.SupportingDocument.Add(Consignment_HouseConsignment_SupportingDocument);
                        }
                        // House-level TransportDocument reads the same three fields as the item
                        // and consignment levels, and the entries land in the HouseConsignment's
                        // own list.
                        foreach (XElement TransportDocumentEl in HouseConsignmentEl.Elements("TransportDocument"))
                        {
                            TransportDocument Consignment_HouseConsignment_TransportDocument = new TransportDocument();
                            XElement Consignment_HouseConsignment_TransportDocument_sequenceNumberEl = TransportDocumentEl.Element("sequenceNumber");
                            if (Consignment_HouseConsignment_TransportDocument_sequenceNumberEl != null) Consignment_HouseConsignment_TransportDocument.sequenceNumber = int.Parse(Consignment_HouseConsignment_TransportDocument_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                            XElement Consignment_HouseConsignment_TransportDocument_typeEl = TransportDocumentEl.Element("type");
                            if (Consignment_HouseConsignment_TransportDocument_typeEl != null) Consignment_HouseConsignment_TransportDocument.type = Consignment_HouseConsignment_TransportDocument_typeEl.Value;
                            XElement Consignment_HouseConsignment_TransportDocument_referenceNumberEl = TransportDocumentEl.Element("referenceNumber");
                            if (Consignment_HouseConsignment_TransportDocument_referenceNumberEl != null) Consignment_HouseConsignment_TransportDocument.referenceNumber = Consignment_HouseConsignment_TransportDocument_referenceNumberEl.Value;
                            if (Consignment_HouseConsignment.TransportDocument == null) Consignment_HouseConsignment.TransportDocument = new System.Collections.Generic.List<TransportDocument>();
                                Consignment_HouseConsignment.TransportDocument.Add(Consignment_HouseConsignment_TransportDocument);
                        }
                        // House-level AdditionalReference reads sequenceNumber, type and
                        // referenceNumber only. No issuingCountry is taken for these entries.
                        foreach (XElement AdditionalReferenceEl in HouseConsignmentEl.Elements("AdditionalReference"))
                        {
                            AdditionalReference Consignment_HouseConsignment_AdditionalReference = new AdditionalReference();
                            XElement Consignment_HouseConsignment_AdditionalReference_sequenceNumberEl = AdditionalReferenceEl.Element("sequenceNumber");
                            if (Consignment_HouseConsignment_AdditionalReference_sequenceNumberEl != null) Consignment_HouseConsignment_AdditionalReference.sequenceNumber = int.Parse(Consignment_HouseConsignment_AdditionalReference_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                            XElement Consignment_HouseConsignment_AdditionalReference_typeEl = AdditionalReferenceEl.Element("type");
                            if (Consignment_HouseConsignment_AdditionalReference_typeEl != null) Consignment_HouseConsignment_AdditionalReference.type = Consignment_HouseConsignment_AdditionalReference_typeEl.Value;
                            XElement Consignment_HouseConsignment_AdditionalReference_referenceNumberEl = AdditionalReferenceEl.Element("referenceNumber");
                            if (Consignment_HouseConsignment_AdditionalReference_referenceNumberEl != null) Consignment_HouseConsignment_AdditionalReference.referenceNumber = Consignment_HouseConsignment_AdditionalReference_referenceNumberEl.Value;
                            if (Consignment_HouseConsignment.AdditionalReference == null) Consignment_HouseConsignment.AdditionalReference = new System.Collections.Generic.List<AdditionalReference>();
                                Consignment_HouseConsignment.AdditionalReference.Add(Consignment_HouseConsignment_AdditionalReference);
                        }
                        // House-level AdditionalInformation entries keep their document order. The
                        // list is not sorted by sequenceNumber.
                        foreach (XElement AdditionalInformationEl in HouseConsignmentEl.Elements("AdditionalInformation"))
                        {
                            AdditionalInformation Consignment_HouseConsignment_AdditionalInformation = new AdditionalInformation();
                            XElement Consignment_HouseConsignment_AdditionalInformation_sequenceNumberEl = AdditionalInformationEl.Element("sequenceNumber");
                            if (Consignment_HouseConsignment_AdditionalInformation_sequenceNumberEl != null) Consignment_HouseConsignment_AdditionalInformation.sequenceNumber = int.Parse(Consignment_HouseConsignment_AdditionalInformation_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                            XElement Consignment_HouseConsignment_AdditionalInformation_codeEl = AdditionalInformationEl.Element("code");
                            if (Consignment_HouseConsignment_AdditionalInformation_codeEl != null) Consignment_HouseConsignment_AdditionalInformation.code = Consignment_HouseConsignment_AdditionalInformation_codeEl.Value;
                            XElement Consignment_HouseConsignment_AdditionalInformation_textEl = AdditionalInformationEl.Element("text");
                            if (Consignment_HouseConsignment_AdditionalInformation_textEl != null) Consignment_HouseConsignment_AdditionalInformation.text = Consignment_HouseConsignment_AdditionalInformation_textEl.Value;
                            if (Consignment_HouseConsignment.AdditionalInformation == null) Consignment_HouseConsignment.AdditionalInformation = new System.Collections.Generic.List<AdditionalInformation>();
                                Consignment_HouseConsignment.AdditionalInformation.Add(Consignment_HouseConsignment_AdditionalInformation);
                        }
                        // House-level TransportCharges fills
                        // HouseConsignment.TransportCharges_methodOfPayment, independently of the
                        // item-level and consignment-level values of the same name.
                        XElement HouseConsignment_TransportChargesEl = HouseConsignmentEl.Element("TransportCharges");
                        if (HouseConsignment_TransportChargesEl != null)
                        {
                            #region HouseConsignment_TransportCharges (TransportCharges)
                            XElement Consignment_HouseConsignment_TransportCharges_methodOfPaymentEl = HouseConsignment_TransportChargesEl.Element("methodOfPayment");
                            if (Consignment_HouseConsignment_TransportCharges_methodOfPaymentEl != null) Consignment_HouseConsignment.TransportCharges_methodOfPayment = Consignment_HouseConsignment_TransportCharges_methodOfPaymentEl.Value;
                            #endregion
                        }
                        // securityIndicatorFromExportDeclaration is a strict int. "1" gives 1, and
                        // any non-digit text throws.
                        XElement Consignment_HouseConsignment_securityIndicatorFromExportDeclarationEl = HouseConsignmentEl.Element("securityIndicatorFromExportDeclaration");
                        if (Consignment_HouseConsignment_securityIndicatorFromExportDeclarationEl != null) Consignment_HouseConsignment.securityIndicatorFromExportDeclaration = int.Parse(Consignment_HouseConsignment_securityIndicatorFromExportDeclarationEl.Value, CultureInfo.InvariantCulture);
                        // Appending last keeps the list order equal to the order of the
                        // <HouseConsignment> elements. If Clear left this list non-null on a
                        // reused object, the new entries are added after those already in it.
                        if (tcpV.Consignment_HouseConsignment == null) tcpV.Consignment_HouseConsignment = new System.Collections.Generic.List<HouseConsignment>();
                            tcpV.Consignment_HouseConsignment.Add(Consignment_HouseConsignment);
                    }
                    // These consignment-level fields are read after all house consignments are
                    // built. None of the values depends on another, so the order does not change
                    // the result.
                    XElement Consignment_countryOfDispatchEl = Consignment_El.Element("countryOfDispatch");
                    if (Consignment_countryOfDispatchEl != null) tcpV.Consignment_countryOfDispatch = Consignment_countryOfDispatchEl.Value;
                    XElement Consignment_countryOfDestinationEl = Consignment_El.Element("countryOfDestination");
                    if (Consignment_countryOfDestinationEl != null) tcpV.Consignment_countryOfDestination = Consignment_countryOfDestinationEl.Value;
                    XElement Consignment_containerIndicatorEl = Consignment_El.Element("containerIndicator");
                    // containerIndicator uses the exact-text flag rule, so "Y" or "True" sets
                    // false.
                    if (Consignment_containerIndicatorEl != null) tcpV.Consignment_containerIndicator = Consignment_containerIndicatorEl.Value == "true" || Consignment_containerIndicatorEl.Value == "1";
                    XElement Consignment_inlandModeOfTransportEl = Consignment_El.Element("inlandModeOfTransport");
                    // inlandModeOfTransport is stored as a raw int. "3" gives 3, while a letter
                    // code would throw FormatException.
                    if (Consignment_inlandModeOfTransportEl != null) tcpV.Consignment_inlandModeOfTransport = int.Parse(Consignment_inlandModeOfTransportEl.Value, CultureInfo.InvariantCulture);
                    XElement Consignment_modeOfTransportAtTheBorderEl = Consignment_El.Element("modeOfTransportAtTheBorder");
                    // modeOfTransportAtTheBorder is parsed the same way and is stored
                    // independently of inlandModeOfTransport.
                    if (Consignment_modeOfTransportAtTheBorderEl != null) tcpV.Consignment_modeOfTransportAtTheBorder = int.Parse(Consignment_modeOfTransportAtTheBorderEl.Value, CultureInfo.InvariantCulture);
                    XElement Consignment_grossMassEl = Consignment_El.Element("grossMass");
                    // Consignment-level grossMass is read directly from its element and is not
                    // summed from the house consignments.
                    if (Consignment_grossMassEl != null) tcpV.Consignment_grossMass = decimal.Parse(Consignment_grossMassEl.Value, CultureInfo.InvariantCulture);
                    XElement Consignment_referenceNumberUCREl = Consignment_El.Element("referenceNumberUCR");
                    if (Consignment_referenceNumberUCREl != null) tcpV.Consignment_referenceNumberUCR = Consignment_referenceNumberUCREl.Value;
                    // Carrier is flattened into Consignment_Carrier_ properties, taken from its
                    // identificationNumber and ContactPerson children.
                    XElement Consignment_CarrierEl = Consignment_El.Element("Carrier");
                    if (Consignment_CarrierEl != null)
                    {
                        #region Consignment_Carrier (Carrier)
                        XElement Consignment_Carrier_identificationNumberEl = Consignment_CarrierEl.Element("identificationNumber");
                        if (Consignment_Carrier_identificationNumberEl != null) tcpV.Consignment_Carrier_identificationNumber = Consignment_Carrier_identificationNumberEl.Value;
                        XElement Consignment_Carrier_ContactPersonEl = Consignment_CarrierEl.Element("ContactPerson");
                        // ContactPerson under Carrier is optional. When it is absent, the three
                        // Consignment_Carrier_ContactPerson_ properties are untouched.
                        if (Consignment_Carrier_ContactPersonEl != null)
                        {
                            #region Consignment_Carrier_ContactPerson (Carrier_ContactPerson)
                            XElement Consignment_Carrier_ContactPerson_nameEl = Consignment_Carrier_ContactPersonEl.Element("name");
                            if (Consignment_Carrier_ContactPerson_nameEl != null) tcpV.Consignment_Carrier_ContactPerson_name = Consignment_Carrier_ContactPerson_nameEl.Value;
                            XElement Consignment_Carrier_ContactPerson_phoneNumberEl = Consignment_Carrier_ContactPersonEl.Element("phoneNumber");
                            if (Consignment_Carrier_ContactPerson_phoneNumberEl != null) tcpV.Consignment_Carrier_ContactPerson_phoneNumber = Consignment_Carrier_ContactPerson_phoneNumberEl.Value;
                            XElement Consignment_Carrier_ContactPerson_eMailAddressEl = Consignment_Carrier_ContactPersonEl.Element("eMailAddress");
                            if (Consignment_Carrier_ContactPerson_eMailAddressEl != null) tcpV.Consignment_Carrier_ContactPerson_eMailAddress = Consignment_Carrier_ContactPerson_eMailAddressEl.Value;
                            #endregion
                        }
                        #endregion
                    }
                    // The consignment-level Consignor fills Consignment_Consignor_ properties on
                    // tcpV, including Address and ContactPerson. It never reads the house-level
                    // Consignor groups.
                    XElement Consignment_ConsignorEl = Consignment_El.Element("Consignor");
                    if (Consignment_ConsignorEl != null)
                    {
                        #region Consignment_Consignor (Consignor)
                        XElement Consignment_Consignor_identificationNumberEl = Consignment_ConsignorEl.Element("identificationNumber");
                        if (Consignment_Consignor_identificationNumberEl != null) tcpV.Consignment_Consignor_identificationNumber = Consignment_Consignor_identificationNumberEl.Value;
                        XElement Consignment_Consignor_nameEl = Consignment_ConsignorEl.Element("name");
                        if (Consignment_Consignor_nameEl != null) tcpV.Consignment_Consignor_name = Consignment_Consignor_nameEl.Value;
                        // Each address part becomes Consignment_Consignor_Address_<part>, so
                        // <Address><postcode>P</postcode></Address> sets
                        // Consignment_Consignor_Address_postcode to "P".
                        XElement Consignment_Consignor_AddressEl = Consignment_ConsignorEl.Element("Address");
                        if (Consignment_Consignor_AddressEl != null)
                        {
                            #region Consignment_Consignor_Address (Consignor_Address)
                            XElement Consignment_Consignor_Address_streetAndNumberEl = Consignment_Consignor_AddressEl.Element("streetAndNumber");
                            if (Consignment_Consignor_Address_streetAndNumberEl != null) tcpV.Consignment_Consignor_Address_streetAndNumber = Consignment_Consignor_Address_streetAndNumberEl.Value;
                            XElement Consignment_Consignor_Address_postcodeEl = Consignment_Consignor_AddressEl.Element("postcode");
                            if (Consignment_Consignor_Address_postcodeEl != null) tcpV.Consignment_Consignor_Address_postcode = Consignment_Consignor_Address_postcodeEl.Value;
                            XElement Consignment_Consignor_Address_cityEl = Consignment_Consignor_AddressEl.Element("city");
                            if (Consignment_Consignor_Address_cityEl != null) tcpV.Consignment_Consignor_Address_city = Consignment_Consignor_Address_cityEl.Value;
                            XElement Consignment_Consignor_Address_countryEl = Consignment_Consignor_AddressEl.Element("country");
                            if (Consignment_Consignor_Address_countryEl != null) tcpV.Consignment_Consignor_Address_country = Consignment_Consignor_Address_countryEl.Value;
                            #endregion
                        }
                        XElement Consignment_Consignor_ContactPersonEl = Consignment_ConsignorEl.Element("ContactPerson");
                        if (Consignment_Consignor_ContactPersonEl != null)
                        {
                            #region Consignment_Consignor_ContactPerson (Consignor_ContactPerson)
                            XElement Consignment_Consignor_ContactPerson_nameEl = Consignment_Consignor_ContactPersonEl.Element("name");
                            if (Consignment_Consignor_ContactPerson_nameEl != null) tcpV.Consignment_Consignor_ContactPerson_name = Consignment_Consignor_ContactPerson_nameEl.Value;
                            XElement Consignment_Consignor_ContactPerson_phoneNumberEl = Consignment_Consignor_ContactPersonEl.Element("phoneNumber");
                            if (Consignment_Consignor_ContactPerson_phoneNumberEl != null) tcpV.Consignment_Consignor_ContactPerson_phoneNumber = Consignment_Consignor_ContactPerson_phoneNumberEl.Value;
                            XElement Consignment_Consignor_ContactPerson_eMailAddressEl = Consignment_Consignor_ContactPersonEl.Element("eMailAddress");
                            if (Consignment_Consignor_ContactPerson_eMailAddressEl != null) tcpV.Consignment_Consignor_ContactPerson_eMailAddress = Consignment_Consignor_ContactPerson_eMailAddressEl.Value;
                            #endregion
                        }
                        #endregion
                    }
                    // The consignment-level Consignee fills Consignment_Consignee_ properties,
                    // copying identificationNumber, name and Address.
                    XElement Consignment_ConsigneeEl = Consignment_El.Element("Consignee");
                    if (Consignment_ConsigneeEl != null)
                    {
                        #region Consignment_Consignee (Consignee)
                        XElement Consignment_Consignee_identificationNumberEl = Consignment_ConsigneeEl.Element("identificationNumber");
                        if (Consignment_Consignee_identificationNumberEl != null) tcpV.Consignment_Consignee_identificationNumber = Consignment_Consignee_identificationNumberEl.Value;
                        XElement Consignment_Consignee_nameEl = Consignment_ConsigneeEl.Element("name");
                        if (Consignment_Consignee_nameEl != null) tcpV.Consignment_Consignee_name = Consignment_Consignee_nameEl.Value;
                        XElement Consignment_Consignee_AddressEl = Consignment_ConsigneeEl.Element("Address");
                        if (Consignment_Consignee_AddressEl != null)
                        {
                            #region Consignment_Consignee_Address (Consignee_Address)
                            XElement Consignment_Consignee_Address_streetAndNumberEl = Consignment_Consignee_AddressEl.Element("streetAndNumber");
                            if (Consignment_Consignee_Address_streetAndNumberEl != null) tcpV.Consignment_Consignee_Address_streetAndNumber = Consignment_Consignee_Address_streetAndNumberEl.Value;
                            XElement Consignment_Consignee_Address_postcodeEl = Consignment_Consignee_AddressEl.Element("postcode");
                            if (Consignment_Consignee_Address_postcodeEl != null) tcpV.Consignment_Consignee_Address_postcode = Consignment_Consignee_Address_postcodeEl.Value;
                            XElement Consignment_Consignee_Address_cityEl = Consignment_Consignee_AddressEl.Element("city");
                            if (Consignment_Consignee_Address_cityEl != null) tcpV.Consignment_Consignee_Address_city = Consignment_Consignee_Address_cityEl.Value;
                            XElement Consignment_Consignee_Address_countryEl = Consignment_Consignee_AddressEl.Element("country");
                            if (Consignment_Consignee_Address_countryEl != null) tcpV.Consignment_Consignee_Address_country = Consignment_Consignee_Address_countryEl.Value;
                            #endregion
                        }
                        #endregion
                    }
                    // Consignment-level actors fill tcpV.Consignment_AdditionalSupplyChainActor in
                    // document order. The list is assigned only when the first actor arrives.
                    foreach (XElement AdditionalSupplyChainActorEl in Consignment_El.Elements("AdditionalSupplyChainActor"))
                    {
                        AdditionalSupplyChainActor Consignment_AdditionalSupplyChainActor = new AdditionalSupplyChainActor();
                        XElement Consignment_AdditionalSupplyChainActor_sequenceNumberEl = AdditionalSupplyChainActorEl.Element("sequenceNumber");
                        if (Consignment_AdditionalSupplyChainActor_sequenceNumberEl != null) Consignment_AdditionalSupplyChainActor.sequenceNumber = int.Parse(Consignment_AdditionalSupplyChainActor_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                        XElement Consignment_AdditionalSupplyChainActor_roleEl = AdditionalSupplyChainActorEl.Element("role");
                        if (Consignment_AdditionalSupplyChainActor_roleEl != null) Consignment_AdditionalSupplyChainActor.role = Consignment_AdditionalSupplyChainActor_roleEl.Value;
                        XElement Consignment_AdditionalSupplyChainActor_identificationNumberEl = AdditionalSupplyChainActorEl.Element("identificationNumber");
                        if (Consignment_AdditionalSupplyChainActor_identificationNumberEl != null) Consignment_AdditionalSupplyChainActor.identificationNumber = Consignment_AdditionalSupplyChainActor_identificationNumberEl.Value;
                        if (tcpV.Consignment_AdditionalSupplyChainActor == null) tcpV.Consignment_AdditionalSupplyChainActor = new System.Collections.Generic.List<AdditionalSupplyChainActor>();
                            tcpV.Consignment_AdditionalSupplyChainActor.Add(Consignment_AdditionalSupplyChainActor);
                    }
                    // Each TransportEquipment owns its Seal and GoodsReference lists, which are
                    // filled before the equipment is appended to tcpV. Seals therefore stay
                    // grouped with the equipment they were listed under.
                    foreach (XElement TransportEquipmentEl in Consignment_El.Elements("TransportEquipment"))
                    {
                        TransportEquipment Consignment_TransportEquipment = new TransportEquipment();
                        XElement Consignment_TransportEquipment_sequenceNumberEl = TransportEquipmentEl.Element("sequenceNumber");
                        if (Consignment_TransportEquipment_sequenceNumberEl != null) Consignment_TransportEquipment.sequenceNumber = int.Parse(Consignment_TransportEquipment_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                        XElement Consignment_TransportEquipment_containerIdentificationNumberEl = TransportEquipmentEl.Element("containerIdentificationNumber");
                        if (Consignment_TransportEquipment_containerIdentificationNumberEl != null) Consignment_TransportEquipment.containerIdentificationNumber = Consignment_TransportEquipment_containerIdentificationNumberEl.Value;
                        XElement Consignment_TransportEquipment_numberOfSealsEl = TransportEquipmentEl.Element("numberOfSeals");
                        // numberOfSeals is stored as written and is independent of how many Seal
                        // children follow. A value of "2" with three Seal elements gives 2 and a
                        // three-entry Seal list.
                        if (Consignment_TransportEquipment_numberOfSealsEl != null) Consignment_TransportEquipment.numberOfSeals = int.Parse(Consignment_TransportEquipment_numberOfSealsEl.Value, CultureInfo.InvariantCulture);
                        // Seals are read from this TransportEquipment element only, so a Seal
                        // elsewhere in Consignment is not collected into this list.
                        foreach (XElement SealEl in TransportEquipmentEl.Elements("Seal"))
                        {
                            Seal Consignment_TransportEquipment_Seal = new Seal();
                            XElement Consignment_TransportEquipment_Seal_sequenceNumberEl = SealEl.Element("sequenceNumber");
                            if (Consignment_TransportEquipment_Seal_sequenceNumberEl != null) Consignment_TransportEquipment_Seal.sequenceNumber = int.Parse(Consignment_TransportEquipment_Seal_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                            XElement Consignment_TransportEquipment_Seal_identifierEl = SealEl.Element("identifier");
                            // identifier is kept as text, so seal identifiers with letters or
                            // leading zeros are stored unchanged.
                            if (Consignment_TransportEquipment_Seal_identifierEl != null) Consignment_TransportEquipment_Seal.identifier = Consignment_TransportEquipment_Seal_identifierEl.Value;
                            if (Consignment_TransportEquipment.Seal == null) Consignment_TransportEquipment.Seal = new System.Collections.Generic.List<Seal>();
                                Consignment_TransportEquipment.Seal.Add(Consignment_TransportEquipment_Seal);
                        }
                        // GoodsReference entries are collected per equipment, in document order.
                        foreach (XElement GoodsReferenceEl in TransportEquipmentEl.Elements("GoodsReference"))
                        {
                            GoodsReference Consignment_TransportEquipment_GoodsReference = new GoodsReference();
                            XElement Consignment_TransportEquipment_GoodsReference_sequenceNumberEl = GoodsReferenceEl.Element("sequenceNumber");
                            if (Consignment_TransportEquipment_GoodsReference_sequenceNumberEl != null) Consignment_TransportEquipment_GoodsReference.sequenceNumber = int.Parse(Consignment_TransportEquipment_GoodsReference_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                            XElement Consignment_TransportEquipment_GoodsReference_declarationGoodsItemNumberEl = GoodsReferenceEl.Element("declarationGoodsItemNumber");
                            // declarationGoodsItemNumber is stored only as an int. No object
                            // reference to a matching ConsignmentItem is set.
                            if (Consignment_TransportEquipment_GoodsReference_declarationGoodsItemNumberEl != null) Consignment_TransportEquipment_GoodsReference.declarationGoodsItemNumber = int.Parse(Consignment_TransportEquipment_GoodsReference_declarationGoodsItemNumberEl.Value, CultureInfo.InvariantCulture);
                            if (Consignment_TransportEquipment.GoodsReference == null) Consignment_TransportEquipment.GoodsReference = new System.Collections.Generic.List<GoodsReference>();
                                Consignment_TransportEquipment.GoodsReference.Add(Consignment_TransportEquipment_GoodsReference);
                        }
                        // The equipment list on tcpV is created by the first TransportEquipment.
                        // Without that element it is never assigned here.
                        if (tcpV.Consignment_TransportEquipment == null) tcpV.Consignment_TransportEquipment = new System.Collections.Generic.List<TransportEquipment>();
                            tcpV.Consignment_TransportEquipment.Add(Consignment_TransportEquipment);
                    }
                    // LocationOfGoods has several subgroups: CustomsOffice, GNSS,
                    // EconomicOperator, Address, PostcodeAddress and ContactPerson. Every one
                    // present is copied, and no choice is made between them.
                    XElement Consignment_LocationOfGoodsEl = Consignment_El.Element("LocationOfGoods");
                    if (Consignment_LocationOfGoodsEl != null)
                    {
                        #region Consignment_LocationOfGoods (LocationOfGoods)
                        // typeOfLocation and qualifierOfIdentification stay strings, so
                        // single-letter codes are stored exactly as given.
                        XElement Consignment_LocationOfGoods_typeOfLocationEl = Consignment_LocationOfGoodsEl.Element("typeOfLocation");
                        if (Consignment_LocationOfGoods_typeOfLocationEl != null) tcpV.Consignment_LocationOfGoods_typeOfLocation = Consignment_LocationOfGoods_typeOfLocationEl.Value;
                        XElement Consignment_LocationOfGoods_qualifierOfIdentificationEl = Consignment_LocationOfGoodsEl.Element("qualifierOfIdentification");
                        if (Consignment_LocationOfGoods_qualifierOfIdentificationEl != null) tcpV.Consignment_LocationOfGoods_qualifierOfIdentification = Consignment_LocationOfGoods_qualifierOfIdentificationEl.Value;
                        XElement Consignment_LocationOfGoods_authorisationNumberEl = Consignment_LocationOfGoodsEl.Element("authorisationNumber");
                        if (Consignment_LocationOfGoods_authorisationNumberEl != null) tcpV.Consignment_LocationOfGoods_authorisationNumber = Consignment_LocationOfGoods_authorisationNumberEl.Value;
                        XElement Consignment_LocationOfGoods_additionalIdentifierEl = Consignment_LocationOfGoodsEl.Element("additionalIdentifier");
                        if (Consignment_LocationOfGoods_additionalIdentifierEl != null) tcpV.Consignment_LocationOfGoods_additionalIdentifier = Consignment_LocationOfGoods_additionalIdentifierEl.Value;
                        XElement Consignment_LocationOfGoods_UNLocodeEl = Consignment_LocationOfGoodsEl.Element("UNLocode");
                        if (Consignment_LocationOfGoods_UNLocodeEl != null) tcpV.Consignment_LocationOfGoods_UNLocode = Consignment_LocationOfGoods_UNLocodeEl.Value;
                        XElement Consignment_LocationOfGoods_CustomsOfficeEl = Consignment_LocationOfGoodsEl.Element("CustomsOffice");
                        if (Consignment_LocationOfGoods_CustomsOfficeEl != null)
                        {
                            #region Consignment_LocationOfGoods_CustomsOffice (LocationOfGoods_CustomsOffice)
                            XElement Consignment_LocationOfGoods_CustomsOffice_referenceNumberEl = Consignment_LocationOfGoods_CustomsOfficeEl.Element("referenceNumber");
                            if (Consignment_LocationOfGoods_CustomsOffice_referenceNumberEl != null) tcpV.Consignment_LocationOfGoods_CustomsOffice_referenceNumber = Consignment_LocationOfGoods_CustomsOffice_referenceNumberEl.Value;
                            #endregion
                        }
                        // latitude and longitude stay strings. "50.0875" is stored as that text,
                        // with no numeric parsing, range check or culture conversion, so a comma
                        // decimal is also kept as written.
                        XElement Consignment_LocationOfGoods_GNSSEl = Consignment_LocationOfGoodsEl.Element("GNSS");
                        if (Consignment_LocationOfGoods_GNSSEl != null)
                        {
                            #region Consignment_LocationOfGoods_GNSS (LocationOfGoods_GNSS)
                            XElement Consignment_LocationOfGoods_GNSS_latitudeEl = Consignment_LocationOfGoods_GNSSEl.Element("latitude");
                            if (Consignment_LocationOfGoods_GNSS_latitudeEl != null) tcpV.Consignment_LocationOfGoods_GNSS_latitude = Consignment_LocationOfGoods_GNSS_latitudeEl.Value;
                            XElement Consignment_LocationOfGoods_GNSS_longitudeEl = Consignment_LocationOfGoods_GNSSEl.Element("longitude");
                            if (Consignment_LocationOfGoods_GNSS_longitudeEl != null) tcpV.Consignment_LocationOfGoods_GNSS_longitude = Consignment_LocationOfGoods_GNSS_longitudeEl.Value;
                            #endregion
                        }
                        XElement Consignment_LocationOfGoods_EconomicOperatorEl = Consignment_LocationOfGoodsEl.Element("EconomicOperator");
                        if (Consignment_LocationOfGoods_EconomicOperatorEl != null)
                        {
                            #region Consignment_LocationOfGoods_EconomicOperator (LocationOfGoods_EconomicOperator)
                            XElement Consignment_LocationOfGoods_EconomicOperator_identificationNumberEl = Consignment_LocationOfGoods_EconomicOperatorEl.Element("identificationNumber");
                            if (Consignment_LocationOfGoods_EconomicOperator_identificationNumberEl != null) tcpV.Consignment_LocationOfGoods_EconomicOperator_identificationNumber = Consignment_LocationOfGoods_EconomicOperator_identificationNumberEl.Value;
                            #endregion
                        }
                        // Address under LocationOfGoods fills Consignment_LocationOfGoods_Address_
                        // properties, separately from the PostcodeAddress parts read next.
                        XElement Consignment_LocationOfGoods_AddressEl = Consignment_LocationOfGoodsEl.Element("Address");
                        if (Consignment_LocationOfGoods_AddressEl != null)
                        {
                            #region Consignment_LocationOfGoods_Address (LocationOfGoods_Address)
                            XElement Consignment_LocationOfGoods_Address_streetAndNumberEl = Consignment_LocationOfGoods_AddressEl.Element("streetAndNumber");
                            if (Consignment_LocationOfGoods_Address_streetAndNumberEl != null) tcpV.Consignment_LocationOfGoods_Address_streetAndNumber = Consignment_LocationOfGoods_Address_streetAndNumberEl.Value;
                            XElement Consignment_LocationOfGoods_Address_postcodeEl = Consignment_LocationOfGoods_AddressEl.Element("postcode");
                            if (Consignment_LocationOfGoods_Address_postcodeEl != null) tcpV.Consignment_LocationOfGoods_Address_postcode = Consignment_LocationOfGoods_Address_postcodeEl.Value;
                            XElement Consignment_LocationOfGoods_Address_cityEl = Consignment_LocationOfGoods_AddressEl.Element("city");
                            if (Consignment_LocationOfGoods_Address_cityEl != null) tcpV.Consignment_LocationOfGoods_Address_city = Consignment_LocationOfGoods_Address_cityEl.Value;
                            XElement Consignment_LocationOfGoods_Address_countryEl = Consignment_LocationOfGoods_AddressEl.Element("country");
                            if (Consignment_LocationOfGoods_Address_countryEl != null) tcpV.Consignment_LocationOfGoods_Address_country = Consignment_LocationOfGoods_Address_countryEl.Value;
                            #endregion
                        }
                        // PostcodeAddress gives houseNumber, postcode and country as strings.
                        // houseNumber may contain letters such as "12a" without error.
                        XElement Consignment_LocationOfGoods_PostcodeAddressEl = Consignment_LocationOfGoodsEl.Element("PostcodeAddress");
                        if (Consignment_LocationOfGoods_PostcodeAddressEl != null)
                        {
                            #region Consignment_LocationOfGoods_PostcodeAddress (LocationOfGoods_PostcodeAddress)
                            XElement Consignment_LocationOfGoods_PostcodeAddress_houseNumberEl = Consignment_LocationOfGoods_PostcodeAddressEl.Element("houseNumber");
                            if (Consignment_LocationOfGoods_PostcodeAddress_houseNumberEl != null) tcpV.Consignment_LocationOfGoods_PostcodeAddress_houseNumber = Consignment_LocationOfGoods_PostcodeAddress_houseNumberEl.Value;
                            XElement Consignment_LocationOfGoods_PostcodeAddress_postcodeEl = Consignment_LocationOfGoods_PostcodeAddressEl.Element("postcode");
                            if (Consignment_LocationOfGoods_PostcodeAddress_postcodeEl != null) tcpV.Consignment_LocationOfGoods_PostcodeAddress_postcode = Consignment_LocationOfGoods_PostcodeAddress_postcodeEl.Value;
                            XElement Consignment_LocationOfGoods_PostcodeAddress_countryEl = Consignment_LocationOfGoods_PostcodeAddressEl.Element("country");
                            if (Consignment_LocationOfGoods_PostcodeAddress_countryEl != null) tcpV.Consignment_LocationOfGoods_PostcodeAddress_country = Consignment_LocationOfGoods_PostcodeAddress_countryEl.Value;
                            #endregion
                        }
                        // ContactPerson for LocationOfGoods is copied like the other contact
                        // groups, as three raw strings.
                        XElement Consignment_LocationOfGoods_ContactPersonEl = Consignment_LocationOfGoodsEl.Element("ContactPerson");
                        if (Consignment_LocationOfGoods_ContactPersonEl != null)
                        {
                            #region Consignment_LocationOfGoods_ContactPerson (LocationOfGoods_ContactPerson)
                            XElement Consignment_LocationOfGoods_ContactPerson_nameEl = Consignment_LocationOfGoods_ContactPersonEl.Element("name");
                            if (Consignment_LocationOfGoods_ContactPerson_nameEl != null) tcpV.Consignment_LocationOfGoods_ContactPerson_name = Consignment_LocationOfGoods_ContactPerson_nameEl.Value;
                            XElement Consignment_LocationOfGoods_ContactPerson_phoneNumberEl = Consignment_LocationOfGoods_ContactPersonEl.Element("phoneNumber");
                            if (Consignment_LocationOfGoods_ContactPerson_phoneNumberEl != null) tcpV.Consignment_LocationOfGoods_ContactPerson_phoneNumber = Consignment_LocationOfGoods_ContactPerson_phoneNumberEl.Value;
                            XElement Consignment_LocationOfGoods_ContactPerson_eMailAddressEl = Consignment_LocationOfGoods_ContactPersonEl.Element("eMailAddress");
                            if (Consignment_LocationOfGoods_ContactPerson_eMailAddressEl != null) tcpV.Consignment_LocationOfGoods_ContactPerson_eMailAddress = Consignment_LocationOfGoods_ContactPerson_eMailAddressEl.Value;
                            #endregion
                        }
                        #endregion
                    }
                    // Consignment-level DepartureTransportMeans uses the same fields and int rule
                    // as the house-level loop, but fills tcpV's own list.
                    foreach (XElement DepartureTransportMeansEl in Consignment_El.Elements("DepartureTransportMeans"))
                    {
                        DepartureTransportMeans Consignment_DepartureTransportMeans = new DepartureTransportMeans();
                        XElement Consignment_DepartureTransportMeans_sequenceNumberEl = DepartureTransportMeansEl.Element("sequenceNumber");
                        if (Consignment_DepartureTransportMeans_sequenceNumberEl != null) Consignment_DepartureTransportMeans.sequenceNumber = int.Parse(Consignment_DepartureTransportMeans_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                        XElement Consignment_DepartureTransportMeans_typeOfIdentificationEl = DepartureTransportMeansEl.Element("typeOfIdentification");
                        if (Consignment_DepartureTransportMeans_typeOfIdentificationEl != null) Consignment_DepartureTransportMeans.typeOfIdentification = int.Parse(Consignment_DepartureTransportMeans_typeOfIdentificationEl.Value, CultureInfo.InvariantCulture);
                        XElement Consignment_DepartureTransportMeans_identificationNumberEl = DepartureTransportMeansEl.Element("identificationNumber");
                        if (Consignment_DepartureTransportMeans_identificationNumberEl != null) Consignment_DepartureTransportMeans.identificationNumber = Consignment_DepartureTransportMeans_identificationNumberEl.Value;
                        XElement Consignment_DepartureTransportMeans_nationalityEl = DepartureTransportMeansEl.Element("nationality");
                        if (Consignment_DepartureTransportMeans_nationalityEl != null) Consignment_DepartureTransportMeans.nationality = Consignment_DepartureTransportMeans_nationalityEl.Value;
                        if (tcpV.Consignment_DepartureTransportMeans == null) tcpV.Consignment_DepartureTransportMeans = new System.Collections.Generic.List<DepartureTransportMeans>();
                            tcpV.Consignment_DepartureTransportMeans.Add(Consignment_DepartureTransportMeans);
                    }
                    // Routing countries are kept in document order, each with its own
                    // sequenceNumber. The list is not sorted by that number.
                    foreach (XElement CountryOfRoutingOfConsignmentEl in Consignment_El.Elements("CountryOfRoutingOfConsignment"))
                    {
                        CountryOfRoutingOfConsignment Consignment_CountryOfRoutingOfConsignment = new CountryOfRoutingOfConsignment();
                        XElement Consignment_CountryOfRoutingOfConsignment_sequenceNumberEl = CountryOfRoutingOfConsignmentEl.Element("sequenceNumber");
                        if (Consignment_CountryOfRoutingOfConsignment_sequenceNumberEl != null) Consignment_CountryOfRoutingOfConsignment.sequenceNumber = int.Parse(Consignment_CountryOfRoutingOfConsignment_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                        XElement Consignment_CountryOfRoutingOfConsignment_countryEl = CountryOfRoutingOfConsignmentEl.Element("country");
                        if (Consignment_CountryOfRoutingOfConsignment_countryEl != null) Consignment_CountryOfRoutingOfConsignment.country = Consignment_CountryOfRoutingOfConsignment_countryEl.Value;
                        if (tcpV.Consignment_CountryOfRoutingOfConsignment == null) tcpV.Consignment_CountryOfRoutingOfConsignment = new System.Collections.Generic.List<CountryOfRoutingOfConsignment>();
                            tcpV.Consignment_CountryOfRoutingOfConsignment.Add(Consignment_CountryOfRoutingOfConsignment);
                    }
                    // In ActiveBorderTransportMeans, only sequenceNumber and typeOfIdentification
                    // are numeric. customsOfficeAtBorderReferenceNumber and
                    // conveyanceReferenceNumber stay strings.
                    foreach (XElement ActiveBorderTransportMeansEl in Consignment_El.Elements("ActiveBorderTransportMeans"))
                    {
                        ActiveBorderTransportMeans Consignment_ActiveBorderTransportMeans = new ActiveBorderTransportMeans();
                        XElement Consignment_ActiveBorderTransportMeans_sequenceNumberEl = ActiveBorderTransportMeansEl.Element("sequenceNumber");
                        if (Consignment_ActiveBorderTransportMeans_sequenceNumberEl != null) Consignment_ActiveBorderTransportMeans.sequenceNumber = int.Parse(Consignment_ActiveBorderTransportMeans_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                        XElement Consignment_ActiveBorderTransportMeans_customsOfficeAtBorderReferenceNumberEl = ActiveBorderTransportMeansEl.Element("customsOfficeAtBorderReferenceNumber");
                        if (Consignment_ActiveBorderTransportMeans_customsOfficeAtBorderReferenceNumberEl != null) Consignment_ActiveBorderTransportMeans.customsOfficeAtBorderReferenceNumber = Consignment_ActiveBorderTransportMeans_customsOfficeAtBorderReferenceNumberEl.Value;
                        XElement Consignment_ActiveBorderTransportMeans_typeOfIdentificationEl = ActiveBorderTransportMeansEl.Element("typeOfIdentification");
                        if (Consignment_ActiveBorderTransportMeans_typeOfIdentificationEl != null) Consignment_ActiveBorderTransportMeans.typeOfIdentification = int.Parse(Consignment_ActiveBorderTransportMeans_typeOfIdentificationEl.Value, CultureInfo.InvariantCulture);
                        XElement Consignment_ActiveBorderTransportMeans_identificationNumberEl = ActiveBorderTransportMeansEl.Element("identificationNumber");
                        if (Consignment_ActiveBorderTransportMeans_identificationNumberEl != null) Consignment_ActiveBorderTransportMeans.identificationNumber = Consignment_ActiveBorderTransportMeans_identificationNumberEl.Value;
                        XElement Consignment_ActiveBorderTransportMeans_nationalityEl = ActiveBorderTransportMeansEl.Element("nationality");
                        if (Consignment_ActiveBorderTransportMeans_nationalityEl != null) Consignment_ActiveBorderTransportMeans.nationality = Consignment_ActiveBorderTransportMeans_nationalityEl.Value;
                        XElement Consignment_ActiveBorderTransportMeans_conveyanceReferenceNumberEl = ActiveBorderTransportMeansEl.Element("conveyanceReferenceNumber");
                        if (Consignment_ActiveBorderTransportMeans_conveyanceReferenceNumberEl != null) Consignment_ActiveBorderTransportMeans.conveyanceReferenceNumber = Consignment_ActiveBorderTransportMeans_conveyanceReferenceNumberEl.Value;
                        if (tcpV.Consignment_ActiveBorderTransportMeans == null) tcpV.Consignment_ActiveBorderTransportMeans = new System.Collections.Generic.List<ActiveBorderTransportMeans>();
                            tcpV.Consignment_ActiveBorderTransportMeans.Add(Consignment_ActiveBorderTransportMeans);
                    }
                    // PlaceOfLoading reads UNLocode, country and location as strings. The method
                    // does not check them against each other.
                    XElement Consignment_PlaceOfLoadingEl = Consignment_El.Element("PlaceOfLoading");
                    if (Consignment_PlaceOfLoadingEl != null)
                    {
                        #region Consignment_PlaceOfLoading (PlaceOfLoading)
                        XElement Consignment_PlaceOfLoading_UNLocodeEl = Consignment_PlaceOfLoadingEl.Element("UNLocode");
                        if (Consignment_PlaceOfLoading_UNLocodeEl != null) tcpV.Consignment_PlaceOfLoading_UNLocode = Consignment_PlaceOfLoading_UNLocodeEl.Value;
                        XElement Consignment_PlaceOfLoading_countryEl = Consignment_PlaceOfLoadingEl.Element("country");
                        if (Consignment_PlaceOfLoading_countryEl != null) tcpV.Consignment_PlaceOfLoading_country = Consignment_PlaceOfLoading_countryEl.Value;
                        XElement Consignment_PlaceOfLoading_locationEl = Consignment_PlaceOfLoadingEl.Element("location");
                        if (Consignment_PlaceOfLoading_locationEl != null) tcpV.Consignment_PlaceOfLoading_location = Consignment_PlaceOfLoading_locationEl.Value;
                        #endregion
                    }
                    // PlaceOfUnloading mirrors PlaceOfLoading with its own
                    // Consignment_PlaceOfUnloading_ properties.
                    XElement Consignment_PlaceOfUnloadingEl = Consignment_El.Element("PlaceOfUnloading");
                    if (Consignment_PlaceOfUnloadingEl != null)
                    {
                        #region Consignment_PlaceOfUnloading (PlaceOfUnloading)
                        XElement Consignment_PlaceOfUnloading_UNLocodeEl = Consignment_PlaceOfUnloadingEl.Element("UNLocode");
                        if (Consignment_PlaceOfUnloading_UNLocodeEl != null) tcpV.Consignment_PlaceOfUnloading_UNLocode = Consignment_PlaceOfUnloading_UNLocodeEl.Value;
                        XElement Consignment_PlaceOfUnloading_countryEl = Consignment_PlaceOfUnloadingEl.Element("country");
                        if (Consignment_PlaceOfUnloading_countryEl != null) tcpV.Consignment_PlaceOfUnloading_country = Consignment_PlaceOfUnloading_countryEl.Value;
                        XElement Consignment_PlaceOfUnloading_locationEl = Consignment_PlaceOfUnloadingEl.Element("location");
                        if (Consignment_PlaceOfUnloading_locationEl != null) tcpV.Consignment_PlaceOfUnloading_location = Consignment_PlaceOfUnloading_locationEl.Value;
                        #endregion
                    }
                    // Consignment-level PreviousDocument reads the same four fields as the house
                    // level, into tcpV.Consignment_PreviousDocument.
                    foreach (XElement PreviousDocumentEl in Consignment_El.Elements("PreviousDocument"))
                    {
                        PreviousDocument Consignment_PreviousDocument = new PreviousDocument();
                        XElement Consignment_PreviousDocument_sequenceNumberEl = PreviousDocumentEl.Element("sequenceNumber");
                        if (Consignment_PreviousDocument_sequenceNumberEl != null) Consignment_PreviousDocument.sequenceNumber = int.Parse(Consignment_PreviousDocument_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                        XElement Consignment_PreviousDocument_typeEl = PreviousDocumentEl.Element("type");
                        if (Consignment_PreviousDocument_typeEl != null) Consignment_PreviousDocument.type = Consignment_PreviousDocument_typeEl.Value;
                        XElement Consignment_PreviousDocument_referenceNumberEl = PreviousDocumentEl.Element("referenceNumber");
                        if (Consignment_PreviousDocument_referenceNumberEl != null) Consignment_PreviousDocument.referenceNumber = Consignment_PreviousDocument_referenceNumberEl.Value;
                        XElement Consignment_PreviousDocument_complementOfInformationEl = PreviousDocumentEl.Element("complementOfInformation");
                        if (Consignment_PreviousDocument_complementOfInformationEl != null) Consignment_PreviousDocument.complementOfInformation = Consignment_PreviousDocument_complementOfInformationEl.Value;
                        if (tcpV.Consignment_PreviousDocument == null) tcpV.Consignment_PreviousDocument = new System.Collections.Generic.List<PreviousDocument>();
                            tcpV.Consignment_PreviousDocument.Add(Consignment_PreviousDocument);
                    }
                    // Consignment-level SupportingDocument reads five fields and appends to
                    // tcpV.Consignment_SupportingDocument in document order.
                    foreach (XElement SupportingDocumentEl in Consignment_El.Elements("SupportingDocument"))
                    {
                        SupportingDocument Consignment_SupportingDocument = new SupportingDocument();
                        XElement Consignment_SupportingDocument_sequenceNumberEl = SupportingDocumentEl.Element("sequenceNumber");
                        if (Consignment_SupportingDocument_sequenceNumberEl != null) Consignment_SupportingDocument.sequenceNumber = int.Parse(Consignment_SupportingDocument_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                        XElement Consignment_SupportingDocument_typeEl = SupportingDocumentEl.Element("type");
                        if (Consignment_SupportingDocument_typeEl != null) Consignment_SupportingDocument.type = Consignment_SupportingDocument_typeEl.Value;
                        XElement Consignment_SupportingDocument_referenceNumberEl = SupportingDocumentEl.Element("referenceNumber");
                        if (Consignment_SupportingDocument_referenceNumberEl != null) Consignment_SupportingDocument.referenceNumber = Consignment_SupportingDocument_referenceNumberEl.Value;
                        XElement Consignment_SupportingDocument_documentLineItemNumberEl = SupportingDocumentEl.Element("documentLineItemNumber");
                        if (Consignment_SupportingDocument_documentLineItemNumberEl != null) Consignment_SupportingDocument.documentLineItemNumber = int.Parse(Consignment_SupportingDocument_documentLineItemNumberEl.Value, CultureInfo.InvariantCulture);
                        XElement Consignment_SupportingDocument_complementOfInformationEl = SupportingDocumentEl.Element("complementOfInformation");
                        if (Consignment_SupportingDocument_complementOfInformationEl != null) Consignment_SupportingDocument.complementOfInformation = Consignment_SupportingDocument_complementOfInformationEl.Value;
                        if (tcpV.Consignment_SupportingDocument == null) tcpV.Consignment_SupportingDocument = new System.Collections.Generic.List<SupportingDocument>();
                            tcpV.Consignment_SupportingDocument.Add(Consignment_SupportingDocument);
                    }
                    // Consignment-level TransportDocument entries are kept separate from the house
                    // and item TransportDocument lists.
                    foreach (XElement TransportDocumentEl in Consignment_El.Elements("TransportDocument"))
                    {
                        TransportDocument Consignment_TransportDocument = new TransportDocument();
                        XElement Consignment_TransportDocument_sequenceNumberEl = TransportDocumentEl.Element("sequenceNumber");
                        if (Consignment_TransportDocument_sequenceNumberEl != null) Consignment_TransportDocument.sequenceNumber = int.Parse(Consignment_TransportDocument_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                        XElement Consignment_TransportDocument_typeEl = TransportDocumentEl.Element("type");
                        if (Consignment_TransportDocument_typeEl != null) Consignment_TransportDocument.type = Consignment_TransportDocument_typeEl.Value;
                        XElement Consignment_TransportDocument_referenceNumberEl = TransportDocumentEl.Element("referenceNumber");
                        if (Consignment_TransportDocument_referenceNumberEl != null) Consignment_TransportDocument.referenceNumber = Consignment_TransportDocument_referenceNumberEl.Value;
                        if (tcpV.Consignment_TransportDocument == null) tcpV.Consignment_TransportDocument = new System.Collections.Generic.List<TransportDocument>();
                            tcpV.Consignment_TransportDocument.Add(Consignment_TransportDocument);
                    }
                    // Consignment-level AdditionalReference reads three fields, like the house
                    // level.
                    foreach (XElement AdditionalReferenceEl in Consignment_El.Elements("AdditionalReference"))
                    {
                        AdditionalReference Consignment_AdditionalReference = new AdditionalReference();
                        XElement Consignment_AdditionalReference_sequenceNumberEl = AdditionalReferenceEl.Element("sequenceNumber");
                        if (Consignment_AdditionalReference_sequenceNumberEl != null) Consignment_AdditionalReference.sequenceNumber = int.Parse(Consignment_AdditionalReference_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                        XElement Consignment_AdditionalReference_typeEl = AdditionalReferenceEl.Element("type");
                        if (Consignment_AdditionalReference_typeEl != null) Consignment_AdditionalReference.type = Consignment_AdditionalReference_typeEl.Value;
                        XElement Consignment_AdditionalReference_referenceNumberEl = AdditionalReferenceEl.Element("referenceNumber");
                        if (Consignment_AdditionalReference_referenceNumberEl != null) Consignment_AdditionalReference.referenceNumber = Consignment_AdditionalReference_referenceNumberEl.Value;
                        if (tcpV.Consignment_AdditionalReference == null) tcpV.Consignment_AdditionalReference = new System.Collections.Generic.List<AdditionalReference>();
                            tcpV.Consignment_AdditionalReference.Add(Consignment_AdditionalReference);
                    }
                    // Consignment-level AdditionalInformation fills
                    // tcpV.Consignment_AdditionalInformation. Duplicate entries are all kept.
                    foreach (XElement AdditionalInformationEl in Consignment_El.Elements("AdditionalInformation"))
                    {
                        AdditionalInformation Consignment_AdditionalInformation = new AdditionalInformation();
                        XElement Consignment_AdditionalInformation_sequenceNumberEl = AdditionalInformationEl.Element("sequenceNumber");
                        if (Consignment_AdditionalInformation_sequenceNumberEl != null) Consignment_AdditionalInformation.sequenceNumber = int.Parse(Consignment_AdditionalInformation_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                        XElement Consignment_AdditionalInformation_codeEl = AdditionalInformationEl.Element("code");
                        if (Consignment_AdditionalInformation_codeEl != null) Consignment_AdditionalInformation.code = Consignment_AdditionalInformation_codeEl.Value;
                        XElement Consignment_AdditionalInformation_textEl = AdditionalInformationEl.Element("text");
                        if (Consignment_AdditionalInformation_textEl != null) Consignment_AdditionalInformation.text = Consignment_AdditionalInformation_textEl.Value;
                        if (tcpV.Consignment_AdditionalInformation == null) tcpV.Consignment_AdditionalInformation = new System.Collections.Generic.List<AdditionalInformation>();
                            tcpV.Consignment_AdditionalInformation.Add(Consignment_AdditionalInformation);
                    }
                    // The consignment-level TransportCharges group fills only
                    // Consignment_TransportCharges_methodOfPayment.
                    XElement Consignment_TransportChargesEl = Consignment_El.Element("TransportCharges");
                    if (Consignment_TransportChargesEl != null)
                    {
                        #region Consignment_TransportCharges (TransportCharges)
                        XElement Consignment_TransportCharges_methodOfPaymentEl = Consignment_TransportChargesEl.Element("methodOfPayment");
                        if (Consignment_TransportCharges_methodOfPaymentEl != null) tcpV.Consignment_TransportCharges_methodOfPayment = Consignment_TransportCharges_methodOfPaymentEl.Value;
                        #endregion
                    }
                    // ConsigneeActual is read independently of the consignment-level Consignee.
                    // Both can be present, and each fills its own prefixed properties.
                    XElement Consignment_ConsigneeActualEl = Consignment_El.Element("ConsigneeActual");
                    if (Consignment_ConsigneeActualEl != null)
                    {
                        #region Consignment_ConsigneeActual (ConsigneeActual)
                        XElement Consignment_ConsigneeActual_identificationNumberEl = Consignment_ConsigneeActualEl.Element("identificationNumber");
                        if (Consignment_ConsigneeActual_identificationNumberEl != null) tcpV.Consignment_ConsigneeActual_identificationNumber = Consignment_ConsigneeActual_identificationNumberEl.Value;
                        XElement Consignment_ConsigneeActual_nameEl = Consignment_ConsigneeActualEl.Element("name");
                        if (Consignment_ConsigneeActual_nameEl != null) tcpV.Consignment_ConsigneeActual_name = Consignment_ConsigneeActual_nameEl.Value;
                        XElement Consignment_ConsigneeActual_AddressEl = Consignment_ConsigneeActualEl.Element("Address");
                        if (Consignment_ConsigneeActual_AddressEl != null)
                        {
                            #region Consignment_ConsigneeActual_Address (ConsigneeActual_Address)
                            XElement Consignment_ConsigneeActual_Address_streetAndNumberEl = Consignment_ConsigneeActual_AddressEl.Element("streetAndNumber");
                            if (Consignment_ConsigneeActual_Address_streetAndNumberEl != null) tcpV.Consignment_ConsigneeActual_Address_streetAndNumber = Consignment_ConsigneeActual_Address_streetAndNumberEl.Value;
                            XElement Consignment_ConsigneeActual_Address_postcodeEl = Consignment_ConsigneeActual_AddressEl.Element("postcode");
                            if (Consignment_ConsigneeActual_Address_postcodeEl != null) tcpV.Consignment_ConsigneeActual_Address_postcode = Consignment_ConsigneeActual_Address_postcodeEl.Value;
                            XElement Consignment_ConsigneeActual_Address_cityEl = Consignment_ConsigneeActual_AddressEl.Element("city");
                            if (Consignment_ConsigneeActual_Address_cityEl != null) tcpV.Consignment_ConsigneeActual_Address_city = Consignment_ConsigneeActual_Address_cityEl.Value;
                            XElement Consignment_ConsigneeActual_Address_countryEl = Consignment_ConsigneeActual_AddressEl.Element("country");
                            if (Consignment_ConsigneeActual_Address_countryEl != null) tcpV.Consignment_ConsigneeActual_Address_country = Consignment_ConsigneeActual_Address_countryEl.Value;
                            #endregion
                        }
                        #endregion
                    }
                    // Each Incident gathers its flattened Endorsement, Location and Transhipment
                    // groups, plus its own TransportEquipment list, before it is appended to
                    // tcpV.Consignment_Incident.
                    foreach (XElement IncidentEl in Consignment_El.Elements("Incident"))
                    {
                        Incident Consignment_Incident = new Incident();
                        XElement Consignment_Incident_sequenceNumberEl = IncidentEl.Element("sequenceNumber");
                        if (Consignment_Incident_sequenceNumberEl != null) Consignment_Incident.sequenceNumber = int.Parse(Consignment_Incident_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                        XElement Consignment_Incident_codeEl = IncidentEl.Element("code");
                        // Incident code is parsed as an int, whereas AdditionalInformation code
                        // elsewhere stays a string. A code such as "2" works here, but "02A"
                        // throws.
                        if (Consignment_Incident_codeEl != null) Consignment_Incident.code = int.Parse(Consignment_Incident_codeEl.Value, CultureInfo.InvariantCulture);
                        XElement Consignment_Incident_textEl = IncidentEl.Element("text");
                        if (Consignment_Incident_textEl != null) Consignment_Incident.text = Consignment_Incident_textEl.Value;
                        XElement Incident_EndorsementEl = IncidentEl.Element("Endorsement");
                        if (Incident_EndorsementEl != null)
                        {
                            #region Incident_Endorsement (Endorsement)
                            XElement Consignment_Incident_Endorsement_dateEl = Incident_EndorsementEl.Element("date");
                            // Endorsement_date follows the TryParse rule. Unreadable text leaves
                            // it unassigned on the new Incident, which keeps the default from the
                            // Incident constructor.
                            if (Consignment_Incident_Endorsement_dateEl != null && DateTime.TryParse(Consignment_Incident_Endorsement_dateEl.Value, out DateTime Consignment_Incident_Endorsement_dateElVal)) Consignment_Incident.Endorsement_date = Consignment_Incident_Endorsement_dateElVal;
                            XElement Consignment_Incident_Endorsement_authorityEl = Incident_EndorsementEl.Element("authority");
                            if (Consignment_Incident_Endorsement_authorityEl != null) Consignment_Incident.Endorsement_authority = Consignment_Incident_Endorsement_authorityEl.Value;
                            XElement Consignment_Incident_Endorsement_placeEl = Incident_EndorsementEl.Element("place");
                            if (Consignment_Incident_Endorsement_placeEl != null) Consignment_Incident.Endorsement_place = Consignment_Incident_Endorsement_placeEl.Value;
                            XElement Consignment_Incident_Endorsement_countryEl = Incident_EndorsementEl.Element("country");
                            if (Consignment_Incident_Endorsement_countryEl != null) Consignment_Incident.Endorsement_country = Consignment_Incident_Endorsement_countryEl.Value;
                            #endregion
                        }
                        // Location fills qualifierOfIdentification, UNLocode, country and two
                        // optional subgroups onto the Incident as Location_ properties.
                        XElement Incident_LocationEl = IncidentEl.Element("Location");
                        if (Incident_LocationEl != null)
                        {
                            #region Incident_Location (Location)
                            XElement Consignment_Incident_Location_qualifierOfIdentificationEl = Incident_LocationEl.Element("qualifierOfIdentification");
                            if (Consignment_Incident_Location_qualifierOfIdentificationEl != null) Consignment_Incident.Location_qualifierOfIdentification = Consignment_Incident_Location_qualifierOfIdentificationEl.Value;
                            XElement Consignment_Incident_Location_UNLocodeEl = Incident_LocationEl.Element("UNLocode");
                            if (Consignment_Incident_Location_UNLocodeEl != null) Consignment_Incident.Location_UNLocode = Consignment_Incident_Location_UNLocodeEl.Value;
                            XElement Consignment_Incident_Location_countryEl = Incident_LocationEl.Element("country");
                            if (Consignment_Incident_Location_countryEl != null) Consignment_Incident.Location_country = Consignment_Incident_Location_countryEl.Value;
                            // Incident GNSS coordinates are strings, handled the same way as the
                            // LocationOfGoods coordinates.
                            XElement Incident_Location_GNSSEl = Incident_LocationEl.Element("GNSS");
                            if (Incident_Location_GNSSEl != null)
                            {
                                #region Incident_Location_GNSS (Location_GNSS)
                                XElement Consignment_Incident_Location_GNSS_latitudeEl = Incident_Location_GNSSEl.Element("latitude");
                                if (Consignment_Incident_Location_GNSS_latitudeEl != null) Consignment_Incident.Location_GNSS_latitude = Consignment_Incident_Location_GNSS_latitudeEl.Value;
                                XElement Consignment_Incident_Location_GNSS_longitudeEl = Incident_Location_GNSSEl.Element("longitude");
                                if (Consignment_Incident_Location_GNSS_longitudeEl != null) Consignment_Incident.Location_GNSS_longitude = Consignment_Incident_Location_GNSS_longitudeEl.Value;
                                #endregion
                            }
                            // The incident Address reads streetAndNumber, postcode and city. A
                            // country under this Address is not copied; Location_country above
                            // comes from Location itself.
                            XElement Incident_Location_AddressEl = Incident_LocationEl.Element("Address");
                            if (Incident_Location_AddressEl != null)
                            {
                                #region Incident_Location_Address (Location_Address)
                                XElement Consignment_Incident_Location_Address_streetAndNumberEl = Incident_Location_AddressEl.Element("streetAndNumber");
                                if (Consignment_Incident_Location_Address_streetAndNumberEl != null) Consignment_Incident.Location_Address_streetAndNumber = Consignment_Incident_Location_Address_streetAndNumberEl.Value;
                                XElement Consignment_Incident_Location_Address_postcodeEl = Incident_Location_AddressEl.Element("postcode");
                                if (Consignment_Incident_Location_Address_postcodeEl != null) Consignment_Incident.Location_Address_postcode = Consignment_Incident_Location_Address_postcodeEl.Value;
                                XElement Consignment_Incident_Location_Address_cityEl = Incident_Location_AddressEl.Element("city");
                                if (Consignment_Incident_Location_Address_cityEl != null) Consignment_Incident.Location_Address_city = Consignment_Incident_Location_Address_cityEl.Value;
                                #endregion
                            }
                            #endregion
                        }
                        // Incident equipment uses the same TransportEquipment, Seal and
                        // GoodsReference types and fields as the consignment-level equipment. The
                        // objects go into the Incident's own list, not into
                        // tcpV.Consignment_TransportEquipment.
                        foreach (XElement TransportEquipmentEl in IncidentEl.Elements("TransportEquipment"))
                        {
                            TransportEquipment Consignment_Incident_TransportEquipment = new TransportEquipment();
                            XElement Consignment_Incident_TransportEquipment_sequenceNumberEl = TransportEquipmentEl.Element("sequenceNumber");
                            if (Consignment_Incident_TransportEquipment_sequenceNumberEl != null) Consignment_Incident_TransportEquipment.sequenceNumber = int.Parse(Consignment_Incident_TransportEquipment_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                            XElement Consignment_Incident_TransportEquipment_containerIdentificationNumberEl = TransportEquipmentEl.Element("containerIdentificationNumber");
                            if (Consignment_Incident_TransportEquipment_containerIdentificationNumberEl != null) Consignment_Incident_TransportEquipment.containerIdentificationNumber = Consignment_Incident_TransportEquipment_containerIdentificationNumberEl.Value;
                            XElement Consignment_Incident_TransportEquipment_numberOfSealsEl = TransportEquipmentEl.Element("numberOfSeals");
                            if (Consignment_Incident_TransportEquipment_numberOfSealsEl != null) Consignment_Incident_TransportEquipment.numberOfSeals = int.Parse(Consignment_Incident_TransportEquipment_numberOfSealsEl.Value, CultureInfo.InvariantCulture);
                            // These seals belong to the incident's equipment. They are counted
                            // separately from numberOfSeals, which stays as written.
                            foreach (XElement SealEl in TransportEquipmentEl.Elements("Seal"))
                            {
                                Seal Consignment_Incident_TransportEquipment_Seal = new Seal();
                                XElement Consignment_Incident_TransportEquipment_Seal_sequenceNumberEl = SealEl.Element("sequenceNumber");
                                if (Consignment_Incident_TransportEquipment_Seal_sequenceNumberEl != null) Consignment_Incident_TransportEquipment_Seal.sequenceNumber = int.Parse(Consignment_Incident_TransportEquipment_Seal_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                                XElement Consignment_Incident_TransportEquipment_Seal_identifierEl = SealEl.Element("identifier");
                                if (Consignment_Incident_TransportEquipment_Seal_identifierEl != null) Consignment_Incident_TransportEquipment_Seal.identifier = Consignment_Incident_TransportEquipment_Seal_identifierEl.Value;
                                if (Consignment_Incident_TransportEquipment.Seal == null) Consignment_Incident_TransportEquipment.Seal = new System.Collections.Generic.List<Seal>();
                                    Consignment_Incident_TransportEquipment.Seal.Add(Consignment_Incident_TransportEquipment_Seal);
                            }
                            foreach (XElement GoodsReferenceEl in TransportEquipmentEl.Elements("GoodsReference"))
                            {
                                GoodsReference Consignment_Incident_TransportEquipment_GoodsReference = new GoodsReference();
                                XElement Consignment_Incident_TransportEquipment_GoodsReference_sequenceNumberEl = GoodsReferenceEl.Element("sequenceNumber");
                                if (Consignment_Incident_TransportEquipment_GoodsReference_sequenceNumberEl != null) Consignment_Incident_TransportEquipment_GoodsReference.sequenceNumber = int.Parse(Consignment_Incident_TransportEquipment_GoodsReference_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                                XElement Consignment_Incident_TransportEquipment_GoodsReference_declarationGoodsItemNumberEl = GoodsReferenceEl.Element("declarationGoodsItemNumber");
                                if (Consignment_Incident_TransportEquipment_GoodsReference_declarationGoodsItemNumberEl != null) Consignment_Incident_TransportEquipment_GoodsReference.declarationGoodsItemNumber = int.Parse(Consignment_Incident_TransportEquipment_GoodsReference_declarationGoodsItemNumberEl.Value, CultureInfo.InvariantCulture);
                                if (Consignment_Incident_TransportEquipment.GoodsReference == null) Consignment_Incident_TransportEquipment.GoodsReference = new System.Collections.Generic.List<GoodsReference>();
                                    Consignment_Incident_TransportEquipment.GoodsReference.Add(Consignment_Incident_TransportEquipment_GoodsReference);
                            }
                            if (Consignment_Incident.TransportEquipment == null) Consignment_Incident.TransportEquipment = new System.Collections.Generic.List<TransportEquipment>();
                                Consignment_Incident.TransportEquipment.Add(Consignment_Incident_TransportEquipment);
                        }
                        // Transhipment is flattened onto the Incident as Transhipment_ properties,
                        // including its nested TransportMeans.
                        XElement Incident_TranshipmentEl = IncidentEl.Element("Transhipment");
                        if (Incident_TranshipmentEl != null)
                        {
                            #region Incident_Transhipment (Transhipment)
                            XElement Consignment_Incident_Transhipment_containerIndicatorEl = Incident_TranshipmentEl.Element("containerIndicator");
                            // The transhipment containerIndicator uses the exact-text flag rule,
                            // independently of Consignment_containerIndicator.
                            if (Consignment_Incident_Transhipment_containerIndicatorEl != null) Consignment_Incident.Transhipment_containerIndicator = Consignment_Incident_Transhipment_containerIndicatorEl.Value == "true" || Consignment_Incident_Transhipment_containerIndicatorEl.Value == "1";
                            XElement Incident_Transhipment_TransportMeansEl = Incident_TranshipmentEl.Element("TransportMeans");
                            if (Incident_Transhipment_TransportMeansEl != null)
                            {
                                #region Incident_Transhipment_TransportMeans (Transhipment_TransportMeans)
                                XElement Consignment_Incident_Transhipment_TransportMeans_typeOfIdentificationEl = Incident_Transhipment_TransportMeansEl.Element("typeOfIdentification");
                                // typeOfIdentification under Transhipment is a strict int.
                                // identificationNumber and nationality stay strings.
                                if (Consignment_Incident_Transhipment_TransportMeans_typeOfIdentificationEl != null) Consignment_Incident.Transhipment_TransportMeans_typeOfIdentification = int.Parse(Consignment_Incident_Transhipment_TransportMeans_typeOfIdentificationEl.Value, CultureInfo.InvariantCulture);
                                XElement Consignment_Incident_Transhipment_TransportMeans_identificationNumberEl = Incident_Transhipment_TransportMeansEl.Element("identificationNumber");
                                if (Consignment_Incident_Transhipment_TransportMeans_identificationNumberEl != null) Consignment_Incident.Transhipment_TransportMeans_identificationNumber = Consignment_Incident_Transhipment_TransportMeans_identificationNumberEl.Value;
                                XElement Consignment_Incident_Transhipment_TransportMeans_nationalityEl = Incident_Transhipment_TransportMeansEl.Element("nationality");
                                if (Consignment_Incident_Transhipment_TransportMeans_nationalityEl != null) Consignment_Incident.Transhipment_TransportMeans_nationality = Consignment_Incident_Transhipment_TransportMeans_nationalityEl.Value;
                                #endregion
                            }
                            #endregion
                        }
                        // Incidents are appended after they are fully built, so their list order
                        // follows the <Incident> elements.
                        if (tcpV.Consignment_Incident == null) tcpV.Consignment_Incident = new System.Collections.Generic.List<Incident>();
                            tcpV.Consignment_Incident.Add(Consignment_Incident);
                    }
                }
                // TransitOperation is a flat group of scalars copied into TransitOperation_
                // properties. Most are dates under the TryParse rule, while security,
                // amendmentTypeFlag and notificationType are strict ints that throw on bad text.
                XElement TransitOperation_El = rootEl.Element("TransitOperation");
                if (TransitOperation_El != null)
                {
                    #region TransitOperation (TransitOperation)
                    XElement TransitOperation_LRNEl = TransitOperation_El.Element("LRN");
                    // LRN is copied as text without trimming, so surrounding whitespace inside the
                    // element stays part of the value.
                    if (TransitOperation_LRNEl != null) tcpV.TransitOperation_LRN = TransitOperation_LRNEl.Value;
                    XElement TransitOperation_fallbackProcedureEl = TransitOperation_El.Element("fallbackProcedure");
                    // fallbackProcedure uses the exact-text flag rule; "false", "0" and an empty
                    // element all set false.
                    if (TransitOperation_fallbackProcedureEl != null) tcpV.TransitOperation_fallbackProcedure = TransitOperation_fallbackProcedureEl.Value == "true" || TransitOperation_fallbackProcedureEl.Value == "1";
                    XElement TransitOperation_MRNEl = TransitOperation_El.Element("MRN");
                    // MRN is stored as text and is read independently of LRN. Neither is derived
                    // from the other.
                    if (TransitOperation_MRNEl != null) tcpV.TransitOperation_MRN = TransitOperation_MRNEl.Value;
                    XElement TransitOperation_releaseDateEl = TransitOperation_El.Element("releaseDate");
                    // An unreadable releaseDate is skipped without error, like every date in this
                    // group.
                    if (TransitOperation_releaseDateEl != null && DateTime.TryParse(TransitOperation_releaseDateEl.Value, out DateTime TransitOperation_releaseDateElVal)) tcpV.TransitOperation_releaseDate = TransitOperation_releaseDateElVal;
                    XElement TransitOperation_declarationTypeEl = TransitOperation_El.Element("declarationType");
                    // declarationType and additionalDeclarationType are separate strings, and
                    // neither is validated against the other.
                    if (TransitOperation_declarationTypeEl != null) tcpV.TransitOperation_declarationType = TransitOperation_declarationTypeEl.Value;
                    XElement TransitOperation_additionalDeclarationTypeEl = TransitOperation_El.Element("additionalDeclarationType");
                    if (TransitOperation_additionalDeclarationTypeEl != null) tcpV.TransitOperation_additionalDeclarationType = TransitOperation_additionalDeclarationTypeEl.Value;
                    XElement TransitOperation_TIRCarnetNumberEl = TransitOperation_El.Element("TIRCarnetNumber");
                    if (TransitOperation_TIRCarnetNumberEl != null) tcpV.TransitOperation_TIRCarnetNumber = TransitOperation_TIRCarnetNumberEl.Value;
                    XElement TransitOperation_securityEl = TransitOperation_El.Element("security");
                    // security is a strict int: "0" to "3" style digits parse, while letters or an
                    // empty element throw.
                    if (TransitOperation_securityEl != null) tcpV.TransitOperation_security = int.Parse(TransitOperation_securityEl.Value, CultureInfo.InvariantCulture);
                    XElement TransitOperation_reducedDatasetIndicatorEl = TransitOperation_El.Element("reducedDatasetIndicator");
                    // reducedDatasetIndicator only becomes true for exactly "true" or "1".
                    if (TransitOperation_reducedDatasetIndicatorEl != null) tcpV.TransitOperation_reducedDatasetIndicator = TransitOperation_reducedDatasetIndicatorEl.Value == "true" || TransitOperation_reducedDatasetIndicatorEl.Value == "1";
                    XElement TransitOperation_specificCircumstanceIndicatorEl = TransitOperation_El.Element("specificCircumstanceIndicator");
                    if (TransitOperation_specificCircumstanceIndicatorEl != null) tcpV.TransitOperation_specificCircumstanceIndicator = TransitOperation_specificCircumstanceIndicatorEl.Value;
                    XElement TransitOperation_communicationLanguageAtDepartureEl = TransitOperation_El.Element("communicationLanguageAtDeparture");
                    if (TransitOperation_communicationLanguageAtDepartureEl != null) tcpV.TransitOperation_communicationLanguageAtDeparture = TransitOperation_communicationLanguageAtDepartureEl.Value;
                    XElement TransitOperation_bindingItineraryEl = TransitOperation_El.Element("bindingItinerary");
                    // bindingItinerary follows the same flag rule and is written whenever the
                    // element is present.
                    if (TransitOperation_bindingItineraryEl != null) tcpV.TransitOperation_bindingItinerary = TransitOperation_bindingItineraryEl.Value == "true" || TransitOperation_bindingItineraryEl.Value == "1";
                    XElement TransitOperation_presentationOfTheGoodsDateEl = TransitOperation_El.Element("presentationOfTheGoodsDate");
                    if (TransitOperation_presentationOfTheGoodsDateEl != null && DateTime.TryParse(TransitOperation_presentationOfTheGoodsDateEl.Value, out DateTime TransitOperation_presentationOfTheGoodsDateElVal)) tcpV.TransitOperation_presentationOfTheGoodsDate = TransitOperation_presentationOfTheGoodsDateElVal;
                    XElement TransitOperation_geographicalSpecificationEl = TransitOperation_El.Element("geographicalSpecification");
                    if (TransitOperation_geographicalSpecificationEl != null) tcpV.TransitOperation_geographicalSpecification = TransitOperation_geographicalSpecificationEl.Value;
                    XElement TransitOperation_limitDateEl = TransitOperation_El.Element("limitDate");
                    // limitDate is read with the current culture, so its meaning for ambiguous
                    // day-and-month text depends on the machine's settings.
                    if (TransitOperation_limitDateEl != null && DateTime.TryParse(TransitOperation_limitDateEl.Value, out DateTime TransitOperation_limitDateElVal)) tcpV.TransitOperation_limitDate = TransitOperation_limitDateElVal;
                    XElement TransitOperation_amendmentSubmissionDateAndTimeEl = TransitOperation_El.Element("amendmentSubmissionDateAndTime");
                    if (TransitOperation_amendmentSubmissionDateAndTimeEl != null && DateTime.TryParse(TransitOperation_amendmentSubmissionDateAndTimeEl.Value, out DateTime TransitOperation_amendmentSubmissionDateAndTimeElVal)) tcpV.TransitOperation_amendmentSubmissionDateAndTime = TransitOperation_amendmentSubmissionDateAndTimeElVal;
                    XElement TransitOperation_amendmentAcceptanceDateAndTimeEl = TransitOperation_El.Element("amendmentAcceptanceDateAndTime");
                    if (TransitOperation_amendmentAcceptanceDateAndTimeEl != null && DateTime.TryParse(TransitOperation_amendmentAcceptanceDateAndTimeEl.Value, out DateTime TransitOperation_amendmentAcceptanceDateAndTimeElVal)) tcpV.TransitOperation_amendmentAcceptanceDateAndTime = TransitOperation_amendmentAcceptanceDateAndTimeElVal;
                    XElement TransitOperation_requestInvalidationAcceptanceDateAndTimeEl = TransitOperation_El.Element("requestInvalidationAcceptanceDateAndTime");
                    if (TransitOperation_requestInvalidationAcceptanceDateAndTimeEl != null && DateTime.TryParse(TransitOperation_requestInvalidationAcceptanceDateAndTimeEl.Value, out DateTime TransitOperation_requestInvalidationAcceptanceDateAndTimeElVal)) tcpV.TransitOperation_requestInvalidationAcceptanceDateAndTime = TransitOperation_requestInvalidationAcceptanceDateAndTimeElVal;
                    XElement TransitOperation_invalidationTextEl = TransitOperation_El.Element("invalidationText");
                    if (TransitOperation_invalidationTextEl != null) tcpV.TransitOperation_invalidationText = TransitOperation_invalidationTextEl.Value;
                    XElement TransitOperation_amendmentTypeFlagEl = TransitOperation_El.Element("amendmentTypeFlag");
                    // amendmentTypeFlag is parsed as an int rather than a flag, so "true" here
                    // throws FormatException.
                    if (TransitOperation_amendmentTypeFlagEl != null) tcpV.TransitOperation_amendmentTypeFlag = int.Parse(TransitOperation_amendmentTypeFlagEl.Value, CultureInfo.InvariantCulture);
                    XElement TransitOperation_discrepanciesNotificationDateEl = TransitOperation_El.Element("discrepanciesNotificationDate");
                    if (TransitOperation_discrepanciesNotificationDateEl != null && DateTime.TryParse(TransitOperation_discrepanciesNotificationDateEl.Value, out DateTime TransitOperation_discrepanciesNotificationDateElVal)) tcpV.TransitOperation_discrepanciesNotificationDate = TransitOperation_discrepanciesNotificationDateElVal;
                    XElement TransitOperation_discrepanciesNotificationTextEl = TransitOperation_El.Element("discrepanciesNotificationText");
                    if (TransitOperation_discrepanciesNotificationTextEl != null) tcpV.TransitOperation_discrepanciesNotificationText = TransitOperation_discrepanciesNotificationTextEl.Value;
                    XElement TransitOperation_withdrawalNotificationDateAndTimeEl = TransitOperation_El.Element("withdrawalNotificationDateAndTime");
                    if (TransitOperation_withdrawalNotificationDateAndTimeEl != null && DateTime.TryParse(TransitOperation_withdrawalNotificationDateAndTimeEl.Value, out DateTime TransitOperation_withdrawalNotificationDateAndTimeElVal)) tcpV.TransitOperation_withdrawalNotificationDateAndTime = TransitOperation_withdrawalNotificationDateAndTimeElVal;
                    XElement TransitOperation_withdrawalNotificationTextEl = TransitOperation_El.Element("withdrawalNotificationText");
                    if (TransitOperation_withdrawalNotificationTextEl != null) tcpV.TransitOperation_withdrawalNotificationText = TransitOperation_withdrawalNotificationTextEl.Value;
                    XElement TransitOperation_declarationAcceptanceDateAndTimeEl = TransitOperation_El.Element("declarationAcceptanceDateAndTime");
                    if (TransitOperation_declarationAcceptanceDateAndTimeEl != null && DateTime.TryParse(TransitOperation_declarationAcceptanceDateAndTimeEl.Value, out DateTime TransitOperation_declarationAcceptanceDateAndTimeElVal)) tcpV.TransitOperation_declarationAcceptanceDateAndTime = TransitOperation_declarationAcceptanceDateAndTimeElVal;
                    XElement TransitOperation_declarationAcceptanceDateEl = TransitOperation_El.Element("declarationAcceptanceDate");
                    if (TransitOperation_declarationAcceptanceDateEl != null && DateTime.TryParse(TransitOperation_declarationAcceptanceDateEl.Value, out DateTime TransitOperation_declarationAcceptanceDateElVal)) tcpV.TransitOperation_declarationAcceptanceDate = TransitOperation_declarationAcceptanceDateElVal;
                    XElement TransitOperation_writeOffDateEl = TransitOperation_El.Element("writeOffDate");
                    if (TransitOperation_writeOffDateEl != null && DateTime.TryParse(TransitOperation_writeOffDateEl.Value, out DateTime TransitOperation_writeOffDateElVal)) tcpV.TransitOperation_writeOffDate = TransitOperation_writeOffDateElVal;
                    XElement TransitOperation_declarationSubmissionDateAndTimeEl = TransitOperation_El.Element("declarationSubmissionDateAndTime");
                    if (TransitOperation_declarationSubmissionDateAndTimeEl != null && DateTime.TryParse(TransitOperation_declarationSubmissionDateAndTimeEl.Value, out DateTime TransitOperation_declarationSubmissionDateAndTimeElVal)) tcpV.TransitOperation_declarationSubmissionDateAndTime = TransitOperation_declarationSubmissionDateAndTimeElVal;
                    XElement TransitOperation_noReleaseMotivationCodeEl = TransitOperation_El.Element("noReleaseMotivationCode");
                    if (TransitOperation_noReleaseMotivationCodeEl != null) tcpV.TransitOperation_noReleaseMotivationCode = TransitOperation_noReleaseMotivationCodeEl.Value;
                    XElement TransitOperation_noReleaseMotivationTextEl = TransitOperation_El.Element("noReleaseMotivationText");
                    if (TransitOperation_noReleaseMotivationTextEl != null) tcpV.TransitOperation_noReleaseMotivationText = TransitOperation_noReleaseMotivationTextEl.Value;
                    XElement TransitOperation_refusalOfStorageEl = TransitOperation_El.Element("refusalOfStorage");
                    // refusalOfStorage is parsed as a date, while refusalOfStorageText is kept
                    // separately as text. Unreadable date text leaves the date unassigned.
                    if (TransitOperation_refusalOfStorageEl != null && DateTime.TryParse(TransitOperation_refusalOfStorageEl.Value, out DateTime TransitOperation_refusalOfStorageElVal)) tcpV.TransitOperation_refusalOfStorage = TransitOperation_refusalOfStorageElVal;
                    XElement TransitOperation_refusalOfStorageTextEl = TransitOperation_El.Element("refusalOfStorageText");
                    if (TransitOperation_refusalOfStorageTextEl != null) tcpV.TransitOperation_refusalOfStorageText = TransitOperation_refusalOfStorageTextEl.Value;
                    XElement TransitOperation_releaseRequestedEl = TransitOperation_El.Element("releaseRequested");
                    // releaseRequested is a flag and is read independently of
                    // releaseRequestDateAndTime. Either may be present without the other.
                    if (TransitOperation_releaseRequestedEl != null) tcpV.TransitOperation_releaseRequested = TransitOperation_releaseRequestedEl.Value == "true" || TransitOperation_releaseRequestedEl.Value == "1";
                    XElement TransitOperation_releaseRequestDateAndTimeEl = TransitOperation_El.Element("releaseRequestDateAndTime");
                    if (TransitOperation_releaseRequestDateAndTimeEl != null && DateTime.TryParse(TransitOperation_releaseRequestDateAndTimeEl.Value, out DateTime TransitOperation_releaseRequestDateAndTimeElVal)) tcpV.TransitOperation_releaseRequestDateAndTime = TransitOperation_releaseRequestDateAndTimeElVal;
                    XElement TransitOperation_controlNotificationDateAndTimeEl = TransitOperation_El.Element("controlNotificationDateAndTime");
                    if (TransitOperation_controlNotificationDateAndTimeEl != null && DateTime.TryParse(TransitOperation_controlNotificationDateAndTimeEl.Value, out DateTime TransitOperation_controlNotificationDateAndTimeElVal)) tcpV.TransitOperation_controlNotificationDateAndTime = TransitOperation_controlNotificationDateAndTimeElVal;
                    XElement TransitOperation_notificationTypeEl = TransitOperation_El.Element("notificationType");
                    // notificationType is a strict int, so a non-numeric value throws.
                    if (TransitOperation_notificationTypeEl != null) tcpV.TransitOperation_notificationType = int.Parse(TransitOperation_notificationTypeEl.Value, CultureInfo.InvariantCulture);
                    XElement TransitOperation_amendmentDateAndTimeEl = TransitOperation_El.Element("amendmentDateAndTime");
                    if (TransitOperation_amendmentDateAndTimeEl != null && DateTime.TryParse(TransitOperation_amendmentDateAndTimeEl.Value, out DateTime TransitOperation_amendmentDateAndTimeElVal)) tcpV.TransitOperation_amendmentDateAndTime = TransitOperation_amendmentDateAndTimeElVal;
                    XElement TransitOperation_amendmentTextEl = TransitOperation_El.Element("amendmentText");
                    if (TransitOperation_amendmentTextEl != null) tcpV.TransitOperation_amendmentText = TransitOperation_amendmentTextEl.Value;
                    XElement TransitOperation_requestOnNonArrivedMovementDateEl = TransitOperation_El.Element("requestOnNonArrivedMovementDate");
                    if (TransitOperation_requestOnNonArrivedMovementDateEl != null && DateTime.TryParse(TransitOperation_requestOnNonArrivedMovementDateEl.Value, out DateTime TransitOperation_requestOnNonArrivedMovementDateElVal)) tcpV.TransitOperation_requestOnNonArrivedMovementDate = TransitOperation_requestOnNonArrivedMovementDateElVal;
                    XElement TransitOperation_limitForResponseDateEl = TransitOperation_El.Element("limitForResponseDate");
                    if (TransitOperation_limitForResponseDateEl != null && DateTime.TryParse(TransitOperation_limitForResponseDateEl.Value, out DateTime TransitOperation_limitForResponseDateElVal)) tcpV.TransitOperation_limitForResponseDate = TransitOperation_limitForResponseDateElVal;
                    XElement TransitOperation_requestOnNonArrivedMovementTextEl = TransitOperation_El.Element("requestOnNonArrivedMovementText");
                    if (TransitOperation_requestOnNonArrivedMovementTextEl != null) tcpV.TransitOperation_requestOnNonArrivedMovementText = TransitOperation_requestOnNonArrivedMovementTextEl.Value;
                    XElement TransitOperation_incidentNotificationDateAndTimeEl = TransitOperation_El.Element("incidentNotificationDateAndTime");
                    if (TransitOperation_incidentNotificationDateAndTimeEl != null && DateTime.TryParse(TransitOperation_incidentNotificationDateAndTimeEl.Value, out DateTime TransitOperation_incidentNotificationDateAndTimeElVal)) tcpV.TransitOperation_incidentNotificationDateAndTime = TransitOperation_incidentNotificationDateAndTimeElVal;
                    #endregion
                }
                // Authorisation is a root-level repeatable element. Each one becomes an object in
                // tcpV.Authorisation, in document order.
                foreach (XElement AuthorisationEl in rootEl.Elements("Authorisation"))
                {
                    Authorisation Authorisation = new Authorisation();
                    XElement Authorisation_sequenceNumberEl = AuthorisationEl.Element("sequenceNumber");
                    if (Authorisation_sequenceNumberEl != null) Authorisation.sequenceNumber = int.Parse(Authorisation_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                    XElement Authorisation_typeEl = AuthorisationEl.Element("type");
                    if (Authorisation_typeEl != null) Authorisation.type = Authorisation_typeEl.Value;
                    XElement Authorisation_referenceNumberEl = AuthorisationEl.Element("referenceNumber");
                    if (Authorisation_referenceNumberEl != null) Authorisation.referenceNumber = Authorisation_referenceNumberEl.Value;
                    if (tcpV.Authorisation == null) tcpV.Authorisation = new System.Collections.Generic.List<Authorisation>();
                        tcpV.Authorisation.Add(Authorisation);
                }
                // CustomsOfficeOfDeparture gives a referenceNumber and an optional ContactPerson,
                // flattened onto tcpV.
                XElement CustomsOfficeOfDeparture_El = rootEl.Element("CustomsOfficeOfDeparture");
                if (CustomsOfficeOfDeparture_El != null)
                {
                    #region CustomsOfficeOfDeparture (CustomsOfficeOfDeparture)
                    XElement CustomsOfficeOfDeparture_referenceNumberEl = CustomsOfficeOfDeparture_El.Element("referenceNumber");
                    if (CustomsOfficeOfDeparture_referenceNumberEl != null) tcpV.CustomsOfficeOfDeparture_referenceNumber = CustomsOfficeOfDeparture_referenceNumberEl.Value;
                    XElement CustomsOfficeOfDeparture_ContactPersonEl = CustomsOfficeOfDeparture_El.Element("ContactPerson");
                    if (CustomsOfficeOfDeparture_ContactPersonEl != null)
                    {
                        #region CustomsOfficeOfDeparture_ContactPerson (CustomsOfficeOfDeparture_ContactPerson)
                        XElement CustomsOfficeOfDeparture_ContactPerson_nameEl = CustomsOfficeOfDeparture_ContactPersonEl.Element("name");
                        if (CustomsOfficeOfDeparture_ContactPerson_nameEl != null) tcpV.CustomsOfficeOfDeparture_ContactPerson_name = CustomsOfficeOfDeparture_ContactPerson_nameEl.Value;
                        XElement CustomsOfficeOfDeparture_ContactPerson_phoneNumberEl = CustomsOfficeOfDeparture_ContactPersonEl.Element("phoneNumber");
                        if (CustomsOfficeOfDeparture_ContactPerson_phoneNumberEl != null) tcpV.CustomsOfficeOfDeparture_ContactPerson_phoneNumber = CustomsOfficeOfDeparture_ContactPerson_phoneNumberEl.Value;
                        XElement CustomsOfficeOfDeparture_ContactPerson_eMailAddressEl = CustomsOfficeOfDeparture_ContactPersonEl.Element("eMailAddress");
                        if (CustomsOfficeOfDeparture_ContactPerson_eMailAddressEl != null) tcpV.CustomsOfficeOfDeparture_ContactPerson_eMailAddress = CustomsOfficeOfDeparture_ContactPerson_eMailAddressEl.Value;
                        #endregion
                    }
                    #endregion
                }
                // Only referenceNumber is read from CustomsOfficeOfDestinationDeclared.
                XElement CustomsOfficeOfDestinationDeclared_El = rootEl.Element("CustomsOfficeOfDestinationDeclared");
                if (CustomsOfficeOfDestinationDeclared_El != null)
                {
                    #region CustomsOfficeOfDestinationDeclared (CustomsOfficeOfDestinationDeclared)
                    XElement CustomsOfficeOfDestinationDeclared_referenceNumberEl = CustomsOfficeOfDestinationDeclared_El.Element("referenceNumber");
                    if (CustomsOfficeOfDestinationDeclared_referenceNumberEl != null) tcpV.CustomsOfficeOfDestinationDeclared_referenceNumber = CustomsOfficeOfDestinationDeclared_referenceNumberEl.Value;
                    #endregion
                }
                // Each declared transit office becomes an object in
                // tcpV.CustomsOfficeOfTransitDeclared. Offices are kept in document order, not
                // sorted by sequenceNumber.
                foreach (XElement CustomsOfficeOfTransitDeclaredEl in rootEl.Elements("CustomsOfficeOfTransitDeclared"))
                {
                    CustomsOfficeOfTransitDeclared CustomsOfficeOfTransitDeclared = new CustomsOfficeOfTransitDeclared();
                    XElement CustomsOfficeOfTransitDeclared_sequenceNumberEl = CustomsOfficeOfTransitDeclaredEl.Element("sequenceNumber");
                    if (CustomsOfficeOfTransitDeclared_sequenceNumberEl != null) CustomsOfficeOfTransitDeclared.sequenceNumber = int.Parse(CustomsOfficeOfTransitDeclared_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                    XElement CustomsOfficeOfTransitDeclared_referenceNumberEl = CustomsOfficeOfTransitDeclaredEl.Element("referenceNumber");
                    if (CustomsOfficeOfTransitDeclared_referenceNumberEl != null) CustomsOfficeOfTransitDeclared.referenceNumber = CustomsOfficeOfTransitDeclared_referenceNumberEl.Value;
                    XElement CustomsOfficeOfTransitDeclared_arrivalDateAndTimeEstimatedEl = CustomsOfficeOfTransitDeclaredEl.Element("arrivalDateAndTimeEstimated");
                    // An arrival estimate that cannot be parsed leaves arrivalDateAndTimeEstimated
                    // at the new object's default, and the office is still added to the list.
                    if (CustomsOfficeOfTransitDeclared_arrivalDateAndTimeEstimatedEl != null && DateTime.TryParse(CustomsOfficeOfTransitDeclared_arrivalDateAndTimeEstimatedEl.Value, out DateTime CustomsOfficeOfTransitDeclared_arrivalDateAndTimeEstimatedElVal)) CustomsOfficeOfTransitDeclared.arrivalDateAndTimeEstimated = CustomsOfficeOfTransitDeclared_arrivalDateAndTimeEstimatedElVal;
                    if (tcpV.CustomsOfficeOfTransitDeclared == null) tcpV.CustomsOfficeOfTransitDeclared = new System.Collections.Generic.List<CustomsOfficeOfTransitDeclared>();
                        tcpV.CustomsOfficeOfTransitDeclared.Add(CustomsOfficeOfTransitDeclared);
                }
                // Exit offices read sequenceNumber and referenceNumber only, into
                // tcpV.CustomsOfficeOfExitForTransitDeclared.
                foreach (XElement CustomsOfficeOfExitForTransitDeclaredEl in rootEl.Elements("CustomsOfficeOfExitForTransitDeclared"))
                {
                    CustomsOfficeOfExitForTransitDeclared CustomsOfficeOfExitForTransitDeclared = new CustomsOfficeOfExitForTransitDeclared();
                    XElement CustomsOfficeOfExitForTransitDeclared_sequenceNumberEl = CustomsOfficeOfExitForTransitDeclaredEl.Element("sequenceNumber");
                    if (CustomsOfficeOfExitForTransitDeclared_sequenceNumberEl != null) CustomsOfficeOfExitForTransitDeclared.sequenceNumber = int.Parse(CustomsOfficeOfExitForTransitDeclared_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                    XElement CustomsOfficeOfExitForTransitDeclared_referenceNumberEl = CustomsOfficeOfExitForTransitDeclaredEl.Element("referenceNumber");
                    if (CustomsOfficeOfExitForTransitDeclared_referenceNumberEl != null) CustomsOfficeOfExitForTransitDeclared.referenceNumber = CustomsOfficeOfExitForTransitDeclared_referenceNumberEl.Value;
                    if (tcpV.CustomsOfficeOfExitForTransitDeclared == null) tcpV.CustomsOfficeOfExitForTransitDeclared = new System.Collections.Generic.List<CustomsOfficeOfExitForTransitDeclared>();
                        tcpV.CustomsOfficeOfExitForTransitDeclared.Add(CustomsOfficeOfExitForTransitDeclared);
                }
                // The holder's identificationNumber, TIRHolderIdentificationNumber and name are
                // read as strings, followed by optional Address and ContactPerson subgroups.
                XElement HolderOfTheTransitProcedure_El = rootEl.Element("HolderOfTheTransitProcedure");
                if (HolderOfTheTransitProcedure_El != null)
                {
                    #region HolderOfTheTransitProcedure (HolderOfTheTransitProcedure)
                    XElement HolderOfTheTransitProcedure_identificationNumberEl = HolderOfTheTransitProcedure_El.Element("identificationNumber");
                    if (HolderOfTheTransitProcedure_identificationNumberEl != null) tcpV.HolderOfTheTransitProcedure_identificationNumber = HolderOfTheTransitProcedure_identificationNumberEl.Value;
                    XElement HolderOfTheTransitProcedure_TIRHolderIdentificationNumberEl = HolderOfTheTransitProcedure_El.Element("TIRHolderIdentificationNumber");
                    if (HolderOfTheTransitProcedure_TIRHolderIdentificationNumberEl != null) tcpV.HolderOfTheTransitProcedure_TIRHolderIdentificationNumber = HolderOfTheTransitProcedure_TIRHolderIdentificationNumberEl.Value;
                    XElement HolderOfTheTransitProcedure_nameEl = HolderOfTheTransitProcedure_El.Element("name");
                    if (HolderOfTheTransitProcedure_nameEl != null) tcpV.HolderOfTheTransitProcedure_name = HolderOfTheTransitProcedure_nameEl.Value;
                    XElement HolderOfTheTransitProcedure_AddressEl = HolderOfTheTransitProcedure_El.Element("Address");
                    if (HolderOfTheTransitProcedure_AddressEl != null)
                    {
                        #region HolderOfTheTransitProcedure_Address (HolderOfTheTransitProcedure_Address)
                        XElement HolderOfTheTransitProcedure_Address_streetAndNumberEl = HolderOfTheTransitProcedure_AddressEl.Element("streetAndNumber");
                        if (HolderOfTheTransitProcedure_Address_streetAndNumberEl != null) tcpV.HolderOfTheTransitProcedure_Address_streetAndNumber = HolderOfTheTransitProcedure_Address_streetAndNumberEl.Value;
                        XElement HolderOfTheTransitProcedure_Address_postcodeEl = HolderOfTheTransitProcedure_AddressEl.Element("postcode");
                        if (HolderOfTheTransitProcedure_Address_postcodeEl != null) tcpV.HolderOfTheTransitProcedure_Address_postcode = HolderOfTheTransitProcedure_Address_postcodeEl.Value;
                        XElement HolderOfTheTransitProcedure_Address_cityEl = HolderOfTheTransitProcedure_AddressEl.Element("city");
                        if (HolderOfTheTransitProcedure_Address_cityEl != null) tcpV.HolderOfTheTransitProcedure_Address_city = HolderOfTheTransitProcedure_Address_cityEl.Value;
                        XElement HolderOfTheTransitProcedure_Address_countryEl = HolderOfTheTransitProcedure_AddressEl.Element("country");
                        if (HolderOfTheTransitProcedure_Address_countryEl != null) tcpV.HolderOfTheTransitProcedure_Address_country = HolderOfTheTransitProcedure_Address_countryEl.Value;
                        #endregion
                    }
                    XElement HolderOfTheTransitProcedure_ContactPersonEl = HolderOfTheTransitProcedure_El.Element("ContactPerson");
                    if (HolderOfTheTransitProcedure_ContactPersonEl != null)
                    {
                        #region HolderOfTheTransitProcedure_ContactPerson (HolderOfTheTransitProcedure_ContactPerson)
                        XElement HolderOfTheTransitProcedure_ContactPerson_nameEl = HolderOfTheTransitProcedure_ContactPersonEl.Element("name");
                        if (HolderOfTheTransitProcedure_ContactPerson_nameEl != null) tcpV.HolderOfTheTransitProcedure_ContactPerson_name = HolderOfTheTransitProcedure_ContactPerson_nameEl.Value;
                        XElement HolderOfTheTransitProcedure_ContactPerson_phoneNumberEl = HolderOfTheTransitProcedure_ContactPersonEl.Element("phoneNumber");
                        if (HolderOfTheTransitProcedure_ContactPerson_phoneNumberEl != null) tcpV.HolderOfTheTransitProcedure_ContactPerson_phoneNumber = HolderOfTheTransitProcedure_ContactPerson_phoneNumberEl.Value;
                        XElement HolderOfTheTransitProcedure_ContactPerson_eMailAddressEl = HolderOfTheTransitProcedure_ContactPersonEl.Element("eMailAddress");
                        if (HolderOfTheTransitProcedure_ContactPerson_eMailAddressEl != null) tcpV.HolderOfTheTransitProcedure_ContactPerson_eMailAddress = HolderOfTheTransitProcedure_ContactPerson_eMailAddressEl.Value;
                        #endregion
                    }
                    #endregion
                }
                // Representative copies identificationNumber, a numeric status and an optional
                // ContactPerson.
                XElement Representative_El = rootEl.Element("Representative");
                if (Representative_El != null)
                {
                    #region Representative (Representative)
                    XElement Representative_identificationNumberEl = Representative_El.Element("identificationNumber");
                    if (Representative_identificationNumberEl != null) tcpV.Representative_identificationNumber = Representative_identificationNumberEl.Value;
                    XElement Representative_statusEl = Representative_El.Element("status");
                    // status is a strict int: "2" gives 2, while text such as "direct" throws.
                    if (Representative_statusEl != null) tcpV.Representative_status = int.Parse(Representative_statusEl.Value, CultureInfo.InvariantCulture);
                    XElement Representative_ContactPersonEl = Representative_El.Element("ContactPerson");
                    if (Representative_ContactPersonEl != null)
                    {
                        #region Representative_ContactPerson (Representative_ContactPerson)
                        XElement Representative_ContactPerson_nameEl = Representative_ContactPersonEl.Element("name");
                        if (Representative_ContactPerson_nameEl != null) tcpV.Representative_ContactPerson_name = Representative_ContactPerson_nameEl.Value;
                        XElement Representative_ContactPerson_phoneNumberEl = Representative_ContactPersonEl.Element("phoneNumber");
                        if (Representative_ContactPerson_phoneNumberEl != null) tcpV.Representative_ContactPerson_phoneNumber = Representative_ContactPerson_phoneNumberEl.Value;
                        XElement Representative_ContactPerson_eMailAddressEl = Representative_ContactPersonEl.Element("eMailAddress");
                        if (Representative_ContactPerson_eMailAddressEl != null) tcpV.Representative_ContactPerson_eMailAddress = Representative_ContactPerson_eMailAddressEl.Value;
                        #endregion
                    }
                    #endregion
                }
                // Guarantee nests three levels: Guarantee, then GuaranteeReference, then
                // ValidityLimitation and InvalidGuaranteeReason. Each inner list is completed
                // before its parent is appended.
                foreach (XElement GuaranteeEl in rootEl.Elements("Guarantee"))
                {
                    Guarantee Guarantee = new Guarantee();
                    XElement Guarantee_sequenceNumberEl = GuaranteeEl.Element("sequenceNumber");
                    if (Guarantee_sequenceNumberEl != null) Guarantee.sequenceNumber = int.Parse(Guarantee_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                    XElement Guarantee_guaranteeTypeEl = GuaranteeEl.Element("guaranteeType");
                    if (Guarantee_guaranteeTypeEl != null) Guarantee.guaranteeType = Guarantee_guaranteeTypeEl.Value;
                    XElement Guarantee_otherGuaranteeReferenceEl = GuaranteeEl.Element("otherGuaranteeReference");
                    if (Guarantee_otherGuaranteeReferenceEl != null) Guarantee.otherGuaranteeReference = Guarantee_otherGuaranteeReferenceEl.Value;
                    // These GuaranteeReference objects are nested under their Guarantee. They are
                    // separate from the root-level GuaranteeReference list read near the end.
                    foreach (XElement GuaranteeReferenceEl in GuaranteeEl.Elements("GuaranteeReference"))
                    {
                        GuaranteeReference Guarantee_GuaranteeReference = new GuaranteeReference();
                        XElement Guarantee_GuaranteeReference_sequenceNumberEl = GuaranteeReferenceEl.Element("sequenceNumber");
                        if (Guarantee_GuaranteeReference_sequenceNumberEl != null) Guarantee_GuaranteeReference.sequenceNumber = int.Parse(Guarantee_GuaranteeReference_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                        XElement Guarantee_GuaranteeReference_GRNEl = GuaranteeReferenceEl.Element("GRN");
                        if (Guarantee_GuaranteeReference_GRNEl != null) Guarantee_GuaranteeReference.GRN = Guarantee_GuaranteeReference_GRNEl.Value;
                        XElement Guarantee_GuaranteeReference_accessCodeEl = GuaranteeReferenceEl.Element("accessCode");
                        // accessCode is copied as plain text like any other string element.
                        if (Guarantee_GuaranteeReference_accessCodeEl != null) Guarantee_GuaranteeReference.accessCode = Guarantee_GuaranteeReference_accessCodeEl.Value;
                        XElement Guarantee_GuaranteeReference_amountToBeCoveredEl = GuaranteeReferenceEl.Element("amountToBeCovered");
                        // amountToBeCovered uses invariant decimal parsing, so "10000.00" stores
                        // 10000.00. currency below is a separate string with no conversion.
                        if (Guarantee_GuaranteeReference_amountToBeCoveredEl != null) Guarantee_GuaranteeReference.amountToBeCovered = decimal.Parse(Guarantee_GuaranteeReference_amountToBeCoveredEl.Value, CultureInfo.InvariantCulture);
                        XElement Guarantee_GuaranteeReference_currencyEl = GuaranteeReferenceEl.Element("currency");
                        if (Guarantee_GuaranteeReference_currencyEl != null) Guarantee_GuaranteeReference.currency = Guarantee_GuaranteeReference_currencyEl.Value;
                        // ValidityLimitation entries are kept per GuaranteeReference, in document
                        // order.
                        foreach (XElement ValidityLimitationEl in GuaranteeReferenceEl.Elements("ValidityLimitation"))
                        {
                            ValidityLimitation Guarantee_GuaranteeReference_ValidityLimitation = new ValidityLimitation();
                            XElement Guarantee_GuaranteeReference_ValidityLimitation_sequenceNumberEl = ValidityLimitationEl.Element("sequenceNumber");
                            if (Guarantee_GuaranteeReference_ValidityLimitation_sequenceNumberEl != null) Guarantee_GuaranteeReference_ValidityLimitation.sequenceNumber = int.Parse(Guarantee_GuaranteeReference_ValidityLimitation_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                            XElement Guarantee_GuaranteeReference_ValidityLimitation_guaranteeNotValidInEl = ValidityLimitationEl.Element("guaranteeNotValidIn");
                            if (Guarantee_GuaranteeReference_ValidityLimitation_guaranteeNotValidInEl != null) Guarantee_GuaranteeReference_ValidityLimitation.guaranteeNotValidIn = Guarantee_GuaranteeReference_ValidityLimitation_guaranteeNotValidInEl.Value;
                            if (Guarantee_GuaranteeReference.ValidityLimitation == null) Guarantee_GuaranteeReference.ValidityLimitation = new System.Collections.Generic.List<ValidityLimitation>();
                                Guarantee_GuaranteeReference.ValidityLimitation.Add(Guarantee_GuaranteeReference_ValidityLimitation);
                        }
                        // InvalidGuaranteeReason keeps code and text as strings and is collected
                        // per GuaranteeReference.
                        foreach (XElement InvalidGuaranteeReasonEl in GuaranteeReferenceEl.Elements("InvalidGuaranteeReason"))
                        {
                            InvalidGuaranteeReason Guarantee_GuaranteeReference_InvalidGuaranteeReason = new InvalidGuaranteeReason();
                            XElement Guarantee_GuaranteeReference_InvalidGuaranteeReason_sequenceNumberEl = InvalidGuaranteeReasonEl.Element("sequenceNumber");
                            if (Guarantee_GuaranteeReference_InvalidGuaranteeReason_sequenceNumberEl != null) Guarantee_GuaranteeReference_InvalidGuaranteeReason.sequenceNumber = int.Parse(Guarantee_GuaranteeReference_InvalidGuaranteeReason_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                            XElement Guarantee_GuaranteeReference_InvalidGuaranteeReason_codeEl = InvalidGuaranteeReasonEl.Element("code");
                            if (Guarantee_GuaranteeReference_InvalidGuaranteeReason_codeEl != null) Guarantee_GuaranteeReference_InvalidGuaranteeReason.code = Guarantee_GuaranteeReference_InvalidGuaranteeReason_codeEl.Value;
                            XElement Guarantee_GuaranteeReference_InvalidGuaranteeReason_textEl = InvalidGuaranteeReasonEl.Element("text");
                            if (Guarantee_GuaranteeReference_InvalidGuaranteeReason_textEl != null) Guarantee_GuaranteeReference_InvalidGuaranteeReason.text = Guarantee_GuaranteeReference_InvalidGuaranteeReason_textEl.Value;
                            if (Guarantee_GuaranteeReference.InvalidGuaranteeReason == null) Guarantee_GuaranteeReference.InvalidGuaranteeReason = new System.Collections.Generic.List<InvalidGuaranteeReason>();
                                Guarantee_GuaranteeReference.InvalidGuaranteeReason.Add(Guarantee_GuaranteeReference_InvalidGuaranteeReason);
                        }
                        // A GuaranteeReference joins its Guarantee only after both inner lists are
                        // filled.
                        if (Guarantee.GuaranteeReference == null) Guarantee.GuaranteeReference = new System.Collections.Generic.List<GuaranteeReference>();
                            Guarantee.GuaranteeReference.Add(Guarantee_GuaranteeReference);
                    }
                    if (tcpV.Guarantee == null) tcpV.Guarantee = new System.Collections.Generic.List<Guarantee>();
                        tcpV.Guarantee.Add(Guarantee);
                }
                // Invalidation reads two dates by TryParse, two flags and a justification string.
                XElement Invalidation_El = rootEl.Element("Invalidation");
                if (Invalidation_El != null)
                {
                    #region Invalidation (Invalidation)
                    XElement Invalidation_requestDateAndTimeEl = Invalidation_El.Element("requestDateAndTime");
                    if (Invalidation_requestDateAndTimeEl != null && DateTime.TryParse(Invalidation_requestDateAndTimeEl.Value, out DateTime Invalidation_requestDateAndTimeElVal)) tcpV.Invalidation_requestDateAndTime = Invalidation_requestDateAndTimeElVal;
                    XElement Invalidation_decisionDateAndTimeEl = Invalidation_El.Element("decisionDateAndTime");
                    if (Invalidation_decisionDateAndTimeEl != null && DateTime.TryParse(Invalidation_decisionDateAndTimeEl.Value, out DateTime Invalidation_decisionDateAndTimeElVal)) tcpV.Invalidation_decisionDateAndTime = Invalidation_decisionDateAndTimeElVal;
                    XElement Invalidation_decisionEl = Invalidation_El.Element("decision");
                    // decision and initiatedByCustoms use the exact-text flag rule, so "True" with
                    // a capital letter sets false.
                    if (Invalidation_decisionEl != null) tcpV.Invalidation_decision = Invalidation_decisionEl.Value == "true" || Invalidation_decisionEl.Value == "1";
                    XElement Invalidation_initiatedByCustomsEl = Invalidation_El.Element("initiatedByCustoms");
                    if (Invalidation_initiatedByCustomsEl != null) tcpV.Invalidation_initiatedByCustoms = Invalidation_initiatedByCustomsEl.Value == "true" || Invalidation_initiatedByCustomsEl.Value == "1";
                    XElement Invalidation_justificationEl = Invalidation_El.Element("justification");
                    if (Invalidation_justificationEl != null) tcpV.Invalidation_justification = Invalidation_justificationEl.Value;
                    #endregion
                }
                // Guarantor copies identificationNumber, name and an optional Address.
                XElement Guarantor_El = rootEl.Element("Guarantor");
                if (Guarantor_El != null)
                {
                    #region Guarantor (Guarantor)
                    XElement Guarantor_identificationNumberEl = Guarantor_El.Element("identificationNumber");
                    if (Guarantor_identificationNumberEl != null) tcpV.Guarantor_identificationNumber = Guarantor_identificationNumberEl.Value;
                    XElement Guarantor_nameEl = Guarantor_El.Element("name");
                    if (Guarantor_nameEl != null) tcpV.Guarantor_name = Guarantor_nameEl.Value;
                    XElement Guarantor_AddressEl = Guarantor_El.Element("Address");
                    if (Guarantor_AddressEl != null)
                    {
                        #region Guarantor_Address (Guarantor_Address)
                        XElement Guarantor_Address_streetAndNumberEl = Guarantor_AddressEl.Element("streetAndNumber");
                        if (Guarantor_Address_streetAndNumberEl != null) tcpV.Guarantor_Address_streetAndNumber = Guarantor_Address_streetAndNumberEl.Value;
                        XElement Guarantor_Address_postcodeEl = Guarantor_AddressEl.Element("postcode");
                        if (Guarantor_Address_postcodeEl != null) tcpV.Guarantor_Address_postcode = Guarantor_Address_postcodeEl.Value;
                        XElement Guarantor_Address_cityEl = Guarantor_AddressEl.Element("city");
                        if (Guarantor_Address_cityEl != null) tcpV.Guarantor_Address_city = Guarantor_Address_cityEl.Value;
                        XElement Guarantor_Address_countryEl = Guarantor_AddressEl.Element("country");
                        if (Guarantor_Address_countryEl != null) tcpV.Guarantor_Address_country = Guarantor_Address_countryEl.Value;
                        #endregion
                    }
                    #endregion
                }
                // Difference entries keep path, oldValue and newValue as raw strings. Nothing here
                // applies them to other properties, so a Difference naming a field leaves that
                // field as the rest of the XML set it.
                foreach (XElement DifferenceEl in rootEl.Elements("Difference"))
                {
                    Difference Difference = new Difference();
                    XElement Difference_sequenceNumberEl = DifferenceEl.Element("sequenceNumber");
                    if (Difference_sequenceNumberEl != null) Difference.sequenceNumber = int.Parse(Difference_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                    XElement Difference_typeEl = DifferenceEl.Element("type");
                    if (Difference_typeEl != null) Difference.type = Difference_typeEl.Value;
                    XElement Difference_pathEl = DifferenceEl.Element("path");
                    if (Difference_pathEl != null) Difference.path = Difference_pathEl.Value;
                    XElement Difference_oldValueEl = DifferenceEl.Element("oldValue");
                    if (Difference_oldValueEl != null) Difference.oldValue = Difference_oldValueEl.Value;
                    XElement Difference_newValueEl = DifferenceEl.Element("newValue");
                    if (Difference_newValueEl != null) Difference.newValue = Difference_newValueEl.Value;
                    if (tcpV.Difference == null) tcpV.Difference = new System.Collections.Generic.List<Difference>();
                        tcpV.Difference.Add(Difference);
                }
                // ControlResult reads code, date, controlledBy and text. The date follows the
                // TryParse rule, and the others are strings.
                XElement ControlResult_El = rootEl.Element("ControlResult");
                if (ControlResult_El != null)
                {
                    #region ControlResult (ControlResult)
                    XElement ControlResult_codeEl = ControlResult_El.Element("code");
                    if (ControlResult_codeEl != null) tcpV.ControlResult_code = ControlResult_codeEl.Value;
                    XElement ControlResult_dateEl = ControlResult_El.Element("date");
                    if (ControlResult_dateEl != null && DateTime.TryParse(ControlResult_dateEl.Value, out DateTime ControlResult_dateElVal)) tcpV.ControlResult_date = ControlResult_dateElVal;
                    XElement ControlResult_controlledByEl = ControlResult_El.Element("controlledBy");
                    if (ControlResult_controlledByEl != null) tcpV.ControlResult_controlledBy = ControlResult_controlledByEl.Value;
                    XElement ControlResult_textEl = ControlResult_El.Element("text");
                    if (ControlResult_textEl != null) tcpV.ControlResult_text = ControlResult_textEl.Value;
                    #endregion
                }
                // RecoveryNotification combines a TryParse date, free text, a decimal amount and a
                // currency string.
                XElement RecoveryNotification_El = rootEl.Element("RecoveryNotification");
                if (RecoveryNotification_El != null)
                {
                    #region RecoveryNotification (RecoveryNotification)
                    XElement RecoveryNotification_recoveryNotificationDateEl = RecoveryNotification_El.Element("recoveryNotificationDate");
                    if (RecoveryNotification_recoveryNotificationDateEl != null && DateTime.TryParse(RecoveryNotification_recoveryNotificationDateEl.Value, out DateTime RecoveryNotification_recoveryNotificationDateElVal)) tcpV.RecoveryNotification_recoveryNotificationDate = RecoveryNotification_recoveryNotificationDateElVal;
                    XElement RecoveryNotification_recoveryNotificationTextEl = RecoveryNotification_El.Element("recoveryNotificationText");
                    if (RecoveryNotification_recoveryNotificationTextEl != null) tcpV.RecoveryNotification_recoveryNotificationText = RecoveryNotification_recoveryNotificationTextEl.Value;
                    XElement RecoveryNotification_amountClaimedEl = RecoveryNotification_El.Element("amountClaimed");
                    // amountClaimed is a strict invariant decimal, so letters or an empty element
                    // throw out of the method.
                    if (RecoveryNotification_amountClaimedEl != null) tcpV.RecoveryNotification_amountClaimed = decimal.Parse(RecoveryNotification_amountClaimedEl.Value, CultureInfo.InvariantCulture);
                    XElement RecoveryNotification_currencyEl = RecoveryNotification_El.Element("currency");
                    if (RecoveryNotification_currencyEl != null) tcpV.RecoveryNotification_currency = RecoveryNotification_currencyEl.Value;
                    #endregion
                }
                // Only referenceNumber is read for the recovery office.
                XElement CustomsOfficeOfRecoveryAtDeparture_El = rootEl.Element("CustomsOfficeOfRecoveryAtDeparture");
                if (CustomsOfficeOfRecoveryAtDeparture_El != null)
                {
                    #region CustomsOfficeOfRecoveryAtDeparture (CustomsOfficeOfRecoveryAtDeparture)
                    XElement CustomsOfficeOfRecoveryAtDeparture_referenceNumberEl = CustomsOfficeOfRecoveryAtDeparture_El.Element("referenceNumber");
                    if (CustomsOfficeOfRecoveryAtDeparture_referenceNumberEl != null) tcpV.CustomsOfficeOfRecoveryAtDeparture_referenceNumber = CustomsOfficeOfRecoveryAtDeparture_referenceNumberEl.Value;
                    #endregion
                }
                // CustomsOfficeOfDestinationActual is read separately from the declared
                // destination office. Both can be filled from one document.
                XElement CustomsOfficeOfDestinationActual_El = rootEl.Element("CustomsOfficeOfDestinationActual");
                if (CustomsOfficeOfDestinationActual_El != null)
                {
                    #region CustomsOfficeOfDestinationActual (CustomsOfficeOfDestinationActual)
                    XElement CustomsOfficeOfDestinationActual_referenceNumberEl = CustomsOfficeOfDestinationActual_El.Element("referenceNumber");
                    if (CustomsOfficeOfDestinationActual_referenceNumberEl != null) tcpV.CustomsOfficeOfDestinationActual_referenceNumber = CustomsOfficeOfDestinationActual_referenceNumberEl.Value;
                    #endregion
                }
                // TraderAtDestination copies identificationNumber, name and an optional Address.
                XElement TraderAtDestination_El = rootEl.Element("TraderAtDestination");
                if (TraderAtDestination_El != null)
                {
                    #region TraderAtDestination (TraderAtDestination)
                    XElement TraderAtDestination_identificationNumberEl = TraderAtDestination_El.Element("identificationNumber");
                    if (TraderAtDestination_identificationNumberEl != null) tcpV.TraderAtDestination_identificationNumber = TraderAtDestination_identificationNumberEl.Value;
                    XElement TraderAtDestination_nameEl = TraderAtDestination_El.Element("name");
                    if (TraderAtDestination_nameEl != null) tcpV.TraderAtDestination_name = TraderAtDestination_nameEl.Value;
                    XElement TraderAtDestination_AddressEl = TraderAtDestination_El.Element("Address");
                    if (TraderAtDestination_AddressEl != null)
                    {
                        #region TraderAtDestination_Address (TraderAtDestination_Address)
                        XElement TraderAtDestination_Address_streetAndNumberEl = TraderAtDestination_AddressEl.Element("streetAndNumber");
                        if (TraderAtDestination_Address_streetAndNumberEl != null) tcpV.TraderAtDestination_Address_streetAndNumber = TraderAtDestination_Address_streetAndNumberEl.Value;
                        XElement TraderAtDestination_Address_postcodeEl = TraderAtDestination_AddressEl.Element("postcode");
                        if (TraderAtDestination_Address_postcodeEl != null) tcpV.TraderAtDestination_Address_postcode = TraderAtDestination_Address_postcodeEl.Value;
                        XElement TraderAtDestination_Address_cityEl = TraderAtDestination_AddressEl.Element("city");
                        if (TraderAtDestination_Address_cityEl != null) tcpV.TraderAtDestination_Address_city = TraderAtDestination_Address_cityEl.Value;
                        XElement TraderAtDestination_Address_countryEl = TraderAtDestination_AddressEl.Element("country");
                        if (TraderAtDestination_Address_countryEl != null) tcpV.TraderAtDestination_Address_country = TraderAtDestination_Address_countryEl.Value;
                        #endregion
                    }
                    #endregion
                }
                // This root-level GuaranteeReference is separate from the ones nested under
                // Guarantee. Only sequenceNumber, GRN and InvalidGuaranteeReason are read here,
                // and the objects go into tcpV.GuaranteeReference.
                foreach (XElement GuaranteeReferenceEl in rootEl.Elements("GuaranteeReference"))
                {
                    GuaranteeReference GuaranteeReference = new GuaranteeReference();
                    XElement GuaranteeReference_sequenceNumberEl = GuaranteeReferenceEl.Element("sequenceNumber");
                    if (GuaranteeReference_sequenceNumberEl != null) GuaranteeReference.sequenceNumber = int.Parse(GuaranteeReference_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                    XElement GuaranteeReference_GRNEl = GuaranteeReferenceEl.Element("GRN");
                    if (GuaranteeReference_GRNEl != null) GuaranteeReference.GRN = GuaranteeReference_GRNEl.Value;
                    foreach (XElement InvalidGuaranteeReasonEl in GuaranteeReferenceEl.Elements("InvalidGuaranteeReason"))
                    {
                        InvalidGuaranteeReason GuaranteeReference_InvalidGuaranteeReason = new InvalidGuaranteeReason();
                        XElement GuaranteeReference_InvalidGuaranteeReason_sequenceNumberEl = InvalidGuaranteeReasonEl.Element("sequenceNumber");
                        if (GuaranteeReference_InvalidGuaranteeReason_sequenceNumberEl != null) GuaranteeReference_InvalidGuaranteeReason.sequenceNumber = int.Parse(GuaranteeReference_InvalidGuaranteeReason_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                        XElement GuaranteeReference_InvalidGuaranteeReason_codeEl = InvalidGuaranteeReasonEl.Element("code");
                        if (GuaranteeReference_InvalidGuaranteeReason_codeEl != null) GuaranteeReference_InvalidGuaranteeReason.code = GuaranteeReference_InvalidGuaranteeReason_codeEl.Value;
                        XElement GuaranteeReference_InvalidGuaranteeReason_textEl = InvalidGuaranteeReasonEl.Element("text");
                        if (GuaranteeReference_InvalidGuaranteeReason_textEl != null) GuaranteeReference_InvalidGuaranteeReason.text = GuaranteeReference_InvalidGuaranteeReason_textEl.Value;
                        if (GuaranteeReference.InvalidGuaranteeReason == null) GuaranteeReference.InvalidGuaranteeReason = new System.Collections.Generic.List<InvalidGuaranteeReason>();
                            GuaranteeReference.InvalidGuaranteeReason.Add(GuaranteeReference_InvalidGuaranteeReason);
                    }
                    if (tcpV.GuaranteeReference == null) tcpV.GuaranteeReference = new System.Collections.Generic.List<GuaranteeReference>();
                        tcpV.GuaranteeReference.Add(GuaranteeReference);
                }
                // TypeOfControls entries keep type and text as strings, in document order.
                foreach (XElement TypeOfControlsEl in rootEl.Elements("TypeOfControls"))
                {
                    TypeOfControls TypeOfControls = new TypeOfControls();
                    XElement TypeOfControls_sequenceNumberEl = TypeOfControlsEl.Element("sequenceNumber");
                    if (TypeOfControls_sequenceNumberEl != null) TypeOfControls.sequenceNumber = int.Parse(TypeOfControls_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                    XElement TypeOfControls_typeEl = TypeOfControlsEl.Element("type");
                    if (TypeOfControls_typeEl != null) TypeOfControls.type = TypeOfControls_typeEl.Value;
                    XElement TypeOfControls_textEl = TypeOfControlsEl.Element("text");
                    if (TypeOfControls_textEl != null) TypeOfControls.text = TypeOfControls_textEl.Value;
                    if (tcpV.TypeOfControls == null) tcpV.TypeOfControls = new System.Collections.Generic.List<TypeOfControls>();
                        tcpV.TypeOfControls.Add(TypeOfControls);
                }
                // RequestedDocument entries keep documentType and description as strings.
                foreach (XElement RequestedDocumentEl in rootEl.Elements("RequestedDocument"))
                {
                    RequestedDocument RequestedDocument = new RequestedDocument();
                    XElement RequestedDocument_sequenceNumberEl = RequestedDocumentEl.Element("sequenceNumber");
                    if (RequestedDocument_sequenceNumberEl != null) RequestedDocument.sequenceNumber = int.Parse(RequestedDocument_sequenceNumberEl.Value, CultureInfo.InvariantCulture);
                    XElement RequestedDocument_documentTypeEl = RequestedDocumentEl.Element("documentType");
                    if (RequestedDocument_documentTypeEl != null) RequestedDocument.documentType = RequestedDocument_documentTypeEl.Value;
                    XElement RequestedDocument_descriptionEl = RequestedDocumentEl.Element("description");
                    if (RequestedDocument_descriptionEl != null) RequestedDocument.description = RequestedDocument_descriptionEl.Value;
                    if (tcpV.RequestedDocument == null) tcpV.RequestedDocument = new System.Collections.Generic.List<RequestedDocument>();
                        tcpV.RequestedDocument.Add(RequestedDocument);
                }
                // Only referenceNumber is read for the enquiry office.
                XElement CustomsOfficeOfEnquiryAtDeparture_El = rootEl.Element("CustomsOfficeOfEnquiryAtDeparture");
                if (CustomsOfficeOfEnquiryAtDeparture_El != null)
                {
                    #region CustomsOfficeOfEnquiryAtDeparture (CustomsOfficeOfEnquiryAtDeparture)
                    XElement CustomsOfficeOfEnquiryAtDeparture_referenceNumberEl = CustomsOfficeOfEnquiryAtDeparture_El.Element("referenceNumber");
                    if (CustomsOfficeOfEnquiryAtDeparture_referenceNumberEl != null) tcpV.CustomsOfficeOfEnquiryAtDeparture_referenceNumber = CustomsOfficeOfEnquiryAtDeparture_referenceNumberEl.Value;
                    #endregion
                }
                XElement Enquiry_El = rootEl.Element("Enquiry");
                if (Enquiry_El != null)
                {
                    #region Enquiry (Enquiry)
                    XElement Enquiry_TC11DeliveryDateEl = Enquiry_El.Element("TC11DeliveryDate");
                    // TC11DeliveryDate follows the TryParse rule, so unreadable text leaves it
                    // unassigned.
                    if (Enquiry_TC11DeliveryDateEl != null && DateTime.TryParse(Enquiry_TC11DeliveryDateEl.Value, out DateTime Enquiry_TC11DeliveryDateElVal)) tcpV.Enquiry_TC11DeliveryDate = Enquiry_TC11DeliveryDateElVal;
                    XElement Enquiry_textEl = Enquiry_El.Element("text");
                    if (Enquiry_textEl != null) tcpV.Enquiry_text = Enquiry_textEl.Value;
                    #endregion
                }
                // Only referenceNumber is read for the incident registration office.
                XElement CustomsOfficeOfIncidentRegistration_El = rootEl.Element("CustomsOfficeOfIncidentRegistration");
                if (CustomsOfficeOfIncidentRegistration_El != null)
                {
                    #region CustomsOfficeOfIncidentRegistration (CustomsOfficeOfIncidentRegistration)
                    XElement CustomsOfficeOfIncidentRegistration_referenceNumberEl = CustomsOfficeOfIncidentRegistration_El.Element("referenceNumber");
                    if (CustomsOfficeOfIncidentRegistration_referenceNumberEl != null) tcpV.CustomsOfficeOfIncidentRegistration_referenceNumber = CustomsOfficeOfIncidentRegistration_referenceNumberEl.Value;
                    #endregion
                }
            #endregion
            // When an instance was passed in, this returns that same reference; otherwise it
            // returns the new object. A caller that passed an instance may ignore the return
            // value.
            return tcpV;
        }
    }
}
