/*
 * Maps one national additional commodity code of a goods item to the
 * DDovozZNH_NationalAdditionalCode table. It pairs with
 * GoodsShipmentItem.Commodity_CommodityCode_NationalAdditionalCode through its back-reference.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH {
    [Table("DDovozZNH_NationalAdditionalCode")]
    public class NationalAdditionalCode {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Vnitrostátní doplňkový kód")]
        public string nationalAdditionalCode { get; set; }

        [DisplayName("Kvalifikátor")]
        public string ccQualifier { get; set; }

        /// <summary>
        /// No foreign-key property is declared, so the link column comes from how this navigation
        /// is mapped.
        /// </summary>
        public GoodsShipmentItem GoodsShipmentItem { get; set; }

        public NationalAdditionalCode() { }

    }
}
