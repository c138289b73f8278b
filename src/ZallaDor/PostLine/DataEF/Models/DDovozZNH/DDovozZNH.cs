/*
 * Holds the data for one import operation as an Entity Framework entity, stored as a single flat
 * table row plus one list-valued property for each repeating group. Nested declaration structures
 * are flattened into property names whose underscore-separated segments spell the path. For
 * example, GoodsShipment_Consignment_LocationOfGoods_Address_city follows GoodsShipment,
 * Consignment, LocationOfGoods, Address and city. Each DisplayName gives a Czech label with the
 * same path in parentheses. Apart from the two generated keys, every value-type property is
 * nullable, so an unset value is stored as null rather than as false, zero or a default date. The
 * class has no logic beyond its constructor, which prepares the collections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH
{
    /// <summary>
    /// Table maps the class to a table named after the class itself. Because nameof is used,
    /// renaming the class also renames the mapped table, which then needs a matching schema change.
    /// </summary>
    [Table(nameof(DDovozZNH))]
    public class DDovozZNH : IDocument
    {
        /// <summary>
        /// Key makes UUID the primary key. DatabaseGenerated(Identity) tells the mapping that the
        /// database produces its value when the row is inserted, not the code that builds the
        /// object.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        /// <summary>
        /// ID carries the same generated-on-insert marking but is not the key. Lookups by key go
        /// through UUID, and ID is a second, numeric value the database fills in.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }

        #region Metadata
        /// <summary>
        /// Metadata_ properties form their own group only by name prefix and region. They are
        /// ordinary columns of the same row as the declaration data. This bool? can be null, false
        /// or true, and the class never defaults it.
        /// </summary>
        [DisplayName("Aktivní")]
        public bool? Metadata_Aktivni { get; set; }

        /// <summary>
        /// No length limit or Required attribute appears on any string property in the class.
        /// Column length and nullability therefore come from the mapping conventions, and the class
        /// itself accepts null and empty text alike.
        /// </summary>
        [DisplayName("Číslo JP")]
        public string Metadata_CisloJednacihoPovoleni { get; set; }

        [DisplayName("CÚ info")]
        public string Metadata_CUInfo { get; set; }

        /// <summary>
        /// Dates are nullable DateTime values, and null means no moment has been recorded. The type
        /// carries no time-zone information, so the kind of time stored depends entirely on the
        /// code that assigns it.
        /// </summary>
        [DisplayName("Deklarace podána")]
        public DateTime? Metadata_DeklaracePodana { get; set; }

        /// <summary>
        /// Although labelled as GUIDs, this and the next property are plain strings. Nothing here
        /// parses them or checks their format.
        /// </summary>
        [DisplayName("GUID scénáře deklaranata")]
        public string Metadata_DeklarantGuidScenare { get; set; }

        [DisplayName("GUID scénáře GŘC")]
        public string Metadata_GuidScenareNazev { get; set; }


        [DisplayName("ID subjektu")]
        public string Metadata_IdSubjektu { get; set; }

        /// <summary>
        /// The numbered Info properties are independent free-text columns. The class gives them no
        /// order or relationship to one another.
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
        /// The item and attachment counts are stored numbers, not computed ones. Nothing in the
        /// class ties Metadata_PocetPolozek to the size of GoodsShipment_GoodsShipmentItem, so the
        /// two agree only if the code setting them keeps them so.
        /// </summary>
        [DisplayName("Položek")]
        public int? Metadata_PocetPolozek { get; set; }

        [DisplayName("Příloh")]
        public int? Metadata_PocetPriloh { get; set; }

        [DisplayName("Poznámka")]
        public string Metadata_Poznamka { get; set; }

        /// <summary>
        /// The previous state and the current state (Metadata_Stav) are separate nullable ints with
        /// no transition logic here. Saving the old value before changing the state is left to
        /// whatever code changes it.
        /// </summary>
        [DisplayName("Přechozí stav")]
        public int? Metadata_PredchoziStav { get; set; }

        /// <summary>
        /// Owner identifiers are long? values, wider than the int ID of this row.
        /// </summary>
        [DisplayName("ID předchozího vlastníka")]
        public long? Metadata_PredchoziVlastnikId { get; set; }

        /// <summary>
        /// Metadata_Status is a string while Metadata_Stav below is an int. They are distinct
        /// columns, and neither is derived from the other in this class.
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
        /// The copy flag and the single-exporter flag are three-valued (null, false or true). No
        /// code in the class reads them to change any other property.
        /// </summary>
        [DisplayName("Kopie zakázaná")]
        public bool? Metadata_IsCopyProhibited { get; set; }

        [DisplayName("Vývozce pro celý doklad")]
        public bool? Metadata_IsSingleExporterForDocument { get; set; }

        /// <summary>
        /// The DT Payment list group uses four independent columns: ready to print, printed, print
        /// date and print user. Setting the printed flag does not fill in the date or the user, so
        /// each has to be assigned on its own.
        /// </summary>
        [DisplayName("Doklad je připraven pro tisk DT Payment list")]
        public bool? Metadata_DTPaymentListToPrint { get; set; }

        [DisplayName("DT Payment list Vytištěn")]
        public bool? Metadata_DTPaymentListPrinted { get; set; }

        [DisplayName("DT Payment list Datum vytištění")]
        public DateTime? Metadata_DTPaymentListPrintedDate { get; set; }

        [DisplayName("DT Payment list Uživatel")]
        public string Metadata_DTPaymentListPrintedUser { get; set; }

        [DisplayName("Příjmový doklad")]
        public string Metadata_PrijmovyDoklad { get; set; }

        /// <summary>
        /// The Metadata_Exporter columns repeat the shape of the GoodsShipment_Exporter columns
        /// further down, but they are a separate set. The class copies nothing between the two.
        /// </summary>
        [DisplayName("Identifikační číslo (Vývozce)")]
        public string Metadata_Exporter_identificationNumber { get; set; }

        [DisplayName("Jméno (Vývozce)")]
        public string Metadata_Exporter_name { get; set; }

        [DisplayName("Ulice a číslo (Vývozce - Adresa)")]
        public string Metadata_Exporter_Address_streetAndNumber { get; set; }

        [DisplayName("PSČ (Vývozce - Adresa)")]
        public string Metadata_Exporter_Address_postcode { get; set; }

        [DisplayName("Město (Vývozce - Adresa)")]
        public string Metadata_Exporter_Address_city { get; set; }

        [DisplayName("Země (Vývozce - Adresa)")]
        public string Metadata_Exporter_Address_country { get; set; }

        #endregion

        #region GoodsShipment

        /// <summary>
        /// This is the first list-valued property. By Entity Framework convention, a List of an
        /// entity type is a collection navigation to related rows, not a column. The constructor
        /// starts it as an empty list.
        /// </summary>
        [DisplayName("Položka zboží (Zásilka zboží)")]
        public List<GoodsShipmentItem> GoodsShipment_GoodsShipmentItem { get; set; }

        [DisplayName("Způsob platby (Zásilka zboží)")]
        public string GoodsShipment_methodOfPayment { get; set; }

        /// <summary>
        /// A sub-structure that occurs once, such as Exporter, is flattened into prefixed columns.
        /// Repeating ones, such as SupportingDocument and AdditionalReference below, become lists
        /// instead.
        /// </summary>
        [DisplayName("Identifikační číslo (Zásilka zboží - Vývozce)")]
        public string GoodsShipment_Exporter_identificationNumber { get; set; }

        [DisplayName("Jméno (Zásilka zboží - Vývozce)")]
        public string GoodsShipment_Exporter_name { get; set; }

        [DisplayName("Ulice a číslo (Zásilka zboží - Vývozce - Adresa)")]
        public string GoodsShipment_Exporter_Address_streetAndNumber { get; set; }

        [DisplayName("PSČ (Zásilka zboží - Vývozce - Adresa)")]
        public string GoodsShipment_Exporter_Address_postcode { get; set; }

        [DisplayName("Město (Zásilka zboží - Vývozce - Adresa)")]
        public string GoodsShipment_Exporter_Address_city { get; set; }

        [DisplayName("Země (Zásilka zboží - Vývozce - Adresa)")]
        public string GoodsShipment_Exporter_Address_country { get; set; }

        [DisplayName("Podklad (Zásilka zboží)")]
        public List<SupportingDocument> GoodsShipment_SupportingDocument { get; set; }

        [DisplayName("Další podklad (Zásilka zboží)")]
        public List<AdditionalReference> GoodsShipment_AdditionalReference { get; set; }

        [DisplayName("Zvláštní záznamy (Zásilka zboží)")]
        public List<AdditionalInformation> GoodsShipment_AdditionalInformation { get; set; }

        /// <summary>
        /// AdditionalFiscalReference occurs once per shipment in this model. Its sequence number,
        /// role and VAT number are therefore flattened columns rather than a list of records.
        /// </summary>
        [DisplayName("Pořadové číslo (Zásilka zboží - Dodatečné daňové údaje)")]
        public int? GoodsShipment_AdditionalFiscalReference_sequenceNumber { get; set; }

        [DisplayName("Role (Zásilka zboží - Dodatečné daňové údaje)")]
        public string GoodsShipment_AdditionalFiscalReference_role { get; set; }

        [DisplayName("Identifikační číslo VAT (Zásilka zboží - Dodatečné daňové údaje)")]
        public string GoodsShipment_AdditionalFiscalReference_VATIdentificationNumber { get; set; }

        /// <summary>
        /// Mass and money amounts use decimal?, which keeps exact decimal digits. No precision or
        /// scale is declared in this class.
        /// </summary>
        [DisplayName("Hrubá hmotnost (Zásilka zboží - Nakládka)")]
        public decimal? GoodsShipment_Consignment_grossMass { get; set; }

        [DisplayName("Referenční číslo UCR (Zásilka zboží - Nakládka)")]
        public string GoodsShipment_Consignment_referenceNumberUCR { get; set; }

        /// <summary>
        /// LocationOfGoods nests further levels (CustomsOffice, EconomicOperator, Address). Each
        /// level adds one segment to the property name and one dash-separated step to the label in
        /// parentheses.
        /// </summary>
        [DisplayName("Typ umístění (Zásilka zboží - Nakládka - Umístění zboží)")]
        public string GoodsShipment_Consignment_LocationOfGoods_typeOfLocation { get; set; }

        [DisplayName("Kvalifikátor identifikace (Zásilka zboží - Nakládka - Umístění zboží)")]
        public string GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification { get; set; }

        [DisplayName("Číslo povolení (Zásilka zboží - Nakládka - Umístění zboží)")]
        public string GoodsShipment_Consignment_LocationOfGoods_authorisationNumber { get; set; }

        [DisplayName("Referenční číslo (Zásilka zboží - Nakládka - Umístění zboží - Celní úřad)")]
        public string GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber { get; set; }

        [DisplayName("Identifikační číslo (Zásilka zboží - Nakládka - Umístění zboží - Hospodářský subjekt)")]
        public string GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber { get; set; }

        [DisplayName("Ulice a číslo (Zásilka zboží - Nakládka - Umístění zboží - Adresa)")]
        public string GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber { get; set; }

        [DisplayName("PSČ (Zásilka zboží - Nakládka - Umístění zboží - Adresa)")]
        public string GoodsShipment_Consignment_LocationOfGoods_Address_postcode { get; set; }

        [DisplayName("Město (Zásilka zboží - Nakládka - Umístění zboží - Adresa)")]
        public string GoodsShipment_Consignment_LocationOfGoods_Address_city { get; set; }

        [DisplayName("Země (Zásilka zboží - Nakládka - Umístění zboží - Adresa)")]
        public string GoodsShipment_Consignment_LocationOfGoods_Address_country { get; set; }

        [DisplayName("Přepravní doklad (Zásilka zboží - Nakládka)")]
        public List<TransportDocument> GoodsShipment_Consignment_TransportDocument { get; set; }

        /// <summary>
        /// containerIndicator is a bool?, so an indicator nobody has answered (null) stays
        /// distinguishable from an explicit false.
        /// </summary>
        [DisplayName("Ukazatel kontejneru (Zásilka zboží - Nakládka)")]
        public bool? GoodsShipment_Consignment_containerIndicator { get; set; }

        /// <summary>
        /// The inland and border transport modes are stored as int? codes. The class neither
        /// restricts their range nor maps them to names.
        /// </summary>
        [DisplayName("Druh dopravy ve vnitrozemí (Zásilka zboží - Nakládka)")]
        public int? GoodsShipment_Consignment_inlandModeOfTransport { get; set; }

        [DisplayName("Druh dopravy na hranici (Zásilka zboží - Nakládka)")]
        public int? GoodsShipment_Consignment_modeOfTransportAtTheBorder { get; set; }

        [DisplayName("Přepravní zařízení (Zásilka zboží - Nakládka)")]
        public List<TransportEquipment> GoodsShipment_Consignment_TransportEquipment { get; set; }

        [DisplayName("Dopravní prostředek při příjezdu (Zásilka zboží - Nakládka)")]
        public List<ArrivalTransportMeans> GoodsShipment_Consignment_ArrivalTransportMeans { get; set; }

        /// <summary>
        /// ActiveBorderTransportMeans contributes a single field here and is flattened like the
        /// other one-off groups.
        /// </summary>
        [DisplayName("Státní příslušnost (Zásilka zboží - Nakládka - Aktivní dopravní prostředek překračující hranici)")]
        public string GoodsShipment_Consignment_ActiveBorderTransportMeans_nationality { get; set; }

        /// <summary>
        /// sequenceNumber is stored as given. The class does not generate or renumber it.
        /// </summary>
        [DisplayName("Pořadové číslo (Zásilka zboží)")]
        public int? GoodsShipment_sequenceNumber { get; set; }

        [DisplayName("Druh obchodu (Zásilka zboží)")]
        public int? GoodsShipment_natureOfTransaction { get; set; }

        /// <summary>
        /// The invoiced total, its currency code and the exchange rate are stored side by side. No
        /// conversion between them happens in this class, so any converted amount is computed by
        /// whatever reads them.
        /// </summary>
        [DisplayName("Celková fakturovaná částka (Zásilka zboží)")]
        public decimal? GoodsShipment_totalAmountInvoiced { get; set; }

        [DisplayName("Kód měny (Zásilka zboží)")]
        public string GoodsShipment_invoiceCurrency { get; set; }

        [DisplayName("Datum vzniku CD (Zásilka zboží)")]
        public DateTime? GoodsShipment_dateOfAcceptance { get; set; }

        [DisplayName("Směnný kurz (Zásilka zboží)")]
        public decimal? GoodsShipment_exchangeRate { get; set; }

        [DisplayName("Účastníci dodavatelského řetězce (Zásilka zboží)")]
        public List<AdditionalSupplyChainActor> GoodsShipment_AdditionalSupplyChainActor { get; set; }

        /// <summary>
        /// Buyer and Seller each use the same layout as Exporter and Importer: identification
        /// number, name and a four-part address, each under its own prefix.
        /// </summary>
        [DisplayName("Identifikační číslo (Zásilka zboží - Kupující)")]
        public string GoodsShipment_Buyer_identificationNumber { get; set; }

        [DisplayName("Jméno (Zásilka zboží - Kupující)")]
        public string GoodsShipment_Buyer_name { get; set; }

        [DisplayName("Ulice a číslo (Zásilka zboží - Kupující - Adresa)")]
        public string GoodsShipment_Buyer_Address_streetAndNumber { get; set; }

        [DisplayName("PSČ (Zásilka zboží - Kupující - Adresa)")]
        public string GoodsShipment_Buyer_Address_postcode { get; set; }

        [DisplayName("Město (Zásilka zboží - Kupující - Adresa)")]
        public string GoodsShipment_Buyer_Address_city { get; set; }

        [DisplayName("Země (Zásilka zboží - Kupující - Adresa)")]
        public string GoodsShipment_Buyer_Address_country { get; set; }

        [DisplayName("Identifikační číslo (Zásilka zboží - Prodávající)")]
        public string GoodsShipment_Seller_identificationNumber { get; set; }

        [DisplayName("Jméno (Zásilka zboží - Prodávající)")]
        public string GoodsShipment_Seller_name { get; set; }

        [DisplayName("Ulice a číslo (Zásilka zboží - Prodávající - Adresa)")]
        public string GoodsShipment_Seller_Address_streetAndNumber { get; set; }

        [DisplayName("PSČ (Zásilka zboží - Prodávající - Adresa)")]
        public string GoodsShipment_Seller_Address_postcode { get; set; }

        [DisplayName("Město (Zásilka zboží - Prodávající - Adresa)")]
        public string GoodsShipment_Seller_Address_city { get; set; }

        [DisplayName("Země (Zásilka zboží - Prodávající - Adresa)")]
        public string GoodsShipment_Seller_Address_country { get; set; }

        /// <summary>
        /// DeliveryTerms is a one-off group flattened into five string columns, including the
        /// UN/LOCODE value stored as plain text.
        /// </summary>
        [DisplayName("Kód dle INCOTERMS (Zásilka zboží - Dodací podmínky)")]
        public string GoodsShipment_DeliveryTerms_incotermCode { get; set; }

        [DisplayName("Kód OSN pro země / území (UN/LOCODE) (Zásilka zboží - Dodací podmínky)")]
        public string GoodsShipment_DeliveryTerms_UNLOCODE { get; set; }

        [DisplayName("Bližší určení místa (Zásilka zboží - Dodací podmínky)")]
        public string GoodsShipment_DeliveryTerms_location { get; set; }

        [DisplayName("Země (Zásilka zboží - Dodací podmínky)")]
        public string GoodsShipment_DeliveryTerms_country { get; set; }

        [DisplayName("Text (Zásilka zboží - Dodací podmínky)")]
        public string GoodsShipment_DeliveryTerms_text { get; set; }

        /// <summary>
        /// CountryOfDispatch and Destination are flattened groups. The doubled segment in
        /// GoodsShipment_CountryOfDispatch_countryOfDispatch comes from a group and its field
        /// sharing a name.
        /// </summary>
        [DisplayName("Země odeslání (Zásilka zboží - Země odeslání)")]
        public string GoodsShipment_CountryOfDispatch_countryOfDispatch { get; set; }

        [DisplayName("Země určení (Zásilka zboží - Místo určení)")]
        public string GoodsShipment_Destination_countryOfDestination { get; set; }

        [DisplayName("Region určení (Zásilka zboží - Místo určení)")]
        public string GoodsShipment_Destination_regionOfDestination { get; set; }

        [DisplayName("Kvalifikátor (Zásilka zboží - Místo určení)")]
        public string GoodsShipment_Destination_ccQualifier { get; set; }

        [DisplayName("Druh (Zásilka zboží - Sklad)")]
        public string GoodsShipment_Warehouse_type { get; set; }

        [DisplayName("Identifikátor (Zásilka zboží - Sklad)")]
        public string GoodsShipment_Warehouse_identifier { get; set; }

        /// <summary>
        /// The last two GoodsShipment lists close the region. Like every list in the class, both
        /// are initialized empty by the constructor.
        /// </summary>
        [DisplayName("Předchozí doklad (Zásilka zboží)")]
        public List<PreviousDocument> GoodsShipment_PreviousDocument { get; set; }

        [DisplayName("Připočitatelné a odečitatelné částky (Zásilka zboží)")]
        public List<AdditionsAndDeductions> GoodsShipment_AdditionsAndDeductions { get; set; }

        #endregion

        #region ImportOperation

        /// <summary>
        /// This region holds the operation fields and then, without a new region marker, the party,
        /// guarantee, authorisation, payment, control and tax groups up to its end.
        /// </summary>
        [DisplayName("LRN (Dovozní operace)")]
        public string ImportOperation_LRN { get; set; }

        [DisplayName("Doplňkový druh prohlášení (Dovozní operace)")]
        public string ImportOperation_additionalDeclarationType { get; set; }

        /// <summary>
        /// LRN, MRN and replacementMRN are plain strings. No format check or unique index is
        /// declared on them here.
        /// </summary>
        [DisplayName("MRN (Dovozní operace)")]
        public string ImportOperation_MRN { get; set; }

        [DisplayName("CP bylo nahrazeno dokladem (Dovozní operace)")]
        public string ImportOperation_replacementMRN { get; set; }

        /// <summary>
        /// Each step in the operation's life (amendment, acceptance, release, discharge,
        /// registration and the rest) has its own nullable date. None is computed from another, and
        /// a null date means that step has no recorded time.
        /// </summary>
        [DisplayName("Datum a čas změny (Dovozní operace)")]
        public DateTime? ImportOperation_amendmentDateAndTime { get; set; }

        [DisplayName("Datum a čas přijetí změny (Dovozní operace)")]
        public DateTime? ImportOperation_amendmentAcceptanceDateAndTime { get; set; }

        [DisplayName("Datum přijetí (Dovozní operace)")]
        public DateTime? ImportOperation_declarationAcceptanceDate { get; set; }

        [DisplayName("Datum propuštění (Dovozní operace)")]
        public DateTime? ImportOperation_releaseDate { get; set; }

        [DisplayName("Datum vyřízení (odepsání) (Dovozní operace)")]
        public DateTime? ImportOperation_dischargeDate { get; set; }

        [DisplayName("Vyrozumění o opravě (Dovozní operace)")]
        public string ImportOperation_amendmentNotification { get; set; }

        [DisplayName("Datum a čas registrace deklarace (Dovozní operace)")]
        public DateTime? ImportOperation_declarationRegistrationDateAndTime { get; set; }

        [DisplayName("Lhůta na předložení zboží (Dovozní operace)")]
        public DateTime? ImportOperation_presentationNotificationDueDate { get; set; }

        [DisplayName("Druh prohlášení (Dovozní operace)")]
        public string ImportOperation_declarationType { get; set; }

        [DisplayName("Lhůta pro vyřízení zvláštního režimu (Dovozní operace)")]
        public DateTime? ImportOperation_limitForDischargeOfSpecialProcedure { get; set; }

        [DisplayName("Datum rozhodnutí (Dovozní operace)")]
        public DateTime? ImportOperation_decisionDate { get; set; }

        [DisplayName("Důvod rozhodnutí (Dovozní operace)")]
        public string ImportOperation_decisionReason { get; set; }

        /// <summary>
        /// Rejection type, time, numeric code and reason are four independent columns. A row can
        /// therefore hold a code without a reason, or a reason without a code.
        /// </summary>
        [DisplayName("Typ odmítnutí zpracování (Dovozní operace)")]
        public string ImportOperation_businessRejectionType { get; set; }

        [DisplayName("Datum a čas odmítnutí (Dovozní operace)")]
        public DateTime? ImportOperation_rejectionDateAndTime { get; set; }

        [DisplayName("Kód odmítnutí (Dovozní operace)")]
        public int? ImportOperation_rejectionCode { get; set; }

        [DisplayName("Důvod odmítnutí (Dovozní operace)")]
        public string ImportOperation_rejectionReason { get; set; }

        [DisplayName("Datum oznámení (Dovozní operace)")]
        public DateTime? ImportOperation_notificationDate { get; set; }

        /// <summary>
        /// notificationType is an int? code, unlike the string-typed reasons and texts around it.
        /// </summary>
        [DisplayName("Typ oznámení (Dovozní operace)")]
        public int? ImportOperation_notificationType { get; set; }

        [DisplayName("Předpokládaný termín kontroly (Dovozní operace)")]
        public DateTime? ImportOperation_anticipatedControlDate { get; set; }

        [DisplayName("Text (Dovozní operace)")]
        public string ImportOperation_text { get; set; }

        [DisplayName("Číslo jednací (Dovozní operace)")]
        public string ImportOperation_administrativeNumber { get; set; }

        [DisplayName("Zdaňovací období (Dovozní operace)")]
        public string ImportOperation_taxPeriod { get; set; }

        /// <summary>
        /// totalTaxAmount is stored, not summed from TaxBasic_taxAmount and TaxReduced_taxAmount at
        /// the end of the class. The three values agree only if they are set consistently.
        /// </summary>
        [DisplayName("Celková daň (Dovozní operace)")]
        public decimal? ImportOperation_totalTaxAmount { get; set; }

        [DisplayName("Důvod opravy (Dovozní operace)")]
        public string ImportOperation_amendmentReason { get; set; }

        [DisplayName("Důvod žádosti o zrušení (Dovozní operace)")]
        public string ImportOperation_invalidationReason { get; set; }

        [DisplayName("Datum a čas žádosti o zrušení (Dovozní operace)")]
        public DateTime? ImportOperation_invalidationRequestDateAndTime { get; set; }

        [DisplayName("Datum a čas zneplatnění rozhodnutí (Dovozní operace)")]
        public DateTime? ImportOperation_invalidationDecisionDateAndTime { get; set; }

        /// <summary>
        /// invalidationInitiatedByCustoms is three-valued, and null leaves the question unstated,
        /// which is not the same as false.
        /// </summary>
        [DisplayName("Zneplatnění celní správou (Dovozní operace)")]
        public bool? ImportOperation_invalidationInitiatedByCustoms { get; set; }

        [DisplayName("Odůvodnění zneplatnění (Dovozní operace)")]
        public string ImportOperation_invalidationJustification { get; set; }

        [DisplayName("Datum a čas přijetí ZDCP (Dovozní operace)")]
        public DateTime? ImportOperation_acceptanceDateTime { get; set; }

        [DisplayName("Datum a čas sdělení o výši celního dluhu (Dovozní operace)")]
        public DateTime? ImportOperation_customsDebtDecisionDateTime { get; set; }

        [DisplayName("Popis rozhodnutí o sdělení výše celního dluhu (Dovozní operace)")]
        public string ImportOperation_customsDebtDecisionDescription { get; set; }

        /// <summary>
        /// From here on, property names drop the ImportOperation_ prefix and start with their own
        /// group name (CustomsOfficeOfImport, Importer, Declarant and so on), even though they stay
        /// in the same region.
        /// </summary>
        [DisplayName("Referenční číslo (Úřad dovozu)")]
        public string CustomsOfficeOfImport_referenceNumber { get; set; }

        [DisplayName("Identifikační číslo (Dovozce)")]
        public string Importer_identificationNumber { get; set; }

        [DisplayName("Jméno (Dovozce)")]
        public string Importer_name { get; set; }

        [DisplayName("Ulice a číslo (Dovozce - Adresa)")]
        public string Importer_Address_streetAndNumber { get; set; }

        [DisplayName("PSČ (Dovozce - Adresa)")]
        public string Importer_Address_postcode { get; set; }

        [DisplayName("Město (Dovozce - Adresa)")]
        public string Importer_Address_city { get; set; }

        [DisplayName("Země (Dovozce - Adresa)")]
        public string Importer_Address_country { get; set; }

        [DisplayName("Identifikační číslo (Deklarant)")]
        public string Declarant_identificationNumber { get; set; }

        [DisplayName("Jméno (Deklarant)")]
        public string Declarant_name { get; set; }

        /// <summary>
        /// Declarant_CRSKey is held as a string, and nothing here checks its format.
        /// </summary>
        [DisplayName("Klíč CRS (Deklarant)")]
        public string Declarant_CRSKey { get; set; }

        [DisplayName("Ulice a číslo (Deklarant - Adresa)")]
        public string Declarant_Address_streetAndNumber { get; set; }

        [DisplayName("PSČ (Deklarant - Adresa)")]
        public string Declarant_Address_postcode { get; set; }

        [DisplayName("Město (Deklarant - Adresa)")]
        public string Declarant_Address_city { get; set; }

        [DisplayName("Země (Deklarant - Adresa)")]
        public string Declarant_Address_country { get; set; }

        /// <summary>
        /// The contact persons of Declarant and of Representative each have a name, a phone number
        /// and an e-mail address stored as unvalidated strings.
        /// </summary>
        [DisplayName("Jméno (Deklarant - Odpovědná osoba)")]
        public string Declarant_ContactPerson_name { get; set; }

        [DisplayName("Telefon (Deklarant - Odpovědná osoba)")]
        public string Declarant_ContactPerson_phoneNumber { get; set; }

        [DisplayName("E-mail (Deklarant - Odpovědná osoba)")]
        public string Declarant_ContactPerson_eMailAddress { get; set; }

        [DisplayName("Identifikační číslo (Zástupce)")]
        public string Representative_identificationNumber { get; set; }

        /// <summary>
        /// Representative_status is an int? code rather than text. The class gives no list of
        /// allowed values.
        /// </summary>
        [DisplayName("Status (Zástupce)")]
        public int? Representative_status { get; set; }

        [DisplayName("Jméno (Zástupce - Odpovědná osoba)")]
        public string Representative_ContactPerson_name { get; set; }

        [DisplayName("Telefon (Zástupce - Odpovědná osoba)")]
        public string Representative_ContactPerson_phoneNumber { get; set; }

        [DisplayName("E-mail (Zástupce - Odpovědná osoba)")]
        public string Representative_ContactPerson_eMailAddress { get; set; }

        /// <summary>
        /// Guarantee and Authorisation are repeating top-level groups. They are therefore lists,
        /// and each property takes the bare group name, which is also its element type's name.
        /// </summary>
        [DisplayName("Jistota")]
        public List<Guarantee> Guarantee { get; set; }

        /// <summary>
        /// DeferredPayment occurs once, so its three fields are flat columns. The doubled name
        /// DeferredPayment_deferredPayment comes from the group and a field sharing a name.
        /// </summary>
        [DisplayName("Odklad platby (Odklad platby)")]
        public string DeferredPayment_deferredPayment { get; set; }

        [DisplayName("Pořadové číslo (Odklad platby)")]
        public int? DeferredPayment_sequenceNumber { get; set; }

        [DisplayName("Kvalifikátor (Odklad platby)")]
        public string DeferredPayment_ccQualifier { get; set; }

        [DisplayName("Povolení")]
        public List<Authorisation> Authorisation { get; set; }

        /// <summary>
        /// The AdHocSimplifiedAuthorisation group mixes dates, text, a bool? and lists.
        /// Single-occurrence parts such as FirstPlaceOfProcessingOrUse and PlaceWhereRecordsAreKept
        /// are flattened, while OwnerOfTheGoods and the processing, goods and conditions data are
        /// lists.
        /// </summary>
        [DisplayName("Lhůta pro vyřízení zvláštního režimu (Jednorázové povolení)")]
        public DateTime? AdHocSimplifiedAuthorisation_limitForDischargeOfEconomicImpactRegime { get; set; }

        [DisplayName("Podrobnosti o\u00A0plánovaných činnostech (Jednorázové povolení)")]
        public string AdHocSimplifiedAuthorisation_detailsOfPlannedActivities { get; set; }

        [DisplayName("Lhůta na podání DCP (Jednorázové povolení)")]
        public DateTime? AdHocSimplifiedAuthorisation_limitForSubmissionOfSuppDeclaration { get; set; }

        /// <summary>
        /// dischargeRegimeUnderArticle170 is a bool?, so a missing answer is stored as null rather
        /// than false.
        /// </summary>
        [DisplayName("Vyžaduje ukončení režimu podle článku 170 (Jednorázové povolení)")]
        public bool? AdHocSimplifiedAuthorisation_dischargeRegimeUnderArticle170 { get; set; }

        [DisplayName("Vlastník zboží (Jednorázové povolení)")]
        public List<OwnerOfTheGoods> AdHocSimplifiedAuthorisation_OwnerOfTheGoods { get; set; }

        [DisplayName("Typ umístění (Jednorázové povolení - První místo zpracování nebo použití)")]
        public string AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_typeOfLocation { get; set; }

        [DisplayName("Kvalifikátor identifikace (Jednorázové povolení - První místo zpracování nebo použití)")]
        public string AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_qualifierOfIdentification { get; set; }

        [DisplayName("Číslo povolení (Jednorázové povolení - První místo zpracování nebo použití)")]
        public string AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_authorisationNumber { get; set; }

        [DisplayName("Další identifikátor (Jednorázové povolení - První místo zpracování nebo použití)")]
        public string AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_additionalIdentifier { get; set; }

        [DisplayName("Ulice a číslo (Jednorázové povolení - První místo zpracování nebo použití - Adresa)")]
        public string AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_streetAndNumber { get; set; }

        [DisplayName("PSČ (Jednorázové povolení - První místo zpracování nebo použití - Adresa)")]
        public string AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_postcode { get; set; }

        [DisplayName("Město (Jednorázové povolení - První místo zpracování nebo použití - Adresa)")]
        public string AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_city { get; set; }

        [DisplayName("Země (Jednorázové povolení - První místo zpracování nebo použití - Adresa)")]
        public string AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_country { get; set; }

        [DisplayName("Místo zpracování nebo použití (Jednorázové povolení)")]
        public List<PlaceOfProcessingOrUse> AdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse { get; set; }

        [DisplayName("Zušlechtěné nebo přepracované výrobky (Jednorázové povolení)")]
        public List<EnhancedOrProcessedGoods> AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods { get; set; }

        [DisplayName("Ztotožnění zboží (Jednorázové povolení)")]
        public List<IdentificationOfGoods> AdHocSimplifiedAuthorisation_IdentificationOfGoods { get; set; }

        [DisplayName("Doplňkové údaje pro dozajištění konečného užití (Jednorázové povolení)")]
        public List<CodesForSecuring> AdHocSimplifiedAuthorisation_CodesForSecuring { get; set; }

        [DisplayName("Hospodářské podmínky (Jednorázové povolení)")]
        public List<EconomicConditions> AdHocSimplifiedAuthorisation_EconomicConditions { get; set; }

        [DisplayName("Referenční číslo celního úřadu dohledu (Jednorázové povolení - Celní úřad dohledu)")]
        public string AdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber { get; set; }

        [DisplayName("Místo, kde jsou vedeny záznamy (Jednorázové povolení - Místo, na kterém jsou uchovávány záznamy)")]
        public string AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_name { get; set; }

        [DisplayName("Ulice a číslo (Jednorázové povolení - Místo, na kterém jsou uchovávány záznamy - Adresa)")]
        public string AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_streetAndNumber { get; set; }

        [DisplayName("PSČ (Jednorázové povolení - Místo, na kterém jsou uchovávány záznamy - Adresa)")]
        public string AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_postcode { get; set; }

        [DisplayName("Město (Jednorázové povolení - Místo, na kterém jsou uchovávány záznamy - Adresa)")]
        public string AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_city { get; set; }

        [DisplayName("Země (Jednorázové povolení - Místo, na kterém jsou uchovávány záznamy - Adresa)")]
        public string AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country { get; set; }

        [DisplayName("Doplňující popis (Jednorázové povolení - Zvláštní záznamy)")]
        public string AdHocSimplifiedAuthorisation_AdditionalInformation_text { get; set; }

        /// <summary>
        /// The calculation-method code is an int?, and its description is a separate string. A code
        /// and its text are stored and set independently.
        /// </summary>
        [DisplayName("Kód (Jednorázové povolení - Metoda výpočtu částky dovozního cla podle čl.\u00A086 odst.\u00A03 kodexu)")]
        public int? AdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code { get; set; }

        [DisplayName("Doplňující popis (Jednorázové povolení - Metoda výpočtu částky dovozního cla podle čl.\u00A086 odst.\u00A03 kodexu)")]
        public string AdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_text { get; set; }

        /// <summary>
        /// The rejection reason and its description are two strings, and neither is required when
        /// the other is set.
        /// </summary>
        [DisplayName("Důvod zamítnutí žádosti (Jednorázové povolení - Zamítnutí žádosti)")]
        public string AdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason { get; set; }

        [DisplayName("Popis důvodu zamítnutí (Jednorázové povolení - Zamítnutí žádosti)")]
        public string AdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionDescription { get; set; }

        /// <summary>
        /// CustomsOfficeOfPresentation and SupervisingCustomsOffice each contribute a single
        /// reference-number string.
        /// </summary>
        [DisplayName("Referenční číslo (Úřad předložení)")]
        public string CustomsOfficeOfPresentation_referenceNumber { get; set; }

        [DisplayName("Referenční číslo celního úřadu dohledu (Celní úřad dohledu pro dočasné použití)")]
        public string SupervisingCustomsOffice_referenceNumber { get; set; }

        /// <summary>
        /// The total and payable amounts are stored separately. The payable amount is not derived
        /// from the total or from the Payment_AmountByTaxType list.
        /// </summary>
        [DisplayName("Celková částka poplatků (Poplatky)")]
        public decimal? Payment_totalAmount { get; set; }

        [DisplayName("Částka k výběru (Poplatky)")]
        public decimal? Payment_payableAmount { get; set; }

        [DisplayName("Variabilní symbol (Poplatky)")]
        public string Payment_paymentReference { get; set; }

        [DisplayName("Specifický symbol (Poplatky)")]
        public string Payment_specificSymbol { get; set; }

        /// <summary>
        /// The due date and the number of due days are kept apart. The class does not compute one
        /// from the other, so changing one leaves the other as it was.
        /// </summary>
        [DisplayName("Datum splatnosti (Poplatky)")]
        public DateTime? Payment_dueDate { get; set; }

        [DisplayName("Počet dní splatnosti (Poplatky)")]
        public int? Payment_dueDateLimit { get; set; }

        /// <summary>
        /// The breakdown by tax type and the payment history are lists of their own records.
        /// Neither is summed into the payment amounts in this class.
        /// </summary>
        [DisplayName("Částka podle druhu poplatku (Poplatky)")]
        public List<AmountByTaxType> Payment_AmountByTaxType { get; set; }

        [DisplayName("Historie poplatků (Poplatky)")]
        public List<PaymentHistory> Payment_PaymentHistory { get; set; }

        /// <summary>
        /// The account number and bank code are plain strings with no validation in the class.
        /// </summary>
        [DisplayName("Číslo účtu (Platební detaily)")]
        public string BankContact_accountIdentification { get; set; }

        [DisplayName("Kód banky (Platební detaily)")]
        public string BankContact_accountIdentificationCode { get; set; }

        [DisplayName("Identifikační číslo (Osoba poskytující jistotu)")]
        public string PersonProvidingAGuarantee_identificationNumber { get; set; }

        [DisplayName("Identifikační číslo (Osoba platící clo)")]
        public string PersonPayingCustomsDuty_identificationNumber { get; set; }

        /// <summary>
        /// Differences, like the other repeating groups near the end of the class, is a list named
        /// after its element type.
        /// </summary>
        [DisplayName("Rozdíly")]
        public List<Differences> Differences { get; set; }

        /// <summary>
        /// ControlResult is a single flattened result (code, date, remarks and pending flag), while
        /// ControlResults below is a separate list. The class does not link the flattened fields to
        /// any entry in that list.
        /// </summary>
        [DisplayName("Kód (Výsledek kontroly)")]
        public string ControlResult_code { get; set; }

        [DisplayName("Datum (Výsledek kontroly)")]
        public DateTime? ControlResult_date { get; set; }

        [DisplayName("Poznámky (Výsledek kontroly)")]
        public string ControlResult_remarks { get; set; }

        [DisplayName("Čeká se na výsledky vzorků? (Výsledek kontroly)")]
        public bool? ControlResult_pendingSamplingResults { get; set; }

        [DisplayName("Výsledky kontroly")]
        public List<ControlResults> ControlResults { get; set; }

        /// <summary>
        /// Request has three flattened fields. The expiration time is stored as given, not computed
        /// from the request time.
        /// </summary>
        [DisplayName("Datum a čas zpochybnění (Zpochybnění)")]
        public DateTime? Request_dateAndTime { get; set; }

        [DisplayName("Důvod zpochybnění (Zpochybnění)")]
        public string Request_description { get; set; }

        [DisplayName("Datum a čas vypršení lhůty (Zpochybnění)")]
        public DateTime? Request_expirationDateAndTime { get; set; }

        /// <summary>
        /// FunctionalError, TypeOfControls and RequestedDocuments are lists whose property names
        /// equal their element types, which C# allows. In a generic type argument the bare name
        /// resolves to the type, not the property.
        /// </summary>
        [DisplayName("Funkční chyba")]
        public List<FunctionalError> FunctionalError { get; set; }

        [DisplayName("Druh kontrol")]
        public List<TypeOfControls> TypeOfControls { get; set; }

        [DisplayName("Požadované dokumenty")]
        public List<RequestedDocuments> RequestedDocuments { get; set; }

        /// <summary>
        /// A tax base and a tax amount are stored for each of the basic and reduced rates. No rate
        /// is held here, and no amount is computed from a base.
        /// </summary>
        [DisplayName("Základ daně pro základní sazbu (Daň pro základní sazbu)")]
        public decimal? TaxBasic_taxBase { get; set; }

        [DisplayName("Daň pro základní sazbu (Daň pro základní sazbu)")]
        public decimal? TaxBasic_taxAmount { get; set; }

        [DisplayName("Základ daně pro sníženou sazbu (Daň pro sníženou sazbu)")]
        public decimal? TaxReduced_taxBase { get; set; }

        [DisplayName("Daň pro sníženou sazbu (Daň pro sníženou sazbu)")]
        public decimal? TaxReduced_taxAmount { get; set; }

        #endregion

        /// <summary>
        /// The constructor assigns only the collection properties. Every scalar property starts at
        /// its type's default, and the keys are left for the database to generate.
        /// </summary>
        public DDovozZNH()
        {
            // The assignments run in alphabetical order of property name, not declaration order.
            // The order has no effect because each assignment is independent. A new List property
            // needs its own line here, or it will start as null.
            AdHocSimplifiedAuthorisation_CodesForSecuring = new List<CodesForSecuring>();
            AdHocSimplifiedAuthorisation_EconomicConditions = new List<EconomicConditions>();
            AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods = new List<EnhancedOrProcessedGoods>();
            AdHocSimplifiedAuthorisation_IdentificationOfGoods = new List<IdentificationOfGoods>();
            AdHocSimplifiedAuthorisation_OwnerOfTheGoods = new List<OwnerOfTheGoods>();
            AdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse = new List<PlaceOfProcessingOrUse>();
            // Authorisation on the left is the property, and the one in the type argument is the
            // element type. C# resolves each by context, as it does for Guarantee, Differences and
            // the other same-named lists.
            Authorisation = new List<Authorisation>();
            ControlResults = new List<ControlResults>();
            Differences = new List<Differences>();
            FunctionalError = new List<FunctionalError>();
            GoodsShipment_AdditionalInformation = new List<AdditionalInformation>();
            GoodsShipment_AdditionalReference = new List<AdditionalReference>();
            GoodsShipment_AdditionalSupplyChainActor = new List<AdditionalSupplyChainActor>();
            GoodsShipment_AdditionsAndDeductions = new List<AdditionsAndDeductions>();
            GoodsShipment_Consignment_ArrivalTransportMeans = new List<ArrivalTransportMeans>();
            GoodsShipment_Consignment_TransportDocument = new List<TransportDocument>();
            GoodsShipment_Consignment_TransportEquipment = new List<TransportEquipment>();
            // GoodsShipment_GoodsShipmentItem starts empty, so a new document has no items until
            // code adds them.
            GoodsShipment_GoodsShipmentItem = new List<GoodsShipmentItem>();
            GoodsShipment_PreviousDocument = new List<PreviousDocument>();
            GoodsShipment_SupportingDocument = new List<SupportingDocument>();
            Guarantee = new List<Guarantee>();
            Payment_AmountByTaxType = new List<AmountByTaxType>();
            Payment_PaymentHistory = new List<PaymentHistory>();
            RequestedDocuments = new List<RequestedDocuments>();
            // TypeOfControls is the last of the 25 list properties, and every collection declared
            // in the class has exactly one assignment in this constructor.
            TypeOfControls = new List<TypeOfControls>();
        }
    }
}
