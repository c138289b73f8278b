using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.VVyvoz
{ 
    /// <summary>
    /// Referenční číslo zboží.
    /// </summary>
    [Table("VVyvoz_GoodsReference")]
    public class GoodsReference
    {
        /// <summary>
        /// Primární klíč.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        /// <summary>
        /// Pořadové číslo instance dílčího objektu opakujícího se celku.
        /// </summary>
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        /// <summary>
        /// Obsahuje číslo položky zboží.
        /// </summary>
        [DisplayName("Číslo položky zboží")]
        public int? declarationGoodsItemNumber { get; set; }

        /// <summary>
        /// Cudzí kľúč
        /// </summary>
        public TransportEquipment TransportEquipment { get; set; }
    }
}
