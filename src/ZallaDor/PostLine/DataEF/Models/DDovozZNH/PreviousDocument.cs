namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Předchozí dokument
    /// </summary>
    [Table("DDovozZNH_PreviousDocument")]
    public class PreviousDocument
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
        /// Číslo položky předchozího dokladu
        /// </summary>
        [DisplayName("Číslo položky předchozího dokladu")]
        public int? goodsItemIdentifier { get; set; }

        /// <summary>
        /// Referenční číslo přepravního dokladu
        /// </summary>
        [DisplayName("Referenční číslo přepravního dokladu")]
        public string transportDocumentReferenceNumber { get; set; }

        /// <summary>
        /// Pořadové číslo dílčí zásilky
        /// </summary>
        [DisplayName("Pořadové číslo dílčí zásilky")]
        public int? houseConsignmentSequenceNumber { get; set; }

        /// <summary>
        /// Kvalifikátor
        /// </summary>
        [DisplayName("Kvalifikátor")]
        public string ccQualifier { get; set; }

        /// <summary>
        /// Druh nákladových kusů
        /// </summary>
        [DisplayName("Druh nákladových kusů")]
        public string typeOfPackages { get; set; }

        /// <summary>
        /// Počet nákladových kusů
        /// </summary>
        [DisplayName("Počet nákladových kusů")]
        public int? numberOfPackages { get; set; }

        /// <summary>
        /// Odpisová měrná jednotka a kvalifikátor
        /// </summary>
        [DisplayName("Odpisová měrná jednotka a kvalifikátor")]
        public string measurementUnitAndQualifier { get; set; }

        /// <summary>
        /// Kvalifikátor pro MJ
        /// </summary>
        [DisplayName("Kvalifikátor pro MJ")]
        public string ccQualifierForMeasurementUnitAndQualifier { get; set; }

        /// <summary>
        /// Množství v odpisové měrné jednotce
        /// </summary>
        [DisplayName("Množství v odpisové měrné jednotce")]
        public decimal? quantity { get; set; }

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
