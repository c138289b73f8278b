/*
 * Table DovozPN_guaranteeReference holds the guarantee rows of a DovozPN record: ordinal, GRN,
 * access code, amounts and variable symbol, with a navigation back to the owning DovozPN.
 */
using ZallaDor.PostLine.DataEF.Models.SDv1;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.DovozPN
{
    [Table("DovozPN_guaranteeReference")]

    public class guaranteeReference
    {
        /// <summary>
        /// DatabaseGenerated(Identity) tells EF the Guid key is produced by the database on insert
        /// and read back, not assigned by the caller.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Referenční číslo jistoty (GRN)")]
        public string GRN { get; set; }

        [DisplayName("Přístupový kód")]
        public string accessCode { get; set; }

        /// <summary>
        /// Both amounts are nullable decimals, so an absent value is stored as NULL rather than
        /// zero.
        /// </summary>
        [DisplayName("Navržená výše zajištění")]
        public decimal? amountToBeCovered { get; set; }

        [DisplayName("Hodnota záručního dokladu")]
        public decimal? amount { get; set; }

        [DisplayName("Variabilní symbol")]
        public string variableSymbol { get; set; }

        /// <summary>
        /// No foreign key property is declared, so the link to DovozPN uses a shadow column created
        /// by EF convention.
        /// </summary>
        public DovozPN DovozPN { get; set; }
    }
}
