/*
 * Entity Framework entity for the cs_typzast table: codes labelled "Kód typu zastoupení" with a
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
    [Table("cs_typzast")]
    public class cs_typzast
    {
        [Key]
        public Guid UUID { get; set; }
        /// <summary>
        /// Unlike the other code columns, TYPZAST is an int, so it compares numerically, and a row
        /// created without a value holds 0 rather than null.
        /// </summary>
        [DisplayName("Kód typu zastoupení")]
        public int TYPZAST { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }
}
