/*
 * Prints the loading-list pages of a T2L form as one block per item of T2LReportModel.Items. Each
 * row of the block's table pairs a caption with a value bound to an item property named in Radky.
 * The model is kept in a BindingSource set through Model. Show previews with remembered page and
 * printer settings and records what was printed with, and PrintPDF builds the pages if needed and
 * exports them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using ZallaDor.Reports;

namespace ZallaDor.Reports.T2LReport
{
    /// <summary>
    /// Ložný list of the T2L form: one block per goods item of T2LReportModel.Items; T2LReport counts its pages
    /// for box 4 before the form prints.
    /// </summary>
    public partial class T2LDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        public T2LDetailReport()
        {
            InitializeComponent();
            SetPrintingOptions();
        }

        public T2LDetailReport(T2LReportModel model)
            : this()
        {
            // Assigned after this(), once the binding source exists.
            Model = model;
        }

        private DevExpress.XtraReports.UI.ReportPrintTool _PrintTool;
        /// <summary>
        /// Set to true by PrintingSystem_StartPrint during the preview; Show checks it afterwards
        /// to choose between new settings and null.
        /// </summary>
        private bool _IsDirty;
        private IContainer components;

        public T2LReportModel Model
        {
            get
            {
                // Returns null until a model is assigned, because the design-time DataSource is
                // the Type typeof(T2LReportModel). PrintPDF stops early in that case.
                return T2LDetailReportBindingSource.DataSource as T2LReportModel;
            }
            set
            {
                T2LDetailReportBindingSource.DataSource = value;
            }
        }

        /// <summary>
        /// The tool is created lazily and reused by Show; assigning null only makes the next get
        /// create a fresh one.
        /// </summary>
        public DevExpress.XtraReports.UI.ReportPrintTool PrintTool
        {
            get
            {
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

        /// <summary>
        /// Starts as the printer from PrintSettings and is replaced by the printed document's
        /// settings in PrintDocument_BeginPrint.
        /// </summary>
        public PrinterSettings ReportPrinterSettings { get; set; }

        public PrintSettings PrintSettings { get; set; }

        /// <summary>
        /// Called from the parameterless constructor after the layout is built. A later Show can
        /// override the paper size.
        /// </summary>
        private void SetPrintingOptions()
        {
            // Vypnutí dialogů pro tisk
            this.PaperKind = PaperKind.A4;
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

            // A new tool just for the export, disposed when it finishes; it does not touch the
            // cached PrintTool.
            using (var tool = new DevExpress.XtraReports.UI.ReportPrintTool(this))
            {
                // Creates the document only when there are no pages yet, so already built pages
                // are exported unchanged.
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
                // Saved margins are multiplied by 2.54 to become report units, so 50 becomes 127,
                // or 12.7 mm.
                this.Margins = new Margins
                     (left: System.Convert.ToInt32(System.Math.Round(this.PrintSettings.ReportMargins.Left / 10d * 25.4)),
                      right: System.Convert.ToInt32(System.Math.Round(this.PrintSettings.ReportMargins.Right / 10d * 25.4)),
                      top: System.Convert.ToInt32(System.Math.Round(this.PrintSettings.ReportMargins.Top / 10d * 25.4)),
                      bottom: System.Convert.ToInt32(System.Math.Round(this.PrintSettings.ReportMargins.Bottom / 10d * 25.4)));
                this.PrintingSystem.PageSettings.Assign(this.PrintSettings.ReportMargins,
                 this.PrintSettings.ReportPaperKind, this.PrintSettings.ReportLandscape);

                if (PrintSettings.ReportPrinterSettings != null)
                {
                    ReportPrinterSettings = PrintSettings.ReportPrinterSettings;
                }
            }

            // Attached only around the modal preview and detached right after it, so the handler
            // never piles up across calls.
            this.PrintingSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(this.PrintingSystem_StartPrint);
            this.PrintTool.ShowRibbonPreviewDialog();
            this.PrintingSystem.StartPrint -= new DevExpress.XtraPrinting.PrintDocumentEventHandler(this.PrintingSystem_StartPrint);

            if (_IsDirty)
            {
                // Combines the final page settings with the printer captured at BeginPrint, so the
                // next Show can restore both.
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
            // Captures the printer used at the moment printing begins, which may differ from the
            // remembered one if it was changed in the dialog.
            e.PrintDocument.BeginPrint += PrintDocument_BeginPrint;
            if (this.ReportPrinterSettings != null)
            {
                // The remembered printer is used only while it is still installed.
                for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
                {
                    // Only an exact name match with an installed printer applies the name and the
                    // copy count; otherwise the defaults stay.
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
            // These settings become the ones stored in the next PrintSettings that Show builds.
            this.ReportPrinterSettings = printDocument.PrinterSettings;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // Also disposes the BindingSource, which was created inside this container.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Units are tenths of a millimetre because of Dpi 254: each item block is 48 mm high, with
        /// a 9 mm title and a 36 mm table starting 12 mm down. Radky, being static, is ready before
        /// this method runs.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrLabelNadpis = new DevExpress.XtraReports.UI.XRLabel();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            T2LDetailReportBindingSource = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(T2LDetailReportBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            TopMargin.Dpi = 254F;
            TopMargin.HeightF = 150F;
            TopMargin.Name = "TopMargin";
            BottomMargin.Dpi = 254F;
            BottomMargin.HeightF = 150F;
            BottomMargin.Name = "BottomMargin";
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabelNadpis, xrTable1 });
            Detail.Dpi = 254F;
            Detail.HeightF = 480F;
            Detail.Name = "Detail";
            xrLabelNadpis.Dpi = 254F;
            xrLabelNadpis.Font = new Font("Times New Roman", 14F, FontStyle.Bold);
            xrLabelNadpis.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabelNadpis.Name = "xrLabelNadpis";
            xrLabelNadpis.SizeF = new SizeF(1900F, 90F);
            xrLabelNadpis.Text = "T2L - LOŽNÝ LIST";
            xrLabelNadpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable1.Dpi = 254F;
            xrTable1.Font = new Font("Arial", 7F);
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 120F);
            xrTable1.Name = "xrTable1";
            xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 0, 0, 254F);
            xrTable1.SizeF = new SizeF(1900F, 360F);
            // One row per box: its caption, and the cell bound to the model's value (a row without a
            // data member is a section heading).
            AddRows(xrTable1, Radky, 0, Radky.GetLength(0));
            T2LDetailReportBindingSource.DataSource = typeof(T2LReportModel);
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { TopMargin, BottomMargin, Detail });
            DataMember = "Items";
            DataSource = T2LDetailReportBindingSource;
            Dpi = 254F;
            Margins = new Margins(150, 150, 150, 150);
            ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(T2LDetailReportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// Rows from "from" up to, but not including, "to". Every Radky entry here has a data
        /// member, so each row has a caption cell taking one third of the width and a bound value
        /// cell taking two thirds, and the nine rows share the 360-unit table height at 40 each.
        /// </summary>
        private static void AddRows(DevExpress.XtraReports.UI.XRTable table, string[,] radky, int from, int to)
        {
            for (int i = from; i < to; i++)
            {
                // Names start at 1: the ninth row (i = 8) is "xrTable1Row9".
                var row = new DevExpress.XtraReports.UI.XRTableRow { Dpi = 254F, Name = table.Name + "Row" + (i + 1), Weight = 1D };
                var cell = new DevExpress.XtraReports.UI.XRTableCell { Dpi = 254F, Name = table.Name + "Cell" + (i + 1), Multiline = true, Weight = 2D };
                if (radky[i, 1] == null)
                {
                    cell.Text = radky[i, 0];
                    cell.Font = new Font("Arial", 7F, FontStyle.Bold);
                    cell.BackColor = Color.Gainsboro;
                    cell.Weight = 3D;
                }
                else
                {
                    row.Cells.Add(new DevExpress.XtraReports.UI.XRTableCell { Dpi = 254F, Text = radky[i, 0], Weight = 1D });
                    // The third Radky column is the format string; null leaves the bound value
                    // unformatted.
                    cell.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, radky[i, 1], radky[i, 2]));
                }

                row.Cells.Add(cell);
                table.Rows.Add(row);
            }
        }

        #endregion

        /// <summary>The boxes of the form: caption, data member, format.</summary>
        private static readonly string[,] Radky =
        {
            { "Row1", "Items.Row1", null },
            { "Row2ZbozovyKod", "Items.Row2ZbozovyKod", null },
            { "Row2TaricKod", "Items.Row2TaricKod", null },
            { "Row2Popis", "Items.Row2Popis", null },
            { "Row2Cena", "Items.Row2Cena", null },
            { "Row2DruhNK", "Items.Row2DruhNK", null },
            { "Row2NK", "Items.Row2NK", null },
            { "Row3", "Items.Row3", null },
            { "Row4", "Items.Row4", null },
        };

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel xrLabelNadpis;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        /// <summary>
        /// Holds Model; its Items list is the report's data member, which is why each block repeats
        /// per item.
        /// </summary>
        private System.Windows.Forms.BindingSource T2LDetailReportBindingSource;
    }
}
