using Database;
using ZallaDor.PostLine.DataEF.Models.DovozDU.Configurations;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.DovozDU
{
    /// <summary>
    /// Neodepsané řádky v rámci dokladu
    /// </summary>
    [Table("DovozDU_notWrittenOffGoodsItems")]
    public class notWrittenOffGoodsItems
    {
        /// <summary>
        /// Identity key; rows here list items still open in the declaration and are tied only to
        /// it.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        /// <summary>
        /// Pořadové číslo
        /// </summary>
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        /// <summary>
        /// Referenční číslo přepravního dokladu
        /// </summary>
        [DisplayName("Referenční číslo přepravního dokladu")]
        public string transportDocumentNumber { get; set; }

        /// <summary>
        /// Typ přepravního dokladu
        /// </summary>
        [DisplayName("Typ přepravního dokladu")]
        public string transportDocumentType { get; set; }

        /// <summary>
        /// Číslo zbožové položky
        /// </summary>
        [DisplayName("Číslo zbožové položky")]
        public int? goodsItemNumber { get; set; }

        /// <summary>
        /// Číslo položky zboží
        /// </summary>	
        [DisplayName("Číslo položky zboží v rámci deklarace")]
        public int? declarationGoodsItemNumber { get; set; }

        #region NAVIGATION PROPERTIES

        /// <summary>
        /// Parent declaration; goods item numbers are stored as plain values, not as a link to
        /// goodsItem.
        /// </summary>
        public DovozDU DovozDU { get; set; }

        #endregion
    }
}
