namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Typy kontrolí
    /// </summary>
    [Table("DDovozZNH_TypeOfControls")]
    public class TypeOfControls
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
        /// Druh kontroly
        /// </summary>
        [DisplayName("Druh kontroly")]
        public string type { get; set; }

        /// <summary>
        /// Poznámky
        /// </summary>
        [DisplayName("Poznámky")]
        public string remarks { get; set; }

        // relations

        /// <summary>
        /// DDovozZNH
        /// </summary>
        public DDovozZNH DDovozZNH { get; set; }
    }
}
