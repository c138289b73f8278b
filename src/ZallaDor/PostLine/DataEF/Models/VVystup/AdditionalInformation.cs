/*
 * Entity row for the VVystup_AdditionalInformation table: an optional sequence number plus a code
 * and a text, linked to a goods item and to a VVystup record.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace ZallaDor.PostLine.DataEF.Models.VVystup
{
    [Table("VVystup_AdditionalInformation")]
    public class AdditionalInformation
    {
        /// <summary>
        /// The database generates this Guid key when the row is inserted, so callers do not assign
        /// it.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public System.Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Kód")]
        public string code { get; set; }

        [DisplayName("Text")]
        public string text { get; set; }

        public GoodsItem GoodsItem { get; set; }

        public VVystup VVystup { get; set; }
    }
}
