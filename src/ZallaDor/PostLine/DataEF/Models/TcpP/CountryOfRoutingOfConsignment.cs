/*
 * Defines the TcpP_CountryOfRoutingOfConsignment row, one country tied to a TcpP record. Its
 * nullable sequenceNumber is the only stored position, because loaded rows come back in no
 * guaranteed order.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;


namespace ZallaDor.PostLine.DataEF.Models.TcpP;

[Table("TcpP_CountryOfRoutingOfConsignment")]
public class CountryOfRoutingOfConsignment
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public Guid UUID { get; set; }

    [DisplayName("Pořadové číslo")]
    public int? sequenceNumber { get; set; }

    [DisplayName("Země")]
    public string country { get; set; }


    public TcpP TcpP { get; set; }
}
