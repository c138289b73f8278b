using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.VVyvoz
{
    /// <summary>
    /// Dopravní zařízení (kontejner).
    /// </summary>
    [Table("VVyvoz_TransportEquipment")]
    public class TransportEquipment
    {
        /// <summary>
        /// Primární klíč.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        /// <summary>
        /// Pořadové číslo instance dílčího objektu opakujícího se celku.
        /// </summary>
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        /// <summary>
        /// Identifikační číslo kontejneru
        /// </summary>
        [DisplayName("Identifikační číslo kontejneru")]
        public string containerIdentificationNumber { get; set; }

        /// <summary>
        /// Počet závěr.
        /// </summary>
        [DisplayName("Počet závěr")]
        public int? numberOfSeals { get; set; }

        /// <summary>
        /// Závěry.
        /// </summary>
        [DisplayName("ZÁVĚRA")]
        public List<Seal> Seal { get; set; }

        /// <summary>
        /// Referenční čísla zboží.
        /// </summary>
        [DisplayName("REFERENČNÍ ČÍSLO ZBOŽÍ")]
        public List<GoodsReference> GoodsReference { get; set; }

        /// <summary>
        /// Cudzí kľúč
        /// </summary>
        public VVyvoz VVyvoz { get; set; }

        /// <summary>
        /// Default konstructor
        /// </summary>
        public TransportEquipment() 
        {
            // Both lists start empty so that seals and goods references can be added directly to a
            // new container. Nothing in this class ties numberOfSeals to Seal.Count. The count is
            // stored as its own nullable value, so a record may hold numberOfSeals 3 with no seal
            // rows, or two seal rows with numberOfSeals left null. A consumer that needs the two
            // to agree has to check that itself.
            this.GoodsReference = new List<GoodsReference>();
            // GoodsReference rows point back to goods items only through
            // declarationGoodsItemNumber, not through a foreign key to GoodsItem. If goods items
            // are renumbered, the references held under this container are not updated
            // automatically.
            this.Seal = new List<Seal>();
        }
    }
}
