namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Místo zpracování nebo použití
    /// </summary>
    [Table("DDovozZNH_PlaceOfProcessingOrUse")]
    public class PlaceOfProcessingOrUse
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
        /// Typ umístění
        /// </summary>
        [DisplayName("Typ umístění")]
        public string typeOfLocation { get; set; }

        /// <summary>
        /// Kvalifikátor identifikace
        /// </summary>
        [DisplayName("Kvalifikátor identifikace")]
        public string qualifierOfIdentification { get; set; }

        /// <summary>
        /// Číslo povolení
        /// </summary>
        [DisplayName("Číslo povolení")]
        public string authorisationNumber { get; set; }

        /// <summary>
        /// Další identifikátor
        /// </summary>
        [DisplayName("Další identifikátor")]
        public string additionalIdentifier { get; set; }

        /// <summary>
        /// Ulice a číslo
        /// </summary>
        [DisplayName("Ulice a číslo (Adresa)")]
        public string Address_streetAndNumber { get; set; }

        /// <summary>
        /// PSČ
        /// </summary>
        [DisplayName("PSČ (Adresa)")]
        public string Address_postcode { get; set; }

        /// <summary>
        /// City part of the address; stored in its own column like the street, postcode and country
        /// fields beside it.
        /// </summary>
        [DisplayName("Město (Adresa)")]
        public string Address_city { get; set; }

        /// <summary>
        /// Země
        /// </summary>
        [DisplayName("Země (Adresa)")]
        public string Address_country { get; set; }

        // relations

        /// <summary>
        /// DDovozZNH
        /// </summary>
        public DDovozZNH DDovozZNH { get; set; }
    }
}
