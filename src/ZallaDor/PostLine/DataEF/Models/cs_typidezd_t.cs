/*
 * Entity Framework entity for the cs_typidezd_t table, shaped like cs_typidezd_d with the code in
 * TYPIDEZD_T.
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
    [Table("cs_typidezd_t")]
    public class cs_typidezd_t
    {
        /// <summary>
        /// UUID is the primary key, so Find on this set takes a Guid, not a TYPIDEZD_T code.
        /// </summary>
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Typ identifikátoru způsobu dopravy")]
        public string TYPIDEZD_T { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }
}
