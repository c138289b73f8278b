using DevExpress.XtraReports.UI;
namespace ZallaDor.Reports.T2LReport {
    public partial class T2LFullReport : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponentPart10() {
            ((XRControl)xrTableCell286).StylePriority.UseTextAlignment = false;
            ((XRControl)xrTableCell286).Text = "Značky a čísla, množství a druh nákladových kusů, \r\noznačení zboží, kód položky";
            ((XRControl)xrTableCell286).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell286.Weight = 1.5880566801619433D;
            ((XRControl)xrTableCell284).Borders = DevExpress.XtraPrinting.BorderSide.All ^ DevExpress.XtraPrinting.BorderSide.Right;
            ((XRControl)xrTableCell284).CanGrow = false;
            ((XRControl)xrTableCell284).Dpi = 254F;
            ((XRControl)xrTableCell284).Font = new System.Drawing.Font("Arial", 9.5F);
            ((XRControl)xrTableCell284).Name = "xrTableCell284";
            ((XRControl)xrTableCell284).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            ((XRControl)xrTableCell284).StylePriority.UseBorders = false;
            ((XRControl)xrTableCell284).StylePriority.UseFont = false;
            ((XRControl)xrTableCell284).StylePriority.UsePadding = false;
            ((XRControl)xrTableCell284).StylePriority.UseTextAlignment = false;
            ((XRControl)xrTableCell284).Text = "Země vývozu";
            ((XRControl)xrTableCell284).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell284.Weight = 0.21255060728744946D;
            ((XRControl)xrTableCell288).Borders = DevExpress.XtraPrinting.BorderSide.All ^ DevExpress.XtraPrinting.BorderSide.Right;
            ((XRControl)xrTableCell288).CanGrow = false;
            ((XRControl)xrTableCell288).Dpi = 254F;
            ((XRControl)xrTableCell288).Font = new System.Drawing.Font("Arial", 9.5F);
            ((XRLabel)xrTableCell288).Multiline = true;
            ((XRControl)xrTableCell288).Name = "xrTableCell288";
            ((XRControl)xrTableCell288).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            ((XRControl)xrTableCell288).StylePriority.UseBorders = false;
            ((XRControl)xrTableCell288).StylePriority.UseFont = false;
            ((XRControl)xrTableCell288).StylePriority.UsePadding = false;
            ((XRControl)xrTableCell288).StylePriority.UseTextAlignment = false;
            ((XRControl)xrTableCell288).Text = "Hrubá \r\nhmotnost";
            ((XRControl)xrTableCell288).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell288.Weight = 0.4934210526315789D;
            ((XRControl)xrTableCell285).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((XRControl)xrTableCell285).CanGrow = false;
            ((XRControl)xrTableCell285).Dpi = 254F;
            ((XRControl)xrTableCell285).Font = new System.Drawing.Font("Arial", 9.5F);
            ((XRControl)xrTableCell285).Name = "xrTableCell285";
            ((XRControl)xrTableCell285).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            ((XRControl)xrTableCell285).StylePriority.UseBorders = false;
            ((XRControl)xrTableCell285).StylePriority.UseFont = false;
            ((XRControl)xrTableCell285).StylePriority.UsePadding = false;
            ((XRControl)xrTableCell285).StylePriority.UseTextAlignment = false;
            ((XRControl)xrTableCell285).Text = "Místo pro úřední záznamy";
            ((XRControl)xrTableCell285).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell285.Weight = 0.4934210526315789D;
            ((XRControl)PageFooter).Controls.AddRange(new XRControl[] {
                xrTable29
            });
            ((XRControl)PageFooter).Dpi = 254F;
            ((XRControl)PageFooter).HeightF = 550F;
            ((XRControl)PageFooter).Name = "PageFooter";
            PageFooter.PrintOn = DevExpress.XtraReports.UI.PrintOnPages.NotWithReportFooter;
            ((XRControl)PageFooter).BeforePrint += new System.Drawing.Printing.PrintEventHandler(LoznyList_BeforePrint);
            ((XRControl)xrTable29).Dpi = 254F;
            ((XRControl)xrTable29).Font = new System.Drawing.Font("Arial", 9.5F);
            ((XRControl)xrTable29).ForeColor = System.Drawing.Color.Black;
            ((XRControl)xrTable29).LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            ((XRControl)xrTable29).Name = "xrTable29";
            xrTable29.Rows.AddRange(new XRTableRow[] {
                xrTableRow170,
                xrTableRow171,
                xrTableRow166
            });
            ((XRControl)xrTable29).SizeF = new System.Drawing.SizeF(1976F, 500F);
            ((XRControl)xrTable29).StylePriority.UseFont = false;
            ((XRControl)xrTable29).StylePriority.UseForeColor = false;
            xrTableRow170.Cells.AddRange(new XRTableCell[] {
                xrTableCell318,
                xrTableCell319
            });
            ((XRControl)xrTableRow170).Dpi = 254F;
            ((XRControl)xrTableRow170).Name = "xrTableRow170";
            xrTableRow170.Weight = 1.508737560193762D;
            ((XRControl)xrTableCell318).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((XRControl)xrTableCell318).Dpi = 254F;
            ((XRControl)xrTableCell318).Name = "xrTableCell318";
            ((XRControl)xrTableCell318).StylePriority.UseBorders = false;
            xrTableCell318.Weight = 2.013157964311891D;
            ((XRControl)xrTableCell319).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((XRControl)xrTableCell319).Dpi = 254F;
            ((XRControl)xrTableCell319).Name = "xrTableCell319";
            ((XRControl)xrTableCell319).StylePriority.UseBorders = false;
            xrTableCell319.Weight = 0.9868420356881091D;
            xrTableRow171.Cells.AddRange(new XRTableCell[] {
                xrTableCell328,
                xrTableCell329
            });
            ((XRControl)xrTableRow171).Dpi = 254F;
            ((XRControl)xrTableRow171).Name = "xrTableRow171";
            xrTableRow171.Weight = 0.2514562600322938D;
            ((XRControl)xrTableCell328).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((XRControl)xrTableCell328).Dpi = 254F;
            ((XRControl)xrTableCell328).ForeColor = System.Drawing.Color.ForestGreen;
            ((XRControl)xrTableCell328).Name = "xrTableCell328";
            ((XRControl)xrTableCell328).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 100, 0, 0, 254F);
            ((XRControl)xrTableCell328).StylePriority.UseBorders = false;
            ((XRControl)xrTableCell328).StylePriority.UseForeColor = false;
            ((XRControl)xrTableCell328).StylePriority.UsePadding = false;
            ((XRControl)xrTableCell328).StylePriority.UseTextAlignment = false;
            ((XRControl)xrTableCell328).Text = "Potvrzení (podpis):";
            ((XRControl)xrTableCell328).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell328.Weight = 2.013157964311891D;
            ((XRControl)xrTableCell329).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((XRControl)xrTableCell329).DataBindings.AddRange(new XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Items.Header.Par54Name")
            });
            ((XRControl)xrTableCell329).Dpi = 254F;
            ((XRControl)xrTableCell329).Name = "xrTableCell329";
            ((XRControl)xrTableCell329).StylePriority.UseBorders = false;
            ((XRControl)xrTableCell329).StylePriority.UseTextAlignment = false;
            ((XRControl)xrTableCell329).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell329.Weight = 0.9868420356881091D;
            xrTableRow166.Cells.AddRange(new XRTableCell[] {
                xrTableCell306
            });
            ((XRControl)xrTableRow166).Dpi = 254F;
            ((XRControl)xrTableRow166).Name = "xrTableRow166";
            xrTableRow166.Weight = 0.7543687800968812D;
            ((XRControl)xrTableCell306).Dpi = 254F;
            ((XRControl)xrTableCell306).Name = "xrTableCell306";
            xrTableCell306.Weight = 3D;
            T2LFullReportBindingSource.DataSource = typeof(T2LReportModel);
            T2LFullReportBindingSource.CurrentChanged += new System.EventHandler(T2LFullReportBindingSource_CurrentChanged);
            Bands.AddRange(new Band[] {
                Detail,
                TopMargin,
                BottomMargin,
                ReportHeader,
                PageHeader,
                PageFooter
            });
            ((XRControl)this).BorderColor = System.Drawing.Color.ForestGreen;
            DataMember = "Items";
            DataSource = T2LFullReportBindingSource;
            ((XRControl)this).Dpi = 254F;
            ((XRControl)this).Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            ((XRControl)this).ForeColor = System.Drawing.Color.ForestGreen;
            FormattingRuleSheet.AddRange(new FormattingRule[] { formattingRule1 });
            Margins = new System.Drawing.Printing.Margins(46, 79, 46, 46);
            PageHeight = 2970;
            PageWidth = 2100;
            PaperKind = System.Drawing.Printing.PaperKind.A4;
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            SnapGridSize = 31.75F;
            Version = "16.2";
            PrintProgress += new DevExpress.XtraPrinting.PrintProgressEventHandler(T2LFullReport_PrintProgress);
            ((System.ComponentModel.ISupportInitialize)xrTable6).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable_HeaderLeft).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable_HeaderSideBar).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable4).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable_HeaderRight).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable2).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable27).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable3).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable5).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable7).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable8).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable10).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable26).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable9).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable15).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable11).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable12).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable13).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable14).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable25).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable16).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable18).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable17).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable19).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable20).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable21).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable22).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable24).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable23).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable28).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable29).EndInit();
            ((System.ComponentModel.ISupportInitialize)T2LFullReportBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
    }
}
