/*
 * Entity Framework entity for the cs_drupodkl_v table, shaped like cs_drupodkl_t except that the
 * code column is DRUPODKL_V and the EU flag label refers to AES.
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
    [Table("cs_drupodkl_v")]
    public class cs_drupodkl_v
    {
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Druh podkladu")]
        public string DRUPODKL_V { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
        /// <summary>
        /// A string holding "1" for an EU code or "0" for a national one, per the label, so numeric
        /// comparison needs a parse first.
        /// </summary>
        [DisplayName("Indikace, zda jde o evrop. nebo nár. kód (1=EU,0=CZ) platný pro AES")]
        public string EU { get; set; }
    }
}
