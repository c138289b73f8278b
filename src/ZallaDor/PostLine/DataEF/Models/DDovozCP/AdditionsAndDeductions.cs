/*
 * Maps one row of the DDovozCP_AdditionsAndDeductions table, a numbered code with an optional
 * decimal amount. The row is linked to a goods shipment item or to a goods shipment.
 */
namespace ZallaDor.PostLine.DataEF.Models.DDovozCP
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("DDovozCP_AdditionsAndDeductions")]
    public class AdditionsAndDeductions
    {
        /// <summary>
        /// The Guid key is generated on insert, so new rows need no caller-chosen identifier.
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
        /// Částka
        /// </summary>
        [DisplayName("Částka")]
        public Decimal? amount { get; set; }

        public AdditionsAndDeductions()
        {}

        /// <summary>
        /// Both parent links get their foreign key columns from EF convention, because none is
        /// declared here.
        /// </summary>
        public GoodsShipmentItem GoodsShipmentItem { get; set; }
        public GoodsShipment GoodsShipment { get; set; }
    }
}
