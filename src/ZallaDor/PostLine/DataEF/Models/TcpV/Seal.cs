/*
 * Maps one seal identifier of a transport equipment item to the TcpV_Seal table; the
 * TransportEquipment property links the seal to that item, which an Incident can also list.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;

namespace ZallaDor.PostLine.DataEF.Models.TcpV
{
    [Table("TcpV_Seal")]
    public class Seal
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        [DisplayName("Identifikátor")]
        public string identifier { get; set; }
        public TransportEquipment TransportEquipment { get; set; }
    }
}
