/*
 * An EF entity for one seal on a piece of transport equipment, stored in VExs_Seal as an
 * identifier and an optional sequence number.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.VExs
{
    [Table("VExs_Seal")]
    public class Seal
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
        /// <example> 2 </example>
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber
        { get; set; }

        ///-----------------------------------------------------------------------------
        /// <summary>Identifikátor.</summary>
        /// <example>123</example> 
        [DisplayName("Identifikátor")]
        public string identifier
        { get; set; }


        /// <summary>
        /// The parent is TransportEquipment, and this reference pairs with its Seal list.
        /// TransportEquipment.numberOfSeals is stored on its own and is not computed from these
        /// rows, so nothing shown stops numberOfSeals being 2 while only one Seal row exists.
        /// </summary>
        public TransportEquipment TransportEquipment
        { get; set; }
    }
}
