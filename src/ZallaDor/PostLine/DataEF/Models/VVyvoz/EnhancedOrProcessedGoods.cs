/*
 * Entity Framework entity stored in table VVyvoz_EnhancedOrProcessedGoods. It holds a commodity
 * code, a description and a yield for processed goods, and it can hang off a VVyvoz record through
 * two separate nullable relationships.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.VVyvoz
{
    [Table("VVyvoz_EnhancedOrProcessedGoods")]
    public class EnhancedOrProcessedGoods
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }      

        [DisplayName("Zbožový kód")]
        public string commodityCode { get; set; } 

        [DisplayName("Popis")]
        public string description { get; set; } 

        /// <summary>
        /// The yield is kept as a string, so any numeric parsing or validation happens outside this
        /// class.
        /// </summary>
        [DisplayName("Výtěžnost")]
        public string yieldValue { get; set; }
        

        /// <summary>
        /// Nullable keys let a row belong to one relationship, to both, or to neither.
        /// </summary>
        public Guid? GoodsShipment_AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoodsId { get; set; }
        public Guid? AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoodsId { get; set; }

        /// <summary>
        /// Each ForeignKey string names the key property above it. The two must change together.
        /// </summary>
        [ForeignKey("GoodsShipment_AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoodsId")]
        public VVyvoz GoodsShipment_AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods { get; set; }
        [ForeignKey("AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoodsId")]
        public VVyvoz AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods { get; set; }
    }
}
