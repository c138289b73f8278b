/*
 * Maps one row of the cs_drudo_v table to an Entity Framework entity. Rows here have no code
 * column of their own, so the UUID key and the description identify each row.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models
{
    [Table("cs_drudo_v")]
    public class cs_drudo_v
    {
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Popis na 50 míst pro vývoz")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }
}
