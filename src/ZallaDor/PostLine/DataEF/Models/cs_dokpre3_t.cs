/*
 * Maps one row of the cs_dokpre3_t previous document type table to an Entity Framework entity,
 * with a description, a validity window and a European or national flag.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models
{
    [Table("cs_dokpre3_t")]
    public class cs_dokpre3_t
    {
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Typ předchozího dokumentu")]
        public string DOKPRE3_T { get; set; }
        [DisplayName("Popis na 254 míst pro tranzit")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
        /// <summary>
        /// The flag is a string, so its 1 and 0 values compare as text. The 254-place length in the
        /// description label is not enforced in this class.
        /// </summary>
        [DisplayName("Indikátor, zda jde o evr.či národní hodnotu (1=evropská, 0=národní)")]
        public string EU { get; set; }
    }
}
