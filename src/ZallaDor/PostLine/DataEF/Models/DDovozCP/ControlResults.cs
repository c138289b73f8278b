/*
 * Maps one row of DDovozCP_ControlResults: a control result code identified by sequence, shipment
 * and item numbers. Each row belongs to one DDovozCP record and holds its own list of
 * ResultsOfControl entries.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using System.Collections.Generic;

namespace ZallaDor.PostLine.DataEF.Models.DDovozCP
{
    [Table("DDovozCP_ControlResults")]
    public class ControlResults
    {
        public ControlResults()
        {
            // Starts the collection empty, so a new instance can take entries without a null
            // check.
            ResultsOfControl = new List<ResultsOfControl>();
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UUID { get; set; }

        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        [DisplayName("Pořadové číslo zásilky")]
        public int? goodsShipmentSequenceNumber { get; set; }

        /// <summary>
        /// Nullable like the other numbers, so a result can stand at declaration level without
        /// naming an item.
        /// </summary>
        [DisplayName("Číslo položky zboží v rámci deklarace")]
        public int? declarationGoodsItemNumber { get; set; }

        [DisplayName("Kód výsledku kontroly")]
        public string controlResultCode { get; set; }
        /// <summary>
        /// The public setter lets callers replace the list from the constructor, or set it to null.
        /// </summary>
        [DisplayName("Kontroly zboží")]
        public List<ResultsOfControl> ResultsOfControl { get; set; }

        public DDovozCP DDovozCP { get; set; }
    }

}
