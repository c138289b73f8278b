using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.VVyvoz
{ 
    /// <summary>
    /// TARIC Additional Code
    /// </summary>
    [Table("VVyvoz_TARICAdditionalCode")]
    public class TARICAdditionalCode
    {
        /// <summary>
        /// Primární klíč.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        /// <summary>
        /// Pořadové číslo instance dílčího objektu opakujícího se celku.
        /// </summary>
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        /// <summary>
        /// Doplňkový kód TARIC.
        /// </summary>
        [DisplayName("Doplňkový kód TARIC")]
        public string taricAdditionalCode { get; set; }

        /// <summary>
        /// Cudzí kľúč
        /// </summary>
        public GoodsItem GoodsItem { get; set; }
    }
}
