using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace ZallaDor.Reports.DovozReport
{
    public partial class DovozReport : XtraReport
    {
        /// <summary>
        /// Sizes are in tenths of a millimetre (Dpi 254); non-growing cells keep the grid fixed.
        /// </summary>
        private void InitializeComponentPart4()
        {
            // 
            // xrTableCell110
            // 
            this.xrTableCell110.StylePriority.UseTextAlignment = false;
            this.xrTableCell110.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell110.Weight = 1.365671630403889D;
            // 
            // xrTableCell108
            // 
            this.xrTableCell108.CanGrow = false;
            this.xrTableCell108.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.item1.Par42")});
            this.xrTableCell108.Dpi = 254F;
            this.xrTableCell108.Name = "xrTableCell108";
            this.xrTableCell108.Padding = new DevExpress.XtraPrinting.PaddingInfo(50, 0, 0, 13, 254F);
            this.xrTableCell108.StylePriority.UsePadding = false;
            this.xrTableCell108.StylePriority.UseTextAlignment = false;
            this.xrTableCell108.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrTableCell108.Weight = 1.2313432721949338D;
            // 
            // xrTableCell109
            // 
            this.xrTableCell109.CanGrow = false;
            this.xrTableCell109.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.item1.Par43")});
            this.xrTableCell109.Dpi = 254F;
            this.xrTableCell109.Name = "xrTableCell109";
            this.xrTableCell109.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 12, 254F);
            this.xrTableCell109.StylePriority.UsePadding = false;
            this.xrTableCell109.StylePriority.UseTextAlignment = false;
            this.xrTableCell109.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell109.Weight = 0.4029850974011777D;
            // 
            // xrTableRow36
            // 
            this.xrTableRow36.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell83,
            this.xrTableCell84});
            this.xrTableRow36.Dpi = 254F;
            this.xrTableRow36.Name = "xrTableRow36";
            this.xrTableRow36.Weight = 2.5196850393700787D;
            // 
            // xrTableCell83
            // 
            this.xrTableCell83.CanGrow = false;
            this.xrTableCell83.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable25});
            this.xrTableCell83.Dpi = 254F;
            this.xrTableCell83.Name = "xrTableCell83";
            this.xrTableCell83.Text = " ";
            this.xrTableCell83.Weight = 2.3901098424304905D;
            // 
            // xrTable25
            // 
            this.xrTable25.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable25.Dpi = 254F;
            this.xrTable25.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable25.Name = "xrTable25";
            this.xrTable25.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow157,
            this.xrTableRow158,
            this.xrTableRow159});
            this.xrTable25.SizeF = new System.Drawing.SizeF(1450F, 160F);
            this.xrTable25.StylePriority.UseBorders = false;
            // 
            // xrTableRow157
            // 
            this.xrTableRow157.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell169,
            this.xrTableCell409});
            this.xrTableRow157.Dpi = 254F;
            this.xrTableRow157.Name = "xrTableRow157";
            this.xrTableRow157.Weight = 1.2598425196850394D;
            // 
            // xrTableCell169
            // 
            this.xrTableCell169.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Par44A2")});
            this.xrTableCell169.Dpi = 254F;
            this.xrTableCell169.Name = "xrTableCell169";
            this.xrTableCell169.Padding = new DevExpress.XtraPrinting.PaddingInfo(11, 0, 0, 0, 254F);
            this.xrTableCell169.StylePriority.UsePadding = false;
            this.xrTableCell169.Text = "xrTableCell169";
            this.xrTableCell169.Weight = 2.3793103448275863D;
            // 
            // xrTableCell409
            // 
            this.xrTableCell409.CanGrow = false;
            this.xrTableCell409.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Par44D")});
            this.xrTableCell409.Dpi = 254F;
            this.xrTableCell409.Multiline = true;
            this.xrTableCell409.Name = "xrTableCell409";
            this.xrTableCell409.Padding = new DevExpress.XtraPrinting.PaddingInfo(11, 0, 0, 0, 254F);
            this.xrTableCell409.StylePriority.UsePadding = false;
            this.xrTableCell409.StylePriority.UseTextAlignment = false;
            this.xrTableCell409.Text = " ";
            this.xrTableCell409.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell409.Weight = 0.6206896551724138D;
            // 
            // xrTableRow158
            // 
            this.xrTableRow158.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell410});
            this.xrTableRow158.Dpi = 254F;
            this.xrTableRow158.Name = "xrTableRow158";
            this.xrTableRow158.Weight = 0.6299212598425196D;
            // 
            // xrTableCell410
            // 
            this.xrTableCell410.CanGrow = false;
            this.xrTableCell410.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Par44B")});
            this.xrTableCell410.Dpi = 254F;
            this.xrTableCell410.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell410.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell410.Name = "xrTableCell410";
            this.xrTableCell410.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 254F);
            this.xrTableCell410.StylePriority.UseFont = false;
            this.xrTableCell410.StylePriority.UseForeColor = false;
            this.xrTableCell410.StylePriority.UsePadding = false;
            this.xrTableCell410.StylePriority.UseTextAlignment = false;
            this.xrTableCell410.Text = " ";
            this.xrTableCell410.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrTableCell410.Weight = 3D;
            // 
            // xrTableRow159
            // 
            this.xrTableRow159.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell411});
            this.xrTableRow159.Dpi = 254F;
            this.xrTableRow159.Name = "xrTableRow159";
            this.xrTableRow159.Weight = 0.6299212598425199D;
            // 
            // xrTableCell411
            // 
            this.xrTableCell411.BorderColor = System.Drawing.Color.Red;
            this.xrTableCell411.CanGrow = false;
            this.xrTableCell411.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par44C")});
            this.xrTableCell411.Dpi = 254F;
            this.xrTableCell411.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell411.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell411.Name = "xrTableCell411";
            this.xrTableCell411.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 254F);
            this.xrTableCell411.StylePriority.UseBorderColor = false;
            this.xrTableCell411.StylePriority.UseFont = false;
            this.xrTableCell411.StylePriority.UseForeColor = false;
            this.xrTableCell411.StylePriority.UsePadding = false;
            this.xrTableCell411.StylePriority.UseTextAlignment = false;
            this.xrTableCell411.Text = " ";
            this.xrTableCell411.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrTableCell411.Weight = 3D;
            // 
            // xrTableCell84
            // 
            this.xrTableCell84.CanGrow = false;
            this.xrTableCell84.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable16});
            this.xrTableCell84.Dpi = 254F;
            this.xrTableCell84.Name = "xrTableCell84";
            this.xrTableCell84.Text = " ";
            this.xrTableCell84.Weight = 0.6098901575695095D;
            // 
            // xrTable16
            // 
            this.xrTable16.Dpi = 254F;
            this.xrTable16.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable16.Name = "xrTable16";
            this.xrTable16.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow105,
            this.xrTableRow107});
            this.xrTable16.SizeF = new System.Drawing.SizeF(364.9991F, 151.6667F);
            // 
            // xrTableRow105
            // 
            this.xrTableRow105.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell263,
            this.xrTableCell264});
            this.xrTableRow105.Dpi = 254F;
            this.xrTableRow105.Name = "xrTableRow105";
            this.xrTableRow105.Weight = 1.542444932779443D;
            // 
            // xrTableCell263
            // 
            this.xrTableCell263.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell263.BorderWidth = 2F;
            this.xrTableCell263.CanGrow = false;
            this.xrTableCell263.Dpi = 254F;
            this.xrTableCell263.Name = "xrTableCell263";
            this.xrTableCell263.StylePriority.UseBorders = false;
            this.xrTableCell263.StylePriority.UseBorderWidth = false;
            this.xrTableCell263.Weight = 0.8219194526786092D;
            // 
            // xrTableCell264
            // 
            this.xrTableCell264.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell264.CanGrow = false;
            this.xrTableCell264.Dpi = 254F;
            this.xrTableCell264.Name = "xrTableCell264";
            this.xrTableCell264.StylePriority.UseBorders = false;
            this.xrTableCell264.Weight = 2.178080547321391D;
            // 
            // xrTableRow107
            // 
            this.xrTableRow107.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell269});
            this.xrTableRow107.Dpi = 254F;
            this.xrTableRow107.Name = "xrTableRow107";
            this.xrTableRow107.Weight = 0.4728110437715527D;
            // 
            // xrTableCell269
            // 
            this.xrTableCell269.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell269.CanGrow = false;
            this.xrTableCell269.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Par46")});
            this.xrTableCell269.Dpi = 254F;
            this.xrTableCell269.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell269.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell269.Name = "xrTableCell269";
            this.xrTableCell269.Padding = new DevExpress.XtraPrinting.PaddingInfo(40, 0, 0, 0, 254F);
            this.xrTableCell269.StylePriority.UseBorders = false;
            this.xrTableCell269.StylePriority.UseFont = false;
            this.xrTableCell269.StylePriority.UseForeColor = false;
            this.xrTableCell269.StylePriority.UsePadding = false;
            this.xrTableCell269.Weight = 3D;
            // 
            // xrTableRow46
            // 
            this.xrTableRow46.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell123,
            this.xrTableCell117});
            this.xrTableRow46.Dpi = 254F;
            this.xrTableRow46.Name = "xrTableRow46";
            this.xrTableRow46.Weight = 6.535433070866143D;
            // 
            // xrTableCell123
            // 
            this.xrTableCell123.CanGrow = false;
            this.xrTableCell123.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable14});
            this.xrTableCell123.Dpi = 254F;
            this.xrTableCell123.Name = "xrTableCell123";
            this.xrTableCell123.Weight = 1.5164835164835166D;
            // 
            // xrTable14
            // 
            this.xrTable14.Dpi = 254F;
            this.xrTable14.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable14.Name = "xrTable14";
            this.xrTable14.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow55,
            this.xrTableRow56,
            this.xrTableRow45,
            this.xrTableRow58,
            this.xrTableRow57,
            this.xrTableRow59,
            this.xrTableRow60,
            this.xrTableRow61,
            this.xrTableRow62});
            this.xrTable14.SizeF = new System.Drawing.SizeF(920.0001F, 400F);
            // 
            // xrTableRow55
            // 
            this.xrTableRow55.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell128,
            this.xrTableCell125,
            this.xrTableCell126,
            this.xrTableCell129,
            this.xrTableCell127});
            this.xrTableRow55.Dpi = 254F;
            this.xrTableRow55.Name = "xrTableRow55";
            this.xrTableRow55.Weight = 0.6299212598425197D;
            // 
            // xrTableCell128
            // 
            this.xrTableCell128.CanGrow = false;
            this.xrTableCell128.Dpi = 254F;
            this.xrTableCell128.Name = "xrTableCell128";
            this.xrTableCell128.Text = " ";
            this.xrTableCell128.Weight = 0.3260869228976724D;
            // 
            // xrTableCell125
            // 
            this.xrTableCell125.CanGrow = false;
            this.xrTableCell125.Dpi = 254F;
            this.xrTableCell125.Name = "xrTableCell125";
            this.xrTableCell125.Text = " ";
            this.xrTableCell125.Weight = 0.8315216731568271D;
            // 
            // xrTableCell126
            // 
            this.xrTableCell126.CanGrow = false;
            this.xrTableCell126.Dpi = 254F;
            this.xrTableCell126.Name = "xrTableCell126";
            this.xrTableCell126.Text = " ";
            this.xrTableCell126.Weight = 0.8478260053196274D;
            // 
            // xrTableCell129
            // 
            this.xrTableCell129.CanGrow = false;
            this.xrTableCell129.Dpi = 254F;
            this.xrTableCell129.Name = "xrTableCell129";
            this.xrTableCell129.Text = " ";
            this.xrTableCell129.Weight = 0.8152173272626533D;
            // 
            // xrTableCell127
            // 
            this.xrTableCell127.CanGrow = false;
            this.xrTableCell127.Dpi = 254F;
            this.xrTableCell127.Name = "xrTableCell127";
            this.xrTableCell127.Text = " ";
            this.xrTableCell127.Weight = 0.17934807136321979D;
            // 
            // xrTableRow56
            // 
            this.xrTableRow56.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell130,
            this.xrTableCell131,
            this.xrTableCell132,
            this.xrTableCell133,
            this.xrTableCell134});
            this.xrTableRow56.Dpi = 254F;
            this.xrTableRow56.Name = "xrTableRow56";
            this.xrTableRow56.Weight = 0.7086614173228345D;
            // 
            // xrTableCell130
            // 
            this.xrTableCell130.CanGrow = false;
            this.xrTableCell130.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Item1.Par47A")});
            this.xrTableCell130.Dpi = 254F;
            this.xrTableCell130.Name = "xrTableCell130";
            this.xrTableCell130.StylePriority.UseTextAlignment = false;
            this.xrTableCell130.Text = " ";
            this.xrTableCell130.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell130.Weight = 0.3260869228976724D;
            // 
            // xrTableCell131
            // 
            this.xrTableCell131.CanGrow = false;
            this.xrTableCell131.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Item1.Par47B")});
            this.xrTableCell131.Dpi = 254F;
            this.xrTableCell131.Name = "xrTableCell131";
            this.xrTableCell131.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 6, 0, 0, 254F);
            this.xrTableCell131.StylePriority.UsePadding = false;
            this.xrTableCell131.StylePriority.UseTextAlignment = false;
            this.xrTableCell131.Text = " ";
            this.xrTableCell131.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrTableCell131.Weight = 0.8315216731568271D;
            // 
            // xrTableCell132
            // 
            this.xrTableCell132.CanGrow = false;
            this.xrTableCell132.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Item1.Par47C")});
            this.xrTableCell132.Dpi = 254F;
            this.xrTableCell132.Name = "xrTableCell132";
            this.xrTableCell132.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 6, 0, 0, 254F);
            this.xrTableCell132.StylePriority.UsePadding = false;
            this.xrTableCell132.StylePriority.UseTextAlignment = false;
            this.xrTableCell132.Text = " ";
            this.xrTableCell132.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrTableCell132.Weight = 0.8478260053196274D;
            // 
            // xrTableCell133
            // 
            this.xrTableCell133.CanGrow = false;
            this.xrTableCell133.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Item1.Par47D")});
            this.xrTableCell133.Dpi = 254F;
            this.xrTableCell133.Name = "xrTableCell133";
            this.xrTableCell133.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 6, 0, 0, 254F);
            this.xrTableCell133.StylePriority.UsePadding = false;
            this.xrTableCell133.StylePriority.UseTextAlignment = false;
            this.xrTableCell133.Text = " ";
            this.xrTableCell133.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrTableCell133.Weight = 0.8152173272626533D;
            // 
            // xrTableCell134
            // 
            this.xrTableCell134.CanGrow = false;
            this.xrTableCell134.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par47E")});
            this.xrTableCell134.Dpi = 254F;
            this.xrTableCell134.Name = "xrTableCell134";
            this.xrTableCell134.StylePriority.UseTextAlignment = false;
            this.xrTableCell134.Text = " ";
            this.xrTableCell134.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell134.Weight = 0.17934807136321979D;
            // 
            // xrTableRow45
            // 
            this.xrTableRow45.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell111,
            this.xrTableCell115,
            this.xrTableCell135,
            this.xrTableCell136,
            this.xrTableCell137});
            this.xrTableRow45.Dpi = 254F;
            this.xrTableRow45.Name = "xrTableRow45";
            this.xrTableRow45.Weight = 0.7086614173228345D;
            // 
            // xrTableCell111
            // 
            this.xrTableCell111.CanGrow = false;
            this.xrTableCell111.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Item2.Par47A")});
            this.xrTableCell111.Dpi = 254F;
            this.xrTableCell111.Name = "xrTableCell111";
            this.xrTableCell111.StylePriority.UseTextAlignment = false;
            this.xrTableCell111.Text = " ";
            this.xrTableCell111.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell111.Weight = 0.3260869228976724D;
            // 
            // xrTableCell115
            // 
            this.xrTableCell115.CanGrow = false;
            this.xrTableCell115.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Item2.Par47B")});
            this.xrTableCell115.Dpi = 254F;
            this.xrTableCell115.Name = "xrTableCell115";
            this.xrTableCell115.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 6, 0, 0, 254F);
            this.xrTableCell115.StylePriority.UsePadding = false;
            this.xrTableCell115.StylePriority.UseTextAlignment = false;
            this.xrTableCell115.Text = " ";
            this.xrTableCell115.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrTableCell115.Weight = 0.8315216731568271D;
            // 
            // xrTableCell135
            // 
            this.xrTableCell135.CanGrow = false;
            this.xrTableCell135.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Item2.Par47C")});
            this.xrTableCell135.Dpi = 254F;
            this.xrTableCell135.Name = "xrTableCell135";
            this.xrTableCell135.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 6, 0, 0, 254F);
            this.xrTableCell135.StylePriority.UsePadding = false;
            this.xrTableCell135.StylePriority.UseTextAlignment = false;
            this.xrTableCell135.Text = " ";
            this.xrTableCell135.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrTableCell135.Weight = 0.8478260053196274D;
            // 
            // xrTableCell136
            // 
            this.xrTableCell136.CanGrow = false;
            this.xrTableCell136.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Item2.Par47D")});
            this.xrTableCell136.Dpi = 254F;
            this.xrTableCell136.Name = "xrTableCell136";
            this.xrTableCell136.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 6, 0, 0, 254F);
            this.xrTableCell136.StylePriority.UsePadding = false;
            this.xrTableCell136.StylePriority.UseTextAlignment = false;
            this.xrTableCell136.Text = " ";
            this.xrTableCell136.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrTableCell136.Weight = 0.8152173272626533D;
            // 
            // xrTableCell137
            // 
            this.xrTableCell137.CanGrow = false;
            this.xrTableCell137.Dpi = 254F;
            this.xrTableCell137.Name = "xrTableCell137";
            this.xrTableCell137.StylePriority.UseTextAlignment = false;
            this.xrTableCell137.Text = " ";
            this.xrTableCell137.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell137.Weight = 0.17934807136321979D;
            // 
            // xrTableRow58
            // 
            this.xrTableRow58.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell143,
            this.xrTableCell144,
            this.xrTableCell145,
            this.xrTableCell146,
            this.xrTableCell147});
            this.xrTableRow58.Dpi = 254F;
            this.xrTableRow58.Name = "xrTableRow58";
            this.xrTableRow58.Weight = 0.7086614173228345D;
            // 
            // xrTableCell143
            // 
            this.xrTableCell143.CanGrow = false;
            this.xrTableCell143.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Item3.Par47A")});
            this.xrTableCell143.Dpi = 254F;
            this.xrTableCell143.Name = "xrTableCell143";
            this.xrTableCell143.StylePriority.UseTextAlignment = false;
            this.xrTableCell143.Text = " ";
            this.xrTableCell143.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell143.Weight = 0.3260869228976724D;
            // 
            // xrTableCell144
            // 
            this.xrTableCell144.CanGrow = false;
            this.xrTableCell144.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Item3.Par47B")});
            this.xrTableCell144.Dpi = 254F;
            this.xrTableCell144.Name = "xrTableCell144";
            this.xrTableCell144.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 6, 0, 0, 254F);
            this.xrTableCell144.StylePriority.UsePadding = false;
            this.xrTableCell144.StylePriority.UseTextAlignment = false;
            this.xrTableCell144.Text = " ";
            this.xrTableCell144.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrTableCell144.Weight = 0.8315216731568271D;
            // 
            // xrTableCell145
            // 
            this.xrTableCell145.CanGrow = false;
            this.xrTableCell145.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Item3.Par47C")});
            this.xrTableCell145.Dpi = 254F;
            this.xrTableCell145.Name = "xrTableCell145";
            this.xrTableCell145.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 6, 0, 0, 254F);
            this.xrTableCell145.StylePriority.UsePadding = false;
            this.xrTableCell145.StylePriority.UseTextAlignment = false;
            this.xrTableCell145.Text = " ";
            this.xrTableCell145.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrTableCell145.Weight = 0.8478260053196274D;
            // 
            // xrTableCell146
            // 
            this.xrTableCell146.CanGrow = false;
            this.xrTableCell146.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Item3.Par47D")});
            this.xrTableCell146.Dpi = 254F;
            this.xrTableCell146.Name = "xrTableCell146";
            this.xrTableCell146.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 6, 0, 0, 254F);
            this.xrTableCell146.StylePriority.UsePadding = false;
            this.xrTableCell146.StylePriority.UseTextAlignment = false;
            this.xrTableCell146.Text = " ";
            this.xrTableCell146.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrTableCell146.Weight = 0.8152173272626533D;
            // 
            // xrTableCell147
            // 
            this.xrTableCell147.CanGrow = false;
            this.xrTableCell147.Dpi = 254F;
            this.xrTableCell147.Name = "xrTableCell147";
            this.xrTableCell147.StylePriority.UseTextAlignment = false;
            this.xrTableCell147.Text = " ";
            this.xrTableCell147.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell147.Weight = 0.17934807136321979D;
            // 
            // xrTableRow57
            // 
            this.xrTableRow57.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell138,
            this.xrTableCell139,
            this.xrTableCell140,
            this.xrTableCell141,
            this.xrTableCell142});
            this.xrTableRow57.Dpi = 254F;
            this.xrTableRow57.Name = "xrTableRow57";
            this.xrTableRow57.Weight = 0.7086614173228345D;
            // 
            // xrTableCell138
            // 
            this.xrTableCell138.CanGrow = false;
            this.xrTableCell138.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Item4.Par47A")});
            this.xrTableCell138.Dpi = 254F;
            this.xrTableCell138.Name = "xrTableCell138";
            this.xrTableCell138.StylePriority.UseTextAlignment = false;
            this.xrTableCell138.Text = " ";
            this.xrTableCell138.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell138.Weight = 0.3260869228976724D;
            // 
            // xrTableCell139
            // 
            this.xrTableCell139.CanGrow = false;
            this.xrTableCell139.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Item4.Par47B")});
            this.xrTableCell139.Dpi = 254F;
            this.xrTableCell139.Name = "xrTableCell139";
            this.xrTableCell139.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 6, 0, 0, 254F);
            this.xrTableCell139.StylePriority.UsePadding = false;
            this.xrTableCell139.StylePriority.UseTextAlignment = false;
            this.xrTableCell139.Text = " ";
            this.xrTableCell139.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrTableCell139.Weight = 0.8315216731568271D;
            // 
            // xrTableCell140
            // 
            this.xrTableCell140.CanGrow = false;
            this.xrTableCell140.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Item4.Par47C")});
            this.xrTableCell140.Dpi = 254F;
            this.xrTableCell140.Name = "xrTableCell140";
            this.xrTableCell140.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 6, 0, 0, 254F);
            this.xrTableCell140.StylePriority.UsePadding = false;
            this.xrTableCell140.StylePriority.UseTextAlignment = false;
            this.xrTableCell140.Text = " ";
            this.xrTableCell140.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrTableCell140.Weight = 0.8478260053196274D;
            // 
            // xrTableCell141
            // 
            this.xrTableCell141.CanGrow = false;
            this.xrTableCell141.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Item4.Par47D")});
            this.xrTableCell141.Dpi = 254F;
            this.xrTableCell141.Name = "xrTableCell141";
            this.xrTableCell141.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 6, 0, 0, 254F);
            this.xrTableCell141.StylePriority.UsePadding = false;
            this.xrTableCell141.StylePriority.UseTextAlignment = false;
            this.xrTableCell141.Text = " ";
            this.xrTableCell141.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrTableCell141.Weight = 0.8152173272626533D;
            // 
            // xrTableCell142
            // 
            this.xrTableCell142.CanGrow = false;
            this.xrTableCell142.Dpi = 254F;
            this.xrTableCell142.Name = "xrTableCell142";
            this.xrTableCell142.StylePriority.UseTextAlignment = false;
            this.xrTableCell142.Text = " ";
            this.xrTableCell142.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell142.Weight = 0.17934807136321979D;
            // 
            // xrTableRow59
            // 
            this.xrTableRow59.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell148,
            this.xrTableCell149,
            this.xrTableCell150,
            this.xrTableCell151,
            this.xrTableCell152});
            this.xrTableRow59.Dpi = 254F;
            this.xrTableRow59.Name = "xrTableRow59";
            this.xrTableRow59.Weight = 0.7086614173228345D;
            // 
            // xrTableCell148
            // 
            this.xrTableCell148.CanGrow = false;
            this.xrTableCell148.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Item5.Par47A")});
            this.xrTableCell148.Dpi = 254F;
            this.xrTableCell148.Name = "xrTableCell148";
            this.xrTableCell148.StylePriority.UseTextAlignment = false;
            this.xrTableCell148.Text = " ";
            this.xrTableCell148.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell148.Weight = 0.3260869228976724D;
            // 
            // xrTableCell149
            // 
            this.xrTableCell149.CanGrow = false;
            this.xrTableCell149.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Item5.Par47B")});
            this.xrTableCell149.Dpi = 254F;
            this.xrTableCell149.Name = "xrTableCell149";
            this.xrTableCell149.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 6, 0, 0, 254F);
            this.xrTableCell149.StylePriority.UsePadding = false;
            this.xrTableCell149.StylePriority.UseTextAlignment = false;
            this.xrTableCell149.Text = " ";
            this.xrTableCell149.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrTableCell149.Weight = 0.8315216731568271D;
            // 
            // xrTableCell150
            // 
            this.xrTableCell150.CanGrow = false;
            this.xrTableCell150.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Item5.Par47C")});
            this.xrTableCell150.Dpi = 254F;
            this.xrTableCell150.Name = "xrTableCell150";
            this.xrTableCell150.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 6, 0, 0, 254F);
            this.xrTableCell150.StylePriority.UsePadding = false;
            this.xrTableCell150.StylePriority.UseTextAlignment = false;
            this.xrTableCell150.Text = " ";
            this.xrTableCell150.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrTableCell150.Weight = 0.8478260053196274D;
            // 
            // xrTableCell151
            // 
            this.xrTableCell151.CanGrow = false;
            this.xrTableCell151.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Item5.Par47D")});
            this.xrTableCell151.Dpi = 254F;
            this.xrTableCell151.Name = "xrTableCell151";
            this.xrTableCell151.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 6, 0, 0, 254F);
            this.xrTableCell151.StylePriority.UsePadding = false;
            this.xrTableCell151.StylePriority.UseTextAlignment = false;
            this.xrTableCell151.Text = " ";
            this.xrTableCell151.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrTableCell151.Weight = 0.8152173272626533D;
            // 
            // xrTableCell152
            // 
            this.xrTableCell152.CanGrow = false;
            this.xrTableCell152.Dpi = 254F;
            this.xrTableCell152.Name = "xrTableCell152";
            this.xrTableCell152.StylePriority.UseTextAlignment = false;
            this.xrTableCell152.Text = " ";
            this.xrTableCell152.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell152.Weight = 0.17934807136321979D;
            // 
            // xrTableRow60
            // 
            this.xrTableRow60.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell153,
            this.xrTableCell154,
            this.xrTableCell155,
            this.xrTableCell156,
            this.xrTableCell157});
            this.xrTableRow60.Dpi = 254F;
            this.xrTableRow60.Name = "xrTableRow60";
            this.xrTableRow60.Weight = 0.7086614173228345D;
            // 
            // xrTableCell153
            // 
            this.xrTableCell153.CanGrow = false;
            this.xrTableCell153.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Item6.Par47A")});
            this.xrTableCell153.Dpi = 254F;
            this.xrTableCell153.Name = "xrTableCell153";
            this.xrTableCell153.StylePriority.UseTextAlignment = false;
            this.xrTableCell153.Text = " ";
            this.xrTableCell153.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell153.Weight = 0.3260869228976724D;
            // 
            // xrTableCell154
            // 
            this.xrTableCell154.CanGrow = false;
            this.xrTableCell154.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Item6.Par47B")});
            this.xrTableCell154.Dpi = 254F;
            this.xrTableCell154.Name = "xrTableCell154";
            this.xrTableCell154.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 6, 0, 0, 254F);
            this.xrTableCell154.StylePriority.UsePadding = false;
            this.xrTableCell154.StylePriority.UseTextAlignment = false;
            this.xrTableCell154.Text = " ";
            this.xrTableCell154.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrTableCell154.Weight = 0.8315216731568271D;
            // 
            // xrTableCell155
            // 
            this.xrTableCell155.CanGrow = false;
            this.xrTableCell155.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Item6.Par47C")});
            this.xrTableCell155.Dpi = 254F;
            this.xrTableCell155.Name = "xrTableCell155";
            this.xrTableCell155.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 6, 0, 0, 254F);
            this.xrTableCell155.StylePriority.UsePadding = false;
            this.xrTableCell155.StylePriority.UseTextAlignment = false;
            this.xrTableCell155.Text = " ";
            this.xrTableCell155.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrTableCell155.Weight = 0.8478260053196274D;
            // 
            // xrTableCell156
            // 
            this.xrTableCell156.CanGrow = false;
            this.xrTableCell156.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Item6.Par47D")});
            this.xrTableCell156.Dpi = 254F;
            this.xrTableCell156.Name = "xrTableCell156";
            this.xrTableCell156.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 6, 0, 0, 254F);
            this.xrTableCell156.StylePriority.UsePadding = false;
            this.xrTableCell156.StylePriority.UseTextAlignment = false;
            this.xrTableCell156.Text = " ";
            this.xrTableCell156.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrTableCell156.Weight = 0.8152173272626533D;
            // 
            // xrTableCell157
            // 
            this.xrTableCell157.CanGrow = false;
            this.xrTableCell157.Dpi = 254F;
            this.xrTableCell157.Name = "xrTableCell157";
            this.xrTableCell157.StylePriority.UseTextAlignment = false;
            this.xrTableCell157.Text = " ";
            this.xrTableCell157.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell157.Weight = 0.17934807136321979D;
            // 
            // xrTableRow61
            // 
            this.xrTableRow61.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell158,
            this.xrTableCell159,
            this.xrTableCell160,
            this.xrTableCell161,
            this.xrTableCell162});
            this.xrTableRow61.Dpi = 254F;
            this.xrTableRow61.Name = "xrTableRow61";
            this.xrTableRow61.Weight = 0.7086614173228345D;
            // 
            // xrTableCell158
            // 
            this.xrTableCell158.CanGrow = false;
            this.xrTableCell158.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Item7.Par47A")});
            this.xrTableCell158.Dpi = 254F;
            this.xrTableCell158.Name = "xrTableCell158";
            this.xrTableCell158.StylePriority.UseTextAlignment = false;
            this.xrTableCell158.Text = " ";
            this.xrTableCell158.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell158.Weight = 0.3260869228976724D;
            // 
            // xrTableCell159
            // 
            this.xrTableCell159.CanGrow = false;
            this.xrTableCell159.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Item7.Par47B")});
            this.xrTableCell159.Dpi = 254F;
            this.xrTableCell159.Name = "xrTableCell159";
            this.xrTableCell159.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 6, 0, 0, 254F);
            this.xrTableCell159.StylePriority.UsePadding = false;
            this.xrTableCell159.StylePriority.UseTextAlignment = false;
            this.xrTableCell159.Text = " ";
            this.xrTableCell159.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrTableCell159.Weight = 0.8315216731568271D;
            // 
            // xrTableCell160
            // 
            this.xrTableCell160.CanGrow = false;
            this.xrTableCell160.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Item7.Par47C")});
            this.xrTableCell160.Dpi = 254F;
            this.xrTableCell160.Name = "xrTableCell160";
            this.xrTableCell160.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 6, 0, 0, 254F);
            this.xrTableCell160.StylePriority.UsePadding = false;
            this.xrTableCell160.StylePriority.UseTextAlignment = false;
            this.xrTableCell160.Text = " ";
            this.xrTableCell160.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrTableCell160.Weight = 0.8478260053196274D;
            // 
            // xrTableCell161
            // 
            this.xrTableCell161.CanGrow = false;
            this.xrTableCell161.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Item7.Par47D")});
            this.xrTableCell161.Dpi = 254F;
            this.xrTableCell161.Name = "xrTableCell161";
            this.xrTableCell161.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 6, 0, 0, 254F);
            this.xrTableCell161.StylePriority.UsePadding = false;
            this.xrTableCell161.StylePriority.UseTextAlignment = false;
            this.xrTableCell161.Text = " ";
            this.xrTableCell161.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrTableCell161.Weight = 0.8152173272626533D;
            // 
            // xrTableCell162
            // 
            this.xrTableCell162.CanGrow = false;
            this.xrTableCell162.Dpi = 254F;
            this.xrTableCell162.Name = "xrTableCell162";
            this.xrTableCell162.StylePriority.UseTextAlignment = false;
            this.xrTableCell162.Text = " ";
            this.xrTableCell162.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell162.Weight = 0.17934807136321979D;
            // 
            // xrTableRow62
            // 
            this.xrTableRow62.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell163,
            this.xrTableCell164,
            this.xrTableCell165,
            this.xrTableCell166,
            this.xrTableCell167});
            this.xrTableRow62.Dpi = 254F;
            this.xrTableRow62.Name = "xrTableRow62";
            this.xrTableRow62.Weight = 0.7086614173228345D;
            // 
            // xrTableCell163
            // 
            this.xrTableCell163.CanGrow = false;
            this.xrTableCell163.Dpi = 254F;
            this.xrTableCell163.Name = "xrTableCell163";
            this.xrTableCell163.StylePriority.UseTextAlignment = false;
            this.xrTableCell163.Text = " ";
            this.xrTableCell163.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell163.Weight = 0.3260869228976724D;
            // 
            // xrTableCell164
            // 
            this.xrTableCell164.CanGrow = false;
            this.xrTableCell164.Dpi = 254F;
            this.xrTableCell164.Name = "xrTableCell164";
            this.xrTableCell164.StylePriority.UseTextAlignment = false;
            this.xrTableCell164.Text = " ";
            this.xrTableCell164.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell164.Weight = 0.8315216731568271D;
            // 
            // xrTableCell165
            // 
            this.xrTableCell165.CanGrow = false;
            this.xrTableCell165.Dpi = 254F;
            this.xrTableCell165.Name = "xrTableCell165";
            this.xrTableCell165.StylePriority.UseTextAlignment = false;
            this.xrTableCell165.Text = " ";
            this.xrTableCell165.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell165.Weight = 0.8478260053196274D;
            // 
            // xrTableCell166
            // 
            this.xrTableCell166.CanGrow = false;
            this.xrTableCell166.Dpi = 254F;
            this.xrTableCell166.Name = "xrTableCell166";
            this.xrTableCell166.StylePriority.UseTextAlignment = false;
            this.xrTableCell166.Text = " ";
        }
    }
}
