/*
 * Prints a DovozDU record as a DevExpress report bound to a DovozDUReportModel. Both data
 * constructors put the model into the binding source and then reshape it with UpdateReportModel,
 * so the first item sits in the header and any other items stay in the list. Show copies saved
 * print settings onto the report and opens a modal ribbon preview. While the preview is open, a
 * StartPrint handler records that printing started and applies the saved printer. Afterwards
 * PrintSettings holds the final page and printer settings, or null if no print was ever started on
 * this instance. BeforePrint handlers hide the barcodes when the header MRN is empty, and hide the
 * detail and page header bands when PocetPolozek is below 2.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;
using ZallaDor.PostLine.DataEF.Models.DovozDU;

namespace ZallaDor.Reports.DovozDUReport
{
    public partial class DovozDUReportFull : DevExpress.XtraReports.UI.XtraReport
    {
        #region Private Fields

        /// <summary>
        /// Created on first read of PrintTool and then reused, so every Show call on this instance
        /// uses the same tool, unless a caller replaces it through the setter.
        /// </summary>
        private ReportPrintTool _PrintTool;
        /// <summary>
        /// Set to true by PrintingSystem_StartPrint and never cleared in this class. Show reads it
        /// to decide whether to rebuild PrintSettings from the page settings.
        /// </summary>
        private bool _IsDirty;

        #endregion

        #region Public Properties

        /// <summary>
        /// Reads and writes the binding source's DataSource. The getter returns null when no model
        /// is set or when the source holds an object of a different type. Callers must assign this
        /// only after InitializeComponent has created bindingSource_DovozDU.
        /// </summary>
        public DovozDUReportModel Model
        {
            get { return bindingSource_DovozDU.DataSource as DovozDUReportModel; }
            set
            {
                bindingSource_DovozDU.DataSource = value;
            }
        }

        /// <summary>
        /// Lazily wraps this report in a ReportPrintTool on first access.
        /// </summary>
        public ReportPrintTool PrintTool
        {
            get
            {
                if (_PrintTool == null)
                {
                    _PrintTool = new ReportPrintTool(this);
                }
                return _PrintTool;
            }
            set
            {
                _PrintTool = value;
            }
        }

        /// <summary>
        /// Printer chosen for output. It is seeded from PrintSettings in Show and overwritten by
        /// PrintDocument_BeginPrint with the settings of the document being printed.
        /// </summary>
        public System.Drawing.Printing.PrinterSettings ReportPrinterSettings { get; set; }

        /// <summary>
        /// Input to Show before the preview opens, and its result afterwards. It ends up null, or
        /// rebuilt from the current page settings.
        /// </summary>
        public PrintSettings PrintSettings { get; set; }

        #endregion

        #region Ctor

        public DovozDUReportFull()
        {
            // Must run first: it creates bindingSource_DovozDU and the bands. Both data
            // constructors chain here before touching Model, which would otherwise hit a null
            // binding source.
            InitializeComponent();

            this.SetPrintingOptions();
        }

        public DovozDUReportFull(DovozDU dovozDU)
            : this()
        {
            // Wraps the entity in a new report model and then reshapes its item list, so the
            // header's FirstItem is set before the report renders.
            Model = new DovozDUReportModel(dovozDU);
            UpdateReportModel();
        }

        public DovozDUReportFull(DovozDUReportModel model)
            : this()
        {
            // The given model is reshaped in place, not copied. Passing the same model to a second
            // report would move its first item again: 3 items become 2, then 1.
            Model = model;
            UpdateReportModel();
        }

        #endregion

        #region Public Members

        /// <summary>
        /// Applies the given settings, shows the preview modally, and then leaves PrintSettings
        /// describing what was used, for the caller to read and store. A null settings argument
        /// skips all the setup and uses the report's own defaults.
        /// </summary>
        public void Show(PrintSettings settings)
        {
            this.PrintSettings = settings;
            if (this.PrintSettings != null)
            {
                // Each margin is divided by 10, multiplied by 25.4 and rounded to an int. For
                // example, a stored Left of 100 becomes 254, and 39 becomes 99.06, which rounds to
                // 99.
                this.Margins = new System.Drawing.Printing.Margins(
                    (int)Math.Round(this.PrintSettings.ReportMargins.Left / 10d * 25.4),
                    (int)Math.Round(this.PrintSettings.ReportMargins.Right / 10d * 25.4),
                    (int)Math.Round(this.PrintSettings.ReportMargins.Top / 10d * 25.4),
                    (int)Math.Round(this.PrintSettings.ReportMargins.Bottom / 10d * 25.4));
                // PageSettings.Assign receives ReportMargins as stored, not the scaled values
                // assigned to Margins on the line above, together with the saved paper kind and
                // orientation.
                this.PrintingSystem.PageSettings.Assign(this.PrintSettings.ReportMargins, this.PrintSettings.ReportPaperKind, this.PrintSettings.ReportLandscape);
                // A null printer in the saved settings keeps whatever ReportPrinterSettings
                // already held.
                if (this.PrintSettings.ReportPrinterSettings != null)
                {
                    this.ReportPrinterSettings = this.PrintSettings.ReportPrinterSettings;
                }
            }

            // The handler is attached only for the duration of the modal dialog. Prints started
            // from this preview get the saved printer, and later PrintingSystem prints on this
            // report are not affected.
            PrintingSystem.StartPrint += PrintingSystem_StartPrint;
            this.PrintTool.ShowRibbonPreviewDialog();
            PrintingSystem.StartPrint -= PrintingSystem_StartPrint;

            // If printing started at any point on this instance, the page settings current after
            // the preview are captured along with the printer recorded in BeginPrint. The user's
            // preview changes come back as PrintSettings only in this case.
            if (_IsDirty)
            {
                this.PrintSettings = new PrintSettings()
                {
                    ReportPrinterSettings = this.ReportPrinterSettings,
                    ReportMargins = this.PrintingSystem.PageSettings.Margins,
                    ReportLandscape = this.PrintingSystem.PageSettings.Landscape,
                    ReportPaperKind = this.PrintingSystem.PageSettings.PaperKind
                };
            }
            else
            {
                // Null tells the caller there is nothing new to store.
                this.PrintSettings = null;
            }
        }
        #endregion

        #region Private Members

        /// <summary>
        /// Moves the first item into the header. Example: with 3 items, item 0 becomes
        /// Hlavicka.FirstItem and is removed, leaving 2 in Polozky. With 1 item, it becomes
        /// FirstItem and also stays in the list. A null model or an empty list leaves everything
        /// untouched.
        /// </summary>
        private void UpdateReportModel()
        {
            if (Model == null || Model.Polozky.Count == 0)
            {
                return;
            }
            DovozDUReportDetailModel item = Model.Polozky[0];
            Model.Hlavicka.FirstItem = item;
            if (Model.Polozky.Count > 1)
            {
                // Removal happens only when other items remain, so Polozky is never emptied by
                // this step.
                Model.Polozky.Remove(item);
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Runs when output starts from the preview. It marks the instance dirty and hooks
        /// BeginPrint on the document being printed, so the printer actually used can be read back.
        /// </summary>
        private void PrintingSystem_StartPrint(object sender, PrintDocumentEventArgs e)
        {
            _IsDirty = true;
            e.PrintDocument.BeginPrint += PrintDocument_BeginPrint;

            // The saved printer name is applied, with its copy count, only if it matches an
            // installed printer. An unknown or uninstalled name leaves the document's own printer
            // and copies unchanged.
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

        /// <summary>
        /// Copies the printer settings of the document at the moment printing begins, after any
        /// printer choice was made, so Show can store them in the rebuilt PrintSettings.
        /// </summary>
        private void PrintDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            var doc = sender as PrintDocument;

            ReportPrinterSettings = doc.PrinterSettings;
        }

        /// <summary>
        /// Suppresses the barcode when the header MRN is null or empty. This dereferences Model, so
        /// it needs a model to be set before rendering.
        /// </summary>
        private void xrBarCode1_BeforePrint(object sender, PrintEventArgs e)
        {
            e.Cancel = string.IsNullOrEmpty(Model.Hlavicka.MRN);
        }

        /// <summary>
        /// Same rule as xrBarCode1_BeforePrint: no MRN, no barcode.
        /// </summary>
        private void xrBarCode3_BeforePrint(object sender, PrintEventArgs e)
        {
            e.Cancel = string.IsNullOrEmpty(Model.Hlavicka.MRN);
        }

        /// <summary>
        /// Hides the detail band when the header's PocetPolozek is 0 or 1. It tests that header
        /// field, not the length of Polozky.
        /// </summary>
        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            e.Cancel = Model.Hlavicka.PocetPolozek < 2;
        }

        /// <summary>
        /// Uses the same PocetPolozek threshold as Detail_BeforePrint, so the page header and the
        /// detail rows are shown or hidden together.
        /// </summary>
        private void PageHeader_BeforePrint(object sender, PrintEventArgs e)
        {
            e.Cancel = Model.Hlavicka.PocetPolozek < 2;
        }

        /// <summary>
        /// Same MRN rule as the other two barcode handlers.
        /// </summary>
        private void xrBarCode2_BeforePrint(object sender, PrintEventArgs e)
        {
            e.Cancel = string.IsNullOrEmpty(Model.Hlavicka.MRN);
        }

        #endregion

        /// <summary>
        /// Disposes the designer container when called with disposing true, then lets the base
        /// report release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Designer Fields

        private System.ComponentModel.IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        /// <summary>
        /// Holds the model. The Model property reads and writes its DataSource, so data bindings on
        /// the controls below resolve against the DovozDUReportModel placed here.
        /// </summary>
        private BindingSource bindingSource_DovozDU;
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
        /// <summary>
        /// Page info controls sit among the designer fields with the bands, tables, cells and
        /// barcodes. All of these are created and laid out by InitializeComponent, which the
        /// parameterless constructor calls.
        /// </summary>
        private XRPageInfo xrPageInfo1;

        #endregion
    }
}
