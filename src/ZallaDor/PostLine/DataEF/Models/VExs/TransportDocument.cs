/*
 * An EF entity for a transport document reference, stored in VExs_TransportDocument as a type, a
 * reference number and an optional sequence number.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.VExs
{
    [Table("VExs_TransportDocument")]
    public class TransportDocument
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
        /// <example> 1</example>
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber
        { get; set; }

        ///-----------------------------------------------------------------------------
        /// <summary>Druh.</summary>
        /// <example> xxx </example>
        [DisplayName("Druh")]
        public string type
        { get; set; }

        ///-----------------------------------------------------------------------------
        /// <summary>Referenční číslo.</summary>
        /// <example> xxx </example>
        [DisplayName("Referenční číslo")]
        public string referenceNumber
        { get; set; }




        /// <summary>
        /// The only parent is the VExs record. PreviousDocument and SupportingDocument have the
        /// same fields, but unlike them a transport document cannot be attached to a single
        /// ConsignmentItem.
        /// </summary>
        public VExs VExs
        { get; set; }

    }
}
