namespace ZallaDor.Reports.DovozReport
{
    public partial class DovozReport : DevExpress.XtraReports.UI.XtraReport
    {
        #region inicializace

        /// <summary>
        /// All sizes are tenths of a millimetre: page 236 × 322 mm.
        /// </summary>
        private void InitializeComponentPart5()
        {
            //
            // xrTableCell166
            //
            this.xrTableCell166.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell166.Weight = 0.81521732726265326D;
            //
            // xrTableCell167
            //
            this.xrTableCell167.CanGrow = false;
            this.xrTableCell167.Dpi = 254F;
            this.xrTableCell167.Name = "xrTableCell167";
            this.xrTableCell167.StylePriority.UseTextAlignment = false;
            this.xrTableCell167.Text = " ";
            this.xrTableCell167.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell167.Weight = 0.179348071363219789D;
            //
            // xrTableCell117
            //
            this.xrTableCell117.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell117.CanGrow = false;
            this.xrTableCell117.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable12});
            this.xrTableCell117.Dpi = 254F;
            this.xrTableCell117.Name = "xrTableCell117";
            this.xrTableCell117.Text = " ";
            this.xrTableCell117.Weight = 1.4835164835164834D;
            //
            // xrTable12
            //
            this.xrTable12.Dpi = 254F;
            this.xrTable12.LocationFloat = new DevExpress.Utils.PointFloat(0.0001831055F, 0.0001220703F);
            this.xrTable12.Name = "xrTable12";
            this.xrTable12.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow63,
            this.xrTableRow64,
            this.xrTableRow65,
            this.xrTableRow66});
            this.xrTable12.SizeF = new System.Drawing.SizeF(894.998779F, 400F);
            //
            // xrTableRow63
            //
            this.xrTableRow63.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell170});
            this.xrTableRow63.Dpi = 254F;
            this.xrTableRow63.Name = "xrTableRow63";
            this.xrTableRow63.Weight = 0.62992125984251968D;
            //
            // xrTableCell170
            //
            this.xrTableCell170.CanGrow = false;
            this.xrTableCell170.Dpi = 254F;
            this.xrTableCell170.Name = "xrTableCell170";
            this.xrTableCell170.Weight = 3D;
            //
            // xrTableRow64
            //
            this.xrTableRow64.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell172,
            this.xrTableCell173});
            this.xrTableRow64.Dpi = 254F;
            this.xrTableRow64.Name = "xrTableRow64";
            this.xrTableRow64.Weight = 0.78740157480314965D;
            //
            // xrTableCell172
            //
            this.xrTableCell172.CanGrow = false;
            this.xrTableCell172.Dpi = 254F;
            this.xrTableCell172.Name = "xrTableCell172";
            this.xrTableCell172.Weight = 1.5251416409585574D;
            //
            // xrTableCell173
            //
            this.xrTableCell173.CanGrow = false;
            this.xrTableCell173.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par49")});
            this.xrTableCell173.Dpi = 254F;
            this.xrTableCell173.Name = "xrTableCell173";
            this.xrTableCell173.Padding = new DevExpress.XtraPrinting.PaddingInfo(29, 0, 0, 10, 254F);
            this.xrTableCell173.StylePriority.UsePadding = false;
            this.xrTableCell173.StylePriority.UseTextAlignment = false;
            this.xrTableCell173.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrTableCell173.Weight = 1.4748583590414426D;
            //
            // xrTableRow65
            //
            this.xrTableRow65.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell168});
            this.xrTableRow65.Dpi = 254F;
            this.xrTableRow65.Name = "xrTableRow65";
            this.xrTableRow65.Weight = 3.1181102362204722D;
            //
            // xrTableCell168
            //
            this.xrTableCell168.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.ReferencniCisloCode")});
            this.xrTableCell168.Dpi = 254F;
            this.xrTableCell168.Font = new System.Drawing.Font("Code-Codabar", 42F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell168.Name = "xrTableCell168";
            this.xrTableCell168.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 6, 254F);
            this.xrTableCell168.StylePriority.UseFont = false;
            this.xrTableCell168.StylePriority.UsePadding = false;
            this.xrTableCell168.StylePriority.UseTextAlignment = false;
            this.xrTableCell168.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell168.Weight = 3D;
            //
            // xrTableRow66
            //
            this.xrTableRow66.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell171});
            this.xrTableRow66.Dpi = 254F;
            this.xrTableRow66.Name = "xrTableRow66";
            this.xrTableRow66.Weight = 1.763779527559055D;
            //
            // xrTableCell171
            //
            this.xrTableCell171.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.ReferencniCislo")});
            this.xrTableCell171.Dpi = 254F;
            this.xrTableCell171.Name = "xrTableCell171";
            this.xrTableCell171.StylePriority.UseTextAlignment = false;
            this.xrTableCell171.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell171.Weight = 3D;
            //
            // xrTableRow40
            //
            this.xrTableRow40.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell102});
            this.xrTableRow40.Dpi = 254F;
            this.xrTableRow40.Name = "xrTableRow40";
            this.xrTableRow40.Weight = 3.9370078740157499D;
            //
            // xrTableCell102
            //
            this.xrTableCell102.CanGrow = false;
            this.xrTableCell102.Dpi = 254F;
            this.xrTableCell102.Name = "xrTableCell102";
            this.xrTableCell102.Text = " ";
            this.xrTableCell102.Weight = 3D;
            //
            // xrTableRow52
            //
            this.xrTableRow52.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell119});
            this.xrTableRow52.Dpi = 254F;
            this.xrTableRow52.Name = "xrTableRow52";
            this.xrTableRow52.Weight = 1.3385826771653555D;
            //
            // xrTableCell119
            //
            this.xrTableCell119.CanGrow = false;
            this.xrTableCell119.Dpi = 254F;
            this.xrTableCell119.Name = "xrTableCell119";
            this.xrTableCell119.Weight = 3D;
            //
            // xrTableRow48
            //
            this.xrTableRow48.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell104});
            this.xrTableRow48.Dpi = 254F;
            this.xrTableRow48.Name = "xrTableRow48";
            this.xrTableRow48.Weight = 1.3385826771653537D;
            //
            // xrTableCell104
            //
            this.xrTableCell104.CanGrow = false;
            this.xrTableCell104.Dpi = 254F;
            this.xrTableCell104.Name = "xrTableCell104";
            this.xrTableCell104.Text = " ";
            this.xrTableCell104.Weight = 3D;
            //
            // xrTableRow49
            //
            this.xrTableRow49.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell118,
            this.xrTableCell114});
            this.xrTableRow49.Dpi = 254F;
            this.xrTableRow49.Name = "xrTableRow49";
            this.xrTableRow49.Weight = 5.3543307086614178D;
            //
            // xrTableCell118
            //
            this.xrTableCell118.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell118.CanGrow = false;
            this.xrTableCell118.Dpi = 254F;
            this.xrTableCell118.Name = "xrTableCell118";
            this.xrTableCell118.Weight = 1.879120879120879D;
            //
            // xrTableCell114
            //
            this.xrTableCell114.CanGrow = false;
            this.xrTableCell114.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable13});
            this.xrTableCell114.Dpi = 254F;
            this.xrTableCell114.Name = "xrTableCell114";
            this.xrTableCell114.Text = " ";
            this.xrTableCell114.Weight = 1.120879120879121D;
            //
            // xrTable13
            //
            this.xrTable13.Dpi = 254F;
            this.xrTable13.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable13.Name = "xrTable13";
            this.xrTable13.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow50,
            this.xrTableRow51,
            this.xrTableRow47,
            this.xrTableRow53,
            this.xrTableRow54});
            this.xrTable13.SizeF = new System.Drawing.SizeF(680F, 250F);
            //
            // xrTableRow50
            //
            this.xrTableRow50.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell121});
            this.xrTableRow50.Dpi = 254F;
            this.xrTableRow50.Name = "xrTableRow50";
            this.xrTableRow50.Weight = 0.78740157480314954D;
            //
            // xrTableCell121
            //
            this.xrTableCell121.CanGrow = false;
            this.xrTableCell121.Dpi = 254F;
            this.xrTableCell121.Name = "xrTableCell121";
            this.xrTableCell121.Weight = 3D;
            //
            // xrTableRow51
            //
            this.xrTableRow51.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell124});
            this.xrTableRow51.Dpi = 254F;
            this.xrTableRow51.Name = "xrTableRow51";
            this.xrTableRow51.Weight = 0.78740157480314954D;
            //
            // xrTableCell124
            //
            this.xrTableCell124.CanGrow = false;
            this.xrTableCell124.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par54")});
            this.xrTableCell124.Dpi = 254F;
            this.xrTableCell124.Name = "xrTableCell124";
            this.xrTableCell124.Padding = new DevExpress.XtraPrinting.PaddingInfo(50, 0, 0, 0, 254F);
            this.xrTableCell124.StylePriority.UsePadding = false;
            this.xrTableCell124.Weight = 3D;
            //
            // xrTableRow47
            //
            this.xrTableRow47.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell103});
            this.xrTableRow47.Dpi = 254F;
            this.xrTableRow47.Name = "xrTableRow47";
            this.xrTableRow47.Weight = 0.78740157480314954D;
            //
            // xrTableCell103
            //
            this.xrTableCell103.CanGrow = false;
            this.xrTableCell103.Dpi = 254F;
            this.xrTableCell103.Name = "xrTableCell103";
            this.xrTableCell103.Weight = 3D;
            //
            // xrTableRow53
            //
            this.xrTableRow53.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell120});
            this.xrTableRow53.Dpi = 254F;
            this.xrTableRow53.Name = "xrTableRow53";
            this.xrTableRow53.Weight = 0.78740157480314954D;
            //
            // xrTableCell120
            //
            this.xrTableCell120.CanGrow = false;
            this.xrTableCell120.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par54Name")});
            this.xrTableCell120.Dpi = 254F;
            this.xrTableCell120.Name = "xrTableCell120";
            this.xrTableCell120.Padding = new DevExpress.XtraPrinting.PaddingInfo(50, 0, 0, 0, 254F);
            this.xrTableCell120.StylePriority.UsePadding = false;
            this.xrTableCell120.Weight = 3D;
            //
            // xrTableRow54
            //
            this.xrTableRow54.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell122});
            this.xrTableRow54.Dpi = 254F;
            this.xrTableRow54.Name = "xrTableRow54";
            this.xrTableRow54.Weight = 0.78740157480314954D;
            //
            // xrTableCell122
            //
            this.xrTableCell122.CanGrow = false;
            this.xrTableCell122.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par54Function")});
            this.xrTableCell122.Dpi = 254F;
            this.xrTableCell122.Name = "xrTableCell122";
            this.xrTableCell122.Padding = new DevExpress.XtraPrinting.PaddingInfo(50, 0, 0, 0, 254F);
            this.xrTableCell122.StylePriority.UsePadding = false;
            this.xrTableCell122.Weight = 3D;
            //
            // TopMargin
            //
            this.TopMargin.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 81F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // BottomMargin
            //
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 51F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // xrControlStyle1
            //
            this.xrControlStyle1.BackColor = System.Drawing.Color.Silver;
            this.xrControlStyle1.Name = "xrControlStyle1";
            this.xrControlStyle1.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 4, 4, 254F);
            //
            // xrControlStyle2
            //
            this.xrControlStyle2.BackColor = System.Drawing.Color.Goldenrod;
            this.xrControlStyle2.Name = "xrControlStyle2";
            this.xrControlStyle2.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 4, 4, 254F);
            //
            // xrControlStyle3
            //
            this.xrControlStyle3.BackColor = System.Drawing.Color.ForestGreen;
            this.xrControlStyle3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrControlStyle3.BorderWidth = 2F;
            this.xrControlStyle3.Name = "xrControlStyle3";
            this.xrControlStyle3.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 4, 4, 254F);
            //
            // DovozReportBindingSource
            //
            this.DovozReportBindingSource.DataSource = typeof(ZallaDor.Reports.DovozReport.DovozReportModel);
            //
            // DovozReport
            //
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.DataMember = "Pages";
            this.DataSource = this.DovozReportBindingSource;
            this.Dpi = 254F;
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Margins = new System.Drawing.Printing.Margins(190, 86, 81, 51);
            this.PageHeight = 3220;
            this.PageWidth = 2360;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4Extra;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 31.75F;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrControlStyle1,
            this.xrControlStyle2,
            this.xrControlStyle3});
            this.Version = "19.2";
            this.PrintProgress += new DevExpress.XtraPrinting.PrintProgressEventHandler(this.DovozReport_PrintProgress);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable_Par2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable_Par8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DovozReportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

    }
}
