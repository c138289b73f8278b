/*
 * Stores one reference from a transport equipment entry to a goods item, by item number, as a
 * child row of TransportEquipment.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace ZallaDor.PostLine.DataEF.Models.VVystup
{
    [Table("VVystup_GoodsReference")]
    public class GoodsReference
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


        /// <summary>
        /// Links by the declaration item number, not by a GoodsItem navigation, so the database
        /// does not check that such an item exists.
        /// </summary>
        [DisplayName("Číslo položky zboží")]
        public int? declarationGoodsItemNumber { get; set; }

        #region Parent

        public TransportEquipment TransportEquipment { get; set; }

        #endregion

        #region Child


        #endregion
    }
}
