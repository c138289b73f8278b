/*
 * Entity Framework entity for the cs_jazykcs table, listing codes labelled "Jazyk používaný celní
 * správou" with a description and validity dates.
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
    [Table("cs_jazykcs")]
    public class cs_jazykcs
    {
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Jazyk používaný celní správou")]
        public string JAZYKCS { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        /// <summary>
        /// The DisplayName values are the Czech captions returned to any code that reads
        /// DisplayNameAttribute for these columns.
        /// </summary>
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }
}
