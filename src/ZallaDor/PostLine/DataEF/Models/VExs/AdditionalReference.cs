/*
 * An EF entity for one extra document reference, stored in VExs_AdditionalReference as a document
 * type, a reference number, an issuing country code and an optional sequence number. Like the
 * other optional child rows, it can be attached to a VExs record, to a ConsignmentItem, or to
 * both. The ConsignmentItem end of the link is its AdditionalReference list.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.VExs
{
    /// <summary>
    /// The key is generated on insert, so callers never set UUID. sequenceNumber may be null, and
    /// duplicate or missing numbers within one parent are not rejected by this model.
    /// </summary>
    [Table("VExs_AdditionalReference")]
    public class AdditionalReference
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
        /// <summary>Pořadové číslo.</summary>
        /// <example>1</example> 
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber
        { get; set; }

        ///-----------------------------------------------------------------------------
        /// <summary>Druh.</summary>
        /// <example>musturuj v gidu</example> 
        [DisplayName("Druh")]
        public string type
        { get; set; }

        ///-----------------------------------------------------------------------------
        /// <summary>Referenční číslo.</summary>
        /// <example>BG3634701</example> 
        [DisplayName("Referenční číslo")]
        public string referenceNumber
        { get; set; }

        ///-----------------------------------------------------------------------------
        /// <summary>Země vydání.</summary>
        /// <example>CZ</example> 
        [DisplayName("Země vydání")]
        public string issuingCountry
        { get; set; }



        /// <summary>
        /// Reference to the owning VExs record when the document applies to the whole record.
        /// </summary>
        public VExs VExs
        { get; set; }

        /// <summary>
        /// Reference to the owning goods item. It is the inverse of
        /// ConsignmentItem.AdditionalReference.
        /// </summary>
        public ConsignmentItem ConsignmentItem
        { get; set; }
    }
}
