/*
 * Maps the element names of a customs transit message tree to the Czech labels shown for them.
 * Lookup uses a node's bare name with no parent path. Capitalised names for group nodes such as
 * Consignment or Guarantee map to upper-case section headings, and camel-case names for leaf
 * fields map to sentence-case field labels. A group heading and a field label can therefore differ
 * only by the case of their key, as UnloadingRemark and unloadingRemark do.
 */
namespace ZallaDor.PostLine.DataEF.Data;

/// <summary>
/// Holds one shared static table with no instance state, so any caller that renders node names
/// reads the same mappings.
/// </summary>
public static class TETDU_Dictionaries
{
    /// <summary>
    /// Each generic element name has exactly one entry, so it gets the same label under every
    /// parent. For example, any node called type is shown as "Typ změny" and any node called code
    /// as "Kód události", wherever it sits in the message. Different keys may share a label:
    /// Representative and RepresentativeAtDestination both become "ZÁSTUPCE". A few names map to
    /// themselves, such as GNSS, MRN and LRN. Unlike the constraint-text table, this one passes no
    /// constructor argument, so what an unlisted name returns is left to DefaultDictionary's
    /// parameterless constructor.
    /// </summary>
    public static DefaultDictionary NodeTranslations = new DefaultDictionary()
    {
        // CZ: ZÁSILKY
        { "Consignment" , "ZÁSILKA" },
        { "HouseConsignment" , "DÍLČÍ ZÁSILKA" },
        { "ConsignmentItem" , "POLOŽKA ZÁSILKY" },

        { "customsClearanceMethod", "Způsob proclení" },
        { "goodsItemNumber", "Číslo zbožové položky" },
        { "declarationGoodsItemNumber", "Číslo položky" },
        { "declarationType", "Druh prohlášení" },
        { "countryOfDestination", "Země určení" },
        { "referenceNumberUCR", "Referenční číslo UCR" },

        { "Consignee" , "PŘÍJEMCE" },
        { "identificationNumber" , "Identifikační číslo" },
        { "name" , "Jméno" },

        { "Address", "ADRESA" },
        { "streetAndNumber", "Ulice a číslo" },
        { "postcode", "PSČ" },
        { "city", "Město" },
        { "country", "Země" },
        { "paragraph", "Paragraph" },

        { "AdditionalSupplyChainActor" , "DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE" },
        { "sequenceNumber" , "Pořadové číslo" },
        { "role" , "Role" },

        { "Commodity" , "ZBOŽÍ" },
        { "descriptionOfGoods" , "Popis zboží" },
        { "cusCode" , "Kód CUS" },
        { "CommodityCode" , "ZBOŽOVÝ KÓD" },
        { "harmonizedSystemSubHeadingCode" , "Kód položky harmonizovaného systému" },
        { "combinedNomenclatureCode" , "Kód kombinované nomenklatury" },

        { "GoodsMeasure" , "MĚRNÉ JEDNOTKY" },
        { "grossMass" , "Hrubá hmotnost" },

        { "Packaging" , "BALENÍ" },
        { "typeOfPackages" , "Druh nákladových kusů" },
        { "numberOfPackages" , "Počet nákladových kusů" },
        { "shippingMarks" , "Dopravní označení obalu" },

        { "PreviousDocument" , "PŘEDCHOZÍ DOKLAD" },
        { "type" , "Typ změny" },
        { "referenceNumber" , "Referenční číslo" },
        { "complementOfInformation" , "Doplňkové informace" },

        { "measurementUnitAndQualifier" , "Měrná jednotka a kvalifikátor" },
        { "quantity" , "Množství" },
        { "depreciatedAmountOfGuarantee" , "Odpisovaná výše zajištění" },
        { "authorisationSpecialProcedure" , "Číslo povolení zvláštního režimu, ze kterého je vyskladňováno" },
        { "commodityCodeOfEarlyExportedEqualMaterial" , "Zbožový kód předčasně vyvážené rovnocenné suroviny" },
        { "earlyExportOfEqualMaterial" , "Předčasný vývoz rovnocenného zboží" },
        { "partNumberOfPreviousDocument" , "Doplnění popisu zboží" },

        { "SupportingDocument" , "PODKLAD" },
        { "documentLineItemNumber" , "Pořadové číslo řádku dokumentu" },

        { "TransportDocument" , "PŘEPRAVNÍ DOKLAD" },

        { "AdditionalReference" , "DALŠÍ DOKLAD" },

        { "AdditionalInformation" , "ZVLÁŠTNÍ ZÁZNAMY" },
        { "code" , "Kód události" },
        { "text", "Text" },

        { "TransportCharges" , "PŘEPRAVNÉ" },
        { "methodOfPayment" , "Způsob platby" },
        { "previousRegime", "Předchozí režim" },

        { "Consignor" , "ODESÍLATEL" },

        { "ContactPerson" , "KONTAKTNÍ OSOBA" },
        { "phoneNumber", "Telefon" },
        { "eMailAddress", "E-mail" },

        { "DepartureTransportMeans" , "DOPRAVNÍ PROSTŘEDEK PŘI ODJEZDU" },
        { "typeOfIdentification" , "Druh identifikace" },
        { "nationality" , "Státní příslušnost" },
        { "containerIndicator" , "Ukazatel kontejneru" },

        { "TransportEquipment" , "PŘEPRAVNÍ ZAŘÍZENÍ" },
        { "containerIdentificationNumber" , "Identifikační číslo kontejneru" },
        { "numberOfSeals" , "Počet závěr" },

        { "Seal" , "ZÁVĚRA" },
        { "identifier", "Identifikátor" },

        { "PlaceOfLoading" , "MÍSTO NAKLÁDKY" },
        { "UNLocode" , "Kód UN/LOCODE" },
        { "location", "Umístění" },

        { "Incident" , "UDÁLOST" },
        { "TemporaryStorage", "DOČASNÝ SKLAD" },

        { "Guarantee" , "JISTOTA" },
        { "guaranteeType" , "Druh jistoty" },
        { "otherGuaranteeReference" , "Značka jiné jistoty" },

        { "GuaranteeReference" , "ZNAČKA JISTOTY" },
        { "GRN" , "Referenční číslo jistoty (GRN)" },
        { "accessCode" , "Přístupový kód" },
        { "amountToBeCovered" , "Částka, která má být zajištěna" },
        { "currency", "Měna" },
        { "amount" , "Hodnota záručního dokladu" },

        { "LocationOfGoods" , "UMÍSTĚNÍ ZBOŽÍ" },
        { "typeOfLocation" , "Typ umístění" },
        { "qualifierOfIdentification" , "Kvalifikátor identifikace" },
        { "authorisationNumber" , "Číslo povolení" },
        { "additionalIdentifier" , "Další identifikátor" },

        { "CustomsOffice", "CELNÍ ÚŘAD" },

        { "GNSS" , "GNSS" },
        { "latitude" , "Zeměpisná šířka" },
        { "longitude" , "Zeměpisná délka" },

        { "EconomicOperator" , "HOSPODÁŘSKÝ SUBJEKT" },
        { "PostcodeAddress" , "PSČ ADRESA" },
        { "houseNumber" , "Číslo domu" },

        { "administrativeNumber" , "Číslo jednací" },
        { "MRN" , "MRN" },
        { "TransitOperation" , "TRANZITNÍ OPERACE" },
        { "LRN" , "LRN" },
        { "additionalDeclarationType" , "Doplňkový druh prohlášení" },

        { "releaseDate" , "Datum propuštění" },
        { "refusalOfStorage" , "Datum a čas odmítnutí naskladnění" },
        { "refusalOfStorageText" , "Důvod odmítnutí naskladnění" },
        { "declarationAcceptanceDateAndTime" , "Datum a čas přijetí TCP" },
        { "controlNotificationDateAndTime" , "Datum a čas oznámení kontroly" },
        { "unloadingPermissionDate" , "Unloading permission date" },
        { "writeOffDate" , "Datum vyřízení" },

        { "Authorisation" , "POVOLENÍ" },

        { "CustomsOfficeOfDeparture" , "CÚ ODESLÁNÍ" },
        { "CustomsOfficeOfDestinationDeclared" , "CÚ URČENÍ (DEKLAROVANÝ)" },
        { "arrivalDateAndTimeEstimated" , "Datum a čas příjezdu (předpokládaný)" },
        { "CustomsOfficeOfDestinationActual" , "CÚ URČENÍ (SKUTEČNÝ)" },
        { "HolderOfTheTransitProcedure" , "DRŽITEL REŽIMU TRANZITU" },
        { "Representative" , "ZÁSTUPCE" },
        { "status" , "Status" },

        { "RepresentativeAtDestination" , "ZÁSTUPCE" },
        { "TraderAtDestination" , "OBCHODNÍK V MÍSTĚ URČENÍ" },
        { "communicationLanguageAtDestination" , "Komunikační jazyk v zemi určení" },

        { "Difference" , "ROZDÍLY" },
        { "path" , "Označení elementu" },
        { "oldValue" , "Původní hodnota" },
        { "newValue" , "Nová hodnota" },

        { "UnloadingRemark" , "POZNÁMKY K VYKLÁDCE" },
        { "conform" , "Zboží souhlasí" },
        { "unloadingCompletion" , "Vykládka dokončena" },
        { "unloadingDate" , "Datum vykládky" },
        { "unloadingRemark" , "Poznámky k vykládce" },

        { "Decision" , "Rozhodnutí" },
        { "decisionTimestamp" , "Datum a čas rozhodnutí" },
        { "description" , "Popis rozhodnutí" },
    };
}
