/*
 * Entity for table DovozPN_transportEquipment: a container number, packed status, declared seal
 * count and the seal rows themselves, linked to a consignment, goods item or house-level
 * consignment. The constructor creates the seal list empty, and each seal refers back through
 * seal.transportEquipment.
 */
using ZallaDor.PostLine.DataEF.Models.SDv1;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.DovozPN
{
    [Table("DovozPN_transportEquipment")]

    public class transportEquipment
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }


        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Identifikační číslo kontejneru")]
        public string containerIdentificationNumber { get; set; }

        [DisplayName("Status naplnění kontejneru")]
        public string containerPackedStatus { get; set; }

        /// <summary>
        /// Stored as its own nullable column and not derived from the seal list. For example,
        /// numberOfSeals can be 2 while the list holds 3 entries unless calling code keeps them
        /// equal.
        /// </summary>
        [DisplayName("Počet závěr")]
        public int? numberOfSeals { get; set; }

        /// <summary>
        /// One-to-many with seal; EF adds loaded seals to the list the constructor creates.
        /// </summary>
        [DisplayName("ZÁVĚRA")]
        public List<seal> seal { get; set; }
        /// <summary>
        /// Three optional parents, each mapped by a shadow foreign key column.
        /// </summary>
        public consignment consignment { get; set; }
        public goodsItem goodsItem { get; set; }
        public consignmentHouseLevel consignmentHouseLevel { get; set; }

        public transportEquipment()
        {
            seal = new List<DataEF.Models.DovozPN.seal>();
            
        }
    }
}
