/*
 * Entity for one goods item of a write-off request that belongs to a WriteOffRequestOperation. It
 * keeps the three parts of the commodity code in separate columns and its previous documents as a
 * child list. The full commodity code is computed when read and has no column of its own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace ZallaDor.PostLine.DataEF.Models.DDovozCP
{
    [Table("DDovozCP_WriteOffRequestItem")]
    public class WriteOffRequestItem
    {
        /// <summary>
        /// Joins the parts in fixed order with no separator. For example, "123456", "78" and "90"
        /// give "1234567890". A null part adds nothing to the result.
        /// </summary>
        [NotMapped]
        public string CommodityCode
        {
            get
            {
                return this.CommodityCode_harmonizedSystemSubheadingCode + this.CommodityCode_combinedNomenclatureCode + this.CommodityCode_taricCode;
            }
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }
        [DisplayName("Číslo položky zboží v rámci deklarace")]
        public int? declarationGoodsItemNumber { get; set; }
        [DisplayName("Předchozí režim")]
        public string? previousProcedure { get; set; }

        [DisplayName("Kód položky harmonizovaného systému (Zbožový kód)")]
        public string CommodityCode_harmonizedSystemSubheadingCode { get; set; }
        [DisplayName("Kód kombinované nomenklatury (Zbožový kód)")]
        public string CommodityCode_combinedNomenclatureCode { get; set; }
        [DisplayName("Kód TARIC (Zbožový kód)")]
        public string CommodityCode_taricCode { get; set; }

        [DisplayName("Předchozí doklad")]
        public List<PreviousDocument> PreviousDocument { get; set; }

        public WriteOffRequestOperation WriteOffRequestOperation { get; set; }
        /// <summary>
        /// Starts the list empty, so documents can be added before the first save without a null
        /// check.
        /// </summary>
        public WriteOffRequestItem()
        {
            this.PreviousDocument = new List<PreviousDocument>();
        }
    }
}
