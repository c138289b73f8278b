namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Přepravní zařízení
    /// </summary>
    [Table("DDovozZNH_TransportEquipment")]
    public class TransportEquipment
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
        /// Identifikační číslo kontejneru
        /// </summary>
        [DisplayName("Identifikační číslo kontejneru")]
        public string containerIdentificationNumber { get; set; }

        /// <summary>
        /// Odkaz na položku zboží
        /// </summary>
        [DisplayName("Odkaz na položku zboží")]
        public List<GoodsReference> GoodsReference { get; set; }

        // relations
        public DDovozZNH DDovozZNH { get; set; }

        /// <summary>
        /// Starts every new instance with an empty GoodsReference list, so goods references can be
        /// added without a null check.
        /// </summary>
        public TransportEquipment()
        {
            // An empty list can mean either that no references are stored or that they were not
            // loaded with the query.
            this.GoodsReference = new List<GoodsReference>();
        }
    }
}
