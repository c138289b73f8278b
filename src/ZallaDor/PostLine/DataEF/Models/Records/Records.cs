/*
 * Defines the Records entity, mapped to table Records with UUID as key and an int ID filled by the
 * database on insert, owning a list of GoodsItem.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.Records
{
    [Table("Records")]
    public class Records
    {
        [Key]
        public Guid UUID { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }

        [DisplayName("Aktivní")]
        public bool? Aktivni { get; set; }

        [DisplayName("Klíč")]
        public string Key { get; set; }

        [DisplayName("Typ dokladu")]
        public string DocType { get; set; }

        [DisplayName("ID dokladu")]
        public int? DocID { get; set; }

        [DisplayName("POLOŽKA ZBOŽÍ")]
        public List<GoodsItem> GoodsItem { get; set; }

        public Records()
        {
            // Starting with an empty list keeps GoodsItem non-null for objects built here, so
            // items can be added at once.
            GoodsItem = new List<GoodsItem>();
        }
    }

}
