/*
 * Stores one UN number for a goods item's dangerous goods as a child row, reached from
 * GoodsItem.Commodity_DangerousGoods.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace ZallaDor.PostLine.DataEF.Models.VVystup
{
    [Table("VVystup_DangerousGoods")]
    public class DangerousGoods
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


        [DisplayName("OSN číslo")]
        public string UNNumber { get; set; }

        #region Parent

        /// <summary>
        /// Owning goods item; its Commodity_DangerousGoods list is the inverse side, with the
        /// foreign key created by convention.
        /// </summary>
        public GoodsItem GoodsItem { get; set; }

        #endregion

        #region Child


        #endregion
    }
}
