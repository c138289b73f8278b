/*
 * Entity Framework entity for the cs_typidead_v table, matching cs_typidead_t apart from the code
 * column TYPIDEAD_V.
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
    [Table("cs_typidead_v")]
    public class cs_typidead_v
    {
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Druh identifikace aktivního dopravního prostředku")]
        public string TYPIDEAD_V { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        /// <summary>
        /// The validity bounds are optional, and a null DO leaves the end of the row's validity
        /// unrecorded.
        /// </summary>
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }
}
