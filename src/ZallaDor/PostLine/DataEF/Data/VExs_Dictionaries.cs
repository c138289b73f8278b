/*
 * Holds one static lookup table that pairs element names from export declaration data with Czech
 * display labels. Example keys are LRN, MRN, Declarant, ConsignmentItem and their camelCase fields
 * such as grossMass or typeOfPackages. The collection initializer builds the table before the
 * field is first read, calling DefaultDictionary's Add once for each pair in the order written.
 * Nothing in this class reads or changes the table after that. Many keys also appear in
 * VManifest_Dictionaries, but the two tables are separate objects and can give different labels
 * for the same key.
 */
namespace ZallaDor.PostLine.DataEF.Data
{
    /// <summary>
    /// The class is static, so it has no instances and only holds NodeTranslations. Names that
    /// start with a capital, such as Declarant or TransportEquipment, are paired with upper-case
    /// headings like DEKLARANT or PŘEPRAVNÍ ZAŘÍZENÍ. camelCase names such as streetAndNumber get
    /// sentence-case labels like Ulice a číslo. Some capitalized keys get neither pattern: UNLocode
    /// maps to Kód UN/LOCODE and UNNumber to OSN číslo. Short identifiers such as LRN, MRN and GNSS
    /// keep the same text as their key.
    /// </summary>
    public static class VExs_Dictionaries
    {
        /// <summary>
        /// The field is public and static but not readonly, so any code can assign a different
        /// table to it, and code that kept the old reference keeps reading the old one. Some keys
        /// share a label: CustomsOfficeOfExit and CustomsOfficeOfExitDeclared both yield CELNÍ ÚŘAD
        /// VÝSTUPU (DEKLAROVANÝ), so the label alone cannot tell them apart. A few values, such as
        /// the one for messageSentToCOExit, are English, and a lookup returns whatever string is
        /// stored. Each pair goes through Add, so what happens on a repeated key depends on
        /// DefaultDictionary.
        /// </summary>
        public static DefaultDictionary NodeTranslations = new DefaultDictionary
        {
            {"ExportOperation",                 "VÝVOZNÍ OPERACE" },
            {"LRN",                             "LRN" },
            {"specificCircumstanceIndicator",   "Ukazatel zvláštních okolností" },
            {"storingFlag",                     "Výstup bude potvrzován v rámci eCM (elektronického leteckého manifestu)" },
            {"MRN",                             "MRN" },
            {"amendmentDateAndTime",            "Datum a čas změny" },
            {"amendmentAcceptanceDateAndTime",  "Datum a čas přijetí změny" },
            {"invalidationDecisionDateAndTime", "Datum a čas rozhodnutí o zrušení" },
            {"invalidationRequestDateAndTime",  "Datum a čas žádosti o zrušení" },
            {"messageSentToCOExit",             "Message sent to CO Exit" },
            {"invalidationReason",              "Důvod zneplatnění" },
            {"declarationAcceptanceDate",       "Datum přijetí" },
            {"CustomsOfficeOfExitDeclared",     "CELNÍ ÚŘAD VÝSTUPU (DEKLAROVANÝ)" },
            {"referenceNumber",                 "Referenční číslo" },
            {"CustomsOfficeOfLodgement",        "CELNÍ ÚŘAD PODÁNÍ" },
            {"Declarant",                       "DEKLARANT" },
            {"identificationNumber",            "Identifikační číslo" },
            {"ContactPerson",                   "KONTAKTNÍ OSOBA" },
            {"name",                            "Jméno" },
            {"phoneNumber",                     "Telefon" },
            {"eMailAddress",                    "E-mail" },
            {"Representative",                  "ZÁSTUPCE" },
            {"status",                          "Status" },
            {"RepresentativeAtLodgement",       "ZÁSTUPCE NA CÚ PODÁNÍ" },
            {"Consignment",                     "ZÁSILKA" },
            {"containerIndicator",              "Ukazatel kontejneru" },
            {"grossMass",                       "Hrubá hmotnost" },
            {"referenceNumberUCR",              "Referenční číslo UCR" },
            {"Carrier",                         "DOPRAVCE" },
            {"Consignor",                       "ODESÍLATEL" },
            {"Address",                         "ADRESA" },
            {"streetAndNumber",                 "Ulice a číslo" },
            {"postcode",                        "PSČ" },
            {"city",                            "Město" },
            {"country",                         "Země" },
            {"Consignee",                       "PŘÍJEMCE" },
            {"AdditionalSupplyChainActor",      "DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE" },
            {"sequenceNumber",                  "Pořadové číslo" },
            {"role",                            "Role" },
            {"TransportEquipment",              "PŘEPRAVNÍ ZAŘÍZENÍ" },
            {"containerIdentificationNumber",   "Identifikační číslo kontejneru" },
            {"numberOfSeals",                   "Počet závěr" },
            {"Seal",                            "ZÁVĚRA" },
            {"identifier",                      "Identifikátor" },
            {"GoodsReference",                  "REFERENČNÍ ČÍSLO ZBOŽÍ" },
            {"declarationGoodsItemNumber",      "Číslo položky" },
            {"LocationOfGoods",                 "UMÍSTĚNÍ ZBOŽÍ" },
            {"typeOfLocation",                  "Typ umístění" },
            {"qualifierOfIdentification",       "Kvalifikátor identifikace" },
            {"authorisationNumber",             "Číslo povolení" },
            {"additionalIdentifier",            "Další identifikátor" },
            {"UNLocode",                        "Kód UN/LOCODE" },
            {"CustomsOffice",                   "CELNÍ ÚŘAD" },
            {"GNSS",                            "GNSS" },
            {"latitude",                        "Zeměpisná šířka" },
            {"longitude",                       "Zeměpisná délka" },
            {"EconomicOperator",                "HOSPODÁŘSKÝ SUBJEKT" },
            {"PostcodeAddress",                 "PSČ ADRESA" },
            {"houseNumber",                     "Číslo domu" },
            {"CountryOfRoutingOfConsignment",   "ZEMĚ NA TRASE ZÁSILKY" },
            {"PreviousDocument",                "PŘEDCHOZÍ DOKLAD" },
            {"type",                            "Druh" },
            {"SupportingDocument",              "PODKLAD" },
            {"TransportDocument","PŘEPRAVNÍ DOKLAD"},
            {"AdditionalReference",             "DALŠÍ DOKLAD" },
            {"issuingCountry","Země vydání"},
            {"AdditionalInformation",           "ZVLÁŠTNÍ ZÁZNAMY" },
            {"code",                            "Kód" },
            {"text",                            "Text" },
            {"TransportCharges",                "PŘEPRAVNÉ" },
            {"methodOfPayment",                 "Způsob platby" },
            {"ConsignmentItem",                 "POLOŽKA ZBOŽÍ" },
            {"Commodity",                       "ZBOŽÍ" },
            {"descriptionOfGoods",              "Popis zboží" },
            {"cusCode",                         "Kód CUS" },
            {"CommodityCode",                   "ZBOŽOVÝ KÓD" },
            {"harmonizedSystemSubHeadingCode",  "Kód položky harmonizovaného systému" },
            {"combinedNomenclatureCode",        "Kód kombinované nomenklatury" },
            {"DangerousGoods",                  "NEBEZPEČNÉ ZBOŽÍ" },
            {"UNNumber",                        "OSN číslo" },
            {"GoodsMeasure",                    "MĚRNÉ JEDNOTKY" },
            {"Packaging",                       "BALENÍ" },
            {"typeOfPackages",                  "Druh nákladových kusů" },
            {"numberOfPackages",                "Počet nákladových kusů" },
            {"shippingMarks",                   "Dopravní označení obalu" },
            {"CustomsOfficeOfExitActual",       "CELNÍ ÚŘAD VÝSTUPU (SKUTEČNÝ)" },
            {"CustomsOfficeOfExit",             "CELNÍ ÚŘAD VÝSTUPU (DEKLAROVANÝ)" },
        };
    }
}
