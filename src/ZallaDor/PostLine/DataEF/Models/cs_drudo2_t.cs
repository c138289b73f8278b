/*
 * Maps one row of the cs_drudo2_t transport kind table to an Entity Framework entity with a code,
 * a description and an optional validity window.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models
{
    [Table("cs_drudo2_t")]
    public class cs_drudo2_t
    {
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Druh dopravy")]
        public string DRUDO2_T { get; set; }
        [DisplayName("Popis na 254 míst")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }
}
