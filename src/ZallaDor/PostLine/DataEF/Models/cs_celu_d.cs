/*
 * Maps one row of the cs_celu_d customs office table to an Entity Framework entity: an office
 * code, a validity window, a description and address columns.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models
{
    [Table("cs_celu_d")]
    public class cs_celu_d
    {
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Celní útvar vybraných evropských zemí (převážně člen.a kand.EU)")]
        public string CELU_D { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
        [DisplayName("Popis na 55 míst")]
        public string POPIS { get; set; }
        /// <summary>
        /// Street, municipality and country are separate strings with no Required attribute, so a
        /// row can hold a partial address.
        /// </summary>
        [DisplayName("Ulice a číslo domu")]
        public string ULICE { get; set; }
        [DisplayName("Obec")]
        public string OBEC { get; set; }
        [DisplayName("Země")]
        public string ZEME { get; set; }
    }
}
