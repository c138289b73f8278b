/*
 * Maps one row of the cs_celuvykon table to an Entity Framework entity. A row holds an office
 * code, a description, a validity window and two parent references.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models
{
    [Table("cs_celuvykon")]
    public class cs_celuvykon
    {
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Celní útvar vybraných evropských zemí (převážně člen.a kand.EU)")]
        public string CELUVYKON { get; set; }
        [DisplayName("Popis na 55 míst")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
        /// <summary>
        /// NADU and CELURAD are plain code strings, not navigation properties, so any parent lookup
        /// has to match them against other rows.
        /// </summary>
        [DisplayName("Evidenční číslo nadřízeného útvaru (nový formát)")]
        public string NADU { get; set; }
        [DisplayName("Nadřízený celní úřad")]
        public string CELURAD { get; set; }
    }
}
