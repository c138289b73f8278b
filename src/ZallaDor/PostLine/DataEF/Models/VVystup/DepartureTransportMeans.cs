/*
 * Stores one departure transport means (identification type, number and nationality) as a child
 * row of the VVystup entity, keyed by a generated Guid.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace ZallaDor.PostLine.DataEF.Models.VVystup
{
    [Table("VVystup_DepartureTransportMeans")]
    public class DepartureTransportMeans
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
        /// Kept as a nullable integer code, unlike the string-typed identification number and
        /// nationality fields, so a caller has to supply a numeric value here.
        /// </summary>
        [DisplayName("Druh identifikace")]
        public int? typeOfIdentification { get; set; }


        [DisplayName("Identifikační číslo")]
        public string identificationNumber { get; set; }


        [DisplayName("Státní příslušnost")]
        public string nationality { get; set; }

        #region Parent

        public VVystup VVystup { get; set; }

        #endregion

        #region Child


        #endregion
    }
}
