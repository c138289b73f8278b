/*
 * Entity row for a previous document reference with type, reference number, goods item number and
 * extra information. It carries three parent references, for consignment item, house consignment
 * and TcpP, so a row can be attached at any of those levels.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;

namespace ZallaDor.PostLine.DataEF.Models.TcpP
{
    [Table("TcpP_PreviousDocument")]
    public class PreviousDocument
    {
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public Guid UUID { get; set; }

		[DisplayName("Pořadové číslo")]
		public int? sequenceNumber { get; set; }

		[DisplayName("Druh")]
		public string type { get; set; }

		[DisplayName("Referenční číslo")]
		public string referenceNumber { get; set; }

		[DisplayName("Číslo zbožové položky")]
		public int? goodsItemNumber { get; set; }

		[DisplayName("Doplňkové informace")]
		public string complementOfInformation { get; set; }

        /// <summary>
        /// The class sets no rule on how many of these three references are filled.
        /// </summary>
        public ConsignmentItem ConsignmentItem { get; set; }

        public HouseConsignment HouseConsignment { get; set; }

        public TcpP TcpP { get; set; }
    }
}
