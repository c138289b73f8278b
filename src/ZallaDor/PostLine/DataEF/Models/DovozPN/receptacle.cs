/*
 * Entity for table DovozPN_receptacle, storing an ordinal and a receptacle identification number
 * for a consignment.
 */
using ZallaDor.PostLine.DataEF.Models.SDv1;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.DovozPN
{
    [Table("DovozPN_receptacle")]

    public class receptacle
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }


        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Identifikační číslo nádoby")]
        public string receptacleIdentificationNumber { get; set; }

        /// <summary>
        /// Parent consignment, referenced through a shadow foreign key; the row can exist in the
        /// model without it set.
        /// </summary>
        public consignment consignment { get; set; }
    }
}
