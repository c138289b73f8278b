/*
 * Entity Framework entity for the cs_rozsklad table, with a ROZSKLAD code, validity dates and a
 * description, none of them given a descriptive caption.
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
    [Table("cs_rozsklad")]
    public class cs_rozsklad
    {
        [Key]
        public Guid UUID { get; set; }
        /// <summary>
        /// POPIS comes last here, unlike in most sibling classes, and Entity Framework maps each
        /// property to the column of the same name.
        /// </summary>
        [DisplayName("undefined")]
        public string ROZSKLAD { get; set; }
        [DisplayName("undefined")]
        public DateTime? OD { get; set; }
        [DisplayName("undefined")]
        public DateTime? DO { get; set; }
        [DisplayName("undefined")]
        public string POPIS { get; set; }
    }
}
