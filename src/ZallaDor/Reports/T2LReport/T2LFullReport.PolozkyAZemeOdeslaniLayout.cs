/*
 * Sets the borders, fonts, padding, weights, texts and data bindings of many table rows and cells
 * in the report, nests small tables inside some cells, and hooks a print handler.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraPrinting.BarCode.Native;
using DevExpress.XtraReports.UI;
using Utils;
using ZallaDor.Reports;


namespace ZallaDor.Reports.T2LReport
{
    public partial class T2LFullReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Every control this method touches must already be constructed before it runs, or the
        /// property assignments throw a NullReferenceException.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(T2LFullReport));
            this.xrTableRow40.Weight = 0.035995500562429721D;
            this.xrTableCell73.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell73.BorderWidth = 2F;
            this.xrTableCell73.CanGrow = false;
            this.xrTableCell73.Dpi = 254F;
            this.xrTableCell73.Name = "xrTableCell73";
            this.xrTableCell73.StylePriority.UseBorders = false;
            this.xrTableCell73.StylePriority.UseBorderWidth = false;
            this.xrTableCell73.Text = "xrTableCell73";
            this.xrTableCell73.Weight = 1D;
            this.xrTableCell74.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell74.BorderWidth = 2F;
            this.xrTableCell74.CanGrow = false;
            this.xrTableCell74.Dpi = 254F;
            this.xrTableCell74.Name = "xrTableCell74";
            this.xrTableCell74.StylePriority.UseBorders = false;
            this.xrTableCell74.StylePriority.UseBorderWidth = false;
            this.xrTableCell74.Text = "xrTableCell74";
            this.xrTableCell74.Weight = 1D;
            this.xrTableCell85.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell85.BorderWidth = 2F;
            this.xrTableCell85.CanGrow = false;
            this.xrTableCell85.Dpi = 254F;
            this.xrTableCell85.Name = "xrTableCell85";
            this.xrTableCell85.StylePriority.UseBorders = false;
            this.xrTableCell85.StylePriority.UseBorderWidth = false;
            this.xrTableCell85.Text = "xrTableCell85";
            this.xrTableCell85.Weight = 1D;
            this.xrTableRow37.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell80,
                        this.xrTableCell79,
                        this.xrTableCell83,
                        this.xrTableCell81});
            this.xrTableRow37.Dpi = 254F;
            this.xrTableRow37.Name = "xrTableRow37";
            this.xrTableRow37.Weight = 0.28796400449943761D;
            this.xrTableCell80.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell80.CanGrow = false;
            this.xrTableCell80.Dpi = 254F;
            this.xrTableCell80.Font = new Font("Arial", 6F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell80.Name = "xrTableCell80";
            this.xrTableCell80.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell80.StylePriority.UseBorders = false;
            this.xrTableCell80.StylePriority.UseFont = false;
            this.xrTableCell80.StylePriority.UsePadding = false;
            this.xrTableCell80.StylePriority.UseTextAlignment = false;
            this.xrTableCell80.Text = "3";
            this.xrTableCell80.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell80.Weight = 0.32000011749272356D;
            this.xrTableCell79.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell79.CanGrow = false;
            this.xrTableCell79.Dpi = 254F;
            this.xrTableCell79.Multiline = true;
            this.xrTableCell79.Name = "xrTableCell79";
            this.xrTableCell79.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell79.StylePriority.UseBorders = false;
            this.xrTableCell79.StylePriority.UsePadding = false;
            this.xrTableCell79.Text = "Tiskopisy\r\n";
            this.xrTableCell79.Weight = 1.1800016881313835D;
            this.xrTableCell83.CanGrow = false;
            this.xrTableCell83.Dpi = 254F;
            this.xrTableCell83.Font = new Font("Arial", 6F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell83.Name = "xrTableCell83";
            this.xrTableCell83.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell83.StylePriority.UseFont = false;
            this.xrTableCell83.StylePriority.UsePadding = false;
            this.xrTableCell83.StylePriority.UseTextAlignment = false;
            this.xrTableCell83.Text = "4";
            this.xrTableCell83.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell83.Weight = 0.320000142924049D;
            this.xrTableCell81.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell81.CanGrow = false;
            this.xrTableCell81.Dpi = 254F;
            this.xrTableCell81.Name = "xrTableCell81";
            this.xrTableCell81.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell81.StylePriority.UseBorders = false;
            this.xrTableCell81.StylePriority.UsePadding = false;
            this.xrTableCell81.Text = "Ložné listy";
            this.xrTableCell81.Weight = 1.179998051451844D;
            this.xrTableRow38.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell86,
                        this.xrTableCell82,
                        this.xrTableCell84});
            this.xrTableRow38.Dpi = 254F;
            this.xrTableRow38.Name = "xrTableRow38";
            this.xrTableRow38.Weight = 0.28796400449943761D;
            this.xrTableCell86.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell86.CanGrow = false;
            this.xrTableCell86.Dpi = 254F;
            this.xrTableCell86.Font = new Font("Arial", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell86.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell86.Name = "xrTableCell86";
            this.xrTableCell86.StylePriority.UseBorders = false;
            this.xrTableCell86.StylePriority.UseFont = false;
            this.xrTableCell86.StylePriority.UseForeColor = false;
            this.xrTableCell86.StylePriority.UseTextAlignment = false;
            this.xrTableCell86.Text = "1";
            this.xrTableCell86.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell86.Weight = 0.7500009028120536D;
            this.xrTableCell82.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell82.CanGrow = false;
            this.xrTableCell82.Dpi = 254F;
            this.xrTableCell82.Font = new Font("Arial", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell82.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell82.Name = "xrTableCell82";
            this.xrTableCell82.StylePriority.UseBorders = false;
            this.xrTableCell82.StylePriority.UseFont = false;
            this.xrTableCell82.StylePriority.UseForeColor = false;
            this.xrTableCell82.StylePriority.UseTextAlignment = false;
            this.xrTableCell82.Text = "1";
            this.xrTableCell82.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell82.Weight = 0.7500009028120536D;
            this.xrTableCell84.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell84.CanGrow = false;
            this.xrTableCell84.Dpi = 254F;
            this.xrTableCell84.Font = new Font("Arial", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell84.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell84.Name = "xrTableCell84";
            this.xrTableCell84.StylePriority.UseBorders = false;
            this.xrTableCell84.StylePriority.UseFont = false;
            this.xrTableCell84.StylePriority.UseForeColor = false;
            this.xrTableCell84.StylePriority.UseTextAlignment = false;
            this.xrTableCell84.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell84.Weight = 1.4999981943758929D;
            this.xrTableCell84.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.xrTableCell84_PrintOnPage);
            this.xrTableCell72.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell72.CanGrow = false;
            this.xrTableCell72.Dpi = 254F;
            this.xrTableCell72.Font = new Font("Arial", 6F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell72.Name = "xrTableCell72";
            this.xrTableCell72.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell72.StylePriority.UseBorders = false;
            this.xrTableCell72.StylePriority.UseFont = false;
            this.xrTableCell72.StylePriority.UsePadding = false;
            this.xrTableCell72.StylePriority.UseTextAlignment = false;
            this.xrTableCell72.Text = "A";
            this.xrTableCell72.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell72.Weight = 0.10726255036424015D;
            this.xrTableCell70.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell70.CanGrow = false;
            this.xrTableCell70.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrTable27});
            this.xrTableCell70.Dpi = 254F;
            this.xrTableCell70.Name = "xrTableCell70";
            this.xrTableCell70.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell70.StylePriority.UseBorders = false;
            this.xrTableCell70.StylePriority.UsePadding = false;
            this.xrTableCell70.Text = "CELNÍ ÚŘAD ODESLÁNÍ / VÝVOZU / URČENÍ";
            this.xrTableCell70.Weight = 1.8871506521078818D;
            this.xrTable27.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable27.Dpi = 254F;
            this.xrTable27.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable27.Name = "xrTable27";
            this.xrTable27.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow163,
                        this.xrTableRow161,
                        this.xrTableRow162});
            this.xrTable27.SizeF = new System.Drawing.SizeF(562.9995F, 240F);
            this.xrTable27.StylePriority.UseBorders = false;
            this.xrTableRow163.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell419});
            this.xrTableRow163.Dpi = 254F;
            this.xrTableRow163.Name = "xrTableRow163";
            this.xrTableRow163.Weight = 0.56462459955416428D;
            this.xrTableCell419.CanGrow = false;
            this.xrTableCell419.Dpi = 254F;
            this.xrTableCell419.Name = "xrTableCell419";
            this.xrTableCell419.StylePriority.UseTextAlignment = false;
            this.xrTableCell419.Text = "CELNÍ ÚŘAD ODESLÁNÍ / VÝVOZU";
            this.xrTableCell419.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell419.Weight = 3.0000000000000004D;
            this.xrTableRow161.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell414,
                        this.xrTableCell416});
            this.xrTableRow161.Dpi = 254F;
            this.xrTableRow161.Name = "xrTableRow161";
            this.xrTableRow161.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 5, 0, 254F);
            this.xrTableRow161.StylePriority.UsePadding = false;
            this.xrTableRow161.Weight = 0.62992125984251968D;
            this.xrTableCell414.CanGrow = false;
            this.xrTableCell414.Dpi = 254F;
            this.xrTableCell414.Font = new Font("Arial Narrow", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell414.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell414.Name = "xrTableCell414";
            this.xrTableCell414.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            this.xrTableCell414.StylePriority.UseFont = false;
            this.xrTableCell414.StylePriority.UseForeColor = false;
            this.xrTableCell414.StylePriority.UsePadding = false;
            this.xrTableCell414.Weight = 0.41678592624304047D;
            this.xrTableCell416.CanGrow = false;
            this.xrTableCell416.Dpi = 254F;
            this.xrTableCell416.Font = new Font("Arial Narrow", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell416.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell416.Name = "xrTableCell416";
            this.xrTableCell416.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTableCell416.StylePriority.UseFont = false;
            this.xrTableCell416.StylePriority.UseForeColor = false;
            this.xrTableCell416.StylePriority.UsePadding = false;
            this.xrTableCell416.Weight = 2.5832140737569601D;
            this.xrTableRow162.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell417});
            this.xrTableRow162.Dpi = 254F;
            this.xrTableRow162.Name = "xrTableRow162";
            this.xrTableRow162.Padding = new DevExpress.XtraPrinting.PaddingInfo(11, 0, 5, 0, 254F);
            this.xrTableRow162.StylePriority.UsePadding = false;
            this.xrTableRow162.Weight = 2.6771655946265989D;
            this.xrTableCell417.CanGrow = false;
            this.xrTableCell417.Dpi = 254F;
            this.xrTableCell417.Name = "xrTableCell417";
            this.xrTableCell417.Weight = 3D;
            this.xrTableRow41.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell92,
                        this.xrTableCell89,
                        this.xrTableCell93,
                        this.xrTableCell90,
                        this.xrTableCell94,
                        this.xrTableCell91});
            this.xrTableRow41.Dpi = 254F;
            this.xrTableRow41.Name = "xrTableRow41";
            this.xrTableRow41.Weight = 0.62992125984252D;
            this.xrTableCell92.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell92.Dpi = 254F;
            this.xrTableCell92.Font = new Font("Arial", 6F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell92.Name = "xrTableCell92";
            this.xrTableCell92.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell92.StylePriority.UseBorders = false;
            this.xrTableCell92.StylePriority.UseFont = false;
            this.xrTableCell92.StylePriority.UsePadding = false;
            this.xrTableCell92.StylePriority.UseTextAlignment = false;
            this.xrTableCell92.Text = "5";
            this.xrTableCell92.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell92.Weight = 0.10726259298656177D;
            this.xrTableCell89.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell89.Dpi = 254F;
            this.xrTableCell89.Name = "xrTableCell89";
            this.xrTableCell89.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell89.StylePriority.UseBorders = false;
            this.xrTableCell89.StylePriority.UsePadding = false;
            this.xrTableCell89.Text = "Položky";
            this.xrTableCell89.Weight = 0.39553073758166263D;
            this.xrTableCell93.Dpi = 254F;
            this.xrTableCell93.Font = new Font("Arial", 6F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell93.Name = "xrTableCell93";
            this.xrTableCell93.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell93.StylePriority.UseFont = false;
            this.xrTableCell93.StylePriority.UsePadding = false;
            this.xrTableCell93.StylePriority.UseTextAlignment = false;
            this.xrTableCell93.Text = "6";
            this.xrTableCell93.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell93.Weight = 0.10726259298656182D;
            this.xrTableCell90.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell90.Dpi = 254F;
            this.xrTableCell90.Name = "xrTableCell90";
            this.xrTableCell90.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell90.StylePriority.UseBorders = false;
            this.xrTableCell90.StylePriority.UsePadding = false;
            this.xrTableCell90.Text = "Nákl. kusy celkem";
            this.xrTableCell90.Weight = 0.59664808344809541D;
            this.xrTableCell94.Dpi = 254F;
            this.xrTableCell94.Font = new Font("Arial", 6F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell94.Name = "xrTableCell94";
            this.xrTableCell94.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell94.StylePriority.UseFont = false;
            this.xrTableCell94.StylePriority.UsePadding = false;
            this.xrTableCell94.StylePriority.UseTextAlignment = false;
            this.xrTableCell94.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell94.Weight = 0.10726261855995478D;
            this.xrTableCell91.Dpi = 254F;
            this.xrTableCell91.Name = "xrTableCell91";
            this.xrTableCell91.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell91.StylePriority.UsePadding = false;
            this.xrTableCell91.Weight = 1.6860333744371636D;
            this.xrTableRow34.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell68,
                        this.xrTableCell88,
                        this.xrTableCell71});
            this.xrTableRow34.Dpi = 254F;
            this.xrTableRow34.Name = "xrTableRow34";
            this.xrTableRow34.Weight = 0.70866141732283505D;
            this.xrTableCell68.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell68.CanGrow = false;
            this.xrTableCell68.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Items.Header.Par5")});
            this.xrTableCell68.Dpi = 254F;
            this.xrTableCell68.Font = new Font("Arial", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell68.ForeColor = SystemColors.ControlText;
            this.xrTableCell68.Name = "xrTableCell68";
            this.xrTableCell68.StylePriority.UseBorders = false;
            this.xrTableCell68.StylePriority.UseFont = false;
            this.xrTableCell68.StylePriority.UseForeColor = false;
            this.xrTableCell68.StylePriority.UseTextAlignment = false;
            this.xrTableCell68.Text = " ";
            this.xrTableCell68.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell68.Weight = 0.50279333056822438D;
            this.xrTableCell88.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell88.CanGrow = false;
            this.xrTableCell88.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Items.Header.Par6")});
            this.xrTableCell88.Dpi = 254F;
            this.xrTableCell88.Font = new Font("Arial", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell88.ForeColor = SystemColors.ControlText;
            this.xrTableCell88.Name = "xrTableCell88";
            this.xrTableCell88.StylePriority.UseBorders = false;
            this.xrTableCell88.StylePriority.UseFont = false;
            this.xrTableCell88.StylePriority.UseForeColor = false;
            this.xrTableCell88.StylePriority.UseTextAlignment = false;
            this.xrTableCell88.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell88.Weight = 0.70391067643465717D;
            this.xrTableCell71.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell71.CanGrow = false;
            this.xrTableCell71.Dpi = 254F;
            this.xrTableCell71.Font = new Font("Arial", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell71.ForeColor = SystemColors.ControlText;
            this.xrTableCell71.Name = "xrTableCell71";
            this.xrTableCell71.Padding = new DevExpress.XtraPrinting.PaddingInfo(40, 0, 0, 0, 254F);
            this.xrTableCell71.StylePriority.UseBorders = false;
            this.xrTableCell71.StylePriority.UseFont = false;
            this.xrTableCell71.StylePriority.UseForeColor = false;
            this.xrTableCell71.StylePriority.UsePadding = false;
            this.xrTableCell71.Text = " ";
            this.xrTableCell71.Weight = 1.7932959929971184D;
            this.xrTableRow42.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell96});
            this.xrTableRow42.Dpi = 254F;
            this.xrTableRow42.Name = "xrTableRow42";
            this.xrTableRow42.Weight = 0.70866141732283505D;
            this.xrTableCell96.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell96.CanGrow = false;
            this.xrTableCell96.Dpi = 254F;
            this.xrTableCell96.Font = new Font("Arial", 6F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell96.Name = "xrTableCell96";
            this.xrTableCell96.Padding = new DevExpress.XtraPrinting.PaddingInfo(11, 0, 5, 0, 254F);
            this.xrTableCell96.StylePriority.UseBorders = false;
            this.xrTableCell96.StylePriority.UseFont = false;
            this.xrTableCell96.StylePriority.UsePadding = false;
            this.xrTableCell96.StylePriority.UseTextAlignment = false;
            this.xrTableCell96.Text = "DŮLEŽITÉ UPOZORNĚNÍ";
            this.xrTableCell96.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell96.Weight = 3D;
            this.xrTableRow43.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell100});
            this.xrTableRow43.Dpi = 254F;
            this.xrTableRow43.Name = "xrTableRow43";
            this.xrTableRow43.Weight = 1.8897637795275597D;
            this.xrTableCell100.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell100.CanGrow = false;
            this.xrTableCell100.Dpi = 254F;
            this.xrTableCell100.Name = "xrTableCell100";
            this.xrTableCell100.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 254F);
            this.xrTableCell100.StylePriority.UseBorders = false;
            this.xrTableCell100.StylePriority.UsePadding = false;
            this.xrTableCell100.Text = resources.GetString("xrTableCell100.Text");
            this.xrTableCell100.Weight = 3D;
            this.xrTableRow46.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell110});
            this.xrTableRow46.Dpi = 254F;
            this.xrTableRow46.Name = "xrTableRow46";
            this.xrTableRow46.Weight = 0.62992125984251979D;
            this.xrTableCell110.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell110.BorderWidth = 1F;
            this.xrTableCell110.CanGrow = false;
            this.xrTableCell110.Dpi = 254F;
            this.xrTableCell110.Font = new Font("Arial", 6F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell110.Name = "xrTableCell110";
            this.xrTableCell110.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell110.StylePriority.UseBorders = false;
            this.xrTableCell110.StylePriority.UseBorderWidth = false;
            this.xrTableCell110.StylePriority.UseFont = false;
            this.xrTableCell110.StylePriority.UsePadding = false;
            this.xrTableCell110.StylePriority.UseTextAlignment = false;
            this.xrTableCell110.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell110.Weight = 3.0000000000000004D;
            this.xrTableRow44.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableRow44.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell95,
                        this.xrTableCell99});
            this.xrTableRow44.Dpi = 254F;
            this.xrTableRow44.Name = "xrTableRow44";
            this.xrTableRow44.StylePriority.UseBorders = false;
            this.xrTableRow44.Weight = 0.70866141732283505D;
            this.xrTableCell95.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell95.Dpi = 254F;
            this.xrTableCell95.Name = "xrTableCell95";
            this.xrTableCell95.StylePriority.UseBorders = false;
            this.xrTableCell95.Weight = 1.5486035631715318D;
            this.xrTableCell99.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell99.CanGrow = false;
            this.xrTableCell99.Dpi = 254F;
            this.xrTableCell99.Name = "xrTableCell99";
            this.xrTableCell99.StylePriority.UseBorders = false;
            this.xrTableCell99.Weight = 1.4513964368284682D;
            this.xrTableRow45.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell115,
                        this.xrTableCell116,
                        this.xrTableCell117,
                        this.xrTableCell118,
                        this.xrTableCell120,
                        this.xrTableCell119});
            this.xrTableRow45.Dpi = 254F;
            this.xrTableRow45.Name = "xrTableRow45";
            this.xrTableRow45.Weight = 0.62992125984251979D;
            this.xrTableCell115.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell115.CanGrow = false;
            this.xrTableCell115.Dpi = 254F;
            this.xrTableCell115.Font = new Font("Arial", 6F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell115.Name = "xrTableCell115";
            this.xrTableCell115.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell115.StylePriority.UseBorders = false;
            this.xrTableCell115.StylePriority.UseFont = false;
            this.xrTableCell115.StylePriority.UsePadding = false;
            this.xrTableCell115.StylePriority.UseTextAlignment = false;
            this.xrTableCell115.Text = "15";
            this.xrTableCell115.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell115.Weight = 0.13407823057762192D;
            this.xrTableCell116.CanGrow = false;
            this.xrTableCell116.Dpi = 254F;
            this.xrTableCell116.Name = "xrTableCell116";
            this.xrTableCell116.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell116.StylePriority.UsePadding = false;
            this.xrTableCell116.Text = "Země odeslání / vývozu";
            this.xrTableCell116.Weight = 1.4078214466384218D;
            this.xrTableCell117.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell117.BorderWidth = 1F;
            this.xrTableCell117.CanGrow = false;
            this.xrTableCell117.Dpi = 254F;
            this.xrTableCell117.Font = new Font("Arial", 6F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell117.Name = "xrTableCell117";
            this.xrTableCell117.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell117.StylePriority.UseBorders = false;
            this.xrTableCell117.StylePriority.UseBorderWidth = false;
            this.xrTableCell117.StylePriority.UseFont = false;
            this.xrTableCell117.StylePriority.UsePadding = false;
            this.xrTableCell117.StylePriority.UseTextAlignment = false;
            this.xrTableCell117.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell117.Weight = 0.13407823270873778D;
            this.xrTableCell118.CanGrow = false;
            this.xrTableCell118.Dpi = 254F;
            this.xrTableCell118.Name = "xrTableCell118";
            this.xrTableCell118.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell118.StylePriority.UsePadding = false;
            this.xrTableCell118.Weight = 0.6067039827081582D;
            this.xrTableCell120.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell120.BorderWidth = 2F;
            this.xrTableCell120.CanGrow = false;
            this.xrTableCell120.Dpi = 254F;
            this.xrTableCell120.Font = new Font("Arial", 6F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell120.Name = "xrTableCell120";
            this.xrTableCell120.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell120.StylePriority.UseBorders = false;
            this.xrTableCell120.StylePriority.UseBorderWidth = false;
            this.xrTableCell120.StylePriority.UseFont = false;
            this.xrTableCell120.StylePriority.UsePadding = false;
            this.xrTableCell120.StylePriority.UseTextAlignment = false;
            this.xrTableCell120.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell120.Weight = 0.13407822844650572D;
            this.xrTableCell119.CanGrow = false;
            this.xrTableCell119.Dpi = 254F;
            this.xrTableCell119.Name = "xrTableCell119";
            this.xrTableCell119.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell119.StylePriority.UsePadding = false;
            this.xrTableCell119.Weight = 0.58323987892055462D;
            this.xrTableRow47.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell122,
                        this.xrTableCell126,
                        this.xrTableCell130,
                        this.xrTableCell129,
                        this.xrTableCell132,
                        this.xrTableCell125});
            this.xrTableRow47.Dpi = 254F;
            this.xrTableRow47.Name = "xrTableRow47";
            this.xrTableRow47.Weight = 0.70866141732283505D;
            this.xrTableCell122.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell122.CanGrow = false;
            this.xrTableCell122.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Items.Header.Par15A")});
            this.xrTableCell122.Dpi = 254F;
            this.xrTableCell122.Font = new Font("Arial", 9.5F);
            this.xrTableCell122.ForeColor = Color.Black;
            this.xrTableCell122.Name = "xrTableCell122";
            this.xrTableCell122.StylePriority.UseBorders = false;
            this.xrTableCell122.StylePriority.UseFont = false;
            this.xrTableCell122.StylePriority.UseForeColor = false;
            this.xrTableCell122.StylePriority.UseTextAlignment = false;
            this.xrTableCell122.Text = " ";
            this.xrTableCell122.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell122.Weight = 1.5418996772160436D;
            this.xrTableCell126.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell126.BorderWidth = 1F;
            this.xrTableCell126.CanGrow = false;
            this.xrTableCell126.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrTable3});
            this.xrTableCell126.Dpi = 254F;
            this.xrTableCell126.Name = "xrTableCell126";
            this.xrTableCell126.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTableCell126.StylePriority.UseBorders = false;
            this.xrTableCell126.StylePriority.UseBorderWidth = false;
            this.xrTableCell126.StylePriority.UsePadding = false;
            this.xrTableCell126.StylePriority.UseTextAlignment = false;
            this.xrTableCell126.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell126.Weight = 0.073743023621017905D;
            this.xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable3.BorderWidth = 1F;
            this.xrTable3.Dpi = 254F;
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(6F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow50});
            this.xrTable3.SizeF = new System.Drawing.SizeF(16F, 16.84211F);
            this.xrTable3.StylePriority.UseBorders = false;
            this.xrTable3.StylePriority.UseBorderWidth = false;
            this.xrTableRow50.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell136});
            this.xrTableRow50.Dpi = 254F;
            this.xrTableRow50.Name = "xrTableRow50";
            this.xrTableRow50.Weight = 0.34188034188034189D;
            this.xrTableCell136.CanGrow = false;
            this.xrTableCell136.Dpi = 254F;
            this.xrTableCell136.Name = "xrTableCell136";
            this.xrTableCell136.Text = "xrTableCell136";
            this.xrTableCell136.Weight = 2.6666666666666665D;
            this.xrTableCell130.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell130.BorderWidth = 1F;
            this.xrTableCell130.CanGrow = false;
            this.xrTableCell130.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrTable5});
            this.xrTableCell130.Dpi = 254F;
            this.xrTableCell130.Name = "xrTableCell130";
            this.xrTableCell130.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTableCell130.StylePriority.UseBorders = false;
            this.xrTableCell130.StylePriority.UseBorderWidth = false;
            this.xrTableCell130.StylePriority.UsePadding = false;
            this.xrTableCell130.StylePriority.UseTextAlignment = false;
            this.xrTableCell130.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell130.Weight = 0.74078221754801215D;
            this.xrTable5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable5.BorderWidth = 1F;
            this.xrTable5.Dpi = 254F;
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(6F, 0F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow52});
            this.xrTable5.SizeF = new System.Drawing.SizeF(16F, 16.84211F);
            this.xrTable5.StylePriority.UseBorders = false;
            this.xrTable5.StylePriority.UseBorderWidth = false;
            this.xrTableRow52.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell135});
            this.xrTableRow52.Dpi = 254F;
            this.xrTableRow52.Name = "xrTableRow52";
            this.xrTableRow52.Weight = 0.34188034188034189D;
            this.xrTableCell135.CanGrow = false;
            this.xrTableCell135.Dpi = 254F;
            this.xrTableCell135.Name = "xrTableCell135";
            this.xrTableCell135.Text = "xrTableCell136";
            this.xrTableCell135.Weight = 2.6666666666666665D;
            this.xrTableCell129.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell129.BorderWidth = 1F;
            this.xrTableCell129.CanGrow = false;
            this.xrTableCell129.Dpi = 254F;
            this.xrTableCell129.Font = new Font("Arial", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell129.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrTableCell129.Name = "xrTableCell129";
            this.xrTableCell129.StylePriority.UseBorders = false;
            this.xrTableCell129.StylePriority.UseBorderWidth = false;
            this.xrTableCell129.StylePriority.UseFont = false;
            this.xrTableCell129.StylePriority.UseForeColor = false;
            this.xrTableCell129.StylePriority.UseTextAlignment = false;
            this.xrTableCell129.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell129.Weight = 0.32849165532515105D;
            this.xrTableCell132.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell132.BorderWidth = 1F;
            this.xrTableCell132.CanGrow = false;
            this.xrTableCell132.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrTable7});
            this.xrTableCell132.Dpi = 254F;
            this.xrTableCell132.Name = "xrTableCell132";
            this.xrTableCell132.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTableCell132.StylePriority.UseBorders = false;
            this.xrTableCell132.StylePriority.UseBorderWidth = false;
            this.xrTableCell132.StylePriority.UsePadding = false;
            this.xrTableCell132.StylePriority.UseTextAlignment = false;
            this.xrTableCell132.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell132.Weight = 0.073743026817691961D;
            this.xrTable7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable7.BorderWidth = 1F;
            this.xrTable7.Dpi = 254F;
            this.xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow56,
                        this.xrTableRow57});
            this.xrTable7.SizeF = new System.Drawing.SizeF(18F, 40F);
            this.xrTable7.StylePriority.UseBorders = false;
            this.xrTable7.StylePriority.UseBorderWidth = false;
            this.xrTableRow56.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell141});
            this.xrTableRow56.Dpi = 254F;
            this.xrTableRow56.Name = "xrTableRow56";
            this.xrTableRow56.Weight = 0.34188034188034183D;
            this.xrTableCell141.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell141.CanGrow = false;
            this.xrTableCell141.Dpi = 254F;
            this.xrTableCell141.Name = "xrTableCell141";
            this.xrTableCell141.StylePriority.UseBorders = false;
            this.xrTableCell141.Weight = 2.6666666666666665D;
            this.xrTableRow57.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell142});
            this.xrTableRow57.Dpi = 254F;
            this.xrTableRow57.Name = "xrTableRow57";
            this.xrTableRow57.Weight = 0.47008547008547014D;
            this.xrTableCell142.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell142.CanGrow = false;
            this.xrTableCell142.Dpi = 254F;
            this.xrTableCell142.Name = "xrTableCell142";
            this.xrTableCell142.StylePriority.UseBorders = false;
            this.xrTableCell142.Weight = 2.6666666666666665D;
            this.xrTableCell125.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell125.BorderWidth = 1F;
            this.xrTableCell125.CanGrow = false;
            this.xrTableCell125.Dpi = 254F;
            this.xrTableCell125.Name = "xrTableCell125";
            this.xrTableCell125.StylePriority.UseBorders = false;
            this.xrTableCell125.StylePriority.UseBorderWidth = false;
            this.xrTableCell125.Text = " ";
            this.xrTableCell125.Weight = 0.24134039947208333D;
            this.xrTableRow48.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell121,
                        this.xrTableCell128,
                        this.xrTableCell123,
                        this.xrTableCell131});
            this.xrTableRow48.Dpi = 254F;
            this.xrTableRow48.Name = "xrTableRow48";
            this.xrTableRow48.Weight = 0.62992125984252D;
            this.xrTableCell121.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell121.CanGrow = false;
            this.xrTableCell121.Dpi = 254F;
            this.xrTableCell121.Font = new Font("Arial", 6F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell121.Name = "xrTableCell121";
            this.xrTableCell121.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
            this.xrTableCell121.StylePriority.UseBorders = false;
            this.xrTableCell121.StylePriority.UseFont = false;
        }
    }
}
