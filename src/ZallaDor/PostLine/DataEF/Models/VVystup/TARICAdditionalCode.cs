/*
 * Stores one TARIC additional code for a goods item as a child row, reached from
 * GoodsItem.Commodity_CommodityCode_TARICAdditionalCode.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace ZallaDor.PostLine.DataEF.Models.VVystup
{
    [Table("VVystup_TARICAdditionalCode")]
    public class TARICAdditionalCode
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
        /// Nullable position among the item's TARIC codes; since the Guid key carries no order, the
        /// sequence is read only by sorting on this.
        /// </summary>
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }


        [DisplayName("Doplňkový kód TARIC")]
        public string taricAdditionalCode { get; set; }

        #region Parent

        public GoodsItem GoodsItem { get; set; }

        #endregion

        #region Child


        #endregion
    }
}
