/*
 * Entity Framework entity for the cs_funchb table, pairing each code labelled "Kód funkční chyby"
 * with a Czech description and validity dates.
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
    [Table("cs_funchb")]
    public class cs_funchb
    {
        /// <summary>
        /// UUID alone is the primary key, and FUNCHB carries no key or unique attribute, so this
        /// class does not stop two rows from sharing a code.
        /// </summary>
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Kód funkční chyby")]
        public string FUNCHB { get; set; }
        [DisplayName("Popis česky")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }
}
