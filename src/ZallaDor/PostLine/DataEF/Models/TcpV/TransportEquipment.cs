/*
 * Models transport equipment, holding a container number, a seal count and child lists of seals
 * and goods references, and linking back to a TcpV and an incident.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.TcpV {
    [Table("TcpV_TransportEquipment")]
    public class TransportEquipment {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public System.Guid UUID { get; set; }
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        [DisplayName("Identifikační číslo kontejneru")]
        public string containerIdentificationNumber { get; set; }
        /// <summary>
        /// numberOfSeals is stored on its own, and nothing here keeps it equal to the number of
        /// items in Seal.
        /// </summary>
        [DisplayName("Počet závěr")]
        public int? numberOfSeals { get; set; }
        [DisplayName("ZÁVĚRA")]
        public List<Seal> Seal { get; set; }
        [DisplayName("REFERENČNÍ ČÍSLO ZBOŽÍ")]
        public List<GoodsReference> GoodsReference { get; set; }

        public TcpV TcpV { get; set; }
        public Incident Incident { get; set; }

        /// <summary>
        /// Both lists start empty, so code can add to them on a newly built instance without first
        /// checking for null.
        /// </summary>
        public TransportEquipment() {
            GoodsReference = new List<GoodsReference>();
            Seal = new List<Seal>();

        }

    }
}
