/*
 * Lays out a customs assessment report ("Celní výměr") from a DovozCVReportModel and exports or
 * previews it. Every binding goes through one BindingSource: header fields fill the ReportHeader
 * table, each entry of Items fills the Detail band, and each entry of Items.ItemDetails fills the
 * nested DetailReport rows. PrintPDF writes a file without prompting the user and writes nothing
 * until a model is set. Show opens a ribbon preview, and the StartPrint and BeginPrint handlers
 * capture the printer and page settings of any print made from it. These settings are handed back
 * to the caller in PrintSettings. Two BeforePrint handlers hide the signatory caption and the
 * per-item parts, depending on the model.
 */
using ZallaDor.Doklady.Common.DovozCV;
using ZallaDor.Reference;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZallaDor.Reports.DovozCVReport
{
    public partial class DovozCVReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Builds the designer layout. The other constructors chain here, so the bands and the
        /// binding source exist before the Model setter uses them.
        /// </summary>
        public DovozCVReport()
        {
            InitializeComponent();
            SetPrintingOptions();
        }

        public DovozCVReport(string xmlData, bool tisknoutVypocet = true)
            : this()
        {
            // The model is built from the XML, and tisknoutVypocet is passed through to it
            // unchanged.
            Model = new DovozCVReportModel(xmlData, tisknoutVypocet);
        }

        /// <summary>
        /// Skips XML parsing and hands the given model straight to the Model setter, which rebinds
        /// the data source and sets the PDF title.
        /// </summary>
        public DovozCVReport(DovozCVReportModel model)
            : this()
        {
            this.Model = model;
        }

        /// <summary>
        /// Created lazily by PrintTool and used by Show. PrintPDF builds its own short-lived tool
        /// instead.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportPrintTool _PrintTool;
        /// <summary>
        /// Set to true only in PrintingSystem_StartPrint. Show reads it after the preview closes to
        /// decide whether PrintSettings is rebuilt or set to null.
        /// </summary>
        private bool _IsDirty;
        /// <summary>
        /// Container that owns DovozCVBindingSource and is disposed in Dispose.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// The as-cast gives null until a model is assigned. At design time the source holds the
        /// Type DovozCVReportModel rather than an instance, and that also reads as null.
        /// </summary>
        public DovozCVReportModel Model
        {
            get
            {
                return DovozCVBindingSource.DataSource as DovozCVReportModel;
            }
            set
            {
                // Replacing the design-time type with this instance makes the report's Items
                // member and the nested Items.ItemDetails member resolve against it.
                DovozCVBindingSource.DataSource = value;
                // The value and its Header must not be null. The PDF title becomes MRN, "-CV-",
                // EORI and a trailing space, e.g. MRN "A1" and EORI "B2" give "A1-CV-B2 ".
                ExportOptions.Pdf.DocumentOptions.Title = ExportOptions.Pdf.DocumentOptions.Title = string.Format(format: "{0}-CV-{1} ",
                              arg0: value.Header.MRN,
                              arg1: value.Header.EORI);
            }
        }

        /// <summary>
        /// A tool assigned through the setter is what Show uses. Assigning null makes the next read
        /// create a fresh tool.
        /// </summary>
        public DevExpress.XtraReports.UI.ReportPrintTool PrintTool
        {
            get
            {
                // The tool is created on first use and reused, so the preview and its page
                // settings share one instance.
                if (_PrintTool == null)
                {
                    _PrintTool = new DevExpress.XtraReports.UI.ReportPrintTool(this);
                }

                return _PrintTool;
            }
            set
            {
                _PrintTool = value;
            }
        }

        /// <summary>
        /// Filled from PrintSettings in Show and read in PrintingSystem_StartPrint to preselect the
        /// printer. PrintDocument_BeginPrint then overwrites it with the settings the print
        /// actually used.
        /// </summary>
        public PrinterSettings ReportPrinterSettings { get; set; }

        /// <summary>
        /// Input to Show and, after it returns, its output: either the captured settings after a
        /// print or null.
        /// </summary>
        public PrintSettings PrintSettings { get; set; }

        public bool WasPrinted { get; set; }

        /// <summary>
        /// tisk do PDF ( preprint )
        /// </summary>
        public void PrintPDF(String fileName)
        {
            // Without a model nothing is exported and no file is written.
            if (this.Model == null)
            {
                return;
            }

            // PDF output is always A4 with no bottom margin, whatever the preview settings were.
            PaperKind = PaperKind.A4;
            // These changes stay on the report object, so a later preview of the same instance
            // also starts from A4 and a zero bottom margin.
            Margins.Bottom = 0;

            // The status dialog and margins warning are turned off so the export runs without
            // prompting the user.
            PrintingSystem.ShowPrintStatusDialog = false;
            PrintingSystem.ShowMarginsWarning = false;

            // A separate tool is created and disposed here, so the cached PrintTool used by Show
            // is left untouched.
            using (var tool = new DevExpress.XtraReports.UI.ReportPrintTool(this))
            {
                // The document is built only if no pages exist yet, so an export after a preview
                // reuses the pages already generated.
                if (Pages.Last == null)
                {
                    tool.Report.CreateDocument(false);
                }

                tool.PrintingSystem.ExportToPdf(fileName);
            }
        }

        /// <summary>
        /// Applies remembered page and printer settings, opens the preview, then leaves in
        /// PrintSettings what the caller should remember. With a null argument, the report keeps
        /// its current margins and paper.
        /// </summary>
        public void Show(PrintSettings settings)
        {
            this.PrintSettings = settings;

            if (PrintSettings != null)
            {
                // ReportMargins are converted to the report's tenths of a millimetre by treating
                // them as hundredths of an inch, e.g. 100 / 10 * 25.4 = 254, and 39 becomes 99.06,
                // which rounds to 99.
                this.Margins = new Margins
                     (left: System.Convert.ToInt32(System.Math.Round(this.PrintSettings.ReportMargins.Left / 10d * 25.4)),
                      right: System.Convert.ToInt32(System.Math.Round(this.PrintSettings.ReportMargins.Right / 10d * 25.4)),
                      top: System.Convert.ToInt32(System.Math.Round(this.PrintSettings.ReportMargins.Top / 10d * 25.4)),
                      bottom: System.Convert.ToInt32(System.Math.Round(this.PrintSettings.ReportMargins.Bottom / 10d * 25.4)));
                // The printing system receives the margins unconverted, as Assign takes them, and
                // the band layout uses the converted values set just above.
                this.PrintingSystem.PageSettings.Assign(this.PrintSettings.ReportMargins,
                 this.PrintSettings.ReportPaperKind, this.PrintSettings.ReportLandscape);

                // A null printer entry leaves ReportPrinterSettings as it was, for example from an
                // earlier print made in this report.
                if (PrintSettings.ReportPrinterSettings != null)
                {
                    ReportPrinterSettings = PrintSettings.ReportPrinterSettings;
                }
            }

            // The handler is attached only while the modal preview is open, so only prints started
            // from this preview mark the settings as changed.
            this.PrintingSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(this.PrintingSystem_StartPrint);
            // The dialog call returns only when the preview is closed, so detaching the handler on
            // the next line ends the capture at that point.
            this.PrintTool.ShowRibbonPreviewDialog();
            // Removing with a new delegate instance works because delegates for the same method
            // and target compare equal.
            this.PrintingSystem.StartPrint -= new DevExpress.XtraPrinting.PrintDocumentEventHandler(this.PrintingSystem_StartPrint);

            // _IsDirty is set only by printing from the preview and is never cleared here. After
            // one print, every later Show returns the current page and printer settings.
            if (_IsDirty)
            {
                // Margins, orientation and paper are read from the printing system as the user
                // left them in the preview. For example, after switching to landscape there,
                // ReportLandscape is true.
                this.PrintSettings = new PrintSettings
                {
                    ReportPrinterSettings = this.ReportPrinterSettings,
                    ReportMargins = this.PrintingSystem.PageSettings.Margins,
                    ReportLandscape = this.PrintingSystem.PageSettings.Landscape,
                    ReportPaperKind = this.PrintingSystem.PageSettings.PaperKind,
                };
            }
            else
            {
                // A null PrintSettings tells the caller that nothing was printed and there is
                // nothing to remember.
                this.PrintSettings = null;
            }
        }

        /// <summary>
        /// Runs for each print started while Show keeps this handler attached.
        /// </summary>
        void PrintingSystem_StartPrint(object sender, DevExpress.XtraPrinting.PrintDocumentEventArgs e)
        {
            _IsDirty = true;
            // BeginPrint fires after the user has confirmed the print dialog, so the settings
            // captured there are the ones actually used.
            e.PrintDocument.BeginPrint += PrintDocument_BeginPrint;
            if (this.ReportPrinterSettings != null)
            {
                // The remembered printer is applied only if it is still installed. Otherwise the
                // print document keeps its default printer and copies.
                for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
                {
                    // The name comparison uses ==, so it is exact and case-sensitive. An installed
                    // printer whose name differs only in case is not selected.
                    if (this.ReportPrinterSettings.PrinterName == PrinterSettings.InstalledPrinters[i])
                    {
                        e.PrintDocument.PrinterSettings.PrinterName = this.ReportPrinterSettings.PrinterName;
                        // Copies is applied only together with a matching printer name.
                        e.PrintDocument.PrinterSettings.Copies = this.ReportPrinterSettings.Copies;
                    }
                }
            }
        }

        /// <summary>
        /// The value stored here is read by Show once the preview closes, when it builds the new
        /// PrintSettings.
        /// </summary>
        void PrintDocument_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            PrintDocument printDocument = sender as PrintDocument;
            // The printer chosen in this run is kept so the next Show can preselect it through
            // PrintSettings.
            this.ReportPrinterSettings = printDocument.PrinterSettings;
        }

        /// <summary>
        /// Attached to the "Podepisující osoba:" cell in InitializeComponent. Header is read
        /// without a check, so Model and its Header must be set before the document is built.
        /// </summary>
        private void xrTableCell14_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The "Podepisující osoba:" caption prints only when KodZastupovani is exactly "3",
            // and it is cancelled for any other value, including null.
            e.Cancel = this.Model.Header.KodZastupovani != "3";
        }

        /// <summary>
        /// With no items, the per-item heading and the Detail band are hidden, and the footer reads
        /// "Celní výměr ZNH" instead of "Celní výměr".
        /// </summary>
        private void xrTableCell24_BeforePrint(object sender, PrintEventArgs e)
        {
            (sender as DevExpress.XtraReports.UI.XRTableCell).Visible = this.Model.Items.Count > 0;
            // The header band prints before any Detail band, so switching Detail here applies to
            // every item row in the document.
            this.Detail.Visible = this.Model.Items.Count > 0;
            // For example, Items.Count 3 gives "Celní výměr", and 0 gives "Celní výměr ZNH", the
            // same text the designer assigns.
            this.FooterInfo.Text = this.Detail.Visible ? "Celní výměr" : "Celní výměr ZNH";
        }

        /// <summary>
        /// Disposing the container also disposes DovozCVBindingSource, which it owns. The base
        /// report then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Every Dpi of 254 matches ReportUnit TenthsOfAMillimeter (254 units per inch), so all
        /// sizes here are in tenths of a millimetre. For example, A4 is 2100 by 2970, and the
        /// 1593-wide header table fits the 1597 left between margins of 254 and 249.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DovozCVReport));
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            FooterInfo = new DevExpress.XtraReports.UI.XRLabel();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            HeaderRT = new DevExpress.XtraReports.UI.XRRichText();
            xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            DetailHeader = new DevExpress.XtraReports.UI.XRTableCell();
            formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            DovozCVBindingSource = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(HeaderRT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DovozCVBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable2});
            Detail.Dpi = 254F;
            Detail.HeightF = 176.5F;
            Detail.KeepTogether = true;
            Detail.KeepTogetherWithDetailReports = true;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable2
            // 
            xrTable2.Dpi = 254F;
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(148.1668F, 63.00003F);
            xrTable2.Name = "xrTable2";
            xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow17,
            xrTableRow18});
            xrTable2.SizeF = new System.Drawing.SizeF(1444.833F, 113.5F);
            // 
            // xrTableRow17
            // 
            xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell25,
            xrTableCell26,
            xrTableCell27});
            xrTableRow17.Dpi = 254F;
            xrTableRow17.Name = "xrTableRow17";
            xrTableRow17.Weight = 1D;
            // 
            // xrTableCell25
            // 
            xrTableCell25.BackColor = System.Drawing.Color.Transparent;
            xrTableCell25.Dpi = 254F;
            xrTableCell25.Name = "xrTableCell25";
            xrTableCell25.StylePriority.UseBackColor = false;
            xrTableCell25.StylePriority.UseTextAlignment = false;
            xrTableCell25.Text = "Položka číslo";
            xrTableCell25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell25.Weight = 0.4001546259928929D;
            // 
            // xrTableCell26
            // 
            xrTableCell26.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Items.CisloPolozky")});
            xrTableCell26.Dpi = 254F;
            xrTableCell26.Name = "xrTableCell26";
            xrTableCell26.StylePriority.UseTextAlignment = false;
            xrTableCell26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell26.Weight = 0.25740406727409937D;
            // 
            // xrTableCell27
            // 
            xrTableCell27.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Items.CelkemZaPolozku")});
            xrTableCell27.Dpi = 254F;
            xrTableCell27.Name = "xrTableCell27";
            xrTableCell27.StylePriority.UseTextAlignment = false;
            xrTableCell27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell27.Weight = 2.342441306733008D;
            // 
            // xrTableRow18
            // 
            xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell28,
            xrTableCell29,
            xrTableCell31,
            xrTableCell30});
            xrTableRow18.Dpi = 254F;
            xrTableRow18.Name = "xrTableRow18";
            xrTableRow18.Weight = 0.7874015748031497D;
            // 
            // xrTableCell28
            // 
            xrTableCell28.BackColor = System.Drawing.Color.Gainsboro;
            xrTableCell28.BorderColor = System.Drawing.Color.White;
            xrTableCell28.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell28.BorderWidth = 2F;
            xrTableCell28.Dpi = 254F;
            xrTableCell28.Name = "xrTableCell28";
            xrTableCell28.Padding = new DevExpress.XtraPrinting.PaddingInfo(11, 10, 0, 0, 254F);
            xrTableCell28.StylePriority.UseBackColor = false;
            xrTableCell28.StylePriority.UseBorderColor = false;
            xrTableCell28.StylePriority.UseBorders = false;
            xrTableCell28.StylePriority.UseBorderWidth = false;
            xrTableCell28.StylePriority.UsePadding = false;
            xrTableCell28.StylePriority.UseTextAlignment = false;
            xrTableCell28.Text = "Druh";
            xrTableCell28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell28.Weight = 0.32324268458923716D;
            // 
            // xrTableCell29
            // 
            xrTableCell29.BackColor = System.Drawing.Color.Gainsboro;
            xrTableCell29.BorderColor = System.Drawing.Color.White;
            xrTableCell29.Dpi = 254F;
            xrTableCell29.Name = "xrTableCell29";
            xrTableCell29.Padding = new DevExpress.XtraPrinting.PaddingInfo(11, 10, 0, 0, 254F);
            xrTableCell29.StylePriority.UseBackColor = false;
            xrTableCell29.StylePriority.UseBorderColor = false;
            xrTableCell29.StylePriority.UsePadding = false;
            xrTableCell29.StylePriority.UseTextAlignment = false;
            xrTableCell29.Text = "Základ";
            xrTableCell29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell29.Weight = 1.2383455233250458D;
            // 
            // xrTableCell31
            // 
            xrTableCell31.BackColor = System.Drawing.Color.Gainsboro;
            xrTableCell31.BorderColor = System.Drawing.Color.White;
            xrTableCell31.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            xrTableCell31.BorderWidth = 2F;
            xrTableCell31.Dpi = 254F;
            xrTableCell31.Name = "xrTableCell31";
            xrTableCell31.Padding = new DevExpress.XtraPrinting.PaddingInfo(11, 10, 0, 0, 254F);
            xrTableCell31.StylePriority.UseBackColor = false;
            xrTableCell31.StylePriority.UseBorderColor = false;
            xrTableCell31.StylePriority.UseBorders = false;
            xrTableCell31.StylePriority.UseBorderWidth = false;
            xrTableCell31.StylePriority.UsePadding = false;
            xrTableCell31.StylePriority.UseTextAlignment = false;
            xrTableCell31.Text = "Sazba";
            xrTableCell31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell31.Weight = 0.49679835589147875D;
            // 
            // xrTableCell30
            // 
            xrTableCell30.BackColor = System.Drawing.Color.Gainsboro;
            xrTableCell30.BorderColor = System.Drawing.Color.White;
            xrTableCell30.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            xrTableCell30.BorderWidth = 2F;
            xrTableCell30.Dpi = 254F;
            xrTableCell30.Name = "xrTableCell30";
            xrTableCell30.Padding = new DevExpress.XtraPrinting.PaddingInfo(11, 10, 0, 0, 254F);
            xrTableCell30.StylePriority.UseBackColor = false;
            xrTableCell30.StylePriority.UseBorderColor = false;
            xrTableCell30.StylePriority.UseBorders = false;
            xrTableCell30.StylePriority.UseBorderWidth = false;
            xrTableCell30.StylePriority.UsePadding = false;
            xrTableCell30.StylePriority.UseTextAlignment = false;
            xrTableCell30.Text = "Částka";
            xrTableCell30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell30.Weight = 0.9416134361942385D;
            // 
            // TopMargin
            // 
            TopMargin.Dpi = 254F;
            TopMargin.HeightF = 254F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel1,
            xrLabel3,
            xrLabel2,
            FooterInfo,
            xrPageInfo1});
            BottomMargin.Dpi = 254F;
            BottomMargin.HeightF = 204F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel3
            // 
            xrLabel3.Dpi = 254F;
            xrLabel3.Font = new System.Drawing.Font("Times New Roman", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(1037.51F, 148.2726F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel3.SizeF = new System.Drawing.SizeF(560.4899F, 41.31075F);
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.Text = "Generováno z aplikace POSTLINE (DALRARIA SERVIS)";
            xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel2
            // 
            xrLabel2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Header.MRN")});
            xrLabel2.Dpi = 254F;
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(393.8023F, 79.26923F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel2.SizeF = new System.Drawing.SizeF(824.7604F, 58.42F);
            // 
            // FooterInfo
            // 
            FooterInfo.Dpi = 254F;
            FooterInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 79.26923F);
            FooterInfo.Name = "FooterInfo";
            FooterInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            FooterInfo.SizeF = new System.Drawing.SizeF(275.1667F, 58.42F);
            FooterInfo.Text = "Celní výměr ZNH";
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Dpi = 254F;
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(1339F, 79.26923F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrPageInfo1.SizeF = new System.Drawing.SizeF(254F, 58.42F);
            xrPageInfo1.StylePriority.UseTextAlignment = false;
            xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable1});
            ReportHeader.Dpi = 254F;
            ReportHeader.HeightF = 1208.25F;
            ReportHeader.Name = "ReportHeader";
            // 
            // xrTable1
            // 
            xrTable1.Dpi = 254F;
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable1.Name = "xrTable1";
            xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow1,
            xrTableRow11,
            xrTableRow2,
            xrTableRow3,
            xrTableRow4,
            xrTableRow5,
            xrTableRow6,
            xrTableRow8,
            xrTableRow7,
            xrTableRow9,
            xrTableRow10,
            xrTableRow12,
            xrTableRow13,
            xrTableRow14,
            xrTableRow15,
            xrTableRow16});
            xrTable1.SizeF = new System.Drawing.SizeF(1593F, 1208.25F);
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell3});
            xrTableRow1.Dpi = 254F;
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1.6062992125984252D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Dpi = 254F;
            xrTableCell3.Font = new System.Drawing.Font("Times New Roman", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.StylePriority.UseFont = false;
            xrTableCell3.StylePriority.UseTextAlignment = false;
            xrTableCell3.Text = "CELNÍ  VÝMĚR";
            xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell3.Weight = 3D;
            // 
            // xrTableRow11
            // 
            xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell17});
            xrTableRow11.Dpi = 254F;
            xrTableRow11.Name = "xrTableRow11";
            xrTableRow11.Weight = 1.6062992125984252D;
            // 
            // xrTableCell17
            // 
            xrTableCell17.Dpi = 254F;
            xrTableCell17.Name = "xrTableCell17";
            xrTableCell17.Weight = 3D;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell4,
            xrTableCell5});
            xrTableRow2.Dpi = 254F;
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.Dpi = 254F;
            xrTableCell4.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.StylePriority.UseFont = false;
            xrTableCell4.Text = "Celní úřad:";
            xrTableCell4.Weight = 0.3921061082972869D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Header.CelniUrad")});
            xrTableCell5.Dpi = 254F;
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.Weight = 2.6078938917027132D;
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell1,
            xrTableCell2});
            xrTableRow3.Dpi = 254F;
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Weight = 1D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.Dpi = 254F;
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Weight = 0.8754317289018362D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.Dpi = 254F;
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Weight = 2.124568271098164D;
            // 
            // xrTableRow4
            // 
            xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell6});
            xrTableRow4.Dpi = 254F;
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.Weight = 1D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Header.NadpisZastupovani")});
            xrTableCell6.Dpi = 254F;
            xrTableCell6.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.StylePriority.UseFont = false;
            xrTableCell6.Weight = 3D;
            // 
            // xrTableRow5
            // 
            xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell8});
            xrTableRow5.Dpi = 254F;
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.Weight = 0.3149606299212597D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.Dpi = 254F;
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.Weight = 3D;
            // 
            // xrTableRow6
            // 
            xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell7,
            xrTableCell9,
            xrTableCell10});
            xrTableRow6.Dpi = 254F;
            xrTableRow6.Name = "xrTableRow6";
            xrTableRow6.Weight = 1D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Header.Nazev")});
            xrTableCell7.Dpi = 254F;
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.Text = "Název / Jméno";
            xrTableCell7.Weight = 1.978342519641596D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.Dpi = 254F;
            xrTableCell9.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.StylePriority.UseFont = false;
            xrTableCell9.Text = "EORI:";
            xrTableCell9.Weight = 0.26667489664253763D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Header.EORI")});
            xrTableCell10.Dpi = 254F;
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.Weight = 0.7549825837158664D;
            // 
            // xrTableRow8
            // 
            xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell11,
            xrTableCell14});
            xrTableRow8.Dpi = 254F;
            xrTableRow8.Name = "xrTableRow8";
            xrTableRow8.Weight = 1D;
            // 
            // xrTableCell11
            // 
            xrTableCell11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Header.Ulice")});
            xrTableCell11.Dpi = 254F;
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.Text = "Ulice";
            xrTableCell11.Weight = 1.978342519641596D;
            // 
            // xrTableCell14
            // 
            xrTableCell14.Dpi = 254F;
            xrTableCell14.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.StylePriority.UseFont = false;
            xrTableCell14.StylePriority.UseTextAlignment = false;
            xrTableCell14.Text = "Podepisující osoba:";
            xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            xrTableCell14.Weight = 1.021657480358404D;
            xrTableCell14.BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrTableCell14_BeforePrint);
            // 
            // xrTableRow7
            // 
            xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell13,
            xrTableCell12});
            xrTableRow7.Dpi = 254F;
            xrTableRow7.Name = "xrTableRow7";
            xrTableRow7.Weight = 1D;
            // 
            // xrTableCell13
            // 
            xrTableCell13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Header.Mesto")});
            xrTableCell13.Dpi = 254F;
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.Text = "Město";
            xrTableCell13.Weight = 1.978342519641596D;
            // 
            // xrTableCell12
            // 
            xrTableCell12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Header.JmenoPodepisujiciOsoby")});
            xrTableCell12.Dpi = 254F;
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.StylePriority.UseTextAlignment = false;
            xrTableCell12.Text = "Jméno";
            xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            xrTableCell12.Weight = 1.021657480358404D;
            // 
            // xrTableRow9
            // 
            xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell15,
            xrTableCell16});
            xrTableRow9.Dpi = 254F;
            xrTableRow9.Name = "xrTableRow9";
            xrTableRow9.Weight = 1D;
            // 
            // xrTableCell15
            // 
            xrTableCell15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Header.Zeme")});
            xrTableCell15.Dpi = 254F;
            xrTableCell15.Name = "xrTableCell15";
            xrTableCell15.Text = "Země";
            xrTableCell15.Weight = 1.978342519641596D;
            // 
            // xrTableCell16
            // 
            xrTableCell16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Header.FunkcePodepisujiciOsoby")});
            xrTableCell16.Dpi = 254F;
            xrTableCell16.Name = "xrTableCell16";
            xrTableCell16.Text = "Funkce";
            xrTableCell16.Weight = 1.021657480358404D;
            // 
            // xrTableRow10
            // 
            xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell18});
            xrTableRow10.Dpi = 254F;
            xrTableRow10.Name = "xrTableRow10";
            xrTableRow10.Weight = 1.8333336537278542D;
            // 
            // xrTableCell18
            // 
            xrTableCell18.Dpi = 254F;
            xrTableCell18.Name = "xrTableCell18";
            xrTableCell18.Weight = 3D;
            // 
            // xrTableRow12
            // 
            xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell20,
            xrTableCell19});
            xrTableRow12.Dpi = 254F;
            xrTableRow12.Name = "xrTableRow12";
            xrTableRow12.Weight = 1D;
            // 
            // xrTableCell20
            // 
            xrTableCell20.Dpi = 254F;
            xrTableCell20.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCell20.Name = "xrTableCell20";
            xrTableCell20.StylePriority.UseFont = false;
            xrTableCell20.Text = "Věc:";
            xrTableCell20.Weight = 0.2144538319043521D;
            // 
            // xrTableCell19
            // 
            xrTableCell19.Dpi = 254F;
            xrTableCell19.Name = "xrTableCell19";
            xrTableCell19.Text = "Sdělení výše celního dluhu podle článku 102 nařízení Rady č. 952/2013 celního kodexu";
            xrTableCell19.Weight = 2.785546168095648D;
            // 
            // xrTableRow13
            // 
            xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell21});
            xrTableRow13.Dpi = 254F;
            xrTableRow13.Name = "xrTableRow13";
            xrTableRow13.Weight = 1.8333325835129912D;
            // 
            // xrTableCell21
            // 
            xrTableCell21.Dpi = 254F;
            xrTableCell21.Name = "xrTableCell21";
            xrTableCell21.Weight = 3.0000000000000004D;
            // 
            // xrTableRow14
            // 
            xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell22});
            xrTableRow14.Dpi = 254F;
            xrTableRow14.Name = "xrTableRow14";
            xrTableRow14.Weight = 0.9999999454799279D;
            // 
            // xrTableCell22
            // 
            xrTableCell22.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            HeaderRT});
            xrTableCell22.Dpi = 254F;
            xrTableCell22.Name = "xrTableCell22";
            xrTableCell22.Text = "Obsah";
            xrTableCell22.Weight = 3.0000000000000004D;
            // 
            // HeaderRT
            // 
            HeaderRT.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Html", null, "Header.Text")});
            HeaderRT.Dpi = 254F;
            HeaderRT.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            HeaderRT.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            HeaderRT.Name = "HeaderRT";
            HeaderRT.SerializableRtfString = ((string)(resources.GetObject("HeaderRT.SerializableRtfString")));
            HeaderRT.SizeF = new System.Drawing.SizeF(1593F, 58.41992F);
            // 
            // xrTableRow15
            // 
            xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell23});
            xrTableRow15.Dpi = 254F;
            xrTableRow15.Name = "xrTableRow15";
            xrTableRow15.Weight = 1.8333326380330632D;
            // 
            // xrTableCell23
            // 
            xrTableCell23.Dpi = 254F;
            xrTableCell23.KeepTogether = true;
            xrTableCell23.Name = "xrTableCell23";
            xrTableCell23.Weight = 3.0000000000000004D;
            // 
            // xrTableRow16
            // 
            xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            DetailHeader});
            xrTableRow16.Dpi = 254F;
            xrTableRow16.Name = "xrTableRow16";
            xrTableRow16.Weight = 0.9999999972553483D;
            // 
            // DetailHeader
            // 
            DetailHeader.Dpi = 254F;
            DetailHeader.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            DetailHeader.Name = "DetailHeader";
            DetailHeader.StylePriority.UseFont = false;
            DetailHeader.Text = "Výměr za jednotlivé položky dokladu:";
            DetailHeader.Weight = 3.0000000000000004D;
            DetailHeader.BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrTableCell24_BeforePrint);
            // 
            // formattingRule1
            // 
            formattingRule1.Name = "formattingRule1";
            // 
            // xrTableCell39
            // 
            xrTableCell39.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Items.ItemDetails.Castka", "{0:# ##0.00 Kč}")});
            xrTableCell39.Dpi = 254F;
            xrTableCell39.Name = "xrTableCell39";
            xrTableCell39.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 254F);
            xrTableCell39.StylePriority.UsePadding = false;
            xrTableCell39.StylePriority.UseTextAlignment = false;
            xrTableCell39.Text = " ";
            xrTableCell39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell39.Weight = 0.9416131488347458D;
            // 
            // xrTableCell38
            // 
            xrTableCell38.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Items.ItemDetails.Sazba")});
            xrTableCell38.Dpi = 254F;
            xrTableCell38.Name = "xrTableCell38";
            xrTableCell38.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 254F);
            xrTableCell38.StylePriority.UsePadding = false;
            xrTableCell38.StylePriority.UseTextAlignment = false;
            xrTableCell38.Text = " ";
            xrTableCell38.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell38.Weight = 0.4967986668258435D;
            // 
            // xrTableCell37
            // 
            xrTableCell37.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Items.ItemDetails.Zaklad", "{0:# ##0.00 Kč}")});
            xrTableCell37.Dpi = 254F;
            xrTableCell37.Name = "xrTableCell37";
            xrTableCell37.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 254F);
            xrTableCell37.StylePriority.UsePadding = false;
            xrTableCell37.StylePriority.UseTextAlignment = false;
            xrTableCell37.Text = " ";
            xrTableCell37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell37.Weight = 0.7933545960956504D;
            // 
            // xrTableCell34
            // 
            xrTableCell34.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Items.ItemDetails.Druh")});
            xrTableCell34.Dpi = 254F;
            xrTableCell34.Name = "xrTableCell34";
            xrTableCell34.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 254F);
            xrTableCell34.StylePriority.UsePadding = false;
            xrTableCell34.StylePriority.UseTextAlignment = false;
            xrTableCell34.Text = " ";
            xrTableCell34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell34.Weight = 0.7682335882437604D;
            // 
            // xrTableRow20
            // 
            xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell34,
            xrTableCell37,
            xrTableCell38,
            xrTableCell39});
            xrTableRow20.Dpi = 254F;
            xrTableRow20.Name = "xrTableRow20";
            xrTableRow20.Weight = 0.35820896550162895D;
            // 
            // xrTable4
            // 
            xrTable4.Dpi = 254F;
            xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(148.1669F, 0F);
            xrTable4.Name = "xrTable4";
            xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow20});
            xrTable4.SizeF = new System.Drawing.SizeF(1444.833F, 63.5F);
            // 
            // Detail1
            // 
            Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable4});
            Detail1.Dpi = 254F;
            Detail1.HeightF = 64F;
            Detail1.KeepTogether = true;
            Detail1.Name = "Detail1";
            // 
            // DetailReport
            // 
            DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail1});
            DetailReport.DataMember = "Items.ItemDetails";
            DetailReport.DataSource = DovozCVBindingSource;
            DetailReport.Dpi = 254F;
            DetailReport.Level = 0;
            DetailReport.Name = "DetailReport";
            DetailReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // xrLabel1
            // 
            xrLabel1.Dpi = 254F;
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(285.75F, 79.26923F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1.SizeF = new System.Drawing.SizeF(108.0523F, 58.42001F);
            xrLabel1.Text = "MRN:";
            // 
            // DovozCVBindingSource
            // 
            DovozCVBindingSource.DataSource = typeof(DovozCVReportModel);
            // 
            // DovozCVReport
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail,
            TopMargin,
            BottomMargin,
            ReportHeader,
            DetailReport});
            DataMember = "Items";
            DataSource = DovozCVBindingSource;
            Dpi = 254F;
            FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            formattingRule1});
            Margins = new System.Drawing.Printing.Margins(254, 249, 254, 204);
            PageHeight = 2970;
            PageWidth = 2100;
            PaperKind = System.Drawing.Printing.PaperKind.A4;
            ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            SnapGridSize = 31.75F;
            Version = "19.2";
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(HeaderRT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DovozCVBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        /// <summary>
        /// Serves as DataSource for both the report and DetailReport, so both follow whatever model
        /// is assigned through Model.
        /// </summary>
        private System.Windows.Forms.BindingSource DovozCVBindingSource;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        /// <summary>
        /// Its BeforePrint handler also switches the Detail band and the FooterInfo text.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell DetailHeader;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        /// <summary>
        /// Prints the Items.ItemDetails rows under each Detail item. Because PrintOnEmptyDataSource
        /// is false, it prints nothing for an empty list.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        /// <summary>
        /// Its text is set at run time by xrTableCell24_BeforePrint, depending on whether any items
        /// exist.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel FooterInfo;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRRichText HeaderRT;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
    }
}
