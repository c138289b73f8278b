/*
 * Binds a report model to the report, sets A4 printing with a zero bottom margin and no status or
 * margin-warning dialogs, and then either exports to PDF or opens a ribbon preview. Both output
 * paths build the main document and, when the model has detail pages, append the pages of a
 * separate detail report. Model must be assigned before output, because PrintPDF and Show return
 * without doing anything when it is null. Header cells are filled in BeforePrint handlers from the
 * first page's header, and WasPrinted records whether printing started from the preview.
 */
using DevExpress.XtraReports.UI;
using DovozZNHReport.Models;
using ZallaDor.Common;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using System;
using System.Windows.Forms;

namespace DovozZNHReport
{
    public partial class DDovozZNHJSDReport : DevExpress.XtraReports.UI.XtraReport
    {
        public DDovozZNHJSDReportModel Model
        {
            get { return DDovozZNHJSDReportBindingSource.DataSource as DDovozZNHJSDReportModel; }
            set 
            {
                DDovozZNHJSDReportBindingSource.DataSource = value;
                // The PDF title is "ZNH " followed by the model's ExportFileName, so it changes on
                // each assignment.
                this.ExportOptions.Pdf.DocumentOptions.Title = string.Format("ZNH {0}", value.ExportFileName);
            }
        }


        public ReportPrintTool PrintTool
        {
            get
            {
                // Created lazily and then cached, so the report name is set only from the Model
                // present at first access; assigning another Model later does not rename it.
                if (_PrintTool == null)
                {
                    if (Model != null && Model.Pages != null && Model.Pages.Count > 0 && Model.Pages[0].Header != null)
                    {
                        // Předání čísla EORI a MRN do nastavení výchozího tisku
                        this.Report.Name = string.Format("{0}_{1}_ZNH", Model.Pages[0].Header.Par8EORI, Model.Pages[0].Header.Par0);
                    }
                    _PrintTool = new ReportPrintTool(this);
                }

                return _PrintTool;
            }
            set
            {
                _PrintTool = value;
            }
        }

        public System.Drawing.Printing.PrinterSettings ReportPrinterSettings { get; set; } = null;
        public bool WasPrinted { get; set; } = false;

        public DDovozZNHJSDReport()
        {
            try
            {
                InitializeComponent();
                // Runs after InitializeComponent because it hooks events on controls created
                // there.
                PrepareReport();
            }
            catch (Exception exc)
            {
                Log.Write("DDovozZNHJSDReport: Při vytváření reportu došlo k následující chybě: " + exc.ToString());
                // The error is logged and rethrown, so callers still see the failure.
                throw;
            }
        }

        /// <summary>
        /// Chains to the parameterless constructor so the controls exist before Model is assigned,
        /// and the watermark is applied after the model because it reads Model.Watermark.
        /// </summary>
        public DDovozZNHJSDReport(DDovozZNH ddovozZNH, string watermark = null, string par28Info = null, bool hidePar28ForGenius = false) : this()
        {
            this.Model = new DDovozZNHJSDReportModel(ddovozZNH, watermark, par28Info, hidePar28ForGenius);
            ApplyWatermark();
            SetPrintingOptions();
        }

        public DDovozZNHJSDReport(DDovozZNHJSDReportModel model) : this()
        {
            // Unlike the other overload, no watermark is applied here, even if the model carries
            // one.
            this.Model = model;
            SetPrintingOptions();
        }

        public void PrintPDF(string fileName)
        {
            if (Model == null) return;

            // Repeats the printing options so a report whose Model was assigned after the
            // parameterless constructor still exports with them.
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Margins.Bottom = 0;
            this.PrintingSystem.ShowPrintStatusDialog = false;
            this.PrintingSystem.ShowMarginsWarning = false;

            using (DevExpress.XtraReports.UI.ReportPrintTool printTool =
                        new DevExpress.XtraReports.UI.ReportPrintTool(this))
            {
                // Check whether the report's pages have already been created.
                if (this.Pages.Last == null) // If not...
                    PrepareReportWithDetails(); // ...generate the document with its detail pages.

                // Export the document to PDF.
                printTool.PrintingSystem.ExportToPdf(fileName);
            }
        }

        public void Show(string documentState, string cuDovozCity)
        {
            if (Model == null) return;

            try
            {
                // Rebuilds the document, including detail pages, on every call.
                PrepareReportWithDetails();

                // The handler is attached only while the dialog is open, so WasPrinted reflects
                // printing started from this preview, and it is removed so repeated calls do not
                // stack handlers.
                this.PrintingSystem.StartPrint += PrintingSystem_StartPrint;
                PrintTool.ShowRibbonPreviewDialog();   // Zobrazené nabídky v sekci tisku není možné modifikovat pomocí kódu
                this.PrintingSystem.StartPrint -= PrintingSystem_StartPrint;
            }
            catch (Exception exc)
            {
                Log.Write("DDovozZNHJSDReport.Show: Při vytváření reportu došlo k následující chybě: " + exc.ToString());
                throw;
            }
        }

        private void ApplyWatermark()
        {
            string currentWatermark = Model?.Watermark;
            if (string.IsNullOrEmpty(currentWatermark)) return;

            this.Watermark.Text = currentWatermark;
            this.Watermark.TextDirection = DevExpress.XtraPrinting.Drawing.DirectionMode.ForwardDiagonal;
            this.Watermark.Font = new System.Drawing.Font("Tahoma", 48f, System.Drawing.FontStyle.Bold);
            // Alpha 60 of 255 gives a translucent red behind the content.
            this.Watermark.ForeColor = System.Drawing.Color.FromArgb(60, System.Drawing.Color.Red);
            this.Watermark.ShowBehind = true;
        }

        private void PrepareReportWithDetails()
        {

            // The main pages are generated first so the detail pages are appended after them.
            this.CreateDocument();

            if (Model.DetailPages.Count > 0)
            {
                // Přidání detailního reportu k hlavnímu
                DDovozZNHJSDDetailReport detailReport = new DDovozZNHJSDDetailReport(this.Model);
                detailReport.CreateDocument();
                this.Pages.AddRange(detailReport.Pages);
                // Makes page numbers run on from the main pages through the appended detail pages.
                this.PrintingSystem.ContinuousPageNumbering = true;
            }
        }

        private void PrepareReport()
        {
            // Nastavení funkcí v hlavičce před tiskem
            xrTableCell414.BeforePrint += xrTableCell414_BeforePrint;

        }

        private DDovozZNHJSDReportHeaderModel GetHeader()
        {
            // When Model or Pages is null, the comparison against a null Count is false, so null
            // is returned.
            if (Model?.Pages?.Count > 0)
            {
                return Model.Pages[0].Header;
            }
            return null;
        }

        private void SetPrintingOptions()
        {
            // Vypnutí dialogů pro tisk
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Margins.Bottom = 0;
            this.PrintingSystem.ShowPrintStatusDialog = false;
            this.PrintingSystem.ShowMarginsWarning = false;
        }

        private void PrintingSystem_StartPrint(object sender, DevExpress.XtraPrinting.PrintDocumentEventArgs e)
        {
            // Set to true and never reset, so it stays true for later Show calls.
            WasPrinted = true;
        }

        private void DDovozZNHJSDReport_PrintProgress(object sender, DevExpress.XtraPrinting.PrintProgressEventArgs e)
        {
        }

        private void xrBarCode1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (Model?.Pages?.Count > 0)
            {
                // The barcode is suppressed for the page when Par0 is null or empty.
                e.Cancel = string.IsNullOrEmpty(Model.Pages[0].Header.Par0);
            }
        }

        private void xrTableCell414_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            var header = GetHeader();
            if (header != null)
            {
                // A null label clears the cell; with no header the cell keeps its design-time
                // text.
                xrTableCell414.Text = header.Par0Label ?? string.Empty;
            }

        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components before the base report is disposed.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
