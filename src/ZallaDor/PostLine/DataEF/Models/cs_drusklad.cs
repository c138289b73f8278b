/*
 * Entity Framework entity for the cs_drusklad table: a code labelled "Druh skladu" with a
 * description and an optional validity window.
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
    [Table("cs_drusklad")]
    public class cs_drusklad
    {
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Druh skladu")]
        public string DRUSKLAD { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        /// <summary>
        /// OD and DO are nullable, so a row may have no start or no end date, and date filters must
        /// treat null explicitly.
        /// </summary>
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }
}
