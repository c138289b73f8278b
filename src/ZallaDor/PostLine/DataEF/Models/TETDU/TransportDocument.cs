/*
 * Defines the TransportDocument row, mapped through attributes rather than a configuration class,
 * with optional links to a consignment item, a house consignment and a TETDU record.
 */
namespace ZallaDor.PostLine.DataEF.Models.TETDU;

using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

[Table("TETDU_TransportDocument")]
public class TransportDocument
{
    /// <summary>
    /// Identity on a Guid marks the key as value-generated when the row is inserted.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public Guid UUID { get; set; }

    [DisplayName("Pořadové číslo")]
    public int? sequenceNumber { get; set; }

    [DisplayName("Druh")]
    public string? type { get; set; }

    [DisplayName("Referenční číslo")]
    public string? referenceNumber { get; set; }

    //FK
    public ConsignmentItem? ConsignmentItem { get; set; }

    //FK    
    public HouseConsignment? HouseConsignment { get; set; }

    //FK
    public TETDU? TETDU { get; set; }

}
