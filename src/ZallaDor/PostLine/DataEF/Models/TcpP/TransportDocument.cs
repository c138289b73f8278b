/*
 * Entity for the TcpP_TransportDocument table, mapped by attributes: a generated GUID key, an
 * optional sequence number, type and reference text, and references to a ConsignmentItem, a
 * HouseConsignment and a TcpP.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.TcpP
{
    //TransportDocument    
    [Table("TcpP_TransportDocument")]
    public class TransportDocument
    {
        /// <summary>
        /// The Identity option marks UUID as generated when the row is added, so code that creates
        /// a document leaves it unset.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        /// <summary>
        /// Nullable, so a document without a sequence number is stored as NULL rather than 0.
        /// </summary>
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Druh")]
        public string type { get; set; }

        [DisplayName("Referenční číslo")]
        public string referenceNumber { get; set; }

        /// <summary>
        /// These navigations stay null after a query unless it includes them or the related rows
        /// are already tracked.
        /// </summary>
        public ConsignmentItem ConsignmentItem { get; set; }
        public HouseConsignment HouseConsignment { get; set; }
        public TcpP TcpP { get; set; }
    }
}
