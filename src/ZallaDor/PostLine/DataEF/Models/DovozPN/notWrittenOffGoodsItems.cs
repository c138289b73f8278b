/*
 * Entity for table DovozPN_notWrittenOffGoodsItems, which lists goods items of a DovozPN record by
 * transport document and item number, with a navigation back to that DovozPN.
 */
using ZallaDor.PostLine.DataEF.Models.SDv1;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.DovozPN
{
    [Table("DovozPN_notWrittenOffGoodsItems")]

    public class notWrittenOffGoodsItems
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }


        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Referenční číslo přepravního dokladu")]
        public string transportDocumentNumber { get; set; }

        [DisplayName("Typ přepravního dokladu")]
        public string transportDocumentType { get; set; }

        /// <summary>
        /// Two separate numbers are kept: the item's number within its transport document and its
        /// number within the declaration. Both are nullable and are not checked against each other
        /// here.
        /// </summary>
        [DisplayName("Číslo zbožové položky")]
        public int? goodsItemNumber { get; set; }

        [DisplayName("Číslo položky zboží v rámci deklarace")]
        public int? declarationGoodsItemNumber { get; set; }

        /// <summary>
        /// Owning DovozPN, linked through a shadow foreign key column.
        /// </summary>
        public DovozPN DovozPN { get; set; }
    }
}
