using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.Data.Filtering;

namespace ZallaDor.Reports.DV1Report
{
    public partial class DV1Report : DevExpress.XtraReports.UI.XtraReport
    {
       
    }
}
