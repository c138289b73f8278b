/*
 * Models one report document: string properties carry its header values as text, nullable decimals
 * carry weight and value figures, and Items holds its ReportPrehledDPHDetailItem lines.
 */
using System.Collections.Generic;

namespace ZallaDor.Reports.ReportPrehledDPH.Models
{
    public class ReportPrehledDPHHeaderItem
    {
        public string MRN { get; set; }

        public string CelniUradVyvozu { get; set; }

        /// <summary>
        /// Dates are stored as strings, so no format, parsing or ordering is enforced at this
        /// level.
        /// </summary>
        public string DatumPropusteni { get; set; }

        public string StavJSD { get; set; }

        public string Deklarant { get; set; }

        public string DeklarantIN { get; set; }

        public string Zastupce { get; set; }

        public string ZastupceIN { get; set; }

        public string ZpusobZastoupeni { get; set; }

        public string CelniUradVystupu { get; set; }

        public string VysledekKontroly { get; set; }

        public string DatumVystupu { get; set; }

        public string ZemeOdeslani { get; set; }

        public string ZemeUrceni { get; set; }

        public string RezimA { get; set; }

        public string RezimB { get; set; }

        public string Rezim { get; set; }

        public decimal? HrubaHmotnost { get; set; }

        public decimal? StatistickaHodnota { get; set; }

        /// <summary>
        /// Each detail item repeats an MRN of its own; nothing here checks that it matches this
        /// header's MRN.
        /// </summary>
        public List<ReportPrehledDPHDetailItem> Items { get; set; }

        /// <summary>
        /// Starting Items as an empty list lets callers add lines straight away without a null
        /// check.
        /// </summary>
        public ReportPrehledDPHHeaderItem()
        {
            Items = new List<ReportPrehledDPHDetailItem>();
        }
    }
}
