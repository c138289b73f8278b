/*
 * Lays out report table rows and cells, binding the value cells to the Pages.Row1–Row3 fields.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;


namespace ZallaDor.Reports.DV1Report {
	/// <summary>
	/// Summary description for DV1Report.
	/// </summary>
	public partial class DV1Report: DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Cell weights are relative widths within a row, and multiline label text comes from
        /// resources.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DV1Report));
            this.xrTableCell155.Name = "xrTableCell155";
            this.xrTableCell155.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 20, 0, 0, 254F);
            this.xrTableCell155.StylePriority.UseBorders = false;
            this.xrTableCell155.StylePriority.UsePadding = false;
            this.xrTableCell155.StylePriority.UseTextAlignment = false;
            this.xrTableCell155.Text = "0";
            this.xrTableCell155.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell155.Weight = 0.271854750383129;
            // 
            // xrTableCell156
            // 
            this.xrTableCell156.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell156.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row3.B17c")});
            this.xrTableCell156.Dpi = 254F;
            this.xrTableCell156.Name = "xrTableCell156";
            this.xrTableCell156.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 20, 0, 0, 254F);
            this.xrTableCell156.StylePriority.UseBorders = false;
            this.xrTableCell156.StylePriority.UsePadding = false;
            this.xrTableCell156.StylePriority.UseTextAlignment = false;
            this.xrTableCell156.Text = "0";
            this.xrTableCell156.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell156.Weight = 0.271854750383129;
            // 
            // xrTableRow47
            // 
            this.xrTableRow47.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell310,
            this.xrTableCell311});
            this.xrTableRow47.Dpi = 254F;
            this.xrTableRow47.Name = "xrTableRow47";
            this.xrTableRow47.Weight = 1.5590551181102361;
            // 
            // xrTableCell310
            // 
            this.xrTableCell310.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell310.Dpi = 254F;
            this.xrTableCell310.Name = "xrTableCell310";
            this.xrTableCell310.StylePriority.UseBorders = false;
            this.xrTableCell310.Text = " ";
            this.xrTableCell310.Weight = 0.4797441201931887;
            // 
            // xrTableCell311
            // 
            this.xrTableCell311.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell311.Dpi = 254F;
            this.xrTableCell311.Name = "xrTableCell311";
            this.xrTableCell311.StylePriority.UseBorders = false;
            this.xrTableCell311.Text = " ";
            this.xrTableCell311.Weight = 2.5202558798068115;
            // 
            // xrTableRow39
            // 
            this.xrTableRow39.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell157,
            this.xrTableCell158,
            this.xrTableCell159,
            this.xrTableCell160,
            this.xrTableCell161,
            this.xrTableCell162});
            this.xrTableRow39.Dpi = 254F;
            this.xrTableRow39.Name = "xrTableRow39";
            this.xrTableRow39.Weight = 3.1181102362204722;
            // 
            // xrTableCell157
            // 
            this.xrTableCell157.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell157.Dpi = 254F;
            this.xrTableCell157.Name = "xrTableCell157";
            this.xrTableCell157.StylePriority.UseBorders = false;
            this.xrTableCell157.Text = " ";
            this.xrTableCell157.Weight = 0.4797441201931887;
            // 
            // xrTableCell158
            // 
            this.xrTableCell158.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell158.Dpi = 254F;
            this.xrTableCell158.Name = "xrTableCell158";
            this.xrTableCell158.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 0, 0, 40, 254F);
            this.xrTableCell158.StylePriority.UseBorders = false;
            this.xrTableCell158.StylePriority.UsePadding = false;
            this.xrTableCell158.StylePriority.UseTextAlignment = false;
            this.xrTableCell158.Text = "18";
            this.xrTableCell158.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrTableCell158.Weight = 0.19669494140885269;
            // 
            // xrTableCell159
            // 
            this.xrTableCell159.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell159.Dpi = 254F;
            this.xrTableCell159.Name = "xrTableCell159";
            this.xrTableCell159.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 40, 254F);
            this.xrTableCell159.StylePriority.UseBorders = false;
            this.xrTableCell159.StylePriority.UsePadding = false;
            this.xrTableCell159.StylePriority.UseTextAlignment = false;
            this.xrTableCell159.Text = "Součet B v NÁRODNÍ MĚNĚ  .......................................................................................................................";
            this.xrTableCell159.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrTableCell159.Weight = 1.5079957762760903;
            // 
            // xrTableCell160
            // 
            this.xrTableCell160.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell160.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row1.B18")});
            this.xrTableCell160.Dpi = 254F;
            this.xrTableCell160.Font = new System.Drawing.Font("Times New Roman", 6F, System.Drawing.FontStyle.Bold);
            this.xrTableCell160.Name = "xrTableCell160";
            this.xrTableCell160.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 20, 0, 40, 254F);
            this.xrTableCell160.StylePriority.UseBorders = false;
            this.xrTableCell160.StylePriority.UseFont = false;
            this.xrTableCell160.StylePriority.UsePadding = false;
            this.xrTableCell160.StylePriority.UseTextAlignment = false;
            this.xrTableCell160.Text = "0";
            this.xrTableCell160.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrTableCell160.Weight = 0.27185566135561035;
            // 
            // xrTableCell161
            // 
            this.xrTableCell161.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell161.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row2.B18")});
            this.xrTableCell161.Dpi = 254F;
            this.xrTableCell161.Font = new System.Drawing.Font("Times New Roman", 6F, System.Drawing.FontStyle.Bold);
            this.xrTableCell161.Name = "xrTableCell161";
            this.xrTableCell161.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 20, 0, 40, 254F);
            this.xrTableCell161.StylePriority.UseBorders = false;
            this.xrTableCell161.StylePriority.UseFont = false;
            this.xrTableCell161.StylePriority.UsePadding = false;
            this.xrTableCell161.StylePriority.UseTextAlignment = false;
            this.xrTableCell161.Text = "0";
            this.xrTableCell161.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrTableCell161.Weight = 0.271854750383129;
            // 
            // xrTableCell162
            // 
            this.xrTableCell162.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell162.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row3.B18")});
            this.xrTableCell162.Dpi = 254F;
            this.xrTableCell162.Font = new System.Drawing.Font("Times New Roman", 6F, System.Drawing.FontStyle.Bold);
            this.xrTableCell162.Name = "xrTableCell162";
            this.xrTableCell162.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 20, 0, 40, 254F);
            this.xrTableCell162.StylePriority.UseBorders = false;
            this.xrTableCell162.StylePriority.UseFont = false;
            this.xrTableCell162.StylePriority.UsePadding = false;
            this.xrTableCell162.StylePriority.UseTextAlignment = false;
            this.xrTableCell162.Text = "0";
            this.xrTableCell162.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrTableCell162.Weight = 0.271854750383129;
            // 
            // xrTableRow40
            // 
            this.xrTableRow40.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell163,
            this.xrTableCell164,
            this.xrTableCell165,
            this.xrTableCell166,
            this.xrTableCell167,
            this.xrTableCell168});
            this.xrTableRow40.Dpi = 254F;
            this.xrTableRow40.Name = "xrTableRow40";
            this.xrTableRow40.Weight = 1.5590551181102361;
            // 
            // xrTableCell163
            // 
            this.xrTableCell163.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell163.Dpi = 254F;
            this.xrTableCell163.Name = "xrTableCell163";
            this.xrTableCell163.StylePriority.UseBorders = false;
            this.xrTableCell163.Text = " ";
            this.xrTableCell163.Weight = 0.4797441201931887;
            // 
            // xrTableCell164
            // 
            this.xrTableCell164.Dpi = 254F;
            this.xrTableCell164.Name = "xrTableCell164";
            this.xrTableCell164.Text = " ";
            this.xrTableCell164.Weight = 0.19669494140885269;
            // 
            // xrTableCell165
            // 
            this.xrTableCell165.Dpi = 254F;
            this.xrTableCell165.Name = "xrTableCell165";
            this.xrTableCell165.Text = " ";
            this.xrTableCell165.Weight = 1.5079957762760903;
            // 
            // xrTableCell166
            // 
            this.xrTableCell166.Dpi = 254F;
            this.xrTableCell166.Name = "xrTableCell166";
            this.xrTableCell166.Text = " ";
            this.xrTableCell166.Weight = 0.27185566135561035;
            // 
            // xrTableCell167
            // 
            this.xrTableCell167.Dpi = 254F;
            this.xrTableCell167.Name = "xrTableCell167";
            this.xrTableCell167.Text = " ";
            this.xrTableCell167.Weight = 0.271854750383129;
            // 
            // xrTableCell168
            // 
            this.xrTableCell168.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell168.Dpi = 254F;
            this.xrTableCell168.Name = "xrTableCell168";
            this.xrTableCell168.StylePriority.UseBorders = false;
            this.xrTableCell168.Text = " ";
            this.xrTableCell168.Weight = 0.271854750383129;
            // 
            // xrTableRow41
            // 
            this.xrTableRow41.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell169,
            this.xrTableCell170,
            this.xrTableCell184,
            this.xrTableCell188,
            this.xrTableCell189,
            this.xrTableCell190});
            this.xrTableRow41.Dpi = 254F;
            this.xrTableRow41.Name = "xrTableRow41";
            this.xrTableRow41.Weight = 1.5590551181102361;
            // 
            // xrTableCell169
            // 
            this.xrTableCell169.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell169.Dpi = 254F;
            this.xrTableCell169.Name = "xrTableCell169";
            this.xrTableCell169.StylePriority.UseBorders = false;
            this.xrTableCell169.Text = " ";
            this.xrTableCell169.Weight = 0.4797441201931887;
            // 
            // xrTableCell170
            // 
            this.xrTableCell170.Dpi = 254F;
            this.xrTableCell170.Name = "xrTableCell170";
            this.xrTableCell170.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 0, 0, 0, 254F);
            this.xrTableCell170.StylePriority.UsePadding = false;
            this.xrTableCell170.StylePriority.UseTextAlignment = false;
            this.xrTableCell170.Text = "19";
            this.xrTableCell170.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell170.Weight = 0.19669494140885269;
            // 
            // xrTableCell184
            // 
            this.xrTableCell184.Dpi = 254F;
            this.xrTableCell184.Name = "xrTableCell184";
            this.xrTableCell184.StylePriority.UseTextAlignment = false;
            this.xrTableCell184.Text = "Dovozné po vstupu do EU  ..............................................................................................................................";
            this.xrTableCell184.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell184.Weight = 1.5079957762760903;
            // 
            // xrTableCell188
            // 
            this.xrTableCell188.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell188.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row1.C19")});
            this.xrTableCell188.Dpi = 254F;
            this.xrTableCell188.Name = "xrTableCell188";
            this.xrTableCell188.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 20, 0, 0, 254F);
            this.xrTableCell188.StylePriority.UseBorders = false;
            this.xrTableCell188.StylePriority.UsePadding = false;
            this.xrTableCell188.StylePriority.UseTextAlignment = false;
            this.xrTableCell188.Text = "0";
            this.xrTableCell188.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell188.Weight = 0.27185566135561035;
            // 
            // xrTableCell189
            // 
            this.xrTableCell189.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell189.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row2.C19")});
            this.xrTableCell189.Dpi = 254F;
            this.xrTableCell189.Name = "xrTableCell189";
            this.xrTableCell189.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 20, 0, 0, 254F);
            this.xrTableCell189.StylePriority.UseBorders = false;
            this.xrTableCell189.StylePriority.UsePadding = false;
            this.xrTableCell189.StylePriority.UseTextAlignment = false;
            this.xrTableCell189.Text = "0";
            this.xrTableCell189.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell189.Weight = 0.271854750383129;
            // 
            // xrTableCell190
            // 
            this.xrTableCell190.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell190.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row3.C19")});
            this.xrTableCell190.Dpi = 254F;
            this.xrTableCell190.Name = "xrTableCell190";
            this.xrTableCell190.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 20, 0, 0, 254F);
            this.xrTableCell190.StylePriority.UseBorders = false;
            this.xrTableCell190.StylePriority.UsePadding = false;
            this.xrTableCell190.StylePriority.UseTextAlignment = false;
            this.xrTableCell190.Text = "0";
            this.xrTableCell190.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell190.Weight = 0.271854750383129;
            // 
            // xrTableRow48
            // 
            this.xrTableRow48.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell312,
            this.xrTableCell313});
            this.xrTableRow48.Dpi = 254F;
            this.xrTableRow48.Name = "xrTableRow48";
            this.xrTableRow48.Weight = 1.5590551181102361;
            // 
            // xrTableCell312
            // 
            this.xrTableCell312.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell312.Dpi = 254F;
            this.xrTableCell312.Name = "xrTableCell312";
            this.xrTableCell312.StylePriority.UseBorders = false;
            this.xrTableCell312.Text = " ";
            this.xrTableCell312.Weight = 0.4797441201931887;
            // 
            // xrTableCell313
            // 
            this.xrTableCell313.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell313.Dpi = 254F;
            this.xrTableCell313.Name = "xrTableCell313";
            this.xrTableCell313.StylePriority.UseBorders = false;
            this.xrTableCell313.Text = " ";
            this.xrTableCell313.Weight = 2.5202558798068115;
            // 
            // xrTableRow42
            // 
            this.xrTableRow42.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell191,
            this.xrTableCell192,
            this.xrTableCell193,
            this.xrTableCell194,
            this.xrTableCell195,
            this.xrTableCell301});
            this.xrTableRow42.Dpi = 254F;
            this.xrTableRow42.Name = "xrTableRow42";
            this.xrTableRow42.Weight = 1.5590551181102361;
            // 
            // xrTableCell191
            // 
            this.xrTableCell191.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell191.Dpi = 254F;
            this.xrTableCell191.Name = "xrTableCell191";
            this.xrTableCell191.StylePriority.UseBorders = false;
            this.xrTableCell191.Text = " ";
            this.xrTableCell191.Weight = 0.4797441201931887;
            // 
            // xrTableCell192
            // 
            this.xrTableCell192.Dpi = 254F;
            this.xrTableCell192.Name = "xrTableCell192";
            this.xrTableCell192.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 0, 0, 0, 254F);
            this.xrTableCell192.StylePriority.UsePadding = false;
            this.xrTableCell192.Text = "20";
            this.xrTableCell192.Weight = 0.19669494140885269;
            // 
            // xrTableCell193
            // 
            this.xrTableCell193.Dpi = 254F;
            this.xrTableCell193.Multiline = true;
            this.xrTableCell193.Name = "xrTableCell193";
            this.xrTableCell193.Text = resources.GetString("xrTableCell193.Text");
            this.xrTableCell193.Weight = 1.5079957762760903;
            // 
            // xrTableCell194
            // 
            this.xrTableCell194.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell194.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row1.C20")});
            this.xrTableCell194.Dpi = 254F;
            this.xrTableCell194.Name = "xrTableCell194";
            this.xrTableCell194.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 20, 0, 0, 254F);
            this.xrTableCell194.StylePriority.UseBorders = false;
            this.xrTableCell194.StylePriority.UsePadding = false;
            this.xrTableCell194.StylePriority.UseTextAlignment = false;
            this.xrTableCell194.Text = "0";
            this.xrTableCell194.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell194.Weight = 0.27185566135561035;
            // 
            // xrTableCell195
            // 
            this.xrTableCell195.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell195.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row2.C20")});
            this.xrTableCell195.Dpi = 254F;
            this.xrTableCell195.Name = "xrTableCell195";
            this.xrTableCell195.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 20, 0, 0, 254F);
            this.xrTableCell195.StylePriority.UseBorders = false;
            this.xrTableCell195.StylePriority.UsePadding = false;
            this.xrTableCell195.StylePriority.UseTextAlignment = false;
            this.xrTableCell195.Text = "0";
            this.xrTableCell195.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell195.Weight = 0.271854750383129;
            // 
            // xrTableCell301
            // 
            this.xrTableCell301.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell301.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row3.C20")});
            this.xrTableCell301.Dpi = 254F;
            this.xrTableCell301.Name = "xrTableCell301";
            this.xrTableCell301.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 20, 0, 0, 254F);
            this.xrTableCell301.StylePriority.UseBorders = false;
            this.xrTableCell301.StylePriority.UsePadding = false;
            this.xrTableCell301.StylePriority.UseTextAlignment = false;
            this.xrTableCell301.Text = "0";
            this.xrTableCell301.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell301.Weight = 0.271854750383129;
            // 
            // xrTableRow43
            // 
            this.xrTableRow43.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell302,
            this.xrTableCell303});
            this.xrTableRow43.Dpi = 254F;
            this.xrTableRow43.Name = "xrTableRow43";
            this.xrTableRow43.Weight = 1.5590551181102361;
            // 
            // xrTableCell302
            // 
            this.xrTableCell302.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell302.Dpi = 254F;
            this.xrTableCell302.Name = "xrTableCell302";
            this.xrTableCell302.StylePriority.UseBorders = false;
            this.xrTableCell302.Text = " ";
            this.xrTableCell302.Weight = 0.4797441201931887;
            // 
            // xrTableCell303
            // 
            this.xrTableCell303.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell303.Dpi = 254F;
            this.xrTableCell303.Name = "xrTableCell303";
            this.xrTableCell303.StylePriority.UseBorders = false;
            this.xrTableCell303.Text = " ";
            this.xrTableCell303.Weight = 2.5202558798068115;
            // 
            // xrTableRow81
            // 
            this.xrTableRow81.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell314,
            this.xrTableCell315,
            this.xrTableCell316,
            this.xrTableCell317,
            this.xrTableCell318,
            this.xrTableCell319});
            this.xrTableRow81.Dpi = 254F;
            this.xrTableRow81.Name = "xrTableRow81";
            this.xrTableRow81.Weight = 1.5590551181102361;
            // 
            // xrTableCell314
            // 
            this.xrTableCell314.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell314.Dpi = 254F;
            this.xrTableCell314.Name = "xrTableCell314";
            this.xrTableCell314.StylePriority.UseBorders = false;
            this.xrTableCell314.StylePriority.UseTextAlignment = false;
            this.xrTableCell314.Text = "C";
            this.xrTableCell314.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell314.Weight = 0.4797441201931887;
            // 
            // xrTableCell315
            // 
            this.xrTableCell315.Dpi = 254F;
            this.xrTableCell315.Name = "xrTableCell315";
            this.xrTableCell315.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 0, 0, 0, 254F);
            this.xrTableCell315.StylePriority.UsePadding = false;
            this.xrTableCell315.StylePriority.UseTextAlignment = false;
            this.xrTableCell315.Text = "21";
            this.xrTableCell315.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell315.Weight = 0.19669494140885269;
            // 
            // xrTableCell316
            // 
            this.xrTableCell316.Dpi = 254F;
            this.xrTableCell316.Name = "xrTableCell316";
            this.xrTableCell316.StylePriority.UseTextAlignment = false;
            this.xrTableCell316.Text = "Jiné platby (druh)  ............................................................................................................................................";
            this.xrTableCell316.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell316.Weight = 1.5079957762760903;
            // 
            // xrTableCell317
            // 
            this.xrTableCell317.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell317.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row1.C21")});
            this.xrTableCell317.Dpi = 254F;
            this.xrTableCell317.Name = "xrTableCell317";
            this.xrTableCell317.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 20, 0, 0, 254F);
            this.xrTableCell317.StylePriority.UseBorders = false;
            this.xrTableCell317.StylePriority.UsePadding = false;
            this.xrTableCell317.StylePriority.UseTextAlignment = false;
            this.xrTableCell317.Text = "0";
            this.xrTableCell317.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell317.Weight = 0.27185566135561035;
            // 
            // xrTableCell318
            // 
            this.xrTableCell318.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell318.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row2.C21")});
            this.xrTableCell318.Dpi = 254F;
            this.xrTableCell318.Name = "xrTableCell318";
            this.xrTableCell318.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 20, 0, 0, 254F);
            this.xrTableCell318.StylePriority.UseBorders = false;
            this.xrTableCell318.StylePriority.UsePadding = false;
            this.xrTableCell318.StylePriority.UseTextAlignment = false;
            this.xrTableCell318.Text = "0";
            this.xrTableCell318.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell318.Weight = 0.271854750383129;
            // 
            // xrTableCell319
            // 
            this.xrTableCell319.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell319.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row3.C21")});
            this.xrTableCell319.Dpi = 254F;
            this.xrTableCell319.Name = "xrTableCell319";
            this.xrTableCell319.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 20, 0, 0, 254F);
            this.xrTableCell319.StylePriority.UseBorders = false;
            this.xrTableCell319.StylePriority.UsePadding = false;
            this.xrTableCell319.StylePriority.UseTextAlignment = false;
            this.xrTableCell319.Text = "0";
            this.xrTableCell319.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell319.Weight = 0.271854750383129;
            // 
            // xrTableRow121
            // 
            this.xrTableRow121.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell304,
            this.xrTableCell305});
            this.xrTableRow121.Dpi = 254F;
            this.xrTableRow121.Name = "xrTableRow121";
            this.xrTableRow121.Weight = 1.5590551181102361;
            // 
            // xrTableCell304
            // 
            this.xrTableCell304.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell304.Dpi = 254F;
            this.xrTableCell304.Name = "xrTableCell304";
            this.xrTableCell304.StylePriority.UseBorders = false;
            this.xrTableCell304.StylePriority.UseTextAlignment = false;
            this.xrTableCell304.Text = "Srážky";
            this.xrTableCell304.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell304.Weight = 0.4797441201931887;
            // 
            // xrTableCell305
            // 
            this.xrTableCell305.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell305.Dpi = 254F;
            this.xrTableCell305.Name = "xrTableCell305";
            this.xrTableCell305.StylePriority.UseBorders = false;
            this.xrTableCell305.Text = " ";
            this.xrTableCell305.Weight = 2.5202558798068115;
            // 
            // xrTableRow122
            // 
            this.xrTableRow122.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell322,
            this.xrTableCell323,
            this.xrTableCell324,
            this.xrTableCell325,
            this.xrTableCell326,
            this.xrTableCell327});
            this.xrTableRow122.Dpi = 254F;
            this.xrTableRow122.Name = "xrTableRow122";
            this.xrTableRow122.Weight = 1.5590551181102361;
            // 
            // xrTableCell322
            // 
            this.xrTableCell322.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell322.Dpi = 254F;
            this.xrTableCell322.Name = "xrTableCell322";
            this.xrTableCell322.StylePriority.UseBorders = false;
            this.xrTableCell322.Text = " ";
            this.xrTableCell322.Weight = 0.4797441201931887;
            // 
            // xrTableCell323
            // 
            this.xrTableCell323.Dpi = 254F;
            this.xrTableCell323.Name = "xrTableCell323";
            this.xrTableCell323.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 0, 0, 0, 254F);
            this.xrTableCell323.StylePriority.UsePadding = false;
            this.xrTableCell323.Text = "22";
            this.xrTableCell323.Weight = 0.19669494140885269;
            // 
            // xrTableCell324
            // 
            this.xrTableCell324.Dpi = 254F;
            this.xrTableCell324.Multiline = true;
            this.xrTableCell324.Name = "xrTableCell324";
            this.xrTableCell324.Text = resources.GetString("xrTableCell324.Text");
            this.xrTableCell324.Weight = 1.5079957762760903;
            // 
            // xrTableCell325
            // 
            this.xrTableCell325.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell325.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row1.C22")});
            this.xrTableCell325.Dpi = 254F;
            this.xrTableCell325.Name = "xrTableCell325";
            this.xrTableCell325.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 20, 0, 0, 254F);
            this.xrTableCell325.StylePriority.UseBorders = false;
            this.xrTableCell325.StylePriority.UsePadding = false;
            this.xrTableCell325.StylePriority.UseTextAlignment = false;
            this.xrTableCell325.Text = "0";
            this.xrTableCell325.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell325.Weight = 0.27185566135561035;
            // 
            // xrTableCell326
            // 
            this.xrTableCell326.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell326.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row2.C22")});
            this.xrTableCell326.Dpi = 254F;
            this.xrTableCell326.Name = "xrTableCell326";
            this.xrTableCell326.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 20, 0, 0, 254F);
            this.xrTableCell326.StylePriority.UseBorders = false;
            this.xrTableCell326.StylePriority.UsePadding = false;
            this.xrTableCell326.StylePriority.UseTextAlignment = false;
            this.xrTableCell326.Text = "0";
            this.xrTableCell326.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell326.Weight = 0.271854750383129;
            // 
            // xrTableCell327
            // 
            this.xrTableCell327.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell327.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row3.C22")});
            this.xrTableCell327.Dpi = 254F;
            this.xrTableCell327.Name = "xrTableCell327";
            this.xrTableCell327.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 20, 0, 0, 254F);
            this.xrTableCell327.StylePriority.UseBorders = false;
            this.xrTableCell327.StylePriority.UsePadding = false;
            this.xrTableCell327.StylePriority.UseTextAlignment = false;
            this.xrTableCell327.Text = "0";
            this.xrTableCell327.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell327.Weight = 0.271854750383129;
            // 
            // xrTableRow123
            // 
            this.xrTableRow123.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell306,
            this.xrTableCell307});
            this.xrTableRow123.Dpi = 254F;
            this.xrTableRow123.Name = "xrTableRow123";
            this.xrTableRow123.Weight = 1.5590551181102361;
            // 
            // xrTableCell306
            // 
            this.xrTableCell306.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell306.Dpi = 254F;
            this.xrTableCell306.Name = "xrTableCell306";
            this.xrTableCell306.StylePriority.UseBorders = false;
            this.xrTableCell306.Text = " ";
            this.xrTableCell306.Weight = 0.4797441201931887;
            // 
            // xrTableCell307
            // 
            this.xrTableCell307.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell307.Dpi = 254F;
            this.xrTableCell307.Name = "xrTableCell307";
            this.xrTableCell307.StylePriority.UseBorders = false;
            this.xrTableCell307.Text = " ";
            this.xrTableCell307.Weight = 2.520255879806811;
            // 
            // xrTableRow124
            // 
            this.xrTableRow124.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell330,
            this.xrTableCell331,
            this.xrTableCell332,
            this.xrTableCell333,
            this.xrTableCell334,
            this.xrTableCell335});
            this.xrTableRow124.Dpi = 254F;
            this.xrTableRow124.Name = "xrTableRow124";
            this.xrTableRow124.Weight = 3.1181102362204727;
            // 
            // xrTableCell330
            // 
            this.xrTableCell330.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell330.Dpi = 254F;
            this.xrTableCell330.Name = "xrTableCell330";
            this.xrTableCell330.StylePriority.UseBorders = false;
            this.xrTableCell330.Text = " ";
            this.xrTableCell330.Weight = 0.4797441201931887;
            // 
            // xrTableCell331
            // 
            this.xrTableCell331.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell331.Dpi = 254F;
            this.xrTableCell331.Name = "xrTableCell331";
            this.xrTableCell331.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 0, 0, 40, 254F);
            this.xrTableCell331.StylePriority.UseBorders = false;
            this.xrTableCell331.StylePriority.UsePadding = false;
            this.xrTableCell331.StylePriority.UseTextAlignment = false;
            this.xrTableCell331.Text = "23";
            this.xrTableCell331.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrTableCell331.Weight = 0.19669494140885269;
            // 
            // xrTableCell332
            // 
            this.xrTableCell332.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell332.Dpi = 254F;
            this.xrTableCell332.Name = "xrTableCell332";
            this.xrTableCell332.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 40, 254F);
            this.xrTableCell332.StylePriority.UseBorders = false;
            this.xrTableCell332.StylePriority.UsePadding = false;
            this.xrTableCell332.StylePriority.UseTextAlignment = false;
            this.xrTableCell332.Text = "Součet C v NÁRODNÍ MĚNĚ  .......................................................................................................................";
            this.xrTableCell332.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrTableCell332.Weight = 1.5079957762760903;
            // 
            // xrTableCell333
            // 
            this.xrTableCell333.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell333.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row1.C23")});
            this.xrTableCell333.Dpi = 254F;
            this.xrTableCell333.Font = new System.Drawing.Font("Times New Roman", 6F, System.Drawing.FontStyle.Bold);
            this.xrTableCell333.Name = "xrTableCell333";
            this.xrTableCell333.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 21, 0, 40, 254F);
            this.xrTableCell333.StylePriority.UseBorders = false;
            this.xrTableCell333.StylePriority.UseFont = false;
            this.xrTableCell333.StylePriority.UsePadding = false;
            this.xrTableCell333.StylePriority.UseTextAlignment = false;
            this.xrTableCell333.Text = "0";
            this.xrTableCell333.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrTableCell333.Weight = 0.27185566135561035;
            // 
            // xrTableCell334
            // 
            this.xrTableCell334.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell334.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row2.C23")});
            this.xrTableCell334.Dpi = 254F;
            this.xrTableCell334.Font = new System.Drawing.Font("Times New Roman", 6F, System.Drawing.FontStyle.Bold);
            this.xrTableCell334.Name = "xrTableCell334";
            this.xrTableCell334.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 21, 0, 40, 254F);
            this.xrTableCell334.StylePriority.UseBorders = false;
            this.xrTableCell334.StylePriority.UseFont = false;
            this.xrTableCell334.StylePriority.UsePadding = false;
            this.xrTableCell334.StylePriority.UseTextAlignment = false;
            this.xrTableCell334.Text = "0";
            this.xrTableCell334.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrTableCell334.Weight = 0.271854750383129;
            // 
            // xrTableCell335
            // 
            this.xrTableCell335.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell335.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row3.C23")});
            this.xrTableCell335.Dpi = 254F;
            this.xrTableCell335.Font = new System.Drawing.Font("Times New Roman", 6F, System.Drawing.FontStyle.Bold);
            this.xrTableCell335.Name = "xrTableCell335";
            this.xrTableCell335.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 21, 0, 40, 254F);
            this.xrTableCell335.StylePriority.UseBorders = false;
            this.xrTableCell335.StylePriority.UseFont = false;
            this.xrTableCell335.StylePriority.UsePadding = false;
            this.xrTableCell335.StylePriority.UseTextAlignment = false;
            this.xrTableCell335.Text = "0";
            this.xrTableCell335.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrTableCell335.Weight = 0.271854750383129;
            // 
            // xrTableRow125
            // 
            this.xrTableRow125.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell320});
            this.xrTableRow125.Dpi = 254F;
            this.xrTableRow125.Name = "xrTableRow125";
            this.xrTableRow125.Weight = 1.5590551181102361;
            // 
            // xrTableCell320
            // 
            this.xrTableCell320.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell320.Dpi = 254F;
            this.xrTableCell320.Name = "xrTableCell320";
            this.xrTableCell320.StylePriority.UseBorders = false;
            this.xrTableCell320.Text = " ";
            this.xrTableCell320.Weight = 3D;
            // 
            // xrTableRow126
            // 
            this.xrTableRow126.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell502,
            this.xrTableCell503,
            this.xrTableCell504,
            this.xrTableCell505,
            this.xrTableCell506,
            this.xrTableCell507});
            this.xrTableRow126.Dpi = 254F;
            this.xrTableRow126.Name = "xrTableRow126";
            this.xrTableRow126.Weight = 3.1181102362204727;
            // 
            // xrTableCell502
            // 
            this.xrTableCell502.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell502.Dpi = 254F;
            this.xrTableCell502.Name = "xrTableCell502";
            this.xrTableCell502.StylePriority.UseBorders = false;
            this.xrTableCell502.Text = " ";
            this.xrTableCell502.Weight = 0.4797441201931887;
            // 
            // xrTableCell503
            // 
            this.xrTableCell503.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell503.Dpi = 254F;
            this.xrTableCell503.Name = "xrTableCell503";
            this.xrTableCell503.Padding = new DevExpress.XtraPrinting.PaddingInfo(21, 0, 0, 0, 254F);
            this.xrTableCell503.StylePriority.UseBorders = false;
            this.xrTableCell503.StylePriority.UsePadding = false;
            this.xrTableCell503.StylePriority.UseTextAlignment = false;
            this.xrTableCell503.Text = "24";
            this.xrTableCell503.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell503.Weight = 0.19669494140885269;
            // 
            // xrTableCell504
            // 
            this.xrTableCell504.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell504.Dpi = 254F;
            this.xrTableCell504.Name = "xrTableCell504";
            this.xrTableCell504.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTableCell504.StylePriority.UseBorders = false;
            this.xrTableCell504.StylePriority.UsePadding = false;
            this.xrTableCell504.StylePriority.UseTextAlignment = false;
            this.xrTableCell504.Text = "PROHLÁŠENÁ CELNÍ HODNOTA (A+B-C) ...........................................................................................";
            this.xrTableCell504.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell504.Weight = 1.5079957762760903;
            // 
            // xrTableCell505
            // 
            this.xrTableCell505.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell505.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row1.C24")});
            this.xrTableCell505.Dpi = 254F;
            this.xrTableCell505.Font = new System.Drawing.Font("Times New Roman", 6F, System.Drawing.FontStyle.Bold);
            this.xrTableCell505.Name = "xrTableCell505";
            this.xrTableCell505.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 21, 0, 0, 254F);
            this.xrTableCell505.StylePriority.UseBorders = false;
            this.xrTableCell505.StylePriority.UseFont = false;
            this.xrTableCell505.StylePriority.UsePadding = false;
            this.xrTableCell505.StylePriority.UseTextAlignment = false;
            this.xrTableCell505.Text = "0";
            this.xrTableCell505.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell505.Weight = 0.27185566135561035;
            // 
            // xrTableCell506
            // 
            this.xrTableCell506.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell506.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row2.C24")});
            this.xrTableCell506.Dpi = 254F;
            this.xrTableCell506.Font = new System.Drawing.Font("Times New Roman", 6F, System.Drawing.FontStyle.Bold);
            this.xrTableCell506.Name = "xrTableCell506";
            this.xrTableCell506.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 21, 0, 0, 254F);
            this.xrTableCell506.StylePriority.UseBorders = false;
            this.xrTableCell506.StylePriority.UseFont = false;
            this.xrTableCell506.StylePriority.UsePadding = false;
            this.xrTableCell506.StylePriority.UseTextAlignment = false;
            this.xrTableCell506.Text = "0";
            this.xrTableCell506.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell506.Weight = 0.271854750383129;
            // 
            // xrTableCell507
            // 
            this.xrTableCell507.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell507.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row3.C24")});
            this.xrTableCell507.Dpi = 254F;
        }
    }
}
