/*
 * Entity Framework entity for the cs_nebzbozosn table, holding codes labelled as the UN code for
 * dangerous goods, along with validity dates, three V_ columns and two text columns.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Common;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace ZallaDor.PostLine.DataEF.Models
{
    [Table("cs_nebzbozosn")]
    public class cs_nebzbozosn
    {
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Kód OSN pro nebezpečné zboží")]
        public string NEBZBOZOSN { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
        /// <summary>
        /// V_T, V_V and V_D are plain strings whose captions give no meaning, so only the table
        /// data defines their content.
        /// </summary>
        [DisplayName("undefined")]
        public string V_T { get; set; }
        [DisplayName("undefined")]
        public string V_V { get; set; }
        [DisplayName("undefined")]
        public string V_D { get; set; }
        /// <summary>
        /// The caption names a 140-place text, but no length attribute is declared on POPIS here.
        /// </summary>
        [DisplayName("Text na 140 míst")]
        public string POPIS { get; set; }
        [DisplayName("undefined")]
        public string POPISAN { get; set; }
    }
}
