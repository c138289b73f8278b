/*
 * Maps each element path of the CZ087C message, written from the root such as
 * "/Consignment/HouseConsignment/ConsignmentItem/goodsItemNumber", to a ValidationInfo describing
 * how the value there is checked. Each entry gives a required flag, a Range pair, Precision and
 * Scale (set only on decimal fields), the C# data type, the XSD format, an optional regular
 * expression, a codelist name and comma-separated constraint codes. The static field initializer
 * builds the whole table before the field is first read, and entries are found by full path.
 * ElementName repeats across many paths, such as name, city or sequenceNumber under each party, so
 * only the key tells entries apart. Summary holds the Czech label for each field.
 */
using System.Collections.Generic;

namespace ZallaDor.PostLine.DataEF.Validations
{
    using ZallaDor.PostLine.DataEF;
    using ZallaDor.PostLine.ReferenceTables;
    using ZallaDor.PostLine.Tcp.Validation;

    public static partial class CZ087C_Validation
    {
        /// <summary>
        /// Index initializers call the indexer, so a path written twice keeps the later entry
        /// silently, where Add would throw. ValidationType is not unique: "sequenceNumber_15",
        /// "role_2" and "identificationNumber_12" each serve both the consignment-level and the
        /// item-level AdditionalSupplyChainActor paths, with identical settings. Example:
        /// "^[A-Z]{2}[A-Z0-9]{6}$" accepts exactly eight characters, such as "AB12CD34", matching
        /// Range upper bound 8. The latitude pattern accepts "+49.123456": an optional sign, 49, a
        /// dot, then six digits within {5,7}.
        /// </summary>
        public static Dictionary<string, ValidationInfo> ValidationInfoDictionary = new Dictionary<string, ValidationInfo>
        {
            // Administrativní referenční kód (LRN).
            ["/TransitOperation/LRN"] = new ValidationInfo
            {
                ElementName = "LRN", ValidationType = "LRN", Summary = "LRN"
                , Required = true, Range = (1, 22), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = null
            },
            // Druh prohlášení.
            ["/TransitOperation/declarationType"] = new ValidationInfo
            {
                ElementName = "declarationType", ValidationType = "declarationType", Summary = "Druh prohlášení"
                , Required = true, Range = (1, 5), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = "DEKLP3_T", Constraints = "R0601,R0909,R0911,RN037"
            },
            // Doplňkový druh prohlášení.
            ["/TransitOperation/additionalDeclarationType"] = new ValidationInfo
            {
                ElementName = "additionalDeclarationType", ValidationType = "additionalDeclarationType", Summary = "Doplňkový druh prohlášení"
                , Required = true, Range = (-1, 1), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = "^[A-Za-z]$"
                , Codelist = "DODPTYP_T", Constraints = "RN023"
            },
            // Datum propuštění.
            ["/TransitOperation/releaseDate"] = new ValidationInfo
            {
                ElementName = "releaseDate", ValidationType = "releaseDate", Summary = "Datum propuštění"
                , Required = true, Range = (-1, -1), Precision = null, Scale = null
                , DataType = "DateTime", ValidationFormat = "xs:date", RegEx = null
                , Codelist = null, Constraints = "RN003"
            },
            // Odkaz na povolení, které má být citováno.
            ["/Authorisation/referenceNumber"] = new ValidationInfo
            {
                ElementName = "referenceNumber", ValidationType = "referenceNumber", Summary = "Referenční číslo"
                , Required = true, Range = (1, 35), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^\P{Z}(.*\P{Z})?$"
                , Codelist = null, Constraints = "G0033"
            },
            // Referenční číslo CCA, které je odesláváno.
            ["/CustomsOfficeOfDeparture/referenceNumber"] = new ValidationInfo
            {
                ElementName = "referenceNumber", ValidationType = "referenceNumber_1", Summary = "Referenční číslo"
                , Required = true, Range = (-1, 8), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}[A-Z0-9]{6}$"
                , Codelist = "CELU_DEP", Constraints = null
            },
            // Jméno kontaktní osoby.
            ["/CustomsOfficeOfDeparture/ContactPerson/name"] = new ValidationInfo
            {
                ElementName = "name", ValidationType = "name", Summary = "Jméno"
                , Required = false, Range = (1, 70), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = null
            },
            // Telefonní číslo kontaktní osoby.
            ["/CustomsOfficeOfDeparture/ContactPerson/phoneNumber"] = new ValidationInfo
            {
                ElementName = "phoneNumber", ValidationType = "phoneNumber", Summary = "Telefon"
                , Required = false, Range = (1, 35), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = null
            },
            // Adresa elektronické pošty kontaktní osoby.
            ["/CustomsOfficeOfDeparture/ContactPerson/eMailAddress"] = new ValidationInfo
            {
                ElementName = "eMailAddress", ValidationType = "eMailAddress", Summary = "E-mail"
                , Required = false, Range = (0, 256), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:string", RegEx = "^[^@]+@[^\\.]+\\..+$"
                , Codelist = null, Constraints = null
            },
            // Referenční číslo CCA, které je určeno v deklaraci.
            ["/CustomsOfficeOfDestinationDeclared/referenceNumber"] = new ValidationInfo
            {
                ElementName = "referenceNumber", ValidationType = "referenceNumber_2", Summary = "Referenční číslo"
                , Required = true, Range = (-1, 8), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}[A-Z0-9]{6}$"
                , Codelist = "CELU_DES", Constraints = "R0904,R0905"
            },
            // Datum a čas příjezdu (předpokládaný).
            ["/CustomsOfficeOfDestinationDeclared/arrivalDateAndTimeEstimated"] = new ValidationInfo
            {
                ElementName = "arrivalDateAndTimeEstimated", ValidationType = "arrivalDateAndTimeEstimated", Summary = "Datum a čas příjezdu (předpokládaný)"
                , Required = true, Range = (-1, -1), Precision = null, Scale = null
                , DataType = "DateTime", ValidationFormat = "xs:dateTime", RegEx = null
                , Codelist = null, Constraints = "B1903,G0002,R0004"
            },
            // Referenční číslo CCA, které je odeslaváno.
            ["/CustomsOfficeOfDestinationActual/referenceNumber"] = new ValidationInfo
            {
                ElementName = "referenceNumber", ValidationType = "referenceNumber_3", Summary = "Referenční číslo"
                , Required = true, Range = (-1, 8), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}[A-Z0-9]{6}$"
                , Codelist = "CELU_DES", Constraints = "RN045"
            },
            // Identifikační číslo
            ["/HolderOfTheTransitProcedure/identificationNumber"] = new ValidationInfo
            {
                ElementName = "identificationNumber", ValidationType = "identificationNumber", Summary = "Identifikační číslo"
                , Required = true, Range = (1, 17), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "G0120,R0850"
            },
            // Jméno kontaktní osoby.
            ["/HolderOfTheTransitProcedure/ContactPerson/name"] = new ValidationInfo
            {
                ElementName = "name", ValidationType = "name_1", Summary = "Jméno"
                , Required = true, Range = (1, 70), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = null
            },
            // Telefonní číslo kontaktní osoby.
            ["/HolderOfTheTransitProcedure/ContactPerson/phoneNumber"] = new ValidationInfo
            {
                ElementName = "phoneNumber", ValidationType = "phoneNumber_1", Summary = "Telefon"
                , Required = true, Range = (1, 35), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = null
            },
            // Adresa elektronické pošty kontaktní osoby.
            ["/HolderOfTheTransitProcedure/ContactPerson/eMailAddress"] = new ValidationInfo
            {
                ElementName = "eMailAddress", ValidationType = "eMailAddress_1", Summary = "E-mail"
                , Required = false, Range = (0, 256), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:string", RegEx = "^[^@]+@[^\\.]+\\..+$"
                , Codelist = null, Constraints = "G0002"
            },
            // Identifikační číslo zástupce.
            ["/Representative/identificationNumber"] = new ValidationInfo
            {
                ElementName = "identificationNumber", ValidationType = "identificationNumber_1", Summary = "Identifikační číslo"
                , Required = true, Range = (1, 17), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "R0850,RN012"
            },
            // Status zástupce.
            ["/Representative/status"] = new ValidationInfo
            {
                ElementName = "status", ValidationType = "status", Summary = "Status"
                , Required = true, Range = (0, 9), Precision = null, Scale = null
                , DataType = "int", ValidationFormat = "xs:unsignedByte", RegEx = null
                , Codelist = "TYPZAST_T", Constraints = null
            },
            // Jméno kontaktní osoby.
            ["/Representative/ContactPerson/name"] = new ValidationInfo
            {
                ElementName = "name", ValidationType = "name_2", Summary = "Jméno"
                , Required = true, Range = (1, 70), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = null
            },
            // Telefonní číslo kontaktní osoby.
            ["/Representative/ContactPerson/phoneNumber"] = new ValidationInfo
            {
                ElementName = "phoneNumber", ValidationType = "phoneNumber_2", Summary = "Telefon"
                , Required = true, Range = (1, 35), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = null
            },
            // Adresa elektronické pošty kontaktní osoby.
            ["/Representative/ContactPerson/eMailAddress"] = new ValidationInfo
            {
                ElementName = "eMailAddress", ValidationType = "eMailAddress_2", Summary = "E-mail"
                , Required = false, Range = (0, 256), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:string", RegEx = "^[^@]+@[^\\.]+\\..+$"
                , Codelist = null, Constraints = "G0002"
            },
            // Identifikační číslo zástupce v zemi určení.
            ["/RepresentativeAtDestination/identificationNumber"] = new ValidationInfo
            {
                ElementName = "identificationNumber", ValidationType = "identificationNumber_2", Summary = "Identifikační číslo"
                , Required = true, Range = (1, 17), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "R0850,RN012"
            },
            // Status zástupce.
            ["/RepresentativeAtDestination/status"] = new ValidationInfo
            {
                ElementName = "status", ValidationType = "status_1", Summary = "Status"
                , Required = true, Range = (0, 9), Precision = null, Scale = null
                , DataType = "int", ValidationFormat = "xs:unsignedByte", RegEx = null
                , Codelist = "TYPZAST_T", Constraints = null
            },
            // Jméno kontaktní osoby.
            ["/RepresentativeAtDestination/ContactPerson/name"] = new ValidationInfo
            {
                ElementName = "name", ValidationType = "name_3", Summary = "Jméno"
                , Required = true, Range = (1, 70), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = null
            },
            // Telefonní číslo kontaktní osoby.
            ["/RepresentativeAtDestination/ContactPerson/phoneNumber"] = new ValidationInfo
            {
                ElementName = "phoneNumber", ValidationType = "phoneNumber_3", Summary = "Telefon"
                , Required = true, Range = (1, 35), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = null
            },
            // Adresa elektronické pošty kontaktní osoby.
            ["/RepresentativeAtDestination/ContactPerson/eMailAddress"] = new ValidationInfo
            {
                ElementName = "eMailAddress", ValidationType = "eMailAddress_3", Summary = "E-mail"
                , Required = false, Range = (0, 256), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:string", RegEx = "^[^@]+@[^\\.]+\\..+$"
                , Codelist = null, Constraints = "G0002"
            },
            // Země určení, pokud je dopravní prostředek využíván k dopravě zboží pouze na část
            // cesty.
            ["/Consignment/countryOfDestination"] = new ValidationInfo
            {
                ElementName = "countryOfDestination", ValidationType = "countryOfDestination", Summary = "Země určení"
                , Required = false, Range = (-1, 2), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}$"
                , Codelist = "ZEME_T", Constraints = "C0343"
            },
            // Ukazatel aktivního kontejneru v době příjezdu.
            ["/Consignment/containerIndicator"] = new ValidationInfo
            {
                ElementName = "containerIndicator", ValidationType = "containerIndicator", Summary = "Ukazatel kontejneru"
                , Required = false, Range = (-1, -1), Precision = null, Scale = null
                , DataType = "bool", ValidationFormat = "xs:boolean", RegEx = null
                , Codelist = null, Constraints = "C0822,G0332"
            },
            // Hrubá hmotnost
            ["/Consignment/grossMass"] = new ValidationInfo
            {
                ElementName = "grossMass", ValidationType = "grossMass", Summary = "Hrubá hmotnost"
                , Required = false, Range = (0.000001M, 9999999999999999m), Precision = 16, Scale = 6
                , DataType = "decimal", ValidationFormat = "xs:decimal", RegEx = @"^[0-9\-\+\.]+$"
                , Codelist = null, Constraints = "R0994"
            },
            // Referenční číslo UCR vysílatele.
            ["/Consignment/referenceNumberUCR"] = new ValidationInfo
            {
                ElementName = "referenceNumberUCR", ValidationType = "referenceNumberUCR", Summary = "Referenční číslo UCR"
                , Required = false, Range = (1, 35), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[ -~]{1,35}$"
                , Codelist = null, Constraints = "C0502,G0002"
            },
            // Identifikační číslo.
            ["/Consignment/Consignor/identificationNumber"] = new ValidationInfo
            {
                ElementName = "identificationNumber", ValidationType = "identificationNumber_3", Summary = "Identifikační číslo"
                , Required = false, Range = (1, 17), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "R0850"
            },
            // Jméno
            ["/Consignment/Consignor/name"] = new ValidationInfo
            {
                ElementName = "name", ValidationType = "name_4", Summary = "Jméno"
                , Required = false, Range = (1, 70), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "C0250"
            },
            // Ulice a číslo.
            ["/Consignment/Consignor/Address/streetAndNumber"] = new ValidationInfo
            {
                ElementName = "streetAndNumber", ValidationType = "streetAndNumber", Summary = "Ulice a číslo"
                , Required = true, Range = (1, 70), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = null
            },
            // PSČ.
            ["/Consignment/Consignor/Address/postcode"] = new ValidationInfo
            {
                ElementName = "postcode", ValidationType = "postcode", Summary = "PSČ"
                , Required = false, Range = (1, 17), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "C0505"
            },
            // Město
            ["/Consignment/Consignor/Address/city"] = new ValidationInfo
            {
                ElementName = "city", ValidationType = "city", Summary = "Město"
                , Required = true, Range = (1, 35), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = null
            },
            // Země
            ["/Consignment/Consignor/Address/country"] = new ValidationInfo
            {
                ElementName = "country", ValidationType = "country", Summary = "Země"
                , Required = true, Range = (-1, 2), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}$"
                , Codelist = "ZEMADR2_T", Constraints = null
            },
            // Jméno kontaktní osoby.
            ["/Consignment/Consignor/ContactPerson/name"] = new ValidationInfo
            {
                ElementName = "name", ValidationType = "name_5", Summary = "Jméno"
                , Required = true, Range = (1, 70), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = null
            },
            // Telefonní číslo kontaktní osoby.
            ["/Consignment/Consignor/ContactPerson/phoneNumber"] = new ValidationInfo
            {
                ElementName = "phoneNumber", ValidationType = "phoneNumber_4", Summary = "Telefon"
                , Required = true, Range = (1, 35), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = null
            },
            // Adresa elektronické pošty kontaktní osoby.
            ["/Consignment/Consignor/ContactPerson/eMailAddress"] = new ValidationInfo
            {
                ElementName = "eMailAddress", ValidationType = "eMailAddress_4", Summary = "E-mail"
                , Required = false, Range = (0, 256), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:string", RegEx = "^[^@]+@[^\\.]+\\..+$"
                , Codelist = null, Constraints = "G0002"
            },
            // Identifikační číslo.
            ["/Consignment/Consignee/identificationNumber"] = new ValidationInfo
            {
                ElementName = "identificationNumber", ValidationType = "identificationNumber_4", Summary = "Identifikační číslo"
                , Required = false, Range = (1, 17), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "R0850,R0851"
            },
            // Jméno
            ["/Consignment/Consignee/name"] = new ValidationInfo
            {
                ElementName = "name", ValidationType = "name_6", Summary = "Jméno"
                , Required = false, Range = (1, 70), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "C0250"
            },
            // Ulice a číslo.
            ["/Consignment/Consignee/Address/streetAndNumber"] = new ValidationInfo
            {
                ElementName = "streetAndNumber", ValidationType = "streetAndNumber_1", Summary = "Ulice a číslo"
                , Required = true, Range = (1, 70), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = null
            },
            // PSČ.
            ["/Consignment/Consignee/Address/postcode"] = new ValidationInfo
            {
                ElementName = "postcode", ValidationType = "postcode_1", Summary = "PSČ"
                , Required = false, Range = (1, 17), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "C0505"
            },
            // Město
            ["/Consignment/Consignee/Address/city"] = new ValidationInfo
            {
                ElementName = "city", ValidationType = "city_1", Summary = "Město"
                , Required = true, Range = (1, 35), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = null
            },
            // Země
            ["/Consignment/Consignee/Address/country"] = new ValidationInfo
            {
                ElementName = "country", ValidationType = "country_1", Summary = "Země"
                , Required = true, Range = (-1, 2), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}$"
                , Codelist = "ZEMADR2_T", Constraints = null
            },
            // Pořadové číslo
            ["/Consignment/AdditionalSupplyChainActor/sequenceNumber"] = new ValidationInfo
            {
                ElementName = "sequenceNumber", ValidationType = "sequenceNumber_15", Summary = "Pořadové číslo"
                , Required = true, Range = (1, 99999), Precision = null, Scale = null
                , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null
                , Codelist = null, Constraints = "R0987"
            },
            // Role
            ["/Consignment/AdditionalSupplyChainActor/role"] = new ValidationInfo
            {
                ElementName = "role", ValidationType = "role_2", Summary = "Role"
                , Required = true, Range = (1, 3), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = "^[A-Za-z]{1,3}$"
                , Codelist = "ROLUCDOR", Constraints = null
            },
            // Identifikační číslo.
            ["/Consignment/AdditionalSupplyChainActor/identificationNumber"] = new ValidationInfo
            {
                ElementName = "identificationNumber", ValidationType = "identificationNumber_12", Summary = "Identifikační číslo"
                , Required = true, Range = (3, 17), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = "^[A-Z]{2}[!-~]{1,15}$"
                , Codelist = null, Constraints = "G0002,G0201,R0840"
            },
            // Pořadové číslo
            ["/Consignment/TransportEquipment/sequenceNumber"] = new ValidationInfo
            {
                ElementName = "sequenceNumber", ValidationType = "sequenceNumber_1", Summary = "Pořadové číslo"
                , Required = true, Range = (1, 99999), Precision = null, Scale = null
                , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null
                , Codelist = null, Constraints = "R0987"
            },
            // Identifikační číslo kontejneru
            ["/Consignment/TransportEquipment/containerIdentificationNumber"] = new ValidationInfo
            {
                ElementName = "containerIdentificationNumber", ValidationType = "containerIdentificationNumber", Summary = "Identifikační číslo kontejneru"
                , Required = false, Range = (1, 17), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[ -~]{1,17}$"
                , Codelist = null, Constraints = "C0055,G0002"
            },
            // Počet závěr
            ["/Consignment/TransportEquipment/numberOfSeals"] = new ValidationInfo
            {
                ElementName = "numberOfSeals", ValidationType = "numberOfSeals", Summary = "Počet závěr"
                , Required = false, Range = (0, 9999), Precision = null, Scale = null
                , DataType = "int", ValidationFormat = "xs:unsignedShort", RegEx = null
                , Codelist = null, Constraints = "G0021,R0165,R0448"
            },
            // Pořadové číslo
            ["/Consignment/TransportEquipment/Seal/sequenceNumber"] = new ValidationInfo
            {
                ElementName = "sequenceNumber", ValidationType = "sequenceNumber_2", Summary = "Pořadové číslo"
                , Required = true, Range = (1, 99999), Precision = null, Scale = null
                , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null
                , Codelist = null, Constraints = "R0987"
            },
            // Identifikátor
            ["/Consignment/TransportEquipment/Seal/identifier"] = new ValidationInfo
            {
                ElementName = "identifier", ValidationType = "identifier", Summary = "Identifikátor"
                , Required = true, Range = (1, 20), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "R0107"
            },
            // Druh identifikace
            ["/Consignment/DepartureTransportMeans/typeOfIdentification"] = new ValidationInfo
            {
                ElementName = "typeOfIdentification", ValidationType = "typeOfIdentification", Summary = "Druh identifikace"
                , Required = true, Range = (10, 99), Precision = null, Scale = null
                , DataType = "int", ValidationFormat = "xs:unsignedByte", RegEx = null
                , Codelist = "TYPIDEZD_T", Constraints = null
            },
            // Identifikační číslo
            ["/Consignment/DepartureTransportMeans/identificationNumber"] = new ValidationInfo
            {
                ElementName = "identificationNumber", ValidationType = "identificationNumber_6", Summary = "Identifikační číslo"
                , Required = true, Range = (1, 35), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "R0473"
            },
            // Státní příslušnost
            ["/Consignment/DepartureTransportMeans/nationality"] = new ValidationInfo
            {
                ElementName = "nationality", ValidationType = "nationality", Summary = "Státní příslušnost"
                , Required = true, Range = (-1, 2), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}$"
                , Codelist = "STATPRIS", Constraints = null
            },
            // Kód UN/LOCODE
            ["/Consignment/PlaceOfLoading/UNLocode"] = new ValidationInfo
            {
                ElementName = "UNLocode", ValidationType = "UNLocode", Summary = "Kód UN/LOCODE"
                , Required = false, Range = (1, 17), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = "UNLOCEXT", Constraints = null
            },
            // Země
            ["/Consignment/PlaceOfLoading/country"] = new ValidationInfo
            {
                ElementName = "country", ValidationType = "country_2", Summary = "Země"
                , Required = false, Range = (-1, 2), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}$"
                , Codelist = "ZEME_T", Constraints = "C0387"
            },
            // Umístění
            ["/Consignment/PlaceOfLoading/location"] = new ValidationInfo
            {
                ElementName = "location", ValidationType = "location", Summary = "Umístění"
                , Required = false, Range = (1, 35), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "C0387"
            },
            // Pořadové číslo
            ["/Consignment/PreviousDocument/sequenceNumber"] = new ValidationInfo
            {
                ElementName = "sequenceNumber", ValidationType = "sequenceNumber_17", Summary = "Pořadové číslo"
                , Required = true, Range = (1, 99999), Precision = null, Scale = null
                , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null
                , Codelist = null, Constraints = "R0987"
            },
            // Druh
            ["/Consignment/PreviousDocument/type"] = new ValidationInfo
            {
                ElementName = "type", ValidationType = "type_8", Summary = "Druh"
                , Required = true, Range = (-1, 4), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = "DOKPRE3_T", Constraints = "G0057"
            },
            // Referenční číslo
            ["/Consignment/PreviousDocument/referenceNumber"] = new ValidationInfo
            {
                ElementName = "referenceNumber", ValidationType = "referenceNumber_12", Summary = "Referenční číslo"
                , Required = true, Range = (1, 70), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "G0321,RN071"
            },
            // Doplňkové informace
            ["/Consignment/PreviousDocument/complementOfInformation"] = new ValidationInfo
            {
                ElementName = "complementOfInformation", ValidationType = "complementOfInformation_4", Summary = "Doplňkové informace"
                , Required = false, Range = (1, 35), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = null
            },
            // Pořadové číslo
            ["/Consignment/SupportingDocument/sequenceNumber"] = new ValidationInfo
            {
                ElementName = "sequenceNumber", ValidationType = "sequenceNumber_18", Summary = "Pořadové číslo"
                , Required = true, Range = (1, 99999), Precision = null, Scale = null
                , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null
                , Codelist = null, Constraints = "R0987"
            },
            // Druh
            ["/Consignment/SupportingDocument/type"] = new ValidationInfo
            {
                ElementName = "type", ValidationType = "type_9", Summary = "Druh"
                , Required = true, Range = (-1, 4), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = "DRUPODKL_T", Constraints = "G0057"
            },
            // Referenční číslo
            ["/Consignment/SupportingDocument/referenceNumber"] = new ValidationInfo
            {
                ElementName = "referenceNumber", ValidationType = "referenceNumber_13", Summary = "Referenční číslo"
                , Required = true, Range = (1, 70), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "G0321,G0414"
            },
            // Pořadové číslo řádku dokumentu
            ["/Consignment/SupportingDocument/documentLineItemNumber"] = new ValidationInfo
            {
                ElementName = "documentLineItemNumber", ValidationType = "documentLineItemNumber_2", Summary = "Pořadové číslo řádku dokumentu"
                , Required = false, Range = (1, 99999), Precision = null, Scale = null
                , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null
                , Codelist = null, Constraints = null
            },
            // Doplňkové informace
            ["/Consignment/SupportingDocument/complementOfInformation"] = new ValidationInfo
            {
                ElementName = "complementOfInformation", ValidationType = "complementOfInformation_5", Summary = "Doplňkové informace"
                , Required = false, Range = (1, 35), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = null
            },
            // Pořadové číslo
            ["/Consignment/TransportDocument/sequenceNumber"] = new ValidationInfo
            {
                ElementName = "sequenceNumber", ValidationType = "sequenceNumber_19", Summary = "Pořadové číslo"
                , Required = true, Range = (1, 99999), Precision = null, Scale = null
                , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null
                , Codelist = null, Constraints = "R0987"
            },
            // Druh
            ["/Consignment/TransportDocument/type"] = new ValidationInfo
            {
                ElementName = "type", ValidationType = "type_10", Summary = "Druh"
                , Required = false, Range = (-1, 4), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = "TYPRDOK_T", Constraints = "G0057"
            },
            // Referenční číslo
            ["/Consignment/TransportDocument/referenceNumber"] = new ValidationInfo
            {
                ElementName = "referenceNumber", ValidationType = "referenceNumber_14", Summary = "Referenční číslo"
                , Required = false, Range = (1, 70), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "G0321"
            },
            // Pořadové číslo
            ["/Consignment/AdditionalReference/sequenceNumber"] = new ValidationInfo
            {
                ElementName = "sequenceNumber", ValidationType = "sequenceNumber_20", Summary = "Pořadové číslo"
                , Required = true, Range = (1, 99999), Precision = null, Scale = null
                , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null
                , Codelist = null, Constraints = "R0987"
            },
            // Druh
            ["/Consignment/AdditionalReference/type"] = new ValidationInfo
            {
                ElementName = "type", ValidationType = "type_11", Summary = "Druh"
                , Required = true, Range = (-1, 4), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = "DALPOD_T", Constraints = "G0057"
            },
            // Referenční číslo
            ["/Consignment/AdditionalReference/referenceNumber"] = new ValidationInfo
            {
                ElementName = "referenceNumber", ValidationType = "referenceNumber_15", Summary = "Referenční číslo"
                , Required = false, Range = (1, 70), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "C0015,G0050,G0321,G0424,R0023"
            },
            // Pořadové číslo
            ["/Consignment/AdditionalInformation/sequenceNumber"] = new ValidationInfo
            {
                ElementName = "sequenceNumber", ValidationType = "sequenceNumber_21", Summary = "Pořadové číslo"
                , Required = true, Range = (1, 99999), Precision = null, Scale = null
                , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null
                , Codelist = null, Constraints = "R0987"
            },
            // Kód
            ["/Consignment/AdditionalInformation/code"] = new ValidationInfo
            {
                ElementName = "code", ValidationType = "code_1", Summary = "Kód"
                , Required = true, Range = (-1, 5), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = "ZVLZAZ3_T", Constraints = "G0057,R3061"
            },
            // Text
            ["/Consignment/AdditionalInformation/text"] = new ValidationInfo
            {
                ElementName = "text", ValidationType = "text_1", Summary = "Text"
                , Required = false, Range = (1, 512), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:normalizedString", RegEx = null
                , Codelist = null, Constraints = null
            },
            // Pořadové číslo
            ["/Consignment/HouseConsignment/sequenceNumber"] = new ValidationInfo
            {
                ElementName = "sequenceNumber", ValidationType = "sequenceNumber_8", Summary = "Pořadové číslo"
                , Required = true, Range = (1, 99999), Precision = null, Scale = null
                , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null
                , Codelist = null, Constraints = "R0987"
            },
            // Země určení, pokud se výčet vztahuje pouze na část jízdy.
            ["/Consignment/HouseConsignment/countryOfDestination"] = new ValidationInfo
            {
                ElementName = "countryOfDestination", ValidationType = "countryOfDestination_1", Summary = "Země určení"
                , Required = false, Range = (-1, 2), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}$"
                , Codelist = "ZEME_T", Constraints = "C0343,G0062,G0113"
            },
            // Hrubá hmotnost
            ["/Consignment/HouseConsignment/grossMass"] = new ValidationInfo
            {
                ElementName = "grossMass", ValidationType = "grossMass_1", Summary = "Hrubá hmotnost"
                , Required = false, Range = (0.000001M, 9999999999999999m), Precision = 16, Scale = 6
                , DataType = "decimal", ValidationFormat = "xs:decimal", RegEx = @"^[0-9\-\+\.]+$"
                , Codelist = null, Constraints = "R0983"
            },
            // Referenční číslo UCR vysílatele.
            ["/Consignment/HouseConsignment/referenceNumberUCR"] = new ValidationInfo
            {
                ElementName = "referenceNumberUCR", ValidationType = "referenceNumberUCR_1", Summary = "Referenční číslo UCR"
                , Required = false, Range = (1, 35), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[ -~]{1,35}$"
                , Codelist = null, Constraints = "C0502,G0002,R0506"
            },
            // Identifikační číslo.
            ["/Consignment/HouseConsignment/Consignor/identificationNumber"] = new ValidationInfo
            {
                ElementName = "identificationNumber", ValidationType = "identificationNumber_7", Summary = "Identifikační číslo"
                , Required = false, Range = (1, 17), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "R0850"
            },
            // Jméno
            ["/Consignment/HouseConsignment/Consignor/name"] = new ValidationInfo
            {
                ElementName = "name", ValidationType = "name_7", Summary = "Jméno"
                , Required = false, Range = (1, 70), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "C0250"
            },
            // Ulice a číslo.
            ["/Consignment/HouseConsignment/Consignor/Address/streetAndNumber"] = new ValidationInfo
            {
                ElementName = "streetAndNumber", ValidationType = "streetAndNumber_2", Summary = "Ulice a číslo"
                , Required = true, Range = (1, 70), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = null
            },
            // PSČ.
            ["/Consignment/HouseConsignment/Consignor/Address/postcode"] = new ValidationInfo
            {
                ElementName = "postcode", ValidationType = "postcode_2", Summary = "PSČ"
                , Required = false, Range = (1, 17), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "C0505"
            },
            // Město
            ["/Consignment/HouseConsignment/Consignor/Address/city"] = new ValidationInfo
            {
                ElementName = "city", ValidationType = "city_2", Summary = "Město"
                , Required = true, Range = (1, 35), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = null
            },
            // Země
            ["/Consignment/HouseConsignment/Consignor/Address/country"] = new ValidationInfo
            {
                ElementName = "country", ValidationType = "country_3", Summary = "Země"
                , Required = true, Range = (-1, 2), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}$"
                , Codelist = "ZEMADR2_T", Constraints = null
            },
            // Jméno kontaktní osoby.
            ["/Consignment/HouseConsignment/Consignor/ContactPerson/name"] = new ValidationInfo
            {
                ElementName = "name", ValidationType = "name_8", Summary = "Jméno"
                , Required = true, Range = (1, 70), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = null
            },
            // Telefonní číslo kontaktní osoby.
            ["/Consignment/HouseConsignment/Consignor/ContactPerson/phoneNumber"] = new ValidationInfo
            {
                ElementName = "phoneNumber", ValidationType = "phoneNumber_5", Summary = "Telefon"
                , Required = true, Range = (1, 35), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = null
            },
            // Adresa elektronické pošty kontaktní osoby.
            ["/Consignment/HouseConsignment/Consignor/ContactPerson/eMailAddress"] = new ValidationInfo
            {
                ElementName = "eMailAddress", ValidationType = "eMailAddress_5", Summary = "E-mail"
                , Required = false, Range = (0, 256), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:string", RegEx = "^[^@]+@[^\\.]+\\..+$"
                , Codelist = null, Constraints = "G0002"
            },
            // Identifikační číslo.
            ["/Consignment/HouseConsignment/Consignee/identificationNumber"] = new ValidationInfo
            {
                ElementName = "identificationNumber", ValidationType = "identificationNumber_8", Summary = "Identifikační číslo"
                , Required = false, Range = (1, 17), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "R0850,R0851"
            },
            // Jméno
            ["/Consignment/HouseConsignment/Consignee/name"] = new ValidationInfo
            {
                ElementName = "name", ValidationType = "name_9", Summary = "Jméno"
                , Required = false, Range = (1, 70), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "C0250"
            },
            // Ulice a číslo.
            ["/Consignment/HouseConsignment/Consignee/Address/streetAndNumber"] = new ValidationInfo
            {
                ElementName = "streetAndNumber", ValidationType = "streetAndNumber_3", Summary = "Ulice a číslo"
                , Required = true, Range = (1, 70), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = null
            },
            // PSČ.
            ["/Consignment/HouseConsignment/Consignee/Address/postcode"] = new ValidationInfo
            {
                ElementName = "postcode", ValidationType = "postcode_3", Summary = "PSČ"
                , Required = false, Range = (1, 17), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "C0505"
            },
            // Město
            ["/Consignment/HouseConsignment/Consignee/Address/city"] = new ValidationInfo
            {
                ElementName = "city", ValidationType = "city_3", Summary = "Město"
                , Required = true, Range = (1, 35), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = null
            },
            // Země
            ["/Consignment/HouseConsignment/Consignee/Address/country"] = new ValidationInfo
            {
                ElementName = "country", ValidationType = "country_4", Summary = "Země"
                , Required = true, Range = (-1, 2), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}$"
                , Codelist = "ZEMADR2_T", Constraints = null
            },
            // Pořadové číslo
            ["/Consignment/HouseConsignment/AdditionalSupplyChainActor/sequenceNumber"] = new ValidationInfo
            {
                ElementName = "sequenceNumber", ValidationType = "sequenceNumber_9", Summary = "Pořadové číslo"
                , Required = true, Range = (1, 99999), Precision = null, Scale = null
                , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null
                , Codelist = null, Constraints = "R0987"
            },
            // Role
            ["/Consignment/HouseConsignment/AdditionalSupplyChainActor/role"] = new ValidationInfo
            {
                ElementName = "role", ValidationType = "role_1", Summary = "Role"
                , Required = true, Range = (1, 3), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = "^[A-Za-z]{1,3}$"
                , Codelist = "ROLUCDOR", Constraints = null
            },
            // Identifikační číslo.
            ["/Consignment/HouseConsignment/AdditionalSupplyChainActor/identificationNumber"] = new ValidationInfo
            {
                ElementName = "identificationNumber", ValidationType = "identificationNumber_9", Summary = "Identifikační číslo"
                , Required = true, Range = (3, 17), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = "^[A-Z]{2}[!-~]{1,15}$"
                , Codelist = null, Constraints = "G0002,G0201,R0840"
            },
            // Pořadové číslo
            ["/Consignment/HouseConsignment/DepartureTransportMeans/sequenceNumber"] = new ValidationInfo
            {
                ElementName = "sequenceNumber", ValidationType = "sequenceNumber_10", Summary = "Pořadové číslo"
                , Required = true, Range = (1, 99999), Precision = null, Scale = null
                , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null
                , Codelist = null, Constraints = "R0987"
            },
            // Druh identifikace
            ["/Consignment/HouseConsignment/DepartureTransportMeans/typeOfIdentification"] = new ValidationInfo
            {
                ElementName = "typeOfIdentification", ValidationType = "typeOfIdentification_1", Summary = "Druh identifikace"
                , Required = true, Range = (10, 99), Precision = null, Scale = null
                , DataType = "int", ValidationFormat = "xs:unsignedByte", RegEx = null
                , Codelist = "TYPIDEZD_T", Constraints = "R0472,R0474,R0476"
            },
            // Identifikační číslo
            ["/Consignment/HouseConsignment/DepartureTransportMeans/identificationNumber"] = new ValidationInfo
            {
                ElementName = "identificationNumber", ValidationType = "identificationNumber_10", Summary = "Identifikační číslo"
                , Required = true, Range = (1, 35), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "R0473"
            },
            // Státní příslušnost.
            ["/Consignment/HouseConsignment/DepartureTransportMeans/nationality"] = new ValidationInfo
            {
                ElementName = "nationality", ValidationType = "nationality_1", Summary = "Státní příslušnost"
                , Required = true, Range = (-1, 2), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}$"
                , Codelist = "STATPRIS", Constraints = null
            },
            // Pořadové číslo
            ["/Consignment/HouseConsignment/PreviousDocument/sequenceNumber"] = new ValidationInfo
            {
                ElementName = "sequenceNumber", ValidationType = "sequenceNumber_11", Summary = "Pořadové číslo"
                , Required = true, Range = (1, 99999), Precision = null, Scale = null
                , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null
                , Codelist = null, Constraints = "R0987"
            },
            // Druh
            ["/Consignment/HouseConsignment/PreviousDocument/type"] = new ValidationInfo
            {
                ElementName = "type", ValidationType = "type_4", Summary = "Druh"
                , Required = true, Range = (-1, 4), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = "PREVYVDOK", Constraints = null
            },
            // Referenční číslo
            ["/Consignment/HouseConsignment/PreviousDocument/referenceNumber"] = new ValidationInfo
            {
                ElementName = "referenceNumber", ValidationType = "referenceNumber_8", Summary = "Referenční číslo"
                , Required = true, Range = (1, 70), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "R0416"
            },
            // Doplňkové informace
            ["/Consignment/HouseConsignment/PreviousDocument/complementOfInformation"] = new ValidationInfo
            {
                ElementName = "complementOfInformation", ValidationType = "complementOfInformation_2", Summary = "Doplňkové informace"
                , Required = false, Range = (1, 35), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = null
            },
            // Pořadové číslo
            ["/Consignment/HouseConsignment/SupportingDocument/sequenceNumber"] = new ValidationInfo
            {
                ElementName = "sequenceNumber", ValidationType = "sequenceNumber_12", Summary = "Pořadové číslo"
                , Required = true, Range = (1, 99999), Precision = null, Scale = null
                , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null
                , Codelist = null, Constraints = "R0987"
            },
            // Druh
            ["/Consignment/HouseConsignment/SupportingDocument/type"] = new ValidationInfo
            {
                ElementName = "type", ValidationType = "type_5", Summary = "Druh"
                , Required = true, Range = (-1, 4), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = "DRUPODKL_T", Constraints = "G0057"
            },
            // Referenční číslo
            ["/Consignment/HouseConsignment/SupportingDocument/referenceNumber"] = new ValidationInfo
            {
                ElementName = "referenceNumber", ValidationType = "referenceNumber_9", Summary = "Referenční číslo"
                , Required = true, Range = (1, 70), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "G0321"
            },
            // Pořadové číslo řádku dokumentu
            ["/Consignment/HouseConsignment/SupportingDocument/documentLineItemNumber"] = new ValidationInfo
            {
                ElementName = "documentLineItemNumber", ValidationType = "documentLineItemNumber_1", Summary = "Pořadové číslo řádku dokumentu"
                , Required = false, Range = (1, 99999), Precision = null, Scale = null
                , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null
                , Codelist = null, Constraints = null
            },
            // Doplňkové informace
            ["/Consignment/HouseConsignment/SupportingDocument/complementOfInformation"] = new ValidationInfo
            {
                ElementName = "complementOfInformation", ValidationType = "complementOfInformation_3", Summary = "Doplňkové informace"
                , Required = false, Range = (1, 35), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = null
            },
            // Pořadové číslo
            ["/Consignment/HouseConsignment/TransportDocument/sequenceNumber"] = new ValidationInfo
            {
                ElementName = "sequenceNumber", ValidationType = "sequenceNumber_13", Summary = "Pořadové číslo"
                , Required = true, Range = (1, 99999), Precision = null, Scale = null
                , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null
                , Codelist = null, Constraints = "R0987"
            },
            // Druh
            ["/Consignment/HouseConsignment/TransportDocument/type"] = new ValidationInfo
            {
                ElementName = "type", ValidationType = "type_6", Summary = "Druh"
                , Required = true, Range = (-1, 4), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = "TYPRDOK_T", Constraints = "G0057"
            },
            // Referenční číslo
            ["/Consignment/HouseConsignment/TransportDocument/referenceNumber"] = new ValidationInfo
            {
                ElementName = "referenceNumber", ValidationType = "referenceNumber_10", Summary = "Referenční číslo"
                , Required = true, Range = (1, 70), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "G0321"
            },
            // Pořadové číslo
            ["/Consignment/HouseConsignment/AdditionalReference/sequenceNumber"] = new ValidationInfo
            {
                ElementName = "sequenceNumber", ValidationType = "sequenceNumber_14", Summary = "Pořadové číslo"
                , Required = true, Range = (1, 99999), Precision = null, Scale = null
                , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null
                , Codelist = null, Constraints = "R0987"
            },
            // Druh
            ["/Consignment/HouseConsignment/AdditionalReference/type"] = new ValidationInfo
            {
                ElementName = "type", ValidationType = "type_7", Summary = "Druh"
                , Required = true, Range = (-1, 4), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = "DALPOD_T", Constraints = "G0057"
            },
            // Referenční číslo
            ["/Consignment/HouseConsignment/AdditionalReference/referenceNumber"] = new ValidationInfo
            {
                ElementName = "referenceNumber", ValidationType = "referenceNumber_11", Summary = "Referenční číslo"
                , Required = false, Range = (1, 70), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "G0321"
            },
            // Číslo zbožové položky
            ["/Consignment/HouseConsignment/ConsignmentItem/goodsItemNumber"] = new ValidationInfo
            {
                ElementName = "goodsItemNumber", ValidationType = "goodsItemNumber", Summary = "Číslo zbožové položky"
                , Required = true, Range = (1, 99999), Precision = null, Scale = null
                , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null
                , Codelist = null, Constraints = "G0072,R0988"
            },
            // Číslo položky
            ["/Consignment/HouseConsignment/ConsignmentItem/declarationGoodsItemNumber"] = new ValidationInfo
            {
                ElementName = "declarationGoodsItemNumber", ValidationType = "declarationGoodsItemNumber", Summary = "Číslo položky"
                , Required = true, Range = (1, 1999), Precision = null, Scale = null
                , DataType = "int", ValidationFormat = "xs:unsignedShort", RegEx = null
                , Codelist = null, Constraints = "G0005,R0007"
            },
            // Druh prohlášení k dané položce
            ["/Consignment/HouseConsignment/ConsignmentItem/declarationType"] = new ValidationInfo
            {
                ElementName = "declarationType", ValidationType = "declarationType_1", Summary = "Druh prohlášení"
                , Required = false, Range = (1, 5), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = "DRDEKPOL", Constraints = "C0045,R0601"
            },
            // Země určení, pokud se výčet vztahuje pouze na část jízdy.
            ["/Consignment/HouseConsignment/ConsignmentItem/countryOfDestination"] = new ValidationInfo
            {
                ElementName = "countryOfDestination", ValidationType = "countryOfDestination_2", Summary = "Země určení"
                , Required = false, Range = (-1, 2), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}$"
                , Codelist = "ZEME_T", Constraints = "C0343,R0507"
            },
            // Referenční číslo UCR vysílatele.
            ["/Consignment/HouseConsignment/ConsignmentItem/referenceNumberUCR"] = new ValidationInfo
            {
                ElementName = "referenceNumberUCR", ValidationType = "referenceNumberUCR_2", Summary = "Referenční číslo UCR"
                , Required = false, Range = (1, 35), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[ -~]{1,35}$"
                , Codelist = null, Constraints = "C0502,G0002,R0507"
            },
            // Identifikační číslo.
            ["/Consignment/HouseConsignment/ConsignmentItem/Consignee/identificationNumber"] = new ValidationInfo
            {
                ElementName = "identificationNumber", ValidationType = "identificationNumber_11", Summary = "Identifikační číslo"
                , Required = false, Range = (1, 17), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "R0850,R0851"
            },
            // Jméno
            ["/Consignment/HouseConsignment/ConsignmentItem/Consignee/name"] = new ValidationInfo
            {
                ElementName = "name", ValidationType = "name_10", Summary = "Jméno"
                , Required = false, Range = (1, 70), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "B1821"
            },
            // Ulice a číslo.
            ["/Consignment/HouseConsignment/ConsignmentItem/Consignee/Address/streetAndNumber"] = new ValidationInfo
            {
                ElementName = "streetAndNumber", ValidationType = "streetAndNumber_4", Summary = "Ulice a číslo"
                , Required = true, Range = (1, 70), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = null
            },
            // PSČ.
            ["/Consignment/HouseConsignment/ConsignmentItem/Consignee/Address/postcode"] = new ValidationInfo
            {
                ElementName = "postcode", ValidationType = "postcode_4", Summary = "PSČ"
                , Required = false, Range = (1, 17), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = null
            },
            // Město
            ["/Consignment/HouseConsignment/ConsignmentItem/Consignee/Address/city"] = new ValidationInfo
            {
                ElementName = "city", ValidationType = "city_4", Summary = "Město"
                , Required = true, Range = (1, 35), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = null
            },
            // Země
            ["/Consignment/HouseConsignment/ConsignmentItem/Consignee/Address/country"] = new ValidationInfo
            {
                ElementName = "country", ValidationType = "country_5", Summary = "Země"
                , Required = true, Range = (-1, 2), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}$"
                , Codelist = "ZEMADR2_T", Constraints = null
            },
            // Paragraph
            ["/Consignment/HouseConsignment/ConsignmentItem/paragraph"] = new ValidationInfo
            {
                ElementName = "paragraph", ValidationType = "paragraph", Summary = "Paragraph"
                , Required = false, Range = (1, 100), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:string", RegEx = null
                , Codelist = null, Constraints = null
            },
            // Pořadové číslo
            ["/Consignment/HouseConsignment/ConsignmentItem/AdditionalSupplyChainActor/sequenceNumber"] = new ValidationInfo
            {
                ElementName = "sequenceNumber", ValidationType = "sequenceNumber_15", Summary = "Pořadové číslo"
                , Required = true, Range = (1, 99999), Precision = null, Scale = null
                , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null
                , Codelist = null, Constraints = "R0987"
            },
            // Role
            ["/Consignment/HouseConsignment/ConsignmentItem/AdditionalSupplyChainActor/role"] = new ValidationInfo
            {
                ElementName = "role", ValidationType = "role_2", Summary = "Role"
                , Required = true, Range = (1, 3), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = "^[A-Za-z]{1,3}$"
                , Codelist = "ROLUCDOR", Constraints = null
            },
            // Identifikační číslo.
            ["/Consignment/HouseConsignment/ConsignmentItem/AdditionalSupplyChainActor/identificationNumber"] = new ValidationInfo
            {
                ElementName = "identificationNumber", ValidationType = "identificationNumber_12", Summary = "Identifikační číslo"
                , Required = true, Range = (3, 17), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = "^[A-Z]{2}[!-~]{1,15}$"
                , Codelist = null, Constraints = "G0002,G0201,R0840"
            },
            // Popis zboží
            ["/Consignment/HouseConsignment/ConsignmentItem/Commodity/descriptionOfGoods"] = new ValidationInfo
            {
                ElementName = "descriptionOfGoods", ValidationType = "descriptionOfGoods", Summary = "Popis zboží"
                , Required = true, Range = (1, 512), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:normalizedString", RegEx = null
                , Codelist = null, Constraints = null
            },
            // Kód CUS
            ["/Consignment/HouseConsignment/ConsignmentItem/Commodity/cusCode"] = new ValidationInfo
            {
                ElementName = "cusCode", ValidationType = "cusCode", Summary = "Kód CUS"
                , Required = false, Range = (-1, 9), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = "CUSKOD", Constraints = "G0301"
            },
            // Kód položky harmonizovaného systému
            ["/Consignment/HouseConsignment/ConsignmentItem/Commodity/CommodityCode/harmonizedSystemSubHeadingCode"] = new ValidationInfo
            {
                ElementName = "harmonizedSystemSubHeadingCode", ValidationType = "harmonizedSystemSubHeadingCode", Summary = "Kód položky harmonizovaného systému"
                , Required = true, Range = (-1, 6), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = "HS6", Constraints = null
            },
            // Doplňkový kód kombinované nomenklatury
            ["/Consignment/HouseConsignment/ConsignmentItem/Commodity/CommodityCode/combinedNomenclatureCode"] = new ValidationInfo
            {
                ElementName = "combinedNomenclatureCode", ValidationType = "combinedNomenclatureCode", Summary = "Kód kombinované nomenklatury"
                , Required = false, Range = (-1, 2), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "R0060"
            },
            // Hrubá hmotnost
            ["/Consignment/HouseConsignment/ConsignmentItem/Commodity/GoodsMeasure/grossMass"] = new ValidationInfo
            {
                ElementName = "grossMass", ValidationType = "grossMass_2", Summary = "Hrubá hmotnost"
                , Required = false, Range = (0, 9999999999999999m), Precision = 16, Scale = 6
                , DataType = "decimal", ValidationFormat = "xs:decimal", RegEx = @"^[0-9\-\+\.]+$"
                , Codelist = null, Constraints = "G0021,R0221"
            },
            // Pořadové číslo
            ["/Consignment/HouseConsignment/ConsignmentItem/Packaging/sequenceNumber"] = new ValidationInfo
            {
                ElementName = "sequenceNumber", ValidationType = "sequenceNumber_16", Summary = "Pořadové číslo"
                , Required = true, Range = (1, 99999), Precision = null, Scale = null
                , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null
                , Codelist = null, Constraints = "R0987"
            },
            // Druh nákladových kusů
            ["/Consignment/HouseConsignment/ConsignmentItem/Packaging/typeOfPackages"] = new ValidationInfo
            {
                ElementName = "typeOfPackages", ValidationType = "typeOfPackages", Summary = "Druh nákladových kusů"
                , Required = true, Range = (-1, 2), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = "BALENI", Constraints = null
            },
            // Počet nákladových kusů
            ["/Consignment/HouseConsignment/ConsignmentItem/Packaging/numberOfPackages"] = new ValidationInfo
            {
                ElementName = "numberOfPackages", ValidationType = "numberOfPackages", Summary = "Počet nákladových kusů"
                , Required = false, Range = (0, 99999999), Precision = null, Scale = null
                , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null
                , Codelist = null, Constraints = "C0060,G0021,R0364"
            },
            // Dopravní označení obalu
            ["/Consignment/HouseConsignment/ConsignmentItem/Packaging/shippingMarks"] = new ValidationInfo
            {
                ElementName = "shippingMarks", ValidationType = "shippingMarks", Summary = "Dopravní označení obalu"
                , Required = false, Range = (1, 512), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:normalizedString", RegEx = null
                , Codelist = null, Constraints = "C0060,G0024"
            },
            // Pořadové číslo
            ["/Consignment/HouseConsignment/ConsignmentItem/PreviousDocument/sequenceNumber"] = new ValidationInfo
            {
                ElementName = "sequenceNumber", ValidationType = "sequenceNumber_17", Summary = "Pořadové číslo"
                , Required = true, Range = (1, 99999), Precision = null, Scale = null
                , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null
                , Codelist = null, Constraints = "R0987"
            },
            // Druh
            ["/Consignment/HouseConsignment/ConsignmentItem/PreviousDocument/type"] = new ValidationInfo
            {
                ElementName = "type", ValidationType = "type_8", Summary = "Druh"
                , Required = true, Range = (-1, 4), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = "DOKPRE3_T", Constraints = "G0057"
            },
            // Referenční číslo
            ["/Consignment/HouseConsignment/ConsignmentItem/PreviousDocument/referenceNumber"] = new ValidationInfo
            {
                ElementName = "referenceNumber", ValidationType = "referenceNumber_12", Summary = "Referenční číslo"
                , Required = true, Range = (1, 70), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "G0321,RN071"
            },
            // Doplňkové informace
            ["/Consignment/HouseConsignment/ConsignmentItem/PreviousDocument/complementOfInformation"] = new ValidationInfo
            {
                ElementName = "complementOfInformation", ValidationType = "complementOfInformation_4", Summary = "Doplňkové informace"
                , Required = false, Range = (1, 35), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = null
            },
            // Pořadové číslo
            ["/Consignment/HouseConsignment/ConsignmentItem/SupportingDocument/sequenceNumber"] = new ValidationInfo
            {
                ElementName = "sequenceNumber", ValidationType = "sequenceNumber_18", Summary = "Pořadové číslo"
                , Required = true, Range = (1, 99999), Precision = null, Scale = null
                , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null
                , Codelist = null, Constraints = "R0987"
            },
            // Druh
            ["/Consignment/HouseConsignment/ConsignmentItem/SupportingDocument/type"] = new ValidationInfo
            {
                ElementName = "type", ValidationType = "type_9", Summary = "Druh"
                , Required = true, Range = (-1, 4), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = "DRUPODKL_T", Constraints = "G0057"
            },
            // Referenční číslo
            ["/Consignment/HouseConsignment/ConsignmentItem/SupportingDocument/referenceNumber"] = new ValidationInfo
            {
                ElementName = "referenceNumber", ValidationType = "referenceNumber_13", Summary = "Referenční číslo"
                , Required = true, Range = (1, 70), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "G0321,G0414"
            },
            // Pořadové číslo řádku dokumentu
            ["/Consignment/HouseConsignment/ConsignmentItem/SupportingDocument/documentLineItemNumber"] = new ValidationInfo
            {
                ElementName = "documentLineItemNumber", ValidationType = "documentLineItemNumber_2", Summary = "Pořadové číslo řádku dokumentu"
                , Required = false, Range = (1, 99999), Precision = null, Scale = null
                , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null
                , Codelist = null, Constraints = null
            },
            // Doplňkové informace
            ["/Consignment/HouseConsignment/ConsignmentItem/SupportingDocument/complementOfInformation"] = new ValidationInfo
            {
                ElementName = "complementOfInformation", ValidationType = "complementOfInformation_5", Summary = "Doplňkové informace"
                , Required = false, Range = (1, 35), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = null
            },
            // Pořadové číslo
            ["/Consignment/HouseConsignment/ConsignmentItem/TransportDocument/sequenceNumber"] = new ValidationInfo
            {
                ElementName = "sequenceNumber", ValidationType = "sequenceNumber_19", Summary = "Pořadové číslo"
                , Required = true, Range = (1, 99999), Precision = null, Scale = null
                , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null
                , Codelist = null, Constraints = "R0987"
            },
            // Druh
            ["/Consignment/HouseConsignment/ConsignmentItem/TransportDocument/type"] = new ValidationInfo
            {
                ElementName = "type", ValidationType = "type_10", Summary = "Druh"
                , Required = false, Range = (-1, 4), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = "TYPRDOK_T", Constraints = "G0057"
            },
            // Referenční číslo
            ["/Consignment/HouseConsignment/ConsignmentItem/TransportDocument/referenceNumber"] = new ValidationInfo
            {
                ElementName = "referenceNumber", ValidationType = "referenceNumber_14", Summary = "Referenční číslo"
                , Required = false, Range = (1, 70), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "G0321"
            },
            // Pořadové číslo
            ["/Consignment/HouseConsignment/ConsignmentItem/AdditionalReference/sequenceNumber"] = new ValidationInfo
            {
                ElementName = "sequenceNumber", ValidationType = "sequenceNumber_20", Summary = "Pořadové číslo"
                , Required = true, Range = (1, 99999), Precision = null, Scale = null
                , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null
                , Codelist = null, Constraints = "R0987"
            },
            // Druh
            ["/Consignment/HouseConsignment/ConsignmentItem/AdditionalReference/type"] = new ValidationInfo
            {
                ElementName = "type", ValidationType = "type_11", Summary = "Druh"
                , Required = true, Range = (-1, 4), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = "DALPOD_T", Constraints = "G0057"
            },
            // Referenční číslo
            ["/Consignment/HouseConsignment/ConsignmentItem/AdditionalReference/referenceNumber"] = new ValidationInfo
            {
                ElementName = "referenceNumber", ValidationType = "referenceNumber_15", Summary = "Referenční číslo"
                , Required = false, Range = (1, 70), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "C0015,G0050,G0321,G0424,R0023"
            },
            // Pořadové číslo
            ["/Consignment/HouseConsignment/ConsignmentItem/AdditionalInformation/sequenceNumber"] = new ValidationInfo
            {
                ElementName = "sequenceNumber", ValidationType = "sequenceNumber_21", Summary = "Pořadové číslo"
                , Required = true, Range = (1, 99999), Precision = null, Scale = null
                , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null
                , Codelist = null, Constraints = "R0987"
            },
            // Kód
            ["/Consignment/HouseConsignment/ConsignmentItem/AdditionalInformation/code"] = new ValidationInfo
            {
                ElementName = "code", ValidationType = "code_1", Summary = "Kód"
                , Required = true, Range = (-1, 5), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = "ZVLZAZ3_T", Constraints = "G0057,R3061"
            },
            // Text
            ["/Consignment/HouseConsignment/ConsignmentItem/AdditionalInformation/text"] = new ValidationInfo
            {
                ElementName = "text", ValidationType = "text_1", Summary = "Text"
                , Required = false, Range = (1, 512), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:normalizedString", RegEx = null
                , Codelist = null, Constraints = null
            },
            // Způsob platby poplatků (CCA 8).
            ["/Consignment/HouseConsignment/ConsignmentItem/TransportCharges/methodOfPayment"] = new ValidationInfo
            {
                ElementName = "methodOfPayment", ValidationType = "methodOfPayment", Summary = "Způsob platby"
                , Required = true, Range = (-1, 1), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = "^[A-Z]*$"
                , Codelist = "PLATPRE", Constraints = null
            },
            // Kód události
            ["/Consignment/Incident/code"] = new ValidationInfo
            {
                ElementName = "code", ValidationType = "code_2", Summary = "Kód události"
                , Required = true, Range = (0, 9), Precision = null, Scale = null
                , DataType = "int", ValidationFormat = "xs:unsignedByte", RegEx = null
                , Codelist = "KODUDAL", Constraints = null
            },
            // Text
            ["/Consignment/Incident/text"] = new ValidationInfo
            {
                ElementName = "text", ValidationType = "text_2", Summary = "Text"
                , Required = true, Range = (1, 512), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:normalizedString", RegEx = null
                , Codelist = null, Constraints = null
            },
            // Druh jistoty.
            ["/TemporaryStorage/Guarantee/guaranteeType"] = new ValidationInfo
            {
                ElementName = "guaranteeType", ValidationType = "guaranteeType", Summary = "Druh jistoty"
                , Required = false, Range = (1, 4), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:string", RegEx = null
                , Codelist = "JISTOTA", Constraints = "RN028,RN035"
            },
            // Značka jiné jistoty.
            ["/TemporaryStorage/Guarantee/otherGuaranteeReference"] = new ValidationInfo
            {
                ElementName = "otherGuaranteeReference", ValidationType = "otherGuaranteeReference", Summary = "Značka jiné jistoty"
                , Required = false, Range = (1, 35), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "CN130,RN055"
            },
            // Pořadové číslo
            ["/TemporaryStorage/Guarantee/GuaranteeReference/sequenceNumber"] = new ValidationInfo
            {
                ElementName = "sequenceNumber", ValidationType = "sequenceNumber_22", Summary = "Pořadové číslo"
                , Required = true, Range = (1, 99999), Precision = null, Scale = null
                , DataType = "int", ValidationFormat = "xs:unsignedInt", RegEx = null
                , Codelist = null, Constraints = "R0987"
            },
            // Referenční číslo jistoty (GRN).
            ["/TemporaryStorage/Guarantee/GuaranteeReference/GRN"] = new ValidationInfo
            {
                ElementName = "GRN", ValidationType = "GRN", Summary = "Referenční číslo jistoty (GRN)"
                , Required = false, Range = (1, 24), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[0-9]{2}[A-Z]{2}[A-Z0-9]{12}[0-9]([A-Z0-9]{7})?$"
                , Codelist = null, Constraints = "CN037,G0002,GRN,RN318"
            },
            // Přístupový kód.
            ["/TemporaryStorage/Guarantee/GuaranteeReference/accessCode"] = new ValidationInfo
            {
                ElementName = "accessCode", ValidationType = "accessCode", Summary = "Přístupový kód"
                , Required = false, Range = (-1, 4), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "CN037"
            },
            // Částka, která má být zajištěna.
            ["/TemporaryStorage/Guarantee/GuaranteeReference/amountToBeCovered"] = new ValidationInfo
            {
                ElementName = "amountToBeCovered", ValidationType = "amountToBeCovered", Summary = "Částka, která má být zajištěna"
                , Required = true, Range = (0.01M, 99999999999999.99m), Precision = 16, Scale = 2
                , DataType = "decimal", ValidationFormat = "xs:decimal", RegEx = @"^[0-9\-\+\.]+$"
                , Codelist = null, Constraints = "G0021"
            },
            // Měna v trojznaku
            ["/TemporaryStorage/Guarantee/GuaranteeReference/currency"] = new ValidationInfo
            {
                ElementName = "currency", ValidationType = "currency", Summary = "Měna"
                , Required = true, Range = (-1, 3), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Za-z]{3}$"
                , Codelist = "MENAEURO", Constraints = "RN009"
            },
            // Hodnota záručního dokladu.
            ["/TemporaryStorage/Guarantee/GuaranteeReference/amount"] = new ValidationInfo
            {
                ElementName = "amount", ValidationType = "amount", Summary = "Hodnota záručního dokladu"
                , Required = false, Range = (0.01M, 99999999999999.99m), Precision = 16, Scale = 2
                , DataType = "decimal", ValidationFormat = "xs:decimal", RegEx = @"^[0-9\-\+\.]+$"
                , Codelist = null, Constraints = "CN086"
            },
            // Umístění zboží.
            ["/TemporaryStorage/LocationOfGoods/typeOfLocation"] = new ValidationInfo
            {
                ElementName = "typeOfLocation", ValidationType = "typeOfLocation", Summary = "Typ umístění"
                , Required = true, Range = (-1, 1), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = "^[A-Za-z]$"
                , Codelist = "TYPUMIST", Constraints = "RN043"
            },
            // Kvalifikátor identifikace
            ["/TemporaryStorage/LocationOfGoods/qualifierOfIdentification"] = new ValidationInfo
            {
                ElementName = "qualifierOfIdentification", ValidationType = "qualifierOfIdentification", Summary = "Kvalifikátor identifikace"
                , Required = true, Range = (-1, 1), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = "^[A-Za-z]$"
                , Codelist = "KVIDEN", Constraints = "G0500,RN053"
            },
            // Číslo povolení.
            ["/TemporaryStorage/LocationOfGoods/authorisationNumber"] = new ValidationInfo
            {
                ElementName = "authorisationNumber", ValidationType = "authorisationNumber", Summary = "Číslo povolení"
                , Required = false, Range = (6, 35), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "C0394,RN027,RN029"
            },
            // Indikátor dalšího upřesnění
            ["/TemporaryStorage/LocationOfGoods/additionalIdentifier"] = new ValidationInfo
            {
                ElementName = "additionalIdentifier", ValidationType = "additionalIdentifier", Summary = "Další identifikátor"
                , Required = false, Range = (1, 4), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "C0671"
            },
            // Kód UN/LOCODE
            ["/TemporaryStorage/LocationOfGoods/UNLocode"] = new ValidationInfo
            {
                ElementName = "UNLocode", ValidationType = "UNLocode_1", Summary = "Kód UN/LOCODE"
                , Required = false, Range = (1, 17), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = "UNLOCEXT", Constraints = "C0394"
            },
            // Referenční číslo CCA
            ["/TemporaryStorage/LocationOfGoods/CustomsOffice/referenceNumber"] = new ValidationInfo
            {
                ElementName = "referenceNumber", ValidationType = "referenceNumber_16", Summary = "Referenční číslo"
                , Required = true, Range = (-1, 8), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}[A-Z0-9]{6}$"
                , Codelist = "CELU_DEP", Constraints = null
            },
            // Zeměpisná šířka
            ["/TemporaryStorage/LocationOfGoods/GNSS/latitude"] = new ValidationInfo
            {
                ElementName = "latitude", ValidationType = "latitude", Summary = "Zeměpisná šířka"
                , Required = true, Range = (0, 17), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[+-]?([0-8]?[0-9]\.[0-9]{5,7}|90.000000?0?)$"
                , Codelist = null, Constraints = "G0002,G0014"
            },
            // Zeměpisná délka
            ["/TemporaryStorage/LocationOfGoods/GNSS/longitude"] = new ValidationInfo
            {
                ElementName = "longitude", ValidationType = "longitude", Summary = "Zeměpisná délka"
                , Required = true, Range = (0, 17), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[+-]?((0?[0-9]?|1[0-7])[0-9]\.[0-9]{5,7}|180.000000?0?)$"
                , Codelist = null, Constraints = "G0002,G0014"
            },
            // Identifikační číslo.
            ["/TemporaryStorage/LocationOfGoods/EconomicOperator/identificationNumber"] = new ValidationInfo
            {
                ElementName = "identificationNumber", ValidationType = "identificationNumber_13", Summary = "Identifikační číslo"
                , Required = true, Range = (1, 17), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "RN041"
            },
            // Ulice a číslo.
            ["/TemporaryStorage/LocationOfGoods/Address/streetAndNumber"] = new ValidationInfo
            {
                ElementName = "streetAndNumber", ValidationType = "streetAndNumber_5", Summary = "Ulice a číslo"
                , Required = true, Range = (1, 70), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = null
            },
            // PSČ.
            ["/TemporaryStorage/LocationOfGoods/Address/postcode"] = new ValidationInfo
            {
                ElementName = "postcode", ValidationType = "postcode_5", Summary = "PSČ"
                , Required = false, Range = (1, 17), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "C0505"
            },
            // Město
            ["/TemporaryStorage/LocationOfGoods/Address/city"] = new ValidationInfo
            {
                ElementName = "city", ValidationType = "city_5", Summary = "Město"
                , Required = true, Range = (1, 35), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = null
            },
            // Země
            ["/TemporaryStorage/LocationOfGoods/Address/country"] = new ValidationInfo
            {
                ElementName = "country", ValidationType = "country_6", Summary = "Země"
                , Required = true, Range = (-1, 2), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}$"
                , Codelist = "ZEME9", Constraints = null
            },
            // Číslo domu
            ["/TemporaryStorage/LocationOfGoods/PostcodeAddress/houseNumber"] = new ValidationInfo
            {
                ElementName = "houseNumber", ValidationType = "houseNumber", Summary = "Číslo domu"
                , Required = false, Range = (1, 17), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "C0382"
            },
            // PSČ
            ["/TemporaryStorage/LocationOfGoods/PostcodeAddress/postcode"] = new ValidationInfo
            {
                ElementName = "postcode", ValidationType = "postcode_6", Summary = "PSČ"
                , Required = true, Range = (1, 17), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = null
            },
            // Země
            ["/TemporaryStorage/LocationOfGoods/PostcodeAddress/country"] = new ValidationInfo
            {
                ElementName = "country", ValidationType = "country_7", Summary = "Země"
                , Required = true, Range = (-1, 2), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}$"
                , Codelist = "ZEMPSC", Constraints = null
            },
            // Jméno kontaktní osoby.
            ["/TemporaryStorage/LocationOfGoods/ContactPerson/name"] = new ValidationInfo
            {
                ElementName = "name", ValidationType = "name_11", Summary = "Jméno"
                , Required = true, Range = (1, 70), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = null
            },
            // Telefonní číslo kontaktní osoby.
            ["/TemporaryStorage/LocationOfGoods/ContactPerson/phoneNumber"] = new ValidationInfo
            {
                ElementName = "phoneNumber", ValidationType = "phoneNumber_6", Summary = "Telefon"
                , Required = true, Range = (1, 35), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = null
            },
            // Adresa elektronické pošty kontaktní osoby.
            ["/TemporaryStorage/LocationOfGoods/ContactPerson/eMailAddress"] = new ValidationInfo
            {
                ElementName = "eMailAddress", ValidationType = "eMailAddress_6", Summary = "E-mail"
                , Required = false, Range = (0, 256), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:string", RegEx = "^[^@]+@[^\\.]+\\..+$"
                , Codelist = null, Constraints = "G0002"
            },
            // Identifikační číslo.
            ["/TraderAtDestination/identificationNumber"] = new ValidationInfo
            {
                ElementName = "identificationNumber", ValidationType = "identificationNumber_14", Summary = "Identifikační číslo"
                , Required = true, Range = (1, 17), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = "R0850"
            },
            // Komunikační jazyk v zemi určení.
            ["/TraderAtDestination/communicationLanguageAtDestination"] = new ValidationInfo
            {
                ElementName = "communicationLanguageAtDestination", ValidationType = "communicationLanguageAtDestination", Summary = "Komunikační jazyk v zemi určení"
                , Required = false, Range = (-1, 2), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = "^[A-Za-z]{2}$"
                , Codelist = "JAZYKCS", Constraints = "G0100"
            },
            // Jméno
            ["/TraderAtDestination/name"] = new ValidationInfo
            {
                ElementName = "name", ValidationType = "name_12", Summary = "Jméno"
                , Required = false, Range = (1, 70), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = null
            },
            // Ulice a číslo.
            ["/TraderAtDestination/Address/streetAndNumber"] = new ValidationInfo
            {
                ElementName = "streetAndNumber", ValidationType = "streetAndNumber_6", Summary = "Ulice a číslo"
                , Required = false, Range = (1, 70), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = null
            },
            // PSČ.
            ["/TraderAtDestination/Address/postcode"] = new ValidationInfo
            {
                ElementName = "postcode", ValidationType = "postcode_7", Summary = "PSČ"
                , Required = false, Range = (1, 17), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = null
            },
            // Město
            ["/TraderAtDestination/Address/city"] = new ValidationInfo
            {
                ElementName = "city", ValidationType = "city_6", Summary = "Město"
                , Required = false, Range = (1, 35), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = null
                , Codelist = null, Constraints = null
            },
            // Země
            ["/TraderAtDestination/Address/country"] = new ValidationInfo
            {
                ElementName = "country", ValidationType = "country_8", Summary = "Země"
                , Required = false, Range = (-1, 2), Precision = null, Scale = null
                , DataType = "string", ValidationFormat = "xs:token", RegEx = @"^[A-Z]{2}$"
                , Codelist = "ZEMADR2_T", Constraints = null
            },
        };
    }
}
