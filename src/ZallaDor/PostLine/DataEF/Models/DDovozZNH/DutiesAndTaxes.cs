/*
 * Maps one duty or tax line of a goods item to the DDovozZNH_DutiesAndTaxes table. It pairs with
 * the Commodity_CalculationOfTaxes_DutiesAndTaxes collection on GoodsShipmentItem through its
 * GoodsShipmentItem back-reference, and it owns its own TaxBase children.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH {
    [Table("DDovozZNH_DutiesAndTaxes")]
    public class DutiesAndTaxes {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Druh poplatku")]
        public string taxType { get; set; }

        [DisplayName("Kvalifikátor")]
        public string ccQualifier { get; set; }

        /// <summary>
        /// Null means no amount was given, which is not the same as a zero charge.
        /// </summary>
        [DisplayName("Splatná výše poplatku")]
        public decimal? payableTaxAmount { get; set; }

        [DisplayName("Způsob platby")]
        public string methodOfPayment { get; set; }

        [DisplayName("Základ pro vyměření poplatku")]
        public List<TaxBase> TaxBase { get; set; } = new List<TaxBase>();

        public GoodsShipmentItem GoodsShipmentItem { get; set; }
        

        public DutiesAndTaxes() { }

    }
}
