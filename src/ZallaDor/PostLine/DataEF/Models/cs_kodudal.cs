/*
 * Entity Framework entity for the cs_kodudal table, one row per code labelled "Kód události" with
 * a description and validity dates.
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
    [Table("cs_kodudal")]
    public class cs_kodudal
    {
        /// <summary>
        /// The [Key] attribute makes UUID the primary key, so every row needs a distinct Guid
        /// whatever its KODUDAL value.
        /// </summary>
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Kód události")]
        public string KODUDAL { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }
}
