/*
 * Maps one row of the cs_cel_ur_v code table to an Entity Framework entity: a code, a description
 * and an optional validity window, each column with a Czech display label.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models
{
    [Table("cs_cel_ur_v")]
    public class cs_cel_ur_v
    {
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Požadovaný režim")]
        public string CEL_UR_V { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }
}
