/*
 * Maps one row of the cs_cuskod table, which lists CUS codes of chemical substances, to an Entity
 * Framework entity with a description and an optional validity window.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models
{
    [Table("cs_cuskod")]
    public class cs_cuskod
    {
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("CUS kód chemických látek")]
        public string CUSKOD { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }
}
