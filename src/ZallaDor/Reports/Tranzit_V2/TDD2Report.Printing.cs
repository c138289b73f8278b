/*
 * Prints and exports a report bound to a TDD2ReportModel, either as a PDF file or through a ribbon
 * preview dialog. Show applies any saved margins and printer choice before opening the preview. It
 * hooks the printing-system events only while the dialog is open, so the handlers can record the
 * printer the user picked. After the dialog closes, Show hands back a snapshot of the final page
 * settings, or null if nothing was printed. Event handlers also hide the barcodes and the stamp
 * table and fill in page-number cells.
 */
using System;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using Transit_V2.Models;

namespace ZallaDor.Reports.Tranzit_V2
{
    public partial class TDD2Report : XtraReport
    {
        public TDD2ReportModel Model { get; set; }

        /// <summary>
        /// Built on first access and then reused. Show checks Model for null before it reaches this
        /// getter, because the report name is taken from Model.ExportFileName.
        /// </summary>
        public ReportPrintTool PrintTool
        {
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

        public PrinterSettings ReportPrinterSettings { get; set; }

        public PrintSettings PrintSettings { get; set; }

        public bool WasPrinted { get; set; }

        /// <summary>
        /// Does nothing when there is no model. The A4 paper and zero bottom margin set here stay
        /// on the report after the export.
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
            // A separate print tool from the cached PrintTool, disposed once the export is done.
            using (var PrintTool = new ReportPrintTool(this))
            {
                // The document is built only when no pages exist yet, so pages that were already
                // generated are exported as they are.
                if (Pages.Last == null)
                    PrintTool.Report.CreateDocument(false);
                PrintTool.PrintingSystem.ExportToPdf(fileName);
            }
        }

        public void Show(PrintSettings settings)
        {
            if (Model == null)
            {
                return;
            }

            PrintSettings = settings;
            if (PrintSettings != null)
            {
                // Each saved margin is divided by 10 and multiplied by 25.4, then rounded. For
                // example, a stored Left of 100 becomes 100 / 10 * 25.4 = 254.
                Margins = new Margins((int)Math.Round(PrintSettings.ReportMargins.Left / 10.0 * 25.4), (int)Math.Round(PrintSettings.ReportMargins.Right / 10.0 * 25.4), (int)Math.Round(PrintSettings.ReportMargins.Top / 10.0 * 25.4), (int)Math.Round(PrintSettings.ReportMargins.Bottom / 10.0 * 25.4));
                if (PrintSettings.ReportPrinterSettings != null)
                {
                    ReportPrinterSettings = PrintSettings.ReportPrinterSettings;
                }
            }
            // The handler is attached only while the preview dialog is open, so prints started
            // from elsewhere do not run it.
            PrintingSystem.StartPrint += PrintingSystem_StartPrint;
            PrintTool.ShowRibbonPreviewDialog();
            PrintingSystem.StartPrint -= PrintingSystem_StartPrint;
            // _IsDirty is set only when printing starts, so a preview that is closed without
            // printing returns null settings.
            if (_IsDirty)
            {
                PrintSettings = new PrintSettings
                {
                    ReportPrinterSettings = ReportPrinterSettings,
                    ReportMargins = PrintingSystem.PageSettings.Margins,
                    ReportLandscape = PrintingSystem.PageSettings.Landscape,
                    ReportPaperKind = PrintingSystem.PageSettings.PaperKind
                };
            }
            else
            {
                PrintSettings = null;
            }
        }

        private void PrintingSystem_StartPrint(object sender, PrintDocumentEventArgs e)
        {
            _IsDirty = true;
            // Hooking BeginPrint lets the printer settings the user finally chose be copied back
            // into ReportPrinterSettings.
            e.PrintDocument.BeginPrint += PrintDocument_BeginPrint;
            if (ReportPrinterSettings != null)
            {
                for (var i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
                {
                    // The saved printer name and copy count are applied only if that printer is
                    // still installed. Otherwise the dialog's default printer is kept.
                    if (ReportPrinterSettings.PrinterName == PrinterSettings.InstalledPrinters[i])
                    {
                        e.PrintDocument.PrinterSettings.PrinterName = ReportPrinterSettings.PrinterName;
                        e.PrintDocument.PrinterSettings.Copies = ReportPrinterSettings.Copies;
                    }
                }
            }
        }

        private void PrintDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            var printDocument = sender as PrintDocument;
            ReportPrinterSettings = printDocument.PrinterSettings;
        }

        /// <summary>
        /// Marks the report as printed once any print progress is reported.
        /// </summary>
        private void TDDFullReport_PrintProgress(object sender, PrintProgressEventArgs e)
        {
            WasPrinted = true;
        }

        private void xrBarCode1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }

        public TDD2Report()
        {
            InitializeComponent();
            SetPrintingOptions();
        }

        /// <summary>
        /// Builds the model before InitializeComponent, then binds it as the data source and uses
        /// ExportFileName for the PDF title. PrintPDF later replaces that title with "TDD".
        /// </summary>
        public TDD2Report(TcpV tcpV, DescriptionHelper descriptions = null, bool poznamkaD18 = true, bool DeklarantD50 = true, bool tisknoutRazitko = true, bool isPriravik = false)
        {
            Model = new TDD2ReportModel(tcpV, descriptions, poznamkaD18, DeklarantD50, tisknoutRazitko, isPriravik);
            InitializeComponent();
            ModelDataSource.DataSource = Model;
            ExportOptions.Pdf.DocumentOptions.Title = string.Format("TDD {0}", Model.ExportFileName);
            SetPrintingOptions();
        }

        private void xrTableCell74_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }

        private void xrBarCode1_BeforePrint_1(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Both barcodes are suppressed when there is no model or when Cell_MRN is empty.
            e.Cancel = (Model == null || string.IsNullOrEmpty(Model.Hlavicka.Cell_MRN)) ? true : false;
        }

        private void xrBarCode2_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            e.Cancel = (Model == null || string.IsNullOrEmpty(Model.Hlavicka.Cell_MRN)) ? true : false;
        }

        private void xrTableCell83_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            ((XRTableCell)sender).Text = string.Format("{0}", e.PageCount);
        }

        private void xrTableRazitko_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The stamp table prints only when a model exists and TisknoutRazitko is true.
            e.Cancel = (Model == null || !Model.TisknoutRazitko) ? true : false;
        }

        private void xrTableCell237_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            ((XRTableCell)sender).Text = string.Format("{0}", e.PageCount);
        }

        /// <summary>
        /// PageIndex is zero-based, so the first page shows "1".
        /// </summary>
        private void xrTableCell236_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            ((XRTableCell)sender).Text = string.Format("{0}", e.PageIndex + 1);
        }

        /// <summary>
        /// Disposes the designer components before the base report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }//класс
}//ns
