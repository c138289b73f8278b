/*
 * Defines the TransportEquipment row: a container with its seal count and seal list, linked to an
 * optional TETDU parent.
 */
namespace ZallaDor.PostLine.DataEF.Models.TETDU;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

/// <summary>
/// Пакет транспортов и оборудований
/// </summary>
[Table("TETDU_TransportEquipment")]
public class TransportEquipment
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public Guid UUID { get; set; }

    [DisplayName("Pořadové číslo")]
    public int? sequenceNumber { get; set; }

    [DisplayName("Identifikační číslo kontejneru")]
    public string? containerIdentificationNumber { get; set; }
        
    /// <summary>
    /// numberOfSeals is stored on its own, and nothing here keeps it equal to Seal.Count.
    /// </summary>
    [DisplayName("Počet závěr")]
    public int? numberOfSeals { get; set; }
        
    /// <summary>
    /// The list starts empty so that seals can be added without a null check.
    /// </summary>
    [DisplayName("ZÁVĚRA")]
    public List<Seal>? Seal { get; set; } = new List<Seal>();

    //FK
    public TETDU? TETDU { get; set; }

}
