/*
 * Entity for table DovozPN_requestedDocument: an ordinal, a document type and a description,
 * belonging to a DovozPN record.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.DovozPN
{
    [Table("DovozPN_requestedDocument")]

    public class requestedDocument
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }


        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Druh dokumentu")]
        public string documentType { get; set; }

        [DisplayName("Popis")]
        public string description { get; set; }

        /// <summary>
        /// Many-to-one back to DovozPN, keyed by a shadow foreign key column that EF adds by
        /// convention.
        /// </summary>
        public DovozPN DovozPN { get; set; }
    }
}
