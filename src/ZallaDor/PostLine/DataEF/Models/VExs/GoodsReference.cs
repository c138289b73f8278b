/*
 * An EF entity that names a goods item carried in a piece of transport equipment, stored in
 * VExs_GoodsReference as a goods item number and an optional sequence number.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.VExs
{
    [Table("VExs_GoodsReference")]
    public class GoodsReference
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
        /// <example> 5 </example>
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber
        { get; set; }

        ///-----------------------------------------------------------------------------
        /// <summary>Číslo položky zboží</summary>
        /// <example> 1</example>
        [DisplayName("Číslo položky zboží")]
        public int? declarationGoodsItemNumber
        { get; set; }



        /// <summary>
        /// The parent is TransportEquipment, and this reference pairs with its GoodsReference list.
        /// The goods item is identified only by the integer declarationGoodsItemNumber, not by a
        /// navigation, so the database does not check that an item with that number exists.
        /// </summary>
        public TransportEquipment TransportEquipment
        { get; set; }

    }
}
