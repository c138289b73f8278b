/*
 * Maps one link from a TransportEquipment to a goods item to the DDovozZNH_GoodsReference table,
 * naming the item by its number within the declaration.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH {
    [Table("DDovozZNH_GoodsReference")]
    public class GoodsReference {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        /// <summary>
        /// Identifies the item by number only; no navigation property to GoodsShipmentItem is
        /// declared here.
        /// </summary>
        [DisplayName("Číslo položky zboží v rámci deklarace")]
        public int? declarationGoodsItemNumber { get; set; }

        public TransportEquipment TransportEquipment { get; set; }

        public GoodsReference() { }
    }
}
