/*
 * Entity Framework entity for the cs_typumist table: codes labelled "Typ umístění" with a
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
    [Table("cs_typumist")]
    public class cs_typumist
    {
        [Key]
        public Guid UUID { get; set; }
        /// <summary>
        /// The code sits in TYPUMIST while UUID stays the key, so changing a code does not change
        /// the row's identity.
        /// </summary>
        [DisplayName("Typ umístění")]
        public string TYPUMIST { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }
}
