using System;
using System.ComponentModel.DataAnnotations;

namespace ZallaDor.PostLine.DataEF.Models.DDovozPN
{
    /// <summary>
    /// Dovoz - oznámení o předložení (PLN) v podobě, v jaké ho čte Queries.DDovozGetMrnByUcr: MRN dokladu podle
    /// referenčního čísla obchodníka (UCR) u aktivního záznamu ve stavu změnového řízení.
    /// </summary>
    public class DDovozPN
    {
        /// <summary>
        /// Stav PLN ve změnovém řízení (Metadata_Stav). Číslo leží mimo stavy ostatních dokladů v2.
        /// </summary>
        public const int StavPLNChangeManagement = 400;

        [Key]
        public Guid UUID { get; set; }
        public bool? Metadata_Aktivni { get; set; }
        public int? Metadata_Stav { get; set; }
        public string Metadata_MRNDokladu { get; set; }
        public string UCR_traderAssignedReferenceNumber { get; set; }
    }
}
