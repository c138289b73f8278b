/*
 * Entity Framework entity stored in table VVyvoz_AlternativeEvidence. It holds one numbered
 * evidence entry of an integer kind, owns a list of transport documents, and links back to one
 * VVyvoz record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.VVyvoz
{
    [Table("VVyvoz_AlternativeEvidence")]
    public class AlternativeEvidence
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public System.Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Druh")]
        public int? type { get; set; }

        [DisplayName("PŘEPRAVNÍ DOKLAD")]
        public List<TransportDocument> TransportDocument { get; set; } = new List<TransportDocument>();

        public VVyvoz VVyvoz { get; set; }

    }
}
