/*
 * Defines an entity that data-annotation attributes map to table TETDU; one row holds a document's
 * bookkeeping metadata together with a flattened message. The message's nested groups
 * (consignment, temporary storage, transit operation, customs offices, parties, unloading remarks,
 * decision) are written out as underscore-joined property names, while repeating groups are kept
 * as lists of separate child types. Each property carries a Czech DisplayName label for any code
 * that reads display names through the component model. The class has no behaviour beyond holding
 * values: its constructor only gives every list property an empty instance.
 */
namespace ZallaDor.PostLine.DataEF.Models.TETDU {
	
	using System;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Collections.Generic;
	
	/// <summary>
	/// The Table attribute fixes the table name, so renaming the class does not rename the table.
	/// IDocument is the contract other code uses to handle this entity alongside other document
	/// types.
	/// </summary>
	[Table ("TETDU")]
	public class TETDU : IDocument {
		
		/// <summary>
		/// UUID is the primary key, not ID. Identity generation means the value is produced when
		/// the row is inserted, so code should not depend on a UUID assigned before saving.
		/// </summary>
		[Key]
		[DatabaseGenerated (DatabaseGeneratedOption.Identity)]
		public Guid UUID { get; set; }
		/// <summary>
		/// ID is a second store-generated column with no Key attribute, so it plays no part in
		/// identifying the entity. Its value is only available after insert, and it is Int32 while
		/// the owner ids below are Int64.
		/// </summary>
		[DatabaseGenerated (DatabaseGeneratedOption.Identity)]
		public Int32 ID { get; set; }
		/// <summary>
		/// The Metadata_ properties hold the record's own bookkeeping rather than message content.
		/// Every value type in this group is nullable, so a missing value is stored as NULL instead
		/// of a default such as false or 0.
		/// </summary>
		[DisplayName ("Aktivní")]
		public Boolean? Metadata_Aktivni { get; set; }
		/// <summary>
		/// Stored as a nullable integer, not a flag; no codes are defined in this class, so
		/// whatever reads the value decides what it means.
		/// </summary>
		[DisplayName ("Generovat výstup")]
		public Int32? Metadata_AutoVystup { get; set; }
		[DisplayName ("Číslo JP")]
		public String Metadata_CisloJednacihoPovoleni { get; set; }
		[DisplayName ("CÚ info")]
		public String Metadata_CUInfo { get; set; }
		[DisplayName ("Datum zápisu")]
		public DateTime? Metadata_DatumZapisu { get; set; }
		[DisplayName ("Deklarace podána")]
		public DateTime? Metadata_DeklaracePodana { get; set; }
		/// <summary>
		/// Both scenario identifiers are plain strings rather than Guid, so nothing here checks
		/// their format and a null value is allowed.
		/// </summary>
		[DisplayName ("GUID scénáře deklaranata")]
		public String Metadata_DeklarantGuidScenare { get; set; }
		[DisplayName ("GUID scénáře GŘC")]
		public String Metadata_GuidScenareNazev { get; set; }
		[DisplayName ("ID subjektu")]
		public String Metadata_IdSubjektu { get; set; }
		[DisplayName ("Info")]
		public String Metadata_Info { get; set; }
		[DisplayName ("Info 2")]
		public String Metadata_Info2 { get; set; }
		[DisplayName ("Info 3")]
		public String Metadata_Info3 { get; set; }
		[DisplayName ("Info 4")]
		public String Metadata_Info4 { get; set; }
		[DisplayName ("Info 5")]
		public String Metadata_Info5 { get; set; }
		[DisplayName ("Info 6")]
		public String Metadata_Info6 { get; set; }
		[DisplayName ("Info 7")]
		public String Metadata_Info7 { get; set; }
		[DisplayName ("Info 8")]
		public String Metadata_Info8 { get; set; }
		[DisplayName ("Info 9")]
		public String Metadata_Info9 { get; set; }
		[DisplayName ("Kód SO")]
		public String Metadata_KodoveCislo { get; set; }
		/// <summary>
		/// Neither this timestamp nor Metadata_Vytvoreno is set by this class or by the database
		/// attributes; some other code must write them.
		/// </summary>
		[DisplayName ("Naposledy upraveno")]
		public DateTime? Metadata_NaposledyUpraveno { get; set; }
		[DisplayName ("Název")]
		public String Metadata_Nazev { get; set; }
		/// <summary>
		/// The item and attachment counts are stored values. Nothing here keeps them in step with
		/// the Consignment_HouseConsignment list or any other collection, so code that changes the
		/// lists must update the counts itself.
		/// </summary>
		[DisplayName ("Položek")]
		public Int32? Metadata_PocetPolozek { get; set; }
		[DisplayName ("Příloh")]
		public Int32? Metadata_PocetPriloh { get; set; }
		[DisplayName ("Poznámka")]
		public String Metadata_Poznamka { get; set; }
		/// <summary>
		/// The current and previous state are separate nullable integers. The code defines no link
		/// between them, so moving between states means writing both values.
		/// </summary>
		[DisplayName ("Přechozí stav")]
		public Int32? Metadata_PredchoziStav { get; set; }
		/// <summary>
		/// The previous and current owner ids are Int64, which is wider than this entity's own ID.
		/// </summary>
		[DisplayName ("ID předchozího vlastníka")]
		public Int64? Metadata_PredchoziVlastnikId { get; set; }
		[DisplayName ("Status")]
		public String Metadata_Status { get; set; }
		[DisplayName ("Stav")]
		public Int32? Metadata_Stav { get; set; }
		[DisplayName ("ID vlastníka")]
		public Int64? Metadata_VlastnikId { get; set; }
		[DisplayName ("Pracoviště")]
		public String Metadata_VlastnikPracoviste { get; set; }
		[DisplayName ("Vytvořeno")]
		public DateTime? Metadata_Vytvoreno { get; set; }
		/// <summary>
		/// The first collection property. Its item type is a separate class mapped by convention,
		/// so the children live in their own rows, not in TETDU's columns. The constructor makes
		/// sure it starts out empty rather than null.
		/// </summary>
		[DisplayName ("DÍLČÍ ZÁSILKA (ZÁSILKA)")]
		public List<HouseConsignment> Consignment_HouseConsignment { get; set; }
			
		/// <summary>
		/// Country values are free strings with no length or format attributes, so any validation
		/// of codes has to happen outside this entity.
		/// </summary>
		[DisplayName ("Země určení (ZÁSILKA)")]
		public String Consignment_countryOfDestination { get; set; }
		/// <summary>
		/// Nullable Boolean gives three states: null (not stated), true and false.
		/// </summary>
		[DisplayName ("Ukazatel kontejneru (ZÁSILKA)")]
		public Boolean? Consignment_containerIndicator { get; set; }
		/// <summary>
		/// Gross mass is a nullable decimal; it is the only decimal in the class.
		/// </summary>
		[DisplayName ("Hrubá hmotnost (ZÁSILKA)")]
		public Decimal? Consignment_grossMass { get; set; }
		[DisplayName ("Referenční číslo UCR (ZÁSILKA)")]
		public String Consignment_referenceNumberUCR { get; set; }
		/// <summary>
		/// The names follow the pattern Section_Subgroup_field, and the text in brackets in the
		/// label repeats the same path. For example, Consignment_Consignor_Address_city is the city
		/// inside the address of the consignor of the consignment, labelled "(ZÁSILKA - ODESÍLATEL
		/// - ADRESA)".
		/// </summary>
		[DisplayName ("Identifikační číslo (ZÁSILKA - ODESÍLATEL)")]
		public String Consignment_Consignor_identificationNumber { get; set; }
		[DisplayName ("Jméno (ZÁSILKA - ODESÍLATEL)")]
		public String Consignment_Consignor_name { get; set; }
		[DisplayName ("Ulice a číslo (ZÁSILKA - ODESÍLATEL - ADRESA)")]
		public String Consignment_Consignor_Address_streetAndNumber { get; set; }
		[DisplayName ("PSČ (ZÁSILKA - ODESÍLATEL - ADRESA)")]
		public String Consignment_Consignor_Address_postcode { get; set; }
		[DisplayName ("Město (ZÁSILKA - ODESÍLATEL - ADRESA)")]
		public String Consignment_Consignor_Address_city { get; set; }
		[DisplayName ("Země (ZÁSILKA - ODESÍLATEL - ADRESA)")]
		public String Consignment_Consignor_Address_country { get; set; }
		[DisplayName ("Jméno (ZÁSILKA - ODESÍLATEL - KONTAKTNÍ OSOBA)")]
		public String Consignment_Consignor_ContactPerson_name { get; set; }
		[DisplayName ("Telefon (ZÁSILKA - ODESÍLATEL - KONTAKTNÍ OSOBA)")]
		public String Consignment_Consignor_ContactPerson_phoneNumber { get; set; }
		[DisplayName ("E-mail (ZÁSILKA - ODESÍLATEL - KONTAKTNÍ OSOBA)")]
		public String Consignment_Consignor_ContactPerson_eMailAddress { get; set; }
		[DisplayName ("Identifikační číslo (ZÁSILKA - PŘÍJEMCE)")]
		public String Consignment_Consignee_identificationNumber { get; set; }
		[DisplayName ("Jméno (ZÁSILKA - PŘÍJEMCE)")]
		public String Consignment_Consignee_name { get; set; }
		[DisplayName ("Ulice a číslo (ZÁSILKA - PŘÍJEMCE - ADRESA)")]
		public String Consignment_Consignee_Address_streetAndNumber { get; set; }
		[DisplayName ("PSČ (ZÁSILKA - PŘÍJEMCE - ADRESA)")]
		public String Consignment_Consignee_Address_postcode { get; set; }
		[DisplayName ("Město (ZÁSILKA - PŘÍJEMCE - ADRESA)")]
		public String Consignment_Consignee_Address_city { get; set; }
		[DisplayName ("Země (ZÁSILKA - PŘÍJEMCE - ADRESA)")]
		public String Consignment_Consignee_Address_country { get; set; }
		/// <summary>
		/// Repeating parties are held in a list, while the single consignor and consignee above are
		/// flattened into columns.
		/// </summary>
		[DisplayName ("DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE (ZÁSILKA)")]
		public List<AdditionalSupplyChainActor> Consignment_AdditionalSupplyChainActor { get; set; }
			
		[DisplayName ("PŘEPRAVNÍ ZAŘÍZENÍ (ZÁSILKA)")]
		public List<TransportEquipment> Consignment_TransportEquipment { get; set; }
			
		/// <summary>
		/// The type of identification is an integer code, while the number and nationality next to
		/// it are strings; all three are nullable and independent of each other.
		/// </summary>
		[DisplayName ("Druh identifikace (ZÁSILKA - DOPRAVNÍ PROSTŘEDEK PŘI ODJEZDU)")]
		public Int32? Consignment_DepartureTransportMeans_typeOfIdentification { get; set; }
		[DisplayName ("Identifikační číslo (ZÁSILKA - DOPRAVNÍ PROSTŘEDEK PŘI ODJEZDU)")]
		public String Consignment_DepartureTransportMeans_identificationNumber { get; set; }
		[DisplayName ("Státní příslušnost (ZÁSILKA - DOPRAVNÍ PROSTŘEDEK PŘI ODJEZDU)")]
		public String Consignment_DepartureTransportMeans_nationality { get; set; }
		/// <summary>
		/// Place of loading can be given as a UN/LOCODE, or as a country plus location, or both;
		/// nothing here requires one over the other.
		/// </summary>
		[DisplayName ("Kód UN/LOCODE (ZÁSILKA - MÍSTO NAKLÁDKY)")]
		public String Consignment_PlaceOfLoading_UNLocode { get; set; }
		[DisplayName ("Země (ZÁSILKA - MÍSTO NAKLÁDKY)")]
		public String Consignment_PlaceOfLoading_country { get; set; }
		[DisplayName ("Umístění (ZÁSILKA - MÍSTO NAKLÁDKY)")]
		public String Consignment_PlaceOfLoading_location { get; set; }
		/// <summary>
		/// This and the next four properties are document lists, each with its own item type. The
		/// constructor initialises all of them, so they can be enumerated on a new instance without
		/// a null check.
		/// </summary>
		[DisplayName ("PŘEDCHOZÍ DOKLAD (ZÁSILKA)")]
		public List<PreviousDocument> Consignment_PreviousDocument { get; set; }
			
		[DisplayName ("PODKLAD (ZÁSILKA)")]
		public List<SupportingDocument> Consignment_SupportingDocument { get; set; }
			
		[DisplayName ("PŘEPRAVNÍ DOKLAD (ZÁSILKA)")]
		public List<TransportDocument> Consignment_TransportDocument { get; set; }
			
		[DisplayName ("DALŠÍ DOKLAD (ZÁSILKA)")]
		public List<AdditionalReference> Consignment_AdditionalReference { get; set; }
			
		[DisplayName ("ZVLÁŠTNÍ ZÁZNAMY (ZÁSILKA)")]
		public List<AdditionalInformation> Consignment_AdditionalInformation { get; set; }
			
		/// <summary>
		/// The incident code is a nullable integer stored next to a free text field; the class does
		/// not check that they are used together.
		/// </summary>
		[DisplayName ("Kód události (ZÁSILKA - UDÁLOST)")]
		public Int32? Consignment_Incident_code { get; set; }
		[DisplayName ("Text (ZÁSILKA - UDÁLOST)")]
		public String Consignment_Incident_text { get; set; }
		/// <summary>
		/// The TemporaryStorage_ prefix starts a second section, built the same way as the
		/// Consignment_ section.
		/// </summary>
		[DisplayName ("Způsob proclení (DOČASNÝ SKLAD)")]
		public String TemporaryStorage_customsClearanceMethod { get; set; }
		[DisplayName ("Druh jistoty (DOČASNÝ SKLAD - JISTOTA)")]
		public String TemporaryStorage_Guarantee_guaranteeType { get; set; }
		[DisplayName ("Značka jiné jistoty (DOČASNÝ SKLAD - JISTOTA)")]
		public String TemporaryStorage_Guarantee_otherGuaranteeReference { get; set; }
		/// <summary>
		/// The guarantee references repeat and so are a list, while the guarantee type and the
		/// other reference are single columns.
		/// </summary>
		[DisplayName ("ZNAČKA JISTOTY (DOČASNÝ SKLAD - JISTOTA)")]
		public List<GuaranteeReference> TemporaryStorage_Guarantee_GuaranteeReference { get; set; }
			
		/// <summary>
		/// The location of goods can be described in several ways here: type and qualifier,
		/// authorisation number, UN/LOCODE, customs office, GNSS, economic operator, full address
		/// or postcode address. All of these are independent nullable strings.
		/// </summary>
		[DisplayName ("Typ umístění (DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ)")]
		public String TemporaryStorage_LocationOfGoods_typeOfLocation { get; set; }
		[DisplayName ("Kvalifikátor identifikace (DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ)")]
		public String TemporaryStorage_LocationOfGoods_qualifierOfIdentification { get; set; }
		[DisplayName ("Číslo povolení (DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ)")]
		public String TemporaryStorage_LocationOfGoods_authorisationNumber { get; set; }
		[DisplayName ("Další identifikátor (DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ)")]
		public String TemporaryStorage_LocationOfGoods_additionalIdentifier { get; set; }
		[DisplayName ("Kód UN/LOCODE (DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ)")]
		public String TemporaryStorage_LocationOfGoods_UNLocode { get; set; }
		[DisplayName ("Referenční číslo (DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - CELNÍ ÚŘAD)")]
		public String TemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber { get; set; }
		/// <summary>
		/// Latitude and longitude are stored as text, so any code that needs numbers must parse
		/// them and handle null or badly formed values.
		/// </summary>
		[DisplayName ("Zeměpisná šířka (DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - GNSS)")]
		public String TemporaryStorage_LocationOfGoods_GNSS_latitude { get; set; }
		[DisplayName ("Zeměpisná délka (DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - GNSS)")]
		public String TemporaryStorage_LocationOfGoods_GNSS_longitude { get; set; }
		[DisplayName ("Identifikační číslo (DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - HOSPODÁŘSKÝ SUBJEKT)")]
		public String TemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber { get; set; }
		[DisplayName ("Ulice a číslo (DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - ADRESA)")]
		public String TemporaryStorage_LocationOfGoods_Address_streetAndNumber { get; set; }
		[DisplayName ("PSČ (DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - ADRESA)")]
		public String TemporaryStorage_LocationOfGoods_Address_postcode { get; set; }
		[DisplayName ("Město (DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - ADRESA)")]
		public String TemporaryStorage_LocationOfGoods_Address_city { get; set; }
		[DisplayName ("Země (DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - ADRESA)")]
		public String TemporaryStorage_LocationOfGoods_Address_country { get; set; }
		/// <summary>
		/// The postcode address is a shorter form than the full address above. It has a house
		/// number but no street or city, and its postcode and country columns are separate from
		/// those of the full address.
		/// </summary>
		[DisplayName ("Číslo domu (DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - PSČ ADRESA)")]
		public String TemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber { get; set; }
		[DisplayName ("PSČ (DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - PSČ ADRESA)")]
		public String TemporaryStorage_LocationOfGoods_PostcodeAddress_postcode { get; set; }
		[DisplayName ("Země (DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - PSČ ADRESA)")]
		public String TemporaryStorage_LocationOfGoods_PostcodeAddress_country { get; set; }
		[DisplayName ("Jméno (DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - KONTAKTNÍ OSOBA)")]
		public String TemporaryStorage_LocationOfGoods_ContactPerson_name { get; set; }
		[DisplayName ("Telefon (DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - KONTAKTNÍ OSOBA)")]
		public String TemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber { get; set; }
		[DisplayName ("E-mail (DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ - KONTAKTNÍ OSOBA)")]
		public String TemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress { get; set; }
		[DisplayName ("Číslo jednací (DOČASNÝ SKLAD - UMÍSTĚNÍ ZBOŽÍ)")]
		public String TemporaryStorage_LocationOfGoods_administrativeNumber { get; set; }
		/// <summary>
		/// The property name ends in MRN while the label speaks of an evidence number; code refers
		/// to the property name.
		/// </summary>
		[DisplayName ("Evidence number in TS (DOČASNÝ SKLAD)")]
		public String TemporaryStorage_MRN { get; set; }
		/// <summary>
		/// The TransitOperation_ section holds identifiers as strings and event times as nullable
		/// DateTime values. No time zone or kind is set here, so the value is stored exactly as
		/// assigned.
		/// </summary>
		[DisplayName ("LRN (TRANZITNÍ OPERACE)")]
		public String TransitOperation_LRN { get; set; }
		[DisplayName ("Druh prohlášení (TRANZITNÍ OPERACE)")]
		public String TransitOperation_declarationType { get; set; }
		[DisplayName ("Doplňkový druh prohlášení (TRANZITNÍ OPERACE)")]
		public String TransitOperation_additionalDeclarationType { get; set; }
		[DisplayName ("Datum propuštění (TRANZITNÍ OPERACE)")]
		public DateTime? TransitOperation_releaseDate { get; set; }
		[DisplayName ("MRN (TRANZITNÍ OPERACE)")]
		public String TransitOperation_MRN { get; set; }
		/// <summary>
		/// A refusal is recorded as a timestamp plus a text reason in two separate columns; either
		/// one can be set without the other.
		/// </summary>
		[DisplayName ("Datum a čas odmítnutí naskladnění (TRANZITNÍ OPERACE)")]
		public DateTime? TransitOperation_refusalOfStorage { get; set; }
		[DisplayName ("Důvod odmítnutí naskladnění (TRANZITNÍ OPERACE)")]
		public String TransitOperation_refusalOfStorageText { get; set; }
		[DisplayName ("Datum a čas přijetí TCP (TRANZITNÍ OPERACE)")]
		public DateTime? TransitOperation_declarationAcceptanceDateAndTime { get; set; }
		[DisplayName ("Datum a čas oznámení kontroly (TRANZITNÍ OPERACE)")]
		public DateTime? TransitOperation_controlNotificationDateAndTime { get; set; }
		[DisplayName ("Unloading permission date (TRANZITNÍ OPERACE)")]
		public DateTime? TransitOperation_unloadingPermissionDate { get; set; }
		[DisplayName ("Datum vyřízení (TRANZITNÍ OPERACE)")]
		public DateTime? TransitOperation_writeOffDate { get; set; }
		/// <summary>
		/// Authorisation has a single column, so only one reference number can be stored per
		/// record.
		/// </summary>
		[DisplayName ("Referenční číslo (POVOLENÍ)")]
		public String Authorisation_referenceNumber { get; set; }
		/// <summary>
		/// The customs office sections (departure, destination as declared, destination as actual)
		/// each keep their own reference number. The declared and actual destinations are separate
		/// columns, so the two can hold different offices.
		/// </summary>
		[DisplayName ("Referenční číslo (CÚ ODESLÁNÍ)")]
		public String CustomsOfficeOfDeparture_referenceNumber { get; set; }
		[DisplayName ("Jméno (CÚ ODESLÁNÍ - KONTAKTNÍ OSOBA)")]
		public String CustomsOfficeOfDeparture_ContactPerson_name { get; set; }
		[DisplayName ("Telefon (CÚ ODESLÁNÍ - KONTAKTNÍ OSOBA)")]
		public String CustomsOfficeOfDeparture_ContactPerson_phoneNumber { get; set; }
		[DisplayName ("E-mail (CÚ ODESLÁNÍ - KONTAKTNÍ OSOBA)")]
		public String CustomsOfficeOfDeparture_ContactPerson_eMailAddress { get; set; }
		[DisplayName ("Referenční číslo (CÚ URČENÍ (DEKLAROVANÝ))")]
		public String CustomsOfficeOfDestinationDeclared_referenceNumber { get; set; }
		[DisplayName ("Datum a čas příjezdu (předpokládaný) (CÚ URČENÍ (DEKLAROVANÝ))")]
		public DateTime? CustomsOfficeOfDestinationDeclared_arrivalDateAndTimeEstimated { get; set; }
		[DisplayName ("Referenční číslo (CÚ URČENÍ (SKUTEČNÝ))")]
		public String CustomsOfficeOfDestinationActual_referenceNumber { get; set; }
		/// <summary>
		/// The holder's identification, name, contact person and address are flattened into
		/// columns. The order of the properties in the class has no effect on how they are mapped.
		/// </summary>
		[DisplayName ("Identifikační číslo (DRŽITEL REŽIMU TRANZITU)")]
		public String HolderOfTheTransitProcedure_identificationNumber { get; set; }
		[DisplayName ("Jméno (DRŽITEL REŽIMU TRANZITU - KONTAKTNÍ OSOBA)")]
		public String HolderOfTheTransitProcedure_ContactPerson_name { get; set; }
		[DisplayName ("Telefon (DRŽITEL REŽIMU TRANZITU - KONTAKTNÍ OSOBA)")]
		public String HolderOfTheTransitProcedure_ContactPerson_phoneNumber { get; set; }
		[DisplayName ("E-mail (DRŽITEL REŽIMU TRANZITU - KONTAKTNÍ OSOBA)")]
		public String HolderOfTheTransitProcedure_ContactPerson_eMailAddress { get; set; }
		[DisplayName ("Jméno (DRŽITEL REŽIMU TRANZITU)")]
		public String HolderOfTheTransitProcedure_name { get; set; }
		[DisplayName ("Ulice a číslo (DRŽITEL REŽIMU TRANZITU - ADRESA)")]
		public String HolderOfTheTransitProcedure_Address_streetAndNumber { get; set; }
		[DisplayName ("PSČ (DRŽITEL REŽIMU TRANZITU - ADRESA)")]
		public String HolderOfTheTransitProcedure_Address_postcode { get; set; }
		[DisplayName ("Město (DRŽITEL REŽIMU TRANZITU - ADRESA)")]
		public String HolderOfTheTransitProcedure_Address_city { get; set; }
		[DisplayName ("Země (DRŽITEL REŽIMU TRANZITU - ADRESA)")]
		public String HolderOfTheTransitProcedure_Address_country { get; set; }
		/// <summary>
		/// The Representative_ group has no name or address; only RepresentativeAtDestination_
		/// below has them.
		/// </summary>
		[DisplayName ("Identifikační číslo (ZÁSTUPCE)")]
		public String Representative_identificationNumber { get; set; }
		[DisplayName ("Status (ZÁSTUPCE)")]
		public Int32? Representative_status { get; set; }
		[DisplayName ("Jméno (ZÁSTUPCE - KONTAKTNÍ OSOBA)")]
		public String Representative_ContactPerson_name { get; set; }
		[DisplayName ("Telefon (ZÁSTUPCE - KONTAKTNÍ OSOBA)")]
		public String Representative_ContactPerson_phoneNumber { get; set; }
		[DisplayName ("E-mail (ZÁSTUPCE - KONTAKTNÍ OSOBA)")]
		public String Representative_ContactPerson_eMailAddress { get; set; }
		/// <summary>
		/// These labels are the same as those of the Representative_ group above, so a display
		/// built from labels alone shows both groups the same way; only the property prefix tells
		/// them apart.
		/// </summary>
		[DisplayName ("Identifikační číslo (ZÁSTUPCE)")]
		public String RepresentativeAtDestination_identificationNumber { get; set; }
		[DisplayName ("Status (ZÁSTUPCE)")]
		public Int32? RepresentativeAtDestination_status { get; set; }
		[DisplayName ("Jméno (ZÁSTUPCE - KONTAKTNÍ OSOBA)")]
		public String RepresentativeAtDestination_ContactPerson_name { get; set; }
		[DisplayName ("Telefon (ZÁSTUPCE - KONTAKTNÍ OSOBA)")]
		public String RepresentativeAtDestination_ContactPerson_phoneNumber { get; set; }
		[DisplayName ("E-mail (ZÁSTUPCE - KONTAKTNÍ OSOBA)")]
		public String RepresentativeAtDestination_ContactPerson_eMailAddress { get; set; }
		[DisplayName ("Jméno (ZÁSTUPCE)")]
		public String RepresentativeAtDestination_name { get; set; }
		[DisplayName ("Ulice a číslo (ZÁSTUPCE - ADRESA)")]
		public String RepresentativeAtDestination_Address_streetAndNumber { get; set; }
		[DisplayName ("PSČ (ZÁSTUPCE - ADRESA)")]
		public String RepresentativeAtDestination_Address_postcode { get; set; }
		[DisplayName ("Město (ZÁSTUPCE - ADRESA)")]
		public String RepresentativeAtDestination_Address_city { get; set; }
		[DisplayName ("Země (ZÁSTUPCE - ADRESA)")]
		public String RepresentativeAtDestination_Address_country { get; set; }
		/// <summary>
		/// The trader at destination has an address but no contact person group, unlike the holder
		/// and the representatives.
		/// </summary>
		[DisplayName ("Identifikační číslo (OBCHODNÍK V MÍSTĚ URČENÍ)")]
		public String TraderAtDestination_identificationNumber { get; set; }
		[DisplayName ("Komunikační jazyk v zemi určení (OBCHODNÍK V MÍSTĚ URČENÍ)")]
		public String TraderAtDestination_communicationLanguageAtDestination { get; set; }
		[DisplayName ("Jméno (OBCHODNÍK V MÍSTĚ URČENÍ)")]
		public String TraderAtDestination_name { get; set; }
		[DisplayName ("Ulice a číslo (OBCHODNÍK V MÍSTĚ URČENÍ - ADRESA)")]
		public String TraderAtDestination_Address_streetAndNumber { get; set; }
		[DisplayName ("PSČ (OBCHODNÍK V MÍSTĚ URČENÍ - ADRESA)")]
		public String TraderAtDestination_Address_postcode { get; set; }
		[DisplayName ("Město (OBCHODNÍK V MÍSTĚ URČENÍ - ADRESA)")]
		public String TraderAtDestination_Address_city { get; set; }
		[DisplayName ("Země (OBCHODNÍK V MÍSTĚ URČENÍ - ADRESA)")]
		public String TraderAtDestination_Address_country { get; set; }
		/// <summary>
		/// The Difference collection is the only list outside the Consignment_ and
		/// TemporaryStorage_ sections; its property name matches its item type.
		/// </summary>
		[DisplayName ("ROZDÍLY")]
		public List<Difference> Difference { get; set; }
		/// <summary>
		/// The unloading remark flags are nullable, so "not reported" stays distinct from false.
		/// </summary>
		[DisplayName ("Zboží souhlasí (POZNÁMKY K VYKLÁDCE)")]
		public Boolean? UnloadingRemark_conform { get; set; }
		[DisplayName ("Vykládka dokončena (POZNÁMKY K VYKLÁDCE)")]
		public Boolean? UnloadingRemark_unloadingCompletion { get; set; }
		[DisplayName ("Datum vykládky (POZNÁMKY K VYKLÁDCE)")]
		public DateTime? UnloadingRemark_unloadingDate { get; set; }
		[DisplayName ("Poznámky k vykládce (POZNÁMKY K VYKLÁDCE)")]
		public String UnloadingRemark_unloadingRemark { get; set; }
		/// <summary>
		/// The decision's time and description are independent nullable columns.
		/// </summary>
		[DisplayName ("Datum a čas rozhodnutí (Rozhodnutí)")]
		public DateTime? Decision_decisionTimestamp { get; set; }
		[DisplayName ("Popis rozhodnutí (Rozhodnutí)")]
		public String Decision_description { get; set; }
		/// <summary>
		/// A parameterless constructor, which Entity Framework can use when it builds instances.
		/// </summary>
		public TETDU () {
			// Every list property gets its own new empty list, so adding a child to one instance
			// never touches another. The public setters still let callers replace or null these
			// lists later.
			Consignment_AdditionalInformation = new List<AdditionalInformation> ();
			Consignment_AdditionalReference = new List<AdditionalReference> ();
			Consignment_AdditionalSupplyChainActor = new List<AdditionalSupplyChainActor> ();
			Consignment_HouseConsignment = new List<HouseConsignment> ();
			Consignment_PreviousDocument = new List<PreviousDocument> ();
			Consignment_SupportingDocument = new List<SupportingDocument> ();
			Consignment_TransportDocument = new List<TransportDocument> ();
			Consignment_TransportEquipment = new List<TransportEquipment> ();
			Difference = new List<Difference> ();
			// Ten lists are created here, one for each collection property in the class; a new
			// collection property needs a matching line so it does not start out null.
			TemporaryStorage_Guarantee_GuaranteeReference = new List<GuaranteeReference> ();
		}
	}
}
