/*
 * Entity Framework entity stored in table VVyvoz_AdditionalReference. It holds one numbered
 * reference, with its kind, reference number and issuing country. Each row can link to a goods
 * item, to a VVyvoz record, or to both.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.VVyvoz
{
    /// <summary>
    /// The Table attribute fixes the table name, so renaming the class does not change the mapping.
    /// </summary>
    [Table("VVyvoz_AdditionalReference")]
    public class AdditionalReference
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public System.Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Druh")]
        public string type { get; set; }  

        [DisplayName("Referenční číslo")]
        public string referenceNumber { get; set; } 

        [DisplayName("Země vydání")]
        public string issuingCountry { get; set; } 

        /// <summary>
        /// Two separate navigations, so EF creates one foreign key for each by convention.
        /// </summary>
        public GoodsItem GoodsItem { get; set; }
        public VVyvoz VVyvoz { get; set; } 
    }
}
