/*
 * Maps one row of the DDovozCP_CodesForSecuring table: an optional goods item number and two code
 * strings, linked to one parent DDovozCP record.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.DDovozCP
{
    [Table("DDovozCP_CodesForSecuring")]
    public class CodesForSecuring
    {
        public CodesForSecuring()
        {
        }

        /// <summary>
        /// Marked as store-generated, so callers leave it unset before the entity is saved.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        /// <summary>
        /// Nullable, so a row can be stored without a goods item number.
        /// </summary>
        [DisplayName("Číslo položky zboží")]
        public int? goodsItemNumber { get; set; }

        [DisplayName("Kód KN pro dozajištění konečného užití")]
        public string CNCodeForSecuring { get; set; }

        [DisplayName("Doplňkový kód pro dozajištění konečného užití")]
        public string additionalCodeForSecuring { get; set; }

        /// <summary>
        /// Navigation to the parent record; no foreign key property is declared here.
        /// </summary>
        public DDovozCP DDovozCP { get; set; }
    }

}
