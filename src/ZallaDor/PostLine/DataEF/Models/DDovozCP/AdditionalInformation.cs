/*
 * Maps one row of the DDovozCP_AdditionalInformation table: a numbered code, its qualifier and
 * free text. The row can belong to a goods shipment item or to a goods shipment.
 */
namespace ZallaDor.PostLine.DataEF.Models.DDovozCP
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("DDovozCP_AdditionalInformation")]
    public class AdditionalInformation
    {
        /// <summary>
        /// The Guid key is generated on insert, so new rows are saved without the caller choosing
        /// an identifier.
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
        /// Kód
        /// </summary>
        [DisplayName("Kód")]
        public string code { get; set; }
        /// <summary>
        /// Kvalifikátor
        /// </summary>
        [DisplayName("Kvalifikátor")]
        public string ccQualifier { get; set; }
        /// <summary>
        /// Text
        /// </summary>
        [DisplayName("Text")]
        public string text { get; set; }

        public AdditionalInformation()
        {}

        /// <summary>
        /// The two parent links have no declared foreign key properties, so EF adds the key columns
        /// by convention.
        /// </summary>
        public GoodsShipmentItem GoodsShipmentItem { get; set; }
        public GoodsShipment GoodsShipment { get; set; }
    }
}
