/*
 * Maps one row of the cs_dodptyp_v code table to an Entity Framework entity: a code, a description
 * and an optional validity window, with Czech display labels.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models
{
    [Table("cs_dodptyp_v")]
    public class cs_dodptyp_v
    {
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Druh dodatkového prohlášení")]
        public string DODPTYP_V { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }
}
