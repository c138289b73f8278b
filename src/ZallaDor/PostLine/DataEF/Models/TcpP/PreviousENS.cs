/*
 * Defines the TcpP_PreviousENS row, a typed earlier reference attached to a TcpP record. The
 * transport document reference, house consignment sequence number and goods item number point to
 * other data by value only, so no foreign key checks that those numbers exist.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace ZallaDor.PostLine.DataEF.Models.TcpP;


[Table("TcpP_PreviousENS")]
public class PreviousENS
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

    [DisplayName("Referenční číslo přepravního dokladu")]
    public string transportDocumentReferenceNumber { get; set; }

    [DisplayName("Pořadové číslo zásilky")]
    public int? houseConsignmentSequenceNumber { get; set; }

    [DisplayName("Číslo zbožové položky")]
    public int? goodsItemNumber { get; set; }

    public TcpP TcpP { get; set; }
}
