/*
 * Maps one row of the cs_cel_ur_t code table to an Entity Framework entity: a code, an optional
 * validity window and a description column.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models
{
    [Table("cs_cel_ur_t")]
    public class cs_cel_ur_t
    {
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Kód celně schváleného určení")]
        public string CEL_UR_T { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
        /// <summary>
        /// The label says this holds only the first line of a three-line description; no length
        /// attribute limits it in this class.
        /// </summary>
        [DisplayName("1.řádka třířádkového popisu kódu CEL_UR (na 75 míst)")]
        public string POPIS { get; set; }
    }
}
