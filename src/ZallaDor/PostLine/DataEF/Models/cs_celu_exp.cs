/*
 * Maps one row of the cs_celu_exp customs office table to an Entity Framework entity: an office
 * code, an optional validity window and a description.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models
{
    [Table("cs_celu_exp")]
    public class cs_celu_exp
    {
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Celní útvar vybraných evropských zemí (převážně člen.a kand.EU)")]
        public string CELU_EXP { get; set; }
        /// <summary>
        /// Both ends are nullable, so a row may leave its start or end of validity open.
        /// </summary>
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
    }
}
