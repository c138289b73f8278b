/*
 * Maps one row of the DDovozCP_AdditionalFiscalReference table, holding a numbered role and VAT
 * identification number. The row can hang under a single goods shipment item or under a whole
 * goods shipment.
 */
namespace ZallaDor.PostLine.DataEF.Models.DDovozCP
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("DDovozCP_AdditionalFiscalReference")]
    public class AdditionalFiscalReference
    {
        /// <summary>
        /// The key is marked as generated on insert, so the store or EF supplies it rather than the
        /// caller.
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
        /// Identifikační číslo VAT
        /// </summary>
        [DisplayName("Identifikační číslo VAT")]
        public string VATIdentificationNumber { get; set; }

        public AdditionalFiscalReference()
        {}

        /// <summary>
        /// No foreign key properties are declared, so EF creates the links to the item and to the
        /// shipment by convention.
        /// </summary>
        public GoodsShipmentItem GoodsShipmentItem { get; set; }
        public GoodsShipment GoodsShipment { get; set; }
    }
}
