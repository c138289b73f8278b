using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace ZallaDor.Reports.ReportDokladyV2Seznam
{
    public partial class ReportDokladySeznam
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.xrTable2 = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell18 = new XRTableCell();
            this.dtData = new DataTable();
            this.dcQPRO01 = new DataColumn();
            this.dcH01 = new DataColumn();
            this.dcGPOPL02 = new DataColumn();
            this.dcH09 = new DataColumn();
            this.dcG23G24 = new DataColumn();
            this.dcTCR01 = new DataColumn();
            this.dcTCE01 = new DataColumn();
            this.dcH06 = new DataColumn();
            this.dcPoznamka = new DataColumn();
            this.dcH43 = new DataColumn();
            this.dcH45 = new DataColumn();
            this.dcG08 = new DataColumn();
            this.dcG13 = new DataColumn();
            this.dcG27 = new DataColumn();
            this.dcG38 = new DataColumn();
            this.dcInfo = new DataColumn();
            this.dcInfo2 = new DataColumn();
            this.dcH16N = new DataColumn();
            this.dcDODP01 = new DataColumn();
            this.xrTableCell19 = new XRTableCell();
            this.xrTableCell21 = new XRTableCell();
            this.xrTableCell22 = new XRTableCell();
            this.xrTableCell23 = new XRTableCell();
            this.xrTableCell24 = new XRTableCell();
            this.xrTableCell25 = new XRTableCell();
            this.xrTableCell35 = new XRTableCell();
            this.xrTableCell26 = new XRTableCell();
            this.xrTableCell28 = new XRTableCell();
            this.xrTableCell29 = new XRTableCell();
            this.xrTableCell31 = new XRTableCell();
            this.xrTableCell32 = new XRTableCell();
            this.xrTableCell33 = new XRTableCell();
            this.xrTableCell27 = new XRTableCell();
            this.xrTableCell30 = new XRTableCell();
            this.xrTableCell34 = new XRTableCell();
            this.xrTableCell38 = new XRTableCell();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.xrTableCell5 = new XRTableCell();
            this.xrTableCell8 = new XRTableCell();
            this.xrTableCell10 = new XRTableCell();
            this.xrTableCell9 = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.xrTableCell11 = new XRTableCell();
            this.xrTableCell36 = new XRTableCell();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell13 = new XRTableCell();
            this.xrTableCell14 = new XRTableCell();
            this.xrTableCell16 = new XRTableCell();
            this.xrTableCell12 = new XRTableCell();
            this.xrTableCell17 = new XRTableCell();
            this.xrTableCell7 = new XRTableCell();
            this.xrTableCell15 = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell37 = new XRTableCell();
            this.ReportHeader = new ReportHeaderBand();
            this.dsData = new DataSet();
            ((ISupportInitialize)(this.xrTable2)).BeginInit();
            ((ISupportInitialize)(this.dtData)).BeginInit();
            ((ISupportInitialize)(this.xrTable1)).BeginInit();
            ((ISupportInitialize)(this.dsData)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            //
            // Detail
            //
            this.Detail.Controls.AddRange(new XRControl[] { this.xrTable2 });
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 34.67F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            //
            // xrTable2
            //
            this.xrTable2.Borders = BorderSide.All;
            this.xrTable2.Dpi = 254F;
            this.xrTable2.Font = new Font("Microsoft Sans Serif", 7F);
            this.xrTable2.LocationFloat = new PointFloat(0F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new PaddingInfo(5, 0, 0, 0, 254F);
            this.xrTable2.Rows.AddRange(new XRTableRow[] { this.xrTableRow2 });
            this.xrTable2.SizeF = new SizeF(2868F, 34.66663F);
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UsePadding = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = TextAlignment.MiddleLeft;
            //
            // xrTableRow2
            //
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell18,
                this.xrTableCell19,
                this.xrTableCell21,
                this.xrTableCell22,
                this.xrTableCell23,
                this.xrTableCell24,
                this.xrTableCell25,
                this.xrTableCell35,
                this.xrTableCell26,
                this.xrTableCell28,
                this.xrTableCell29,
                this.xrTableCell31,
                this.xrTableCell32,
                this.xrTableCell33,
                this.xrTableCell27,
                this.xrTableCell30,
                this.xrTableCell34,
                this.xrTableCell38 });
            this.xrTableRow2.Dpi = 254F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            //
            // xrTableCell18
            //
            this.xrTableCell18.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell18.CanGrow = false;
            this.xrTableCell18.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this.dtData, "dcQPRO01") });
            this.xrTableCell18.Dpi = 254F;
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Padding = new PaddingInfo(5, 0, 0, 0, 254F);
            this.xrTableCell18.StylePriority.UseBorders = false;
            this.xrTableCell18.StylePriority.UsePadding = false;
            this.xrTableCell18.StylePriority.UseTextAlignment = false;
            this.xrTableCell18.Text = "xrTableCell18";
            this.xrTableCell18.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell18.TextFormatString = "{0:dd.MM.yyyy}";
            this.xrTableCell18.Weight = 0.1987757955584758D;
            //
            // dtData
            //
            this.dtData.Columns.AddRange(new DataColumn[] {
                this.dcQPRO01,
                this.dcH01,
                this.dcGPOPL02,
                this.dcH09,
                this.dcG23G24,
                this.dcTCR01,
                this.dcTCE01,
                this.dcH06,
                this.dcPoznamka,
                this.dcH43,
                this.dcH45,
                this.dcG08,
                this.dcG13,
                this.dcG27,
                this.dcG38,
                this.dcInfo,
                this.dcInfo2,
                this.dcH16N,
                this.dcDODP01 });
            this.dtData.TableName = "dtData";
            //
            // columns
            //
            this.dcQPRO01.ColumnName = "dcQPRO01";
            this.dcQPRO01.DataType = typeof(System.DateTime);
            this.dcH01.ColumnName = "dcH01";
            this.dcGPOPL02.ColumnName = "dcGPOPL02";
            this.dcGPOPL02.DataType = typeof(decimal);
            this.dcH09.ColumnName = "dcH09";
            this.dcG23G24.ColumnName = "dcG23G24";
            this.dcTCR01.ColumnName = "dcTCR01";
            this.dcTCE01.ColumnName = "dcTCE01";
            this.dcH06.ColumnName = "dcH06";
            this.dcPoznamka.ColumnName = "dcPoznamka";
            this.dcH43.ColumnName = "dcH43";
            this.dcH43.DataType = typeof(short);
            this.dcH45.ColumnName = "dcH45";
            this.dcH45.DataType = typeof(decimal);
            this.dcG08.ColumnName = "dcG08";
            this.dcG08.DataType = typeof(decimal);
            this.dcG13.ColumnName = "dcG13";
            this.dcG13.DataType = typeof(int);
            this.dcG27.ColumnName = "dcG27";
            this.dcG38.ColumnName = "dcG38";
            this.dcInfo.ColumnName = "dcInfo";
            this.dcInfo2.ColumnName = "dcInfo2";
            this.dcH16N.ColumnName = "dcH16N";
            this.dcDODP01.ColumnName = "dcDODP01";
            //
            // xrTableCell19
            //
            this.xrTableCell19.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell19.CanGrow = false;
            this.xrTableCell19.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this.dtData, "dcH01") });
            this.xrTableCell19.Dpi = 254F;
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.StylePriority.UseBorders = false;
            this.xrTableCell19.StylePriority.UseTextAlignment = false;
            this.xrTableCell19.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell19.Weight = 0.49587971381526247D;
            //
            // xrTableCell21
            //
            this.xrTableCell21.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell21.CanGrow = false;
            this.xrTableCell21.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this.dtData, "dcH09") });
            this.xrTableCell21.Dpi = 254F;
            this.xrTableCell21.Multiline = true;
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.StylePriority.UseBorders = false;
            this.xrTableCell21.StylePriority.UseTextAlignment = false;
            this.xrTableCell21.Text = "xrTableCell21";
            this.xrTableCell21.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell21.Weight = 0.14256149275048147D;
            //
            // xrTableCell22
            //
            this.xrTableCell22.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell22.CanGrow = false;
            this.xrTableCell22.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this.dtData, "dcG23G24") });
            this.xrTableCell22.Dpi = 254F;
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.StylePriority.UseBorders = false;
            this.xrTableCell22.StylePriority.UseTextAlignment = false;
            this.xrTableCell22.Text = "xrTableCell22";
            this.xrTableCell22.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell22.Weight = 0.09474816620726251D;
            //
            // xrTableCell23
            //
            this.xrTableCell23.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell23.CanGrow = false;
            this.xrTableCell23.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this.dtData, "dcTCR01") });
            this.xrTableCell23.Dpi = 254F;
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.StylePriority.UseBorders = false;
            this.xrTableCell23.Text = "xrTableCell23";
            this.xrTableCell23.Weight = 0.268183714017123D;
            //
            // xrTableCell24
            //
            this.xrTableCell24.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell24.CanGrow = false;
            this.xrTableCell24.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this.dtData, "dcTCE01") });
            this.xrTableCell24.Dpi = 254F;
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.StylePriority.UseBorders = false;
            this.xrTableCell24.Text = "xrTableCell24";
            this.xrTableCell24.Weight = 0.26818353109953513D;
            //
            // xrTableCell25
            //
            this.xrTableCell25.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell25.CanGrow = false;
            this.xrTableCell25.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this.dtData, "dcH06") });
            this.xrTableCell25.Dpi = 254F;
            this.xrTableCell25.Multiline = true;
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.StylePriority.UseBorders = false;
            this.xrTableCell25.StylePriority.UseTextAlignment = false;
            this.xrTableCell25.Text = "xrTableCell25";
            this.xrTableCell25.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell25.Weight = 0.20723292950097616D;
            //
            // xrTableCell35
            //
            this.xrTableCell35.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell35.CanGrow = false;
            this.xrTableCell35.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this.dtData, "dcH16N") });
            this.xrTableCell35.Dpi = 254F;
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.StylePriority.UseBorders = false;
            this.xrTableCell35.Text = "xrTableCell35";
            this.xrTableCell35.Weight = 0.02923149822731569D;
            //
            // xrTableCell26
            //
            this.xrTableCell26.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell26.CanGrow = false;
            this.xrTableCell26.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this.dtData, "dcPoznamka") });
            this.xrTableCell26.Dpi = 254F;
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.StylePriority.UseBorders = false;
            this.xrTableCell26.Text = "xrTableCell26";
            this.xrTableCell26.Weight = 0.2145714820738696D;
            //
            // xrTableCell28
            //
            this.xrTableCell28.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell28.CanGrow = false;
            this.xrTableCell28.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this.dtData, "dcH43") });
            this.xrTableCell28.Dpi = 254F;
            this.xrTableCell28.Multiline = true;
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell28.StylePriority.UseBorders = false;
            this.xrTableCell28.StylePriority.UsePadding = false;
            this.xrTableCell28.StylePriority.UseTextAlignment = false;
            this.xrTableCell28.Text = "xrTableCell28";
            this.xrTableCell28.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell28.Weight = 0.08708233393306986D;
            //
            // xrTableCell29
            //
            this.xrTableCell29.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell29.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this.dtData, "dcG13") });
            this.xrTableCell29.Dpi = 254F;
            this.xrTableCell29.Multiline = true;
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell29.StylePriority.UseBorders = false;
            this.xrTableCell29.StylePriority.UsePadding = false;
            this.xrTableCell29.StylePriority.UseTextAlignment = false;
            this.xrTableCell29.Text = "xrTableCell29";
            this.xrTableCell29.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell29.Weight = 0.18285260818947865D;
            //
            // xrTableCell31
            //
            this.xrTableCell31.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell31.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this.dtData, "dcG27") });
            this.xrTableCell31.Dpi = 254F;
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell31.StylePriority.UseBorders = false;
            this.xrTableCell31.StylePriority.UsePadding = false;
            this.xrTableCell31.StylePriority.UseTextAlignment = false;
            this.xrTableCell31.Text = "xrTableCell31";
            this.xrTableCell31.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell31.TextFormatString = "{0:#.00}";
            this.xrTableCell31.Weight = 0.18285233972282072D;
            //
            // xrTableCell32
            //
            this.xrTableCell32.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell32.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this.dtData, "dcG38") });
            this.xrTableCell32.Dpi = 254F;
            this.xrTableCell32.Multiline = true;
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.Padding = new PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell32.StylePriority.UseBorders = false;
            this.xrTableCell32.StylePriority.UsePadding = false;
            this.xrTableCell32.StylePriority.UseTextAlignment = false;
            this.xrTableCell32.Text = "xrTableCell32";
            this.xrTableCell32.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell32.TextFormatString = "{0:0.00}";
            this.xrTableCell32.Weight = 0.18285243148018088D;
            //
            // xrTableCell33
            //
            this.xrTableCell33.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell33.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this.dtData, "dcH45") });
            this.xrTableCell33.Dpi = 254F;
            this.xrTableCell33.Multiline = true;
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.Padding = new PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell33.StylePriority.UseBorders = false;
            this.xrTableCell33.StylePriority.UsePadding = false;
            this.xrTableCell33.StylePriority.UseTextAlignment = false;
            this.xrTableCell33.Text = "xrTableCell33";
            this.xrTableCell33.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell33.TextFormatString = "{0:0.00}";
            this.xrTableCell33.Weight = 0.1584725791442328D;
            //
            // xrTableCell27
            //
            this.xrTableCell27.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell27.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this.dtData, "dcG08") });
            this.xrTableCell27.Dpi = 254F;
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Padding = new PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell27.StylePriority.UseBorders = false;
            this.xrTableCell27.StylePriority.UsePadding = false;
            this.xrTableCell27.StylePriority.UseTextAlignment = false;
            this.xrTableCell27.Text = "xrTableCell27";
            this.xrTableCell27.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell27.TextFormatString = "{0:0.00}";
            this.xrTableCell27.Weight = 0.15847183717977364D;
            //
            // xrTableCell30
            //
            this.xrTableCell30.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell30.CanGrow = false;
            this.xrTableCell30.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this.dtData, "dcInfo") });
            this.xrTableCell30.Dpi = 254F;
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.StylePriority.UseBorders = false;
            this.xrTableCell30.Text = "xrTableCell30";
            this.xrTableCell30.Weight = 0.2339831766575975D;
            //
            // xrTableCell34
            //
            this.xrTableCell34.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell34.CanGrow = false;
            this.xrTableCell34.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this.dtData, "dcInfo2", "{0:#.000}") });
            this.xrTableCell34.Dpi = 254F;
            this.xrTableCell34.Multiline = true;
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell34.StylePriority.UseBorders = false;
            this.xrTableCell34.StylePriority.UsePadding = false;
            this.xrTableCell34.StylePriority.UseTextAlignment = false;
            this.xrTableCell34.Text = "xrTableCell34";
            this.xrTableCell34.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell34.Weight = 0.16179850537569887D;
            //
            // xrTableCell38
            //
            this.xrTableCell38.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell38.CanGrow = false;
            this.xrTableCell38.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "dtData.dcDODP01") });
            this.xrTableCell38.Dpi = 254F;
            this.xrTableCell38.Name = "xrTableCell38";
            this.xrTableCell38.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell38.StylePriority.UseBorders = false;
            this.xrTableCell38.StylePriority.UsePadding = false;
            this.xrTableCell38.StylePriority.UseTextAlignment = false;
            this.xrTableCell38.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell38.Weight = 0.08573060888517975D;
            //
            // TopMargin
            //
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 130F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            //
            // BottomMargin
            //
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 129.035F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            //
            // xrTable1
            //
            this.xrTable1.Borders = BorderSide.All;
            this.xrTable1.BorderWidth = 1F;
            this.xrTable1.Dpi = 254F;
            this.xrTable1.Font = new Font("Microsoft Sans Serif", 7F, FontStyle.Bold);
            this.xrTable1.LocationFloat = new PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new PaddingInfo(5, 0, 0, 0, 254F);
            this.xrTable1.Rows.AddRange(new XRTableRow[] { this.xrTableRow1 });
            this.xrTable1.SizeF = new SizeF(2868F, 66.41662F);
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseBorderWidth = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UsePadding = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = TextAlignment.MiddleLeft;
            //
            // xrTableRow1
            //
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell1,
                this.xrTableCell5,
                this.xrTableCell8,
                this.xrTableCell10,
                this.xrTableCell9,
                this.xrTableCell6,
                this.xrTableCell11,
                this.xrTableCell36,
                this.xrTableCell2,
                this.xrTableCell13,
                this.xrTableCell14,
                this.xrTableCell16,
                this.xrTableCell12,
                this.xrTableCell17,
                this.xrTableCell7,
                this.xrTableCell15,
                this.xrTableCell3,
                this.xrTableCell37 });
            this.xrTableRow1.Dpi = 254F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            //
            // xrTableCell1
            //
            this.xrTableCell1.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell1.Dpi = 254F;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new PaddingInfo(5, 0, 0, 0, 254F);
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.StylePriority.UsePadding = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "Propuštěno";
            this.xrTableCell1.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell1.Weight = 0.19877582653577644D;
            //
            // xrTableCell5
            //
            this.xrTableCell5.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell5.Dpi = 254F;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseBorders = false;
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.Text = "MRN";
            this.xrTableCell5.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell5.Weight = 0.49587975185309974D;
            //
            // xrTableCell8
            //
            this.xrTableCell8.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell8.Dpi = 254F;
            this.xrTableCell8.Multiline = true;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StylePriority.UseBorders = false;
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            this.xrTableCell8.Text = "Země \r\nodesl.";
            this.xrTableCell8.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell8.Weight = 0.14256134933248524D;
            //
            // xrTableCell10
            //
            this.xrTableCell10.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell10.Dpi = 254F;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.StylePriority.UseBorders = false;
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            this.xrTableCell10.Text = "Režim";
            this.xrTableCell10.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell10.Weight = 0.09474824991047812D;
            //
            // xrTableCell9
            //
            this.xrTableCell9.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell9.Dpi = 254F;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseBorders = false;
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            this.xrTableCell9.Text = "Odesílatel";
            this.xrTableCell9.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell9.Weight = 0.2681836303139074D;
            //
            // xrTableCell6
            //
            this.xrTableCell6.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell6.Dpi = 254F;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseBorders = false;
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.Text = "Příjemce";
            this.xrTableCell6.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell6.Weight = 0.26818362410310803D;
            //
            // xrTableCell11
            //
            this.xrTableCell11.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell11.Dpi = 254F;
            this.xrTableCell11.Multiline = true;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.StylePriority.UseBorders = false;
            this.xrTableCell11.StylePriority.UseTextAlignment = false;
            this.xrTableCell11.Text = "Referenční\r\nčíslo";
            this.xrTableCell11.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell11.Weight = 0.2072327992959741D;
            //
            // xrTableCell36
            //
            this.xrTableCell36.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell36.Dpi = 254F;
            this.xrTableCell36.Name = "xrTableCell36";
            this.xrTableCell36.StylePriority.UseBorders = false;
            this.xrTableCell36.StylePriority.UseTextAlignment = false;
            this.xrTableCell36.Text = "ZZ";
            this.xrTableCell36.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell36.Weight = 0.029231946070174403D;
            //
            // xrTableCell2
            //
            this.xrTableCell2.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell2.Dpi = 254F;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "Poznámka";
            this.xrTableCell2.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell2.Weight = 0.2145713411428015D;
            //
            // xrTableCell13
            //
            this.xrTableCell13.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell13.Dpi = 254F;
            this.xrTableCell13.Multiline = true;
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StylePriority.UseBorders = false;
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.Text = "Počet\r\npol.";
            this.xrTableCell13.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell13.Weight = 0.08708228743128338D;
            //
            // xrTableCell14
            //
            this.xrTableCell14.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell14.Dpi = 254F;
            this.xrTableCell14.Multiline = true;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseBorders = false;
            this.xrTableCell14.StylePriority.UseTextAlignment = false;
            this.xrTableCell14.Text = "Cena za\r\npložku";
            this.xrTableCell14.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell14.Weight = 0.18285245938376196D;
            //
            // xrTableCell16
            //
            this.xrTableCell16.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell16.Dpi = 254F;
            this.xrTableCell16.Multiline = true;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.StylePriority.UseBorders = false;
            this.xrTableCell16.StylePriority.UseTextAlignment = false;
            this.xrTableCell16.Text = "Výše zajištění";
            this.xrTableCell16.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell16.Weight = 0.18285246992782278D;
            //
            // xrTableCell12
            //
            this.xrTableCell12.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell12.Dpi = 254F;
            this.xrTableCell12.Multiline = true;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.StylePriority.UseBorders = false;
            this.xrTableCell12.StylePriority.UseTextAlignment = false;
            this.xrTableCell12.Text = "Celní\r\nhodnota";
            this.xrTableCell12.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell12.Weight = 0.1828524500808954D;
            //
            // xrTableCell17
            //
            this.xrTableCell17.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell17.Dpi = 254F;
            this.xrTableCell17.Multiline = true;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.StylePriority.UseBorders = false;
            this.xrTableCell17.StylePriority.UseTextAlignment = false;
            this.xrTableCell17.Text = "Hrubá\r\nhm.";
            this.xrTableCell17.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell17.Weight = 0.15847213272708288D;
            //
            // xrTableCell7
            //
            this.xrTableCell7.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell7.Dpi = 254F;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseBorders = false;
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.Text = "Čistá hm.";
            this.xrTableCell7.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell7.Weight = 0.15847213479120698D;
            //
            // xrTableCell15
            //
            this.xrTableCell15.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell15.Dpi = 254F;
            this.xrTableCell15.Multiline = true;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.StylePriority.UseBorders = false;
            this.xrTableCell15.StylePriority.UseTextAlignment = false;
            this.xrTableCell15.Text = "Info 1";
            this.xrTableCell15.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell15.Weight = 0.23398319606627602D;
            //
            // xrTableCell3
            //
            this.xrTableCell3.Borders = BorderSide.All;
            this.xrTableCell3.Dpi = 254F;
            this.xrTableCell3.Multiline = true;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseBorders = false;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Text = "Info 2";
            this.xrTableCell3.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell3.Weight = 0.16179851455999894D;
            //
            // xrTableCell37
            //
            this.xrTableCell37.Borders = BorderSide.All;
            this.xrTableCell37.Dpi = 254F;
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.StylePriority.UseBorders = false;
            this.xrTableCell37.StylePriority.UseTextAlignment = false;
            this.xrTableCell37.Text = "Dod. p.";
            this.xrTableCell37.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell37.Weight = 0.08573086147422196D;
            //
            // ReportHeader
            //
            this.ReportHeader.Controls.AddRange(new XRControl[] { this.xrTable1 });
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 66.42F;
            this.ReportHeader.KeepTogether = true;
            this.ReportHeader.Name = "ReportHeader";
            //
            // dsData
            //
            this.dsData.DataSetName = "dsData";
            this.dsData.Tables.AddRange(new DataTable[] { this.dtData });
            //
            // ReportDokladySeznam
            //
            this.Bands.AddRange(new Band[] {
                this.Detail,
                this.TopMargin,
                this.BottomMargin,
                this.ReportHeader });
            this.DataMember = "dtData";
            this.DataSource = this.dsData;
            this.Dpi = 254F;
            this.Landscape = true;
            this.Margins = new Margins(51, 51, 130, 129);
            this.PageHeight = 2100;
            this.PageWidth = 2970;
            this.PaperKind = PaperKind.A4;
            this.ReportUnit = ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 31.75F;
            this.Version = "19.2";
            ((ISupportInitialize)(this.xrTable2)).EndInit();
            ((ISupportInitialize)(this.dtData)).EndInit();
            ((ISupportInitialize)(this.xrTable1)).EndInit();
            ((ISupportInitialize)(this.dsData)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }

        #endregion

        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private ReportHeaderBand ReportHeader;
        private DataSet dsData;
        private DataTable dtData;
        private DataColumn dcQPRO01;
        private DataColumn dcH01;
        private DataColumn dcGPOPL02;
        private DataColumn dcH09;
        private DataColumn dcG23G24;
        private DataColumn dcTCR01;
        private DataColumn dcTCE01;
        private DataColumn dcH06;
        private DataColumn dcPoznamka;
        private DataColumn dcH43;
        private DataColumn dcH45;
        private DataColumn dcG08;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell17;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private DataColumn dcG13;
        private DataColumn dcG27;
        private DataColumn dcG38;
        private DataColumn dcInfo;
        private DataColumn dcInfo2;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell15;
        private DataColumn dcH16N;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell36;
        private DataColumn dcDODP01;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell37;
    }
}
