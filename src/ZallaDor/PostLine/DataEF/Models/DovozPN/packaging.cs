/*
 * Entity for table DovozPN_packaging: package count, package kind and shipping marks, which may
 * belong to a previous document or to a goods item.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.DovozPN
{
    [Table("DovozPN_packaging")]

    public class packaging
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }


        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        /// <summary>
        /// Nullable, so an unknown count is stored as NULL, distinct from zero.
        /// </summary>
        [DisplayName("Počet nákladových kusů")]
        public int? numberOfPackages { get; set; }

        [DisplayName("Druh nákladových kusů")]
        public string typeOfPackages { get; set; }

        [DisplayName("Dopravní označení obalu")]
        public string shippingMarks { get; set; }

        /// <summary>
        /// Both parents are optional navigations with their own shadow keys; the class itself does
        /// not force exactly one of them to be set.
        /// </summary>
        public previousDocument previousDocument { get; set; }
        public goodsItem goodsItem { get; set; }
    }
}
