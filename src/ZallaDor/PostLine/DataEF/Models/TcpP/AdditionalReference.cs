/*
 * Defines the TcpP_AdditionalReference row, a typed reference number with a nullable sequence
 * number, reachable from a consignment item, a house consignment or a TcpP record.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;


namespace ZallaDor.PostLine.DataEF.Models.TcpP;

[Table("TcpP_AdditionalReference")]
public class AdditionalReference
{
    /// <summary>
    /// Identity on a Guid key makes EF treat it as generated on add, so a new row needs no UUID set
    /// before saving.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public Guid UUID { get; set; }

    [DisplayName("Pořadové číslo")]
    public int? sequenceNumber { get; set; }

    [DisplayName("Druh")]
    public string type { get; set; }

    [DisplayName("Referenční číslo")]
    public string referenceNumber { get; set; }

    public ConsignmentItem ConsignmentItem { get; set; }
    public HouseConsignment HouseConsignment { get; set; }
    public TcpP TcpP { get; set; }
}
