/*
 * Entity Framework entity for the cs_patinfo table: codes labelled "Kód pátrací informace" with a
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
    [Table("cs_patinfo")]
    public class cs_patinfo
    {
        [Key]
        public Guid UUID { get; set; }
        /// <summary>
        /// Codes are strings, so leading zeros and letter case are kept exactly as stored.
        /// </summary>
        [DisplayName("Kód pátrací informace")]
        public string PATINFO { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }
}
