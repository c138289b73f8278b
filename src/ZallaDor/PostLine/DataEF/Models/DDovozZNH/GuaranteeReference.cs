/*
 * Maps one guarantee reference to the DDovozZNH_GuaranteeReference table as a child of Guarantee.
 * It pairs with Guarantee.GuaranteeReference through the Guarantee back-reference below.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH {
    [Table("DDovozZNH_GuaranteeReference")]
    public class GuaranteeReference {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("GRN")]
        public string GRN { get; set; }

        [DisplayName("Přístupový kód")]
        public string accessCode { get; set; }

        [DisplayName("Kód měny")]
        public string currencyCode { get; set; }

        /// <summary>
        /// All amounts here are nullable decimals, so an absent value stays null instead of turning
        /// into zero.
        /// </summary>
        [DisplayName("Částka, která má být zajištěna")]
        public decimal? amountToBeCovered { get; set; }

        [DisplayName("Označení jiných druhů zajištění")]
        public string otherGuaranteeReference { get; set; }

        /// <summary>
        /// The part before the underscore names the group that the label shows in parentheses.
        /// </summary>
        [DisplayName("Referenční číslo (Úřad záruky)")]
        public string CustomsOfficeOfGuarantee_referenceNumber { get; set; }

        [DisplayName("Kvalifikátor")]
        public string ccQualifier { get; set; }

        [DisplayName("Hodnota záručního dokladu")]
        public decimal? valueOfGuaranteeDoc { get; set; }

        /// <summary>
        /// No foreign-key property is declared, so the link column comes from how this navigation
        /// is mapped.
        /// </summary>
        public Guarantee Guarantee { get; set; }

        public GuaranteeReference() { }

    }
}
