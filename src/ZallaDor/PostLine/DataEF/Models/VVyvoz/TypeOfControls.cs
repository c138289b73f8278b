using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.VVyvoz
{ 
    /// <summary>
    /// Druh kontroly.
    /// </summary>
    [Table("VVyvoz_TypeOfControls")]
    public class TypeOfControls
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
        /// Obsahuje druh provedené kontroly.
        /// </summary>
        [DisplayName("Druh")]
        public string type { get; set; }

        /// <summary>
        /// Text pozitivního, či negativního výpisu z provedené kontroly (resp. text uvedený na vystaveném protokole o kontrole).
        /// </summary>
        [DisplayName("Text")]
        public string text { get; set; }

        /// <summary>
        /// Cudzí kľúč
        /// </summary>
        public VVyvoz VVyvoz { get; set; }
    }
}
