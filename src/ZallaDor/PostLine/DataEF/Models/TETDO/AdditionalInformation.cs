/*
 * Entity row for table TETDO_AdditionalInformation. It holds an ordered code-and-text entry that
 * belongs to a TETDO or to a ConsignmentItem through its navigation properties.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.TETDO
{
    [Table("TETDO_AdditionalInformation")]
    public class AdditionalInformation
    {
        /// <summary>
        /// The database creates this Guid key on insert, not the caller.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        [DisplayName("Kód")]
        public string code { get; set; }
        [DisplayName("Text")]
        public string text { get; set; }

        /// <summary>
        /// Both parent links start as null, and nothing here makes either one required.
        /// </summary>
        public TETDO TETDO { get; set; } = null;
        public ConsignmentItem ConsignmentItem { get; set; } = null;
    }
}
