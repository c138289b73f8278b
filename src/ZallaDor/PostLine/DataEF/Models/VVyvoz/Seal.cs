using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.VVyvoz
{
    /// <summary>
    /// Závěra
    /// </summary>
    [Table("VVyvoz_Seal")]
    public class Seal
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
        /// Identifikátor závěry.
        /// </summary>
        [DisplayName("Identifikátor")]
        public string identifier { get; set; }

        /// <summary>
        /// Cudzí kľúč
        /// </summary>
        public TransportEquipment TransportEquipment { get; set; }
    }
}
