/*
 * Builds and outputs a DevExpress report over a DovozReportModel, either as a PDF file or through
 * an interactive ribbon preview that can print. The model sits in the binding source, and printing
 * options are applied right after it is set. Before output, PrepareReportWithDetails renders the
 * header report and appends the pages of a DovozDetailFullReport built from the same model. Show
 * wires StartPrint and BeginPrint handlers around the modal preview to record the printer the user
 * chose. Afterwards it leaves PrintSettings filled with the final page and printer settings if
 * printing started, or null if it did not. The BeforePrint handlers hide or restyle controls from
 * model flags.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ZallaDor.Reports.DovozReport;
using System;
using System.Drawing.Printing;

namespace ZallaDor.Reports.DovozFullReport
{
    public partial class DovozFullReport : XtraReport
    {
        public DovozReportModel Model
        {
            // Reads the model back from the binding source; it is null if no model was set or the
            // source holds another type.
            get { return DovozFullReportBindingSource.DataSource as DovozReportModel; }
            set 
            { 
                DovozFullReportBindingSource.DataSource = value;

                // The PDF title becomes "JSD " plus the model's export file name. Because
                // ExportFileName is read here, the setter needs a non-null model.
                this.ExportOptions.Pdf.DocumentOptions.Title = this.ExportOptions.Pdf.DocumentOptions.Title = String.Format("JSD {0}", value.ExportFileName);
            } 
        }

        public DevExpress.XtraReports.UI.ReportPrintTool PrintTool
        {
            get
            {
                // Created once and cached. It needs a model with at least one page, because the
                // report name is taken from the first page header: EORI "A" and Par0 "B" give
                // "A_B_JSD".
                if (_PrintTool == null)
                {
                    this.Name = String.Format("{0}_{1}_JSD", Model.Pages[0].Header.Par8EORI, Model.Pages[0].Header.Par0);
                    _PrintTool = new ReportPrintTool(this);
                }
                return _PrintTool;
            }
            // Assigning null makes the next get build a new tool and rename the report again.
            set { _PrintTool = value; }
        }

        /// <summary>
        /// Holds the printer to preselect. Show fills it from saved settings, and BeginPrint
        /// overwrites it with the printer actually used.
        /// </summary>
        public System.Drawing.Printing.PrinterSettings ReportPrinterSettings { get; set; }

        public PrintSettings PrintSettings { get; set; }
        /// <summary>
        /// Set to true by DovozFullReport_PrintProgress.
        /// </summary>
        public bool WasPrinted { get; set; }

        public DovozFullReport()
        {
            try
            {
                InitializeComponent();
                PrepareReport();
            }
            catch (Exception e)
            {
                // The failure is logged before it is rethrown, so a report that cannot be built
                // still leaves a log entry.
                ZallaDor.Common.Log.Write("DovozFullReport: Při vytváření reportu došlo k následující chybě: " + e.ToString());
                throw e;
            }
        }

        public DovozFullReport(string xmlData, bool isPriravik, bool tisknoutVypocet, string watermark = null, string par28Info = null, bool isZNH = false)
            : this()
        {
            // The constructor chain has already run InitializeComponent before the model is built
            // from the XML and flags.
            Model = new DovozReportModel(xmlData, isPriravik, tisknoutVypocet, watermark, par28Info, isZNH);
            SetPrintingOptions();
        }

        public DovozFullReport(DovozReportModel model)
            : this()
        {
            Model = model;
            SetPrintingOptions();
        }

        /// <summary>
        /// Vytvoří PDF soubor reportu
        /// </summary>
        /// <param name="fileName">Plný název nového souboru</param>
        public void PrintPDF(string fileName)
        {
            // Without a model, no file is written and nothing signals it.
            if (Model == null)
            {
                return;
            }

            // A4 paper, no bottom margin and no status or margin dialogs apply to PDF export
            // whatever settings an earlier Show used.
            PaperKind = PaperKind.A4;

            this.Margins.Bottom = 0;
            PrintingSystem.ShowPrintStatusDialog = false;
            PrintingSystem.ShowMarginsWarning = false;

            using (ReportPrintTool printTool = new ReportPrintTool(this))
            {
                // The document is rendered only if it has no pages yet. A document already built
                // by Show is exported as it stands, detail pages included.
                if (Pages.Last == null)
                    PrepareReportWithDetails();
                ((PrintToolBase)printTool).PrintingSystem.ExportToPdf(fileName);
            }
        }

        private void PrepareReportWithDetails()
        {
            // The header report is rendered first, so the detail pages appended below come after
            // it.
            CreateDocument();

            // The "model" slot prints the Pages collection object, and the "report" slot prints
            // the detail page count plus one. With 3 detail pages, it logs 4.
            ZallaDor.Common.Log.Write(String.Format("DovozFullReport.Show.PrepareReportWithDetails: Počet stránkek - model: {0}, report: {1}).", this.Pages, Model.DetailPages.Count + 1));

            ZallaDor.Common.Log.Write(String.Format("DovozFullReport.Show.PrepareReportWithDetails: Počet položkových stránek: {0}", Model.DetailPages.Count));

            if (Model.DetailPages.Count > 0)
            {
                // The detail report gets the same model instance and renders on its own before its
                // pages are moved in.
                DovozDetailFullReport report = new DovozDetailFullReport(Model);
                report.CreateDocument();

                ZallaDor.Common.Log.Write("DovozFullReport.Show.PrepareReportWithDetails: Report detailu vytvořen");

                Pages.AddRange(report.Pages);

                // Without this, the appended detail pages would restart their numbering instead of
                // continuing from the header pages.
                PrintingSystem.ContinuousPageNumbering = true;

                ZallaDor.Common.Log.Write("DovozFullReport.Show.PrepareReportWithDetails: Report detailu přidán k hlavičkovému reportu");

                ZallaDor.Common.Log.Write(String.Format("DovozFullReport.Show.PrepareReportWithDetails: Počet stránkek - model: {0}, report: {1}).", this.Pages, Model.DetailPages.Count + 1));
            }
        }

        public void Show(PrintSettings settings)
        {
            ZallaDor.Common.Log.Write("DovozFullReport.Show: Příprava reportu");

            // Without a model, no preview opens and PrintSettings keeps its previous value.
            if (Model == null)
            {
                return;
            }

            try
            {
                // nastaví parametry reportu
                this.PrintSettings = settings;
                if (this.PrintSettings != null)
                {
                    // nastaví okraje reportu
                    this.Margins = new System.Drawing.Printing.Margins(
                        (int)Math.Round(this.PrintSettings.ReportMargins.Left / 10d * 25.4d),
                        (int)Math.Round(this.PrintSettings.ReportMargins.Right / 10d * 25.4d),
                        (int)Math.Round(this.PrintSettings.ReportMargins.Top / 10d * 25.4d),
                        (int)Math.Round(this.PrintSettings.ReportMargins.Bottom / 10d * 25.4d)
                    );

                    // nastaví okraje do PrintingSystem
                    this.PrintingSystem.PageSettings.Assign(
                        this.PrintSettings.ReportMargins,
                        this.PrintSettings.ReportPaperKind,
                        this.PrintSettings.ReportLandscape);


                    if (this.PrintSettings.ReportPrinterSettings != null)
                    {
                        ReportPrinterSettings = this.PrintSettings.ReportPrinterSettings;
                    }
                }

                // Runs every time Show is called, so the document is rebuilt and the detail pages
                // appended again.
                PrepareReportWithDetails();

                ZallaDor.Common.Log.Write(String.Format("DovozFullReport.Show: Nastavování vlastností reportu (počet stránkek - model: {0}, report: {1}).", this.Pages, Model.DetailPages.Count + 1));

                // The label reads "MRN" only when the first page header has a Par0 value;
                // otherwise it is blank.
                xrTableCell414.Text = String.IsNullOrEmpty(Model.Pages[0].Header.Par0) ? "" : "MRN";
                ZallaDor.Common.Log.Write(String.Format("DovozFullReport.Show: Zobrazení dialogu tisku (počet stránkek - model: {0}, report: {1}).", this.Pages, Model.DetailPages.Count + 1));

                // The handler is attached only for the preview. The preview dialog is modal, so
                // the handler is removed once it closes. Removal with a new delegate works because
                // delegates compare by target and method.
                PrintingSystem.StartPrint += new PrintDocumentEventHandler(PrintingSystem_StartPrint);
                PrintTool.ShowRibbonPreviewDialog();
                PrintingSystem.StartPrint -= new PrintDocumentEventHandler(PrintingSystem_StartPrint);

                // _IsDirty is set by PrintingSystem_StartPrint, so this branch means printing
                // began from the preview. The settings in force at that moment are kept for the
                // caller to store.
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
                    // Null tells the caller that nothing was printed and there is nothing new to
                    // save.
                    this.PrintSettings = null;
                }
            }
            catch (Exception e)
            {
                ZallaDor.Common.Log.Write("DovozFullReport.Show: Při vytváření reportu došlo k následující chybě: " + e.ToString());
                throw e;
            }
        }

        /// <summary>
        /// Empty, so the constructor's call after InitializeComponent adds no step.
        /// </summary>
        private void PrepareReport()
        {
        }

        void PrintingSystem_StartPrint(object sender, PrintDocumentEventArgs e)
        {
            // Marks that printing started, and hooks BeginPrint so the printer actually chosen is
            // captured.
            _IsDirty = true;
            e.PrintDocument.BeginPrint += new PrintEventHandler(PrintDocument_BeginPrint);
            if (ReportPrinterSettings != null)
            {
                // The saved printer and copy count apply only if a printer of that name is
                // installed; otherwise the document keeps its default printer.
                for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
                {
                    if (ReportPrinterSettings.PrinterName == PrinterSettings.InstalledPrinters[i])
                    {
                        e.PrintDocument.PrinterSettings.PrinterName = ReportPrinterSettings.PrinterName;
                        e.PrintDocument.PrinterSettings.Copies = ReportPrinterSettings.Copies;
                    }
                }
            }
        }

        void PrintDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            PrintDocument pd = sender as PrintDocument;

            // These settings are stored so that Show, after the preview closes, saves the printer
            // the user finally used.
            ReportPrinterSettings = pd.PrinterSettings;
        }

        private void DovozFullReport_PrintProgress(object sender, PrintProgressEventArgs e)
        {
            // Any print progress counts as printed.
            WasPrinted = true;
        }

        private void xrBarCode1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Cancelling BeforePrint hides the barcode when Header2010.Par0 is null or empty.
            e.Cancel = String.IsNullOrEmpty(Model.Header2010.Par0);
        }

        private void xrTableCell418_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The cell is hidden when the Par28 data is suppressed or the first page header has no
            // Par28A value.
            e.Cancel = Model.HidePar28ForGenius || String.IsNullOrEmpty(Model.Pages[0].Header.Par28A);
        }

        private void xrTableRow168_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // This row and row 167 appear only for ZNH declarations.
            e.Cancel = !Model.IsZNH;
        }

        private void xrTableRow167_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            e.Cancel = !Model.IsZNH;
        }

        private void xrTableCell226_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Printing this cell restyles another control: for ZNH, xrTableCell34A takes
            // xrTableCell408's font for its later rendering.
            if (Model.IsZNH)
            {
                xrTableCell34A.Font = xrTableCell408.Font;
            }
        }

        private void HideForGenius(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // A shared handler: any control wired to it is hidden whenever HidePar28ForGenius is
            // true.
            e.Cancel = Model.HidePar28ForGenius;
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on explicit disposal, not during
            // finalization. The base class then releases the report itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
