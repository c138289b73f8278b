/*
 * Entity Framework entity for the cs_jednotka_r table: a code labelled "Jednotka" with its
 * description and validity dates.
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
    [Table("cs_jednotka_r")]
    public class cs_jednotka_r
    {
        /// <summary>
        /// UUID is the primary key that Entity Framework uses to track and update a row, and
        /// JEDNOTKA_R is an ordinary column.
        /// </summary>
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Jednotka")]
        public string JEDNOTKA_R { get; set; }
        [DisplayName("Popis ")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }
}
