/*
 * Binds a DevExpress report to a DovozSDReportModel through bindingSource_DovozSD; the model is
 * either built from an XML string or passed in ready-made. Each data constructor stores the model
 * and then copies its first item into Header.FirstItem, dropping that item from Items when others
 * remain. Show applies optional saved PrintSettings to the margins, page and printer, then opens
 * the modal ribbon preview, listening for printing while it is open so the printer actually used
 * can be captured. On return, PrintSettings holds the captured settings if printing began, or null
 * if it did not. BeforePrint handlers hide the barcodes when MRN is empty, and hide the detail and
 * page header bands when PocetPolozek is below 2.
 */
namespace ZallaDor.Reports.DovozSDReport {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraPrinting;
    using System.Drawing.Printing;
    
    
    public partial class DovozSDReportFull : XtraReport {
        
        /// <summary>
        /// Backing field for PrintTool. It stays null until the getter first runs or a caller
        /// assigns a tool.
        /// </summary>
        private ReportPrintTool _PrintTool;
        
        /// <summary>
        /// Set to true only by PrintingSystem_StartPrint, and nothing in this class sets it back to
        /// false. Show reads it after the preview closes to decide whether to rebuild PrintSettings
        /// or clear it.
        /// </summary>
        private bool _IsDirty;
        
        /// <summary>
        /// Designer container released in Dispose. The band, table, row, cell, barcode and
        /// page-info fields below are the designer-built layout that InitializeComponent populates.
        /// </summary>
        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private BindingSource bindingSource_DovozSD;
        private XRLabel xrLabel2;
        private XRTable xrTable3;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell4;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell7;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell10;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell8;
        private XRTable xrTable4;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell15;
        private XRTable xrTable5;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell18;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell17;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private PageHeaderBand PageHeader;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell12;
        private XRLine xrLine1;
        private ReportHeaderBand ReportHeader;
        private XRTable xrTable6;
        private XRTableRow xrTableRow_Header;
        private XRTableCell xrTableCell38;
        private XRTable xrTable_HeaderLeft;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell43;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell_Content;
        private XRTable xrTable_HeaderLeftContent;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell60;
        private XRTableCell xrTableCell66;
        private XRTableCell xrTableCell67;
        private XRTableRow xrTableRow24;
        private XRTableCell xrTableCell71;
        private XRTableCell xrTableCell73;
        private XRTableCell xrTableCell72;
        private XRTableRow xrTableRow25;
        private XRTableCell xrTableCell74;
        private XRTableCell xrTableCell75;
        private XRTableCell xrTableCell76;
        private XRTableRow xrTableRow26;
        private XRTableCell xrTableCell77;
        private XRTableCell xrTableCell78;
        private XRTableRow xrTableRow32;
        private XRTableCell xrTableCell83;
        private XRTableRow xrTableRow33;
        private XRTableCell xrTableCell84;
        private XRTableCell xrTableCell86;
        private XRTableCell xrTableCell87;
        private XRTableRow xrTableRow34;
        private XRTableCell xrTableCell85;
        private XRTableCell xrTableCell90;
        private XRTableCell xrTableCell88;
        private XRTableCell xrTableCell89;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell68;
        private XRTableRow xrTableRow35;
        private XRTableCell xrTableCell69;
        private XRTableRow xrTableRow36;
        private XRTableCell xrTableCell82;
        private XRTableRow xrTableRow37;
        private XRTableCell xrTableCell91;
        private XRTableRow xrTableRow31;
        private XRTableCell xrTableCell81;
        private XRTable xrTable8;
        private XRTableRow xrTableRow42;
        private XRTableCell xrTableCell100;
        private XRTableRow xrTableRow43;
        private XRTableCell xrTableCell103;
        private XRTableRow xrTableRow50;
        private XRTableCell xrTableCell106;
        private XRTableRow xrTableRow51;
        private XRTableCell xrTableCell107;
        private XRTableRow xrTableRow52;
        private XRTableCell xrTableCell110;
        private XRTableRow xrTableRow53;
        private XRTableCell xrTableCell111;
        private XRTableCell xrTableCell39;
        private XRTable xrTable7;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell47;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell49;
        private XRTableCell xrTableCell50;
        private XRTableCell xrTableCell51;
        private XRBarCode xrBarCode3;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell52;
        private XRTableCell xrTableCell53;
        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell57;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell48;
        private XRTableCell xrTableCell62;
        private XRPageInfo xrPageInfo2;
        private XRTableCell xrTableCell55;
        private XRTableCell xrTableCell56;
        private XRTableCell xrTableCell61;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell58;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell59;
        private XRTableRow xrTableRow27;
        private XRTableCell xrTableCell70;
        private XRTableRow xrTableRow28;
        private XRTableCell xrTableCell79;
        private XRTableRow xrTableRow29;
        private XRTableCell xrTableCell80;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell63;
        private XRTableRow xrTableRow38;
        private XRTableCell xrTableCell92;
        private XRTableRow xrTableRow30;
        private XRTableCell xrTableCell64;
        private XRTable xrTable9;
        private XRTableRow xrTableRow44;
        private XRTableCell xrTableCell101;
        private XRTableCell xrTableCell104;
        private XRTableRow xrTableRow46;
        private XRTableCell xrTableCell102;
        private XRTableCell xrTableCell108;
        private XRTableRow xrTableRow47;
        private XRTableCell xrTableCell109;
        private XRTableRow xrTableRow54;
        private XRTableCell xrTableCell115;
        private XRTableRow xrTableRow45;
        private XRTableCell xrTableCell105;
        private XRTableRow xrTableRow55;
        private XRTableCell xrTableCell116;
        private XRTableRow xrTableRow48;
        private XRTableCell xrTableCell112;
        private XRTableCell xrTableCell113;
        private XRTableRow xrTableRow49;
        private XRTableCell xrTableCell114;
        private XRTableCell xrTableCell118;
        private XRTableRow xrTableRow56;
        private XRTableCell xrTableCell117;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell44;
        private XRTable xrTable10;
        private XRTableRow xrTableRow57;
        private XRTableCell xrTableCell119;
        private XRTableCell xrTableCell120;
        private XRTableCell xrTableCell121;
        private XRTableRow xrTableRow58;
        private XRTableCell xrTableCell122;
        private XRTableRow xrTableRow59;
        private XRTableCell xrTableCell125;
        private XRTableCell xrTableCell126;
        private XRTableCell xrTableCell127;
        private XRTableRow xrTableRow60;
        private XRTableCell xrTableCell128;
        private XRTableRow xrTableRow61;
        private XRTableCell xrTableCell131;
        private XRTableRow xrTableRow63;
        private XRTableCell xrTableCell132;
        private XRTableRow xrTableRow62;
        private XRTableCell xrTableCell134;
        private XRTableRow xrTableRow64;
        private XRTableCell xrTableCell133;
        private XRTableRow xrTableRow66;
        private XRTableCell xrTableCell130;
        private XRTableRow xrTableRow67;
        private XRTableCell xrTableCell135;
        private XRTableCell xrTableCell45;
        private XRTableRow xrTableRow68;
        private XRTableCell xrTableCell136;
        private XRTableCell xrTableCell137;
        private XRTableRow xrTableRow39;
        private XRTableCell xrTableCell46;
        private XRTableCell xrTableCell65;
        private XRTableCell xrTableCell93;
        private XRTableRow xrTableRow40;
        private XRTableCell xrTableCell94;
        private XRTableCell xrTableCell95;
        private XRTableCell xrTableCell96;
        private XRTableRow xrTableRow41;
        private XRTableCell xrTableCell97;
        private XRTableCell xrTableCell98;
        private XRTableCell xrTableCell99;
        private XRTable xrTable11;
        private XRTableRow xrTableRow65;
        private XRTableCell xrTableCell123;
        private XRTableCell xrTableCell129;
        private XRTableCell xrTableCell124;
        private XRTableRow xrTableRow69;
        private XRTableCell xrTableCell140;
        private XRTableRow xrTableRow70;
        private XRTableCell xrTableCell141;
        private XRTableCell xrTableCell142;
        private XRTableRow xrTableRow71;
        private XRTableCell xrTableCell146;
        private XRTableCell xrTableCell143;
        private XRTableRow xrTableRow72;
        private XRTableCell xrTableCell138;
        private XRTableRow xrTableRow74;
        private XRTableCell xrTableCell147;
        private XRTableRow xrTableRow73;
        private XRTableCell xrTableCell144;
        private XRTableCell xrTableCell145;
        private XRTableRow xrTableRow76;
        private XRTableCell xrTableCell150;
        private XRTableCell xrTableCell149;
        private XRTableRow xrTableRow75;
        private XRTableCell xrTableCell139;
        private XRTableRow xrTableRow77;
        private XRTableCell xrTableCell152;
        private XRTableRow xrTableRow78;
        private XRTableCell xrTableCell153;
        private XRTableRow xrTableRow79;
        private XRTableCell xrTableCell156;
        private XRTableRow xrTableRow80;
        private XRTableCell xrTableCell148;
        private XRTableCell xrTableCell151;
        private XRTableRow xrTableRow81;
        private XRTableCell xrTableCell154;
        private XRTableCell xrTableCell155;
        private XRTableCell xrTableCell157;
        private XRTable xrTable12;
        private XRTableRow xrTableRow82;
        private XRTableCell xrTableCell160;
        private XRTableRow xrTableRow83;
        private XRTableCell xrTableCell163;
        private XRTableRow xrTableRow84;
        private XRTableCell xrTableCell161;
        private XRTableRow xrTableRow85;
        private XRTableCell xrTableCell164;
        private XRTableRow xrTableRow86;
        private XRTableCell xrTableCell162;
        private XRTableCell xrTableCell168;
        private XRTableCell xrTableCell159;
        private XRTableCell xrTableCell158;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell165;
        private XRTableCell xrTableCell166;
        private XRTableCell xrTableCell167;
        private XRTable xrTable13;
        private XRTableRow xrTableRow87;
        private XRTableCell xrTableCell169;
        private XRTable xrTable14;
        private XRTableRow xrTableRow88;
        private XRTableCell xrTableCell170;
        private XRTableRow xrTableRow89;
        private XRTableCell xrTableCell172;
        private XRTable xrTable15;
        private XRTableRow xrTableRow90;
        private XRTableCell xrTableCell173;
        private XRTableCell xrTableCell174;
        private XRTableCell xrTableCell175;
        private XRTableRow xrTableRow91;
        private XRTableCell xrTableCell176;
        private XRTableCell xrTableCell177;
        private XRTableCell xrTableCell178;
        private XRTableRow xrTableRow92;
        private XRTableCell xrTableCell179;
        private XRTableCell xrTableCell180;
        private XRTableCell xrTableCell181;
        private XRTableRow xrTableRow93;
        private XRTableCell xrTableCell171;
        private XRTableCell xrTableCell182;
        private XRTableCell xrTableCell183;
        private XRTableCell xrTableCell207;
        private XRTable xrTable17;
        private XRTableRow xrTableRow108;
        private XRTableCell xrTableCell208;
        private XRTableCell xrTableCell209;
        private XRTableRow xrTableRow109;
        private XRTableCell xrTableCell210;
        private XRTableCell xrTableCell211;
        private XRTableCell xrTableCell212;
        private XRBarCode xrBarCode2;
        private XRTableRow xrTableRow110;
        private XRTableCell xrTableCell213;
        private XRTableCell xrTableCell214;
        private XRTableCell xrTableCell215;
        private XRTableCell xrTableCell216;
        private XRTableRow xrTableRow111;
        private XRTableCell xrTableCell217;
        private XRTableCell xrTableCell218;
        private XRPageInfo xrPageInfo3;
        private XRTableCell xrTableCell219;
        private XRTableCell xrTableCell220;
        private XRTableCell xrTableCell221;
        private XRTableRow xrTableRow112;
        private XRTableCell xrTableCell222;
        private XRTableRow xrTableRow113;
        private XRTableCell xrTableCell223;
        private XRPageInfo xrPageInfo1;
        
        /// <summary>
        /// The model is stored only as the binding source's DataSource, so the report and its
        /// bindings always read the same object. The getter uses a type-test cast, so it returns
        /// null when nothing is assigned or the source holds some other type.
        /// </summary>
        public DovozSDReportModel Model {
            get {
                return this.bindingSource_DovozSD.DataSource as DovozSDReportModel;
            }
            set {
                this.bindingSource_DovozSD.DataSource = value;
            }
        }
        
        /// <summary>
        /// Created lazily around this report on first access. A tool assigned through the setter
        /// replaces it, and Show uses whichever tool is current.
        /// </summary>
        public ReportPrintTool PrintTool {
            get {
                if ((this._PrintTool == null)) {
                    this._PrintTool = new ReportPrintTool(this);
                }
                return this._PrintTool;
            }
            set {
                this._PrintTool = value;
            }
        }
        
        /// <summary>
        /// Printer choice carried between print runs. Show seeds it from PrintSettings,
        /// PrintingSystem_StartPrint applies it to the outgoing document, and
        /// PrintDocument_BeginPrint overwrites it with the settings actually used.
        /// </summary>
        public PrinterSettings ReportPrinterSettings {
            get;
            set;
        }
        
        /// <summary>
        /// Input and output of Show: it is read before the preview opens and replaced afterwards
        /// with either captured settings or null.
        /// </summary>
        public PrintSettings PrintSettings {
            get;
            set;
        }

        /// <summary>
        /// Both data constructors chain here, so the layout and printing options exist before any
        /// model is bound.
        /// </summary>
        public DovozSDReportFull() {
            this.InitializeComponent();
            this.SetPrintingOptions();
        }
        
        /// <summary>
        /// The model must be assigned before UpdateReportModel runs, because that method reads
        /// Items and Header through the Model property.
        /// </summary>
        public DovozSDReportFull(string xmlData, bool isESD = false) : 
                this() {
            this.Model = new DovozSDReportModel(xmlData, isESD);
            this.UpdateReportModel();
        }

        /// <summary>
        /// Same order as the XML constructor. The passed model is altered in place by
        /// UpdateReportModel, so the caller's Items list loses its first entry when it holds two or
        /// more.
        /// </summary>
        public DovozSDReportFull(DovozSDReportModel model) : 
                this() {
            this.Model = model;
            this.UpdateReportModel();
        }

        /// <summary>
        /// Blocks until the preview dialog closes. Passing null skips every page and printer
        /// adjustment and uses the report's own settings.
        /// </summary>
        public void Show(PrintSettings settings)
        {
            this.PrintSettings = settings;
            if (PrintSettings != null)
            {
                // Each ReportMargins value is divided by 10 and multiplied by 25.4, then rounded.
                // For example, 100 becomes 254, the ratio between hundredths of an inch and tenths
                // of a millimetre, and 39 gives 99.06, which rounds to 99. These converted values
                // go to the report's Margins, while the unconverted ReportMargins go to the page
                // settings on the next line.
                base.Margins = new System.Drawing.Printing.Margins((int)Math.Round(PrintSettings.ReportMargins.Left / 10d * 25.4), (int)Math.Round(PrintSettings.ReportMargins.Right / 10d * 25.4), (int)Math.Round(PrintSettings.ReportMargins.Top / 10d * 25.4), (int)Math.Round(PrintSettings.ReportMargins.Bottom / 10d * 25.4));
                base.PrintingSystem.PageSettings.Assign(PrintSettings.ReportMargins, PrintSettings.ReportPaperKind, PrintSettings.ReportLandscape);
                // A missing printer part leaves any earlier ReportPrinterSettings value in place
                // instead of clearing it.
                if (PrintSettings.ReportPrinterSettings != null)
                {
                    this.ReportPrinterSettings = PrintSettings.ReportPrinterSettings;
                }
            }
            // The handler is attached only for the lifetime of the modal dialog. Detaching it
            // afterwards stops later Show calls from stacking duplicate subscriptions on the same
            // printing system.
            base.PrintingSystem.StartPrint += this.PrintingSystem_StartPrint;
            this.PrintTool.ShowRibbonPreviewDialog();
            base.PrintingSystem.StartPrint -= this.PrintingSystem_StartPrint;
            // Printing began during the preview, so the printer captured at BeginPrint and the
            // page settings as the preview left them are packaged for the caller to persist. If
            // the user only previewed, null tells the caller there is nothing new to save.
            if (this._IsDirty)
            {
                PrintSettings = new PrintSettings() { ReportPrinterSettings = this.ReportPrinterSettings, ReportMargins = base.PrintingSystem.PageSettings.Margins, ReportLandscape = base.PrintingSystem.PageSettings.Landscape, ReportPaperKind = base.PrintingSystem.PageSettings.PaperKind };
            }
            else
            {
                PrintSettings = null;
            }
        }

        /// <summary>
        /// Does nothing when there is no model or no items. Otherwise the first item always becomes
        /// Header.FirstItem. Example: with three items, FirstItem is item 0 and Items keeps items 1
        /// and 2. With one item, FirstItem is that item and Items still contains it.
        /// </summary>
        private void UpdateReportModel()
        {
            if (this.Model == null || this.Model.Items.Count == 0)
                return;

            var item = this.Model.Items[0];

            this.Model.Header.FirstItem = item;
            if (this.Model.Items.Count > 1)
            {
                this.Model.Items.Remove(item);
            }
        }

        /// <summary>
        /// Runs when printing starts from the preview. It marks the session as printed and hooks
        /// BeginPrint on the concrete PrintDocument so the final printer settings can be read back.
        /// </summary>
        private void PrintingSystem_StartPrint(System.Object sender, DevExpress.XtraPrinting.PrintDocumentEventArgs e)
        {
            this._IsDirty = true;
            e.PrintDocument.BeginPrint += this.PrintDocument_BeginPrint;
            // The saved printer is applied only if its name matches an installed printer. An
            // unknown name leaves the document's default printer and copy count untouched. The
            // loop has no break, so a repeated name in the installed list simply assigns the same
            // values again.
            if (this.ReportPrinterSettings != null)
            {
                for (int i = 0, loopTo = System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count - 1; i <= loopTo; i++)
                {
                    if (this.ReportPrinterSettings.PrinterName == System.Drawing.Printing.PrinterSettings.InstalledPrinters[i])
                    {
                        e.PrintDocument.PrinterSettings.PrinterName = this.ReportPrinterSettings.PrinterName;
                        e.PrintDocument.PrinterSettings.Copies = this.ReportPrinterSettings.Copies;
                    }
                }
            }
        }

        /// <summary>
        /// Runs after any print-dialog choices have been made, so the document's PrinterSettings
        /// reflect what was actually used. Show then folds this object into the new PrintSettings.
        /// </summary>
        private void PrintDocument_BeginPrint(System.Object sender, PrintEventArgs e)
        {
            var printDocument = sender as System.Drawing.Printing.PrintDocument;
            this.ReportPrinterSettings = printDocument.PrinterSettings;
        }

        /// <summary>
        /// Suppresses this barcode when Header.MRN is null or empty, so no empty barcode is
        /// rendered. It reads Model directly, so a report without a model would throw here.
        /// </summary>
        private void xrBarCode1_BeforePrint(object sender, PrintEventArgs e)
        {
            e.Cancel = String.IsNullOrEmpty(Model.Header.MRN);
        }

        /// <summary>
        /// Same MRN rule as the other barcode handlers, applied to xrBarCode3.
        /// </summary>
        private void xrBarCode3_BeforePrint(object sender, PrintEventArgs e)
        {
            e.Cancel = String.IsNullOrEmpty(Model.Header.MRN);
        }

        /// <summary>
        /// The detail band prints only when Header.PocetPolozek is 2 or more. For example, a value
        /// of 1 cancels it, while 2 or 3 lets it print.
        /// </summary>
        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            e.Cancel = Model.Header.PocetPolozek < 2;
        }

        /// <summary>
        /// Uses the same PocetPolozek threshold as Detail_BeforePrint, so the page header and the
        /// detail band appear or vanish together.
        /// </summary>
        private void PageHeader_BeforePrint(object sender, PrintEventArgs e)
        {
            e.Cancel = Model.Header.PocetPolozek < 2;
        }

        /// <summary>
        /// Same MRN rule as the other barcode handlers, applied to xrBarCode2.
        /// </summary>
        private void xrBarCode2_BeforePrint(object sender, PrintEventArgs e)
        {
            e.Cancel = String.IsNullOrEmpty(Model.Header.MRN);
        }

        /// <summary>
        /// Releases the designer components only on an explicit dispose, then lets XtraReport
        /// release its own resources. The lazily created PrintTool is not disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
