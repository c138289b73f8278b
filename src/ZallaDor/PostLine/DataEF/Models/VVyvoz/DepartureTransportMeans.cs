/*
 * Entity Framework entity stored in table VVyvoz_DepartureTransportMeans. It holds one numbered
 * means of transport at departure, with an integer identification kind, an identification number
 * and a nationality, and it links to a VVyvoz record.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.VVyvoz
{
    [Table("VVyvoz_DepartureTransportMeans")]
    public class DepartureTransportMeans
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public System.Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Druh identifikace")]
        public int? typeOfIdentification { get; set; }  

        [DisplayName("Identifikační číslo")]
        public string identificationNumber { get; set; }  

        [DisplayName("Státní příslušnost")]
        public string nationality { get; set; }  

        /// <summary>
        /// Navigation to the owning record. EF derives the foreign key column by convention.
        /// </summary>
        public VVyvoz VVyvoz { get; set; } 
    }
}
