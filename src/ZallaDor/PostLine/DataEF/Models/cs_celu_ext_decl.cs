/*
 * Maps one row of the cs_celu_ext_decl table to an Entity Framework entity; its code property is
 * CELU_EXT, which differs from the table name.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models
{
    [Table("cs_celu_ext_decl")]
    public class cs_celu_ext_decl
    {
        [Key]
        public Guid UUID { get; set; }
        /// <summary>
        /// The property name differs from the table name, so queries and mappings must use
        /// CELU_EXT.
        /// </summary>
        [DisplayName("Celní útvar vybraných evropských zemí (převážně člen.a kand.EU)")]
        public string CELU_EXT { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
    }
}
