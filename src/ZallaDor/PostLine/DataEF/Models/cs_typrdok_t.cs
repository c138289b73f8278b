/*
 * Entity Framework entity for the cs_typrdok_t table: codes labelled "Druh přepravního dokladu"
 * with a description, validity dates and a European/national indicator.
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
    [Table("cs_typrdok_t")]
    public class cs_typrdok_t
    {
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Druh přepravního dokladu")]
        public string TYPRDOK_T { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
        /// <summary>
        /// This is a string, so the caption's 1 (European) and 0 (national) arrive as the text "1"
        /// and "0", not as numbers or a bool.
        /// </summary>
        [DisplayName("Indikátor, zda jde o evropskou či národní hodnotu (1=evropská, 0=národní)")]
        public string EU { get; set; }
    }
}
