/*
 * Maps one row of the DDovozCP_Authorisation table: a numbered authorisation type, its reference
 * number and its holder, all stored as strings. The row can belong to a goods shipment item or
 * directly to a DDovozCP record.
 */
namespace ZallaDor.PostLine.DataEF.Models.DDovozCP
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("DDovozCP_Authorisation")]
    public class Authorisation
    {
        /// <summary>
        /// The Guid key is generated on insert, so callers leave it unset.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }
        /// <summary>
        /// Pořadové číslo
        /// </summary>
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        /// <summary>
        /// Druh
        /// </summary>
        [DisplayName("Druh")]
        public string type { get; set; }
        /// <summary>
        /// Referenční číslo
        /// </summary>
        [DisplayName("Referenční číslo")]
        public string referenceNumber { get; set; }
        /// <summary>
        /// Držitel povolení
        /// </summary>
        [DisplayName("Držitel povolení")]
        public string holderOfTheAuthorisation { get; set; }

        /// <summary>
        /// An empty parameterless constructor, which gives EF a way to create instances when it
        /// reads rows.
        /// </summary>
        public Authorisation()
        {}
        /// <summary>
        /// These two links point to different parents, item and root record, and EF derives both
        /// foreign keys by convention.
        /// </summary>
        public GoodsShipmentItem GoodsShipmentItem { get; set; }
        public DDovozCP DDovozCP { get; set; }
    }
}
