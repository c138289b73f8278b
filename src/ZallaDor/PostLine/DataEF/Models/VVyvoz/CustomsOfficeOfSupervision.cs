/*
 * Entity Framework entity stored in table VVyvoz_CustomsOfficeOfSupervision. It holds one
 * supervising customs office reference number, and it can attach to a VVyvoz record through either
 * of two independent relationships.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.VVyvoz
{
    [Table("VVyvoz_CustomsOfficeOfSupervision")]
    public class CustomsOfficeOfSupervision
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }       

        [DisplayName("Referenční číslo celního úřadu dohledu")]
        public string referenceNumber { get; set; } 

    
        /// <summary>
        /// Both foreign keys are nullable, so a row may belong to either relationship, to both, or
        /// to neither.
        /// </summary>
        public Guid? GoodsShipment_AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervisionId { get; set; }
        public Guid? AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervisionId { get; set; }

        /// <summary>
        /// The ForeignKey strings must match the key property names exactly. Renaming a property
        /// without updating its string breaks the pairing.
        /// </summary>
        [ForeignKey("GoodsShipment_AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervisionId")]
        public VVyvoz GoodsShipment_AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervision { get; set; }
        [ForeignKey("AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervisionId")]
        public VVyvoz AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervision { get; set; }
    
    }
}
