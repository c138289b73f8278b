/*
 * Maps one reason a guarantee reference was rejected to the TcpV_InvalidGuaranteeReason table,
 * linked to its parent through GuaranteeReference.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;

namespace ZallaDor.PostLine.DataEF.Models.TcpV
{
    [Table("TcpV_InvalidGuaranteeReason")]
    public class InvalidGuaranteeReason
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        /// <summary>
        /// The rejection code is a string here, unlike the numeric code on Incident.
        /// </summary>
        [DisplayName("Kód odmítnutí")]
        public string code { get; set; }
        [DisplayName("Důvod odmítnutí")]
        public string text { get; set; }
        public GuaranteeReference GuaranteeReference { get; set; }
    }
}
