/*
 * Stores one seal identifier on a transport equipment entry as a child row, keyed by a generated
 * Guid and ordered by sequenceNumber.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace ZallaDor.PostLine.DataEF.Models.VVystup
{
    [Table("VVystup_Seal")]
    public class Seal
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


        [DisplayName("Identifikátor")]
        public string identifier { get; set; }

        #region Parent

        /// <summary>
        /// Owning equipment; TransportEquipment.Seal is the inverse collection, and nothing here
        /// ties the number of rows to numberOfSeals.
        /// </summary>
        public TransportEquipment TransportEquipment { get; set; }

        #endregion

        #region Child


        #endregion
    }
}
