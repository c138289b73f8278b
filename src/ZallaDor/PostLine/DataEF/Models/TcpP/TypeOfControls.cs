/*
 * Entity for the TcpP_TypeOfControls table, mapped by attributes: a generated GUID key, an
 * optional sequence number, a type and a text, and a reference to its TcpP.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.TcpP
{
    //TypeOfControls Druh kontroly
    [Table("TcpP_TypeOfControls")]
    public class TypeOfControls
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        /// <summary>
        /// Nullable, so a missing sequence number is stored as NULL, not 0.
        /// </summary>
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Druh kontroly")]
        public string type { get; set; }

        [DisplayName("Text kontroly")]
        public string text { get; set; }

        /// <summary>
        /// Stays null after a query unless the query includes it or the TcpP is already tracked.
        /// </summary>
        public TcpP TcpP { get; set; }
    }
}
