/*
 * Maps one row of the cs_drdebezp_t declaration kind table to an Entity Framework entity with a
 * code, a description and an optional validity window.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models
{
    [Table("cs_drdebezp_t")]
    public class cs_drdebezp_t
    {
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Druh deklarace - Bezpečnost")]
        public string DRDEBEZP_T { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }
}
