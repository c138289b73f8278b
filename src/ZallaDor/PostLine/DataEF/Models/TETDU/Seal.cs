/*
 * Stores one seal identifier with its sequence number, linked through the TransportEquipment
 * reference to the equipment that carries it.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.TETDU
{
    /// <summary>
    /// Mapped to the prefixed TETDU_Seal table; the Guid key is generated by the database on
    /// insert.
    /// </summary>
    [Table(name: "TETDU_Seal")]
    public class Seal
    {
        /// <inheritdoc cref="Seal"/>
        [Key, DatabaseGenerated(databaseGeneratedOption: DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        /// <summary>
        /// Pořadové číslo
        /// </summary>
        ///<example>3</example>
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        /// <summary>
        /// Identifikátor
        /// </summary>
        ///<example>Seal123</example>
        [DisplayName("Identifikátor")]
        public string identifier { get; set; }
        
        // Reference dat:
        public TransportEquipment TransportEquipment { get; set; }
    }
}
