using System.Drawing;
using System.Drawing.Printing;

namespace ZallaDor.Reports.Vyvoz_V2
{
    // Designer part of VDDReport: its first-commit files declare the bands and cells and handle their events,
    // the part that created them is missing. Every declared control is created here; the model's data
    // prints in caption/value tables bound like the sibling reports' cells.
    public partial class VDDReport
    {
        public VDDReport()
        {
            InitializeComponent();
        }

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
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            VDDReportBindingSource = new System.Windows.Forms.BindingSource(components);
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            xrTableRow77 = new DevExpress.XtraReports.UI.XRTableRow();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            xrTableRow85 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableData1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableData2 = new DevExpress.XtraReports.UI.XRTable();
            TopMargin.HeightF = 150F;
            BottomMargin.HeightF = 150F;
            xrTableData1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableData1.Dpi = 254F;
            xrTableData1.Font = new Font("Arial", 7F);
            xrTableData1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTableData1.Name = "xrTableData1";
            xrTableData1.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 0, 0, 254F);
            xrTableData1.SizeF = new SizeF(1900F, 2520F);
            AddRows(xrTableData1, Radky1);
            ReportHeader.Controls.Add(xrTableData1);
            ReportHeader.Dpi = 254F;
            ReportHeader.HeightF = 2540F;
            xrTableData2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableData2.Dpi = 254F;
            xrTableData2.Font = new Font("Arial", 7F);
            xrTableData2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTableData2.Name = "xrTableData2";
            xrTableData2.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 0, 0, 254F);
            xrTableData2.SizeF = new SizeF(1900F, 1000F);
            AddRows(xrTableData2, Radky2);
            Detail.Controls.Add(xrTableData2);
            Detail.Dpi = 254F;
            Detail.HeightF = 1020F;
            Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(Detail_BeforePrint);
            PageHeader.BeforePrint += new System.Drawing.Printing.PrintEventHandler(PageHeader_BeforePrint);
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(VDDReport_BeforePrint);
            VDDReportBindingSource.DataSource = typeof(VDDReportModel);
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { TopMargin, ReportHeader, PageHeader, Detail, BottomMargin });
            DataMember = "Detail";
            DataSource = VDDReportBindingSource;
            Dpi = 254F;
            Margins = new Margins(150, 150, 150, 150);
            ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
        }

        internal static void AddRows(DevExpress.XtraReports.UI.XRTable table, string[,] radky)
        {
            for (int i = 0; i < radky.GetLength(0); i++)
            {
                var row = new DevExpress.XtraReports.UI.XRTableRow { Dpi = 254F, Weight = 1D };
                row.Cells.Add(new DevExpress.XtraReports.UI.XRTableCell { Dpi = 254F, Text = radky[i, 0], Weight = 1D });
                var cell = new DevExpress.XtraReports.UI.XRTableCell { Dpi = 254F, Multiline = true, Weight = 2D };
                cell.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, radky[i, 1], radky[i, 2]));
                row.Cells.Add(cell);
                table.Rows.Add(row);
            }
        }

        /// <summary>The boxes the ReportHeader prints: caption, data member, format.</summary>
        internal static readonly string[,] Radky1 =
        {
            { "WatermarkText", "Header.WatermarkText", null },
            { "Par0", "Header.Par0", null },
            { "Par0Date", "Header.Par0Date", null },
            { "Par0CU", "Header.Par0CU", null },
            { "Par1A", "Header.Par1A", null },
            { "Par1B", "Header.Par1B", null },
            { "Par2Name", "Header.Par2Name", null },
            { "Par2Street", "Header.Par2Street", null },
            { "Par2PostCodeCity", "Header.Par2PostCodeCity", null },
            { "Par2PostCodeCityState", "Header.Par2PostCodeCityState", null },
            { "Par2State", "Header.Par2State", null },
            { "Par2EORI", "Header.Par2EORI", null },
            { "Par5", "Header.Par5", null },
            { "Par6", "Header.Par6", null },
            { "Par7", "Header.Par7", null },
            { "Par8Name", "Header.Par8Name", null },
            { "Par8Street", "Header.Par8Street", null },
            { "Par8PostCodeCity", "Header.Par8PostCodeCity", null },
            { "Par8State", "Header.Par8State", null },
            { "Par8EORI", "Header.Par8EORI", null },
            { "Par14AName", "Header.Par14AName", null },
            { "Par14AStreet", "Header.Par14AStreet", null },
            { "Par14APostCodeCity", "Header.Par14APostCodeCity", null },
            { "Par14APostCodeCityState", "Header.Par14APostCodeCityState", null },
            { "Par14AState", "Header.Par14AState", null },
            { "Par14AEORI", "Header.Par14AEORI", null },
            { "Par14BName", "Header.Par14BName", null },
            { "Par14BStreet", "Header.Par14BStreet", null },
            { "Par14BPostCodeCity", "Header.Par14BPostCodeCity", null },
            { "Par14BState", "Header.Par14BState", null },
            { "Par14BEORI", "Header.Par14BEORI", null },
            { "Par14BFunction", "Header.Par14BFunction", null },
            { "Par15A", "Header.Par15A", null },
            { "Par17A", "Header.Par17A", null },
            { "Par18", "Header.Par18", null },
            { "Par18B", "Header.Par18B", null },
            { "Par19", "Header.Par19", null },
            { "Par21A", "Header.Par21A", null },
            { "Par21B", "Header.Par21B", null },
            { "Par22A", "Header.Par22A", null },
            { "Par22B", "Header.Par22B", null },
            { "Par25A", "Header.Par25A", null },
            { "Par29", "Header.Par29", null },
            { "Par30", "Header.Par30", null },
            { "Par31VLL", "Header.Par31VLL", null },
            { "Par35", "Header.Par35", null },
            { "Par38", "Header.Par38", null },
            { "Par44", "Header.Par44", null },
            { "Par53", "Header.Par53", null },
            { "ParS28", "Header.ParS28", null },
            { "Par31C", "Header.Par31C", null },
            { "ParS29", "Header.ParS29", null },
            { "ParEA", "Header.ParEA", null },
            { "ParEB", "Header.ParEB", null },
            { "ParEC", "Header.ParEC", null },
            { "ParED", "Header.ParED", null },
            { "DatumZapisu", "Header.DatumZapisu", null },
            { "RRow1A", "Header.RRow1A", null },
            { "RRow1B", "Header.RRow1B", null },
            { "RRow2A", "Header.RRow2A", null },
            { "RRow2B", "Header.RRow2B", null },
            { "RRow3A", "Header.RRow3A", null },
            { "RRow3B", "Header.RRow3B", null },
        };

        /// <summary>The boxes the Detail prints: caption, data member, format.</summary>
        internal static readonly string[,] Radky2 =
        {
            { "Par32", "Detail.Par32", null },
            { "Par2", "Detail.Par2", null },
            { "Par8", "Detail.Par8", null },
            { "Par31A", "Detail.Par31A", null },
            { "Par31A_Druh", "Detail.Par31A_Druh", null },
            { "Par31A_Pocet_Popis", "Detail.Par31A_Pocet_Popis", null },
            { "Par31B", "Detail.Par31B", null },
            { "Par31B_FI", "Detail.Par31B_FI", null },
            { "Par18", "Detail.Par18", null },
            { "Par33", "Detail.Par33", null },
            { "Par7", "Detail.Par7", null },
            { "Par40", "Detail.Par40", null },
            { "Par44A", "Detail.Par44A", null },
            { "Par44B", "Detail.Par44B", null },
            { "Par44D", "Detail.Par44D", null },
            { "Par31C", "Detail.Par31C", null },
            { "Par37", "Detail.Par37", null },
            { "Par15A", "Detail.Par15A", null },
            { "Par17A", "Detail.Par17A", null },
            { "Par1", "Detail.Par1", null },
            { "Par46", "Detail.Par46", null },
            { "Par35", "Detail.Par35", null },
            { "Par38", "Detail.Par38", null },
            { "ParS28", "Detail.ParS28", null },
            { "ParS29", "Detail.ParS29", null },
        };

        private DevExpress.XtraReports.UI.XRTable xrTableData1;

        private DevExpress.XtraReports.UI.XRTable xrTableData2;

        private DevExpress.XtraReports.UI.ReportPrintTool _PrintTool;
        private bool _IsDirty;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private System.Windows.Forms.BindingSource VDDReportBindingSource;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow77;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow85;
    }
}
