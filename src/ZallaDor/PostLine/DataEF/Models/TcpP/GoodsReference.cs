/*
 * Entity row that links a piece of transport equipment to a goods item, storing the item only by
 * its declaration goods item number.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;

namespace ZallaDor.PostLine.DataEF.Models.TcpP
{
    [Table("TcpP_GoodsReference")]
    public class GoodsReference
    {
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public Guid UUID { get; set; }

		[DisplayName("Pořadové číslo")]
		public int? sequenceNumber { get; set; }

		/// <summary>
		/// A plain number rather than a navigation reference, so nothing in this mapping ties it to
		/// an existing goods item row.
		/// </summary>
		[DisplayName("Číslo položky zboží")]
		public int? declarationGoodsItemNumber { get; set; }

        public TransportEquipment TransportEquipment { get; set; }
    }
}
