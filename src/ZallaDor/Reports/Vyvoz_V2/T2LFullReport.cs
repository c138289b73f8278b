/*
 * Builds and outputs a DevExpress report from a VDDReportModel, either exported straight to a PDF
 * file or shown in a ribbon print preview. Show applies saved page and printer settings before the
 * preview opens. While the preview is open, print event handlers record the printer the user
 * actually chose. After the preview closes, Show leaves those choices in PrintSettings for the
 * caller to store. Band and cell event handlers change the output while it is being generated:
 * they write page numbers, skip the LoznyList band for small models and, with PrintOnEmptyForm,
 * turn selected lines, text and borders white.
 */
#region using

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Drawing;
using System.Drawing.Printing;

#endregion using

namespace ZallaDor.Reports.Vyvoz_V2
{
    public partial class T2LFullReport : XtraReport
    {
        #region T2LFullReport()

        /// <summary>
        /// Builds the designer layout, then runs SetPrintingOptions and PrepareReport; the other
        /// constructors chain to this one.
        /// </summary>
        public T2LFullReport()
        {
            InitializeComponent();

            SetPrintingOptions();

            PrepareReport();
        }

        #endregion T2LFullReport()

        #region T2LFullReport(ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz data, bool printOnEmptyForm)

        /// <summary>
        /// PrintOnEmptyForm has only a getter, so a constructor is the only place to set it. The
        /// model is built from the data with fixed remaining arguments. SetPrintingOptions runs
        /// again here because Model has been assigned since the chained constructor ran it.
        /// </summary>
        public T2LFullReport(ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz data, bool printOnEmptyForm) : this()
        {
            PrintOnEmptyForm = printOnEmptyForm;
            Model = new VDDReportModel(data, -1, "", "", "", false, null, false, false);

            SetPrintingOptions();
        }

        #endregion T2LFullReport(ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz data, bool printOnEmptyForm)

        #region T2LFullReport(VDDReportModel model)

        /// <summary>
        /// PrintOnEmptyForm stays false with this constructor.
        /// </summary>
        public T2LFullReport(VDDReportModel model) : this()
        {
            Model = model;

            SetPrintingOptions();
        }

        #endregion T2LFullReport(VDDReportModel model)

        #region PrintOnEmptyForm

        public bool PrintOnEmptyForm { get; }

        #endregion PrintOnEmptyForm

        #region public Model

        /// <summary>
        /// The model is kept only as the binding source's DataSource, so the report's data bindings
        /// and this property always refer to the same object. The getter returns null if something
        /// else was assigned there.
        /// </summary>
        public VDDReportModel Model
        {
            get => VDDReportBindingSource.DataSource as VDDReportModel;
            set
            {
                VDDReportBindingSource.DataSource = value;
                // This title is replaced with Report.Name when PrintPDF or Show runs.
                ExportOptions.Pdf.DocumentOptions.Title = $"T2L {value.ExportFileName}";
            }
        }

        #endregion public Model

        #region PrintPDF(string fileName)

        /// <summary>
        /// Does nothing while there is no model. Otherwise it forces A4 paper and a zero bottom
        /// margin, and turns off the status and margin dialogs so the export runs without prompts.
        /// </summary>
        public void PrintPDF(string fileName)
        {
            if (Model == null)
                return;

            Report.Name = "T2L";
            ExportOptions.Pdf.DocumentOptions.Title = Report.Name;
            ExportOptions.Pdf.DocumentOptions.Subject = $"Vývoz {Model.ExportFileName}";

            PaperKind = PaperKind.A4;
            Margins.Bottom = 0;
            PrintingSystem.ShowPrintStatusDialog = false;
            PrintingSystem.ShowMarginsWarning = false;

            using (ReportPrintTool printTool = new ReportPrintTool(this))
            {
                // If Pages.Last is null, no document has been built yet. It is then created
                // synchronously, so the export below has pages to write.
                if (Pages.Last == null)
                    ((ILink)printTool.Report).CreateDocument(false);
                printTool.PrintingSystem.ExportToPdf(fileName);
            }
        }

        #endregion PrintPDF(string fileName)

        #region public Show(PrintSettings settings)

        /// <summary>
        /// Opens the preview and, once it closes, puts its result in PrintSettings: new settings if
        /// printing started from the preview, otherwise null.
        /// </summary>
        public void Show(PrintSettings settings)
        {
            if (Model == null)
                return;

            PrintSettings = settings;
            if (PrintSettings != null)
            {
                // Each saved margin is divided by 10 and multiplied by 25.4, converting hundredths
                // of an inch to tenths of a millimetre; for example, 100 becomes 254.
                Margins = new Margins(
                    (int)Math.Round((PrintSettings.ReportMargins.Left / 10.0) * 25.4),
                    (int)Math.Round((PrintSettings.ReportMargins.Right / 10.0) * 25.4),
                    (int)Math.Round((PrintSettings.ReportMargins.Top / 10.0) * 25.4),
                    (int)Math.Round((PrintSettings.ReportMargins.Bottom / 10.0) * 25.4));

                PrintingSystem.PageSettings.Assign(
                     PrintSettings.ReportMargins,
                     PrintSettings.ReportPaperKind,
                     PrintSettings.ReportLandscape);

                if (PrintSettings.ReportPrinterSettings != null)
                    ReportPrinterSettings = PrintSettings.ReportPrinterSettings;
            }

            Report.Name = "T2L";
            ExportOptions.Pdf.DocumentOptions.Title = Report.Name;
            ExportOptions.Pdf.DocumentOptions.Subject = $"T2L {Model.ExportFileName}";

            // The handler is attached only while the modal preview is open, so only prints started
            // from this preview mark the report dirty and receive the saved printer.
            PrintingSystem.StartPrint += PrintingSystem_StartPrint;
            PrintTool.ShowRibbonPreviewDialog();
            PrintingSystem.StartPrint -= PrintingSystem_StartPrint;

            // _IsDirty is set only in PrintingSystem_StartPrint, so settings are captured only
            // after a print was started.
            if (_IsDirty)
                PrintSettings = new PrintSettings
                {
                    ReportPrinterSettings = ReportPrinterSettings,
                    ReportMargins = PrintingSystem.PageSettings.Margins,
                    ReportLandscape = PrintingSystem.PageSettings.Landscape,
                    ReportPaperKind = PrintingSystem.PageSettings.PaperKind
                };
            else
                PrintSettings = null;
        }

        #endregion public Show(PrintSettings settings)

        #region PrepareReport()

        private void PrepareReport()
        {
        }

        #endregion PrepareReport()

        #region PrintingSystem_StartPrint(object sender, PrintDocumentEventArgs e)

        /// <summary>
        /// The saved printer name and copy count are applied only if an installed printer has
        /// exactly that name. Otherwise the print document keeps its own printer.
        /// </summary>
        private void PrintingSystem_StartPrint(object sender, PrintDocumentEventArgs e)
        {
            _IsDirty = true;

            // BeginPrint fires later, after any print dialog, so it can read back the settings
            // that were finally used.
            e.PrintDocument.BeginPrint += PrintDocument_BeginPrint;

            if (ReportPrinterSettings != null)
            {
                for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
                    if (ReportPrinterSettings.PrinterName == PrinterSettings.InstalledPrinters[i])
                    {
                        e.PrintDocument.PrinterSettings.PrinterName = ReportPrinterSettings.PrinterName;
                        e.PrintDocument.PrinterSettings.Copies = ReportPrinterSettings.Copies;
                    }
            }
        }

        #endregion PrintingSystem_StartPrint(object sender, PrintDocumentEventArgs e)

        #region PrintDocument_BeginPrint(object sender, PrintEventArgs e)

        private void PrintDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            PrintDocument pd = sender as PrintDocument;

            // Stores the printer actually used; Show then copies it into the new PrintSettings.
            ReportPrinterSettings = pd.PrinterSettings;
        }

        #endregion PrintDocument_BeginPrint(object sender, PrintEventArgs e)

        #region public PrinterSettings ReportPrinterSettings { get; set; }

        public PrinterSettings ReportPrinterSettings { get; set; }

        #endregion public PrinterSettings ReportPrinterSettings { get; set; }

        #region public PrintSettings PrintSettings { get; set; }

        public PrintSettings PrintSettings { get; set; }

        #endregion public PrintSettings PrintSettings { get; set; }

        #region public ReportPrintTool PrintTool

        /// <summary>
        /// Created on first use and then reused by every later Show call, unless a different tool
        /// is assigned.
        /// </summary>
        public ReportPrintTool PrintTool
        {
            get
            {
                if (_PrintTool == null)
                    _PrintTool = new ReportPrintTool(this);
                return _PrintTool;
            }
            set
            {
                _PrintTool = value;
            }
        }

        #endregion public ReportPrintTool PrintTool

        /// <summary>
        /// Set to true by the print progress handler below; nothing in this class sets it back to
        /// false.
        /// </summary>
        public bool WasPrinted { get; set; }

        #region T2LFullReport_PrintProgress(object sender, PrintProgressEventArgs e)

        private void T2LFullReport_PrintProgress(object sender, PrintProgressEventArgs e)
        {
            WasPrinted = true;
        }

        #endregion T2LFullReport_PrintProgress(object sender, PrintProgressEventArgs e)

        #region xrBarCode1_BeforePrint(object sender, PrintEventArgs e)

        private void xrBarCode1_BeforePrint(object sender, PrintEventArgs e)
        {
        }

        #endregion xrBarCode1_BeforePrint(object sender, PrintEventArgs e)

        #region xrTableCell418_BeforePrint(object sender, PrintEventArgs e)

        private void xrTableCell418_BeforePrint(object sender, PrintEventArgs e)
        {
        }

        #endregion xrTableCell418_BeforePrint(object sender, PrintEventArgs e)

        #region T2LFullReportBindingSource_CurrentChanged(object sender, EventArgs e)

        private void T2LFullReportBindingSource_CurrentChanged(object sender, EventArgs e)
        {
        }

        #endregion T2LFullReportBindingSource_CurrentChanged(object sender, EventArgs e)

        #region xrTableCell84_PrintOnPage(object sender, PrintOnPageEventArgs e)

        /// <summary>
        /// Shows the page count minus one; for example, a 4-page document shows 3.
        /// </summary>
        private void xrTableCell84_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            (sender as XRTableCell).Text = $"{(e.PageCount - 1)}";
        }

        #endregion xrTableCell84_PrintOnPage(object sender, PrintOnPageEventArgs e)

        #region xrTableCell280_PrintOnPage(object sender, PrintOnPageEventArgs e)

        /// <summary>
        /// PageIndex starts at zero and the total is the page count minus one, so page index 2 of 4
        /// pages shows "2 / 3".
        /// </summary>
        private void xrTableCell280_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            (sender as XRTableCell).Text = $"{e.PageIndex} / {(e.PageCount - 1)}";
        }

        #endregion xrTableCell280_PrintOnPage(object sender, PrintOnPageEventArgs e)

        #region LoznyList_BeforePrint(object sender, PrintEventArgs e)

        /// <summary>
        /// The band is skipped when PocetPolozek is below 2; for example, with 1 or 0 it does not
        /// print.
        /// </summary>
        private void LoznyList_BeforePrint(object sender, PrintEventArgs e)
        {
            e.Cancel = Model.PocetPolozek < 2;
        }

        #endregion LoznyList_BeforePrint(object sender, PrintEventArgs e)

        #region xrTable1_BeforePrint(object sender, PrintEventArgs e)

        /// <summary>
        /// With PrintOnEmptyForm, every cell's text and the table borders turn white. This hides
        /// them on white paper while leaving the table's size and position unchanged.
        /// </summary>
        private void xrTable1_BeforePrint(object sender, PrintEventArgs e)
        {
            if (PrintOnEmptyForm)
            {
                XRTable table = sender as XRTable;
                if (table != null)
                {
                    foreach (XRTableRow row in table.Rows)
                        foreach (XRTableCell cell in row.Cells)
                            cell.ForeColor = Color.White;
                }

                table.BorderColor = Color.White;
            }
        }

        #endregion xrTable1_BeforePrint(object sender, PrintEventArgs e)

        #region ReportHeader_BeforePrint(object sender, PrintEventArgs e)

        /// <summary>
        /// With PrintOnEmptyForm, these header lines, cells and labels print white for the same
        /// reason, so they keep their space but don't show.
        /// </summary>
        private void ReportHeader_BeforePrint(object sender, PrintEventArgs e)
        {
            if (PrintOnEmptyForm)
            {
                xrLine1.ForeColor = Color.White;
                xrLine2.ForeColor = Color.White;
                xrLine3.ForeColor = Color.White;
                xrTableCell331.ForeColor = Color.White;
                xrTableCell307.ForeColor = Color.White;
                xrLabel1.ForeColor = Color.White;
                xrLabel2.ForeColor = Color.White;
            }
        }

        #endregion ReportHeader_BeforePrint(object sender, PrintEventArgs e)

        #region Dispose(bool disposing)

        /// <summary>
        /// Frees the components container created by the designer code, then lets the base report
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose(bool disposing)
    }
}
