/*
 * An EF entity for a supporting document, stored in VExs_SupportingDocument with the same fields
 * as PreviousDocument: a type, a reference number and an optional sequence number. It can be
 * linked to the VExs record, to a goods item, or to both. The goods-item side lists these rows in
 * ConsignmentItem.SupportingDocument.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.VExs
{
    /// <summary>
    /// The key is generated on insert. The string fields are not marked required here, so null
    /// values are not rejected by this model.
    /// </summary>
    [Table("VExs_SupportingDocument")]
    public class SupportingDocument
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
        /// Owning VExs record for documents that support the whole record.
        /// </summary>
        public VExs VExs
        { get; set; }

        /// <summary>
        /// Owning goods item, the inverse of ConsignmentItem.SupportingDocument.
        /// </summary>
        public ConsignmentItem ConsignmentItem { get; set; }

    }
}
