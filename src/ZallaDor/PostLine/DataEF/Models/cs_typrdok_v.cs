/*
 * Entity Framework entity for the cs_typrdok_v table, with the same columns as cs_typrdok_t and
 * the code held in TYPRDOK_V.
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
    [Table("cs_typrdok_v")]
    public class cs_typrdok_v
    {
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Druh přepravního dokladu")]
        public string TYPRDOK_V { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
        /// <summary>
        /// This is the same string indicator as in cs_typrdok_t: per the caption, "1" marks a
        /// European value and "0" a national one.
        /// </summary>
        [DisplayName("Indikátor, zda jde o evropskou či národní hodnotu (1=evropská, 0=národní)")]
        public string EU { get; set; }
    }
}
