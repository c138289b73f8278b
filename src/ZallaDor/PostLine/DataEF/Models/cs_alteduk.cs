/*
 * Maps one row of the cs_alteduk code table to an Entity Framework entity: a code, a description
 * and an optional validity window, each column with a Czech display label.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models
{
    [Table("cs_alteduk")]
    public class cs_alteduk
    {
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Druh alternativního důkazu")]
        public string ALTEDUK { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }
}
