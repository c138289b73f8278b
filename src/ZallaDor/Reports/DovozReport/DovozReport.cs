/*
 * Wraps a DevExpress report whose rows come from a DovozReportModel placed in
 * DovozReportBindingSource, and shows it in a ribbon print preview. The constructors build the
 * layout, apply printing options and then assign the model. Show applies saved margins, paper and
 * printer choices, opens the preview, and listens for print starts only while the preview is open.
 * When printing starts from the preview, the chosen printer and page settings are captured and
 * handed back to the caller through the PrintSettings property; if nothing was printed, that
 * property is cleared to null.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using ZallaDor;
using ZallaDor.Doklady;
using ZallaDor.Doklady.DovozReport;
using DevExpress.XtraPrintingLinks;
using ZallaDor.Reports.DovozReport;

namespace ZallaDor.Reports.DovozReport
{
    public partial class DovozReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Created on first read of PrintTool and reused after that, so every Show call on one
        /// instance drives the same print tool.
        /// </summary>
        private ReportPrintTool _PrintTool;
        /// <summary>
        /// Set to true in PrintingSystem_StartPrint and never set back to false here. Show reads it
        /// after the preview closes to decide whether to keep the captured page and printer
        /// settings or return null.
        /// </summary>
        private bool _IsDirty = false;
        /// <summary>
        /// Container for designer components. Dispose only disposes it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Report bands, the binding source, and the table, row, cell, label and style controls
        /// that make up the layout. Apart from DovozReportBindingSource, the methods in this file
        /// do not touch any of them directly.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Holds the report's data. Its DataSource is the backing store for the Model property, so
        /// the model and the bound data cannot get out of step.
        /// </summary>
        private System.Windows.Forms.BindingSource DovozReportBindingSource;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTable xrTable_Par2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTable xrTable_Par8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell63;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell62;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell64;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell66;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell65;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell53;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell55;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell56;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell57;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell58;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell59;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell60;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;
        private DevExpress.XtraReports.UI.XRTable xrTable8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell67;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell68;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell69;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell70;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell72;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell71;
        private DevExpress.XtraReports.UI.XRTable xrTable9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell74;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell78;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell80;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell75;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell76;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell77;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell79;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell73;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell81;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell82;
        private DevExpress.XtraReports.UI.XRTable xrTable10;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow37;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell85;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell94;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell86;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell95;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell87;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow38;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell92;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell88;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell93;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell89;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell90;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell96;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell97;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell98;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell99;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell100;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell101;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell83;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell84;
        private DevExpress.XtraReports.UI.XRTable xrTable11;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell105;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell106;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell107;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow42;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell112;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell113;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow43;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell110;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell108;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell109;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow46;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell117;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell102;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow52;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell119;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow48;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell104;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow49;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell118;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell114;
        private DevExpress.XtraReports.UI.XRTable xrTable13;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow50;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell121;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow51;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell124;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow47;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell103;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow53;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell120;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow54;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell122;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell123;
        private DevExpress.XtraReports.UI.XRTable xrTable14;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow55;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell128;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell125;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell126;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell129;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell127;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow56;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell130;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell131;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell132;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell133;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell134;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell116;
        private DevExpress.XtraReports.UI.XRTable xrTable15;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow87;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell235;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow88;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell236;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow89;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell237;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow90;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell412;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell238;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow91;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell413;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell239;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow92;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell240;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow94;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell242;
        private DevExpress.XtraReports.UI.XRTable xrTable26;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow160;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell415;
        private DevExpress.XtraReports.UI.XRTable xrTable25;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow157;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell409;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow158;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell410;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow159;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell411;
        private DevExpress.XtraReports.UI.XRTable xrTable16;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow105;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell263;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell264;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow107;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell269;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow45;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell111;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell115;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell135;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell136;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell137;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow58;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell143;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell144;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell145;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell146;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell147;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow57;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell138;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell139;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell140;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell141;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell142;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow59;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell148;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell149;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell150;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell151;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell152;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow60;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell153;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell154;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell155;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell156;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell157;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow61;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell158;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell159;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell160;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell161;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell162;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow62;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell163;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell164;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell165;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell166;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell167;
        private DevExpress.XtraReports.UI.XRTable xrTable12;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow63;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell170;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow64;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell172;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell173;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell91;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow65;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell168;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow66;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell171;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell169;

        /// <summary>
        /// Reads through to the binding source with an "as" cast, so the getter returns null when
        /// nothing was assigned or the DataSource holds another type. Show relies on that null to
        /// do nothing.
        /// </summary>
        public DovozReportModel Model
        {
            get
            {
                return DovozReportBindingSource.DataSource as DovozReportModel;
            }
            set
            {                
                // Assigned before the PDF title is built. A null value therefore still reaches the
                // binding source, and the next line then reads ExportFileName from it, so callers
                // must pass a non-null model.
                DovozReportBindingSource.DataSource = value;
                // The PDF document title becomes "JSD " followed by the model's export file name,
                // for example an ExportFileName of "123" gives "JSD 123". Show uses the same
                // pattern for Report.Name.
                ExportOptions.Pdf.DocumentOptions.Title = ExportOptions.Pdf.DocumentOptions.Title = string.Format("JSD {0}", value.ExportFileName);
            }
        }

        /// <summary>
        /// Lazily created tool bound to this report. If a caller sets it to null, the next read
        /// creates a fresh ReportPrintTool for this report instead of returning null.
        /// </summary>
        public ReportPrintTool PrintTool
        {
            get
            {
                // The first read creates the tool; later reads return the same object until the
                // setter replaces it.
                if (_PrintTool == null)
                {
                    _PrintTool = new ReportPrintTool(this);
                }
                return _PrintTool;
            }
            set { _PrintTool = value; }
        }

        /// <summary>
        /// Printer choice used to preselect a printer when printing starts. Show fills it from
        /// PrintSettings, and PrintDocument_BeginPrint overwrites it with the settings of the
        /// document actually being printed. Show then copies it into the returned PrintSettings.
        /// </summary>
        public System.Drawing.Printing.PrinterSettings ReportPrinterSettings { get; set; }
        /// <summary>
        /// Input and output of Show. On entry it carries saved margins, paper, orientation and
        /// printer. On exit it holds the settings captured during printing, or null when no print
        /// was started.
        /// </summary>
        public ZallaDor.Reports.PrintSettings PrintSettings { get; set; }
        /// <summary>
        /// Set to true by DovozReport_PrintProgress. Nothing in this class sets it back to false.
        /// </summary>
        public bool WasPrinted { get; set; }

        /// <summary>
        /// Order matters: InitializeComponent must create DovozReportBindingSource before any
        /// constructor chained through this() assigns Model, because the Model setter writes
        /// straight into that binding source.
        /// </summary>
        public DovozReport()
        {
            InitializeComponent();
            SetPrintingOptions();
            PrepareReport();
        }
        /// <summary>
        /// Builds the model from XML data plus the two flags. The chained this() has already built
        /// the layout, so the Model setter can bind the new model.
        /// </summary>
        public DovozReport(string xmlData, bool isPriravik, bool tisknoutVypocet) : this()
        {
            Model = new DovozReportModel(xmlData, isPriravik, tisknoutVypocet, null, null, false);
        }
        /// <summary>
        /// The model is assigned after the layout exists. It must not be null, since the Model
        /// setter reads ExportFileName from it.
        /// </summary>
        public DovozReport(DovozReportModel model) : this()
        {
            Model = model;
        }

        private bool PrintAllTypes { get; set; }

        /// <summary>
        /// Does nothing when no model is bound. Otherwise it applies the settings, opens the modal
        /// preview, and after the dialog closes rewrites PrintSettings from what happened while it
        /// was open.
        /// </summary>
        public void Show(ZallaDor.Reports.PrintSettings settings)
        {
            if (Model == null)
            {
                return;
            }
            // Stored even when null; in that case the saved-settings step is skipped and the
            // report keeps its current margins and page settings.
            PrintSettings = settings;
            if (PrintSettings != null)
            {
                // Each saved margin is divided by 10, multiplied by 25.4 (millimetres per inch)
                // and rounded. This converts hundredths of an inch into tenths of a millimetre: a
                // left margin of 100 becomes round(254.0) = 254, and 39 becomes round(99.06) = 99.
                Margins = new Margins((int)Math.Round(PrintSettings.ReportMargins.Left / 10.0 * 25.4), (int)Math.Round(PrintSettings.ReportMargins.Right / 10.0 * 25.4),
                    (int)Math.Round(PrintSettings.ReportMargins.Top / 10.0 * 25.4), (int)Math.Round(PrintSettings.ReportMargins.Bottom / 10.0 * 25.4));
                // The printing system's page settings get the unconverted margins together with
                // the saved paper kind and orientation, so the preview opens with the stored page
                // layout.
                PrintingSystem.PageSettings.Assign(PrintSettings.ReportMargins, PrintSettings.ReportPaperKind, PrintSettings.ReportLandscape);

                // A null printer entry leaves any earlier ReportPrinterSettings on this instance
                // as it was, rather than clearing it.
                if (PrintSettings.ReportPrinterSettings != null)
                {
                    ReportPrinterSettings = PrintSettings.ReportPrinterSettings;
                }
            }

            // Names the report with the same "JSD " prefix and export file name used for the PDF
            // title.
            Report.Name = string.Format("JSD {0}", Model.ExportFileName);
            // The handler is attached only for the lifetime of the preview dialog. Removing it
            // afterwards means repeated Show calls on one instance never stack multiple
            // subscriptions.
            PrintingSystem.StartPrint += new PrintDocumentEventHandler(PrintingSystem_StartPrint);
            // Blocks until the user closes the preview. Any printing started from it raises
            // StartPrint, and through that BeginPrint, before this call returns.
            PrintTool.ShowRibbonPreviewDialog();
            PrintingSystem.StartPrint -= PrintingSystem_StartPrint;
            // True once any print has started from this instance. Because the flag is never
            // cleared here, later Show calls on the same instance also take this branch.
            if (_IsDirty)
            {
                // Captures the page settings as they stand after the preview, including any
                // changes made there, plus the printer settings recorded by
                // PrintDocument_BeginPrint. The caller can pass this object back into Show next
                // time.
                PrintSettings = new ZallaDor.Reports.PrintSettings()
                {
                    ReportPrinterSettings = ReportPrinterSettings,
                    ReportMargins = PrintingSystem.PageSettings.Margins,
                    ReportLandscape = PrintingSystem.PageSettings.Landscape,
                    ReportPaperKind = PrintingSystem.PageSettings.PaperKind
                };
            }
            else
            {
                // Null tells the caller that no print was started, so there are no new settings to
                // keep.
                PrintSettings = null;
            }
        }

        private void PrepareReport()
        {
        }

        /// <summary>
        /// Raised when the preview starts printing. It marks the report dirty and hooks BeginPrint
        /// so the printer finally used is recorded. It also preselects the saved printer, but only
        /// when a printer with exactly that name is installed.
        /// </summary>
        void PrintingSystem_StartPrint(object sender, PrintDocumentEventArgs e)
        {
            // Set before anything else, so Show captures settings even if the printer lookup below
            // finds no match.
            _IsDirty = true;
            // Subscribed on the document for this particular print, so the settings of the
            // document actually printed flow back into ReportPrinterSettings.
            e.PrintDocument.BeginPrint += new PrintEventHandler(PrintDocument_BeginPrint);
            if (ReportPrinterSettings != null)
            {
                // Compares the saved name against every installed printer name. If none matches,
                // the document keeps its default printer and copy count.
                for (int p = 0; p < PrinterSettings.InstalledPrinters.Count; p++)
                {
                    if (ReportPrinterSettings.PrinterName == PrinterSettings.InstalledPrinters[p])
                    {
                        // Printer name and copy count are applied together and only on a name
                        // match. For example, a saved printer that has since been removed leaves
                        // both at the document's defaults.
                        e.PrintDocument.PrinterSettings.PrinterName = ReportPrinterSettings.PrinterName;
                        e.PrintDocument.PrinterSettings.Copies = ReportPrinterSettings.Copies;
                    }
                }
            }
        }


        /// <summary>
        /// Runs as the document begins printing, after any choices made in a print dialog. It
        /// stores the document's PrinterSettings as ReportPrinterSettings, which Show then places
        /// in the returned PrintSettings.
        /// </summary>
        private void PrintDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            // The sender is expected to be the PrintDocument that the BeginPrint handler was
            // attached to in PrintingSystem_StartPrint.
            PrintDocument p = sender as PrintDocument;
            ReportPrinterSettings = p.PrinterSettings;
        }

        /// <summary>
        /// Marks the report as printed on a print progress event. The flag only ever moves to true.
        /// </summary>
        private void DovozReport_PrintProgress(object sender, PrintProgressEventArgs e)
        {
            WasPrinted = true;
        }


        /// <summary>
        /// Standard dispose pattern: the designer container is released only on an explicit dispose
        /// and only if it exists, and the base report is always disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
