/*
 * Defines the TcpP_DangerousGoods row, one UN number with a nullable sequence number; its
 * ConsignmentItem reference pairs with the item's Commodity_DangerousGoods list as one one-to-many
 * link.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace ZallaDor.PostLine.DataEF.Models.TcpP;

[Table("TcpP_DangerousGoods")]
public class DangerousGoods
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public Guid UUID { get; set; }

    [DisplayName("Pořadové číslo")]
    public int? sequenceNumber { get; set; }

    [DisplayName("OSN číslo")]
    public string UNNumber { get; set; }


    public ConsignmentItem ConsignmentItem { get; set; }
}
