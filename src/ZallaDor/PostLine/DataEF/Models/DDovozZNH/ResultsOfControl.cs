namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Výsledky kontroly
    /// </summary>
    [Table("DDovozZNH_ResultsOfControl")]
    public class ResultsOfControl
    {
        /// <summary>
        /// Primární klíč
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public System.Guid UUID { get; set; }

        /// <summary>
        /// Pořadové číslo
        /// </summary>
        [DisplayName("Pořadové číslo")]
        public int? sequenceNumber { get; set; }

        /// <summary>
        /// Kód oblasti rizika
        /// </summary>
        [DisplayName("Kód oblasti rizika")]
        public string riskAreaCode { get; set; }

        /// <summary>
        /// Druh kontroly
        /// </summary>
        [DisplayName("Druh kontroly")]
        public string controlType { get; set; }

        /// <summary>
        /// Datum kontroly
        /// </summary>
        [DisplayName("Datum kontroly")]
        public DateTime? controlDate { get; set; }

        /// <summary>
        /// Poznámky
        /// </summary>
        [DisplayName("Poznámky")]
        public string remarks { get; set; }

        /// <summary>
        /// Podrobnosti o kontrole
        /// </summary>
        [DisplayName("Podrobnosti o kontrole")]
        public List<ControlDetails> ControlDetails { get; set; }

        // relations

        /// <summary>
        /// ControlResults
        /// </summary>
        public ControlResults ControlResults { get; set; }

        /// <summary>
        /// Starts every new instance with an empty ControlDetails list, so callers can add details
        /// straight away without checking for null.
        /// </summary>
        public ResultsOfControl()
        {
            // Entities that Entity Framework loads also keep this empty list when the query does
            // not include control details. Empty then means "not loaded" as well as "none stored".
            this.ControlDetails = new List<ControlDetails>();
        }
    }
}
