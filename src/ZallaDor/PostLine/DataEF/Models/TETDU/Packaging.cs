using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.TETDU
{
    /// <summary>
    /// Packaging line of a single goods item. Its only parent is ConsignmentItem, so packaging is
    /// never attached to a house consignment directly. The count is a nullable int, which keeps
    /// "not given" apart from zero packages. The sequence number is stored as given, with nothing
    /// here making it unique.
    /// </summary>
    [Table(name: "TETDU_Packaging")]
    public class Packaging
    {
        /// <inheritdoc cref="Packaging"/>
        [Key, DatabaseGenerated(databaseGeneratedOption: DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        /// <summary>
        /// Pořadové číslo
        /// </summary>
        /// <example>1</example>
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        /// <summary>
        /// Druh nákladových kusů
        /// </summary>
        /// <example>NA</example>
        [DisplayName("Druh nákladových kusů")]
        public string typeOfPackages { get; set; }

        /// <summary>
        /// Počet nákladových kusů
        /// </summary>
        /// <example>5</example>
        [DisplayName("Počet nákladových kusů")]
        public int? numberOfPackages { get; set; }

        /// <summary>
        /// Dopravní označení obalu
        /// </summary>
        /// <example>ABCDEFGHIJK</example>
        [DisplayName("Dopravní označení obalu")]
        public string shippingMarks { get; set; }



        // Reference dat:
        public ConsignmentItem ConsignmentItem { get; set; }

    }
}
