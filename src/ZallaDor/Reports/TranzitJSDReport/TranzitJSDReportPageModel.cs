/*
 * Pairs a TranzitJSDReportHeaderModel with one TranzitJSDReportDetailItem in a single settable
 * holder.
 */
namespace ZallaDor.Reports.TranzitJSDReport
{
    public class TranzitJSDReportPageModel
    {
        public TranzitJSDReportHeaderModel Header { get; set; }
        public TranzitJSDReportDetailItem Item1 { get; set; }
    }
}
