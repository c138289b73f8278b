/*
 * Turns a declaration held as an XML string into a DovozDU object graph through a single extension
 * method on string. The text is parsed once. The method then walks fixed element paths from the
 * root: Metadata, consignment with its house levels and goods items, temporaryStorageOperation,
 * the parties, guarantee, operation, customs office and three root-level lists. Text values are
 * copied unchanged, numbers go through int, long or decimal parsing with the invariant culture,
 * and dates go through DateTime.TryParse. Each repeated element becomes one list entry in document
 * order. The caller either gets a new object or supplies one, which is first passed to Clear, then
 * filled in place and returned.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using ZallaDor.PostLine.DataEF.Models.DovozDU;




namespace ZallaDor.PostLine.DataEF.Extensions
{
    public static partial class DovozDU_ToXmlExtension
    {
        /// <summary>
        /// Reads the declaration XML into a DovozDU. With no target, it builds a new object and
        /// takes UUID and ID from the root. With a target, it passes the object to Clear and
        /// refills it, and UUID and ID are not read, so the caller's values stay. Any element
        /// missing from the XML leaves its field untouched. Lists stay null unless at least one
        /// matching element appears.
        /// </summary>
        public static DovozDU DovozDUFromXml(this string xml,DovozDU dovozDU = null)
        {
            // Parse the XML document from the input string
            XDocument xdoc = XDocument.Parse(XmlWriterExtensions.RemoveBOM(xml));
            // Every lookup below uses Element and Elements with plain local names. An element in
            // an XML namespace would not match them and would be skipped as if absent.
            var root = xdoc.Root;
            // Extract metadata from the XML document

            if (dovozDU == null) {
                // On this path a parse exception anywhere below leaves the caller with no object
                // at all. The half-built instance is held only in this local and is never
                // returned. Fields that no element sets keep whatever value a freshly constructed
                // DovozDU has.
                dovozDU = new DovozDU();
                // Element looks only at direct children of the root and returns the first match. A
                // second UUID element, or one nested deeper, is never read. The same
                // first-direct-child rule holds for every Element call in this method, so the
                // position of an element in the tree matters as much as its name.
                var uuidElement = root.Element("UUID");
                // The Guid constructor accepts 32 hex digits with or without hyphens, and the
                // hyphenated form inside braces or parentheses. An empty UUID element still counts
                // as present, so its empty text reaches the constructor and throws rather than
                // leaving UUID unset.
                if (uuidElement != null)
                {
                    // The Guid constructor throws FormatException on a malformed value. This
                    // aborts the whole read, because nothing in this method catches it.
                    dovozDU.UUID = new Guid(uuidElement.Value);
                }

                // ID is parsed with the default integer style, which allows surrounding white
                // space and a leading sign. "42" and " 42 " both give 42. "42.0", an empty element
                // or a value above int.MaxValue throws before any Metadata field is read.
                var idElement = root.Element("ID");
                if (idElement != null)
                {
                    // ID is read only when a new object is built. On the refill path, the existing
                    // ID is kept even if the XML carries a different one.
                    dovozDU.ID = int.Parse(idElement.Value, CultureInfo.InvariantCulture);

                }
            }else
            {
               // Clear runs before any field is read. If a later Parse call throws, the caller's
               // object is left cleared and only partly refilled. The method does not roll back.
               Clear(dovozDU);
            }

                

                // Metadata is looked up on the root only. If it is missing, every Metadata_ field
                // is left as it was: the value of a fresh object on the new-object path, or
                // whatever Clear left on the refill path.
                var metadataElement = root.Element("Metadata");
            if (metadataElement != null)
            {
                // The test is an exact, case-sensitive string comparison, so "True", "TRUE", "yes"
                // or " true" with surrounding spaces all give false. The assignment runs whenever
                // the element exists, so an empty Aktivni element sets the flag to false instead
                // of leaving it unchanged.
                var aktivniElement = metadataElement.Element("Aktivni");
                if (aktivniElement != null)
                    dovozDU.Metadata_Aktivni = aktivniElement.Value == "true" || aktivniElement.Value == "1";

                // Text fields take XElement.Value, which joins the content of all descendant text
                // and CDATA nodes. An empty element yields an empty string, not null, so the mere
                // presence of the element overwrites the field, even with "".
                var cisloJednacihoPovoleniElement = metadataElement.Element("CisloJednacihoPovoleni");
                if (cisloJednacihoPovoleniElement != null)
                    dovozDU.Metadata_CisloJednacihoPovoleni = cisloJednacihoPovoleniElement.Value;

                // Values are stored without trimming, so leading or trailing spaces and line
                // breaks inside CUInfo stay part of the string. A CUInfo that wrapped child
                // elements would yield their texts run together with no separator between them.
                var cuInfoElement = metadataElement.Element("CUInfo");
                if (cuInfoElement != null)
                    dovozDU.Metadata_CUInfo = cuInfoElement.Value;

                var deklaracePodanaElement = metadataElement.Element("DeklaracePodana");
                // DateTime.TryParse uses the current culture, so a date string can parse on one
                // machine and not on another. A value that fails to parse is skipped silently, and
                // the field keeps its previous value. ISO 8601 text parses in any culture. A
                // trailing Z or offset is converted to local time.
                if (deklaracePodanaElement != null && DateTime.TryParse(deklaracePodanaElement.Value, out var deklaracePodana))
                    dovozDU.Metadata_DeklaracePodana = deklaracePodana;

                // DeklarantGuidScenare is kept as plain text and is not passed to the Guid
                // constructor the way the root UUID is. A malformed value here is stored unchanged
                // and never throws.
                var deklarantGuidScenareElement = metadataElement.Element("DeklarantGuidScenare");
                if (deklarantGuidScenareElement != null)
                    dovozDU.Metadata_DeklarantGuidScenare = deklarantGuidScenareElement.Value;

                var guidScenareNazevElement = metadataElement.Element("GuidScenareNazev");
                if (guidScenareNazevElement != null)
                    dovozDU.Metadata_GuidScenareNazev = guidScenareNazevElement.Value;

                // IdSubjektu stays a string, so leading zeros and letters survive. "007" is stored
                // as "007", whereas the int fields below would turn the same text into 7.
                var idSubjektuElement = metadataElement.Element("IdSubjektu");
                if (idSubjektuElement != null)
                    dovozDU.Metadata_IdSubjektu = idSubjektuElement.Value;

                // Info and Info2 through Info9 are nine separate exact-name lookups. An element
                // named Info1 or Info10 matches none of them and is dropped without notice.
                var infoElement = metadataElement.Element("Info");
                if (infoElement != null)
                    dovozDU.Metadata_Info = infoElement.Value;

                var info2Element = metadataElement.Element("Info2");
                if (info2Element != null)
                    dovozDU.Metadata_Info2 = info2Element.Value;

                var info3Element = metadataElement.Element("Info3");
                if (info3Element != null)
                    dovozDU.Metadata_Info3 = info3Element.Value;

                var info4Element = metadataElement.Element("Info4");
                if (info4Element != null)
                    dovozDU.Metadata_Info4 = info4Element.Value;

                var info5Element = metadataElement.Element("Info5");
                if (info5Element != null)
                    dovozDU.Metadata_Info5 = info5Element.Value;

                var info6Element = metadataElement.Element("Info6");
                if (info6Element != null)
                    dovozDU.Metadata_Info6 = info6Element.Value;

                var info7Element = metadataElement.Element("Info7");
                if (info7Element != null)
                    dovozDU.Metadata_Info7 = info7Element.Value;

                var info8Element = metadataElement.Element("Info8");
                if (info8Element != null)
                    dovozDU.Metadata_Info8 = info8Element.Value;

                var info9Element = metadataElement.Element("Info9");
                if (info9Element != null)
                    dovozDU.Metadata_Info9 = info9Element.Value;

                var kodoveCisloElement = metadataElement.Element("KodoveCislo");
                if (kodoveCisloElement != null)
                    dovozDU.Metadata_KodoveCislo = kodoveCisloElement.Value;

                // When NaposledyUpraveno fails TryParse, the field is not reset. It keeps its
                // fresh-object value on the new-object path, or the value Clear left on the refill
                // path. The same holds for every TryParse date in this method.
                var naposledyUpravenoElement = metadataElement.Element("NaposledyUpraveno");
                if (naposledyUpravenoElement != null && DateTime.TryParse(naposledyUpravenoElement.Value, out var naposledyUpraveno))
                    dovozDU.Metadata_NaposledyUpraveno = naposledyUpraveno;

                // With two Nazev elements only the first is read. Later duplicates are ignored,
                // not appended or joined.
                var nazevElement = metadataElement.Element("Nazev");
                if (nazevElement != null)
                    dovozDU.Metadata_Nazev = nazevElement.Value;

                // PocetPolozek is stored as given and is not compared with the number of goodsItem
                // elements read later. A value of 3 alongside five goods items stays 3.
                var pocetPolozekElement = metadataElement.Element("PocetPolozek");
                // Integer fields use int.Parse with the invariant culture. Unlike the dates, a
                // bad, empty or out-of-range value throws FormatException or OverflowException and
                // stops the whole read. For example, "12" gives 12, while "" or "1,000" throw.
                if (pocetPolozekElement != null)
                    dovozDU.Metadata_PocetPolozek = int.Parse(pocetPolozekElement.Value, CultureInfo.InvariantCulture);

                // The integer style allows a leading sign, so "-3" stores -3. PocetPriloh is not
                // checked against any count of attachments in this method.
                var pocetPrilohElement = metadataElement.Element("PocetPriloh");
                if (pocetPrilohElement != null)
                    dovozDU.Metadata_PocetPriloh = int.Parse(pocetPrilohElement.Value, CultureInfo.InvariantCulture);

                // This Poznamka is the root Metadata note. Goods items have their own Metadata
                // Poznamka further down. Each lookup starts from its own parent element, so the
                // two never overwrite each other.
                var poznamkaElement = metadataElement.Element("Poznamka");
                if (poznamkaElement != null)
                    dovozDU.Metadata_Poznamka = poznamkaElement.Value;

                // PredchoziStav, like Stav further down, goes through int.Parse and is stored
                // without being checked against any list of allowed values.
                var predchoziStavElement = metadataElement.Element("PredchoziStav");
                if (predchoziStavElement != null)
                    dovozDU.Metadata_PredchoziStav = int.Parse(predchoziStavElement.Value, CultureInfo.InvariantCulture);

                var predchoziVlastnikIdElement = metadataElement.Element("PredchoziVlastnikId");
                // These IDs are parsed as long, so values above int.MaxValue are accepted here,
                // unlike the int fields.
                if (predchoziVlastnikIdElement != null)
                    dovozDU.Metadata_PredchoziVlastnikId = long.Parse(predchoziVlastnikIdElement.Value, CultureInfo.InvariantCulture);

                // Status is kept as text while Stav just below is parsed as an int. They come from
                // different elements, and nothing in this method relates one to the other.
                var statusElement = metadataElement.Element("Status");
                if (statusElement != null)
                    dovozDU.Metadata_Status = statusElement.Value;

                var stavElement = metadataElement.Element("Stav");
                if (stavElement != null)
                    dovozDU.Metadata_Stav = int.Parse(stavElement.Value, CultureInfo.InvariantCulture);

                // VlastnikId also uses long.Parse. "3000000000" fits, though int.Parse would
                // reject it with OverflowException. A value beyond long.MaxValue still throws and
                // ends the read.
                var vlastnikIdElement = metadataElement.Element("VlastnikId");
                if (vlastnikIdElement != null)
                    dovozDU.Metadata_VlastnikId = long.Parse(vlastnikIdElement.Value, CultureInfo.InvariantCulture);

                var vlastnikPracovisteElement = metadataElement.Element("VlastnikPracoviste");
                if (vlastnikPracovisteElement != null)
                    dovozDU.Metadata_VlastnikPracoviste = vlastnikPracovisteElement.Value;

                // An all-numeric date whose day and month are both 12 or lower is read in the
                // current culture's order. The same text can therefore yield different dates on
                // machines with different regional settings.
                var vytvorenoElement = metadataElement.Element("Vytvoreno");
                if (vytvorenoElement != null && DateTime.TryParse(vytvorenoElement.Value, out var vytvoreno))
                    dovozDU.Metadata_Vytvoreno = vytvoreno;

                // WithoutHouseLevel is only stored. The consignmentHouseLevel loop below runs the
                // same way whether this flag is true, false or absent.
                var withoutHouseLevelElement = metadataElement.Element("WithoutHouseLevel");
                if (withoutHouseLevelElement != null)
                    dovozDU.Metadata_WithoutHouseLevel = withoutHouseLevelElement.Value == "true" || withoutHouseLevelElement.Value == "1";
            }
            // Everything from here to the end of this if block reads data under the consignment
            // element. The house-level and master-level parts both sit inside it, so a document
            // without consignment skips all of them.
            var consignmentElement = root.Element("consignment");
            // Only the first consignment child of the root is examined. A second consignment
            // element is ignored together with all its house levels and goods items.
            if (consignmentElement != null)
            {
                // One consignmentHouseLevel object is added per XML element, in document order.
                // sequenceNumber is stored as read and never used for ordering or to check for
                // duplicates.
                foreach (var consignmentHouseLevelElement in consignmentElement.Elements("consignmentHouseLevel"))
                {
                    // A fresh consignmentHouseLevel is made for each element, so no value from one
                    // house level leaks into the next. Its lists stay null until a matching child
                    // appears, so a house level without goodsItem children ends with goodsItem set
                    // to null.
                    var consignmentHouseLevel = new consignmentHouseLevel();

                    // Goods items nested in a house level go into that house level's list, not
                    // into consignment_goodsItem. Only house-level goods items read the Metadata
                    // block.
                    foreach (var goodsItemElement in consignmentHouseLevelElement.Elements("goodsItem"))
                    {
                        // Each child of the goods item is fetched by name, so the order of those
                        // children in the XML does not affect the result. Only the order of
                        // repeated siblings with the same name decides the order of list entries.
                        var goodsItem = new goodsItem();
                        // Element searches direct children only, so this Metadata is the goods
                        // item's own block. It cannot be confused with the Metadata under the
                        // root.
                        var goodsItemMetadataElement = goodsItemElement.Element("Metadata");
                        if (goodsItemMetadataElement != null)
                        {
                            // decimal.Parse with the invariant culture uses the default number
                            // style. "1,250.75" gives 1250.75. "1250,75" also parses but gives
                            // 125075, because the comma is taken as a group separator. Exponent
                            // notation such as "1.2E3" is not allowed and throws FormatException.
                            var amountElement = goodsItemMetadataElement.Element("Amount");
                            if (amountElement != null)
                                goodsItem.Metadata_Amount = decimal.Parse(amountElement.Value, CultureInfo.InvariantCulture);

                            // Currency is stored as given. Nothing pairs it with Amount or checks
                            // its form, so an Amount without a Currency element is kept as a bare
                            // number.
                            var currencyElement = goodsItemMetadataElement.Element("Currency");
                            if (currencyElement != null)
                                goodsItem.Metadata_Currency = currencyElement.Value;

                            var naslednaEvidenceElement = goodsItemMetadataElement.Element("NaslednaEvidence");
                            if (naslednaEvidenceElement != null)
                                goodsItem.Metadata_NaslednaEvidence = naslednaEvidenceElement.Value;

                            // An empty PocetNK element counts as present, so it reaches int.Parse
                            // and throws. Only a missing element leaves the field untouched. This
                            // difference between absent and empty applies to every numeric field
                            // in this method.
                            var pocetNKElement = goodsItemMetadataElement.Element("PocetNK");
                            if (pocetNKElement != null)
                                goodsItem.Metadata_PocetNK = int.Parse(pocetNKElement.Value, CultureInfo.InvariantCulture);

                            var poznamkaElement = goodsItemMetadataElement.Element("Poznamka");
                            if (poznamkaElement != null)
                                goodsItem.Metadata_Poznamka = poznamkaElement.Value;

                            // PoznamkaKontrola goes through int.Parse while Poznamka above stays
                            // text, so only whole numbers are accepted here. "2" gives 2, and any
                            // wording throws.
                            var poznamkaKontrolaElement = goodsItemMetadataElement.Element("PoznamkaKontrola");
                            if (poznamkaKontrolaElement != null)
                                goodsItem.Metadata_PoznamkaKontrola = int.Parse(poznamkaKontrolaElement.Value, CultureInfo.InvariantCulture);

                            // The default number style also allows a trailing sign, so "5.5-"
                            // stores -5.5, the same as "-5.5". Zajisteni and VedlejsiVydaje follow
                            // the same parsing rules as Amount.
                            var zajisteniElement = goodsItemMetadataElement.Element("Zajisteni");
                            if (zajisteniElement != null)
                                goodsItem.Metadata_Zajisteni = decimal.Parse(zajisteniElement.Value, CultureInfo.InvariantCulture);

                            // VedlejsiVydaje is read independently of Amount and Zajisteni. No
                            // total or ratio is computed from the three values here.
                            var vedlejsiVydajeElement = goodsItemMetadataElement.Element("VedlejsiVydaje");
                            if (vedlejsiVydajeElement != null)
                                goodsItem.Metadata_VedlejsiVydaje = decimal.Parse(vedlejsiVydajeElement.Value, CultureInfo.InvariantCulture);
                        }

                        // goodsItemNumber and declarationGoodsItemNumber are two separate ints,
                        // and neither is checked for uniqueness. Two goods items may carry the
                        // same number, and both are kept.
                        var goodsItemNumberElement = goodsItemElement.Element("goodsItemNumber");
                        if (goodsItemNumberElement != null)
                            goodsItem.goodsItemNumber = int.Parse(goodsItemNumberElement.Value, CultureInfo.InvariantCulture);

                        var declarationGoodsItemNumberElement = goodsItemElement.Element("declarationGoodsItemNumber");
                        if (declarationGoodsItemNumberElement != null)
                            goodsItem.declarationGoodsItemNumber = int.Parse(declarationGoodsItemNumberElement.Value, CultureInfo.InvariantCulture);

                        // Each child collection is created lazily on its first element. A goods
                        // item with no additionalInformation keeps a null list, not an empty one.
                        foreach (var additionalInformationElement in goodsItemElement.Elements("additionalInformation"))
                        {
                            // A new additionalInformation is created per element. If code or text
                            // is missing, that property keeps the value of a fresh object, and the
                            // entry is still added to the list.
                            var additionalInformation = new additionalInformation();

                            // The sequenceNumber is stored as read. Entries keep XML order, so
                            // sequence numbers 2 then 1 in the document stay in that order in the
                            // list.
                            var sequenceNumberElement = additionalInformationElement.Element("sequenceNumber");
                            if (sequenceNumberElement != null)
                                additionalInformation.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                            var codeElement = additionalInformationElement.Element("code");
                            if (codeElement != null)
                                additionalInformation.code = codeElement.Value;

                            var textElement = additionalInformationElement.Element("text");
                            if (textElement != null)
                                additionalInformation.text = textElement.Value;

                            if (goodsItem.additionalInformation == null)
                                goodsItem.additionalInformation = new List<additionalInformation>();

                            goodsItem.additionalInformation.Add(additionalInformation);
                        }

                        // Actors under this goods item go into
                        // goodsItem.additionalSupplyChainActor. The actors at house level and
                        // consignment level are collected into their own lists and are not merged
                        // with these.
                        foreach (var additionalSupplyChainActorElement in goodsItemElement.Elements("additionalSupplyChainActor"))
                        {
                            var additionalSupplyChainActor = new additionalSupplyChainActor();

                            var sequenceNumberElement = additionalSupplyChainActorElement.Element("sequenceNumber");
                            if (sequenceNumberElement != null)
                                additionalSupplyChainActor.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                            // identificationNumber is text, so an identifier with letters or
                            // leading zeros is kept exactly as written.
                            var identificationNumberElement = additionalSupplyChainActorElement.Element("identificationNumber");
                            if (identificationNumberElement != null)
                                additionalSupplyChainActor.identificationNumber = identificationNumberElement.Value;

                            var roleElement = additionalSupplyChainActorElement.Element("role");
                            if (roleElement != null)
                                additionalSupplyChainActor.role = roleElement.Value;

                            if (goodsItem.additionalSupplyChainActor == null)
                                goodsItem.additionalSupplyChainActor = new List<additionalSupplyChainActor>();

                            goodsItem.additionalSupplyChainActor.Add(additionalSupplyChainActor);
                        }

                        // The commodity values are flattened into goodsItem fields prefixed
                        // commodity_. Without a commodity element none of them is set, including
                        // the two nested commodityCode values.
                        var commodityElement = goodsItemElement.Element("commodity");
                        if (commodityElement != null)
                        {
                            var descriptionOfGoodsElement = commodityElement.Element("descriptionOfGoods");
                            if (descriptionOfGoodsElement != null)
                                goodsItem.commodity_descriptionOfGoods = descriptionOfGoodsElement.Value;

                            var cusCodeElement = commodityElement.Element("cusCode");
                            if (cusCodeElement != null)
                                goodsItem.commodity_cusCode = cusCodeElement.Value;

                            // The two code parts are read only through the commodityCode wrapper.
                            // A harmonizedSystemSubHeadingCode placed directly under commodity is
                            // not found.
                            var commodityCodeElement = commodityElement.Element("commodityCode");
                            if (commodityCodeElement != null)
                            {
                                // Codes are stored as strings, so a leading zero in a code such as
                                // "0101" is preserved. Numeric parsing would drop it.
                                var harmonizedSystemSubHeadingCodeElement = commodityCodeElement.Element("harmonizedSystemSubHeadingCode");
                                if (harmonizedSystemSubHeadingCodeElement != null)
                                    goodsItem.commodity_commodityCode_harmonizedSystemSubHeadingCode = harmonizedSystemSubHeadingCodeElement.Value;

                                var combinedNomenclatureCodeElement = commodityCodeElement.Element("combinedNomenclatureCode");
                                if (combinedNomenclatureCodeElement != null)
                                    goodsItem.commodity_commodityCode_combinedNomenclatureCode = combinedNomenclatureCodeElement.Value;
                            }
                        }

                        // grossMass and remainingGrossMass are read only inside weight. They are
                        // independent decimals, so a remaining mass larger than the gross mass is
                        // stored as given.
                        var weightElement = goodsItemElement.Element("weight");
                        if (weightElement != null)
                        {
                            var grossMassElement = weightElement.Element("grossMass");
                            if (grossMassElement != null)
                                goodsItem.weight_grossMass = decimal.Parse(grossMassElement.Value, CultureInfo.InvariantCulture);

                            // remainingGrossMass is not derived from grossMass minus the write-off
                            // masses below. Each is taken from its own element or left unset.
                            var remainingGrossMassElement = weightElement.Element("remainingGrossMass");
                            if (remainingGrossMassElement != null)
                                goodsItem.weight_remainingGrossMass = decimal.Parse(remainingGrossMassElement.Value, CultureInfo.InvariantCulture);
                        }

                        // Each packaging element starts from a new packaging object. A value
                        // present in one entry is never carried into a later entry that lacks it.
                        foreach (var packagingElement in goodsItemElement.Elements("packaging"))
                        {
                            var packaging = new packaging();

                            var sequenceNumberElement = packagingElement.Element("sequenceNumber");
                            if (sequenceNumberElement != null)
                                packaging.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                            var shippingMarksElement = packagingElement.Element("shippingMarks");
                            if (shippingMarksElement != null)
                                packaging.shippingMarks = shippingMarksElement.Value;

                            // numberOfPackages goes through int.Parse. "12" gives 12, "12.0"
                            // throws, and "-1" is stored as -1 because nothing checks the range.
                            var numberOfPackagesElement = packagingElement.Element("numberOfPackages");
                            if (numberOfPackagesElement != null)
                                packaging.numberOfPackages = int.Parse(numberOfPackagesElement.Value, CultureInfo.InvariantCulture);

                            var typeOfPackagesElement = packagingElement.Element("typeOfPackages");
                            if (typeOfPackagesElement != null)
                                packaging.typeOfPackages = typeOfPackagesElement.Value;

                            // remainingNumber is not compared with numberOfPackages, nor with the
                            // packaging listed under this item's write-offs.
                            var remainingNumberElement = packagingElement.Element("remainingNumber");
                            if (remainingNumberElement != null)
                                packaging.remainingNumber = int.Parse(remainingNumberElement.Value, CultureInfo.InvariantCulture);

                            // packaging here also reads shippingMarks and remainingNumber. The
                            // packaging lists under previousDocument and writeOff further down
                            // read only sequenceNumber, numberOfPackages and typeOfPackages.
                            if (goodsItem.packaging == null)
                                goodsItem.packaging = new List<packaging>();

                            goodsItem.packaging.Add(packaging);
                        }

                        // Supporting documents under the goods item fill
                        // goodsItem.supportingDocuments. The house-level and consignment-level
                        // supportingDocuments are separate lists.
                        foreach (var supportingDocumentsElement in goodsItemElement.Elements("supportingDocuments"))
                        {
                            var supportingDocuments = new supportingDocuments();

                            var sequenceNumberElement = supportingDocumentsElement.Element("sequenceNumber");
                            if (sequenceNumberElement != null)
                                supportingDocuments.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                            var referenceNumberElement = supportingDocumentsElement.Element("referenceNumber");
                            if (referenceNumberElement != null)
                                supportingDocuments.referenceNumber = referenceNumberElement.Value;

                            var typeElement = supportingDocumentsElement.Element("type");
                            if (typeElement != null)
                                supportingDocuments.type = typeElement.Value;

                            if (goodsItem.supportingDocuments == null)
                                goodsItem.supportingDocuments = new List<supportingDocuments>();

                            goodsItem.supportingDocuments.Add(supportingDocuments);
                        }

                        // Transport equipment under a goods item is independent of the equipment
                        // at house and consignment level. The same container number can appear in
                        // all three lists and is not merged.
                        foreach (var transportEquipmentElement in goodsItemElement.Elements("transportEquipment"))
                        {
                            var transportEquipment = new transportEquipment();

                            var sequenceNumberElement = transportEquipmentElement.Element("sequenceNumber");
                            if (sequenceNumberElement != null)
                                transportEquipment.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                            // containerPackedStatus is kept as text, so values such as "0" or "1"
                            // are not turned into a boolean the way writtenOff is.
                            var containerPackedStatusElement = transportEquipmentElement.Element("containerPackedStatus");
                            if (containerPackedStatusElement != null)
                                transportEquipment.containerPackedStatus = containerPackedStatusElement.Value;

                            var containerIdentificationNumberElement = transportEquipmentElement.Element("containerIdentificationNumber");
                            if (containerIdentificationNumberElement != null)
                                transportEquipment.containerIdentificationNumber = containerIdentificationNumberElement.Value;

                            // numberOfSeals goes through int.Parse, so an empty element throws
                            // even when seal elements follow.
                            var numberOfSealsElement = transportEquipmentElement.Element("numberOfSeals");
                            if (numberOfSealsElement != null)
                                transportEquipment.numberOfSeals = int.Parse(numberOfSealsElement.Value, CultureInfo.InvariantCulture);

                            // Seals are collected from the seal elements themselves. numberOfSeals
                            // is stored separately, and nothing compares the two.
                            foreach (var sealElement in transportEquipmentElement.Elements("seal"))
                            {
                                // Seals are added to the transportEquipment being built, so a seal
                                // element ends up only on the equipment that contains it in the
                                // XML.
                                var seal = new seal();

                                var sealSequenceNumberElement = sealElement.Element("sequenceNumber");
                                if (sealSequenceNumberElement != null)
                                    seal.sequenceNumber = int.Parse(sealSequenceNumberElement.Value, CultureInfo.InvariantCulture);

                                var identifierElement = sealElement.Element("identifier");
                                if (identifierElement != null)
                                    seal.identifier = identifierElement.Value;

                                if (transportEquipment.seal == null)
                                    transportEquipment.seal = new List<seal>();

                                transportEquipment.seal.Add(seal);
                            }

                            if (goodsItem.transportEquipment == null)
                                goodsItem.transportEquipment = new List<transportEquipment>();

                            goodsItem.transportEquipment.Add(transportEquipment);
                        }

                        // Each previousDocument element gives one entry that carries its own
                        // grossMass, guaranteeAmount and packaging list. A previous document can
                        // therefore hold quantities that differ from the goods item's weight.
                        foreach (var previousDocumentElement in goodsItemElement.Elements("previousDocument"))
                        {
                            var previousDocument = new previousDocument();

                            var sequenceNumberElement = previousDocumentElement.Element("sequenceNumber");
                            if (sequenceNumberElement != null)
                                previousDocument.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                            var typeElement = previousDocumentElement.Element("type");
                            if (typeElement != null)
                                previousDocument.type = typeElement.Value;

                            var referenceNumberElement = previousDocumentElement.Element("referenceNumber");
                            if (referenceNumberElement != null)
                                previousDocument.referenceNumber = referenceNumberElement.Value;

                            // goodsItemIdentifier is parsed as an int and stored as a plain
                            // number. It is not looked up among the goods items, so a number with
                            // no matching item is kept.
                            var goodsItemIdentifierElement = previousDocumentElement.Element("goodsItemIdentifier");
                            if (goodsItemIdentifierElement != null)
                                previousDocument.goodsItemIdentifier = int.Parse(goodsItemIdentifierElement.Value, CultureInfo.InvariantCulture);

                            // The previous document's grossMass lives on the previousDocument
                            // object and does not touch goodsItem.weight_grossMass.
                            var grossMassElement = previousDocumentElement.Element("grossMass");
                            if (grossMassElement != null)
                                previousDocument.grossMass = decimal.Parse(grossMassElement.Value, CultureInfo.InvariantCulture);

                            var guaranteeAmountElement = previousDocumentElement.Element("guaranteeAmount");
                            if (guaranteeAmountElement != null)
                                previousDocument.guaranteeAmount = decimal.Parse(guaranteeAmountElement.Value, CultureInfo.InvariantCulture);

                            // These packaging entries are stored on the previous document.
                            // goodsItem.packaging does not include them, and the two lists can
                            // differ in count and content.
                            foreach (var packagingElement in previousDocumentElement.Elements("packaging"))
                            {
                                var packaging = new packaging();

                                // The suffix 1 is needed because sequenceNumberElement of the
                                // enclosing previousDocument loop is still in scope. C# does not
                                // let a nested local reuse that name.
                                var sequenceNumberElement1 = packagingElement.Element("sequenceNumber");
                                if (sequenceNumberElement1 != null)
                                    packaging.sequenceNumber = int.Parse(sequenceNumberElement1.Value, CultureInfo.InvariantCulture);

                                var numberOfPackagesElement = packagingElement.Element("numberOfPackages");
                                if (numberOfPackagesElement != null)
                                    packaging.numberOfPackages = int.Parse(numberOfPackagesElement.Value, CultureInfo.InvariantCulture);

                                var typeOfPackagesElement = packagingElement.Element("typeOfPackages");
                                if (typeOfPackagesElement != null)
                                    packaging.typeOfPackages = typeOfPackagesElement.Value;

                                if (previousDocument.packaging == null)
                                    previousDocument.packaging = new List<packaging>();

                                previousDocument.packaging.Add(packaging);
                            }

                            if (goodsItem.previousDocument == null)
                                goodsItem.previousDocument = new List<previousDocument>();

                            goodsItem.previousDocument.Add(previousDocument);
                        }
                        // additionalReference entries are read at three levels with the same three
                        // children. This loop fills only the goods item's list.
                        foreach (var additionalReferenceElement in goodsItemElement.Elements("additionalReference"))
                        {
                            var additionalReference = new additionalReference();

                            var sequenceNumberElement = additionalReferenceElement.Element("sequenceNumber");
                            if (sequenceNumberElement != null)
                                additionalReference.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                            var typeElement = additionalReferenceElement.Element("type");
                            if (typeElement != null)
                                additionalReference.type = typeElement.Value;

                            var referenceNumberElement = additionalReferenceElement.Element("referenceNumber");
                            if (referenceNumberElement != null)
                                additionalReference.referenceNumber = referenceNumberElement.Value;

                            if (goodsItem.additionalReference == null)
                                goodsItem.additionalReference = new List<additionalReference>();

                            goodsItem.additionalReference.Add(additionalReference);
                        }

                        // typeOfDecision and decisionReason are copied as text. No branch in this
                        // method depends on their values.
                        var typeOfDecisionElement = goodsItemElement.Element("typeOfDecision");
                        if (typeOfDecisionElement != null)
                            goodsItem.typeOfDecision = typeOfDecisionElement.Value;

                        var decisionReasonElement = goodsItemElement.Element("decisionReason");
                        if (decisionReasonElement != null)
                            goodsItem.decisionReason = decisionReasonElement.Value;

                        var writtenOffElement = goodsItemElement.Element("writtenOff");
                        // Same rule as the metadata flags: only "true" or "1" give true.
                        if (writtenOffElement != null)
                            goodsItem.writtenOff = writtenOffElement.Value == "true" || writtenOffElement.Value == "1";

                        // writeOffUnit is kept as a string. It is not used to interpret the masses
                        // or package counts in the write-off entries below.
                        var writeOffUnitElement = goodsItemElement.Element("writeOffUnit");
                        if (writeOffUnitElement != null)
                            goodsItem.writeOffUnit = writeOffUnitElement.Value;

                        // Each writeOff element becomes its own entry. No total is computed across
                        // entries, and weight_remainingGrossMass is not reduced by the write-off
                        // masses.
                        foreach (var writeOffElement in goodsItemElement.Elements("writeOff"))
                        {
                            var writeOff = new writeOff();

                            var sequenceNumberElement = writeOffElement.Element("sequenceNumber");
                            if (sequenceNumberElement != null)
                                writeOff.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                            // MRN is copied as text and is not checked against the operation or
                            // temporaryStorageOperation MRN read later.
                            var mrnElement = writeOffElement.Element("MRN");
                            if (mrnElement != null)
                                writeOff.MRN = mrnElement.Value;

                            // The suffix 1 keeps this name apart from
                            // declarationGoodsItemNumberElement of the enclosing goods item, which
                            // is still in scope. The two values fill different objects.
                            var declarationGoodsItemNumberElement1 = writeOffElement.Element("declarationGoodsItemNumber");
                            if (declarationGoodsItemNumberElement1 != null)
                                writeOff.declarationGoodsItemNumber = int.Parse(declarationGoodsItemNumberElement1.Value, CultureInfo.InvariantCulture);

                            var writeOffDateTimeElement = writeOffElement.Element("writeOffDateTime");
                            // A write-off date that fails to parse is skipped, and the writeOff
                            // keeps the type's default for this field.
                            if (writeOffDateTimeElement != null && DateTime.TryParse(writeOffDateTimeElement.Value, out var writeOffDateTime))
                                writeOff.writeOffDateTime = writeOffDateTime;

                            var grossMassElement1 = writeOffElement.Element("grossMass");
                            if (grossMassElement1 != null)
                                writeOff.grossMass = decimal.Parse(grossMassElement1.Value, CultureInfo.InvariantCulture);

                            var guaranteeAmountElement1 = writeOffElement.Element("guaranteeAmount");
                            if (guaranteeAmountElement1 != null)
                                writeOff.guaranteeAmount = decimal.Parse(guaranteeAmountElement1.Value, CultureInfo.InvariantCulture);

                            // originalGuaranteeAmount is read only for write-offs under
                            // house-level goods items.
                            var originalGuaranteeAmountElement = writeOffElement.Element("originalGuaranteeAmount");
                            if (originalGuaranteeAmountElement != null)
                                writeOff.originalGuaranteeAmount = decimal.Parse(originalGuaranteeAmountElement.Value, CultureInfo.InvariantCulture);

                            // otherDocumentReferenceNumber is stored as text next to MRN. Both are
                            // optional, and either may be absent without affecting the other.
                            var otherDocumentReferenceNumberElement = writeOffElement.Element("otherDocumentReferenceNumber");
                            if (otherDocumentReferenceNumberElement != null)
                                writeOff.otherDocumentReferenceNumber = otherDocumentReferenceNumberElement.Value;

                            // Packaging under a write-off lands in writeOff.packaging. Its counts
                            // are not subtracted from remainingNumber on the goods item's
                            // packaging.
                            foreach (var packagingElement in writeOffElement.Elements("packaging"))
                            {
                                var packaging = new packaging();

                                var sequenceNumberElement1 = packagingElement.Element("sequenceNumber");
                                if (sequenceNumberElement1 != null)
                                    packaging.sequenceNumber = int.Parse(sequenceNumberElement1.Value, CultureInfo.InvariantCulture);

                                var numberOfPackagesElement = packagingElement.Element("numberOfPackages");
                                if (numberOfPackagesElement != null)
                                    packaging.numberOfPackages = int.Parse(numberOfPackagesElement.Value, CultureInfo.InvariantCulture);

                                var typeOfPackagesElement = packagingElement.Element("typeOfPackages");
                                if (typeOfPackagesElement != null)
                                    packaging.typeOfPackages = typeOfPackagesElement.Value;

                                if (writeOff.packaging == null)
                                    writeOff.packaging = new List<packaging>();

                                writeOff.packaging.Add(packaging);
                            }

                            if (goodsItem.writeOff == null)
                                goodsItem.writeOff = new List<writeOff>();

                            goodsItem.writeOff.Add(writeOff);
                        }

                        // The goods item is added after all its children are read, so a throw
                        // partway through drops the item entirely, not in part.
                        if (consignmentHouseLevel.goodsItem == null)
                            consignmentHouseLevel.goodsItem = new List<goodsItem>();

                        consignmentHouseLevel.goodsItem.Add(goodsItem);

                    }


                    // The lookup is on the house level element itself, so a sequenceNumber inside
                    // a goods item or any of its children is not mistaken for the house level's
                    // own.
                    var globalSequenceNumberElement = consignmentHouseLevelElement.Element("sequenceNumber");
                    // The house level's own scalar fields are read after its goods items. The
                    // order does not matter for the result, because each value comes from a
                    // different element.
                    if (globalSequenceNumberElement != null)
                        consignmentHouseLevel.sequenceNumber = int.Parse(globalSequenceNumberElement.Value, CultureInfo.InvariantCulture);

                    // House-level totalGrossMass is stored as given and not checked against its
                    // goods items. Items of 10.5 and 4.5 under a total of 20 are kept with 20.
                    var globalTotalGrossMassElement = consignmentHouseLevelElement.Element("totalGrossMass");
                    if (globalTotalGrossMassElement != null)
                        consignmentHouseLevel.totalGrossMass = decimal.Parse(globalTotalGrossMassElement.Value, CultureInfo.InvariantCulture);

                    // Only additionalInformation elements that are direct children of the house
                    // level land here. Those inside goods items were taken by the goods item loop
                    // and stay on the goods items.
                    foreach (var globalAdditionalInformationElement in consignmentHouseLevelElement.Elements("additionalInformation"))
                    {
                        var additionalInformation = new additionalInformation();

                        var sequenceNumberElement = globalAdditionalInformationElement.Element("sequenceNumber");
                        if (sequenceNumberElement != null)
                            additionalInformation.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                        var codeElement = globalAdditionalInformationElement.Element("code");
                        if (codeElement != null)
                            additionalInformation.code = codeElement.Value;

                        var textElement = globalAdditionalInformationElement.Element("text");
                        if (textElement != null)
                            additionalInformation.text = textElement.Value;

                        if (consignmentHouseLevel.additionalInformation == null)
                            consignmentHouseLevel.additionalInformation = new List<additionalInformation>();

                        consignmentHouseLevel.additionalInformation.Add(additionalInformation);
                    }

                    // This loop has the same shape as the goods item actor loop, but its entries
                    // go to consignmentHouseLevel.additionalSupplyChainActor.
                    foreach (var globalAdditionalSupplyChainActorElement in consignmentHouseLevelElement.Elements("additionalSupplyChainActor"))
                    {
                        var additionalSupplyChainActor = new additionalSupplyChainActor();

                        var sequenceNumberElement = globalAdditionalSupplyChainActorElement.Element("sequenceNumber");
                        if (sequenceNumberElement != null)
                            additionalSupplyChainActor.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                        var identificationNumberElement = globalAdditionalSupplyChainActorElement.Element("identificationNumber");
                        if (identificationNumberElement != null)
                            additionalSupplyChainActor.identificationNumber = identificationNumberElement.Value;

                        var roleElement = globalAdditionalSupplyChainActorElement.Element("role");
                        if (roleElement != null)
                            additionalSupplyChainActor.role = roleElement.Value;

                        if (consignmentHouseLevel.additionalSupplyChainActor == null)
                            consignmentHouseLevel.additionalSupplyChainActor = new List<additionalSupplyChainActor>();

                        consignmentHouseLevel.additionalSupplyChainActor.Add(additionalSupplyChainActor);
                    }

                    // Party data is flattened into consignee_ fields on the house level. Without
                    // an address element, every consignee_address_ field keeps its prior value,
                    // while name and identificationNumber are still read.
                    var consigneeElement = consignmentHouseLevelElement.Element("consignee");
                    if (consigneeElement != null)
                    {
                        var nameElement = consigneeElement.Element("name");
                        if (nameElement != null)
                            consignmentHouseLevel.consignee_name = nameElement.Value;

                        var identificationNumberElement = consigneeElement.Element("identificationNumber");
                        if (identificationNumberElement != null)
                            consignmentHouseLevel.consignee_identificationNumber = identificationNumberElement.Value;

                        // typeOfPerson is an int for consignee, consignor and notify party alike.
                        // "1" gives 1, and any letter code throws.
                        var typeOfPersonElement = consigneeElement.Element("typeOfPerson");
                        if (typeOfPersonElement != null)
                            consignmentHouseLevel.consignee_typeOfPerson = int.Parse(typeOfPersonElement.Value, CultureInfo.InvariantCulture);

                        // Address parts are strings, number and postCode included. Values such as
                        // "12a", or a post code with a space, are kept as written.
                        var addressElement = consigneeElement.Element("address");
                        if (addressElement != null)
                        {
                            var cityElement = addressElement.Element("city");
                            if (cityElement != null)
                                consignmentHouseLevel.consignee_address_city = cityElement.Value;

                            var countryElement = addressElement.Element("country");
                            if (countryElement != null)
                                consignmentHouseLevel.consignee_address_country = countryElement.Value;

                            var streetElement = addressElement.Element("street");
                            if (streetElement != null)
                                consignmentHouseLevel.consignee_address_street = streetElement.Value;

                            var postCodeElement = addressElement.Element("postCode");
                            if (postCodeElement != null)
                                consignmentHouseLevel.consignee_address_postCode = postCodeElement.Value;

                            // number is read as text, so a range such as "12-14" is stored whole
                            // rather than parsed.
                            var numberElement = addressElement.Element("number");
                            if (numberElement != null)
                                consignmentHouseLevel.consignee_address_number = numberElement.Value;

                            var subDivisionElement = addressElement.Element("subDivision");
                            if (subDivisionElement != null)
                                consignmentHouseLevel.consignee_address_subDivision = subDivisionElement.Value;

                            var streetAdditionalLineElement = addressElement.Element("streetAdditionalLine");
                            if (streetAdditionalLineElement != null)
                                consignmentHouseLevel.consignee_address_streetAdditionalLine = streetAdditionalLineElement.Value;

                            var poBoxElement = addressElement.Element("poBox");
                            if (poBoxElement != null)
                                consignmentHouseLevel.consignee_address_poBox = poBoxElement.Value;
                        }

                        // Communication entries are read only from under the party element. A
                        // communication element placed directly under the house level is not
                        // collected.
                        foreach (var communicationElement in consigneeElement.Elements("communication"))
                        {
                            var communication = new communication();

                            var sequenceNumberElement = communicationElement.Element("sequenceNumber");
                            if (sequenceNumberElement != null)
                                communication.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                            var identifierElement = communicationElement.Element("identifier");
                            if (identifierElement != null)
                                communication.identifier = identifierElement.Value;

                            var typeElement = communicationElement.Element("type");
                            if (typeElement != null)
                                communication.type = typeElement.Value;

                            if (consignmentHouseLevel.consignee_communication == null)
                                consignmentHouseLevel.consignee_communication = new List<communication>();

                            consignmentHouseLevel.consignee_communication.Add(communication);
                        }
                    }

                    // The consignor block mirrors the consignee block child for child, writing
                    // consignor_ fields and consignor_communication.
                    var consignorElement = consignmentHouseLevelElement.Element("consignor");
                    if (consignorElement != null)
                    {
                        var nameElement = consignorElement.Element("name");
                        if (nameElement != null)
                            consignmentHouseLevel.consignor_name = nameElement.Value;

                        var identificationNumberElement = consignorElement.Element("identificationNumber");
                        if (identificationNumberElement != null)
                            consignmentHouseLevel.consignor_identificationNumber = identificationNumberElement.Value;

                        // As for the consignee, an empty typeOfPerson throws, while a missing one
                        // leaves consignor_typeOfPerson as it was.
                        var typeOfPersonElement = consignorElement.Element("typeOfPerson");
                        if (typeOfPersonElement != null)
                            consignmentHouseLevel.consignor_typeOfPerson = int.Parse(typeOfPersonElement.Value, CultureInfo.InvariantCulture);

                        var addressElement = consignorElement.Element("address");
                        if (addressElement != null)
                        {
                            var cityElement = addressElement.Element("city");
                            if (cityElement != null)
                                consignmentHouseLevel.consignor_address_city = cityElement.Value;

                            var countryElement = addressElement.Element("country");
                            if (countryElement != null)
                                consignmentHouseLevel.consignor_address_country = countryElement.Value;

                            var streetElement = addressElement.Element("street");
                            if (streetElement != null)
                                consignmentHouseLevel.consignor_address_street = streetElement.Value;

                            var postCodeElement = addressElement.Element("postCode");
                            if (postCodeElement != null)
                                consignmentHouseLevel.consignor_address_postCode = postCodeElement.Value;

                            var numberElement = addressElement.Element("number");
                            if (numberElement != null)
                                consignmentHouseLevel.consignor_address_number = numberElement.Value;

                            var subDivisionElement = addressElement.Element("subDivision");
                            if (subDivisionElement != null)
                                consignmentHouseLevel.consignor_address_subDivision = subDivisionElement.Value;

                            var streetAdditionalLineElement = addressElement.Element("streetAdditionalLine");
                            if (streetAdditionalLineElement != null)
                                consignmentHouseLevel.consignor_address_streetAdditionalLine = streetAdditionalLineElement.Value;

                            var poBoxElement = addressElement.Element("poBox");
                            if (poBoxElement != null)
                                consignmentHouseLevel.consignor_address_poBox = poBoxElement.Value;
                        }

                        foreach (var communicationElement in consignorElement.Elements("communication"))
                        {
                            var communication = new communication();

                            var sequenceNumberElement = communicationElement.Element("sequenceNumber");
                            if (sequenceNumberElement != null)
                                communication.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                            var identifierElement = communicationElement.Element("identifier");
                            if (identifierElement != null)
                                communication.identifier = identifierElement.Value;

                            var typeElement = communicationElement.Element("type");
                            if (typeElement != null)
                                communication.type = typeElement.Value;

                            if (consignmentHouseLevel.consignor_communication == null)
                                consignmentHouseLevel.consignor_communication = new List<communication>();

                            consignmentHouseLevel.consignor_communication.Add(communication);
                        }
                    }

                    // notifyParty has the same layout as consignee and consignor. Its values go to
                    // notifyParty_ fields on the house level.
                    var notifyPartyElement = consignmentHouseLevelElement.Element("notifyParty");
                    if (notifyPartyElement != null)
                    {
                        var nameElement = notifyPartyElement.Element("name");
                        if (nameElement != null)
                            consignmentHouseLevel.notifyParty_name = nameElement.Value;

                        var identificationNumberElement = notifyPartyElement.Element("identificationNumber");
                        if (identificationNumberElement != null)
                            consignmentHouseLevel.notifyParty_identificationNumber = identificationNumberElement.Value;

                        var typeOfPersonElement = notifyPartyElement.Element("typeOfPerson");
                        if (typeOfPersonElement != null)
                            consignmentHouseLevel.notifyParty_typeOfPerson = int.Parse(typeOfPersonElement.Value, CultureInfo.InvariantCulture);

                        var addressElement = notifyPartyElement.Element("address");
                        if (addressElement != null)
                        {
                            var cityElement = addressElement.Element("city");
                            if (cityElement != null)
                                consignmentHouseLevel.notifyParty_address_city = cityElement.Value;

                            var countryElement = addressElement.Element("country");
                            if (countryElement != null)
                                consignmentHouseLevel.notifyParty_address_country = countryElement.Value;

                            var streetElement = addressElement.Element("street");
                            if (streetElement != null)
                                consignmentHouseLevel.notifyParty_address_street = streetElement.Value;

                            var postCodeElement = addressElement.Element("postCode");
                            if (postCodeElement != null)
                                consignmentHouseLevel.notifyParty_address_postCode = postCodeElement.Value;

                            var numberElement = addressElement.Element("number");
                            if (numberElement != null)
                                consignmentHouseLevel.notifyParty_address_number = numberElement.Value;

                            var subDivisionElement = addressElement.Element("subDivision");
                            if (subDivisionElement != null)
                                consignmentHouseLevel.notifyParty_address_subDivision = subDivisionElement.Value;

                            var streetAdditionalLineElement = addressElement.Element("streetAdditionalLine");
                            if (streetAdditionalLineElement != null)
                                consignmentHouseLevel.notifyParty_address_streetAdditionalLine = streetAdditionalLineElement.Value;

                            var poBoxElement = addressElement.Element("poBox");
                            if (poBoxElement != null)
                                consignmentHouseLevel.notifyParty_address_poBox = poBoxElement.Value;
                        }

                        foreach (var communicationElement in notifyPartyElement.Elements("communication"))
                        {
                            var communication = new communication();

                            var sequenceNumberElement = communicationElement.Element("sequenceNumber");
                            if (sequenceNumberElement != null)
                                communication.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                            var identifierElement = communicationElement.Element("identifier");
                            if (identifierElement != null)
                                communication.identifier = identifierElement.Value;

                            var typeElement = communicationElement.Element("type");
                            if (typeElement != null)
                                communication.type = typeElement.Value;

                            if (consignmentHouseLevel.notifyParty_communication == null)
                                consignmentHouseLevel.notifyParty_communication = new List<communication>();

                            consignmentHouseLevel.notifyParty_communication.Add(communication);
                        }
                    }


                    // House-level supportingDocuments are kept apart from those under goods items
                    // and those under the consignment.
                    foreach (var supportingDocumentsElement in consignmentHouseLevelElement.Elements("supportingDocuments"))
                    {
                        var supportingDocuments = new supportingDocuments();

                        var sequenceNumberElement = supportingDocumentsElement.Element("sequenceNumber");
                        if (sequenceNumberElement != null)
                            supportingDocuments.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                        var referenceNumberElement = supportingDocumentsElement.Element("referenceNumber");
                        if (referenceNumberElement != null)
                            supportingDocuments.referenceNumber = referenceNumberElement.Value;

                        var typeElement = supportingDocumentsElement.Element("type");
                        if (typeElement != null)
                            supportingDocuments.type = typeElement.Value;

                        if (consignmentHouseLevel.supportingDocuments == null)
                            consignmentHouseLevel.supportingDocuments = new List<supportingDocuments>();

                        consignmentHouseLevel.supportingDocuments.Add(supportingDocuments);
                    }

                    // This is equipment directly under the house level. Its seals are nested in
                    // the same way as for goods items.
                    foreach (var transportEquipmentElement in consignmentHouseLevelElement.Elements("transportEquipment"))
                    {
                        var transportEquipment = new transportEquipment();

                        var sequenceNumberElement = transportEquipmentElement.Element("sequenceNumber");
                        if (sequenceNumberElement != null)
                            transportEquipment.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                        var containerPackedStatusElement = transportEquipmentElement.Element("containerPackedStatus");
                        if (containerPackedStatusElement != null)
                            transportEquipment.containerPackedStatus = containerPackedStatusElement.Value;

                        var containerIdentificationNumberElement = transportEquipmentElement.Element("containerIdentificationNumber");
                        if (containerIdentificationNumberElement != null)
                            transportEquipment.containerIdentificationNumber = containerIdentificationNumberElement.Value;

                        var numberOfSealsElement = transportEquipmentElement.Element("numberOfSeals");
                        if (numberOfSealsElement != null)
                            transportEquipment.numberOfSeals = int.Parse(numberOfSealsElement.Value, CultureInfo.InvariantCulture);

                        foreach (var sealElement in transportEquipmentElement.Elements("seal"))
                        {
                            var seal = new seal();

                            // The suffix 1 is needed because sequenceNumberElement of the
                            // enclosing transportEquipment loop is still in scope.
                            var sequenceNumberElement1 = sealElement.Element("sequenceNumber");
                            if (sequenceNumberElement1 != null)
                                seal.sequenceNumber = int.Parse(sequenceNumberElement1.Value, CultureInfo.InvariantCulture);

                            var identifierElement = sealElement.Element("identifier");
                            if (identifierElement != null)
                                seal.identifier = identifierElement.Value;

                            if (transportEquipment.seal == null)
                                transportEquipment.seal = new List<seal>();

                            transportEquipment.seal.Add(seal);
                        }

                        if (consignmentHouseLevel.transportEquipment == null)
                            consignmentHouseLevel.transportEquipment = new List<transportEquipment>();

                        consignmentHouseLevel.transportEquipment.Add(transportEquipment);
                    }

                    // transportDocumentHouseLevel gives two strings. The consignment's
                    // transportDocumentMasterLevel is read later into different fields.
                    var transportDocumentHouseLevelElement = consignmentHouseLevelElement.Element("transportDocumentHouseLevel");
                    if (transportDocumentHouseLevelElement != null)
                    {
                        var referenceNumberElement = transportDocumentHouseLevelElement.Element("referenceNumber");
                        if (referenceNumberElement != null)
                            consignmentHouseLevel.transportDocumentHouseLevel_referenceNumber = referenceNumberElement.Value;

                        var typeElement = transportDocumentHouseLevelElement.Element("type");
                        if (typeElement != null)
                            consignmentHouseLevel.transportDocumentHouseLevel_type = typeElement.Value;
                    }

                    // This referenceNumberUCR belongs to the house level. The consignment-level
                    // one is read later into consignment_referenceNumberUCR_referenceNumberUCR,
                    // and neither overwrites the other.
                    var referenceNumberUCRElement = consignmentHouseLevelElement.Element("referenceNumberUCR");
                    if (referenceNumberUCRElement != null)
                    {
                        // The wrapper element and its child are both named referenceNumberUCR. The
                        // value is taken from the inner one only, so a flat referenceNumberUCR
                        // holding the text directly is ignored.
                        var referenceNumberElement = referenceNumberUCRElement.Element("referenceNumberUCR");
                        if (referenceNumberElement != null)
                            consignmentHouseLevel.referenceNumberUCR_referenceNumberUCR = referenceNumberElement.Value;
                    }

                    // House-level previous documents have the same structure as those under goods
                    // items, including their own nested packaging list.
                    foreach (var previousDocumentElement in consignmentHouseLevelElement.Elements("previousDocument"))
                    {
                        var previousDocument = new previousDocument();

                        var sequenceNumberElement = previousDocumentElement.Element("sequenceNumber");
                        if (sequenceNumberElement != null)
                            previousDocument.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                        var typeElement = previousDocumentElement.Element("type");
                        if (typeElement != null)
                            previousDocument.type = typeElement.Value;

                        var referenceNumberElement = previousDocumentElement.Element("referenceNumber");
                        if (referenceNumberElement != null)
                            previousDocument.referenceNumber = referenceNumberElement.Value;

                        var goodsItemIdentifierElement = previousDocumentElement.Element("goodsItemIdentifier");
                        if (goodsItemIdentifierElement != null)
                            previousDocument.goodsItemIdentifier = int.Parse(goodsItemIdentifierElement.Value, CultureInfo.InvariantCulture);

                        var grossMassElement = previousDocumentElement.Element("grossMass");
                        if (grossMassElement != null)
                            previousDocument.grossMass = decimal.Parse(grossMassElement.Value, CultureInfo.InvariantCulture);

                        var guaranteeAmountElement = previousDocumentElement.Element("guaranteeAmount");
                        if (guaranteeAmountElement != null)
                            previousDocument.guaranteeAmount = decimal.Parse(guaranteeAmountElement.Value, CultureInfo.InvariantCulture);

                        foreach (var packagingElement in previousDocumentElement.Elements("packaging"))
                        {
                            var packaging = new packaging();

                            var sequenceNumberElement1 = packagingElement.Element("sequenceNumber");
                            if (sequenceNumberElement1 != null)
                                packaging.sequenceNumber = int.Parse(sequenceNumberElement1.Value, CultureInfo.InvariantCulture);

                            var numberOfPackagesElement = packagingElement.Element("numberOfPackages");
                            if (numberOfPackagesElement != null)
                                packaging.numberOfPackages = int.Parse(numberOfPackagesElement.Value, CultureInfo.InvariantCulture);

                            var typeOfPackagesElement = packagingElement.Element("typeOfPackages");
                            if (typeOfPackagesElement != null)
                                packaging.typeOfPackages = typeOfPackagesElement.Value;

                            if (previousDocument.packaging == null)
                                previousDocument.packaging = new List<packaging>();

                            previousDocument.packaging.Add(packaging);
                        }

                        if (consignmentHouseLevel.previousDocument == null)
                            consignmentHouseLevel.previousDocument = new List<previousDocument>();

                        consignmentHouseLevel.previousDocument.Add(previousDocument);
                    }

                    // House-level additionalReference entries are kept in document order, apart
                    // from the goods item and consignment lists of the same type.
                    foreach (var additionalReferenceElement in consignmentHouseLevelElement.Elements("additionalReference"))
                    {
                        var additionalReference = new additionalReference();

                        var sequenceNumberElement = additionalReferenceElement.Element("sequenceNumber");
                        if (sequenceNumberElement != null)
                            additionalReference.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                        var typeElement = additionalReferenceElement.Element("type");
                        if (typeElement != null)
                            additionalReference.type = typeElement.Value;

                        var referenceNumberElement = additionalReferenceElement.Element("referenceNumber");
                        if (referenceNumberElement != null)
                            additionalReference.referenceNumber = referenceNumberElement.Value;

                        if (consignmentHouseLevel.additionalReference == null)
                            consignmentHouseLevel.additionalReference = new List<additionalReference>();

                        consignmentHouseLevel.additionalReference.Add(additionalReference);
                    }

                    // Add to housrlevel hierarchy if it was created
                    if (dovozDU.consignment_consignmentHouseLevel == null)
                        dovozDU.consignment_consignmentHouseLevel = new List<consignmentHouseLevel>();

                    // The house level is added only after all its parts are read. An exception
                    // inside it leaves the earlier house levels already in the list.
                    dovozDU.consignment_consignmentHouseLevel.Add(consignmentHouseLevel);
                }

            // Parsing the main fields

            var totalGrossMassElement = consignmentElement.Element("totalGrossMass");
            // consignment_totalGrossMass is independent of the house-level totals. Two house
            // levels of 100 and 50 with a consignment total of 120 are stored as read.
            if (totalGrossMassElement != null)
                dovozDU.consignment_totalGrossMass = decimal.Parse(totalGrossMassElement.Value, CultureInfo.InvariantCulture);

            // receptacle is read only at consignment level in this method.
            // receptacleIdentificationNumber stays text.
            foreach (var receptacleElement in consignmentElement.Elements("receptacle"))
            {
                var receptacle = new receptacle();

                var sequenceNumberElement = receptacleElement.Element("sequenceNumber");
                if (sequenceNumberElement != null)
                    receptacle.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                var receptacleIdentificationNumberElement = receptacleElement.Element("receptacleIdentificationNumber");
                if (receptacleIdentificationNumberElement != null)
                    receptacle.receptacleIdentificationNumber = receptacleIdentificationNumberElement.Value;

                if (dovozDU.consignment_receptacle == null)
                    dovozDU.consignment_receptacle = new List<receptacle>();

                dovozDU.consignment_receptacle.Add(receptacle);
            }

            // These are consignment-level additionalInformation entries. Entries nested in house
            // levels or goods items were already collected into their own lists.
            foreach (var additionalInformationElement in consignmentElement.Elements("additionalInformation"))
            {
                var additionalInformation = new additionalInformation();

                var sequenceNumberElement = additionalInformationElement.Element("sequenceNumber");
                if (sequenceNumberElement != null)
                    additionalInformation.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                var codeElement = additionalInformationElement.Element("code");
                if (codeElement != null)
                    additionalInformation.code = codeElement.Value;

                var textElement = additionalInformationElement.Element("text");
                if (textElement != null)
                    additionalInformation.text = textElement.Value;

                if (dovozDU.consignment_additionalInformation == null)
                    dovozDU.consignment_additionalInformation = new List<additionalInformation>();

                dovozDU.consignment_additionalInformation.Add(additionalInformation);
            }

            // Each arrivalTransportMeans element becomes one list entry, and several means of
            // transport are kept in XML order.
            foreach (var arrivalTransportMeansElement in consignmentElement.Elements("arrivalTransportMeans"))
            {
                var arrivalTransportMeans = new arrivalTransportMeans();

                var sequenceNumberElement = arrivalTransportMeansElement.Element("sequenceNumber");
                if (sequenceNumberElement != null)
                    arrivalTransportMeans.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                var identificationNumberElement = arrivalTransportMeansElement.Element("identificationNumber");
                if (identificationNumberElement != null)
                    arrivalTransportMeans.identificationNumber = identificationNumberElement.Value;

                // typeOfIdentification is parsed as an int while identificationNumber above stays
                // text, so a letter code here throws.
                var typeOfIdentificationElement = arrivalTransportMeansElement.Element("typeOfIdentification");
                if (typeOfIdentificationElement != null)
                    arrivalTransportMeans.typeOfIdentification = int.Parse(typeOfIdentificationElement.Value, CultureInfo.InvariantCulture);

                if (dovozDU.consignment_arrivalTransportMeans == null)
                    dovozDU.consignment_arrivalTransportMeans = new List<arrivalTransportMeans>();

                dovozDU.consignment_arrivalTransportMeans.Add(arrivalTransportMeans);
            }

            // Consignment-level actors go to consignment_additionalSupplyChainActor and are not
            // merged with actors at house or goods item level.
            foreach (var additionalSupplyChainActorElement in consignmentElement.Elements("additionalSupplyChainActor"))
            {
                var additionalSupplyChainActor = new additionalSupplyChainActor();

                var sequenceNumberElement = additionalSupplyChainActorElement.Element("sequenceNumber");
                if (sequenceNumberElement != null)
                    additionalSupplyChainActor.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                var identificationNumberElement = additionalSupplyChainActorElement.Element("identificationNumber");
                if (identificationNumberElement != null)
                    additionalSupplyChainActor.identificationNumber = identificationNumberElement.Value;

                var roleElement = additionalSupplyChainActorElement.Element("role");
                if (roleElement != null)
                    additionalSupplyChainActor.role = roleElement.Value;

                if (dovozDU.consignment_additionalSupplyChainActor == null)
                    dovozDU.consignment_additionalSupplyChainActor = new List<additionalSupplyChainActor>();

                dovozDU.consignment_additionalSupplyChainActor.Add(additionalSupplyChainActor);
            }

            // The consignee directly under consignment fills consignment_consignee_ fields.
            // House-level consignees were stored on their own house levels and are not affected.
            var consignmentConsigneeElement = consignmentElement.Element("consignee");
            if (consignmentConsigneeElement != null)
            {
                var nameElement = consignmentConsigneeElement.Element("name");
                if (nameElement != null)
                    dovozDU.consignment_consignee_name = nameElement.Value;

                var identificationNumberElement = consignmentConsigneeElement.Element("identificationNumber");
                if (identificationNumberElement != null)
                    dovozDU.consignment_consignee_identificationNumber = identificationNumberElement.Value;

                // As at house level, typeOfPerson must be a whole number. An empty element throws
                // and ends the read.
                var typeOfPersonElement = consignmentConsigneeElement.Element("typeOfPerson");
                if (typeOfPersonElement != null)
                    dovozDU.consignment_consignee_typeOfPerson = int.Parse(typeOfPersonElement.Value, CultureInfo.InvariantCulture);

                var addressElement = consignmentConsigneeElement.Element("address");
                if (addressElement != null)
                {
                    var cityElement = addressElement.Element("city");
                    if (cityElement != null)
                        dovozDU.consignment_consignee_address_city = cityElement.Value;

                    var countryElement = addressElement.Element("country");
                    if (countryElement != null)
                        dovozDU.consignment_consignee_address_country = countryElement.Value;

                    var streetElement = addressElement.Element("street");
                    if (streetElement != null)
                        dovozDU.consignment_consignee_address_street = streetElement.Value;

                    var postCodeElement = addressElement.Element("postCode");
                    if (postCodeElement != null)
                        dovozDU.consignment_consignee_address_postCode = postCodeElement.Value;

                    var numberElement = addressElement.Element("number");
                    if (numberElement != null)
                        dovozDU.consignment_consignee_address_number = numberElement.Value;

                    var subDivisionElement = addressElement.Element("subDivision");
                    if (subDivisionElement != null)
                        dovozDU.consignment_consignee_address_subDivision = subDivisionElement.Value;

                    var streetAdditionalLineElement = addressElement.Element("streetAdditionalLine");
                    if (streetAdditionalLineElement != null)
                        dovozDU.consignment_consignee_address_streetAdditionalLine = streetAdditionalLineElement.Value;

                    var poBoxElement = addressElement.Element("poBox");
                    if (poBoxElement != null)
                        dovozDU.consignment_consignee_address_poBox = poBoxElement.Value;
                }

                // Communication entries keep document order. If the list already holds entries
                // when this runs, new ones are appended after them.
                foreach (var communicationElement in consignmentConsigneeElement.Elements("communication"))
                {
                    var communication = new communication();

                    var sequenceNumberElement = communicationElement.Element("sequenceNumber");
                    if (sequenceNumberElement != null)
                        communication.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                    var identifierElement = communicationElement.Element("identifier");
                    if (identifierElement != null)
                        communication.identifier = identifierElement.Value;

                    var typeElement = communicationElement.Element("type");
                    if (typeElement != null)
                        communication.type = typeElement.Value;

                    if (dovozDU.consignment_consignee_communication == null)
                        dovozDU.consignment_consignee_communication = new List<communication>();

                    dovozDU.consignment_consignee_communication.Add(communication);
                }
            }

            // Handling all "goodsItem" elements
            foreach (var goodsItemElement in consignmentElement.Elements("goodsItem"))
            {
                // Goods items directly under consignment go to consignment_goodsItem. Their
                // Metadata children are not looked up here, so for these items Metadata_Amount,
                // Metadata_Currency and the rest keep their fresh-object values, even when the XML
                // carries a Metadata block.
                var goodsItem = new goodsItem();

                var goodsItemNumberElement = goodsItemElement.Element("goodsItemNumber");
                if (goodsItemNumberElement != null)
                    goodsItem.goodsItemNumber = int.Parse(goodsItemNumberElement.Value, CultureInfo.InvariantCulture);

                var declarationGoodsItemNumberElement = goodsItemElement.Element("declarationGoodsItemNumber");
                if (declarationGoodsItemNumberElement != null)
                    goodsItem.declarationGoodsItemNumber = int.Parse(declarationGoodsItemNumberElement.Value, CultureInfo.InvariantCulture);

                foreach (var additionalInformationElement in goodsItemElement.Elements("additionalInformation"))
                {
                    var additionalInformation = new additionalInformation();

                    var sequenceNumberElement = additionalInformationElement.Element("sequenceNumber");
                    if (sequenceNumberElement != null)
                        additionalInformation.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                    var codeElement = additionalInformationElement.Element("code");
                    if (codeElement != null)
                        additionalInformation.code = codeElement.Value;

                    var textElement = additionalInformationElement.Element("text");
                    if (textElement != null)
                        additionalInformation.text = textElement.Value;

                    if (goodsItem.additionalInformation == null)
                        goodsItem.additionalInformation = new List<additionalInformation>();

                    goodsItem.additionalInformation.Add(additionalInformation);
                }

                foreach (var additionalSupplyChainActorElement in goodsItemElement.Elements("additionalSupplyChainActor"))
                {
                    var additionalSupplyChainActor = new additionalSupplyChainActor();

                    var sequenceNumberElement = additionalSupplyChainActorElement.Element("sequenceNumber");
                    if (sequenceNumberElement != null)
                        additionalSupplyChainActor.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                    var identificationNumberElement = additionalSupplyChainActorElement.Element("identificationNumber");
                    if (identificationNumberElement != null)
                        additionalSupplyChainActor.identificationNumber = identificationNumberElement.Value;

                    var roleElement = additionalSupplyChainActorElement.Element("role");
                    if (roleElement != null)
                        additionalSupplyChainActor.role = roleElement.Value;

                    if (goodsItem.additionalSupplyChainActor == null)
                        goodsItem.additionalSupplyChainActor = new List<additionalSupplyChainActor>();

                    goodsItem.additionalSupplyChainActor.Add(additionalSupplyChainActor);
                }

                // The commodity rules match the house-level goods items. The codes stay text, and
                // the two nested codes need the commodityCode wrapper.
                var commodityElement = goodsItemElement.Element("commodity");
                if (commodityElement != null)
                {
                    var descriptionOfGoodsElement = commodityElement.Element("descriptionOfGoods");
                    if (descriptionOfGoodsElement != null)
                        goodsItem.commodity_descriptionOfGoods = descriptionOfGoodsElement.Value;

                    var cusCodeElement = commodityElement.Element("cusCode");
                    if (cusCodeElement != null)
                        goodsItem.commodity_cusCode = cusCodeElement.Value;

                    var commodityCodeElement = commodityElement.Element("commodityCode");
                    if (commodityCodeElement != null)
                    {
                        var harmonizedSystemSubHeadingCodeElement = commodityCodeElement.Element("harmonizedSystemSubHeadingCode");
                        if (harmonizedSystemSubHeadingCodeElement != null)
                            goodsItem.commodity_commodityCode_harmonizedSystemSubHeadingCode = harmonizedSystemSubHeadingCodeElement.Value;

                        var combinedNomenclatureCodeElement = commodityCodeElement.Element("combinedNomenclatureCode");
                        if (combinedNomenclatureCodeElement != null)
                            goodsItem.commodity_commodityCode_combinedNomenclatureCode = combinedNomenclatureCodeElement.Value;
                    }
                }

                // grossMass and remainingGrossMass are again independent decimals read only from
                // inside weight.
                var weightElement = goodsItemElement.Element("weight");
                if (weightElement != null)
                {
                    var grossMassElement = weightElement.Element("grossMass");
                    if (grossMassElement != null)
                        goodsItem.weight_grossMass = decimal.Parse(grossMassElement.Value, CultureInfo.InvariantCulture);

                    var remainingGrossMassElement = weightElement.Element("remainingGrossMass");
                    if (remainingGrossMassElement != null)
                        goodsItem.weight_remainingGrossMass = decimal.Parse(remainingGrossMassElement.Value, CultureInfo.InvariantCulture);
                }

                // This packaging reads all five children, the same as packaging under house-level
                // goods items.
                foreach (var packagingElement in goodsItemElement.Elements("packaging"))
                {
                    var packaging = new packaging();

                    var sequenceNumberElement = packagingElement.Element("sequenceNumber");
                    if (sequenceNumberElement != null)
                        packaging.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                    var shippingMarksElement = packagingElement.Element("shippingMarks");
                    if (shippingMarksElement != null)
                        packaging.shippingMarks = shippingMarksElement.Value;

                    var numberOfPackagesElement = packagingElement.Element("numberOfPackages");
                    if (numberOfPackagesElement != null)
                        packaging.numberOfPackages = int.Parse(numberOfPackagesElement.Value, CultureInfo.InvariantCulture);

                    var typeOfPackagesElement = packagingElement.Element("typeOfPackages");
                    if (typeOfPackagesElement != null)
                        packaging.typeOfPackages = typeOfPackagesElement.Value;

                    // remainingNumber is stored without comparing it to numberOfPackages, so a
                    // remainder of 8 against 5 packages is kept.
                    var remainingNumberElement = packagingElement.Element("remainingNumber");
                    if (remainingNumberElement != null)
                        packaging.remainingNumber = int.Parse(remainingNumberElement.Value, CultureInfo.InvariantCulture);

                    if (goodsItem.packaging == null)
                        goodsItem.packaging = new List<packaging>();

                    goodsItem.packaging.Add(packaging);
                }

                // Supporting documents of a consignment-level goods item stay on that item and are
                // not copied into consignment_supportingDocuments.
                foreach (var supportingDocumentsElement in goodsItemElement.Elements("supportingDocuments"))
                {
                    var supportingDocuments = new supportingDocuments();

                    var sequenceNumberElement = supportingDocumentsElement.Element("sequenceNumber");
                    if (sequenceNumberElement != null)
                        supportingDocuments.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                    var referenceNumberElement = supportingDocumentsElement.Element("referenceNumber");
                    if (referenceNumberElement != null)
                        supportingDocuments.referenceNumber = referenceNumberElement.Value;

                    var typeElement = supportingDocumentsElement.Element("type");
                    if (typeElement != null)
                        supportingDocuments.type = typeElement.Value;

                    if (goodsItem.supportingDocuments == null)
                        goodsItem.supportingDocuments = new List<supportingDocuments>();

                    goodsItem.supportingDocuments.Add(supportingDocuments);
                }

                // Equipment under this goods item is kept apart from
                // consignment_transportEquipment, even when both carry the same container number.
                foreach (var transportEquipmentElement in goodsItemElement.Elements("transportEquipment"))
                {
                    var transportEquipment = new transportEquipment();

                    var sequenceNumberElement = transportEquipmentElement.Element("sequenceNumber");
                    if (sequenceNumberElement != null)
                        transportEquipment.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                    var containerPackedStatusElement = transportEquipmentElement.Element("containerPackedStatus");
                    if (containerPackedStatusElement != null)
                        transportEquipment.containerPackedStatus = containerPackedStatusElement.Value;

                    var containerIdentificationNumberElement = transportEquipmentElement.Element("containerIdentificationNumber");
                    if (containerIdentificationNumberElement != null)
                        transportEquipment.containerIdentificationNumber = containerIdentificationNumberElement.Value;

                    var numberOfSealsElement = transportEquipmentElement.Element("numberOfSeals");
                    if (numberOfSealsElement != null)
                        transportEquipment.numberOfSeals = int.Parse(numberOfSealsElement.Value, CultureInfo.InvariantCulture);

                    // Seals are attached to the enclosing equipment entry. A seal with no
                    // identifier is still added, with identifier left as in a fresh object.
                    foreach (var sealElement in transportEquipmentElement.Elements("seal"))
                    {
                        var seal = new seal();

                        var sequenceNumberElement1 = sealElement.Element("sequenceNumber");
                        if (sequenceNumberElement1 != null)
                            seal.sequenceNumber = int.Parse(sequenceNumberElement1.Value, CultureInfo.InvariantCulture);

                        var identifierElement = sealElement.Element("identifier");
                        if (identifierElement != null)
                            seal.identifier = identifierElement.Value;

                        if (transportEquipment.seal == null)
                            transportEquipment.seal = new List<seal>();

                        transportEquipment.seal.Add(seal);
                    }

                    if (goodsItem.transportEquipment == null)
                        goodsItem.transportEquipment = new List<transportEquipment>();

                    goodsItem.transportEquipment.Add(transportEquipment);
                }

                // Previous documents of this goods item carry their own masses, amounts and
                // packaging, just as under house-level goods items.
                foreach (var previousDocumentElement in goodsItemElement.Elements("previousDocument"))
                {
                    var previousDocument = new previousDocument();

                    var sequenceNumberElement = previousDocumentElement.Element("sequenceNumber");
                    if (sequenceNumberElement != null)
                        previousDocument.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                    var typeElement = previousDocumentElement.Element("type");
                    if (typeElement != null)
                        previousDocument.type = typeElement.Value;

                    var referenceNumberElement = previousDocumentElement.Element("referenceNumber");
                    if (referenceNumberElement != null)
                        previousDocument.referenceNumber = referenceNumberElement.Value;

                    var goodsItemIdentifierElement = previousDocumentElement.Element("goodsItemIdentifier");
                    if (goodsItemIdentifierElement != null)
                        previousDocument.goodsItemIdentifier = int.Parse(goodsItemIdentifierElement.Value, CultureInfo.InvariantCulture);

                    var grossMassElement = previousDocumentElement.Element("grossMass");
                    if (grossMassElement != null)
                        previousDocument.grossMass = decimal.Parse(grossMassElement.Value, CultureInfo.InvariantCulture);

                    var guaranteeAmountElement = previousDocumentElement.Element("guaranteeAmount");
                    if (guaranteeAmountElement != null)
                        previousDocument.guaranteeAmount = decimal.Parse(guaranteeAmountElement.Value, CultureInfo.InvariantCulture);

                    // This nested packaging list belongs to the previous document and does not
                    // appear in goodsItem.packaging.
                    foreach (var packagingElement in previousDocumentElement.Elements("packaging"))
                    {
                        var packaging = new packaging();

                        var sequenceNumberElement1 = packagingElement.Element("sequenceNumber");
                        if (sequenceNumberElement1 != null)
                            packaging.sequenceNumber = int.Parse(sequenceNumberElement1.Value, CultureInfo.InvariantCulture);

                        var numberOfPackagesElement = packagingElement.Element("numberOfPackages");
                        if (numberOfPackagesElement != null)
                            packaging.numberOfPackages = int.Parse(numberOfPackagesElement.Value, CultureInfo.InvariantCulture);

                        var typeOfPackagesElement = packagingElement.Element("typeOfPackages");
                        if (typeOfPackagesElement != null)
                            packaging.typeOfPackages = typeOfPackagesElement.Value;

                        if (previousDocument.packaging == null)
                            previousDocument.packaging = new List<packaging>();

                        previousDocument.packaging.Add(packaging);
                    }

                    if (goodsItem.previousDocument == null)
                        goodsItem.previousDocument = new List<previousDocument>();

                    goodsItem.previousDocument.Add(previousDocument);
                }

                // additionalReference entries for this goods item are kept in document order,
                // separate from the consignment-level list.
                foreach (var additionalReferenceElement in goodsItemElement.Elements("additionalReference"))
                {
                    var additionalReference = new additionalReference();

                    var sequenceNumberElement = additionalReferenceElement.Element("sequenceNumber");
                    if (sequenceNumberElement != null)
                        additionalReference.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                    var typeElement = additionalReferenceElement.Element("type");
                    if (typeElement != null)
                        additionalReference.type = typeElement.Value;

                    var referenceNumberElement = additionalReferenceElement.Element("referenceNumber");
                    if (referenceNumberElement != null)
                        additionalReference.referenceNumber = referenceNumberElement.Value;

                    if (goodsItem.additionalReference == null)
                        goodsItem.additionalReference = new List<additionalReference>();

                    goodsItem.additionalReference.Add(additionalReference);
                }

                // typeOfDecision and decisionReason are copied as text. Nothing here acts on them.
                var typeOfDecisionElement = goodsItemElement.Element("typeOfDecision");
                if (typeOfDecisionElement != null)
                    goodsItem.typeOfDecision = typeOfDecisionElement.Value;

                var decisionReasonElement = goodsItemElement.Element("decisionReason");
                if (decisionReasonElement != null)
                    goodsItem.decisionReason = decisionReasonElement.Value;

                var writtenOffElement = goodsItemElement.Element("writtenOff");
                // Only "true" or "1" mark the item as written off.
                if (writtenOffElement != null)
                    goodsItem.writtenOff = writtenOffElement.Value == "true" || writtenOffElement.Value == "1";

                var writeOffUnitElement = goodsItemElement.Element("writeOffUnit");
                if (writeOffUnitElement != null)
                    goodsItem.writeOffUnit = writeOffUnitElement.Value;

                // Each writeOff element becomes its own entry, and the write-off masses are not
                // subtracted from the goods item's weight.
                foreach (var writeOffElement in goodsItemElement.Elements("writeOff"))
                {
                    var writeOff = new writeOff();

                    var sequenceNumberElement = writeOffElement.Element("sequenceNumber");
                    if (sequenceNumberElement != null)
                        writeOff.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                    var mrnElement = writeOffElement.Element("MRN");
                    if (mrnElement != null)
                        writeOff.MRN = mrnElement.Value;

                    var declarationGoodsItemNumberElement1 = writeOffElement.Element("declarationGoodsItemNumber");
                    if (declarationGoodsItemNumberElement1 != null)
                        writeOff.declarationGoodsItemNumber = int.Parse(declarationGoodsItemNumberElement1.Value, CultureInfo.InvariantCulture);

                    var writeOffDateTimeElement = writeOffElement.Element("writeOffDateTime");
                    if (writeOffDateTimeElement != null && DateTime.TryParse(writeOffDateTimeElement.Value, out var writeOffDateTime))
                        writeOff.writeOffDateTime = writeOffDateTime;

                    var grossMassElement1 = writeOffElement.Element("grossMass");
                    if (grossMassElement1 != null)
                        writeOff.grossMass = decimal.Parse(grossMassElement1.Value, CultureInfo.InvariantCulture);

                    var guaranteeAmountElement1 = writeOffElement.Element("guaranteeAmount");
                    if (guaranteeAmountElement1 != null)
                        writeOff.guaranteeAmount = decimal.Parse(guaranteeAmountElement1.Value, CultureInfo.InvariantCulture);

                    var otherDocumentReferenceNumberElement = writeOffElement.Element("otherDocumentReferenceNumber");
                    if (otherDocumentReferenceNumberElement != null)
                        writeOff.otherDocumentReferenceNumber = otherDocumentReferenceNumberElement.Value;

                    // Write-off packaging lands in writeOff.packaging. Its counts do not change
                    // remainingNumber on the goods item's packaging.
                    foreach (var packagingElement in writeOffElement.Elements("packaging"))
                    {
                        var packaging = new packaging();

                        var sequenceNumberElement1 = packagingElement.Element("sequenceNumber");
                        if (sequenceNumberElement1 != null)
                            packaging.sequenceNumber = int.Parse(sequenceNumberElement1.Value, CultureInfo.InvariantCulture);

                        var numberOfPackagesElement = packagingElement.Element("numberOfPackages");
                        if (numberOfPackagesElement != null)
                            packaging.numberOfPackages = int.Parse(numberOfPackagesElement.Value, CultureInfo.InvariantCulture);

                        var typeOfPackagesElement = packagingElement.Element("typeOfPackages");
                        if (typeOfPackagesElement != null)
                            packaging.typeOfPackages = typeOfPackagesElement.Value;

                        if (writeOff.packaging == null)
                            writeOff.packaging = new List<packaging>();

                        writeOff.packaging.Add(packaging);
                    }

                    if (goodsItem.writeOff == null)
                        goodsItem.writeOff = new List<writeOff>();

                    goodsItem.writeOff.Add(writeOff);
                }

                // consignment_goodsItem holds only items directly under consignment. Code that
                // needs every goods item must also walk each house level's goodsItem list.
                if (dovozDU.consignment_goodsItem == null)
                    dovozDU.consignment_goodsItem = new List<goodsItem>();

                dovozDU.consignment_goodsItem.Add(goodsItem);
            }

            // The consignment-level consignor fills consignment_consignor_ fields. House-level
            // consignors were stored on their own house levels.
            var consignmentConsignorElement = consignmentElement.Element("consignor");
            if (consignmentConsignorElement != null)
            {
                var nameElement = consignmentConsignorElement.Element("name");
                if (nameElement != null)
                    dovozDU.consignment_consignor_name = nameElement.Value;

                var identificationNumberElement = consignmentConsignorElement.Element("identificationNumber");
                if (identificationNumberElement != null)
                    dovozDU.consignment_consignor_identificationNumber = identificationNumberElement.Value;

                // typeOfPerson is an int here too. An empty element throws, and a missing one
                // leaves the field unchanged.
                var typeOfPersonElement = consignmentConsignorElement.Element("typeOfPerson");
                if (typeOfPersonElement != null)
                    dovozDU.consignment_consignor_typeOfPerson = int.Parse(typeOfPersonElement.Value, CultureInfo.InvariantCulture);

                var addressElement = consignmentConsignorElement.Element("address");
                if (addressElement != null)
                {
                    var cityElement = addressElement.Element("city");
                    if (cityElement != null)
                        dovozDU.consignment_consignor_address_city = cityElement.Value;

                    var countryElement = addressElement.Element("country");
                    if (countryElement != null)
                        dovozDU.consignment_consignor_address_country = countryElement.Value;

                    var streetElement = addressElement.Element("street");
                    if (streetElement != null)
                        dovozDU.consignment_consignor_address_street = streetElement.Value;

                    var postCodeElement = addressElement.Element("postCode");
                    if (postCodeElement != null)
                        dovozDU.consignment_consignor_address_postCode = postCodeElement.Value;

                    var numberElement = addressElement.Element("number");
                    if (numberElement != null)
                        dovozDU.consignment_consignor_address_number = numberElement.Value;

                    var subDivisionElement = addressElement.Element("subDivision");
                    if (subDivisionElement != null)
                        dovozDU.consignment_consignor_address_subDivision = subDivisionElement.Value;
                    var streetAdditionalLineElement = addressElement.Element("streetAdditionalLine");
                    if (streetAdditionalLineElement != null)
                        dovozDU.consignment_consignor_address_streetAdditionalLine = streetAdditionalLineElement.Value;

                    var poBoxElement = addressElement.Element("poBox");
                    if (poBoxElement != null)
                        dovozDU.consignment_consignor_address_poBox = poBoxElement.Value;
                }

                // Communication is read only from inside consignor, so an entry placed beside
                // consignor under consignment is ignored.
                foreach (var communicationElement in consignmentConsignorElement.Elements("communication"))
                {
                    var communication = new communication();

                    var sequenceNumberElement = communicationElement.Element("sequenceNumber");
                    if (sequenceNumberElement != null)
                        communication.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                    var identifierElement = communicationElement.Element("identifier");
                    if (identifierElement != null)
                        communication.identifier = identifierElement.Value;

                    var typeElement = communicationElement.Element("type");
                    if (typeElement != null)
                        communication.type = typeElement.Value;

                    if (dovozDU.consignment_consignor_communication == null)
                        dovozDU.consignment_consignor_communication = new List<communication>();

                    dovozDU.consignment_consignor_communication.Add(communication);
                }
            }

            // For placeOfLoading only location, the country inside address, and UNLOCODE are read.
            // Any other child is ignored.
            var placeOfLoadingElement = consignmentElement.Element("placeOfLoading");
            if (placeOfLoadingElement != null)
            {
                var locationElement = placeOfLoadingElement.Element("location");
                if (locationElement != null)
                    dovozDU.consignment_placeOfLoading_location = locationElement.Value;

                var addressElement = placeOfLoadingElement.Element("address");
                if (addressElement != null)
                {
                    // Only country is taken from this address. A city or street under
                    // placeOfLoading address is not stored anywhere.
                    var countryElement = addressElement.Element("country");
                    if (countryElement != null)
                        dovozDU.consignment_placeOfLoading_address_country = countryElement.Value;
                }

                // The place of loading reads the element name UNLOCODE, in upper case. Element
                // names are case-sensitive, so UNLocode would not match here.
                var unLocodeElement = placeOfLoadingElement.Element("UNLOCODE");
                if (unLocodeElement != null)
                    dovozDU.consignment_placeOfLoading_UNLOCODE = unLocodeElement.Value;
            }

            // The consignment-level notify party fills consignment_notifyParty_ fields with the
            // same layout as the other parties.
            var consignmentNotifyPartyElement = consignmentElement.Element("notifyParty");
            if (consignmentNotifyPartyElement != null)
            {
                var nameElement = consignmentNotifyPartyElement.Element("name");
                if (nameElement != null)
                    dovozDU.consignment_notifyParty_name = nameElement.Value;

                var identificationNumberElement = consignmentNotifyPartyElement.Element("identificationNumber");
                if (identificationNumberElement != null)
                    dovozDU.consignment_notifyParty_identificationNumber = identificationNumberElement.Value;

                var typeOfPersonElement = consignmentNotifyPartyElement.Element("typeOfPerson");
                if (typeOfPersonElement != null)
                    dovozDU.consignment_notifyParty_typeOfPerson = int.Parse(typeOfPersonElement.Value, CultureInfo.InvariantCulture);

                var addressElement = consignmentNotifyPartyElement.Element("address");
                if (addressElement != null)
                {
                    var cityElement = addressElement.Element("city");
                    if (cityElement != null)
                        dovozDU.consignment_notifyParty_address_city = cityElement.Value;

                    var countryElement = addressElement.Element("country");
                    if (countryElement != null)
                        dovozDU.consignment_notifyParty_address_country = countryElement.Value;

                    var streetElement = addressElement.Element("street");
                    if (streetElement != null)
                        dovozDU.consignment_notifyParty_address_street = streetElement.Value;

                    var postCodeElement = addressElement.Element("postCode");
                    if (postCodeElement != null)
                        dovozDU.consignment_notifyParty_address_postCode = postCodeElement.Value;

                    var numberElement = addressElement.Element("number");
                    if (numberElement != null)
                        dovozDU.consignment_notifyParty_address_number = numberElement.Value;

                    var subDivisionElement = addressElement.Element("subDivision");
                    if (subDivisionElement != null)
                        dovozDU.consignment_notifyParty_address_subDivision = subDivisionElement.Value;

                    var streetAdditionalLineElement = addressElement.Element("streetAdditionalLine");
                    if (streetAdditionalLineElement != null)
                        dovozDU.consignment_notifyParty_address_streetAdditionalLine = streetAdditionalLineElement.Value;

                    var poBoxElement = addressElement.Element("poBox");
                    if (poBoxElement != null)
                        dovozDU.consignment_notifyParty_address_poBox = poBoxElement.Value;
                }

                foreach (var communicationElement in consignmentNotifyPartyElement.Elements("communication"))
                {
                    var communication = new communication();

                    var sequenceNumberElement = communicationElement.Element("sequenceNumber");
                    if (sequenceNumberElement != null)
                        communication.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                    var identifierElement = communicationElement.Element("identifier");
                    if (identifierElement != null)
                        communication.identifier = identifierElement.Value;

                    var typeElement = communicationElement.Element("type");
                    if (typeElement != null)
                        communication.type = typeElement.Value;

                    if (dovozDU.consignment_notifyParty_communication == null)
                        dovozDU.consignment_notifyParty_communication = new List<communication>();

                    dovozDU.consignment_notifyParty_communication.Add(communication);
                }
            }

            // transportDocumentMasterLevel gives two strings on the DovozDU itself, separate from
            // each house level's transportDocumentHouseLevel.
            var transportDocumentMasterLevelElement = consignmentElement.Element("transportDocumentMasterLevel");
            if (transportDocumentMasterLevelElement != null)
            {
                var referenceNumberElement = transportDocumentMasterLevelElement.Element("referenceNumber");
                if (referenceNumberElement != null)
                    dovozDU.consignment_transportDocumentMasterLevel_referenceNumber = referenceNumberElement.Value;

                var typeElement = transportDocumentMasterLevelElement.Element("type");
                if (typeElement != null)
                    dovozDU.consignment_transportDocumentMasterLevel_type = typeElement.Value;
            }

            // Consignment-level equipment goes to consignment_transportEquipment, and its seals to
            // each entry's own seal list.
            foreach (var transportEquipmentElement in consignmentElement.Elements("transportEquipment"))
            {
                var transportEquipment = new transportEquipment();

                var sequenceNumberElement = transportEquipmentElement.Element("sequenceNumber");
                if (sequenceNumberElement != null)
                    transportEquipment.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                var containerPackedStatusElement = transportEquipmentElement.Element("containerPackedStatus");
                if (containerPackedStatusElement != null)
                    transportEquipment.containerPackedStatus = containerPackedStatusElement.Value;

                var containerIdentificationNumberElement = transportEquipmentElement.Element("containerIdentificationNumber");
                if (containerIdentificationNumberElement != null)
                    transportEquipment.containerIdentificationNumber = containerIdentificationNumberElement.Value;

                var numberOfSealsElement = transportEquipmentElement.Element("numberOfSeals");
                if (numberOfSealsElement != null)
                    transportEquipment.numberOfSeals = int.Parse(numberOfSealsElement.Value, CultureInfo.InvariantCulture);

                foreach (var sealElement in transportEquipmentElement.Elements("seal"))
                {
                    var seal = new seal();

                    var sequenceNumberElement1 = sealElement.Element("sequenceNumber");
                    if (sequenceNumberElement1 != null)
                        seal.sequenceNumber = int.Parse(sequenceNumberElement1.Value, CultureInfo.InvariantCulture);

                    var identifierElement = sealElement.Element("identifier");
                    if (identifierElement != null)
                        seal.identifier = identifierElement.Value;

                    if (transportEquipment.seal == null)
                        transportEquipment.seal = new List<seal>();

                    transportEquipment.seal.Add(seal);
                }

                if (dovozDU.consignment_transportEquipment == null)
                    dovozDU.consignment_transportEquipment = new List<transportEquipment>();

                dovozDU.consignment_transportEquipment.Add(transportEquipment);
            }

            // Consignment-level supporting documents are kept apart from those on house levels and
            // goods items.
            foreach (var supportingDocumentsElement in consignmentElement.Elements("supportingDocuments"))
            {
                var supportingDocuments = new supportingDocuments();

                var sequenceNumberElement = supportingDocumentsElement.Element("sequenceNumber");
                if (sequenceNumberElement != null)
                    supportingDocuments.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                var referenceNumberElement = supportingDocumentsElement.Element("referenceNumber");
                if (referenceNumberElement != null)
                    supportingDocuments.referenceNumber = referenceNumberElement.Value;

                var typeElement = supportingDocumentsElement.Element("type");
                if (typeElement != null)
                    supportingDocuments.type = typeElement.Value;

                if (dovozDU.consignment_supportingDocuments == null)
                    dovozDU.consignment_supportingDocuments = new List<supportingDocuments>();

                dovozDU.consignment_supportingDocuments.Add(supportingDocuments);
            }

            // The consignment-level value fills its own field and does not replace the house-level
            // referenceNumberUCR values read earlier.
            var referenceNumberUCRElement1 = consignmentElement.Element("referenceNumberUCR");
            if (referenceNumberUCRElement1 != null)
            {
                // As at house level, the value comes from the inner element of the same name.
                var referenceNumberElement = referenceNumberUCRElement1.Element("referenceNumberUCR");
                if (referenceNumberElement != null)
                    dovozDU.consignment_referenceNumberUCR_referenceNumberUCR = referenceNumberElement.Value;
            }

            // placeOfUnloading has the same shape as placeOfLoading: location, country only from
            // address, and UNLOCODE in upper case.
            var placeOfUnloadingElement = consignmentElement.Element("placeOfUnloading");
            if (placeOfUnloadingElement != null)
            {
                var locationElement = placeOfUnloadingElement.Element("location");
                if (locationElement != null)
                    dovozDU.consignment_placeOfUnloading_location = locationElement.Value;

                var addressElement = placeOfUnloadingElement.Element("address");
                if (addressElement != null)
                {
                    var countryElement = addressElement.Element("country");
                    if (countryElement != null)
                        dovozDU.consignment_placeOfUnloading_address_country = countryElement.Value;
                }

                var unLocodeElement = placeOfUnloadingElement.Element("UNLOCODE");
                if (unLocodeElement != null)
                    dovozDU.consignment_placeOfUnloading_UNLOCODE = unLocodeElement.Value;
            }

            // locationOfGoods is read into flat consignment_locationOfGoods_ fields. Without this
            // element none of them changes.
            var locationOfGoodsElement = consignmentElement.Element("locationOfGoods");
            if (locationOfGoodsElement != null)
            {
                var typeOfLocationElement = locationOfGoodsElement.Element("typeOfLocation");
                if (typeOfLocationElement != null)
                    dovozDU.consignment_locationOfGoods_typeOfLocation = typeOfLocationElement.Value;

                var qualifierOfIdentificationElement = locationOfGoodsElement.Element("qualifierOfIdentification");
                if (qualifierOfIdentificationElement != null)
                    dovozDU.consignment_locationOfGoods_qualifierOfIdentification = qualifierOfIdentificationElement.Value;

                var authorisationNumberElement = locationOfGoodsElement.Element("authorisationNumber");
                if (authorisationNumberElement != null)
                    dovozDU.consignment_locationOfGoods_authorisationNumber = authorisationNumberElement.Value;

                // Location of goods reads UNLocode, in mixed case, unlike UNLOCODE for loading and
                // unloading. Each lookup matches only its exact spelling.
                var unLocodeElement = locationOfGoodsElement.Element("UNLocode");
                if (unLocodeElement != null)
                    dovozDU.consignment_locationOfGoods_UNLocode = unLocodeElement.Value;

                // This customsOffice is the one nested in locationOfGoods. The root-level
                // customsOffice and supervisingCustomsOffice are different elements with their own
                // fields.
                var locationCustomsOfficeElement = locationOfGoodsElement.Element("customsOffice");
                if (locationCustomsOfficeElement != null)
                {
                    var referenceNumberElement = locationCustomsOfficeElement.Element("referenceNumber");
                    if (referenceNumberElement != null)
                        dovozDU.consignment_locationOfGoods_customsOffice_referenceNumber = referenceNumberElement.Value;
                }

                // Only identificationNumber is read from economicOperator. It is kept as text.
                var economicOperatorElement = locationOfGoodsElement.Element("economicOperator");
                if (economicOperatorElement != null)
                {
                    var identificationNumberElement = economicOperatorElement.Element("identificationNumber");
                    if (identificationNumberElement != null)
                        dovozDU.consignment_locationOfGoods_economicOperator_identificationNumber = identificationNumberElement.Value;
                }

                // This address reads city, country, street, postCode and number, but not
                // subDivision, streetAdditionalLine or poBox, which the party addresses do read.
                var addressElement = locationOfGoodsElement.Element("address");
                if (addressElement != null)
                {
                    var cityElement = addressElement.Element("city");
                    if (cityElement != null)
                        dovozDU.consignment_locationOfGoods_address_city = cityElement.Value;

                    var countryElement = addressElement.Element("country");
                    if (countryElement != null)
                        dovozDU.consignment_locationOfGoods_address_country = countryElement.Value;

                    var streetElement = addressElement.Element("street");
                    if (streetElement != null)
                        dovozDU.consignment_locationOfGoods_address_street = streetElement.Value;

                    var postCodeElement = addressElement.Element("postCode");
                    if (postCodeElement != null)
                        dovozDU.consignment_locationOfGoods_address_postCode = postCodeElement.Value;

                    var numberElement = addressElement.Element("number");
                    if (numberElement != null)
                        dovozDU.consignment_locationOfGoods_address_number = numberElement.Value;
                }
            }

            // Consignment-level previous documents go to consignment_previousDocument, each with
            // its own packaging list, in document order.
            foreach (var previousDocumentElement in consignmentElement.Elements("previousDocument"))
            {
                var previousDocument = new previousDocument();

                var sequenceNumberElement = previousDocumentElement.Element("sequenceNumber");
                if (sequenceNumberElement != null)
                    previousDocument.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                var typeElement = previousDocumentElement.Element("type");
                if (typeElement != null)
                    previousDocument.type = typeElement.Value;

                var referenceNumberElement = previousDocumentElement.Element("referenceNumber");
                if (referenceNumberElement != null)
                    previousDocument.referenceNumber = referenceNumberElement.Value;

                var goodsItemIdentifierElement = previousDocumentElement.Element("goodsItemIdentifier");
                if (goodsItemIdentifierElement != null)
                    previousDocument.goodsItemIdentifier = int.Parse(goodsItemIdentifierElement.Value, CultureInfo.InvariantCulture);

                var grossMassElement = previousDocumentElement.Element("grossMass");
                if (grossMassElement != null)
                    previousDocument.grossMass = decimal.Parse(grossMassElement.Value, CultureInfo.InvariantCulture);

                var guaranteeAmountElement = previousDocumentElement.Element("guaranteeAmount");
                if (guaranteeAmountElement != null)
                    previousDocument.guaranteeAmount = decimal.Parse(guaranteeAmountElement.Value, CultureInfo.InvariantCulture);

                foreach (var packagingElement in previousDocumentElement.Elements("packaging"))
                {
                    var packaging = new packaging();

                    var sequenceNumberElement1 = packagingElement.Element("sequenceNumber");
                    if (sequenceNumberElement1 != null)
                        packaging.sequenceNumber = int.Parse(sequenceNumberElement1.Value, CultureInfo.InvariantCulture);

                    var numberOfPackagesElement = packagingElement.Element("numberOfPackages");
                    if (numberOfPackagesElement != null)
                        packaging.numberOfPackages = int.Parse(numberOfPackagesElement.Value, CultureInfo.InvariantCulture);

                    var typeOfPackagesElement = packagingElement.Element("typeOfPackages");
                    if (typeOfPackagesElement != null)
                        packaging.typeOfPackages = typeOfPackagesElement.Value;

                    if (previousDocument.packaging == null)
                        previousDocument.packaging = new List<packaging>();

                    previousDocument.packaging.Add(packaging);
                }

                if (dovozDU.consignment_previousDocument == null)
                    dovozDU.consignment_previousDocument = new List<previousDocument>();

                dovozDU.consignment_previousDocument.Add(previousDocument);
            }

            // warehouse gives two text fields, type and identifier. Neither is parsed or checked.
            var warehouseElement = consignmentElement.Element("warehouse");
            if (warehouseElement != null)
            {
                var typeElement = warehouseElement.Element("type");
                if (typeElement != null)
                    dovozDU.consignment_warehouse_type = typeElement.Value;

                var identifierElement = warehouseElement.Element("identifier");
                if (identifierElement != null)
                    dovozDU.consignment_warehouse_identifier = identifierElement.Value;
            }

            // The element name is matched in full, with exact case, so a shorter or differently
            // cased name is not found.
            var estimatedDateAndTimeOfArrivalAtThePortOfUnloadingElement = consignmentElement.Element("estimatedDateAndTimeOfArrivalAtThePortOfUnloading");
            if (estimatedDateAndTimeOfArrivalAtThePortOfUnloadingElement != null)
            {
                var dateTimeElement = estimatedDateAndTimeOfArrivalAtThePortOfUnloadingElement.Element("dateTime");
                // The arrival estimate is taken from the nested dateTime child. A date written
                // directly in the parent element is ignored.
                if (dateTimeElement != null && DateTime.TryParse(dateTimeElement.Value, out var dateTime))
                    dovozDU.consignment_estimatedDateAndTimeOfArrivalAtThePortOfUnloading_dateTime = dateTime;
            }
            }

            // Temporary storage fields are read whether or not consignment was present.
            var temporaryStorageOperationElement = root.Element("temporaryStorageOperation");
            // Only the first temporaryStorageOperation under the root is read, and it is read
            // whether or not earlier sections threw nothing or were absent.
            if (temporaryStorageOperationElement != null)
            {
                // LRN and MRN here fill temporaryStorageOperation_ fields. The operation element
                // later has its own MRN and LRN, and neither pair overwrites the other.
                var lrnElement = temporaryStorageOperationElement.Element("LRN");
                if (lrnElement != null)
                    dovozDU.temporaryStorageOperation_LRN = lrnElement.Value;

                // specificCircumstanceIndicator is kept as text.
                var specificCircumstanceIndicatorElement = temporaryStorageOperationElement.Element("specificCircumstanceIndicator");
                if (specificCircumstanceIndicatorElement != null)
                    dovozDU.temporaryStorageOperation_specificCircumstanceIndicator = specificCircumstanceIndicatorElement.Value;

                var mrnElement = temporaryStorageOperationElement.Element("MRN");
                if (mrnElement != null)
                    dovozDU.temporaryStorageOperation_MRN = mrnElement.Value;

                // registrationDateAndTime uses TryParse, so unreadable text leaves the field as it
                // was instead of ending the read.
                var registrationDateAndTimeElement = temporaryStorageOperationElement.Element("registrationDateAndTime");
                if (registrationDateAndTimeElement != null && DateTime.TryParse(registrationDateAndTimeElement.Value, out var registrationDateAndTime))
                    dovozDU.temporaryStorageOperation_registrationDateAndTime = registrationDateAndTime;

                var decisionDateAndTimeElement = temporaryStorageOperationElement.Element("decisionDateAndTime");
                if (decisionDateAndTimeElement != null && DateTime.TryParse(decisionDateAndTimeElement.Value, out var decisionDateAndTime))
                    dovozDU.temporaryStorageOperation_decisionDateAndTime = decisionDateAndTime;

                // decisionResultCode and decisionDescription are copied as text, and no branch
                // here depends on them.
                var decisionResultCodeElement = temporaryStorageOperationElement.Element("decisionResultCode");
                if (decisionResultCodeElement != null)
                    dovozDU.temporaryStorageOperation_decisionResultCode = decisionResultCodeElement.Value;

                var decisionDescriptionElement = temporaryStorageOperationElement.Element("decisionDescription");
                if (decisionDescriptionElement != null)
                    dovozDU.temporaryStorageOperation_decisionDescription = decisionDescriptionElement.Value;

                // temporaryStorageTimeLimit is only stored. The method does not compare it with
                // the registration date or any other time.
                var temporaryStorageTimeLimitElement = temporaryStorageOperationElement.Element("temporaryStorageTimeLimit");
                if (temporaryStorageTimeLimitElement != null && DateTime.TryParse(temporaryStorageTimeLimitElement.Value, out var temporaryStorageTimeLimit))
                    dovozDU.temporaryStorageOperation_temporaryStorageTimeLimit = temporaryStorageTimeLimit;

                // guaranteeAmount is a decimal with invariant parsing, so "1000.50" gives 1000.50,
                // and an empty element throws.
                var guaranteeAmountElement = temporaryStorageOperationElement.Element("guaranteeAmount");
                if (guaranteeAmountElement != null)
                    dovozDU.temporaryStorageOperation_guaranteeAmount = decimal.Parse(guaranteeAmountElement.Value, CultureInfo.InvariantCulture);

                // remainingGuaranteeAmount is read as given and not derived from guaranteeAmount
                // minus write-offs. A guarantee of 1000 with a remainder of 400 is stored as those
                // two numbers.
                var remainingGuaranteeAmountElement = temporaryStorageOperationElement.Element("remainingGuaranteeAmount");
                if (remainingGuaranteeAmountElement != null)
                    dovozDU.temporaryStorageOperation_remainingGuaranteeAmount = decimal.Parse(remainingGuaranteeAmountElement.Value, CultureInfo.InvariantCulture);

                // writeOffDateAndTime is a single date on the operation and is separate from the
                // writeOffDateTime of each goods item write-off.
                var writeOffDateAndTimeElement = temporaryStorageOperationElement.Element("writeOffDateAndTime");
                if (writeOffDateAndTimeElement != null && DateTime.TryParse(writeOffDateAndTimeElement.Value, out var writeOffDateAndTime))
                    dovozDU.temporaryStorageOperation_writeOffDateAndTime = writeOffDateAndTime;

                // cancellationDateAndTime is a separate element from
                // cancellationPermissionDateAndTime, which is read below, and each fills its own
                // field.
                var cancellationDateAndTimeElement = temporaryStorageOperationElement.Element("cancellationDateAndTime");
                if (cancellationDateAndTimeElement != null && DateTime.TryParse(cancellationDateAndTimeElement.Value, out var cancellationDateAndTime))
                    dovozDU.temporaryStorageOperation_cancellationDateAndTime = cancellationDateAndTime;

                var notificationDateAndTimeElement = temporaryStorageOperationElement.Element("notificationDateAndTime");
                if (notificationDateAndTimeElement != null && DateTime.TryParse(notificationDateAndTimeElement.Value, out var notificationDateAndTime))
                    dovozDU.temporaryStorageOperation_notificationDateAndTime = notificationDateAndTime;
                // notificationText is copied as text, while notificationDateAndTime above is
                // parsed as a date.
                var notificationTextElement = temporaryStorageOperationElement.Element("notificationText");
                if (notificationTextElement != null)
                    dovozDU.temporaryStorageOperation_notificationText = notificationTextElement.Value;

                // state is kept as a string, unlike Metadata Stav, which is parsed as an int.
                var stateElement = temporaryStorageOperationElement.Element("state");
                if (stateElement != null)
                    dovozDU.temporaryStorageOperation_state = stateElement.Value;

                // responseDateAndTime follows the TryParse rule: unreadable text is skipped
                // without error.
                var responseDateAndTimeElement = temporaryStorageOperationElement.Element("responseDateAndTime");
                if (responseDateAndTimeElement != null && DateTime.TryParse(responseDateAndTimeElement.Value, out var responseDateAndTime))
                    dovozDU.temporaryStorageOperation_responseDateAndTime = responseDateAndTime;

                



                // Each amendment element becomes its own entry with its own dates and decision.
                // The top-level amendment fields further down are read separately and are not
                // derived from this list.
                foreach (var amendmentElement in temporaryStorageOperationElement.Elements("amendment"))
                {
                    // A new amendment per element keeps one entry's dates and decision from
                    // leaking into the next.
                    var amendment = new amendment();

                    // Each amendment date uses TryParse. A bad date in one amendment leaves only
                    // that field unset, and the entry is still added.
                    var amendmentRequestDateAndTimeElement = amendmentElement.Element("amendmentRequestDateAndTime");
                    if (amendmentRequestDateAndTimeElement != null && DateTime.TryParse(amendmentRequestDateAndTimeElement.Value, out var amendmentRequestDateAndTime))
                        amendment.amendmentRequestDateAndTime = amendmentRequestDateAndTime;

                    var amendmentRequestReasonElement = amendmentElement.Element("amendmentRequestReason");
                    if (amendmentRequestReasonElement != null)
                        amendment.amendmentRequestReason = amendmentRequestReasonElement.Value;

                    var amendmentRejectionDateAndTimeElement = amendmentElement.Element("amendmentRejectionDateAndTime");
                    if (amendmentRejectionDateAndTimeElement != null && DateTime.TryParse(amendmentRejectionDateAndTimeElement.Value, out var amendmentRejectionDateAndTime))
                        amendment.amendmentRejectionDateAndTime = amendmentRejectionDateAndTime;

                    var amendmentPermissionDateAndTimeElement = amendmentElement.Element("amendmentPermissionDateAndTime");
                    if (amendmentPermissionDateAndTimeElement != null && DateTime.TryParse(amendmentPermissionDateAndTimeElement.Value, out var amendmentPermissionDateAndTime))
                        amendment.amendmentPermissionDateAndTime = amendmentPermissionDateAndTime;

                    var amendmentDecisionElement = amendmentElement.Element("amendmentDecision");
                    // amendmentDecision is an int, so an empty or non-numeric element throws. The
                    // date fields beside it are instead skipped on failure.
                    if (amendmentDecisionElement != null)
                        amendment.amendmentDecision = int.Parse(amendmentDecisionElement.Value, CultureInfo.InvariantCulture);

                    // This requestRejectionReason is the one inside the amendment. The top-level
                    // requestRejectionReason is read separately below.
                    var requestRejectionReasonElement = amendmentElement.Element("requestRejectionReason");
                    if (requestRejectionReasonElement != null)
                        amendment.requestRejectionReason = requestRejectionReasonElement.Value;
                    // The list is created on the first amendment. With no amendment elements it
                    // stays as it was before this loop.
                    if (dovozDU.temporaryStorageOperation_amendment == null)
                        dovozDU.temporaryStorageOperation_amendment =  new List<amendment>();
                    dovozDU.temporaryStorageOperation_amendment.Add(amendment);
                }

                // Cancellations follow the same pattern as amendments: one list entry per element,
                // independent of the top-level cancellation fields below.
                foreach (var cancellationElement in temporaryStorageOperationElement.Elements("cancellation"))
                {
                    // Each cancellation element becomes one entry with its own request, rejection
                    // and permission dates.
                    var cancellation = new cancellation();

                    var cancellationRequestDateAndTimeElement = cancellationElement.Element("cancellationRequestDateAndTime");
                    if (cancellationRequestDateAndTimeElement != null && DateTime.TryParse(cancellationRequestDateAndTimeElement.Value, out var cancellationRequestDateAndTime))
                        cancellation.cancellationRequestDateAndTime = cancellationRequestDateAndTime;

                    var cancellationRequestReasonElement = cancellationElement.Element("cancellationRequestReason");
                    if (cancellationRequestReasonElement != null)
                        cancellation.cancellationRequestReason = cancellationRequestReasonElement.Value;

                    var cancellationRejectionDateAndTimeElement = cancellationElement.Element("cancellationRejectionDateAndTime");
                    if (cancellationRejectionDateAndTimeElement != null && DateTime.TryParse(cancellationRejectionDateAndTimeElement.Value, out var cancellationRejectionDateAndTime))
                        cancellation.cancellationRejectionDateAndTime = cancellationRejectionDateAndTime;

                    var cancellationPermissionDateAndTimeElement = cancellationElement.Element("cancellationPermissionDateAndTime");
                    if (cancellationPermissionDateAndTimeElement != null && DateTime.TryParse(cancellationPermissionDateAndTimeElement.Value, out var cancellationPermissionDateAndTime))
                        cancellation.cancellationPermissionDateAndTime = cancellationPermissionDateAndTime;

                    // cancellationDecision is parsed as an int, so an empty or non-numeric value
                    // throws, just as amendmentDecision does.
                    var cancellationDecisionElement = cancellationElement.Element("cancellationDecision");
                    if (cancellationDecisionElement != null)
                        cancellation.cancellationDecision = int.Parse(cancellationDecisionElement.Value, CultureInfo.InvariantCulture);

                    var requestRejectionReasonElement = cancellationElement.Element("requestRejectionReason");
                    if (requestRejectionReasonElement != null)
                        cancellation.requestRejectionReason = requestRejectionReasonElement.Value;
                    // Entries are appended in document order. An existing list would receive them
                    // after its current items.
                    if(dovozDU.temporaryStorageOperation_cancellation==null)
                        dovozDU.temporaryStorageOperation_cancellation = new List<cancellation>();
                    dovozDU.temporaryStorageOperation_cancellation.Add(cancellation);
                }

                // These single-valued request and decision fields sit directly under
                // temporaryStorageOperation. They are stored apart from the amendment and
                // cancellation lists, and nothing checks that they agree with those lists.
                var cancellationPermissionDateAndTimeElement2 = temporaryStorageOperationElement.Element("cancellationPermissionDateAndTime");
                // This permission date is read from directly under temporaryStorageOperation. The
                // cancellationPermissionDateAndTime inside each cancellation entry was stored on
                // that entry.
                if (cancellationPermissionDateAndTimeElement2 != null && DateTime.TryParse(cancellationPermissionDateAndTimeElement2.Value, out var cancellationPermissionDateAndTime2))
                    dovozDU.temporaryStorageOperation_cancellationPermissionDateAndTime = cancellationPermissionDateAndTime2;

                var amendmentPermissionDateAndTimeElement2 = temporaryStorageOperationElement.Element("amendmentPermissionDateAndTime");
                if (amendmentPermissionDateAndTimeElement2 != null && DateTime.TryParse(amendmentPermissionDateAndTimeElement2.Value, out var amendmentPermissionDateAndTime2))
                    dovozDU.temporaryStorageOperation_amendmentPermissionDateAndTime = amendmentPermissionDateAndTime2;

                var amendmentRejectionDateAndTimeElement2 = temporaryStorageOperationElement.Element("amendmentRejectionDateAndTime");
                if (amendmentRejectionDateAndTimeElement2 != null && DateTime.TryParse(amendmentRejectionDateAndTimeElement2.Value, out var amendmentRejectionDateAndTime2))
                    dovozDU.temporaryStorageOperation_amendmentRejectionDateAndTime = amendmentRejectionDateAndTime2;

                var cancellationRejectionDateAndTimeElement2 = temporaryStorageOperationElement.Element("cancellationRejectionDateAndTime");
                if (cancellationRejectionDateAndTimeElement2 != null && DateTime.TryParse(cancellationRejectionDateAndTimeElement2.Value, out var cancellationRejectionDateAndTime2))
                    dovozDU.temporaryStorageOperation_cancellationRejectionDateAndTime = cancellationRejectionDateAndTime2;

                // This top-level requestRejectionReason is a different element from those inside
                // amendment and cancellation entries, because Element looks only at direct
                // children.
                var requestRejectionReasonElement1 = temporaryStorageOperationElement.Element("requestRejectionReason");
                if (requestRejectionReasonElement1 != null)
                    dovozDU.temporaryStorageOperation_requestRejectionReason = requestRejectionReasonElement1.Value;

                // The control notification date is read with TryParse, so unreadable text is
                // skipped.
                var controlNotificationDateAndTimeElement = temporaryStorageOperationElement.Element("controlNotificationDateAndTime");
                if (controlNotificationDateAndTimeElement != null && DateTime.TryParse(controlNotificationDateAndTimeElement.Value, out var controlNotificationDateAndTime))
                    dovozDU.temporaryStorageOperation_controlNotificationDateAndTime = controlNotificationDateAndTime;

                // scheduledPlaceOfControl is kept as text. scheduledControlDateAndTime is read
                // just after it and stored separately.
                var scheduledPlaceOfControlElement = temporaryStorageOperationElement.Element("scheduledPlaceOfControl");
                if (scheduledPlaceOfControlElement != null)
                    dovozDU.temporaryStorageOperation_scheduledPlaceOfControl = scheduledPlaceOfControlElement.Value;

                var scheduledControlDateAndTimeElement = temporaryStorageOperationElement.Element("scheduledControlDateAndTime");
                if (scheduledControlDateAndTimeElement != null && DateTime.TryParse(scheduledControlDateAndTimeElement.Value, out var scheduledControlDateAndTime))
                    dovozDU.temporaryStorageOperation_scheduledControlDateAndTime = scheduledControlDateAndTime;

                // The top-level amendment request date and reason are read independently of the
                // amendment list above, and their values may differ from any entry's.
                var amendmentRequestDateAndTimeElement2 = temporaryStorageOperationElement.Element("amendmentRequestDateAndTime");
                if (amendmentRequestDateAndTimeElement2 != null && DateTime.TryParse(amendmentRequestDateAndTimeElement2.Value, out var amendmentRequestDateAndTime2))
                    dovozDU.temporaryStorageOperation_amendmentRequestDateAndTime = amendmentRequestDateAndTime2;

                var amendmentRequestReasonElement1 = temporaryStorageOperationElement.Element("amendmentRequestReason");
                if (amendmentRequestReasonElement1 != null)
                    dovozDU.temporaryStorageOperation_amendmentRequestReason = amendmentRequestReasonElement1.Value;

                var cancellationRequestDateAndTimeElement2 = temporaryStorageOperationElement.Element("cancellationRequestDateAndTime");
                if (cancellationRequestDateAndTimeElement2 != null && DateTime.TryParse(cancellationRequestDateAndTimeElement2.Value, out var cancellationRequestDateAndTime2))
                    dovozDU.temporaryStorageOperation_cancellationRequestDateAndTime = cancellationRequestDateAndTime2;

                var cancellationRequestReasonElement1 = temporaryStorageOperationElement.Element("cancellationRequestReason");
                if (cancellationRequestReasonElement1 != null)
                    dovozDU.temporaryStorageOperation_cancellationRequestReason = cancellationRequestReasonElement1.Value;

                // requestRegistrationDateAndTime is the last field read from
                // temporaryStorageOperation, and it follows the same TryParse rule.
                var requestRegistrationDateAndTimeElement = temporaryStorageOperationElement.Element("requestRegistrationDateAndTime");
                if (requestRegistrationDateAndTimeElement != null && DateTime.TryParse(requestRegistrationDateAndTimeElement.Value, out var requestRegistrationDateAndTime))
                    dovozDU.temporaryStorageOperation_requestRegistrationDateAndTime = requestRegistrationDateAndTime;
            }

            // declarant has no typeOfPerson lookup, unlike the consignment parties, so no integer
            // parsing happens in this block except for communication sequence numbers.
            var declarantElement = root.Element("declarant");
            if (declarantElement != null)
            {
                var nameElement = declarantElement.Element("name");
                if (nameElement != null)
                    dovozDU.declarant_name = nameElement.Value;

                var identificationNumberElement = declarantElement.Element("identificationNumber");
                if (identificationNumberElement != null)
                    dovozDU.declarant_identificationNumber = identificationNumberElement.Value;

                // The declarant address reads the same eight parts as the party addresses, each as
                // text.
                var addressElement = declarantElement.Element("address");
                if (addressElement != null)
                {
                    var cityElement = addressElement.Element("city");
                    if (cityElement != null)
                        dovozDU.declarant_address_city = cityElement.Value;

                    var countryElement = addressElement.Element("country");
                    if (countryElement != null)
                        dovozDU.declarant_address_country = countryElement.Value;

                    var streetElement = addressElement.Element("street");
                    if (streetElement != null)
                        dovozDU.declarant_address_street = streetElement.Value;

                    var postCodeElement = addressElement.Element("postCode");
                    if (postCodeElement != null)
                        dovozDU.declarant_address_postCode = postCodeElement.Value;

                    var numberElement = addressElement.Element("number");
                    if (numberElement != null)
                        dovozDU.declarant_address_number = numberElement.Value;

                    var subDivisionElement = addressElement.Element("subDivision");
                    if (subDivisionElement != null)
                        dovozDU.declarant_address_subDivision = subDivisionElement.Value;

                    var streetAdditionalLineElement = addressElement.Element("streetAdditionalLine");
                    if (streetAdditionalLineElement != null)
                        dovozDU.declarant_address_streetAdditionalLine = streetAdditionalLineElement.Value;

                    var poBoxElement = addressElement.Element("poBox");
                    if (poBoxElement != null)
                        dovozDU.declarant_address_poBox = poBoxElement.Value;
                }

                // Declarant communication entries are appended in document order to
                // declarant_communication.
                foreach (var communicationElement in declarantElement.Elements("communication"))
                {
                    var communication = new communication();

                    var sequenceNumberElement = communicationElement.Element("sequenceNumber");
                    if (sequenceNumberElement != null)
                        communication.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                    var identifierElement = communicationElement.Element("identifier");
                    if (identifierElement != null)
                        communication.identifier = identifierElement.Value;

                    var typeElement = communicationElement.Element("type");
                    if (typeElement != null)
                        communication.type = typeElement.Value;

                    if (dovozDU.declarant_communication == null)
                        dovozDU.declarant_communication = new List<communication>();

                    dovozDU.declarant_communication.Add(communication);
                }
            }

            // The representative block reads name, identificationNumber, status, address and
            // communication from the single first representative element.
            var representativeElement = root.Element("representative");
            if (representativeElement != null)
            {
                var nameElement = representativeElement.Element("name");
                if (nameElement != null)
                    dovozDU.representative_name = nameElement.Value;

                var identificationNumberElement = representativeElement.Element("identificationNumber");
                if (identificationNumberElement != null)
                    dovozDU.representative_identificationNumber = identificationNumberElement.Value;

                var statusElement = representativeElement.Element("status");
                // Representative status is parsed as an int and throws on non-numeric text. The
                // other party fields here are kept as strings.
                if (statusElement != null)
                    dovozDU.representative_status = int.Parse(statusElement.Value, CultureInfo.InvariantCulture);

                var addressElement = representativeElement.Element("address");
                if (addressElement != null)
                {
                    var cityElement = addressElement.Element("city");
                    if (cityElement != null)
                        dovozDU.representative_address_city = cityElement.Value;

                    var countryElement = addressElement.Element("country");
                    if (countryElement != null)
                        dovozDU.representative_address_country = countryElement.Value;

                    var streetElement = addressElement.Element("street");
                    if (streetElement != null)
                        dovozDU.representative_address_street = streetElement.Value;

                    var postCodeElement = addressElement.Element("postCode");
                    if (postCodeElement != null)
                        dovozDU.representative_address_postCode = postCodeElement.Value;

                    var numberElement = addressElement.Element("number");
                    if (numberElement != null)
                        dovozDU.representative_address_number = numberElement.Value;

                    var subDivisionElement = addressElement.Element("subDivision");
                    if (subDivisionElement != null)
                        dovozDU.representative_address_subDivision = subDivisionElement.Value;

                    var streetAdditionalLineElement = addressElement.Element("streetAdditionalLine");
                    if (streetAdditionalLineElement != null)
                        dovozDU.representative_address_streetAdditionalLine = streetAdditionalLineElement.Value;

                    var poBoxElement = addressElement.Element("poBox");
                    if (poBoxElement != null)
                        dovozDU.representative_address_poBox = poBoxElement.Value;
                }

                foreach (var communicationElement in representativeElement.Elements("communication"))
                {
                    var communication = new communication();

                    var sequenceNumberElement = communicationElement.Element("sequenceNumber");
                    if (sequenceNumberElement != null)
                        communication.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                    var identifierElement = communicationElement.Element("identifier");
                    if (identifierElement != null)
                        communication.identifier = identifierElement.Value;

                    var typeElement = communicationElement.Element("type");
                    if (typeElement != null)
                        communication.type = typeElement.Value;

                    if (dovozDU.representative_communication == null)
                        dovozDU.representative_communication = new List<communication>();

                    dovozDU.representative_communication.Add(communication);
                }
            }

            // Only referenceNumber is read from supervisingCustomsOffice.
            var supervisingCustomsOfficeElement = root.Element("supervisingCustomsOffice");
            if (supervisingCustomsOfficeElement != null)
            {
                var referenceNumberElement = supervisingCustomsOfficeElement.Element("referenceNumber");
                if (referenceNumberElement != null)
                    dovozDU.supervisingCustomsOffice_referenceNumber = referenceNumberElement.Value;
            }

            // Only the first guarantee element is read. Its references are collected from its
            // direct guaranteeReference children.
            var guaranteeElement = root.Element("guarantee");
            if (guaranteeElement != null)
            {
                // guaranteeType and otherGuaranteeReference are copied as text.
                var guaranteeTypeElement = guaranteeElement.Element("guaranteeType");
                if (guaranteeTypeElement != null)
                    dovozDU.guarantee_guaranteeType = guaranteeTypeElement.Value;

                var otherGuaranteeReferenceElement = guaranteeElement.Element("otherGuaranteeReference");
                if (otherGuaranteeReferenceElement != null)
                    dovozDU.guarantee_otherGuaranteeReference = otherGuaranteeReferenceElement.Value;

                // Guarantee references keep document order. The amounts follow the same invariant
                // decimal rules as above, with "," ignored as a group separator.
                foreach (var guaranteeReferenceElement in guaranteeElement.Elements("guaranteeReference"))
                {
                    // A new guaranteeReference per element keeps one reference's amounts from
                    // carrying into the next.
                    var guaranteeReference = new guaranteeReference();

                    var sequenceNumberElement = guaranteeReferenceElement.Element("sequenceNumber");
                    if (sequenceNumberElement != null)
                        guaranteeReference.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                    // GRN and accessCode are stored as text exactly as written, with no trimming
                    // or format check.
                    var grnElement = guaranteeReferenceElement.Element("GRN");
                    if (grnElement != null)
                        guaranteeReference.GRN = grnElement.Value;

                    var accessCodeElement = guaranteeReferenceElement.Element("accessCode");
                    if (accessCodeElement != null)
                        guaranteeReference.accessCode = accessCodeElement.Value;

                    // amountToBeCovered and amount are separate decimals. Neither is computed from
                    // the other, so a covered amount of 500 with an amount of 300 is kept as read.
                    var amountToBeCoveredElement = guaranteeReferenceElement.Element("amountToBeCovered");
                    if (amountToBeCoveredElement != null)
                        guaranteeReference.amountToBeCovered = decimal.Parse(amountToBeCoveredElement.Value, CultureInfo.InvariantCulture);

                    var amountElement = guaranteeReferenceElement.Element("amount");
                    if (amountElement != null)
                        guaranteeReference.amount = decimal.Parse(amountElement.Value, CultureInfo.InvariantCulture);

                    var variableSymbolElement = guaranteeReferenceElement.Element("variableSymbol");
                    if (variableSymbolElement != null)
                        guaranteeReference.variableSymbol = variableSymbolElement.Value;

                    if (dovozDU.guarantee_guaranteeReference == null)
                        dovozDU.guarantee_guaranteeReference = new List<guaranteeReference>();

                    dovozDU.guarantee_guaranteeReference.Add(guaranteeReference);
                }
            }

            // operation fills operation_MRN, operation_LRN and the registration date. These are
            // independent of the temporaryStorageOperation fields of the same names.
            var operationElement = root.Element("operation");
            if (operationElement != null)
            {
                var mrnElement = operationElement.Element("MRN");
                if (mrnElement != null)
                    dovozDU.operation_MRN = mrnElement.Value;

                var lrnElement = operationElement.Element("LRN");
                if (lrnElement != null)
                    dovozDU.operation_LRN = lrnElement.Value;

                // The operation registration date uses TryParse, so an unreadable value leaves the
                // field unchanged.
                var registrationDateAndTimeElement = operationElement.Element("registrationDateAndTime");
                if (registrationDateAndTimeElement != null && DateTime.TryParse(registrationDateAndTimeElement.Value, out var registrationDateAndTime))
                    dovozDU.operation_registrationDateAndTime = registrationDateAndTime;
            }

            // The root-level customsOffice fills customsOffice_referenceNumber.
            // supervisingCustomsOffice and the customsOffice inside locationOfGoods are distinct
            // elements with their own fields.
            var customsOfficeElement = root.Element("customsOffice");
            if (customsOfficeElement != null)
            {
                var referenceNumberElement = customsOfficeElement.Element("referenceNumber");
                if (referenceNumberElement != null)
                    dovozDU.customsOffice_referenceNumber = referenceNumberElement.Value;
            }

            // typeOfControl, requestedDocument and notWrittenOffGoodsItems are direct children of
            // the root. Matching elements placed elsewhere in the document are not collected.
            foreach (var typeOfControlElement in root.Elements("typeOfControl"))
            {
                // A new typeOfControl per element. type and text are kept as strings, and
                // sequenceNumber goes through int.Parse.
                var typeOfControl = new typeOfControl();

                var sequenceNumberElement = typeOfControlElement.Element("sequenceNumber");
                if (sequenceNumberElement != null)
                    typeOfControl.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                var typeElement = typeOfControlElement.Element("type");
                if (typeElement != null)
                    typeOfControl.type = typeElement.Value;

                var textElement = typeOfControlElement.Element("text");
                if (textElement != null)
                    typeOfControl.text = textElement.Value;

                if (dovozDU.typeOfControl == null)
                    dovozDU.typeOfControl = new List<typeOfControl>();

                dovozDU.typeOfControl.Add(typeOfControl);
            }

            // Each requestedDocument element gives one entry with documentType and description as
            // text.
            foreach (var requestedDocumentElement in root.Elements("requestedDocument"))
            {
                var requestedDocument = new requestedDocument();

                var sequenceNumberElement = requestedDocumentElement.Element("sequenceNumber");
                if (sequenceNumberElement != null)
                    requestedDocument.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                var documentTypeElement = requestedDocumentElement.Element("documentType");
                if (documentTypeElement != null)
                    requestedDocument.documentType = documentTypeElement.Value;

                var descriptionElement = requestedDocumentElement.Element("description");
                if (descriptionElement != null)
                    requestedDocument.description = descriptionElement.Value;

                if (dovozDU.requestedDocument == null)
                    dovozDU.requestedDocument = new List<requestedDocument>();

                dovozDU.requestedDocument.Add(requestedDocument);
            }

            // These entries point to goods items only by number. Nothing checks them against the
            // goods items read above.
            foreach (var notWrittenOffGoodsItemsElement in root.Elements("notWrittenOffGoodsItems"))
            {
                // A new notWrittenOffGoodsItems per element. Missing children leave that property
                // as in a fresh object.
                var notWrittenOffGoodsItems = new notWrittenOffGoodsItems();

                var sequenceNumberElement = notWrittenOffGoodsItemsElement.Element("sequenceNumber");
                if (sequenceNumberElement != null)
                    notWrittenOffGoodsItems.sequenceNumber = int.Parse(sequenceNumberElement.Value, CultureInfo.InvariantCulture);

                var transportDocumentNumberElement = notWrittenOffGoodsItemsElement.Element("transportDocumentNumber");
                if (transportDocumentNumberElement != null)
                    notWrittenOffGoodsItems.transportDocumentNumber = transportDocumentNumberElement.Value;

                var transportDocumentTypeElement = notWrittenOffGoodsItemsElement.Element("transportDocumentType");
                if (transportDocumentTypeElement != null)
                    notWrittenOffGoodsItems.transportDocumentType = transportDocumentTypeElement.Value;

                // goodsItemNumber and declarationGoodsItemNumber are parsed as ints, so an empty
                // element throws here as elsewhere.
                var goodsItemNumberElement = notWrittenOffGoodsItemsElement.Element("goodsItemNumber");
                if (goodsItemNumberElement != null)
                    notWrittenOffGoodsItems.goodsItemNumber = int.Parse(goodsItemNumberElement.Value, CultureInfo.InvariantCulture);

                var declarationGoodsItemNumberElement = notWrittenOffGoodsItemsElement.Element("declarationGoodsItemNumber");
                if (declarationGoodsItemNumberElement != null)
                    notWrittenOffGoodsItems.declarationGoodsItemNumber = int.Parse(declarationGoodsItemNumberElement.Value, CultureInfo.InvariantCulture);

                if (dovozDU.notWrittenOffGoodsItems == null)
                    dovozDU.notWrittenOffGoodsItems = new List<notWrittenOffGoodsItems>();

                dovozDU.notWrittenOffGoodsItems.Add(notWrittenOffGoodsItems);
            }
            // The returned object is the one passed in when a target was given, so the caller's
            // reference and the return value are the same instance.
            return dovozDU;
        }

    }
}
