/*
 * Entity Framework entity stored in table VVyvoz_FunctionalError. It holds one numbered error,
 * with a pointer to the faulty element, an optional integer code, a reason and the original value.
 * Each row links to a VVyvoz record.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.VVyvoz
{
    [Table("VVyvoz_FunctionalError")]
    public class FunctionalError
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public System.Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Ukazatel na chybu")]
        public string errorPointer { get; set; } 

        [DisplayName("Kód chyby")]
        public int? errorCode { get; set; } 

        [DisplayName("Důvod chyby")]
        public string errorReason { get; set; } 

        [DisplayName("Původní (chybná) hodnota")]
        public string originalAttributeValue { get; set; } 
        /// <summary>
        /// Navigation to the owning record. EF infers the foreign key column by convention.
        /// </summary>
        public VVyvoz VVyvoz { get; set; } 
    }
}
