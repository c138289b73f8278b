namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Základ daně
    /// </summary>
    [Table("DDovozZNH_TaxBase")]
    public class TaxBase
    {
        /// <summary>
        /// Primární klíč
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public System.Guid UUID { get; set; }

        /// <summary>
        /// Pořadové číslo
        /// </summary>
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        /// <summary>
        /// Daňová sazba
        /// </summary>
        [DisplayName("Daňová sazba")]
        public decimal? taxRate { get; set; }

        /// <summary>
        /// Měrná jednotka a kvalifikátor
        /// </summary>
        [DisplayName("Měrná jednotka a kvalifikátor")]
        public string measurementUnitAndQualifier { get; set; }

        /// <summary>
        /// Kvalifikátor pro MJ
        /// </summary>
        [DisplayName("Kvalifikátor pro MJ")]
        public string ccQualifierForMeasurementUnitAndQualifier { get; set; }

        /// <summary>
        /// Množství
        /// </summary>
        [DisplayName("Množství")]
        public decimal? quantity { get; set; }

        /// <summary>
        /// Částka
        /// </summary>
        [DisplayName("Částka")]
        public decimal? amount { get; set; }

        /// <summary>
        /// Výše poplatku
        /// </summary>
        [DisplayName("Výše poplatku")]
        public decimal? taxAmount { get; set; }

        // relations

        /// <summary>
        /// DutiesAndTaxes
        /// </summary>
        public DutiesAndTaxes DutiesAndTaxes { get; set; }
    }
}
