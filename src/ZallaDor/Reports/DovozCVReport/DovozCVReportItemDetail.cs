/*
 * One fee row of an item: its kind, base, rate text and amount; base and amount are nullable.
 */
namespace ZallaDor.Reports.DovozCVReport
{
    public class DovozCVReportItemDetail
    {
        public string Druh { get; set; }
        public decimal? Zaklad { get; set; }
        public string Sazba { get; set; }
        public decimal? Castka { get; set; }
    }
}
