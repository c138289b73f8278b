/*
 * Entity row for one seal on a piece of transport equipment, holding a sequence number and the
 * seal's identifier text, with TransportEquipment as its only parent link.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;

namespace ZallaDor.PostLine.DataEF.Models.TcpP
{
    [Table("TcpP_Seal")]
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
