/*
 * Builds a printable cash receipt from a model made of the receipt XML and the issuing user's
 * name, and either exports it to PDF or shows it in a ribbon preview. The report binds to the
 * model through a BindingSource: header fields come from the model's Header, and the detail band
 * repeats once per row of Items. Show applies any page and printer settings passed in, then
 * listens for a real print while the preview is open. When printing happened, it hands back the
 * settings that were used, so the caller can pass them to the next Show call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using ZallaDor.Reports;

namespace DovozCPReport
{
    /// <summary>
    /// Příjmový pokladní doklad: the payer, the charged rows and the total (in figures and in words)
    /// of a receipt, built from the receipt XML through DovozCPReport.Models.DDovozPrijmovyDokladReportModel.
    /// </summary>
    public partial class DDovozPrijmovyDokladReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Builds only the layout; Model stays null until it is assigned, so PrintPDF does nothing
        /// on a report made this way.
        /// </summary>
        public DDovozPrijmovyDokladReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chaining to this() runs InitializeComponent first, which creates the binding source;
        /// setting Model before that would throw a null reference.
        /// </summary>
        public DDovozPrijmovyDokladReport(string xmlData, string userName)
            : this()
        {
            Model = new DovozCPReport.Models.DDovozPrijmovyDokladReportModel(xmlData, userName);
        }

        /// <summary>
        /// Created on first use of PrintTool and then reused, so each Show call opens the same
        /// tool.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportPrintTool _PrintTool;
        /// <summary>
        /// Set only by the StartPrint handler; Show reads it after the preview closes to choose
        /// between returning settings and returning null.
        /// </summary>
        private bool _IsDirty;
        private IContainer components;

        /// <summary>
        /// InitializeComponent sets DataSource to the model's Type rather than an instance, so the
        /// as-cast yields null until a real model is assigned.
        /// </summary>
        public DovozCPReport.Models.DDovozPrijmovyDokladReportModel Model
        {
            get
            {
                return DDovozPrijmovyDokladReportBindingSource.DataSource as DovozCPReport.Models.DDovozPrijmovyDokladReportModel;
            }
            set
            {
                DDovozPrijmovyDokladReportBindingSource.DataSource = value;
            }
        }

        public DevExpress.XtraReports.UI.ReportPrintTool PrintTool
        {
            get
            {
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
        /// Printer chosen for the last print, captured in BeginPrint and reapplied in StartPrint.
        /// </summary>
        public PrinterSettings ReportPrinterSettings { get; set; }

        /// <summary>
        /// Input to Show, and afterwards its result: the settings printed with, or null.
        /// </summary>
        public PrintSettings PrintSettings { get; set; }

        /// <summary>
        /// tisk do PDF ( preprint )
        /// </summary>
        public void PrintPDF(String fileName)
        {
            // Without data there is nothing to export, so no file is written.
            if (this.Model == null)
            {
                return;
            }

            // Paper is forced to A4 here, whatever PrintSettings hold.
            PaperKind = PaperKind.A4;
            PrintingSystem.ShowPrintStatusDialog = false;
            PrintingSystem.ShowMarginsWarning = false;

            using (var tool = new DevExpress.XtraReports.UI.ReportPrintTool(this))
            {
                // A null last page means the document has not been generated yet; false builds the
                // pages synchronously, before the export reads them.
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
                // Converts hundredths of an inch to the report's tenths of a millimetre: value /
                // 10 * 25.4, e.g. 100 (one inch) gives 254, which equals the default margin set in
                // InitializeComponent.
                this.Margins = new Margins
                     (left: System.Convert.ToInt32(System.Math.Round(this.PrintSettings.ReportMargins.Left / 10d * 25.4)),
                      right: System.Convert.ToInt32(System.Math.Round(this.PrintSettings.ReportMargins.Right / 10d * 25.4)),
                      top: System.Convert.ToInt32(System.Math.Round(this.PrintSettings.ReportMargins.Top / 10d * 25.4)),
                      bottom: System.Convert.ToInt32(System.Math.Round(this.PrintSettings.ReportMargins.Bottom / 10d * 25.4)));
                // The printing system takes the margins in their original units, alongside paper
                // kind and orientation.
                this.PrintingSystem.PageSettings.Assign(this.PrintSettings.ReportMargins,
                 this.PrintSettings.ReportPaperKind, this.PrintSettings.ReportLandscape);

                // When no printer is passed in, the one already remembered is kept.
                if (PrintSettings.ReportPrinterSettings != null)
                {
                    ReportPrinterSettings = PrintSettings.ReportPrinterSettings;
                }
            }

            // The handler is attached only while the preview is open and removed afterwards, so
            // repeated Show calls never stack handlers.
            this.PrintingSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(this.PrintingSystem_StartPrint);
            // Modal; the code after it runs only once the preview is closed.
            this.PrintTool.ShowRibbonPreviewDialog();
            this.PrintingSystem.StartPrint -= new DevExpress.XtraPrinting.PrintDocumentEventHandler(this.PrintingSystem_StartPrint);

            // Reports the page and printer settings in effect only when something was printed
            // during this or an earlier preview.
            if (_IsDirty)
            {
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
                this.PrintSettings = null;
            }
        }

        /// <summary>
        /// Runs when printing starts from the preview: it marks the report dirty and subscribes
        /// BeginPrint so the printer confirmed for this job is remembered.
        /// </summary>
        void PrintingSystem_StartPrint(object sender, DevExpress.XtraPrinting.PrintDocumentEventArgs e)
        {
            _IsDirty = true;
            e.PrintDocument.BeginPrint += PrintDocument_BeginPrint;
            if (this.ReportPrinterSettings != null)
            {
                // The remembered printer is used only while it is still installed.
                for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
                {
                    // Exact name match: if the remembered printer is no longer installed, the
                    // document keeps its default printer and copy count.
                    if (this.ReportPrinterSettings.PrinterName == PrinterSettings.InstalledPrinters[i])
                    {
                        e.PrintDocument.PrinterSettings.PrinterName = this.ReportPrinterSettings.PrinterName;
                        e.PrintDocument.PrinterSettings.Copies = this.ReportPrinterSettings.Copies;
                    }
                }
            }
        }

        /// <summary>
        /// Stores the printer settings of the running job; StartPrint applies them on the next
        /// print, and Show copies them into the returned settings.
        /// </summary>
        void PrintDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            PrintDocument printDocument = sender as PrintDocument;
            this.ReportPrinterSettings = printDocument.PrinterSettings;
        }

        /// <summary>
        /// The components container owns the binding source, so disposing it releases that too.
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
        /// Lays out an A4 page, 2100 by 2970 tenths of a millimetre, with 25.4 mm margins at 254
        /// dpi. Cell widths are relative weights: in the header table 0.5 and 1.5 split the
        /// 1592-wide table into 398 and 1194. The column header table and the detail table share
        /// the weights 0.3, 1.8, 0.4 and 0.5, so changing one without the other misaligns the
        /// columns.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            xrLabelNadpis = new DevExpress.XtraReports.UI.XRLabel();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            GroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            xrBarCode1 = new DevExpress.XtraReports.UI.XRBarCode();
            DDovozPrijmovyDokladReportBindingSource = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DDovozPrijmovyDokladReportBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            TopMargin.Dpi = 254F;
            TopMargin.HeightF = 254F;
            TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            BottomMargin.Dpi = 254F;
            BottomMargin.HeightF = 254F;
            BottomMargin.Name = "BottomMargin";
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabelNadpis,
            xrTable1,
            xrTable2});
            ReportHeader.Dpi = 254F;
            ReportHeader.HeightF = 800F;
            ReportHeader.Name = "ReportHeader";
            // 
            // xrLabelNadpis
            // 
            xrLabelNadpis.Dpi = 254F;
            xrLabelNadpis.Font = new Font("Times New Roman", 16F, FontStyle.Bold);
            xrLabelNadpis.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabelNadpis.Name = "xrLabelNadpis";
            xrLabelNadpis.SizeF = new SizeF(1592F, 90F);
            xrLabelNadpis.StylePriority.UseFont = false;
            xrLabelNadpis.StylePriority.UseTextAlignment = false;
            xrLabelNadpis.Text = "PŘÍJMOVÝ POKLADNÍ DOKLAD";
            xrLabelNadpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable1
            // 
            xrTable1.Dpi = 254F;
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 130F);
            xrTable1.Name = "xrTable1";
            xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow1,
            xrTableRow2,
            xrTableRow3,
            xrTableRow4,
            xrTableRow5,
            xrTableRow6,
            xrTableRow7,
            xrTableRow8});
            xrTable1.SizeF = new SizeF(1592F, 520F);
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell1,
            xrTableCell2});
            xrTableRow1.Dpi = 254F;
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.Dpi = 254F;
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Text = "Číslo dokladu:";
            xrTableCell1.Weight = 0.5D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Header.CisloDokladu")});
            xrTableCell2.Dpi = 254F;
            xrTableCell2.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.StylePriority.UseFont = false;
            xrTableCell2.Weight = 1.5D;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell3,
            xrTableCell4});
            xrTableRow2.Dpi = 254F;
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Dpi = 254F;
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Text = "Referenční číslo:";
            xrTableCell3.Weight = 0.5D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Header.ReferencniCislo")});
            xrTableCell4.Dpi = 254F;
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Weight = 1.5D;
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell5,
            xrTableCell6});
            xrTableRow3.Dpi = 254F;
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Weight = 1D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.Dpi = 254F;
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.Text = "Přijato od:";
            xrTableCell5.Weight = 0.5D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Header.Jmeno")});
            xrTableCell6.Dpi = 254F;
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Weight = 1.5D;
            // 
            // xrTableRow4
            // 
            xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell7,
            xrTableCell8});
            xrTableRow4.Dpi = 254F;
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.Weight = 1D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.Dpi = 254F;
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.Text = "Ulice:";
            xrTableCell7.Weight = 0.5D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Header.Ulice")});
            xrTableCell8.Dpi = 254F;
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.Weight = 1.5D;
            // 
            // xrTableRow5
            // 
            xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell9,
            xrTableCell10,
            xrTableCell11});
            xrTableRow5.Dpi = 254F;
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.Weight = 1D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.Dpi = 254F;
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.Text = "PSČ, město:";
            xrTableCell9.Weight = 0.5D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Header.PSC")});
            xrTableCell10.Dpi = 254F;
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.Weight = 0.25D;
            // 
            // xrTableCell11
            // 
            xrTableCell11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Header.Mesto")});
            xrTableCell11.Dpi = 254F;
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.Weight = 1.25D;
            // 
            // xrTableRow6
            // 
            xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell12,
            xrTableCell13});
            xrTableRow6.Dpi = 254F;
            xrTableRow6.Name = "xrTableRow6";
            xrTableRow6.Weight = 1D;
            // 
            // xrTableCell12
            // 
            xrTableCell12.Dpi = 254F;
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.Text = "EORI:";
            xrTableCell12.Weight = 0.5D;
            // 
            // xrTableCell13
            // 
            xrTableCell13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Header.EORI")});
            xrTableCell13.Dpi = 254F;
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.Weight = 1.5D;
            // 
            // xrTableRow7
            // 
            xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell14,
            xrTableCell15});
            xrTableRow7.Dpi = 254F;
            xrTableRow7.Name = "xrTableRow7";
            xrTableRow7.Weight = 1D;
            // 
            // xrTableCell14
            // 
            xrTableCell14.Dpi = 254F;
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.Text = "DIČ:";
            xrTableCell14.Weight = 0.5D;
            // 
            // xrTableCell15
            // 
            xrTableCell15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Header.DIC")});
            xrTableCell15.Dpi = 254F;
            xrTableCell15.Name = "xrTableCell15";
            xrTableCell15.Weight = 1.5D;
            // 
            // xrTableRow8
            // 
            xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell16,
            xrTableCell17});
            xrTableRow8.Dpi = 254F;
            xrTableRow8.Name = "xrTableRow8";
            xrTableRow8.Weight = 1D;
            // 
            // xrTableCell16
            // 
            xrTableCell16.Dpi = 254F;
            xrTableCell16.Name = "xrTableCell16";
            xrTableCell16.Text = "Telefon:";
            xrTableCell16.Weight = 0.5D;
            // 
            // xrTableCell17
            // 
            xrTableCell17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Header.Telefon")});
            xrTableCell17.Dpi = 254F;
            xrTableCell17.Name = "xrTableCell17";
            xrTableCell17.Weight = 1.5D;
            // 
            // xrTable2
            // 
            xrTable2.BackColor = Color.Gainsboro;
            xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable2.Dpi = 254F;
            xrTable2.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 700F);
            xrTable2.Name = "xrTable2";
            xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow9});
            xrTable2.SizeF = new SizeF(1592F, 65F);
            xrTable2.StylePriority.UseBackColor = false;
            xrTable2.StylePriority.UseBorders = false;
            xrTable2.StylePriority.UseFont = false;
            // 
            // xrTableRow9
            // 
            xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell18,
            xrTableCell19,
            xrTableCell20,
            xrTableCell21});
            xrTableRow9.Dpi = 254F;
            xrTableRow9.Name = "xrTableRow9";
            xrTableRow9.Weight = 1D;
            // 
            // xrTableCell18
            // 
            xrTableCell18.Dpi = 254F;
            xrTableCell18.Name = "xrTableCell18";
            xrTableCell18.Text = "Položka";
            xrTableCell18.Weight = 0.3D;
            // 
            // xrTableCell19
            // 
            xrTableCell19.Dpi = 254F;
            xrTableCell19.Name = "xrTableCell19";
            xrTableCell19.Text = "Popis";
            xrTableCell19.Weight = 1.8D;
            // 
            // xrTableCell20
            // 
            xrTableCell20.Dpi = 254F;
            xrTableCell20.Name = "xrTableCell20";
            xrTableCell20.StylePriority.UseTextAlignment = false;
            xrTableCell20.Text = "Počet kusů";
            xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell20.Weight = 0.4D;
            // 
            // xrTableCell21
            // 
            xrTableCell21.Dpi = 254F;
            xrTableCell21.Name = "xrTableCell21";
            xrTableCell21.StylePriority.UseTextAlignment = false;
            xrTableCell21.Text = "Cena CZK";
            xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell21.Weight = 0.5D;
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable3});
            Detail.Dpi = 254F;
            Detail.HeightF = 65F;
            Detail.Name = "Detail";
            // 
            // xrTable3
            // 
            xrTable3.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrTable3.Dpi = 254F;
            xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable3.Name = "xrTable3";
            xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow10});
            xrTable3.SizeF = new SizeF(1592F, 65F);
            xrTable3.StylePriority.UseBorders = false;
            // 
            // xrTableRow10
            // 
            xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell22,
            xrTableCell23,
            xrTableCell24,
            xrTableCell25});
            xrTableRow10.Dpi = 254F;
            xrTableRow10.Name = "xrTableRow10";
            xrTableRow10.Weight = 1D;
            // 
            // xrTableCell22
            // 
            xrTableCell22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Items.CisloPolozky")});
            xrTableCell22.Dpi = 254F;
            xrTableCell22.Name = "xrTableCell22";
            xrTableCell22.Weight = 0.3D;
            // 
            // xrTableCell23
            // 
            xrTableCell23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Items.Popis")});
            xrTableCell23.Dpi = 254F;
            xrTableCell23.Name = "xrTableCell23";
            xrTableCell23.Weight = 1.8D;
            // 
            // xrTableCell24
            // 
            xrTableCell24.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Items.PocetKusu")});
            xrTableCell24.Dpi = 254F;
            xrTableCell24.Name = "xrTableCell24";
            xrTableCell24.StylePriority.UseTextAlignment = false;
            xrTableCell24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell24.Weight = 0.4D;
            // 
            // xrTableCell25
            // 
            xrTableCell25.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Items.Cena", "{0:n2}")});
            xrTableCell25.Dpi = 254F;
            xrTableCell25.Name = "xrTableCell25";
            xrTableCell25.StylePriority.UseTextAlignment = false;
            xrTableCell25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell25.Weight = 0.5D;
            // 
            // GroupFooter
            // 
            GroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable4,
            xrBarCode1});
            GroupFooter.Dpi = 254F;
            GroupFooter.HeightF = 520F;
            GroupFooter.Name = "GroupFooter";
            // 
            // xrTable4
            // 
            xrTable4.Dpi = 254F;
            xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 40F);
            xrTable4.Name = "xrTable4";
            xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow11,
            xrTableRow12,
            xrTableRow13,
            xrTableRow14});
            xrTable4.SizeF = new SizeF(1592F, 260F);
            // 
            // xrTableRow11
            // 
            xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell26,
            xrTableCell27});
            xrTableRow11.Dpi = 254F;
            xrTableRow11.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            xrTableRow11.Name = "xrTableRow11";
            xrTableRow11.StylePriority.UseFont = false;
            xrTableRow11.Weight = 1D;
            // 
            // xrTableCell26
            // 
            xrTableCell26.Dpi = 254F;
            xrTableCell26.Name = "xrTableCell26";
            xrTableCell26.Text = "Celkem CZK:";
            xrTableCell26.Weight = 0.5D;
            // 
            // xrTableCell27
            // 
            xrTableCell27.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Header.CenaCelkem", "{0:n2}")});
            xrTableCell27.Dpi = 254F;
            xrTableCell27.Name = "xrTableCell27";
            xrTableCell27.Weight = 1.5D;
            // 
            // xrTableRow12
            // 
            xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell28,
            xrTableCell29});
            xrTableRow12.Dpi = 254F;
            xrTableRow12.Name = "xrTableRow12";
            xrTableRow12.Weight = 1D;
            // 
            // xrTableCell28
            // 
            xrTableCell28.Dpi = 254F;
            xrTableCell28.Name = "xrTableCell28";
            xrTableCell28.Text = "Slovy:";
            xrTableCell28.Weight = 0.5D;
            // 
            // xrTableCell29
            // 
            xrTableCell29.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Header.SlovyCZK")});
            xrTableCell29.Dpi = 254F;
            xrTableCell29.Name = "xrTableCell29";
            xrTableCell29.Weight = 1.5D;
            // 
            // xrTableRow13
            // 
            xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell30,
            xrTableCell31});
            xrTableRow13.Dpi = 254F;
            xrTableRow13.Name = "xrTableRow13";
            xrTableRow13.Weight = 1D;
            // 
            // xrTableCell30
            // 
            xrTableCell30.Dpi = 254F;
            xrTableCell30.Name = "xrTableCell30";
            xrTableCell30.Text = "Vystavil:";
            xrTableCell30.Weight = 0.5D;
            // 
            // xrTableCell31
            // 
            xrTableCell31.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Header.VystavilJmeno")});
            xrTableCell31.Dpi = 254F;
            xrTableCell31.Name = "xrTableCell31";
            xrTableCell31.Weight = 1.5D;
            // 
            // xrTableRow14
            // 
            xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell32,
            xrTableCell33});
            xrTableRow14.Dpi = 254F;
            xrTableRow14.Name = "xrTableRow14";
            xrTableRow14.Weight = 1D;
            // 
            // xrTableCell32
            // 
            xrTableCell32.Dpi = 254F;
            xrTableCell32.Name = "xrTableCell32";
            xrTableCell32.Text = "Datum vystavení:";
            xrTableCell32.Weight = 0.5D;
            // 
            // xrTableCell33
            // 
            xrTableCell33.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Header.DatumVystaveni", "{0:dd.MM.yyyy}")});
            xrTableCell33.Dpi = 254F;
            xrTableCell33.Name = "xrTableCell33";
            xrTableCell33.Weight = 1.5D;
            // 
            // xrBarCode1
            // 
            xrBarCode1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Header.BarCodeCislo")});
            xrBarCode1.Dpi = 254F;
            xrBarCode1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 340F);
            xrBarCode1.Name = "xrBarCode1";
            xrBarCode1.SizeF = new SizeF(800F, 150F);
            // 
            // DDovozPrijmovyDokladReportBindingSource
            // 
            DDovozPrijmovyDokladReportBindingSource.DataSource = typeof(DovozCPReport.Models.DDovozPrijmovyDokladReportModel);
            // 
            // DDovozPrijmovyDokladReport
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            TopMargin,
            BottomMargin,
            ReportHeader,
            Detail,
            GroupFooter});
            DataMember = "Items";
            DataSource = DDovozPrijmovyDokladReportBindingSource;
            Dpi = 254F;
            Margins = new System.Drawing.Printing.Margins(254, 254, 254, 254);
            PageHeight = 2970;
            PageWidth = 2100;
            PaperKind = System.Drawing.Printing.PaperKind.A4;
            ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            SnapGridSize = 31.75F;
            Version = "19.2";
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DDovozPrijmovyDokladReportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter;
        /// <summary>
        /// Created with the components container, which disposes it in Dispose.
        /// </summary>
        private System.Windows.Forms.BindingSource DDovozPrijmovyDokladReportBindingSource;
        private DevExpress.XtraReports.UI.XRLabel xrLabelNadpis;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        /// <summary>
        /// Draws Header.BarCodeCislo below the totals in the group footer.
        /// </summary>
        private DevExpress.XtraReports.UI.XRBarCode xrBarCode1;
    }
}
