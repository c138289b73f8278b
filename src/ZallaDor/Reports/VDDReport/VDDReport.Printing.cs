/*
 * Binds a VDD model to the report, previews it through a print tool, exports it to PDF and carries
 * printer settings from one print run to the next. Show applies saved margins and a saved printer,
 * can add a watermark, and hooks StartPrint while the preview is open. That hook picks the saved
 * printer and records whichever printer was really used. Afterwards Show keeps either a fresh
 * PrintSettings or null. BeforePrint handlers hide bands, barcodes and stamp cells from model
 * data, so Model must be set before PrintTool, Show or any band handler runs.
 */
#region using

using DevExpress.XtraReports.UI;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Xml.XPath;
using System.Windows.Forms;
using ReportVDD = ZallaDor.Reports.VDDReport.VDDReportModel;
using ZallaDor.Reports;
using System.Drawing.Imaging;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using Bitmap = System.Drawing.Bitmap;
using Font = System.Drawing.Font;
using Color = System.Drawing.Color;

#endregion using

namespace ZallaDor.Reports.VDDReport
{
    public partial class VDDReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Set to true at the start of each document build by the handler added in PrepareReport,
        /// and cleared by the first page footer that prints.
        /// </summary>
        private bool printFooter = true;
        public VDDReportModel Model
        {
            get 
            { 
                // Yields null when the binding source holds no model or holds another type;
                // PrintPDF and Show then return without doing anything.
                return VDDReportBindingSource.DataSource as VDDReportModel; 
            }
            set 
            {
                VDDReportBindingSource.DataSource = value;
                // Value must not be null, because its ExportFileName makes the PDF title: an
                // ExportFileName of "123" gives "VDD 123".
                ExportOptions.Pdf.DocumentOptions.Title = string.Format("VDD {0}", value.ExportFileName);
            }
        }

        public ReportPrintTool PrintTool
        {
            get
            {
                // Created on first access and then reused, so Model must be set by then; the
                // report name is taken from the model just before the tool is built, and the
                // setter replaces the cached tool.
                if (_PrintTool == null)
                {
                    this.Report.Name = string.Format("VDD {0}", Model.ExportFileName);
                    _PrintTool = new ReportPrintTool(this);
                }
                return _PrintTool;
            }
            set { _PrintTool = value; }
        }

        /// <summary>
        /// Taken from PrintSettings in Show, then overwritten by PrintDocument_BeginPrint with the
        /// settings of the printer actually used.
        /// </summary>
        public System.Drawing.Printing.PrinterSettings ReportPrinterSettings { get; set; }
        public PrintSettings PrintSettings {get;set;}
        public string State { get; set; }

        public VDDReport()
        {
            InitializeComponent();
            PrepareReport();
        }

        public VDDReport(string xmlData,int stampSetting, string stampCUDescription, string par29, string headerCUDescription, string datumVystupu=null):this()
        {
            // The sixth model argument is always false here; the other values are passed through
            // unchanged.
            Model = new VDDReportModel(xmlData, stampSetting, stampCUDescription, par29, headerCUDescription,false,datumVystupu);
            SetPrintingOptions();
        }
        public VDDReport(VDDReportModel model)
            : this()
        {
            Model = model;
            SetPrintingOptions();
        }

        private bool PrintAllTypes { get; set; }

        public void PrintPDF(string fileName)
        {
            if(Model == null)
                return;
            // Forces A4 with no bottom margin and turns off the status and margin dialogs, so
            // export needs no user input.
            PaperKind = PaperKind.A4;

            Margins.Bottom = 0;
            PrintingSystem.ShowPrintStatusDialog = false;
            PrintingSystem.ShowMarginsWarning = false;
            using (ReportPrintTool tool = new ReportPrintTool(this))
            {
                // No last page means the document has not been built yet; it is built in the
                // foreground so the export has pages to write.
                if (Pages.Last == null)
                    tool.Report.CreateDocument(false);
                tool.PrintingSystem.ExportToPdf(fileName);
            }
        }

        public void Show(PrintSettings settings, string watermark = "")
        {
            ZallaDor.Common.Log.Write("VDDReport.Show: Příprava reportu");
            if (Model == null)
                return;
            try
            {
                PrintSettings = settings;
                if (PrintSettings != null)
                {

                    // Each saved margin is divided by 10 and multiplied by 25.4, then rounded: a
                    // left value of 100 becomes 254.
                    Margins = new Margins((int)Math.Round(this.PrintSettings.ReportMargins.Left / 10d * 25.4), (int)Math.Round(this.PrintSettings.ReportMargins.Right / 10d * 25.4), (int)Math.Round(this.PrintSettings.ReportMargins.Top / 10d * 25.4), (int)Math.Round(this.PrintSettings.ReportMargins.Bottom / 10d * 25.4));
                    if (PrintSettings.ReportPrinterSettings != null)
                        ReportPrinterSettings = PrintSettings.ReportPrinterSettings;
                }
                // The watermark defaults to an empty string, which adds no watermark; callers must
                // not pass null, because Length is read.
                if (watermark.Length>0)
                {
                    DevExpress.XtraPrinting.Drawing.Watermark watermarkPrint = new Watermark();
                    watermarkPrint.Text = watermark;
                    watermarkPrint.TextDirection = DevExpress.XtraPrinting.Drawing.DirectionMode.ForwardDiagonal;
                    watermarkPrint.Font = new Font(watermarkPrint.Font.FontFamily, 80);
                    watermarkPrint.ForeColor = System.Drawing.Color.Gray;
                    watermarkPrint.TextTransparency = 150;
                    watermarkPrint.ShowBehind = false;
                    watermarkPrint.PageRange = "";
                    PrintingSystem.Watermark.CopyFrom(watermarkPrint);
                }
                // Attached only while the modal preview is open, so only prints started from that
                // preview take the saved printer; it is removed again after the dialog closes.
                PrintingSystem.StartPrint += new PrintDocumentEventHandler(PrintingSystem_StartPrint);
                PrintTool.ShowRibbonPreviewDialog();
                PrintingSystem.StartPrint -= new PrintDocumentEventHandler(PrintingSystem_StartPrint);
                // _IsDirty is set by the StartPrint handler, so a print from the preview yields
                // new settings built from the printer used and the page setup, while no print
                // leaves null, meaning nothing to store.
                if (_IsDirty)
                {
                    this.PrintSettings = new PrintSettings()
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
            catch (Exception ex)
            {
                // Logs the full exception text before the exception is rethrown to the caller.
                ZallaDor.Common.Log.Write("DovozFullReport.Show: Při vytváření VDD reportu došlo k následující chybě: " + ex.ToString());
                throw ex;
            }
        }
        private void PrepareReport()
        {
            // Resets the footer flag each time the report starts a build, so every new document
            // shows its footer again.
            this.BeforePrint += (s, e) => printFooter = true;
        }
        void PrintingSystem_StartPrint(object sender, PrintDocumentEventArgs e)
        {
            _IsDirty = true;
            // BeginPrint fires after the print dialog, so the handler sees the printer settings
            // the user finally chose.
            e.PrintDocument.BeginPrint += new PrintEventHandler(PrintDocument_BeginPrint);
            if (ReportPrinterSettings != null)
            {
                // The saved name and copy count are applied only if the name matches an installed
                // printer; otherwise the print document keeps its own defaults.
                for (int i = 0; i < System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count; i++)
                {
                    if (ReportPrinterSettings.PrinterName == System.Drawing.Printing.PrinterSettings.InstalledPrinters[i])
                    {
                        e.PrintDocument.PrinterSettings.PrinterName = ReportPrinterSettings.PrinterName;
                        e.PrintDocument.PrinterSettings.Copies = ReportPrinterSettings.Copies;
                    }
                }
            }
        }

        private void PrintDocument_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            PrintDocument myPrintDocument = sender as PrintDocument;
            // Stored so that Show can put these settings into the PrintSettings it builds after
            // the preview closes.
            ReportPrinterSettings = myPrintDocument.PrinterSettings;
        }

        /// <summary>
        /// Fills the cell with the total page count of the built document.
        /// </summary>
        private void xrTableCell82_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            (sender as XRTableCell).Text = string.Format("{0}", e.PageCount);
        }

        /// <summary>
        /// PageIndex starts at zero, so the first page shows "1".
        /// </summary>
        private void xrTableCell203_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            (sender as XRTableCell).Text = string.Format("{0}",e.PageIndex+1);
        }

        private void xrTableCell200_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            (sender as XRTableCell).Text = string.Format("{0}",e.PageCount);
        }

        private void xrTable15_PrintOnPage_1(object sender, PrintOnPageEventArgs e)
        {
        }

        private void PageFooter_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Only the first footer printed in each document build appears; the flag is set back
            // when the report starts building.
            e.Cancel = !printFooter;
            printFooter = false;
        }

        private void PageHeader_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The page header, detail band and group footer are all skipped when the model has no
            // detail rows.
            e.Cancel = Model.Detail.Count == 0;
        }

        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            e.Cancel = Model.Detail.Count == 0;
        }

        private void GroupFooter1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            e.Cancel = Model.Detail.Count == 0;
        }

        private void xrBarCode1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Both barcodes are skipped when Header.Par0 is null or empty.
            e.Cancel = string.IsNullOrEmpty(Model.Header.Par0);
        }

        private void xrBarCode2_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            e.Cancel = string.IsNullOrEmpty(Model.Header.Par0);

        }

        private void xrTableRazitko_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The stamp table prints only when the model asks for a stamp.
            e.Cancel = !Model.PrintStamp;
        }

        private void xrTableCell280_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Prints only for StampType 2 or higher; values 0 and 1 hide it.
            e.Cancel = Model.StampType < 2;
        }
        private void xrTableCell237_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Hidden for StampType 0 and 2, shown for 1, 3 and any other value.
            e.Cancel = Model.StampType == 0 || Model.StampType == 2;
        }

        private void xrTableCell96_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }

        private void xrTableCell84_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            var cell = sender as XRTableCell;
            // The cell's text is cleared unless the model is IsZJP; otherwise its designed text
            // stays.
            if(!Model.IsZJP)
                cell.Text = "";
        }

        private void XrTableCell11_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            var cell = sender as XRTableCell;
            // For IsEXS models the caption is changed; in all other cases the designed text is
            // kept.
            if (Model.IsEXS)
                cell.Text = "Datum výstupu";
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container can be null, so it is disposed only when present and only
            // on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
