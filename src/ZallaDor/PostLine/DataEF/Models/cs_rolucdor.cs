/*
 * Entity Framework entity for the cs_rolucdor table: codes captioned as roles of a further
 * participant in the supply chain, with a description and validity dates.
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
    [Table("cs_rolucdor")]
    public class cs_rolucdor
    {
        [Key]
        public Guid UUID { get; set; }
        /// <summary>
        /// Since the primary key is UUID, a lookup by role code has to query this column.
        /// </summary>
        [DisplayName("Role dalšího účastníka dodavatelského řetězce")]
        public string ROLUCDOR { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }
}
