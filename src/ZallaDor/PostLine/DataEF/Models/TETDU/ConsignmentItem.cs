/*
 * Stores one goods item of a house consignment as a database row. Single-valued groups are
 * flattened into columns whose names join the group path with underscores: the consignee and its
 * address, the commodity with its code and measure, and the transport charges. Repeating groups
 * are kept as lists of separate entities: packages, previous, supporting and transport documents,
 * additional references, special records and supply chain actors. The HouseConsignment property
 * points back to the owning consignment, which lists this item in its own ConsignmentItem
 * collection. Numeric fields are nullable, so a value that was never set stays null rather than
 * zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.TETDU
{
    /// <summary>
    /// The [Table] name adds the TETDU_ prefix shared by the other entities here, so the table name
    /// is not the bare class name. The Guid key is marked as generated by the database on insert.
    /// </summary>
    [Table(name: "TETDU_ConsignmentItem")]
    public class ConsignmentItem
    {
        /// <inheritdoc cref="ConsignmentItem"/>
        [Key, DatabaseGenerated(databaseGeneratedOption: DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        /// <summary>
        /// Customs clearance method
        /// </summary>
        [DisplayName("Customs clearance method")]
        public string customsClearanceMethod { get; set; }

        /// <summary>
        /// Číslo zbožové položky
        /// </summary>
        /// <example>1</example>
        [DisplayName("Číslo zbožové položky")]
        public int? goodsItemNumber { get; set; }

        /// <summary>
        /// Číslo položky
        /// </summary>
        /// <example>1</example>
        [DisplayName("Číslo položky")]
        public int? declarationGoodsItemNumber { get; set; }

        /// <summary>
        /// Druh prohlášení
        /// </summary>
        /// <example>T1</example>
        [DisplayName("Druh prohlášení")]
        public string declarationType { get; set; }

        /// <summary>
        /// Země určení
        /// </summary>
        /// <example>US</example>
        [DisplayName("Země určení")]
        public string countryOfDestination { get; set; }

        /// <summary>
        /// Referenční číslo UCR
        /// </summary>
        [DisplayName("Referenční číslo UCR")]
        public string referenceNumberUCR { get; set; }

        /// <summary>
        /// Identifikační číslo
        /// </summary>
        [DisplayName("Identifikační číslo (PŘÍJEMCE)")]
        public string Consignee_identificationNumber { get; set; }

        /// <summary>
        /// Jméno
        /// </summary>
        [DisplayName("Jméno (PŘÍJEMCE)")]
        public string Consignee_name { get; set; }

        /// <summary>
        /// Ulice a číslo
        /// </summary>
        [DisplayName("Ulice a číslo (PŘÍJEMCE - ADRESA)")]
        public string Consignee_Address_streetAndNumber { get; set; }

        /// <summary>
        /// PSČ
        /// </summary>
        [DisplayName("PSČ (PŘÍJEMCE - ADRESA)")]
        public string Consignee_Address_postcode { get; set; }

        /// <summary>
        /// Město
        /// </summary>
        [DisplayName("Město (PŘÍJEMCE - ADRESA)")]
        public string Consignee_Address_city { get; set; }

        /// <summary>
        /// Země
        /// </summary>
        [DisplayName("Země (PŘÍJEMCE - ADRESA)")]
        public string Consignee_Address_country { get; set; }

        /// <summary>
        /// Odstavec
        /// </summary>
        /// <example>1</example>
        [DisplayName("Paragraph")]
        public string paragraph { get; set; }



        // Reference dat:
        [DisplayName("DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE")]
        public List<AdditionalSupplyChainActor> AdditionalSupplyChainActor { get; set; }

        /// <summary>
        /// Popis zboží
        /// </summary>
        [DisplayName("Popis zboží (ZBOŽÍ)")]
        public string Commodity_descriptionOfGoods { get; set; }

        /// <summary>
        /// Kód CUS
        /// </summary>
        [DisplayName("Kód CUS (ZBOŽÍ)")]
        public string Commodity_cusCode { get; set; }

        /// <summary>
        /// Kód položky harmonizovaného systému
        /// </summary>
        [DisplayName("Kód položky harmonizovaného systému (ZBOŽÍ - ZBOŽOVÝ KÓD)")]
        public string Commodity_CommodityCode_harmonizedSystemSubHeadingCode { get; set; }

        /// <summary>
        /// Kódy kombinované nomenklatury
        /// </summary>
        [DisplayName("Kód kombinované nomenklatury (ZBOŽÍ - ZBOŽOVÝ KÓD)")]
        public string Commodity_CommodityCode_combinedNomenclatureCode { get; set; }

        /// <summary>
        /// Hrubá hmotnost
        /// </summary>
        /// <example>1.75</example>
        [DisplayName("Hrubá hmotnost (ZBOŽÍ - MĚRNÉ JEDNOTKY)")]
        public decimal? Commodity_GoodsMeasure_grossMass { get; set; }

        /// <summary>
        /// Packaging carries a ConsignmentItem reference back to this class, so each package row
        /// links to at most one goods item through it.
        /// </summary>
        [DisplayName("BALENÍ")]
        public List<Packaging> Packaging { get; set; }

        /// <summary>
        /// PreviousDocument also has HouseConsignment and TETDU references, so the same entity type
        /// can hang at this item level or higher up. This list holds the documents attached at item
        /// level.
        /// </summary>
        [DisplayName("PŘEDCHOZÍ DOKLAD")]
        public List<PreviousDocument> PreviousDocument { get; set; }

        /// <summary>
        /// Like PreviousDocument, SupportingDocument has parent references for the goods item, the
        /// house consignment and the TETDU.
        /// </summary>
        [DisplayName("PODKLAD")]
        public List<SupportingDocument> SupportingDocument { get; set; }

        [DisplayName("PŘEPRAVNÍ DOKLAD")]
        public List<TransportDocument> TransportDocument { get; set; }

        /// <summary>
        /// AdditionalReference also has the same three parent references, so a reference can be
        /// attached at item, consignment or TETDU level.
        /// </summary>
        [DisplayName("DALŠÍ DOKLAD")]
        public List<AdditionalReference> AdditionalReference { get; set; }

        /// <summary>
        /// AdditionalInformation has no reference back to ConsignmentItem, so this list is the only
        /// navigation between the two.
        /// </summary>
        [DisplayName("ZVLÁŠTNÍ ZÁZNAMY")]
        public List<AdditionalInformation> AdditionalInformation { get; set; }

        /// <summary>
        /// Způsob platby přepravného
        /// </summary>
        /// <example>P</example>
        [DisplayName("Způsob platby (PŘEPRAVNÉ)")]
        public string TransportCharges_methodOfPayment { get; set; }

        /// <summary>
        /// Režim z předchozího členského státu
        /// </summary>
        [DisplayName("Předchozí režim")]
        public string previousRegime { get; set; }



        // Reference dat:
        public HouseConsignment HouseConsignment { get; set; }



        /// <summary>
        /// Starts every list empty, so code building a new item can call Add on any collection
        /// without a null check. The setters stay public, so a list can still be replaced or set to
        /// null afterwards.
        /// </summary>
        public ConsignmentItem()
        {
            this.AdditionalInformation = new List<AdditionalInformation>();
            this.AdditionalReference = new List<AdditionalReference>();
            this.AdditionalSupplyChainActor = new List<AdditionalSupplyChainActor>();
            this.Packaging = new List<Packaging>();
            this.PreviousDocument = new List<PreviousDocument>();
            this.SupportingDocument = new List<SupportingDocument>();
            this.TransportDocument = new List<TransportDocument>();
        }
    }
}
