/*
 * Holds the values for one item of the report as flat settable properties with no logic or
 * validation. A new instance has every property null, and the Header reference ties each item to
 * its header values.
 */
namespace ZallaDor.Reports.TDDReport
{
    public class TDDReportDetailModel
    {
        /// <summary>
        /// This is a reference, so several details given the same header object all read, and see
        /// changes to, that one instance.
        /// </summary>
        public TDDReportHeaderModel Header { get; set; }
        /// <summary>
        /// The nullable numbers let a missing value stay null rather than read as zero.
        /// </summary>
        public int? Row1A { get; set; }
        public string Row1B { get; set; }
        public string Row1C { get; set; }
        public string Row1D { get; set; }
        public string Row1E { get; set; }
        public string Row2A { get; set; }
        public string Row2B { get; set; }
        public string Row2C { get; set; }
        public string Row2D { get; set; }
        public string Row2E { get; set; }
        public string Row3A { get; set; }
        public string Row3B { get; set; }
        public decimal? Row3C { get; set; }
        public decimal? Row3D { get; set; }
        public string Row3E { get; set; }
        public string Row4A { get; set; }
        public string Row4B { get; set; }
        public string Row2ZbozovyKod { get; set; }
        public string Row2TaricKod { get; set; }
        public string Row2Popis { get; set; }
        public decimal? Row2Cena { get; set; }
        public decimal? Row4 { get; set; }
    }
}
