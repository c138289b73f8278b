/*
 * Builds, previews and exports a customs-style report over a VDDReportModel that is held in the
 * report's binding source. Each constructor runs the designer initialisation first and then
 * assigns Model, so the binding source exists before data is bound. Show applies saved margins and
 * printer, adds an optional watermark and opens the ribbon preview. While the preview is open,
 * print events record the printer the user chose, and afterwards Show rebuilds PrintSettings from
 * the live page settings. The BeforePrint handlers hide bands, barcodes and stamp cells and
 * relabel cells, based on flags in the model.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraPrinting;

using ZallaDor.Common;

namespace ZallaDor.Reports.Vyvoz_V2
{
    public partial class VDDReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Reads the model back from the binding source, so it is null until a model has been
        /// assigned.
        /// </summary>
        public VDDReportModel Model
        {
            get { return this.VDDReportBindingSource.DataSource as VDDReportModel; }
            set
            {
                this.VDDReportBindingSource.DataSource = value;

                // The PDF title is taken from the new model's export file name, so each assignment
                // also renames the exported document.
                this.ExportOptions.Pdf.DocumentOptions.Title = string.Format("VDD {0}", value.ExportFileName);
            }
        }

        public ReportPrintTool PrintTool
        {
            // The tool is created lazily on first access and then reused. The report name is set
            // just before creation, so it relies on Model already being assigned.
            get
            {
                if (_PrintTool == null)
                {
                    this.Report.Name =
                                 string.Format("VDD {0}", this.Model.ExportFileName);
                    _PrintTool = new ReportPrintTool(this);
                }
                return _PrintTool;
            }
            // Assigning null forces the next get to rebuild the tool and reapply the report name.
            set { _PrintTool = value; }
        }

        /// <summary>
        /// Nastavení tiskárny, kam byl report poslán k tisku...
        /// </summary>
        public PrinterSettings ReportPrinterSettings { get; set; }

        /// <summary>
        /// Nastavení tisku ( margins a pod.)
        /// </summary>
        public PrintSettings PrintSettings { get; set; }

        public string State { get; set; }

        public VDDReport(
            ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz data,
            int stampSetting,
            string stampCUDescription,
            string par29,
            string headerCUDescription,
            string datumVystupu = null,
           bool showFirstItemOnFirstpage = true,
            bool isUPS = false
)
            : this()
        {
            // Wraps the raw export data in a fresh model and passes the optional exit date,
            // first-item flag and UPS flag straight through.
            this.Model = new VDDReportModel(data, stampSetting, stampCUDescription, par29, headerCUDescription, false,datumVystupu, showFirstItemOnFirstpage,isUPS);

            // Nastavit tisk...
            SetPrintingOptions();
        }

        public VDDReport(VDDReportModel model) : this()
        {
            this.Model = model;

            // Nastavit tisk...
            SetPrintingOptions();
        }

        private bool PrintAllTypes { get; set; }

        public bool ShowFirstItemOnFirstpage { get; }

        /// <summary>
        /// Exports straight to a file without showing a preview. Paper size and the zero bottom
        /// margin are forced on the report here and persist on this instance afterwards.
        /// </summary>
        public void PrintPDF( string fileName )
        {
            //Pokud je vynulovaný model, bylo by spuštění předčasné => Konec...
            if (this.Model == null) return;

            this.PaperKind = System.Drawing.Printing.PaperKind.A4;

            this.Margins.Bottom = 0;


            // Status and margin warning dialogs are turned off so the export runs without user
            // interaction.
            this.PrintingSystem.ShowPrintStatusDialog = false;

            this.PrintingSystem.ShowMarginsWarning = false;

            using (var tool = new DevExpress.XtraReports.UI.ReportPrintTool(this))
            {
                // Pokud report ještě neexistuje, vytvořit jej...
                if (this.Pages.Last == null)
                    tool.Report.CreateDocument(false);

                tool.PrintingSystem.ExportToPdf(fileName);
            }
        }

        /// <summary>
        /// Nastavení Reportu a následně zobrazení pdf v aplikaci pdfViewer...
        /// </summary>
        public void Show(ZallaDor.Reports.PrintSettings settings, string watermark = "")
        {
            ZallaDor.Common.Log.Write("VDDReport.Show: Příprava reportu");

            // Without a model the bindings and BeforePrint handlers have nothing to read, so the
            // call returns quietly.
            if (this.Model == null) return;

            try
            {
                this.PrintSettings = settings;

                if (this.PrintSettings != null)
                {
                    // Each stored margin is divided by 10 and multiplied by 25.4, which is a
                    // factor of 2.54. For example, 100 becomes 254, the same factor that turns
                    // hundredths of an inch into tenths of a millimetre.
                    this.Margins = new Margins(
                     (int)Math.Round(this.PrintSettings.ReportMargins.Left / 10d * 25.4)
                    , (int)Math.Round(this.PrintSettings.ReportMargins.Right / 10d * 25.4)
                    , (int)Math.Round(this.PrintSettings.ReportMargins.Top / 10d * 25.4)
                    , (int)Math.Round(this.PrintSettings.ReportMargins.Bottom / 10d * 25.4)
                    );

                    if (this.PrintSettings.ReportPrinterSettings != null)
                    {
                        // Saved printer settings are copied only when present, so an earlier
                        // capture is not overwritten with null.
                        this.ReportPrinterSettings = this.PrintSettings.ReportPrinterSettings;
                    }
                }

                // watermark
                if (watermark.Length > 0)
                {
                    Watermark wrt = new Watermark();
                    wrt.Text = watermark;
                    wrt.TextDirection = DirectionMode.ForwardDiagonal;
                    wrt.Font = new Font(wrt.Font.FontFamily, 80);
                    wrt.ForeColor = Color.Gray;
                    wrt.TextTransparency = 150;
                    wrt.ShowBehind = false;//stránka se vykreslí na pozadí

                    // An empty page range applies the watermark to every page.
                    wrt.PageRange = "";
                    PrintingSystem.Watermark.CopyFrom(wrt);
                }

                //aktuální PageSettings se načte před tiskem...
                this.PrintingSystem.StartPrint += new PrintDocumentEventHandler(PrintingSystem_StartPrint);

                PrintTool.ShowRibbonPreviewDialog();

                // Removing a newly created delegate works because delegates compare equal by
                // target and method.
                this.PrintingSystem.StartPrint -= new PrintDocumentEventHandler(PrintingSystem_StartPrint);

                // _IsDirty is set only by the StartPrint handler, so PrintSettings is filled only
                // when something was printed. Callers can then read it to store margins,
                // orientation, paper and printer. Otherwise it is cleared to null.
                if (_IsDirty)
                {
                    this.PrintSettings = new ZallaDor.Reports.PrintSettings()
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
            catch (Exception ex)
            {
                // The full exception text is written to the log before the exception is passed
                // back to the caller.
                Log.Write(
                    "DovozFullReport.Show: Při vytváření VDD reportu došlo k následující chybě: " + ex.ToString()
                 );

                throw ex;
            }
        }

        /// <summary>
        /// Inicializace reportu, aby mohlo být voláno asynchronně v Task!!!
        /// </summary>
        private void PrepareReport()
        {
        }

        private void PrintingSystem_StartPrint(object sender, PrintDocumentEventArgs e)
        {
            // Flags that a print really started, which Show checks after the preview closes.
            _IsDirty = true;

            // Subscribing to BeginPrint lets the report record the printer settings actually used
            // for this job.
            e.PrintDocument.BeginPrint += new PrintEventHandler(PrintDocument_BeginPrint);

            // The saved printer is applied only if its name matches an installed printer, together
            // with its copy count. Otherwise the dialog's own choice stays in effect.
            if (ReportPrinterSettings != null)
            {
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

        private void PrintDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            var printDocument = (sender as
                 System.Drawing.Printing.PrintDocument);

            // Stores the live PrinterSettings of the print document. Show copies it into the
            // PrintSettings it builds afterwards.
            ReportPrinterSettings = printDocument.PrinterSettings;
        }

        private void xrTableCell82_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            ((XRTableCell)sender).Text = string.Format("{0}", e.PageCount);
        }

        private void xrTableCell203_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            ((XRTableCell)sender).Text = $"{e.PageIndex + 1}";
        }

        private void xrTableCell200_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            ((XRTableCell)sender).Text = string.Format("{0}", e.PageCount);
        }
        private void xrTable15_PrintOnPage_1(object sender, PrintOnPageEventArgs e)
        {
        }

        /// <summary>
        /// This flag is set back to true at the start of each build, so the footer prints on the first
        /// BeforePrint only and is cancelled on every later one in that build.
        /// </summary>
        private bool printFooter = true;
        private void PageFooter_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // pokud není na první straně není nutné tisknout footer. Jsou tam jen hlavičky...
            e.Cancel = !printFooter; 
            // Cleared after the first BeforePrint, so every later footer instance in the same
            // build is cancelled.
            printFooter = false;
        }

        private void PageHeader_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The header, detail and group footer are all suppressed when the model has no detail
            // items.
            e.Cancel = this.Model.Detail.Count == 0;
        }

        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            e.Cancel = this.Model.Detail.Count == 0;
        }

        private void GroupFooter1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            e.Cancel = this.Model.Detail.Count == 0;
        }

        private void xrBarCode1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Both barcodes are hidden when Header.Par0 is null or empty, since it is their only
            // gate.
            e.Cancel = string.IsNullOrEmpty(this.Model.Header.Par0);
        }

        private void xrBarCode2_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            e.Cancel = string.IsNullOrEmpty(this.Model.Header.Par0);
        }

        private void xrTableRazitko_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The whole stamp table is gated by the model's PrintStamp flag.
            e.Cancel = !this.Model.PrintStamp;
        }

        private void xrTableCell280_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Shown only for StampType 2 or higher. For example, type 1 hides this cell and type 3
            // shows it.
            e.Cancel = this.Model.StampType < 2;
        }

        private void xrTableCell237_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Hidden for StampType 0 and 2. Together with cell 280 this gives: 1 shows only this
            // cell, 2 shows only cell 280, and 3 shows both.
            e.Cancel = (this.Model.StampType == 0 || this.Model.StampType == 2);
        }

        private void xrTableCell96_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }

        private void xrTableCell84_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }

        private void XrTableCell11_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            var cell = sender as XRTableCell;

            // IsEXS takes precedence over HasExitDate. When neither is true, the label keeps its
            // designer text.
            if (this.Model.IsEXS)
                cell.Text = "Datum výstupu";
            else
            {
                if (this.Model.HasExitDate)
                    cell.Text = "Datum propuštění - CZ529C";
            }
        }

        private void VDDReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Runs at the start of each report build. It resets the footer flag so the first
            // footer prints again on a rebuild, such as a refresh in the preview.
            printFooter = true;

            // Rows 77 and 85 follow the model's ShowFirstItemOnFirstPage flag on every build, so a
            // changed model is reflected on the next build.
            if (this.Model.ShowFirstItemOnFirstPage)
            {
                this.xrTableRow77.Visible = true;
                this.xrTableRow85.Visible = true;
            }
            else
            {
                this.xrTableRow77.Visible = false;
                this.xrTableRow85.Visible = false;
            }
        }

        private void xrTableCell3_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            var cell = sender as XRTableCell;

            // The label is replaced only when an exit date exists. Otherwise the designer text
            // stays.
            if (this.Model.HasExitDate)
            {
                cell.Text = "Potvrzení o výstupu z EU - CZ599C";
            }
        }

        private void xrTableCell103_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            var cell = sender as XRTableCell;

            if (this.Model.HasExitDate)
            {
                cell.Text = "Datum ukončení - CZ599C";
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, if one was created, before the base
            // report releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
