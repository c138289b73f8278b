/*
 * Entity Framework entity for the cs_kodmcuo_v table, holding codes labelled "Kód odmítnutí na CÚ"
 * with a description and validity dates.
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
    [Table("cs_kodmcuo_v")]
    public class cs_kodmcuo_v
    {
        /// <summary>
        /// Rows are identified by the Guid key, not by KODMCUO_V, so a lookup by code must query
        /// that column rather than use Find.
        /// </summary>
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Kód odmítnutí na CÚ")]
        public string KODMCUO_V { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }
}
