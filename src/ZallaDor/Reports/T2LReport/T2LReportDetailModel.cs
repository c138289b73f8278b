/*
 * Holds one detail entry of the T2L report as settable properties, linked to its header model,
 * with nullable numbers that may be left empty.
 */
namespace ZallaDor.Reports.T2LReport
{
    public class T2LReportDetailModel
    {
        /// <summary>
        /// No constructor sets this, so it stays null until a caller assigns it.
        /// </summary>
        public T2LReportHeaderModel Header { get; set; }

        public int? Row1 { get; set; }

        public string Row2ZbozovyKod { get; set; }

        public string Row2TaricKod { get; set; }

        public string Row2Popis { get; set; }

        public decimal? Row2Cena { get; set; }

        public string Row2DruhNK { get; set; }

        public string Row2NK { get; set; }

        public string Row3 { get; set; }

        public decimal? Row4 { get; set; }
    }
}
