/*
 * Holds one header model and exactly one detail item, both settable.
 */
namespace ZallaDor.Reports.VyvozJSDReport
{
    public class VyvozJSDReportPageModel
    {
        public VyvozJSDReportHeaderModel Header { get; set; }
        public VyvozJSDReportDetailItem Item1 { get; set; }
    }
}
