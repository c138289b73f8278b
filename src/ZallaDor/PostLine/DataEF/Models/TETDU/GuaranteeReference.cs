using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.TETDU
{
    /// <summary>
    /// Guarantee reference row of a TETDU declaration. The key is a Guid marked as
    /// database-generated, so it is filled in on insert, and each row points back to at most one
    /// TETDU through the navigation below. The amounts are nullable decimals, so an absent value
    /// stays null instead of becoming zero.
    /// </summary>
    [Table(name: "TETDU_GuaranteeReference")]
    public class GuaranteeReference
    {
        /// <inheritdoc cref="GuaranteeReference"/>
        [Key, DatabaseGenerated(databaseGeneratedOption: DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        /// <summary>
        /// Pořadové číslo
        /// </summary>
        /// <example>1</example>
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        /// <summary>
        /// Referenční číslo jistoty
        /// </summary>
        [DisplayName("Referenční číslo jistoty (GRN)")]
        public string GRN { get; set; }

        /// <summary>
        /// Přístupový kód
        /// </summary>
        [DisplayName("Přístupový kód")]
        public string accessCode { get; set; }

        /// <summary>
        /// Částka, která má být zajištěna
        /// </summary>
        [DisplayName("Částka, která má být zajištěna")]
        public decimal? amountToBeCovered { get; set; }

        /// <summary>
        /// Měna
        /// </summary>
        /// <example>CZK</example>
        [DisplayName("Měna")]
        public string currency { get; set; }

        /// <summary>
        /// Hodnota záručního dokladu
        /// </summary>
        [DisplayName("Hodnota záručního dokladu")]
        public decimal? amount { get; set; }



        // Reference dat:
        public TETDU TETDU { get; set; }

    }
}
