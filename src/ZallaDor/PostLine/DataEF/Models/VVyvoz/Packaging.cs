using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.VVyvoz
{
    /// <summary>
    ///  Balení
    /// </summary>
    [Table("VVyvoz_Packaging")]
    public class Packaging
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
        /// Obsahuje kód pro druh nákladových kusů.
        /// </summary>
        [DisplayName("Druh nákladových kusů")]
        public string typeOfPackages { get; set; }

        /// <summary>
        /// Obsahuje počet nákladových kusů.
        /// </summary>
        [DisplayName("Počet nákladových kusů")]
        public int? numberOfPackages { get; set; }

        /// <summary>
        /// Obsahuje dopravní označení obalu.
        /// </summary>
        [DisplayName("Dopravní označení obalu")]
        public string shippingMarks { get; set; }

        /// <summary>
        /// Cudzí kľúč
        /// </summary>
        public GoodsItem GoodsItem { get; set; }
    }
}
