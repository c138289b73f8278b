/*
 * An EF entity for one further party in the supply chain, stored in
 * VExs_AdditionalSupplyChainActor as a role code and an identification number, ordered by an
 * optional sequence number. A row can belong to a VExs record, to a ConsignmentItem, or to both.
 * The ConsignmentItem side collects these rows in its AdditionalSupplyChainActor list.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.VExs
{
    [Table("VExs_AdditionalSupplyChainActor")]
    public class AdditionalSupplyChainActor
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
        /// <summary>Role.</summary>
        /// <example>BO</example> 
        [DisplayName("Role")]
        public string role
        { get; set; }

        ///-----------------------------------------------------------------------------
        /// <summary>Identifikační číslo.</summary>
        /// <example>CZ01234567</example> 
        [DisplayName("Identifikační číslo")]
        public string identificationNumber
        { get; set; }




        /// <summary>
        /// Owning VExs record, used when the actor is recorded at header level.
        /// </summary>
        public VExs VExs
        { get; set; }

        /// <summary>
        /// Owning goods item, pairing with ConsignmentItem.AdditionalSupplyChainActor.
        /// </summary>
        public ConsignmentItem ConsignmentItem
        { get; set; }
    }
}
