/*
 * Prints the back of the EUR.1 certificate as one A4 detail band: a title label and a single table
 * whose rows are generated from the static Radky array and bound through
 * EURReportBackBindingSource to the model given to Model. The constructor runs
 * InitializeComponent, which builds the rows with AddRows, and then SetPrintingOptions. PrintPDF
 * exports straight to a file. Show opens the ribbon preview with stored page and printer settings,
 * watches printing through PrintingSystem_StartPrint and PrintDocument_BeginPrint, and leaves in
 * PrintSettings what was used, so a caller can pass it to the next Show.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using ZallaDor.Reports;

namespace ZallaDor.Reports.EURReport
{
    /// <summary>
    /// The back of the PRŮVODNÍ OSVĚDČENÍ EUR.1 certificate: the customs endorsement and verification boxes of the
    /// model's header (the items' shared header).
    /// </summary>
    public partial class EURReportBack : DevExpress.XtraReports.UI.XtraReport
    {
        public EURReportBack()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so these page and dialog settings are the ones in
            // force.
            SetPrintingOptions();
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the rows already exist before Model replaces
        /// the binding source's placeholder type.
        /// </summary>
        public EURReportBack(EURReportModel model)
            : this()
        {
            Model = model;
        }

        /// <summary>
        /// Created on the first read of PrintTool and then kept, so every Show reuses the same
        /// preview tool unless a caller replaces it.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportPrintTool _PrintTool;
        /// <summary>
        /// Set only by PrintingSystem_StartPrint. Show reads it after the preview closes to tell
        /// whether a print was started.
        /// </summary>
        private bool _IsDirty;
        private IContainer components;

        public EURReportModel Model
        {
            get
            {
                // Until a model is assigned, the data source is the EURReportModel type set in
                // InitializeComponent. The as-cast then yields null, and PrintPDF does nothing.
                return EURReportBackBindingSource.DataSource as EURReportModel;
            }
            set
            {
                EURReportBackBindingSource.DataSource = value;
            }
        }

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
        /// The printer kept between prints. It is filled from Show's settings, pushed onto the
        /// print document in PrintingSystem_StartPrint, and replaced by the document's own settings
        /// in PrintDocument_BeginPrint.
        /// </summary>
        public PrinterSettings ReportPrinterSettings { get; set; }

        public PrintSettings PrintSettings { get; set; }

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
            // Without a model there is nothing to bind, so no file is written and no error is
            // raised.
            if (this.Model == null)
            {
                return;
            }

            using (var tool = new DevExpress.XtraReports.UI.ReportPrintTool(this))
            {
                // The pages are built only if none exist yet, so a document that was already built
                // is exported as it is.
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
                // Each stored margin is multiplied by 2.54 and rounded into the report's tenths of
                // a millimetre. A left margin of 100 hundredths of an inch becomes round(100 / 10
                // * 25.4) = 254.
                this.Margins = new Margins
                     (left: System.Convert.ToInt32(System.Math.Round(this.PrintSettings.ReportMargins.Left / 10d * 25.4)),
                      right: System.Convert.ToInt32(System.Math.Round(this.PrintSettings.ReportMargins.Right / 10d * 25.4)),
                      top: System.Convert.ToInt32(System.Math.Round(this.PrintSettings.ReportMargins.Top / 10d * 25.4)),
                      bottom: System.Convert.ToInt32(System.Math.Round(this.PrintSettings.ReportMargins.Bottom / 10d * 25.4)));
                // The printing system's page settings get the unconverted margins together with
                // the paper kind and orientation, so the preview opens with them.
                this.PrintingSystem.PageSettings.Assign(this.PrintSettings.ReportMargins,
                 this.PrintSettings.ReportPaperKind, this.PrintSettings.ReportLandscape);

                if (PrintSettings.ReportPrinterSettings != null)
                {
                    ReportPrinterSettings = PrintSettings.ReportPrinterSettings;
                }
            }

            // The handler is attached only while the modal preview is open and is detached
            // afterwards. Printing this report any other way therefore neither marks it dirty nor
            // changes the printer.
            this.PrintingSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(this.PrintingSystem_StartPrint);
            this.PrintTool.ShowRibbonPreviewDialog();
            this.PrintingSystem.StartPrint -= new DevExpress.XtraPrinting.PrintDocumentEventHandler(this.PrintingSystem_StartPrint);

            // When a print was started, the current page settings and the printer captured at
            // BeginPrint are packed into a new PrintSettings. Otherwise null tells the caller that
            // nothing was printed.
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
            // Hooks BeginPrint so that the printer settings the user finally prints with are
            // captured into ReportPrinterSettings.
            e.PrintDocument.BeginPrint += PrintDocument_BeginPrint;
            if (this.ReportPrinterSettings != null)
            {
                // The remembered printer is used only while it is still installed.
                for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
                {
                    // Printer names are compared exactly. With no match, the document keeps its
                    // default printer and copy count.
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
            // Stores the document's printer settings as the ones to reuse. Show then puts them
            // into the PrintSettings it returns.
            this.ReportPrinterSettings = printDocument.PrinterSettings;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Builds the bands at 254 dpi in tenths of a millimetre, with margins of 150. The 90-high
        /// title sits at the top, and the table, 720 high, starts 120 below it, so together they
        /// fill the 840-high detail band.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrLabelNadpis = new DevExpress.XtraReports.UI.XRLabel();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            EURReportBackBindingSource = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(EURReportBackBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            TopMargin.Dpi = 254F;
            TopMargin.HeightF = 150F;
            TopMargin.Name = "TopMargin";
            BottomMargin.Dpi = 254F;
            BottomMargin.HeightF = 150F;
            BottomMargin.Name = "BottomMargin";
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabelNadpis, xrTable1 });
            Detail.Dpi = 254F;
            Detail.HeightF = 840F;
            Detail.Name = "Detail";
            xrLabelNadpis.Dpi = 254F;
            xrLabelNadpis.Font = new Font("Times New Roman", 14F, FontStyle.Bold);
            xrLabelNadpis.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabelNadpis.Name = "xrLabelNadpis";
            xrLabelNadpis.SizeF = new SizeF(1900F, 90F);
            xrLabelNadpis.Text = "PRŮVODNÍ OSVĚDČENÍ EUR.1 - ZADNÍ STRANA";
            xrLabelNadpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable1.Dpi = 254F;
            xrTable1.Font = new Font("Arial", 7F);
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 120F);
            xrTable1.Name = "xrTable1";
            xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 0, 0, 254F);
            xrTable1.SizeF = new SizeF(1900F, 720F);
            // One row per box: its caption, and the cell bound to the model's value (a row without a
            // data member is a section heading).
            AddRows(xrTable1, Radky, 0, Radky.GetLength(0));
            EURReportBackBindingSource.DataSource = typeof(EURReportModel);
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { TopMargin, BottomMargin, Detail });
            DataMember = "";
            DataSource = EURReportBackBindingSource;
            Dpi = 254F;
            Margins = new Margins(150, 150, 150, 150);
            ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(EURReportBackBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// Adds one row for each entry of radky, from index from up to but not including to. An
        /// entry with a null data member becomes a single grey, bold heading cell of weight 3. Any
        /// other entry gets a caption cell of weight 1 and a value cell of weight 2, bound to the
        /// member with the entry's format, so both kinds of row span the same width. Names count
        /// from 1: entry 0 of xrTable1 gives xrTable1Row1 and xrTable1Cell1.
        /// </summary>
        private static void AddRows(DevExpress.XtraReports.UI.XRTable table, string[,] radky, int from, int to)
        {
            for (int i = from; i < to; i++)
            {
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
            { "Osvědčení celního úřadu / Žádost o ověření", null, null },
            { "", "Items.Header.Back01", null },
            { "", "Items.Header.Back02", null },
            { "", "Items.Header.Back03", null },
            { "", "Items.Header.Back04", null },
            { "", "Items.Header.Back05", null },
            { "Výsledek ověření", null, null },
            { "", "Items.Header.BackA1", null },
            { "", "Items.Header.BackA2", null },
            { "", "Items.Header.BackA3", null },
            { "", "Items.Header.BackA4", null },
            { "", "Items.Header.BackA5", null },
            { "", "Items.Header.BackB1", null },
            { "", "Items.Header.BackB2", null },
            { "", "Items.Header.BackB3", null },
            { "", "Items.Header.BackB4", null },
            { "", "Items.Header.BackB5", null },
            { "Místo a datum", "Items.Header.BackC", null },
        };

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel xrLabelNadpis;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        /// <summary>
        /// Holds the model as the report's data source; Model reads and writes it.
        /// </summary>
        private System.Windows.Forms.BindingSource EURReportBackBindingSource;
    }
}
