/*
 * Maps one item of a house consignment to the TETDO_ConsignmentItem table for Entity Framework.
 * Grouped sub-records such as the commodity, the consignee and its address are flattened into
 * columns on the item's own row. Repeating groups (packaging, previous and supporting documents,
 * references, extra information, supply chain actors, transport documents) are child collections.
 * The HouseConsignment reference points back to the owning consignment and pairs with the
 * ConsignmentItem list on that class. The constructor gives every collection an empty list so
 * children can be added at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.TETDO
{
    [Table("TETDO_ConsignmentItem")]
    public class ConsignmentItem
    {
        /// <summary>
        /// The Guid key is marked as generated by the store on insert, so a new item can be added
        /// without setting UUID; every TETDO entity below uses the same key pattern.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }
        /// <summary>
        /// DisplayName holds the Czech label shown for the field. Nullable value types like this
        /// one let the column stay empty when the source leaves the element out.
        /// </summary>
        [DisplayName("Číslo zbožové položky")]
        public int? goodsItemNumber { get; set; }
        [DisplayName("Číslo položky")]
        public int? declarationGoodsItemNumber { get; set; }
        [DisplayName("Druh prohlášení")]
        public string declarationType { get; set; }
        [DisplayName("Země určení")]
        public string countryOfDestination { get; set; }
        [DisplayName("Referenční číslo UCR")]
        public string referenceNumberUCR { get; set; }
        [DisplayName("Předchozí režim")]
        public string previousRegime { get; set; }
        [DisplayName("DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE")]
        public List<AdditionalSupplyChainActor> AdditionalSupplyChainActor { get; set; }
        /// <summary>
        /// The Commodity_ prefix flattens the commodity group into columns of this row, including
        /// its nested CommodityCode_ and GoodsMeasure_ groups. The part of each label in
        /// parentheses names the group.
        /// </summary>
        [DisplayName("Popis zboží (ZBOŽÍ)")]
        public string Commodity_descriptionOfGoods { get; set; }
        [DisplayName("Kód CUS (ZBOŽÍ)")]
        public string Commodity_cusCode { get; set; }
        [DisplayName("Kód položky harmonizovaného systému (ZBOŽÍ - ZBOŽOVÝ KÓD)")]
        public string Commodity_CommodityCode_harmonizedSystemSubHeadingCode { get; set; }
        [DisplayName("Kód kombinované nomenklatury (ZBOŽÍ - ZBOŽOVÝ KÓD)")]
        public string Commodity_CommodityCode_combinedNomenclatureCode { get; set; }
        [DisplayName("Hrubá hmotnost (ZBOŽÍ - MĚRNÉ JEDNOTKY)")]
        public decimal? Commodity_GoodsMeasure_grossMass { get; set; }
        [DisplayName("Čistá hmotnost (ZBOŽÍ - MĚRNÉ JEDNOTKY)")]
        public decimal? Commodity_GoodsMeasure_netMass { get; set; }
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
        [DisplayName("PŘEPRAVNÍ DOKLAD")]
        public List<TransportDocument> TransportDocument { get; set; }
        [DisplayName("Způsob platby (PŘEPRAVNÉ)")]
        public string TransportCharges_methodOfPayment { get; set; }

        /// <summary>
        /// Navigation to the parent consignment. Together with HouseConsignment.ConsignmentItem it
        /// forms a single parent-to-children relationship.
        /// </summary>
        public HouseConsignment HouseConsignment { get; set; }

        /// <summary>
        /// Starting every list empty means code that fills an item can call Add on any collection
        /// without a null check. A setter can still replace a list later.
        /// </summary>
        public ConsignmentItem()
        {
            AdditionalInformation = new List<AdditionalInformation>();
            AdditionalReference = new List<AdditionalReference>();
            AdditionalSupplyChainActor = new List<AdditionalSupplyChainActor>();
            Packaging = new List<Packaging>();
            PreviousDocument = new List<PreviousDocument>();
            SupportingDocument = new List<SupportingDocument>();
            TransportDocument = new List<TransportDocument>();
        }
    }
}
