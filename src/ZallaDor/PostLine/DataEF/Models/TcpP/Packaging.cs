/*
 * Entity row for one packaging line of a consignment item: the kind of packages as a string code,
 * a package count and shipping marks.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;

namespace ZallaDor.PostLine.DataEF.Models.TcpP
{
    [Table("TcpP_Packaging")]
    public class Packaging
    {
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public Guid UUID { get; set; }

		[DisplayName("Pořadové číslo")]
		public int? sequenceNumber { get; set; }

		[DisplayName("Druh nákladových kusů")]
		public string typeOfPackages { get; set; }

		/// <summary>
		/// Nullable, so an absent count is stored as null, which is distinct from a count of zero
		/// packages.
		/// </summary>
		[DisplayName("Počet nákladových kusů")]
		public int? numberOfPackages { get; set; }

		[DisplayName("Dopravní označení obalu")]
		public string shippingMarks { get; set; }

        public ConsignmentItem ConsignmentItem { get; set; }
    }
}
