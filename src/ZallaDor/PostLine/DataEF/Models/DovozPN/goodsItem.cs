/*
 * Defines one goods item row, stored in its own table, with its numbering, temporary storage
 * decision, flattened commodity codes and gross mass, plus child lists for packaging, documents,
 * equipment and supply chain actors. It holds references to both a consignment and a house-level
 * consignment, and the constructor starts every list empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

namespace ZallaDor.PostLine.DataEF.Models.DovozPN
{
    [Table("DovozPN_goodsItem")]
    public class goodsItem
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        



        /// <summary>
        /// Two numbers are kept: the item's own number and its number within the declaration; both
        /// are nullable, and neither is checked for uniqueness here.
        /// </summary>
        [DisplayName("Číslo zbožové položky")]
        public int? goodsItemNumber { get; set; }

        [DisplayName("Číslo položky zboží v rámci deklarace")]
        public int? declarationGoodsItemNumber { get; set; }

        [DisplayName("Druh rozhodnutí o dočasném uskladnění")]
        public string typeOfDecision { get; set; }

        [DisplayName("Popis rozhodnutí - Popis rozhodnutí o uskladnění")]
        public string decisionReason { get; set; }

        [DisplayName("ZVLÁŠTNÍ ZÁZNAMY")]
        public List<additionalInformation> additionalInformation { get; set; }

        [DisplayName("DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE")]
        public List<additionalSupplyChainActor> additionalSupplyChainActor { get; set; }

        [DisplayName("Popis zboží (POPIS ZBOŽÍ)")]
        public string commodity_descriptionOfGoods { get; set; }

        [DisplayName("Kód CUS (POPIS ZBOŽÍ)")]
        public string commodity_cusCode { get; set; }

        /// <summary>
        /// The commodity code is split into its harmonized system and combined nomenclature parts
        /// as separate strings; nothing here joins or checks them.
        /// </summary>
        [DisplayName("Kód položky harmonizovaného systému (POPIS ZBOŽÍ - ZBOŽOVÉ KÓDY)")]
        public string commodity_commodityCode_harmonizedSystemSubHeadingCode { get; set; }
        [DisplayName("Kód kombinované nomenklatury (POPIS ZBOŽÍ - ZBOŽOVÉ KÓDY)")]
        public string commodity_commodityCode_combinedNomenclatureCode { get; set; }

        /// <summary>
        /// Gross mass is a nullable decimal; the house level's totalGrossMass is a separate column
        /// and is not computed from it.
        /// </summary>
        [DisplayName("Hrubá hmotnost (HMOTNOST)")]
        public Decimal? weight_grossMass { get; set; }

        [DisplayName("BALENÍ")]
        public List<packaging> packaging { get; set; }

        [DisplayName("PODKLAD")]
        public List<supportingDocuments> supportingDocuments { get; set; }

        [DisplayName("PŘEPRAVNÍ ZAŘÍZENÍ")]
        public List<transportEquipment> transportEquipment { get; set; }

        [DisplayName("PŘEDCHOZÍ DOKLAD")]
        public List<previousDocument> previousDocument { get; set; }

        [DisplayName("DALŠÍ PODKLAD")]
        public List<additionalReference> additionalReference { get; set; }



        /// <summary>
        /// Either reference may be null; which one is set depends on where the item was attached,
        /// and each stays null after a query unless it is included.
        /// </summary>
        public consignment consignment { get; set; }
        public consignmentHouseLevel consignmentHouseLevel { get; set; }



        public goodsItem()
        {
            additionalInformation = new List<additionalInformation>();
            additionalReference = new List<additionalReference>();
            additionalSupplyChainActor = new List<additionalSupplyChainActor>();
            packaging = new List<packaging>();
            previousDocument = new List<previousDocument>();
            supportingDocuments = new List<supportingDocuments>();
            transportEquipment = new List<transportEquipment>();

        }
    }
}
