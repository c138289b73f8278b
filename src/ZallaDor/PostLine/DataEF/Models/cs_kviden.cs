/*
 * Entity Framework entity for the cs_kviden table, holding codes labelled "Kvalifikátor
 * identifikace" with a description and validity dates.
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
    [Table("cs_kviden")]
    public class cs_kviden
    {
        /// <summary>
        /// UUID is the primary key, so Find on this set takes a Guid, not a KVIDEN code.
        /// </summary>
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Kvalifikátor identifikace")]
        public string KVIDEN { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }
}
