/*
 * Entity Framework entity for the cs_mena_v table: currency codes labelled "Měna" with a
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
    [Table("cs_mena_v")]
    public class cs_mena_v
    {
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Měna")]
        public string MENA_V { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        /// <summary>
        /// OD and DO mark the period in which the currency row is valid, and either may be null.
        /// </summary>
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }
}
