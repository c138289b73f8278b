/*
 * Entity Framework entity for the cs_mjint table: codes labelled "Interní měnová jednotka" with a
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
    [Table("cs_mjint")]
    public class cs_mjint
    {
        /// <summary>
        /// UUID is the primary key and MJINT a plain column, so MJINT cannot be passed to Find, and
        /// this class does not stop it from repeating.
        /// </summary>
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Interní měnová jednotka")]
        public string MJINT { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }
}
