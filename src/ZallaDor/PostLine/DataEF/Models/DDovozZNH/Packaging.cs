/*
 * Maps one packaging entry of a goods item to the DDovozZNH_Packaging table, with a package count,
 * package type and shipping marks. It pairs with GoodsShipmentItem.Packaging through its
 * back-reference.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH {
    [Table("DDovozZNH_Packaging")]
    public class Packaging {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        /// <summary>
        /// A nullable int, so null means the count was not given, which is not the same as zero
        /// packages.
        /// </summary>
        [DisplayName("Počet nákladových kusů")]
        public int? numberOfPackages { get; set; }

        [DisplayName("Druh nákladových kusů")]
        public string typeOfPackages { get; set; }

        [DisplayName("Dopravní označení obalu")]
        public string shippingMarks { get; set; }

        public GoodsShipmentItem GoodsShipmentItem { get; set; }

        public Packaging() { }

    }
}
