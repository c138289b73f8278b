/*
 * Entity Framework entity for the cs_prevyvdok table: codes labelled "Druh předchozího vývozního
 * dokladu" with a description and validity dates.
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
    [Table("cs_prevyvdok")]
    public class cs_prevyvdok
    {
        /// <summary>
        /// The primary key is the Guid UUID, and Entity Framework tracks and updates rows by it,
        /// not by PREVYVDOK.
        /// </summary>
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Druh předchozího vývozního dokladu")]
        public string PREVYVDOK { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }
}
