/*
 * An EF entity for a reference to an earlier document, stored in VExs_PreviousDocument as a
 * document type, a reference number and an optional sequence number. It has two parent references,
 * so a previous document can be recorded for the whole VExs record or for a single goods item.
 * ConsignmentItem.PreviousDocument is the item-side collection.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.VExs
{
    [Table("VExs_PreviousDocument")]
    public class PreviousDocument
    {
        ///-----------------------------------------------------------------------------
        /// <summary Identifikační hodnota.>
        ///     
        /// </summary>
        /// <example> 4836cb70-6d74-4799-ae55-a043b6d8734c </example>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID
        { get; set; }

        ///-----------------------------------------------------------------------------
        /// <summary> *0..n </summary>
        /// <example>2</example>
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber
        { get; set; }

        ///-----------------------------------------------------------------------------
        /// <summary>Druh.</summary>
        /// <example>musturovat v gidu</example>
        [DisplayName("Druh")]
        public string type
        { get; set; }

        ///-----------------------------------------------------------------------------
        /// <summary>Referenční číslo.</summary>
        /// <example>BG123</example>
        [DisplayName("Referenční číslo")]
        public string referenceNumber
        { get; set; }

        /// <summary>
        /// Header-level parent, set when the earlier document concerns the whole record.
        /// </summary>
        public VExs VExs
        { get; set; }

        /// <summary>
        /// Item-level parent, the inverse of ConsignmentItem.PreviousDocument.
        /// </summary>
        public ConsignmentItem ConsignmentItem { get; set; }

    }
}
