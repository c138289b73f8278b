/*
 * Holds one declaration record as a single wide entity, mapped by data-annotation attributes to
 * the table DovozDU. Scalar parts of the nested message are flattened into columns whose names
 * join the path with underscores, such as consignment_consignee_address_city, while repeating
 * groups stay as List properties. A block of Metadata_ properties sits beside the message data,
 * followed by regions that group the message fields by section. The class has no methods or
 * validation: each property is public read-write, every value-type property except UUID and ID is
 * nullable, and the constructor starts every list empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.DovozDU
{
    /// <summary>
    /// The table name is fixed here, so renaming the class does not move the data. No property
    /// carries a Column attribute, so each column name is the property name exactly, and renaming
    /// any property changes the schema.
    /// </summary>
    [Table("DovozDU")]
    public class DovozDU : IDocument
    {
        /// <summary>
        /// UUID is the primary key. Both UUID and ID carry DatabaseGeneratedOption.Identity, so the
        /// mapping treats both as values produced when the row is inserted, not as data supplied
        /// with the record.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        /// <summary>
        /// ID is a second generated column outside the key. No attribute here declares it unique,
        /// so code that looks a row up by ID instead of UUID relies on the database alone for that.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }

        /// <summary>
        /// This is a three-state flag: null is kept apart from false, so a filter on false skips
        /// rows where it was never set. Its DisplayName, like every DisplayName in this class, only
        /// sets the label that TypeDescriptor-based UI and binding code show and has no effect on
        /// the column.
        /// </summary>
        [DisplayName("Aktivní")]
        public bool? Metadata_Aktivni { get; set; }
        
        [DisplayName("Číslo JP")]
        public string Metadata_CisloJednacihoPovoleni { get; set; }

        [DisplayName("CÚ info")]
        public string Metadata_CUInfo { get; set; }

        /// <summary>
        /// This is a nullable timestamp; null means no value was stored, not a default date such as
        /// DateTime.MinValue.
        /// </summary>
        [DisplayName("Deklarace podána")]
        public DateTime? Metadata_DeklaracePodana { get; set; }

        /// <summary>
        /// The label mentions a GUID, but the value is stored as a string, so nothing checks its
        /// format. Comparisons are text comparisons, where letter case and braces make two
        /// spellings of the same GUID differ.
        /// </summary>
        [DisplayName("GUID scénáře deklaranata")]
        public string Metadata_DeklarantGuidScenare { get; set; }

        [DisplayName("GUID scénáře GŘC")]
        public string Metadata_GuidScenareNazev { get; set; }

        [DisplayName("ID subjektu")]
        public string Metadata_IdSubjektu { get; set; }

        /// <summary>
        /// Metadata_Info to Metadata_Info9 are nine plain string columns that differ only in their
        /// numbered labels. None carries a MaxLength or Required attribute, so any length the
        /// database column allows is accepted.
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

        /// <summary>
        /// Nothing in this class updates this timestamp when other properties change, so it holds
        /// whatever the writing code last assigned.
        /// </summary>
        [DisplayName("Naposledy upraveno")]
        public DateTime? Metadata_NaposledyUpraveno { get; set; }

        [DisplayName("Název")]
        public string Metadata_Nazev { get; set; }

        /// <summary>
        /// Metadata_PocetPolozek and Metadata_PocetPriloh are stored counts. They are not computed
        /// from consignment_goodsItem or any other list here, so code that changes a list must also
        /// update them if the two are meant to match.
        /// </summary>
        [DisplayName("Položek")]
        public int? Metadata_PocetPolozek { get; set; }

        [DisplayName("Příloh")]
        public int? Metadata_PocetPriloh { get; set; }

        [DisplayName("Poznámka")]
        public string Metadata_Poznamka { get; set; }

        /// <summary>
        /// Metadata_PredchoziStav has the same int? type as Metadata_Stav, and
        /// Metadata_PredchoziVlastnikId pairs with Metadata_VlastnikId as long?, so a current value
        /// can be copied into its partner unchanged.
        /// </summary>
        [DisplayName("Přechozí stav")]
        public int? Metadata_PredchoziStav { get; set; }

        [DisplayName("ID předchozího vlastníka")]
        public long? Metadata_PredchoziVlastnikId { get; set; }

        /// <summary>
        /// Metadata_Status is a string and Metadata_Stav is an int?. They are separate columns, and
        /// neither is derived from the other.
        /// </summary>
        [DisplayName("Status")]
        public string Metadata_Status { get; set; }

        [DisplayName("Stav")]
        public int? Metadata_Stav { get; set; }

        [DisplayName("ID vlastníka")]
        public long? Metadata_VlastnikId { get; set; }

        [DisplayName("Pracoviště")]
        public string Metadata_VlastnikPracoviste { get; set; }

        [DisplayName("Vytvořeno")]
        public DateTime? Metadata_Vytvoreno { get; set; }
        
        /// <summary>
        /// This flag is stored on its own. Setting it does not clear
        /// consignment_consignmentHouseLevel, and an empty list does not set it.
        /// </summary>
        [DisplayName("Bez dílčí zásilky")]
        public bool? Metadata_WithoutHouseLevel { get; set; }

        #region HL dle tabulky

        /// <summary>
        /// The long label states a rule about how entries should point to an earlier document. This
        /// class stores the list as given and does not check that rule.
        /// </summary>
        [DisplayName("DÍLČÍ ZÁSILKA - Pokud se dílčí zásilka odkazuje na ENS, je třeba toto ENS identifikovat buď ve skupině \"PŘEDCHOZÍ DOKLAD\" pomocí MRN ENS uvedeného v referenčním čísle a s typem = \"355\", nebo pomocí přepravního dokladu uvedeného ve skupině \"PŘEPRAVNÍ DOKLAD DÍLČÍ ZÁSILKY\". (SOUHRNNÁ ZÁSILKA)")]
        public List<consignmentHouseLevel> consignment_consignmentHouseLevel { get; set; }

        /// <summary>
        /// This is an entered total, not a sum over consignment_goodsItem. As decimal? it keeps an
        /// unfilled weight as null rather than 0. No precision attribute is given, so the scale
        /// comes from the provider's default decimal mapping.
        /// </summary>
        [DisplayName("Celková hrubá hmotnost (SOUHRNNÁ ZÁSILKA)")]
        public decimal? consignment_totalGrossMass { get; set; }

        /// <summary>
        /// Each of these lists of child records is initialised empty by the constructor. Their
        /// order is only the order in which items were added or loaded.
        /// </summary>
        [DisplayName("NÁDOBA (SOUHRNNÁ ZÁSILKA)")]
        public List<receptacle> consignment_receptacle { get; set; }

        [DisplayName("ZVLÁŠTNÍ ZÁZNAMY (SOUHRNNÁ ZÁSILKA)")]
        public List<additionalInformation> consignment_additionalInformation { get; set; }

        [DisplayName("DOPRAVNÍ PROSTŘEDEK PŘI PŘÍJEZDU (SOUHRNNÁ ZÁSILKA)")]
        public List<arrivalTransportMeans> consignment_arrivalTransportMeans { get; set; }

        [DisplayName("DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE (SOUHRNNÁ ZÁSILKA)")]
        public List<additionalSupplyChainActor> consignment_additionalSupplyChainActor { get; set; }

        /// <summary>
        /// The consignee, consignor and notify party blocks are flattened the same way: a name, an
        /// identification number, a typeOfPerson int?, eight address_ strings (city, country,
        /// street, postCode, number, subDivision, streetAdditionalLine, poBox) and one
        /// communication list.
        /// </summary>
        [DisplayName("Název, jméno (SOUHRNNÁ ZÁSILKA - PŘÍJEMCE)")]
        public string consignment_consignee_name { get; set; }

        [DisplayName("Identifikační číslo (SOUHRNNÁ ZÁSILKA - PŘÍJEMCE)")]
        public string consignment_consignee_identificationNumber { get; set; }

        /// <summary>
        /// This is a numeric code with no enum type, so any int is accepted; null means no value
        /// was given.
        /// </summary>
        [DisplayName("Typ osoby (SOUHRNNÁ ZÁSILKA - PŘÍJEMCE)")]
        public int? consignment_consignee_typeOfPerson { get; set; }

        [DisplayName("Město (SOUHRNNÁ ZÁSILKA - PŘÍJEMCE - ADRESA)")]
        public string consignment_consignee_address_city { get; set; }

        [DisplayName("Země (SOUHRNNÁ ZÁSILKA - PŘÍJEMCE - ADRESA)")]
        public string consignment_consignee_address_country { get; set; }

        [DisplayName("Ulice (SOUHRNNÁ ZÁSILKA - PŘÍJEMCE - ADRESA)")]
        public string consignment_consignee_address_street { get; set; }

        [DisplayName("Poštovní směrovací číslo (SOUHRNNÁ ZÁSILKA - PŘÍJEMCE - ADRESA)")]
        public string consignment_consignee_address_postCode { get; set; }

        [DisplayName("Číslo (SOUHRNNÁ ZÁSILKA - PŘÍJEMCE - ADRESA)")]
        public string consignment_consignee_address_number { get; set; }

        [DisplayName("Pododdíl (SOUHRNNÁ ZÁSILKA - PŘÍJEMCE - ADRESA)")]
        public string consignment_consignee_address_subDivision { get; set; }

        [DisplayName("Další řádek ulice (SOUHRNNÁ ZÁSILKA - PŘÍJEMCE - ADRESA)")]
        public string consignment_consignee_address_streetAdditionalLine { get; set; }

        [DisplayName("P. O. box (SOUHRNNÁ ZÁSILKA - PŘÍJEMCE - ADRESA)")]
        public string consignment_consignee_address_poBox { get; set; }

        /// <summary>
        /// The same element type backs five lists: consignee, consignor, notify party, declarant
        /// and representative communication. Each property holds its own list instance, so an entry
        /// added to one does not appear in the others.
        /// </summary>
        [DisplayName("KOMUNIKACE (SOUHRNNÁ ZÁSILKA - PŘÍJEMCE)")]
        public List<communication> consignment_consignee_communication { get; set; }

        /// <summary>
        /// The goods items are kept only in this list. No total or count elsewhere in the class is
        /// recalculated when items are added or removed.
        /// </summary>
        [DisplayName("ZBOŽOVÁ POLOŽKA (SOUHRNNÁ ZÁSILKA)")]
        public List<goodsItem> consignment_goodsItem { get; set; }

        [DisplayName("Název, jméno (SOUHRNNÁ ZÁSILKA - ODESÍLATEL)")]
        public string consignment_consignor_name { get; set; }

        [DisplayName("Identifikační číslo (SOUHRNNÁ ZÁSILKA - ODESÍLATEL)")]
        public string consignment_consignor_identificationNumber { get; set; }

        [DisplayName("Typ osoby (SOUHRNNÁ ZÁSILKA - ODESÍLATEL)")]
        public int? consignment_consignor_typeOfPerson { get; set; }

        [DisplayName("Město (SOUHRNNÁ ZÁSILKA - ODESÍLATEL - ADRESA)")]
        public string consignment_consignor_address_city { get; set; }

        [DisplayName("Země (SOUHRNNÁ ZÁSILKA - ODESÍLATEL - ADRESA)")]
        public string consignment_consignor_address_country { get; set; }

        [DisplayName("Ulice (SOUHRNNÁ ZÁSILKA - ODESÍLATEL - ADRESA)")]
        public string consignment_consignor_address_street { get; set; }

        [DisplayName("Poštovní směrovací číslo (SOUHRNNÁ ZÁSILKA - ODESÍLATEL - ADRESA)")]
        public string consignment_consignor_address_postCode { get; set; }

        [DisplayName("Číslo (SOUHRNNÁ ZÁSILKA - ODESÍLATEL - ADRESA)")]
        public string consignment_consignor_address_number { get; set; }

        [DisplayName("Pododdíl (SOUHRNNÁ ZÁSILKA - ODESÍLATEL - ADRESA)")]
        public string consignment_consignor_address_subDivision { get; set; }

        [DisplayName("Další řádek ulice (SOUHRNNÁ ZÁSILKA - ODESÍLATEL - ADRESA)")]
        public string consignment_consignor_address_streetAdditionalLine { get; set; }

        [DisplayName("P. O. box (SOUHRNNÁ ZÁSILKA - ODESÍLATEL - ADRESA)")]
        public string consignment_consignor_address_poBox { get; set; }

        [DisplayName("KOMUNIKACE (SOUHRNNÁ ZÁSILKA - ODESÍLATEL)")]
        public List<communication> consignment_consignor_communication { get; set; }

        /// <summary>
        /// The place of loading keeps only a location, a country and a UNLOCODE. Unlike the party
        /// addresses, it has no city or street columns, and the place of unloading below has the
        /// same three-column shape.
        /// </summary>
        [DisplayName("Umístění (SOUHRNNÁ ZÁSILKA - MÍSTO NAKLÁDKY)")]
        public string consignment_placeOfLoading_location { get; set; }

        [DisplayName("Země (SOUHRNNÁ ZÁSILKA - MÍSTO NAKLÁDKY - ADRESA)")]
        public string consignment_placeOfLoading_address_country { get; set; }

        [DisplayName("UNLOCODE (SOUHRNNÁ ZÁSILKA - MÍSTO NAKLÁDKY)")]
        public string consignment_placeOfLoading_UNLOCODE { get; set; }

        [DisplayName("Název, jméno (SOUHRNNÁ ZÁSILKA - STRANA, KTERÉ MÁ BÝT PŘÍCHOD ZBOŽÍ OZNÁMEN)")]
        public string consignment_notifyParty_name { get; set; }

        [DisplayName("Identifikační číslo (SOUHRNNÁ ZÁSILKA - STRANA, KTERÉ MÁ BÝT PŘÍCHOD ZBOŽÍ OZNÁMEN)")]
        public string consignment_notifyParty_identificationNumber { get; set; }

        [DisplayName("Typ osoby (SOUHRNNÁ ZÁSILKA - STRANA, KTERÉ MÁ BÝT PŘÍCHOD ZBOŽÍ OZNÁMEN)")]
        public int? consignment_notifyParty_typeOfPerson { get; set; }

        [DisplayName("Město (SOUHRNNÁ ZÁSILKA - STRANA, KTERÉ MÁ BÝT PŘÍCHOD ZBOŽÍ OZNÁMEN - ADRESA)")]
        public string consignment_notifyParty_address_city { get; set; }

        [DisplayName("Země (SOUHRNNÁ ZÁSILKA - STRANA, KTERÉ MÁ BÝT PŘÍCHOD ZBOŽÍ OZNÁMEN - ADRESA)")]
        public string consignment_notifyParty_address_country { get; set; }

        [DisplayName("Ulice (SOUHRNNÁ ZÁSILKA - STRANA, KTERÉ MÁ BÝT PŘÍCHOD ZBOŽÍ OZNÁMEN - ADRESA)")]
        public string consignment_notifyParty_address_street { get; set; }

        [DisplayName("Poštovní směrovací číslo (SOUHRNNÁ ZÁSILKA - STRANA, KTERÉ MÁ BÝT PŘÍCHOD ZBOŽÍ OZNÁMEN - ADRESA)")]
        public string consignment_notifyParty_address_postCode { get; set; }

        [DisplayName("Číslo (SOUHRNNÁ ZÁSILKA - STRANA, KTERÉ MÁ BÝT PŘÍCHOD ZBOŽÍ OZNÁMEN - ADRESA)")]
        public string consignment_notifyParty_address_number { get; set; }

        [DisplayName("Pododdíl (SOUHRNNÁ ZÁSILKA - STRANA, KTERÉ MÁ BÝT PŘÍCHOD ZBOŽÍ OZNÁMEN - ADRESA)")]
        public string consignment_notifyParty_address_subDivision { get; set; }

        [DisplayName("Další řádek ulice (SOUHRNNÁ ZÁSILKA - STRANA, KTERÉ MÁ BÝT PŘÍCHOD ZBOŽÍ OZNÁMEN - ADRESA)")]
        public string consignment_notifyParty_address_streetAdditionalLine { get; set; }

        [DisplayName("P. O. box (SOUHRNNÁ ZÁSILKA - STRANA, KTERÉ MÁ BÝT PŘÍCHOD ZBOŽÍ OZNÁMEN - ADRESA)")]
        public string consignment_notifyParty_address_poBox { get; set; }

        [DisplayName("KOMUNIKACE (SOUHRNNÁ ZÁSILKA - STRANA, KTERÉ MÁ BÝT PŘÍCHOD ZBOŽÍ OZNÁMEN)")]
        public List<communication> consignment_notifyParty_communication { get; set; }

        /// <summary>
        /// The reference number and the type of the master-level transport document are two free
        /// strings with no format check.
        /// </summary>
        [DisplayName("Referenční číslo (SOUHRNNÁ ZÁSILKA - PŘEPRAVNÍ DOKLAD SOUHRNNÉ ZÁSILKY)")]
        public string consignment_transportDocumentMasterLevel_referenceNumber { get; set; }

        [DisplayName("Druh (SOUHRNNÁ ZÁSILKA - PŘEPRAVNÍ DOKLAD SOUHRNNÉ ZÁSILKY)")]
        public string consignment_transportDocumentMasterLevel_type { get; set; }

        [DisplayName("PŘEPRAVNÍ ZAŘÍZENÍ (SOUHRNNÁ ZÁSILKA)")]
        public List<transportEquipment> consignment_transportEquipment { get; set; }

        [DisplayName("PODKLAD (SOUHRNNÁ ZÁSILKA)")]
        public List<supportingDocuments> consignment_supportingDocuments { get; set; }

        /// <summary>
        /// The group and the field share a name, so the flattened property repeats it. It is still
        /// one value.
        /// </summary>
        [DisplayName("Referenční číslo/UCR (SOUHRNNÁ ZÁSILKA - REFERENČNÍ ČÍSLO/UCR)")]
        public string consignment_referenceNumberUCR_referenceNumberUCR { get; set; }

        [DisplayName("Umístění (SOUHRNNÁ ZÁSILKA - MÍSTO VYKLÁDKY)")]
        public string consignment_placeOfUnloading_location { get; set; }

        [DisplayName("Země (SOUHRNNÁ ZÁSILKA - MÍSTO VYKLÁDKY - ADRESA)")]
        public string consignment_placeOfUnloading_address_country { get; set; }

        [DisplayName("UNLOCODE (SOUHRNNÁ ZÁSILKA - MÍSTO VYKLÁDKY)")]
        public string consignment_placeOfUnloading_UNLOCODE { get; set; }

        /// <summary>
        /// The location of goods has a shorter address than the parties: city, country, street,
        /// postCode and number only, with no subDivision, streetAdditionalLine or poBox. The
        /// customs office and the economic operator each add a single reference column.
        /// </summary>
        [DisplayName("Druh umístění (SOUHRNNÁ ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ)")]
        public string consignment_locationOfGoods_typeOfLocation { get; set; }

        [DisplayName("Kvalifikátor identifikace (SOUHRNNÁ ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ)")]
        public string consignment_locationOfGoods_qualifierOfIdentification { get; set; }

        [DisplayName("Číslo povolení (SOUHRNNÁ ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ)")]
        public string consignment_locationOfGoods_authorisationNumber { get; set; }

        [DisplayName("UN LOCODE (SOUHRNNÁ ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ)")]
        public string consignment_locationOfGoods_UNLocode { get; set; }

        [DisplayName("Referenční číslo (SOUHRNNÁ ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - CELNÍ ÚŘAD)")]
        public string consignment_locationOfGoods_customsOffice_referenceNumber { get; set; }

        [DisplayName("Identifikační číslo (SOUHRNNÁ ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - HOSPODÁŘSKÝ SUBJEKT)")]
        public string consignment_locationOfGoods_economicOperator_identificationNumber { get; set; }

        [DisplayName("Město (SOUHRNNÁ ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - ADRESA)")]
        public string consignment_locationOfGoods_address_city { get; set; }

        [DisplayName("Země (SOUHRNNÁ ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - ADRESA)")]
        public string consignment_locationOfGoods_address_country { get; set; }

        [DisplayName("Ulice (SOUHRNNÁ ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - ADRESA)")]
        public string consignment_locationOfGoods_address_street { get; set; }

        [DisplayName("Poštovní směrovací číslo (SOUHRNNÁ ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - ADRESA)")]
        public string consignment_locationOfGoods_address_postCode { get; set; }

        [DisplayName("Číslo (domu) (SOUHRNNÁ ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - ADRESA)")]
        public string consignment_locationOfGoods_address_number { get; set; }

        /// <summary>
        /// As with the house-level list, this label describes which entry must be present. The
        /// class does not require the list to be non-empty.
        /// </summary>
        [DisplayName("PŘEDCHOZÍ DOKLAD - Povinný element - uvede se buď MRN ENS (pokud existuje) nebo přepravní doklad dopravního prostředku. (SOUHRNNÁ ZÁSILKA)")]
        public List<previousDocument> consignment_previousDocument { get; set; }

        [DisplayName("Druh dočasného skladu (SOUHRNNÁ ZÁSILKA - DOČASNÝ SKLAD)")]
        public string consignment_warehouse_type { get; set; }

        [DisplayName("Označení dočasného skladu (SOUHRNNÁ ZÁSILKA - DOČASNÝ SKLAD)")]
        public string consignment_warehouse_identifier { get; set; }

        /// <summary>
        /// A DateTime? stores no time-zone offset, so whether a value is local or UTC depends on
        /// the code that writes it. The same holds for every other DateTime? in this class.
        /// </summary>
        [DisplayName("Datum a čas (SOUHRNNÁ ZÁSILKA - Očekávaný datum a čas příjezdu na místo vykládky)")]
        public DateTime? consignment_estimatedDateAndTimeOfArrivalAtThePortOfUnloading_dateTime { get; set; }
        #endregion

        #region TSO dle tabulky

        /// <summary>
        /// temporaryStorageOperation_LRN and temporaryStorageOperation_MRN are separate from
        /// operation_LRN and operation_MRN further down. The two pairs are distinct columns, and
        /// nothing here copies one into the other.
        /// </summary>
        [DisplayName("LRN (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public string temporaryStorageOperation_LRN { get; set; }

        /// <summary>
        /// This indicator is a free string. The label names what it distinguishes, but no enum or
        /// check limits its value.
        /// </summary>
        [DisplayName("Ukazatel zvláštních okolností - rozlišuje datasety G4 a G5 (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public string temporaryStorageOperation_specificCircumstanceIndicator { get; set; }

        [DisplayName("MRN (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public string temporaryStorageOperation_MRN { get; set; }

        /// <summary>
        /// This registration time is separate from operation_registrationDateAndTime in the
        /// operation block, and each can be set without the other.
        /// </summary>
        [DisplayName("Datum a čas podání CP DU (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public DateTime? temporaryStorageOperation_registrationDateAndTime { get; set; }

        [DisplayName("Datum a čas rozhodnutí o povolení dočasného uskladnění (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public DateTime? temporaryStorageOperation_decisionDateAndTime { get; set; }

        /// <summary>
        /// The result code and its description are independent strings, so a code can be stored
        /// without any text and the other way round.
        /// </summary>
        [DisplayName("Kód výsledku rozhodnutí - Kód výsledku rozhodnutí o dočasném uskladnění (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public string temporaryStorageOperation_decisionResultCode { get; set; }

        [DisplayName("Popis rozhodnutí o povolení dočasného uskladnění (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public string temporaryStorageOperation_decisionDescription { get; set; }

        [DisplayName("Lhůta na ukončení uskladnění (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public DateTime? temporaryStorageOperation_temporaryStorageTimeLimit { get; set; }

        /// <summary>
        /// Both amounts are stored as given. The remaining amount is not computed from the set
        /// amount, and nothing keeps it at or below guaranteeAmount.
        /// </summary>
        [DisplayName("Stanovená výše zajištění (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public decimal? temporaryStorageOperation_guaranteeAmount { get; set; }

        [DisplayName("Zbývající výše zajištění (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public decimal? temporaryStorageOperation_remainingGuaranteeAmount { get; set; }

        [DisplayName("Datum a čas odepsání CP DU (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public DateTime? temporaryStorageOperation_writeOffDateAndTime { get; set; }
        
        [DisplayName("Datum a čas zrušení CP DU (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public DateTime? temporaryStorageOperation_cancellationDateAndTime { get; set; }

        [DisplayName("Datum a čas výzvy na dořešení odpisu CP DU (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public DateTime? temporaryStorageOperation_notificationDateAndTime { get; set; }

        [DisplayName("Text výzvy na dořešení odpisu CP DU (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public string temporaryStorageOperation_notificationText { get; set; }

        /// <summary>
        /// This state is a string and is distinct from the int? Metadata_Stav, so code reading the
        /// state must choose which one it means.
        /// </summary>
        [DisplayName("Stav (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public string temporaryStorageOperation_state { get; set; }

        [DisplayName("Datum a čas poskytnutí dat (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public DateTime? temporaryStorageOperation_responseDateAndTime { get; set; }

        /// <summary>
        /// The amendment and cancellation lists can hold several entries, but the permission,
        /// rejection, request and reason fields below are single columns. A record therefore keeps
        /// only the last value written to each of them.
        /// </summary>
        [DisplayName("OPRAVA (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public List<amendment> temporaryStorageOperation_amendment { get; set; }

        [DisplayName("ZRUŠENÍ (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public List<cancellation> temporaryStorageOperation_cancellation { get; set; }

        [DisplayName("Datum a čas povolení zrušení CP DU (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public DateTime? temporaryStorageOperation_cancellationPermissionDateAndTime { get; set; }

        /// <summary>
        /// Permission and rejection of an amendment are separate columns with no rule making them
        /// exclusive, so both can be non-null at once. The same holds for the cancellation pair.
        /// </summary>
        [DisplayName("Datum a čas povolení opravy (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public DateTime? temporaryStorageOperation_amendmentPermissionDateAndTime { get; set; }

        [DisplayName("Datum a čas zamítnutí opravy (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public DateTime? temporaryStorageOperation_amendmentRejectionDateAndTime { get; set; }

        [DisplayName("Datum a čas zamítnutí zrušení CP DU (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public DateTime? temporaryStorageOperation_cancellationRejectionDateAndTime { get; set; }

        [DisplayName("Důvod zamítnutí žádosti (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public string temporaryStorageOperation_requestRejectionReason { get; set; }

        /// <summary>
        /// The control notification time, planned place and planned time are three independent
        /// columns. A planned time can be stored without a place.
        /// </summary>
        [DisplayName("Datum a čas oznámení kontroly (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public DateTime? temporaryStorageOperation_controlNotificationDateAndTime { get; set; }

        [DisplayName("Plánované místo kontroly (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public string temporaryStorageOperation_scheduledPlaceOfControl { get; set; }

        [DisplayName("Plánovaný datum a čas kontroly (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public DateTime? temporaryStorageOperation_scheduledControlDateAndTime { get; set; }

        [DisplayName("Datum a čas podání žádosti na opravu (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public DateTime? temporaryStorageOperation_amendmentRequestDateAndTime { get; set; }

        [DisplayName("Důvod žádosti o změnu (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public string temporaryStorageOperation_amendmentRequestReason { get; set; }

        [DisplayName("Datum a čas podání žádosti o zrušení (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public DateTime? temporaryStorageOperation_cancellationRequestDateAndTime { get; set; }

        [DisplayName("Důvod žádosti o zrušení (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public string temporaryStorageOperation_cancellationRequestReason { get; set; }

        /// <summary>
        /// There is one registration timestamp for a request, not one per kind of request, while
        /// the submission times above are kept per kind. Registering a second request overwrites
        /// this value.
        /// </summary>
        [DisplayName("Datum a čas registrace žádosti - Datum a čas registrace žádosti o opravu nebo zrušení CP DU (HLAVIČKA PROHLÁŠENÍ O DOČASNÉM USKLADNĚNÍ)")]
        public DateTime? temporaryStorageOperation_requestRegistrationDateAndTime { get; set; }

        #endregion

        #region DN dle tabulky

        /// <summary>
        /// The declarant uses the same eight address columns and communication list as the
        /// consignment parties, but has no typeOfPerson.
        /// </summary>
        [DisplayName("Název, jméno (DEKLARANT)")]
        public string declarant_name { get; set; }

        [DisplayName("Identifikační číslo (DEKLARANT)")]
        public string declarant_identificationNumber { get; set; }

        [DisplayName("Město (DEKLARANT - ADRESA)")]
        public string declarant_address_city { get; set; }

        [DisplayName("Země (DEKLARANT - ADRESA)")]
        public string declarant_address_country { get; set; }

        [DisplayName("Ulice (DEKLARANT - ADRESA)")]
        public string declarant_address_street { get; set; }

        [DisplayName("Poštovní směrovací číslo (DEKLARANT - ADRESA)")]
        public string declarant_address_postCode { get; set; }

        [DisplayName("Číslo (DEKLARANT - ADRESA)")]
        public string declarant_address_number { get; set; }

        [DisplayName("Pododdíl (DEKLARANT - ADRESA)")]
        public string declarant_address_subDivision { get; set; }

        [DisplayName("Další řádek ulice (DEKLARANT - ADRESA)")]
        public string declarant_address_streetAdditionalLine { get; set; }

        [DisplayName("P. O. box (DEKLARANT - ADRESA)")]
        public string declarant_address_poBox { get; set; }

        [DisplayName("KOMUNIKACE (DEKLARANT)")]
        public List<communication> declarant_communication { get; set; }

        /// <summary>
        /// The representative has an int? status where the parties have typeOfPerson. Like the
        /// other numeric codes, it is not checked.
        /// </summary>
        [DisplayName("Název, jméno (ZÁSTUPCE)")]
        public string representative_name { get; set; }

        [DisplayName("Identifikační číslo (ZÁSTUPCE)")]
        public string representative_identificationNumber { get; set; }

        [DisplayName("Status (ZÁSTUPCE)")]
        public int? representative_status { get; set; }

        [DisplayName("Město (ZÁSTUPCE - ADRESA)")]
        public string representative_address_city { get; set; }

        [DisplayName("Země (ZÁSTUPCE - ADRESA)")]
        public string representative_address_country { get; set; }

        [DisplayName("Ulice (ZÁSTUPCE - ADRESA)")]
        public string representative_address_street { get; set; }

        [DisplayName("Poštovní směrovací číslo (ZÁSTUPCE - ADRESA)")]
        public string representative_address_postCode { get; set; }

        [DisplayName("Číslo (ZÁSTUPCE - ADRESA)")]
        public string representative_address_number { get; set; }

        [DisplayName("Pododdíl (ZÁSTUPCE - ADRESA)")]
        public string representative_address_subDivision { get; set; }

        [DisplayName("Další řádek ulice (ZÁSTUPCE - ADRESA)")]
        public string representative_address_streetAdditionalLine { get; set; }

        [DisplayName("P. O. box (ZÁSTUPCE - ADRESA)")]
        public string representative_address_poBox { get; set; }

        [DisplayName("KOMUNIKACE (ZÁSTUPCE)")]
        public List<communication> representative_communication { get; set; }
        #endregion

        #region CUVD dle tabulky

        /// <summary>
        /// This supervising office reference is a separate column from
        /// customsOffice_referenceNumber further down.
        /// </summary>
        [DisplayName("Referenční číslo (CELNÍ ÚŘAD VYKONÁVAJÍCÍ DOHLED)")]
        public string supervisingCustomsOffice_referenceNumber { get; set; }

        #endregion

        #region GA dle tabulky

        /// <summary>
        /// guaranteeType and otherGuaranteeReference are single columns, while guaranteeReference
        /// is a list. One record can hold several guarantee references but only one type.
        /// </summary>
        [DisplayName("Druh jistoty (JISTOTA)")]
        public string guarantee_guaranteeType { get; set; }

        [DisplayName("Značka jiné jistoty (JISTOTA)")]
        public string guarantee_otherGuaranteeReference { get; set; }

        [DisplayName("ZNAČKA JISTOTY (JISTOTA)")]
        public List<guaranteeReference> guarantee_guaranteeReference { get; set; }
        #endregion

        #region HEAD dle tabulky

        /// <summary>
        /// The operation MRN, LRN and registration time form the header group and are kept apart
        /// from the temporaryStorageOperation fields of the same names.
        /// </summary>
        [DisplayName("MRN (HLAVIČKA)")]
        public string operation_MRN { get; set; }

        [DisplayName("LRN (HLAVIČKA)")]
        public string operation_LRN { get; set; }

        [DisplayName("Datum a čas registrace deklarace (HLAVIČKA)")]
        public DateTime? operation_registrationDateAndTime { get; set; }
        #endregion

        #region CUOR dle tabulky

        [DisplayName("Referenční číslo (CELNÍ ÚŘAD)")]
        public string customsOffice_referenceNumber { get; set; }
        #endregion

        #region TCO dle tabulky

        /// <summary>
        /// These three lists sit at the top level with no group prefix, and each property has the
        /// same name as its element type.
        /// </summary>
        [DisplayName("DRUH KONTROLY")]
        public List<typeOfControl> typeOfControl { get; set; }
        #endregion

        #region RD dle tabulky

        [DisplayName("VYŽÁDANÝ DOKUMENT")]
        public List<requestedDocument> requestedDocument { get; set; }
        #endregion

        #region NWO dle tabulky

        [DisplayName("NEODEPSANÉ POLOŽKY ZBOŽÍ")]
        public List<notWrittenOffGoodsItems> notWrittenOffGoodsItems { get; set; }
        #endregion

        /// <summary>
        /// Assigns an empty list to each of the twenty List properties, in alphabetical order of
        /// property name, and leaves every scalar at null or its default. The setters are public,
        /// so a list can still be replaced with null later; an empty list is certain only right
        /// after construction.
        /// </summary>
        public DovozDU()
        {
            // Any List property added to the class should also be initialised here. Otherwise it
            // starts as null, and calling Add on it for a new object throws
            // NullReferenceException.
            consignment_additionalInformation = new List<additionalInformation>();
            consignment_additionalSupplyChainActor = new List<additionalSupplyChainActor>();
            consignment_arrivalTransportMeans = new List<arrivalTransportMeans>();
            consignment_consignee_communication = new List<communication>();
            consignment_consignmentHouseLevel = new List<consignmentHouseLevel>();
            consignment_consignor_communication = new List<communication>();
            consignment_goodsItem = new List<goodsItem>();
            consignment_notifyParty_communication = new List<communication>();
            consignment_previousDocument = new List<previousDocument>();
            consignment_receptacle = new List<receptacle>();
            consignment_supportingDocuments = new List<supportingDocuments>();
            consignment_transportEquipment = new List<transportEquipment>();
            declarant_communication = new List<communication>();
            guarantee_guaranteeReference = new List<guaranteeReference>();
            notWrittenOffGoodsItems = new List<notWrittenOffGoodsItems>();
            representative_communication = new List<communication>();
            requestedDocument = new List<requestedDocument>();
            temporaryStorageOperation_amendment = new List<amendment>();
            temporaryStorageOperation_cancellation = new List<cancellation>();
            typeOfControl = new List<typeOfControl>();
        }
    }
}
