/*
 * Entity Framework entity for the cs_povdru_dekl table, with the columns of cs_povdru minus DEKL
 * and the code held in POVDRUDEKL.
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
    [Table("cs_povdru_dekl")]
    public class cs_povdru_dekl
    {
        [Key]
        public Guid UUID { get; set; }
        /// <summary>
        /// This shares the caption "Druh povolení" with cs_povdru.POVDRU, but nothing in either
        /// class links the two tables.
        /// </summary>
        [DisplayName("Druh povolení")]
        public string POVDRUDEKL { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek povolení")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec povolení")]
        public DateTime? DO { get; set; }
    }
}
