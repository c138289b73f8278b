/*
 * Fits the shared DV1 report to DDovozCP data by setting Model, either wrapping an entity in a
 * report model or taking a prepared one.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using ZallaDor.Reports.DV1Report;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using DovozCPReport.Models;
using DV1ReportModel = ZallaDor.Reports.DV1Report.DV1ReportModel;

namespace DovozCPReport
{
    public class DDovozCPDV1Report : DV1Report
    {
        public DDovozCPDV1Report()
        {
        }

        /// <summary>
        /// The parameterless constructor runs first, so Model is set only after its setup is done.
        /// </summary>
        public DDovozCPDV1Report(DDovozCP ddovozCP) : this()
        {
            Model = new DDovozCPDV1ReportModel(ddovozCP);
        }

        public DDovozCPDV1Report(DDovozCPDV1ReportModel model) : this()
        {
            Model = model;
        }
    }
}
