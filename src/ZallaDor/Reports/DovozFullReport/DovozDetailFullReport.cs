/*
 * Builds the supplementary sheets of the import declaration as a DevExpress report bound to
 * DovozReportModel, and lets the caller preview, print or export them to PDF. InitializeComponent
 * lays out a title and two caption/value tables from the Radky box list, and each record of
 * DetailPages fills one Detail band. Show pushes the stored margins, paper and printer into the
 * printing system and opens the modal ribbon preview. While the preview is open, the StartPrint
 * and BeginPrint handlers record that printing happened and which printer was used, so Show can
 * return settings for the next call. PrintPDF skips the preview and exports directly.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using ZallaDor.Reports;

namespace ZallaDor.Reports.DovozFullReport
{
    /// <summary>
    /// Doplňkové listy of the import JSD: DovozReportModel.DetailPages, the goods items after the first, three to
    /// a sheet; DovozFullReport appends its pages.
    /// </summary>
    public partial class DovozDetailFullReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// InitializeComponent builds the bands, tables and binding source first;
        /// SetPrintingOptions then sets A4 and turns off the printing system's dialogs on the
        /// finished report.
        /// </summary>
        public DovozDetailFullReport()
        {
            InitializeComponent();
            SetPrintingOptions();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the layout exists, then replaces the type
        /// that InitializeComponent put into the binding source with the actual model instance.
        /// </summary>
        public DovozDetailFullReport(ZallaDor.Reports.DovozReport.DovozReportModel model)
            : this()
        {
            Model = model;
        }

        /// <summary>
        /// Created on first use by PrintTool and reused by every Show call.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportPrintTool _PrintTool;
        /// <summary>
        /// Becomes true once printing starts from the preview; Show reads it after the dialog
        /// closes to decide whether to return settings.
        /// </summary>
        private bool _IsDirty;
        private IContainer components;

        /// <summary>
        /// Reads through the binding source: until a model is assigned, the source holds only the
        /// DovozReportModel type, so the as-cast yields null, which PrintPDF treats as nothing to
        /// print.
        /// </summary>
        public ZallaDor.Reports.DovozReport.DovozReportModel Model
        {
            get
            {
                return DovozDetailFullReportBindingSource.DataSource as ZallaDor.Reports.DovozReport.DovozReportModel;
            }
            set
            {
                DovozDetailFullReportBindingSource.DataSource = value;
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
        /// Printer to preselect when printing starts; taken from PrintSettings in Show and
        /// overwritten in PrintDocument_BeginPrint with the settings actually printed with.
        /// </summary>
        public PrinterSettings ReportPrinterSettings { get; set; }

        /// <summary>
        /// Input to Show, which replaces it with the outcome of the preview.
        /// </summary>
        public PrintSettings PrintSettings { get; set; }

        private void SetPrintingOptions()
        {
            // Vypnutí dialogů pro tisk
            this.PaperKind = PaperKind.A4;
            // Set once per instance, so these settings hold for every later preview and print of
            // this report.
            this.PrintingSystem.ShowPrintStatusDialog = false;
            this.PrintingSystem.ShowMarginsWarning = false;
        }

        /// <summary>
        /// tisk do PDF ( preprint )
        /// </summary>
        public void PrintPDF(String fileName)
        {
            // With no model bound there is nothing to render, and no file is written.
            if (this.Model == null)
            {
                return;
            }

            // A separate tool that is disposed after the export, so the PrintTool used by Show is
            // left as it was.
            using (var tool = new DevExpress.XtraReports.UI.ReportPrintTool(this))
            {
                // Pages.Last is null while the document has not been built; a document already
                // built, e.g. by an earlier preview, is exported as it is, without a rebuild.
                if (Pages.Last == null)
                {
                    // Passing false builds the pages in the foreground, so all of them exist
                    // before the export reads them.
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
                // Margins values use System.Drawing's hundredths of an inch, while the report unit
                // is tenths of a millimetre; x/10*25.4 converts between them, e.g. 59 → 149.86 →
                // 150, the report's default margin.
                this.Margins = new Margins
                     (left: System.Convert.ToInt32(System.Math.Round(this.PrintSettings.ReportMargins.Left / 10d * 25.4)),
                      right: System.Convert.ToInt32(System.Math.Round(this.PrintSettings.ReportMargins.Right / 10d * 25.4)),
                      top: System.Convert.ToInt32(System.Math.Round(this.PrintSettings.ReportMargins.Top / 10d * 25.4)),
                      bottom: System.Convert.ToInt32(System.Math.Round(this.PrintSettings.ReportMargins.Bottom / 10d * 25.4)));
                // The printing system's page settings get the same margins plus paper kind and
                // orientation, so the preview opens with them.
                this.PrintingSystem.PageSettings.Assign(this.PrintSettings.ReportMargins,
                 this.PrintSettings.ReportPaperKind, this.PrintSettings.ReportLandscape);

                // A PrintSettings without a printer leaves the previously remembered printer in
                // place.
                if (PrintSettings.ReportPrinterSettings != null)
                {
                    ReportPrinterSettings = PrintSettings.ReportPrinterSettings;
                }
            }

            // Hooked only around the modal preview and unhooked afterwards, so repeated Show calls
            // do not stack handlers on the same printing system.
            this.PrintingSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(this.PrintingSystem_StartPrint);
            // Returns when the user closes the preview; any printing done from it has run the
            // handlers below by then.
            this.PrintTool.ShowRibbonPreviewDialog();
            this.PrintingSystem.StartPrint -= new DevExpress.XtraPrinting.PrintDocumentEventHandler(this.PrintingSystem_StartPrint);

            // Settings are rebuilt from the printing system rather than from the input, so margin,
            // paper or orientation changes made in the preview carry over to the next call.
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
        /// Runs when printing starts from the preview; it marks the preview as printed and
        /// preselects the remembered printer on the document about to print.
        /// </summary>
        void PrintingSystem_StartPrint(object sender, DevExpress.XtraPrinting.PrintDocumentEventArgs e)
        {
            _IsDirty = true;
            // BeginPrint is hooked on each document so that the printer finally used is captured
            // for Show.
            e.PrintDocument.BeginPrint += PrintDocument_BeginPrint;
            if (this.ReportPrinterSettings != null)
            {
                // The remembered printer is used only while it is still installed.
                for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
                {
                    // Exact string match against the installed names; if the remembered printer is
                    // not found, the document keeps its default printer and copy count.
                    if (this.ReportPrinterSettings.PrinterName == PrinterSettings.InstalledPrinters[i])
                    {
                        e.PrintDocument.PrinterSettings.PrinterName = this.ReportPrinterSettings.PrinterName;
                        // Copies are applied only together with a matching printer name.
                        e.PrintDocument.PrinterSettings.Copies = this.ReportPrinterSettings.Copies;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the document's PrinterSettings object, so the next PrintSettings built by Show
        /// names the printer and copies used for this print.
        /// </summary>
        void PrintDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            PrintDocument printDocument = sender as PrintDocument;
            this.ReportPrinterSettings = printDocument.PrinterSettings;
        }

        /// <summary>
        /// Disposes the container that owns the binding source, then lets the base report release
        /// its own resources.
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
        /// Radky holds 106 rows: a box for Par0, then three blocks of a heading plus 34 boxes.
        /// Splitting at 53 gives each 2120-high table 53 rows of 40 tenths of a millimetre and
        /// breaks the second item after Par36. Each record of DetailPages fills one Detail band,
        /// and the bindings carry the DetailPages prefix of that DataMember.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrLabelNadpis = new DevExpress.XtraReports.UI.XRLabel();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            DovozDetailFullReportBindingSource = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DovozDetailFullReportBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            TopMargin.Dpi = 254F;
            TopMargin.HeightF = 150F;
            TopMargin.Name = "TopMargin";
            BottomMargin.Dpi = 254F;
            BottomMargin.HeightF = 150F;
            BottomMargin.Name = "BottomMargin";
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabelNadpis, xrTable1, xrTable2 });
            Detail.Dpi = 254F;
            Detail.HeightF = 2240F;
            Detail.Name = "Detail";
            xrLabelNadpis.Dpi = 254F;
            xrLabelNadpis.Font = new Font("Times New Roman", 14F, FontStyle.Bold);
            xrLabelNadpis.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabelNadpis.Name = "xrLabelNadpis";
            xrLabelNadpis.SizeF = new SizeF(1900F, 90F);
            xrLabelNadpis.Text = "JEDNOTNÝ SPRÁVNÍ DOKLAD - DOVOZ - DOPLŇKOVÝ LIST";
            xrLabelNadpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable1.Dpi = 254F;
            xrTable1.Font = new Font("Arial", 7F);
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 120F);
            xrTable1.Name = "xrTable1";
            xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 0, 0, 254F);
            xrTable1.SizeF = new SizeF(940F, 2120F);
            xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable2.Dpi = 254F;
            xrTable2.Font = new Font("Arial", 7F);
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(960F, 120F);
            xrTable2.Name = "xrTable2";
            xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 0, 0, 254F);
            xrTable2.SizeF = new SizeF(940F, 2120F);
            // One row per box: its caption, and the cell bound to the model's value (a row without a
            // data member is a section heading). The first 53 rows stand in the left table.
            AddRows(xrTable1, Radky, 0, 53);
            AddRows(xrTable2, Radky, 53, Radky.GetLength(0));
            DovozDetailFullReportBindingSource.DataSource = typeof(ZallaDor.Reports.DovozReport.DovozReportModel);
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { TopMargin, BottomMargin, Detail });
            DataMember = "DetailPages";
            DataSource = DovozDetailFullReportBindingSource;
            Dpi = 254F;
            Margins = new Margins(150, 150, 150, 150);
            ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DovozDetailFullReportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// Builds rows for radky[from] up to, but not including, radky[to]. Column 0 is the
        /// caption, 1 the data member and 2 the format string passed to the binding; column 2 is
        /// null throughout Radky, so no format string is applied.
        /// </summary>
        private static void AddRows(DevExpress.XtraReports.UI.XRTable table, string[,] radky, int from, int to)
        {
            for (int i = from; i < to; i++)
            {
                // Names use the row's index in radky, so the right table continues the numbering,
                // e.g. xrTable2Row54, and names stay unique across both tables.
                var row = new DevExpress.XtraReports.UI.XRTableRow { Dpi = 254F, Name = table.Name + "Row" + (i + 1), Weight = 1D };
                var cell = new DevExpress.XtraReports.UI.XRTableCell { Dpi = 254F, Name = table.Name + "Cell" + (i + 1), Multiline = true, Weight = 2D };
                // A null data member marks a section heading such as "Položka": one bold grey cell
                // whose weight of 3 equals the caption's 1 plus the value's 2 in a box row, so it
                // spans the full width.
                if (radky[i, 1] == null)
                {
                    cell.Text = radky[i, 0];
                    cell.Font = new Font("Arial", 7F, FontStyle.Bold);
                    cell.BackColor = Color.Gainsboro;
                    cell.Weight = 3D;
                }
                else
                {
                    // The caption cell is added first so it sits on the left; with weights 1 and 2
                    // it takes a third of the 940 width, about 313.
                    row.Cells.Add(new DevExpress.XtraReports.UI.XRTableCell { Dpi = 254F, Text = radky[i, 0], Weight = 1D });
                    // The binding has no data source of its own, so its member path resolves
                    // against the report's data source.
                    cell.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, radky[i, 1], radky[i, 2]));
                }

                row.Cells.Add(cell);
                table.Rows.Add(row);
            }
        }

        #endregion

        /// <summary>The boxes of the form: caption, data member, format.</summary>
        private static readonly string[,] Radky =
        {
            { "0 Číslo", "DetailPages.Header.Par0", null },
            { "Položka", null, null },
            { "Par31A", "DetailPages.Item1.Par31A", null },
            { "Par31B", "DetailPages.Item1.Par31B", null },
            { "Par31C", "DetailPages.Item1.Par31C", null },
            { "Par31D", "DetailPages.Item1.Par31D", null },
            { "Par31E", "DetailPages.Item1.Par31E", null },
            { "Par31F", "DetailPages.Item1.Par31F", null },
            { "Par32", "DetailPages.Item1.Par32", null },
            { "Par33", "DetailPages.Item1.Par33", null },
            { "Par33A", "DetailPages.Item1.Par33A", null },
            { "Par33B", "DetailPages.Item1.Par33B", null },
            { "Par33C", "DetailPages.Item1.Par33C", null },
            { "Par33D", "DetailPages.Item1.Par33D", null },
            { "Par33E", "DetailPages.Item1.Par33E", null },
            { "Par34A", "DetailPages.Item1.Par34A", null },
            { "Par35", "DetailPages.Item1.Par35", null },
            { "Par36", "DetailPages.Item1.Par36", null },
            { "Par37A", "DetailPages.Item1.Par37A", null },
            { "Par37B", "DetailPages.Item1.Par37B", null },
            { "Par38", "DetailPages.Item1.Par38", null },
            { "Par39", "DetailPages.Item1.Par39", null },
            { "Par40A", "DetailPages.Item1.Par40A", null },
            { "Par40B", "DetailPages.Item1.Par40B", null },
            { "Par41", "DetailPages.Item1.Par41", null },
            { "Par42", "DetailPages.Item1.Par42", null },
            { "Par43", "DetailPages.Item1.Par43", null },
            { "Par44A", "DetailPages.Item1.Par44A", null },
            { "Par44A2", "DetailPages.Item1.Par44A2", null },
            { "Par44B", "DetailPages.Item1.Par44B", null },
            { "Par44C", "DetailPages.Item1.Par44C", null },
            { "Par44D", "DetailPages.Item1.Par44D", null },
            { "Par46", "DetailPages.Item1.Par46", null },
            { "Par47E", "DetailPages.Item1.Par47E", null },
            { "Par47DSum", "DetailPages.Item1.Par47DSum", null },
            { "Par49", "DetailPages.Item1.Par49", null },
            { "Položka", null, null },
            { "Par31A", "DetailPages.Item2.Par31A", null },
            { "Par31B", "DetailPages.Item2.Par31B", null },
            { "Par31C", "DetailPages.Item2.Par31C", null },
            { "Par31D", "DetailPages.Item2.Par31D", null },
            { "Par31E", "DetailPages.Item2.Par31E", null },
            { "Par31F", "DetailPages.Item2.Par31F", null },
            { "Par32", "DetailPages.Item2.Par32", null },
            { "Par33", "DetailPages.Item2.Par33", null },
            { "Par33A", "DetailPages.Item2.Par33A", null },
            { "Par33B", "DetailPages.Item2.Par33B", null },
            { "Par33C", "DetailPages.Item2.Par33C", null },
            { "Par33D", "DetailPages.Item2.Par33D", null },
            { "Par33E", "DetailPages.Item2.Par33E", null },
            { "Par34A", "DetailPages.Item2.Par34A", null },
            { "Par35", "DetailPages.Item2.Par35", null },
            { "Par36", "DetailPages.Item2.Par36", null },
            { "Par37A", "DetailPages.Item2.Par37A", null },
            { "Par37B", "DetailPages.Item2.Par37B", null },
            { "Par38", "DetailPages.Item2.Par38", null },
            { "Par39", "DetailPages.Item2.Par39", null },
            { "Par40A", "DetailPages.Item2.Par40A", null },
            { "Par40B", "DetailPages.Item2.Par40B", null },
            { "Par41", "DetailPages.Item2.Par41", null },
            { "Par42", "DetailPages.Item2.Par42", null },
            { "Par43", "DetailPages.Item2.Par43", null },
            { "Par44A", "DetailPages.Item2.Par44A", null },
            { "Par44A2", "DetailPages.Item2.Par44A2", null },
            { "Par44B", "DetailPages.Item2.Par44B", null },
            { "Par44C", "DetailPages.Item2.Par44C", null },
            { "Par44D", "DetailPages.Item2.Par44D", null },
            { "Par46", "DetailPages.Item2.Par46", null },
            { "Par47E", "DetailPages.Item2.Par47E", null },
            { "Par47DSum", "DetailPages.Item2.Par47DSum", null },
            { "Par49", "DetailPages.Item2.Par49", null },
            { "Položka", null, null },
            { "Par31A", "DetailPages.Item3.Par31A", null },
            { "Par31B", "DetailPages.Item3.Par31B", null },
            { "Par31C", "DetailPages.Item3.Par31C", null },
            { "Par31D", "DetailPages.Item3.Par31D", null },
            { "Par31E", "DetailPages.Item3.Par31E", null },
            { "Par31F", "DetailPages.Item3.Par31F", null },
            { "Par32", "DetailPages.Item3.Par32", null },
            { "Par33", "DetailPages.Item3.Par33", null },
            { "Par33A", "DetailPages.Item3.Par33A", null },
            { "Par33B", "DetailPages.Item3.Par33B", null },
            { "Par33C", "DetailPages.Item3.Par33C", null },
            { "Par33D", "DetailPages.Item3.Par33D", null },
            { "Par33E", "DetailPages.Item3.Par33E", null },
            { "Par34A", "DetailPages.Item3.Par34A", null },
            { "Par35", "DetailPages.Item3.Par35", null },
            { "Par36", "DetailPages.Item3.Par36", null },
            { "Par37A", "DetailPages.Item3.Par37A", null },
            { "Par37B", "DetailPages.Item3.Par37B", null },
            { "Par38", "DetailPages.Item3.Par38", null },
            { "Par39", "DetailPages.Item3.Par39", null },
            { "Par40A", "DetailPages.Item3.Par40A", null },
            { "Par40B", "DetailPages.Item3.Par40B", null },
            { "Par41", "DetailPages.Item3.Par41", null },
            { "Par42", "DetailPages.Item3.Par42", null },
            { "Par43", "DetailPages.Item3.Par43", null },
            { "Par44A", "DetailPages.Item3.Par44A", null },
            { "Par44A2", "DetailPages.Item3.Par44A2", null },
            { "Par44B", "DetailPages.Item3.Par44B", null },
            { "Par44C", "DetailPages.Item3.Par44C", null },
            { "Par44D", "DetailPages.Item3.Par44D", null },
            { "Par46", "DetailPages.Item3.Par46", null },
            { "Par47E", "DetailPages.Item3.Par47E", null },
            { "Par47DSum", "DetailPages.Item3.Par47DSum", null },
            { "Par49", "DetailPages.Item3.Par49", null },
        };

        /// <summary>
        /// Controls created in InitializeComponent; the rows and cells of the tables come from
        /// AddRows at run time.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel xrLabelNadpis;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        /// <summary>
        /// Owned by components and disposed with it; its DataSource is the storage behind Model.
        /// </summary>
        private System.Windows.Forms.BindingSource DovozDetailFullReportBindingSource;
    }
}
