/*
 * Builds and prints the first sheet of the export declaration. InitializeComponent lays out a
 * title and two bordered tables, and AddRows creates their rows from the Radky box list. The
 * constructors then put a VyvozJSDReportModel, parsed from XML or passed in, into the binding
 * source that the report reads Pages from. Show applies remembered PrintSettings to the margins
 * and page settings and opens the ribbon preview. While the preview is open, a hooked StartPrint
 * marks the report dirty and reselects a remembered printer. Afterwards Show returns the settings
 * used, while PrintPDF is a separate path that exports straight to a file.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using ZallaDor.Reports;

namespace ZallaDor.Reports.VyvozJSDReport
{
    /// <summary>
    /// Jednotný správní doklad (JSD) for an export declaration: the first sheet with the header boxes
    /// and the first goods item of VyvozJSDReportModel.Pages; the further items print on VyvozJSDDetailReport.
    /// </summary>
    public partial class VyvozJSDReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Used alone, this leaves the binding source on its design-time Type, so Model returns
        /// null until a model is assigned.
        /// </summary>
        public VyvozJSDReport()
        {
            // InitializeComponent must come first because it creates the binding source that the
            // Model property reads and writes; the other constructors chain here for that reason.
            InitializeComponent();
            SetPrintingOptions();
        }

        public VyvozJSDReport(string xmlData)
            : this()
        {
            // The chained constructor has already built the binding source, so this instance
            // replaces the typeof(VyvozJSDReportModel) placeholder set in InitializeComponent.
            Model = new VyvozJSDReportModel(xmlData);
        }

        public VyvozJSDReport(VyvozJSDReportModel model)
            : this()
        {
            Model = model;
        }

        private DevExpress.XtraReports.UI.ReportPrintTool _PrintTool;
        /// <summary>
        /// Set to true by PrintingSystem_StartPrint; Show reads it after the preview closes to
        /// decide whether to return the settings actually printed with.
        /// </summary>
        private bool _IsDirty;
        private IContainer components;

        public VyvozJSDReportModel Model
        {
            get
            {
                // The as-cast yields null while DataSource still holds the design-time Type rather
                // than an instance, which is the case PrintPDF guards against.
                return VyvozJSDReportBindingSource.DataSource as VyvozJSDReportModel;
            }
            set
            {
                VyvozJSDReportBindingSource.DataSource = value;
            }
        }

        public DevExpress.XtraReports.UI.ReportPrintTool PrintTool
        {
            get
            {
                // Created lazily over this report and then kept, so repeated Show calls reuse one
                // tool unless a caller assigns another through the setter.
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
        /// Holds the printer to reuse: Show seeds it from PrintSettings, and
        /// PrintDocument_BeginPrint overwrites it with the settings of the document being printed.
        /// </summary>
        public PrinterSettings ReportPrinterSettings { get; set; }

        public PrintSettings PrintSettings { get; set; }

        private void SetPrintingOptions()
        {
            // Vypnutí dialogů pro tisk
            this.PaperKind = PaperKind.A4;
            // With both switches off, printing and export open no extra status window or warning,
            // even when margins fall outside the printer's printable area.
            this.PrintingSystem.ShowPrintStatusDialog = false;
            this.PrintingSystem.ShowMarginsWarning = false;
        }

        /// <summary>
        /// tisk do PDF ( preprint )
        /// </summary>
        public void PrintPDF(String fileName)
        {
            // Without a model instance there is no data bound, so no file is written at all.
            if (this.Model == null)
            {
                return;
            }

            // A separate tool is created and disposed here, leaving the cached PrintTool and its
            // preview state untouched.
            using (var tool = new DevExpress.XtraReports.UI.ReportPrintTool(this))
            {
                // A null last page means the document has not been built yet;
                // CreateDocument(false) builds it in the foreground, so every page exists before
                // the export starts.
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
                // The ReportMargins values are read as hundredths of an inch and converted to the
                // report's tenths of a millimetre by dividing by 10 and multiplying by 25.4; for
                // example, 59 becomes 149.86, which rounds to 150.
                this.Margins = new Margins
                     (left: System.Convert.ToInt32(System.Math.Round(this.PrintSettings.ReportMargins.Left / 10d * 25.4)),
                      right: System.Convert.ToInt32(System.Math.Round(this.PrintSettings.ReportMargins.Right / 10d * 25.4)),
                      top: System.Convert.ToInt32(System.Math.Round(this.PrintSettings.ReportMargins.Top / 10d * 25.4)),
                      bottom: System.Convert.ToInt32(System.Math.Round(this.PrintSettings.ReportMargins.Bottom / 10d * 25.4)));
                // The printing system also gets the unconverted margins together with the paper
                // kind and orientation, so the preview opens with the remembered layout.
                this.PrintingSystem.PageSettings.Assign(this.PrintSettings.ReportMargins,
                 this.PrintSettings.ReportPaperKind, this.PrintSettings.ReportLandscape);

                // If the settings carry no printer, the current ReportPrinterSettings value is
                // kept.
                if (PrintSettings.ReportPrinterSettings != null)
                {
                    ReportPrinterSettings = PrintSettings.ReportPrinterSettings;
                }
            }

            // The handler is attached only around the modal preview and removed right after it, so
            // prints started outside Show neither set _IsDirty nor redirect the printer.
            this.PrintingSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(this.PrintingSystem_StartPrint);
            this.PrintTool.ShowRibbonPreviewDialog();
            this.PrintingSystem.StartPrint -= new DevExpress.XtraPrinting.PrintDocumentEventHandler(this.PrintingSystem_StartPrint);

            // The page settings are read back from the printing system, so changes made in the
            // preview are returned; for example, switching to landscape and then printing yields
            // ReportLandscape true.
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
                // Null tells the caller that nothing was printed, so there is nothing new to
                // remember.
                this.PrintSettings = null;
            }
        }

        void PrintingSystem_StartPrint(object sender, DevExpress.XtraPrinting.PrintDocumentEventArgs e)
        {
            _IsDirty = true;
            // The handler is attached to the document of each print so that its printer settings
            // are recorded once printing begins.
            e.PrintDocument.BeginPrint += PrintDocument_BeginPrint;
            if (this.ReportPrinterSettings != null)
            {
                // The remembered printer is used only while it is still installed.
                for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
                {
                    // The names must match exactly, using an ordinal case-sensitive comparison; if
                    // nothing matches, the document keeps its own printer and copy count.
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
            // Stores the document's printer settings so that Show can return them and the next
            // print can reselect the same printer.
            this.ReportPrinterSettings = printDocument.PrinterSettings;
        }

        protected override void Dispose(bool disposing)
        {
            // The container owns the binding source created in InitializeComponent, so disposing
            // it releases that too.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Radky is a static field, so it is already filled before any instance constructor reaches
        /// this method. All sizes are in tenths of a millimetre at 254 dpi, and the 1900-wide title
        /// spans both 940-wide tables and the 20-wide gap between them.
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
            VyvozJSDReportBindingSource = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(VyvozJSDReportBindingSource)).BeginInit();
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
            xrLabelNadpis.Text = "JEDNOTNÝ SPRÁVNÍ DOKLAD - VÝVOZ";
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
            xrTable2.SizeF = new SizeF(940F, 1480F);
            // One row per box: its caption, and the cell bound to the model's value (a row without a
            // data member is a section heading). The first 48 rows stand in the left table.
            AddRows(xrTable1, Radky, 0, 48);
            AddRows(xrTable2, Radky, 48, Radky.GetLength(0));
            VyvozJSDReportBindingSource.DataSource = typeof(VyvozJSDReportModel);
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { TopMargin, BottomMargin, Detail });
            DataMember = "Pages";
            DataSource = VyvozJSDReportBindingSource;
            Dpi = 254F;
            Margins = new Margins(150, 150, 150, 150);
            ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(VyvozJSDReportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// Turns entries from through to minus one of radky into table rows. An entry with a null
        /// data member becomes a single bold, shaded heading cell; any other entry becomes a
        /// caption cell of weight 1 next to a value cell of weight 2. The value cell's Text is
        /// bound to that data member using the optional format string. For example, 0 to 48 fills
        /// xrTable1, and 48 to the end fills xrTable2.
        /// </summary>
        private static void AddRows(DevExpress.XtraReports.UI.XRTable table, string[,] radky, int from, int to)
        {
            for (int i = from; i < to; i++)
            {
                // The names combine the table name with the 1-based entry index, so they stay
                // distinct across both tables.
                var row = new DevExpress.XtraReports.UI.XRTableRow { Dpi = 254F, Name = table.Name + "Row" + (i + 1), Weight = 1D };
                var cell = new DevExpress.XtraReports.UI.XRTableCell { Dpi = 254F, Name = table.Name + "Cell" + (i + 1), Multiline = true, Weight = 2D };
                if (radky[i, 1] == null)
                {
                    cell.Text = radky[i, 0];
                    cell.Font = new Font("Arial", 7F, FontStyle.Bold);
                    cell.BackColor = Color.Gainsboro;
                    // Weight 3 equals the 1 + 2 of a caption/value row.
                    cell.Weight = 3D;
                }
                else
                {
                    row.Cells.Add(new DevExpress.XtraReports.UI.XRTableCell { Dpi = 254F, Text = radky[i, 0], Weight = 1D });
                    // A null data source makes the binding resolve against the report's own
                    // DataSource. A format such as {0:N2} shows 1234.5 with two decimals and the
                    // culture's group separator.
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
            { "Hlavička", null, null },
            { "0 Číslo", "Pages.Header.Par0", null },
            { "1 Prohlášení", "Pages.Header.Par1A", null },
            { "1 Typ", "Pages.Header.Par1B", null },
            { "2 Odesílatel/vývozce", "Pages.Header.Par2Name", null },
            { "", "Pages.Header.Par2Street", null },
            { "", "Pages.Header.Par2PostCodeCity", null },
            { "", "Pages.Header.Par2State", null },
            { "2 EORI", "Pages.Header.Par2EORI", null },
            { "3 Listy", "Pages.Header.Par3B", null },
            { "5 Položky", "Pages.Header.Par5", null },
            { "6 Počet nákladových kusů", "Pages.Header.Par6", null },
            { "7 Referenční číslo", "Pages.Header.Par7", null },
            { "8 Příjemce", "Pages.Header.Par8Name", null },
            { "", "Pages.Header.Par8Street", null },
            { "", "Pages.Header.Par8PostCodeCity", null },
            { "", "Pages.Header.Par8State", null },
            { "8 EORI", "Pages.Header.Par8EORI", null },
            { "14 Deklarant/zástupce", "Pages.Header.Par14Row1", null },
            { "", "Pages.Header.Par14Row2", null },
            { "", "Pages.Header.Par14Row3", null },
            { "14 EORI", "Pages.Header.Par14EORI", null },
            { "15a Země odeslání/vývozu", "Pages.Header.Par15A", null },
            { "17a Země určení", "Pages.Header.Par17A", null },
            { "18 Dopravní prostředek při odjezdu", "Pages.Header.Par18A", null },
            { "19 Kontejner", "Pages.Header.Par19", null },
            { "20 Dodací podmínky", "Pages.Header.Par20A", null },
            { "", "Pages.Header.Par20B", null },
            { "", "Pages.Header.Par20C", null },
            { "21 Aktivní dopravní prostředek", "Pages.Header.Par21A", null },
            { "", "Pages.Header.Par21B", null },
            { "22 Měna a celková fakturovaná částka", "Pages.Header.Par22A", null },
            { "", "Pages.Header.Par22B", "{0:N2}" },
            { "23 Přepočítací koeficient", "Pages.Header.Par23", null },
            { "24 Druh obchodu", "Pages.Header.Par24", null },
            { "25 Druh dopravy na hranicích", "Pages.Header.Par25A", null },
            { "26 Vnitrostátní druh dopravy", "Pages.Header.Par26A", null },
            { "28 Finanční a bankovní údaje", "Pages.Header.Par28A", null },
            { "", "Pages.Header.Par28B", null },
            { "", "Pages.Header.Par28C", null },
            { "29 Výstupní celní úřad", "Pages.Header.Par29", null },
            { "30 Umístění zboží", "Pages.Header.Par30", null },
            { "54 Místo a datum", "Pages.Header.Par54", null },
            { "54 Podpis a jméno deklaranta", "Pages.Header.Par54Name", null },
            { "", "Pages.Header.Par54Function", null },
            { "D/J", "Pages.Header.ParDJA", null },
            { "", "Pages.Header.ParDJC", null },
            { "", "Pages.Header.ParDJD", null },
            { "Položka", null, null },
            { "31 Popis zboží", "Pages.Item1.Par31A", null },
            { "31 Značky a čísla", "Pages.Item1.Par31B", null },
            { "31 Kontejnery", "Pages.Item1.Par31C", null },
            { "31 Počet a druh", "Pages.Item1.Par31D", null },
            { "", "Pages.Item1.Par31E", null },
            { "", "Pages.Item1.Par31F", null },
            { "32 Položka č.", "Pages.Item1.Par32", null },
            { "33 Kód zboží", "Pages.Item1.Par33A", null },
            { "", "Pages.Item1.Par33B", null },
            { "", "Pages.Item1.Par33C", null },
            { "", "Pages.Item1.Par33D", null },
            { "", "Pages.Item1.Par33E", null },
            { "34a Kód země původu", "Pages.Item1.Par34A", null },
            { "35 Hrubá hmotnost (kg)", "Pages.Item1.Par35", "{0:N3}" },
            { "36 Preference", "Pages.Item1.Par36", null },
            { "37 Režim", "Pages.Item1.Par37A", null },
            { "", "Pages.Item1.Par37B", null },
            { "38 Čistá hmotnost (kg)", "Pages.Item1.Par38", "{0:N3}" },
            { "39 Kvóta", "Pages.Item1.Par39", null },
            { "40 Souhrnné celní prohlášení/předchozí doklad", "Pages.Item1.Par40A", null },
            { "", "Pages.Item1.Par40B", null },
            { "41 Doplňkové jednotky", "Pages.Item1.Par41", null },
            { "42 Cena zboží", "Pages.Item1.Par42", null },
            { "43 Metoda", "Pages.Item1.Par43", null },
            { "44 Zvláštní poznámky/předložené doklady", "Pages.Item1.Par44A", null },
            { "", "Pages.Item1.Par44A2", null },
            { "", "Pages.Item1.Par44B", null },
            { "", "Pages.Item1.Par44C", null },
            { "", "Pages.Item1.Par44D", null },
            { "46 Statistická hodnota", "Pages.Item1.Par46", null },
            { "47 Výpočet poplatků", "Pages.Item1.Item1.Par47A", null },
            { "", "Pages.Item1.Item1.Par47D", "{0:N2}" },
            { "", "Pages.Item1.Item2.Par47A", null },
            { "", "Pages.Item1.Item2.Par47D", "{0:N2}" },
            { "47 Celkem", "Pages.Item1.Par47E", null },
            { "49 Označení skladu", "Pages.Item1.Par49", null },
        };

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel xrLabelNadpis;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        /// <summary>
        /// Shared by InitializeComponent, which sets its design-time type, and the Model property,
        /// which swaps in the model instance.
        /// </summary>
        private System.Windows.Forms.BindingSource VyvozJSDReportBindingSource;
    }
}
