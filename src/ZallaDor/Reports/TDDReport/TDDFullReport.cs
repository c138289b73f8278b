/*
 * Builds a printable and PDF-exportable report from a `TDDReportModel` that is bound through a
 * binding source. Either constructor that takes data runs the parameterless constructor, then sets
 * `Model` and then `SetPrintingOptions`. `Show` opens a ribbon preview and hooks the print-start
 * event, so the printer the user picks can be kept and handed back through `PrintSettings`.
 * `PrintPDF` exports straight to a file without any dialog. Event handlers fill page-number cells
 * and hide the barcodes or the stamp table based on model values.
 */
using System;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace ZallaDor.Reports.TDDReport
{
    public partial class TDDFullReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// The model lives only as the binding source's data source, so reading it returns null
        /// when that source holds something else.
        /// </summary>
        public TDDReportModel Model {
            get => TDDFullReportBindingSource.DataSource as TDDReportModel;

            // The value must be non-null, because its `ExportFileName` is read to build the PDF
            // title.
            set {
                TDDFullReportBindingSource.DataSource = value;
                ExportOptions.Pdf.DocumentOptions.Title = ExportOptions.Pdf.DocumentOptions.Title = string.Format("JSD {0}", value.ExportFileName);
            }
        }

        public DevExpress.XtraReports.UI.ReportPrintTool PrintTool
        {
            // The tool is created lazily on first read, and the report is named at that point;
            // this needs `Model` to be set before the first access.
            get
            {
                if (_PrintTool == null)
                {
                    _PrintTool = new ReportPrintTool(this);
                    Report.Name = string.Format("TDD {0}", Model.ExportFileName);
                }
                return _PrintTool;
            }

            set { _PrintTool = value; }
        }

        public TDDFullReport()
        {
            InitializeComponent();
            PrepareReport();
        }

        public TDDFullReport(string xmlData, DescriptionHelper descriptions = null, bool poznamkaD18 = true, bool DeklarantD50 = true, bool tisknoutRazitko = false, bool isPriravik = false) : this()
        {
            Model = new TDDReportModel(xmlData, descriptions, poznamkaD18, DeklarantD50,tisknoutRazitko,isPriravik);
            SetPrintingOptions();
        }

        public TDDFullReport(TDDReportModel model) : this()
        {
            Model = model;
            SetPrintingOptions();
        }

        public System.Drawing.Printing.PrinterSettings ReportPrinterSettings { get; set; }

        public PrintSettings PrintSettings { get; set; }

        public bool WasPrinted { get; set; }

        /// <summary>
        /// Does nothing when there is no model. Otherwise it forces A4 paper, sets the bottom
        /// margin to zero and turns off the status and margin dialogs so the export runs silently.
        /// </summary>
        public void PrintPDF(string fileName)
        {
            if (Model == null)
                return;

            Report.Name = "TDD";

            ExportOptions.Pdf.DocumentOptions.Title = Report.Name;
            ExportOptions.Pdf.DocumentOptions.Subject = string.Format("TDD {0}", Model.ExportFileName);
            PaperKind = PaperKind.A4;

            Margins.Bottom = 0;

            PrintingSystem.ShowPrintStatusDialog = false;
            PrintingSystem.ShowMarginsWarning = false;

            using (ReportPrintTool TDDReportPrinter = new DevExpress.XtraReports.UI.ReportPrintTool(this))
            {
                // The document is generated only when no last page exists yet, so one that is
                // already built is exported as it is.
                if (this.Pages.Last == null)
                {
                    TDDReportPrinter.Report.CreateDocument(false);
                }

                TDDReportPrinter.PrintingSystem.ExportToPdf(fileName);
            }
        }

        /// <summary>
        /// `settings` may be null, and then the current margins and printer are kept.
        /// </summary>
        public void Show(PrintSettings settings)
        {
            if (Model == null)
                return;
            
           
            this.PrintSettings = settings;

            if (this.PrintSettings != null)
            {
                // Each stored margin is divided by 10, multiplied by 25.4 and rounded, e.g. 39
                // becomes 3.9 × 25.4 = 99.06, which rounds to 99.
                this.Margins = new Margins((int)Math.Round(this.PrintSettings.ReportMargins.Left / 10.0 * 25.4), (int)Math.Round(this.PrintSettings.ReportMargins.Right / 10.0 * 25.4), (int)Math.Round(this.PrintSettings.ReportMargins.Top / 10.0 * 25.4), (int)Math.Round(this.PrintSettings.ReportMargins.Bottom / 10.0 * 25.4));

                if (this.PrintSettings.ReportPrinterSettings != null)
                {
                    this.ReportPrinterSettings = this.PrintSettings.ReportPrinterSettings;
                }
            }


            // The handler is attached only while the preview dialog is open and is removed right
            // after it returns.
            this.PrintingSystem.StartPrint += new PrintDocumentEventHandler(PrintingSystem_StartPrint);
            this.PrintTool.ShowRibbonPreviewDialog();
            this.PrintingSystem.StartPrint -= new PrintDocumentEventHandler(PrintingSystem_StartPrint);
           

            // `_IsDirty` is set only by the start-print handler. When printing started, the page
            // settings and printer actually used are returned through `PrintSettings`; otherwise
            // `PrintSettings` becomes null.
            if (_IsDirty)
            {
                this.PrintSettings = new PrintSettings
                {
                    ReportPrinterSettings = this.ReportPrinterSettings,
                    ReportMargins = this.PrintingSystem.PageSettings.Margins,
                    ReportLandscape = this.PrintingSystem.PageSettings.Landscape,
                    ReportPaperKind = this.PrintingSystem.PageSettings.PaperKind
                };
            }
            else
            {
                this.PrintSettings = null;
            }
        }



        void PrepareReport()
        {

        }

        /// <summary>
        /// Subscribes to `BeginPrint` so the settings of the printer finally used can be read back.
        /// </summary>
        void PrintingSystem_StartPrint(object sender, PrintDocumentEventArgs e)
        {
            _IsDirty = true;
            
            e.PrintDocument.BeginPrint += new PrintEventHandler(PrintDocument_BeginPrint);

            if (this.ReportPrinterSettings != null)
            {
                // The saved printer name and copy count are applied only if that name matches an
                // installed printer; otherwise the document's default printer stays.
                for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
                {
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
            PrintDocument doc = sender as PrintDocument;
            // Overwrites the stored settings with those of the document being printed, which
            // `Show` then copies into `PrintSettings`.
            this.ReportPrinterSettings = doc.PrinterSettings;
        }


        /// <summary>
        /// Sets the flag on any print progress; this class never clears it.
        /// </summary>
        private void TDDFullReport_PrintProgress(object sender, PrintProgressEventArgs e)
        {
            WasPrinted = true;
        }

        private void xrBarCode1_BeforePrint(object sender, PrintEventArgs e)
        {

        }

        private void xrTableCell418_BeforePrint(object sender, PrintEventArgs e)
        {

        }

        private void TDDFullReportBindingSource_CurrentChanged(object sender, EventArgs e)
        {

        }

        private void xrTableCell84_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {

        }

        private void xrTableCell280_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            ((XRTableCell)sender).Text = $"{e.PageIndex} / {e.PageCount-1}";
        }

        private void xrBarCode1_BeforePrint_1(object sender, PrintEventArgs e)
        {
            // Both barcodes are suppressed when `Header.Par0` is null or empty.
            e.Cancel = string.IsNullOrEmpty(Model.Header.Par0);
        }

        private void xrBarCode2_BeforePrint(object sender, PrintEventArgs e)
        {
            e.Cancel = string.IsNullOrEmpty(Model.Header.Par0);
        }

        private void xrTableCell82_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            ((XRTableCell)sender).Text = $"{e.PageCount}";
        }

        private void xrTableCell295_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            ((XRTableCell)sender).Text = $"{e.PageIndex + 1}";
        }

        private void xrTableCell289_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            ((XRTableCell)sender).Text = $"{e.PageCount}";
        }

        private void xrTableRazitko_BeforePrint(object sender, PrintEventArgs e)
        {
            // The stamp table prints only when the model's `TisknoutRazitko` flag is true.
            e.Cancel = !Model.TisknoutRazitko;
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
