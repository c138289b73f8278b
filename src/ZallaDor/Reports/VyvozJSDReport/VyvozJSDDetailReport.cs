/*
 * Prints the supplementary sheets of an export declaration from a VyvozJSDReportModel. The
 * report's data member is DetailPages, so its single tall Detail band repeats once per element,
 * each copy showing a title label and two bordered tables. The table rows are built from the
 * static Radky array, and each one is bound to a property path under DetailPages. The header boxes
 * and the first two goods blocks go in the left table, the third block in the right one. Show and
 * the two print handlers share _IsDirty and ReportPrinterSettings to return the page and printer
 * settings actually printed with.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using ZallaDor.Reports;

namespace ZallaDor.Reports.VyvozJSDReport
{
    /// <summary>
    /// Doplňkové listy of the export JSD: VyvozJSDReportModel.DetailPages, the goods items after the first,
    /// three to a sheet.
    /// </summary>
    public partial class VyvozJSDDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        public VyvozJSDDetailReport()
        {
            InitializeComponent();
            SetPrintingOptions();
        }

        /// <summary>
        /// Replaces the type that InitializeComponent put in the binding source with the real model
        /// object.
        /// </summary>
        public VyvozJSDDetailReport(VyvozJSDReportModel model)
            : this()
        {
            Model = model;
        }

        private DevExpress.XtraReports.UI.ReportPrintTool _PrintTool;
        /// <summary>
        /// Becomes true when printing starts from the preview; Show then returns new settings
        /// instead of null.
        /// </summary>
        private bool _IsDirty;
        private IContainer components;

        public VyvozJSDReportModel Model
        {
            get
            {
                // While the binding source still holds the design-time type, the as cast gives
                // null, so PrintPDF does nothing until a model is set.
                return VyvozJSDDetailReportBindingSource.DataSource as VyvozJSDReportModel;
            }
            set
            {
                VyvozJSDDetailReportBindingSource.DataSource = value;
            }
        }

        public DevExpress.XtraReports.UI.ReportPrintTool PrintTool
        {
            get
            {
                // Lazily created and kept, so repeated Show calls reuse one preview tool.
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

        public PrinterSettings ReportPrinterSettings { get; set; }

        public PrintSettings PrintSettings { get; set; }

        private void SetPrintingOptions()
        {
            // Vypnutí dialogů pro tisk
            this.PaperKind = PaperKind.A4;
            this.PrintingSystem.ShowPrintStatusDialog = false;
            this.PrintingSystem.ShowMarginsWarning = false;
        }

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
                // The document is built only when it has no pages yet, so a report already
                // previewed is exported as it stands.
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
                // Hundredths of an inch become tenths of a millimetre: a margin of 150 becomes 150
                // / 10 * 25.4 = 381.
                this.Margins = new Margins
                     (left: System.Convert.ToInt32(System.Math.Round(this.PrintSettings.ReportMargins.Left / 10d * 25.4)),
                      right: System.Convert.ToInt32(System.Math.Round(this.PrintSettings.ReportMargins.Right / 10d * 25.4)),
                      top: System.Convert.ToInt32(System.Math.Round(this.PrintSettings.ReportMargins.Top / 10d * 25.4)),
                      bottom: System.Convert.ToInt32(System.Math.Round(this.PrintSettings.ReportMargins.Bottom / 10d * 25.4)));
                this.PrintingSystem.PageSettings.Assign(this.PrintSettings.ReportMargins,
                 this.PrintSettings.ReportPaperKind, this.PrintSettings.ReportLandscape);

                if (PrintSettings.ReportPrinterSettings != null)
                {
                    ReportPrinterSettings = PrintSettings.ReportPrinterSettings;
                }
            }

            // Hooked only for the time of the modal preview; ShowRibbonPreviewDialog returns when
            // the window closes.
            this.PrintingSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(this.PrintingSystem_StartPrint);
            this.PrintTool.ShowRibbonPreviewDialog();
            this.PrintingSystem.StartPrint -= new DevExpress.XtraPrinting.PrintDocumentEventHandler(this.PrintingSystem_StartPrint);

            // Without a print from the preview, null tells the caller there is nothing new to
            // keep.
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

        void PrintingSystem_StartPrint(object sender, DevExpress.XtraPrinting.PrintDocumentEventArgs e)
        {
            _IsDirty = true;
            // The BeginPrint handler records the settings the document prints with, which Show
            // later returns.
            e.PrintDocument.BeginPrint += PrintDocument_BeginPrint;
            if (this.ReportPrinterSettings != null)
            {
                // The remembered printer is used only while it is still installed.
                for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
                {
                    // The saved name must equal an installed printer's name exactly; otherwise the
                    // document's own printer and copy count stay.
                    if (this.ReportPrinterSettings.PrinterName == PrinterSettings.InstalledPrinters[i])
                    {
                        e.PrintDocument.PrinterSettings.PrinterName = this.ReportPrinterSettings.PrinterName;
                        e.PrintDocument.PrinterSettings.Copies = this.ReportPrinterSettings.Copies;
                    }
                }
            }
        }

        void PrintDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            PrintDocument printDocument = sender as PrintDocument;
            // Keeps a reference to the document's PrinterSettings object, which Show puts into the
            // returned PrintSettings.
            this.ReportPrinterSettings = printDocument.PrinterSettings;
        }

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
        /// Lengths are tenths of a millimetre. The 2040-high Detail band repeats per DetailPages
        /// element, and a portrait A4 page of 2970 less 300 of margins leaves 2670, too little for
        /// two copies. The left table takes rows 0 to 47 of Radky: the six header rows and the
        /// first two 21-row goods blocks. The right table takes rows 48 to 68, the third block.
        /// Both tables therefore get rows 40 high: 1920 / 48 and 840 / 21. The 940-wide tables sit
        /// 20 apart, the right one starting at 960.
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
            VyvozJSDDetailReportBindingSource = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(VyvozJSDDetailReportBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            TopMargin.Dpi = 254F;
            TopMargin.HeightF = 150F;
            TopMargin.Name = "TopMargin";
            BottomMargin.Dpi = 254F;
            BottomMargin.HeightF = 150F;
            BottomMargin.Name = "BottomMargin";
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabelNadpis, xrTable1, xrTable2 });
            Detail.Dpi = 254F;
            Detail.HeightF = 2040F;
            Detail.Name = "Detail";
            xrLabelNadpis.Dpi = 254F;
            xrLabelNadpis.Font = new Font("Times New Roman", 14F, FontStyle.Bold);
            xrLabelNadpis.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabelNadpis.Name = "xrLabelNadpis";
            xrLabelNadpis.SizeF = new SizeF(1900F, 90F);
            xrLabelNadpis.Text = "JEDNOTNÝ SPRÁVNÍ DOKLAD - VÝVOZ - DOPLŇKOVÝ LIST";
            xrLabelNadpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable1.Dpi = 254F;
            xrTable1.Font = new Font("Arial", 7F);
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 120F);
            xrTable1.Name = "xrTable1";
            xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 0, 0, 254F);
            xrTable1.SizeF = new SizeF(940F, 1920F);
            xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable2.Dpi = 254F;
            xrTable2.Font = new Font("Arial", 7F);
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(960F, 120F);
            xrTable2.Name = "xrTable2";
            xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 0, 0, 254F);
            xrTable2.SizeF = new SizeF(940F, 840F);
            // One row per box: its caption, and the cell bound to the model's value (a row without a
            // data member is a section heading). The first 48 rows stand in the left table.
            AddRows(xrTable1, Radky, 0, 48);
            AddRows(xrTable2, Radky, 48, Radky.GetLength(0));
            VyvozJSDDetailReportBindingSource.DataSource = typeof(VyvozJSDReportModel);
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { TopMargin, BottomMargin, Detail });
            DataMember = "DetailPages";
            DataSource = VyvozJSDDetailReportBindingSource;
            Dpi = 254F;
            Margins = new Margins(150, 150, 150, 150);
            ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(VyvozJSDDetailReportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// Builds rows from index from up to but not including to, so the two calls split Radky
        /// without overlap. Names use the global index plus one and stay unique across both tables,
        /// for example xrTable2Row49 for index 48. Weights share the width: a heading row has one
        /// cell of weight 3 spanning the table, while a box row has a caption of weight 1 and a
        /// value of weight 2. On the 940-wide table that gives the value two thirds, about 627.
        /// </summary>
        private static void AddRows(DevExpress.XtraReports.UI.XRTable table, string[,] radky, int from, int to)
        {
            for (int i = from; i < to; i++)
            {
                var row = new DevExpress.XtraReports.UI.XRTableRow { Dpi = 254F, Name = table.Name + "Row" + (i + 1), Weight = 1D };
                var cell = new DevExpress.XtraReports.UI.XRTableCell { Dpi = 254F, Name = table.Name + "Cell" + (i + 1), Multiline = true, Weight = 2D };
                // A null data member marks a section heading such as Položka; an empty caption
                // instead gives a box row with a blank caption under the box above it.
                if (radky[i, 1] == null)
                {
                    cell.Text = radky[i, 0];
                    cell.Font = new Font("Arial", 7F, FontStyle.Bold);
                    cell.BackColor = Color.Gainsboro;
                    cell.Weight = 3D;
                }
                else
                {
                    row.Cells.Add(new DevExpress.XtraReports.UI.XRTableCell { Dpi = 254F, Text = radky[i, 0], Weight = 1D });
                    // The third column is the format string: {0:N3} for the two weights, {0:N2}
                    // for one fee line, and null for default text. The paths start with
                    // DetailPages because the binding source, not its DetailPages list, is the
                    // report's data source.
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
            { "Doplňkový list", null, null },
            { "0 Číslo", "DetailPages.Header.Par0", null },
            { "2 Odesílatel/vývozce", "DetailPages.Header.Par2Name", null },
            { "8 Příjemce", "DetailPages.Header.Par8Name", null },
            { "3 List", "DetailPages.Par3A", null },
            { "3 Listy", "DetailPages.Header.Par3B", null },
            { "Položka", null, null },
            { "32 Položka č.", "DetailPages.Item1.Par32", null },
            { "31 Popis zboží", "DetailPages.Item1.Par31A", null },
            { "31 Značky a čísla", "DetailPages.Item1.Par31B", null },
            { "31 Počet a druh", "DetailPages.Item1.Par31D", null },
            { "", "DetailPages.Item1.Par31E", null },
            { "", "DetailPages.Item1.Par31F", null },
            { "33 Kód zboží", "DetailPages.Item1.Par33A", null },
            { "34a Kód země původu", "DetailPages.Item1.Par34A", null },
            { "35 Hrubá hmotnost (kg)", "DetailPages.Item1.Par35", "{0:N3}" },
            { "37 Režim", "DetailPages.Item1.Par37A", null },
            { "", "DetailPages.Item1.Par37B", null },
            { "38 Čistá hmotnost (kg)", "DetailPages.Item1.Par38", "{0:N3}" },
            { "40 Předchozí doklad", "DetailPages.Item1.Par40A", null },
            { "41 Doplňkové jednotky", "DetailPages.Item1.Par41", null },
            { "44 Zvláštní poznámky/předložené doklady", "DetailPages.Item1.Par44A", null },
            { "", "DetailPages.Item1.Par44D", null },
            { "46 Statistická hodnota", "DetailPages.Item1.Par46", null },
            { "47 Výpočet poplatků", "DetailPages.Item1.Item1.Par47A", null },
            { "", "DetailPages.Item1.Item1.Par47D", "{0:N2}" },
            { "47 Celkem", "DetailPages.Item1.Par47E", null },
            { "Položka", null, null },
            { "32 Položka č.", "DetailPages.Item2.Par32", null },
            { "31 Popis zboží", "DetailPages.Item2.Par31A", null },
            { "31 Značky a čísla", "DetailPages.Item2.Par31B", null },
            { "31 Počet a druh", "DetailPages.Item2.Par31D", null },
            { "", "DetailPages.Item2.Par31E", null },
            { "", "DetailPages.Item2.Par31F", null },
            { "33 Kód zboží", "DetailPages.Item2.Par33A", null },
            { "34a Kód země původu", "DetailPages.Item2.Par34A", null },
            { "35 Hrubá hmotnost (kg)", "DetailPages.Item2.Par35", "{0:N3}" },
            { "37 Režim", "DetailPages.Item2.Par37A", null },
            { "", "DetailPages.Item2.Par37B", null },
            { "38 Čistá hmotnost (kg)", "DetailPages.Item2.Par38", "{0:N3}" },
            { "40 Předchozí doklad", "DetailPages.Item2.Par40A", null },
            { "41 Doplňkové jednotky", "DetailPages.Item2.Par41", null },
            { "44 Zvláštní poznámky/předložené doklady", "DetailPages.Item2.Par44A", null },
            { "", "DetailPages.Item2.Par44D", null },
            { "46 Statistická hodnota", "DetailPages.Item2.Par46", null },
            { "47 Výpočet poplatků", "DetailPages.Item2.Item1.Par47A", null },
            { "", "DetailPages.Item2.Item1.Par47D", "{0:N2}" },
            { "47 Celkem", "DetailPages.Item2.Par47E", null },
            { "Položka", null, null },
            { "32 Položka č.", "DetailPages.Item3.Par32", null },
            { "31 Popis zboží", "DetailPages.Item3.Par31A", null },
            { "31 Značky a čísla", "DetailPages.Item3.Par31B", null },
            { "31 Počet a druh", "DetailPages.Item3.Par31D", null },
            { "", "DetailPages.Item3.Par31E", null },
            { "", "DetailPages.Item3.Par31F", null },
            { "33 Kód zboží", "DetailPages.Item3.Par33A", null },
            { "34a Kód země původu", "DetailPages.Item3.Par34A", null },
            { "35 Hrubá hmotnost (kg)", "DetailPages.Item3.Par35", "{0:N3}" },
            { "37 Režim", "DetailPages.Item3.Par37A", null },
            { "", "DetailPages.Item3.Par37B", null },
            { "38 Čistá hmotnost (kg)", "DetailPages.Item3.Par38", "{0:N3}" },
            { "40 Předchozí doklad", "DetailPages.Item3.Par40A", null },
            { "41 Doplňkové jednotky", "DetailPages.Item3.Par41", null },
            { "44 Zvláštní poznámky/předložené doklady", "DetailPages.Item3.Par44A", null },
            { "", "DetailPages.Item3.Par44D", null },
            { "46 Statistická hodnota", "DetailPages.Item3.Par46", null },
            { "47 Výpočet poplatků", "DetailPages.Item3.Item1.Par47A", null },
            { "", "DetailPages.Item3.Item1.Par47D", "{0:N2}" },
            { "47 Celkem", "DetailPages.Item3.Par47E", null },
        };

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel xrLabelNadpis;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        /// <summary>
        /// Holds the model type until a model is assigned; the report's DataMember picks its
        /// DetailPages list for the Detail band.
        /// </summary>
        private System.Windows.Forms.BindingSource VyvozJSDDetailReportBindingSource;
    }
}
