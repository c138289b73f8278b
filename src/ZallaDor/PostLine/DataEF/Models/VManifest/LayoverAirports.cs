/*
 * Holds one layover airport code for a VManifest in the VManifest_LayoverAirports table. There is
 * one row per code, and each row is linked by a shadow foreign key.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.VManifest
{
    [Table("VManifest_LayoverAirports")]
    public class LayoverAirports
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Kód")]
        public string code { get; set; }

        public VManifest VManifest { get; set; }
    }
}
