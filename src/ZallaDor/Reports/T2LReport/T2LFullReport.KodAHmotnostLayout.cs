/*
 * Lays out part of the report as nested tables: fixed-size cells with printed labels and text
 * bound to Header, Items.Header and Pages.Item1 fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Serialization;
using DevExpress.XtraReports.UI;

namespace ZallaDor.Reports.T2LReport {
    public partial class T2LFullReport : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Weights are relative shares of a row's width or a table's height; with Dpi 254, sizes
        /// and locations are in tenths of a millimetre.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.xrTable26.Name = "xrTable26";
            this.xrTable26.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow160});
            this.xrTable26.SizeF = new System.Drawing.SizeF(1025F, 230F);
            // xrTableRow160
            this.xrTableRow160.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell415});
            this.xrTableRow160.Dpi = 254F;
            this.xrTableRow160.Name = "xrTableRow160";
            this.xrTableRow160.Weight = 1.2777763696379933D;
            // xrTableCell415
            this.xrTableCell415.CanGrow = false;
            this.xrTableCell415.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Header.Par31")});
            this.xrTableCell415.Dpi = 254F;
            this.xrTableCell415.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.xrTableCell415.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell415.Name = "xrTableCell415";
            this.xrTableCell415.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 254F);
            this.xrTableCell415.StylePriority.UseFont = false;
            this.xrTableCell415.StylePriority.UseForeColor = false;
            this.xrTableCell415.StylePriority.UsePadding = false;
            this.xrTableCell415.Weight = 3D;
            // xrTable9
            this.xrTable9.Dpi = 254F;
            this.xrTable9.LocationFloat = new DevExpress.Utils.PointFloat(1.525879E-05F, 0.0002441406F);
            this.xrTable9.Name = "xrTable9";
            this.xrTable9.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow65,
            this.xrTableRow72,
            this.xrTableRow67,
            this.xrTableRow103});
            this.xrTable9.SizeF = new System.Drawing.SizeF(1815F, 590F);
            // xrTableRow65
            this.xrTableRow65.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell169,
            this.xrTableCell181,
            this.xrTableCell165,
            this.xrTableCell182,
            this.xrTableCell188,
            this.xrTableCell189,
            this.xrTableCell170});
            this.xrTableRow65.Dpi = 254F;
            this.xrTableRow65.Name = "xrTableRow65";
            this.xrTableRow65.Weight = 0.6299200489049257D;
            // xrTableCell169
            this.xrTableCell169.CanGrow = false;
            this.xrTableCell169.Dpi = 254F;
            this.xrTableCell169.Name = "xrTableCell169";
            this.xrTableCell169.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell169.StylePriority.UsePadding = false;
            this.xrTableCell169.StylePriority.UseTextAlignment = false;
            this.xrTableCell169.Text = "Značky a čísla - Č. kontejneru - Počet a druh";
            this.xrTableCell169.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell169.Weight = 1.694214876033058D;
            // xrTableCell181
            this.xrTableCell181.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell181.BorderWidth = 2F;
            this.xrTableCell181.CanGrow = false;
            this.xrTableCell181.Dpi = 254F;
            this.xrTableCell181.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.xrTableCell181.Name = "xrTableCell181";
            this.xrTableCell181.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell181.StylePriority.UseBorders = false;
            this.xrTableCell181.StylePriority.UseBorderWidth = false;
            this.xrTableCell181.StylePriority.UseFont = false;
            this.xrTableCell181.StylePriority.UsePadding = false;
            this.xrTableCell181.StylePriority.UseTextAlignment = false;
            this.xrTableCell181.Text = "32";
            this.xrTableCell181.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell181.Weight = 0.06611570247933882D;
            // xrTableCell165
            this.xrTableCell165.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell165.CanGrow = false;
            this.xrTableCell165.Dpi = 254F;
            this.xrTableCell165.Name = "xrTableCell165";
            this.xrTableCell165.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell165.StylePriority.UseBorders = false;
            this.xrTableCell165.StylePriority.UsePadding = false;
            this.xrTableCell165.StylePriority.UseTextAlignment = false;
            this.xrTableCell165.Text = "Poř. č.";
            this.xrTableCell165.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell165.Weight = 0.1322314049586777D;
            // xrTableCell182
            this.xrTableCell182.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell182.CanGrow = false;
            this.xrTableCell182.Dpi = 254F;
            this.xrTableCell182.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.xrTableCell182.Name = "xrTableCell182";
            this.xrTableCell182.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell182.StylePriority.UseBorders = false;
            this.xrTableCell182.StylePriority.UseFont = false;
            this.xrTableCell182.StylePriority.UsePadding = false;
            this.xrTableCell182.StylePriority.UseTextAlignment = false;
            this.xrTableCell182.Text = "33";
            this.xrTableCell182.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell182.Weight = 0.0661157024793388D;
            // xrTableCell188
            this.xrTableCell188.CanGrow = false;
            this.xrTableCell188.Dpi = 254F;
            this.xrTableCell188.Name = "xrTableCell188";
            this.xrTableCell188.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell188.StylePriority.UsePadding = false;
            this.xrTableCell188.StylePriority.UseTextAlignment = false;
            this.xrTableCell188.Text = "Zbožový kód";
            this.xrTableCell188.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell188.Weight = 0.623140294098657D;
            // xrTableCell189
            this.xrTableCell189.CanGrow = false;
            this.xrTableCell189.Dpi = 254F;
            this.xrTableCell189.Name = "xrTableCell189";
            this.xrTableCell189.Weight = 0.21487623482696283D;
            // xrTableCell170
            this.xrTableCell170.CanGrow = false;
            this.xrTableCell170.Dpi = 254F;
            this.xrTableCell170.Name = "xrTableCell170";
            this.xrTableCell170.Weight = 0.203305785123967D;
            // xrTableRow72
            this.xrTableRow72.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell167,
            this.xrTableCell171,
            this.xrTableCell183,
            this.xrTableCell184,
            this.xrTableCell190,
            this.xrTableCell185});
            this.xrTableRow72.Dpi = 254F;
            this.xrTableRow72.Name = "xrTableRow72";
            this.xrTableRow72.Weight = 0.7086600550180414D;
            // xrTableCell167
            this.xrTableCell167.CanGrow = false;
            this.xrTableCell167.Dpi = 254F;
            this.xrTableCell167.Name = "xrTableCell167";
            this.xrTableCell167.Weight = 1.694214876033058D;
            // xrTableCell171
            this.xrTableCell171.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell171.BorderWidth = 2F;
            this.xrTableCell171.CanGrow = false;
            this.xrTableCell171.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Header.Par32")});
            this.xrTableCell171.Dpi = 254F;
            this.xrTableCell171.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.xrTableCell171.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell171.Name = "xrTableCell171";
            this.xrTableCell171.StylePriority.UseBorders = false;
            this.xrTableCell171.StylePriority.UseBorderWidth = false;
            this.xrTableCell171.StylePriority.UseFont = false;
            this.xrTableCell171.StylePriority.UseForeColor = false;
            this.xrTableCell171.StylePriority.UseTextAlignment = false;
            this.xrTableCell171.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell171.Weight = 0.13223140495867766D;
            // xrTableCell183
            this.xrTableCell183.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell183.CanGrow = false;
            this.xrTableCell183.Dpi = 254F;
            this.xrTableCell183.Name = "xrTableCell183";
            this.xrTableCell183.StylePriority.UseBorders = false;
            this.xrTableCell183.StylePriority.UseTextAlignment = false;
            this.xrTableCell183.Text = "pol.";
            this.xrTableCell183.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell183.Weight = 0.06611570247933884D;
            // xrTableCell184
            this.xrTableCell184.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell184.CanGrow = false;
            this.xrTableCell184.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Header.Par33")});
            this.xrTableCell184.Dpi = 254F;
            this.xrTableCell184.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.xrTableCell184.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell184.Name = "xrTableCell184";
            this.xrTableCell184.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 254F);
            this.xrTableCell184.StylePriority.UseBorders = false;
            this.xrTableCell184.StylePriority.UseFont = false;
            this.xrTableCell184.StylePriority.UseForeColor = false;
            this.xrTableCell184.StylePriority.UsePadding = false;
            this.xrTableCell184.StylePriority.UseTextAlignment = false;
            this.xrTableCell184.Text = " ";
            this.xrTableCell184.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell184.Weight = 0.826446079222624D;
            // xrTableCell190
            this.xrTableCell190.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell190.CanGrow = false;
            this.xrTableCell190.Dpi = 254F;
            this.xrTableCell190.Font = new System.Drawing.Font("Arial", 9.5F);
            this.xrTableCell190.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell190.Name = "xrTableCell190";
            this.xrTableCell190.StylePriority.UseBorders = false;
            this.xrTableCell190.StylePriority.UseFont = false;
            this.xrTableCell190.StylePriority.UseForeColor = false;
            this.xrTableCell190.StylePriority.UseTextAlignment = false;
            this.xrTableCell190.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell190.Weight = 0.07768615218233471D;
            // xrTableCell185
            this.xrTableCell185.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell185.CanGrow = false;
            this.xrTableCell185.Dpi = 254F;
            this.xrTableCell185.Font = new System.Drawing.Font("Arial", 9.5F);
            this.xrTableCell185.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell185.Name = "xrTableCell185";
            this.xrTableCell185.StylePriority.UseBorders = false;
            this.xrTableCell185.StylePriority.UseFont = false;
            this.xrTableCell185.StylePriority.UseForeColor = false;
            this.xrTableCell185.StylePriority.UseTextAlignment = false;
            this.xrTableCell185.Text = " ";
            this.xrTableCell185.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell185.Weight = 0.20330578512396696D;
            // xrTableRow67
            this.xrTableRow67.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell166,
            this.xrTableCell168});
            this.xrTableRow67.Dpi = 254F;
            this.xrTableRow67.Name = "xrTableRow67";
            this.xrTableRow67.Weight = 5.275580409578753D;
            // xrTableCell166
            this.xrTableCell166.CanGrow = false;
            this.xrTableCell166.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable15});
            this.xrTableCell166.Dpi = 254F;
            this.xrTableCell166.Name = "xrTableCell166";
            this.xrTableCell166.Text = " ";
            this.xrTableCell166.Weight = 1.8925617817019629D;
            // xrTable15
            this.xrTable15.Dpi = 254F;
            this.xrTable15.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable15.Name = "xrTable15";
            this.xrTable15.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow87,
            this.xrTableRow88,
            this.xrTableRow89,
            this.xrTableRow90,
            this.xrTableRow91,
            this.xrTableRow92,
            this.xrTableRow93,
            this.xrTableRow94});
            this.xrTable15.SizeF = new System.Drawing.SizeF(1145F, 335F);
            // xrTableRow87
            this.xrTableRow87.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell235});
            this.xrTableRow87.Dpi = 254F;
            this.xrTableRow87.Name = "xrTableRow87";
            this.xrTableRow87.Weight = 0.7086614173228347D;
            // xrTableCell235
            this.xrTableCell235.CanGrow = false;
            this.xrTableCell235.Dpi = 254F;
            this.xrTableCell235.Name = "xrTableCell235";
            this.xrTableCell235.Text = " ";
            this.xrTableCell235.Weight = 3D;
            // xrTableRow88
            this.xrTableRow88.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell236});
            this.xrTableRow88.Dpi = 254F;
            this.xrTableRow88.Name = "xrTableRow88";
            this.xrTableRow88.Weight = 0.7086614173228347D;
            // xrTableCell236
            this.xrTableCell236.CanGrow = false;
            this.xrTableCell236.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Header.Par31VLL")});
            this.xrTableCell236.Dpi = 254F;
            this.xrTableCell236.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrTableCell236.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell236.Name = "xrTableCell236";
            this.xrTableCell236.StylePriority.UseFont = false;
            this.xrTableCell236.StylePriority.UseForeColor = false;
            this.xrTableCell236.StylePriority.UseTextAlignment = false;
            this.xrTableCell236.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell236.Weight = 3D;
            // xrTableRow89
            this.xrTableRow89.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell237});
            this.xrTableRow89.Dpi = 254F;
            this.xrTableRow89.Name = "xrTableRow89";
            this.xrTableRow89.Weight = 0.7086614173228347D;
            // xrTableCell237
            this.xrTableCell237.CanGrow = false;
            this.xrTableCell237.Dpi = 254F;
            this.xrTableCell237.Name = "xrTableCell237";
            this.xrTableCell237.Text = " ";
            this.xrTableCell237.Weight = 3D;
            // xrTableRow90
            this.xrTableRow90.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell412,
            this.xrTableCell238});
            this.xrTableRow90.Dpi = 254F;
            this.xrTableRow90.Name = "xrTableRow90";
            this.xrTableRow90.Weight = 0.7086614173228347D;
            // xrTableCell412
            this.xrTableCell412.CanGrow = false;
            this.xrTableCell412.Dpi = 254F;
            this.xrTableCell412.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.xrTableCell412.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell412.Name = "xrTableCell412";
            this.xrTableCell412.StylePriority.UseFont = false;
            this.xrTableCell412.StylePriority.UseForeColor = false;
            this.xrTableCell412.StylePriority.UseTextAlignment = false;
            this.xrTableCell412.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrTableCell412.Weight = 1.5982531151917305D;
            // xrTableCell238
            this.xrTableCell238.CanGrow = false;
            this.xrTableCell238.Dpi = 254F;
            this.xrTableCell238.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.xrTableCell238.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell238.Name = "xrTableCell238";
            this.xrTableCell238.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 254F);
            this.xrTableCell238.StylePriority.UseFont = false;
            this.xrTableCell238.StylePriority.UseForeColor = false;
            this.xrTableCell238.StylePriority.UsePadding = false;
            this.xrTableCell238.StylePriority.UseTextAlignment = false;
            this.xrTableCell238.Text = " ";
            this.xrTableCell238.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrTableCell238.Weight = 1.4017468848082697D;
            // xrTableRow91
            this.xrTableRow91.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell413,
            this.xrTableCell239});
            this.xrTableRow91.Dpi = 254F;
            this.xrTableRow91.Name = "xrTableRow91";
            this.xrTableRow91.Weight = 0.7086614173228347D;
            // xrTableCell413
            this.xrTableCell413.CanGrow = false;
            this.xrTableCell413.Dpi = 254F;
            this.xrTableCell413.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.xrTableCell413.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell413.Name = "xrTableCell413";
            this.xrTableCell413.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 254F);
            this.xrTableCell413.StylePriority.UseFont = false;
            this.xrTableCell413.StylePriority.UseForeColor = false;
            this.xrTableCell413.StylePriority.UsePadding = false;
            this.xrTableCell413.StylePriority.UseTextAlignment = false;
            this.xrTableCell413.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrTableCell413.Weight = 2.5152838427947595D;
            // xrTableCell239
            this.xrTableCell239.CanGrow = false;
            this.xrTableCell239.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Par31E")});
            this.xrTableCell239.Dpi = 254F;
            this.xrTableCell239.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.xrTableCell239.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell239.Name = "xrTableCell239";
            this.xrTableCell239.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 254F);
            this.xrTableCell239.StylePriority.UseFont = false;
            this.xrTableCell239.StylePriority.UseForeColor = false;
            this.xrTableCell239.StylePriority.UsePadding = false;
            this.xrTableCell239.StylePriority.UseTextAlignment = false;
            this.xrTableCell239.Text = " ";
            this.xrTableCell239.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrTableCell239.Weight = 0.4847161572052403D;
            // xrTableRow92
            this.xrTableRow92.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell240});
            this.xrTableRow92.Dpi = 254F;
            this.xrTableRow92.Name = "xrTableRow92";
            this.xrTableRow92.Weight = 0.8661417322834648D;
            // xrTableCell240
            this.xrTableCell240.CanGrow = false;
            this.xrTableCell240.Dpi = 254F;
            this.xrTableCell240.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.xrTableCell240.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell240.Name = "xrTableCell240";
            this.xrTableCell240.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 254F);
            this.xrTableCell240.StylePriority.UseFont = false;
            this.xrTableCell240.StylePriority.UseForeColor = false;
            this.xrTableCell240.StylePriority.UsePadding = false;
            this.xrTableCell240.StylePriority.UseTextAlignment = false;
            this.xrTableCell240.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrTableCell240.Weight = 3D;
            // xrTableRow93
            this.xrTableRow93.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell241});
            this.xrTableRow93.Dpi = 254F;
            this.xrTableRow93.Name = "xrTableRow93";
            this.xrTableRow93.Weight = 0.15748031496062995D;
            // xrTableCell241
            this.xrTableCell241.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell241.CanGrow = false;
            this.xrTableCell241.Dpi = 254F;
            this.xrTableCell241.Name = "xrTableCell241";
            this.xrTableCell241.StylePriority.UseBorders = false;
            this.xrTableCell241.Text = " ";
            this.xrTableCell241.Weight = 3D;
            // xrTableRow94
            this.xrTableRow94.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell242});
            this.xrTableRow94.Dpi = 254F;
            this.xrTableRow94.Name = "xrTableRow94";
            this.xrTableRow94.Weight = 0.7086614173228347D;
            // xrTableCell242
            this.xrTableCell242.CanGrow = false;
            this.xrTableCell242.Dpi = 254F;
            this.xrTableCell242.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.xrTableCell242.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell242.Name = "xrTableCell242";
            this.xrTableCell242.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 254F);
            this.xrTableCell242.StylePriority.UseFont = false;
            this.xrTableCell242.StylePriority.UseForeColor = false;
            this.xrTableCell242.StylePriority.UsePadding = false;
            this.xrTableCell242.StylePriority.UseTextAlignment = false;
            this.xrTableCell242.Text = " ";
            this.xrTableCell242.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrTableCell242.Weight = 3D;
            // xrTableCell168
            this.xrTableCell168.CanGrow = false;
            this.xrTableCell168.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable11});
            this.xrTableCell168.Dpi = 254F;
            this.xrTableCell168.Name = "xrTableCell168";
            this.xrTableCell168.Text = " ";
            this.xrTableCell168.Weight = 1.1074382182980371D;
            // xrTable11
            this.xrTable11.Dpi = 254F;
            this.xrTable11.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable11.Name = "xrTable11";
            this.xrTable11.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow73,
            this.xrTableRow74,
            this.xrTableRow75,
            this.xrTableRow76,
            this.xrTableRow77,
            this.xrTableRow78,
            this.xrTableRow79,
            this.xrTableRow80});
            this.xrTable11.SizeF = new System.Drawing.SizeF(669.9998F, 334.9999F);
            // xrTableRow73
            this.xrTableRow73.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell194,
            this.xrTableCell191,
            this.xrTableCell195,
            this.xrTableCell192,
            this.xrTableCell200,
            this.xrTableCell193});
            this.xrTableRow73.Dpi = 254F;
            this.xrTableRow73.Name = "xrTableRow73";
            this.xrTableRow73.Weight = 0.6299212598425195D;
            // xrTableCell194
            this.xrTableCell194.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell194.BorderWidth = 1F;
            this.xrTableCell194.CanGrow = false;
            this.xrTableCell194.Dpi = 254F;
            this.xrTableCell194.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.xrTableCell194.Name = "xrTableCell194";
            this.xrTableCell194.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell194.StylePriority.UseBorders = false;
            this.xrTableCell194.StylePriority.UseBorderWidth = false;
            this.xrTableCell194.StylePriority.UseFont = false;
            this.xrTableCell194.StylePriority.UsePadding = false;
            this.xrTableCell194.StylePriority.UseTextAlignment = false;
            this.xrTableCell194.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell194.Weight = 0.18309203370343374D;
            // xrTableCell191
            this.xrTableCell191.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell191.BorderWidth = 1F;
            this.xrTableCell191.CanGrow = false;
            this.xrTableCell191.Dpi = 254F;
            this.xrTableCell191.Name = "xrTableCell191";
            this.xrTableCell191.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell191.StylePriority.UseBorders = false;
            this.xrTableCell191.StylePriority.UseBorderWidth = false;
            this.xrTableCell191.StylePriority.UsePadding = false;
            this.xrTableCell191.StylePriority.UseTextAlignment = false;
            this.xrTableCell191.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell191.Weight = 0.8239142420781564D;
            // xrTableCell195
            this.xrTableCell195.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell195.CanGrow = false;
            this.xrTableCell195.Dpi = 254F;
            this.xrTableCell195.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.xrTableCell195.Name = "xrTableCell195";
            this.xrTableCell195.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell195.StylePriority.UseBorders = false;
            this.xrTableCell195.StylePriority.UseFont = false;
            this.xrTableCell195.StylePriority.UsePadding = false;
            this.xrTableCell195.StylePriority.UseTextAlignment = false;
            this.xrTableCell195.Text = "35";
            this.xrTableCell195.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell195.Weight = 0.18309202262795313D;
            // xrTableCell192
            this.xrTableCell192.CanGrow = false;
            this.xrTableCell192.Dpi = 254F;
            this.xrTableCell192.Name = "xrTableCell192";
            this.xrTableCell192.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell192.StylePriority.UsePadding = false;
            this.xrTableCell192.StylePriority.UseTextAlignment = false;
            this.xrTableCell192.Text = "Hrubá hmotnost (kg)";
            this.xrTableCell192.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell192.Weight = 1.2358718878975954D;
            // xrTableCell200
            this.xrTableCell200.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell200.CanGrow = false;
            this.xrTableCell200.Dpi = 254F;
            this.xrTableCell200.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.xrTableCell200.Name = "xrTableCell200";
            this.xrTableCell200.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell200.StylePriority.UseBorders = false;
            this.xrTableCell200.StylePriority.UseFont = false;
            this.xrTableCell200.StylePriority.UsePadding = false;
            this.xrTableCell200.StylePriority.UseTextAlignment = false;
            this.xrTableCell200.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell200.Weight = 0.18309202262795304D;
            // xrTableCell193
            this.xrTableCell193.CanGrow = false;
            this.xrTableCell193.Dpi = 254F;
            this.xrTableCell193.Name = "xrTableCell193";
            this.xrTableCell193.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell193.StylePriority.UsePadding = false;
            this.xrTableCell193.Weight = 0.4577284464900944D;
            // xrTableRow74
            this.xrTableRow74.BorderWidth = 2F;
            this.xrTableRow74.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell216,
            this.xrTableCell213,
            this.xrTableCell215,
            this.xrTableCell201,
            this.xrTableCell206,
            this.xrTableCell196});
            this.xrTableRow74.Dpi = 254F;
            this.xrTableRow74.Name = "xrTableRow74";
            this.xrTableRow74.StylePriority.UseBorderWidth = false;
            this.xrTableRow74.Weight = 0.6929133858267714D;
            // xrTableCell216
            this.xrTableCell216.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell216.BorderWidth = 1F;
            this.xrTableCell216.CanGrow = false;
            this.xrTableCell216.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable12});
            this.xrTableCell216.Dpi = 254F;
            this.xrTableCell216.Name = "xrTableCell216";
            this.xrTableCell216.StylePriority.UseBorders = false;
            this.xrTableCell216.StylePriority.UseBorderWidth = false;
            this.xrTableCell216.Weight = 0.10070063003035637D;
            // xrTable12
            this.xrTable12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable12.BorderWidth = 1F;
            this.xrTable12.Dpi = 254F;
            this.xrTable12.LocationFloat = new DevExpress.Utils.PointFloat(6F, 0F);
            this.xrTable12.Name = "xrTable12";
            this.xrTable12.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow82,
            this.xrTableRow83});
            this.xrTable12.SizeF = new System.Drawing.SizeF(16F, 40F);
            this.xrTable12.StylePriority.UseBorders = false;
            this.xrTable12.StylePriority.UseBorderWidth = false;
            // xrTableRow82
            this.xrTableRow82.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell217});
            this.xrTableRow82.Dpi = 254F;
            this.xrTableRow82.Name = "xrTableRow82";
            this.xrTableRow82.Weight = 0.3418803418803419D;
            // xrTableCell217
            this.xrTableCell217.CanGrow = false;
            this.xrTableCell217.Dpi = 254F;
            this.xrTableCell217.Name = "xrTableCell217";
            this.xrTableCell217.Text = "xrTableCell136";
            this.xrTableCell217.Weight = 2.6666666666666665D;
            // xrTableRow83
            this.xrTableRow83.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell218});
            this.xrTableRow83.Dpi = 254F;
            this.xrTableRow83.Name = "xrTableRow83";
            this.xrTableRow83.Weight = 0.4700854700854701D;
            // xrTableCell218
            this.xrTableCell218.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell218.CanGrow = false;
            this.xrTableCell218.Dpi = 254F;
            this.xrTableCell218.Name = "xrTableCell218";
            this.xrTableCell218.StylePriority.UseBorders = false;
            this.xrTableCell218.Weight = 2.6666666666666665D;
            // xrTableCell213
            this.xrTableCell213.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell213.BorderWidth = 2F;
            this.xrTableCell213.CanGrow = false;
            this.xrTableCell213.Dpi = 254F;
            this.xrTableCell213.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.xrTableCell213.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell213.Name = "xrTableCell213";
            this.xrTableCell213.StylePriority.UseBorders = false;
            this.xrTableCell213.StylePriority.UseBorderWidth = false;
            this.xrTableCell213.StylePriority.UseFont = false;
            this.xrTableCell213.StylePriority.UseForeColor = false;
            this.xrTableCell213.StylePriority.UseTextAlignment = false;
            this.xrTableCell213.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell213.Weight = 0.45773014330366923D;
            // xrTableCell215
            this.xrTableCell215.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell215.BorderWidth = 2F;
            this.xrTableCell215.CanGrow = false;
            this.xrTableCell215.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable13});
            this.xrTableCell215.Dpi = 254F;
            this.xrTableCell215.Name = "xrTableCell215";
            this.xrTableCell215.StylePriority.UseBorders = false;
            this.xrTableCell215.StylePriority.UseBorderWidth = false;
            this.xrTableCell215.Weight = 0.10070063641589233D;
            // xrTable13
            this.xrTable13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable13.BorderWidth = 1F;
            this.xrTable13.Dpi = 254F;
            this.xrTable13.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable13.Name = "xrTable13";
            this.xrTable13.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow84,
            this.xrTableRow85});
            this.xrTable13.SizeF = new System.Drawing.SizeF(18F, 40F);
            this.xrTable13.StylePriority.UseBorders = false;
            this.xrTable13.StylePriority.UseBorderWidth = false;
            // xrTableRow84
            this.xrTableRow84.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell219});
            this.xrTableRow84.Dpi = 254F;
            this.xrTableRow84.Name = "xrTableRow84";
            this.xrTableRow84.Weight = 0.34188034188034183D;
            // xrTableCell219
            this.xrTableCell219.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell219.CanGrow = false;
            this.xrTableCell219.Dpi = 254F;
            this.xrTableCell219.Name = "xrTableCell219";
            this.xrTableCell219.StylePriority.UseBorders = false;
            this.xrTableCell219.Text = "xrTableCell136";
            this.xrTableCell219.Weight = 2.6666666666666665D;
            // xrTableRow85
            this.xrTableRow85.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell220});
            this.xrTableRow85.Dpi = 254F;
            this.xrTableRow85.Name = "xrTableRow85";
            this.xrTableRow85.Weight = 0.47008547008547014D;
            // xrTableCell220
            this.xrTableCell220.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell220.CanGrow = false;
            this.xrTableCell220.Dpi = 254F;
            this.xrTableCell220.Name = "xrTableCell220";
            this.xrTableCell220.StylePriority.UseBorders = false;
            this.xrTableCell220.Weight = 2.6666666666666665D;
            // xrTableCell201
            this.xrTableCell201.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell201.BorderWidth = 1F;
            this.xrTableCell201.CanGrow = false;
            this.xrTableCell201.Dpi = 254F;
            this.xrTableCell201.Name = "xrTableCell201";
            this.xrTableCell201.StylePriority.UseBorders = false;
            this.xrTableCell201.StylePriority.UseBorderWidth = false;
            this.xrTableCell201.Weight = 0.3478748781793966D;
            // xrTableCell206
            this.xrTableCell206.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell206.BorderWidth = 1F;
            this.xrTableCell206.CanGrow = false;
            this.xrTableCell206.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Items.Header.Par35")});
            this.xrTableCell206.Dpi = 254F;
            this.xrTableCell206.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.xrTableCell206.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell206.Name = "xrTableCell206";
            this.xrTableCell206.Padding = new DevExpress.XtraPrinting.PaddingInfo(40, 0, 0, 0, 254F);
            this.xrTableCell206.StylePriority.UseBorders = false;
            this.xrTableCell206.StylePriority.UseBorderWidth = false;
            this.xrTableCell206.StylePriority.UseFont = false;
            this.xrTableCell206.StylePriority.UseForeColor = false;
            this.xrTableCell206.StylePriority.UsePadding = false;
            this.xrTableCell206.Weight = 1.4189633062457117D;
            // xrTableCell196
            this.xrTableCell196.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell196.BorderWidth = 1F;
            this.xrTableCell196.CanGrow = false;
            this.xrTableCell196.Dpi = 254F;
            this.xrTableCell196.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.xrTableCell196.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell196.Name = "xrTableCell196";
            this.xrTableCell196.StylePriority.UseBorders = false;
            this.xrTableCell196.StylePriority.UseBorderWidth = false;
            this.xrTableCell196.StylePriority.UseFont = false;
            this.xrTableCell196.StylePriority.UseForeColor = false;
            this.xrTableCell196.StylePriority.UseTextAlignment = false;
            this.xrTableCell196.Text = " ";
            this.xrTableCell196.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell196.Weight = 0.6408210612501604D;
            // xrTableRow75
            this.xrTableRow75.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell221,
            this.xrTableCell197,
            this.xrTableCell222,
            this.xrTableCell198,
            this.xrTableCell223,
            this.xrTableCell199});
            this.xrTableRow75.Dpi = 254F;
            this.xrTableRow75.Name = "xrTableRow75";
            this.xrTableRow75.Weight = 0.6299212598425195D;
            // xrTableCell221
            this.xrTableCell221.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell221.BorderWidth = 1F;
            this.xrTableCell221.CanGrow = false;
            this.xrTableCell221.Dpi = 254F;
            this.xrTableCell221.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.xrTableCell221.Name = "xrTableCell221";
            this.xrTableCell221.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell221.StylePriority.UseBorders = false;
            this.xrTableCell221.StylePriority.UseBorderWidth = false;
            this.xrTableCell221.StylePriority.UseFont = false;
            this.xrTableCell221.StylePriority.UsePadding = false;
            this.xrTableCell221.StylePriority.UseTextAlignment = false;
            this.xrTableCell221.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell221.Weight = 0.18309203332467852D;
            // xrTableCell197
            this.xrTableCell197.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell197.BorderWidth = 1F;
            this.xrTableCell197.CanGrow = false;
            this.xrTableCell197.Dpi = 254F;
            this.xrTableCell197.Name = "xrTableCell197";
            this.xrTableCell197.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell197.StylePriority.UseBorders = false;
            this.xrTableCell197.StylePriority.UseBorderWidth = false;
            this.xrTableCell197.StylePriority.UsePadding = false;
            this.xrTableCell197.StylePriority.UseTextAlignment = false;
            this.xrTableCell197.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell197.Weight = 0.8239136842400935D;
            // xrTableCell222
            this.xrTableCell222.CanGrow = false;
            this.xrTableCell222.Dpi = 254F;
            this.xrTableCell222.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.xrTableCell222.Name = "xrTableCell222";
            this.xrTableCell222.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell222.StylePriority.UseFont = false;
            this.xrTableCell222.StylePriority.UsePadding = false;
            this.xrTableCell222.StylePriority.UseTextAlignment = false;
            this.xrTableCell222.Text = "38";
            this.xrTableCell222.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell222.Weight = 0.18309203159006687D;

            // xrTableCell198
            this.xrTableCell198.CanGrow = false;
            this.xrTableCell198.Dpi = 254F;
            this.xrTableCell198.Name = "xrTableCell198";
            this.xrTableCell198.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell198.StylePriority.UsePadding = false;
            this.xrTableCell198.StylePriority.UseTextAlignment = false;
            this.xrTableCell198.Text = "Čistá hmotnost (kg)";
            this.xrTableCell198.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell198.Weight = 1.2358718759052976D;
        }
    }
}
