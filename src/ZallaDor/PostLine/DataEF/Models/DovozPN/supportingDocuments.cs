/*
 * Entity for table DovozPN_supportingDocuments: a typed reference number with an ordinal,
 * attachable to a goods item, a house-level consignment or a consignment.
 */
using ZallaDor.PostLine.DataEF.Models.SDv1;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.DovozPN
{
    [Table("DovozPN_supportingDocuments")]

    public class supportingDocuments
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }


        [DisplayName("Referenční číslo")]
        public string referenceNumber { get; set; }

        [DisplayName("Druh")]
        public string type { get; set; }

        /// <summary>
        /// Three optional parent navigations, each backed by its own shadow foreign key column; the
        /// class does not require exactly one.
        /// </summary>
        public goodsItem goodsItem { get; set; }
        public consignmentHouseLevel consignmentHouseLevel { get; set; }
        public consignment consignment { get; set; }
    }
}
