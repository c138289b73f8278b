/*
 * Entity Framework entity for the cs_kodrutra table: codes labelled "Kód druhu transakce", each
 * with a description and a validity period.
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
    [Table("cs_kodrutra")]
    public class cs_kodrutra
    {
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Kód druhu transakce")]
        public string KODRUTRA { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        /// <summary>
        /// This class applies no filter on OD and DO, so checking a date against them is left to
        /// the queries that read the table.
        /// </summary>
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }
}
