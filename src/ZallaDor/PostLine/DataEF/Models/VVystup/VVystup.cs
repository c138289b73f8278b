/*
 * Holds one exit record as a single flat object mapped to the VVystup table. Each nested part of
 * the message is flattened into a property whose underscore-joined name gives its path, such as
 * GoodsShipment_Consignment_Consignor_Address_city. Repeating parts are kept as twelve list
 * properties instead. Metadata_ properties sit beside the message-shaped ones, and every scalar
 * except the two identity columns is nullable, so a row can be stored with any subset filled in.
 * The constructor creates all twelve lists empty, so items can be added at once; DisplayName
 * attributes supply the Czech labels for any code that reads DisplayNameAttribute.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#pragma warning disable 1591

namespace ZallaDor.PostLine.DataEF.Models.VVystup
{

    /// <summary>
    /// The Table attribute fixes the table name independently of the class name, so renaming the
    /// class does not move the data. No property carries a Column attribute, so under the usual
    /// convention each property name is also its column name. Renaming a property therefore renames
    /// the column it binds to, and the stored data needs a matching schema change.
    /// </summary>
    [Table("VVystup")]
    public class VVystup : IDocument
    {
        /// <summary>
        /// UUID is the only Key, so identity and lookup by key go through it, not through ID. Its
        /// Identity option tells the mapping layer that the value is produced by the store on
        /// insert rather than assigned by calling code.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }
        /// <summary>
        /// ID is also marked as store-generated but is not part of the key. It therefore gets a
        /// value on insert without taking part in key matching, and code should not assume it is
        /// unique just from this class.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }
        /// <summary>
        /// The Metadata_ block groups record bookkeeping apart from the message-shaped fields. A
        /// bool? here has three states: null (never set) is distinct from false, so checks should
        /// compare against true or false explicitly rather than use GetValueOrDefault blindly.
        /// </summary>
        [DisplayName("Aktivní")] public bool? Metadata_Aktivni { get; set; }
        [DisplayName("Generovat manifest")] public int? Metadata_AutoManif { get; set; }
        [DisplayName("Číslo JP")] public string Metadata_CisloJednacihoPovoleni { get; set; }
        [DisplayName("CÚ info")] public string Metadata_CUInfo { get; set; }
        /// <summary>
        /// Dates are plain DateTime? with no offset, so the stored value carries no time-zone
        /// information. Comparisons between these columns assume all writers used the same
        /// convention.
        /// </summary>
        [DisplayName("Deklarace podána")] public DateTime? Metadata_DeklaracePodana { get; set; }
        [DisplayName("GUID scénáře deklaranata")] public string Metadata_DeklarantGuidScenare { get; set; }
        [DisplayName("GUID scénáře GŘC")] public string Metadata_GuidScenareNazev { get; set; }
        [DisplayName("ID subjektu")] public string Metadata_IdSubjektu { get; set; }
        [DisplayName("Info")] public string Metadata_Info { get; set; }
        /// <summary>
        /// Info through Info9 are nine separate free-text columns of identical shape. Nothing in
        /// the class ties them together or orders them beyond their names.
        /// </summary>
        [DisplayName("Info 2")] public string Metadata_Info2 { get; set; }
        [DisplayName("Info 3")] public string Metadata_Info3 { get; set; }
        [DisplayName("Info 4")] public string Metadata_Info4 { get; set; }
        [DisplayName("Info 5")] public string Metadata_Info5 { get; set; }
        [DisplayName("Info 6")] public string Metadata_Info6 { get; set; }
        [DisplayName("Info 7")] public string Metadata_Info7 { get; set; }
        [DisplayName("Info 8")] public string Metadata_Info8 { get; set; }
        [DisplayName("Info 9")] public string Metadata_Info9 { get; set; }
        [DisplayName("Kód SO")] public string Metadata_KodoveCislo { get; set; }
        [DisplayName("Naposledy upraveno")] public DateTime? Metadata_NaposledyUpraveno { get; set; }
        [DisplayName("Název")] public string Metadata_Nazev { get; set; }
        /// <summary>
        /// The item and attachment counts are stored values, not computed. Nothing here derives
        /// Metadata_PocetPolozek from GoodsShipment_GoodsItem.Count, so code that changes the list
        /// must update the count itself if the two are to agree.
        /// </summary>
        [DisplayName("Položek")] public int? Metadata_PocetPolozek { get; set; }
        [DisplayName("Příloh")] public int? Metadata_PocetPriloh { get; set; }
        [DisplayName("Poznámka")] public string Metadata_Poznamka { get; set; }
        /// <summary>
        /// The previous state and previous owner are kept next to the current ones (Metadata_Stav,
        /// Metadata_VlastnikId) as independent nullable columns. Any move of a current value into
        /// its previous slot is left to calling code.
        /// </summary>
        [DisplayName("Přechozí stav")] public int? Metadata_PredchoziStav { get; set; }
        /// <summary>
        /// Owner ids are long? while other numeric codes in this class are int?, so the two kinds
        /// of value should not be mixed when copying between them.
        /// </summary>
        [DisplayName("ID předchozího vlastníka")] public long? Metadata_PredchoziVlastnikId { get; set; }
        [DisplayName("Status")] public string Metadata_Status { get; set; }
        [DisplayName("Stav")] public int? Metadata_Stav { get; set; }
        [DisplayName("ID vlastníka")] public long? Metadata_VlastnikId { get; set; }
        [DisplayName("Pracoviště")] public string Metadata_VlastnikPracoviste { get; set; }
        [DisplayName("Vytvořeno")] public DateTime? Metadata_Vytvoreno { get; set; }
        [DisplayName("Zpětný výstup")] public bool? Metadata_ZpetnyVystup { get; set; }
        /// <summary>
        /// Declarant fields flatten one party and its contact person into four columns. A missing
        /// contact person is represented by all three contact columns being null rather than by a
        /// null object.
        /// </summary>
        [DisplayName("Identifikační číslo (DEKLARANT)")] public string Declarant_identificationNumber { get; set; }
        [DisplayName("Jméno (DEKLARANT - KONTAKTNÍ OSOBA)")] public string Declarant_ContactPerson_name { get; set; }
        [DisplayName("Telefon (DEKLARANT - KONTAKTNÍ OSOBA)")] public string Declarant_ContactPerson_phoneNumber { get; set; }
        [DisplayName("E-mail (DEKLARANT - KONTAKTNÍ OSOBA)")] public string Declarant_ContactPerson_eMailAddress { get; set; }
        [DisplayName("Identifikační číslo (ZÁSTUPCE)")] public string Representative_identificationNumber { get; set; }
        /// <summary>
        /// Representative_status is a numeric code held as int?. Zero and null are different stored
        /// values, so a cleared status should be null, not 0.
        /// </summary>
        [DisplayName("Status (ZÁSTUPCE)")] public int? Representative_status { get; set; }
        [DisplayName("Jméno (ZÁSTUPCE - KONTAKTNÍ OSOBA)")] public string Representative_ContactPerson_name { get; set; }
        [DisplayName("Telefon (ZÁSTUPCE - KONTAKTNÍ OSOBA)")] public string Representative_ContactPerson_phoneNumber { get; set; }
        [DisplayName("E-mail (ZÁSTUPCE - KONTAKTNÍ OSOBA)")] public string Representative_ContactPerson_eMailAddress { get; set; }
        /// <summary>
        /// From here the GoodsShipment_ prefix covers the shipment, and GoodsShipment_Consignment_
        /// covers its consignment. Nesting depth is visible only in the property name, so two
        /// fields at different levels may end with the same suffix.
        /// </summary>
        [DisplayName("Lhůta na vyřízení zvláštního režimu (DOPRAVA ZBOŽÍ)")] public int? GoodsShipment_limitForDispatchOfEconomicImpactRegime { get; set; }
        [DisplayName("Druh dopravy na hranici (DOPRAVA ZBOŽÍ - ZÁSILKA)")] public int? GoodsShipment_Consignment_modeOfTransportAtTheBorder { get; set; }
        [DisplayName("Referenční číslo UCR (DOPRAVA ZBOŽÍ - ZÁSILKA)")] public string GoodsShipment_Consignment_referenceNumberUCR { get; set; }
        /// <summary>
        /// This exit carrier belongs to the consignment and is stored in its own columns. It is
        /// separate from the top-level ExitCarrier_ group further down, and writing one does not
        /// fill the other.
        /// </summary>
        [DisplayName("Identifikační číslo (DOPRAVA ZBOŽÍ - ZÁSILKA - DOPRAVCE NA VÝSTUPU)")] public string GoodsShipment_Consignment_ExitCarrier_identificationNumber { get; set; }
        [DisplayName("Jméno (DOPRAVA ZBOŽÍ - ZÁSILKA - DOPRAVCE NA VÝSTUPU - KONTAKTNÍ OSOBA)")] public string GoodsShipment_Consignment_ExitCarrier_ContactPerson_name { get; set; }
        [DisplayName("Telefon (DOPRAVA ZBOŽÍ - ZÁSILKA - DOPRAVCE NA VÝSTUPU - KONTAKTNÍ OSOBA)")] public string GoodsShipment_Consignment_ExitCarrier_ContactPerson_phoneNumber { get; set; }
        [DisplayName("E-mail (DOPRAVA ZBOŽÍ - ZÁSILKA - DOPRAVCE NA VÝSTUPU - KONTAKTNÍ OSOBA)")] public string GoodsShipment_Consignment_ExitCarrier_ContactPerson_eMailAddress { get; set; }
        [DisplayName("Jméno (DOPRAVA ZBOŽÍ - ZÁSILKA - DOPRAVCE NA VÝSTUPU)")] public string GoodsShipment_Consignment_ExitCarrier_name { get; set; }
        [DisplayName("Ulice a číslo (DOPRAVA ZBOŽÍ - ZÁSILKA - DOPRAVCE NA VÝSTUPU - ADRESA)")] public string GoodsShipment_Consignment_ExitCarrier_Address_streetAndNumber { get; set; }
        [DisplayName("PSČ (DOPRAVA ZBOŽÍ - ZÁSILKA - DOPRAVCE NA VÝSTUPU - ADRESA)")] public string GoodsShipment_Consignment_ExitCarrier_Address_postcode { get; set; }
        [DisplayName("Město (DOPRAVA ZBOŽÍ - ZÁSILKA - DOPRAVCE NA VÝSTUPU - ADRESA)")] public string GoodsShipment_Consignment_ExitCarrier_Address_city { get; set; }
        [DisplayName("Země (DOPRAVA ZBOŽÍ - ZÁSILKA - DOPRAVCE NA VÝSTUPU - ADRESA)")] public string GoodsShipment_Consignment_ExitCarrier_Address_country { get; set; }
        /// <summary>
        /// List properties are interleaved with the scalars in message order. Each list holds the
        /// repeating children for that point in the path, and the constructor makes it non-null at
        /// creation.
        /// </summary>
        [DisplayName("PŘEPRAVNÍ ZAŘÍZENÍ (DOPRAVA ZBOŽÍ - ZÁSILKA)")] public List<TransportEquipment> GoodsShipment_Consignment_TransportEquipment { get; set; }
        [DisplayName("Pořadové číslo (DOPRAVA ZBOŽÍ - ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ)")] public int? GoodsShipment_Consignment_LocationOfGoods_sequenceNumber { get; set; }
        [DisplayName("Typ umístění (DOPRAVA ZBOŽÍ - ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ)")] public string GoodsShipment_Consignment_LocationOfGoods_typeOfLocation { get; set; }
        [DisplayName("Kvalifikátor identifikace (DOPRAVA ZBOŽÍ - ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ)")] public string GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification { get; set; }
        [DisplayName("Číslo povolení (DOPRAVA ZBOŽÍ - ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ)")] public string GoodsShipment_Consignment_LocationOfGoods_authorisationNumber { get; set; }
        [DisplayName("Další identifikátor (DOPRAVA ZBOŽÍ - ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ)")] public string GoodsShipment_Consignment_LocationOfGoods_additionalIdentifier { get; set; }
        [DisplayName("Kód UN/LOCODE (DOPRAVA ZBOŽÍ - ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ)")] public string GoodsShipment_Consignment_LocationOfGoods_UNLocode { get; set; }
        [DisplayName("Referenční číslo (DOPRAVA ZBOŽÍ - ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - CELNÍ ÚŘAD)")] public string GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber { get; set; }
        /// <summary>
        /// GNSS latitude and longitude are kept as strings, not numbers. Any parsing, range
        /// checking or culture-specific decimal separator handling happens outside this class.
        /// </summary>
        [DisplayName("Zeměpisná šířka (DOPRAVA ZBOŽÍ - ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - GNSS)")] public string GoodsShipment_Consignment_LocationOfGoods_GNSS_latitude { get; set; }
        [DisplayName("Zeměpisná délka (DOPRAVA ZBOŽÍ - ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - GNSS)")] public string GoodsShipment_Consignment_LocationOfGoods_GNSS_longitude { get; set; }
        [DisplayName("Identifikační číslo (DOPRAVA ZBOŽÍ - ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - HOSPODÁŘSKÝ SUBJEKT)")] public string GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber { get; set; }
        [DisplayName("Ulice a číslo (DOPRAVA ZBOŽÍ - ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - ADRESA)")] public string GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber { get; set; }
        [DisplayName("PSČ (DOPRAVA ZBOŽÍ - ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - ADRESA)")] public string GoodsShipment_Consignment_LocationOfGoods_Address_postcode { get; set; }
        [DisplayName("Město (DOPRAVA ZBOŽÍ - ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - ADRESA)")] public string GoodsShipment_Consignment_LocationOfGoods_Address_city { get; set; }
        [DisplayName("Země (DOPRAVA ZBOŽÍ - ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - ADRESA)")] public string GoodsShipment_Consignment_LocationOfGoods_Address_country { get; set; }
        /// <summary>
        /// The location of goods has two address shapes side by side, the full Address_ group and
        /// the shorter PostcodeAddress_ group. Both are separate columns and may be filled
        /// independently.
        /// </summary>
        [DisplayName("Číslo domu (DOPRAVA ZBOŽÍ - ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - PSČ ADRESA)")] public string GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber { get; set; }
        [DisplayName("PSČ (DOPRAVA ZBOŽÍ - ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - PSČ ADRESA)")] public string GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode { get; set; }
        [DisplayName("Země (DOPRAVA ZBOŽÍ - ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - PSČ ADRESA)")] public string GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country { get; set; }
        [DisplayName("Jméno (DOPRAVA ZBOŽÍ - ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - KONTAKTNÍ OSOBA)")] public string GoodsShipment_Consignment_LocationOfGoods_ContactPerson_name { get; set; }
        [DisplayName("Telefon (DOPRAVA ZBOŽÍ - ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - KONTAKTNÍ OSOBA)")] public string GoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber { get; set; }
        [DisplayName("E-mail (DOPRAVA ZBOŽÍ - ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - KONTAKTNÍ OSOBA)")] public string GoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress { get; set; }
        /// <summary>
        /// This storingFlag is the location-of-goods flag. ExportOperation_storingFlag is a
        /// different column with the same suffix, so the two must not be confused when mapping.
        /// </summary>
        [DisplayName("Příznak (DOPRAVA ZBOŽÍ - ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ)")] public bool? GoodsShipment_Consignment_LocationOfGoods_storingFlag { get; set; }
        [DisplayName("Druh identifikace (DOPRAVA ZBOŽÍ - ZÁSILKA - AKTIVNÍ DOPRAVNÍ PROSTŘEDEK NA HRANICI)")] public int? GoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification { get; set; }
        [DisplayName("Identifikační číslo (DOPRAVA ZBOŽÍ - ZÁSILKA - AKTIVNÍ DOPRAVNÍ PROSTŘEDEK NA HRANICI)")] public string GoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber { get; set; }
        [DisplayName("Státní příslušnost (DOPRAVA ZBOŽÍ - ZÁSILKA - AKTIVNÍ DOPRAVNÍ PROSTŘEDEK NA HRANICI)")] public string GoodsShipment_Consignment_ActiveBorderTransportMeans_nationality { get; set; }
        [DisplayName("PŘEPRAVNÍ DOKLAD (DOPRAVA ZBOŽÍ - ZÁSILKA)")] public List<TransportDocument> GoodsShipment_Consignment_TransportDocument { get; set; }
        [DisplayName("Ukazatel kontejneru (DOPRAVA ZBOŽÍ - ZÁSILKA)")] public bool? GoodsShipment_Consignment_containerIndicator { get; set; }
        [DisplayName("Druh dopravy ve vnitrozemí (DOPRAVA ZBOŽÍ - ZÁSILKA)")] public int? GoodsShipment_Consignment_inlandModeOfTransport { get; set; }
        /// <summary>
        /// Gross mass is decimal? so the stored value keeps exact base-10 digits without binary
        /// floating-point rounding. The unit is not stated in this class.
        /// </summary>
        [DisplayName("Hrubá hmotnost (DOPRAVA ZBOŽÍ - ZÁSILKA)")] public decimal? GoodsShipment_Consignment_grossMass { get; set; }
        [DisplayName("Identifikační číslo (DOPRAVA ZBOŽÍ - ZÁSILKA - DOPRAVCE)")] public string GoodsShipment_Consignment_Carrier_identificationNumber { get; set; }
        [DisplayName("Jméno (DOPRAVA ZBOŽÍ - ZÁSILKA - DOPRAVCE - KONTAKTNÍ OSOBA)")] public string GoodsShipment_Consignment_Carrier_ContactPerson_name { get; set; }
        [DisplayName("Telefon (DOPRAVA ZBOŽÍ - ZÁSILKA - DOPRAVCE - KONTAKTNÍ OSOBA)")] public string GoodsShipment_Consignment_Carrier_ContactPerson_phoneNumber { get; set; }
        [DisplayName("E-mail (DOPRAVA ZBOŽÍ - ZÁSILKA - DOPRAVCE - KONTAKTNÍ OSOBA)")] public string GoodsShipment_Consignment_Carrier_ContactPerson_eMailAddress { get; set; }
        [DisplayName("Identifikační číslo (DOPRAVA ZBOŽÍ - ZÁSILKA - ODESÍLATEL)")] public string GoodsShipment_Consignment_Consignor_identificationNumber { get; set; }
        [DisplayName("Jméno (DOPRAVA ZBOŽÍ - ZÁSILKA - ODESÍLATEL)")] public string GoodsShipment_Consignment_Consignor_name { get; set; }
        [DisplayName("Ulice a číslo (DOPRAVA ZBOŽÍ - ZÁSILKA - ODESÍLATEL - ADRESA)")] public string GoodsShipment_Consignment_Consignor_Address_streetAndNumber { get; set; }
        [DisplayName("PSČ (DOPRAVA ZBOŽÍ - ZÁSILKA - ODESÍLATEL - ADRESA)")] public string GoodsShipment_Consignment_Consignor_Address_postcode { get; set; }
        [DisplayName("Město (DOPRAVA ZBOŽÍ - ZÁSILKA - ODESÍLATEL - ADRESA)")] public string GoodsShipment_Consignment_Consignor_Address_city { get; set; }
        [DisplayName("Země (DOPRAVA ZBOŽÍ - ZÁSILKA - ODESÍLATEL - ADRESA)")] public string GoodsShipment_Consignment_Consignor_Address_country { get; set; }
        [DisplayName("Identifikační číslo (DOPRAVA ZBOŽÍ - ZÁSILKA - PŘÍJEMCE)")] public string GoodsShipment_Consignment_Consignee_identificationNumber { get; set; }
        [DisplayName("Jméno (DOPRAVA ZBOŽÍ - ZÁSILKA - PŘÍJEMCE)")] public string GoodsShipment_Consignment_Consignee_name { get; set; }
        [DisplayName("Ulice a číslo (DOPRAVA ZBOŽÍ - ZÁSILKA - PŘÍJEMCE - ADRESA)")] public string GoodsShipment_Consignment_Consignee_Address_streetAndNumber { get; set; }
        [DisplayName("PSČ (DOPRAVA ZBOŽÍ - ZÁSILKA - PŘÍJEMCE - ADRESA)")] public string GoodsShipment_Consignment_Consignee_Address_postcode { get; set; }
        [DisplayName("Město (DOPRAVA ZBOŽÍ - ZÁSILKA - PŘÍJEMCE - ADRESA)")] public string GoodsShipment_Consignment_Consignee_Address_city { get; set; }
        [DisplayName("Země (DOPRAVA ZBOŽÍ - ZÁSILKA - PŘÍJEMCE - ADRESA)")] public string GoodsShipment_Consignment_Consignee_Address_country { get; set; }
        /// <summary>
        /// Departure transport means and countries of routing are both lists, so a consignment may
        /// name several of each. Their order is whatever the list holds; no ordering key is visible
        /// here.
        /// </summary>
        [DisplayName("DOPRAVNÍ PROSTŘEDEK PŘI ODJEZDU (DOPRAVA ZBOŽÍ - ZÁSILKA)")] public List<DepartureTransportMeans> GoodsShipment_Consignment_DepartureTransportMeans { get; set; }
        [DisplayName("ZEMĚ NA TRASE ZÁSILKY (DOPRAVA ZBOŽÍ - ZÁSILKA)")] public List<CountryOfRoutingOfConsignment> GoodsShipment_Consignment_CountryOfRoutingOfConsignment { get; set; }
        [DisplayName("Způsob platby (DOPRAVA ZBOŽÍ - ZÁSILKA - PŘEPRAVNÉ)")] public string GoodsShipment_Consignment_TransportCharges_methodOfPayment { get; set; }
        [DisplayName("POLOŽKA ZBOŽÍ (DOPRAVA ZBOŽÍ)")] public List<GoodsItem> GoodsShipment_GoodsItem { get; set; }
        [DisplayName("Země vývozu (DOPRAVA ZBOŽÍ)")] public string GoodsShipment_countryOfExport { get; set; }
        [DisplayName("Země určení (DOPRAVA ZBOŽÍ)")] public string GoodsShipment_countryOfDestination { get; set; }
        [DisplayName("DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE (DOPRAVA ZBOŽÍ)")] public List<AdditionalSupplyChainActor> GoodsShipment_AdditionalSupplyChainActor { get; set; }
        [DisplayName("PŘEDCHOZÍ DOKLAD (DOPRAVA ZBOŽÍ)")] public List<PreviousDocument> GoodsShipment_PreviousDocument { get; set; }
        [DisplayName("PODKLAD (DOPRAVA ZBOŽÍ)")] public List<SupportingDocument> GoodsShipment_SupportingDocument { get; set; }
        [DisplayName("DALŠÍ DOKLAD (DOPRAVA ZBOŽÍ)")] public List<AdditionalReference> GoodsShipment_AdditionalReference { get; set; }
        [DisplayName("ZVLÁŠTNÍ ZÁZNAMY (DOPRAVA ZBOŽÍ)")] public List<AdditionalInformation> GoodsShipment_AdditionalInformation { get; set; }
        [DisplayName("MRN (VÝVOZNÍ OPERACE)")] public string ExportOperation_MRN { get; set; }
        [DisplayName("Datum a čas oznámení o příjezdu (VÝVOZNÍ OPERACE)")] public DateTime? ExportOperation_arrivalNotificationDateAndTime { get; set; }
        [DisplayName("Místo oznámení příjezdu (VÝVOZNÍ OPERACE)")] public string ExportOperation_arrivalNotificationPlace { get; set; }
        /// <summary>
        /// As elsewhere, null here means not stated and is distinct from false. A three-way check
        /// is needed when the difference matters.
        /// </summary>
        [DisplayName("Výstup bude potvrzován v rámci eCM (elektronického leteckého manifestu) (VÝVOZNÍ OPERACE)")] public bool? ExportOperation_storingFlag { get; set; }
        [DisplayName("Jediná přepravní smlouva (VÝVOZNÍ OPERACE)")] public bool? ExportOperation_singleTransportContract { get; set; }
        [DisplayName("Nesrovnalosti (VÝVOZNÍ OPERACE)")] public bool? ExportOperation_discrepanciesExist { get; set; }
        [DisplayName("Kód důvodu odmítnutí odklonu (VÝVOZNÍ OPERACE)")] public int? ExportOperation_diversionRejectionReasonCode { get; set; }
        [DisplayName("Důvod odmítnutí odklonu (VÝVOZNÍ OPERACE)")] public string ExportOperation_diversionRejectionText { get; set; }
        [DisplayName("Kód důvodu odmítnutí výstupu (VÝVOZNÍ OPERACE)")] public string ExportOperation_exitRejectionMotivationCode { get; set; }
        [DisplayName("Důvod odmítnutí výstupu (VÝVOZNÍ OPERACE)")] public string ExportOperation_exitRejectionMotivation { get; set; }
        [DisplayName("Druh prohlášení (VÝVOZNÍ OPERACE)")] public string ExportOperation_declarationType { get; set; }
        [DisplayName("Doplňkový druh prohlášení (VÝVOZNÍ OPERACE)")] public string ExportOperation_additionalDeclarationType { get; set; }
        [DisplayName("Datum propuštění (VÝVOZNÍ OPERACE)")] public DateTime? ExportOperation_releaseDate { get; set; }
        [DisplayName("Lhůta na výstup (VÝVOZNÍ OPERACE)")] public DateTime? ExportOperation_exitDeadlineDate { get; set; }
        [DisplayName("Bezpečnost (VÝVOZNÍ OPERACE)")] public int? ExportOperation_security { get; set; }
        [DisplayName("Měna faktury (VÝVOZNÍ OPERACE)")] public string ExportOperation_invoiceCurrency { get; set; }
        /// <summary>
        /// The invoiced total is decimal? and carries no currency itself. Its currency is the
        /// separate ExportOperation_invoiceCurrency string, and nothing here checks that both are
        /// set together.
        /// </summary>
        [DisplayName("Celková fakturovaná částka (VÝVOZNÍ OPERACE)")] public decimal? ExportOperation_totalAmountInvoiced { get; set; }
        [DisplayName("Datum a čas oznámení kontroly (VÝVOZNÍ OPERACE)")] public DateTime? ExportOperation_controlNotificationDateAndTime { get; set; }
        [DisplayName("LRN (VÝVOZNÍ OPERACE)")] public string ExportOperation_LRN { get; set; }
        [DisplayName("Datum registrace oznámení o zpětném vývozu (VÝVOZNÍ OPERACE)")] public DateTime? ExportOperation_reExportNotificationRegistrationDate { get; set; }
        [DisplayName("Datum podání odvolání výstupu (VÝVOZNÍ OPERACE)")] public DateTime? ExportOperation_revokeExitRequestSubmissionDate { get; set; }
        [DisplayName("Důvod odvolání výstupu (VÝVOZNÍ OPERACE)")] public string ExportOperation_revokeExitRequestSubmissionReason { get; set; }
        [DisplayName("Datum a čas odeslání potvrzení odvolání výstupu (VÝVOZNÍ OPERACE)")] public DateTime? ExportOperation_revokeExitDateAndTime { get; set; }
        [DisplayName("Nesrovnalosti na výstupu (VÝVOZNÍ OPERACE)")] public bool? ExportOperation_discrepanciesExistAtExit { get; set; }
        /// <summary>
        /// The property shares its name with its element type. Inside this class the name in a
        /// generic argument position, as in the constructor, still resolves to the type.
        /// </summary>
        [DisplayName("POVOLENÍ")] public List<Authorisation> Authorisation { get; set; }
        [DisplayName("Referenční číslo (CELNÍ ÚŘAD VÝSTUPU (SKUTEČNÝ))")] public string CustomsOfficeOfExitActual_referenceNumber { get; set; }
        /// <summary>
        /// This top-level exit carrier group is independent of
        /// GoodsShipment_Consignment_ExitCarrier_ above, with its own name, contact and address
        /// columns.
        /// </summary>
        [DisplayName("Identifikační číslo (Dopravce na výstupu)")] public string ExitCarrier_identificationNumber { get; set; }
        [DisplayName("Jméno (Dopravce na výstupu - KONTAKTNÍ OSOBA)")] public string ExitCarrier_ContactPerson_name { get; set; }
        [DisplayName("Telefon (Dopravce na výstupu - KONTAKTNÍ OSOBA)")] public string ExitCarrier_ContactPerson_phoneNumber { get; set; }
        [DisplayName("E-mail (Dopravce na výstupu - KONTAKTNÍ OSOBA)")] public string ExitCarrier_ContactPerson_eMailAddress { get; set; }
        [DisplayName("Jméno (Dopravce na výstupu)")] public string ExitCarrier_name { get; set; }
        [DisplayName("Ulice a číslo (Dopravce na výstupu - ADRESA)")] public string ExitCarrier_Address_streetAndNumber { get; set; }
        [DisplayName("PSČ (Dopravce na výstupu - ADRESA)")] public string ExitCarrier_Address_postcode { get; set; }
        [DisplayName("Město (Dopravce na výstupu - ADRESA)")] public string ExitCarrier_Address_city { get; set; }
        [DisplayName("Země (Dopravce na výstupu - ADRESA)")] public string ExitCarrier_Address_country { get; set; }
        [DisplayName("Datum (VÝSLEDEK KONTROLY NA VÝSTUPU)")] public DateTime? ControlResult_date { get; set; }
        [DisplayName("Referenční číslo (CELNÍ ÚŘAD VÝVOZU)")] public string CustomsOfficeOfExport_referenceNumber { get; set; }
        [DisplayName("Referenční číslo (CELNÍ ÚŘAD VÝSTUPU (DEKLAROVANÝ))")] public string CustomsOfficeOfExitDeclared_referenceNumber { get; set; }
        [DisplayName("Identifikační číslo (VÝVOZCE)")] public string Exporter_identificationNumber { get; set; }
        [DisplayName("Jméno (VÝVOZCE)")] public string Exporter_name { get; set; }
        [DisplayName("Ulice a číslo (VÝVOZCE - ADRESA)")] public string Exporter_Address_streetAndNumber { get; set; }
        [DisplayName("PSČ (VÝVOZCE - ADRESA)")] public string Exporter_Address_postcode { get; set; }
        [DisplayName("Město (VÝVOZCE - ADRESA)")] public string Exporter_Address_city { get; set; }
        [DisplayName("Země (VÝVOZCE - ADRESA)")] public string Exporter_Address_country { get; set; }
        [DisplayName("Vnitřní měnová jednotka (SMĚNNÝ KURZ)")] public string CurrencyExchange_internalCurrencyUnit { get; set; }
        /// <summary>
        /// The exchange rate is stored as decimal? beside its currency unit. No conversion of
        /// amounts happens in this class.
        /// </summary>
        [DisplayName("Směnný kurz (SMĚNNÝ KURZ)")] public decimal? CurrencyExchange_exchangeRate { get; set; }
        [DisplayName("DRUH KONTROL")] public List<TypeOfControls> TypeOfControls { get; set; }
        /// <summary>
        /// The exit date is the last scalar column. Like the other dates it is nullable, so an
        /// unset value stays null rather than DateTime.MinValue.
        /// </summary>
        [DisplayName("Datum (USKUTEČNĚNÍ VÝSTUPU)")] public DateTime? PassageExit_exitDate { get; set; }

        /// <summary>
        /// The constructor only creates the list properties and leaves every scalar at its default
        /// null, or an empty Guid and zero for the identity columns until the store assigns them.
        /// Because the setters are public, a caller can still replace a list with null later.
        /// </summary>
        public VVystup()
        {
            // Here Authorisation in the type argument names the element type, while
            // this.Authorisation is the property being assigned.
            this.Authorisation = new List<Authorisation>();
            this.GoodsShipment_AdditionalInformation = new List<AdditionalInformation>();
            this.GoodsShipment_AdditionalReference = new List<AdditionalReference>();
            this.GoodsShipment_AdditionalSupplyChainActor = new List<AdditionalSupplyChainActor>();
            this.GoodsShipment_Consignment_CountryOfRoutingOfConsignment = new List<CountryOfRoutingOfConsignment>();
            this.GoodsShipment_Consignment_DepartureTransportMeans = new List<DepartureTransportMeans>();
            this.GoodsShipment_Consignment_TransportDocument = new List<TransportDocument>();
            this.GoodsShipment_Consignment_TransportEquipment = new List<TransportEquipment>();
            this.GoodsShipment_GoodsItem = new List<GoodsItem>();
            this.GoodsShipment_PreviousDocument = new List<PreviousDocument>();
            this.GoodsShipment_SupportingDocument = new List<SupportingDocument>();
            // This is the last of the twelve lists, matching every List property declared above. A
            // new list property needs its own line here, or it starts out null and Add calls on it
            // throw.
            this.TypeOfControls = new List<TypeOfControls>();
        }
    }
}
