/*
 * Entity for table DovozPN_typeOfControl: a control type and its text with an ordinal, belonging
 * to one DovozPN record.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.DovozPN
{
    [Table("DovozPN_typeOfControl")]

    public class typeOfControl
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }


        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Druh kontroly")]
        public string type { get; set; }

        [DisplayName("Text kontroly")]
        public string text { get; set; }

        /// <summary>
        /// Owning DovozPN, joined through a shadow foreign key column that EF names by convention.
        /// </summary>
        public DovozPN DovozPN { get; set; }
    }
}
