/*
 * Stores one transport equipment entry of the VVystup entity: container number, seal count, and
 * two child collections, seals and goods references, which the constructor creates empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace ZallaDor.PostLine.DataEF.Models.VVystup
{
    [Table("VVystup_TransportEquipment")]
    public class TransportEquipment
    {
        #region Private


        #endregion

        #region Public


        #endregion

        #region Key

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        #endregion


        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }


        [DisplayName("Identifikační číslo kontejneru")]
        public string containerIdentificationNumber { get; set; }


        /// <summary>
        /// The seal count is entered on its own and is not derived from the Seal list.
        /// </summary>
        [DisplayName("Počet závěr")]
        public int? numberOfSeals { get; set; }


        [DisplayName("ZÁVĚRA")]
        public List<Seal> Seal { get; set; }


        [DisplayName("REFERENČNÍ ČÍSLO ZBOŽÍ")]
        public List<GoodsReference> GoodsReference { get; set; }

        #region Parent

        public VVystup VVystup { get; set; }

        #endregion

        #region Child


        #endregion

        /// <summary>
        /// Initialises both collections so new or loaded entries can take Add calls without null
        /// checks.
        /// </summary>
        public TransportEquipment()
        {
            GoodsReference = new List<GoodsReference>();
            Seal = new List<Seal>();
        }
    }
}
