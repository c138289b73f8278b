/*
 * Maps one stored document copy to the DDovozZNH_DocumentsImage table: raw file bytes, a file
 * type, an optional order number and a reference to the owning RequestedDocuments.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH{
    [Table("DDovozZNH_DocumentsImage")]
    public class DocumentsImage {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Druh souboru")]
        public string fileType { get; set; }

        [DisplayName("Kopie dokumentu")]
        public byte[] documentImage { get; set; }

        public RequestedDocuments RequestedDocuments { get; set; }

        public DocumentsImage() {
        }
    }
}
