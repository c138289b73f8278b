/*
 * Entity Framework entity for the cs_typidead_t table, holding codes labelled as the kind of
 * identification of the active means of transport, with a description and validity dates.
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
    [Table("cs_typidead_t")]
    public class cs_typidead_t
    {
        [Key]
        public Guid UUID { get; set; }
        /// <summary>
        /// cs_typidead_v has the same caption and shape, but the _t and _v classes map to separate
        /// tables.
        /// </summary>
        [DisplayName("Druh identifikace aktivního dopravního prostředku")]
        public string TYPIDEAD_T { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }
}
