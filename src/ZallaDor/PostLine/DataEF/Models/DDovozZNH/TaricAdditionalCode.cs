namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Doplňkový kód TARIC
    /// </summary>
    [Table("DDovozZNH_TaricAdditionalCode")]
    public class TaricAdditionalCode
    {
        /// <summary>
        /// Primární klíč
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public System.Guid UUID { get; set; }

        /// <summary>
        /// Pořadové číslo
        /// </summary>
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        /// <summary>
        /// Doplňkový kód TARIC
        /// </summary>
        [DisplayName("Doplňkový kód TARIC")]
        public string taricAdditionalCode { get; set; }

        // relations

        /// <summary>
        /// GoodsShipmentItem
        /// </summary>
        public GoodsShipmentItem GoodsShipmentItem { get; set; }
    }
}
