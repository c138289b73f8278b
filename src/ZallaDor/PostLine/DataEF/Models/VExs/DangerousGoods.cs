/*
 * An EF entity for one dangerous-goods entry of a goods item, stored in VExs_DangerousGoods as a
 * UN number and an optional sequence number.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.VExs
{
    [Table("VExs_DangerousGoods")]
    public class DangerousGoods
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
        /// <summary>OSN číslo.</summary>
        /// <example>1234</example> 
        [DisplayName("OSN číslo")]
        public string UNNumber
        { get; set; }

        /// <summary>
        /// The only parent is ConsignmentItem, and this reference pairs with its
        /// Commodity_DangerousGoods list. UNNumber is a string, so a value such as 0123 keeps its
        /// leading zero.
        /// </summary>
        public ConsignmentItem ConsignmentItem
        { get; set; }
    }
}
