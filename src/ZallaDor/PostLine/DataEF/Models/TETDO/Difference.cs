/*
 * Maps one recorded change to the TETDO_Difference table: a sequence number, the kind of change,
 * the path of the affected element, and its old and new values as strings. The TETDO reference
 * attaches the change to its parent record.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.TETDO
{
    [Table("TETDO_Difference")]
    public class Difference
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        [DisplayName("Typ změny")]
        public string type { get; set; }
        [DisplayName("Označení elementu")]
        public string path { get; set; }
        [DisplayName("Původní hodnota")]
        public string oldValue { get; set; }
        [DisplayName("Nová hodnota")]
        public string newValue { get; set; }

        public TETDO TETDO { get; set; }
    }
}
