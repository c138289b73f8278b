/*
 * Stores one national additional commodity code for a goods item as a child row, reached from
 * GoodsItem.Commodity_CommodityCode_NationalAdditionalCode.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace ZallaDor.PostLine.DataEF.Models.VVystup
{
    [Table("VVystup_NationalAdditionalCode")]
    public class NationalAdditionalCode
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
        /// Nullable position among the item's codes; the generated Guid key gives no order, so
        /// reading the codes in sequence means sorting on this.
        /// </summary>
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }


        [DisplayName("Vnitrostátní doplňkový kód")]
        public string nationalAdditionalCode { get; set; }

        #region Parent

        public GoodsItem GoodsItem { get; set; }

        #endregion

        #region Child


        #endregion
    }
}
