/*
 * Maps one seal to the TETDO_Seal table, holding its sequence number and identifier. The
 * TransportEquipment reference ties the seal to the equipment it belongs to.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.TETDO
{
    [Table("TETDO_Seal")]
    public class Seal
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        [DisplayName("Identifikátor")]
        public string identifier { get; set; }

        public TransportEquipment TransportEquipment { get; set; }
    }
}
