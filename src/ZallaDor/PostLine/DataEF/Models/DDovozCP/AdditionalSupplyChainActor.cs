/*
 * Maps one row of the DDovozCP_AdditionalSupplyChainActor table: a numbered role paired with an
 * identification number. The row can sit under a goods shipment item or under a goods shipment.
 */
namespace ZallaDor.PostLine.DataEF.Models.DDovozCP
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("DDovozCP_AdditionalSupplyChainActor")]
    public class AdditionalSupplyChainActor
    {
        /// <summary>
        /// The key is generated on insert, so the caller does not assign it.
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
        /// Role
        /// </summary>
        [DisplayName("Role")]
        public string role { get; set; }
        /// <summary>
        /// Identifikační číslo
        /// </summary>
        [DisplayName("Identifikační číslo")]
        public string identificationNumber { get; set; }

        public AdditionalSupplyChainActor()
        {}

        /// <summary>
        /// EF creates the foreign keys for both links by convention, since the class declares none.
        /// </summary>
        public GoodsShipmentItem GoodsShipmentItem { get; set; }
        public GoodsShipment GoodsShipment { get; set; }
    }
}
