/*
 * Describes one row of the TETDO table as an EF Core entity. Scalar properties become columns, and
 * the List properties become one-to-many links to child tables keyed to UUID. Nested parts such as
 * each party's contact person and address are flattened into prefixed columns (Section_Part_field)
 * rather than separate entities, so each party has a fixed set of columns. Every property carries
 * a Czech DisplayName label for code that reads attributes. Apart from UUID and ID, every scalar
 * is nullable, so a row can be saved with most fields unset. The constructor gives each collection
 * an empty list before any caller or EF touches it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.TETDO
{
    /// <summary>
    /// Binds the class to the table named TETDO instead of a name EF would derive.
    /// TransportEquipment uses the same prefix with TETDO_TransportEquipment.
    /// </summary>
    [Table("TETDO")]
    public class TETDO : IDocument
    {
        /// <summary>
        /// Guid primary key marked as generated on add, so EF Core treats the value as produced at
        /// insert rather than expecting callers to set it. Child rows in the collections link to
        /// this key, not to ID.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        /// <summary>
        /// A second generated value beside the key. This int is flagged Identity, so EF Core reads
        /// it back after insert, but it is not the primary key, so relationships and lookups by key
        /// use UUID.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }


        /* INFOCARD */

        [DisplayName("Aktivní")]
        public bool? Metadata_Aktivni { get; set; }

        /// <summary>
        /// Stored as a nullable int rather than bool, so more than two values plus null fit;
        /// nothing in this class limits the range.
        /// </summary>
        [DisplayName("Generovat výstup")]
        public int? Metadata_AutoVystup { get; set; }

        /// <summary>
        /// Like every string in this class, it has no MaxLength or Required attribute, so null and
        /// any length pass at the class level. Compare the explicit limits
        /// AdditionalInformationConfig sets on its own columns.
        /// </summary>
        [DisplayName("Číslo JP")]
        public string Metadata_CisloJednacihoPovoleni { get; set; }

        [DisplayName("CÚ info")]
        public string Metadata_CUInfo { get; set; }

        /// <summary>
        /// DateTime? carries no offset, so the value is stored as given without a time zone. All
        /// writers must agree on local or UTC time for comparisons between these fields to hold,
        /// and null means not recorded.
        /// </summary>
        [DisplayName("Datum zápisu")]
        public DateTime? Metadata_DatumZapisu { get; set; }

        [DisplayName("Deklarace podána")]
        public DateTime? Metadata_DeklaracePodana { get; set; }

        /// <summary>
        /// Kept as a string rather than Guid, so the column takes the text exactly as supplied and
        /// no format check happens on assignment.
        /// </summary>
        [DisplayName("GUID scénáře deklaranata")]
        public string Metadata_DeklarantGuidScenare { get; set; }

        [DisplayName("GUID scénáře GŘC")]
        public string Metadata_GuidScenareNazev { get; set; }

        [DisplayName("ID subjektu")]
        public string Metadata_IdSubjektu { get; set; }

        /// <summary>
        /// The nine free-text slots, Metadata_Info through Metadata_Info9, are separate nullable
        /// string columns with no shared structure. Adding another slot means a new property and a
        /// schema change.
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
        /// This is a plain auto-property: nothing here updates it when other fields change, so the
        /// code that saves an edit must set it.
        /// </summary>
        [DisplayName("Naposledy upraveno")]
        public DateTime? Metadata_NaposledyUpraveno { get; set; }

        [DisplayName("Název")]
        public string Metadata_Nazev { get; set; }

        /// <summary>
        /// A stored count that is not computed from any list in this class. It can differ from the
        /// number of items actually attached unless the writer keeps the two in step.
        /// </summary>
        [DisplayName("Položek")]
        public int? Metadata_PocetPolozek { get; set; }

        /// <summary>
        /// Like Metadata_PocetPolozek, this is stored and not derived from
        /// Consignment_SupportingDocument or any other list.
        /// </summary>
        [DisplayName("Příloh")]
        public int? Metadata_PocetPriloh { get; set; }

        [DisplayName("Poznámka")]
        public string Metadata_Poznamka { get; set; }

        /// <summary>
        /// Same type as Metadata_Stav, but nothing in this class copies one into the other.
        /// Whatever code changes Metadata_Stav must set this field itself if the earlier value is
        /// to be kept.
        /// </summary>
        [DisplayName("Přechozí stav")]
        public int? Metadata_PredchoziStav { get; set; }

        /// <summary>
        /// Typed long? like Metadata_VlastnikId, so owner ids beyond the int range fit in both
        /// fields.
        /// </summary>
        [DisplayName("ID předchozího vlastníka")]
        public long? Metadata_PredchoziVlastnikId { get; set; }

        /// <summary>
        /// A text status kept beside the numeric Metadata_Stav; the two are independent columns and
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


        /* TRANSITOPERATION */

        [DisplayName("LRN (TRANZITNÍ OPERACE)")]
        public string TransitOperation_LRN { get; set; }

        /// <summary>
        /// Code values are plain strings, and this class enforces no list of allowed codes.
        /// </summary>
        [DisplayName("Druh prohlášení (TRANZITNÍ OPERACE)")]
        public string TransitOperation_declarationType { get; set; }

        [DisplayName("Doplňkový druh prohlášení (TRANZITNÍ OPERACE)")]
        public string TransitOperation_additionalDeclarationType { get; set; }

        /// <summary>
        /// Named as a date but typed DateTime?, so it can carry a time part like the ...DateAndTime
        /// fields. Callers that want a pure date must drop the time themselves.
        /// </summary>
        [DisplayName("Date of invalidation request (TRANZITNÍ OPERACE)")]
        public DateTime? TransitOperation_invalidationRequestDate { get; set; }

        [DisplayName("Reason for invalidation (TRANZITNÍ OPERACE)")]
        public string TransitOperation_invalidationRequestReason { get; set; }

        [DisplayName("Date and time of registration invalidation request (TRANZITNÍ OPERACE)")]
        public DateTime? TransitOperation_invalidationRegistrationDateAndTime { get; set; }

        [DisplayName("Date and time of decision of invalidation (TRANZITNÍ OPERACE)")]
        public DateTime? TransitOperation_invalidationDateAndTime { get; set; }

        [DisplayName("Date and time of rejection the invalidation request (TRANZITNÍ OPERACE)")]
        public DateTime? TransitOperation_rejectionInvalidationDateAndTime { get; set; }

        [DisplayName("Reason for rejection of invalidation request (TRANZITNÍ OPERACE)")]
        public string TransitOperation_rejectionInvalidationReason { get; set; }

        /// <summary>
        /// Each TransitOperation timestamp is its own nullable column with no ordering rule here.
        /// For example, the release time can be set while acceptance is null, so readers must check
        /// each field for null.
        /// </summary>
        [DisplayName("Datum a čas přijetí TCP (TRANZITNÍ OPERACE)")]
        public DateTime? TransitOperation_declarationAcceptanceDateAndTime { get; set; }

        [DisplayName("Datum a čas propuštění (TRANZITNÍ OPERACE)")]
        public DateTime? TransitOperation_releaseDateAndTime { get; set; }

        [DisplayName("Datum a čas podání (TRANZITNÍ OPERACE)")]
        public DateTime? TransitOperation_submitDateAndTime { get; set; }

        [DisplayName("Datum a čas oznámení kontroly (TRANZITNÍ OPERACE)")]
        public DateTime? TransitOperation_controlNotificationDateAndTime { get; set; }

        [DisplayName("Date and time of no release decision (TRANZITNÍ OPERACE)")]
        public DateTime? TransitOperation_noReleaseDatetime { get; set; }

        /* AUTHORISATION */
        [DisplayName("Referenční číslo (POVOLENÍ)")]
        public string Authorisation_referenceNumber { get; set; }

        /* CUSTOMSOFFICEOFDEPARTURE */

        [DisplayName("Referenční číslo (CÚ ODESLÁNÍ)")]
        public string CustomsOfficeOfDeparture_referenceNumber { get; set; }

        /// <summary>
        /// Each party's contact person and address are flattened into Section_Part_field columns,
        /// so a party holds at most one contact and one address. A second contact would need new
        /// columns, unlike the List-based parts of the consignment.
        /// </summary>
        [DisplayName("Jméno (CÚ ODESLÁNÍ - KONTAKTNÍ OSOBA)")]
        public string CustomsOfficeOfDeparture_ContactPerson_name { get; set; }

        [DisplayName("Telefon (CÚ ODESLÁNÍ - KONTAKTNÍ OSOBA)")]
        public string CustomsOfficeOfDeparture_ContactPerson_phoneNumber { get; set; }

        [DisplayName("E-mail (CÚ ODESLÁNÍ - KONTAKTNÍ OSOBA)")]
        public string CustomsOfficeOfDeparture_ContactPerson_eMailAddress { get; set; }


        /* CUSTOMSOFFICEOFDESTINATIONDECLARED */

        [DisplayName("Referenční číslo (CÚ URČENÍ (DEKLAROVANÝ))")]
        public string CustomsOfficeOfDestinationDeclared_referenceNumber { get; set; }

        [DisplayName("Datum a čas příjezdu (předpokládaný) (CÚ URČENÍ (DEKLAROVANÝ))")]
        public DateTime? CustomsOfficeOfDestinationDeclared_arrivalDateAndTimeEstimated { get; set; }


        /* HOLDEROFTHETRANSITPROCEDURE */

        [DisplayName("Identifikační číslo (DRŽITEL REŽIMU TRANZITU)")]
        public string HolderOfTheTransitProcedure_identificationNumber { get; set; }

        [DisplayName("Jméno (DRŽITEL REŽIMU TRANZITU - KONTAKTNÍ OSOBA)")]
        public string HolderOfTheTransitProcedure_ContactPerson_name { get; set; }

        [DisplayName("Telefon (DRŽITEL REŽIMU TRANZITU - KONTAKTNÍ OSOBA)")]
        public string HolderOfTheTransitProcedure_ContactPerson_phoneNumber { get; set; }

        [DisplayName("E-mail (DRŽITEL REŽIMU TRANZITU - KONTAKTNÍ OSOBA)")]
        public string HolderOfTheTransitProcedure_ContactPerson_eMailAddress { get; set; }

        [DisplayName("Jméno (DRŽITEL REŽIMU TRANZITU)")]
        public string HolderOfTheTransitProcedure_name { get; set; }

        /// <summary>
        /// Postcode and country are free strings with no length or format enforced, unlike the 3-
        /// and 17-character limits AdditionalSupplyChainActorConfig puts on its columns.
        /// </summary>
        [DisplayName("Ulice a číslo (DRŽITEL REŽIMU TRANZITU - ADRESA)")]
        public string HolderOfTheTransitProcedure_Address_streetAndNumber { get; set; }

        [DisplayName("PSČ (DRŽITEL REŽIMU TRANZITU - ADRESA)")]
        public string HolderOfTheTransitProcedure_Address_postcode { get; set; }

        [DisplayName("Město (DRŽITEL REŽIMU TRANZITU - ADRESA)")]
        public string HolderOfTheTransitProcedure_Address_city { get; set; }

        [DisplayName("Země (DRŽITEL REŽIMU TRANZITU - ADRESA)")]
        public string HolderOfTheTransitProcedure_Address_country { get; set; }


        /* REPRESENTATIVE */

        [DisplayName("Identifikační číslo (ZÁSTUPCE)")]
        public string Representative_identificationNumber { get; set; }

        /// <summary>
        /// Stored as int?; null means no status was given, and no range is checked here.
        /// </summary>
        [DisplayName("Status (ZÁSTUPCE)")]
        public int? Representative_status { get; set; }

        [DisplayName("Jméno (ZÁSTUPCE - KONTAKTNÍ OSOBA)")]
        public string Representative_ContactPerson_name { get; set; }

        [DisplayName("Telefon (ZÁSTUPCE - KONTAKTNÍ OSOBA)")]
        public string Representative_ContactPerson_phoneNumber { get; set; }

        [DisplayName("E-mail (ZÁSTUPCE - KONTAKTNÍ OSOBA)")]
        public string Representative_ContactPerson_eMailAddress { get; set; }

        [DisplayName("Jméno (ZÁSTUPCE)")]
        public string Representative_name { get; set; }

        [DisplayName("Ulice a číslo (ZÁSTUPCE - ADRESA)")]
        public string Representative_Address_streetAndNumber { get; set; }

        [DisplayName("PSČ (ZÁSTUPCE - ADRESA)")]
        public string Representative_Address_postcode { get; set; }

        [DisplayName("Město (ZÁSTUPCE - ADRESA)")]
        public string Representative_Address_city { get; set; }

        [DisplayName("Země (ZÁSTUPCE - ADRESA)")]
        public string Representative_Address_country { get; set; }


        /* REPRESENTATIVEATDESTINATION */

        [DisplayName("Identifikační číslo (ZÁSTUPCE)")]
        public string RepresentativeAtDestination_identificationNumber { get; set; }

        /// <summary>
        /// Mirrors the Representative block field for field, with identical DisplayName text. The
        /// property prefix, not the label, is what separates the two.
        /// </summary>
        [DisplayName("Status (ZÁSTUPCE)")]
        public int? RepresentativeAtDestination_status { get; set; }

        [DisplayName("Ulice a číslo (ZÁSTUPCE - ADRESA)")]
        public string RepresentativeAtDestination_Address_streetAndNumber { get; set; }

        [DisplayName("PSČ (ZÁSTUPCE - ADRESA)")]
        public string RepresentativeAtDestination_Address_postcode { get; set; }

        [DisplayName("Město (ZÁSTUPCE - ADRESA)")]
        public string RepresentativeAtDestination_Address_city { get; set; }

        [DisplayName("Země (ZÁSTUPCE - ADRESA)")]
        public string RepresentativeAtDestination_Address_country { get; set; }

        [DisplayName("Jméno (ZÁSTUPCE - KONTAKTNÍ OSOBA)")]
        public string RepresentativeAtDestination_ContactPerson_name { get; set; }

        [DisplayName("Telefon (ZÁSTUPCE - KONTAKTNÍ OSOBA)")]
        public string RepresentativeAtDestination_ContactPerson_phoneNumber { get; set; }

        [DisplayName("E-mail (ZÁSTUPCE - KONTAKTNÍ OSOBA)")]
        public string RepresentativeAtDestination_ContactPerson_eMailAddress { get; set; }

        [DisplayName("Jméno (ZÁSTUPCE)")]
        public string RepresentativeAtDestination_name { get; set; }


        /* CONSIGNMENT */

        [DisplayName("Země určení (ZÁSILKA)")]
        public string Consignment_countryOfDestination { get; set; }

        /// <summary>
        /// Has three states: true, false, and null when not stated. Code that tests it must handle
        /// null rather than treat it as false.
        /// </summary>
        [DisplayName("Ukazatel kontejneru (ZÁSILKA)")]
        public bool? Consignment_containerIndicator { get; set; }

        /// <summary>
        /// decimal keeps the mass exact in base ten. No precision or scale is set here, so the
        /// provider's default decimal column type decides how many places survive a save.
        /// </summary>
        [DisplayName("Hrubá hmotnost (ZÁSILKA)")]
        public decimal? Consignment_grossMass { get; set; }

        [DisplayName("Referenční číslo UCR (ZÁSILKA)")]
        public string Consignment_referenceNumberUCR { get; set; }


        /* CONSIGNMENT - CONSIGNOR */

        [DisplayName("Identifikační číslo (ZÁSILKA - ODESÍLATEL)")]
        public string Consignment_Consignor_identificationNumber { get; set; }

        /// <summary>
        /// Consignor and consignee are flattened the same way, except that only the consignor has
        /// contact-person columns; the consignee block has none.
        /// </summary>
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

        [DisplayName("Jméno (ZÁSILKA - ODESÍLATEL - KONTAKTNÍ OSOBA)")]
        public string Consignment_Consignor_ContactPerson_name { get; set; }

        [DisplayName("Telefon (ZÁSILKA - ODESÍLATEL - KONTAKTNÍ OSOBA)")]
        public string Consignment_Consignor_ContactPerson_phoneNumber { get; set; }

        [DisplayName("E-mail (ZÁSILKA - ODESÍLATEL - KONTAKTNÍ OSOBA)")]
        public string Consignment_Consignor_ContactPerson_eMailAddress { get; set; }


        /* CONSIGNMENT - CONSIGNEE */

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


        /* CONSIGNMENT - AdditionalSupplyChainActor */

        [DisplayName("DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE (ZÁSILKA)")]
        public List<AdditionalSupplyChainActor> Consignment_AdditionalSupplyChainActor { get; set; }


        /* CONSIGNMENT - TransportEquipment */

        [DisplayName("PŘEPRAVNÍ ZAŘÍZENÍ (ZÁSILKA)")]
        public List<TransportEquipment> Consignment_TransportEquipment { get; set; }


        /* CONSIGNMENT - DepartureTransportMeans */

        [DisplayName("Pořadové číslo (ZÁSILKA - DOPRAVNÍ PROSTŘEDEK PŘI ODJEZDU)")]
        public int? Consignment_DepartureTransportMeans_sequenceNumber { get; set; }

        /// <summary>
        /// The identification type is numeric while the identifier itself is text. Nothing here
        /// requires both to be set.
        /// </summary>
        [DisplayName("Druh identifikace (ZÁSILKA - DOPRAVNÍ PROSTŘEDEK PŘI ODJEZDU)")]
        public int? Consignment_DepartureTransportMeans_typeOfIdentification { get; set; }

        [DisplayName("Identifikační číslo (ZÁSILKA - DOPRAVNÍ PROSTŘEDEK PŘI ODJEZDU)")]
        public string Consignment_DepartureTransportMeans_identificationNumber { get; set; }

        [DisplayName("Státní příslušnost (ZÁSILKA - DOPRAVNÍ PROSTŘEDEK PŘI ODJEZDU)")]
        public string Consignment_DepartureTransportMeans_nationality { get; set; }


        /* CONSIGNMENT - PlaceOfLoading */

        [DisplayName("Kód UN/LOCODE (ZÁSILKA - MÍSTO NAKLÁDKY)")]
        public string Consignment_PlaceOfLoading_UNLocode { get; set; }

        /// <summary>
        /// The three place-of-loading columns are independent nullable strings; none is required
        /// and none is derived from another.
        /// </summary>
        [DisplayName("Země (ZÁSILKA - MÍSTO NAKLÁDKY)")]
        public string Consignment_PlaceOfLoading_country { get; set; }

        [DisplayName("Umístění (ZÁSILKA - MÍSTO NAKLÁDKY)")]
        public string Consignment_PlaceOfLoading_location { get; set; }


        /* CONSIGNMENT - PreviousDocument */

        [DisplayName("PŘEDCHOZÍ DOKLAD (ZÁSILKA)")]
        public List<PreviousDocument> Consignment_PreviousDocument { get; set; }


        /* CONSIGNMENT - SupportingDocument */

        [DisplayName("PODKLAD (ZÁSILKA)")]
        public List<SupportingDocument> Consignment_SupportingDocument { get; set; }


        /* CONSIGNMENT - TransportDocument */

        [DisplayName("PŘEPRAVNÍ DOKLAD (ZÁSILKA)")]
        public List<TransportDocument> Consignment_TransportDocument { get; set; }


        /* CONSIGNMENT - AdditionalReference */

        [DisplayName("DALŠÍ DOKLAD (ZÁSILKA)")]
        public List<AdditionalReference> Consignment_AdditionalReference { get; set; }


        /* CONSIGNMENT - AdditionalInformation */

        [DisplayName("ZVLÁŠTNÍ ZÁZNAMY (ZÁSILKA)")]
        public List<AdditionalInformation> Consignment_AdditionalInformation { get; set; }


        /* CONSIGNMENT - HouseConsignment */

        [DisplayName("DÍLČÍ ZÁSILKA (ZÁSILKA)")]
        public List<HouseConsignment> Consignment_HouseConsignment { get; set; }


        /* CONTROLRESULT */

        [DisplayName("Kód (VÝSLEDEK KONTROLY)")]
        public string ControlResult_code { get; set; }

        /// <summary>
        /// Date-named but a full DateTime?, like the invalidation request date.
        /// </summary>
        [DisplayName("Datum (VÝSLEDEK KONTROLY)")]
        public DateTime? ControlResult_date { get; set; }

        [DisplayName("Kontrolu provedl (VÝSLEDEK KONTROLY)")]
        public string ControlResult_controlledBy { get; set; }

        [DisplayName("Text (VÝSLEDEK KONTROLY)")]
        public string ControlResult_text { get; set; }


        /* DECISION */

        [DisplayName("Popis rozhodnutí (Rozhodnutí)")]
        public string Decision_description { get; set; }

        /// <summary>
        /// There is one decision slot per row, a description and a timestamp, so recording another
        /// decision replaces this one.
        /// </summary>
        [DisplayName("Datum a čas rozhodnutí (Rozhodnutí)")]
        public DateTime? Decision_decisionTimestamp { get; set; }


        /* DIFFERENCES */

        [DisplayName("ROZDÍLY")]
        public List<Difference> Difference { get; set; }


        /// <summary>
        /// EF Core also calls this parameterless constructor when it loads rows, so loaded entities
        /// start with empty lists too. The navigations are not virtual and cannot be lazy-loaded by
        /// proxies, so the lists stay empty unless the query includes the related data. An empty
        /// list therefore does not prove there are no child rows.
        /// </summary>
        public TETDO()
        {
            // Each collection is created up front so callers can Add children to a new entity
            // without a null check.
            this.Consignment_AdditionalInformation = new List<AdditionalInformation>();
            this.Consignment_AdditionalReference = new List<AdditionalReference>();
            this.Consignment_AdditionalSupplyChainActor = new List<AdditionalSupplyChainActor>();
            this.Consignment_HouseConsignment = new List<HouseConsignment>();
            this.Consignment_PreviousDocument = new List<PreviousDocument>();
            this.Consignment_SupportingDocument = new List<SupportingDocument>();
            this.Consignment_TransportDocument = new List<TransportDocument>();
            this.Consignment_TransportEquipment = new List<TransportEquipment>();

            // Difference sits outside the Consignment sections but is initialised the same way, so
            // all nine List properties are non-null on a new instance.
            this.Difference = new List<Difference>();
        }
    }
}
