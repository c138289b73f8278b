/*
 * Defines the TcpP_AdditionalInformation row, a coded text note with a nullable sequence number,
 * which can hang under a consignment item, a house consignment or a TcpP record.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;


namespace ZallaDor.PostLine.DataEF.Models.TcpP;

[Table("TcpP_AdditionalInformation")]
public class AdditionalInformation
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public Guid UUID { get; set; }

    [DisplayName("Pořadové číslo")]
    public int? sequenceNumber { get; set; }

    [DisplayName("Kód")]
    public string code { get; set; }

    [DisplayName("Text")]
    public string text { get; set; }

    /// <summary>
    /// None of these three references has a foreign-key property, so under EF conventions each gets
    /// its own optional shadow key, and nothing here forces exactly one of them to be set.
    /// </summary>
    public ConsignmentItem ConsignmentItem { get; set; }
    public HouseConsignment HouseConsignment { get; set; }
    public TcpP TcpP { get; set; }
}
