/*
 * Maps one document requested under a TcpV record to the TcpV_RequestedDocument table. Besides the
 * key and the TcpV parent link, it holds only a sequence number, a document type and a
 * description.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;

namespace ZallaDor.PostLine.DataEF.Models.TcpV
{
    [Table("TcpV_RequestedDocument")]
    public class RequestedDocument
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        [DisplayName("Druh dokumentu")]
        public string documentType { get; set; }
        [DisplayName("Popis")]
        public string description { get; set; }
        public TcpV TcpV { get; set; }
    }
}
