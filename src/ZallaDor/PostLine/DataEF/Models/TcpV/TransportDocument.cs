/*
 * Defines the transport document row, with a sequence number, type and reference, which can point
 * to a consignment item, a house consignment or a TcpV.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.TcpV {
    [Table("TcpV_TransportDocument")]
    public class TransportDocument {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public System.Guid UUID { get; set; }
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        [DisplayName("Druh")]
        public string type { get; set; }
        [DisplayName("Referenční číslo")]
        public string referenceNumber { get; set; }


        /// <summary>
        /// These three reference properties are separate, so one document row can link to any of
        /// the three parents.
        /// </summary>
        public ConsignmentItem ConsignmentItem { get; set; }
        public HouseConsignment HouseConsignment  { get; set; }
        public TcpV TcpV { get; set; }


    }
}
