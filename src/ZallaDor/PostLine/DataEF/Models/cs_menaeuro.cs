/*
 * Entity Framework entity for the cs_menaeuro table, listing codes captioned "Měny pro tranzit"
 * with a description and validity dates.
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
    [Table("cs_menaeuro")]
    public class cs_menaeuro
    {
        [Key]
        public Guid UUID { get; set; }
        /// <summary>
        /// This list shares its shape with cs_mena_v, but nothing in either class links a code here
        /// to that table.
        /// </summary>
        [DisplayName("Měny pro tranzit")]
        public string MENAEURO { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }
}
