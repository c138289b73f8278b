/*
 * Builds sample VVyvoz export declarations for test code and writes a plain-text listing of the
 * model's member names. GetVVyvoz fills header, party, shipment and two goods items in one object
 * initializer. GetFullVVyvoz calls it, then sets many further scalar members and appends two
 * entries to each further list, at both shipment and goods-item level. GetFullVVyvozToString reads
 * no model values at all: it writes member names taken with nameof, one per line, indented to show
 * which list each belongs to. Every call returns a new object with fresh Guid values, so no state
 * is shared between calls or callers.
 */
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using System;
using System.Collections.Generic;

#pragma warning disable CS1591
namespace ExportImportBridge.Test
{
    /// <summary>
    /// Static holder for the three fixture methods. It has no fields, so the methods can be called
    /// in any order, and from parallel tests, without affecting each other.
    /// </summary>
    public static class TestVVyvoz
    {
        /// <summary>
        /// Creates the base declaration in one expression. Blocks written as Authorisation = { ...
        /// } without new are collection initializers on existing properties: C# reads the property
        /// and calls Add for each element. VVyvoz and GoodsItem must therefore already hold
        /// non-null collections there, or the call throws NullReferenceException. DateTime.Parse is
        /// given no culture, so it follows the current culture; the ISO-style strings here carry no
        /// offset and come back with DateTimeKind.Unspecified. Metadata_PocetPolozek is set to 2,
        /// the number of goods items added below, but nothing keeps the two in step.
        /// </summary>
        public static VVyvoz GetVVyvoz() => new VVyvoz
        {
            UUID = Guid.NewGuid(),
            ID = 88888888,
            Metadata_Aktivni = true,
            Metadata_Stav = 11,
            Metadata_Nazev = "Testovací VVyvoz podle vzoru",
            Metadata_Poznamka = "123-424524523424",
            Metadata_Vytvoreno = DateTime.Parse("2025-07-14T14:15:24"),
            Metadata_NaposledyUpraveno = DateTime.Parse("2025-07-14T14:15:24"),
            Metadata_PocetPolozek = 2,
            Metadata_PocetPriloh = 2,
            Metadata_VlastnikId = 882676919771,
            Metadata_VlastnikPracoviste = "TestPracoviste",
            ExportOperation_LRN = "SI40566935B10000016877",
            ExportOperation_MRN = "25SI001034542657B4",
            ExportOperation_declarationType = "EX",
            ExportOperation_additionalDeclarationType = "A",
            ExportOperation_security = 2,
            ExportOperation_totalAmountInvoiced = 84,
            ExportOperation_invoiceCurrency = "USD",
            ExportOperation_declarationAcceptanceDate = DateTime.Parse("2025-07-14"),
            ExportOperation_releaseDate = DateTime.Parse("2025-07-14"),
            CustomsOfficeOfExport_referenceNumber = "SI001034",
            CustomsOfficeOfExitDeclared_referenceNumber = "SI001034",
            Exporter_name = "IZVOZNIK TEST D.O.O.",
            Exporter_Address_streetAndNumber = "VZORČNA CESTA 134",
            Exporter_Address_country = "SI",
            Exporter_Address_postcode = "1000",
            Exporter_Address_city = "LJUBLJANA",
            Declarant_name = "DEKLARANT TEST D.O.O.",
            Declarant_Address_streetAndNumber = "TESTNA CESTA 006",
            Declarant_Address_country = "SI",
            Declarant_Address_postcode = "1000",
            Declarant_Address_city = "LJUBLJANA",
            CurrencyExchange_internalCurrencyUnit = "EUR",
            GoodsShipment_natureOfTransaction = 11,
            GoodsShipment_countryOfExport = "SI",
            GoodsShipment_countryOfDestination = "US",
            GoodsShipment_DeliveryTerms_incotermCode = "DDP",
            GoodsShipment_DeliveryTerms_location = "HYDE PARK",
            GoodsShipment_DeliveryTerms_country = "US",
            GoodsShipment_Consignment_containerIndicator = false,
            GoodsShipment_Consignment_inlandModeOfTransport = 4,
            GoodsShipment_Consignment_modeOfTransportAtTheBorder = 4,
            GoodsShipment_Consignment_grossMass = 5,
            GoodsShipment_Consignment_Consignor_name = "IZVOZNIK TEST D.O.O",
            GoodsShipment_Consignment_Consignor_Address_streetAndNumber = "VZORČNA CESTA 134",
            GoodsShipment_Consignment_Consignor_Address_country = "SI",
            GoodsShipment_Consignment_Consignor_Address_postcode = "1000",
            GoodsShipment_Consignment_Consignor_Address_city = "LJUBLJANA",
            GoodsShipment_Consignment_Consignee_name = "JANE SAMPLE",
            GoodsShipment_Consignment_Consignee_Address_streetAndNumber = "15 SAMPLE DRIVE",
            GoodsShipment_Consignment_Consignee_Address_country = "US",
            GoodsShipment_Consignment_Consignee_Address_postcode = "12538",
            GoodsShipment_Consignment_Consignee_Address_city = "HYDE PARK",
            GoodsShipment_Consignment_LocationOfGoods_typeOfLocation = "C",
            GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification = "Z",
            GoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification = 40,
            GoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber = "ZBIRNIK",
            GoodsShipment_Consignment_ActiveBorderTransportMeans_nationality = "SI",
            Authorisation =
            {
                new Authorisation
                {
                    // Authorisation entries set only UUID, type and holder. sequenceNumber and
                    // referenceNumber, which GetFullVVyvozToString lists, keep their defaults. The
                    // first holder value is also used as the exporter, consignor and applicant
                    // identification number elsewhere in this file. A test that finds that value
                    // cannot tell from the value alone which member it came from.
                    UUID = Guid.NewGuid(),
                    type = "C503",
                    holderOfAuthorisation = "SI40566935",
                },
                new Authorisation
                {
                    UUID = Guid.NewGuid(),
                    type = "C523",
                    holderOfAuthorisation = "SI40566936",
                },
            },
            GoodsShipment_Consignment_DepartureTransportMeans =
            {
                new DepartureTransportMeans
                {
                    // The first departure means repeats the type, number and nationality given to
                    // ActiveBorderTransportMeans above. The second differs in type and number, so
                    // values seen in output that match it can only have come from this list.
                    // sequenceNumber is left unset here too.
                    UUID = Guid.NewGuid(),
                    typeOfIdentification = 40,
                    identificationNumber = "ZBIRNIK",
                    nationality = "SI",
                },
                new DepartureTransportMeans
                {
                    UUID = Guid.NewGuid(),
                    typeOfIdentification = 30,
                    identificationNumber = "TRUCK001",
                    nationality = "SI",
                },
            },
            GoodsShipment_Consignment_TransportDocument =
            {
                new TransportDocument
                {
                    // Consignment-level transport documents. The item-level list of goods item 1
                    // below repeats these two type and reference pairs, but as separate objects
                    // with their own UUIDs, so changing one copy leaves the other as it was.
                    UUID = Guid.NewGuid(),
                    type = "N740",
                    referenceNumber = "882676919771/2025",
                },
                new TransportDocument
                {
                    UUID = Guid.NewGuid(),
                    type = "705",
                    referenceNumber = "882676919772/2025",
                },
            },
            GoodsShipment_GoodsItem =
            {
                new GoodsItem
                {
                    // Goods item 1 is first in the list, so it sits at index 0, where
                    // GetFullVVyvoz looks for it. Its statisticalValue plus that of item 2 gives
                    // 32.99 + 51.01 = 84.00, the same amount as
                    // ExportOperation_totalAmountInvoiced above. Procedure and commodity codes are
                    // strings, so the two-character previous procedure keeps its leading zero,
                    // which a numeric type would drop. The M suffix makes decimal literals; a
                    // plain 2.1 would be a double, and C# does not convert a double to decimal
                    // implicitly.
                    UUID = Guid.NewGuid(),
                    declarationGoodsItemNumber = 1,
                    statisticalValue = 32.99M,
                    Commodity_descriptionOfGoods = "3 KOS - FONTANA SELLARS  BRANDY 40% 0,7L",
                    Procedure_requestedProcedure = "10",
                    Procedure_previousProcedure = "00",
                    Origin_countryOfOrigin = "HR",
                    Commodity_CommodityCode_harmonizedSystemSubHeadingCode = "220820",
                    Commodity_CommodityCode_combinedNomenclatureCode = "18",
                    Commodity_GoodsMeasure_grossMass = 5,
                    Commodity_GoodsMeasure_netMass = 2.1M,
                    Packaging =
                    {
                        new Packaging
                        {
                            // Packaging for item 1: two entries holding 1 and 2 packages, so 1 + 2
                            // = 3 packages for this item. The second shipping mark is the first
                            // with a suffix, but both are written out as literals; neither is
                            // derived from the other. sequenceNumber, which GetFullVVyvozToString
                            // lists, is not set.
                            UUID = Guid.NewGuid(),
                            typeOfPackages = "PC",
                            numberOfPackages = 1,
                            shippingMarks = "882676919771",
                        },
                        new Packaging
                        {
                            UUID = Guid.NewGuid(),
                            typeOfPackages = "CT",
                            numberOfPackages = 2,
                            shippingMarks = "882676919771-CT",
                        },
                    },
                    SupportingDocument =
                    {
                        new SupportingDocument
                        {
                            // Item 1 supporting documents. Their reference numbers continue on
                            // item 2 (6450, 6451, then 6452, 6453), so every supporting document
                            // in the base fixture has a distinct reference and a lookup by
                            // reference finds exactly one entry. Members such as validityDate or
                            // amount are not set.
                            UUID = Guid.NewGuid(),
                            type = "N380",
                            referenceNumber = "6450/2025",
                        },
                        new SupportingDocument
                        {
                            UUID = Guid.NewGuid(),
                            type = "270",
                            referenceNumber = "6451/2025",
                        },
                    },
                    TransportDocument =
                    {
                        new TransportDocument
                        {
                            // Item-level copy of the consignment transport documents: the same
                            // types and reference numbers as the consignment list, built again as
                            // new objects with new UUIDs.
                            UUID = Guid.NewGuid(),
                            type = "N740",
                            referenceNumber = "882676919771/2025",
                        },
                        new TransportDocument
                        {
                            UUID = Guid.NewGuid(),
                            type = "705",
                            referenceNumber = "882676919772/2025",
                        },
                    },
                },
                new GoodsItem
                {
                    UUID = Guid.NewGuid(),
                    declarationGoodsItemNumber = 2,
                    statisticalValue = 51.01M,
                    Commodity_descriptionOfGoods = "2 KOS - PREMIUM WHISKY 43% 0,75L",
                    Procedure_requestedProcedure = "10",
                    Procedure_previousProcedure = "00",
                    Origin_countryOfOrigin = "IE",
                    Commodity_CommodityCode_harmonizedSystemSubHeadingCode = "220830",
                    Commodity_CommodityCode_combinedNomenclatureCode = "19",
                    Commodity_GoodsMeasure_grossMass = 3.5M,
                    Commodity_GoodsMeasure_netMass = 1.5M,
                    Packaging =
                    {
                        new Packaging
                        {
                            // Item 2 packaging uses its own digit run, ending in 773. The same run
                            // starts item 2's first transport document reference and the item 2
                            // UCR set in GetFullVVyvoz, so a test can use it to recognise item 2
                            // data. The two entries again hold 1 + 2 = 3 packages.
                            UUID = Guid.NewGuid(),
                            typeOfPackages = "BX",
                            numberOfPackages = 1,
                            shippingMarks = "882676919773",
                        },
                        new Packaging
                        {
                            UUID = Guid.NewGuid(),
                            typeOfPackages = "PC",
                            numberOfPackages = 2,
                            shippingMarks = "882676919773-PC",
                        },
                    },
                    SupportingDocument =
                    {
                        new SupportingDocument
                        {
                            // Item 2 supporting documents reuse item 1's two type codes but
                            // continue the reference numbering. Type alone therefore does not
                            // identify an entry, while the reference number does.
                            UUID = Guid.NewGuid(),
                            type = "N380",
                            referenceNumber = "6452/2025",
                        },
                        new SupportingDocument
                        {
                            UUID = Guid.NewGuid(),
                            type = "270",
                            referenceNumber = "6453/2025",
                        },
                    },
                    TransportDocument =
                    {
                        new TransportDocument
                        {
                            // Unlike item 1, item 2's transport documents do not repeat the
                            // consignment list: the references end in 773 and 774 instead of 771
                            // and 772. Consignment-level and item-level data can therefore be told
                            // apart for this item.
                            UUID = Guid.NewGuid(),
                            type = "N740",
                            referenceNumber = "882676919773/2025",
                        },
                        new TransportDocument
                        {
                            UUID = Guid.NewGuid(),
                            type = "705",
                            referenceNumber = "882676919774/2025",
                        },
                    },
                },
            },
        };
        /// <summary>
        /// Returns a declaration with every member this class knows about filled in. It starts from
        /// GetVVyvoz, then sets scalar members and appends entries to lists, grouped under short
        /// section comments. None of the lists appended to here got entries from GetVVyvoz, so each
        /// receives exactly two entries from this method. Values set by GetVVyvoz and not named
        /// here, such as the exporter name or the goods item masses, stay as they were.
        /// </summary>
        public static VVyvoz GetFullVVyvoz()
        {
            // Each call builds a new base model, so all UUIDs differ from any earlier call. Tests
            // comparing two results must ignore UUID members, or compare an object with itself.
            var model = GetVVyvoz();
            // Metadata_*
            model.Metadata_AutoVystup = 1;
            // The metadata members from here on are set only by this method. Metadata_Status is a
            // one-letter string and Metadata_Stav, set in the base, is a number. They are separate
            // members, and setting one leaves the other unchanged.
            model.Metadata_CisloJednacihoPovoleni = "JP/2025/001234";
            model.Metadata_CUInfo = "Informace od celního úřadu - test";
            // Metadata_DeklaracePodana is the same string as Metadata_Vytvoreno and
            // Metadata_NaposledyUpraveno in the base. Metadata_DatumZapisu is earlier on the same
            // day, so an order check across these members sees DatumZapisu first.
            model.Metadata_DatumZapisu = DateTime.Parse("2025-07-14T10:00:00");
            model.Metadata_DeklaracePodana = DateTime.Parse("2025-07-14T14:15:24");
            // Guid.NewGuid().ToString() uses the default D format: 32 hexadecimal digits in five
            // hyphen-separated groups, 36 characters in all. Both scenario members get independent
            // random values on every call, so they never match between calls and cannot be
            // compared with stored text.
            model.Metadata_DeklarantGuidScenare = Guid.NewGuid().ToString();
            model.Metadata_GuidScenareNazev = Guid.NewGuid().ToString();
            // Metadata_IdSubjektu holds as a string the same digits as the numeric
            // Metadata_VlastnikId from the base. Comparing the two needs a conversion of one side,
            // because a string and a number are never equal as they stand.
            model.Metadata_IdSubjektu = "882676919771";
            // The nine info members get texts that differ only in their final digit, 1 to 9, so a
            // mapping that swaps two of them shows up as a wrong digit.
            model.Metadata_Info = "Testovací info 1";
            model.Metadata_Info2 = "Testovací info 2";
            model.Metadata_Info3 = "Testovací info 3";
            model.Metadata_Info4 = "Testovací info 4";
            model.Metadata_Info5 = "Testovací info 5";
            model.Metadata_Info6 = "Testovací info 6";
            model.Metadata_Info7 = "Testovací info 7";
            model.Metadata_Info8 = "Testovací info 8";
            model.Metadata_Info9 = "Testovací info 9";
            // Metadata_KodoveCislo repeats the first authorisation holder and exporter
            // identification value.
            model.Metadata_KodoveCislo = "SI40566935";
            // Metadata_PredchoziStav is 1, while Metadata_Stav stays at 11 from GetVVyvoz; the two
            // are set independently.
            model.Metadata_PredchoziStav = 1;
            // The previous owner id is one less than Metadata_VlastnikId: 882676919771 - 1 =
            // 882676919770. The literal exceeds both the int and uint ranges, so C# types it as
            // long, and the member must accept a long.
            model.Metadata_PredchoziVlastnikId = 882676919770;
            model.Metadata_Status = "P";
            // The GoodsShipment-level ad hoc authorisation group is filled from here through its
            // supervision offices. limitForDispatchOfEconomicImpactRegime is not set on the
            // root-level group further down, so only this group carries the 90.
            model.GoodsShipment_AdHocSimplifiedAuthorisation_limitForDispatchOfEconomicImpactRegime = 90;
            model.GoodsShipment_AdHocSimplifiedAuthorisation_simplifiedDischargeProcedure = true;
            model.GoodsShipment_AdHocSimplifiedAuthorisation_placeOfProcessingOrUsage = "Ljubljana, Slovenia";
            model.GoodsShipment_AdHocSimplifiedAuthorisation_Applicant_identificationNumber = "SI40566935";
            model.GoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManager_identificationNumber = "SI40566936";
            // Enhanced goods carry yieldValue as text, so the decimal point stays as written
            // whatever the current culture. Their commodity codes repeat the subheading codes of
            // goods items 1 and 2.
            model.GoodsShipment_AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.Add(new EnhancedOrProcessedGoods
            {
                UUID = Guid.NewGuid(),
                description = "Zpracovaný výrobek 1",
                commodityCode = "220820",
                yieldValue = "95.5"
            });
            // The second enhanced goods entry differs from the first in description, commodity
            // code and yield, so each of the three members can be checked for order.
            model.GoodsShipment_AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.Add(new EnhancedOrProcessedGoods
            {
                UUID = Guid.NewGuid(),
                description = "Zpracovaný výrobek 2",
                commodityCode = "220830",
                yieldValue = "97.2"
            });
            // The first supervision office equals CustomsOfficeOfExport_referenceNumber from the
            // base. The root-level group further down uses a different second office, which shows
            // which group a mapped office list came from.
            model.GoodsShipment_AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervision.Add(new CustomsOfficeOfSupervision
            {
                UUID = Guid.NewGuid(),
                referenceNumber = "SI001034"
            });
            // The second office equals SupervisingCustomsOffice_referenceNumber, which is set
            // further down in this method.
            model.GoodsShipment_AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervision.Add(new CustomsOfficeOfSupervision
            {
                UUID = Guid.NewGuid(),
                referenceNumber = "SI001035"
            });
            // Adds a UNLocode and free text to the delivery terms that GetVVyvoz already filled
            // with incoterm, location and country. The earlier members are left untouched.
            model.GoodsShipment_DeliveryTerms_UNLocode = "USHYD";
            model.GoodsShipment_DeliveryTerms_text = "Dodací podmínky DDP";
            // Warehouse type and identifier are set only here; after GetVVyvoz alone they hold
            // whatever the model starts with.
            model.GoodsShipment_Warehouse_type = "R";
            model.GoodsShipment_Warehouse_identifier = "WAREHOUSE-001";
            // GoodsShipment_PreviousDocument - List
            model.GoodsShipment_PreviousDocument.Add(new PreviousDocument
            {
                UUID = Guid.NewGuid(),
                type = "Z355",
                referenceNumber = "PREV-DOC-001/2025"
            });
            // Both shipment-level previous documents share one type code and differ only in
            // reference. Only UUID, type and reference are set; the longer member list that
            // GetFullVVyvozToString writes for PreviousDocument, such as goodsItemNumber or
            // quantity, keeps its defaults.
            model.GoodsShipment_PreviousDocument.Add(new PreviousDocument
            {
                UUID = Guid.NewGuid(),
                type = "Z355",
                referenceNumber = "PREV-DOC-002/2025"
            });
            // GoodsShipment_SupportingDocument - List
            model.GoodsShipment_SupportingDocument.Add(new SupportingDocument
            {
                UUID = Guid.NewGuid(),
                type = "N380",
                referenceNumber = "SUPP-DOC-001/2025"
            });
            // Shipment-level supporting documents reuse the two type codes from the item level but
            // have their own reference texts. Results can be matched to the shipment or item level
            // by reference.
            model.GoodsShipment_SupportingDocument.Add(new SupportingDocument
            {
                UUID = Guid.NewGuid(),
                type = "270",
                referenceNumber = "SUPP-DOC-002/2025"
            });
            // GoodsShipment_AdditionalReference - List
            model.GoodsShipment_AdditionalReference.Add(new AdditionalReference
            {
                UUID = Guid.NewGuid(),
                type = "Y028",
                referenceNumber = "ADD-REF-001"
            });
            // Shipment references use types Y028 and Y029, and the goods items continue with Y030
            // to Y033, so each type code appears once in the whole model.
            model.GoodsShipment_AdditionalReference.Add(new AdditionalReference
            {
                UUID = Guid.NewGuid(),
                type = "Y029",
                referenceNumber = "ADD-REF-002"
            });
            // GoodsShipment_AdditionalInformation - List
            model.GoodsShipment_AdditionalInformation.Add(new AdditionalInformation
            {
                UUID = Guid.NewGuid(),
                code = "00100",
                text = "Dodatečná informace 1"
            });
            // Codes are five-character strings, so their leading zeros survive. The shipment level
            // uses 00100 and 00200 and the items continue from 00300 to 00600, so each code
            // appears once in the model.
            model.GoodsShipment_AdditionalInformation.Add(new AdditionalInformation
            {
                UUID = Guid.NewGuid(),
                code = "00200",
                text = "Dodatečná informace 2"
            });
            // GoodsShipment_AdditionalSupplyChainActor - List
            model.GoodsShipment_AdditionalSupplyChainActor.Add(new AdditionalSupplyChainActor
            {
                UUID = Guid.NewGuid(),
                role = "CS",
                identificationNumber = "SI12345678"
            });
            // The same two role codes appear again on each goods item with other identification
            // numbers. A role code alone does not identify an actor; role plus number does.
            model.GoodsShipment_AdditionalSupplyChainActor.Add(new AdditionalSupplyChainActor
            {
                UUID = Guid.NewGuid(),
                role = "MF",
                identificationNumber = "SI87654321"
            });
            // The consignment UCR embeds the owner-id digits. The item UCRs set later embed the
            // runs ending in 771 and 773, matching each item's shipping marks.
            model.GoodsShipment_Consignment_referenceNumberUCR = "UCR-882676919771";
            // The carrier number is the same string given later to Declarant_identificationNumber.
            // The consignor number equals Exporter_identificationNumber. Assertions on these
            // values should name the member they read, because the value alone is shared.
            model.GoodsShipment_Consignment_Carrier_identificationNumber = "SI99887766";
            model.GoodsShipment_Consignment_Consignor_identificationNumber = "SI40566935";
            model.GoodsShipment_Consignment_Consignee_identificationNumber = "US12345678";
            // GoodsShipment_Consignment_TransportEquipment - List
            model.GoodsShipment_Consignment_TransportEquipment.Add(new TransportEquipment
            {
                UUID = Guid.NewGuid(),
                containerIdentificationNumber = "CONT123456789"
            });
            // Transport equipment gets only UUID and container number. numberOfSeals and the Seal
            // and GoodsReference lists, which GetFullVVyvozToString writes under it, stay as each
            // TransportEquipment object was created.
            model.GoodsShipment_Consignment_TransportEquipment.Add(new TransportEquipment
            {
                UUID = Guid.NewGuid(),
                containerIdentificationNumber = "CONT987654321"
            });
            // GoodsShipment_Consignment_LocationOfGoods - kompletní
            model.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = "AUTH-001234";
            // Together with the authorisation number above, the lines from here fill every
            // location-of-goods member that GetFullVVyvozToString lists, except the type and
            // qualifier kept from GetVVyvoz. That includes the office, GNSS, operator, address,
            // postcode address and contact members.
            model.GoodsShipment_Consignment_LocationOfGoods_additionalIdentifier = "ADD-ID-001";
            model.GoodsShipment_Consignment_LocationOfGoods_UNLocode = "SILJU";
            model.GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber = "SI001034";
            // Latitude and longitude are strings, so the point is stored exactly as written.
            // Parsing them under a culture whose decimal separator is a comma would not read that
            // point as a decimal separator.
            model.GoodsShipment_Consignment_LocationOfGoods_GNSS_latitude = "46.0569";
            model.GoodsShipment_Consignment_LocationOfGoods_GNSS_longitude = "14.5058";
            model.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber = "SI40566935";
            // The location address repeats the exporter's street, postcode, city and country from
            // the base as separate strings, so changing the exporter address leaves this one as it
            // is.
            model.GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber = "VZORČNA CESTA 134";
            model.GoodsShipment_Consignment_LocationOfGoods_Address_postcode = "1000";
            model.GoodsShipment_Consignment_LocationOfGoods_Address_city = "LJUBLJANA";
            model.GoodsShipment_Consignment_LocationOfGoods_Address_country = "SI";
            // houseNumber is the number at the end of the street string set four lines above, kept
            // as its own string.
            model.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber = "134";
            model.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode = "1000";
            model.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country = "SI";
            // The contact details are plain strings with no format check in this class. The phone
            // number keeps its plus sign and spaces.
            model.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_name = "Jan Novák";
            model.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber = "+386 1 234 5678";
            model.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress = "jan.novak@example.si";
            // GoodsShipment_Consignment_CountryOfRoutingOfConsignment - List
            model.GoodsShipment_Consignment_CountryOfRoutingOfConsignment.Add(new CountryOfRoutingOfConsignment
            {
                UUID = Guid.NewGuid(),
                country = "AT",
                sequenceNumber = 1
            });
            // Routing countries get explicit sequence numbers 1 and 2, in the order of the Add
            // calls. Code that sorts by sequenceNumber and code that keeps list order therefore
            // see the same order.
            model.GoodsShipment_Consignment_CountryOfRoutingOfConsignment.Add(new CountryOfRoutingOfConsignment
            {
                UUID = Guid.NewGuid(),
                country = "DE",
                sequenceNumber = 2
            });
            // The consignment payment method C is set again on both goods items further down.
            model.GoodsShipment_Consignment_TransportCharges_methodOfPayment = "C";
            // GoodsShipment_sequenceNumber is 1 and validationResult is free text; nothing in this
            // class reads either.
            model.GoodsShipment_sequenceNumber = 1;
            model.GoodsShipment_validationResult = "Valid";
            // GoodsShipment_FunctionalError - List
            model.GoodsShipment_FunctionalError.Add(new FunctionalError
            {
                UUID = Guid.NewGuid(),
                errorCode = 12,
                errorPointer = "GoodsShipment.GoodsItem[1]",
            });
            // Functional errors set only code and pointer; errorReason and originalAttributeValue
            // stay unset. The pointer is plain text, and the index inside it is not checked
            // against the goods item list.
            model.GoodsShipment_FunctionalError.Add(new FunctionalError
            {
                UUID = Guid.NewGuid(),
                errorCode = 14,
                errorPointer = "GoodsShipment.Consignment"
            });
            // ExportOperation další pole
            model.ExportOperation_fallbackProcedure = false;
            // Both flags are set explicitly to false, like
            // ExportOperation_invalidationInitiatedByCustoms below; the other booleans in this
            // block are true.
            model.ExportOperation_additionalExportDeclaration = false;
            // The presentation of goods time is earlier on the same day than the metadata
            // declaration times. The amendment and invalidation timestamps below fall later. Like
            // every DateTime.Parse here, the results have DateTimeKind.Unspecified.
            model.ExportOperation_presentationOfTheGoodsDateAndTime = DateTime.Parse("2025-07-14T08:00:00");
            model.ExportOperation_specificCircumstanceIndicator = "E";
            model.ExportOperation_sealRequest = true;
            // Amendment acceptance, on the next line, comes 30 minutes after the amendment time
            // set here.
            model.ExportOperation_amendmentDateAndTime = DateTime.Parse("2025-07-14T15:30:00");
            model.ExportOperation_amendmentAcceptanceDateAndTime = DateTime.Parse("2025-07-14T16:00:00");
            // The invalidation timestamps are assigned out of time order. The request, set two
            // lines below, comes first; acceptance of the request follows 15 minutes later; the
            // decision, on the next line, another 30 minutes after that. Any check on their
            // relative order sees request, acceptance, decision.
            model.ExportOperation_requestInvalidationAcceptanceDateAndTime = DateTime.Parse("2025-07-14T17:00:00");
            model.ExportOperation_invalidationDecisionDateAndTime = DateTime.Parse("2025-07-14T17:30:00");
            model.ExportOperation_invalidationRequestDateAndTime = DateTime.Parse("2025-07-14T16:45:00");
            model.ExportOperation_invalidationInitiatedByCustoms = false;
            model.ExportOperation_invalidationJustification = "Chyba v údajích";
            // The invalidation decision flag is true and a justification, reason and text are all
            // filled, so every invalidation member listed by GetFullVVyvozToString has a value.
            model.ExportOperation_invalidationDecision = true;
            model.ExportOperation_invalidationText = "Deklarace zneplatněna";
            // amendmentTypeFlag is numeric, unlike the string-typed indicator members in this
            // block.
            model.ExportOperation_amendmentTypeFlag = 1;
            model.ExportOperation_invalidationReason = "Nesprávné údaje";
            model.ExportOperation_manualAcceptReason = "Manuální kontrola";
            // The supplementary declaration limit is one month after the acceptance date from the
            // base and is the same string as the timer expiry date set further down. The
            // presentation deadline on the next line is one day after acceptance.
            model.ExportOperation_supplementaryDeclarationLimitDate = DateTime.Parse("2025-08-14");
            model.ExportOperation_presentationOfGoodsDeadline = DateTime.Parse("2025-07-15");
            model.ExportOperation_notificationDeliveryDate = DateTime.Parse("2025-07-14");
            model.ExportOperation_controlNotificationDateAndTime = DateTime.Parse("2025-07-14T09:00:00");
            model.ExportOperation_notificationType = 1;
            // The anticipated control date is the same string as the presentation deadline two
            // lines up. The response limit is six days after acceptance, and the non-exited export
            // request two days after it.
            model.ExportOperation_anticipatedControlDate = DateTime.Parse("2025-07-15");
            model.ExportOperation_text = "Kontrolní text";
            model.ExportOperation_limitForResponseDate = DateTime.Parse("2025-07-20");
            model.ExportOperation_requestOnNonExitedExportDate = DateTime.Parse("2025-07-16");
            model.ExportOperation_requestOnNonExitedExportText = "Šetření neukončeného vývozu";
            // exitDate is the same string as ExitControlResult_exitDate set further down.
            model.ExportOperation_exitDate = DateTime.Parse("2025-07-14");
            model.ExportOperation_enquiryInformationCode = 1;
            // Customs Office další pole
            model.CustomsOfficeOfPresentation_referenceNumber = "SI001034";
            // The presentation office repeats the export office. The supervising office here
            // matches the second GoodsShipment-level supervision office above.
            model.SupervisingCustomsOffice_referenceNumber = "SI001035";
            // Další Exporter/Declarant pole
            model.Exporter_identificationNumber = "SI40566935";
            // Declarant_identificationNumber repeats the consignment carrier number, so the same
            // value sits in two party roles.
            model.Declarant_identificationNumber = "SI99887766";
            // Declarant contact members are free text and are filled only here; the declarant name
            // and address come from the base.
            model.Declarant_ContactPerson_name = "Petra Novotná";
            model.Declarant_ContactPerson_phoneNumber = "+386 1 987 6543";
            model.Declarant_ContactPerson_eMailAddress = "petra.novotna@declarant.example";
            model.Representative_identificationNumber = "SI11223344";
            // The representative gets identification, a numeric status and contact members. No
            // name or address members exist for it in this class, here or in the listing.
            model.Representative_status = 2;
            model.Representative_ContactPerson_name = "Martin Svoboda";
            model.Representative_ContactPerson_phoneNumber = "+386 1 555 1234";
            model.Representative_ContactPerson_eMailAddress = "martin.svoboda@example.si";
            // CurrencyExchange
            model.CurrencyExchange_exchangeRate = 1.0850M;
            // AdHocSimplifiedAuthorisation (root level)
            model.AdHocSimplifiedAuthorisation_simplifiedDischargeProcedure = true;
            // The root-level ad hoc group repeats the GoodsShipment-level place, applicant and
            // processing manager values and the same discharge flag. Only its two lists differ.
            model.AdHocSimplifiedAuthorisation_placeOfProcessingOrUsage = "Ljubljana, Slovenia";
            model.AdHocSimplifiedAuthorisation_Applicant_identificationNumber = "SI40566935";
            model.AdHocSimplifiedAuthorisation_ProcessingManager_identificationNumber = "SI40566936";
            // Root enhanced goods use the same commodity codes as the GoodsShipment-level ones,
            // but other descriptions and yields (96.0 and 98.1 against 95.5 and 97.2).
            model.AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.Add(new EnhancedOrProcessedGoods
            {
                UUID = Guid.NewGuid(),
                description = "Root zpracovaný výrobek 1",
                commodityCode = "220820",
                yieldValue = "96.0"
            });
            model.AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.Add(new EnhancedOrProcessedGoods
            {
                UUID = Guid.NewGuid(),
                description = "Root zpracovaný výrobek 2",
                commodityCode = "220830",
                yieldValue = "98.1"
            });
            // The first root supervision office matches the GoodsShipment-level one, and the
            // second differs (SI001036 against SI001035). Only the second entry shows which group
            // a list came from.
            model.AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervision.Add(new CustomsOfficeOfSupervision
            {
                UUID = Guid.NewGuid(),
                referenceNumber = "SI001034"
            });
            model.AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervision.Add(new CustomsOfficeOfSupervision
            {
                UUID = Guid.NewGuid(),
                referenceNumber = "SI001036"
            });
            // ControlResult
            model.ControlResult_code = "A1";
            // The control result date is the day of acceptance, and its code is a short string
            // like the exit control result code further down.
            model.ControlResult_date = DateTime.Parse("2025-07-14");
            model.ControlResult_text = "Kontrola proběhla úspěšně";
            // TimerExpiryForSupplementaryDeclaration
            model.TimerExpiryForSupplementaryDeclaration_lodgementOfSupplementaryDeclarationStartDate = DateTime.Parse("2025-07-14");
            // The timer start is the acceptance date and the expiry is one month later, the same
            // string as ExportOperation_supplementaryDeclarationLimitDate.
            model.TimerExpiryForSupplementaryDeclaration_lodgementOfSupplementaryDeclarationExpiryDate = DateTime.Parse("2025-08-14");
            model.TimerExpiryForSupplementaryDeclaration_timerExpiryInformation = "Lhůta pro dodatečné prohlášení";
            // Monitoring
            model.Monitoring_inquiryStartDate = DateTime.Parse("2025-07-14");
            // Decision
            model.Decision_decisionDescription = "Rozhodnutí o propuštění zboží";
            // The decision members are free text with no codes; nothing here ties them to
            // ControlResult.
            model.Decision_reasoning = "Zboží splňuje všechny požadavky";
            model.Decision_edification = "Proti tomuto rozhodnutí lze podat odvolání do 15 dnů";
            // TypeOfControls - List
            model.TypeOfControls.Add(new TypeOfControls
            {
                UUID = Guid.NewGuid(),
                type = "44"
            });
            // Types of controls set only UUID and a two-digit type string; sequenceNumber and
            // text, which the listing includes, stay unset.
            model.TypeOfControls.Add(new TypeOfControls
            {
                UUID = Guid.NewGuid(),
                type = "45"
            });
            // RequestedDocument - List
            model.RequestedDocument.Add(new RequestedDocument
            {
                UUID = Guid.NewGuid(),
                sequenceNumber = 1,
                documentType = "N380",
                description = "Vyžádaná faktura"
            });
            // Requested documents carry explicit sequence numbers 1 and 2 and reuse the supporting
            // document type codes, so documentType alone does not distinguish them from supporting
            // documents.
            model.RequestedDocument.Add(new RequestedDocument
            {
                UUID = Guid.NewGuid(),
                sequenceNumber = 2,
                documentType = "270",
                description = "Vyžádaný přepravní doklad"
            });
            // CustomsOfficeOfExit actual
            model.CustomsOfficeOfExitActual_referenceNumber = "SI001034";
            // ExitCarrier
            model.ExitCarrier_identificationNumber = "SI77665544";
            // The exit carrier gets its own identification, name and full address. None of these
            // repeats another party's values, so each can be checked on its own.
            model.ExitCarrier_name = "EXIT CARRIER D.O.O.";
            model.ExitCarrier_Address_streetAndNumber = "CELOVŠKA CESTA 100";
            model.ExitCarrier_Address_postcode = "1000";
            model.ExitCarrier_Address_city = "LJUBLJANA";
            model.ExitCarrier_Address_country = "SI";
            // AlternativeEvidence - List
            model.AlternativeEvidence.Add(new AlternativeEvidence
            {
                UUID = Guid.NewGuid(),
                sequenceNumber = 1,
                type = 1
            });
            // AlternativeEvidence type is numeric here, unlike the string type members of most
            // other lists, and equals each entry's sequence number. Its nested TransportDocument
            // list, which the listing writes, gets no entries.
            model.AlternativeEvidence.Add(new AlternativeEvidence
            {
                UUID = Guid.NewGuid(),
                sequenceNumber = 2,
                type = 2
            });
            // Další instance
            model.CustomsOfficeOfDestination_referenceNumber = "US123456";
            // The exit control result date is the same string as ExportOperation_exitDate. The
            // exit-stopped member, on its next line, carries a time of day as well.
            model.ExitControlResult_code = "A3";
            model.ExitControlResult_exitDate = DateTime.Parse("2025-07-14");
            model.ExitControlResult_exitStoppedDate = DateTime.Parse("2025-07-14T10:00:00");
            model.ExitControlResult_stateOfSeals = true;
            // The section 17 amendment time is the latest timestamp set in this method.
            model.AmendmentSection17_amendmentDateAndTime = DateTime.Parse("2025-07-14T18:00:00");
            model.AmendmentSection17_amendmentNotification = "Vyrozumění o opravě podle §17";
            // Each Difference records a change as text only. The first names the consignment gross
            // mass, with old value 5.0 matching the base value 5 and new value 5.2. The model's
            // own grossMass is not changed and stays 5.
            model.AmendmentSection17_Difference.Add(new Difference
            {
                UUID = Guid.NewGuid(),
                sequenceNumber = 1,
                differenceType = "Amendment",
                pathMessage = "GoodsShipment.Consignment.grossMass",
                oldValue = "5.0",
                newValue = "5.2"
            });
            // The second Difference's old value equals item 2's statisticalValue of 51.01. That
            // member keeps 51.01, so a test applying the difference must do so itself.
            model.AmendmentSection17_Difference.Add(new Difference
            {
                UUID = Guid.NewGuid(),
                sequenceNumber = 2,
                differenceType = "Amendment",
                pathMessage = "GoodsShipment.GoodsItem[2].statisticalValue",
                oldValue = "51.01",
                newValue = "52.50"
            });
            // GoodsShipment kompletní doplnění
            if (model.GoodsShipment_GoodsItem != null && model.GoodsShipment_GoodsItem.Count > 0)
            {
                // Index 0 holds the item with declarationGoodsItemNumber 1 because of the Add
                // order in GetVVyvoz. The guard above keeps this block from throwing if the base
                // list is null or empty.
                var item1 = model.GoodsShipment_GoodsItem[0];
                // Metadata_Cena and Metadata_CenaCizi both equal this item's statisticalValue of
                // 32.99.
                item1.Metadata_Cena = 32.99M;
                item1.Metadata_CenaCizi = 32.99M;
                // Decimals keep their scale, so 5.00M prints as 5.00, not 5; item 2 uses 7.50.
                item1.Metadata_Dopravne = 5.00M;
                item1.Metadata_HSAdditionalCode = "1234";
                // The item UCR repeats the shipping mark digits of item 1, and the three members
                // after it repeat the shipment-level values.
                item1.referenceNumberUCR = "UCR-ITEM1-882676919771";
                item1.natureOfTransaction = 11;
                item1.countryOfExport = "SI";
                item1.countryOfDestination = "US";
                item1.Commodity_cusCode = "CUS001";
                // Supplementary units are 100 here and 75 on item 2.
                item1.Commodity_GoodsMeasure_supplementaryUnits = 100;
                item1.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier = "KGM";
                // The write-off quantity equals this item's netMass of 2.1; item 2 also pairs 1.5
                // with netMass 1.5.
                item1.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_quantity = 2.1M;
                item1.TransportCharges_methodOfPayment = "C";
                // Consignor pro polozku
                item1.Consignor_identificationNumber = "SI40566935";
                item1.Consignor_name = "IZVOZNIK TEST D.O.O";
                item1.Consignor_Address_streetAndNumber = "VZORČNA CESTA 134";
                item1.Consignor_Address_postcode = "1000";
                item1.Consignor_Address_city = "LJUBLJANA";
                item1.Consignor_Address_country = "SI";
                // Consignee pro polozku
                item1.Consignee_identificationNumber = "US12345678";
                item1.Consignee_name = "JANE SAMPLE";
                item1.Consignee_Address_streetAndNumber = "15 SAMPLE DRIVE";
                item1.Consignee_Address_postcode = "12538";
                item1.Consignee_Address_city = "HYDE PARK";
                item1.Consignee_Address_country = "US";
                // GoodsItem další pole
                item1.AdditionalSupplyChainActor.Add(new AdditionalSupplyChainActor
                {
                    UUID = Guid.NewGuid(),
                    role = "CS",
                    identificationNumber = "SI11111111"
                });
                // Item 1 actors reuse the shipment role codes with their own identification
                // numbers, so role and number together tell levels and items apart.
                item1.AdditionalSupplyChainActor.Add(new AdditionalSupplyChainActor
                {
                    UUID = Guid.NewGuid(),
                    role = "MF",
                    identificationNumber = "SI22222222"
                });
                item1.AdditionalReference.Add(new AdditionalReference
                {
                    UUID = Guid.NewGuid(),
                    type = "Y030",
                    referenceNumber = "ITEM1-REF-001"
                });
                // Item 1 references continue the type sequence after the shipment's two entries.
                item1.AdditionalReference.Add(new AdditionalReference
                {
                    UUID = Guid.NewGuid(),
                    type = "Y031",
                    referenceNumber = "ITEM1-REF-002"
                });
                item1.AdditionalInformation.Add(new AdditionalInformation
                {
                    UUID = Guid.NewGuid(),
                    code = "00300",
                    text = "Dodatečná informace pro položku 1"
                });
                // Item 1 information codes 00300 and 00400 follow the shipment's 00100 and 00200.
                item1.AdditionalInformation.Add(new AdditionalInformation
                {
                    UUID = Guid.NewGuid(),
                    code = "00400",
                    text = "Další informace pro položku 1"
                });
                item1.PreviousDocument.Add(new PreviousDocument
                {
                    UUID = Guid.NewGuid(),
                    type = "Z355",
                    referenceNumber = "PREV-ITEM1-001/2025"
                });
                // Item previous documents use a different type code each (Z355 and Z356 here, Z357
                // and Z358 on item 2); only UUID, type and reference are set.
                item1.PreviousDocument.Add(new PreviousDocument
                {
                    UUID = Guid.NewGuid(),
                    type = "Z356",
                    referenceNumber = "PREV-ITEM1-002/2025"
                });
                // TARIC a Národní dodatečné kódy
                item1.Commodity_CommodityCode_TARICAdditionalCode.Add(new TARICAdditionalCode
                {
                    UUID = Guid.NewGuid(),
                    sequenceNumber = 1,
                    taricAdditionalCode = "T001"
                });
                // TARIC and national additional codes number their entries from 1 on each item, so
                // sequenceNumber is unique only within one item's list.
                item1.Commodity_CommodityCode_TARICAdditionalCode.Add(new TARICAdditionalCode
                {
                    UUID = Guid.NewGuid(),
                    sequenceNumber = 2,
                    taricAdditionalCode = "T002"
                });
                item1.Commodity_CommodityCode_NationalAdditionalCode.Add(new NationalAdditionalCode
                {
                    UUID = Guid.NewGuid(),
                    sequenceNumber = 1,
                    nationalAdditionalCode = "N001"
                });
                // National codes N001 and N002 here, N003 and N004 on item 2, so each code appears
                // once in the model.
                item1.Commodity_CommodityCode_NationalAdditionalCode.Add(new NationalAdditionalCode
                {
                    UUID = Guid.NewGuid(),
                    sequenceNumber = 2,
                    nationalAdditionalCode = "N002"
                });
                // Nebezpečné zboží - dangerousgoods (UN čísla)
                item1.Commodity_DangerousGoods.Add(new DangerousGoods
                {
                    UUID = Guid.NewGuid(),
                    UNNumber = "1234"
                });
                // Dangerous goods carry only a four-character UNNumber string; item 2 uses two
                // further values.
                item1.Commodity_DangerousGoods.Add(new DangerousGoods
                {
                    UUID = Guid.NewGuid(),
                    UNNumber = "5678"
                });
                // Procedure další pole - Procedure_AdditionalProcedure
                item1.Procedure_AdditionalProcedure.Add(new AdditionalProcedure
                {
                    UUID = Guid.NewGuid(),
                    sequenceNumber = 1,
                    additionalProcedure = "000"
                });
                // Additional procedures are three-character strings, so 000 and 001 keep their
                // zeros; item 2 continues with 002 and 003.
                item1.Procedure_AdditionalProcedure.Add(new AdditionalProcedure
                {
                    UUID = Guid.NewGuid(),
                    sequenceNumber = 2,
                    additionalProcedure = "001"
                });
            }

            // This guard is independent of the first. With exactly one goods item, only the item 1
            // block runs and this one is skipped.
            if (model.GoodsShipment_GoodsItem != null && model.GoodsShipment_GoodsItem.Count > 1)
            {
                // Index 1 is the item with declarationGoodsItemNumber 2. The assignments mirror
                // the item 1 block, with item-2 values where they differ.
                var item2 = model.GoodsShipment_GoodsItem[1];
                item2.Metadata_Cena = 51.01M;
                item2.Metadata_CenaCizi = 51.01M;
                // 7.50M keeps two decimal places, like 5.00M on item 1.
                item2.Metadata_Dopravne = 7.50M;
                item2.Metadata_HSAdditionalCode = "5678";
                item2.referenceNumberUCR = "UCR-ITEM2-882676919773";
                item2.natureOfTransaction = 11;
                item2.countryOfExport = "SI";
                item2.countryOfDestination = "US";
                item2.Commodity_cusCode = "CUS002";
                item2.Commodity_GoodsMeasure_supplementaryUnits = 75;
                // The unit code differs from item 1's, and the quantity on the next line equals
                // this item's netMass of 1.5.
                item2.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier = "LTR";
                item2.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_quantity = 1.5M;
                item2.TransportCharges_methodOfPayment = "C";
                // Consignor pro polozku 2
                item2.Consignor_identificationNumber = "SI40566935";
                item2.Consignor_name = "IZVOZNIK TEST D.O.O";
                item2.Consignor_Address_streetAndNumber = "VZORČNA CESTA 134";
                item2.Consignor_Address_postcode = "1000";
                item2.Consignor_Address_city = "LJUBLJANA";
                item2.Consignor_Address_country = "SI";
                // Consignee pro polozku 2
                item2.Consignee_identificationNumber = "US12345678";
                item2.Consignee_name = "JANE SAMPLE";
                item2.Consignee_Address_streetAndNumber = "15 SAMPLE DRIVE";
                item2.Consignee_Address_postcode = "12538";
                item2.Consignee_Address_city = "HYDE PARK";
                item2.Consignee_Address_country = "US";
                // GoodsItem další pole pro polozku 2
                item2.AdditionalSupplyChainActor.Add(new AdditionalSupplyChainActor
                {
                    UUID = Guid.NewGuid(),
                    role = "CS",
                    identificationNumber = "SI33333333"
                });
                // Item 2 actor numbers differ from item 1's and from the shipment's, so each role
                // code and number pair appears once.
                item2.AdditionalSupplyChainActor.Add(new AdditionalSupplyChainActor
                {
                    UUID = Guid.NewGuid(),
                    role = "MF",
                    identificationNumber = "SI44444444"
                });
                item2.AdditionalReference.Add(new AdditionalReference
                {
                    UUID = Guid.NewGuid(),
                    type = "Y032",
                    referenceNumber = "ITEM2-REF-001"
                });
                item2.AdditionalReference.Add(new AdditionalReference
                {
                    UUID = Guid.NewGuid(),
                    type = "Y033",
                    referenceNumber = "ITEM2-REF-002"
                });
                // Item 2 information codes 00500 and 00600 complete the run that starts at 00100
                // on the shipment.
                item2.AdditionalInformation.Add(new AdditionalInformation
                {
                    UUID = Guid.NewGuid(),
                    code = "00500",
                    text = "Dodatečná informace pro položku 2"
                });
                item2.AdditionalInformation.Add(new AdditionalInformation
                {
                    UUID = Guid.NewGuid(),
                    code = "00600",
                    text = "Další informace pro položku 2"
                });
                item2.PreviousDocument.Add(new PreviousDocument
                {
                    UUID = Guid.NewGuid(),
                    type = "Z357",
                    referenceNumber = "PREV-ITEM2-001/2025"
                });
                item2.PreviousDocument.Add(new PreviousDocument
                {
                    UUID = Guid.NewGuid(),
                    type = "Z358",
                    referenceNumber = "PREV-ITEM2-002/2025"
                });
                // TARIC a Národní dodatečné kódy pro polozku 2
                item2.Commodity_CommodityCode_TARICAdditionalCode.Add(new TARICAdditionalCode
                {
                    UUID = Guid.NewGuid(),
                    sequenceNumber = 1,
                    taricAdditionalCode = "T003"
                });
                // The second TARIC code restarts at sequence 2 within item 2, so the same sequence
                // numbers as on item 1 appear with other codes.
                item2.Commodity_CommodityCode_TARICAdditionalCode.Add(new TARICAdditionalCode
                {
                    UUID = Guid.NewGuid(),
                    sequenceNumber = 2,
                    taricAdditionalCode = "T004"
                });
                item2.Commodity_CommodityCode_NationalAdditionalCode.Add(new NationalAdditionalCode
                {
                    UUID = Guid.NewGuid(),
                    sequenceNumber = 1,
                    nationalAdditionalCode = "N003"
                });
                item2.Commodity_CommodityCode_NationalAdditionalCode.Add(new NationalAdditionalCode
                {
                    UUID = Guid.NewGuid(),
                    sequenceNumber = 2,
                    nationalAdditionalCode = "N004"
                });
                // Nebezpečné zboží - dangerousgoods (UN čísla) pro polozku 2
                item2.Commodity_DangerousGoods.Add(new DangerousGoods
                {
                    UUID = Guid.NewGuid(),
                    UNNumber = "9012"
                });
                item2.Commodity_DangerousGoods.Add(new DangerousGoods
                {
                    UUID = Guid.NewGuid(),
                    UNNumber = "3456"
                });
                // Procedure další pole pro polozku 2 - Procedure_AdditionalProcedure
                item2.Procedure_AdditionalProcedure.Add(new AdditionalProcedure
                {
                    UUID = Guid.NewGuid(),
                    sequenceNumber = 1,
                    additionalProcedure = "002"
                });
                // The last additional procedure for item 2 ends the item blocks; nothing after
                // them touches the goods items.
                item2.Procedure_AdditionalProcedure.Add(new AdditionalProcedure
                {
                    UUID = Guid.NewGuid(),
                    sequenceNumber = 2,
                    additionalProcedure = "003"
                });
            }

            // The caller owns the returned object; nothing is cached, so changes made by one test
            // do not reach another.
            return model;
        }

        /// <summary>
        /// Writes one line per member name of VVyvoz and its list element types, in the order of
        /// the calls below, and returns the whole text. Top-level members have no prefix and list
        /// headings have the form List&lt;...&gt;. Members inside a list are indented four spaces
        /// with a dash, and lists nested inside list elements use eight spaces. The result depends
        /// only on names known at compile time, not on any data.
        /// </summary>
        public static string GetFullVVyvozToString()
        {
            // Each AppendLine adds Environment.NewLine, so line endings follow the platform the
            // code runs on, and the text ends with a newline.
            var sb = new System.Text.StringBuilder();
            // These locals share their types' names and only serve as nameof operands. nameof
            // yields the simple member name at compile time, whatever object a variable holds.
            var SupportingDocument = new SupportingDocument();
            var AdditionalReference = new AdditionalReference();
            var AdditionalSupplyChainActor = new AdditionalSupplyChainActor();
            var EnhancedOrProcessedGoods = new EnhancedOrProcessedGoods();
            var CustomsOfficeOfSupervision = new CustomsOfficeOfSupervision();
            var TransportDocument = new TransportDocument();
            var VVyvoz = new VVyvoz();
            // Metadata
            sb.AppendLine(nameof(VVyvoz.UUID));
            // The metadata lines are in alphabetical order of the part after the prefix, ignoring
            // case; the other sections follow the order used by the fixture methods.
            sb.AppendLine(nameof(VVyvoz.ID));
            sb.AppendLine(nameof(VVyvoz.Metadata_Aktivni));
            sb.AppendLine(nameof(VVyvoz.Metadata_AutoVystup));
            sb.AppendLine(nameof(VVyvoz.Metadata_CisloJednacihoPovoleni));
            sb.AppendLine(nameof(VVyvoz.Metadata_CUInfo));
            sb.AppendLine(nameof(VVyvoz.Metadata_DatumZapisu));
            sb.AppendLine(nameof(VVyvoz.Metadata_DeklaracePodana));
            sb.AppendLine(nameof(VVyvoz.Metadata_DeklarantGuidScenare));
            sb.AppendLine(nameof(VVyvoz.Metadata_GuidScenareNazev));
            sb.AppendLine(nameof(VVyvoz.Metadata_IdSubjektu));
            sb.AppendLine(nameof(VVyvoz.Metadata_Info));
            sb.AppendLine(nameof(VVyvoz.Metadata_Info2));
            sb.AppendLine(nameof(VVyvoz.Metadata_Info3));
            sb.AppendLine(nameof(VVyvoz.Metadata_Info4));
            sb.AppendLine(nameof(VVyvoz.Metadata_Info5));
            sb.AppendLine(nameof(VVyvoz.Metadata_Info6));
            sb.AppendLine(nameof(VVyvoz.Metadata_Info7));
            sb.AppendLine(nameof(VVyvoz.Metadata_Info8));
            sb.AppendLine(nameof(VVyvoz.Metadata_Info9));
            sb.AppendLine(nameof(VVyvoz.Metadata_KodoveCislo));
            sb.AppendLine(nameof(VVyvoz.Metadata_NaposledyUpraveno));
            sb.AppendLine(nameof(VVyvoz.Metadata_Nazev));
            sb.AppendLine(nameof(VVyvoz.Metadata_PocetPolozek));
            sb.AppendLine(nameof(VVyvoz.Metadata_PocetPriloh));
            sb.AppendLine(nameof(VVyvoz.Metadata_Poznamka));
            sb.AppendLine(nameof(VVyvoz.Metadata_PredchoziStav));
            sb.AppendLine(nameof(VVyvoz.Metadata_PredchoziVlastnikId));
            sb.AppendLine(nameof(VVyvoz.Metadata_Status));
            sb.AppendLine(nameof(VVyvoz.Metadata_Stav));
            sb.AppendLine(nameof(VVyvoz.Metadata_VlastnikId));
            sb.AppendLine(nameof(VVyvoz.Metadata_VlastnikPracoviste));
            sb.AppendLine(nameof(VVyvoz.Metadata_Vytvoreno));
            // ExportOperation
            sb.AppendLine(nameof(VVyvoz.ExportOperation_LRN));
            // The ExportOperation lines list the members GetVVyvoz sets first, in its order, then
            // those GetFullVVyvoz adds, in the order that method sets them.
            sb.AppendLine(nameof(VVyvoz.ExportOperation_MRN));
            sb.AppendLine(nameof(VVyvoz.ExportOperation_declarationType));
            sb.AppendLine(nameof(VVyvoz.ExportOperation_additionalDeclarationType));
            sb.AppendLine(nameof(VVyvoz.ExportOperation_security));
            sb.AppendLine(nameof(VVyvoz.ExportOperation_totalAmountInvoiced));
            sb.AppendLine(nameof(VVyvoz.ExportOperation_invoiceCurrency));
            sb.AppendLine(nameof(VVyvoz.ExportOperation_declarationAcceptanceDate));
            sb.AppendLine(nameof(VVyvoz.ExportOperation_releaseDate));
            sb.AppendLine(nameof(VVyvoz.ExportOperation_fallbackProcedure));
            sb.AppendLine(nameof(VVyvoz.ExportOperation_additionalExportDeclaration));
            sb.AppendLine(nameof(VVyvoz.ExportOperation_presentationOfTheGoodsDateAndTime));
            sb.AppendLine(nameof(VVyvoz.ExportOperation_specificCircumstanceIndicator));
            sb.AppendLine(nameof(VVyvoz.ExportOperation_sealRequest));
            sb.AppendLine(nameof(VVyvoz.ExportOperation_amendmentDateAndTime));
            sb.AppendLine(nameof(VVyvoz.ExportOperation_amendmentAcceptanceDateAndTime));
            sb.AppendLine(nameof(VVyvoz.ExportOperation_requestInvalidationAcceptanceDateAndTime));
            sb.AppendLine(nameof(VVyvoz.ExportOperation_invalidationDecisionDateAndTime));
            sb.AppendLine(nameof(VVyvoz.ExportOperation_invalidationRequestDateAndTime));
            sb.AppendLine(nameof(VVyvoz.ExportOperation_invalidationInitiatedByCustoms));
            sb.AppendLine(nameof(VVyvoz.ExportOperation_invalidationJustification));
            sb.AppendLine(nameof(VVyvoz.ExportOperation_invalidationDecision));
            sb.AppendLine(nameof(VVyvoz.ExportOperation_invalidationText));
            sb.AppendLine(nameof(VVyvoz.ExportOperation_amendmentTypeFlag));
            sb.AppendLine(nameof(VVyvoz.ExportOperation_invalidationReason));
            sb.AppendLine(nameof(VVyvoz.ExportOperation_manualAcceptReason));
            sb.AppendLine(nameof(VVyvoz.ExportOperation_supplementaryDeclarationLimitDate));
            sb.AppendLine(nameof(VVyvoz.ExportOperation_presentationOfGoodsDeadline));
            sb.AppendLine(nameof(VVyvoz.ExportOperation_notificationDeliveryDate));
            sb.AppendLine(nameof(VVyvoz.ExportOperation_controlNotificationDateAndTime));
            sb.AppendLine(nameof(VVyvoz.ExportOperation_notificationType));
            sb.AppendLine(nameof(VVyvoz.ExportOperation_anticipatedControlDate));
            sb.AppendLine(nameof(VVyvoz.ExportOperation_text));
            sb.AppendLine(nameof(VVyvoz.ExportOperation_limitForResponseDate));
            sb.AppendLine(nameof(VVyvoz.ExportOperation_requestOnNonExitedExportDate));
            sb.AppendLine(nameof(VVyvoz.ExportOperation_requestOnNonExitedExportText));
            sb.AppendLine(nameof(VVyvoz.ExportOperation_exitDate));
            sb.AppendLine(nameof(VVyvoz.ExportOperation_enquiryInformationCode));
            // Customs Offices
            sb.AppendLine(nameof(VVyvoz.CustomsOfficeOfExport_referenceNumber));
            // The six office reference members are written together here, although the fixture
            // methods set them in separate places.
            sb.AppendLine(nameof(VVyvoz.CustomsOfficeOfExitDeclared_referenceNumber));
            sb.AppendLine(nameof(VVyvoz.CustomsOfficeOfPresentation_referenceNumber));
            sb.AppendLine(nameof(VVyvoz.CustomsOfficeOfExitActual_referenceNumber));
            sb.AppendLine(nameof(VVyvoz.CustomsOfficeOfDestination_referenceNumber));
            sb.AppendLine(nameof(VVyvoz.SupervisingCustomsOffice_referenceNumber));
            // Exporter
            sb.AppendLine(nameof(VVyvoz.Exporter_name));
            // A nameof operand must name a member that exists, so removing or renaming one of
            // these members fails the build instead of producing stale text.
            sb.AppendLine(nameof(VVyvoz.Exporter_Address_streetAndNumber));
            sb.AppendLine(nameof(VVyvoz.Exporter_Address_country));
            sb.AppendLine(nameof(VVyvoz.Exporter_Address_postcode));
            sb.AppendLine(nameof(VVyvoz.Exporter_Address_city));
            sb.AppendLine(nameof(VVyvoz.Exporter_identificationNumber));
            // Declarant
            sb.AppendLine(nameof(VVyvoz.Declarant_name));
            // Declarant lines include the identification and contact members that only
            // GetFullVVyvoz fills.
            sb.AppendLine(nameof(VVyvoz.Declarant_Address_streetAndNumber));
            sb.AppendLine(nameof(VVyvoz.Declarant_Address_country));
            sb.AppendLine(nameof(VVyvoz.Declarant_Address_postcode));
            sb.AppendLine(nameof(VVyvoz.Declarant_Address_city));
            sb.AppendLine(nameof(VVyvoz.Declarant_identificationNumber));
            sb.AppendLine(nameof(VVyvoz.Declarant_ContactPerson_name));
            sb.AppendLine(nameof(VVyvoz.Declarant_ContactPerson_phoneNumber));
            sb.AppendLine(nameof(VVyvoz.Declarant_ContactPerson_eMailAddress));
            // Representative
            sb.AppendLine(nameof(VVyvoz.Representative_identificationNumber));
            // Representative lines cover identification, status and contact members only.
            sb.AppendLine(nameof(VVyvoz.Representative_status));
            sb.AppendLine(nameof(VVyvoz.Representative_ContactPerson_name));
            sb.AppendLine(nameof(VVyvoz.Representative_ContactPerson_phoneNumber));
            sb.AppendLine(nameof(VVyvoz.Representative_ContactPerson_eMailAddress));
            // CurrencyExchange
            sb.AppendLine(nameof(VVyvoz.CurrencyExchange_internalCurrencyUnit));
            // The exchange rate line follows the internal currency unit set by GetVVyvoz.
            sb.AppendLine(nameof(VVyvoz.CurrencyExchange_exchangeRate));
            // GoodsShipment
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_natureOfTransaction));
            // Shipment-level scalars; the DeliveryTerms and Warehouse groups follow as their own
            // sections.
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_countryOfExport));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_countryOfDestination));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_sequenceNumber));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_validationResult));
            // GoodsShipment_DeliveryTerms
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_DeliveryTerms_incotermCode));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_DeliveryTerms_location));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_DeliveryTerms_country));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_DeliveryTerms_UNLocode));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_DeliveryTerms_text));
            // GoodsShipment_Warehouse
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Warehouse_type));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Warehouse_identifier));
            // GoodsShipment_Consignment
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_containerIndicator));
            // Consignment scalars, then carrier, consignor and consignee groups.
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_inlandModeOfTransport));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_modeOfTransportAtTheBorder));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_grossMass));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_referenceNumberUCR));
            // GoodsShipment_Consignment_Carrier
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_Carrier_identificationNumber));
            // GoodsShipment_Consignment_Consignor
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_Consignor_name));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_Consignor_Address_streetAndNumber));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_Consignor_Address_country));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_Consignor_Address_postcode));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_Consignor_Address_city));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_Consignor_identificationNumber));
            // GoodsShipment_Consignment_Consignee
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_Consignee_name));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_Consignee_Address_streetAndNumber));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_Consignee_Address_country));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_Consignee_Address_postcode));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_Consignee_Address_city));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_Consignee_identificationNumber));
            // GoodsShipment_Consignment_LocationOfGoods
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_LocationOfGoods_typeOfLocation));
            // The location-of-goods lines match the member order used by GetFullVVyvoz, with the
            // two base members first.
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_LocationOfGoods_additionalIdentifier));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_LocationOfGoods_UNLocode));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_LocationOfGoods_GNSS_latitude));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_LocationOfGoods_GNSS_longitude));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_LocationOfGoods_Address_postcode));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_LocationOfGoods_Address_city));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_LocationOfGoods_Address_country));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_name));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress));
            // ActiveBorderTransportMeans
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification));
            // ActiveBorderTransportMeans is a set of scalar members, so it has no List heading,
            // unlike the departure means list.
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_ActiveBorderTransportMeans_nationality));
            // TransportCharges
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_Consignment_TransportCharges_methodOfPayment));
            // AdHocSimplifiedAuthorisation
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_limitForDispatchOfEconomicImpactRegime));
            // The GoodsShipment-level ad hoc scalars come first, then on the same level the four
            // root-level ones, which have no limit member.
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_simplifiedDischargeProcedure));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_placeOfProcessingOrUsage));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_Applicant_identificationNumber));
            sb.AppendLine(nameof(VVyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManager_identificationNumber));
            sb.AppendLine(nameof(VVyvoz.AdHocSimplifiedAuthorisation_simplifiedDischargeProcedure));
            sb.AppendLine(nameof(VVyvoz.AdHocSimplifiedAuthorisation_placeOfProcessingOrUsage));
            sb.AppendLine(nameof(VVyvoz.AdHocSimplifiedAuthorisation_Applicant_identificationNumber));
            sb.AppendLine(nameof(VVyvoz.AdHocSimplifiedAuthorisation_ProcessingManager_identificationNumber));
            // Control
            sb.AppendLine(nameof(VVyvoz.ControlResult_code));
            // Control, timer, monitoring and decision groups each have a short comment and no
            // heading of their own in the output.
            sb.AppendLine(nameof(VVyvoz.ControlResult_date));
            sb.AppendLine(nameof(VVyvoz.ControlResult_text));
            // Timer
            sb.AppendLine(nameof(VVyvoz.TimerExpiryForSupplementaryDeclaration_lodgementOfSupplementaryDeclarationStartDate));
            sb.AppendLine(nameof(VVyvoz.TimerExpiryForSupplementaryDeclaration_lodgementOfSupplementaryDeclarationExpiryDate));
            sb.AppendLine(nameof(VVyvoz.TimerExpiryForSupplementaryDeclaration_timerExpiryInformation));
            // Monitoring
            sb.AppendLine(nameof(VVyvoz.Monitoring_inquiryStartDate));
            // Decision
            sb.AppendLine(nameof(VVyvoz.Decision_decisionDescription));
            sb.AppendLine(nameof(VVyvoz.Decision_reasoning));
            sb.AppendLine(nameof(VVyvoz.Decision_edification));
            // ExitCarrier
            sb.AppendLine(nameof(VVyvoz.ExitCarrier_identificationNumber));
            // The exit carrier and exit control result lines run on with no separator; the section
            // 17 scalars close the top-level part.
            sb.AppendLine(nameof(VVyvoz.ExitCarrier_name));
            sb.AppendLine(nameof(VVyvoz.ExitCarrier_Address_streetAndNumber));
            sb.AppendLine(nameof(VVyvoz.ExitCarrier_Address_postcode));
            sb.AppendLine(nameof(VVyvoz.ExitCarrier_Address_city));
            sb.AppendLine(nameof(VVyvoz.ExitCarrier_Address_country));
            sb.AppendLine(nameof(VVyvoz.ExitControlResult_code));
            sb.AppendLine(nameof(VVyvoz.ExitControlResult_exitDate));
            sb.AppendLine(nameof(VVyvoz.ExitControlResult_exitStoppedDate));
            sb.AppendLine(nameof(VVyvoz.ExitControlResult_stateOfSeals));
            sb.AppendLine(nameof(VVyvoz.AmendmentSection17_amendmentDateAndTime));
            sb.AppendLine(nameof(VVyvoz.AmendmentSection17_amendmentNotification));
            // From here on the output switches to list sections. The goods item heading is a
            // string literal, not a nameof, so the compiler does not check it when members are
            // renamed.
            var GoodsItem = new GoodsItem();
            sb.AppendLine("List<GoodsShipment_GoodsItem>");
            // Goods item members are indented four spaces with a leading dash.
            sb.AppendLine($"    -{nameof(GoodsItem.UUID)}>");
            sb.AppendLine($"    -{nameof(GoodsItem.declarationGoodsItemNumber)}>");
            sb.AppendLine($"    -{nameof(GoodsItem.statisticalValue)}>");
            sb.AppendLine($"    -{nameof(GoodsItem.Commodity_descriptionOfGoods)}>");
            sb.AppendLine($"    -{nameof(GoodsItem.Procedure_requestedProcedure)}>");
            sb.AppendLine($"    -{nameof(GoodsItem.Procedure_previousProcedure)}>");
            sb.AppendLine($"    -{nameof(GoodsItem.Origin_countryOfOrigin)}>");
            sb.AppendLine($"    -{nameof(GoodsItem.Commodity_CommodityCode_harmonizedSystemSubHeadingCode)}>");
            sb.AppendLine($"    -{nameof(GoodsItem.Commodity_CommodityCode_combinedNomenclatureCode)}>");
            sb.AppendLine($"    -{nameof(GoodsItem.Commodity_GoodsMeasure_grossMass)}>");
            sb.AppendLine($"    -{nameof(GoodsItem.Commodity_GoodsMeasure_netMass)}>");
            // GoodsItem další pole
            sb.AppendLine($"    -{nameof(GoodsItem.Metadata_Cena)}>");
            // The goods item members filled only by GetFullVVyvoz follow the base ones, in that
            // method's order.
            sb.AppendLine($"    -{nameof(GoodsItem.Metadata_CenaCizi)}>");
            sb.AppendLine($"    -{nameof(GoodsItem.Metadata_Dopravne)}>");
            sb.AppendLine($"    -{nameof(GoodsItem.Metadata_HSAdditionalCode)}>");
            sb.AppendLine($"    -{nameof(GoodsItem.referenceNumberUCR)}>");
            sb.AppendLine($"    -{nameof(GoodsItem.natureOfTransaction)}>");
            sb.AppendLine($"    -{nameof(GoodsItem.countryOfExport)}>");
            sb.AppendLine($"    -{nameof(GoodsItem.countryOfDestination)}>");
            sb.AppendLine($"    -{nameof(GoodsItem.Commodity_cusCode)}>");
            sb.AppendLine($"    -{nameof(GoodsItem.Commodity_GoodsMeasure_supplementaryUnits)}>");
            sb.AppendLine($"    -{nameof(GoodsItem.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier)}>");
            sb.AppendLine($"    -{nameof(GoodsItem.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_quantity)}>");
            sb.AppendLine($"    -{nameof(GoodsItem.TransportCharges_methodOfPayment)}>");
            sb.AppendLine($"    -{nameof(GoodsItem.Consignor_identificationNumber)}>");
            sb.AppendLine($"    -{nameof(GoodsItem.Consignor_name)}>");
            sb.AppendLine($"    -{nameof(GoodsItem.Consignor_Address_streetAndNumber)}>");
            sb.AppendLine($"    -{nameof(GoodsItem.Consignor_Address_postcode)}>");
            sb.AppendLine($"    -{nameof(GoodsItem.Consignor_Address_city)}>");
            sb.AppendLine($"    -{nameof(GoodsItem.Consignor_Address_country)}>");
            sb.AppendLine($"    -{nameof(GoodsItem.Consignee_identificationNumber)}>");
            sb.AppendLine($"    -{nameof(GoodsItem.Consignee_name)}>");
            sb.AppendLine($"    -{nameof(GoodsItem.Consignee_Address_streetAndNumber)}>");
            sb.AppendLine($"    -{nameof(GoodsItem.Consignee_Address_postcode)}>");
            sb.AppendLine($"    -{nameof(GoodsItem.Consignee_Address_city)}>");
            sb.AppendLine($"    -{nameof(GoodsItem.Consignee_Address_country)}>");
            // Lists inside a goods item get a four-space List heading, and their members an
            // eight-space indent.
            var Packaging = new Packaging();
            sb.AppendLine($"    -List<{nameof(GoodsItem.Packaging)}>");
            sb.AppendLine($"        -{nameof(Packaging.UUID)}");
            sb.AppendLine($"        -{nameof(Packaging.sequenceNumber)}");
            sb.AppendLine($"        -{nameof(Packaging.typeOfPackages)}");
            sb.AppendLine($"        -{nameof(Packaging.numberOfPackages)}");
            sb.AppendLine($"        -{nameof(Packaging.shippingMarks)}");
            sb.AppendLine($"    -List<{nameof(GoodsItem.SupportingDocument)}>");
            // The item-level supporting document lines include members that no fixture method
            // sets, such as validityDate or amount.
            sb.AppendLine($"        -{nameof(SupportingDocument.UUID)}");
            sb.AppendLine($"        -{nameof(SupportingDocument.sequenceNumber)}");
            sb.AppendLine($"        -{nameof(SupportingDocument.type)}");
            sb.AppendLine($"        -{nameof(SupportingDocument.referenceNumber)}");
            sb.AppendLine($"        -{nameof(SupportingDocument.documentLineItemNumber)}");
            sb.AppendLine($"        -{nameof(SupportingDocument.issuingAuthorityName)}");
            sb.AppendLine($"        -{nameof(SupportingDocument.validityDate)}");
            sb.AppendLine($"        -{nameof(SupportingDocument.measurementUnitAndQualifier)}");
            sb.AppendLine($"        -{nameof(SupportingDocument.quantity)}");
            sb.AppendLine($"        -{nameof(SupportingDocument.currency)}");
            sb.AppendLine($"        -{nameof(SupportingDocument.amount)}");
            sb.AppendLine($"        -{nameof(SupportingDocument.codeOfDoubleUsageCommodity)}");
            sb.AppendLine($"        -{nameof(SupportingDocument.issuingCountry)}");
            sb.AppendLine($"        -{nameof(SupportingDocument.isCertificateProhibited)}");
            // Reassigning the variable has no effect on output, because nameof never reads its
            // value.
            TransportDocument = new TransportDocument();
            sb.AppendLine($"    -List<{nameof(GoodsItem.TransportDocument)}>");
            // The item-level transport document lines have no sequenceNumber, while the
            // consignment-level section below includes one.
            sb.AppendLine($"        -{nameof(TransportDocument.UUID)}");
            sb.AppendLine($"        -{nameof(TransportDocument.type)}");
            sb.AppendLine($"        -{nameof(TransportDocument.referenceNumber)}");
            sb.AppendLine($"    -List<{nameof(GoodsItem.AdditionalSupplyChainActor)}>");
            sb.AppendLine($"        -{nameof(AdditionalSupplyChainActor.UUID)}");
            sb.AppendLine($"        -{nameof(AdditionalSupplyChainActor.sequenceNumber)}");
            sb.AppendLine($"        -{nameof(AdditionalSupplyChainActor.role)}");
            sb.AppendLine($"        -{nameof(AdditionalSupplyChainActor.identificationNumber)}");
            sb.AppendLine($"    -List<{nameof(GoodsItem.AdditionalReference)}>");
            sb.AppendLine($"        -{nameof(AdditionalReference.UUID)}");
            sb.AppendLine($"        -{nameof(AdditionalReference.sequenceNumber)}");
            sb.AppendLine($"        -{nameof(AdditionalReference.type)}");
            sb.AppendLine($"        -{nameof(AdditionalReference.referenceNumber)}");
            sb.AppendLine($"        -{nameof(AdditionalReference.issuingCountry)}");
            // Item-level additional information lines list code and text without sequenceNumber;
            // the shipment-level section adds it.
            var AdditionalInformation = new AdditionalInformation();
            sb.AppendLine($"    -List<{nameof(GoodsItem.AdditionalInformation)}>");
            sb.AppendLine($"        -{nameof(AdditionalInformation.UUID)}");
            sb.AppendLine($"        -{nameof(AdditionalInformation.code)}");
            sb.AppendLine($"        -{nameof(AdditionalInformation.text)}");
            var PreviousDocument = new PreviousDocument();
            sb.AppendLine($"    -List<{nameof(GoodsItem.PreviousDocument)}>");
            sb.AppendLine($"        -{nameof(PreviousDocument.UUID)}");
            sb.AppendLine($"        -{nameof(PreviousDocument.type)}");
            sb.AppendLine($"        -{nameof(PreviousDocument.referenceNumber)}");
            // The TARIC, national code, dangerous goods and additional procedure lists close the
            // goods item part.
            var TARICAdditionalCode = new TARICAdditionalCode();
            sb.AppendLine($"    -List<{nameof(GoodsItem.Commodity_CommodityCode_TARICAdditionalCode)}>");
            sb.AppendLine($"        -{nameof(TARICAdditionalCode.UUID)}");
            sb.AppendLine($"        -{nameof(TARICAdditionalCode.sequenceNumber)}");
            sb.AppendLine($"        -{nameof(TARICAdditionalCode.taricAdditionalCode)}");
            var NationalAdditionalCode = new NationalAdditionalCode();
            sb.AppendLine($"    -List<{nameof(GoodsItem.Commodity_CommodityCode_NationalAdditionalCode)}>");
            sb.AppendLine($"        -{nameof(NationalAdditionalCode.UUID)}");
            sb.AppendLine($"        -{nameof(NationalAdditionalCode.sequenceNumber)}");
            sb.AppendLine($"        -{nameof(NationalAdditionalCode.nationalAdditionalCode)}");
            var DangerousGoods = new DangerousGoods();
            sb.AppendLine($"    -List<{nameof(GoodsItem.Commodity_DangerousGoods)}>");
            sb.AppendLine($"        -{nameof(DangerousGoods.UUID)}");
            sb.AppendLine($"        -{nameof(DangerousGoods.UNNumber)}");
            var AdditionalProcedure = new AdditionalProcedure();
            sb.AppendLine($"    -List<{nameof(GoodsItem.Procedure_AdditionalProcedure)}>");
            sb.AppendLine($"        -{nameof(AdditionalProcedure.UUID)}");
            sb.AppendLine($"        -{nameof(AdditionalProcedure.sequenceNumber)}");
            sb.AppendLine($"        -{nameof(AdditionalProcedure.additionalProcedure)}");
            // A heading back at column zero marks the return from goods item lists to top-level
            // lists.
            var Authorisation = new Authorisation();
            sb.AppendLine("List<Authorisation>");
            sb.AppendLine($"    -{nameof(Authorisation.UUID)}");
            sb.AppendLine($"    -{nameof(Authorisation.sequenceNumber)}");
            sb.AppendLine($"    -{nameof(Authorisation.type)}");
            sb.AppendLine($"    -{nameof(Authorisation.referenceNumber)}");
            sb.AppendLine($"    -{nameof(Authorisation.holderOfAuthorisation)}");
            var DepartureTransportMeans = new DepartureTransportMeans();
            // The departure means heading is a literal with the full member name, while its member
            // lines use nameof.
            sb.AppendLine("List<GoodsShipment_Consignment_DepartureTransportMeans>");
            sb.AppendLine($"    -{nameof(DepartureTransportMeans.UUID)}");
            sb.AppendLine($"    -{nameof(DepartureTransportMeans.sequenceNumber)}");
            sb.AppendLine($"    -{nameof(DepartureTransportMeans.typeOfIdentification)}");
            sb.AppendLine($"    -{nameof(DepartureTransportMeans.identificationNumber)}");
            sb.AppendLine($"    -{nameof(DepartureTransportMeans.nationality)}");
            // GoodsShipment_Consignment další pole
            sb.AppendLine("List<GoodsShipment_Consignment_TransportDocument>");
            // The same TransportDocument variable serves the consignment-level list here as well
            // as the item-level list above.
            sb.AppendLine($"    -{nameof(TransportDocument.UUID)}");
            sb.AppendLine($"    -{nameof(TransportDocument.sequenceNumber)}");
            sb.AppendLine($"    -{nameof(TransportDocument.type)}");
            sb.AppendLine($"    -{nameof(TransportDocument.referenceNumber)}");
            // GoodsShipment_AdHocSimplifiedAuthorisation
            sb.AppendLine("List<GoodsShipment_AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods>");
            // Enhanced goods lines put commodityCode before description, unlike the assignment
            // order in the fixture.
            sb.AppendLine($"    -{nameof(EnhancedOrProcessedGoods.UUID)}");
            sb.AppendLine($"    -{nameof(EnhancedOrProcessedGoods.commodityCode)}");
            sb.AppendLine($"    -{nameof(EnhancedOrProcessedGoods.description)}");
            sb.AppendLine($"    -{nameof(EnhancedOrProcessedGoods.yieldValue)}");
            sb.AppendLine("List<GoodsShipment_AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervision>");
            sb.AppendLine($"    -{nameof(CustomsOfficeOfSupervision.UUID)}");
            sb.AppendLine($"    -{nameof(CustomsOfficeOfSupervision.referenceNumber)}");
            // GoodsShipment další pole
            // PreviousDocument
            PreviousDocument = new PreviousDocument();
            // The shipment-level previous document section lists many more members than the
            // item-level one, including quantity, package and material members that no fixture
            // method sets.
            sb.AppendLine("List<GoodsShipment_PreviousDocument>");
            sb.AppendLine($"    -{nameof(PreviousDocument.UUID)}");
            sb.AppendLine($"    -{nameof(PreviousDocument.sequenceNumber)}");
            sb.AppendLine($"    -{nameof(PreviousDocument.type)}");
            sb.AppendLine($"    -{nameof(PreviousDocument.referenceNumber)}");
            sb.AppendLine($"    -{nameof(PreviousDocument.goodsItemNumber)}");
            sb.AppendLine($"    -{nameof(PreviousDocument.typeOfPackages)}");
            sb.AppendLine($"    -{nameof(PreviousDocument.numberOfPackages)}");
            sb.AppendLine($"    -{nameof(PreviousDocument.measurementUnitAndQualifier)}");
            sb.AppendLine($"    -{nameof(PreviousDocument.quantity)}");
            sb.AppendLine($"    -{nameof(PreviousDocument.authorisationSpecialProcedure)}");
            sb.AppendLine($"    -{nameof(PreviousDocument.commodityCodeOfEarlyExportedEqualMaterial)}");
            sb.AppendLine($"    -{nameof(PreviousDocument.earlyExportOfEqualMaterial)}");
            sb.AppendLine($"    -{nameof(PreviousDocument.partNumberOfPreviousDocument)}");
            sb.AppendLine($"    -{nameof(PreviousDocument.transportDocumentReferenceNumber)}");
            sb.AppendLine($"    -{nameof(PreviousDocument.houseConsignmentSequenceNumber)}");
            // SupportingDocument
            sb.AppendLine($"-List<{nameof(SupportingDocument)}>");
            sb.AppendLine($"    -{nameof(SupportingDocument.UUID)}");
            sb.AppendLine($"    -{nameof(SupportingDocument.sequenceNumber)}");
            sb.AppendLine($"    -{nameof(SupportingDocument.type)}");
            sb.AppendLine($"    -{nameof(SupportingDocument.referenceNumber)}");
            sb.AppendLine($"    -{nameof(SupportingDocument.documentLineItemNumber)}");
            sb.AppendLine($"    -{nameof(SupportingDocument.issuingAuthorityName)}");
            sb.AppendLine($"    -{nameof(SupportingDocument.validityDate)}");
            sb.AppendLine($"    -{nameof(SupportingDocument.measurementUnitAndQualifier)}");
            sb.AppendLine($"    -{nameof(SupportingDocument.quantity)}");
            sb.AppendLine($"    -{nameof(SupportingDocument.currency)}");
            sb.AppendLine($"    -{nameof(SupportingDocument.amount)}");
            sb.AppendLine($"    -{nameof(SupportingDocument.codeOfDoubleUsageCommodity)}");
            sb.AppendLine($"    -{nameof(SupportingDocument.issuingCountry)}");
            sb.AppendLine($"    -{nameof(SupportingDocument.isCertificateProhibited)}");
            // AdditionalReference
            sb.AppendLine($"-List<{nameof(VVyvoz.GoodsShipment_AdditionalReference)}>");
            sb.AppendLine($"    -{nameof(AdditionalReference.UUID)}");
            sb.AppendLine($"    -{nameof(AdditionalReference.sequenceNumber)}");
            sb.AppendLine($"    -{nameof(AdditionalReference.type)}");
            sb.AppendLine($"    -{nameof(AdditionalReference.referenceNumber)}");
            sb.AppendLine($"    -{nameof(AdditionalReference.issuingCountry)}");
            // AdditionalInformation
            sb.AppendLine($"-List<{nameof(VVyvoz.GoodsShipment_AdditionalInformation)}>");
            // The shipment-level information lines include sequenceNumber, which the item-level
            // section does not.
            sb.AppendLine($"    -{nameof(AdditionalInformation.UUID)}");
            sb.AppendLine($"    -{nameof(AdditionalInformation.sequenceNumber)}");
            sb.AppendLine($"    -{nameof(AdditionalInformation.code)}");
            sb.AppendLine($"    -{nameof(AdditionalInformation.text)}");
            // AdditionalSupplyChainActor
            sb.AppendLine($"-List<{nameof(VVyvoz.GoodsShipment_AdditionalSupplyChainActor)}>");
            // The actor lines match the item-level ones in members and order.
            sb.AppendLine($"    -{nameof(AdditionalSupplyChainActor.UUID)}");
            sb.AppendLine($"    -{nameof(AdditionalSupplyChainActor.sequenceNumber)}");
            sb.AppendLine($"    -{nameof(AdditionalSupplyChainActor.role)}");
            sb.AppendLine($"    -{nameof(AdditionalSupplyChainActor.identificationNumber)}");
            // GoodsShipment_Consignment_TransportEquipment
            var TransportEquipment = new TransportEquipment();
            // Transport equipment is the only top-level list written here with lists nested inside
            // each element.
            sb.AppendLine("List<GoodsShipment_Consignment_TransportEquipment>");
            sb.AppendLine($"    -{nameof(TransportEquipment.UUID)}");
            sb.AppendLine($"    -{nameof(TransportEquipment.sequenceNumber)}");
            sb.AppendLine($"    -{nameof(TransportEquipment.containerIdentificationNumber)}");
            sb.AppendLine($"    -{nameof(TransportEquipment.numberOfSeals)}");
            var Seal = new Seal();
            // Seal and GoodsReference elements are indented eight spaces under their List
            // headings.
            sb.AppendLine($"    -List<{nameof(TransportEquipment.Seal)}>");
            sb.AppendLine($"        -{nameof(Seal.UUID)}");
            sb.AppendLine($"        -{nameof(Seal.sequenceNumber)}");
            sb.AppendLine($"        -{nameof(Seal.identifier)}");
            var GoodsReference = new GoodsReference();
            sb.AppendLine($"    -List<{nameof(TransportEquipment.GoodsReference)}>");
            sb.AppendLine($"        -{nameof(GoodsReference.UUID)}");
            sb.AppendLine($"        -{nameof(GoodsReference.sequenceNumber)}");
            sb.AppendLine($"        -{nameof(GoodsReference.declarationGoodsItemNumber)}");
            var CountryOfRoutingOfConsignment = new CountryOfRoutingOfConsignment();
            // Routing lines list UUID, sequenceNumber and country; GetFullVVyvoz sets all three.
            sb.AppendLine("List<GoodsShipment_Consignment_CountryOfRoutingOfConsignment>");
            sb.AppendLine($"    -{nameof(CountryOfRoutingOfConsignment.UUID)}>");
            sb.AppendLine($"    -{nameof(CountryOfRoutingOfConsignment.sequenceNumber)}");
            sb.AppendLine($"    -{nameof(CountryOfRoutingOfConsignment.country)}");
            // GoodsShipment další pole
            var FunctionalError = new FunctionalError();
            // The functional error lines include reason and original value, which GetFullVVyvoz
            // leaves unset.
            sb.AppendLine("List<GoodsShipment_FunctionalError>");
            sb.AppendLine($"    -{nameof(FunctionalError.UUID)}");
            sb.AppendLine($"    -{nameof(FunctionalError.sequenceNumber)}");
            sb.AppendLine($"    -{nameof(FunctionalError.errorPointer)}");
            sb.AppendLine($"    -{nameof(FunctionalError.errorCode)}");
            sb.AppendLine($"    -{nameof(FunctionalError.errorReason)}");
            sb.AppendLine($"    -{nameof(FunctionalError.originalAttributeValue)}");
            // AdHocSimplifiedAuthorisation
            sb.AppendLine($"List<{nameof(VVyvoz.AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods)}>");
            // The root-level ad hoc list headings use nameof, while the GoodsShipment-level ones
            // above are literals, so only these follow a rename.
            sb.AppendLine($"    -{nameof(EnhancedOrProcessedGoods.UUID)}");
            sb.AppendLine($"    -{nameof(EnhancedOrProcessedGoods.commodityCode)}");
            sb.AppendLine($"    -{nameof(EnhancedOrProcessedGoods.description)}");
            sb.AppendLine($"    -{nameof(EnhancedOrProcessedGoods.yieldValue)}");
            sb.AppendLine($"List<{nameof(VVyvoz.AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervision)}> ");
            sb.AppendLine($"    -{nameof(CustomsOfficeOfSupervision.UUID)}");
            sb.AppendLine($"    -{nameof(CustomsOfficeOfSupervision.referenceNumber)}");
            // TypeOfControls
            var TypeOfControls = new TypeOfControls();
            // Type of controls lists text and sequenceNumber, which GetFullVVyvoz leaves unset.
            sb.AppendLine("List<TypeOfControls>");
            sb.AppendLine($"    -{nameof(TypeOfControls.UUID)}");
            sb.AppendLine($"    -{nameof(TypeOfControls.sequenceNumber)}");
            sb.AppendLine($"    -{nameof(TypeOfControls.type)}");
            sb.AppendLine($"    -{nameof(TypeOfControls.text)}");
            // RequestedDocument
            var RequestedDocument = new RequestedDocument();
            // The requested document lines cover all four members GetFullVVyvoz sets.
            sb.AppendLine("List<RequestedDocument>");
            sb.AppendLine($"    -{nameof(RequestedDocument.UUID)}");
            sb.AppendLine($"    -{nameof(RequestedDocument.sequenceNumber)}");
            sb.AppendLine($"    -{nameof(RequestedDocument.documentType)}");
            sb.AppendLine($"    -{nameof(RequestedDocument.description)}");
            // AlternativeEvidence
            var AlternativeEvidence = new AlternativeEvidence();
            // Alternative evidence is followed by its nested TransportDocument list, again named
            // through the shared variable.
            sb.AppendLine("List<AlternativeEvidence>");
            sb.AppendLine($"    -{nameof(AlternativeEvidence.UUID)}");
            sb.AppendLine($"    -{nameof(AlternativeEvidence.sequenceNumber)}");
            sb.AppendLine($"    -{nameof(AlternativeEvidence.type)}");
            sb.AppendLine($"    List<{nameof(AlternativeEvidence.TransportDocument)}>");
            sb.AppendLine($"       -{nameof(TransportDocument.UUID)}");
            sb.AppendLine($"       -{nameof(TransportDocument.sequenceNumber)}");
            sb.AppendLine($"       -{nameof(TransportDocument.type)}");
            sb.AppendLine($"       -{nameof(TransportDocument.referenceNumber)}");
            // AmendmentSection17_Difference
            var Difference = new Difference();
            // The Difference section lists the six members each Difference entry in GetFullVVyvoz
            // sets, and is the last section written.
            sb.AppendLine($"List<{nameof(VVyvoz.AmendmentSection17_Difference)}>");
            sb.AppendLine($"    -{nameof(Difference.UUID)}");
            sb.AppendLine($"    -{nameof(Difference.sequenceNumber)}");
            sb.AppendLine($"    -{nameof(Difference.differenceType)}");
            sb.AppendLine($"    -{nameof(Difference.pathMessage)}");
            sb.AppendLine($"    -{nameof(Difference.oldValue)}");
            sb.AppendLine($"    -{nameof(Difference.newValue)}");

            // The returned string is built fresh on every call; it has no data values in it, so it
            // is the same on each call on one platform.
            return sb.ToString();
        }
    }
}
#pragma warning restore CS1591
