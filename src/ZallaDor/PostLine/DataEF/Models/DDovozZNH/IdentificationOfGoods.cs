/*
 * Maps one goods-identification entry to the DDovozZNH_IdentificationOfGoods table: an integer
 * code, a description and an optional order number, under a parent DDovozZNH.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH {
    [Table("DDovozZNH_IdentificationOfGoods")]
    public class IdentificationOfGoods {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        /// <summary>
        /// Unlike the string codes elsewhere, this code is an int, so leading zeros are not kept.
        /// </summary>
        [DisplayName("Kód")]
        public int? code { get; set; }

        [DisplayName("Popis")]
        public string description { get; set; }

        public DDovozZNH DDovozZNH { get; set; }

        public IdentificationOfGoods() { }
    }
}
