/*
 * Entity Framework entity for the cs_typidezd_d table: codes labelled "Typ identifikátoru způsobu
 * dopravy" with a description and validity dates.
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
    [Table("cs_typidezd_d")]
    public class cs_typidezd_d
    {
        [Key]
        public Guid UUID { get; set; }
        /// <summary>
        /// cs_typidezd_t and cs_typidezd_v use the same caption, but each suffix maps to its own
        /// table.
        /// </summary>
        [DisplayName("Typ identifikátoru způsobu dopravy")]
        public string TYPIDEZD_D { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }
}
