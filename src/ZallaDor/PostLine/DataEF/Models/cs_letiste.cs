/*
 * Entity Framework entity for the cs_letiste table, giving for each airport code, labelled as the
 * IATA code, its city, its country code, an EU membership flag and validity dates.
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
    [Table("cs_letiste")]
    public class cs_letiste
    {
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Kód letiště podle IATA")]
        public string LETISTE { get; set; }
        /// <summary>
        /// As the caption "Město" shows, POPIS holds the city here rather than a general
        /// description.
        /// </summary>
        [DisplayName("Město")]
        public string POPIS { get; set; }
        [DisplayName("Kód země")]
        public string ZEME { get; set; }
        /// <summary>
        /// EU membership is held as a string, and this class does not define which values it may
        /// take.
        /// </summary>
        [DisplayName("Patří do EU")]
        public string EU { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }
}
