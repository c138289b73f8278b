/*
 * Prints a dangerous goods transport form through DevExpress reporting. A ReportModelIMODGD built
 * from the XML is placed in a binding source. Because the report's DataMember is Pages, the detail
 * band repeats once per page and fills two bordered tables whose rows are generated from Radky:
 * header boxes on the left and eight goods lines on the right. Show opens the ribbon preview with
 * optional saved page and printer settings and returns the settings actually printed with.
 * PrintPDF exports the same document to a file without a preview.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using ZallaDor.Reports;

namespace ZallaDor.Reports.ReportIMODGD
{
    /// <summary>
    /// IMO dangerous goods form of a CMR: the parties, transport and declarations of each page's header and
    /// its eight goods lines.
    /// </summary>
    public partial class ReportIMODGD : DevExpress.XtraReports.UI.XtraReport
    {
        public ReportIMODGD()
        {
            InitializeComponent();
            SetPrintingOptions();
        }

        /// <summary>
        /// The parameterless constructor builds the layout first. Setting Model then replaces the
        /// type placeholder left in the binding source with real data.
        /// </summary>
        public ReportIMODGD(string xmlData)
            : this()
        {
            Model = new ReportModelIMODGD(xmlData);
        }

        private DevExpress.XtraReports.UI.ReportPrintTool _PrintTool;
        private bool _IsDirty;
        private IContainer components;

        public ReportModelIMODGD Model
        {
            get
            {
                // Returns null until real data is set, because after InitializeComponent the
                // source holds only the type ReportModelIMODGD, which the as cast turns into null.
                return ReportIMODGDBindingSource.DataSource as ReportModelIMODGD;
            }
            set
            {
                ReportIMODGDBindingSource.DataSource = value;
            }
        }

        public DevExpress.XtraReports.UI.ReportPrintTool PrintTool
        {
            get
            {
                // The tool is created on first use and kept, so later calls to Show reuse it
                // unless a different tool is assigned.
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

        /// <summary>
        /// Runs right after InitializeComponent, so A4 replaces the designer's paper kind. The
        /// status dialog and margins warning stay off for every preview and export.
        /// </summary>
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
            // A report without data, such as one built with the parameterless constructor and no
            // Model, exports nothing and writes no file.
            if (this.Model == null)
            {
                return;
            }

            // A separate tool is created and disposed here, which leaves PrintTool and its preview
            // state untouched.
            using (var tool = new DevExpress.XtraReports.UI.ReportPrintTool(this))
            {
                // The document is built only when it has no pages yet, so an export after a
                // preview reuses the pages already made.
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
                // ReportMargins come from the printing system's page settings and are in
                // hundredths of an inch, while the report unit is tenths of a millimetre. Dividing
                // by 10 and multiplying by 25.4 converts between them, so a margin of 100 (one
                // inch) becomes 254.
                this.Margins = new Margins
                     (left: System.Convert.ToInt32(System.Math.Round(this.PrintSettings.ReportMargins.Left / 10d * 25.4)),
                      right: System.Convert.ToInt32(System.Math.Round(this.PrintSettings.ReportMargins.Right / 10d * 25.4)),
                      top: System.Convert.ToInt32(System.Math.Round(this.PrintSettings.ReportMargins.Top / 10d * 25.4)),
                      bottom: System.Convert.ToInt32(System.Math.Round(this.PrintSettings.ReportMargins.Bottom / 10d * 25.4)));
                // The printing system's page settings take the unconverted margins together with
                // the paper kind and orientation.
                this.PrintingSystem.PageSettings.Assign(this.PrintSettings.ReportMargins,
                 this.PrintSettings.ReportPaperKind, this.PrintSettings.ReportLandscape);

                // A saved printer is taken over only when the settings carry one; otherwise any
                // printer remembered earlier stays.
                if (PrintSettings.ReportPrinterSettings != null)
                {
                    ReportPrinterSettings = PrintSettings.ReportPrinterSettings;
                }
            }

            // The handler is attached only for the duration of the modal preview. Only a print
            // started from this dialog therefore marks the report as printed and applies the saved
            // printer.
            this.PrintingSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(this.PrintingSystem_StartPrint);
            this.PrintTool.ShowRibbonPreviewDialog();
            this.PrintingSystem.StartPrint -= new DevExpress.XtraPrinting.PrintDocumentEventHandler(this.PrintingSystem_StartPrint);

            // When printing happened, the settings returned to the caller are read back from the
            // printing system and the printer last used. Otherwise the caller gets null, meaning
            // nothing was printed.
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
            // BeginPrint fires when the document starts printing, so its handler captures the
            // printer settings in effect at that moment.
            e.PrintDocument.BeginPrint += PrintDocument_BeginPrint;
            if (this.ReportPrinterSettings != null)
            {
                // The remembered printer is used only while it is still installed.
                for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
                {
                    // Names are compared exactly. If the saved printer is no longer installed, the
                    // document keeps its own printer and copy count.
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
            // These settings are kept so that Show can put them into the PrintSettings it hands
            // back.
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
        /// At Dpi 254 one unit is a tenth of a millimetre. Each table's rows share its height
        /// evenly: 1240 over 31 rows and 1280 over 32 rows both give 40 units, or 4 mm per row.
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
            ReportIMODGDBindingSource = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ReportIMODGDBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            TopMargin.Dpi = 254F;
            TopMargin.HeightF = 150F;
            TopMargin.Name = "TopMargin";
            BottomMargin.Dpi = 254F;
            BottomMargin.HeightF = 150F;
            BottomMargin.Name = "BottomMargin";
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabelNadpis, xrTable1, xrTable2 });
            Detail.Dpi = 254F;
            Detail.HeightF = 1400F;
            Detail.Name = "Detail";
            xrLabelNadpis.Dpi = 254F;
            xrLabelNadpis.Font = new Font("Times New Roman", 14F, FontStyle.Bold);
            xrLabelNadpis.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabelNadpis.Name = "xrLabelNadpis";
            xrLabelNadpis.SizeF = new SizeF(1900F, 90F);
            xrLabelNadpis.Text = "MULTIMODÁLNÍ PŘEPRAVNÍ DOKLAD PRO NEBEZPEČNÉ ZBOŽÍ";
            xrLabelNadpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable1.Dpi = 254F;
            xrTable1.Font = new Font("Arial", 7F);
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 120F);
            xrTable1.Name = "xrTable1";
            xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 0, 0, 254F);
            xrTable1.SizeF = new SizeF(940F, 1240F);
            xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable2.Dpi = 254F;
            xrTable2.Font = new Font("Arial", 7F);
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(960F, 120F);
            xrTable2.Name = "xrTable2";
            xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 0, 0, 254F);
            xrTable2.SizeF = new SizeF(940F, 1280F);
            // One row per box: its caption, and the cell bound to the model's value (a row without a
            // data member is a section heading). The first 31 rows stand in the left table.
            AddRows(xrTable1, Radky, 0, 31);
            AddRows(xrTable2, Radky, 31, Radky.GetLength(0));
            ReportIMODGDBindingSource.DataSource = typeof(ReportModelIMODGD);
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { TopMargin, BottomMargin, Detail });
            DataMember = "Pages";
            DataSource = ReportIMODGDBindingSource;
            Dpi = 254F;
            Margins = new Margins(150, 150, 150, 150);
            ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ReportIMODGDBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// Adds one row for each Radky entry from index from up to, but not including, to, naming
        /// rows and cells after the table and the one-based index. The first 31 entries are header
        /// boxes; the remaining 32 are four rows for each of eight goods lines.
        /// </summary>
        private static void AddRows(DevExpress.XtraReports.UI.XRTable table, string[,] radky, int from, int to)
        {
            for (int i = from; i < to; i++)
            {
                var row = new DevExpress.XtraReports.UI.XRTableRow { Dpi = 254F, Name = table.Name + "Row" + (i + 1), Weight = 1D };
                var cell = new DevExpress.XtraReports.UI.XRTableCell { Dpi = 254F, Name = table.Name + "Cell" + (i + 1), Multiline = true, Weight = 2D };
                // Both layouts total weight 3, with caption 1 plus value 2, so a heading cell
                // spans both columns. No Radky entry currently has a null data member, so every
                // row gets both cells.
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
                    // The value cell binds its Text to the entry's data member using the entry's
                    // format. Hmotnost and Objem use {0:N3}, so 1234.5 shows as 1,234.500 in an
                    // English culture.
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
            { "0", "Pages.Header.Par0", null },
            { "1 Odesílatel", "Pages.Header.Par1Name", null },
            { "", "Pages.Header.Par1Street", null },
            { "", "Pages.Header.Par1PostCode", null },
            { "", "Pages.Header.Par1City", null },
            { "", "Pages.Header.Par1State", null },
            { "2 Příjemce", "Pages.Header.Par2Name", null },
            { "", "Pages.Header.Par2Street", null },
            { "", "Pages.Header.Par2PostCode", null },
            { "", "Pages.Header.Par2City", null },
            { "", "Pages.Header.Par2State", null },
            { "16", "Pages.Header.Par16Name", null },
            { "", "Pages.Header.Par16Street", null },
            { "", "Pages.Header.Par16PostCode", null },
            { "", "Pages.Header.Par16City", null },
            { "", "Pages.Header.Par16State", null },
            { "5", "Pages.Header.IMODGD5NAME", null },
            { "", "Pages.Header.IMODGD5PLACE", null },
            { "", "Pages.Header.IMODGD5SIGNATURE", null },
            { "6 Loď", "Pages.Header.IMODGD6SHIP", null },
            { "6 Přístav", "Pages.Header.IMODGD6PORT", null },
            { "7", "Pages.Header.IMODGD7", null },
            { "8", "Pages.Header.IMODGD8", null },
            { "9", "Pages.Header.IMODGD9A", null },
            { "", "Pages.Header.IMODGD9B", null },
            { "", "Pages.Header.IMODGD9C", null },
            { "", "Pages.Header.IMODGD9D", null },
            { "", "Pages.Header.IMODGD9E", null },
            { "11", "Pages.Header.IMODGD11NAME", null },
            { "", "Pages.Header.IMODGD11PLACE", null },
            { "", "Pages.Header.IMODGD11SIGNATURE", null },
            { "Zboží 1", "Pages.item1.Par6", null },
            { "", "Pages.item1.Par10", null },
            { "Hmotnost", "Pages.item1.Par11", "{0:N3}" },
            { "Objem", "Pages.item1.Par12", "{0:N3}" },
            { "Zboží 2", "Pages.item2.Par6", null },
            { "", "Pages.item2.Par10", null },
            { "Hmotnost", "Pages.item2.Par11", "{0:N3}" },
            { "Objem", "Pages.item2.Par12", "{0:N3}" },
            { "Zboží 3", "Pages.item3.Par6", null },
            { "", "Pages.item3.Par10", null },
            { "Hmotnost", "Pages.item3.Par11", "{0:N3}" },
            { "Objem", "Pages.item3.Par12", "{0:N3}" },
            { "Zboží 4", "Pages.item4.Par6", null },
            { "", "Pages.item4.Par10", null },
            { "Hmotnost", "Pages.item4.Par11", "{0:N3}" },
            { "Objem", "Pages.item4.Par12", "{0:N3}" },
            { "Zboží 5", "Pages.item5.Par6", null },
            { "", "Pages.item5.Par10", null },
            { "Hmotnost", "Pages.item5.Par11", "{0:N3}" },
            { "Objem", "Pages.item5.Par12", "{0:N3}" },
            { "Zboží 6", "Pages.item6.Par6", null },
            { "", "Pages.item6.Par10", null },
            { "Hmotnost", "Pages.item6.Par11", "{0:N3}" },
            { "Objem", "Pages.item6.Par12", "{0:N3}" },
            { "Zboží 7", "Pages.item7.Par6", null },
            { "", "Pages.item7.Par10", null },
            { "Hmotnost", "Pages.item7.Par11", "{0:N3}" },
            { "Objem", "Pages.item7.Par12", "{0:N3}" },
            { "Zboží 8", "Pages.item8.Par6", null },
            { "", "Pages.item8.Par10", null },
            { "Hmotnost", "Pages.item8.Par11", "{0:N3}" },
            { "Objem", "Pages.item8.Par12", "{0:N3}" },
        };

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel xrLabelNadpis;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        /// <summary>
        /// Serves as the report's data source; it holds the model, or only its type until Model is
        /// set.
        /// </summary>
        private System.Windows.Forms.BindingSource ReportIMODGDBindingSource;
    }
}
