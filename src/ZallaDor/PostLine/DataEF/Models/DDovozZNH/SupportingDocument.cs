namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Podpůrný doklad
    /// </summary>
    [Table("DDovozZNH_SupportingDocument")]
    public class SupportingDocument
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
        /// Druh
        /// </summary>
        [DisplayName("Druh")]
        public string type { get; set; }

        /// <summary>
        /// Referenční číslo
        /// </summary>
        [DisplayName("Referenční číslo")]
        public string referenceNumber { get; set; }

        /// <summary>
        /// Kvalifikátor
        /// </summary>
        [DisplayName("Kvalifikátor")]
        public string ccQualifier { get; set; }

        /// <summary>
        /// Pořadové číslo řádku dokumentu
        /// </summary>
        [DisplayName("Pořadové číslo řádku dokumentu")]
        public int? documentLineItemNumber { get; set; }

        /// <summary>
        /// Název vydávajícího orgánu
        /// </summary>
        [DisplayName("Název vydávajícího orgánu")]
        public string issuingAuthorityName { get; set; }

        /// <summary>
        /// Země vydání licence
        /// </summary>
        [DisplayName("Země vydání licence")]
        public string issuingCountry { get; set; }

        /// <summary>
        /// Datum platnosti
        /// </summary>
        [DisplayName("Datum platnosti")]
        public DateTime? dateOfValidity { get; set; }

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
        /// Měna
        /// </summary>
        [DisplayName("Měna")]
        public string currency { get; set; }

        /// <summary>
        /// Částka
        /// </summary>
        [DisplayName("Částka")]
        public decimal? amount { get; set; }

        /// <summary>
        /// Doplňující záznamy k dokladu
        /// </summary>
        [DisplayName("Doplňující záznamy k dokladu")]
        public string documentAdditionalRecords { get; set; }

        // relations

        /// <summary>
        /// GoodsShipmentItem
        /// </summary>
        public GoodsShipmentItem GoodsShipmentItem { get; set; }

        /// <summary>
        /// DDovozZNH
        /// </summary>
        public DDovozZNH DDovozZNH { get; set; }
    }
}
