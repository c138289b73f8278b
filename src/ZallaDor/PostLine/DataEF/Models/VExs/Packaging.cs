/*
 * An EF entity for one packaging line of a goods item, stored in VExs_Packaging. It holds a
 * package type code, a nullable package count, the shipping marks text and an optional sequence
 * number. It belongs to a ConsignmentItem through the reference at the end, which pairs with
 * ConsignmentItem.Packaging.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.VExs
{
    /// <summary>
    /// numberOfPackages is nullable, so a missing count is stored as NULL rather than 0. When three
    /// lines hold 2, NULL and 3, a SQL SUM gives 5, but adding the nullable ints in C# gives null.
    /// </summary>
    [Table("VExs_Packaging")]
    public class Packaging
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
        /// <summary>Druh nákladových kusů</summary>
        /// <example>PK</example>
        [DisplayName("Druh nákladových kusů")]
        public string typeOfPackages
        { get; set; }

        ///-----------------------------------------------------------------------------
        /// <summary>Počet nákladových kusů</summary>
        /// <example> 1 </example>
        [DisplayName("Počet nákladových kusů")]
        public int? numberOfPackages
        { get; set; }

        ///-----------------------------------------------------------------------------
        /// <summary>Dopravní označení obalu</summary>
        /// <example>XXXX-PLINERS-KLZB001O5JXH#1</example>
        [DisplayName("Dopravní označení obalu")]
        public string shippingMarks
        { get; set; }




        /// <summary>
        /// Owning goods item. Packaging has no VExs reference, so it reaches the VExs record only
        /// through this item.
        /// </summary>
        public ConsignmentItem ConsignmentItem
        { get; set; }
    }
}
