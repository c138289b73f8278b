/*
 * Entity Framework entity for the cs_statpris table: codes labelled "Státní příslušnost" with a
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
    [Table("cs_statpris")]
    public class cs_statpris
    {
        [Key]
        public Guid UUID { get; set; }
        /// <summary>
        /// Each nationality code is a string in STATPRIS, and UUID, not this value, identifies the
        /// row.
        /// </summary>
        [DisplayName("Státní příslušnost")]
        public string STATPRIS { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }
}
