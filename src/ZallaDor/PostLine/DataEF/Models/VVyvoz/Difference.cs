/*
 * Entity Framework entity stored in table VVyvoz_Difference. It records one numbered change to a
 * message: the difference type, the path inside the message, and the old and new values as text.
 * Each row links to a VVyvoz record.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.VVyvoz
{
    [Table("VVyvoz_Difference")]
    public class Difference
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public System.Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Typ rozdílu")]
        public string differenceType { get; set; }

        [DisplayName("Cesta ve zprávě")]
        public string pathMessage { get; set; } 

        /// <summary>
        /// Both values are stored as strings, whatever type the field at pathMessage has.
        /// </summary>
        [DisplayName("Původní hodnota")]
        public string oldValue { get; set; } 
        [DisplayName("Nová hodnota")]
        public string newValue { get; set; }
        public VVyvoz VVyvoz { get; set; }
   }
}
