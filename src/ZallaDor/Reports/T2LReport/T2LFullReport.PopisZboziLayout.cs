/*
 * Sets borders, fonts, padding and relative widths for report table cells at 254 DPI, and nests
 * small label tables inside some cells.
 */
using System.Drawing;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using DevExpress.XtraReports.Parameters;

namespace ZallaDor.Reports.T2LReport
{
    public partial class T2LFullReport : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart5()
        {
            this.xrTableCell121.StylePriority.UsePadding = false;
            this.xrTableCell121.StylePriority.UseTextAlignment = false;
            this.xrTableCell121.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell121.Weight = 0.13407823057762192;
            this.xrTableCell128.CanGrow = false;
            this.xrTableCell128.Dpi = 254F;
            this.xrTableCell128.Name = "xrTableCell128";
            this.xrTableCell128.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell128.StylePriority.UsePadding = false;
            this.xrTableCell128.Weight = 1.4078214466384218;
            this.xrTableCell123.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell123.CanGrow = false;
            this.xrTableCell123.Dpi = 254F;
            this.xrTableCell123.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell123.Name = "xrTableCell123";
            this.xrTableCell123.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell123.StylePriority.UseBorders = false;
            this.xrTableCell123.StylePriority.UseFont = false;
            this.xrTableCell123.StylePriority.UsePadding = false;
            this.xrTableCell123.StylePriority.UseTextAlignment = false;
            this.xrTableCell123.Text = "17";
            this.xrTableCell123.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell123.Weight = 0.13407823057762172;
            this.xrTableCell131.CanGrow = false;
            this.xrTableCell131.Dpi = 254F;
            this.xrTableCell131.Name = "xrTableCell131";
            this.xrTableCell131.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell131.StylePriority.UsePadding = false;
            this.xrTableCell131.Text = "Země určení";
            this.xrTableCell131.Weight = 1.3240220922063344;
            // 
            // xrTableRow49
            // 
            this.xrTableRow49.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell134,
            this.xrTableCell137});
            this.xrTableRow49.Dpi = 254F;
            this.xrTableRow49.Name = "xrTableRow49";
            this.xrTableRow49.Weight = 0.7086614173228349;
            // 
            // xrTableCell134
            // 
            this.xrTableCell134.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell134.CanGrow = false;
            this.xrTableCell134.Dpi = 254F;
            this.xrTableCell134.Name = "xrTableCell134";
            this.xrTableCell134.StylePriority.UseBorders = false;
            this.xrTableCell134.Text = " ";
            this.xrTableCell134.Weight = 1.5418996772160438;
            // 
            // xrTableCell137
            // 
            this.xrTableCell137.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell137.CanGrow = false;
            this.xrTableCell137.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Items.Header.Par17A")});
            this.xrTableCell137.Dpi = 254F;
            this.xrTableCell137.Font = new System.Drawing.Font("Arial", 9.5F);
            this.xrTableCell137.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell137.Name = "xrTableCell137";
            this.xrTableCell137.StylePriority.UseBorders = false;
            this.xrTableCell137.StylePriority.UseFont = false;
            this.xrTableCell137.StylePriority.UseForeColor = false;
            this.xrTableCell137.StylePriority.UseTextAlignment = false;
            this.xrTableCell137.Text = " ";
            this.xrTableCell137.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell137.Weight = 1.4581003227839562;
            // 
            // xrTableRow58
            // 
            this.xrTableRow58.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell143,
            this.xrTableCell144});
            this.xrTableRow58.Dpi = 254F;
            this.xrTableRow58.Name = "xrTableRow58";
            this.xrTableRow58.Weight = 0.6299212598425199;
            // 
            // xrTableCell143
            // 
            this.xrTableCell143.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell143.BorderWidth = 1F;
            this.xrTableCell143.CanGrow = false;
            this.xrTableCell143.Dpi = 254F;
            this.xrTableCell143.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell143.Name = "xrTableCell143";
            this.xrTableCell143.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell143.StylePriority.UseBorders = false;
            this.xrTableCell143.StylePriority.UseBorderWidth = false;
            this.xrTableCell143.StylePriority.UseFont = false;
            this.xrTableCell143.StylePriority.UsePadding = false;
            this.xrTableCell143.StylePriority.UseTextAlignment = false;
            this.xrTableCell143.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell143.Weight = 0.13407823057762214;
            // 
            // xrTableCell144
            // 
            this.xrTableCell144.CanGrow = false;
            this.xrTableCell144.Dpi = 254F;
            this.xrTableCell144.Name = "xrTableCell144";
            this.xrTableCell144.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell144.StylePriority.UsePadding = false;
            this.xrTableCell144.Weight = 2.865921769422378;
            // 
            // xrTableRow59
            // 
            this.xrTableRow59.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell145,
            this.xrTableCell151,
            this.xrTableCell146});
            this.xrTableRow59.Dpi = 254F;
            this.xrTableRow59.Name = "xrTableRow59";
            this.xrTableRow59.Weight = 0.7086614173228349;
            // 
            // xrTableCell145
            // 
            this.xrTableCell145.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell145.BorderWidth = 1F;
            this.xrTableCell145.CanGrow = false;
            this.xrTableCell145.Dpi = 254F;
            this.xrTableCell145.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell145.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell145.Name = "xrTableCell145";
            this.xrTableCell145.StylePriority.UseBorders = false;
            this.xrTableCell145.StylePriority.UseBorderWidth = false;
            this.xrTableCell145.StylePriority.UseFont = false;
            this.xrTableCell145.StylePriority.UseForeColor = false;
            this.xrTableCell145.StylePriority.UseTextAlignment = false;
            this.xrTableCell145.Text = " ";
            this.xrTableCell145.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell145.Weight = 0.3351956020174478;
            // 
            // xrTableCell151
            // 
            this.xrTableCell151.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell151.CanGrow = false;
            this.xrTableCell151.Dpi = 254F;
            this.xrTableCell151.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell151.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell151.Name = "xrTableCell151";
            this.xrTableCell151.Padding = new DevExpress.XtraPrinting.PaddingInfo(50, 0, 0, 0, 254F);
            this.xrTableCell151.StylePriority.UseBorders = false;
            this.xrTableCell151.StylePriority.UseFont = false;
            this.xrTableCell151.StylePriority.UseForeColor = false;
            this.xrTableCell151.StylePriority.UsePadding = false;
            this.xrTableCell151.Text = " ";
            this.xrTableCell151.Weight = 2.446927695254901;
            // 
            // xrTableCell146
            // 
            this.xrTableCell146.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell146.BorderWidth = 2F;
            this.xrTableCell146.CanGrow = false;
            this.xrTableCell146.Dpi = 254F;
            this.xrTableCell146.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell146.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell146.Name = "xrTableCell146";
            this.xrTableCell146.StylePriority.UseBorders = false;
            this.xrTableCell146.StylePriority.UseBorderWidth = false;
            this.xrTableCell146.StylePriority.UseFont = false;
            this.xrTableCell146.StylePriority.UseForeColor = false;
            this.xrTableCell146.StylePriority.UseTextAlignment = false;
            this.xrTableCell146.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell146.Weight = 0.21787670272765114;
            // 
            // xrTableRow60
            // 
            this.xrTableRow60.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell154,
            this.xrTableCell147,
            this.xrTableCell155,
            this.xrTableCell152,
            this.xrTableCell156,
            this.xrTableCell148});
            this.xrTableRow60.Dpi = 254F;
            this.xrTableRow60.Name = "xrTableRow60";
            this.xrTableRow60.Weight = 0.62992125984252;
            // 
            // xrTableCell154
            // 
            this.xrTableCell154.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell154.BorderWidth = 2F;
            this.xrTableCell154.CanGrow = false;
            this.xrTableCell154.Dpi = 254F;
            this.xrTableCell154.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell154.Name = "xrTableCell154";
            this.xrTableCell154.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell154.StylePriority.UseBorders = false;
            this.xrTableCell154.StylePriority.UseBorderWidth = false;
            this.xrTableCell154.StylePriority.UseFont = false;
            this.xrTableCell154.StylePriority.UsePadding = false;
            this.xrTableCell154.StylePriority.UseTextAlignment = false;
            this.xrTableCell154.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell154.Weight = 0.13407823057762192;
            // 
            // xrTableCell147
            // 
            this.xrTableCell147.CanGrow = false;
            this.xrTableCell147.Dpi = 254F;
            this.xrTableCell147.Name = "xrTableCell147";
            this.xrTableCell147.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell147.StylePriority.UsePadding = false;
            this.xrTableCell147.Weight = 1.4078214466384218;
            // 
            // xrTableCell155
            // 
            this.xrTableCell155.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell155.CanGrow = false;
            this.xrTableCell155.Dpi = 254F;
            this.xrTableCell155.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell155.Name = "xrTableCell155";
            this.xrTableCell155.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell155.StylePriority.UseBorders = false;
            this.xrTableCell155.StylePriority.UseFont = false;
            this.xrTableCell155.StylePriority.UsePadding = false;
            this.xrTableCell155.StylePriority.UseTextAlignment = false;
            this.xrTableCell155.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell155.Weight = 0.13407823057762175;
            // 
            // xrTableCell152
            // 
            this.xrTableCell152.CanGrow = false;
            this.xrTableCell152.Dpi = 254F;
            this.xrTableCell152.Name = "xrTableCell152";
            this.xrTableCell152.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell152.StylePriority.UsePadding = false;
            this.xrTableCell152.Weight = 0.6033520248126015;
            // 
            // xrTableCell156
            // 
            this.xrTableCell156.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell156.BorderWidth = 2F;
            this.xrTableCell156.CanGrow = false;
            this.xrTableCell156.Dpi = 254F;
            this.xrTableCell156.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell156.Name = "xrTableCell156";
            this.xrTableCell156.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell156.StylePriority.UseBorders = false;
            this.xrTableCell156.StylePriority.UseBorderWidth = false;
            this.xrTableCell156.StylePriority.UseFont = false;
            this.xrTableCell156.StylePriority.UsePadding = false;
            this.xrTableCell156.StylePriority.UseTextAlignment = false;
            this.xrTableCell156.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell156.Weight = 0.13407823057762172;
            // 
            // xrTableCell148
            // 
            this.xrTableCell148.CanGrow = false;
            this.xrTableCell148.Dpi = 254F;
            this.xrTableCell148.Name = "xrTableCell148";
            this.xrTableCell148.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell148.StylePriority.UsePadding = false;
            this.xrTableCell148.Weight = 0.586591836816111;
            // 
            // xrTableRow61
            // 
            this.xrTableRow61.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell157,
            this.xrTableCell149,
            this.xrTableCell153,
            this.xrTableCell159,
            this.xrTableCell158,
            this.xrTableCell150});
            this.xrTableRow61.Dpi = 254F;
            this.xrTableRow61.Name = "xrTableRow61";
            this.xrTableRow61.Weight = 0.7086614173228349;
            // 
            // xrTableCell157
            // 
            this.xrTableCell157.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell157.BorderWidth = 2F;
            this.xrTableCell157.CanGrow = false;
            this.xrTableCell157.Dpi = 254F;
            this.xrTableCell157.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell157.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell157.Name = "xrTableCell157";
            this.xrTableCell157.StylePriority.UseBorders = false;
            this.xrTableCell157.StylePriority.UseBorderWidth = false;
            this.xrTableCell157.StylePriority.UseFont = false;
            this.xrTableCell157.StylePriority.UseForeColor = false;
            this.xrTableCell157.StylePriority.UseTextAlignment = false;
            this.xrTableCell157.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell157.Weight = 0.3351955892307511;
            // 
            // xrTableCell149
            // 
            this.xrTableCell149.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell149.CanGrow = false;
            this.xrTableCell149.Dpi = 254F;
            this.xrTableCell149.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell149.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell149.Name = "xrTableCell149";
            this.xrTableCell149.Padding = new DevExpress.XtraPrinting.PaddingInfo(40, 0, 0, 0, 254F);
            this.xrTableCell149.StylePriority.UseBorders = false;
            this.xrTableCell149.StylePriority.UseFont = false;
            this.xrTableCell149.StylePriority.UseForeColor = false;
            this.xrTableCell149.StylePriority.UsePadding = false;
            this.xrTableCell149.StylePriority.UseTextAlignment = false;
            this.xrTableCell149.Text = " ";
            this.xrTableCell149.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell149.Weight = 1.2067040879852926;
            this.xrTableCell149.WordWrap = false;
            // 
            // xrTableCell153
            // 
            this.xrTableCell153.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell153.CanGrow = false;
            this.xrTableCell153.Dpi = 254F;
            this.xrTableCell153.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell153.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell153.Name = "xrTableCell153";
            this.xrTableCell153.StylePriority.UseBorders = false;
            this.xrTableCell153.StylePriority.UseFont = false;
            this.xrTableCell153.StylePriority.UseForeColor = false;
            this.xrTableCell153.StylePriority.UseTextAlignment = false;
            this.xrTableCell153.Text = " ";
            this.xrTableCell153.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell153.Weight = 0.7374302553902233;
            this.xrTableCell153.WordWrap = false;
            // 
            // xrTableCell159
            // 
            this.xrTableCell159.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell159.BorderWidth = 2F;
            this.xrTableCell159.CanGrow = false;
            this.xrTableCell159.Dpi = 254F;
            this.xrTableCell159.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell159.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell159.Name = "xrTableCell159";
            this.xrTableCell159.StylePriority.UseBorders = false;
            this.xrTableCell159.StylePriority.UseBorderWidth = false;
            this.xrTableCell159.StylePriority.UseFont = false;
            this.xrTableCell159.StylePriority.UseForeColor = false;
            this.xrTableCell159.StylePriority.UseTextAlignment = false;
            this.xrTableCell159.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell159.Weight = 0.16759778502535308;
            // 
            // xrTableCell158
            // 
            this.xrTableCell158.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell158.BorderWidth = 2F;
            this.xrTableCell158.CanGrow = false;
            this.xrTableCell158.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable8});
            this.xrTableCell158.Dpi = 254F;
            this.xrTableCell158.Name = "xrTableCell158";
            this.xrTableCell158.StylePriority.UseBorders = false;
            this.xrTableCell158.StylePriority.UseBorderWidth = false;
            this.xrTableCell158.Weight = 0.16759778502535308;
            // 
            // xrTable8
            // 
            this.xrTable8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable8.Dpi = 254F;
            this.xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable8.Name = "xrTable8";
            this.xrTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow62});
            this.xrTable8.SizeF = new System.Drawing.SizeF(29.99988F, 45F);
            this.xrTable8.StylePriority.UseBorders = false;
            // 
            // xrTableRow62
            // 
            this.xrTableRow62.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell162});
            this.xrTableRow62.Dpi = 254F;
            this.xrTableRow62.Name = "xrTableRow62";
            this.xrTableRow62.Weight = 1;
            // 
            // xrTableCell162
            // 
            this.xrTableCell162.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell162.BorderWidth = 1F;
            this.xrTableCell162.CanGrow = false;
            this.xrTableCell162.Dpi = 254F;
            this.xrTableCell162.Name = "xrTableCell162";
            this.xrTableCell162.StylePriority.UseBorders = false;
            this.xrTableCell162.StylePriority.UseBorderWidth = false;
            this.xrTableCell162.Weight = 3;
            // 
            // xrTableCell150
            // 
            this.xrTableCell150.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell150.CanGrow = false;
            this.xrTableCell150.Dpi = 254F;
            this.xrTableCell150.Name = "xrTableCell150";
            this.xrTableCell150.StylePriority.UseBorders = false;
            this.xrTableCell150.Text = " ";
            this.xrTableCell150.Weight = 0.3854744973430267;
            // 
            // xrTableRow63
            // 
            this.xrTableRow63.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell161,
            this.xrTableCell160});
            this.xrTableRow63.Dpi = 254F;
            this.xrTableRow63.Name = "xrTableRow63";
            this.xrTableRow63.Weight = 0.6299212598425199;
            // 
            // xrTableCell161
            // 
            this.xrTableCell161.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell161.CanGrow = false;
            this.xrTableCell161.Dpi = 254F;
            this.xrTableCell161.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell161.Name = "xrTableCell161";
            this.xrTableCell161.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell161.StylePriority.UseBorders = false;
            this.xrTableCell161.StylePriority.UseFont = false;
            this.xrTableCell161.StylePriority.UsePadding = false;
            this.xrTableCell161.StylePriority.UseTextAlignment = false;
            this.xrTableCell161.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell161.Weight = 0.13407823057762172;
            // 
            // xrTableCell160
            // 
            this.xrTableCell160.CanGrow = false;
            this.xrTableCell160.Dpi = 254F;
            this.xrTableCell160.Name = "xrTableCell160";
            this.xrTableCell160.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell160.StylePriority.UsePadding = false;
            this.xrTableCell160.Weight = 2.865921769422378;
            // 
            // xrTableRow164
            // 
            this.xrTableRow164.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell418,
            this.xrTableCell420});
            this.xrTableRow164.Dpi = 254F;
            this.xrTableRow164.Name = "xrTableRow164";
            this.xrTableRow164.Weight = 0.64566929133858305;
            // 
            // xrTableCell418
            // 
            this.xrTableCell418.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell418.CanGrow = false;
            this.xrTableCell418.Dpi = 254F;
            this.xrTableCell418.Font = new System.Drawing.Font("Arial", 9.5F);
            this.xrTableCell418.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell418.Name = "xrTableCell418";
            this.xrTableCell418.Padding = new DevExpress.XtraPrinting.PaddingInfo(30, 0, 0, 0, 254F);
            this.xrTableCell418.StylePriority.UseBorders = false;
            this.xrTableCell418.StylePriority.UseFont = false;
            this.xrTableCell418.StylePriority.UseForeColor = false;
            this.xrTableCell418.StylePriority.UsePadding = false;
            this.xrTableCell418.Weight = 1.0055867293321634;
            // 
            // xrTableCell420
            // 
            this.xrTableCell420.CanGrow = false;
            this.xrTableCell420.Dpi = 254F;
            this.xrTableCell420.Font = new System.Drawing.Font("Arial", 9.5F);
            this.xrTableCell420.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell420.Name = "xrTableCell420";
            this.xrTableCell420.Padding = new DevExpress.XtraPrinting.PaddingInfo(6, 0, 0, 0, 254F);
            this.xrTableCell420.StylePriority.UseFont = false;
            this.xrTableCell420.StylePriority.UseForeColor = false;
            this.xrTableCell420.StylePriority.UsePadding = false;
            this.xrTableCell420.Weight = 1.9944132706678361;
            // 
            // xrTableRow165
            // 
            this.xrTableRow165.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell421,
            this.xrTableCell422});
            this.xrTableRow165.Dpi = 254F;
            this.xrTableRow165.Name = "xrTableRow165";
            this.xrTableRow165.Weight = 0.6456692913385828;
            // 
            // xrTableCell421
            // 
            this.xrTableCell421.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell421.CanGrow = false;
            this.xrTableCell421.Dpi = 254F;
            this.xrTableCell421.Font = new System.Drawing.Font("Arial", 9.5F);
            this.xrTableCell421.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell421.Name = "xrTableCell421";
            this.xrTableCell421.Padding = new DevExpress.XtraPrinting.PaddingInfo(30, 0, 0, 0, 254F);
            this.xrTableCell421.StylePriority.UseBorders = false;
            this.xrTableCell421.StylePriority.UseFont = false;
            this.xrTableCell421.StylePriority.UseForeColor = false;
            this.xrTableCell421.StylePriority.UsePadding = false;
            this.xrTableCell421.Weight = 1.0055867293321634;
            // 
            // xrTableCell422
            // 
            this.xrTableCell422.CanGrow = false;
            this.xrTableCell422.Dpi = 254F;
            this.xrTableCell422.Font = new System.Drawing.Font("Arial", 9.5F);
            this.xrTableCell422.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell422.Name = "xrTableCell422";
            this.xrTableCell422.Padding = new DevExpress.XtraPrinting.PaddingInfo(6, 0, 0, 0, 254F);
            this.xrTableCell422.StylePriority.UseFont = false;
            this.xrTableCell422.StylePriority.UseForeColor = false;
            this.xrTableCell422.StylePriority.UsePadding = false;
            this.xrTableCell422.Weight = 1.9944132706678361;
            // 
            // xrTableRow66
            // 
            this.xrTableRow66.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell423,
            this.xrTableCell179});
            this.xrTableRow66.Dpi = 254F;
            this.xrTableRow66.Name = "xrTableRow66";
            this.xrTableRow66.Weight = 0.67716535433070904;
            // 
            // xrTableCell423
            // 
            this.xrTableCell423.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell423.CanGrow = false;
            this.xrTableCell423.Dpi = 254F;
            this.xrTableCell423.Font = new System.Drawing.Font("Arial", 9.5F);
            this.xrTableCell423.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell423.Name = "xrTableCell423";
            this.xrTableCell423.Padding = new DevExpress.XtraPrinting.PaddingInfo(30, 0, 0, 0, 254F);
            this.xrTableCell423.StylePriority.UseBorders = false;
            this.xrTableCell423.StylePriority.UseFont = false;
            this.xrTableCell423.StylePriority.UseForeColor = false;
            this.xrTableCell423.StylePriority.UsePadding = false;
            this.xrTableCell423.Weight = 1.0055867293321632;
            // 
            // xrTableCell179
            // 
            this.xrTableCell179.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell179.CanGrow = false;
            this.xrTableCell179.Dpi = 254F;
            this.xrTableCell179.Font = new System.Drawing.Font("Arial", 9.5F);
            this.xrTableCell179.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell179.Name = "xrTableCell179";
            this.xrTableCell179.Padding = new DevExpress.XtraPrinting.PaddingInfo(6, 0, 0, 0, 254F);
            this.xrTableCell179.StylePriority.UseBorders = false;
            this.xrTableCell179.StylePriority.UseFont = false;
            this.xrTableCell179.StylePriority.UseForeColor = false;
            this.xrTableCell179.StylePriority.UsePadding = false;
            this.xrTableCell179.Weight = 1.9944132706678361;
            // 
            // xrTableRow64
            // 
            this.xrTableRow64.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell163,
            this.xrTableCell164});
            this.xrTableRow64.Dpi = 254F;
            this.xrTableRow64.Name = "xrTableRow64";
            this.xrTableRow64.Weight = 4.6456692913385804;
            // 
            // xrTableCell163
            // 
            this.xrTableCell163.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell163.CanGrow = false;
            this.xrTableCell163.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable10});
            this.xrTableCell163.Dpi = 254F;
            this.xrTableCell163.Name = "xrTableCell163";
            this.xrTableCell163.StylePriority.UseBorders = false;
            this.xrTableCell163.Weight = 0.22900763358778642;
            // 
            // xrTable10
            // 
            this.xrTable10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable10.Dpi = 254F;
            this.xrTable10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable10.Name = "xrTable10";
            this.xrTable10.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow96,
            this.xrTableRow68,
            this.xrTableRow69,
            this.xrTableRow70,
            this.xrTableRow71,
            this.xrTableRow81,
            this.xrTableRow95,
            this.xrTableRow97,
            this.xrTableRow98,
            this.xrTableRow99,
            this.xrTableRow100,
            this.xrTableRow101,
            this.xrTableRow102});
            this.xrTable10.SizeF = new System.Drawing.SizeF(147F, 565.0004F);
            this.xrTable10.StylePriority.UseBorders = false;
            // 
            // xrTableRow96
            // 
            this.xrTableRow96.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell245,
            this.xrTableCell246});
            this.xrTableRow96.Dpi = 254F;
            this.xrTableRow96.Name = "xrTableRow96";
            this.xrTableRow96.Weight = 0.25D;
            // 
            // xrTableCell245
            // 
            this.xrTableCell245.Dpi = 254F;
            this.xrTableCell245.Name = "xrTableCell245";
            this.xrTableCell245.Weight = 0.65306122448979587D;
            // 
            // xrTableCell246
            // 
            this.xrTableCell246.Dpi = 254F;
            this.xrTableCell246.Name = "xrTableCell246";
            this.xrTableCell246.Weight = 2.3469387755102042D;
            // 
            // xrTableRow68
            // 
            this.xrTableRow68.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell172,
            this.xrTableCell173});
            this.xrTableRow68.Dpi = 254F;
            this.xrTableRow68.Name = "xrTableRow68";
            this.xrTableRow68.Weight = 0.75D;
            // 
            // xrTableCell172
            // 
            this.xrTableCell172.CanGrow = false;
            this.xrTableCell172.Dpi = 254F;
            this.xrTableCell172.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell172.Name = "xrTableCell172";
            this.xrTableCell172.StylePriority.UseFont = false;
            this.xrTableCell172.StylePriority.UseTextAlignment = false;
            this.xrTableCell172.Text = "31";
            this.xrTableCell172.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell172.Weight = 0.65306122448979587D;
            // 
            // xrTableCell173
            // 
            this.xrTableCell173.CanGrow = false;
            this.xrTableCell173.Dpi = 254F;
            this.xrTableCell173.Name = "xrTableCell173";
            this.xrTableCell173.Text = "Nákladové";
            this.xrTableCell173.Weight = 2.3469387755102042D;
            // 
            // xrTableRow69
            // 
            this.xrTableRow69.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell174,
            this.xrTableCell175});
            this.xrTableRow69.Dpi = 254F;
            this.xrTableRow69.Name = "xrTableRow69";
            this.xrTableRow69.Weight = 0.75D;
            // 
            // xrTableCell174
            // 
            this.xrTableCell174.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell174.CanGrow = false;
            this.xrTableCell174.Dpi = 254F;
            this.xrTableCell174.Name = "xrTableCell174";
            this.xrTableCell174.StylePriority.UseBorders = false;
            this.xrTableCell174.Text = " ";
            this.xrTableCell174.Weight = 0.65306122448979587D;
            // 
            // xrTableCell175
            // 
            this.xrTableCell175.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell175.CanGrow = false;
            this.xrTableCell175.Dpi = 254F;
            this.xrTableCell175.Name = "xrTableCell175";
            this.xrTableCell175.StylePriority.UseBorders = false;
            this.xrTableCell175.Text = "kusy";
            this.xrTableCell175.Weight = 2.3469387755102042D;
            // 
            // xrTableRow70
            // 
            this.xrTableRow70.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell176,
            this.xrTableCell177});
            this.xrTableRow70.Dpi = 254F;
            this.xrTableRow70.Name = "xrTableRow70";
            this.xrTableRow70.Weight = 0.75D;
            // 
            // xrTableCell176
            // 
            this.xrTableCell176.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell176.CanGrow = false;
            this.xrTableCell176.Dpi = 254F;
            this.xrTableCell176.Name = "xrTableCell176";
            this.xrTableCell176.StylePriority.UseBorders = false;
            this.xrTableCell176.Text = " ";
            this.xrTableCell176.Weight = 0.65306122448979587D;
            // 
            // xrTableCell177
            // 
            this.xrTableCell177.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell177.CanGrow = false;
            this.xrTableCell177.Dpi = 254F;
            this.xrTableCell177.Name = "xrTableCell177";
            this.xrTableCell177.StylePriority.UseBorders = false;
            this.xrTableCell177.Text = "a popis";
            this.xrTableCell177.Weight = 2.3469387755102042D;
            // 
            // xrTableRow71
            // 
            this.xrTableRow71.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell178,
            this.xrTableCell180});
            this.xrTableRow71.Dpi = 254F;
            this.xrTableRow71.Name = "xrTableRow71";
            this.xrTableRow71.Weight = 0.75D;
            // 
            // xrTableCell178
            // 
            this.xrTableCell178.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell178.CanGrow = false;
            this.xrTableCell178.Dpi = 254F;
            this.xrTableCell178.Name = "xrTableCell178";
            this.xrTableCell178.StylePriority.UseBorders = false;
            this.xrTableCell178.Text = " ";
            this.xrTableCell178.Weight = 0.65306122448979587D;
            // 
            // xrTableCell180
            // 
            this.xrTableCell180.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell180.CanGrow = false;
            this.xrTableCell180.Dpi = 254F;
            this.xrTableCell180.Name = "xrTableCell180";
            this.xrTableCell180.StylePriority.UseBorders = false;
            this.xrTableCell180.Text = "zboží";
            this.xrTableCell180.Weight = 2.3469387755102042D;
            // 
            // xrTableRow81
            // 
            this.xrTableRow81.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell207,
            this.xrTableCell212});
            this.xrTableRow81.Dpi = 254F;
            this.xrTableRow81.Name = "xrTableRow81";
            this.xrTableRow81.Weight = 6.1250091552734375D;
            // 
            // xrTableCell207
            // 
            this.xrTableCell207.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell207.CanGrow = false;
            this.xrTableCell207.Dpi = 254F;
            this.xrTableCell207.Name = "xrTableCell207";
            this.xrTableCell207.StylePriority.UseBorders = false;
            this.xrTableCell207.Weight = 0.65306122448979587D;
            // 
            // xrTableCell212
            // 
            this.xrTableCell212.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell212.CanGrow = false;
            this.xrTableCell212.Dpi = 254F;
            this.xrTableCell212.Name = "xrTableCell212";
            this.xrTableCell212.StylePriority.UseBorders = false;
            this.xrTableCell212.Weight = 2.3469387755102042D;
            // 
            // xrTableRow95
            // 
            this.xrTableRow95.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell243,
            this.xrTableCell244});
            this.xrTableRow95.Dpi = 254F;
            this.xrTableRow95.Name = "xrTableRow95";
            this.xrTableRow95.Weight = 0.2500000000000008D;
            // 
            // xrTableCell243
            // 
            this.xrTableCell243.CanGrow = false;
            this.xrTableCell243.Dpi = 254F;
            this.xrTableCell243.Name = "xrTableCell243";
            this.xrTableCell243.Weight = 0.65306122448979587D;
            // 
            // xrTableCell244
            // 
            this.xrTableCell244.CanGrow = false;
            this.xrTableCell244.Dpi = 254F;
            this.xrTableCell244.Name = "xrTableCell244";
            this.xrTableCell244.Weight = 2.3469387755102042D;
            // 
            // xrTableRow97
            // 
            this.xrTableRow97.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell247,
            this.xrTableCell248});
            this.xrTableRow97.Dpi = 254F;
            this.xrTableRow97.Name = "xrTableRow97";
            this.xrTableRow97.Weight = 0.7500000000000008D;
            // 
            // xrTableCell247
            // 
            this.xrTableCell247.CanGrow = false;
            this.xrTableCell247.Dpi = 254F;
            this.xrTableCell247.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell247.Name = "xrTableCell247";
            this.xrTableCell247.StylePriority.UseFont = false;
            this.xrTableCell247.StylePriority.UseTextAlignment = false;
            this.xrTableCell247.Text = "44";
            this.xrTableCell247.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell247.Weight = 0.65306122448979587D;
            // 
            // xrTableCell248
            // 
            this.xrTableCell248.CanGrow = false;
            this.xrTableCell248.Dpi = 254F;
            this.xrTableCell248.Name = "xrTableCell248";
            this.xrTableCell248.Text = "Zvláštní";
            this.xrTableCell248.Weight = 2.3469387755102042D;
            // 
            // xrTableRow98
            // 
            this.xrTableRow98.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell249,
            this.xrTableCell250});
            this.xrTableRow98.Dpi = 254F;
            this.xrTableRow98.Name = "xrTableRow98";
            this.xrTableRow98.Weight = 0.7500000000000008D;
            // 
            // xrTableCell249
            // 
            this.xrTableCell249.CanGrow = false;
            this.xrTableCell249.Dpi = 254F;
            this.xrTableCell249.Name = "xrTableCell249";
            this.xrTableCell249.Text = " ";
            this.xrTableCell249.Weight = 0.65306122448979587D;
            // 
            // xrTableCell250
            // 
            this.xrTableCell250.CanGrow = false;
            this.xrTableCell250.Dpi = 254F;
            this.xrTableCell250.Name = "xrTableCell250";
            this.xrTableCell250.Text = "záznamy /";
            this.xrTableCell250.Weight = 2.3469387755102042D;
            // 
            // xrTableRow99
            // 
            this.xrTableRow99.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell251,
            this.xrTableCell252});
            this.xrTableRow99.Dpi = 254F;
            this.xrTableRow99.Name = "xrTableRow99";
            this.xrTableRow99.Weight = 0.7500000000000008D;
            // 
            // xrTableCell251
            // 
            this.xrTableCell251.CanGrow = false;
            this.xrTableCell251.Dpi = 254F;
            this.xrTableCell251.Name = "xrTableCell251";
            this.xrTableCell251.Text = " ";
            this.xrTableCell251.Weight = 0.65306122448979587D;
            // 
            // xrTableCell252
            // 
            this.xrTableCell252.CanGrow = false;
            this.xrTableCell252.Dpi = 254F;
            this.xrTableCell252.Name = "xrTableCell252";
            this.xrTableCell252.Text = "Předložené";
            this.xrTableCell252.Weight = 2.3469387755102042D;
            // 
            // xrTableRow100
            // 
            this.xrTableRow100.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell253,
            this.xrTableCell254});
            this.xrTableRow100.Dpi = 254F;
            this.xrTableRow100.Name = "xrTableRow100";
            this.xrTableRow100.Weight = 0.7500000000000008D;
            // 
            // xrTableCell253
            // 
            this.xrTableCell253.CanGrow = false;
            this.xrTableCell253.Dpi = 254F;
            this.xrTableCell253.Name = "xrTableCell253";
            this.xrTableCell253.Text = " ";
            this.xrTableCell253.Weight = 0.65306122448979587D;
            // 
            // xrTableCell254
            // 
            this.xrTableCell254.CanGrow = false;
            this.xrTableCell254.Dpi = 254F;
            this.xrTableCell254.Name = "xrTableCell254";
            this.xrTableCell254.Text = "doklady /";
            this.xrTableCell254.Weight = 2.3469387755102042D;
            // 
            // xrTableRow101
            // 
            this.xrTableRow101.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell255,
            this.xrTableCell256});
            this.xrTableRow101.Dpi = 254F;
            this.xrTableRow101.Name = "xrTableRow101";
            this.xrTableRow101.Weight = 0.7500000000000008D;
            // 
            // xrTableCell255
            // 
            this.xrTableCell255.CanGrow = false;
            this.xrTableCell255.Dpi = 254F;
            this.xrTableCell255.Name = "xrTableCell255";
            this.xrTableCell255.Text = " ";
            this.xrTableCell255.Weight = 0.65306122448979587D;
            // 
            // xrTableCell256
            // 
            this.xrTableCell256.CanGrow = false;
            this.xrTableCell256.Dpi = 254F;
            this.xrTableCell256.Name = "xrTableCell256";
            this.xrTableCell256.Text = "Osvědčení";
            this.xrTableCell256.Weight = 2.3469387755102042D;
            // 
            // xrTableRow102
            // 
            this.xrTableRow102.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell257,
            this.xrTableCell258});
            this.xrTableRow102.Dpi = 254F;
            this.xrTableRow102.Name = "xrTableRow102";
            this.xrTableRow102.Weight = 0.7500000000000008D;
            // 
            // xrTableCell257
            // 
            this.xrTableCell257.CanGrow = false;
            this.xrTableCell257.Dpi = 254F;
            this.xrTableCell257.Name = "xrTableCell257";
            this.xrTableCell257.Text = " ";
            this.xrTableCell257.Weight = 0.65306122448979587D;
            // 
            // xrTableCell258
            // 
            this.xrTableCell258.CanGrow = false;
            this.xrTableCell258.Dpi = 254F;
            this.xrTableCell258.Name = "xrTableCell258";
            this.xrTableCell258.Text = "a povolení";
            this.xrTableCell258.Weight = 2.3469387755102042D;
            // 
            // xrTableCell164
            // 
            this.xrTableCell164.CanGrow = false;
            this.xrTableCell164.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable26,
            this.xrTable9});
            this.xrTableCell164.Dpi = 254F;
            this.xrTableCell164.Name = "xrTableCell164";
            this.xrTableCell164.Weight = 2.7709923664122136;
            // 
            // xrTable26
            // 
            this.xrTable26.Dpi = 254F;
            this.xrTable26.LocationFloat = new DevExpress.Utils.PointFloat(1.525879E-05F, 40F);
        }
    }
}
