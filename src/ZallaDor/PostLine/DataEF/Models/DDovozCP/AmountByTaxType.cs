/*
 * Entity row holding one amount for one tax type, kept in its own table under a database-generated
 * GUID key and linked to a DDovozCP record and a PaymentHistory record.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace ZallaDor.PostLine.DataEF.Models.DDovozCP
{
    [Table("DDovozCP_AmountByTaxType")]
    public class AmountByTaxType
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }
        [DisplayName("Částka")]
        public decimal? amount { get; set; }
        [DisplayName("Druh poplatku")]
        public string taxType { get; set; }

        /// <summary>
        /// No foreign key properties are declared, so EF Core conventions create shadow key columns
        /// for both navigations.
        /// </summary>
        public DDovozCP DDovozCP { get; set; }
        public PaymentHistory PaymentHistory { get; set; }
    }
}
