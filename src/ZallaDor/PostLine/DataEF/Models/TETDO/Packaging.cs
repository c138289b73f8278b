/*
 * Maps one packaging line of a consignment item to the TETDO_Packaging table: sequence number,
 * package type, number of packages and shipping marks. The ConsignmentItem reference links the
 * line to its item. The counts are nullable, so a value that was never given stays null rather
 * than zero.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.TETDO
{
    [Table("TETDO_Packaging")]
    public class Packaging
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        [DisplayName("Druh nákladových kusů")]
        public string typeOfPackages { get; set; }
        [DisplayName("Počet nákladových kusů")]
        public int? numberOfPackages { get; set; }
        [DisplayName("Dopravní označení obalu")]
        public string shippingMarks { get; set; }

        public ConsignmentItem ConsignmentItem { get; set; }
    }
}
