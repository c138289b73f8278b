/*
 * Holds one stored record of export operation data as a single flat Entity Framework entity. Each
 * scalar from the nested declaration structure (goods shipment, consignment, parties, customs
 * offices, controls, decisions) becomes its own nullable property. Each group that can repeat
 * becomes a List of a separate entity type. A block of Metadata_ properties keeps the
 * application's own bookkeeping for the record beside the declaration data, and DisplayName
 * attributes give the captions that component-model based UI or export code reads. The constructor
 * starts every collection as an empty list, so a fresh record can take child items at once without
 * null checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.VVyvoz
{
    /// <summary>
    /// Maps the class to the table VVyvoz. No Column attributes are used below, so by convention
    /// each scalar property name is also its column name, and renaming a property renames the
    /// column and needs a matching schema change. By convention the List properties are mapped as
    /// relationships to their element types rather than as columns of this table.
    /// </summary>
    [Table("VVyvoz")]
    public class VVyvoz : IDocument
    {
        /// <summary>
        /// UUID is the primary key and is marked as generated when the row is inserted. A new
        /// record is added without assigning it, and code should read it only after the save has
        /// completed. By convention, child rows in the List relationships refer to this key, not to
        /// ID.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        /// <summary>
        /// ID is a second store-generated value next to the key, not the key itself, so two records
        /// are told apart by UUID. On an object that has not been saved yet it still holds the int
        /// default 0, so a 0 here means "not yet stored", not a real identifier.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }


        //MetaInformaceSablauny
        [DisplayName("Aktivní")]
        public bool? Metadata_Aktivni { get; set; }

        /// <summary>
        /// Nullable int, so null means no value was stored and is distinct from 0. Which numbers
        /// are meaningful is decided by the code that reads this field; nothing in this class
        /// restricts the range.
        /// </summary>
        [DisplayName("Generovat výstup")]
        public int? Metadata_AutoVystup { get; set; }

        /// <summary>
        /// The string properties in this class carry no length or required attributes. Column size
        /// and nullability therefore come from model configuration or provider conventions, and in
        /// memory both null and empty strings are accepted without complaint.
        /// </summary>
        [DisplayName("Číslo JP")]
        public string Metadata_CisloJednacihoPovoleni { get; set; }

        [DisplayName("CÚ info")]
        public string Metadata_CUInfo { get; set; }

        /// <summary>
        /// Dates here are plain DateTime? values with no zone attached to the property. Values
        /// written from different time zones cannot be told apart once stored, and null means the
        /// moment was never recorded.
        /// </summary>
        [DisplayName("Datum zápisu")]
        public DateTime? Metadata_DatumZapisu { get; set; }

        [DisplayName("Deklarace podána")]
        public DateTime? Metadata_DeklaracePodana { get; set; }

        /// <summary>
        /// The scenario identifiers are kept as text rather than as Guid, so no format check
        /// happens on assignment. Matching them is a string comparison, which is sensitive to case
        /// and to braces or hyphens exactly as stored.
        /// </summary>
        [DisplayName("GUID scénáře deklaranata")]
        public string Metadata_DeklarantGuidScenare { get; set; }

        [DisplayName("GUID scénáře GŘC")]
        public string Metadata_GuidScenareNazev { get; set; }

        /// <summary>
        /// The subject identifier is free text with no format enforced by this class.
        /// </summary>
        [DisplayName("ID subjektu")]
        public string Metadata_IdSubjektu { get; set; }

        /// <summary>
        /// Metadata_Info through Metadata_Info9 are nine independent free-text slots with no
        /// structure imposed here. Their meaning is set entirely by the code that writes and reads
        /// them.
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
        /// Nothing in this class updates this timestamp when other properties change. Code that
        /// modifies a record has to set it explicitly if it is to stay current.
        /// </summary>
        [DisplayName("Naposledy upraveno")]
        public DateTime? Metadata_NaposledyUpraveno { get; set; }

        [DisplayName("Název")]
        public string Metadata_Nazev { get; set; }

        /// <summary>
        /// A stored count, not a computed one: nothing here ties it to
        /// GoodsShipment_GoodsItem.Count. For example, a record whose list holds three items can
        /// still read null or 2 here until some code writes 3.
        /// </summary>
        [DisplayName("Položek")]
        public int? Metadata_PocetPolozek { get; set; }

        /// <summary>
        /// Attachment count, stored the same way as the item count above. It is not derived from
        /// any collection in this class and changes only when assigned.
        /// </summary>
        [DisplayName("Příloh")]
        public int? Metadata_PocetPriloh { get; set; }

        [DisplayName("Poznámka")]
        public string Metadata_Poznamka { get; set; }

        /// <summary>
        /// The previous state lives in its own column beside Metadata_Stav, and the class does not
        /// copy the old value when Metadata_Stav is overwritten. If the earlier state is wanted, it
        /// must be written here before the new state is assigned; otherwise it is lost.
        /// </summary>
        [DisplayName("Přechozí stav")]
        public int? Metadata_PredchoziStav { get; set; }

        /// <summary>
        /// Previous owner id, paired with Metadata_VlastnikId in the same way as the two state
        /// fields. Neither is filled automatically, so a change of owner must write both.
        /// </summary>
        [DisplayName("ID předchozího vlastníka")]
        public long? Metadata_PredchoziVlastnikId { get; set; }

        /// <summary>
        /// Textual status kept separately from the numeric Metadata_Stav. The two are not linked in
        /// this class, so either can change without the other.
        /// </summary>
        [DisplayName("Status")]
        public string Metadata_Status { get; set; }

        [DisplayName("Stav")]
        public int? Metadata_Stav { get; set; }

        [DisplayName("ID vlastníka")]
        public long? Metadata_VlastnikId { get; set; }

        /// <summary>
        /// Owner's workplace as free text, independent of Metadata_VlastnikId; no lookup or
        /// consistency check happens here.
        /// </summary>
        [DisplayName("Pracoviště")]
        public string Metadata_VlastnikPracoviste { get; set; }

        /// <summary>
        /// The constructor only allocates lists, so a freshly created object has null here until
        /// some code sets the creation time.
        /// </summary>
        [DisplayName("Vytvořeno")]
        public DateTime? Metadata_Vytvoreno { get; set; }

        /// <summary>
        /// From here on, each name is the path through the declaration's nested groups joined by
        /// underscores, ending in the element name. For example,
        /// GoodsShipment_Consignment_Consignor_Address_city is the city in the address of the
        /// consignor of the consignment of the goods shipment. Single-occurrence groups are
        /// flattened into columns this way, while groups that can repeat are List properties.
        /// </summary>
        [DisplayName("Lhůta na vyřízení zvláštního režimu (DOPRAVA ZBOŽÍ - JEDNORÁZOVÉ POVOLENÍ PASIVNÍHO ZUŠLECHŤOVACÍHO STYKU)")] public int? GoodsShipment_AdHocSimplifiedAuthorisation_limitForDispatchOfEconomicImpactRegime { get; set; }
        /// <summary>
        /// Nullable bool has three states: null (not stated), false and true. Code reading it has
        /// to treat null separately rather than as false.
        /// </summary>
        [DisplayName("Zjednodušený postup zápisu do záznamu deklaranta při ukončení režimu (DOPRAVA ZBOŽÍ - JEDNORÁZOVÉ POVOLENÍ PASIVNÍHO ZUŠLECHŤOVACÍHO STYKU)")] public bool? GoodsShipment_AdHocSimplifiedAuthorisation_simplifiedDischargeProcedure { get; set; }
        [DisplayName("Místo zpracování nebo použití (DOPRAVA ZBOŽÍ - JEDNORÁZOVÉ POVOLENÍ PASIVNÍHO ZUŠLECHŤOVACÍHO STYKU)")] public string GoodsShipment_AdHocSimplifiedAuthorisation_placeOfProcessingOrUsage { get; set; }
        [DisplayName("Identifikační číslo (DOPRAVA ZBOŽÍ - JEDNORÁZOVÉ POVOLENÍ PASIVNÍHO ZUŠLECHŤOVACÍHO STYKU - ŽADATEL)")] public string GoodsShipment_AdHocSimplifiedAuthorisation_Applicant_identificationNumber { get; set; }
        [DisplayName("Identifikační číslo (DOPRAVA ZBOŽÍ - JEDNORÁZOVÉ POVOLENÍ PASIVNÍHO ZUŠLECHŤOVACÍHO STYKU - ZPRACOVATEL)")] public string GoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManager_identificationNumber { get; set; }
        /// <summary>
        /// This list has the same element type as
        /// AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods further down, but the two are
        /// separate collections: an item added to one is not in the other. This GoodsShipment_
        /// prefixed group also has the limitForDispatch field, which the top-level group lacks.
        /// </summary>
        [DisplayName("ZUŠLECHTĚNÉ NEBO PŘEPRACOVANÉ VÝROBKY (DOPRAVA ZBOŽÍ - JEDNORÁZOVÉ POVOLENÍ PASIVNÍHO ZUŠLECHŤOVACÍHO STYKU)")] public List<EnhancedOrProcessedGoods> GoodsShipment_AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods { get; set; }
        [DisplayName("CELNÍ ÚŘAD DOHLEDU (DOPRAVA ZBOŽÍ - JEDNORÁZOVÉ POVOLENÍ PASIVNÍHO ZUŠLECHŤOVACÍHO STYKU)")] public List<CustomsOfficeOfSupervision> GoodsShipment_AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervision { get; set; }
        /// <summary>
        /// The shipment's goods items, each a separate GoodsItem entity. The list starts empty from
        /// the constructor, so a record with no items reads Count 0 rather than null.
        /// </summary>
        [DisplayName("POLOŽKA ZBOŽÍ (DOPRAVA ZBOŽÍ)")] public List<GoodsItem> GoodsShipment_GoodsItem { get; set; }
        /// <summary>
        /// A coded value stored as a nullable int. Its permitted codes are not checked in this
        /// class.
        /// </summary>
        [DisplayName("Druh obchodu (DOPRAVA ZBOŽÍ)")] public int? GoodsShipment_natureOfTransaction { get; set; }
        /// <summary>
        /// Country values are stored as text exactly as given; no code list or length check applies
        /// here.
        /// </summary>
        [DisplayName("Země vývozu (DOPRAVA ZBOŽÍ)")] public string GoodsShipment_countryOfExport { get; set; }
        [DisplayName("Země určení (DOPRAVA ZBOŽÍ)")] public string GoodsShipment_countryOfDestination { get; set; }
        [DisplayName("DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE (DOPRAVA ZBOŽÍ)")] public List<AdditionalSupplyChainActor> GoodsShipment_AdditionalSupplyChainActor { get; set; }
        /// <summary>
        /// Because the delivery terms group is flattened into five nullable columns, a missing
        /// group and a present but empty group look the same: all five are null. Any of the five
        /// can also be set alone.
        /// </summary>
        [DisplayName("Kód INCOTERM (DOPRAVA ZBOŽÍ - DODACÍ PODMÍNKY)")] public string GoodsShipment_DeliveryTerms_incotermCode { get; set; }
        [DisplayName("Kód UN/LOCODE (DOPRAVA ZBOŽÍ - DODACÍ PODMÍNKY)")] public string GoodsShipment_DeliveryTerms_UNLocode { get; set; }
        [DisplayName("Umístění (DOPRAVA ZBOŽÍ - DODACÍ PODMÍNKY)")] public string GoodsShipment_DeliveryTerms_location { get; set; }
        [DisplayName("Země (DOPRAVA ZBOŽÍ - DODACÍ PODMÍNKY)")] public string GoodsShipment_DeliveryTerms_country { get; set; }
        [DisplayName("Text (DOPRAVA ZBOŽÍ - DODACÍ PODMÍNKY)")] public string GoodsShipment_DeliveryTerms_text { get; set; }
        /// <summary>
        /// The warehouse group is flattened to two text columns: type and identifier.
        /// </summary>
        [DisplayName("Druh (DOPRAVA ZBOŽÍ - SKLAD)")] public string GoodsShipment_Warehouse_type { get; set; }
        [DisplayName("Identifikátor (DOPRAVA ZBOŽÍ - SKLAD)")] public string GoodsShipment_Warehouse_identifier { get; set; }
        [DisplayName("PŘEDCHOZÍ DOKLAD (DOPRAVA ZBOŽÍ)")] public List<PreviousDocument> GoodsShipment_PreviousDocument { get; set; }
        [DisplayName("PODKLAD (DOPRAVA ZBOŽÍ)")] public List<SupportingDocument> GoodsShipment_SupportingDocument { get; set; }
        [DisplayName("DALŠÍ DOKLAD (DOPRAVA ZBOŽÍ)")] public List<AdditionalReference> GoodsShipment_AdditionalReference { get; set; }
        [DisplayName("ZVLÁŠTNÍ ZÁZNAMY (DOPRAVA ZBOŽÍ)")] public List<AdditionalInformation> GoodsShipment_AdditionalInformation { get; set; }
        /// <summary>
        /// Three-state indicator: null means the container indicator was not given, which differs
        /// from false.
        /// </summary>
        [DisplayName("Ukazatel kontejneru (DOPRAVA ZBOŽÍ - ZÁSILKA)")] public bool? GoodsShipment_Consignment_containerIndicator { get; set; }
        /// <summary>
        /// The inland and border transport modes are separate coded int columns. Nothing here
        /// requires them to agree or both to be present.
        /// </summary>
        [DisplayName("Druh dopravy ve vnitrozemí (DOPRAVA ZBOŽÍ - ZÁSILKA)")] public int? GoodsShipment_Consignment_inlandModeOfTransport { get; set; }
        [DisplayName("Druh dopravy na hranici (DOPRAVA ZBOŽÍ - ZÁSILKA)")] public int? GoodsShipment_Consignment_modeOfTransportAtTheBorder { get; set; }
        /// <summary>
        /// Decimal without a precision attribute here, so the stored precision and scale come from
        /// model configuration or the provider default. Values with more decimals than that may not
        /// round-trip exactly.
        /// </summary>
        [DisplayName("Hrubá hmotnost (DOPRAVA ZBOŽÍ - ZÁSILKA)")] public decimal? GoodsShipment_Consignment_grossMass { get; set; }
        [DisplayName("Referenční číslo UCR (DOPRAVA ZBOŽÍ - ZÁSILKA)")] public string GoodsShipment_Consignment_referenceNumberUCR { get; set; }
        /// <summary>
        /// The carrier is reduced to a single identification number, while the consignor and
        /// consignee below also carry a name and a flattened address.
        /// </summary>
        [DisplayName("Identifikační číslo (DOPRAVA ZBOŽÍ - ZÁSILKA - DOPRAVCE)")] public string GoodsShipment_Consignment_Carrier_identificationNumber { get; set; }
        [DisplayName("Identifikační číslo (DOPRAVA ZBOŽÍ - ZÁSILKA - ODESÍLATEL)")] public string GoodsShipment_Consignment_Consignor_identificationNumber { get; set; }
        [DisplayName("Jméno (DOPRAVA ZBOŽÍ - ZÁSILKA - ODESÍLATEL)")] public string GoodsShipment_Consignment_Consignor_name { get; set; }
        [DisplayName("Ulice a číslo (DOPRAVA ZBOŽÍ - ZÁSILKA - ODESÍLATEL - ADRESA)")] public string GoodsShipment_Consignment_Consignor_Address_streetAndNumber { get; set; }
        [DisplayName("PSČ (DOPRAVA ZBOŽÍ - ZÁSILKA - ODESÍLATEL - ADRESA)")] public string GoodsShipment_Consignment_Consignor_Address_postcode { get; set; }
        [DisplayName("Město (DOPRAVA ZBOŽÍ - ZÁSILKA - ODESÍLATEL - ADRESA)")] public string GoodsShipment_Consignment_Consignor_Address_city { get; set; }
        [DisplayName("Země (DOPRAVA ZBOŽÍ - ZÁSILKA - ODESÍLATEL - ADRESA)")] public string GoodsShipment_Consignment_Consignor_Address_country { get; set; }
        /// <summary>
        /// Consignee fields mirror the consignor block one for one. They are filled independently,
        /// so a consignee can have a name without an address and the reverse.
        /// </summary>
        [DisplayName("Identifikační číslo (DOPRAVA ZBOŽÍ - ZÁSILKA - PŘÍJEMCE)")] public string GoodsShipment_Consignment_Consignee_identificationNumber { get; set; }
        [DisplayName("Jméno (DOPRAVA ZBOŽÍ - ZÁSILKA - PŘÍJEMCE)")] public string GoodsShipment_Consignment_Consignee_name { get; set; }
        [DisplayName("Ulice a číslo (DOPRAVA ZBOŽÍ - ZÁSILKA - PŘÍJEMCE - ADRESA)")] public string GoodsShipment_Consignment_Consignee_Address_streetAndNumber { get; set; }
        [DisplayName("PSČ (DOPRAVA ZBOŽÍ - ZÁSILKA - PŘÍJEMCE - ADRESA)")] public string GoodsShipment_Consignment_Consignee_Address_postcode { get; set; }
        [DisplayName("Město (DOPRAVA ZBOŽÍ - ZÁSILKA - PŘÍJEMCE - ADRESA)")] public string GoodsShipment_Consignment_Consignee_Address_city { get; set; }
        [DisplayName("Země (DOPRAVA ZBOŽÍ - ZÁSILKA - PŘÍJEMCE - ADRESA)")] public string GoodsShipment_Consignment_Consignee_Address_country { get; set; }
        [DisplayName("PŘEPRAVNÍ ZAŘÍZENÍ (DOPRAVA ZBOŽÍ - ZÁSILKA)")] public List<TransportEquipment> GoodsShipment_Consignment_TransportEquipment { get; set; }
        /// <summary>
        /// Location of goods is one flattened group with several alternative ways to identify a
        /// place: authorisation number, UN/LOCODE, customs office, GNSS, economic operator, address
        /// and postcode address. Nothing in this class makes them exclusive, so more than one may
        /// be filled at once.
        /// </summary>
        [DisplayName("Typ umístění (DOPRAVA ZBOŽÍ - ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ)")] public string GoodsShipment_Consignment_LocationOfGoods_typeOfLocation { get; set; }
        [DisplayName("Kvalifikátor identifikace (DOPRAVA ZBOŽÍ - ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ)")] public string GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification { get; set; }
        [DisplayName("Číslo povolení (DOPRAVA ZBOŽÍ - ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ)")] public string GoodsShipment_Consignment_LocationOfGoods_authorisationNumber { get; set; }
        [DisplayName("Další identifikátor (DOPRAVA ZBOŽÍ - ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ)")] public string GoodsShipment_Consignment_LocationOfGoods_additionalIdentifier { get; set; }
        [DisplayName("Kód UN/LOCODE (DOPRAVA ZBOŽÍ - ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ)")] public string GoodsShipment_Consignment_LocationOfGoods_UNLocode { get; set; }
        [DisplayName("Referenční číslo (DOPRAVA ZBOŽÍ - ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - CELNÍ ÚŘAD)")] public string GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber { get; set; }
        /// <summary>
        /// Latitude and longitude are kept as strings, so no numeric parsing, range check or
        /// rounding happens on assignment.
        /// </summary>
        [DisplayName("Zeměpisná šířka (DOPRAVA ZBOŽÍ - ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - GNSS)")] public string GoodsShipment_Consignment_LocationOfGoods_GNSS_latitude { get; set; }
        [DisplayName("Zeměpisná délka (DOPRAVA ZBOŽÍ - ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - GNSS)")] public string GoodsShipment_Consignment_LocationOfGoods_GNSS_longitude { get; set; }
        [DisplayName("Identifikační číslo (DOPRAVA ZBOŽÍ - ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - HOSPODÁŘSKÝ SUBJEKT)")] public string GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber { get; set; }
        [DisplayName("Ulice a číslo (DOPRAVA ZBOŽÍ - ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - ADRESA)")] public string GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber { get; set; }
        [DisplayName("PSČ (DOPRAVA ZBOŽÍ - ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - ADRESA)")] public string GoodsShipment_Consignment_LocationOfGoods_Address_postcode { get; set; }
        [DisplayName("Město (DOPRAVA ZBOŽÍ - ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - ADRESA)")] public string GoodsShipment_Consignment_LocationOfGoods_Address_city { get; set; }
        [DisplayName("Země (DOPRAVA ZBOŽÍ - ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - ADRESA)")] public string GoodsShipment_Consignment_LocationOfGoods_Address_country { get; set; }
        /// <summary>
        /// The postcode address is a separate, shorter address form with a house number instead of
        /// a street. It does not replace the full address fields above; both sets can hold values.
        /// </summary>
        [DisplayName("Číslo domu (DOPRAVA ZBOŽÍ - ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - PSČ ADRESA)")] public string GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber { get; set; }
        [DisplayName("PSČ (DOPRAVA ZBOŽÍ - ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - PSČ ADRESA)")] public string GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode { get; set; }
        [DisplayName("Země (DOPRAVA ZBOŽÍ - ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - PSČ ADRESA)")] public string GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country { get; set; }
        /// <summary>
        /// The contact person at the goods location is three text fields, none required here.
        /// </summary>
        [DisplayName("Jméno (DOPRAVA ZBOŽÍ - ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - KONTAKTNÍ OSOBA)")] public string GoodsShipment_Consignment_LocationOfGoods_ContactPerson_name { get; set; }
        [DisplayName("Telefon (DOPRAVA ZBOŽÍ - ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - KONTAKTNÍ OSOBA)")] public string GoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber { get; set; }
        [DisplayName("E-mail (DOPRAVA ZBOŽÍ - ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - KONTAKTNÍ OSOBA)")] public string GoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress { get; set; }
        /// <summary>
        /// Departure transport means is a list and can hold several entries. The active border
        /// transport means below is a single flattened group, so only one can be stored per record.
        /// </summary>
        [DisplayName("DOPRAVNÍ PROSTŘEDEK PŘI ODJEZDU (DOPRAVA ZBOŽÍ - ZÁSILKA)")] public List<DepartureTransportMeans> GoodsShipment_Consignment_DepartureTransportMeans { get; set; }
        [DisplayName("ZEMĚ NA TRASE ZÁSILKY (DOPRAVA ZBOŽÍ - ZÁSILKA)")] public List<CountryOfRoutingOfConsignment> GoodsShipment_Consignment_CountryOfRoutingOfConsignment { get; set; }
        [DisplayName("Druh identifikace (DOPRAVA ZBOŽÍ - ZÁSILKA - AKTIVNÍ DOPRAVNÍ PROSTŘEDEK NA HRANICI)")] public int? GoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification { get; set; }
        [DisplayName("Identifikační číslo (DOPRAVA ZBOŽÍ - ZÁSILKA - AKTIVNÍ DOPRAVNÍ PROSTŘEDEK NA HRANICI)")] public string GoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber { get; set; }
        [DisplayName("Státní příslušnost (DOPRAVA ZBOŽÍ - ZÁSILKA - AKTIVNÍ DOPRAVNÍ PROSTŘEDEK NA HRANICI)")] public string GoodsShipment_Consignment_ActiveBorderTransportMeans_nationality { get; set; }
        /// <summary>
        /// Transport documents of the consignment as child entities; the list starts empty.
        /// </summary>
        [DisplayName("PŘEPRAVNÍ DOKLAD (DOPRAVA ZBOŽÍ - ZÁSILKA)")] public List<TransportDocument> GoodsShipment_Consignment_TransportDocument { get; set; }
        [DisplayName("Způsob platby (DOPRAVA ZBOŽÍ - ZÁSILKA - PŘEPRAVNÉ)")] public string GoodsShipment_Consignment_TransportCharges_methodOfPayment { get; set; }
        /// <summary>
        /// Sequence number and validation result belong to the goods shipment level, not to
        /// individual goods items.
        /// </summary>
        [DisplayName("Pořadové číslo (DOPRAVA ZBOŽÍ)")] public int? GoodsShipment_sequenceNumber { get; set; }
        [DisplayName("Výsledek validace (DOPRAVA ZBOŽÍ)")] public string GoodsShipment_validationResult { get; set; }
        /// <summary>
        /// Functional errors are stored as child rows, so a record can keep any number of them
        /// alongside the single validationResult text.
        /// </summary>
        [DisplayName("FUNKČNÍ CHYBA (DOPRAVA ZBOŽÍ)")] public List<FunctionalError> GoodsShipment_FunctionalError { get; set; }
        /// <summary>
        /// LRN and MRN are plain text columns with no uniqueness constraint declared in this class,
        /// so lookups by either value depend on whatever index or check the schema adds.
        /// </summary>
        [DisplayName("LRN (VÝVOZNÍ OPERACE)")] public string ExportOperation_LRN { get; set; }
        [DisplayName("Příznak havarijního postupu (VÝVOZNÍ OPERACE)")] public bool? ExportOperation_fallbackProcedure { get; set; }
        [DisplayName("Příznak dodatečného VCP (VÝVOZNÍ OPERACE)")] public bool? ExportOperation_additionalExportDeclaration { get; set; }
        [DisplayName("MRN (VÝVOZNÍ OPERACE)")] public string ExportOperation_MRN { get; set; }
        /// <summary>
        /// Release date stays null until a value is written; a null here does not by itself say
        /// whether release is pending or was never recorded.
        /// </summary>
        [DisplayName("Datum propuštění (VÝVOZNÍ OPERACE)")] public DateTime? ExportOperation_releaseDate { get; set; }
        [DisplayName("Druh prohlášení (VÝVOZNÍ OPERACE)")] public string ExportOperation_declarationType { get; set; }
        [DisplayName("Doplňkový druh prohlášení (VÝVOZNÍ OPERACE)")] public string ExportOperation_additionalDeclarationType { get; set; }
        [DisplayName("Předpokládaný datum a čas předložení (VÝVOZNÍ OPERACE)")] public DateTime? ExportOperation_presentationOfTheGoodsDateAndTime { get; set; }
        [DisplayName("Bezpečnost (VÝVOZNÍ OPERACE)")] public int? ExportOperation_security { get; set; }
        [DisplayName("Ukazatel zvláštních okolností (VÝVOZNÍ OPERACE)")] public string ExportOperation_specificCircumstanceIndicator { get; set; }
        /// <summary>
        /// The invoiced total and its currency are separate columns, and no conversion happens
        /// here. Combining the amount with CurrencyExchange_exchangeRate is left to the reading
        /// code.
        /// </summary>
        [DisplayName("Celková fakturovaná částka (VÝVOZNÍ OPERACE)")] public decimal? ExportOperation_totalAmountInvoiced { get; set; }
        [DisplayName("Měna faktury (VÝVOZNÍ OPERACE)")] public string ExportOperation_invoiceCurrency { get; set; }
        [DisplayName("Žádost o celní závěru (VÝVOZNÍ OPERACE)")] public bool? ExportOperation_sealRequest { get; set; }
        /// <summary>
        /// Amendment and invalidation times are independent nullable timestamps. Nothing in this
        /// class enforces their order, for example a request time before its decision time.
        /// </summary>
        [DisplayName("Datum a čas změny (VÝVOZNÍ OPERACE)")] public DateTime? ExportOperation_amendmentDateAndTime { get; set; }
        [DisplayName("Datum a čas přijetí změny (VÝVOZNÍ OPERACE)")] public DateTime? ExportOperation_amendmentAcceptanceDateAndTime { get; set; }
        [DisplayName("Datum a čas registrace žádosti o zrušení (VÝVOZNÍ OPERACE)")] public DateTime? ExportOperation_requestInvalidationAcceptanceDateAndTime { get; set; }
        [DisplayName("Datum a čas rozhodnutí o zrušení (VÝVOZNÍ OPERACE)")] public DateTime? ExportOperation_invalidationDecisionDateAndTime { get; set; }
        [DisplayName("Datum a čas žádosti o zrušení (VÝVOZNÍ OPERACE)")] public DateTime? ExportOperation_invalidationRequestDateAndTime { get; set; }
        /// <summary>
        /// Three-state flags: null means no value recorded, distinct from false, both for who
        /// initiated the invalidation and for the invalidation decision below.
        /// </summary>
        [DisplayName("Z moci úřední (VÝVOZNÍ OPERACE)")] public bool? ExportOperation_invalidationInitiatedByCustoms { get; set; }
        [DisplayName("Odůvodnění (VÝVOZNÍ OPERACE)")] public string ExportOperation_invalidationJustification { get; set; }
        [DisplayName("Rozhodnutí o žádosti o zrušení (VÝVOZNÍ OPERACE)")] public bool? ExportOperation_invalidationDecision { get; set; }
        [DisplayName("Text ke zrušení (VÝVOZNÍ OPERACE)")] public string ExportOperation_invalidationText { get; set; }
        /// <summary>
        /// A coded flag held as a nullable int; its values are interpreted outside this class.
        /// </summary>
        [DisplayName("Amendment type flag (VÝVOZNÍ OPERACE)")] public int? ExportOperation_amendmentTypeFlag { get; set; }
        [DisplayName("Důvod zneplatnění (VÝVOZNÍ OPERACE)")] public string ExportOperation_invalidationReason { get; set; }
        [DisplayName("Důvod pro ruční přijetí VCP (VÝVOZNÍ OPERACE)")] public string ExportOperation_manualAcceptReason { get; set; }
        [DisplayName("Datum přijetí (VÝVOZNÍ OPERACE)")] public DateTime? ExportOperation_declarationAcceptanceDate { get; set; }
        /// <summary>
        /// Limit and deadline dates are stored as given. No timer logic in this class compares them
        /// with the current time.
        /// </summary>
        [DisplayName("Supplementary declaration limit date (VÝVOZNÍ OPERACE)")] public DateTime? ExportOperation_supplementaryDeclarationLimitDate { get; set; }
        [DisplayName("Lhůta předložení zboží na CÚ výstupu (VÝVOZNÍ OPERACE)")] public DateTime? ExportOperation_presentationOfGoodsDeadline { get; set; }
        [DisplayName("Datum doručení sdělení (VÝVOZNÍ OPERACE)")] public DateTime? ExportOperation_notificationDeliveryDate { get; set; }
        [DisplayName("Datum a čas oznámení kontroly (VÝVOZNÍ OPERACE)")] public DateTime? ExportOperation_controlNotificationDateAndTime { get; set; }
        /// <summary>
        /// The notification type is a coded int, and the anticipated control date, text and
        /// response limit that follow are separate nullable fields, any of which can be absent.
        /// </summary>
        [DisplayName("Druh oznámení (VÝVOZNÍ OPERACE)")] public int? ExportOperation_notificationType { get; set; }
        [DisplayName("Předpokládané datum kontroly (VÝVOZNÍ OPERACE)")] public DateTime? ExportOperation_anticipatedControlDate { get; set; }
        [DisplayName("Text (VÝVOZNÍ OPERACE)")] public string ExportOperation_text { get; set; }
        [DisplayName("Poslední den pro odpověď (VÝVOZNÍ OPERACE)")] public DateTime? ExportOperation_limitForResponseDate { get; set; }
        /// <summary>
        /// Date and text of the request about an export that has not exited are separate columns;
        /// either can be set without the other.
        /// </summary>
        [DisplayName("Žádost o datum výstupu u neukončeného vývozu (VÝVOZNÍ OPERACE)")] public DateTime? ExportOperation_requestOnNonExitedExportDate { get; set; }
        [DisplayName("Text k zahájení šetření u deklaranta (VÝVOZNÍ OPERACE)")] public string ExportOperation_requestOnNonExitedExportText { get; set; }
        [DisplayName("Datum výstupu (VÝVOZNÍ OPERACE)")] public DateTime? ExportOperation_exitDate { get; set; }
        [DisplayName("Kód požadované informace (VÝVOZNÍ OPERACE)")] public int? ExportOperation_enquiryInformationCode { get; set; }
        /// <summary>
        /// Authorisations at the declaration level are a separate list from the ad hoc
        /// authorisation groups and start empty.
        /// </summary>
        [DisplayName("POVOLENÍ")] public List<Authorisation> Authorisation { get; set; }
        /// <summary>
        /// Each customs office role is reduced to a single reference-number column, so an office is
        /// identified here only by that text.
        /// </summary>
        [DisplayName("Referenční číslo (CELNÍ ÚŘAD PŘEDLOŽENÍ)")] public string CustomsOfficeOfPresentation_referenceNumber { get; set; }
        [DisplayName("Referenční číslo (CELNÍ ÚŘAD VÝVOZU)")] public string CustomsOfficeOfExport_referenceNumber { get; set; }
        /// <summary>
        /// The declared exit office and the actual exit office further down are separate columns.
        /// Both values are kept and can be compared; writing one never changes the other.
        /// </summary>
        [DisplayName("Referenční číslo (CELNÍ ÚŘAD VÝSTUPU (DEKLAROVANÝ))")] public string CustomsOfficeOfExitDeclared_referenceNumber { get; set; }
        [DisplayName("Referenční číslo (SUPERVISING CUSTOMS OFFICE)")] public string SupervisingCustomsOffice_referenceNumber { get; set; }
        /// <summary>
        /// Exporter and declarant each have an identification number, name and flattened address.
        /// The declarant also has a contact person, which the exporter lacks in this class.
        /// </summary>
        [DisplayName("Identifikační číslo (VÝVOZCE)")] public string Exporter_identificationNumber { get; set; }
        [DisplayName("Jméno (VÝVOZCE)")] public string Exporter_name { get; set; }
        [DisplayName("Ulice a číslo (VÝVOZCE - ADRESA)")] public string Exporter_Address_streetAndNumber { get; set; }
        [DisplayName("PSČ (VÝVOZCE - ADRESA)")] public string Exporter_Address_postcode { get; set; }
        [DisplayName("Město (VÝVOZCE - ADRESA)")] public string Exporter_Address_city { get; set; }
        [DisplayName("Země (VÝVOZCE - ADRESA)")] public string Exporter_Address_country { get; set; }
        [DisplayName("Identifikační číslo (DEKLARANT)")] public string Declarant_identificationNumber { get; set; }
        [DisplayName("Jméno (DEKLARANT)")] public string Declarant_name { get; set; }
        [DisplayName("Ulice a číslo (DEKLARANT - ADRESA)")] public string Declarant_Address_streetAndNumber { get; set; }
        [DisplayName("PSČ (DEKLARANT - ADRESA)")] public string Declarant_Address_postcode { get; set; }
        [DisplayName("Město (DEKLARANT - ADRESA)")] public string Declarant_Address_city { get; set; }
        [DisplayName("Země (DEKLARANT - ADRESA)")] public string Declarant_Address_country { get; set; }
        [DisplayName("Jméno (DEKLARANT - KONTAKTNÍ OSOBA)")] public string Declarant_ContactPerson_name { get; set; }
        [DisplayName("Telefon (DEKLARANT - KONTAKTNÍ OSOBA)")] public string Declarant_ContactPerson_phoneNumber { get; set; }
        [DisplayName("E-mail (DEKLARANT - KONTAKTNÍ OSOBA)")] public string Declarant_ContactPerson_eMailAddress { get; set; }
        /// <summary>
        /// The representative has an identification number, a coded status and a contact person,
        /// but no name or address columns here.
        /// </summary>
        [DisplayName("Identifikační číslo (ZÁSTUPCE)")] public string Representative_identificationNumber { get; set; }
        [DisplayName("Status (ZÁSTUPCE)")] public int? Representative_status { get; set; }
        [DisplayName("Jméno (ZÁSTUPCE - KONTAKTNÍ OSOBA)")] public string Representative_ContactPerson_name { get; set; }
        [DisplayName("Telefon (ZÁSTUPCE - KONTAKTNÍ OSOBA)")] public string Representative_ContactPerson_phoneNumber { get; set; }
        [DisplayName("E-mail (ZÁSTUPCE - KONTAKTNÍ OSOBA)")] public string Representative_ContactPerson_eMailAddress { get; set; }
        [DisplayName("Vnitřní měnová jednotka (SMĚNNÝ KURZ)")] public string CurrencyExchange_internalCurrencyUnit { get; set; }
        /// <summary>
        /// The exchange rate is a nullable decimal with the same precision rules as other decimals
        /// here. No arithmetic is done with it in this class.
        /// </summary>
        [DisplayName("Směnný kurz (SMĚNNÝ KURZ)")] public decimal? CurrencyExchange_exchangeRate { get; set; }
        /// <summary>
        /// Top-level ad hoc authorisation group, parallel to the
        /// GoodsShipment_AdHocSimplifiedAuthorisation fields near the top but without the
        /// limitForDispatch field. Writing one group does not fill the other.
        /// </summary>
        [DisplayName("Zjednodušený postup zápisu do záznamu deklaranta při ukončení režimu (JEDNORÁZOVÉ POVOLENÍ PASIVNÍHO ZUŠLECHŤOVACÍHO STYKU)")] public bool? AdHocSimplifiedAuthorisation_simplifiedDischargeProcedure { get; set; }
        [DisplayName("Místo zpracování nebo použití (JEDNORÁZOVÉ POVOLENÍ PASIVNÍHO ZUŠLECHŤOVACÍHO STYKU)")] public string AdHocSimplifiedAuthorisation_placeOfProcessingOrUsage { get; set; }
        [DisplayName("Identifikační číslo (JEDNORÁZOVÉ POVOLENÍ PASIVNÍHO ZUŠLECHŤOVACÍHO STYKU - ŽADATEL)")] public string AdHocSimplifiedAuthorisation_Applicant_identificationNumber { get; set; }
        [DisplayName("Identifikační číslo (JEDNORÁZOVÉ POVOLENÍ PASIVNÍHO ZUŠLECHŤOVACÍHO STYKU - ZPRACOVATEL)")] public string AdHocSimplifiedAuthorisation_ProcessingManager_identificationNumber { get; set; }
        [DisplayName("ZUŠLECHTĚNÉ NEBO PŘEPRACOVANÉ VÝROBKY (JEDNORÁZOVÉ POVOLENÍ PASIVNÍHO ZUŠLECHŤOVACÍHO STYKU)")] public List<EnhancedOrProcessedGoods> AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods { get; set; }
        [DisplayName("CELNÍ ÚŘAD DOHLEDU (JEDNORÁZOVÉ POVOLENÍ PASIVNÍHO ZUŠLECHŤOVACÍHO STYKU)")] public List<CustomsOfficeOfSupervision> AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervision { get; set; }
        /// <summary>
        /// The control result is flattened to code, date and text, so only one result can be held
        /// per record.
        /// </summary>
        [DisplayName("Kód (VÝSLEDEK KONTROLY)")] public string ControlResult_code { get; set; }
        [DisplayName("Datum (VÝSLEDEK KONTROLY)")] public DateTime? ControlResult_date { get; set; }
        [DisplayName("Text (VÝSLEDEK KONTROLY)")] public string ControlResult_text { get; set; }
        /// <summary>
        /// Start and expiry of the supplementary declaration period are stored dates only; no
        /// expiry is computed or checked here.
        /// </summary>
        [DisplayName("Počátek lhůty pro podání dodatečného prohlášení (VYPRŠENÍ ČASOVAČE PRO PODÁNÍ DODATEČNÉHO PROHLÁŠENÍ)")] public DateTime? TimerExpiryForSupplementaryDeclaration_lodgementOfSupplementaryDeclarationStartDate { get; set; }
        [DisplayName("Konec lhůty pro podání pro podání dodatečného prohlášení (VYPRŠENÍ ČASOVAČE PRO PODÁNÍ DODATEČNÉHO PROHLÁŠENÍ)")] public DateTime? TimerExpiryForSupplementaryDeclaration_lodgementOfSupplementaryDeclarationExpiryDate { get; set; }
        [DisplayName("Informace k vypršení časovače (VYPRŠENÍ ČASOVAČE PRO PODÁNÍ DODATEČNÉHO PROHLÁŠENÍ)")] public string TimerExpiryForSupplementaryDeclaration_timerExpiryInformation { get; set; }
        /// <summary>
        /// The inquiry start date is the only field of the monitoring group kept in this class.
        /// </summary>
        [DisplayName("Datum zahájení šetření u deklaranta (SLEDOVÁNÍ)")] public DateTime? Monitoring_inquiryStartDate { get; set; }
        /// <summary>
        /// Decision description, reasoning and edification are three free-text columns with no
        /// length set in this class.
        /// </summary>
        [DisplayName("Popis rozhodnutí (ROZHODNUTÍ)")] public string Decision_decisionDescription { get; set; }
        [DisplayName("Odůvodnění (ROZHODNUTÍ)")] public string Decision_reasoning { get; set; }
        [DisplayName("Poučení (ROZHODNUTÍ)")] public string Decision_edification { get; set; }
        /// <summary>
        /// Control types and requested documents are child lists, both initialised empty by the
        /// constructor.
        /// </summary>
        [DisplayName("DRUH KONTROL")] public List<TypeOfControls> TypeOfControls { get; set; }
        [DisplayName("VYŽÁDANÝ DOKUMENT")] public List<RequestedDocument> RequestedDocument { get; set; }
        [DisplayName("Referenční číslo (CELNÍ ÚŘAD VÝSTUPU (SKUTEČNÝ))")] public string CustomsOfficeOfExitActual_referenceNumber { get; set; }
        /// <summary>
        /// The exit carrier is a separate party from GoodsShipment_Consignment_Carrier above, with
        /// its own name and address columns.
        /// </summary>
        [DisplayName("Identifikační číslo (Dopravce na výstupu)")] public string ExitCarrier_identificationNumber { get; set; }
        [DisplayName("Jméno (Dopravce na výstupu)")] public string ExitCarrier_name { get; set; }
        [DisplayName("Ulice a číslo (Dopravce na výstupu - ADRESA)")] public string ExitCarrier_Address_streetAndNumber { get; set; }
        [DisplayName("PSČ (Dopravce na výstupu - ADRESA)")] public string ExitCarrier_Address_postcode { get; set; }
        [DisplayName("Město (Dopravce na výstupu - ADRESA)")] public string ExitCarrier_Address_city { get; set; }
        [DisplayName("Země (Dopravce na výstupu - ADRESA)")] public string ExitCarrier_Address_country { get; set; }
        /// <summary>
        /// Alternative evidence entries are child rows; the list starts empty and may stay so.
        /// </summary>
        [DisplayName("ALTERNATIVNÍ DŮKAZY")] public List<AlternativeEvidence> AlternativeEvidence { get; set; }
        [DisplayName("Referenční číslo (CELNÍ ÚŘAD URČENÍ)")] public string CustomsOfficeOfDestination_referenceNumber { get; set; }
        /// <summary>
        /// The exit control result holds both an exit date and an exit-stopped date as independent
        /// nullables; nothing here prevents both being set. stateOfSeals is three-state, with null
        /// meaning not recorded.
        /// </summary>
        [DisplayName("Kód (VÝSLEDEK KONTROLY NA VÝSTUPU)")] public string ExitControlResult_code { get; set; }
        [DisplayName("Datum (VÝSLEDEK KONTROLY NA VÝSTUPU)")] public DateTime? ExitControlResult_exitDate { get; set; }
        [DisplayName("Datum zastavení výstupu (VÝSLEDEK KONTROLY NA VÝSTUPU)")] public DateTime? ExitControlResult_exitStoppedDate { get; set; }
        [DisplayName("Stav závěr (VÝSLEDEK KONTROLY NA VÝSTUPU)")] public bool? ExitControlResult_stateOfSeals { get; set; }
        /// <summary>
        /// The section 17 amendment keeps its date and notification text as columns, and the
        /// individual differences as a child list.
        /// </summary>
        [DisplayName("Datum provedení opravy (OPRAVA DEKLARACE DLE §17)")] public DateTime? AmendmentSection17_amendmentDateAndTime { get; set; }
        [DisplayName("Vyrozumění o opravě (OPRAVA DEKLARACE DLE §17)")] public string AmendmentSection17_amendmentNotification { get; set; }
        [DisplayName("Rozdíly (OPRAVA DEKLARACE DLE §17)")] public List<Difference> AmendmentSection17_Difference { get; set; }

        /// <summary>
        /// Entity Framework uses this parameterless constructor when it materialises rows, so
        /// loaded records also start with empty lists. Collections that were not loaded stay empty,
        /// which means an empty list after a query can mean either no children or children that
        /// were not included.
        /// </summary>
        public VVyvoz()
        {
            // Every List property of the class is allocated here, so a newly constructed record
            // never has a null collection. The setters remain public, so a caller can still
            // replace a list or set it to null afterwards, and a new List property needs its own
            // line here to keep the rule.
            AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervision = new List<CustomsOfficeOfSupervision>();
            AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods = new List<EnhancedOrProcessedGoods>();
            AlternativeEvidence = new List<AlternativeEvidence>();
            AmendmentSection17_Difference = new List<Difference>();
            Authorisation = new List<Authorisation>();
            GoodsShipment_AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervision = new List<CustomsOfficeOfSupervision>();
            GoodsShipment_AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods = new List<EnhancedOrProcessedGoods>();
            GoodsShipment_AdditionalInformation = new List<AdditionalInformation>();
            GoodsShipment_AdditionalReference = new List<AdditionalReference>();
            GoodsShipment_AdditionalSupplyChainActor = new List<AdditionalSupplyChainActor>();
            GoodsShipment_Consignment_CountryOfRoutingOfConsignment = new List<CountryOfRoutingOfConsignment>();
            GoodsShipment_Consignment_DepartureTransportMeans = new List<DepartureTransportMeans>();
            GoodsShipment_Consignment_TransportDocument = new List<TransportDocument>();
            GoodsShipment_Consignment_TransportEquipment = new List<TransportEquipment>();
            GoodsShipment_FunctionalError = new List<FunctionalError>();
            GoodsShipment_GoodsItem = new List<GoodsItem>();
            GoodsShipment_PreviousDocument = new List<PreviousDocument>();
            GoodsShipment_SupportingDocument = new List<SupportingDocument>();
            RequestedDocument = new List<RequestedDocument>();
            // The order of these assignments has no effect. Each creates its own empty list and
            // none are shared, so the two CustomsOfficeOfSupervision lists and the two
            // EnhancedOrProcessedGoods lists start as distinct objects.
            TypeOfControls = new List<TypeOfControls>();
        }
    }
}
