/*
 * Maps one guarantee, with its type and optional order number, to the DDovozZNH_Guarantee table
 * under a parent DDovozZNH. It owns GuaranteeReference rows that point back to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH {
    [Table("DDovozZNH_Guarantee")]
    public class Guarantee {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Druh jistoty")]
        public string guaranteeType { get; set; }

        /// <summary>
        /// Empty at construction, so references can be added straight away.
        /// </summary>
        [DisplayName("Značka jistoty")]
        public List<GuaranteeReference> GuaranteeReference { get; set; } = new List<GuaranteeReference>();

        public DDovozZNH DDovozZNH { get; set; }

        public Guarantee() { }

    }
}
