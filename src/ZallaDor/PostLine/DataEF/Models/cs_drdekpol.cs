/*
 * Maps one row of the cs_drdekpol item-level declaration kind table to an Entity Framework entity
 * with a code, a description and an optional validity window.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models
{
    [Table("cs_drdekpol")]
    public class cs_drdekpol
    {
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Druh deklarace (na úrovni položky)")]
        public string DRDEKPOL { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }
}
