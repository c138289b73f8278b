/*
 * Defines a validity limitation row, holding a sequence number and a guaranteeNotValidIn value,
 * attached to a guarantee reference.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.TcpV {
    [Table("TcpV_ValidityLimitation")]
    public class ValidityLimitation {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public System.Guid UUID { get; set; }
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        [DisplayName("Jistota neplatí pro")]
        public string guaranteeNotValidIn { get; set; }

        /// <summary>
        /// Each limitation row points to a single GuaranteeReference through this navigation
        /// property.
        /// </summary>
        public GuaranteeReference GuaranteeReference { get; set; }
    }
}
