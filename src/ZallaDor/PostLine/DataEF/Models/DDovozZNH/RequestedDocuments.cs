namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Požadované dokumenty
    /// </summary>
    [Table("DDovozZNH_RequestedDocuments")]
    public class RequestedDocuments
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
        /// Kvalifikátor
        /// </summary>
        [DisplayName("Kvalifikátor")]
        public string ccQualifier { get; set; }

        /// <summary>
        /// Referenční číslo
        /// </summary>
        [DisplayName("Referenční číslo")]
        public string referenceNumber { get; set; }

        /// <summary>
        /// Popis
        /// </summary>
        [DisplayName("Popis")]
        public string description { get; set; }

        /// <summary>
        /// Kopie dokumentů
        /// </summary>
        [DisplayName("Kopie dokumentů")]
        public List<DocumentsImage> DocumentsImage { get; set; }

        // relations

        /// <summary>
        /// DDovozZNH
        /// </summary>
        public DDovozZNH DDovozZNH { get; set; }

        /// <summary>
        /// Starts every new instance with an empty DocumentsImage list, so code can add images or
        /// loop over them without a null check first.
        /// </summary>
        public RequestedDocuments()
        {
            // Entities that Entity Framework loads also go through this constructor, so the list
            // is never null. If no images are included in the query, the list stays empty.
            this.DocumentsImage = new List<DocumentsImage>();
        }
    }
}
