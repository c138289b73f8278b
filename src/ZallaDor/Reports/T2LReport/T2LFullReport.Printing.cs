/*
 * Previews, prints and exports to PDF a DevExpress report bound to a T2LReportModel. Assigning
 * Model feeds the binding source, and both non-default constructors run the designer setup through
 * the parameterless one before assigning it. Show applies stored margins, paper and printer, then
 * opens the ribbon preview with a StartPrint handler attached only while the dialog is open. If a
 * print started, Show rebuilds PrintSettings from the final page and printer settings; otherwise
 * it sets it to null. PrintPDF forces A4 with no bottom margin and exports to a file, while
 * per-page handlers fill page-number cells and can skip one band.
 */
namespace ZallaDor.Reports.T2LReport
{
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using System;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    public partial class T2LFullReport : XtraReport
    {
        public T2LReportModel Model
        {
            get
            {
                // Yields null when the binding source holds nothing or holds something other than
                // a T2LReportModel, which is why Show and PrintPDF check Model first.
                return T2LFullReportBindingSource.DataSource as T2LReportModel;
            }
            set
            {
                T2LFullReportBindingSource.DataSource = value;
                this.ExportOptions.Pdf.DocumentOptions.Title = this.ExportOptions.Pdf.DocumentOptions.Title = string.Format("JSD {0}", value.ExportFileName);
            }
        }

        public ReportPrintTool PrintTool
        {
            get
            {
                // Created lazily on first use and then reused, so each Show call on the same
                // report reuses one tool.
                if (_PrintTool == null)
                {
                    _PrintTool = new ReportPrintTool(this);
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
        public bool WasPrinted { get; set; }

        public T2LFullReport()
        {
            InitializeComponent();
            this.SetPrintingOptions();
            this.PrepareReport();
        }

        public T2LFullReport(string xmlData)
            : this()
        {
            Model = new T2LReportModel(xmlData, false);
        }

        public T2LFullReport(T2LReportModel model)
            : this()
        {
            Model = model;
        }
     
        public void PrintPDF(string fileName)
        {
            // With no model, nothing is exported and no file is written.
            if (Model == null)
            {
                return;
            }
            ((XRControl)Report).Name = "T2L";
            // Replaces the title set by the Model setter with the report name.
            ExportOptions.Pdf.DocumentOptions.Title = ((XRControl)Report).Name;
            ExportOptions.Pdf.DocumentOptions.Subject = string.Format("Vývoz {0}", Model.ExportFileName);
            this.PaperKind = PaperKind.A4;
            this.Margins.Bottom = 0;
            this.PrintingSystem.ShowPrintStatusDialog = false;
            this.PrintingSystem.ShowMarginsWarning = false;

            using (ReportPrintTool printTool = new ReportPrintTool(this))
            {
                // Builds the document only when no pages exist yet, so pages that were already
                // generated are exported as they are.
                if (this.Pages.Last == null)
                {
                    ((ILink)printTool.Report).CreateDocument(false);
                }
                printTool.PrintingSystem.ExportToPdf(fileName);
            }
        }

        public void Show(PrintSettings settings)
        {
            if (Model == null)
            {
                return;
            }

            this.PrintSettings = settings;
            if (this.PrintSettings != null)
            {
                // Each stored margin is divided by 10 and multiplied by 25.4, an overall factor of
                // 2.54 that turns hundredths of an inch into tenths of a millimetre; for example,
                // 100 becomes 254.
                this.Margins = new Margins((int)Math.Round((((this.PrintSettings.ReportMargins.Left / 10d) * 25.4))),
                               (int)Math.Round((((this.PrintSettings.ReportMargins.Right / 10d) * 25.4))),
                               (int)Math.Round((((this.PrintSettings.ReportMargins.Top / 10d) * 25.4))),
                               (int)Math.Round((((this.PrintSettings.ReportMargins.Bottom / 10d) * 25.4))));

                // The page settings receive the stored margins unscaled, unlike Margins above.
                this.PrintingSystem.PageSettings.Assign(this.PrintSettings.ReportMargins, this.PrintSettings.ReportPaperKind, this.PrintSettings.ReportLandscape);

                if (this.PrintSettings.ReportPrinterSettings != null)
                {
                    this.ReportPrinterSettings = this.PrintSettings.ReportPrinterSettings;
                }
            }

            ((XRControl)Report).Name = "T2L";
            ExportOptions.Pdf.DocumentOptions.Title = ((XRControl)Report).Name;
            ExportOptions.Pdf.DocumentOptions.Subject = string.Format("T2L {0}", Model.ExportFileName);
            // Attached only for the lifetime of the modal preview, so that only prints started
            // from this dialog mark the report as dirty.
            PrintingSystem.StartPrint += PrintingSystem_StartPrint;
            this.PrintTool.ShowRibbonPreviewDialog();
            this.PrintingSystem.StartPrint -= PrintingSystem_StartPrint;

            // _IsDirty is true only if StartPrint ran. In that case the caller reads the settings
            // that were actually used from PrintSettings; null means nothing was printed.
            if (_IsDirty)
            {
                this.PrintSettings = new PrintSettings()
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

        private void PrepareReport()
        {
        }

        private void PrintingSystem_StartPrint(object sender, PrintDocumentEventArgs e)
        {
            this._IsDirty = true;
            // Hooks BeginPrint so that the printer the user finally chose is captured once
            // printing begins.
            e.PrintDocument.BeginPrint += PrintDocument_BeginPrint;
            if (this.ReportPrinterSettings != null)
            {
                // The saved printer name and copy count are applied only if a printer with that
                // name is still installed; otherwise the document keeps its own printer settings.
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

        private void PrintDocument_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            PrintDocument document = sender as PrintDocument;
            // Overwrites the stored printer settings with the document's, and Show later copies
            // these into the rebuilt PrintSettings.
            this.ReportPrinterSettings = document.PrinterSettings;
        }

        private void T2LFullReport_PrintProgress(object sender, PrintProgressEventArgs e)
        {
            // Set on any progress event.
            WasPrinted = true;
        }

        private void xrBarCode1_BeforePrint(object sender, PrintEventArgs e)
        {

        }

        private void xrTableCell418_BeforePrint(object sender, PrintEventArgs e)
        {

        }

        private void T2LFullReportBindingSource_CurrentChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the page count minus one; a five-page document shows 4.
        /// </summary>
        private void xrTableCell84_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            ((XRTableCell)sender).Text = string.Format("{0}", e.PageCount - 1);
        }

        /// <summary>
        /// Pairs the page index with the count minus one, so the third of five pages reads "2 / 4".
        /// </summary>
        private void xrTableCell280_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            ((XRTableCell)sender).Text = string.Format("{0} / {1}", e.PageIndex, e.PageCount - 1);
        }

        private void PageHeader_BeforePrint(object sender, PrintEventArgs e)
        {

        }

        private void LoznyList_BeforePrint(object sender, PrintEventArgs e)
        {
            // Skips this band when the model has fewer than two items.
            e.Cancel = Model.Items.Count < 2;
        }


        protected override void Dispose(bool disposing)
        {
            // Frees the designer-created components before the base report cleans up.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

    }
}
