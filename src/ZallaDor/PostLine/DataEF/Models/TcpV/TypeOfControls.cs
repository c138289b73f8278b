/*
 * Defines a TcpV_TypeOfControls row holding a sequenceNumber, a type, a text and a link back to
 * its owning TcpV.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.TcpV {
    [Table("TcpV_TypeOfControls")]
    public class TypeOfControls {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public System.Guid UUID   { get; set; }
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }
        [DisplayName("Druh kontroly")]
        public string type { get; set; }
        [DisplayName("Text kontroly")]
        public string text { get; set; }




        public TcpV TcpV { get; set; }
    }
}
