/*
 * Defines the EF Core entity for one export declaration row in table VExs, holding nullable
 * workflow metadata and the declaration data flattened into scalar columns whose
 * underscore-separated names follow a nested structure, such as
 * Consignment_Consignor_Address_city. Repeating groups such as items, documents and routing
 * countries live in child entities reached through List navigations, which the constructor creates
 * empty. DisplayName attributes carry the Czech label that UI components can read for each
 * property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.VExs
{
	
	/// <summary>
	/// Pins the table name to VExs instead of letting EF Core derive it from the DbSet or class
	/// name.
	/// </summary>
	[Table("VExs")]
	public class VExs : IDocument
    {
		#region Fields
		/// <summary>
		/// UUID is the primary key; Identity here tells EF Core the value is generated when the row
		/// is added, so a new VExs leaves it at Guid.Empty.
		/// </summary>
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public Guid UUID { get; set; }
        /// <summary>
        /// ID is also marked generated on add but is not the key, so relationships and Find calls
        /// by convention go through UUID, not this integer.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }

        /// <summary>
        /// Every Metadata_ property is nullable, so null means no value stored, which is distinct
        /// from false or zero.
        /// </summary>
        [DisplayName("Aktivní")]
        public bool? Metadata_Aktivni { get; set; }
        /// <summary>
        /// An int rather than a bool, so it can hold more than two settings; this class gives those
        /// values no meaning.
        /// </summary>
        [DisplayName("Generovat výstup")]
        public int? Metadata_AutoVystup { get; set; }
        [DisplayName("Číslo JP")]
        public string Metadata_CisloJednacihoPovoleni { get; set; }
        [DisplayName("Datum výstupu")]
        public DateTime? Metadata_CRES15 { get; set; }
        [DisplayName("CÚ info")]
        public string Metadata_CUInfo { get; set; }
        [DisplayName("Deklarace podána")]
        public DateTime? Metadata_DeklaracePodana { get; set; }
        [DisplayName("GUID scénáře deklaranata")]
        public string Metadata_DeklarantGuidScenare { get; set; }
        [DisplayName("GUID scénáře GŘC")]
        public string Metadata_GuidScenare { get; set; }
        [DisplayName("ID subjektu")]
        public string Metadata_IdSubjektu { get; set; }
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
        /// Nothing in this class updates this timestamp when other properties change; it holds
        /// whatever the caller last wrote.
        /// </summary>
        [DisplayName("Naposledy upraveno")]
        public DateTime? Metadata_NaposledyUpraveno { get; set; }
        [DisplayName("Název")]
        public string Metadata_Nazev { get; set; }
        /// <summary>
        /// Nothing here keeps this count equal to Consignment_ConsignmentItem.Count; for example,
        /// adding a third item to the list leaves a stored 2 unchanged.
        /// </summary>
        [DisplayName("Položek")]
        public int? Metadata_PocetPolozek { get; set; }
        [DisplayName("Příloh")]
        public int? Metadata_PocetPriloh { get; set; }
        [DisplayName("Poznámka")]
        public string Metadata_Poznamka { get; set; }
        /// <summary>
        /// Same int type as Metadata_Stav, but nothing here copies the current state into this
        /// field when the state changes.
        /// </summary>
        [DisplayName("Přechozí stav")]
        public int? Metadata_PredchoziStav { get; set; }
        /// <summary>
        /// Owner IDs are 64-bit and nullable; as with the state pair, nothing here moves the
        /// current owner into this field.
        /// </summary>
        [DisplayName("ID předchozího vlastníka")]
        public long? Metadata_PredchoziVlastnikId { get; set; }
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
        /// DateTime keeps no UTC offset, so the ExportOperation_ timestamps below read back only as
        /// correct as the time zone convention their writers share.
        /// </summary>
        [DisplayName("LRN (VÝVOZNÍ OPERACE)")]
        public string ExportOperation_LRN { get; set; }
        [DisplayName("Ukazatel zvláštních okolností (VÝVOZNÍ OPERACE)")]
        public string ExportOperation_specificCircumstanceIndicator { get; set; }
        /// <summary>
        /// Nullable bool, so null, false and true are three different stored states.
        /// </summary>
        [DisplayName("Výstup bude potvrzován v rámci eCM (elektronického leteckého manifestu) (VÝVOZNÍ OPERACE)")]
        public bool? ExportOperation_storingFlag { get; set; }
        [DisplayName("MRN (VÝVOZNÍ OPERACE)")]
        public string ExportOperation_MRN { get; set; }
        [DisplayName("Datum a čas změny (VÝVOZNÍ OPERACE)")]
        public DateTime? ExportOperation_amendmentDateAndTime { get; set; }
        [DisplayName("Datum a čas přijetí změny (VÝVOZNÍ OPERACE)")]
        public DateTime? ExportOperation_amendmentAcceptanceDateAndTime { get; set; }
        [DisplayName("Datum a čas rozhodnutí o zrušení (VÝVOZNÍ OPERACE)")]
        public DateTime? ExportOperation_invalidationDecisionDateAndTime { get; set; }
        [DisplayName("Datum a čas žádosti o zrušení (VÝVOZNÍ OPERACE)")]
        public DateTime? ExportOperation_invalidationRequestDateAndTime { get; set; }
        [DisplayName("Message sent to CO Exit (VÝVOZNÍ OPERACE)")]
        public bool? ExportOperation_messageSentToCOExit { get; set; }
        [DisplayName("Důvod zneplatnění (VÝVOZNÍ OPERACE)")]
        public string ExportOperation_invalidationReason { get; set; }
        [DisplayName("Datum přijetí (VÝVOZNÍ OPERACE)")]
        public DateTime? ExportOperation_declarationAcceptanceDate { get; set; }
        /// <summary>
        /// The declared exit office also has CustomsOfficeOfExit_referenceNumber at the end of the
        /// class; they are separate columns and nothing here copies one into the other.
        /// </summary>
        [DisplayName("Referenční číslo (CELNÍ ÚŘAD VÝSTUPU (DEKLAROVANÝ))")]
        public string CustomsOfficeOfExitDeclared_referenceNumber { get; set; }
        [DisplayName("Referenční číslo (CELNÍ ÚŘAD PODÁNÍ)")]
        public string CustomsOfficeOfLodgement_referenceNumber { get; set; }
        [DisplayName("Identifikační číslo (DEKLARANT)")]
        public string Declarant_identificationNumber { get; set; }
        [DisplayName("Jméno (DEKLARANT - KONTAKTNÍ OSOBA)")]
        public string Declarant_ContactPerson_name { get; set; }
        [DisplayName("Telefon (DEKLARANT - KONTAKTNÍ OSOBA)")]
        public string Declarant_ContactPerson_phoneNumber { get; set; }
        [DisplayName("E-mail (DEKLARANT - KONTAKTNÍ OSOBA)")]
        public string Declarant_ContactPerson_eMailAddress { get; set; }
        [DisplayName("Identifikační číslo (ZÁSTUPCE)")]
        public string Representative_identificationNumber { get; set; }
        /// <summary>
        /// Representative_ and RepresentativeAtLodgement_ hold the same shape of data in separate
        /// columns, one set per party.
        /// </summary>
        [DisplayName("Status (ZÁSTUPCE)")]
        public int? Representative_status { get; set; }
        [DisplayName("Jméno (ZÁSTUPCE - KONTAKTNÍ OSOBA)")]
        public string Representative_ContactPerson_name { get; set; }
        [DisplayName("Telefon (ZÁSTUPCE - KONTAKTNÍ OSOBA)")]
        public string Representative_ContactPerson_phoneNumber { get; set; }
        [DisplayName("E-mail (ZÁSTUPCE - KONTAKTNÍ OSOBA)")]
        public string Representative_ContactPerson_eMailAddress { get; set; }
        [DisplayName("Identifikační číslo (ZÁSTUPCE NA CÚ PODÁNÍ)")]
        public string RepresentativeAtLodgement_identificationNumber { get; set; }
        [DisplayName("Status (ZÁSTUPCE NA CÚ PODÁNÍ)")]
        public int? RepresentativeAtLodgement_status { get; set; }
        [DisplayName("Jméno (ZÁSTUPCE NA CÚ PODÁNÍ - KONTAKTNÍ OSOBA)")]
        public string RepresentativeAtLodgement_ContactPerson_name { get; set; }
        [DisplayName("Telefon (ZÁSTUPCE NA CÚ PODÁNÍ - KONTAKTNÍ OSOBA)")]
        public string RepresentativeAtLodgement_ContactPerson_phoneNumber { get; set; }
        [DisplayName("E-mail (ZÁSTUPCE NA CÚ PODÁNÍ - KONTAKTNÍ OSOBA)")]
        public string RepresentativeAtLodgement_ContactPerson_eMailAddress { get; set; }
        /// <summary>
        /// Nullable so an unset container indicator is not saved as false.
        /// </summary>
        [DisplayName("Ukazatel kontejneru (ZÁSILKA)")]
        public bool? Consignment_containerIndicator { get; set; }
        /// <summary>
        /// Stored on its own and not summed from the items' Commodity_GoodsMeasure_grossMass, so
        /// the two can differ; this class sets no precision, unlike the item column mapped as
        /// decimal(28, 8).
        /// </summary>
        [DisplayName("Hrubá hmotnost (ZÁSILKA)")]
        public decimal? Consignment_grossMass { get; set; }
        /// <summary>
        /// Same field as ConsignmentItem.referenceNumberUCR, which is capped at 35 characters; this
        /// class sets no length on its own copy.
        /// </summary>
        [DisplayName("Referenční číslo UCR (ZÁSILKA)")]
        public string Consignment_referenceNumberUCR { get; set; }
        [DisplayName("Identifikační číslo (ZÁSILKA - DOPRAVCE)")]
        public string Consignment_Carrier_identificationNumber { get; set; }
        [DisplayName("Jméno (ZÁSILKA - DOPRAVCE - KONTAKTNÍ OSOBA)")]
        public string Consignment_Carrier_ContactPerson_name { get; set; }
        [DisplayName("Telefon (ZÁSILKA - DOPRAVCE - KONTAKTNÍ OSOBA)")]
        public string Consignment_Carrier_ContactPerson_phoneNumber { get; set; }
        [DisplayName("E-mail (ZÁSILKA - DOPRAVCE - KONTAKTNÍ OSOBA)")]
        public string Consignment_Carrier_ContactPerson_eMailAddress { get; set; }
        /// <summary>
        /// These consignor and consignee columns mirror the per-item ones in ConsignmentItem, which
        /// caps them at 17, 70, 70, 17, 35 and 2 characters; values within those sizes can be
        /// copied between the two levels.
        /// </summary>
        [DisplayName("Identifikační číslo (ZÁSILKA - ODESÍLATEL)")]
        public string Consignment_Consignor_identificationNumber { get; set; }
        [DisplayName("Jméno (ZÁSILKA - ODESÍLATEL)")]
        public string Consignment_Consignor_name { get; set; }
        [DisplayName("Ulice a číslo (ZÁSILKA - ODESÍLATEL - ADRESA)")]
        public string Consignment_Consignor_Address_streetAndNumber { get; set; }
        [DisplayName("PSČ (ZÁSILKA - ODESÍLATEL - ADRESA)")]
        public string Consignment_Consignor_Address_postcode { get; set; }
        [DisplayName("Město (ZÁSILKA - ODESÍLATEL - ADRESA)")]
        public string Consignment_Consignor_Address_city { get; set; }
        [DisplayName("Země (ZÁSILKA - ODESÍLATEL - ADRESA)")]
        public string Consignment_Consignor_Address_country { get; set; }
        [DisplayName("Identifikační číslo (ZÁSILKA - PŘÍJEMCE)")]
        public string Consignment_Consignee_identificationNumber { get; set; }
        [DisplayName("Jméno (ZÁSILKA - PŘÍJEMCE)")]
        public string Consignment_Consignee_name { get; set; }
        [DisplayName("Ulice a číslo (ZÁSILKA - PŘÍJEMCE - ADRESA)")]
        public string Consignment_Consignee_Address_streetAndNumber { get; set; }
        [DisplayName("PSČ (ZÁSILKA - PŘÍJEMCE - ADRESA)")]
        public string Consignment_Consignee_Address_postcode { get; set; }
        [DisplayName("Město (ZÁSILKA - PŘÍJEMCE - ADRESA)")]
        public string Consignment_Consignee_Address_city { get; set; }
        [DisplayName("Země (ZÁSILKA - PŘÍJEMCE - ADRESA)")]
        public string Consignment_Consignee_Address_country { get; set; }
        /// <summary>
        /// Collection navigation to a child table; by EF Core convention each child row links back
        /// to its parent VExs through a foreign key to UUID.
        /// </summary>
        [DisplayName("DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE (ZÁSILKA)")]
        public List<AdditionalSupplyChainActor> Consignment_AdditionalSupplyChainActor { get; set; }
        [DisplayName("PŘEPRAVNÍ ZAŘÍZENÍ (ZÁSILKA)")]
        public List<TransportEquipment> Consignment_TransportEquipment { get; set; }
        /// <summary>
        /// Location of goods can be given by several identifier groups (UN/LOCODE, customs office,
        /// GNSS, economic operator, address, postcode address); all are separate nullable columns
        /// and nothing here enforces which one is filled.
        /// </summary>
        [DisplayName("Typ umístění (ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ)")]
        public string Consignment_LocationOfGoods_typeOfLocation { get; set; }
        [DisplayName("Kvalifikátor identifikace (ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ)")]
        public string Consignment_LocationOfGoods_qualifierOfIdentification { get; set; }
        [DisplayName("Číslo povolení (ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ)")]
        public string Consignment_LocationOfGoods_authorisationNumber { get; set; }
        [DisplayName("Další identifikátor (ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ)")]
        public string Consignment_LocationOfGoods_additionalIdentifier { get; set; }
        [DisplayName("Kód UN/LOCODE (ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ)")]
        public string Consignment_LocationOfGoods_UNLocode { get; set; }
        [DisplayName("Referenční číslo (ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - CELNÍ ÚŘAD)")]
        public string Consignment_LocationOfGoods_CustomsOffice_referenceNumber { get; set; }
        /// <summary>
        /// Latitude and longitude are strings, so nothing here checks that they parse as numbers or
        /// fall within -90..90 and -180..180; parse them before doing arithmetic.
        /// </summary>
        [DisplayName("Zeměpisná šířka (ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - GNSS)")]
        public string Consignment_LocationOfGoods_GNSS_latitude { get; set; }
        [DisplayName("Zeměpisná délka (ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - GNSS)")]
        public string Consignment_LocationOfGoods_GNSS_longitude { get; set; }
        [DisplayName("Identifikační číslo (ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - HOSPODÁŘSKÝ SUBJEKT)")]
        public string Consignment_LocationOfGoods_EconomicOperator_identificationNumber { get; set; }
        [DisplayName("Ulice a číslo (ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - ADRESA)")]
        public string Consignment_LocationOfGoods_Address_streetAndNumber { get; set; }
        [DisplayName("PSČ (ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - ADRESA)")]
        public string Consignment_LocationOfGoods_Address_postcode { get; set; }
        [DisplayName("Město (ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - ADRESA)")]
        public string Consignment_LocationOfGoods_Address_city { get; set; }
        [DisplayName("Země (ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - ADRESA)")]
        public string Consignment_LocationOfGoods_Address_country { get; set; }
        /// <summary>
        /// The postcode address is a shorter form than the full address above: house number,
        /// postcode and country only.
        /// </summary>
        [DisplayName("Číslo domu (ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - PSČ ADRESA)")]
        public string Consignment_LocationOfGoods_PostcodeAddress_houseNumber { get; set; }
        [DisplayName("PSČ (ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - PSČ ADRESA)")]
        public string Consignment_LocationOfGoods_PostcodeAddress_postcode { get; set; }
        [DisplayName("Země (ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - PSČ ADRESA)")]
        public string Consignment_LocationOfGoods_PostcodeAddress_country { get; set; }
        [DisplayName("Jméno (ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - KONTAKTNÍ OSOBA)")]
        public string Consignment_LocationOfGoods_ContactPerson_name { get; set; }
        [DisplayName("Telefon (ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - KONTAKTNÍ OSOBA)")]
        public string Consignment_LocationOfGoods_ContactPerson_phoneNumber { get; set; }
        [DisplayName("E-mail (ZÁSILKA - UMÍSTĚNÍ ZBOŽÍ - KONTAKTNÍ OSOBA)")]
        public string Consignment_LocationOfGoods_ContactPerson_eMailAddress { get; set; }
        /// <summary>
        /// A List keeps order only in memory; the database returns child rows in no guaranteed
        /// order unless the query sorts them.
        /// </summary>
        [DisplayName("ZEMĚ NA TRASE ZÁSILKY (ZÁSILKA)")]
        public List<CountryOfRoutingOfConsignment> Consignment_CountryOfRoutingOfConsignment { get; set; }
        [DisplayName("PŘEDCHOZÍ DOKLAD (ZÁSILKA)")]
        public List<PreviousDocument> Consignment_PreviousDocument { get; set; }
        [DisplayName("PODKLAD (ZÁSILKA)")]
        public List<SupportingDocument> Consignment_SupportingDocument { get; set; }
        [DisplayName("PŘEPRAVNÍ DOKLAD (ZÁSILKA)")]
        public List<TransportDocument> Consignment_TransportDocument { get; set; }
        [DisplayName("DALŠÍ DOKLAD (ZÁSILKA)")]
        public List<AdditionalReference> Consignment_AdditionalReference { get; set; }
        [DisplayName("ZVLÁŠTNÍ ZÁZNAMY (ZÁSILKA)")]
        public List<AdditionalInformation> Consignment_AdditionalInformation { get; set; }
        [DisplayName("Způsob platby (ZÁSILKA - PŘEPRAVNÉ)")]
        public string Consignment_TransportCharges_methodOfPayment { get; set; }
        /// <summary>
        /// One ConsignmentItem row per goods item, each with its own server-generated GUID key and
        /// its own consignor, consignee and commodity columns.
        /// </summary>
        [DisplayName("POLOŽKA ZBOŽÍ (ZÁSILKA)")]
        public List<ConsignmentItem> Consignment_ConsignmentItem { get; set; }
        /// <summary>
        /// Actual exit office, kept in its own column apart from the declared one.
        /// </summary>
        [DisplayName("Referenční číslo (CELNÍ ÚŘAD VÝSTUPU (SKUTEČNÝ))")]
        public string CustomsOfficeOfExitActual_referenceNumber { get; set; }
        [DisplayName("Referenční číslo (CELNÍ ÚŘAD VÝSTUPU (DEKLAROVANÝ))")]
        public string CustomsOfficeOfExit_referenceNumber { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Creates every collection empty so callers can Add without null checks; EF Core also uses
        /// this parameterless constructor when loading rows, so a VExs read without Include has
        /// empty lists, not null ones, and an empty list then does not mean the row has no children
        /// in the database.
        /// </summary>
        public VExs()
        {
            // Nine lists, one per collection property above; a new collection property needs a
            // matching line here or it starts as null.
            this.Consignment_AdditionalInformation = new List<AdditionalInformation>();
            this.Consignment_AdditionalReference = new List<AdditionalReference>();
            this.Consignment_AdditionalSupplyChainActor = new List<AdditionalSupplyChainActor>();
            this.Consignment_ConsignmentItem = new List<ConsignmentItem>();
            this.Consignment_CountryOfRoutingOfConsignment = new List<CountryOfRoutingOfConsignment>();
            this.Consignment_PreviousDocument = new List<PreviousDocument>();
            this.Consignment_SupportingDocument = new List<SupportingDocument>();
            this.Consignment_TransportDocument = new List<TransportDocument>();
            this.Consignment_TransportEquipment = new List<TransportEquipment>();
        }

        #endregion
    }


}
