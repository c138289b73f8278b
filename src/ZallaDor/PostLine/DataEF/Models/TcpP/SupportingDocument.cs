/*
 * Entity row for a supporting document, with the same fields as a previous document except that a
 * document line item number takes the place of the goods item number. Like PreviousDocument, it
 * has three parent references, at consignment item, house consignment and TcpP level, and the
 * class does not limit how many of them are set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;

namespace ZallaDor.PostLine.DataEF.Models.TcpP
{
    [Table("TcpP_SupportingDocument")]
    public class SupportingDocument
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

		[DisplayName("Doplňkové informace")]
		public string complementOfInformation { get; set; }

		[DisplayName("Pořadové číslo řádku dokumentu")]
		public int? documentLineItemNumber { get; set; }

        public ConsignmentItem ConsignmentItem { get; set; }

        public HouseConsignment HouseConsignment { get; set; }

        public TcpP TcpP { get; set; }
    }
}
