/*
 * Binds a TDDReportModel to the report through its binding source, exports the report to PDF,
 * shows a ribbon print preview, and runs print-time handlers on individual controls. The
 * constructors that take data set Model and then call SetPrintingOptions. Show applies optional
 * PrintSettings and opens the preview with a StartPrint handler attached only while the dialog is
 * open. Afterwards it returns the page and printer settings through PrintSettings if StartPrint
 * fired, or null otherwise; the _IsDirty flag carries that outcome from the handler to Show.
 * BeforePrint handlers hide barcodes or the stamp table depending on the model, and PrintOnPage
 * handlers write page numbers and counts into cells.
 */
using DevExpress.CodeParser;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using System;
using System.Data.SqlClient;
using System.Drawing.Printing;
using static ZallaDor.Reports.ReportUtils;

namespace ZallaDor.Reports.TDDReport {
    public partial class TBDDFullReport : DevExpress.XtraReports.UI.XtraReport {

        #region Public Properties

        public TDDReportModel Model {
            get {
                // The as cast yields null when the binding source holds anything other than a
                // TDDReportModel.
                return TBDDFullReportBindingSource.DataSource as TDDReportModel;
            }

            set {
                this.TBDDFullReportBindingSource.DataSource = value;
                // value must not be null, because ExportFileName is read after the data source has
                // already been assigned.
                this.ExportOptions.Pdf.DocumentOptions.Title = this.ExportOptions.Pdf.DocumentOptions.Title = $"TBDD {value.ExportFileName}";
            }
        }

        public DevExpress.XtraReports.UI.ReportPrintTool PrintTool {
            get {
                // The tool is created lazily on first access, and the report name is set only
                // then, so Model must already be set.
                if (_PrintTool == null) {
                    _PrintTool = new DevExpress.XtraReports.UI.ReportPrintTool(this);
                    this.Report.Name = $"TDD {Model.ExportFileName}";
                }

                return _PrintTool;
            }

            set {
                _PrintTool = value;
            }
        }

        public System.Drawing.Printing.PrinterSettings ReportPrinterSettings { get; set; }

        public PrintSettings PrintSettings { get; set; }

        public bool WasPrinted { get; set; } = false;

        #endregion Public Properties

        #region Public Constructors

        public TBDDFullReport() {
            InitializeComponent();

            PrepareReport();
        }

        /// <summary>
        /// Chains to the parameterless constructor so InitializeComponent runs before the model is
        /// bound.
        /// </summary>
        public TBDDFullReport(string xmlData, DescriptionHelper descriptions = null, bool poznamkaD18 = true, bool DeklarantD50 = true, bool tisknoutRazitko = false, bool isPriravik = false) : this() {
            this.Model = new TDDReportModel(xmlData, descriptions, poznamkaD18, DeklarantD50, tisknoutRazitko, isPriravik);

            this.SetPrintingOptions();
        }

        public TBDDFullReport(TDDReportModel model) : this() {
            this.Model = model;

            this.SetPrintingOptions();
        }

        #endregion Public Constructors

        #region Public Methods

        public void PrintPDF(string fileName) {
            if (Model == null) {
                return;
            }

            // Unlike the Model setter, export uses the fixed title "TBDD" and moves the
            // file-specific name into the PDF Subject.
            this.Report.Name = "TBDD";
            this.ExportOptions.Pdf.DocumentOptions.Title = this.Report.Name;
            this.ExportOptions.Pdf.DocumentOptions.Subject = $"TBDD {Model.ExportFileName}";

            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Margins.Bottom = 0;

            this.PrintingSystem.ShowPrintStatusDialog = false; this.PrintingSystem.ShowMarginsWarning = false;

            using (DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(this)) {
                // The document is built only when no pages exist yet, so a document that was
                // already generated is exported as it is.
                if (this.Pages.Last == null)
                    ((ILink)printTool.Report).CreateDocument(false);
                printTool.PrintingSystem.ExportToPdf(fileName);
            }
        }

        public void Show(PrintSettings settings) {
            if (Model == null) {
                return;
            }

            this.PrintSettings = settings;

            if (this.PrintSettings != null) {
                // Each stored margin is divided by 10 and multiplied by 25.4, then rounded; for
                // example, 100 becomes 10 × 25.4 = 254.
                this.Margins = new System.Drawing.Printing.Margins(
                    (int)Math.Round(this.PrintSettings.ReportMargins.Left / 10.0 * 25.4),
                    (int)Math.Round(this.PrintSettings.ReportMargins.Right / 10.0 * 25.4),
                    (int)Math.Round(this.PrintSettings.ReportMargins.Top / 10.0 * 25.4),
                    (int)Math.Round(this.PrintSettings.ReportMargins.Bottom / 10.0 * 25.4));
                // The page settings receive the stored margins unconverted, alongside the paper
                // kind and orientation.
                this.PrintingSystem.PageSettings.Assign(
                    this.PrintSettings.ReportMargins,
                    this.PrintSettings.ReportPaperKind,
                    this.PrintSettings.ReportLandscape
                    );

                if (this.PrintSettings.ReportPrinterSettings != null) {
                    this.ReportPrinterSettings = this.PrintSettings.ReportPrinterSettings;
                }
            }

            // The handler is detached right after the dialog call, so only prints started from
            // this preview set _IsDirty and hook BeginPrint.
            this.PrintingSystem.StartPrint += PrintingSystem_StartPrint;
            this.PrintTool.ShowRibbonPreviewDialog();
            this.PrintingSystem.StartPrint -= PrintingSystem_StartPrint;

            // When printing started, the current page settings and the printer settings captured
            // in BeginPrint are returned to the caller; null means nothing was printed from the
            // preview.
            if (_IsDirty) {
                this.PrintSettings = new PrintSettings {
                    ReportPrinterSettings = this.ReportPrinterSettings,
                    ReportMargins = this.PrintingSystem.PageSettings.Margins,
                    ReportLandscape = this.PrintingSystem.PageSettings.Landscape,
                    ReportPaperKind = this.PrintingSystem.PageSettings.PaperKind,
                };
            } else {
                this.PrintSettings = null;
            }
        }

        #endregion Public Methods

        #region Private Methods

        private void PrepareReport() {

        }

        private void PrintingSystem_StartPrint(object sender, PrintDocumentEventArgs e) {
            _IsDirty = true;
            // Hooking BeginPrint on each print document lets the printer actually chosen for that
            // print be copied back into ReportPrinterSettings.
            e.PrintDocument.BeginPrint += PrintDocument_BeginPrint;

            if (ReportPrinterSettings != null) {
                // The stored printer name and copy count are applied only if that name matches an
                // installed printer; otherwise the document keeps its own printer settings.
                for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++) {
                    if (ReportPrinterSettings.PrinterName == PrinterSettings.InstalledPrinters[i]) {
                        e.PrintDocument.PrinterSettings.PrinterName = ReportPrinterSettings.PrinterName;
                        e.PrintDocument.PrinterSettings.Copies = ReportPrinterSettings.Copies;
                    }
                }
            }
        }

        private void PrintDocument_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            System.Drawing.Printing.PrintDocument doc = sender as System.Drawing.Printing.PrintDocument;
            // sender is the print document hooked in StartPrint, so its settings become the ones
            // saved by Show.
            ReportPrinterSettings = doc.PrinterSettings;
        }

        #endregion Private Methods

        private void TBDDFullReport_PrintProgress(object sender, PrintProgressEventArgs e) {
            // Any progress event marks the report as printed, and nothing in this class clears the
            // flag again.
            WasPrinted = true;
        }

        private void xrBarCode1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
        }

        private void xrTableCell418_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
        }

        private void TBDDFullReportBindingSource_CurrentChanged(object sender, EventArgs e)
        {

        }

        private void xrTableCell84_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
        }

        /// <summary>
        /// Shows the zero-based index against the count minus one, so the second of five pages
        /// reads "1 / 4".
        /// </summary>
        private void xrTableCell280_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            ((XRTableCell)sender).Text = $"{e.PageIndex} / {e.PageCount - 1}";
        }

        private void xrBarCode1_BeforePrint_1(object sender, PrintEventArgs e) {
            // The barcode is suppressed when Par0 is null or empty; Model and its Header must be
            // non-null here.
            e.Cancel = string.IsNullOrEmpty(Model.Header.Par0);
        }

        private void xrBarCode2_BeforePrint(object sender, PrintEventArgs e) {
            // Uses the same Par0 rule as the first barcode, so both barcodes appear or are hidden
            // together.
            e.Cancel = string.IsNullOrEmpty(Model.Header.Par0);
        }

        private void xrTableCell82_PrintOnPage(object sender, PrintOnPageEventArgs e) {
            ((XRTableCell)sender).Text = $"{e.PageCount}";
        }

        /// <summary>
        /// PageIndex is zero-based, so one is added to give the printed page number.
        /// </summary>
        private void xrTableCell295_PrintOnPage(object sender, PrintOnPageEventArgs e) {
            ((XRTableCell)sender).Text = $"{e.PageIndex + 1}";
        }

        private void xrTableCell289_PrintOnPage(object sender, PrintOnPageEventArgs e) {
            ((XRTableCell)sender).Text = $"{e.PageCount}";
        }

        private void xrTableRazitko_BeforePrint(object sender, PrintEventArgs e) {
            // The stamp table prints only when the model's TisknoutRazitko flag is true.
            e.Cancel = !Model.TisknoutRazitko;
        }

        private void xrTableCell199_PrintOnPage(object sender, PrintOnPageEventArgs e) {
            ((XRTableCell)sender).Text = $"{e.PageIndex + 1}";
        }

        private void xrTableCell200_PrintOnPage(object sender, PrintOnPageEventArgs e) {
            ((XRTableCell)sender).Text = $"{e.PageCount}";
        }

        #region Protected Methods

        protected override void Dispose(bool disposing) {
            // Disposes designer components only on an explicit dispose, then lets the base report
            // release its own resources.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Protected Methods
    }
}
