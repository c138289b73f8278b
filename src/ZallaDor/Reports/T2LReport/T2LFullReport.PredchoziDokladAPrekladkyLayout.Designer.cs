#pragma warning disable 1591

namespace ZallaDor.Reports.T2LReport {
    partial class T2LFullReport {
        
        private void InitializeComponentPart7() {
            this.xrTableCell223.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell223.CanGrow = false;
            this.xrTableCell223.Dpi = 254F;
            this.xrTableCell223.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell223.Name = "xrTableCell223";
            this.xrTableCell223.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell223.StylePriority.UseBorders = false;
            this.xrTableCell223.StylePriority.UseFont = false;
            this.xrTableCell223.StylePriority.UsePadding = false;
            this.xrTableCell223.StylePriority.UseTextAlignment = false;
            this.xrTableCell223.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell223.Weight = 0.18309203159006696D;
            // 
            // xrTableCell199
            // 
            this.xrTableCell199.CanGrow = false;
            this.xrTableCell199.Dpi = 254F;
            this.xrTableCell199.Name = "xrTableCell199";
            this.xrTableCell199.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell199.StylePriority.UsePadding = false;
            this.xrTableCell199.StylePriority.UseTextAlignment = false;
            this.xrTableCell199.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell199.Weight = 0.45772899877498296D;
            // 
            // xrTableRow76
            // 
            this.xrTableRow76.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell226,
            this.xrTableCell227,
            this.xrTableCell225,
            this.xrTableCell224,
            this.xrTableCell202});
            this.xrTableRow76.Dpi = 254F;
            this.xrTableRow76.Name = "xrTableRow76";
            this.xrTableRow76.Weight = 0.69291338582677134D;
            // 
            // xrTableCell226
            // 
            this.xrTableCell226.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell226.BorderWidth = 1F;
            this.xrTableCell226.CanGrow = false;
            this.xrTableCell226.Dpi = 254F;
            this.xrTableCell226.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell226.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell226.Name = "xrTableCell226";
            this.xrTableCell226.StylePriority.UseBorders = false;
            this.xrTableCell226.StylePriority.UseBorderWidth = false;
            this.xrTableCell226.StylePriority.UseFont = false;
            this.xrTableCell226.StylePriority.UseForeColor = false;
            this.xrTableCell226.StylePriority.UseTextAlignment = false;
            this.xrTableCell226.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell226.Weight = 0.55843075242842605D;
            // 
            // xrTableCell227
            // 
            this.xrTableCell227.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell227.BorderWidth = 1F;
            this.xrTableCell227.CanGrow = false;
            this.xrTableCell227.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable14});
            this.xrTableCell227.Dpi = 254F;
            this.xrTableCell227.Name = "xrTableCell227";
            this.xrTableCell227.StylePriority.UseBorders = false;
            this.xrTableCell227.StylePriority.UseBorderWidth = false;
            this.xrTableCell227.Weight = 0.022886511611079123D;
            // 
            // xrTable14
            // 
            this.xrTable14.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable14.BorderWidth = 1F;
            this.xrTable14.Dpi = 254F;
            this.xrTable14.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable14.Name = "xrTable14";
            this.xrTable14.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow86});
            this.xrTable14.SizeF = new System.Drawing.SizeF(5F, 44F);
            this.xrTable14.StylePriority.UseBorders = false;
            this.xrTable14.StylePriority.UseBorderWidth = false;
            // 
            // xrTableRow86
            // 
            this.xrTableRow86.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableRow86.BorderWidth = 1F;
            this.xrTableRow86.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell230});
            this.xrTableRow86.Dpi = 254F;
            this.xrTableRow86.Name = "xrTableRow86";
            this.xrTableRow86.StylePriority.UseBorders = false;
            this.xrTableRow86.StylePriority.UseBorderWidth = false;
            this.xrTableRow86.Weight = 1D;
            // 
            // xrTableCell230
            // 
            this.xrTableCell230.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell230.CanGrow = false;
            this.xrTableCell230.Dpi = 254F;
            this.xrTableCell230.Name = "xrTableCell230";
            this.xrTableCell230.StylePriority.UseBorders = false;
            this.xrTableCell230.Weight = 3D;
            // 
            // xrTableCell225
            // 
            this.xrTableCell225.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell225.BorderWidth = 1F;
            this.xrTableCell225.CanGrow = false;
            this.xrTableCell225.Dpi = 254F;
            this.xrTableCell225.Font = new System.Drawing.Font("Arial", 9.5F);
            this.xrTableCell225.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell225.Name = "xrTableCell225";
            this.xrTableCell225.StylePriority.UseBorders = false;
            this.xrTableCell225.StylePriority.UseBorderWidth = false;
            this.xrTableCell225.StylePriority.UseFont = false;
            this.xrTableCell225.StylePriority.UseForeColor = false;
            this.xrTableCell225.StylePriority.UseTextAlignment = false;
            this.xrTableCell225.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell225.Weight = 0.42568845437770725D;
            // 
            // xrTableCell224
            // 
            this.xrTableCell224.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell224.CanGrow = false;
            this.xrTableCell224.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Header.Par38")});
            this.xrTableCell224.Dpi = 254F;
            this.xrTableCell224.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell224.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell224.Name = "xrTableCell224";
            this.xrTableCell224.Padding = new DevExpress.XtraPrinting.PaddingInfo(40, 0, 0, 0, 254F);
            this.xrTableCell224.StylePriority.UseBorders = false;
            this.xrTableCell224.StylePriority.UseFont = false;
            this.xrTableCell224.StylePriority.UseForeColor = false;
            this.xrTableCell224.StylePriority.UsePadding = false;
            this.xrTableCell224.Weight = 1.4189638932127762D;
            // 
            // xrTableCell202
            // 
            this.xrTableCell202.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell202.CanGrow = false;
            this.xrTableCell202.Dpi = 254F;
            this.xrTableCell202.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell202.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell202.Name = "xrTableCell202";
            this.xrTableCell202.StylePriority.UseBorders = false;
            this.xrTableCell202.StylePriority.UseFont = false;
            this.xrTableCell202.StylePriority.UseForeColor = false;
            this.xrTableCell202.StylePriority.UseTextAlignment = false;
            this.xrTableCell202.Text = " ";
            this.xrTableCell202.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell202.Weight = 0.6408210437951981D;
            // 
            // xrTableRow77
            // 
            this.xrTableRow77.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell203,
            this.xrTableCell205});
            this.xrTableRow77.Dpi = 254F;
            this.xrTableRow77.Name = "xrTableRow77";
            this.xrTableRow77.Weight = 0.6299212598425195D;
            // 
            // xrTableCell203
            // 
            this.xrTableCell203.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell203.CanGrow = false;
            this.xrTableCell203.Dpi = 254F;
            this.xrTableCell203.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell203.Name = "xrTableCell203";
            this.xrTableCell203.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell203.StylePriority.UseBorders = false;
            this.xrTableCell203.StylePriority.UseFont = false;
            this.xrTableCell203.StylePriority.UsePadding = false;
            this.xrTableCell203.StylePriority.UseTextAlignment = false;
            this.xrTableCell203.Text = "40";
            this.xrTableCell203.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell203.Weight = 0.1830920336373306D;
            // 
            // xrTableCell205
            // 
            this.xrTableCell205.CanGrow = false;
            this.xrTableCell205.Dpi = 254F;
            this.xrTableCell205.Name = "xrTableCell205";
            this.xrTableCell205.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell205.StylePriority.UsePadding = false;
            this.xrTableCell205.Text = "Souhrnné prohlášení / Předchozí doklad";
            this.xrTableCell205.Weight = 2.8836986217878557D;
            // 
            // xrTableRow78
            // 
            this.xrTableRow78.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell204,
            this.xrTableCell208});
            this.xrTableRow78.Dpi = 254F;
            this.xrTableRow78.Name = "xrTableRow78";
            this.xrTableRow78.Weight = 0.69291338582677134D;
            // 
            // xrTableCell204
            // 
            this.xrTableCell204.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell204.CanGrow = false;
            this.xrTableCell204.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Header.Par40")});
            this.xrTableCell204.Dpi = 254F;
            this.xrTableCell204.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell204.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell204.Name = "xrTableCell204";
            this.xrTableCell204.Padding = new DevExpress.XtraPrinting.PaddingInfo(11, 0, 0, 4, 254F);
            this.xrTableCell204.StylePriority.UseBorders = false;
            this.xrTableCell204.StylePriority.UseFont = false;
            this.xrTableCell204.StylePriority.UseForeColor = false;
            this.xrTableCell204.StylePriority.UsePadding = false;
            this.xrTableCell204.StylePriority.UseTextAlignment = false;
            this.xrTableCell204.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrTableCell204.Weight = 2.2886503016072255D;
            // 
            // xrTableCell208
            // 
            this.xrTableCell208.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell208.CanGrow = false;
            this.xrTableCell208.Dpi = 254F;
            this.xrTableCell208.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell208.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell208.Name = "xrTableCell208";
            this.xrTableCell208.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 5, 254F);
            this.xrTableCell208.StylePriority.UseBorders = false;
            this.xrTableCell208.StylePriority.UseFont = false;
            this.xrTableCell208.StylePriority.UseForeColor = false;
            this.xrTableCell208.StylePriority.UsePadding = false;
            this.xrTableCell208.StylePriority.UseTextAlignment = false;
            this.xrTableCell208.Text = " ";
            this.xrTableCell208.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrTableCell208.Weight = 0.778140353817961D;
            // 
            // xrTableRow79
            // 
            this.xrTableRow79.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell232,
            this.xrTableCell209,
            this.xrTableCell233,
            this.xrTableCell210,
            this.xrTableCell234,
            this.xrTableCell211});
            this.xrTableRow79.Dpi = 254F;
            this.xrTableRow79.Name = "xrTableRow79";
            this.xrTableRow79.Weight = 0.6299212598425195D;
            // 
            // xrTableCell232
            // 
            this.xrTableCell232.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell232.CanGrow = false;
            this.xrTableCell232.Dpi = 254F;
            this.xrTableCell232.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell232.Name = "xrTableCell232";
            this.xrTableCell232.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell232.StylePriority.UseBorders = false;
            this.xrTableCell232.StylePriority.UseFont = false;
            this.xrTableCell232.StylePriority.UsePadding = false;
            this.xrTableCell232.StylePriority.UseTextAlignment = false;
            this.xrTableCell232.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell232.Weight = 0.18309202949278613D;
            // 
            // xrTableCell209
            // 
            this.xrTableCell209.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell209.CanGrow = false;
            this.xrTableCell209.Dpi = 254F;
            this.xrTableCell209.Name = "xrTableCell209";
            this.xrTableCell209.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell209.StylePriority.UseBorders = false;
            this.xrTableCell209.StylePriority.UsePadding = false;
            this.xrTableCell209.Weight = 1.2129847957306232D;
            // 
            // xrTableCell233
            // 
            this.xrTableCell233.CanGrow = false;
            this.xrTableCell233.Dpi = 254F;
            this.xrTableCell233.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell233.Name = "xrTableCell233";
            this.xrTableCell233.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell233.StylePriority.UseFont = false;
            this.xrTableCell233.StylePriority.UsePadding = false;
            this.xrTableCell233.StylePriority.UseTextAlignment = false;
            this.xrTableCell233.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell233.Weight = 0.18309203268555574D;
            // 
            // xrTableCell210
            // 
            this.xrTableCell210.CanGrow = false;
            this.xrTableCell210.Dpi = 254F;
            this.xrTableCell210.Name = "xrTableCell210";
            this.xrTableCell210.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell210.StylePriority.UsePadding = false;
            this.xrTableCell210.Weight = 1.0985523050047412D;
            // 
            // xrTableCell234
            // 
            this.xrTableCell234.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell234.BorderWidth = 2F;
            this.xrTableCell234.CanGrow = false;
            this.xrTableCell234.Dpi = 254F;
            this.xrTableCell234.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell234.Name = "xrTableCell234";
            this.xrTableCell234.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell234.StylePriority.UseBorders = false;
            this.xrTableCell234.StylePriority.UseBorderWidth = false;
            this.xrTableCell234.StylePriority.UseFont = false;
            this.xrTableCell234.StylePriority.UsePadding = false;
            this.xrTableCell234.StylePriority.UseTextAlignment = false;
            this.xrTableCell234.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell234.Weight = 0.18309203132740004D;
            // 
            // xrTableCell211
            // 
            this.xrTableCell211.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell211.BorderWidth = 1F;
            this.xrTableCell211.CanGrow = false;
            this.xrTableCell211.Dpi = 254F;
            this.xrTableCell211.Name = "xrTableCell211";
            this.xrTableCell211.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell211.StylePriority.UseBorders = false;
            this.xrTableCell211.StylePriority.UseBorderWidth = false;
            this.xrTableCell211.StylePriority.UsePadding = false;
            this.xrTableCell211.Weight = 0.2059774611840801D;
            // 
            // xrTableRow80
            // 
            this.xrTableRow80.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell229,
            this.xrTableCell214,
            this.xrTableCell231,
            this.xrTableCell228});
            this.xrTableRow80.Dpi = 254F;
            this.xrTableRow80.Name = "xrTableRow80";
            this.xrTableRow80.Weight = 0.6771653543307085D;
            // 
            // xrTableCell229
            // 
            this.xrTableCell229.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell229.CanGrow = false;
            this.xrTableCell229.Dpi = 254F;
            this.xrTableCell229.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell229.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell229.Name = "xrTableCell229";
            this.xrTableCell229.Padding = new DevExpress.XtraPrinting.PaddingInfo(40, 0, 0, 0, 254F);
            this.xrTableCell229.StylePriority.UseBorders = false;
            this.xrTableCell229.StylePriority.UseFont = false;
            this.xrTableCell229.StylePriority.UseForeColor = false;
            this.xrTableCell229.StylePriority.UsePadding = false;
            this.xrTableCell229.Text = " ";
            this.xrTableCell229.Weight = 1.3960768518563538D;
            // 
            // xrTableCell214
            // 
            this.xrTableCell214.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell214.CanGrow = false;
            this.xrTableCell214.Dpi = 254F;
            this.xrTableCell214.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell214.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell214.Name = "xrTableCell214";
            this.xrTableCell214.Padding = new DevExpress.XtraPrinting.PaddingInfo(40, 0, 0, 0, 254F);
            this.xrTableCell214.StylePriority.UseBorders = false;
            this.xrTableCell214.StylePriority.UseFont = false;
            this.xrTableCell214.StylePriority.UseForeColor = false;
            this.xrTableCell214.StylePriority.UsePadding = false;
            this.xrTableCell214.Text = " ";
            this.xrTableCell214.Weight = 0.45773116823600646D;
            // 
            // xrTableCell231
            // 
            this.xrTableCell231.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell231.BorderWidth = 1F;
            this.xrTableCell231.CanGrow = false;
            this.xrTableCell231.Dpi = 254F;
            this.xrTableCell231.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell231.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell231.Name = "xrTableCell231";
            this.xrTableCell231.StylePriority.UseBorders = false;
            this.xrTableCell231.StylePriority.UseBorderWidth = false;
            this.xrTableCell231.StylePriority.UseFont = false;
            this.xrTableCell231.StylePriority.UseForeColor = false;
            this.xrTableCell231.StylePriority.UseTextAlignment = false;
            this.xrTableCell231.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell231.Weight = 1.0298917066928952D;
            // 
            // xrTableCell228
            // 
            this.xrTableCell228.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell228.BorderWidth = 1F;
            this.xrTableCell228.CanGrow = false;
            this.xrTableCell228.Dpi = 254F;
            this.xrTableCell228.Name = "xrTableCell228";
            this.xrTableCell228.StylePriority.UseBorders = false;
            this.xrTableCell228.StylePriority.UseBorderWidth = false;
            this.xrTableCell228.StylePriority.UsePadding = false;
            this.xrTableCell228.StylePriority.UseTextAlignment = false;
            this.xrTableCell228.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell228.Weight = 0.18309092863993112D;
            // 
            // xrTableRow103
            // 
            this.xrTableRow103.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell259,
            this.xrTableCell260});
            this.xrTableRow103.Dpi = 254F;
            this.xrTableRow103.Name = "xrTableRow103";
            this.xrTableRow103.Weight = 2.6771602078459347D;
            // 
            // xrTableCell259
            // 
            this.xrTableCell259.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell259.CanGrow = false;
            this.xrTableCell259.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable25});
            this.xrTableCell259.Dpi = 254F;
            this.xrTableCell259.Name = "xrTableCell259";
            this.xrTableCell259.StylePriority.UseBorders = false;
            this.xrTableCell259.Weight = 2.3966942148760335D;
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
            this.xrTableCell409});
            this.xrTableRow157.Dpi = 254F;
            this.xrTableRow157.Name = "xrTableRow157";
            this.xrTableRow157.Weight = 1.2598425196850396D;
            // 
            // xrTableCell409
            // 
            this.xrTableCell409.CanGrow = false;
            this.xrTableCell409.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Header.Par44")});
            this.xrTableCell409.Dpi = 254F;
            this.xrTableCell409.Font = new System.Drawing.Font("Arial", 9.5F);
            this.xrTableCell409.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell409.Multiline = true;
            this.xrTableCell409.Name = "xrTableCell409";
            this.xrTableCell409.Padding = new DevExpress.XtraPrinting.PaddingInfo(11, 0, 0, 0, 254F);
            this.xrTableCell409.StylePriority.UseFont = false;
            this.xrTableCell409.StylePriority.UseForeColor = false;
            this.xrTableCell409.StylePriority.UsePadding = false;
            this.xrTableCell409.StylePriority.UseTextAlignment = false;
            this.xrTableCell409.Text = " ";
            this.xrTableCell409.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrTableCell409.Weight = 3D;
            // 
            // xrTableRow158
            // 
            this.xrTableRow158.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell410});
            this.xrTableRow158.Dpi = 254F;
            this.xrTableRow158.Name = "xrTableRow158";
            this.xrTableRow158.Weight = 0.6299212598425198D;
            // 
            // xrTableCell410
            // 
            this.xrTableCell410.CanGrow = false;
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
            this.xrTableRow159.Weight = 0.6299212598425201D;
            // 
            // xrTableCell411
            // 
            this.xrTableCell411.CanGrow = false;
            this.xrTableCell411.Dpi = 254F;
            this.xrTableCell411.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell411.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell411.Name = "xrTableCell411";
            this.xrTableCell411.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 254F);
            this.xrTableCell411.StylePriority.UseFont = false;
            this.xrTableCell411.StylePriority.UseForeColor = false;
            this.xrTableCell411.StylePriority.UsePadding = false;
            this.xrTableCell411.StylePriority.UseTextAlignment = false;
            this.xrTableCell411.Text = " ";
            this.xrTableCell411.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrTableCell411.Weight = 3D;
            // 
            // xrTableCell260
            // 
            this.xrTableCell260.CanGrow = false;
            this.xrTableCell260.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable16});
            this.xrTableCell260.Dpi = 254F;
            this.xrTableCell260.Name = "xrTableCell260";
            this.xrTableCell260.Weight = 0.6033057851239665D;
            // 
            // xrTable16
            // 
            this.xrTable16.Dpi = 254F;
            this.xrTable16.LocationFloat = new DevExpress.Utils.PointFloat(0.0002288818F, 0.0001220703F);
            this.xrTable16.Name = "xrTable16";
            this.xrTable16.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow104,
            this.xrTableRow105,
            this.xrTableRow106,
            this.xrTableRow107});
            this.xrTable16.SizeF = new System.Drawing.SizeF(364.9993F, 170F);
            // 
            // xrTableRow104
            // 
            this.xrTableRow104.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell261,
            this.xrTableCell265,
            this.xrTableCell262});
            this.xrTableRow104.Dpi = 254F;
            this.xrTableRow104.Name = "xrTableRow104";
            this.xrTableRow104.Weight = 0.62992125984251968D;
            // 
            // xrTableCell261
            // 
            this.xrTableCell261.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell261.BorderWidth = 2F;
            this.xrTableCell261.CanGrow = false;
            this.xrTableCell261.Dpi = 254F;
            this.xrTableCell261.Name = "xrTableCell261";
            this.xrTableCell261.Padding = new DevExpress.XtraPrinting.PaddingInfo(11, 0, 5, 0, 254F);
            this.xrTableCell261.StylePriority.UseBorders = false;
            this.xrTableCell261.StylePriority.UseBorderWidth = false;
            this.xrTableCell261.StylePriority.UsePadding = false;
            this.xrTableCell261.Text = "Kód z. z.";
            this.xrTableCell261.Weight = 0.82191945267860931D;
            // 
            // xrTableCell265
            // 
            this.xrTableCell265.CanGrow = false;
            this.xrTableCell265.Dpi = 254F;
            this.xrTableCell265.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell265.Name = "xrTableCell265";
            this.xrTableCell265.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell265.StylePriority.UseFont = false;
            this.xrTableCell265.StylePriority.UsePadding = false;
            this.xrTableCell265.StylePriority.UseTextAlignment = false;
            this.xrTableCell265.Text = " ";
            this.xrTableCell265.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell265.Weight = 0.32876775589404991D;
            // 
            // xrTableCell262
            // 
            this.xrTableCell262.CanGrow = false;
            this.xrTableCell262.Dpi = 254F;
            this.xrTableCell262.Name = "xrTableCell262";
            this.xrTableCell262.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell262.StylePriority.UsePadding = false;
            this.xrTableCell262.Text = " ";
            this.xrTableCell262.Weight = 1.8493127914273413D;
            // 
            // xrTableRow105
            // 
            this.xrTableRow105.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell263,
            this.xrTableCell264});
            this.xrTableRow105.Dpi = 254F;
            this.xrTableRow105.Name = "xrTableRow105";
            this.xrTableRow105.Weight = 0.7086614173228346D;
            // 
            // xrTableCell263
            // 
            this.xrTableCell263.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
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
            // xrTableRow106
            // 
            this.xrTableRow106.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell266,
            this.xrTableCell267});
            this.xrTableRow106.Dpi = 254F;
            this.xrTableRow106.Name = "xrTableRow106";
            this.xrTableRow106.Weight = 0.62992125984251968D;
            // 
            // xrTableCell266
            // 
            this.xrTableCell266.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell266.CanGrow = false;
            this.xrTableCell266.Dpi = 254F;
            this.xrTableCell266.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell266.Name = "xrTableCell266";
            this.xrTableCell266.StylePriority.UseBorders = false;
            this.xrTableCell266.StylePriority.UseFont = false;
            this.xrTableCell266.StylePriority.UseTextAlignment = false;
            this.xrTableCell266.Text = " ";
            this.xrTableCell266.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell266.Weight = 0.2630142215706166D;
            // 
            // xrTableCell267
            // 
            this.xrTableCell267.CanGrow = false;
            this.xrTableCell267.Dpi = 254F;
            this.xrTableCell267.Name = "xrTableCell267";
            this.xrTableCell267.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell267.StylePriority.UsePadding = false;
            this.xrTableCell267.Text = " ";
            this.xrTableCell267.Weight = 2.7369857784293834D;
            // 
            // xrTableRow107
            // 
            this.xrTableRow107.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell269});
            this.xrTableRow107.Dpi = 254F;
            this.xrTableRow107.Name = "xrTableRow107";
            this.xrTableRow107.Weight = 0.7086614173228346D;
            // 
            // xrTableCell269
            // 
            this.xrTableCell269.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell269.CanGrow = false;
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
            // xrTableRow108
            // 
            this.xrTableRow108.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell268,
            this.xrTableCell271,
            this.xrTableCell270});
            this.xrTableRow108.Dpi = 254F;
            this.xrTableRow108.Name = "xrTableRow108";
            this.xrTableRow108.Weight = 3.2913385826771634D;
            // 
            // xrTableCell268
            // 
            this.xrTableCell268.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell268.CanGrow = false;
            this.xrTableCell268.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable18});
            this.xrTableCell268.Dpi = 254F;
            this.xrTableCell268.Name = "xrTableCell268";
            this.xrTableCell268.StylePriority.UseBorders = false;
            this.xrTableCell268.Weight = 0.22900763358778642D;
            // 
            // xrTable18
            // 
            this.xrTable18.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable18.Dpi = 254F;
            this.xrTable18.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable18.Name = "xrTable18";
            this.xrTable18.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow120,
            this.xrTableRow119,
            this.xrTableRow121,
            this.xrTableRow118});
            this.xrTable18.SizeF = new System.Drawing.SizeF(147F, 310.5416F);
            this.xrTable18.StylePriority.UseBorders = false;
            // 
            // xrTableRow120
            // 
            this.xrTableRow120.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell323,
            this.xrTableCell325});
            this.xrTableRow120.Dpi = 254F;
            this.xrTableRow120.Name = "xrTableRow120";
            this.xrTableRow120.Weight = 0.15748031496062997D;
            // 
            // xrTableCell323
            // 
            this.xrTableCell323.CanGrow = false;
            this.xrTableCell323.Dpi = 254F;
            this.xrTableCell323.Name = "xrTableCell323";
            this.xrTableCell323.Text = " ";
            this.xrTableCell323.Weight = 0.65306126632807372D;
            // 
            // xrTableCell325
            // 
            this.xrTableCell325.CanGrow = false;
            this.xrTableCell325.Dpi = 254F;
            this.xrTableCell325.Name = "xrTableCell325";
            this.xrTableCell325.Text = " ";
            this.xrTableCell325.Weight = 2.346938733671926D;
            // 
            // xrTableRow119
            // 
            this.xrTableRow119.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell322,
            this.xrTableCell324});
            this.xrTableRow119.Dpi = 254F;
            this.xrTableRow119.Name = "xrTableRow119";
            this.xrTableRow119.Weight = 0.47244094488188959D;
            // 
            // xrTableCell322
            // 
            this.xrTableCell322.CanGrow = false;
            this.xrTableCell322.Dpi = 254F;
            this.xrTableCell322.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell322.Name = "xrTableCell322";
            this.xrTableCell322.StylePriority.UseFont = false;
            this.xrTableCell322.StylePriority.UseTextAlignment = false;
            this.xrTableCell322.Text = "55";
            this.xrTableCell322.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell322.Weight = 0.65306126632807372D;
            // 
            // xrTableCell324
            // 
            this.xrTableCell324.CanGrow = false;
            this.xrTableCell324.Dpi = 254F;
            this.xrTableCell324.Name = "xrTableCell324";
            this.xrTableCell324.Text = "Překládky";
            this.xrTableCell324.Weight = 2.346938733671926D;
            // 
            // xrTableRow121
            // 
            this.xrTableRow121.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell326});
            this.xrTableRow121.Dpi = 254F;
            this.xrTableRow121.Name = "xrTableRow121";
            this.xrTableRow121.Weight = 1.8897637795275588D;
            // 
            // xrTableCell326
            // 
            this.xrTableCell326.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell326.CanGrow = false;
            this.xrTableCell326.Dpi = 254F;
            this.xrTableCell326.Name = "xrTableCell326";
            this.xrTableCell326.StylePriority.UseBorders = false;
            this.xrTableCell326.Text = " ";
            this.xrTableCell326.Weight = 3D;
            // 
            // xrTableRow118
            // 
            this.xrTableRow118.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell273,
            this.xrTableCell272});
            this.xrTableRow118.Dpi = 254F;
            this.xrTableRow118.Name = "xrTableRow118";
            this.xrTableRow118.Weight = 2.3707342673474407D;
            // 
            // xrTableCell273
            // 
            this.xrTableCell273.Dpi = 254F;
            this.xrTableCell273.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell273.Name = "xrTableCell273";
            this.xrTableCell273.StylePriority.UseFont = false;
            this.xrTableCell273.Text = "B";
            this.xrTableCell273.Weight = 0.65306122448979587D;
            // 
            // xrTableCell272
            // 
            this.xrTableCell272.Dpi = 254F;
            this.xrTableCell272.Font = new System.Drawing.Font("Arial", 5.5F);
            this.xrTableCell272.Name = "xrTableCell272";
            this.xrTableCell272.StylePriority.UseFont = false;
            this.xrTableCell272.Text = "POTVRZENÍ PŘÍSLUŠ- NÝCH ORGÁNŮ";
            this.xrTableCell272.Weight = 2.3469387755102042D;
            // 
            // xrTableCell271
            // 
            this.xrTableCell271.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell271.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable17});
            this.xrTableCell271.Dpi = 254F;
            this.xrTableCell271.Name = "xrTableCell271";
            this.xrTableCell271.StylePriority.UseBorders = false;
            this.xrTableCell271.Weight = 1.4045801526717556D;
            // 
            // xrTable17
            // 
            this.xrTable17.Dpi = 254F;
            this.xrTable17.LocationFloat = new DevExpress.Utils.PointFloat(1.525879E-05F, 0.6207275F);
            this.xrTable17.Name = "xrTable17";
            this.xrTable17.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow116,
            this.xrTableRow51,
            this.xrTableRow54,
            this.xrTableRow55,
            this.xrTableRow111,
            this.xrTableRow112,
            this.xrTableRow113});
            this.xrTable17.SizeF = new System.Drawing.SizeF(919.9999F, 280F);
            // 
            // xrTableRow116
            // 
            this.xrTableRow116.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell307});
            this.xrTableRow116.Dpi = 254F;
            this.xrTableRow116.Name = "xrTableRow116";
            this.xrTableRow116.Weight = 0.62992125984251968D;
            // 
            // xrTableCell307
            // 
            this.xrTableCell307.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell307.CanGrow = false;
            this.xrTableCell307.Dpi = 254F;
            this.xrTableCell307.Font = new System.Drawing.Font("Arial", 6F);
            this.xrTableCell307.ForeColor = System.Drawing.Color.ForestGreen;
            this.xrTableCell307.Name = "xrTableCell307";
            this.xrTableCell307.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 5, 0, 254F);
            this.xrTableCell307.StylePriority.UseBorders = false;
            this.xrTableCell307.StylePriority.UseFont = false;
            this.xrTableCell307.StylePriority.UseForeColor = false;
            this.xrTableCell307.StylePriority.UsePadding = false;
            this.xrTableCell307.StylePriority.UseTextAlignment = false;
            this.xrTableCell307.Text = " Místo a země";
            this.xrTableCell307.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell307.Weight = 3D;
            // 
            // xrTableRow51
            // 
            this.xrTableRow51.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell97});
            this.xrTableRow51.Dpi = 254F;
            this.xrTableRow51.Name = "xrTableRow51";
            this.xrTableRow51.Weight = 0.62992125984251968D;
            // 
            // xrTableCell97
            // 
            this.xrTableCell97.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell97.Dpi = 254F;
            this.xrTableCell97.Name = "xrTableCell97";
            this.xrTableCell97.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 5, 0, 254F);
            this.xrTableCell97.StylePriority.UseBorders = false;
            this.xrTableCell97.StylePriority.UsePadding = false;
            this.xrTableCell97.StylePriority.UseTextAlignment = false;
            this.xrTableCell97.Text = "Pozn. zn. a st. přísl. nového dopravního prostředku";
            this.xrTableCell97.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell97.Weight = 3D;
            // 
            // xrTableRow54
            // 
            this.xrTableRow54.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell103,
            this.xrTableCell105,
            this.xrTableCell102,
            this.xrTableCell101});
            this.xrTableRow54.Dpi = 254F;
            this.xrTableRow54.Name = "xrTableRow54";
            this.xrTableRow54.Weight = 0.62992125984251968D;
            // 
            // xrTableCell103
            // 
            this.xrTableCell103.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
        }
    }
}

#pragma warning restore 1591
