using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.VVyvoz
{ 
    /// <summary>
    /// Požadovaný doklad.
    /// </summary>
    [Table("VVyvoz_RequestedDocument")]
    public class RequestedDocument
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
        /// Druh dokumentu.
        /// </summary>
        [DisplayName("Druh dokumentu")]
        public string documentType { get; set; }

        /// <summary>
        /// Doplňující popis dokladu.
        /// </summary>
        [DisplayName("Popis")]
        public string description { get; set; }

        /// <summary>
        /// Cudzí kľúč
        /// </summary>
        public VVyvoz VVyvoz { get; set; }
    }
}
