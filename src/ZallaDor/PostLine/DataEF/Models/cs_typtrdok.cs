/*
 * Entity Framework entity for the cs_typtrdok table: codes labelled "Transportní dokument" with a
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
    [Table("cs_typtrdok")]
    public class cs_typtrdok
    {
        [Key]
        public Guid UUID { get; set; }
        /// <summary>
        /// This is a separate list from cs_typrdok_t and cs_typrdok_v and has no EU indicator
        /// column.
        /// </summary>
        [DisplayName("Transportní dokument")]
        public string TYPTRDOK { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }
}
