/*
 * Entity row for the VVystup_AdditionalReference table: a reference's type, number and issuing
 * country, with an optional sequence number, linked to a goods item and to a VVystup record.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace ZallaDor.PostLine.DataEF.Models.VVystup
{
    [Table("VVystup_AdditionalReference")]
    public class AdditionalReference
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public System.Guid UUID { get; set; }

        /// <summary>
        /// This is nullable, so a row can be saved without a position, and any code that sorts by
        /// it must handle null.
        /// </summary>
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Druh")]
        public string type { get; set; }

        [DisplayName("Referenční číslo")]
        public string referenceNumber { get; set; }

        [DisplayName("Země vydání")]
        public string issuingCountry { get; set; }

        public GoodsItem GoodsItem { get; set; }

        public VVystup VVystup { get; set; }
    }
}
