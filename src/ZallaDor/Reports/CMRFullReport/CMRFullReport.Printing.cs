/*
 * Builds a multi-copy CMR consignment note and handles its preview and printing. Each constructor
 * runs PrepareReport, which sets the copy number, the copy caption and the colour for the current
 * ReportType, and switches the fixed labels to English when asked. Show applies stored
 * PrintSettings, opens the ribbon preview, and afterwards reads back the page and printer settings
 * if printing actually started. When a Complete report's document is built, OnAfterPrint appends
 * the pages of three further copies, one for each type value 2 to 4, each built from the same
 * Model.
 */
#pragma warning disable 1591
namespace ZallaDor.Reports.CMRFullReport {
    public partial class CMRFullReport : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Guards the English relabelling in PrepareReport so it runs only once per instance,
        /// because several labels are extended with += rather than assigned.
        /// </summary>
        private bool _EnglishLabelsApplied;

        private bool IsEnglish {
            get;
            set;
        }

        /// <summary>
        /// Reads back null when the binding source holds anything other than a CMRReportModel,
        /// because the getter uses an as cast.
        /// </summary>
        public ZallaDor.Reports.CMRReport.CMRReportModel Model {
            get {
                return CMRReportBindingSource.DataSource as ZallaDor.Reports.CMRReport.CMRReportModel;
            }
            set {
                CMRReportBindingSource.DataSource = value;
            }
        }

        /// <summary>
        /// Created lazily on first access and bound to this report; a value assigned through the
        /// setter replaces it.
        /// </summary>
        public DevExpress.XtraReports.UI.ReportPrintTool PrintTool {
            get {
                if(_PrintTool == null) {
                    _PrintTool = new DevExpress.XtraReports.UI.ReportPrintTool(this);
                }
                return _PrintTool;
            }
            set {
                _PrintTool = value;
            }
        }

        /// <summary>
        /// The printer choice carried between preview sessions; Show fills it from PrintSettings,
        /// and the BeginPrint handler overwrites it with the settings the print dialog used.
        /// </summary>
        public System.Drawing.Printing.PrinterSettings ReportPrinterSettings {
            get;
            set;
        }

        public PrintSettings PrintSettings {
            get;
            set;
        }

        private ZallaDor.Reports.CMRReport.ReportTypes ReportType {
            get;
            set;
        }

        /// <summary>
        /// Sets IsEnglish before PrepareReport runs, since PrepareReport reads it to pick caption
        /// texts and to decide whether to relabel. Without a model the report's data source is left
        /// as the designer set it.
        /// </summary>
        public CMRFullReport(bool isEnglish = false) {
            InitializeComponent();
            SetPrintingOptions();
            IsEnglish = isEnglish;
            ReportType = ZallaDor.Reports.CMRReport.ReportTypes.Complete;
            PrepareReport();
        }

        /// <summary>
        /// Parses the XML into a model only after the chained constructor has already prepared the
        /// layout as a Complete report.
        /// </summary>
        public CMRFullReport(string xmlData, bool isEnglish = false) : this(isEnglish) {
            Model = new ZallaDor.Reports.CMRReport.CMRReportModel(xmlData);
        }

        public CMRFullReport(ZallaDor.Reports.CMRReport.CMRReportModel model, bool isEnglish = false) : this(isEnglish) {
            Model = model;
        }

        /// <summary>
        /// The chained constructors have already run PrepareReport once for Complete; it runs again
        /// here for the requested type. The _EnglishLabelsApplied flag keeps the second pass from
        /// appending " / Payload" and the other suffixes twice.
        /// </summary>
        public CMRFullReport(ZallaDor.Reports.CMRReport.CMRReportModel model, ZallaDor.Reports.CMRReport.ReportTypes reportType, bool isEnglish = false) : this(model, isEnglish) {
            ReportType = reportType;
            PrepareReport();
        }

        private bool PrintAllTypes {
            get;
            set;
        }

        /// <summary>
        /// A null settings argument skips all page setup and keeps the report's current margins and
        /// paper.
        /// </summary>
        public void Show(PrintSettings settings) {
            this.PrintSettings = settings;
            if(this.PrintSettings != null) {
                // Each stored margin is divided by 10 and multiplied by 25.4, then rounded; for
                // example, a stored left margin of 100 becomes Math.Round(100 / 10 × 25.4) = 254.
                Margins = new System.Drawing.Printing.Margins(
                    (int)System.Math.Round(this.PrintSettings.ReportMargins.Left / 10d * 25.4),
                    (int)System.Math.Round(this.PrintSettings.ReportMargins.Right / 10d * 25.4),
                    (int)System.Math.Round(this.PrintSettings.ReportMargins.Top / 10d * 25.4),
                    (int)System.Math.Round(this.PrintSettings.ReportMargins.Bottom / 10d * 25.4));
                PrintingSystem.PageSettings.Assign(this.PrintSettings.ReportMargins, this.PrintSettings.ReportPaperKind, this.PrintSettings.ReportLandscape);
                if(this.PrintSettings.ReportPrinterSettings != null) {
                    ReportPrinterSettings = this.PrintSettings.ReportPrinterSettings;
                }
            }
            // The handler is attached only for the lifetime of the dialog, so StartPrint events
            // from other uses of this PrintingSystem do not set _IsDirty or apply the saved
            // printer.
            PrintingSystem.StartPrint += PrintingSystem_StartPrint;
            PrintTool.ShowRibbonPreviewDialog();
            PrintingSystem.StartPrint -= PrintingSystem_StartPrint;
            // _IsDirty is set by the StartPrint handler, so settings are captured from the page
            // setup only when printing was started from the preview. Otherwise PrintSettings is
            // cleared to null, which tells the caller there is nothing to store.
            if(_IsDirty) {
                this.PrintSettings = new PrintSettings() {
                    ReportPrinterSettings = ReportPrinterSettings,
                    ReportMargins = PrintingSystem.PageSettings.Margins,
                    ReportLandscape = PrintingSystem.PageSettings.Landscape,
                    ReportPaperKind = PrintingSystem.PageSettings.PaperKind
                };
                return;
            }
            this.PrintSettings = null;
        }

        /// <summary>
        /// Appends the extra copies only for a Complete report. Each copy is built with a type
        /// other than Complete, so its own OnAfterPrint returns at once and no further copies are
        /// created.
        /// </summary>
        protected override void OnAfterPrint(System.EventArgs e) {
            base.OnAfterPrint(e);
            if(ReportType != ZallaDor.Reports.CMRReport.ReportTypes.Complete) {
                return;
            }
            // Casts the values 2, 3 and 4 to ReportTypes, making three extra copies. Each shares
            // this report's Model and language, and its pages are added after this report's own
            // pages.
            for(int type = 2; type < 5; type++) {
                CMRFullReport copyReport = new CMRFullReport(Model, (ZallaDor.Reports.CMRReport.ReportTypes)type, IsEnglish);
                copyReport.CreateDocument();
                Pages.AddRange(copyReport.Pages);
            }
        }

        private void CMRFullReport_AfterPrint(object sender, System.EventArgs e) {
        }

        /// <summary>
        /// Complete and ForSender share the first-copy captions and colour. The border and fore
        /// colours are set on the report itself, and any other type value clears the captions and
        /// falls back to the system text colour.
        /// </summary>
        private void PrepareReport() {
            switch(ReportType) {
                case ZallaDor.Reports.CMRReport.ReportTypes.Complete:
                case ZallaDor.Reports.CMRReport.ReportTypes.ForSender:
                    xrLabel_CopyNo.Text = "1";
                    xrLabel_CopyForCS.Text = "Exemplář pro odesílatele";
                    // The Czech caption stays fixed; only the second caption switches between
                    // English and German.
                    xrLabel_CopyForDE.Text = IsEnglish ? "Copy for sender" : "Exemplar für Absender";
                    BorderColor = System.Drawing.Color.IndianRed;
                    ForeColor = System.Drawing.Color.IndianRed;
                    break;
                case ZallaDor.Reports.CMRReport.ReportTypes.ForReceiver:
                    xrLabel_CopyNo.Text = "2";
                    xrLabel_CopyForCS.Text = "Exemplář pro příjemce";
                    xrLabel_CopyForDE.Text = IsEnglish ? "Copy for consignee" : "Exemplar für Empfänger";
                    BorderColor = System.Drawing.Color.SteelBlue;
                    ForeColor = System.Drawing.Color.SteelBlue;
                    break;
                case ZallaDor.Reports.CMRReport.ReportTypes.ForTransporter:
                    xrLabel_CopyNo.Text = "3";
                    xrLabel_CopyForCS.Text = "Exemplář pro dopravce";
                    xrLabel_CopyForDE.Text = IsEnglish ? "Copy for carrier" : "Exemplar für Frachtführer";
                    BorderColor = System.Drawing.Color.SeaGreen;
                    ForeColor = System.Drawing.Color.SeaGreen;
                    break;
                default:
                    xrLabel_CopyNo.Text = "";
                    xrLabel_CopyForCS.Text = "";
                    xrLabel_CopyForDE.Text = "";
                    BorderColor = System.Drawing.SystemColors.ControlText;
                    ForeColor = System.Drawing.SystemColors.ControlText;
                    break;
            }
            // Plain assignments here could safely repeat, but the += appends further down would
            // stack their suffixes on every call, so the flag must be set before any of them run.
            if(IsEnglish && !_EnglishLabelsApplied) {
                _EnglishLabelsApplied = true;
                xrLabel45.Text = "This carriage is subject not with standing any clause to the countrary, to the Convention on the Contract for the International Carrigae of goods by road (CMR)";
                xrLabel41.Text = "INTERNATIONAL CONSIGNEMENT NOTE";
                xrLabel103.Text = "    Sender (name, address, country)";
                xrLabel3.Text = "    Consignee (name, address, country)";
                xrLabel6.Text = "   Place of delivery of the goods";
                xrLabel8.Text = "   Place and date of taking over the goods";
                xrLabel10.Text = "   Annexed documents";
                xrLabel11.Text = "     Carrier (name, address, country)";
                xrLabel13.Text = "     Successive carrier (name, address, country)";
                xrLabel15.Text = "     Carrier's reservations and observations";
                xrLabel46.Text = "     Sender's instructions";
                xrLabel18.Text = "   Marks and Nos";
                xrLabel20.Text = "   Number of packages";
                xrLabel22.Text = "   Method of packing";
                xrLabel24.Text = "   Nature of goods";
                xrLabel26.Text = "     Statistical number";
                xrLabel28.Text = "     Gross weight in kg";
                xrLabel30.Text = "     Volume in m";
                // Moves xrLabel32 to a fixed position in the English layout instead of changing
                // its text.
                xrLabel32.LocationF = new System.Drawing.PointF(140f, 22f);
                xrLabel34.Text = "Class";
                xrLabel36.Text = "Number";
                xrLabel38.Text = "Letter";
                xrLabel49.Text = "     To be paid by:";
                xrLabel51.Text = "Sender";
                xrLabel52.Text = "měna / Currency";
                xrLabel54.Text = "Consignee";
                xrLabel111.Text = "Carriage chargges";
                xrLabel2.Text = "Deductions";
                xrLabel105.Text = "Saldo - Balance";
                xrLabel106.Text = "Supplem. Charges";
                xrLabel108.Text = "Other charges";
                xrLabel109.Text = "Různé - Others";
                xrLabel113.Text = "Total";
                xrLabel56.Text = "       Reimbursement";
                xrLabel57.Text = "     Instructions as to payment for carriage";
                xrLabel61.Text = "     Special agreements";
                xrLabel64.Text = "Dne / Date";
                xrLabel59.Text = "Vyplaceně / Carriage paid";
                xrLabel60.Text = "Nevyplaceně / Carriage forward";
                xrLabel63.Text = "Vystaveno v / Established in";
                xrLabel75.Text = "Signature and stamp of the sender";
                xrLabel78.Text = "Signature and stamp of the carrier";
                xrLabel72.Text = "(Signature and stamp of consignee)";
                xrLabel65.Text = "     Goods received";
                xrLabel68.Text = "Date";
                xrLabel70.Text = "on ........................  20........................";
                // These labels keep their designer text and gain an English suffix, which is why
                // this block must run only once.
                xrLabel79.Text += " / Plate nuber truck";
                xrLabel82.Text += " / Payload";
                xrLabel81.Text += " / Payload";
                xrLabel83.Text += " / DZW Nr.";
                xrLabel84.Text += " / Ride Nr.";
                xrLabel85.Text += " / Borders";
                xrLabel86.Text += " / All attached documents";
                xrLabel87.Text += " / Othres";
                xrLabel88.Text = "Customs transit document transfer confirmation";
                xrLabel98.Text = "Bold framed parts has to be complete by the carrier.";
                xrLabel90.Text = "and";
                xrLabel94.Text = "Sender has to complete responsibly";
                xrLabel91.Text = "In the case of dangerous goods, except for eventual certification, mark in the last line of the paragraph class, number and letter.";
            }
        }

        /// <summary>
        /// Marks the session as dirty for Show, and hooks BeginPrint so that the settings the print
        /// document actually uses are captured. A saved printer is applied only if its name matches
        /// one of the installed printers; otherwise the document keeps the printer the dialog
        /// chose.
        /// </summary>
        private void PrintingSystem_StartPrint(object sender, DevExpress.XtraPrinting.PrintDocumentEventArgs e) {
            _IsDirty = true;
            e.PrintDocument.BeginPrint += PrintDocument_BeginPrint;
            if(ReportPrinterSettings != null) {
                for(int i = 0; i < System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count; i++) {
                    if(ReportPrinterSettings.PrinterName == System.Drawing.Printing.PrinterSettings.InstalledPrinters[i]) {
                        e.PrintDocument.PrinterSettings.PrinterName = ReportPrinterSettings.PrinterName;
                        e.PrintDocument.PrinterSettings.Copies = ReportPrinterSettings.Copies;
                    }
                }
            }
        }

        /// <summary>
        /// Stores the printer settings of the document being printed. Show then copies them into
        /// the PrintSettings it returns, so the next Show can preselect the same printer and copy
        /// count.
        /// </summary>
        private void PrintDocument_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            System.Drawing.Printing.PrintDocument document = sender as System.Drawing.Printing.PrintDocument;
            ReportPrinterSettings = document.PrinterSettings;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Disposes the designer's component container only when called from Dispose, not from
            // a finalizer, before the base report releases its own resources.
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
#pragma warning disable 168
