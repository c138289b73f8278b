/*
 * Entity for TcpP_TransportEquipment: one piece of equipment with its container number and seal
 * count. It holds lists of Seal and GoodsReference rows and links to a TcpP and an Incident. The
 * constructor starts both lists empty, so callers can add to them at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.TcpP
{
    //TransportEquipment
    [Table("TcpP_TransportEquipment")]
    public class TransportEquipment
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Identifikační číslo kontejneru")]
        public string containerIdentificationNumber { get; set; }

        /// <summary>
        /// A plain stored value, not computed from the Seal list.
        /// </summary>
        [DisplayName("Počet závěr")]
        public int? numberOfSeals { get; set; }

        [DisplayName("ZÁVĚRA")]
        public List<Seal> Seal { get; set; }

        [DisplayName("REFERENČNÍ ČÍSLO ZBOŽÍ")]
        public List<GoodsReference> GoodsReference { get; set; }        

        public TcpP TcpP { get; set; }
        public Incident Incident { get; set; }

        /// <summary>
        /// EF Core also runs this constructor when it loads rows, so Seal and GoodsReference are
        /// empty rather than null even when a query does not include them.
        /// </summary>
        public TransportEquipment()
        {
            GoodsReference = new List<GoodsReference>();
            Seal = new List<Seal>();
        }
    }
}
