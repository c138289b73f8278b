/*
 * Lays out the report's tables, binding each row's three value columns to the Pages.Row1, Row2 and
 * Row3 fields.
 */
using System.Drawing;
using System.Drawing.Imaging;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using Data;
using ZallaDor.Reports;

namespace ZallaDor.Reports.DV1Report
{
    public partial class DV1Report : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Every control uses Dpi 254, so sizes, locations and padding are in tenths of a
        /// millimetre.
        /// </summary>
        private void InitializeComponentPart3()
        {
            xrTableCell507.Font = new Font("Times New Roman", 6F, FontStyle.Bold);
            xrTableCell507.Name = "xrTableCell507";
            xrTableCell507.Padding = new PaddingInfo(0, 21, 0, 0, 254F);
            xrTableCell507.StylePriority.UseBorders = false;
            xrTableCell507.StylePriority.UseFont = false;
            xrTableCell507.StylePriority.UsePadding = false;
            xrTableCell507.StylePriority.UseTextAlignment = false;
            xrTableCell507.Text = "0";
            xrTableCell507.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell507.Weight = 0.27185475038312896;
            // 
            // xrTableDNomenclature
            // 
            xrTableDNomenclature.Dpi = 254F;
            xrTableDNomenclature.Font = new Font("Times New Roman", 6F);
            xrTableDNomenclature.LocationFloat = new DevExpress.Utils.PointFloat(1366F, 99F);
            xrTableDNomenclature.Name = "xrTableDNomenclature";
            xrTableDNomenclature.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow34});
            xrTableDNomenclature.SizeF = new System.Drawing.SizeF(513.9999F, 37.5F);
            xrTableDNomenclature.StylePriority.UseFont = false;
            // 
            // xrTableRow34
            // 
            xrTableRow34.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell98,
            this.xrTableCell99,
            this.xrTableCell100});
            xrTableRow34.Dpi = 254F;
            xrTableRow34.Name = "xrTableRow34";
            xrTableRow34.Weight = 1;
            // 
            // xrTableCell98
            // 
            this.xrTableCell98.DataBindings.AddRange(new XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row1.Nomenclature")});
            xrTableCell98.Dpi = 254F;
            xrTableCell98.Font = new Font("Times New Roman", 6F);
            xrTableCell98.Name = "xrTableCell98";
            xrTableCell98.StylePriority.UseFont = false;
            xrTableCell98.StylePriority.UseTextAlignment = false;
            xrTableCell98.TextAlignment = TextAlignment.TopCenter;
            xrTableCell98.Weight = 0.99221897924552664;
            // 
            // xrTableCell99
            // 
            this.xrTableCell99.DataBindings.AddRange(new XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row2.Nomenclature")});
            xrTableCell99.Dpi = 254F;
            xrTableCell99.Font = new Font("Times New Roman", 6F);
            xrTableCell99.Name = "xrTableCell99";
            xrTableCell99.StylePriority.UseFont = false;
            xrTableCell99.StylePriority.UseTextAlignment = false;
            xrTableCell99.Text = "xrTableCell97";
            xrTableCell99.TextAlignment = TextAlignment.TopCenter;
            xrTableCell99.Weight = 1.0038905103772369;
            // 
            // xrTableCell100
            // 
            this.xrTableCell100.DataBindings.AddRange(new XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row3.Nomenclature")});
            xrTableCell100.Dpi = 254F;
            xrTableCell100.Font = new Font("Times New Roman", 6F);
            xrTableCell100.Name = "xrTableCell100";
            xrTableCell100.StylePriority.UseFont = false;
            xrTableCell100.StylePriority.UseTextAlignment = false;
            xrTableCell100.Text = "xrTableCell86";
            xrTableCell100.TextAlignment = TextAlignment.TopCenter;
            xrTableCell100.Weight = 1.0038905103772369;
            // 
            // xrTableDItemNumbers
            // 
            xrTableDItemNumbers.Dpi = 254F;
            xrTableDItemNumbers.Font = new Font("Times New Roman", 6F);
            xrTableDItemNumbers.LocationFloat = new DevExpress.Utils.PointFloat(1366F, 132.5F);
            xrTableDItemNumbers.Name = "xrTableDItemNumbers";
            xrTableDItemNumbers.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow33});
            xrTableDItemNumbers.SizeF = new System.Drawing.SizeF(513.9999F, 63.5F);
            xrTableDItemNumbers.StylePriority.UseFont = false;
            // 
            // xrTableRow33
            // 
            xrTableRow33.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell87,
            this.xrTableCell97,
            this.xrTableCell88});
            xrTableRow33.Dpi = 254F;
            xrTableRow33.Name = "xrTableRow33";
            xrTableRow33.Weight = 1;
            // 
            // xrTableCell87
            // 
            this.xrTableCell87.DataBindings.AddRange(new XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row1.ItemNumber")});
            xrTableCell87.Dpi = 254F;
            xrTableCell87.Font = new Font("Times New Roman", 6F);
            xrTableCell87.Name = "xrTableCell87";
            xrTableCell87.Padding = new PaddingInfo(0, 6, 0, 0, 254F);
            xrTableCell87.StylePriority.UseFont = false;
            xrTableCell87.StylePriority.UsePadding = false;
            xrTableCell87.StylePriority.UseTextAlignment = false;
            xrTableCell87.TextAlignment = TextAlignment.TopRight;
            xrTableCell87.Weight = 0.99221897924552664;
            // 
            // xrTableCell97
            // 
            this.xrTableCell97.DataBindings.AddRange(new XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row2.ItemNumber")});
            xrTableCell97.Dpi = 254F;
            xrTableCell97.Font = new Font("Times New Roman", 6F);
            xrTableCell97.Name = "xrTableCell97";
            xrTableCell97.Padding = new PaddingInfo(0, 6, 0, 0, 254F);
            xrTableCell97.StylePriority.UseFont = false;
            xrTableCell97.StylePriority.UsePadding = false;
            xrTableCell97.StylePriority.UseTextAlignment = false;
            xrTableCell97.Text = "xrTableCell97";
            xrTableCell97.TextAlignment = TextAlignment.TopRight;
            xrTableCell97.Weight = 1.0038905103772369;
            // 
            // xrTableCell88
            // 
            this.xrTableCell88.DataBindings.AddRange(new XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row3.ItemNumber")});
            xrTableCell88.Dpi = 254F;
            xrTableCell88.Font = new Font("Times New Roman", 6F);
            xrTableCell88.Name = "xrTableCell88";
            xrTableCell88.Padding = new PaddingInfo(0, 10, 0, 0, 254F);
            xrTableCell88.StylePriority.UseFont = false;
            xrTableCell88.StylePriority.UsePadding = false;
            xrTableCell88.StylePriority.UseTextAlignment = false;
            xrTableCell88.Text = "xrTableCell86";
            xrTableCell88.TextAlignment = TextAlignment.TopRight;
            xrTableCell88.Weight = 1.0038905103772369;
            // 
            // xrTableD11c
            // 
            xrTableD11c.Dpi = 254F;
            xrTableD11c.LocationFloat = new DevExpress.Utils.PointFloat(669.8125F, 266F);
            xrTableD11c.Name = "xrTableD11c";
            xrTableD11c.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow32});
            xrTableD11c.SizeF = new System.Drawing.SizeF(642.9375F, 63.5F);
            // 
            // xrTableRow32
            // 
            xrTableRow32.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell85,
            this.xrTableCell86});
            xrTableRow32.Dpi = 254F;
            xrTableRow32.Font = new Font("Times New Roman", 6F);
            xrTableRow32.Name = "xrTableRow32";
            xrTableRow32.StylePriority.UseFont = false;
            xrTableRow32.Weight = 1;
            // 
            // xrTableCell85
            // 
            this.xrTableCell85.DataBindings.AddRange(new XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.ParA11bCurrency")});
            xrTableCell85.Dpi = 254F;
            xrTableCell85.Name = "xrTableCell85";
            xrTableCell85.StylePriority.UseTextAlignment = false;
            xrTableCell85.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell85.Weight = 1.1790122507473024;
            // 
            // xrTableCell86
            // 
            this.xrTableCell86.DataBindings.AddRange(new XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.ParA11bRateOfExchange")});
            xrTableCell86.Dpi = 254F;
            xrTableCell86.Name = "xrTableCell86";
            xrTableCell86.StylePriority.UseTextAlignment = false;
            xrTableCell86.Text = "xrTableCell86";
            xrTableCell86.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell86.Weight = 1.8209877492526976;
            // 
            // xrTableDetail1
            // 
            xrTableDetail1.Dpi = 254F;
            xrTableDetail1.Font = new Font("Times New Roman", 6F);
            xrTableDetail1.KeepTogether = true;
            xrTableDetail1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 60F);
            xrTableDetail1.Name = "xrTableDetail1";
            xrTableDetail1.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow8,
            this.xrTableRow9,
            this.xrTableRow10,
            this.xrTableRow12,
            this.xrTableRow13,
            this.xrTableRow14,
            this.xrTableRow15,
            this.xrTableRow16,
            this.xrTableRow17,
            this.xrTableRow18,
            this.xrTableRow44,
            this.xrTableRow19,
            this.xrTableRow20,
            this.xrTableRow21,
            this.xrTableRow22,
            this.xrTableRow23,
            this.xrTableRow24,
            this.xrTableRow25,
            this.xrTableRow26,
            this.xrTableRow27,
            this.xrTableRow28,
            this.xrTableRow29,
            this.xrTableRow30,
            this.xrTableRow31});
            xrTableDetail1.SizeF = new System.Drawing.SizeF(1876.187F, 1292.5F);
            xrTableDetail1.StylePriority.UseFont = false;
            // 
            // xrTableRow8
            // 
            xrTableRow8.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell15,
            this.xrTableCell16,
            this.xrTableCell17});
            xrTableRow8.Dpi = 254F;
            xrTableRow8.Name = "xrTableRow8";
            xrTableRow8.Weight = 2.251968503937008;
            // 
            // xrTableCell15
            // 
            xrTableCell15.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right));
            xrTableCell15.CanGrow = false;
            xrTableCell15.Dpi = 254F;
            xrTableCell15.Name = "xrTableCell15";
            xrTableCell15.Padding = new PaddingInfo(20, 20, 20, 20, 254F);
            xrTableCell15.StylePriority.UseBorders = false;
            xrTableCell15.StylePriority.UsePadding = false;
            xrTableCell15.Text = "PRO ÚŘEDNÍ ZÁZNAMY";
            xrTableCell15.Weight = 1.3960554696349448;
            // 
            // xrTableCell16
            // 
            xrTableCell16.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            xrTableCell16.CanGrow = false;
            xrTableCell16.Dpi = 254F;
            xrTableCell16.Name = "xrTableCell16";
            xrTableCell16.Padding = new PaddingInfo(21, 0, 21, 21, 254F);
            xrTableCell16.StylePriority.UseBorders = false;
            xrTableCell16.StylePriority.UsePadding = false;
            xrTableCell16.Text = "List pro výpočet č.";
            xrTableCell16.Weight = 0.4605543547347665;
            // 
            // xrTableCell17
            // 
            xrTableCell17.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right);
            xrTableCell17.CanGrow = false;
            xrTableCell17.DataBindings.AddRange(new XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.DetailPageNumber")});
            xrTableCell17.Dpi = 254F;
            xrTableCell17.Name = "xrTableCell17";
            xrTableCell17.Padding = new PaddingInfo(0, 0, 21, 0, 254F);
            xrTableCell17.StylePriority.UseBorders = false;
            xrTableCell17.StylePriority.UsePadding = false;
            xrTableCell17.Weight = 1.1436898205071877;
            // 
            // xrTableRow9
            // 
            xrTableRow9.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell22,
            this.xrTableCell18,
            this.xrTableCell20,
            this.xrTableCell21,
            this.xrTableCell19});
            xrTableRow9.Dpi = 254F;
            xrTableRow9.Name = "xrTableRow9";
            xrTableRow9.Weight = 1.5590551181102361;
            // 
            // xrTableCell22
            // 
            xrTableCell22.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)
            | DevExpress.XtraPrinting.BorderSide.Right));
            xrTableCell22.CanGrow = false;
            xrTableCell22.Dpi = 254F;
            xrTableCell22.Name = "xrTableCell22";
            xrTableCell22.StylePriority.UseBorders = false;
            xrTableCell22.Text = " ";
            xrTableCell22.Weight = 1.3960554533675789;
            // 
            // xrTableCell18
            // 
            xrTableCell18.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell18.CanGrow = false;
            xrTableCell18.Dpi = 254F;
            xrTableCell18.Name = "xrTableCell18";
            xrTableCell18.StylePriority.UseBorders = false;
            xrTableCell18.Text = " ";
            xrTableCell18.Weight = 0.7883795471842101;
            // 
            // xrTableCell20
            // 
            xrTableCell20.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            xrTableCell20.CanGrow = false;
            xrTableCell20.Dpi = 254F;
            xrTableCell20.Name = "xrTableCell20";
            xrTableCell20.StylePriority.UseBorders = false;
            xrTableCell20.StylePriority.UseTextAlignment = false;
            xrTableCell20.Text = "Položka";
            xrTableCell20.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell20.Weight = 0.2718550187946638;
            // 
            // xrTableCell21
            // 
            xrTableCell21.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            xrTableCell21.CanGrow = false;
            xrTableCell21.Dpi = 254F;
            xrTableCell21.Name = "xrTableCell21";
            xrTableCell21.StylePriority.UseBorders = false;
            xrTableCell21.StylePriority.UseTextAlignment = false;
            xrTableCell21.Text = "Položka";
            xrTableCell21.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell21.Weight = 0.27185499032677374;
            // 
            // xrTableCell19
            // 
            xrTableCell19.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell19.CanGrow = false;
            xrTableCell19.Dpi = 254F;
            xrTableCell19.Name = "xrTableCell19";
            xrTableCell19.StylePriority.UseBorders = false;
            xrTableCell19.StylePriority.UseTextAlignment = false;
            xrTableCell19.Text = "Položka";
            xrTableCell19.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell19.Weight = 0.2721546352036727;
            // 
            // xrTableRow10
            // 
            xrTableRow10.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell23,
            this.xrTableCell28,
            this.xrTableCell24,
            this.xrTableCell25,
            this.xrTableCell26,
            this.xrTableCell27});
            xrTableRow10.Dpi = 254F;
            xrTableRow10.Name = "xrTableRow10";
            xrTableRow10.Weight = 1.5590551181102361;
            // 
            // xrTableCell23
            // 
            xrTableCell23.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            xrTableCell23.CanGrow = false;
            xrTableCell23.Dpi = 254F;
            xrTableCell23.Name = "xrTableCell23";
            xrTableCell23.StylePriority.UseBorders = false;
            xrTableCell23.Weight = 0.47974415272792004;
            // 
            // xrTableCell28
            // 
            xrTableCell28.CanGrow = false;
            xrTableCell28.Dpi = 254F;
            xrTableCell28.Name = "xrTableCell28";
            xrTableCell28.Padding = new PaddingInfo(0, 40, 0, 0, 254F);
            xrTableCell28.StylePriority.UsePadding = false;
            xrTableCell28.StylePriority.UseTextAlignment = false;
            xrTableCell28.Text = "11    a)";
            xrTableCell28.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell28.Weight = 0.19669509188198592;
            // 
            // xrTableCell24
            // 
            xrTableCell24.CanGrow = false;
            xrTableCell24.Dpi = 254F;
            xrTableCell24.Multiline = true;
            xrTableCell24.Name = "xrTableCell24";
            xrTableCell24.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            xrTableCell24.StylePriority.UsePadding = false;
            xrTableCell24.StylePriority.UseTextAlignment = false;
            xrTableCell24.Text = "Cena, jež byla nebo má být zaplacena v MĚNĚ FAKTURY ..........................................................................";
            xrTableCell24.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell24.Weight = 1.5079957559418828;
            // 
            // xrTableCell25
            // 
            xrTableCell25.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrTableCell25.CanGrow = false;
            xrTableCell25.DataBindings.AddRange(new XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row1.A11a")});
            xrTableCell25.Dpi = 254F;
            xrTableCell25.Name = "xrTableCell25";
            xrTableCell25.Padding = new PaddingInfo(0, 20, 0, 0, 254F);
            xrTableCell25.StylePriority.UseBorders = false;
            xrTableCell25.StylePriority.UsePadding = false;
            xrTableCell25.StylePriority.UseTextAlignment = false;
            xrTableCell25.Text = "0";
            xrTableCell25.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell25.Weight = 0.2718550187946638;
            // 
            // xrTableCell26
            // 
            xrTableCell26.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrTableCell26.CanGrow = false;
            xrTableCell26.DataBindings.AddRange(new XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row2.A11a")});
            xrTableCell26.Dpi = 254F;
            xrTableCell26.Name = "xrTableCell26";
            xrTableCell26.Padding = new PaddingInfo(0, 20, 0, 0, 254F);
            xrTableCell26.StylePriority.UseBorders = false;
            xrTableCell26.StylePriority.UsePadding = false;
            xrTableCell26.StylePriority.UseTextAlignment = false;
            xrTableCell26.Text = "0";
            xrTableCell26.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell26.Weight = 0.27185499032677374;
            // 
            // xrTableCell27
            // 
            xrTableCell27.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            xrTableCell27.CanGrow = false;
            xrTableCell27.DataBindings.AddRange(new XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row3.A11a")});
            xrTableCell27.Dpi = 254F;
            xrTableCell27.Name = "xrTableCell27";
            xrTableCell27.Padding = new PaddingInfo(0, 20, 0, 0, 254F);
            xrTableCell27.StylePriority.UseBorders = false;
            xrTableCell27.StylePriority.UsePadding = false;
            xrTableCell27.StylePriority.UseTextAlignment = false;
            xrTableCell27.Text = "0";
            xrTableCell27.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell27.Weight = 0.2721546352036727;
            // 
            // xrTableRow12
            // 
            xrTableRow12.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell29,
            this.xrTableCell30,
            this.xrTableCell31,
            this.xrTableCell32,
            this.xrTableCell33,
            this.xrTableCell34});
            xrTableRow12.Dpi = 254F;
            xrTableRow12.Name = "xrTableRow12";
            xrTableRow12.Weight = 1.5590551181102361;
            // 
            // xrTableCell29
            // 
            xrTableCell29.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            xrTableCell29.CanGrow = false;
            xrTableCell29.Dpi = 254F;
            xrTableCell29.Name = "xrTableCell29";
            xrTableCell29.StylePriority.UseBorders = false;
            xrTableCell29.StylePriority.UseTextAlignment = false;
            xrTableCell29.Text = "A";
            xrTableCell29.TextAlignment = TextAlignment.BottomCenter;
            xrTableCell29.Weight = 0.47974415272792004;
            // 
            // xrTableCell30
            // 
            xrTableCell30.CanGrow = false;
            xrTableCell30.Dpi = 254F;
            xrTableCell30.Name = "xrTableCell30";
            xrTableCell30.Padding = new PaddingInfo(0, 40, 0, 0, 254F);
            xrTableCell30.StylePriority.UsePadding = false;
            xrTableCell30.StylePriority.UseTextAlignment = false;
            xrTableCell30.Text = "b)";
            xrTableCell30.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell30.Weight = 0.19669509188198592;
            // 
            // xrTableCell31
            // 
            xrTableCell31.CanGrow = false;
            xrTableCell31.Dpi = 254F;
            xrTableCell31.Name = "xrTableCell31";
            xrTableCell31.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            xrTableCell31.StylePriority.UsePadding = false;
            xrTableCell31.StylePriority.UseTextAlignment = false;
            xrTableCell31.Text = "Nepřímé platby (viz kolonka 8 b))  ..................................................................................................................";
            xrTableCell31.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell31.Weight = 1.5079957559418828;
            // 
            // xrTableCell32
            // 
            xrTableCell32.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrTableCell32.CanGrow = false;
            xrTableCell32.DataBindings.AddRange(new XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row1.A11b")});
            xrTableCell32.Dpi = 254F;
            xrTableCell32.Name = "xrTableCell32";
            xrTableCell32.Padding = new PaddingInfo(0, 20, 0, 0, 254F);
            xrTableCell32.StylePriority.UseBorders = false;
            xrTableCell32.StylePriority.UsePadding = false;
            xrTableCell32.StylePriority.UseTextAlignment = false;
            xrTableCell32.Text = "0";
            xrTableCell32.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell32.Weight = 0.2718550187946638;
            // 
            // xrTableCell33
            // 
            xrTableCell33.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrTableCell33.CanGrow = false;
            xrTableCell33.DataBindings.AddRange(new XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row2.A11b")});
            xrTableCell33.Dpi = 254F;
            xrTableCell33.Name = "xrTableCell33";
            xrTableCell33.Padding = new PaddingInfo(0, 20, 0, 0, 254F);
            xrTableCell33.StylePriority.UseBorders = false;
            xrTableCell33.StylePriority.UsePadding = false;
            xrTableCell33.StylePriority.UseTextAlignment = false;
            xrTableCell33.Text = "0";
            xrTableCell33.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell33.Weight = 0.27185499032677374;
            // 
            // xrTableCell34
            // 
            xrTableCell34.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            xrTableCell34.CanGrow = false;
            xrTableCell34.DataBindings.AddRange(new XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row3.A11b")});
            xrTableCell34.Dpi = 254F;
            xrTableCell34.Name = "xrTableCell34";
            xrTableCell34.Padding = new PaddingInfo(0, 20, 0, 0, 254F);
            xrTableCell34.StylePriority.UseBorders = false;
            xrTableCell34.StylePriority.UsePadding = false;
            xrTableCell34.StylePriority.UseTextAlignment = false;
            xrTableCell34.Text = "0";
            xrTableCell34.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell34.Weight = 0.2721546352036727;
            // 
            // xrTableRow13
            // 
            xrTableRow13.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell35,
            this.xrTableCell36,
            this.xrTableCell37,
            this.xrTableCell38,
            this.xrTableCell39,
            this.xrTableCell40});
            xrTableRow13.Dpi = 254F;
            xrTableRow13.Name = "xrTableRow13";
            xrTableRow13.Weight = 1.5590551181102361;
            // 
            // xrTableCell35
            // 
            xrTableCell35.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            xrTableCell35.CanGrow = false;
            xrTableCell35.Dpi = 254F;
            xrTableCell35.Name = "xrTableCell35";
            xrTableCell35.StylePriority.UseBorders = false;
            xrTableCell35.StylePriority.UseTextAlignment = false;
            xrTableCell35.Text = " Základ výpočtu";
            xrTableCell35.TextAlignment = TextAlignment.BottomCenter;
            xrTableCell35.Weight = 0.47974415272792004;
            // 
            // xrTableCell36
            // 
            xrTableCell36.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell36.CanGrow = false;
            xrTableCell36.Dpi = 254F;
            xrTableCell36.Name = "xrTableCell36";
            xrTableCell36.Padding = new PaddingInfo(0, 40, 0, 0, 254F);
            xrTableCell36.StylePriority.UseBorders = false;
            xrTableCell36.StylePriority.UsePadding = false;
            xrTableCell36.StylePriority.UseTextAlignment = false;
            xrTableCell36.Text = "c)";
            xrTableCell36.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell36.Weight = 0.19669509188198592;
            // 
            // xrTableCell37
            // 
            xrTableCell37.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell37.CanGrow = false;
            xrTableCell37.Dpi = 254F;
            xrTableCell37.Name = "xrTableCell37";
            xrTableCell37.StylePriority.UseBorders = false;
            xrTableCell37.StylePriority.UseTextAlignment = false;
            xrTableCell37.Text = "Směnný kurz  ...................................................................................................................................................";
            xrTableCell37.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell37.Weight = 1.5079957559418828;
            // 
            // xrTableCell38
            // 
            xrTableCell38.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell38.CanGrow = false;
            xrTableCell38.Dpi = 254F;
            xrTableCell38.Name = "xrTableCell38";
            xrTableCell38.Padding = new PaddingInfo(0, 20, 0, 0, 254F);
            xrTableCell38.StylePriority.UseBorders = false;
            xrTableCell38.StylePriority.UsePadding = false;
            xrTableCell38.StylePriority.UseTextAlignment = false;
            xrTableCell38.Text = " ";
            xrTableCell38.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell38.Weight = 0.27185501879466381;
            // 
            // xrTableCell39
            // 
            xrTableCell39.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell39.CanGrow = false;
            xrTableCell39.Dpi = 254F;
            xrTableCell39.Name = "xrTableCell39";
            xrTableCell39.Padding = new PaddingInfo(0, 20, 0, 0, 254F);
            xrTableCell39.StylePriority.UseBorders = false;
            xrTableCell39.StylePriority.UsePadding = false;
            xrTableCell39.StylePriority.UseTextAlignment = false;
            xrTableCell39.Text = " ";
            xrTableCell39.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell39.Weight = 0.27185499032677374;
            // 
            // xrTableCell40
            // 
            xrTableCell40.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right);
            xrTableCell40.CanGrow = false;
            xrTableCell40.Dpi = 254F;
            xrTableCell40.Name = "xrTableCell40";
            xrTableCell40.Padding = new PaddingInfo(0, 20, 0, 0, 254F);
            xrTableCell40.StylePriority.UseBorders = false;
            xrTableCell40.StylePriority.UsePadding = false;
            xrTableCell40.StylePriority.UseTextAlignment = false;
            xrTableCell40.Text = " ";
            xrTableCell40.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell40.Weight = 0.2721546352036727;
            // 
            // xrTableRow14
            // 
            xrTableRow14.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell41,
            this.xrTableCell42,
            this.xrTableCell43,
            this.xrTableCell44,
            this.xrTableCell45,
            this.xrTableCell46});
            xrTableRow14.Dpi = 254F;
            xrTableRow14.Name = "xrTableRow14";
            xrTableRow14.Weight = 2.5984251968503935;
            // 
            // xrTableCell41
            // 
            xrTableCell41.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            xrTableCell41.CanGrow = false;
            xrTableCell41.Dpi = 254F;
            xrTableCell41.Name = "xrTableCell41";
            xrTableCell41.StylePriority.UseBorders = false;
            xrTableCell41.StylePriority.UseTextAlignment = false;
            xrTableCell41.TextAlignment = TextAlignment.TopCenter;
            xrTableCell41.Weight = 0.47974415272792004;
            // 
            // xrTableCell42
            // 
            xrTableCell42.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell42.CanGrow = false;
            xrTableCell42.Dpi = 254F;
            xrTableCell42.Name = "xrTableCell42";
            xrTableCell42.Padding = new PaddingInfo(21, 0, 0, 21, 254F);
            xrTableCell42.StylePriority.UseBorders = false;
            xrTableCell42.StylePriority.UsePadding = false;
            xrTableCell42.StylePriority.UseTextAlignment = false;
            xrTableCell42.Text = "12";
            xrTableCell42.TextAlignment = TextAlignment.BottomLeft;
            xrTableCell42.Weight = 0.19669509188198592;
            // 
            // xrTableCell43
            // 
            xrTableCell43.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell43.CanGrow = false;
            xrTableCell43.Dpi = 254F;
            xrTableCell43.Name = "xrTableCell43";
            xrTableCell43.Padding = new PaddingInfo(0, 0, 0, 20, 254F);
            xrTableCell43.StylePriority.UseBorders = false;
            xrTableCell43.StylePriority.UsePadding = false;
            xrTableCell43.StylePriority.UseTextAlignment = false;
            xrTableCell43.Text = "Součet A v NÁRODNÍ MĚNĚ  .......................................................................................................................";
            xrTableCell43.TextAlignment = TextAlignment.BottomLeft;
            xrTableCell43.Weight = 1.5079957559418828;
            // 
            // xrTableCell44
            // 
            xrTableCell44.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrTableCell44.CanGrow = false;
            xrTableCell44.DataBindings.AddRange(new XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row1.A12")});
            xrTableCell44.Dpi = 254F;
            xrTableCell44.Font = new Font("Times New Roman", 6F, FontStyle.Bold);
            xrTableCell44.Name = "xrTableCell44";
            xrTableCell44.Padding = new PaddingInfo(0, 20, 0, 21, 254F);
            xrTableCell44.StylePriority.UseBorders = false;
            xrTableCell44.StylePriority.UseFont = false;
            xrTableCell44.StylePriority.UsePadding = false;
            xrTableCell44.StylePriority.UseTextAlignment = false;
            xrTableCell44.Text = "0";
            xrTableCell44.TextAlignment = TextAlignment.BottomRight;
            xrTableCell44.Weight = 0.2718550187946638;
            // 
            // xrTableCell45
            // 
            xrTableCell45.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrTableCell45.CanGrow = false;
            xrTableCell45.DataBindings.AddRange(new XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row2.A12")});
            xrTableCell45.Dpi = 254F;
            xrTableCell45.Font = new Font("Times New Roman", 6F, FontStyle.Bold);
            xrTableCell45.Name = "xrTableCell45";
            xrTableCell45.Padding = new PaddingInfo(0, 20, 0, 21, 254F);
            xrTableCell45.StylePriority.UseBorders = false;
            xrTableCell45.StylePriority.UseFont = false;
            xrTableCell45.StylePriority.UsePadding = false;
            xrTableCell45.StylePriority.UseTextAlignment = false;
            xrTableCell45.Text = "0";
            xrTableCell45.TextAlignment = TextAlignment.BottomRight;
            xrTableCell45.Weight = 0.27185499032677374;
            // 
            // xrTableCell46
            // 
            xrTableCell46.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            xrTableCell46.CanGrow = false;
            xrTableCell46.DataBindings.AddRange(new XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row3.A12")});
            xrTableCell46.Dpi = 254F;
            xrTableCell46.Font = new Font("Times New Roman", 6F, FontStyle.Bold);
            xrTableCell46.Name = "xrTableCell46";
            xrTableCell46.Padding = new PaddingInfo(0, 20, 0, 21, 254F);
            xrTableCell46.StylePriority.UseBorders = false;
            xrTableCell46.StylePriority.UseFont = false;
            xrTableCell46.StylePriority.UsePadding = false;
            xrTableCell46.StylePriority.UseTextAlignment = false;
            xrTableCell46.Text = "0";
            xrTableCell46.TextAlignment = TextAlignment.BottomRight;
            xrTableCell46.Weight = 0.2721546352036727;
            // 
            // xrTableRow15
            // 
            xrTableRow15.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell47,
            this.xrTableCell48,
            this.xrTableCell49,
            this.xrTableCell50,
            this.xrTableCell51,
            this.xrTableCell52});
            xrTableRow15.Dpi = 254F;
            xrTableRow15.Name = "xrTableRow15";
            xrTableRow15.Weight = 1.5590551181102363;
            // 
            // xrTableCell47
            // 
            xrTableCell47.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            xrTableCell47.CanGrow = false;
            xrTableCell47.Dpi = 254F;
            xrTableCell47.Name = "xrTableCell47";
            xrTableCell47.StylePriority.UseBorders = false;
            xrTableCell47.Text = " ";
            xrTableCell47.Weight = 0.47974415272792004;
            // 
            // xrTableCell48
            // 
            xrTableCell48.CanGrow = false;
            xrTableCell48.Dpi = 254F;
            xrTableCell48.Name = "xrTableCell48";
            xrTableCell48.Padding = new PaddingInfo(16, 21, 21, 21, 254F);
            xrTableCell48.StylePriority.UsePadding = false;
            xrTableCell48.StylePriority.UseTextAlignment = false;
            xrTableCell48.Text = " 13";
            xrTableCell48.TextAlignment = TextAlignment.TopLeft;
            xrTableCell48.Weight = 0.19669509188198592;
            // 
            // xrTableCell49
            // 
            xrTableCell49.CanGrow = false;
            xrTableCell49.Dpi = 254F;
            xrTableCell49.Name = "xrTableCell49";
            xrTableCell49.Padding = new PaddingInfo(0, 21, 21, 21, 254F);
            xrTableCell49.StylePriority.UsePadding = false;
            xrTableCell49.Text = "Náklady vzniklé kupujícímu:";
            xrTableCell49.Weight = 1.5079957559418828;
            // 
            // xrTableCell50
            // 
            xrTableCell50.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell50.CanGrow = false;
            xrTableCell50.Dpi = 254F;
            xrTableCell50.Name = "xrTableCell50";
            xrTableCell50.StylePriority.UseBorders = false;
            xrTableCell50.Text = " ";
            xrTableCell50.Weight = 0.27185501879466381;
            // 
            // xrTableCell51
            // 
            xrTableCell51.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell51.CanGrow = false;
            xrTableCell51.Dpi = 254F;
            xrTableCell51.Name = "xrTableCell51";
            xrTableCell51.StylePriority.UseBorders = false;
            xrTableCell51.Text = " ";
            xrTableCell51.Weight = 0.27185499032677374;
            // 
            // xrTableCell52
            // 
            xrTableCell52.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right);
            xrTableCell52.CanGrow = false;
            xrTableCell52.Dpi = 254F;
            xrTableCell52.Name = "xrTableCell52";
            xrTableCell52.StylePriority.UseBorders = false;
            xrTableCell52.Text = " ";
            xrTableCell52.Weight = 0.2721546352036727;
            // 
            // xrTableRow16
            // 
            xrTableRow16.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell53,
            this.xrTableCell54,
            this.xrTableCell55,
            this.xrTableCell56,
            this.xrTableCell57,
            this.xrTableCell58});
            xrTableRow16.Dpi = 254F;
            xrTableRow16.Name = "xrTableRow16";
            xrTableRow16.Weight = 1.5590551181102363;
            // 
            // xrTableCell53
            // 
            xrTableCell53.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            xrTableCell53.CanGrow = false;
            xrTableCell53.Dpi = 254F;
            xrTableCell53.Name = "xrTableCell53";
            xrTableCell53.StylePriority.UseBorders = false;
            xrTableCell53.Text = " ";
            xrTableCell53.Weight = 0.47974415272792004;
            // 
            // xrTableCell54
            // 
            xrTableCell54.CanGrow = false;
            xrTableCell54.Dpi = 254F;
            xrTableCell54.Name = "xrTableCell54";
            xrTableCell54.Padding = new PaddingInfo(0, 40, 0, 0, 254F);
            xrTableCell54.StylePriority.UsePadding = false;
            xrTableCell54.StylePriority.UseTextAlignment = false;
            xrTableCell54.Text = " a)  ";
            xrTableCell54.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell54.Weight = 0.19669509188198592;
            // 
            // xrTableCell55
            // 
            xrTableCell55.CanGrow = false;
            xrTableCell55.Dpi = 254F;
            xrTableCell55.Name = "xrTableCell55";
            xrTableCell55.Padding = new PaddingInfo(20, 0, 0, 0, 254F);
            xrTableCell55.StylePriority.UsePadding = false;
            xrTableCell55.StylePriority.UseTextAlignment = false;
            xrTableCell55.Text = "provize (kromě nákupní provize)  ................................................................................................................";
            xrTableCell55.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell55.Weight = 1.5079957559418828;
            // 
            // xrTableCell56
            // 
            xrTableCell56.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrTableCell56.CanGrow = false;
            xrTableCell56.DataBindings.AddRange(new XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row1.B13a")});
            xrTableCell56.Dpi = 254F;
            xrTableCell56.Name = "xrTableCell56";
            xrTableCell56.Padding = new PaddingInfo(0, 20, 0, 0, 254F);
            xrTableCell56.StylePriority.UseBorders = false;
            xrTableCell56.StylePriority.UsePadding = false;
            xrTableCell56.StylePriority.UseTextAlignment = false;
            xrTableCell56.Text = "0";
            xrTableCell56.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell56.Weight = 0.2718550187946638;
            // 
            // xrTableCell57
            // 
            xrTableCell57.Borders = (DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom);
            xrTableCell57.CanGrow = false;
            xrTableCell57.DataBindings.AddRange(new XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row2.B13a")});
            xrTableCell57.Dpi = 254F;
        }
    }
}
