/*
 * Entity row for one guarantee under a TcpP record: its GRN and access code, plus an amount to be
 * covered and a guarantee amount that share a single currency field.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;

namespace ZallaDor.PostLine.DataEF.Models.TcpP
{
    [Table("TcpP_GuaranteeReference")]
    public class GuaranteeReference
    {
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public Guid UUID { get; set; }

		[DisplayName("Pořadové číslo")]
		public int? sequenceNumber { get; set; }

		[DisplayName("Referenční číslo jistoty (GRN)")]
		public string GRN { get; set; }

		[DisplayName("Přístupový kód")]
		public string accessCode { get; set; }

		/// <summary>
		/// Both amounts are nullable decimals, so a missing value is stored as null rather than as
		/// zero.
		/// </summary>
		[DisplayName("Částka, která má být zajištěna")]
		public decimal? amountToBeCovered { get; set; }

		[DisplayName("Měna")]
		public string currency { get; set; }

		[DisplayName("Hodnota záručního dokladu")]
		public decimal? amount { get; set; }

        public TcpP TcpP { get; set; }
    }
}
