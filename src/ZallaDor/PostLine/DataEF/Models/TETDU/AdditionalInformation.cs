/*
 * Entity for table TETDU_AdditionalInformation holding a code and text with an optional sequence
 * number, tied to a ConsignmentItem and a TETDU.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.TETDU
{
  [Table("TETDU_AdditionalInformation")]
  public class AdditionalInformation
  {
    /// <summary>
    /// Identity generation makes the database assign this Guid on insert.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public Guid UUID { get; set; }

    [DisplayName("Pořadové číslo")]
    public Int32? sequenceNumber { get; set; }

    [DisplayName("Kód")]
    public string code { get; set; }

    [DisplayName("Text")]
    public string text { get; set; }

    public ConsignmentItem ConsignmentItem { get; set; }
    public TETDU TETDU { get; set; }
  }
}
