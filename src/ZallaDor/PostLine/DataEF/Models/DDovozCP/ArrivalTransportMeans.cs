/*
 * Maps one row of the DDovozCP_ArrivalTransportMeans table. The row holds a numbered
 * identification, whose type is an integer code and whose number is a string, and it links only to
 * a goods shipment.
 */
namespace ZallaDor.PostLine.DataEF.Models.DDovozCP
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("DDovozCP_ArrivalTransportMeans")]
    public class ArrivalTransportMeans
    {
        /// <summary>
        /// The key is generated on insert and is not set by callers.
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
        /// Druh identifikace
        /// </summary>
        [DisplayName("Druh identifikace")]
        public int? typeOfIdentification { get; set; }
        /// <summary>
        /// Identifikační číslo
        /// </summary>
        [DisplayName("Identifikační číslo")]
        public string identificationNumber { get; set; }

        public ArrivalTransportMeans()
        {}

        /// <summary>
        /// This is the sole parent link, and its foreign key comes from EF convention because none
        /// is declared.
        /// </summary>
        public GoodsShipment GoodsShipment { get; set; }
    }
}
