/*
 * Entity row for one requested document under a TcpP record, holding a sequence number, a document
 * type as a string code and a free-text description, all of which are nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;

namespace ZallaDor.PostLine.DataEF.Models.TcpP
{
    [Table("TcpP_RequestedDocument")]
    public class RequestedDocument
    {
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public Guid UUID { get; set; }

		[DisplayName("Pořadové číslo")]
		public int? sequenceNumber { get; set; }

		[DisplayName("Druh dokumentu")]
		public string documentType { get; set; }

		[DisplayName("Popis")]
		public string description { get; set; }

        public TcpP TcpP { get; set; }
    }
}
