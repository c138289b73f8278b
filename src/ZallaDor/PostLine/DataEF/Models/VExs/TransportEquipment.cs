/*
 * An EF entity for a container or other transport equipment, stored in VExs_TransportEquipment
 * with a container identification number, a seal count and an optional sequence number. It owns
 * two child collections. Seal rows hold the individual seals. GoodsReference rows name, by goods
 * item number, which ConsignmentItem entries travel in this equipment. The equipment hangs from a
 * VExs record through the reference at the end of the class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.VExs
{
    /// <summary>
    /// Both child lists start empty rather than null, so new equipment can take seals and goods
    /// references at once. After a query they hold rows only if those children were loaded.
    /// </summary>
    [Table("VExs_TransportEquipment")]
    public class TransportEquipment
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
        /// <summary>Identifikační číslo kontejneru.</summary>
        /// <example>LKLKKLKLKLKL</example>
        [DisplayName("Identifikační číslo kontejneru")]
        public string containerIdentificationNumber
        { get; set; }

        ///-----------------------------------------------------------------------------
        /// <summary>Počet závěr.</summary>
        /// <example>2</example>
        [DisplayName("Počet závěr")]
        public int? numberOfSeals
        { get; set; }

        ///-----------------------------------------------------------------------------
        /// <summary> ZÁVĚRA (seal)</summary>
        [DisplayName("ZÁVĚRA")]
        public List<Seal> Seal
        { get; set; } = new List<Seal>();

        ///-----------------------------------------------------------------------------
        /// <summary> REFERENČNÍ ČÍSLO ZBOŽÍ (goodsReference)</summary>
        [DisplayName("REFERENČNÍ ČÍSLO ZBOŽÍ")]
        public List<GoodsReference> GoodsReference
        { get; set; } = new List<GoodsReference>();


        /// <summary>
        /// Owning VExs record. Equipment has no direct link to ConsignmentItem, only the item
        /// numbers held in GoodsReference.
        /// </summary>
        public VExs VExs
        { get; set; }


    }
}
