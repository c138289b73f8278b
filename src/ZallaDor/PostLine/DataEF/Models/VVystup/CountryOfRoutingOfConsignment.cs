/*
 * Stores one country on a consignment's routing as its own row, linked only to the VVystup entity
 * and ordered within it by sequenceNumber.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace ZallaDor.PostLine.DataEF.Models.VVystup
{
    [Table("VVystup_CountryOfRoutingOfConsignment")]
    public class CountryOfRoutingOfConsignment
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


        /// <summary>
        /// The Guid key carries no order, so this nullable number is the only way to read the
        /// countries back in sequence.
        /// </summary>
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }


        [DisplayName("Země")]
        public string country { get; set; }


        #region Parent

        public VVystup VVystup { get; set; }

        #endregion

        #region Child


        #endregion
    }
}
