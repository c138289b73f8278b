/*
 * Entity Framework entity classes for a customs transit record and its nested parts, each mapped
 * by the Table attribute to a table prefixed "TcpV_". Related rows hang off the TcpV entity, a
 * HouseConsignment or a ConsignmentItem through navigation properties, so one record forms a tree:
 * the TcpV entity at the top, house consignments below it, consignment items below those, and
 * reference, document and actor rows at any of these levels. Nested groups with a single value,
 * such as a consignee address, are flattened into prefixed columns on the owning table. Every
 * DisplayName gives the Czech label used wherever the property is shown. Constructors create every
 * child list up front, so callers can add children straight after construction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.TcpV
{
    /// <summary>
    /// One transport means at the border, stored as a child row of the TcpV entity through the TcpV
    /// navigation property.
    /// </summary>
    [Table("TcpV_ActiveBorderTransportMeans")]
    public class ActiveBorderTransportMeans
    {
        /// <summary>
        /// The Guid key is marked as generated on insert, so callers leave it unset and Entity
        /// Framework or the database supplies it. Every entity in this namespace uses the same key
        /// pattern.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        /// <summary>
        /// Nullable, so an absent sequence number is stored as null rather than 0; the same holds
        /// for every other nullable number in these classes.
        /// </summary>
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Referenční číslo celního úřadu na hranici")]
        public string customsOfficeAtBorderReferenceNumber { get; set; }

        /// <summary>
        /// Stored as a number, unlike the other identifiers on this class, which are text.
        /// </summary>
        [DisplayName("Druh identifikace")]
        public int? typeOfIdentification { get; set; }

        [DisplayName("Identifikační číslo")]
        public string identificationNumber { get; set; }

        [DisplayName("Státní příslušnost")]
        public string nationality { get; set; }

        [DisplayName("Referenční číslo přepravy")]
        public string conveyanceReferenceNumber { get; set; }

        /// <summary>
        /// Parent link; Entity Framework uses it to build the foreign key back to the TcpV table.
        /// </summary>
        public TcpV TcpV { get; set; }
    }

    /// <summary>
    /// A free-text note with a code that can sit at three levels: a consignment item, a house
    /// consignment or the TcpV entity itself. Each level has its own navigation property, and
    /// nothing in this class forces exactly one of them to be set.
    /// </summary>
    [Table("TcpV_AdditionalInformation")]
    public class AdditionalInformation
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Kód")]
        public string code { get; set; }

        [DisplayName("Text")]
        public string text { get; set; }

        public ConsignmentItem ConsignmentItem { get; set; }

        public HouseConsignment HouseConsignment { get; set; }

        public TcpV TcpV { get; set; }
    }

    /// <summary>
    /// A reference to a further document, attachable at the same three levels as
    /// AdditionalInformation through three separate parent links.
    /// </summary>
    [Table("TcpV_AdditionalReference")]
    public class AdditionalReference
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Druh")]
        public string type { get; set; }

        [DisplayName("Referenční číslo")]
        public string referenceNumber { get; set; }

        [DisplayName("Země vydání")]
        public string issuingCountry { get; set; }

        public ConsignmentItem ConsignmentItem { get; set; }

        public HouseConsignment HouseConsignment { get; set; }

        public TcpV TcpV { get; set; }
    }

    /// <summary>
    /// A further supply chain actor, given by role and identification number, that can belong to a
    /// consignment item, a house consignment or the TcpV entity.
    /// </summary>
    [Table("TcpV_AdditionalSupplyChainActor")]
    public class AdditionalSupplyChainActor
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Role")]
        public string role { get; set; }

        [DisplayName("Identifikační číslo")]
        public string identificationNumber { get; set; }

        public ConsignmentItem ConsignmentItem { get; set; }

        public HouseConsignment HouseConsignment { get; set; }

        public TcpV TcpV { get; set; }
    }

    /// <summary>
    /// An authorisation given by type and reference number, held only at the level of the TcpV
    /// entity.
    /// </summary>
    [Table("TcpV_Authorisation")]
    public class Authorisation
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Druh")]
        public string type { get; set; }

        [DisplayName("Referenční číslo")]
        public string referenceNumber { get; set; }

        public TcpV TcpV { get; set; }
    }

    /// <summary>
    /// One item within a house consignment, holding the goods description, masses, recipient and
    /// the document and packaging lists that apply to this item alone. Single-valued groups such as
    /// Consignee and Commodity are stored as prefixed columns on this table, while repeating groups
    /// are lists of child entities.
    /// </summary>
    [Table("TcpV_ConsignmentItem")]
    public class ConsignmentItem
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        #region Metadata
        /// <summary>
        /// Decimal, nullable, and kept under a Metadata prefix apart from the columns that follow.
        /// </summary>
        [DisplayName("Celní hodnota")]
        public decimal? Metadata_CelniHodnota { get; set; }
        #endregion Metadata

        #region Consignee
        /// <summary>
        /// Recipient data is flattened: the path Consignee, then Address, then city becomes the
        /// column Consignee_Address_city on this table instead of a separate address row.
        /// </summary>
        [DisplayName("Identifikační číslo (PŘÍJEMCE)")]
        public string Consignee_identificationNumber { get; set; }

        [DisplayName("Jméno (PŘÍJEMCE)")]
        public string Consignee_name { get; set; }

        [DisplayName("Ulice a číslo (PŘÍJEMCE - ADRESA)")]
        public string Consignee_Address_streetAndNumber { get; set; }

        [DisplayName("PSČ (PŘÍJEMCE - ADRESA)")]
        public string Consignee_Address_postcode { get; set; }

        [DisplayName("Město (PŘÍJEMCE - ADRESA)")]
        public string Consignee_Address_city { get; set; }

        [DisplayName("Země (PŘÍJEMCE - ADRESA)")]
        public string Consignee_Address_country { get; set; }
        #endregion Consignee

        #region TransportDocument
        /// <summary>
        /// One-to-many list; each TransportDocument row points back to its item, so the same
        /// document type can also hang off a house consignment.
        /// </summary>
        [DisplayName("PŘEPRAVNÍ DOKLAD")]
        public List<TransportDocument> TransportDocument { get; set; }
        #endregion TransportDocument

        #region TransportCharges
        /// <summary>
        /// Transport charges have a single field, so the group is reduced to this one prefixed
        /// column.
        /// </summary>
        [DisplayName("Způsob platby (PŘEPRAVNÉ)")]
        public string TransportCharges_methodOfPayment { get; set; }
        #endregion TransportCharges

        /// <summary>
        /// Two separate item numbers are kept: this one and declarationGoodsItemNumber just below.
        /// GoodsReference refers to items by declarationGoodsItemNumber.
        /// </summary>
        [DisplayName("Číslo zbožové položky")]
        public int? goodsItemNumber { get; set; }

        [DisplayName("Číslo položky")]
        public int? declarationGoodsItemNumber { get; set; }

        [DisplayName("Druh prohlášení")]
        public string declarationType { get; set; }

        [DisplayName("Země odeslání")]
        public string countryOfDispatch { get; set; }

        [DisplayName("Země určení")]
        public string countryOfDestination { get; set; }

        [DisplayName("Referenční číslo UCR")]
        public string referenceNumberUCR { get; set; }

        [DisplayName("Evidenční číslo odpadů")]
        public string wasteReferenceNumber { get; set; }

        [DisplayName("Kód odpadu")]
        public string wasteType { get; set; }

        [DisplayName("Způsob využití odpadu")]
        public string wasteRecoveryMethod { get; set; }

        [DisplayName("Předchozí režim")]
        public string previousRegime { get; set; }

        #region AdditionalSupplyChainActor
        [DisplayName("DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE")]
        public List<AdditionalSupplyChainActor> AdditionalSupplyChainActor { get; set; }
        #endregion AdditionalSupplyChainActor

        #region Commodity
        [DisplayName("Popis zboží (ZBOŽÍ)")]
        public string Commodity_descriptionOfGoods { get; set; }

        [DisplayName("Kód CUS (ZBOŽÍ)")]
        public string Commodity_cusCode { get; set; }

        /// <summary>
        /// Both commodity codes are strings, so leading zeros in a code survive storage.
        /// </summary>
        [DisplayName("Kód položky harmonizovaného systému (ZBOŽÍ - ZBOŽOVÝ KÓD)")]
        public string Commodity_CommodityCode_harmonizedSystemSubHeadingCode { get; set; }

        [DisplayName("Kód kombinované nomenklatury (ZBOŽÍ - ZBOŽOVÝ KÓD)")]
        public string Commodity_CommodityCode_combinedNomenclatureCode { get; set; }

        /// <summary>
        /// The only collection kept inside the Commodity group; each DangerousGoods row carries one
        /// UN number and links back to this item.
        /// </summary>
        [DisplayName("NEBEZPEČNÉ ZBOŽÍ (ZBOŽÍ)")]
        public List<DangerousGoods> Commodity_DangerousGoods { get; set; }

        /// <summary>
        /// Gross mass, net mass and supplementary units are nullable decimals, so a missing measure
        /// is null rather than zero.
        /// </summary>
        [DisplayName("Hrubá hmotnost (ZBOŽÍ - MĚRNÉ JEDNOTKY)")]
        public decimal? Commodity_GoodsMeasure_grossMass { get; set; }

        [DisplayName("Čistá hmotnost (ZBOŽÍ - MĚRNÉ JEDNOTKY)")]
        public decimal? Commodity_GoodsMeasure_netMass { get; set; }

        [DisplayName("Doplňkové měrné jednotky (ZBOŽÍ - MĚRNÉ JEDNOTKY)")]
        public decimal? Commodity_GoodsMeasure_supplementaryUnits { get; set; }
        #endregion Commodity

        [DisplayName("BALENÍ")]
        public List<Packaging> Packaging { get; set; }

        [DisplayName("PŘEDCHOZÍ DOKLAD")]
        public List<PreviousDocument> PreviousDocument { get; set; }

        [DisplayName("PODKLAD")]
        public List<SupportingDocument> SupportingDocument { get; set; }

        [DisplayName("DALŠÍ DOKLAD")]
        public List<AdditionalReference> AdditionalReference { get; set; }

        [DisplayName("ZVLÁŠTNÍ ZÁZNAMY")]
        public List<AdditionalInformation> AdditionalInformation { get; set; }

        /// <summary>
        /// Parent house consignment; together with the ConsignmentItem list on HouseConsignment
        /// this forms the one-to-many link.
        /// </summary>
        public HouseConsignment HouseConsignment { get; set; }

        /// <summary>
        /// Creates all eight lists empty so callers can Add children without null checks. When
        /// Entity Framework builds an instance through this constructor and a collection is not
        /// loaded, it stays empty, so an empty list does not by itself mean there are no related
        /// rows.
        /// </summary>
        public ConsignmentItem()
        {
            this.AdditionalInformation = new List<AdditionalInformation>();
            this.AdditionalReference = new List<AdditionalReference>();
            this.AdditionalSupplyChainActor = new List<AdditionalSupplyChainActor>();
            this.Commodity_DangerousGoods = new List<DangerousGoods>();
            this.Packaging = new List<Packaging>();
            this.PreviousDocument = new List<PreviousDocument>();
            this.SupportingDocument = new List<SupportingDocument>();
            this.TransportDocument = new List<TransportDocument>();
        }
    }

    /// <summary>
    /// One country on the consignment's route, ordered by sequenceNumber, child of the TcpV entity.
    /// </summary>
    [Table("TcpV_CountryOfRoutingOfConsignment")]
    public class CountryOfRoutingOfConsignment
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Země")]
        public string country { get; set; }

        public TcpV TcpV { get; set; }
    }

    /// <summary>
    /// Declared customs office of exit for transit, identified only by its reference number.
    /// </summary>
    [Table("TcpV_CustomsOfficeOfExitForTransitDeclared")]
    public class CustomsOfficeOfExitForTransitDeclared
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Referenční číslo")]
        public string referenceNumber { get; set; }

        public TcpV TcpV { get; set; }
    }

    /// <summary>
    /// Declared customs office of transit; besides the reference number it holds an estimated
    /// arrival time.
    /// </summary>
    [Table("TcpV_CustomsOfficeOfTransitDeclared")]
    public class CustomsOfficeOfTransitDeclared
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Referenční číslo")]
        public string referenceNumber { get; set; }

        /// <summary>
        /// Nullable, so an office with no estimated arrival keeps null instead of a default date.
        /// </summary>
        [DisplayName("Datum a čas příjezdu (předpokládaný)")]
        public DateTime? arrivalDateAndTimeEstimated { get; set; }

        public TcpV TcpV { get; set; }
    }

    /// <summary>
    /// A dangerous goods entry for one consignment item; its only parent link is to
    /// ConsignmentItem.
    /// </summary>
    [Table("TcpV_DangerousGoods")]
    public class DangerousGoods
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("OSN číslo")]
        public string UNNumber { get; set; }

        public ConsignmentItem ConsignmentItem { get; set; }
    }

    /// <summary>
    /// A means of transport at departure, attachable to a house consignment or directly to the TcpV
    /// entity.
    /// </summary>
    [Table("TcpV_DepartureTransportMeans")]
    public class DepartureTransportMeans
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Druh identifikace")]
        public int? typeOfIdentification { get; set; }

        [DisplayName("Identifikační číslo")]
        public string identificationNumber { get; set; }

        [DisplayName("Státní příslušnost")]
        public string nationality { get; set; }

        public HouseConsignment HouseConsignment { get; set; }

        public TcpV TcpV { get; set; }
    }

    /// <summary>
    /// One recorded change: a change type, the path of the changed element and its old and new
    /// values. Values are stored as strings whatever the element's own type, so a changed mass of
    /// 12.5 is kept as the text "12.5".
    /// </summary>
    [Table("TcpV_Difference")]
    public class Difference
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Typ změny")]
        public string type { get; set; }

        [DisplayName("Označení elementu")]
        public string path { get; set; }

        [DisplayName("Původní hodnota")]
        public string oldValue { get; set; }

        [DisplayName("Nová hodnota")]
        public string newValue { get; set; }

        public TcpV TcpV { get; set; }
    }

    /// <summary>
    /// Links a piece of transport equipment to a goods item by number, held in
    /// declarationGoodsItemNumber. The number is a plain int, not a foreign key to ConsignmentItem,
    /// so matching it to an item is left to the code that reads it.
    /// </summary>
    [Table("TcpV_GoodsReference")]
    public class GoodsReference
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Číslo položky zboží")]
        public int? declarationGoodsItemNumber { get; set; }

        public TransportEquipment TransportEquipment { get; set; }
    }

    /// <summary>
    /// A guarantee of a given type, owning a list of guarantee references.
    /// </summary>
    [Table("TcpV_Guarantee")]
    public class Guarantee
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Druh jistoty")]
        public string guaranteeType { get; set; }

        [DisplayName("Značka jiné jistoty")]
        public string otherGuaranteeReference { get; set; }

        [DisplayName("ZNAČKA JISTOTY")]
        public List<GuaranteeReference> GuaranteeReference { get; set; }

        public TcpV TcpV { get; set; }

        /// <summary>
        /// Starts the reference list empty so references can be added straight away.
        /// </summary>
        public Guarantee()
        {
            this.GuaranteeReference = new List<GuaranteeReference>();
        }
    }

    /// <summary>
    /// A single guarantee reference with its GRN, access code and amount. It has links to both its
    /// Guarantee and the TcpV entity, and holds its own validity limitations and rejection reasons
    /// as child lists.
    /// </summary>
    [Table("TcpV_GuaranteeReference")]
    public class GuaranteeReference
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Referenční číslo jistoty (GRN)")]
        public string GRN { get; set; }

        [DisplayName("Přístupový kód")]
        public string accessCode { get; set; }

        /// <summary>
        /// The amount is a nullable decimal read together with currency: an amount of 1500 only has
        /// meaning alongside its currency code.
        /// </summary>
        [DisplayName("Částka, která má být zajištěna")]
        public decimal? amountToBeCovered { get; set; }

        [DisplayName("Měna")]
        public string currency { get; set; }

        [DisplayName("OMEZENÍ PLATNOSTI")]
        public List<ValidityLimitation> ValidityLimitation { get; set; }

        [DisplayName("DŮVOD ODMÍTNUTÍ ZAJIŠTĚNÍ")]
        public List<InvalidGuaranteeReason> InvalidGuaranteeReason { get; set; }

        public Guarantee Guarantee { get; set; }

        public TcpV TcpV { get; set; }

        /// <summary>
        /// Creates both child lists empty for the same reason as the other constructors.
        /// </summary>
        public GuaranteeReference()
        {
            this.InvalidGuaranteeReason = new List<InvalidGuaranteeReason>();
            this.ValidityLimitation = new List<ValidityLimitation>();
        }
    }

    /// <summary>
    /// A house consignment under the TcpV entity: it groups consignment items and holds the
    /// consignor, the consignee and the documents that apply to the whole consignment. Many of its
    /// lists use the same child types as ConsignmentItem; which level a child belongs to depends on
    /// which parent link is set on that child.
    /// </summary>
    [Table("TcpV_HouseConsignment")]
    public class HouseConsignment
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        #region ConsignmentItem
        /// <summary>
        /// Items of this consignment; each ConsignmentItem points back here through its
        /// HouseConsignment property.
        /// </summary>
        [DisplayName("POLOŽKA ZÁSILKY")]
        public List<ConsignmentItem> ConsignmentItem { get; set; }
        #endregion ConsignmentItem

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Země odeslání")]
        public string countryOfDispatch { get; set; }


        [DisplayName("Země určení")]
        public string countryOfDestination { get; set; }

        /// <summary>
        /// Gross mass for the whole consignment, stored apart from the per-item
        /// Commodity_GoodsMeasure_grossMass; nothing here derives one from the other.
        /// </summary>
        [DisplayName("Hrubá hmotnost")]
        public decimal? grossMass { get; set; }

        [DisplayName("Referenční číslo UCR")]
        public string referenceNumberUCR { get; set; }

        #region Consignor
        /// <summary>
        /// The consignor exists only at this level and is flattened like the consignee, with the
        /// address and contact person parts carried as prefixes in each column name.
        /// </summary>
        [DisplayName("Identifikační číslo (ODESÍLATEL)")]
        public string Consignor_identificationNumber { get; set; }

        [DisplayName("Jméno (ODESÍLATEL)")]
        public string Consignor_name { get; set; }

        [DisplayName("Ulice a číslo (ODESÍLATEL - ADRESA)")]
        public string Consignor_Address_streetAndNumber { get; set; }

        [DisplayName("PSČ (ODESÍLATEL - ADRESA)")]
        public string Consignor_Address_postcode { get; set; }

        [DisplayName("Město (ODESÍLATEL - ADRESA)")]
        public string Consignor_Address_city { get; set; }

        [DisplayName("Země (ODESÍLATEL - ADRESA)")]
        public string Consignor_Address_country { get; set; }

        [DisplayName("Jméno (ODESÍLATEL - KONTAKTNÍ OSOBA)")]
        public string Consignor_ContactPerson_name { get; set; }

        [DisplayName("Telefon (ODESÍLATEL - KONTAKTNÍ OSOBA)")]
        public string Consignor_ContactPerson_phoneNumber { get; set; }

        [DisplayName("E-mail (ODESÍLATEL - KONTAKTNÍ OSOBA)")]
        public string Consignor_ContactPerson_eMailAddress { get; set; }
        #endregion Consignor

        #region Consignee
        [DisplayName("Identifikační číslo (PŘÍJEMCE)")]
        public string Consignee_identificationNumber { get; set; }

        [DisplayName("Jméno (PŘÍJEMCE)")]
        public string Consignee_name { get; set; }

        [DisplayName("Ulice a číslo (PŘÍJEMCE - ADRESA)")]
        public string Consignee_Address_streetAndNumber { get; set; }

        [DisplayName("PSČ (PŘÍJEMCE - ADRESA)")]
        public string Consignee_Address_postcode { get; set; }

        [DisplayName("Město (PŘÍJEMCE - ADRESA)")]
        public string Consignee_Address_city { get; set; }

        [DisplayName("Země (PŘÍJEMCE - ADRESA)")]
        public string Consignee_Address_country { get; set; }
        #endregion Consignee

        [DisplayName("DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE")]
        public List<AdditionalSupplyChainActor> AdditionalSupplyChainActor { get; set; }

        [DisplayName("DOPRAVNÍ PROSTŘEDEK PŘI ODJEZDU")]
        public List<DepartureTransportMeans> DepartureTransportMeans { get; set; }

        [DisplayName("PŘEDCHOZÍ DOKLAD")]
        public List<PreviousDocument> PreviousDocument { get; set; }

        [DisplayName("PODKLAD")]
        public List<SupportingDocument> SupportingDocument { get; set; }

        [DisplayName("PŘEPRAVNÍ DOKLAD")]
        public List<TransportDocument> TransportDocument { get; set; }

        [DisplayName("DALŠÍ DOKLAD")]
        public List<AdditionalReference> AdditionalReference { get; set; }

        [DisplayName("ZVLÁŠTNÍ ZÁZNAMY")]
        public List<AdditionalInformation> AdditionalInformation { get; set; }

        #region TransportCharges
        [DisplayName("Způsob platby (PŘEPRAVNÉ)")]
        public string TransportCharges_methodOfPayment { get; set; }
        #endregion TransportCharges

        /// <summary>
        /// Stored as a nullable int rather than a flag, so null, 0 and other values remain
        /// separate.
        /// </summary>
        [DisplayName("Bezpečnostní ukazatel z vývozního prohlášení")]
        public int? securityIndicatorFromExportDeclaration { get; set; }

        public TcpV TcpV { get; set; }

        /// <summary>
        /// Creates all eight child lists empty, ConsignmentItem among them, so items and documents
        /// can be added as soon as the consignment is created.
        /// </summary>
        public HouseConsignment()
        {
            this.AdditionalInformation = new List<AdditionalInformation>();
            this.AdditionalReference = new List<AdditionalReference>();
            this.AdditionalSupplyChainActor = new List<AdditionalSupplyChainActor>();
            this.ConsignmentItem = new List<ConsignmentItem>();
            this.DepartureTransportMeans = new List<DepartureTransportMeans>();
            this.PreviousDocument = new List<PreviousDocument>();
            this.SupportingDocument = new List<SupportingDocument>();
            this.TransportDocument = new List<TransportDocument>();
        }
    }
}
