/*
 * Entity class mapped to its own table, holding one transport means used at departure: a sequence
 * number, an identification type code, an identification number and a nationality.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;

namespace ZallaDor.PostLine.DataEF.Models.TcpP
{
    [Table("TcpP_DepartureTransportMeans")]
    public class DepartureTransportMeans
    {
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public Guid UUID { get; set; }

		/// <summary>
		/// Nullable, and no attribute here makes it unique, so two sibling rows may carry the same
		/// number or none at all.
		/// </summary>
		[DisplayName("Pořadové číslo")]
		public int? sequenceNumber { get; set; }

		[DisplayName("Druh identifikace")]
		public int? typeOfIdentification { get; set; }

		[DisplayName("Identifikační číslo")]
		public string identificationNumber { get; set; }

		[DisplayName("Státní příslušnost")]
		public string nationality { get; set; }

        /// <summary>
        /// Two separate parent references, so a row can be linked under a house consignment or
        /// directly under a TcpP record.
        /// </summary>
        public HouseConsignment HouseConsignment { get; set; }

        public TcpP TcpP { get; set; }
    }
}
