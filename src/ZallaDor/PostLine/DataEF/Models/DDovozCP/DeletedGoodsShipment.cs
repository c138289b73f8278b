/*
 * Entity recording a deleted goods shipment by its sequence number and the type and reference of
 * its previous document, stored in its own table and tied to one DDovozCP record.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.DDovozCP
{
    [Table("DDovozCP_DeletedGoodsShipment")]
    public class DeletedGoodsShipment
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }
        /// <summary>
        /// Nullable, so a row can be saved without a sequence number.
        /// </summary>
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        [DisplayName("Druh (Předchozí doklad)")]
        public string? PreviousDocument_type { get; set; }
        [DisplayName("Referenční číslo (Předchozí doklad)")]
        public string? PreviousDocument_referenceNumber { get; set; }

        public DDovozCP DDovozCP { get; set; }
    }
}
