/*
 * Maps one supporting document to the TETDO_SupportingDocument table: type, reference number,
 * document line item number and extra information. Like PreviousDocument, it has references to a
 * TETDO, a house consignment and a consignment item, so one table holds supporting documents from
 * each of those levels.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.TETDO
{
    [Table("TETDO_SupportingDocument")]
    public class SupportingDocument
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
        [DisplayName("Pořadové číslo řádku dokumentu")]
        public int? documentLineItemNumber { get; set; }
        [DisplayName("Doplňkové informace")]
        public string complementOfInformation { get; set; }

        public TETDO TETDO { get; set; }
        public HouseConsignment HouseConsignment { get; set; }
        public ConsignmentItem ConsignmentItem { get; set; }
    }
}
