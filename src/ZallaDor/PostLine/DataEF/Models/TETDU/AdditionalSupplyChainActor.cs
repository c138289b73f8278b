/*
 * Entity for table TETDU_AdditionalSupplyChainActor that records a role and an identification
 * number with an optional sequence number, with navigations to a ConsignmentItem, a
 * HouseConsignment and a TETDU.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.TETDU
{
  [Table("TETDU_AdditionalSupplyChainActor")]
  public class AdditionalSupplyChainActor
  {
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public Guid UUID { get; set; }

    [DisplayName("Pořadové číslo")]
    public Int32? sequenceNumber { get; set; }

    [DisplayName("Role")]
    public string role { get; set; }

    [DisplayName("Identifikační číslo")]
    public string identificationNumber { get; set; }

    /// <summary>
    /// By EF Core convention, each navigation gets its own foreign key column.
    /// </summary>
    public ConsignmentItem ConsignmentItem { get; set; }
    public HouseConsignment HouseConsignment { get; set; }
    public TETDU TETDU { get; set; }
  }
}
