/*
 * Maps one row of the cs_doktypcuo permit type table to an Entity Framework entity: a code, a
 * description, a validity window and a European or national indicator.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models
{
    [Table("cs_doktypcuo")]
    public class cs_doktypcuo
    {
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Druh povolení na celním úřadu odeslání")]
        public string DOKTYPCUO { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
        /// <summary>
        /// The flag is stored as a string, so the 1 and 0 from the label compare as the text "1"
        /// and "0".
        /// </summary>
        [DisplayName("Indikátor, zda jde o evropskou či národní hodnotu (1=evropská, 0=národní)")]
        public string EU { get; set; }
    }
}
