/*
 * Entity Framework entity for the cs_drupodkl_t table, holding one code labelled "Druh podkladu"
 * per row with its description, validity dates and an EU/national flag.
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
    [Table("cs_drupodkl_t")]
    public class cs_drupodkl_t
    {
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Druh podkladu")]
        public string DRUPODKL_T { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
        /// <summary>
        /// Stored as a string, so the label's values 1 (EU) and 0 (CZ) must be compared as the text
        /// "1" and "0".
        /// </summary>
        [DisplayName("Indikace, zda jde o evrop. nebo nár. kód (1=EU,0=CZ) platný pro NCTS_P5")]
        public string EU { get; set; }
    }
}
