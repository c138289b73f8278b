/*
 * Provides a lookup from node names to Czech display labels that does not fail when a name is
 * missing. A static class holds one shared table, built by a collection initializer the first time
 * the class is used. That table is an instance of the dictionary subclass defined below. The
 * subclass replaces the read path of the string indexer so that an absent key yields either the
 * key itself or a fallback chosen at construction, while writes go straight to the base
 * dictionary. Callers that read through the indexer therefore get the raw name back for any node
 * the table does not list, instead of a KeyNotFoundException.
 */
using System.Collections.Generic;
namespace ZallaDor.PostLine.DataEF.Data
{
    /// <summary>
    /// Holds the shared table as its only member, so every lookup goes through NodeTranslations.
    /// The initializer calls Add for each pair, so repeating a key throws ArgumentException while
    /// the type initializes, and the first access to the class then fails with
    /// TypeInitializationException. Keys use the default case-sensitive comparer, so pairs such as
    /// "AdditionalProcedure" and "additionalProcedure", or "TaxBase" and "taxBase", are separate
    /// entries with separate labels. The table is built with no fallback argument, so "grossMass"
    /// yields "Hrubá hmotnost" while an unlisted "fooBar" yields "fooBar".
    /// </summary>
    public static class DDovozZNH_Dictionaries
    {
        // Prekladovy slovnik (spolecny)
        public static DefaultDictionary NodeTranslations = new DefaultDictionary
        {
            //GoodsShipment
            {"GoodsShipment","Zásilka zboží"},
            {"GoodsShipmentItem","Položka zboží"},
            {"declarationGoodsItemNumber","Číslo položky zboží v rámci deklarace"},
            {"Procedure","Režim" },
            {"AdditionalProcedure","Upřesnění režimu" },
            {"sequenceNumber","Pořadové číslo" },
            {"additionalProcedure","Upřesnění režimu" },
            {"ccQualifier","Kvalifikátor" },
            {"requestedProcedure","Požadovaný režim" },
            {"previousProcedure","Předchozí režim" },
            {"Exporter","Vývozce"},
            {"identificationNumber","Identifikační číslo" },
            {"name","Název" },
            {"Address","Adresa" },
            {"streetAndNumber","Ulice a číslo" },
            {"postcode","PSČ" },
            {"city","Město" },
            {"country","Země" },

            {"Commodity","Popis zboží" },
            {"descriptionOfGoods","Popis zboží" },

            {"CommodityCode","Zbožový kód" },
            {"harmonizedSystemSubheadingCode","Kód položky harmonizovaného systému" },
            {"VATRateAdditionalCode","Doplňkový kód sazby DPH" },
            {"combinedNomenclatureCode","Kód kombinované nomenklatury" },
            {"taricCode","Kód TARIC" },
            {"TaricAdditionalCode","Doplňkový kód taric" },
            {"taricAdditionalCode","Doplňkový kód TARIC" },
            {"NationalAdditionalCode","Vnitrostátní doplňkový kód" },
            {"nationalAdditionalCode","Vnitrostátní doplňkový kód" },

            {"GoodsMeasure","Množství zboží" },
            {"grossMass","Hrubá hmotnost" },
            {"netMass","Čistá hmotnost" },
            {"supplementaryUnits","Množství v TARIC MJ" },
            {"supplementaryMU","TARIC MJ" },
            {"WarehouseMeasurementUnit","Odpisová/Skladová měrná jednotka" },
            {"warehouseMeasurementUnit","Odpisová/Skladová měrná jednotka" },

            {"amount","Částka" },
            {"CUSCode","Kód CUS" },
            {"quotaOrderNumber","Pořadové číslo kvóty" },
            {"AdditionalQuotaMU","Doplňková MJ pro kvótu" },
            {"measurementUnit","Měrná jednotka kvóty" },
            {"quantity","Množství" },
            {"measurementUnitQualifier","Upřesnění měrné jednotky" },

            {"InvoiceLine" , "Fakturovaná částka" },
            {"itemAmountInvoiced" , "Cena za položku" },

            {"CalculationOfTaxes" , "Výpočet daní"},
            {"preference" , "Preference" },
            {"totalDutiesAndTaxesAmount" , "Celková částka cla a poplatků" },

            {"DutiesAndTaxes" , "Cla a poplatky"},
            {"taxType" , "Druh poplatku" },
            {"payableTaxAmount" , "Splatná výše poplatku" },
            {"methodOfPayment" , "Způsob platby" },

            {"TaxBase" , "Základ pro vyměření poplatku"},
            {"taxRate" , "Daňová sazba" },
            {"measurementUnitAndQualifier" , "Měrná jednotka a kvalifikátor" },
            {"ccQualifierForMeasurementUnitAndQualifier" , "Kvalifikátor pro MJ" },
            {"taxAmount" , "Daň pro sníženou sazbu" },

            {"Packaging" , "Balení"},
            {"numberOfPackages"  , "Počet nákladových kusů" },
            {"typeOfPackages"  , "Druh nákladových kusů" },
            {"shippingMarks"  , "Dopravní označení obalu" },

            {"PreviousDocument" , "Předchozí doklad" },
            {"type" , "Druh" },
            {"referenceNumber" , "Referenční číslo" },
            {"goodsItemIdentifier" , "Číslo položky předchozího dokladu" },
            {"transportDocumentReferenceNumber" , "Referenční číslo přepravního dokladu" },
            {"houseConsignmentSequenceNumber" , "Pořadové číslo dílčí zásilky" },

            {"SupportingDocument" , "Podklad"},
            {"documentLineItemNumber" , "Pořadové číslo řádku dokumentu" },
            {"issuingAuthorityName" , "Název vydávajícího orgánu" },
            {"issuingCountry" , "Země vydání licence" },
            {"dateOfValidity" , "Datum platnosti" },
            {"currency" , "Měna" },
            {"documentAdditionalRecords" , "Doplňující záznamy k dokladu" },

            {"TransportDocument" , "Přepravní doklad" },

            {"AdditionalReference" , "Další podklad"},
            
            {"AdditionalInformation" , "Zvláštní záznamy"},
            {"code" , "Kód" },
            {"text" , "Doplňující popis" },

            {"IntrinsicValue" , "Vlastní hodnota zboží"},
            {"TransportAndInsuranceCostToTheDestination" , "Náklady na přepravu a pojištění do místa určení"},

            {"goodsItemNumber" , "Číslo položky zboží"},
            {"originalGoodsItemNumber" , "Původní pořadové číslo položky zboží"},
            {"statisticalValue" , "Statistická hodnota"},
            {"natureOfTransaction" , "Druh obchodu" },
            {"referenceNumberUCR" , "Referenční číslo UCR" },
            {"postalValueCurrency" , "Měna poštovní hodnoty" },
            {"postalValueAmount" , "Částka poštovní hodnoty" },

            {"Authorisation" , "Povolení"},
            {"holderOfTheAuthorisation" , "Držitel povolení"},

            {"AdditionalSupplyChainActor" , "Účastníci dodavatelského řetězce" },
            {"role" , "Role" },

            {"Buyer" , "Kupující" },

            {"Seller" , "Prodávající" },

            {"Origin" , "Původ zboží"},
            {"countryOfOrigin" , "Země původu"},

            {"countryOfPreferentialOrigin" , "Země preferenčního původu" },

            {"CountryOfDispatch" , "Země odeslání"},
            {"countryOfDispatch" , "Země odeslání"},

            {"Destination" , "Místo určení"},
            {"countryOfDestination" , "Země určení"},
            {"regionOfDestination" , "Region určení"},

            {"CustomsValuation" , "Způsob hodnocení cla"},
            {"valuationMethod" , "Kód způsobu hodnocení"},
            {"postalChargesCurrency" , "Měna poštovních poplatků" },
            {"postalChargesAmount" , "Částka poštovních poplatků" },

            {"AdditionsAndDeductions" , "Připočitatelné a odečitatelné částky"},
            {"ValuationAdjustment" , "Hodnocení"},
            {"valuationIndicators" , "Ukazatele hodnocení" },

            {"AdditionalFiscalReference" , "Dodatečné daňové údaje"},
            {"VATIdentificationNumber" , "Identifikační číslo VAT"},
            {"quotaOriginalDeclarationGoodsItemNumber" , "Číslo původní položky zboží"},
            {"quotaSubstituteDeclarationGoodsItemNumber" , "Číslo náhradní položky zboží"},

            {"Consignment" , "Nakládka"},
            {"LocationOfGoods" , "Umístění zboží"},
            {"typeOfLocation",   "Typ umístění" },
            {"qualifierOfIdentification",   "Kvalifikátor identifikace" },
            {"authorisationNumber",   "Číslo povolení" },

            {"CustomsOffice" , "Celní úřad" },
            {"EconomicOperator" , "Hospodářský subjekt" },
            {"containerIndicator" , "Ukazatel kontejneru" },
            {"inlandModeOfTransport" , "Druh dopravy ve vnitrozemí" },
            {"modeOfTransportAtTheBorder" , "Druh dopravy na hranici" },

            {"TransportEquipment" , "Přepravní zařízení"},
            {"containerIdentificationNumber",   "Identifikační číslo kontejneru" },

            {"GoodsReference" , "Odkaz na položku zboží"},

            {"ArrivalTransportMeans" , "Dopravní prostředek při příjezdu"},
            {"typeOfIdentification",   "Druh identifikace" },

            {"ActiveBorderTransportMeans" , "Aktivní dopravní prostředek překračující hranici"},
            {"nationality",   "Státní příslušnost" },

            {"totalAmountInvoiced" , "Celková fakturovaná částka" },
            {"invoiceCurrency" , "Kód měny" },
            {"dateOfAcceptance" , "Datum vzniku CD" },
            {"exchangeRate" , "Směnný kurz" },

            {"DeliveryTerms" , "Dodací podmínky"},
            {"incotermCode" , "Kód dle INCOTERMS" },
            {"UNLOCODE" , "Kód OSN pro země / území (UN/LOCODE)" },
            {"location" , "Bližší určení místa" },

            {"Warehouse" , "Sklad"},
            {"identifier" , "Identifikátor" },

            {"ImportOperation" , "Dovozní operace"},
            {"LRN" , "LRN"},
            {"additionalDeclarationType" , "Doplňkový druh prohlášení" },
            {"MRN" , "MRN"},
            {"replacementMRN" , "CP bylo nahrazeno dokladem" },
            {"amendmentDateAndTime" , "Datum a čas změny" },
            {"amendmentAcceptanceDateAndTime" , "Datum a čas přijetí změny" },
            {"declarationAcceptanceDate" , "Datum přijetí" },
            {"releaseDate" , "Datum propuštění" },
            {"dischargeDate" , "Datum vyřízení (odepsání)" },
            {"amendmentNotification" , "Vyrozumění o opravě" },
            {"declarationRegistrationDateAndTime" , "Datum a čas registrace deklarace" },
            {"presentationNotificationDueDate" , "Lhůta na předložení zboží" },
            {"declarationType" , "Druh prohlášení" },
            {"limitForDischargeOfSpecialProcedure" , "Lhůta pro vyřízení zvláštního režimu" },
            {"decisionDate" , "Datum rozhodnutí" },
            {"decisionReason" , "Důvod rozhodnutí" },
            {"businessRejectionType" , "Typ odmítnutí zpracování" },
            {"rejectionDateAndTime" , "Datum a čas odmítnutí" },
            {"rejectionCode" , "Kód odmítnutí" },
            {"rejectionReason" , "Důvod odmítnutí" },
            {"notificationDate" , "Datum oznámení" },
            {"notificationType" , "Typ oznámení" },
            {"anticipatedControlDate" , "Předpokládaný termín kontroly" },
            {"administrativeNumber" , "Číslo jednací" },
            {"taxPeriod" , "Zdaňovací období" },
            {"totalTaxAmount" , "Celková daň" },
            {"amendmentReason" , "Důvod opravy" },
            {"invalidationReason" , "Důvod žádosti o zrušení" },
            {"invalidationRequestDateAndTime" , "Datum a čas žádosti o zrušení" },
            {"invalidationDecisionDateAndTime" , "Datum a čas zneplatnění rozhodnutí" },
            {"invalidationInitiatedByCustoms" , "Zneplatnění celní správou" },
            {"invalidationJustification" , "Odůvodnění zneplatnění" },
            {"acceptanceDateTime" , "Datum a čas přijetí ZDCP" },
            {"customsDebtDecisionDateTime" , "Datum a čas sdělení o výši celního dluhu" },
            {"customsDebtDecisionDescription" , "Popis rozhodnutí o sdělení výše celního dluhu" },

            {"CustomsOfficeOfImport" , "Úřad dovozu" },

            {"Importer" ,"Dovozce" },
            {"Declarant" ,"Deklarant" },
            {"CRSKey" ,"Klíč CRS" },
            {"ContactPerson" ,"Odpovědná osoba" },
            {"phoneNumber" ,"Telefon" },
            {"eMailAddress" ,"E-mail" },
            {"Representative" ,"Zástupce" },

            {"status" ,"Status" },

            {"Guarantee" ,"Jistota" },
            {"guaranteeType" ,"Druh jistoty" },
            {"GuaranteeReference" ,"Značka jistoty" },
            {"GRN" ,"GRN" },
            {"accessCode" ,"Přístupový kód" },
            {"currencyCode" ,"Kód měny" },

            {"amountToBeCovered" ,"Částka, která má být zajištěna" },
            {"otherGuaranteeReference" ,"Označení jiných druhů zajištění" },

            {"CustomsOfficeOfGuarantee" ,"Úřad záruky" },
            {"valueOfGuaranteeDoc" ,"Hodnota záručního dokladu" },

            {"DeferredPayment" ,"Odklad platby" },
            {"deferredPayment" ,"Odklad platby" },

            {"AdHocSimplifiedAuthorisation" ,"Jednorázové povolení" },
            {"limitForDischargeOfEconomicImpactRegime" ,"Lhůta pro vyřízení zvláštního režimu" },
            {"detailsOfPlannedActivities" ,"Podrobnosti o\u00A0plánovaných činnostech" },
            {"limitForSubmissionOfSuppDeclaration" ,"Lhůta na podání DCP" },
            {"dischargeRegimeUnderArticle170" ,"Vyžaduje ukončení režimu podle článku 170" },

            {"OwnerOfTheGoods" , "Vlastník zboží" },
            {"FirstPlaceOfProcessingOrUse" , "První místo zpracování nebo použití" },
            {"additionalIdentifier" , "Další identifikátor" },

            {"PlaceOfProcessingOrUse" , "Místo zpracování nebo použití" },

            {"EnhancedOrProcessedGoods" , "Zušlechtěné nebo přepracované výrobky" },
            {"rateOfYield" , "Výtěžnost" },

            {"IdentificationOfGoods" , "Ztotožnění zboží" },
            {"description", "Popis" },

            {"CodesForSecuring" , "Doplňkové údaje pro dozajištění konečného užití" },
            {"CNCodeForSecuring" , "Kód KN pro dozajištění konečného užití" },
            {"additionalCodeForSecuring" , "Doplňkový kód pro dozajištění konečného užití" },

            {"EconomicConditions" , "Hospodářské podmínky" },
            {"SupervisingCustomsOfficeSP" , "Celní úřad dohledu" },
            {"PlaceWhereRecordsAreKept" , "Místo, na kterém jsou uchovávány záznamy" },
            {"CalculationMethodForTheAmountOfTheImportDuty" , "Metoda výpočtu částky dovozního cla podle čl.\u00A086 odst.\u00A03 kodexu" },

            {"ApplicationRejection" , "Zamítnutí žádosti"},
            {"applicationRejectionReason" , "Důvod zamítnutí žádosti" },
            {"applicationRejectionDescription" , "Popis důvodu zamítnutí" },

            {"CustomsOfficeOfPresentation" , "Úřad předložení" },

            {"SupervisingCustomsOffice" , "Celní úřad dohledu pro dočasné použití" },

            {"Payment" , "Poplatky"},
            {"totalAmount" , "Celková částka poplatků" },
            {"payableAmount" , "Částka k výběru" },
            {"paymentReference" , "Variabilní symbol" },
            {"specificSymbol" , "Specifický symbol" },
            {"dueDate" , "Datum splatnosti" },
            {"dueDateLimit" , "Počet dní splatnosti" },

            {"AmountByTaxType" , "Částka podle druhu poplatku" },

            {"PaymentHistory" , "Historie poplatků"},
            {"assessmentDateAndTime" , "Vydáno" },

            {"BankContact" , "Platební detaily"},
            {"accountIdentification" , "Číslo účtu" },
            {"accountIdentificationCode" , "Kód banky" },

            {"PersonProvidingAGuarantee" , "Osoba poskytující jistotu"},

            {"PersonPayingCustomsDuty" , "Osoba platící clo"},

            {"Differences" , "Rozdíly"},
            {"differenceType" , "Druh rozdílu" },
            {"pathMessage" , "Cesta k elementu" },
            {"oldValue" , "Původní hodnota" },
            {"newValue" , "Nová hodnota" },
            {"ControlResult" , "Výsledek kontroly" },
            {"date" , "Datum" },
            {"remarks" , "Poznámky" },
            {"pendingSamplingResults" , "Čeká se na výsledky vzorků?" },

            {"ControlResults" , "Výsledky kontroly"},
            {"goodsShipmentSequenceNumber" , "Pořadové číslo zásilky" },
            {"controlResultCode" , "Kód výsledku kontroly" },

            {"ResultsOfControl" , "Kontroly zboží"},
            {"riskAreaCode" , "Kód oblasti rizika" },
            {"controlType" , "Druh kontroly" },
            {"controlDate" , "Datum kontroly" },

            {"ControlDetails" , "Podrobnosti o kontrole"},
            {"typeOfDiscrepancies" , "Druh nesrovnalostí" },
            {"attributePointer" , "Ukazatel na problematickou skupinu/položku" },
            {"correctedValue" , "Opravená hodnota" },

            {"Request" , "Zpochybnění"},
            {"dateAndTime" , "Datum a čas zpochybnění" },
            {"expirationDateAndTime" , "Datum a čas vypršení lhůty" },

            {"FunctionalError" , "Funkční chyba"},
            {"errorPointer" , "Ukazatel na chybu" },
            {"errorCode" , "Kód chyby" },
            {"errorReason" , "Důvod chyby" },
            {"originalAttributeValue" , "Původní (chybná) hodnota" },

            {"TypeOfControls" , "Druh kontrol"},
            {"RequestedDocuments" , "Požadované dokumenty"},
            {"DocumentsImage" , "Kopie dokumentů"},
            {"fileType" , "Druh souboru" },
            {"documentImage" , "Kopie dokumentu" },
            {"TaxBasic" , "Daň pro základní sazbu"},
            {"taxBase" , "Základ daně pro sníženou sazbu"},
            {"TaxReduced" , "Daň pro sníženou sazbu"},
        };
    }
    /// <summary>
    /// Dictionary whose string indexer falls back instead of throwing when a key is absent.
    /// Everything else is inherited unchanged, including Add, Remove, TryGetValue, ContainsKey and
    /// enumeration. For example, ContainsKey still reports false for a key that the indexer would
    /// answer with a fallback, and enumeration lists only the stored pairs, never fallback results.
    /// </summary>
    public class DefaultDictionary : Dictionary<string, string>
    {
        /// <summary>
        /// True when no usable fallback was supplied, in which case the getter echoes the requested
        /// key. It is readonly and set only in the constructor, so the miss behaviour of an
        /// instance cannot change after creation.
        /// </summary>
        readonly bool _useKeyAsDefault;
        /// <summary>
        /// Fallback returned for a missing key when _useKeyAsDefault is false. Given how the
        /// constructor sets both fields, it is a non-empty string whenever it is actually returned.
        /// </summary>
        readonly string _defaultValue;

        /// <summary>
        /// The optional argument selects how a missing key is answered. Omitting it, or passing
        /// null or an empty string, means the key is echoed back. Any other string is returned as
        /// is for every missing key. No comparer or capacity is passed to the base, so keys are
        /// matched with the default ordinal, case-sensitive string comparison.
        /// </summary>
        public DefaultDictionary(string defaultValue = null)
        {
            // Stored even when null or empty, but read only when _useKeyAsDefault is false, so in
            // those cases it is never returned.
            _defaultValue = defaultValue;
            // An empty string counts the same as null here, so an empty fallback cannot be chosen.
            // new DefaultDictionary("") behaves exactly like new DefaultDictionary() and returns
            // the key itself for a miss.
            _useKeyAsDefault = string.IsNullOrEmpty(defaultValue);
        }

        /// <summary>
        /// Declared with new, so it hides the base indexer rather than overriding it, since that
        /// indexer is not virtual. The fallback applies only when the call is made through a
        /// DefaultDictionary-typed reference. The same object used as Dictionary&lt;string,
        /// string&gt; or IDictionary&lt;string, string&gt; uses the base indexer and throws
        /// KeyNotFoundException for a missing key.
        /// </summary>
        public new string this[string key]
        {
            // Reads try the stored entries first, then the key echo, then the fixed fallback, and
            // the first of these that applies returns. A lookup never adds an entry, so repeated
            // misses leave the dictionary unchanged.
            get
            {
                // Does a single hash lookup for both the existence check and the value. A null key
                // throws ArgumentNullException here, before either fallback is considered, so null
                // never reaches the echo branch.
                if (TryGetValue(key, out var value))
                {
                    // A stored value is returned even when it is null or empty. The fallbacks
                    // apply only to absent keys, not to keys whose stored value is empty.
                    return value;
                }
                else if (_useKeyAsDefault)
                {
                    // Echo case, which NodeTranslations uses: an unlisted "fooBar" comes back as
                    // "fooBar", so the display code shows the raw node name instead of failing.
                    return key;
                }
                // Reached only when a non-empty fallback was given at construction. For example,
                // new DefaultDictionary("?")["fooBar"] returns "?" for every unknown key, and
                // Count stays the same because the miss is not stored.
                return _defaultValue;
            }
            // Writes need no fallback logic, so the setter just delegates to the base indexer.
            // This keeps assignment through a DefaultDictionary reference the same as through a
            // base reference.
            set
            {
                // Assigning through the base indexer inserts a new key or overwrites an existing
                // one, unlike Add, which throws on a duplicate. A null key throws
                // ArgumentNullException, and a null value is stored like any other value.
                base[key] = value;
            }
        }
    }
}
