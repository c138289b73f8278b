/*
 * Entity Framework entity for the cs_konvcuvy table: codes captioned "Kód kontroly" with a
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
    [Table("cs_konvcuvy")]
    public class cs_konvcuvy
    {
        [Key]
        public Guid UUID { get; set; }
        /// <summary>
        /// cs_konvprop uses the same caption for its KONVPROP column, so the two code lists are
        /// told apart by table, not by label.
        /// </summary>
        [DisplayName("Kód kontroly")]
        public string KONVCUVY { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }
}
