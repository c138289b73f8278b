/*
 * Maps one row of the DDovozCP_AdditionalProcedure table, a numbered procedure detail with its
 * qualifier. Unlike several sibling tables, it links only to a goods shipment item, never to a
 * shipment.
 */
namespace ZallaDor.PostLine.DataEF.Models.DDovozCP
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("DDovozCP_AdditionalProcedure")]
    public class AdditionalProcedure
    {
        /// <summary>
        /// The key is generated on insert, so callers leave it to the store.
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
        /// Upřesnění režimu
        /// </summary>
        [DisplayName("Upřesnění režimu")]
        public string additionalProcedure { get; set; }
        /// <summary>
        /// Kvalifikátor
        /// </summary>
        [DisplayName("Kvalifikátor")]
        public string ccQualifier { get; set; }

        public AdditionalProcedure()
        {}

        /// <summary>
        /// This is the only parent link, and EF infers its foreign key by convention because none
        /// is declared.
        /// </summary>
        public GoodsShipmentItem GoodsShipmentItem { get; set; }
    }
}
