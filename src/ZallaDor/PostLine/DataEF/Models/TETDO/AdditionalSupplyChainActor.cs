/*
 * Entity row for table TETDO_AdditionalSupplyChainActor. It names a party by role and
 * identification number, with an optional sequence number, and it can attach to a TETDO, a
 * HouseConsignment or a ConsignmentItem.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.TETDO
{
    [Table("TETDO_AdditionalSupplyChainActor")]
    public class AdditionalSupplyChainActor
    {
        /// <summary>
        /// The database assigns this Guid on insert.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        [DisplayName("Role")]
        public string role { get; set; }
        [DisplayName("Identifikační číslo")]
        public string identificationNumber { get; set; }

        /// <summary>
        /// Navigation links default to null, and none is required here.
        /// </summary>
        public TETDO TETDO { get; set; } = null;
        public HouseConsignment HouseConsignment { get; set; } = null;
        public ConsignmentItem ConsignmentItem { get; set; } = null;
    }
}
