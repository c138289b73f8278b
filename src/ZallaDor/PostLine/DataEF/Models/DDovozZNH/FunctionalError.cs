/*
 * Maps one reported error on a DDovozZNH to the DDovozZNH_FunctionalError table, holding where the
 * error points, its numeric code, the reason, remarks and the original faulty value.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH {
    [Table("DDovozZNH_FunctionalError")]
    public class FunctionalError {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Ukazatel na chybu")]
        public string errorPointer { get; set; }

        /// <summary>
        /// The code is nullable, so a missing code reads as null rather than zero.
        /// </summary>
        [DisplayName("Kód chyby")]
        public int? errorCode { get; set; }

        [DisplayName("Důvod chyby")]
        public string errorReason { get; set; }

        [DisplayName("Poznámky")]
        public string remarks { get; set; }

        [DisplayName("Původní (chybná) hodnota")]
        public string originalAttributeValue { get; set; }

        public DDovozZNH DDovozZNH { get; set; }

        public FunctionalError() { }
    }
}
