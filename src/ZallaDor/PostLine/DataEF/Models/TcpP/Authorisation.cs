/*
 * Defines the TcpP_Authorisation row, a typed reference number with a nullable sequence number,
 * linked to a TcpP record through its single navigation.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;


namespace ZallaDor.PostLine.DataEF.Models.TcpP;

[Table("TcpP_Authorisation")]
public class Authorisation
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public Guid UUID { get; set; }

    [DisplayName("Pořadové číslo")]
    public int? sequenceNumber { get; set; }

    [DisplayName("Druh")]
    public string type { get; set; }

    [DisplayName("Referenční číslo")]
    public string referenceNumber { get; set; }

    public TcpP TcpP { get; set; }
}
