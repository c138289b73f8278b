/*
 * Maps one economic-conditions entry to the DDovozZNH_EconomicConditions table: a code, its
 * description and an optional order number, linked to the parent DDovozZNH through the
 * back-reference.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH {
    [Table("DDovozZNH_EconomicConditions")]
    public class EconomicConditions {
        /// <summary>
        /// The key value is marked to be generated when the row is added.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Kód hospodářských podmínek")]
        public string code { get; set; }

        [DisplayName("Popis")]
        public string description { get; set; }

        public DDovozZNH DDovozZNH { get; set; }

        public EconomicConditions() { }
    }
}
