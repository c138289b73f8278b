/*
 * Lays out the report header tables and answer rows, binding cells to Pages fields.
 */
using DevExpress.XtraReports.UI;
namespace ZallaDor.Reports.DV1Report
{
    public partial class DV1Report : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Dpi 254 makes every size here tenths of a millimetre, so TopMargin 130 is 13 mm.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.xrTableCell130.Text = "0";
            this.xrTableCell130.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell130.Weight = 0.2721546352036727;
            this.xrTableRow29.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell131,
            this.xrTableCell132});
            this.xrTableRow29.Dpi = 254F;
            this.xrTableRow29.Name = "xrTableRow29";
            this.xrTableRow29.Weight = 1.5590551181102361;
            this.xrTableCell131.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell131.Dpi = 254F;
            this.xrTableCell131.Name = "xrTableCell131";
            this.xrTableCell131.StylePriority.UseBorders = false;
            this.xrTableCell131.Text = " ";
            this.xrTableCell131.Weight = 0.47974415272792004;
            this.xrTableCell132.Borders = ((DevExpress.XtraPrinting.BorderSide) (DevExpress.XtraPrinting.BorderSide.Right));
            this.xrTableCell132.Dpi = 254F;
            this.xrTableCell132.Name = "xrTableCell132";
            this.xrTableCell132.StylePriority.UseBorders = false;
            this.xrTableCell132.Text = " ";
            this.xrTableCell132.Weight = 2.520555492148979;
            this.xrTableRow30.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell138,
            this.xrTableCell139,
            this.xrTableCell140,
            this.xrTableCell141,
            this.xrTableCell142,
            this.xrTableCell143});
            this.xrTableRow30.Dpi = 254F;
            this.xrTableRow30.Name = "xrTableRow30";
            this.xrTableRow30.Weight = 1.5590551181102361;
            this.xrTableCell138.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell138.Dpi = 254F;
            this.xrTableCell138.Name = "xrTableCell138";
            this.xrTableCell138.StylePriority.UseBorders = false;
            this.xrTableCell138.Text = " ";
            this.xrTableCell138.Weight = 0.47974415272792004;
            this.xrTableCell139.Dpi = 254F;
            this.xrTableCell139.Name = "xrTableCell139";
            this.xrTableCell139.Padding = new DevExpress.XtraPrinting.PaddingInfo(21, 21, 10, 21, 254F);
            this.xrTableCell139.StylePriority.UsePadding = false;
            this.xrTableCell139.Text = "16";
            this.xrTableCell139.Weight = 0.19669509188198592;
            this.xrTableCell140.Dpi = 254F;
            this.xrTableCell140.Multiline = true;
            this.xrTableCell140.Name = "xrTableCell140";
            this.xrTableCell140.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 1, 0, 254F);
            this.xrTableCell140.StylePriority.UsePadding = false;
            this.xrTableCell140.StylePriority.UseTextAlignment = false;
            this.xrTableCell140.Text = @"Uveďte běžně
dostupnou
cenu*";
            this.xrTableCell140.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell140.Weight = 1.507995755941883;
            this.xrTableCell141.Borders = ((DevExpress.XtraPrinting.BorderSide) (((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell141.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row1.B16")});
            this.xrTableCell141.Dpi = 254F;
            this.xrTableCell141.Name = "xrTableCell141";
            this.xrTableCell141.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 20, 0, 0, 254F);
            this.xrTableCell141.StylePriority.UseBorders = false;
            this.xrTableCell141.StylePriority.UsePadding = false;
            this.xrTableCell141.StylePriority.UseTextAlignment = false;
            this.xrTableCell141.Text = "0";
            this.xrTableCell141.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell141.Weight = 0.2718550187946638;
            this.xrTableCell142.Borders = ((DevExpress.XtraPrinting.BorderSide) (((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell142.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row2.B16")});
            this.xrTableCell142.Dpi = 254F;
            this.xrTableCell142.Name = "xrTableCell142";
            this.xrTableCell142.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 20, 0, 0, 254F);
            this.xrTableCell142.StylePriority.UseBorders = false;
            this.xrTableCell142.StylePriority.UsePadding = false;
            this.xrTableCell142.StylePriority.UseTextAlignment = false;
            this.xrTableCell142.Text = "0";
            this.xrTableCell142.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell142.Weight = 0.27185499032677374;
            this.xrTableCell143.Borders = ((DevExpress.XtraPrinting.BorderSide) ((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell143.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row3.B16")});
            this.xrTableCell143.Dpi = 254F;
            this.xrTableCell143.Name = "xrTableCell143";
            this.xrTableCell143.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 20, 0, 0, 254F);
            this.xrTableCell143.StylePriority.UseBorders = false;
            this.xrTableCell143.StylePriority.UsePadding = false;
            this.xrTableCell143.StylePriority.UseTextAlignment = false;
            this.xrTableCell143.Text = "0";
            this.xrTableCell143.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell143.Weight = 0.2721546352036727;
            this.xrTableRow31.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell145,
            this.xrTableCell146});
            this.xrTableRow31.Dpi = 254F;
            this.xrTableRow31.Name = "xrTableRow31";
            this.xrTableRow31.Weight = 1.5590551181102361;
            this.xrTableCell145.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell145.Dpi = 254F;
            this.xrTableCell145.Name = "xrTableCell145";
            this.xrTableCell145.StylePriority.UseBorders = false;
            this.xrTableCell145.Text = " ";
            this.xrTableCell145.Weight = 0.47974415272792004;
            this.xrTableCell146.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell146.Dpi = 254F;
            this.xrTableCell146.Name = "xrTableCell146";
            this.xrTableCell146.StylePriority.UseBorders = false;
            this.xrTableCell146.Text = " ";
            this.xrTableCell146.Weight = 2.520555492148979;
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 130F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 51F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableH9B,
            this.xrTableH9a,
            this.xrTableH8b,
            this.xrTableH8a,
            this.xrTableH7c,
            this.xrTableH7b,
            this.xrTableH7a,
            this.xrTable10bDate,
            this.xrTableH10b,
            this.xrTableH10a,
            this.xrTableHeader2,
            this.xrTableH6,
            this.xrTableH5,
            this.xrTableH4,
            this.xrTableH3,
            this.xrTableH2b,
            this.xrTableH2a,
            this.xrTableH1,
            this.xrTableHeader1});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.Font = new System.Drawing.Font("Times New Roman", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.ReportHeader.HeightF = 2762F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.ReportHeader.StylePriority.UseFont = false;
            this.xrTableH9B.Dpi = 254F;
            this.xrTableH9B.LocationFloat = new DevExpress.Utils.PointFloat(1598.062F, 2163.976F);
            this.xrTableH9B.Name = "xrTableH9B";
            this.xrTableH9B.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7});
            this.xrTableH9B.SizeF = new System.Drawing.SizeF(276F, 96F);
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell13,
            this.xrTableCell14});
            this.xrTableRow7.Dpi = 254F;
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            this.xrTableCell13.CanGrow = false;
            this.xrTableCell13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par9bAno")});
            this.xrTableCell13.Dpi = 254F;
            this.xrTableCell13.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 10, 0, 254F);
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.StylePriority.UsePadding = false;
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell13.Weight = 1.4231682101524359;
            this.xrTableCell14.CanGrow = false;
            this.xrTableCell14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par9bNe")});
            this.xrTableCell14.Dpi = 254F;
            this.xrTableCell14.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 10, 0, 254F);
            this.xrTableCell14.StylePriority.UseFont = false;
            this.xrTableCell14.StylePriority.UsePadding = false;
            this.xrTableCell14.StylePriority.UseTextAlignment = false;
            this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell14.Weight = 1.1954634275759286;
            this.xrTableH9a.Dpi = 254F;
            this.xrTableH9a.LocationFloat = new DevExpress.Utils.PointFloat(1598.062F, 2055.573F);
            this.xrTableH9a.Name = "xrTableH9a";
            this.xrTableH9a.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6});
            this.xrTableH9a.SizeF = new System.Drawing.SizeF(276F, 96F);
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.xrTableCell12});
            this.xrTableRow6.Dpi = 254F;
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            this.xrTableCell11.CanGrow = false;
            this.xrTableCell11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par9aAno")});
            this.xrTableCell11.Dpi = 254F;
            this.xrTableCell11.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 10, 0, 254F);
            this.xrTableCell11.StylePriority.UseFont = false;
            this.xrTableCell11.StylePriority.UsePadding = false;
            this.xrTableCell11.StylePriority.UseTextAlignment = false;
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell11.Weight = 1.4231682101524359;
            this.xrTableCell12.CanGrow = false;
            this.xrTableCell12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par9aNe")});
            this.xrTableCell12.Dpi = 254F;
            this.xrTableCell12.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 10, 0, 254F);
            this.xrTableCell12.StylePriority.UseFont = false;
            this.xrTableCell12.StylePriority.UsePadding = false;
            this.xrTableCell12.StylePriority.UseTextAlignment = false;
            this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell12.Weight = 1.1954634275759286;
            this.xrTableH8b.Dpi = 254F;
            this.xrTableH8b.LocationFloat = new DevExpress.Utils.PointFloat(1598.062F, 1853.566F);
            this.xrTableH8b.Name = "xrTableH8b";
            this.xrTableH8b.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5});
            this.xrTableH8b.SizeF = new System.Drawing.SizeF(276F, 96F);
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell9,
            this.xrTableCell10});
            this.xrTableRow5.Dpi = 254F;
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            this.xrTableCell9.CanGrow = false;
            this.xrTableCell9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par8bAno")});
            this.xrTableCell9.Dpi = 254F;
            this.xrTableCell9.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 10, 0, 254F);
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.StylePriority.UsePadding = false;
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell9.Weight = 1.4231682101524359;
            this.xrTableCell10.CanGrow = false;
            this.xrTableCell10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par8bNe")});
            this.xrTableCell10.Dpi = 254F;
            this.xrTableCell10.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 10, 0, 254F);
            this.xrTableCell10.StylePriority.UseFont = false;
            this.xrTableCell10.StylePriority.UsePadding = false;
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell10.Weight = 1.1954634275759286;
            this.xrTableH8a.Dpi = 254F;
            this.xrTableH8a.LocationFloat = new DevExpress.Utils.PointFloat(1598.062F, 1748.704F);
            this.xrTableH8a.Name = "xrTableH8a";
            this.xrTableH8a.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTableH8a.SizeF = new System.Drawing.SizeF(276.0001F, 91.46155F);
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7,
            this.xrTableCell8});
            this.xrTableRow4.Dpi = 254F;
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            this.xrTableCell7.CanGrow = false;
            this.xrTableCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par8aAno")});
            this.xrTableCell7.Dpi = 254F;
            this.xrTableCell7.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 10, 0, 254F);
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.StylePriority.UsePadding = false;
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell7.Weight = 1.4231682101524359;
            this.xrTableCell8.CanGrow = false;
            this.xrTableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par8aNe")});
            this.xrTableCell8.Dpi = 254F;
            this.xrTableCell8.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 10, 0, 254F);
            this.xrTableCell8.StylePriority.UseFont = false;
            this.xrTableCell8.StylePriority.UsePadding = false;
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell8.Weight = 1.1954634275759286;
            this.xrTableH7c.Dpi = 254F;
            this.xrTableH7c.LocationFloat = new DevExpress.Utils.PointFloat(1598.062F, 1404.148F);
            this.xrTableH7c.Name = "xrTableH7c";
            this.xrTableH7c.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTableH7c.SizeF = new System.Drawing.SizeF(276.0001F, 91.46167F);
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5,
            this.xrTableCell6});
            this.xrTableRow3.Dpi = 254F;
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            this.xrTableCell5.CanGrow = false;
            this.xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par7cAno")});
            this.xrTableCell5.Dpi = 254F;
            this.xrTableCell5.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 10, 0, 254F);
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.StylePriority.UsePadding = false;
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell5.Weight = 1.4231682101524359;
            this.xrTableCell6.CanGrow = false;
            this.xrTableCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par7cNe")});
            this.xrTableCell6.Dpi = 254F;
            this.xrTableCell6.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 10, 0, 254F);
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.StylePriority.UsePadding = false;
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell6.Weight = 1.1954634275759286;
            this.xrTableH7b.Dpi = 254F;
            this.xrTableH7b.LocationFloat = new DevExpress.Utils.PointFloat(1598.062F, 1297.287F);
            this.xrTableH7b.Name = "xrTableH7b";
            this.xrTableH7b.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTableH7b.SizeF = new System.Drawing.SizeF(276.0001F, 91.46155F);
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3,
            this.xrTableCell4});
            this.xrTableRow2.Dpi = 254F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            this.xrTableCell3.CanGrow = false;
            this.xrTableCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par7bAno")});
            this.xrTableCell3.Dpi = 254F;
            this.xrTableCell3.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 10, 0, 254F);
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.StylePriority.UsePadding = false;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell3.Weight = 1.4231682101524359;
            this.xrTableCell4.CanGrow = false;
            this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par7bNe")});
            this.xrTableCell4.Dpi = 254F;
            this.xrTableCell4.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 10, 0, 254F);
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.StylePriority.UsePadding = false;
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell4.Weight = 1.1954634275759286;
            this.xrTableH7a.Dpi = 254F;
            this.xrTableH7a.LocationFloat = new DevExpress.Utils.PointFloat(1598.062F, 1158.68F);
            this.xrTableH7a.Name = "xrTableH7a";
            this.xrTableH7a.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTableH7a.SizeF = new System.Drawing.SizeF(276.0001F, 91.46179F);
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.xrTableCell1});
            this.xrTableRow1.Dpi = 254F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            this.xrTableCell2.CanGrow = false;
            this.xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par7aAno")});
            this.xrTableCell2.Dpi = 254F;
            this.xrTableCell2.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 10, 0, 254F);
            this.xrTableCell2.StylePriority.UseFont = false;
            this.xrTableCell2.StylePriority.UsePadding = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell2.Weight = 1.4231682101524359;
            this.xrTableCell1.CanGrow = false;
            this.xrTableCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par7aNe")});
            this.xrTableCell1.Dpi = 254F;
            this.xrTableCell1.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 10, 0, 254F);
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UsePadding = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1.Weight = 1.1954634275759286;
            this.xrTable10bDate.Dpi = 254F;
            this.xrTable10bDate.LocationFloat = new DevExpress.Utils.PointFloat(111.1F, 2462.87F);
            this.xrTable10bDate.Name = "xrTable10bDate";
            this.xrTable10bDate.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow150});
            this.xrTable10bDate.SizeF = new System.Drawing.SizeF(469.8291F, 54F);
            this.xrTableRow150.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell300});
            this.xrTableRow150.Dpi = 254F;
            this.xrTableRow150.Name = "xrTableRow150";
            this.xrTableRow150.Weight = 0.9965846932982491;
            this.xrTableCell300.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par10bDate")});
            this.xrTableCell300.Dpi = 254F;
            this.xrTableCell300.Name = "xrTableCell300";
            this.xrTableCell300.StylePriority.UseTextAlignment = false;
            this.xrTableCell300.Text = " ";
            this.xrTableCell300.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrTableCell300.Weight = 2.6186316377283645;
            this.xrTableH10b.Dpi = 254F;
            this.xrTableH10b.LocationFloat = new DevExpress.Utils.PointFloat(608.871F, 2435.87F);
            this.xrTableH10b.Name = "xrTableH10b";
            this.xrTableH10b.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow147,
            this.xrTableRow148,
            this.xrTableRow149});
            this.xrTableH10b.SizeF = new System.Drawing.SizeF(1231.296F, 81F);
            this.xrTableH10b.StylePriority.UseTextAlignment = false;
            this.xrTableH10b.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrTableRow147.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell293});
            this.xrTableRow147.Dpi = 254F;
            this.xrTableRow147.Name = "xrTableRow147";
            this.xrTableRow147.Weight = 0.34101126713659324;
            this.xrTableCell293.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par10bPlace")});
            this.xrTableCell293.Dpi = 254F;
            this.xrTableCell293.Name = "xrTableCell293";
            this.xrTableCell293.Text = " ";
            this.xrTableCell293.Weight = 2.6186316377283645;
            this.xrTableRow148.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell296});
            this.xrTableRow148.Dpi = 254F;
            this.xrTableRow148.Name = "xrTableRow148";
            this.xrTableRow148.Weight = 0.34101126713659324;
            this.xrTableCell296.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par10bUser")});
            this.xrTableCell296.Dpi = 254F;
            this.xrTableCell296.Font = new System.Drawing.Font("Times New Roman", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.xrTableCell296.Name = "xrTableCell296";
            this.xrTableCell296.StylePriority.UseFont = false;
            this.xrTableCell296.Text = "xrTableCell296";
            this.xrTableCell296.Weight = 2.6186316377283645;
            this.xrTableRow149.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell297});
            this.xrTableRow149.Dpi = 254F;
            this.xrTableRow149.Name = "xrTableRow149";
            this.xrTableRow149.Weight = 0.34101126713659324;
            this.xrTableCell297.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par10bFunction")});
            this.xrTableCell297.Dpi = 254F;
            this.xrTableCell297.Name = "xrTableCell297";
            this.xrTableCell297.Text = "xrTableCell297";
            this.xrTableCell297.Weight = 2.6186316377283645;
            this.xrTableH10a.Dpi = 254F;
            this.xrTableH10a.LocationFloat = new DevExpress.Utils.PointFloat(1335.942F, 2385.776F);
            this.xrTableH10a.Name = "xrTableH10a";
            this.xrTableH10a.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow146});
            this.xrTableH10a.SizeF = new System.Drawing.SizeF(504.23F, 48F);
            this.xrTableRow146.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell291});
            this.xrTableRow146.Dpi = 254F;
            this.xrTableRow146.Name = "xrTableRow146";
            this.xrTableRow146.Weight = 1D;
            this.xrTableCell291.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par10a")});
            this.xrTableCell291.Dpi = 254F;
            this.xrTableCell291.Name = "xrTableCell291";
            this.xrTableCell291.StylePriority.UseTextAlignment = false;
            this.xrTableCell291.Text = " ";
            this.xrTableCell291.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell291.Weight = 2.6186316377283645;
            this.xrTableHeader2.Dpi = 254F;
            this.xrTableHeader2.KeepTogether = true;
            this.xrTableHeader2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1158.68F);
            this.xrTableHeader2.Name = "xrTableHeader2";
            this.xrTableHeader2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow69,
            this.xrTableRow74,
            this.xrTableRow75,
            this.xrTableRow76,
            this.xrTableRow77,
            this.xrTableRow78,
            this.xrTableRow79,
            this.xrTableRow133,
            this.xrTableRow134,
            this.xrTableRow80,
            this.xrTableRow82,
            this.xrTableRow135,
            this.xrTableRow136,
            this.xrTableRow137,
            this.xrTableRow138,
            this.xrTableRow139,
            this.xrTableRow145,
            this.xrTableRow140,
            this.xrTableRow141,
            this.xrTableRow142,
            this.xrTableRow143,
            this.xrTableRow144});
            this.xrTableHeader2.SizeF = new System.Drawing.SizeF(1876F, 1369.19F);
            this.xrTableHeader2.StylePriority.UseBorderWidth = false;
            this.xrTableRow69.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell223});
            this.xrTableRow69.Dpi = 254F;
            this.xrTableRow69.Name = "xrTableRow69";
            this.xrTableRow69.StylePriority.UseBorderWidth = false;
            this.xrTableRow69.Weight = 0.6299212598425197;
            this.xrTableCell223.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell223.Dpi = 254F;
            this.xrTableCell223.Name = "xrTableCell223";
            this.xrTableCell223.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 254F);
            this.xrTableCell223.StylePriority.UseBorders = false;
            this.xrTableCell223.StylePriority.UseBorderWidth = false;
            this.xrTableCell223.StylePriority.UsePadding = false;
            this.xrTableCell223.StylePriority.UseTextAlignment = false;
            this.xrTableCell223.Text = "* Hodící se označte křížkem *";
            this.xrTableCell223.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell223.Weight = 3;
            this.xrTableRow74.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell234,
            this.xrTableCell235,
            this.xrTableCell236,
            this.xrTableCell237});
            this.xrTableRow74.Dpi = 254F;
            this.xrTableRow74.Name = "xrTableRow74";
            this.xrTableRow74.Weight = 2.204724409448819;
            this.xrTableCell234.Borders = ((DevExpress.XtraPrinting.BorderSide) (DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell234.CanGrow = false;
            this.xrTableCell234.Dpi = 254F;
            this.xrTableCell234.Name = "xrTableCell234";
            this.xrTableCell234.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 21, 25, 0, 254F);
            this.xrTableCell234.StylePriority.UseBorders = false;
            this.xrTableCell234.StylePriority.UsePadding = false;
            this.xrTableCell234.StylePriority.UseTextAlignment = false;
            this.xrTableCell234.Text = "7a)";
            this.xrTableCell234.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell234.Weight = 0.1371747471206186;
            this.xrTableCell235.CanGrow = false;
            this.xrTableCell235.Dpi = 254F;
            this.xrTableCell235.Name = "xrTableCell235";
            this.xrTableCell235.Padding = new DevExpress.XtraPrinting.PaddingInfo(21, 21, 25, 21, 254F);
            this.xrTableCell235.StylePriority.UsePadding = false;
            this.xrTableCell235.StylePriority.UseTextAlignment = false;
            this.xrTableCell235.Text = "Jsou kupující a prodávající ve spojení ve smyslu článku 127 prováděcího nařízení (" +
                "EU) 2015/2447?";
            this.xrTableCell235.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell235.Weight = 2.4119650688313197;
            this.xrTableCell236.Borders = ((DevExpress.XtraPrinting.BorderSide) (((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell236.CanGrow = false;
            this.xrTableCell236.Dpi = 254F;
            this.xrTableCell236.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.xrTableCell236.Name = "xrTableCell236";
            this.xrTableCell236.StylePriority.UseBorders = false;
            this.xrTableCell236.StylePriority.UseFont = false;
            this.xrTableCell236.StylePriority.UseTextAlignment = false;
            this.xrTableCell236.Text = "ANO";
            this.xrTableCell236.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell236.Weight = 0.25489645870328265;
            this.xrTableCell237.Borders = ((DevExpress.XtraPrinting.BorderSide) ((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell237.CanGrow = false;
            this.xrTableCell237.Dpi = 254F;
            this.xrTableCell237.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.xrTableCell237.Name = "xrTableCell237";
            this.xrTableCell237.StylePriority.UseBorders = false;
            this.xrTableCell237.StylePriority.UseFont = false;
            this.xrTableCell237.StylePriority.UseTextAlignment = false;
            this.xrTableCell237.Text = "NE";
            this.xrTableCell237.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell237.Weight = 0.1959637253447789;
            this.xrTableRow75.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell231,
            this.xrTableCell232,
            this.xrTableCell233,
            this.xrTableCell238});
            this.xrTableRow75.Dpi = 254F;
            this.xrTableRow75.Name = "xrTableRow75";
            this.xrTableRow75.Weight = 2.204724409448819;
            this.xrTableCell231.Borders = ((DevExpress.XtraPrinting.BorderSide) (DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell231.CanGrow = false;
            this.xrTableCell231.Dpi = 254F;
            this.xrTableCell231.Name = "xrTableCell231";
            this.xrTableCell231.StylePriority.UseBorders = false;
            this.xrTableCell231.Weight = 0.1371747471206186;
            this.xrTableCell232.CanGrow = false;
            this.xrTableCell232.Dpi = 254F;
            this.xrTableCell232.Name = "xrTableCell232";
            this.xrTableCell232.Padding = new DevExpress.XtraPrinting.PaddingInfo(21, 21, 25, 21, 254F);
            this.xrTableCell232.StylePriority.UsePadding = false;
            this.xrTableCell232.Text = "Poud \"NE\", přejděte do kolonky 8)";
            this.xrTableCell232.Weight = 2.4119650688313197;
            this.xrTableCell233.CanGrow = false;
            this.xrTableCell233.Dpi = 254F;
            this.xrTableCell233.Name = "xrTableCell233";
            this.xrTableCell233.Weight = 0.25489645870328265;
            this.xrTableCell238.Borders = ((DevExpress.XtraPrinting.BorderSide) (DevExpress.XtraPrinting.BorderSide.Right));
            this.xrTableCell238.CanGrow = false;
            this.xrTableCell238.Dpi = 254F;
            this.xrTableCell238.Name = "xrTableCell238";
            this.xrTableCell238.StylePriority.UseBorders = false;
            this.xrTableCell238.Weight = 0.1959637253447789;
            this.xrTableRow76.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell239,
            this.xrTableCell240,
            this.xrTableCell241,
            this.xrTableCell242});
            this.xrTableRow76.Dpi = 254F;
            this.xrTableRow76.Name = "xrTableRow76";
            this.xrTableRow76.Weight = 2.204724409448819;
            this.xrTableCell239.Borders = ((DevExpress.XtraPrinting.BorderSide) (DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell239.CanGrow = false;
            this.xrTableCell239.Dpi = 254F;
            this.xrTableCell239.Name = "xrTableCell239";
            this.xrTableCell239.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 20, 0, 0, 254F);
            this.xrTableCell239.StylePriority.UseBorders = false;
            this.xrTableCell239.StylePriority.UsePadding = false;
            this.xrTableCell239.StylePriority.UseTextAlignment = false;
            this.xrTableCell239.Text = "b)";
            this.xrTableCell239.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell239.Weight = 0.1371747471206186;
            this.xrTableCell240.CanGrow = false;
            this.xrTableCell240.Dpi = 254F;
            this.xrTableCell240.Name = "xrTableCell240";
            this.xrTableCell240.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 20, 20, 20, 254F);
            this.xrTableCell240.StylePriority.UsePadding = false;
            this.xrTableCell240.StylePriority.UseTextAlignment = false;
            this.xrTableCell240.Text = "OVLIVNILO toto spojení cenu dováženého zboží?";
            this.xrTableCell240.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell240.Weight = 2.4119650688313197;
            this.xrTableCell241.Borders = ((DevExpress.XtraPrinting.BorderSide) (((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell241.CanGrow = false;
            this.xrTableCell241.Dpi = 254F;
            this.xrTableCell241.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.xrTableCell241.Name = "xrTableCell241";
            this.xrTableCell241.StylePriority.UseBorders = false;
            this.xrTableCell241.StylePriority.UseFont = false;
            this.xrTableCell241.StylePriority.UseTextAlignment = false;
            this.xrTableCell241.Text = "ANO";
            this.xrTableCell241.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell241.Weight = 0.25489645870328265;
            this.xrTableCell242.Borders = ((DevExpress.XtraPrinting.BorderSide) ((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell242.CanGrow = false;
            this.xrTableCell242.Dpi = 254F;
            this.xrTableCell242.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.xrTableCell242.Name = "xrTableCell242";
            this.xrTableCell242.StylePriority.UseBorders = false;
            this.xrTableCell242.StylePriority.UseFont = false;
            this.xrTableCell242.StylePriority.UseTextAlignment = false;
            this.xrTableCell242.Text = "NE";
            this.xrTableCell242.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell242.Weight = 0.1959637253447789;
            this.xrTableRow77.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell243,
            this.xrTableCell244,
            this.xrTableCell245,
            this.xrTableCell246});
            this.xrTableRow77.Dpi = 254F;
            this.xrTableRow77.Name = "xrTableRow77";
            this.xrTableRow77.Weight = 1.2047244094488185;
            this.xrTableCell243.Borders = ((DevExpress.XtraPrinting.BorderSide) (DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell243.CanGrow = false;
            this.xrTableCell243.Dpi = 254F;
            this.xrTableCell243.Name = "xrTableCell243";
            this.xrTableCell243.StylePriority.UseBorders = false;
            this.xrTableCell243.Weight = 0.1371747471206186;
            this.xrTableCell244.CanGrow = false;
            this.xrTableCell244.Dpi = 254F;
            this.xrTableCell244.Name = "xrTableCell244";
            this.xrTableCell244.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 20, 20, 20, 254F);
            this.xrTableCell244.StylePriority.UsePadding = false;
            this.xrTableCell244.Weight = 2.4119650688313197;
            this.xrTableCell245.CanGrow = false;
            this.xrTableCell245.Dpi = 254F;
        }
    }
}
