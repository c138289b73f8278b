using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.TETDU
{
    /// <summary>
    /// Recorded difference within a TETDU declaration. Each row holds one element path and its old
    /// and new values as plain strings, whatever the original data type. A missing value stays
    /// null, not an empty string.
    /// </summary>
    [Table(name: "TETDU_Difference")]
    public class Difference
    {
        /// <inheritdoc cref="Difference"/>
        [Key, DatabaseGenerated(databaseGeneratedOption: DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        /// <summary>
        /// Pořadové číslo
        /// </summary>
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        /// <summary>
        /// Typ změny
        /// </summary>
        [DisplayName("Typ změny")]
        public string type { get; set; }

        /// <summary>
        /// Označení elementu
        /// </summary>
        [DisplayName("Označení elementu")]
        public string path { get; set; }

        /// <summary>
        /// Původní hodnota
        /// </summary>
        [DisplayName("Původní hodnota")]
        public string oldValue { get; set; }

        /// <summary>
        /// Nová hodnota
        /// </summary>
        [DisplayName("Nová hodnota")]
        public string newValue { get; set; }

        // Reference dat:
        public TETDU TETDU { get; set; }
    }
}
