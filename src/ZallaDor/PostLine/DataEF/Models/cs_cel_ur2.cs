/*
 * Maps one row of the cs_cel_ur2 code table to an Entity Framework entity: a code, a description
 * and an optional validity window, each column with a Czech display label.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models
{
    [Table("cs_cel_ur2")]
    public class cs_cel_ur2
    {
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Předchozího režim")]
        public string CEL_UR2 { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }
}
