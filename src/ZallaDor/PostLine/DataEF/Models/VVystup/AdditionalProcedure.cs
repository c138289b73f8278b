/*
 * Entity row for the VVystup_AdditionalProcedure table holding one additionalProcedure string and
 * an optional sequence number; it links only to a goods item and has no VVystup reference.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace ZallaDor.PostLine.DataEF.Models.VVystup
{
    [Table("VVystup_AdditionalProcedure")]
    public class AdditionalProcedure
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public System.Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Upřesnění režimu")]
        public string additionalProcedure { get; set; }

        public GoodsItem GoodsItem { get; set; }
    }
}
