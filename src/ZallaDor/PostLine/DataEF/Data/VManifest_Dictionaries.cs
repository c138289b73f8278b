/*
 * Holds one static lookup table that pairs element names from manifest data with display labels,
 * most of them Czech. The data covers the manifest header with departure and airport fields,
 * ManifestItem, ActiveBorderTransportMeans, CustomsData and FunctionalError. The collection
 * initializer calls DefaultDictionary's Add for each pair, in the order written, before the field
 * is first read. The table is a separate object from the one in VExs_Dictionaries. Shared keys
 * such as grossMass or Consignee carry the same text in both. declarationGoodsItemNumber, however,
 * maps to Číslo položky deklarace here but to Číslo položky in the export table.
 */
namespace ZallaDor.PostLine.DataEF.Data
{
    /// <summary>
    /// The class is static, so it cannot be instantiated and only holds NodeTranslations.
    /// Capitalized keys such as LayoverAirports, GoodsShipment and CustomsData map to upper-case
    /// headings, but ExitCarrier maps to Dopravce na výstupu in sentence case. Three labels are
    /// English text: departureAirportCode, destinationAirportCode and
    /// harmonizedSystemSubHeadingCode. The last of these gets a Czech label in the export table.
    /// The keys FunctionalError, errorPointer, errorCode, errorReason and originalAttributeValue
    /// hold labels for error details rather than for manifest content.
    /// </summary>
    public static class VManifest_Dictionaries
    {
        /// <summary>
        /// Like its counterpart, the field is public, static and assignable, so replacing it
        /// changes what every later reader sees. Some keys share a label:
        /// manifestCancelRequestDateAndTime and manifestCancelDateAndTime both map to Datum žádosti
        /// o zrušení. Likewise, manifestCancelRequestReason and manifestCancelReason both map to
        /// Důvod žádosti o zrušení, so a shown label does not reveal which key of each pair it came
        /// from. Keys with underscores, such as MRN_LRN_NoWriteOff and LRN_ETD, are stored exactly
        /// as written. What happens on a repeated key rests on DefaultDictionary's Add.
        /// </summary>
        public static DefaultDictionary NodeTranslations = new DefaultDictionary
        {
            {"ExportOperation",                     "VÝVOZNÍ OPERACE" },
            {"manifestNumber",                      "Číslo manifestu" },
            {"departureDateAndTimeActual",          "Datum a čas skutečného odletu" },
            {"amendmentAfterDeparture",             "Oprava po odletu" },
            {"totalNumberOfPackages",               "Celkový počet balení" },
            {"departureAirportCode",                "Departure airport code" },
            {"destinationAirportCode",              "Destination airport code" },
            {"totalNumberOfManifestItems",          "Celkový počet položek manifestu" },
            {"departurePermissionDateAndTime",      "Datum a čas povolení odletu" },
            {"manifestReferenceNumber",             "Referenční číslo manifestu" },
            {"departureRejectionDateAndTime",       "Datum a čas zákazu odletu" },
            {"depatureRejectionReason",             "Důvod nepovolení odletu" },
            {"sealRequest",                         "Žádost o celní závěru" },
            {"responseTimeout",                     "Časový limit odezvy" },
            {"departureReceiptRegistrationDateAndTime","Datum a čas registrace potvrzení odletu" },
            {"presentationOfTheGoodsDateAndTime",   "Předpokládaný datum a čas předložení" },
            {"manifestRegistrationDate",            "Datum registrace manifestu" },
            {"manifestRejectionDate",               "Datum odmítnutí manifestu" },
            {"manifestRejectionReason",             "Důvod odmítnutí manifestu" },
            {"manifestCancelRequestDateAndTime",    "Datum žádosti o zrušení" },
            {"manifestCancelRequestReason",         "Důvod žádosti o zrušení" },
            {"manifestCancelDateAndTime",           "Datum žádosti o zrušení" },
            {"manifestCancelReason",                "Důvod žádosti o zrušení" },
            {"CustomsOfficeOfExitActual",           "CELNÍ ÚŘAD VÝSTUPU (SKUTEČNÝ)" },
            {"referenceNumber",                     "Referenční číslo" },
            {"ExitCarrier",                         "Dopravce na výstupu" },
            {"identificationNumber",                "Identifikační číslo" },
            {"Address",                             "ADRESA" },
            {"streetAndNumber",                     "Ulice a číslo" },
            {"postcode",                            "PSČ" },
            {"city",                                "Město" },
            {"country",                             "Země" },
            {"ContactPerson",                       "KONTAKTNÍ OSOBA" },
            {"name",                                "Jméno" },
            {"phoneNumber",                         "Telefon" },
            {"eMailAddress",                        "E-mail" },
            {"LayoverAirports",                     "KÓDY LETIŠŤ" },
            {"code",                                "Kód" },
            {"GoodsShipment",                       "DOPRAVA ZBOŽÍ" },
            {"Consignment",                         "ZÁSILKA" },
            {"modeOfTransportAtTheBorder",          "Druh dopravy na hranici" },
            {"grossMass",                           "Hrubá hmotnost" },
            {"ActiveBorderTransportMeans",          "AKTIVNÍ DOPRAVNÍ PROSTŘEDEK NA HRANICI" },
            {"typeOfIdentification",                "Druh identifikace" },
            {"nationality",                         "Státní příslušnost" },
            {"ManifestItem",                        "POLOŽKA MANIFESTU" },
            {"manifestItemNumber",                  "Číslo položky manifestu" },
            {"TransportDocumentData",               "DATA PŘEPRAVNÍHO DOKLADU" },
            {"transportDocumentReference",          "Číslo přepravního dokladu" },
            {"shippingMarks",                       "Dopravní označení obalu" },
            {"typeOfPackages",                      "Druh nákladových kusů" },
            {"numberOfPackages",                    "Počet nákladových kusů" },
            {"harmonizedSystemSubHeadingCode",      "Harmonized System sub-heading code" },
            {"descriptionOfGoods",                  "Popis zboží" },
            {"Consignee",                           "PŘÍJEMCE" },
            {"CustomsData",                         "CELNÍ ZÁZNAMY" },
            {"sequenceNumber",                      "Pořadové číslo" },
            {"MRN",                                 "MRN" },
            {"customsStatus",                       "Celní režim" },
            {"auxiliaryEvidenceNumber",             "Číslo doplňkové evidence" },
            {"finalOrPartialShipmentFlag",          "Příznak konečné/částečné zásilky" },
            {"declarationGoodsItemNumber",          "Číslo položky deklarace" },
            {"MRN_LRN_NoWriteOff",                  "MRN/LRN bez odpisu" },
            {"noWriteOffReason",                    "Důvod neuvedení odpisů u MRN nebo LRN_ETD" },
            {"LRN_ETD",                             "LRN_ETD" },
            {"par245",                              "Zboží dle §245 DA UCC" },
            {"transportDocumentReferenceNumber",    "Referenční číslo přepravního dokladu" },
            {"houseConsignmentSequenceNumber",      "Pořadové číslo zásilky" },
            {"Consignor",                           "ODESÍLATEL" },
            {"FunctionalError",                     "FUNKČNÍ CHYBA" },
            {"errorPointer",                        "Ukazatel na chybu" },
            {"errorCode",                           "Kód chyby" },
            {"errorReason",                         "Důvod chyby" },
            {"originalAttributeValue",              "Původní (chybná) hodnota" },
        };
    }
}
