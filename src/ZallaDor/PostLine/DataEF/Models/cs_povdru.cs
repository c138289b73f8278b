/*
 * Entity Framework entity for the cs_povdru table, listing codes labelled "Druh povolení" with a
 * description, validity dates and a declarable-code column.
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
    [Table("cs_povdru")]
    public class cs_povdru
    {
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Druh povolení")]
        public string POVDRU { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        /// <summary>
        /// Here the captions call OD and DO the start and end of the permit, not of validity.
        /// </summary>
        [DisplayName("Počátek povolení")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec povolení")]
        public DateTime? DO { get; set; }
        /// <summary>
        /// DEKL is a string column captioned "Deklarovatelný kód", and this class sets no allowed
        /// values for it.
        /// </summary>
        [DisplayName("Deklarovatelný kód")]
        public string DEKL { get; set; }
    }
}
