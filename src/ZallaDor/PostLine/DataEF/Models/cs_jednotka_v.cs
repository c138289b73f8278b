/*
 * Entity Framework entity for the cs_jednotka_v table, shaped like cs_jednotka_r but with the code
 * in JEDNOTKA_V.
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
    [Table("cs_jednotka_v")]
    public class cs_jednotka_v
    {
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Jednotka")]
        public string JEDNOTKA_V { get; set; }
        [DisplayName("Popis ")]
        public string POPIS { get; set; }
        /// <summary>
        /// Both dates are nullable: a row whose DO is null has no recorded end of validity, and one
        /// whose OD is null has no recorded start.
        /// </summary>
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }
}
