/*
 * Adds DV1Report's constructors, model binding and print flow. The string constructor hands the
 * XML to a new DV1ReportModel, which Model keeps in DV1ReportBindingSource. PrintPDF and Show work
 * like their counterparts in the certificate reports. The difference is that Show passes the
 * supplied margins only to the printing system's page settings and leaves the report's own Margins
 * as designed.
 */
using System;
using System.Drawing.Printing;

namespace ZallaDor.Reports.DV1Report
{
    // The constructors, model and printing members of DV1Report that its callers (the import modules' D.V.1 print) use
    // and the first commit's files lack, like the sibling reports' (PPDReport, DovozCVReport).
    public partial class DV1Report
    {
        private DevExpress.XtraReports.UI.ReportPrintTool _PrintTool;
        private bool _IsDirty;

        /// <summary>
        /// Builds the layout first, then forces A4 and turns off the print status dialog and the
        /// margins warning.
        /// </summary>
        public DV1Report()
        {
            InitializeComponent();
            this.PaperKind = PaperKind.A4;
            this.PrintingSystem.ShowPrintStatusDialog = false;
            this.PrintingSystem.ShowMarginsWarning = false;
        }

        /// <summary>
        /// The model is built from the XML after the layout exists, so it replaces whatever
        /// InitializeComponent left in the binding source.
        /// </summary>
        public DV1Report(string xmlData)
            : this()
        {
            Model = new DV1ReportModel(xmlData);
        }

        public DV1ReportModel Model
        {
            // Returns null unless the binding source holds a DV1ReportModel, which makes PrintPDF
            // return without writing a file.
            get { return DV1ReportBindingSource.DataSource as DV1ReportModel; }
            set { DV1ReportBindingSource.DataSource = value; }
        }

        public DevExpress.XtraReports.UI.ReportPrintTool PrintTool
        {
            // Creates the tool on first read and returns the same one afterwards.
            get { return _PrintTool ?? (_PrintTool = new DevExpress.XtraReports.UI.ReportPrintTool(this)); }
            set { _PrintTool = value; }
        }

        public PrinterSettings ReportPrinterSettings { get; set; }

        public PrintSettings PrintSettings { get; set; }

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
                // A document already built on this instance is exported without being regenerated.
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
                // Margins, paper kind and orientation reach the preview only through the printing
                // system; the report's own Margins are not changed here.
                this.PrintingSystem.PageSettings.Assign(this.PrintSettings.ReportMargins, this.PrintSettings.ReportPaperKind, this.PrintSettings.ReportLandscape);
                if (PrintSettings.ReportPrinterSettings != null)
                {
                    ReportPrinterSettings = PrintSettings.ReportPrinterSettings;
                }
            }

            // Attached only while the modal preview is open, so only prints from this dialog set
            // _IsDirty and redirect the printer.
            this.PrintingSystem.StartPrint += this.PrintingSystem_StartPrint;
            this.PrintTool.ShowRibbonPreviewDialog();
            this.PrintingSystem.StartPrint -= this.PrintingSystem_StartPrint;

            // After a print the settings are read back from the printing system, so changes made
            // in the preview carry into the next Show; otherwise the result is null.
            this.PrintSettings = _IsDirty
                ? new PrintSettings
                {
                    ReportPrinterSettings = this.ReportPrinterSettings,
                    ReportMargins = this.PrintingSystem.PageSettings.Margins,
                    ReportLandscape = this.PrintingSystem.PageSettings.Landscape,
                    ReportPaperKind = this.PrintingSystem.PageSettings.PaperKind,
                }
                : null;
        }

        void PrintingSystem_StartPrint(object sender, DevExpress.XtraPrinting.PrintDocumentEventArgs e)
        {
            _IsDirty = true;
            // Each new PrintDocument reports the settings it actually printed with, including a
            // printer picked in the print dialog.
            e.PrintDocument.BeginPrint += (s, a) => this.ReportPrinterSettings = ((PrintDocument)s).PrinterSettings;
            if (this.ReportPrinterSettings != null)
            {
                // The remembered printer is used only while it is still installed.
                for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
                {
                    // A remembered printer that is no longer installed leaves the document's
                    // default printer and copies in place.
                    if (this.ReportPrinterSettings.PrinterName == PrinterSettings.InstalledPrinters[i])
                    {
                        e.PrintDocument.PrinterSettings.PrinterName = this.ReportPrinterSettings.PrinterName;
                        e.PrintDocument.PrinterSettings.Copies = this.ReportPrinterSettings.Copies;
                    }
                }
            }
        }
    }
}
