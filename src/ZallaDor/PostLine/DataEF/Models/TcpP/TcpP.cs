using ZallaDor.Ncts.Klient;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace ZallaDor.PostLine.DataEF.Models.TcpP
{
    /// <summary>
    /// Maps to the "TcpP" table. Every scalar property below is nullable, so a row can be saved
    /// with only its keys filled and the rest added in later edits.
    /// </summary>
    [Table("TcpP")]
    public class TcpP : IDocument
    {
        /// <summary>
        /// This is the primary key. EF Core generates the Guid when the entity is added, so a new
        /// instance left at Guid.Empty gets a value on insert rather than colliding on an empty
        /// key.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        /// <summary>
        /// This is a second generated number, not the key. It is zero on a new instance and only
        /// gets its real value after SaveChanges reads back what the database assigned. Code that
        /// needs a stable identity before saving should use UUID.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }

        /// <summary>
        /// Every collection starts empty rather than null. Callers can Add to them, and EF Core can
        /// fill them, without null checks. A caller that assigns null to a list later bypasses
        /// this, and any code that then enumerates it fails.
        /// </summary>
        public TcpP()
        {
            // The `this.` prefix on some lines makes no difference. These are the same kind of
            // assignment as the lines without it.
            this.Authorisation = new List<Authorisation>();
            Consignment_AdditionalInformation = new List<AdditionalInformation>();
            Consignment_AdditionalReference = new List<AdditionalReference>();
            Consignment_CountryOfRoutingOfConsignment = new List<CountryOfRoutingOfConsignment>();
            Consignment_DepartureTransportMeans = new List<DepartureTransportMeans>();
            // House consignments start empty. An empty list means none have been entered, not that
            // none exist for the consignment.
            Consignment_HouseConsignment = new List<HouseConsignment>();
            Consignment_Incident = new List<Incident>();
            Consignment_PreviousDocument = new List<PreviousDocument>();
            Consignment_PreviousENS = new List<PreviousENS>();
            Consignment_SupportingDocument = new List<SupportingDocument>();
            Consignment_TransportDocument = new List<TransportDocument>();
            Consignment_TransportEquipment = new List<TransportEquipment>();
            this.RequestedDocument = new List<RequestedDocument>();
            // The guarantee references list starts empty, independent of
            // TemporaryStorage_Guarantee_guaranteeType. Nothing in this class requires a reference
            // to exist when a type is set.
            TemporaryStorage_Guarantee_GuaranteeReference = new List<GuaranteeReference>();
            // This list is created last. The order of these assignments carries no meaning, and
            // each list is independent.
            this.TypeOfControls = new List<TypeOfControls>();
        }

        /// <summary>
        /// A nullable flag has three states. Null means "not set" and is distinct from false, so
        /// filters on inactive rows must decide how to treat null.
        /// </summary>
        [DisplayName("Aktivní")]
        public bool? Metadata_Aktivni { get; set; }

        /// <summary>
        /// Strings here carry no length annotation, so this class puts no limit on their column
        /// size.
        /// </summary>
        [DisplayName("Číslo JP")]
        public string Metadata_CisloJednacihoPovoleni { get; set; }

        [DisplayName("CÚ info")]
        public string Metadata_CUInfo { get; set; }

        /// <summary>
        /// Dates here are stored exactly as given, without time zone information. Comparisons
        /// across records assume every writer uses the same clock basis.
        /// </summary>
        [DisplayName("Datum zápisu")]
        public DateTime? Metadata_DatumZapisu { get; set; }

        [DisplayName("Deklarace podána")]
        public DateTime? Metadata_DeklaracePodana { get; set; }

        /// <summary>
        /// The GUID is kept as a string, not a Guid. Its format is not checked here, and
        /// comparisons are ordinal string comparisons.
        /// </summary>
        [DisplayName("GUID scénáře deklaranata")]
        public string Metadata_DeklarantGuidScenare { get; set; }

        [DisplayName("GUID scénáře GŘC")]
        public string Metadata_GuidScenareNazev { get; set; }

        [DisplayName("ID subjektu")]
        public string Metadata_IdSubjektu { get; set; }

        /// <summary>
        /// The numbered Info fields are free-text slots with no rules between them in this class.
        /// </summary>
        [DisplayName("Info")]
        public string Metadata_Info { get; set; }

        [DisplayName("Info 2")]
        public string Metadata_Info2 { get; set; }

        [DisplayName("Info 3")]
        public string Metadata_Info3 { get; set; }

        [DisplayName("Info 4")]
        public string Metadata_Info4 { get; set; }

        [DisplayName("Info 5")]
        public string Metadata_Info5 { get; set; }

        [DisplayName("Info 6")]
        public string Metadata_Info6 { get; set; }

        [DisplayName("Info 7")]
        public string Metadata_Info7 { get; set; }

        [DisplayName("Info 8")]
        public string Metadata_Info8 { get; set; }

        [DisplayName("Info 9")]
        public string Metadata_Info9 { get; set; }

        [DisplayName("Kód SO")]
        public string Metadata_KodoveCislo { get; set; }

        [DisplayName("Naposledy upraveno")]
        public DateTime? Metadata_NaposledyUpraveno { get; set; }

        [DisplayName("Název")]
        public string Metadata_Nazev { get; set; }

        /// <summary>
        /// This count is stored separately. Nothing in this class keeps it equal to the number of
        /// entries in any of the linked lists.
        /// </summary>
        [DisplayName("Položek")]
        public int? Metadata_PocetPolozek { get; set; }

        /// <summary>
        /// This count is stored separately and is not derived from any collection on this class.
        /// </summary>
        [DisplayName("Příloh")]
        public int? Metadata_PocetPriloh { get; set; }

        [DisplayName("Povoleno")]
        public DateTime? Metadata_Povoleno { get; set; }

        [DisplayName("Poznámka")]
        public string Metadata_Poznamka { get; set; }

        /// <summary>
        /// The previous state code is stored separately from Metadata_Stav. This class does not
        /// update it when Metadata_Stav changes.
        /// </summary>
        [DisplayName("Přechozí stav")]
        public int? Metadata_PredchoziStav { get; set; }

        /// <summary>
        /// Owner IDs are long, unlike this entity's int ID, so they must not be assigned into int
        /// fields without a range check.
        /// </summary>
        [DisplayName("ID předchozího vlastníka")]
        public long? Metadata_PredchoziVlastnikId { get; set; }

        [DisplayName("Příjmový doklad")]
        public string Metadata_PrijmovyDoklad { get; set; }

        /// <summary>
        /// This text status and the numeric Metadata_Stav are independent fields. Nothing here
        /// keeps them consistent.
        /// </summary>
        [DisplayName("Status")]
        public string Metadata_Status { get; set; }

        /// <summary>
        /// This is a numeric state code whose meaning is defined outside this class. Null means no
        /// state has been set.
        /// </summary>
        [DisplayName("Stav")]
        public int? Metadata_Stav { get; set; }

        /// <summary>
        /// Pairs with Metadata_PredchoziVlastnikId. Changing ownership here does not fill the
        /// previous-owner field automatically.
        /// </summary>
        [DisplayName("ID vlastníka")]
        public long? Metadata_VlastnikId { get; set; }

        [DisplayName("Pracoviště")]
        public string Metadata_VlastnikPracoviste { get; set; }

        [DisplayName("Vytvořeno")]
        public DateTime? Metadata_Vytvoreno { get; set; }

        /// <summary>
        /// A nullable decimal. Null means no remaining quantity has been recorded, which is
        /// different from zero remaining.
        /// </summary>
        [DisplayName("Zbylé mn.")]
        public decimal? Metadata_zmn { get; set; }

        /// <summary>
        /// A nullable decimal, like Metadata_zmn. Null means no remaining weight is recorded, while
        /// zero means none remains.
        /// </summary>
        [DisplayName("Zbylá hm.")]
        public decimal? Metadata_zhm { get; set; }

        /// <summary>
        /// ZÁSILKA - DOČASNÝ SKLAD
        /// </summary>
        [DisplayName("Způsob proclení (ZÁSILKA - DOČASNÝ SKLAD)")]
        public string Consignment_TemporaryStorage_customsClearanceMethod { get; set; }

        /// <summary>
        /// ZÁSILKA
        /// </summary>
        [DisplayName("DÍLČÍ ZÁSILKA (ZÁSILKA)")]
        public List<HouseConsignment> Consignment_HouseConsignment { get; set; }

        /// <summary>
        /// ZÁSILKA
        /// </summary>
        [DisplayName("Druh dopravy v místě určení (ZÁSILKA)")]
        public int? Consignment_modeOfTransportAtDestination { get; set; }

        /// <summary>
        /// ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ
        /// </summary>
        [DisplayName("Typ umístění (ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ)")]
        public string Consignment_LocationOfGoods_typeOfLocation { get; set; }

        /// <summary>
        /// ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ
        /// </summary>
        [DisplayName("Kvalifikátor identifikace (ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ)")]
        public string Consignment_LocationOfGoods_qualifierOfIdentification { get; set; }

        /// <summary>
        /// ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ
        /// </summary>
        [DisplayName("Číslo povolení (ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ)")]
        public string Consignment_LocationOfGoods_authorisationNumber { get; set; }

        /// <summary>
        /// ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ
        /// </summary>
        [DisplayName("Další identifikátor (ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ)")]
        public string Consignment_LocationOfGoods_additionalIdentifier { get; set; }

        /// <summary>
        /// ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ
        /// </summary>
        [DisplayName("Kód UN/LOCODE (ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ)")]
        public string Consignment_LocationOfGoods_UNLocode { get; set; }

        /// <summary>
        /// ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - CELNÍ ÚŘAD
        /// </summary>
        [DisplayName("Referenční číslo (ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - CELNÍ ÚŘAD)")]
        public string Consignment_LocationOfGoods_CustomsOffice_referenceNumber { get; set; }

        /// <summary>
        /// ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - GNSS
        /// </summary>
        [DisplayName("Zeměpisná šířka (ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - GNSS)")]
        public string Consignment_LocationOfGoods_GNSS_latitude { get; set; }

        /// <summary>
        /// ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - GNSS
        /// </summary>
        [DisplayName("Zeměpisná délka (ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - GNSS)")]
        public string Consignment_LocationOfGoods_GNSS_longitude { get; set; }

        /// <summary>
        /// ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - HOSPODÁŘSKÝ SUBJEKT
        /// </summary>
        [DisplayName("Identifikační číslo (ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - HOSPODÁŘSKÝ SUBJEKT)")]
        public string Consignment_LocationOfGoods_EconomicOperator_identificationNumber { get; set; }

        /// <summary>
        /// ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - ADRESA
        /// </summary>
        [DisplayName("Ulice a číslo (ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - ADRESA)")]
        public string Consignment_LocationOfGoods_Address_streetAndNumber { get; set; }

        /// <summary>
        /// ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - ADRESA
        /// </summary>
        [DisplayName("PSČ (ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - ADRESA)")]
        public string Consignment_LocationOfGoods_Address_postcode { get; set; }

        /// <summary>
        /// ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - ADRESA
        /// </summary>
        [DisplayName("Město (ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - ADRESA)")]
        public string Consignment_LocationOfGoods_Address_city { get; set; }

        /// <summary>
        /// ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - ADRESA
        /// </summary>
        [DisplayName("Země (ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - ADRESA)")]
        public string Consignment_LocationOfGoods_Address_country { get; set; }

        /// <summary>
        /// ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - PSČ ADRESA
        /// </summary>
        [DisplayName("Číslo domu (ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - PSČ ADRESA)")]
        public string Consignment_LocationOfGoods_PostcodeAddress_houseNumber { get; set; }

        /// <summary>
        /// ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - PSČ ADRESA
        /// </summary>
        [DisplayName("PSČ (ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - PSČ ADRESA)")]
        public string Consignment_LocationOfGoods_PostcodeAddress_postcode { get; set; }

        /// <summary>
        /// ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - PSČ ADRESA
        /// </summary>
        [DisplayName("Země (ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - PSČ ADRESA)")]
        public string Consignment_LocationOfGoods_PostcodeAddress_country { get; set; }

        /// <summary>
        /// ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - KONTAKTNÍ OSOBA
        /// </summary>
        [DisplayName("Jméno (ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - KONTAKTNÍ OSOBA)")]
        public string Consignment_LocationOfGoods_ContactPerson_name { get; set; }

        /// <summary>
        /// ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - KONTAKTNÍ OSOBA
        /// </summary>
        [DisplayName("Telefon (ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - KONTAKTNÍ OSOBA)")]
        public string Consignment_LocationOfGoods_ContactPerson_phoneNumber { get; set; }

        /// <summary>
        /// ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - KONTAKTNÍ OSOBA
        /// </summary>
        [DisplayName("E-mail (ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - KONTAKTNÍ OSOBA)")]
        public string Consignment_LocationOfGoods_ContactPerson_eMailAddress { get; set; }

        /// <summary>
        /// ZÁSILKA
        /// </summary>
        [DisplayName("Předchozí doklad ENS (ZÁSILKA)")]
        public List<PreviousENS> Consignment_PreviousENS { get; set; }

        /// <summary>
        /// ZÁSILKA
        /// </summary>
        [DisplayName("Země určení (ZÁSILKA)")]
        public string Consignment_countryOfDestination { get; set; }

        /// <summary>
        /// ZÁSILKA
        /// </summary>
        [DisplayName("Ukazatel kontejneru (ZÁSILKA)")]
        public bool? Consignment_containerIndicator { get; set; }

        /// <summary>
        /// ZÁSILKA
        /// </summary>
        [DisplayName("Druh dopravy ve vnitrozemí (ZÁSILKA)")]
        public int? Consignment_inlandModeOfTransport { get; set; }

        /// <summary>
        /// ZÁSILKA
        /// </summary>
        [DisplayName("Hrubá hmotnost (ZÁSILKA)")]
        public decimal? Consignment_grossMass { get; set; }

        /// <summary>
        /// ZÁSILKA
        /// </summary>
        [DisplayName("Referenční číslo UCR (ZÁSILKA)")]
        public string Consignment_referenceNumberUCR { get; set; }

        /// <summary>
        /// ZÁSILKA - ODESÍLATEL
        /// </summary>
        [DisplayName("Identifikační číslo (ZÁSILKA - ODESÍLATEL)")]
        public string Consignment_Consignor_identificationNumber { get; set; }

        /// <summary>
        /// ZÁSILKA - ODESÍLATEL
        /// </summary>
        [DisplayName("Jméno (ZÁSILKA - ODESÍLATEL)")]
        public string Consignment_Consignor_name { get; set; }

        /// <summary>
        /// ZÁSILKA - ODESÍLATEL - ADRESA
        /// </summary>
        [DisplayName("Ulice a číslo (ZÁSILKA - ODESÍLATEL - ADRESA)")]
        public string Consignment_Consignor_Address_streetAndNumber { get; set; }

        /// <summary>
        /// ZÁSILKA - ODESÍLATEL - ADRESA
        /// </summary>
        [DisplayName("PSČ (ZÁSILKA - ODESÍLATEL - ADRESA)")]
        public string Consignment_Consignor_Address_postcode { get; set; }

        /// <summary>
        /// ZÁSILKA - ODESÍLATEL - ADRESA
        /// </summary>
        [DisplayName("Město (ZÁSILKA - ODESÍLATEL - ADRESA)")]
        public string Consignment_Consignor_Address_city { get; set; }

        /// <summary>
        /// ZÁSILKA - ODESÍLATEL - ADRESA
        /// </summary>
        [DisplayName("Země (ZÁSILKA - ODESÍLATEL - ADRESA)")]
        public string Consignment_Consignor_Address_country { get; set; }

        /// <summary>
        /// ZÁSILKA - PŘÍJEMCE
        /// </summary>
        [DisplayName("Identifikační číslo (ZÁSILKA - PŘÍJEMCE)")]
        public string Consignment_Consignee_identificationNumber { get; set; }

        /// <summary>
        /// ZÁSILKA - PŘÍJEMCE
        /// </summary>
        [DisplayName("Jméno (ZÁSILKA - PŘÍJEMCE)")]
        public string Consignment_Consignee_name { get; set; }

        /// <summary>
        /// ZÁSILKA - PŘÍJEMCE - ADRESA
        /// </summary>
        [DisplayName("Ulice a číslo (ZÁSILKA - PŘÍJEMCE - ADRESA)")]
        public string Consignment_Consignee_Address_streetAndNumber { get; set; }

        /// <summary>
        /// ZÁSILKA - PŘÍJEMCE - ADRESA
        /// </summary>
        [DisplayName("PSČ (ZÁSILKA - PŘÍJEMCE - ADRESA)")]
        public string Consignment_Consignee_Address_postcode { get; set; }

        /// <summary>
        /// ZÁSILKA - PŘÍJEMCE - ADRESA
        /// </summary>
        [DisplayName("Město (ZÁSILKA - PŘÍJEMCE - ADRESA)")]
        public string Consignment_Consignee_Address_city { get; set; }

        /// <summary>
        /// ZÁSILKA - PŘÍJEMCE - ADRESA
        /// </summary>
        [DisplayName("Země (ZÁSILKA - PŘÍJEMCE - ADRESA)")]
        public string Consignment_Consignee_Address_country { get; set; }

        /// <summary>
        /// ZÁSILKA
        /// </summary>
        [DisplayName("PŘEPRAVNÍ ZAŘÍZENÍ (ZÁSILKA)")]
        public List<TransportEquipment> Consignment_TransportEquipment { get; set; }

        /// <summary>
        /// ZÁSILKA
        /// </summary>
        [DisplayName("DOPRAVNÍ PROSTŘEDEK PŘI ODJEZDU (ZÁSILKA)")]
        public List<DepartureTransportMeans> Consignment_DepartureTransportMeans { get; set; }

        /// <summary>
        /// ZÁSILKA
        /// </summary>
        [DisplayName("ZEMĚ NA TRASE ZÁSILKY (ZÁSILKA)")]
        public List<CountryOfRoutingOfConsignment> Consignment_CountryOfRoutingOfConsignment { get; set; }

        /// <summary>
        /// ZÁSILKA
        /// </summary>
        [DisplayName("PŘEDCHOZÍ DOKLAD (ZÁSILKA)")]
        public List<PreviousDocument> Consignment_PreviousDocument { get; set; }

        /// <summary>
        /// ZÁSILKA
        /// </summary>
        [DisplayName("PODKLAD (ZÁSILKA)")]
        public List<SupportingDocument> Consignment_SupportingDocument { get; set; }

        /// <summary>
        /// ZÁSILKA
        /// </summary>
        [DisplayName("PŘEPRAVNÍ DOKLAD (ZÁSILKA)")]
        public List<TransportDocument> Consignment_TransportDocument { get; set; }

        /// <summary>
        /// ZÁSILKA
        /// </summary>
        [DisplayName("DALŠÍ DOKLAD (ZÁSILKA)")]
        public List<AdditionalReference> Consignment_AdditionalReference { get; set; }

        /// <summary>
        /// ZÁSILKA
        /// </summary>
        [DisplayName("UDÁLOST (ZÁSILKA)")]
        public List<Incident> Consignment_Incident { get; set; }

        /// <summary>
        /// ZÁSILKA
        /// </summary>
        [DisplayName("ZVLÁŠTNÍ ZÁZNAMY (ZÁSILKA)")]
        public List<AdditionalInformation> Consignment_AdditionalInformation { get; set; }

        /// <summary>
        /// TRANZITNÍ OPERACE
        /// </summary>
        [DisplayName("Příznak události (TRANZITNÍ OPERACE)")]
        public bool? TransitOperation_incidentFlag { get; set; }

        /// <summary>
        /// TRANZITNÍ OPERACE
        /// </summary>
        [DisplayName("MRN (TRANZITNÍ OPERACE)")]
        public string TransitOperation_MRN { get; set; }

        /// <summary>
        /// TRANZITNÍ OPERACE
        /// </summary>
        [DisplayName("Datum a čas oznámení o příjezdu (TRANZITNÍ OPERACE)")]
        public DateTime? TransitOperation_arrivalNotificationDateAndTime { get; set; }

        /// <summary>
        /// TRANZITNÍ OPERACE
        /// </summary>
        [DisplayName("Zjednodušený postup (TRANZITNÍ OPERACE)")]
        public bool? TransitOperation_simplifiedProcedure { get; set; }

        /// <summary>
        /// TRANZITNÍ OPERACE
        /// </summary>
        [DisplayName("Datum ukončení TCP (TRANZITNÍ OPERACE)")]
        public DateTime? TransitOperation_releaseDate { get; set; }

        /// <summary>
        /// TRANZITNÍ OPERACE
        /// </summary>
        [DisplayName("Kód ukončení TCP (TRANZITNÍ OPERACE)")]
        public int? TransitOperation_releaseIndicator { get; set; }

        /// <summary>
        /// TRANZITNÍ OPERACE
        /// </summary>
        [DisplayName("Druh prohlášení (TRANZITNÍ OPERACE)")]
        public string TransitOperation_declarationType { get; set; }

        /// <summary>
        /// TRANZITNÍ OPERACE
        /// </summary>
        [DisplayName("Datum přijetí (TRANZITNÍ OPERACE)")]
        public DateTime? TransitOperation_declarationAcceptanceDate { get; set; }

        /// <summary>
        /// TRANZITNÍ OPERACE
        /// </summary>
        [DisplayName("Bezpečnost (TRANZITNÍ OPERACE)")]
        public int? TransitOperation_security { get; set; }

        /// <summary>
        /// TRANZITNÍ OPERACE
        /// </summary>
        [DisplayName("Ukazatel sníženého souboru údajů (TRANZITNÍ OPERACE)")]
        public bool? TransitOperation_reducedDatasetIndicator { get; set; }

        /// <summary>
        /// TRANZITNÍ OPERACE
        /// </summary>
        [DisplayName("Ostatní informace k nahlášení (TRANZITNÍ OPERACE)")]
        public string TransitOperation_otherThingsToReport { get; set; }

        /// <summary>
        /// TRANZITNÍ OPERACE
        /// </summary>
        [DisplayName("Číslo listu karnetu TIR (TRANZITNÍ OPERACE)")]
        public int? TransitOperation_TIRVoucherNumber { get; set; }

        /// <summary>
        /// TRANZITNÍ OPERACE
        /// </summary>
        [DisplayName("Kód vykládky u TIR (TRANZITNÍ OPERACE)")]
        public int? TransitOperation_TIRUnloadingCode { get; set; }

        /// <summary>
        /// TRANZITNÍ OPERACE
        /// </summary>
        [DisplayName("Datum a čas odmítnutí naskladnění (TRANZITNÍ OPERACE)")]
        public DateTime? TransitOperation_refusalOfStorage { get; set; }

        /// <summary>
        /// TRANZITNÍ OPERACE
        /// </summary>
        [DisplayName("Důvod odmítnutí naskladnění (TRANZITNÍ OPERACE)")]
        public string TransitOperation_refusalOfStorageText { get; set; }

        /// <summary>
        /// TRANZITNÍ OPERACE
        /// </summary>
        [DisplayName("Datum a čas oznámení kontroly (TRANZITNÍ OPERACE)")]
        public DateTime? TransitOperation_controlNotificationDateAndTime { get; set; }

        /// <summary>
        /// TRANZITNÍ OPERACE
        /// </summary>
        [DisplayName("Druh oznámení (TRANZITNÍ OPERACE)")]
        public int? TransitOperation_notificationType { get; set; }

        /// <summary>
        /// POVOLENÍ
        /// </summary>
        [DisplayName("POVOLENÍ")]
        public List<Authorisation> Authorisation { get; set; }

        /// <summary>
        /// CÚ URČENÍ (SKUTEČNÝ)
        /// </summary>
        [DisplayName("Referenční číslo (CÚ URČENÍ (SKUTEČNÝ))")]
        public string CustomsOfficeOfDestinationActual_referenceNumber { get; set; }

        /// <summary>
        /// OBCHODNÍK V MÍSTĚ URČENÍ
        /// </summary>
        [DisplayName("Identifikační číslo (OBCHODNÍK V MÍSTĚ URČENÍ)")]
        public string TraderAtDestination_identificationNumber { get; set; }

        /// <summary>
        /// OBCHODNÍK V MÍSTĚ URČENÍ
        /// </summary>
        [DisplayName("Komunikační jazyk v zemi určení (OBCHODNÍK V MÍSTĚ URČENÍ)")]
        public string TraderAtDestination_communicationLanguageAtDestination { get; set; }

        /// <summary>
        /// OBCHODNÍK V MÍSTĚ URČENÍ
        /// </summary>
        [DisplayName("Jméno (OBCHODNÍK V MÍSTĚ URČENÍ)")]
        public string TraderAtDestination_name { get; set; }

        /// <summary>
        /// OBCHODNÍK V MÍSTĚ URČENÍ - ADRESA
        /// </summary>
        [DisplayName("Ulice a číslo (OBCHODNÍK V MÍSTĚ URČENÍ - ADRESA)")]
        public string TraderAtDestination_Address_streetAndNumber { get; set; }

        /// <summary>
        /// OBCHODNÍK V MÍSTĚ URČENÍ - ADRESA
        /// </summary>
        [DisplayName("PSČ (OBCHODNÍK V MÍSTĚ URČENÍ - ADRESA)")]
        public string TraderAtDestination_Address_postcode { get; set; }

        /// <summary>
        /// OBCHODNÍK V MÍSTĚ URČENÍ - ADRESA
        /// </summary>
        [DisplayName("Město (OBCHODNÍK V MÍSTĚ URČENÍ - ADRESA)")]
        public string TraderAtDestination_Address_city { get; set; }

        /// <summary>
        /// OBCHODNÍK V MÍSTĚ URČENÍ - ADRESA
        /// </summary>
        [DisplayName("Země (OBCHODNÍK V MÍSTĚ URČENÍ - ADRESA)")]
        public string TraderAtDestination_Address_country { get; set; }

        /// <summary>
        /// DOČASNÝ SKLAD - JISTOTA
        /// </summary>
        [DisplayName("Druh jistoty (DOČASNÝ SKLAD - JISTOTA)")]
        public string TemporaryStorage_Guarantee_guaranteeType { get; set; }

        /// <summary>
        /// DOČASNÝ SKLAD - JISTOTA
        /// </summary>
        [DisplayName("Značka jiné jistoty (DOČASNÝ SKLAD - JISTOTA)")]
        public string TemporaryStorage_Guarantee_otherGuaranteeReference { get; set; }

        /// <summary>
        /// DOČASNÝ SKLAD - JISTOTA
        /// </summary>
        [DisplayName("ZNAČKA JISTOTY (DOČASNÝ SKLAD - JISTOTA)")]
        public List<GuaranteeReference> TemporaryStorage_Guarantee_GuaranteeReference { get; set; }

        /// <summary>
        /// DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ
        /// </summary>
        [DisplayName("Typ umístění (DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ)")]
        public string TemporaryStorage_LocationOfGoods_typeOfLocation { get; set; }

        /// <summary>
        /// DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ
        /// </summary>
        [DisplayName("Kvalifikátor identifikace (DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ)")]
        public string TemporaryStorage_LocationOfGoods_qualifierOfIdentification { get; set; }

        /// <summary>
        /// DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ
        /// </summary>
        [DisplayName("Číslo povolení (DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ)")]
        public string TemporaryStorage_LocationOfGoods_authorisationNumber { get; set; }

        /// <summary>
        /// DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ
        /// </summary>
        [DisplayName("Další identifikátor (DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ)")]
        public string TemporaryStorage_LocationOfGoods_additionalIdentifier { get; set; }

        /// <summary>
        /// DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ
        /// </summary>
        [DisplayName("Kód UN/LOCODE (DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ)")]
        public string TemporaryStorage_LocationOfGoods_UNLocode { get; set; }

        /// <summary>
        /// DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - CELNÍ ÚŘAD
        /// </summary>
        [DisplayName("Referenční číslo (DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - CELNÍ ÚŘAD)")]
        public string TemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber { get; set; }

        /// <summary>
        /// DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - GNSS
        /// </summary>
        [DisplayName("Zeměpisná šířka (DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - GNSS)")]
        public string TemporaryStorage_LocationOfGoods_GNSS_latitude { get; set; }

        /// <summary>
        /// DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - GNSS
        /// </summary>
        [DisplayName("Zeměpisná délka (DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - GNSS)")]
        public string TemporaryStorage_LocationOfGoods_GNSS_longitude { get; set; }

        /// <summary>
        /// DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - HOSPODÁŘSKÝ SUBJEKT
        /// </summary>
        [DisplayName("Identifikační číslo (DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - HOSPODÁŘSKÝ SUBJEKT)")]
        public string TemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber { get; set; }

        /// <summary>
        /// DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - ADRESA
        /// </summary>
        [DisplayName("Ulice a číslo (DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - ADRESA)")]
        public string TemporaryStorage_LocationOfGoods_Address_streetAndNumber { get; set; }

        /// <summary>
        /// DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - ADRESA
        /// </summary>
        [DisplayName("PSČ (DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - ADRESA)")]
        public string TemporaryStorage_LocationOfGoods_Address_postcode { get; set; }

        /// <summary>
        /// DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - ADRESA
        /// </summary>
        [DisplayName("Město (DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - ADRESA)")]
        public string TemporaryStorage_LocationOfGoods_Address_city { get; set; }

        /// <summary>
        /// DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - ADRESA
        /// </summary>
        [DisplayName("Země (DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - ADRESA)")]
        public string TemporaryStorage_LocationOfGoods_Address_country { get; set; }

        /// <summary>
        /// DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - PSČ ADRESA
        /// </summary>
        [DisplayName("Číslo domu (DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - PSČ ADRESA)")]
        public string TemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber { get; set; }

        /// <summary>
        /// DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - PSČ ADRESA
        /// </summary>
        [DisplayName("PSČ (DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - PSČ ADRESA)")]
        public string TemporaryStorage_LocationOfGoods_PostcodeAddress_postcode { get; set; }

        /// <summary>
        /// DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - PSČ ADRESA
        /// </summary>
        [DisplayName("Země (DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - PSČ ADRESA)")]
        public string TemporaryStorage_LocationOfGoods_PostcodeAddress_country { get; set; }

        /// <summary>
        /// DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - KONTAKTNÍ OSOBA
        /// </summary>
        [DisplayName("Jméno (DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - KONTAKTNÍ OSOBA)")]
        public string TemporaryStorage_LocationOfGoods_ContactPerson_name { get; set; }

        /// <summary>
        /// DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - KONTAKTNÍ OSOBA
        /// </summary>
        [DisplayName("Telefon (DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - KONTAKTNÍ OSOBA)")]
        public string TemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber { get; set; }

        /// <summary>
        /// DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - KONTAKTNÍ OSOBA
        /// </summary>
        [DisplayName("E-mail (DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - KONTAKTNÍ OSOBA)")]
        public string TemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress { get; set; }

        /// <summary>
        /// DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ
        /// </summary>
        [DisplayName("Číslo jednací (DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ)")]
        public string TemporaryStorage_LocationOfGoods_administrativeNumber { get; set; }

        /// <summary>
        /// DOČASNÝ SKLAD
        /// </summary>
        [DisplayName("Způsob proclení (DOČASNÝ SKLAD)")]
        public string TemporaryStorage_customsClearanceMethod { get; set; }

        /// <summary>
        /// FREE ZONE
        /// </summary>
        [DisplayName("Číslo povolení svobodného pásma (FREE ZONE)")]
        public string FreeZone_freeZoneID { get; set; }

        /// <summary>
        /// FREE ZONE
        /// </summary>
        [DisplayName("Identifikační číslo (FREE ZONE)")]
        public string FreeZone_identificationNumber { get; set; }

        /// <summary>
        /// DRŽITEL REŽIMU TRANZITU
        /// </summary>
        [DisplayName("Identifikační číslo (DRŽITEL REŽIMU TRANZITU)")]
        public string HolderOfTheTransitProcedure_identificationNumber { get; set; }

        /// <summary>
        /// DRŽITEL REŽIMU TRANZITU
        /// </summary>
        [DisplayName("Identifikační číslo držitele karnetu TIR (DRŽITEL REŽIMU TRANZITU)")]
        public string HolderOfTheTransitProcedure_TIRHolderIdentificationNumber { get; set; }

        /// <summary>
        /// DRŽITEL REŽIMU TRANZITU
        /// </summary>
        [DisplayName("Jméno (DRŽITEL REŽIMU TRANZITU)")]
        public string HolderOfTheTransitProcedure_name { get; set; }

        /// <summary>
        /// DRŽITEL REŽIMU TRANZITU - ADRESA
        /// </summary>
        [DisplayName("Ulice a číslo (DRŽITEL REŽIMU TRANZITU - ADRESA)")]
        public string HolderOfTheTransitProcedure_Address_streetAndNumber { get; set; }

        /// <summary>
        /// DRŽITEL REŽIMU TRANZITU - ADRESA
        /// </summary>
        [DisplayName("PSČ (DRŽITEL REŽIMU TRANZITU - ADRESA)")]
        public string HolderOfTheTransitProcedure_Address_postcode { get; set; }

        /// <summary>
        /// DRŽITEL REŽIMU TRANZITU - ADRESA
        /// </summary>
        [DisplayName("Město (DRŽITEL REŽIMU TRANZITU - ADRESA)")]
        public string HolderOfTheTransitProcedure_Address_city { get; set; }

        /// <summary>
        /// DRŽITEL REŽIMU TRANZITU - ADRESA
        /// </summary>
        [DisplayName("Země (DRŽITEL REŽIMU TRANZITU - ADRESA)")]
        public string HolderOfTheTransitProcedure_Address_country { get; set; }

        /// <summary>
        /// POKRAČOVÁNÍ VYKLÁDKY
        /// </summary>
        [DisplayName("Pokračování vykládky (POKRAČOVÁNÍ VYKLÁDKY)")]
        public int? CTLControl_continueUnloading { get; set; }

        /// <summary>
        /// POZNÁMKY K VYKLÁDCE
        /// </summary>
        [DisplayName("Zboží souhlasí (POZNÁMKY K VYKLÁDCE)")]
        public bool? UnloadingRemark_conform { get; set; }

        /// <summary>
        /// POZNÁMKY K VYKLÁDCE
        /// </summary>
        [DisplayName("Vykládka dokončena (POZNÁMKY K VYKLÁDCE)")]
        public bool? UnloadingRemark_unloadingCompletion { get; set; }

        /// <summary>
        /// POZNÁMKY K VYKLÁDCE
        /// </summary>
        [DisplayName("Datum vykládky (POZNÁMKY K VYKLÁDCE)")]
        public DateTime? UnloadingRemark_unloadingDate { get; set; }

        /// <summary>
        /// POZNÁMKY K VYKLÁDCE
        /// </summary>
        [DisplayName("Stav závěr (POZNÁMKY K VYKLÁDCE)")]
        public bool? UnloadingRemark_stateOfSeals { get; set; }

        /// <summary>
        /// POZNÁMKY K VYKLÁDCE
        /// </summary>
        [DisplayName("Poznámky k vykládce (POZNÁMKY K VYKLÁDCE)")]
        public string UnloadingRemark_unloadingRemark { get; set; }

        /// <summary>
        /// DRUH KONTROL
        /// </summary>
        [DisplayName("DRUH KONTROL")]
        public List<TypeOfControls> TypeOfControls { get; set; }

        /// <summary>
        /// VYŽÁDANÝ DOKUMENT
        /// </summary>
        [DisplayName("VYŽÁDANÝ DOKUMENT")]
        public List<RequestedDocument> RequestedDocument { get; set; }
    }
}
