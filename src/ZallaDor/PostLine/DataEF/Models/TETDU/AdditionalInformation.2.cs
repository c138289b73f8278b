using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.TETDU
{
    /// <summary>
    /// Additional information row with no navigation back to a parent. It is reachable only through
    /// the list on ConsignmentItem. The 35-character limits sit only in the doc comments, because
    /// no StringLength or MaxLength attribute enforces them.
    /// </summary>
    [Table(name: "TETDU_AdditionalInformation")]
    public class AdditionalInformation
    {
        /// <inheritdoc cref="AdditionalInformation"/>
        [Key, DatabaseGenerated(databaseGeneratedOption: DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        /// <summary>
        /// Pořadové číslo
        /// </summary>
        ///<example>1</example>
        [Display(Name = "Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        /// <summary>
        /// Zvláštní záznamy - veřejnoprávní textace
        /// <para>Maximum 35 characters</para>
        /// </summary>
        /// <example>NA12</example>
        [Display(Name = "Kód")]
        public string code { get; set; }

        /// <summary>
        /// Zvláštní záznamy - veřejnoprávní textace
        /// <para>Maximum 35 characters</para>
        /// </summary>
        /// <example>PRYSKYREC</example>
        [Display(Name = "Doplňkové informace")]
        public string complementOfInformation { get; set; }

    }
}
