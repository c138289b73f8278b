/*
 * Maps one packaging line of a consignment item to the TcpV_Packaging table; the ConsignmentItem
 * property links it to that item.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;

namespace ZallaDor.PostLine.DataEF.Models.TcpV
{
    [Table("TcpV_Packaging")]
    public class Packaging
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        [DisplayName("Druh nákladových kusů")]
        public string typeOfPackages { get; set; }
        /// <summary>
        /// The package count is nullable, so a missing count is stored as NULL rather than zero.
        /// </summary>
        [DisplayName("Počet nákladových kusů")]
        public int? numberOfPackages { get; set; }
        [DisplayName("Dopravní označení obalu")]
        public string shippingMarks { get; set; }
        public ConsignmentItem ConsignmentItem { get; set; }
    }
}
