/*
 * Maps one row of DDovozCP_ControlDetails: a numbered discrepancy entry with its type, a pointer
 * to the affected group or item, a corrected value and remarks, linked to one ResultsOfControl
 * record.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace ZallaDor.PostLine.DataEF.Models.DDovozCP
{
    [Table("DDovozCP_ControlDetails")]
    public class ControlDetails
    {
        public ControlDetails()
        {
        }

        /// <summary>
        /// Marked as store-generated, so new instances leave it unset.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Druh nesrovnalostí")]
        public string typeOfDiscrepancies { get; set; }

        /// <summary>
        /// Kept as free text; nothing here checks that it points at an existing group or item.
        /// </summary>
        [DisplayName("Ukazatel na problematickou skupinu/položku")]
        public string attributePointer { get; set; }

        [DisplayName("Opravená hodnota")]
        public string correctedValue { get; set; }

        [DisplayName("Poznámky")]
        public string remarks { get; set; }

        /// <summary>
        /// Navigation to the owning entry; the link column comes from the EF mapping, not from a
        /// declared property.
        /// </summary>
        public ResultsOfControl ResultsOfControl { get; set; }
    }

}
