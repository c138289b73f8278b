/*
 * Holds the stored data of one import customs declaration document as a single flat entity mapped
 * to the DDovozCP table. Header fields are scalar properties, and repeated groups are List
 * properties beside them. Nested structures are flattened into columns whose underscore-separated
 * names give the path, so Importer_Address_city is the city in the importer's address; the
 * bracketed part of each Czech DisplayName repeats that path. Every value-type property is
 * nullable, so a field that was never filled stays null rather than becoming 0, false or
 * DateTime.MinValue. The constructor starts each collection as an empty list.
 */
using ZallaDor.PostLine.DataEF.Dovoz.SO;
using ZallaDor.PostLine.DataEF.DokladyCommon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.DDovozCP
{
    /// <summary>
    /// The table name is fixed explicitly, so renaming the class does not change which table the
    /// ORM reads and writes.
    /// </summary>
    [Table( "DDovozCP" )]
    public class DDovozCP : IDocument
    {
        /// <summary>
        /// UUID is the primary key. Without the Key attribute, convention-based key discovery would
        /// settle on the property named ID, so this attribute is what moves the key to the Guid.
        /// DatabaseGeneratedOption.Identity marks the value as produced on insert, so application
        /// code does not assign it before saving.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated( DatabaseGeneratedOption.Identity )]
        public Guid UUID { get; set; }

        /// <summary>
        /// ID is a second generated number and is not the key. Lookups and relations by key must
        /// use UUID; ID is only an integer that is also assigned on insert.
        /// </summary>
        [DatabaseGenerated( DatabaseGeneratedOption.Identity )]
        public int ID { get; set; }
        #region Standardní metadata PostLine
        /// <summary>
        /// Boolean? holds three states: true, false, or null for never set. A test such as
        /// Metadata_Aktivni == true treats null as not active, and a test such as != false treats
        /// null as active, so the choice of test decides how unset rows behave.
        /// </summary>
        [DisplayName( "Aktivní" )]
        public Boolean? Metadata_Aktivni { get; set; }

        [DisplayName( "Číslo JP" )]
        public string Metadata_CisloJednacihoPovoleni { get; set; }

        [DisplayName( "CÚ info" )]
        public string Metadata_CUInfo { get; set; }

        [DisplayName( "Deklarace podána" )]
        public DateTime? Metadata_DeklaracePodana { get; set; }

        [DisplayName( "GUID scénáře deklaranata" )]
        public string Metadata_DeklarantGuidScenare { get; set; }

        [DisplayName( "GUID scénáře GŘC" )]
        public string Metadata_GuidScenareNazev { get; set; }

        [DisplayName( "ID subjektu" )]
        public string Metadata_IdSubjektu { get; set; }

        [DisplayName( "Info" )]
        public string Metadata_Info { get; set; }

        [DisplayName( "Info 2" )]
        public string Metadata_Info2 { get; set; }

        [DisplayName( "Info 3" )]
        public string Metadata_Info3 { get; set; }

        [DisplayName( "Info 4" )]
        public string Metadata_Info4 { get; set; }

        [DisplayName( "Info 5" )]
        public string Metadata_Info5 { get; set; }

        [DisplayName( "Info 6" )]
        public string Metadata_Info6 { get; set; }

        [DisplayName( "Info 7" )]
        public string Metadata_Info7 { get; set; }

        [DisplayName( "Info 8" )]
        public string Metadata_Info8 { get; set; }

        [DisplayName( "Info 9" )]
        public string Metadata_Info9 { get; set; }

        [DisplayName( "Kód SO" )]
        public string Metadata_KodoveCislo { get; set; }

        [DisplayName( "Naposledy upraveno" )]
        public DateTime? Metadata_NaposledyUpraveno { get; set; }

        [DisplayName( "Název" )]
        public string Metadata_Nazev { get; set; }

        /// <summary>
        /// Both counts are stored values and are not computed from GoodsShipment or any other list
        /// in this class. Nothing here keeps them in step with the collections; for example, adding
        /// a third shipment leaves Metadata_PocetPolozek at whatever was last written.
        /// </summary>
        [DisplayName( "Položek" )]
        public int? Metadata_PocetPolozek { get; set; }

        [DisplayName( "Příloh" )]
        public int? Metadata_PocetPriloh { get; set; }

        [DisplayName( "Poznámka" )]
        public string Metadata_Poznamka { get; set; }

        /// <summary>
        /// The previous state and the current state Metadata_Stav are plain nullable ints, with no
        /// enum or range attached in this class. Keeping both in the row means one record shows the
        /// last transition, but nothing here checks that the two differ or that they are set
        /// together.
        /// </summary>
        [DisplayName( "Přechozí stav" )]
        public int? Metadata_PredchoziStav { get; set; }

        /// <summary>
        /// Owner identifiers are long?, unlike the int ID key. No foreign key or navigation
        /// property is declared for them here, so they relate to other data by value only. Like the
        /// state pair, the previous and current owner are written independently.
        /// </summary>
        [DisplayName( "ID předchozího vlastníka" )]
        public long? Metadata_PredchoziVlastnikId { get; set; }

        [DisplayName( "PZS Prefix" )]
        public string Metadata_PZS_Prefix { get; set; }

        [DisplayName( "Status" )]
        public string Metadata_Status { get; set; }

        [DisplayName( "Stav" )]
        public int? Metadata_Stav { get; set; }

        [DisplayName( "ID vlastníka" )]
        public long? Metadata_VlastnikId { get; set; }

        [DisplayName( "Pracoviště" )]
        public string Metadata_VlastnikPracoviste { get; set; }
        #endregion
        [DisplayName( "Příjmový doklad" )]
        public string Metadata_PrijmovyDoklad { get; set; }

        [DisplayName( "Vytvořeno" )]
        public DateTime? Metadata_Vytvoreno { get; set; }

        [DisplayName( "Uhrazení CD" )]
        public DateTime? Metadata_CustomsDebtPayment { get; set; }

        /// <summary>
        /// The three DT payment list flags and the printed date and user are independent columns. A
        /// row can hold Printed = true with a null date or user, so code that reads them should not
        /// assume the set is complete.
        /// </summary>
        [DisplayName( "Doklad je připraven pro tisk DT Payment list" )]
        public Boolean? Metadata_DTPaymentListToPrint { get; set; }

        [DisplayName( "DT Payment list Vytištěn" )]
        public Boolean? Metadata_DTPaymentListPrinted { get; set; }

        [DisplayName( "DT Payment list Datum vytištění" )]
        public DateTime? Metadata_DTPaymentListPrintedDate { get; set; }

        [DisplayName( "DT Payment list Uživatel" )]
        public string Metadata_DTPaymentListPrintedUser { get; set; }

        [DisplayName( "Kopie zakázaná" )]
        public Boolean? Metadata_IsCopyProhibited { get; set; }

        /// <summary>
        /// Each IsSingle…ForDocument flag is a separate Boolean?, and null is distinct from false.
        /// This class enforces no link between a flag and related columns, for example between
        /// Metadata_IsSingleBuyerForDocument and the Metadata_Buyer_* fields below.
        /// </summary>
        [DisplayName( "Nakupující pro celý doklad" )]
        public Boolean? Metadata_IsSingleBuyerForDocument { get; set; }
        [DisplayName( "Prodejce pro celý doklad" )]
        public Boolean? Metadata_IsSingleSellerForDocument { get; set; }
        [DisplayName( "Vývozce pro celý doklad" )]
        public Boolean? Metadata_IsSingleExporterForDocument { get; set; }
        [DisplayName( "Umístění zboží pro celý doklad" )]
        public Boolean? Metadata_IsSingleLocationOfGoodsForDocument { get; set; }
        [DisplayName( "Účastníci dodavatelského řetězce pro celý doklad" )]
        public Boolean? Metadata_IsSingleAdditionalSupplyChainActorForDocument { get; set; }
        [DisplayName( "Dopravní prostředek při příjezdu pro celý doklad" )]
        public Boolean? Metadata_IsSingleArrivalTransportMeansForDocument { get; set; }
        [DisplayName( "Dodací podmínky pro celý doklad" )]
        public Boolean? Metadata_IsSingleDeliveryTermsForDocument { get; set; }
        [DisplayName( "Režim pro celý doklad" )]
        public Boolean? Metadata_IsSingleProcedureForDocument { get; set; }
        [DisplayName( "Sklad pro celý doklad" )]
        public Boolean? Metadata_IsSingleWarehouseForDocument { get; set; }
        [DisplayName( "Aktivní dopravní prostředek překračující hranici pro celý doklad" )]
        public Boolean? Metadata_IsSingleActiveBorderTransportMeansForDocument { get; set; }


        /// <summary>
        /// Buyer, seller and exporter are each flattened into six strings: an identification
        /// number, a name and four address parts. An absent party is simply all six columns null.
        /// No length attribute limits these strings in this class.
        /// </summary>
        [DisplayName( "Identifikační číslo (Kupující)" )]
        public string Metadata_Buyer_identificationNumber { get; set; }

        [DisplayName( "Jméno (Kupující)" )]
        public string Metadata_Buyer_name { get; set; }

        [DisplayName( "Ulice a číslo (Kupující - Adresa)" )]
        public string Metadata_Buyer_Address_streetAndNumber { get; set; }

        [DisplayName( "PSČ (Kupující - Adresa)" )]
        public string Metadata_Buyer_Address_postcode { get; set; }

        [DisplayName( "Město (Kupující - Adresa)" )]
        public string Metadata_Buyer_Address_city { get; set; }

        [DisplayName( "Země (Kupující - Adresa)" )]
        public string Metadata_Buyer_Address_country { get; set; }

        [DisplayName( "Identifikační číslo (Prodávající)" )]
        public string Metadata_Seller_identificationNumber { get; set; }

        [DisplayName( "Jméno (Prodávající)" )]
        public string Metadata_Seller_name { get; set; }

        [DisplayName( "Ulice a číslo (Prodávající - Adresa)" )]
        public string Metadata_Seller_Address_streetAndNumber { get; set; }

        [DisplayName( "PSČ (Prodávající - Adresa)" )]
        public string Metadata_Seller_Address_postcode { get; set; }

        [DisplayName( "Město (Prodávající - Adresa)" )]
        public string Metadata_Seller_Address_city { get; set; }

        [DisplayName( "Země (Prodávající - Adresa)" )]
        public string Metadata_Seller_Address_country { get; set; }

        [DisplayName( "Identifikační číslo (Vývozce)" )]
        public string Metadata_Exporter_identificationNumber { get; set; }

        [DisplayName( "Jméno (Vývozce)" )]
        public string Metadata_Exporter_name { get; set; }

        [DisplayName( "Ulice a číslo (Vývozce - Adresa)" )]
        public string Metadata_Exporter_Address_streetAndNumber { get; set; }

        [DisplayName( "PSČ (Vývozce - Adresa)" )]
        public string Metadata_Exporter_Address_postcode { get; set; }

        [DisplayName( "Město (Vývozce - Adresa)" )]
        public string Metadata_Exporter_Address_city { get; set; }

        [DisplayName( "Země (Vývozce - Adresa)" )]
        public string Metadata_Exporter_Address_country { get; set; }

        /// <summary>
        /// The UCR reference and the country of dispatch are free strings. No code list or format
        /// check is attached to them here.
        /// </summary>
        [DisplayName( "Referenční číslo UCR" )]
        public string Metadata_referenceNumberUCR { get; set; }

        [DisplayName( "Země odeslání" )]
        public string Metadata_CountryOfDispatch { get; set; }

        /// <summary>
        /// Metadata_DovozSOId is a bare nullable int. No navigation property or ForeignKey
        /// attribute in this class pairs with it, so the related record is known only by this
        /// number.
        /// </summary>
        [DisplayName( "ID starého odpisu" )]
        public int ? Metadata_DovozSOId { get; set; }

        /// <summary>
        /// In the DV1_ group, each DisplayName repeats the property name with a (DV1) suffix, so
        /// grids show the field codes as they stand. Several fields are Boolean? pairs or triples
        /// (P07a–c, P08a–b, P09a–b), and the class does not stop more than one in a group from
        /// being true.
        /// </summary>
        [DisplayName( "DV1_P04 (DV1)" )]
        public string DV1_P04 { get; set; }

        [DisplayName( "DV1_P05 (DV1)" )]
        public string DV1_P05 { get; set; }

        [DisplayName( "DV1_P07a (DV1)" )]
        public Boolean? DV1_P07a { get; set; }

        [DisplayName( "DV1_P07b (DV1)" )]
        public Boolean? DV1_P07b { get; set; }

        [DisplayName( "DV1_P07c (DV1)" )]
        public Boolean? DV1_P07c { get; set; }

        [DisplayName( "DV1_P08a (DV1)" )]
        public Boolean? DV1_P08a { get; set; }

        [DisplayName( "DV1_P08b (DV1)" )]
        public Boolean? DV1_P08b { get; set; }

        [DisplayName( "DV1_P09a (DV1)" )]
        public Boolean? DV1_P09a { get; set; }

        [DisplayName( "DV1_P09b (DV1)" )]
        public Boolean? DV1_P09b { get; set; }

        [DisplayName( "DV1_P10a (DV1)" )]
        public string DV1_P10a { get; set; }

        [DisplayName( "DV1_P10b (DV1)" )]
        public string DV1_P10b { get; set; }

        /// <summary>
        /// DV1_P11b is the only DV1 field whose label differs from its name. It is decimal? rather
        /// than string, so a rate such as 25.135 keeps its exact decimal digits without binary
        /// rounding. Null means no rate has been entered.
        /// </summary>
        [DisplayName( "DV1_Směnný kurz (DV1)" )]
        public decimal? DV1_P11b { get; set; }

        /// <summary>
        /// DV1_Importer_* is a separate set of six importer columns from Importer_* further down.
        /// The class copies nothing between the two sets, so each must be written on its own.
        /// </summary>
        [DisplayName( "Identifikační číslo (DV1 - Dovozce)" )]
        public string DV1_Importer_identificationNumber { get; set; }

        [DisplayName( "Jméno (DV1 - Dovozce)" )]
        public string DV1_Importer_name { get; set; }

        [DisplayName( "Ulice a číslo (DV1 - Dovozce - Adresa)" )]
        public string DV1_Importer_Address_streetAndNumber { get; set; }

        [DisplayName( "PSČ (DV1 - Dovozce - Adresa)" )]
        public string DV1_Importer_Address_postcode { get; set; }

        [DisplayName( "Město (DV1 - Dovozce - Adresa)" )]
        public string DV1_Importer_Address_city { get; set; }

        [DisplayName( "Země (DV1 - Dovozce - Adresa)" )]
        public string DV1_Importer_Address_country { get; set; }

        /// <summary>
        /// The shipment rows of the document. The list starts empty from the constructor, so a new
        /// instance can take Add calls straight away.
        /// </summary>
        [DisplayName( "Zásilka zboží" )]
        public List<GoodsShipment> GoodsShipment { get; set; }

        /// <summary>
        /// The ImportOperation_ columns flatten the declaration's operation data. LRN, MRN and the
        /// declaration type codes are unrestricted strings here, with no MaxLength, StringLength or
        /// format attribute, so any limits must be checked before saving.
        /// </summary>
        [DisplayName( "LRN (Dovozní operace)" )]
        public string ImportOperation_LRN { get; set; }

        [DisplayName( "Druh prohlášení (Dovozní operace)" )]
        public string ImportOperation_declarationType { get; set; }

        [DisplayName( "Doplňkový druh prohlášení (Dovozní operace)" )]
        public string ImportOperation_additionalDeclarationType { get; set; }

        [DisplayName( "Kód jazyka (Dovozní operace)" )]
        public string ImportOperation_languageCode { get; set; }

        [DisplayName( "Použít paušální sazbu? (Dovozní operace)" )]
        public Boolean? ImportOperation_flatRate { get; set; }

        [DisplayName( "MRN (Dovozní operace)" )]
        public string ImportOperation_MRN { get; set; }

        [DisplayName( "CP bylo nahrazeno dokladem (Dovozní operace)" )]
        public string ImportOperation_replacementMRN { get; set; }

        /// <summary>
        /// Date-and-time fields and date-only fields share the DateTime? type. Nothing here strips
        /// the time from, say, declarationAcceptanceDate, so comparisons should not assume the
        /// value is midnight.
        /// </summary>
        [DisplayName( "Datum a čas změny (Dovozní operace)" )]
        public DateTime? ImportOperation_amendmentDateAndTime { get; set; }

        [DisplayName( "Datum a čas přijetí změny (Dovozní operace)" )]
        public DateTime? ImportOperation_amendmentAcceptanceDateAndTime { get; set; }

        [DisplayName( "Datum přijetí (Dovozní operace)" )]
        public DateTime? ImportOperation_declarationAcceptanceDate { get; set; }

        [DisplayName( "Datum propuštění (Dovozní operace)" )]
        public DateTime? ImportOperation_releaseDate { get; set; }

        [DisplayName( "Datum vyřízení (odepsání) (Dovozní operace)" )]
        public DateTime? ImportOperation_dischargeDate { get; set; }

        [DisplayName( "Vyrozumění o opravě (Dovozní operace)" )]
        public string ImportOperation_amendmentNotification { get; set; }

        [DisplayName( "Datum a čas zneplatnění rozhodnutí (Dovozní operace)" )]
        public DateTime? ImportOperation_invalidationDecisionDateAndTime { get; set; }

        [DisplayName( "Datum a čas žádosti o zrušení (Dovozní operace)" )]
        public DateTime? ImportOperation_invalidationRequestDateAndTime { get; set; }

        [DisplayName( "Zneplatnění celní správou (Dovozní operace)" )]
        public Boolean? ImportOperation_invalidationInitiatedByCustoms { get; set; }

        [DisplayName( "Odůvodnění zneplatnění (Dovozní operace)" )]
        public string ImportOperation_invalidationJustification { get; set; }

        /// <summary>
        /// amendmentType, rejectionCode and notificationType are stored as int? codes. No enum or
        /// range check is attached to them in this class.
        /// </summary>
        [DisplayName( "Druh opravy (Dovozní operace)" )]
        public int? ImportOperation_amendmentType { get; set; }

        [DisplayName( "Důvod opravy (Dovozní operace)" )]
        public string ImportOperation_amendmentReason { get; set; }

        [DisplayName( "Důvod žádosti o zrušení (Dovozní operace)" )]
        public string ImportOperation_invalidationReason { get; set; }

        [DisplayName( "Datum a čas výzvy k opravě CP (Dovozní operace)" )]
        public DateTime? ImportOperation_amendmentNotificationDateAndTime { get; set; }

        [DisplayName( "Datum a čas registrace deklarace (Dovozní operace)" )]
        public DateTime? ImportOperation_declarationRegistrationDateAndTime { get; set; }

        [DisplayName( "Lhůta na předložení zboží (Dovozní operace)" )]
        public DateTime? ImportOperation_presentationNotificationDueDate { get; set; }

        [DisplayName( "Lhůta pro vyřízení zvláštního režimu (Dovozní operace)" )]
        public DateTime? ImportOperation_limitForDischargeOfSpecialProcedure { get; set; }

        [DisplayName( "Popis (Dovozní operace)" )]
        public string ImportOperation_description { get; set; }

        /// <summary>
        /// The registration, processing and rejection timestamps are separate nullable columns.
        /// Nothing here orders them, so a row may hold a rejection time with no registration time.
        /// </summary>
        [DisplayName( "Datum a čas registrace (Dovozní operace)" )]
        public DateTime? ImportOperation_registrationDateTime { get; set; }

        [DisplayName( "Datum a čas vyhovění (Dovozní operace)" )]
        public DateTime? ImportOperation_processingDateTime { get; set; }

        [DisplayName( "Datum a čas odmítnutí (Dovozní operace)" )]
        public DateTime? ImportOperation_rejectionDateTime { get; set; }

        [DisplayName( "Důvod odmítnutí (Dovozní operace)" )]
        public string ImportOperation_rejectionReason { get; set; }

        [DisplayName( "Datum rozhodnutí (Dovozní operace)" )]
        public DateTime? ImportOperation_decisionDate { get; set; }

        [DisplayName( "Důvod rozhodnutí (Dovozní operace)" )]
        public string ImportOperation_decisionReason { get; set; }

        [DisplayName( "Typ odmítnutí zpracování (Dovozní operace)" )]
        public string ImportOperation_businessRejectionType { get; set; }

        /// <summary>
        /// This property has the same label as ImportOperation_rejectionDateTime above, but the two
        /// are separate columns written independently. A grid therefore shows two identical
        /// captions, and code must choose the right property by its name.
        /// </summary>
        [DisplayName( "Datum a čas odmítnutí (Dovozní operace)" )]
        public DateTime? ImportOperation_rejectionDateAndTime { get; set; }

        [DisplayName( "Kód odmítnutí (Dovozní operace)" )]
        public int? ImportOperation_rejectionCode { get; set; }

        [DisplayName( "Datum oznámení (Dovozní operace)" )]
        public DateTime? ImportOperation_notificationDate { get; set; }

        [DisplayName( "Typ oznámení (Dovozní operace)" )]
        public int? ImportOperation_notificationType { get; set; }

        [DisplayName( "Předpokládaný termín kontroly (Dovozní operace)" )]
        public DateTime? ImportOperation_anticipatedControlDate { get; set; }

        [DisplayName( "Text (Dovozní operace)" )]
        public string ImportOperation_text { get; set; }

        [DisplayName( "Číslo jednací (Dovozní operace)" )]
        public string ImportOperation_administrativeNumber { get; set; }

        /// <summary>
        /// The authorisation rows of the document. This list is separate from the
        /// AdHocSimplifiedAuthorisation_ columns below and is not linked to them here.
        /// </summary>
        [DisplayName( "Povolení" )]
        public List<Authorisation> Authorisation { get; set; }

        /// <summary>
        /// The AdHocSimplifiedAuthorisation_ columns flatten a one-off authorisation. They hold
        /// scalar deadlines and texts; flattened FirstPlaceOfProcessingOrUse,
        /// PlaceWhereRecordsAreKept, AdditionalInformation, CalculationMethod and
        /// ApplicationRejection groups; and six lists of repeated sub-records.
        /// </summary>
        [DisplayName( "Lhůta pro vyřízení zvláštního režimu (Jednorázové povolení)" )]
        public DateTime? AdHocSimplifiedAuthorisation_limitForDischargeOfEconomicImpactRegime { get; set; }

        [DisplayName( "Podrobnosti o\u00A0plánovaných činnostech (Jednorázové povolení)" )]
        public string AdHocSimplifiedAuthorisation_detailsOfPlannedActivities { get; set; }

        [DisplayName( "Lhůta na podání DCP (Jednorázové povolení)" )]
        public DateTime? AdHocSimplifiedAuthorisation_limitForSubmissionOfSuppDeclaration { get; set; }

        /// <summary>
        /// Boolean? here too: null means the question was not answered, which is different from
        /// false.
        /// </summary>
        [DisplayName( "Vyžaduje ukončení režimu podle článku 170 (Jednorázové povolení)" )]
        public Boolean? AdHocSimplifiedAuthorisation_dischargeRegimeUnderArticle170 { get; set; }

        /// <summary>
        /// Owners of the goods are a list, so a one-off authorisation can name any number of them,
        /// including none.
        /// </summary>
        [DisplayName( "Vlastník zboží (Jednorázové povolení)" )]
        public List<OwnerOfTheGoods> AdHocSimplifiedAuthorisation_OwnerOfTheGoods { get; set; }

        /// <summary>
        /// The first place of processing or use is stored flat as eight columns on the document.
        /// PlaceOfProcessingOrUse rows live in the separate list below, and the class does not
        /// relate the two.
        /// </summary>
        [DisplayName( "Typ umístění (Jednorázové povolení - První místo zpracování nebo použití)" )]
        public string AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_typeOfLocation { get; set; }

        [DisplayName( "Kvalifikátor identifikace (Jednorázové povolení - První místo zpracování nebo použití)" )]
        public string AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_qualifierOfIdentification { get; set; }

        [DisplayName( "Číslo povolení (Jednorázové povolení - První místo zpracování nebo použití)" )]
        public string AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_authorisationNumber { get; set; }

        [DisplayName( "Další identifikátor (Jednorázové povolení - První místo zpracování nebo použití)" )]
        public string AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_additionalIdentifier { get; set; }

        [DisplayName( "Ulice a číslo (Jednorázové povolení - První místo zpracování nebo použití - Adresa)" )]
        public string AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_streetAndNumber { get; set; }

        [DisplayName( "PSČ (Jednorázové povolení - První místo zpracování nebo použití - Adresa)" )]
        public string AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_postcode { get; set; }

        [DisplayName( "Město (Jednorázové povolení - První místo zpracování nebo použití - Adresa)" )]
        public string AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_city { get; set; }

        [DisplayName( "Země (Jednorázové povolení - První místo zpracování nebo použití - Adresa)" )]
        public string AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_country { get; set; }

        [DisplayName( "Místo zpracování nebo použití (Jednorázové povolení)" )]
        public List<PlaceOfProcessingOrUse> AdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse { get; set; }

        [DisplayName( "Zušlechtěné nebo přepracované výrobky (Jednorázové povolení)" )]
        public List<EnhancedOrProcessedGoods> AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods { get; set; }

        [DisplayName( "Ztotožnění zboží (Jednorázové povolení)" )]
        public List<IdentificationOfGoods> AdHocSimplifiedAuthorisation_IdentificationOfGoods { get; set; }

        [DisplayName( "Doplňkové údaje pro dozajištění konečného užití (Jednorázové povolení)" )]
        public List<CodesForSecuring> AdHocSimplifiedAuthorisation_CodesForSecuring { get; set; }

        [DisplayName( "Hospodářské podmínky (Jednorázové povolení)" )]
        public List<EconomicConditions> AdHocSimplifiedAuthorisation_EconomicConditions { get; set; }

        /// <summary>
        /// Only the reference number of the supervising office is kept for the one-off
        /// authorisation. It is a different column from SupervisingCustomsOffice_referenceNumber
        /// further down.
        /// </summary>
        [DisplayName( "Referenční číslo celního úřadu dohledu (Jednorázové povolení - Celní úřad dohledu)" )]
        public string AdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber { get; set; }

        [DisplayName( "Místo, kde jsou vedeny záznamy (Jednorázové povolení - Místo, na kterém jsou uchovávány záznamy)" )]
        public string AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_name { get; set; }

        [DisplayName( "Ulice a číslo (Jednorázové povolení - Místo, na kterém jsou uchovávány záznamy - Adresa)" )]
        public string AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_streetAndNumber { get; set; }

        [DisplayName( "PSČ (Jednorázové povolení - Místo, na kterém jsou uchovávány záznamy - Adresa)" )]
        public string AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_postcode { get; set; }

        [DisplayName( "Město (Jednorázové povolení - Místo, na kterém jsou uchovávány záznamy - Adresa)" )]
        public string AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_city { get; set; }

        [DisplayName( "Země (Jednorázové povolení - Místo, na kterém jsou uchovávány záznamy - Adresa)" )]
        public string AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country { get; set; }

        [DisplayName( "Doplňující popis (Jednorázové povolení - Zvláštní záznamy)" )]
        public string AdHocSimplifiedAuthorisation_AdditionalInformation_text { get; set; }

        /// <summary>
        /// The non-breaking spaces keep each number on the same line as the abbreviation before it.
        /// The method is stored as an int? code, with its description in the matching _text column.
        /// </summary>
        [DisplayName( "Kód (Jednorázové povolení - Metoda výpočtu částky dovozního cla podle čl.\u00A086 odst.\u00A03 kodexu)" )]
        public int? AdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code { get; set; }

        [DisplayName( "Doplňující popis (Jednorázové povolení - Metoda výpočtu částky dovozního cla podle čl.\u00A086 odst.\u00A03 kodexu)" )]
        public string AdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_text { get; set; }

        /// <summary>
        /// The rejection reason and its description are two free strings, with no code list
        /// attached here.
        /// </summary>
        [DisplayName( "Důvod zamítnutí žádosti (Jednorázové povolení - Zamítnutí žádosti)" )]
        public string AdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason { get; set; }

        [DisplayName( "Popis důvodu zamítnutí (Jednorázové povolení - Zamítnutí žádosti)" )]
        public string AdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionDescription { get; set; }

        /// <summary>
        /// Each customs office is stored only as a reference number string, with no name or address
        /// columns.
        /// </summary>
        [DisplayName( "Referenční číslo (Úřad dovozu)" )]
        public string CustomsOfficeOfImport_referenceNumber { get; set; }

        [DisplayName( "Referenční číslo (Úřad předložení)" )]
        public string CustomsOfficeOfPresentation_referenceNumber { get; set; }

        [DisplayName( "Referenční číslo celního úřadu dohledu (Celní úřad dohledu pro dočasné použití)" )]
        public string SupervisingCustomsOffice_referenceNumber { get; set; }

        /// <summary>
        /// The importer's six columns have the same shape as the buyer, seller and exporter groups
        /// above.
        /// </summary>
        [DisplayName( "Identifikační číslo (Dovozce)" )]
        public string Importer_identificationNumber { get; set; }

        [DisplayName( "Jméno (Dovozce)" )]
        public string Importer_name { get; set; }

        [DisplayName( "Ulice a číslo (Dovozce - Adresa)" )]
        public string Importer_Address_streetAndNumber { get; set; }

        [DisplayName( "PSČ (Dovozce - Adresa)" )]
        public string Importer_Address_postcode { get; set; }

        [DisplayName( "Město (Dovozce - Adresa)" )]
        public string Importer_Address_city { get; set; }

        [DisplayName( "Země (Dovozce - Adresa)" )]
        public string Importer_Address_country { get; set; }

        /// <summary>
        /// Unlike the importer, the declarant also has a contact person, flattened into name, phone
        /// and e-mail strings, plus Declarant_CRSKey. None of these has a format check here.
        /// </summary>
        [DisplayName( "Identifikační číslo (Deklarant)" )]
        public string Declarant_identificationNumber { get; set; }

        [DisplayName( "Jméno (Deklarant)" )]
        public string Declarant_name { get; set; }

        [DisplayName( "Ulice a číslo (Deklarant - Adresa)" )]
        public string Declarant_Address_streetAndNumber { get; set; }

        [DisplayName( "PSČ (Deklarant - Adresa)" )]
        public string Declarant_Address_postcode { get; set; }

        [DisplayName( "Město (Deklarant - Adresa)" )]
        public string Declarant_Address_city { get; set; }

        [DisplayName( "Země (Deklarant - Adresa)" )]
        public string Declarant_Address_country { get; set; }

        [DisplayName( "Jméno (Deklarant - Odpovědná osoba)" )]
        public string Declarant_ContactPerson_name { get; set; }

        [DisplayName( "Telefon (Deklarant - Odpovědná osoba)" )]
        public string Declarant_ContactPerson_phoneNumber { get; set; }

        [DisplayName( "E-mail (Deklarant - Odpovědná osoba)" )]
        public string Declarant_ContactPerson_eMailAddress { get; set; }

        [DisplayName( "Klíč CRS (Deklarant)" )]
        public string Declarant_CRSKey { get; set; }

        /// <summary>
        /// The guarantor and the person paying duty are stored only as identification numbers, with
        /// no name or address columns.
        /// </summary>
        [DisplayName( "Identifikační číslo (Osoba poskytující jistotu)" )]
        public string PersonProvidingAGuarantee_identificationNumber { get; set; }

        [DisplayName( "Identifikační číslo (Osoba platící clo)" )]
        public string PersonPayingCustomsDuty_identificationNumber { get; set; }

        [DisplayName( "Identifikační číslo (Zástupce)" )]
        public string Representative_identificationNumber { get; set; }

        /// <summary>
        /// Representative_status is an int? code with no enum attached. The representative has an
        /// identification number and a contact person, but no name or address columns.
        /// </summary>
        [DisplayName( "Status (Zástupce)" )]
        public int? Representative_status { get; set; }

        [DisplayName( "Jméno (Zástupce - Odpovědná osoba)" )]
        public string Representative_ContactPerson_name { get; set; }

        [DisplayName( "Telefon (Zástupce - Odpovědná osoba)" )]
        public string Representative_ContactPerson_phoneNumber { get; set; }

        [DisplayName( "E-mail (Zástupce - Odpovědná osoba)" )]
        public string Representative_ContactPerson_eMailAddress { get; set; }

        /// <summary>
        /// Guarantee and DeferredPayment are separate lists, each starting empty from the
        /// constructor.
        /// </summary>
        [DisplayName( "Jistota" )]
        public List<Guarantee> Guarantee { get; set; }

        [DisplayName( "Odklad platby" )]
        public List<DeferredPayment> DeferredPayment { get; set; }

        /// <summary>
        /// Total and payable amounts are stored side by side as decimal?. Neither is computed from
        /// Payment_AmountByTaxType here: two tax rows of 100 and 21 do not set totalAmount to 121
        /// by themselves.
        /// </summary>
        [DisplayName( "Celková částka poplatků (Poplatky)" )]
        public decimal? Payment_totalAmount { get; set; }

        [DisplayName( "Částka k výběru (Poplatky)" )]
        public decimal? Payment_payableAmount { get; set; }

        [DisplayName( "Variabilní symbol (Poplatky)" )]
        public string Payment_paymentReference { get; set; }

        [DisplayName( "Specifický symbol (Poplatky)" )]
        public string Payment_specificSymbol { get; set; }

        /// <summary>
        /// The due date and the number of days are stored separately. A limit of 10 days does not
        /// fill Payment_dueDate, and changing the date leaves the limit as it was.
        /// </summary>
        [DisplayName( "Datum splatnosti (Poplatky)" )]
        public DateTime? Payment_dueDate { get; set; }

        [DisplayName( "Počet dní splatnosti (Poplatky)" )]
        public int? Payment_dueDateLimit { get; set; }

        [DisplayName( "Částka podle druhu poplatku (Poplatky)" )]
        public List<AmountByTaxType> Payment_AmountByTaxType { get; set; }

        /// <summary>
        /// The payment history rows are a list kept apart from the scalar Payment_ columns, and
        /// nothing here derives one from the other.
        /// </summary>
        [DisplayName( "Historie poplatků (Poplatky)" )]
        public List<PaymentHistory> Payment_PaymentHistory { get; set; }

        /// <summary>
        /// The account number and bank code are two strings stored on the document, separate from
        /// the Payment_ fields.
        /// </summary>
        [DisplayName( "Číslo účtu (Platební detaily)" )]
        public string BankContact_accountIdentification { get; set; }

        [DisplayName( "Kód banky (Platební detaily)" )]
        public string BankContact_accountIdentificationCode { get; set; }

        [DisplayName( "Rozdíly" )]
        public List<Differences> Differences { get; set; }

        /// <summary>
        /// Shipments marked for deletion are a separate list from GoodsShipment. This class moves
        /// no rows between the two lists.
        /// </summary>
        [DisplayName( "Zásilka zboží k smazání" )]
        public List<DeletedGoodsShipment> DeletedGoodsShipment { get; set; }

        [DisplayName( "Požadované dokumenty" )]
        public List<RequestedDocuments> RequestedDocuments { get; set; }

        /// <summary>
        /// Functional errors are held as a list, so a document can carry any number of them,
        /// including none.
        /// </summary>
        [DisplayName( "Funkční chyba" )]
        public List<FunctionalError> FunctionalError { get; set; }

        /// <summary>
        /// The single control-result columns sit beside the ControlResults list below. The class
        /// does not fill one from the other, so each is read and written on its own.
        /// </summary>
        [DisplayName( "Kód (Výsledek kontroly)" )]
        public string ControlResult_code { get; set; }

        [DisplayName( "Datum (Výsledek kontroly)" )]
        public DateTime? ControlResult_date { get; set; }

        [DisplayName( "Poznámky (Výsledek kontroly)" )]
        public string ControlResult_remarks { get; set; }

        [DisplayName( "Čeká se na výsledky vzorků? (Výsledek kontroly)" )]
        public Boolean? ControlResult_pendingSamplingResults { get; set; }

        [DisplayName( "Výsledky kontroly" )]
        public List<ControlResults> ControlResults { get; set; }

        /// <summary>
        /// The Request_ columns describe one challenge: when it was made, why, and when its
        /// deadline expires. Nothing here checks the expiry against the request time.
        /// </summary>
        [DisplayName( "Datum a čas zpochybnění (Zpochybnění)" )]
        public DateTime? Request_dateAndTime { get; set; }

        [DisplayName( "Důvod zpochybnění (Zpochybnění)" )]
        public string Request_description { get; set; }

        [DisplayName( "Datum a čas vypršení lhůty (Zpochybnění)" )]
        public DateTime? Request_expirationDateAndTime { get; set; }

        /// <summary>
        /// Write-off operations are a list of child records, starting empty like every other
        /// collection in this class.
        /// </summary>
        [DisplayName( "Operace odpisu" )]
        public List<WriteOffRequestOperation> WriteOffRequestOperation { get; set; }

        /// <summary>
        /// The reminder request and expiry dates are two independent DateTime? columns.
        /// </summary>
        [DisplayName( "Datum žádosti (Upomínky)" )]
        public DateTime? ReminderDetails_requestDate { get; set; }

        [DisplayName( "Datum vypršení lhůty (Upomínky)" )]
        public DateTime? ReminderDetails_expirationDate { get; set; }

        [DisplayName( "Druh kontrol" )]
        public List<TypeOfControls> TypeOfControls { get; set; }

        /// <summary>
        /// The aggregation period's start and end are stored without an ordering check. The
        /// declarations that fall in the period are held in the list below, not derived from the
        /// two dates.
        /// </summary>
        [DisplayName( "Začátek lhůty (Hromadná lhůta)" )]
        public DateTime? AggregationPeriod_startDate { get; set; }

        [DisplayName( "Konec lhůty (Hromadná lhůta)" )]
        public DateTime? AggregationPeriod_endDate { get; set; }

        [DisplayName( "Celní prohlášení (Hromadná lhůta)" )]
        public List<Declaration> AggregationPeriod_Declaration { get; set; }


        /// <summary>
        /// Every List property of the class gets its own empty list here, so a new document can be
        /// filled with Add without null checks. Scalar properties keep their default of null. In an
        /// expression such as new List&lt;GoodsShipment&gt;(), C# resolves the type argument as the
        /// type, not as the property with the same name.
        /// </summary>
        public DDovozCP()
        {
            // The assignments are alphabetical and independent of one another, so their order
            // carries no meaning. A new collection property needs its own line here, or it starts
            // out null.
            AdHocSimplifiedAuthorisation_CodesForSecuring = new List<CodesForSecuring>();
            AdHocSimplifiedAuthorisation_EconomicConditions = new List<EconomicConditions>();
            AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods = new List<EnhancedOrProcessedGoods>();
            AdHocSimplifiedAuthorisation_IdentificationOfGoods = new List<IdentificationOfGoods>();
            AdHocSimplifiedAuthorisation_OwnerOfTheGoods = new List<OwnerOfTheGoods>();
            AdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse = new List<PlaceOfProcessingOrUse>();
            AggregationPeriod_Declaration = new List<Declaration>();
            Authorisation = new List<Authorisation>();
            ControlResults = new List<ControlResults>();
            DeferredPayment = new List<DeferredPayment>();
            DeletedGoodsShipment = new List<DeletedGoodsShipment>();
            Differences = new List<Differences>();
            FunctionalError = new List<FunctionalError>();
            GoodsShipment = new List<GoodsShipment>();
            Guarantee = new List<Guarantee>();
            Payment_AmountByTaxType = new List<AmountByTaxType>();
            Payment_PaymentHistory = new List<PaymentHistory>();
            RequestedDocuments = new List<RequestedDocuments>();
            TypeOfControls = new List<TypeOfControls>();
            WriteOffRequestOperation = new List<WriteOffRequestOperation>();
        }
    }
}
