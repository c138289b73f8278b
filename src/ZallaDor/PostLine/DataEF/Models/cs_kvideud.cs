/*
 * Entity Framework entity for the cs_kvideud table: codes labelled "Kvalifikátor identifikace
 * události" with a description and validity dates.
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
    [Table("cs_kvideud")]
    public class cs_kvideud
    {
        [Key]
        public Guid UUID { get; set; }
        /// <summary>
        /// KVIDEUD is a free string column, and no length, required or format attribute constrains
        /// it in this class.
        /// </summary>
        [DisplayName("Kvalifikátor identifikace události")]
        public string KVIDEUD { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }
}
