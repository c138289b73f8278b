/*
 * Stores one packaging line of a goods item: package type, count and shipping marks, with a
 * generated Guid key and a sequence number.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace ZallaDor.PostLine.DataEF.Models.VVystup
{
    [Table("VVystup_Packaging")]
    public class Packaging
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


        [DisplayName("Druh nákladových kusů")]
        public string typeOfPackages { get; set; }


        /// <summary>
        /// Package count is a nullable integer, so an unstated count stays NULL and is not confused
        /// with zero packages.
        /// </summary>
        [DisplayName("Počet nákladových kusů")]
        public int? numberOfPackages { get; set; }


        [DisplayName("Dopravní označení obalu")]
        public string shippingMarks { get; set; }

        #region Parent

        public GoodsItem GoodsItem { get; set; }

        #endregion

        #region Child


        #endregion
    }
}
