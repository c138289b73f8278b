using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.VVyvoz
{ 
    /// <summary>
    /// Vnitrostátni doplňkový kód.
    /// </summary>
    [Table("VVyvoz_NationalAdditionalCode")]
    public class NationalAdditionalCode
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
        /// Obsahuje vnitrostátní doplňkový kód.
        /// </summary>
        [DisplayName("Vnitrostátní doplňkový kód")]
        public string nationalAdditionalCode { get; set; }

        /// <summary>
        /// Cudzí kľúč
        /// </summary>
        public GoodsItem GoodsItem { get; set; }
    }
}
