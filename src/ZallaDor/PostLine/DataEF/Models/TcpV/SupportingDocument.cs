/*
 * Maps a supporting document reference to the TcpV_SupportingDocument table. It uses the same
 * three-parent layout as PreviousDocument: a consignment item, a house consignment or the TcpV
 * record.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;

namespace ZallaDor.PostLine.DataEF.Models.TcpV
{
    [Table("TcpV_SupportingDocument")]
    public class SupportingDocument
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        [DisplayName("Druh")]
        public string type { get; set; }
        [DisplayName("Referenční číslo")]
        public string referenceNumber { get; set; }
        /// <summary>
        /// The line item number refers to a line within the referenced document and is separate
        /// from this row's own sequence number.
        /// </summary>
        [DisplayName("Pořadové číslo řádku dokumentu")]
        public int? documentLineItemNumber { get; set; }
        [DisplayName("Doplňkové informace")]
        public string complementOfInformation { get; set; }
        [DisplayName("Země vydání")]
        public string issuingCountry { get; set; }
        public ConsignmentItem ConsignmentItem { get; set; }
        public HouseConsignment HouseConsignment { get; set; }
        public TcpV TcpV { get; set; }
    }
}
