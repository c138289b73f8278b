using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.TETDU
{
    /// <summary>
    /// Additional reference row. Unlike the other entities in this folder it labels fields with
    /// Display(Name) rather than DisplayName, so code that reads labels must handle both
    /// attributes.
    /// </summary>
    [Table(name: "TETDU_AdditionalReference")]
    public class AdditionalReference
    {
        /// <inheritdoc cref="AdditionalReference"/>
        [Key, DatabaseGenerated(databaseGeneratedOption: DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        /// <summary>
        /// Pořadové číslo
        /// </summary>
        /// <example>1</example>
        [Display(Name = "Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        /// <summary>
        /// Druh referenčně evidenčního dokladu
        /// <para>Example: 930, 705</para>
        /// <para>See codelist of TP: 2.1) Druh DEDu (type)</para>
        /// </summary>
        /// <example>930</example>
        [Display(Name = "Druh")]
        public string type { get; set; }

        /// <summary>
        /// Referenční číslo
        /// </summary>
        [Display(Name = "Referenční číslo")]
        public string referenceNumber { get; set; }



        // Reference dat:
        public ConsignmentItem ConsignmentItem { get; set; }
        /// <summary>
        /// Same pattern as SupportingDocument: a row can sit under a goods item, a house
        /// consignment or the declaration.
        /// </summary>
        public HouseConsignment HouseConsignment { get; set; }
        /// <summary>
        /// No rule here makes these parents mutually exclusive.
        /// </summary>
        public TETDU TETDU { get; set; }

    }
}
