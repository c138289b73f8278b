/*
 * Maps one processed-product entry to the DDovozZNH_EnhancedOrProcessedGoods table: two
 * classification codes, a goods description and a yield, with an optional order number and a
 * back-reference to the parent DDovozZNH.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH {
    [Table("DDovozZNH_EnhancedOrProcessedGoods")]
    public class EnhancedOrProcessedGoods {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Kód položky harmonizovaného systému")]
        public string harmonizedSystemSubheadingCode { get; set; }

        [DisplayName("Kód kombinované nomenklatury")]
        public string combinedNomenclatureCode { get; set; }

        [DisplayName("Popis zboží")]
        public string descriptionOfGoods { get; set; }

        /// <summary>
        /// The yield is kept as free text, so no numeric check or arithmetic is applied to it here.
        /// </summary>
        [DisplayName("Výtěžnost")]
        public string rateOfYield { get; set; }

        public DDovozZNH DDovozZNH { get; set; }

        public EnhancedOrProcessedGoods() { }
    }
}
