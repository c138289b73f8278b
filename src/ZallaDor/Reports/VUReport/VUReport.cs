/*
 * Prints a landscape table whose columns come from whatever DataTable it is given. The constructor
 * sets the title and filter labels, points the binding source at the table and adds one header
 * cell and one bound detail cell per column, so the Detail band repeats once per table row.
 * PrintPDF exports without any dialog. Show opens the ribbon preview with saved page and printer
 * settings, and hands back the settings a print actually used; it shares _IsDirty and
 * ReportPrinterSettings with the StartPrint and BeginPrint handlers to do so.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;

namespace ZallaDor.Reports.VUReport
{
    /// <summary>
    /// Výkon uživatelů: the table of documents per user that the statistics dialog (VykonUzivatelu) returns,
    /// under the period and filter lines the module passes; one column per column of the table.
    /// </summary>
    public partial class VUReport : DevExpress.XtraReports.UI.XtraReport
    {
        public VUReport()
        {
            InitializeComponent();
            SetPrintingOptions();
        }

        /// <summary>
        /// InitializeComponent runs first through this(), so the labels, the still empty table rows
        /// and the binding source exist before the columns are added.
        /// </summary>
        public VUReport(DataTable dataSource, string title, string filter)
            : this()
        {
            xrLabelNadpis.Text = title;
            xrLabelFiltr.Text = filter;
            Model = dataSource;
            AddColumns(dataSource);
        }

        private DevExpress.XtraReports.UI.ReportPrintTool _PrintTool;
        /// <summary>
        /// Set by PrintingSystem_StartPrint when printing starts from the preview; Show reads it to
        /// choose between returning new settings and null.
        /// </summary>
        private bool _IsDirty;
        private IContainer components;

        public System.Data.DataTable Model
        {
            get
            {
                // Gives null when nothing, or something other than a DataTable, was assigned, and
                // PrintPDF then does nothing.
                return VUReportBindingSource.DataSource as System.Data.DataTable;
            }
            set
            {
                VUReportBindingSource.DataSource = value;
            }
        }

        public DevExpress.XtraReports.UI.ReportPrintTool PrintTool
        {
            get
            {
                // Created on first use and then kept, so every Show on this report drives the same
                // preview tool.
                if (_PrintTool == null)
                {
                    _PrintTool = new DevExpress.XtraReports.UI.ReportPrintTool(this);
                }

                return _PrintTool;
            }
            set
            {
                _PrintTool = value;
            }
        }

        public PrinterSettings ReportPrinterSettings { get; set; }

        public PrintSettings PrintSettings { get; set; }

        private void SetPrintingOptions()
        {
            // Vypnutí dialogů pro tisk
            this.PaperKind = PaperKind.A4;
            // Landscape A4 is 2970 tenths of a millimetre wide; less the 150 margin on each side
            // that leaves 2670, the width given to both labels and both tables.
            this.Landscape = true;
            this.PrintingSystem.ShowPrintStatusDialog = false;
            this.PrintingSystem.ShowMarginsWarning = false;
        }

        /// <summary>
        /// tisk do PDF ( preprint )
        /// </summary>
        public void PrintPDF(String fileName)
        {
            if (this.Model == null)
            {
                return;
            }

            using (var tool = new DevExpress.XtraReports.UI.ReportPrintTool(this))
            {
                // Pages.Last is null until the document has been built, so the pages are created
                // here first and the export has content.
                if (Pages.Last == null)
                {
                    tool.Report.CreateDocument(false);
                }

                tool.PrintingSystem.ExportToPdf(fileName);
            }
        }

        /// <summary>
        /// Shows the preview with the given page and printer settings. Afterwards PrintSettings holds
        /// the settings printed with, or null when nothing was printed.
        /// </summary>
        public void Show(PrintSettings settings)
        {
            this.PrintSettings = settings;

            if (PrintSettings != null)
            {
                // ReportMargins are taken as hundredths of an inch and turned into the report's
                // tenths of a millimetre by dividing by 10 and multiplying by 25.4, so a margin of
                // 100 (one inch) becomes 254.
                this.Margins = new Margins
                     (left: System.Convert.ToInt32(System.Math.Round(this.PrintSettings.ReportMargins.Left / 10d * 25.4)),
                      right: System.Convert.ToInt32(System.Math.Round(this.PrintSettings.ReportMargins.Right / 10d * 25.4)),
                      top: System.Convert.ToInt32(System.Math.Round(this.PrintSettings.ReportMargins.Top / 10d * 25.4)),
                      bottom: System.Convert.ToInt32(System.Math.Round(this.PrintSettings.ReportMargins.Bottom / 10d * 25.4)));
                // The printing system gets the same margins, paper kind and orientation, and after
                // the preview Show reads its page settings back into the result.
                this.PrintingSystem.PageSettings.Assign(this.PrintSettings.ReportMargins,
                 this.PrintSettings.ReportPaperKind, this.PrintSettings.ReportLandscape);

                if (PrintSettings.ReportPrinterSettings != null)
                {
                    ReportPrinterSettings = PrintSettings.ReportPrinterSettings;
                }
            }

            // Attached only while the modal preview dialog is open; a print started from it sets
            // _IsDirty and applies the remembered printer.
            this.PrintingSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(this.PrintingSystem_StartPrint);
            this.PrintTool.ShowRibbonPreviewDialog();
            this.PrintingSystem.StartPrint -= new DevExpress.XtraPrinting.PrintDocumentEventHandler(this.PrintingSystem_StartPrint);

            // The result combines the page settings as left in the preview with the printer
            // settings that BeginPrint recorded.
            if (_IsDirty)
            {
                this.PrintSettings = new PrintSettings
                {
                    ReportPrinterSettings = this.ReportPrinterSettings,
                    ReportMargins = this.PrintingSystem.PageSettings.Margins,
                    ReportLandscape = this.PrintingSystem.PageSettings.Landscape,
                    ReportPaperKind = this.PrintingSystem.PageSettings.PaperKind,
                };
            }
            else
            {
                this.PrintSettings = null;
            }
        }

        void PrintingSystem_StartPrint(object sender, DevExpress.XtraPrinting.PrintDocumentEventArgs e)
        {
            _IsDirty = true;
            // The BeginPrint handler records the settings the document really prints with, which
            // Show then returns.
            e.PrintDocument.BeginPrint += PrintDocument_BeginPrint;
            if (this.ReportPrinterSettings != null)
            {
                // The remembered printer is used only while it is still installed.
                for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
                {
                    // A match sets only the printer name and copy count; when the saved printer is
                    // not installed, the document keeps the printer it already had.
                    if (this.ReportPrinterSettings.PrinterName == PrinterSettings.InstalledPrinters[i])
                    {
                        e.PrintDocument.PrinterSettings.PrinterName = this.ReportPrinterSettings.PrinterName;
                        e.PrintDocument.PrinterSettings.Copies = this.ReportPrinterSettings.Copies;
                    }
                }
            }
        }

        void PrintDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            PrintDocument printDocument = sender as PrintDocument;
            // Replaces the remembered settings with the printing document's own object.
            this.ReportPrinterSettings = printDocument.PrinterSettings;
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the binding source created with it in InitializeComponent.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A caption cell in the page header and a bound cell in the detail row for each column of the table,
        /// sharing the page width.
        /// </summary>
        private void AddColumns(DataTable table)
        {
            foreach (DataColumn column in table.Columns)
            {
                // Every cell has weight 1, so the columns share the 2670 width equally: with four
                // columns each is 667.5 wide.
                xrTableRowHlavicka.Cells.Add(new DevExpress.XtraReports.UI.XRTableCell { Dpi = 254F, Text = column.Caption, Weight = 1D });
                var cell = new DevExpress.XtraReports.UI.XRTableCell { Dpi = 254F, Weight = 1D };
                // Binds by column name against the table in the binding source; DateTime values
                // print as two-digit day and month and four-digit year, other types with no format
                // string.
                cell.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, column.ColumnName,
                    column.DataType == typeof(DateTime) ? "{0:dd.MM.yyyy}" : null));
                xrTableRowRadek.Cells.Add(cell);
            }
        }

        #region Designer generated code

        /// <summary>
        /// All lengths are tenths of a millimetre because ReportUnit is TenthsOfAMillimeter, so the
        /// 150 margins are 15 mm.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrLabelNadpis = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelFiltr = new DevExpress.XtraReports.UI.XRLabel();
            xrTableHlavicka = new DevExpress.XtraReports.UI.XRTable();
            xrTableRowHlavicka = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableRadek = new DevExpress.XtraReports.UI.XRTable();
            xrTableRowRadek = new DevExpress.XtraReports.UI.XRTableRow();
            VUReportBindingSource = new System.Windows.Forms.BindingSource(components);
            TopMargin.Dpi = 254F;
            TopMargin.HeightF = 150F;
            TopMargin.Name = "TopMargin";
            BottomMargin.Dpi = 254F;
            BottomMargin.HeightF = 150F;
            BottomMargin.Name = "BottomMargin";
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabelNadpis, xrLabelFiltr });
            ReportHeader.Dpi = 254F;
            ReportHeader.HeightF = 170F;
            ReportHeader.Name = "ReportHeader";
            xrLabelNadpis.Dpi = 254F;
            xrLabelNadpis.Font = new Font("Times New Roman", 14F, FontStyle.Bold);
            xrLabelNadpis.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabelNadpis.Name = "xrLabelNadpis";
            xrLabelNadpis.SizeF = new SizeF(2670F, 90F);
            xrLabelNadpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrLabelFiltr.Dpi = 254F;
            xrLabelFiltr.Font = new Font("Arial", 8F);
            xrLabelFiltr.LocationFloat = new DevExpress.Utils.PointFloat(0F, 100F);
            xrLabelFiltr.Name = "xrLabelFiltr";
            xrLabelFiltr.SizeF = new SizeF(2670F, 50F);
            PageHeader.Controls.Add(xrTableHlavicka);
            PageHeader.Dpi = 254F;
            PageHeader.HeightF = 60F;
            PageHeader.Name = "PageHeader";
            xrTableHlavicka.BackColor = Color.Gainsboro;
            xrTableHlavicka.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableHlavicka.Dpi = 254F;
            xrTableHlavicka.Font = new Font("Arial", 7F, FontStyle.Bold);
            xrTableHlavicka.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTableHlavicka.Name = "xrTableHlavicka";
            xrTableHlavicka.Rows.Add(xrTableRowHlavicka);
            xrTableHlavicka.SizeF = new SizeF(2670F, 60F);
            xrTableRowHlavicka.Dpi = 254F;
            xrTableRowHlavicka.Name = "xrTableRowHlavicka";
            Detail.Controls.Add(xrTableRadek);
            Detail.Dpi = 254F;
            Detail.HeightF = 45F;
            Detail.Name = "Detail";
            xrTableRadek.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableRadek.Dpi = 254F;
            xrTableRadek.Font = new Font("Arial", 7F);
            xrTableRadek.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTableRadek.Name = "xrTableRadek";
            xrTableRadek.Rows.Add(xrTableRowRadek);
            xrTableRadek.SizeF = new SizeF(2670F, 45F);
            xrTableRowRadek.Dpi = 254F;
            xrTableRowRadek.Name = "xrTableRowRadek";
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { TopMargin, BottomMargin, ReportHeader, PageHeader, Detail });
            DataSource = VUReportBindingSource;
            Dpi = 254F;
            Margins = new Margins(150, 150, 150, 150);
            ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
        }

        #endregion

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel xrLabelNadpis;
        private DevExpress.XtraReports.UI.XRLabel xrLabelFiltr;
        private DevExpress.XtraReports.UI.XRTable xrTableHlavicka;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowHlavicka;
        private DevExpress.XtraReports.UI.XRTable xrTableRadek;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowRadek;
        private System.Windows.Forms.BindingSource VUReportBindingSource;
    }
}
