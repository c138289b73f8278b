/*
 * Maps one row of the cs_dokpre_d previous document type table to an Entity Framework entity with
 * a description, a validity window and a category code.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models
{
    [Table("cs_dokpre_d")]
    public class cs_dokpre_d
    {
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Typ předchozího dokumentu")]
        public string DOKPRE_D { get; set; }
        [DisplayName("Popis na 254 míst")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
        /// <summary>
        /// The category is a plain string code with no navigation property, so linking it to a
        /// category row is left to the caller.
        /// </summary>
        [DisplayName("Kategorie předchozího dokladu")]
        public string KATPD_E { get; set; }
    }
}
