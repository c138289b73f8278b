/*
 * Entity Framework entity for the cs_typosoby table, with a description and validity dates but no
 * separate code column.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace ZallaDor.PostLine.DataEF.Models
{
    [Table("cs_typosoby")]

    public class cs_typosoby
    {
        /// <summary>
        /// With no code property, UUID is the only value that identifies a row.
        /// </summary>
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("undefined")]
        public string POPIS { get; set; }
        [DisplayName("undefined")]
        public DateTime? OD { get; set; }
        [DisplayName("undefined")]
        public DateTime? DO { get; set; }
    }
}
