/*
 * An Entity Framework model for one coded remark, stored in table VExs_AdditionalInformation as an
 * optional sequence number, a code and a free text. A remark can hang from a VExs record, from a
 * ConsignmentItem, or from both, through the two reference navigations at the end of the class.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.VExs
{
    /// <summary>
    /// UUID is the key and is marked database-generated, so new remarks are added without assigning
    /// it. sequenceNumber is nullable, and nothing here keeps it unique within a parent.
    /// </summary>
    [Table("VExs_AdditionalInformation")]
    public class AdditionalInformation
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
        /// <summary>Kód.</summary>
        /// <example>ND4</example> 
        [DisplayName("Kód")]
        public string code
        { get; set; }

        ///-----------------------------------------------------------------------------
        /// <summary>Text.</summary>
        /// <example>PAPIRESNE ZASILKY</example> 
        [DisplayName("Text")]
        public string text
        { get; set; }


        /// <summary>
        /// Header-level owner of the remark. The class has no foreign-key property, so the link
        /// column comes from how EF maps this relationship.
        /// </summary>
        public VExs VExs
        { get; set; }

        /// <summary>
        /// Item-level owner. It pairs with ConsignmentItem.AdditionalInformation, the only list of
        /// this type on that class.
        /// </summary>
        public ConsignmentItem ConsignmentItem
        { get; set; }
    }
}
