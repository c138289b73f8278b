/*
 * Maps one TETDO_TransportEquipment row: a Guid key generated on add, nullable scalar columns, a
 * Seal child list, and a TETDO reference that EF Core pairs with
 * TETDO.Consignment_TransportEquipment as one relationship.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.TETDO
{
    [Table("TETDO_TransportEquipment")]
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
        /// Stored separately from Seal, so it can differ from Seal.Count unless the writer keeps
        /// them in step.
        /// </summary>
        [DisplayName("Počet závěr")]
        public int? numberOfSeals { get; set; }


        [DisplayName("ZÁVĚRA")]
        public List<Seal> Seal { get; set; }


        public TETDO TETDO { get; set; }


        public TransportEquipment()
        {
            this.Seal = new List<Seal>();
        }
    }
}
