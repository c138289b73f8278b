/*
 * Entity Framework entity for the cs_typidezd_v table, shaped like cs_typidezd_d with the code in
 * TYPIDEZD_V.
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
    [Table("cs_typidezd_v")]
    public class cs_typidezd_v
    {
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Typ identifikátoru způsobu dopravy")]
        public string TYPIDEZD_V { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        /// <summary>
        /// OD and DO bound the row's validity, and since both are nullable, code that compares
        /// dates must allow for missing values.
        /// </summary>
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }
}
