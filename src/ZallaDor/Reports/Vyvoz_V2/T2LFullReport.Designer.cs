using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;

namespace ZallaDor.Reports.Vyvoz_V2
{
    // Designer part of T2LFullReport (not in the first commit): the T2L form over VDDReportModel, the header boxes in the
    // report header (with the lines and labels the pre-printed-form switch whitens) and the goods items in the detail,
    // in the caption/value rows of VDDReport beside it; the loading list (LoznyList) prints from two items up.
    public partial class T2LFullReport
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource VDDReportBindingSource;
        private ReportPrintTool _PrintTool;
        private bool _IsDirty;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private DetailBand Detail;
        private DetailReportBand LoznyList;
        private XRLine xrLine1;
        private XRLine xrLine2;
        private XRLine xrLine3;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        private XRTable xrTable1;
        private XRTable xrTable2;
        private XRTableCell xrTableCell307;
        private XRTableCell xrTableCell331;

        private void SetPrintingOptions()
        {
            // Vypnutí dialogů pro tisk
            this.PaperKind = PaperKind.A4;
            this.PrintingSystem.ShowPrintStatusDialog = false;
            this.PrintingSystem.ShowMarginsWarning = false;
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            VDDReportBindingSource = new System.Windows.Forms.BindingSource(components);
            TopMargin = new TopMarginBand { Dpi = 254F, HeightF = 150F, Name = "TopMargin" };
            BottomMargin = new BottomMarginBand { Dpi = 254F, HeightF = 150F, Name = "BottomMargin" };
            ReportHeader = new ReportHeaderBand { Dpi = 254F, Name = "ReportHeader" };
            Detail = new DetailBand { Dpi = 254F, Name = "Detail" };
            xrLabel1 = new XRLabel { Dpi = 254F, Name = "xrLabel1", Text = "T2L", Font = new Font("Arial", 14F, FontStyle.Bold), SizeF = new SizeF(400F, 80F) };
            xrLabel2 = new XRLabel { Dpi = 254F, Name = "xrLabel2", Text = "Doklad o celním statusu zboží Unie", LocationFloat = new DevExpress.Utils.PointFloat(420F, 0F), SizeF = new SizeF(1480F, 80F) };
            xrLine1 = new XRLine { Dpi = 254F, Name = "xrLine1", LocationFloat = new DevExpress.Utils.PointFloat(0F, 85F), SizeF = new SizeF(1900F, 5F) };
            xrTable2 = new XRTable { Dpi = 254F, Name = "xrTable2", Font = new Font("Arial", 7F), LocationFloat = new DevExpress.Utils.PointFloat(0F, 95F), SizeF = new SizeF(1900F, 45F) };
            xrTableCell307 = new XRTableCell { Dpi = 254F, Name = "xrTableCell307", Text = "Odesílatel / vývozce", Weight = 1D };
            xrTableCell331 = new XRTableCell { Dpi = 254F, Name = "xrTableCell331", Text = "Referenční číslo", Weight = 1D };
            var row = new XRTableRow { Dpi = 254F };
            row.Cells.AddRange(new[] { xrTableCell307, xrTableCell331 });
            xrTable2.Rows.Add(row);
            xrLine2 = new XRLine { Dpi = 254F, Name = "xrLine2", LocationFloat = new DevExpress.Utils.PointFloat(0F, 145F), SizeF = new SizeF(1900F, 5F) };
            xrTable1 = new XRTable { Dpi = 254F, Name = "xrTable1", Font = new Font("Arial", 7F), Borders = DevExpress.XtraPrinting.BorderSide.All, LocationFloat = new DevExpress.Utils.PointFloat(0F, 155F) };
            VDDReport.AddRows(xrTable1, VDDReport.Radky1);
            xrTable1.SizeF = new SizeF(1900F, 40F * xrTable1.Rows.Count);
            xrLine3 = new XRLine { Dpi = 254F, Name = "xrLine3", LocationFloat = new DevExpress.Utils.PointFloat(0F, 160F + xrTable1.SizeF.Height), SizeF = new SizeF(1900F, 5F) };
            ReportHeader.Controls.AddRange(new XRControl[] { xrLabel1, xrLabel2, xrLine1, xrTable2, xrLine2, xrTable1, xrLine3 });
            ReportHeader.HeightF = 170F + xrTable1.SizeF.Height;
            ReportHeader.BeforePrint += ReportHeader_BeforePrint;
            xrTable1.BeforePrint += xrTable1_BeforePrint;

            // The goods items, one caption/value block each, on the loading list after the form.
            var items = new XRTable { Dpi = 254F, Font = new Font("Arial", 7F), Borders = DevExpress.XtraPrinting.BorderSide.All };
            VDDReport.AddRows(items, VDDReport.Radky2);
            items.SizeF = new SizeF(1900F, 40F * items.Rows.Count);
            var itemsDetail = new DetailBand { Dpi = 254F, HeightF = items.SizeF.Height + 20F, Name = "LoznyListDetail" };
            itemsDetail.Controls.Add(items);
            LoznyList = new DetailReportBand { Dpi = 254F, Name = "LoznyList", DataMember = "Detail", DataSource = VDDReportBindingSource, Level = 0 };
            LoznyList.Bands.Add(itemsDetail);
            LoznyList.BeforePrint += LoznyList_BeforePrint;
            Detail.HeightF = 0F;

            VDDReportBindingSource.DataSource = typeof(VDDReportModel);
            Bands.AddRange(new Band[] { TopMargin, ReportHeader, Detail, LoznyList, BottomMargin });
            DataSource = VDDReportBindingSource;
            Dpi = 254F;
            Margins = new Margins(150, 150, 150, 150);
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
        }
    }
}
