/*
 * Builds one fully populated TcpP transit record with fixed sample values for tests. A single
 * static method returns a new object graph on every call. The graph holds scalar header, party,
 * consignment and location fields plus two child entries in each attached collection. Only the
 * UUIDs vary between calls, because each comes from Guid.NewGuid(). All other values, including
 * ID, are literals, so any two results differ only in their UUIDs.
 */
using ZallaDor.PostLine.DataEF.Models.TcpP;
using System;

namespace ExportImportBridge.Test
{
    /// <summary>
    /// The class has no fields, so calls to GetTcpP share no state and can run in any order or in
    /// parallel.
    /// </summary>
    public static class TestTcpP
    {
        /// <summary>
        /// Each call allocates a new TcpP and new child objects, so a caller may mutate the result
        /// freely without affecting objects returned by other calls. Nothing is cached or reused,
        /// and nothing is read from outside the method.
        /// </summary>
        public static TcpP GetTcpP()
        {
            // The object initializer first assigns the scalar properties in the order written. It
            // then fills each collection property with the "Property = { ... }" form, which calls
            // Add on the collection already held by the new TcpP rather than assigning a new one.
            // That form needs TcpP to create those collections itself; if a getter returned null,
            // the first Add would throw NullReferenceException. The DateTime.Parse strings carry
            // no offset, so the parsed values have Kind Unspecified. Povoleno (15:30:00) falls
            // after DeklaracePodana (14:15:24) on the same day. TraderAtDestination and Consignee
            // share one identification number, name and address, and the consignor uses the same
            // identification number as the holder.
            return
                new TcpP
                {
                    UUID = Guid.NewGuid(),
                    ID = 88888888,
                    Metadata_Aktivni = true,
                    Metadata_Nazev = "Testovací TcpP podle PriraVik vzoru",
                    Metadata_Poznamka = "Generováno pro testování podle YAML konfigurace",
                    Metadata_Vytvoreno = DateTime.Parse("2025-07-14T14:15:24"),
                    Metadata_NaposledyUpraveno = DateTime.Parse("2025-07-14T14:15:24"),
                    Metadata_PocetPolozek = 2,
                    Metadata_PocetPriloh = 2,
                    Metadata_VlastnikId = 882676919771,
                    Metadata_VlastnikPracoviste = "Trinet",
                    Metadata_CisloJednacihoPovoleni = "CZ/2025/123456",
                    Metadata_KodoveCislo = "CZ40566935",
                    Metadata_IdSubjektu = "CZ40566935",
                    Metadata_DatumZapisu = DateTime.Parse("2025-07-14"),
                    Metadata_DeklaracePodana = DateTime.Parse("2025-07-14T14:15:24"),
                    Metadata_Povoleno = DateTime.Parse("2025-07-14T15:30:00"),
                    Metadata_Stav = 3, // Přijato

                    TransitOperation_MRN = "25SI001034542657B4",
                    TransitOperation_declarationType = "T1",
                    TransitOperation_declarationAcceptanceDate = DateTime.Parse("2025-07-14"),
                    TransitOperation_releaseDate = DateTime.Parse("2025-07-14"),
                    TransitOperation_releaseIndicator = 1,
                    TransitOperation_security = 2,
                    TransitOperation_simplifiedProcedure = true,
                    TransitOperation_reducedDatasetIndicator = false,
                    TransitOperation_incidentFlag = false,

                    HolderOfTheTransitProcedure_identificationNumber = "SI40566935",
                    HolderOfTheTransitProcedure_name = "PRIRAVIK EXPRESS SLOVENIJA D.O.O.",
                    HolderOfTheTransitProcedure_Address_streetAndNumber = "VZOROVÁ CESTA 006",
                    HolderOfTheTransitProcedure_Address_country = "SI",
                    HolderOfTheTransitProcedure_Address_postcode = "1000",
                    HolderOfTheTransitProcedure_Address_city = "LJUBLJANA",

                    TraderAtDestination_identificationNumber = "CZ12345678", // PŘÍJEMCE
                    TraderAtDestination_name = "TESTOVACÍ PŘÍJEMCE S.R.O.",
                    TraderAtDestination_communicationLanguageAtDestination = "CS",
                    TraderAtDestination_Address_streetAndNumber = "TESTOVACÍ ULICE 123",
                    TraderAtDestination_Address_country = "CZ",
                    TraderAtDestination_Address_postcode = "11000",
                    TraderAtDestination_Address_city = "PRAHA",

                    CustomsOfficeOfDestinationActual_referenceNumber = "CZ001034",

                    Consignment_countryOfDestination = "CZ",
                    Consignment_containerIndicator = false,
                    Consignment_inlandModeOfTransport = 4, // A
                    Consignment_modeOfTransportAtDestination = 4, // AIR
                    Consignment_grossMass = 5m,
                    Consignment_referenceNumberUCR = "UCR-2025-123456",

                    Consignment_Consignor_identificationNumber = "SI40566935", // ODESÍLATEL
                    Consignment_Consignor_name = "TESTNI POŠILJATELJ D.O.O",
                    Consignment_Consignor_Address_streetAndNumber = "SKLADIŠNA CESTA 134",
                    Consignment_Consignor_Address_country = "SI",
                    Consignment_Consignor_Address_postcode = "1000",
                    Consignment_Consignor_Address_city = "LJUBLJANA",
                    Consignment_Consignee_identificationNumber = "CZ12345678", // PŘÍJEMCE
                    Consignment_Consignee_name = "TESTOVACÍ PŘÍJEMCE S.R.O.",
                    Consignment_Consignee_Address_streetAndNumber = "TESTOVACÍ ULICE 123",
                    Consignment_Consignee_Address_country = "CZ",
                    Consignment_Consignee_Address_postcode = "11000",
                    Consignment_Consignee_Address_city = "PRAHA",

                    Consignment_LocationOfGoods_typeOfLocation = "C",
                    Consignment_LocationOfGoods_qualifierOfIdentification = "Z",
                    Consignment_LocationOfGoods_authorisationNumber = "CZ/AUTH/2025/123",
                    Consignment_LocationOfGoods_UNLocode = "CZSLO",
                    Consignment_LocationOfGoods_Address_streetAndNumber = "SKLADOVÁ ULICE 456",
                    Consignment_LocationOfGoods_Address_postcode = "11000",
                    Consignment_LocationOfGoods_Address_city = "PRAHA",
                    Consignment_LocationOfGoods_Address_country = "CZ",
                    Consignment_LocationOfGoods_ContactPerson_name = "Jan Novák",
                    Consignment_LocationOfGoods_ContactPerson_phoneNumber = "+420123456789",
                    Consignment_LocationOfGoods_ContactPerson_eMailAddress = "jan.novak@mail.example",
                    Authorisation =
                    {
                        new Authorisation
                        {
                            // Every child object below gets its own Guid.NewGuid() value, so no
                            // UUID repeats within one graph or across calls. The first
                            // Authorisation's referenceNumber is the same string as the holder's
                            // identificationNumber. The second differs from it only in its last
                            // digit (…935 versus …936).
                            UUID = Guid.NewGuid(),
                            type = "C503",
                            referenceNumber = "SI40566935"
                        },
                        new Authorisation
                        {
                            UUID = Guid.NewGuid(),
                            type = "C523",
                            referenceNumber = "SI40566936"
                        }
                    },
                    Consignment_DepartureTransportMeans =
                    {
                        new DepartureTransportMeans
                        {
                            // typeOfIdentification is stored as an integer (40 here, 30 in the
                            // next entry), while identificationNumber and nationality are plain
                            // strings. Both transport means carry the same nationality value as
                            // the holder's address country.
                            UUID = Guid.NewGuid(),
                            typeOfIdentification = 40,
                            identificationNumber = "ZBIRNIK",
                            nationality = "SI"
                        },
                        new DepartureTransportMeans
                        {
                            UUID = Guid.NewGuid(),
                            typeOfIdentification = 30, // TRUCK
                            identificationNumber = "TRUCK001",
                            nationality = "SI"
                        }
                    },
                    Consignment_TransportDocument =
                    {
                        new TransportDocument
                        {
                            // The two type codes are written differently: "N740" has a letter
                            // prefix and "705" does not. They are kept exactly as written. Both
                            // reference numbers end in "/2025" and differ only in their last digit
                            // before the slash.
                            UUID = Guid.NewGuid(),
                            type = "N740", // AWB
                            referenceNumber = "882676919771/2025"
                        },
                        new TransportDocument
                        {
                            UUID = Guid.NewGuid(),
                            type = "705",
                            referenceNumber = "882676919772/2025"
                        }
                    },

                    Consignment_SupportingDocument =
                    {
                        new SupportingDocument
                        {
                            // The types "N380" and "270" are the same strings used as documentType
                            // in the RequestedDocument entries at the end. The reference numbers
                            // are consecutive, 6450/2025 and 6451/2025.
                            UUID = Guid.NewGuid(),
                            type = "N380",
                            referenceNumber = "6450/2025"
                        },
                        new SupportingDocument
                        {
                            UUID = Guid.NewGuid(),
                            type = "270",
                            referenceNumber = "6451/2025"
                        }
                    },

                    Consignment_PreviousDocument =
                    {
                        new PreviousDocument
                        {
                            // Both previous-document references share the first 17 characters of
                            // TransitOperation_MRN ("…B4") and end in B3 and B2. Together with the
                            // PreviousENS entries (B1, B0), the five identifiers differ only in
                            // their final character.
                            UUID = Guid.NewGuid(),
                            type = "T2",
                            referenceNumber = "25SI001034542657B3"
                        },
                        new PreviousDocument
                        {
                            UUID = Guid.NewGuid(),
                            type = "T1",
                            referenceNumber = "25SI001034542657B2"
                        }
                    },

                    Consignment_CountryOfRoutingOfConsignment =
                    {
                        new CountryOfRoutingOfConsignment
                        {
                            // Routing order is carried in sequenceNumber (AT = 1, SK = 2) and also
                            // matches the order in which the entries are added. Anything that
                            // sorts by sequenceNumber therefore sees the same order as the
                            // collection.
                            UUID = Guid.NewGuid(),
                            country = "AT",
                            sequenceNumber = 1
                        },
                        new CountryOfRoutingOfConsignment
                        {
                            UUID = Guid.NewGuid(),
                            country = "SK",
                            sequenceNumber = 2
                        }
                    },

                    Consignment_TransportEquipment =
                    {
                        new TransportEquipment
                        {
                            // The two containers are numbered 1 and 2 through sequenceNumber.
                            // Their identification numbers differ only in the last digit (…456 and
                            // …457).
                            UUID = Guid.NewGuid(),
                            containerIdentificationNumber = "CONT123456",
                            sequenceNumber = 1
                        },
                        new TransportEquipment
                        {
                            UUID = Guid.NewGuid(),
                            containerIdentificationNumber = "CONT123457",
                            sequenceNumber = 2
                        }
                    },

                    Consignment_AdditionalInformation =
                    {
                        new AdditionalInformation
                        {
                            // The codes are strings, "30600" and "30601", not numbers, so any
                            // leading zeros or formatting are kept exactly as written. Each text
                            // is a short free-form note.
                            UUID = Guid.NewGuid(),
                            code = "30600",
                            text = "Testovací poznámka 1"
                        },
                        new AdditionalInformation
                        {
                            UUID = Guid.NewGuid(),
                            code = "30601",
                            text = "Testovací poznámka 2"
                        }
                    },

                    Consignment_AdditionalReference =
                    {
                        new AdditionalReference
                        {
                            // Type codes "Y022" and "Y023" and references REF2025001 and
                            // REF2025002 run in pairs that increase by one.
                            UUID = Guid.NewGuid(),
                            type = "Y022",
                            referenceNumber = "REF2025001"
                        },
                        new AdditionalReference
                        {
                            UUID = Guid.NewGuid(),
                            type = "Y023",
                            referenceNumber = "REF2025002"
                        }
                    },

                    Consignment_PreviousENS =
                    {
                        new PreviousENS
                        {
                            // These entries carry a goodsItemNumber (1 and 2) in place of a type.
                            // Their reference numbers follow the same 18-character pattern as the
                            // MRN, ending in B1 and B0.
                            UUID = Guid.NewGuid(),
                            referenceNumber = "25SI001034542657B1",
                            goodsItemNumber = 1
                        },
                        new PreviousENS
                        {
                            UUID = Guid.NewGuid(),
                            referenceNumber = "25SI001034542657B0",
                            goodsItemNumber = 2
                        }
                    },

                    TemporaryStorage_Guarantee_GuaranteeReference =
                    {
                        new GuaranteeReference
                        {
                            // The amounts are decimal literals, so 10000.00m and 5000.00m keep two
                            // decimal places of scale. Their sum is 15000.00. The two GRN strings
                            // differ only in the last digit (…567 and …568).
                            UUID = Guid.NewGuid(),
                            GRN = "25SIGRN001234567",
                            amountToBeCovered = 10000.00m
                        },
                        new GuaranteeReference
                        {
                            UUID = Guid.NewGuid(),
                            GRN = "25SIGRN001234568",
                            amountToBeCovered = 5000.00m
                        }
                    },

                    TypeOfControls =
                    {
                        new TypeOfControls
                        {
                            // The control types "44" and "45" are strings paired with short Czech
                            // descriptions in text. They are stored as given and not checked
                            // against any list here.
                            UUID = Guid.NewGuid(),
                            type = "44", // Dokumentární kontrola pověřeného úředníka země určení, příslušné ke kontrole
                            text = "Dokumentární kontrola"
                        },
                        new TypeOfControls
                        {
                            UUID = Guid.NewGuid(),
                            type = "45",
                            text = "Fyzická kontrola"
                        }
                    },

                    RequestedDocument =
                    {
                        new RequestedDocument
                        {
                            // documentType reuses the SupportingDocument types "N380" and "270" in
                            // the same order. The description field holds identifiers DOC2025001
                            // and DOC2025002 rather than prose.
                            UUID = Guid.NewGuid(),
                            documentType = "N380",
                            description = "DOC2025001"
                        },
                        new RequestedDocument
                        {
                            UUID = Guid.NewGuid(),
                            documentType = "270",
                            description = "DOC2025002"
                        }
                    }
                };
        }
    }
}
