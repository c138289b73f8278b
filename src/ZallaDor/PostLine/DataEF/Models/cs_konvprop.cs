/*
 * Entity Framework entity for the cs_konvprop table, with the same columns as cs_konvcuvy apart
 * from the code column KONVPROP.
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
    [Table("cs_konvprop")]
    public class cs_konvprop
    {
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Kód kontroly")]
        public string KONVPROP { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        /// <summary>
        /// Both bounds are DateTime?, so rows whose dates are missing load with null here instead
        /// of failing.
        /// </summary>
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }
}
