/*
 * Maps one row of the DDovozCP_PaymentHistory table, a numbered payment entry belonging to a
 * DDovozCP record. It stores the payable amount, the payment reference, the assessment time and
 * the due date, all optional. A child list breaks the amount down by tax type, and the constructor
 * creates that list so that new entries can be filled before saving.
 */
namespace ZallaDor.PostLine.DataEF.Models.DDovozCP
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("DDovozCP_PaymentHistory")]
    public class PaymentHistory
    {
        /// <summary>
        /// The key is generated on insert, so it is not assigned by the code that creates the
        /// entry.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }
        /// <summary>
        /// Pořadové číslo
        /// </summary>
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        /// <summary>
        /// Částka k výběru
        /// </summary>
        [DisplayName("Částka k výběru")]
        public Decimal? payableAmount { get; set; }
        /// <summary>
        /// Variabilní symbol
        /// </summary>
        [DisplayName("Variabilní symbol")]
        public string paymentReference { get; set; }
        /// <summary>
        /// Vydáno
        /// </summary>
        [DisplayName("Vydáno")]
        public DateTime? assessmentDateAndTime { get; set; }
        /// <summary>
        /// Datum splatnosti
        /// </summary>
        [DisplayName("Datum splatnosti")]
        public DateTime? dueDate { get; set; }
        /// <summary>
        /// Částka podle druhu poplatku
        /// </summary>
        [DisplayName("Částka podle druhu poplatku")]
        public List<AmountByTaxType> AmountByTaxType { get; set; }

        /// <summary>
        /// Besides serving EF as a parameterless constructor, it prepares the child collection.
        /// </summary>
        public PaymentHistory()
        {
            // Starting with an empty list lets callers add amounts to a new entry without a null
            // check.
            this.AmountByTaxType = new List<AmountByTaxType>();
        }

        /// <summary>
        /// The link to the root record has no declared foreign key, so EF adds one by convention.
        /// </summary>
        public DDovozCP DDovozCP { get; set; }
    }
}
