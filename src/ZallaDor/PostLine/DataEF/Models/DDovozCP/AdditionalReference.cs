/*
 * Maps one row of the DDovozCP_AdditionalReference table. The row is a numbered reference of a
 * given type and qualifier, carrying a reference number, the issuing country and extra document
 * records, all stored as strings. It can be attached to one goods shipment item or to a goods
 * shipment.
 */
namespace ZallaDor.PostLine.DataEF.Models.DDovozCP
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("DDovozCP_AdditionalReference")]
    public class AdditionalReference
    {
        /// <summary>
        /// The Guid key is generated on insert rather than assigned by the code that creates the
        /// row.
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
        /// Kvalifikátor
        /// </summary>
        [DisplayName("Kvalifikátor")]
        public string ccQualifier { get; set; }
        /// <summary>
        /// Referenční číslo
        /// </summary>
        [DisplayName("Referenční číslo")]
        public string referenceNumber { get; set; }
        /// <summary>
        /// Země vydání licence
        /// </summary>
        [DisplayName("Země vydání licence")]
        public string issuingCountry { get; set; }
        /// <summary>
        /// Doplňující záznamy k dokladu
        /// </summary>
        [DisplayName("Doplňující záznamy k dokladu")]
        public string documentAdditionalRecords { get; set; }

        public AdditionalReference()
        {}

        /// <summary>
        /// Neither parent link has a declared foreign key property, so EF builds both key columns
        /// by convention. The code itself does not require either link to be set.
        /// </summary>
        public GoodsShipmentItem GoodsShipmentItem { get; set; }
        public GoodsShipment GoodsShipment { get; set; }
    }
}
