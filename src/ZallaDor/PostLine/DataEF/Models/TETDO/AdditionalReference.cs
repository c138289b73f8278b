/*
 * Entity row for table TETDO_AdditionalReference. It records a typed reference number with an
 * optional sequence number, and it can link to a TETDO, a HouseConsignment or a ConsignmentItem.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.TETDO
{
    [Table("TETDO_AdditionalReference")]
    public class AdditionalReference
    {
        /// <summary>
        /// The database generates this key on insert.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        [DisplayName("Druh")]
        public string type { get; set; }
        [DisplayName("Referenční číslo")]
        public string referenceNumber { get; set; }

        /// <summary>
        /// Each parent link starts as null, so a row may carry any combination of them.
        /// </summary>
        public TETDO TETDO { get; set; } = null;
        public HouseConsignment HouseConsignment { get; set; } = null;
        public ConsignmentItem ConsignmentItem { get; set; } = null;
    }
}
