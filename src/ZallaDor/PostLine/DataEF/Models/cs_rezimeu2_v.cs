/*
 * Entity Framework entity for the cs_rezimeu2_v table, holding codes labelled "Kód režimu
 * Společenství" with a long description and validity dates.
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
    [Table("cs_rezimeu2_v")]
    public class cs_rezimeu2_v
    {
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Kód režimu Společenství")]
        public string REZIMEU2_V { get; set; }
        /// <summary>
        /// The caption names a 240-place description, but no length attribute on POPIS enforces
        /// that here.
        /// </summary>
        [DisplayName("Popis na 240 míst")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }
}
