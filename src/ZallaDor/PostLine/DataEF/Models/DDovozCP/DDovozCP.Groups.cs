/*
 * Maps customs-declaration sub-records to database tables using the data-annotation attributes
 * that Entity Framework reads, one class per table named by its Table attribute. Each class has a
 * Guid key generated on insert, nullable columns labelled by DisplayName, and one navigation
 * property back to its parent. Most classes point to DDovozCP, while the rest hang under
 * GoodsShipment, GoodsShipmentItem, RequestedDocuments, TransportEquipment or Guarantee, so the
 * classes form a tree. Classes that own children expose List properties, and their constructors
 * set each list to empty. GoodsShipment stores nested groups such as buyer, seller and location of
 * goods as flattened columns whose prefixes spell the group path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.DDovozCP
{
    #region Custom section
    /// <summary>
    /// Child row of DDovozCP that holds one MRN per record. Because sequenceNumber is nullable,
    /// nothing in this mapping requires a row to have a position or keeps positions unique within
    /// one parent.
    /// </summary>
    [Table("DDovozCP_Declaration")]
    public class Declaration
    {
        /// <summary>
        /// The key is generated when the row is inserted, so a new instance can be added without
        /// setting UUID. The same key pattern repeats in every class below.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        [DisplayName("MRN")]
        public string MRN { get; set; }

        /// <summary>
        /// Only a navigation property links the row to its parent. No foreign-key property is
        /// declared, so the link column and its name come from the framework's conventions. Code
        /// that needs the parent's id has to go through this reference.
        /// </summary>
        public DDovozCP DDovozCP { get; set; }
    }
    /// <summary>
    /// Pairs a deferred-payment reference with a qualifier. Both are plain strings with no length
    /// or format constraint in this mapping.
    /// </summary>
    [Table("DDovozCP_DeferredPayment")]
    public class DeferredPayment
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        [DisplayName("Odklad platby")]
        public string deferredPayment { get; set; }
        [DisplayName("Kvalifikátor")]
        public string ccQualifier { get; set; }

        public DDovozCP DDovozCP { get; set; }
    }
    /// <summary>
    /// Names a goods item to delete by its original item number, held as an int rather than as a
    /// key or a navigation to GoodsShipmentItem. The number has to match the item numbering the
    /// shipment used, and nothing here checks that such an item exists.
    /// </summary>
    [Table("DDovozCP_DeletedGoodsShipmentItem")]
    public class DeletedGoodsShipmentItem
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        [DisplayName("Původní pořadové číslo položky zboží")]
        public int? originalGoodsItemNumber { get; set; }

        public GoodsShipment GoodsShipment { get; set; }
    }
    /// <summary>
    /// Records one change as an element path plus old and new values, all stored as text, so
    /// numbers and dates appear in string form. No sequence number is stored, so these columns do
    /// not keep the order of several differences under one parent.
    /// </summary>
    [Table("DDovozCP_Differences")]
    public class Differences
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }
        [DisplayName("Druh rozdílu")]
        public string differenceType { get; set; }
        [DisplayName("Cesta k elementu")]
        public string pathMessage { get; set; }
        [DisplayName("Původní hodnota")]
        public string oldValue { get; set; }
        [DisplayName("Nová hodnota")]
        public string newValue { get; set; }

        public DDovozCP DDovozCP { get; set; }
    }
    /// <summary>
    /// Stores a document copy as a whole byte array in the row, so loading this entity loads the
    /// full file content. fileType is a separate string and is not derived from the bytes. The
    /// parent is RequestedDocuments rather than DDovozCP.
    /// </summary>
    [Table("DDovozCP_DocumentsImage")]
    public class DocumentsImage
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        [DisplayName("Druh souboru")]
        public string fileType { get; set; }
        [DisplayName("Kopie dokumentu")]
        public byte[] documentImage { get; set; }

        public RequestedDocuments RequestedDocuments { get; set; }
    }
    /// <summary>
    /// One duty or tax line of a goods item, with the amount payable and the payment method. The
    /// bases it is computed from sit in the TaxBase child list, and nothing here sums them or
    /// checks payableTaxAmount against them.
    /// </summary>
    [Table("DDovozCP_DutiesAndTaxes")]
    public class DutiesAndTaxes
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        [DisplayName("Druh poplatku")]
        public string taxType { get; set; }
        [DisplayName("Kvalifikátor")]
        public string ccQualifier { get; set; }
        [DisplayName("Splatná výše poplatku")]
        public decimal? payableTaxAmount { get; set; }
        [DisplayName("Způsob platby")]
        public string methodOfPayment { get; set; }
        [DisplayName("Základ pro vyměření poplatku")]
        public List<TaxBase> TaxBase { get; set; }

        public GoodsShipmentItem GoodsShipmentItem { get; set; }

        /// <summary>
        /// Starting TaxBase as an empty list lets callers add bases to a new instance without a
        /// null check. After a query, an empty list may only mean the bases were not loaded, not
        /// that none exist.
        /// </summary>
        public DutiesAndTaxes()
        {
            TaxBase = new List<TaxBase>();
        }
    }
    /// <summary>
    /// Child row of DDovozCP holding a code and a description, both free text with no constraint in
    /// this mapping.
    /// </summary>
    [Table("DDovozCP_EconomicConditions")]
    public class EconomicConditions
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        [DisplayName("Kód hospodářských podmínek")]
        public string code { get; set; }
        [DisplayName("Popis")]
        public string description { get; set; }

        public DDovozCP DDovozCP { get; set; }
    }
    /// <summary>
    /// The harmonized-system and combined-nomenclature codes are strings, so leading zeros are kept
    /// exactly as written. rateOfYield is also text, so any arithmetic with it must parse it first.
    /// </summary>
    [Table("DDovozCP_EnhancedOrProcessedGoods")]
    public class EnhancedOrProcessedGoods
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        [DisplayName("Kód položky harmonizovaného systému")]
        public string harmonizedSystemSubheadingCode { get; set; }
        [DisplayName("Kód kombinované nomenklatury")]
        public string combinedNomenclatureCode { get; set; }
        [DisplayName("Popis zboží")]
        public string descriptionOfGoods { get; set; }
        [DisplayName("Výtěžnost")]
        public string rateOfYield { get; set; }

        public DDovozCP DDovozCP { get; set; }
    }
    /// <summary>
    /// Holds one error raised against the declaration. errorPointer locates the element, errorCode
    /// is numeric and may be null, and originalAttributeValue keeps the rejected value as text.
    /// There is no sequence number, so the order in which errors arrived is not kept here.
    /// </summary>
    [Table("DDovozCP_FunctionalError")]
    public class FunctionalError
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }
        [DisplayName("Ukazatel na chybu")]
        public string errorPointer { get; set; }
        [DisplayName("Kód chyby")]
        public int? errorCode { get; set; }
        [DisplayName("Důvod chyby")]
        public string errorReason { get; set; }
        [DisplayName("Poznámky")]
        public string remarks { get; set; }
        [DisplayName("Původní (chybná) hodnota")]
        public string originalAttributeValue { get; set; }

        public DDovozCP DDovozCP { get; set; }
    }
    /// <summary>
    /// Ties a piece of transport equipment to a goods item by the item's number within the
    /// declaration, an int rather than a navigation to GoodsShipmentItem. If items are renumbered,
    /// these rows must be updated in the same step or they point at the wrong item.
    /// </summary>
    [Table("DDovozCP_GoodsReference")]
    public class GoodsReference
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        [DisplayName("Číslo položky zboží v rámci deklarace")]
        public int? declarationGoodsItemNumber { get; set; }

        public TransportEquipment TransportEquipment { get; set; }
    }
    /// <summary>
    /// Central child of DDovozCP that owns the goods items and most shipment-level lists. A party
    /// or location is stored as a set of prefixed columns rather than as a separate row; for
    /// example, the buyer's city lives in Buyer_Address_city.
    /// </summary>
    [Table("DDovozCP_GoodsShipment")]
    public class GoodsShipment
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }
        /// <summary>
        /// Each flag is a nullable bool, so it can be true, false or null when unset. No code here
        /// keeps a flag consistent with the Buyer_, Seller_, Exporter_ or list fields it describes.
        /// </summary>
        [DisplayName("Nakupující pro zásilku")]
        public bool? Metadata_IsSingleBuyerForGoodsShipment { get; set; }
        [DisplayName("Prodejce pro zásilku")]
        public bool? Metadata_IsSingleSellerForGoodsShipment { get; set; }
        [DisplayName("Vývozce pro zásilku")]
        public bool? Metadata_IsSingleExporterForGoodsShipment { get; set; }
        [DisplayName("Účastníci dodavatelského řetězce pro celou zásilku")]
        public bool? Metadata_IsSingleAdditionalSupplyChainActorForGoodsShipment { get; set; }
        [DisplayName("Dopravní prostředek při příjezdu pro celou zásilku")]
        public bool? Metadata_IsSingleArrivalTransportMeansForGoodsShipment { get; set; }
        [DisplayName("Režim pro celou zásilku")]
        public bool? Metadata_IsSingleProcedureForGoodsShipment { get; set; }
        /// <summary>
        /// Goods items are the parents of duties and taxes, packaging and national additional
        /// codes, which point back to GoodsShipmentItem rather than to this shipment.
        /// </summary>
        [DisplayName("Položka zboží")]
        public List<GoodsShipmentItem> GoodsShipmentItem { get; set; }
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        /// <summary>
        /// natureOfTransaction is an int while most other codes in this class are strings, so a
        /// code value is stored as a number and loses any leading zero.
        /// </summary>
        [DisplayName("Druh obchodu")]
        public int? natureOfTransaction { get; set; }
        [DisplayName("Celková fakturovaná částka")]
        public decimal? totalAmountInvoiced { get; set; }
        [DisplayName("Kód měny")]
        public string invoiceCurrency { get; set; }
        /// <summary>
        /// A DateTime without an offset, so the column does not record the time zone of the
        /// acceptance date.
        /// </summary>
        [DisplayName("Datum vzniku CD")]
        public DateTime? dateOfAcceptance { get; set; }
        /// <summary>
        /// The amount and the rate are separate decimals and no conversion happens here.
        /// totalAmountInvoiced stays in invoiceCurrency, and any use of exchangeRate belongs to
        /// callers.
        /// </summary>
        [DisplayName("Směnný kurz")]
        public decimal? exchangeRate { get; set; }
        [DisplayName("Účastníci dodavatelského řetězce")]
        public List<AdditionalSupplyChainActor> AdditionalSupplyChainActor { get; set; }
        [DisplayName("Identifikační číslo (Kupující)")]
        public string Buyer_identificationNumber { get; set; }
        [DisplayName("Jméno (Kupující)")]
        public string Buyer_name { get; set; }
        [DisplayName("Ulice a číslo (Kupující - Adresa)")]
        public string Buyer_Address_streetAndNumber { get; set; }
        [DisplayName("PSČ (Kupující - Adresa)")]
        public string Buyer_Address_postcode { get; set; }
        [DisplayName("Město (Kupující - Adresa)")]
        public string Buyer_Address_city { get; set; }
        [DisplayName("Země (Kupující - Adresa)")]
        public string Buyer_Address_country { get; set; }
        [DisplayName("Identifikační číslo (Prodávající)")]
        public string Seller_identificationNumber { get; set; }
        [DisplayName("Jméno (Prodávající)")]
        public string Seller_name { get; set; }
        [DisplayName("Ulice a číslo (Prodávající - Adresa)")]
        public string Seller_Address_streetAndNumber { get; set; }
        [DisplayName("PSČ (Prodávající - Adresa)")]
        public string Seller_Address_postcode { get; set; }
        [DisplayName("Město (Prodávající - Adresa)")]
        public string Seller_Address_city { get; set; }
        [DisplayName("Země (Prodávající - Adresa)")]
        public string Seller_Address_country { get; set; }
        [DisplayName("Identifikační číslo (Vývozce)")]
        public string Exporter_identificationNumber { get; set; }
        [DisplayName("Jméno (Vývozce)")]
        public string Exporter_name { get; set; }
        [DisplayName("Ulice a číslo (Vývozce - Adresa)")]
        public string Exporter_Address_streetAndNumber { get; set; }
        [DisplayName("PSČ (Vývozce - Adresa)")]
        public string Exporter_Address_postcode { get; set; }
        [DisplayName("Město (Vývozce - Adresa)")]
        public string Exporter_Address_city { get; set; }
        [DisplayName("Země (Vývozce - Adresa)")]
        public string Exporter_Address_country { get; set; }
        [DisplayName("Kód dle INCOTERMS (Dodací podmínky)")]
        public string DeliveryTerms_incotermCode { get; set; }
        [DisplayName("Kód OSN pro země / území (UN/LOCODE) (Dodací podmínky)")]
        public string DeliveryTerms_UNLOCODE { get; set; }
        [DisplayName("Bližší určení místa (Dodací podmínky)")]
        public string DeliveryTerms_location { get; set; }
        [DisplayName("Země (Dodací podmínky)")]
        public string DeliveryTerms_country { get; set; }
        [DisplayName("Text (Dodací podmínky)")]
        public string DeliveryTerms_text { get; set; }
        [DisplayName("Země odeslání (Země odeslání)")]
        public string CountryOfDispatch_countryOfDispatch { get; set; }
        [DisplayName("Země určení (Místo určení)")]
        public string Destination_countryOfDestination { get; set; }
        [DisplayName("Region určení (Místo určení)")]
        public string Destination_regionOfDestination { get; set; }
        [DisplayName("Kvalifikátor (Místo určení)")]
        public string Destination_ccQualifier { get; set; }
        [DisplayName("Druh (Sklad)")]
        public string Warehouse_type { get; set; }
        [DisplayName("Identifikátor (Sklad)")]
        public string Warehouse_identifier { get; set; }
        [DisplayName("Předchozí doklad")]
        public List<PreviousDocument> PreviousDocument { get; set; }
        [DisplayName("Podklad")]
        public List<SupportingDocument> SupportingDocument { get; set; }
        [DisplayName("Další podklad")]
        public List<AdditionalReference> AdditionalReference { get; set; }
        [DisplayName("Zvláštní záznamy")]
        public List<AdditionalInformation> AdditionalInformation { get; set; }
        [DisplayName("Připočitatelné a odečitatelné částky")]
        public List<AdditionsAndDeductions> AdditionsAndDeductions { get; set; }
        [DisplayName("Dodatečné daňové údaje")]
        public List<AdditionalFiscalReference> AdditionalFiscalReference { get; set; }
        [DisplayName("Ukazatel kontejneru (Nakládka)")]
        public bool? Consignment_containerIndicator { get; set; }
        [DisplayName("Druh dopravy ve vnitrozemí (Nakládka)")]
        public int? Consignment_inlandModeOfTransport { get; set; }
        [DisplayName("Druh dopravy na hranici (Nakládka)")]
        public int? Consignment_modeOfTransportAtTheBorder { get; set; }
        [DisplayName("Hrubá hmotnost (Nakládka)")]
        public decimal? Consignment_grossMass { get; set; }
        [DisplayName("Referenční číslo UCR (Nakládka)")]
        public string Consignment_referenceNumberUCR { get; set; }
        /// <summary>
        /// Transport equipment rows own GoodsReference children that name goods items by number.
        /// This list and GoodsShipmentItem are therefore linked only through those numbers, never
        /// through keys.
        /// </summary>
        [DisplayName("Přepravní zařízení (Nakládka)")]
        public List<TransportEquipment> Consignment_TransportEquipment { get; set; }
        [DisplayName("Typ umístění (Nakládka - Umístění zboží)")]
        public string Consignment_LocationOfGoods_typeOfLocation { get; set; }
        [DisplayName("Kvalifikátor identifikace (Nakládka - Umístění zboží)")]
        public string Consignment_LocationOfGoods_qualifierOfIdentification { get; set; }
        [DisplayName("Číslo povolení (Nakládka - Umístění zboží)")]
        public string Consignment_LocationOfGoods_authorisationNumber { get; set; }
        [DisplayName("Další identifikátor (Nakládka - Umístění zboží)")]
        public string Consignment_LocationOfGoods_additionalIdentifier { get; set; }
        [DisplayName("Kód UN/LOCODE (Nakládka - Umístění zboží)")]
        public string Consignment_LocationOfGoods_UNLOCODE { get; set; }
        [DisplayName("Referenční číslo (Nakládka - Umístění zboží - Celní úřad)")]
        public string Consignment_LocationOfGoods_CustomsOffice_referenceNumber { get; set; }
        /// <summary>
        /// Latitude and longitude are strings, so their format and precision are whatever the
        /// writer supplied. They must be parsed before any numeric use.
        /// </summary>
        [DisplayName("Zeměpisná šířka (Nakládka - Umístění zboží - GNSS)")]
        public string Consignment_LocationOfGoods_GNSS_latitude { get; set; }
        [DisplayName("Zeměpisná délka (Nakládka - Umístění zboží - GNSS)")]
        public string Consignment_LocationOfGoods_GNSS_longitude { get; set; }
        [DisplayName("Identifikační číslo (Nakládka - Umístění zboží - Hospodářský subjekt)")]
        public string Consignment_LocationOfGoods_EconomicOperator_identificationNumber { get; set; }
        [DisplayName("Ulice a číslo (Nakládka - Umístění zboží - Adresa)")]
        public string Consignment_LocationOfGoods_Address_streetAndNumber { get; set; }
        [DisplayName("PSČ (Nakládka - Umístění zboží - Adresa)")]
        public string Consignment_LocationOfGoods_Address_postcode { get; set; }
        [DisplayName("Město (Nakládka - Umístění zboží - Adresa)")]
        public string Consignment_LocationOfGoods_Address_city { get; set; }
        [DisplayName("Země (Nakládka - Umístění zboží - Adresa)")]
        public string Consignment_LocationOfGoods_Address_country { get; set; }
        /// <summary>
        /// The PostcodeAddress columns sit beside the Address columns as a second address shape.
        /// Nothing in this class requires that only one of the two is filled.
        /// </summary>
        [DisplayName("Číslo domu (Nakládka - Umístění zboží - PSČ adresa)")]
        public string Consignment_LocationOfGoods_PostcodeAddress_houseNumber { get; set; }
        [DisplayName("PSČ (Nakládka - Umístění zboží - PSČ adresa)")]
        public string Consignment_LocationOfGoods_PostcodeAddress_postcode { get; set; }
        [DisplayName("Země (Nakládka - Umístění zboží - PSČ adresa)")]
        public string Consignment_LocationOfGoods_PostcodeAddress_country { get; set; }
        [DisplayName("Dopravní prostředek při příjezdu (Nakládka)")]
        public List<ArrivalTransportMeans> Consignment_ArrivalTransportMeans { get; set; }
        [DisplayName("Státní příslušnost (Nakládka - Aktivní dopravní prostředek překračující hranici)")]
        public string Consignment_ActiveBorderTransportMeans_nationality { get; set; }
        [DisplayName("Přepravní doklad (Nakládka)")]
        public List<TransportDocument> Consignment_TransportDocument { get; set; }
        /// <summary>
        /// Deletions are kept as their own child rows instead of removing GoodsShipmentItem rows,
        /// so a shipment can carry both its current items and the numbers of items to drop.
        /// </summary>
        [DisplayName("Položka zboží ke smazání")]
        public List<DeletedGoodsShipmentItem> DeletedGoodsShipmentItem { get; set; }

        /// <summary>
        /// The parent reference follows the same convention as the other classes: there is no
        /// explicit foreign-key property.
        /// </summary>
        public DDovozCP DDovozCP { get; set; }

        /// <summary>
        /// Sets all twelve list properties to empty lists, so a new shipment can be filled with Add
        /// calls straight away. None of these lists is virtual, so proxy-based lazy loading cannot
        /// fill them; children appear only when the query loads them.
        /// </summary>
        public GoodsShipment()
        {
            AdditionalFiscalReference = new List<AdditionalFiscalReference>();
            AdditionalInformation = new List<AdditionalInformation>();
            AdditionalReference = new List<AdditionalReference>();
            AdditionalSupplyChainActor = new List<AdditionalSupplyChainActor>();
            AdditionsAndDeductions = new List<AdditionsAndDeductions>();
            Consignment_ArrivalTransportMeans = new List<ArrivalTransportMeans>();
            Consignment_TransportDocument = new List<TransportDocument>();
            Consignment_TransportEquipment = new List<TransportEquipment>();
            DeletedGoodsShipmentItem = new List<DeletedGoodsShipmentItem>();
            GoodsShipmentItem = new List<GoodsShipmentItem>();
            PreviousDocument = new List<PreviousDocument>();
            SupportingDocument = new List<SupportingDocument>();
        }
    }
    /// <summary>
    /// A guarantee type whose references live in GuaranteeReference, each pointing back here
    /// through its Guarantee property. The constructor starts that list empty for the same reason
    /// as the other parents.
    /// </summary>
    [Table("DDovozCP_Guarantee")]
    public class Guarantee
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        [DisplayName("Druh jistoty")]
        public string guaranteeType { get; set; }
        [DisplayName("Značka jistoty")]
        public List<GuaranteeReference> GuaranteeReference { get; set; }

        public DDovozCP DDovozCP { get; set; }

        public Guarantee()
        {
            GuaranteeReference = new List<GuaranteeReference>();
        }
    }
    /// <summary>
    /// amountToBeCovered and valueOfGuaranteeDoc are separate nullable decimals that share one
    /// currencyCode, and nothing here compares them. A null amount and a zero amount are different
    /// stored states.
    /// </summary>
    [Table("DDovozCP_GuaranteeReference")]
    public class GuaranteeReference
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        [DisplayName("GRN")]
        public string GRN { get; set; }
        [DisplayName("Kvalifikátor")]
        public string ccQualifier { get; set; }
        [DisplayName("Přístupový kód")]
        public string accessCode { get; set; }
        [DisplayName("Kód měny")]
        public string currencyCode { get; set; }
        [DisplayName("Částka, která má být zajištěna")]
        public decimal? amountToBeCovered { get; set; }
        [DisplayName("Označení jiných druhů zajištění")]
        public string otherGuaranteeReference { get; set; }
        [DisplayName("Hodnota záručního dokladu")]
        public decimal? valueOfGuaranteeDoc { get; set; }
        /// <summary>
        /// The office is flattened into one prefixed column holding its reference number, not a
        /// link to a customs-office row.
        /// </summary>
        [DisplayName("Referenční číslo (Úřad záruky)")]
        public string CustomsOfficeOfGuarantee_referenceNumber { get; set; }

        public Guarantee Guarantee { get; set; }
    }
    /// <summary>
    /// Unlike most code fields in this document, code here is an int, so only numeric codes fit and
    /// any leading zero is dropped.
    /// </summary>
    [Table("DDovozCP_IdentificationOfGoods")]
    public class IdentificationOfGoods
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        [DisplayName("Kód")]
        public int? code { get; set; }
        [DisplayName("Popis")]
        public string description { get; set; }

        public DDovozCP DDovozCP { get; set; }
    }
    /// <summary>
    /// Belongs to a goods item, not to the declaration. The code and its qualifier are free text
    /// with no pairing enforced here.
    /// </summary>
    [Table("DDovozCP_NationalAdditionalCode")]
    public class NationalAdditionalCode
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        [DisplayName("Vnitrostátní doplňkový kód")]
        public string nationalAdditionalCode { get; set; }
        [DisplayName("Kvalifikátor")]
        public string ccQualifier { get; set; }

        public GoodsShipmentItem GoodsShipmentItem { get; set; }
    }
    /// <summary>
    /// An owner hangs directly under DDovozCP rather than under GoodsShipment. The owner's address
    /// is flattened into Address_ columns in this row.
    /// </summary>
    [Table("DDovozCP_OwnerOfTheGoods")]
    public class OwnerOfTheGoods
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        [DisplayName("Identifikační číslo")]
        public string identificationNumber { get; set; }
        [DisplayName("Jméno")]
        public string name { get; set; }
        [DisplayName("Ulice a číslo (Adresa)")]
        public string Address_streetAndNumber { get; set; }
        [DisplayName("PSČ (Adresa)")]
        public string Address_postcode { get; set; }
        [DisplayName("Město (Adresa)")]
        public string Address_city { get; set; }
        [DisplayName("Země (Adresa)")]
        public string Address_country { get; set; }

        public DDovozCP DDovozCP { get; set; }
    }
    /// <summary>
    /// Belongs to a goods item. numberOfPackages is nullable, so a row with null and a row with 0
    /// mean different things, and any total across packaging rows must decide how to count null.
    /// </summary>
    [Table("DDovozCP_Packaging")]
    public class Packaging
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        [DisplayName("Druh nákladových kusů")]
        public string typeOfPackages { get; set; }
        [DisplayName("Počet nákladových kusů")]
        public int? numberOfPackages { get; set; }
        [DisplayName("Dopravní označení obalu")]
        public string shippingMarks { get; set; }

        public GoodsShipmentItem GoodsShipmentItem { get; set; }
    }
    #endregion
}
