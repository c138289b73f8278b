/*
 * Holds one detail line of a report document as settable properties; numeric fields are nullable,
 * so a missing value stays null instead of reading as zero.
 */
namespace ZallaDor.Reports.ReportPrehledDPH.Models
{
    public class ReportPrehledDPHDetailItem
    {
        public string MRN { get; set; }

        public int? CisloPolozky { get; set; }

        public string ZbozovyKod { get; set; }

        public decimal? HrubaHmotnost { get; set; }

        public decimal? CistaHmotnost { get; set; }

        public string PopisZbozi { get; set; }

        public decimal? StatistickaHodnota { get; set; }

        public string CisloFaktury { get; set; }

        public string TypFaktury { get; set; }
    }
}
