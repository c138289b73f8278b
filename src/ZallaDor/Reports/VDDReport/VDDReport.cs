/*
 * Holds the state of a DevExpress XtraReport subclass as private fields: a ReportPrintTool
 * reference, a dirty flag, a component container, and the bands and controls that make up the
 * printed layout. The bands decide where content repeats: the report header once at the start, the
 * page header on each page, the detail band per data record, the margin bands on every page, and a
 * group footer after its group's rows. Tables, rows and cells carry most of the content, alongside
 * a label, two barcodes, a shape, a cross-band box and a formatting rule. Every field is private,
 * so only members of this class can reach the layout objects directly.
 */
namespace ZallaDor.Reports.VDDReport
{
    #region Using

    using System.Data.SqlClient;
    using System.Windows.Forms;
    using DevExpress.Utils.Localization;
    using DevExpress.Utils.Localization.Internal;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrinting.Export.Pdf;
    using DevExpress.XtraPrinting.Native;
    using DevExpress.XtraReports.UI;
    using static ReportUtils;

    #endregion

    public partial class VDDReport : XtraReport
    {
        /// <summary>
        /// C# sets reference fields to null until assigned, so this print tool is null at first and
        /// any code that uses it must assign it or check it first. A ReportPrintTool wraps a report
        /// to show its print preview or send it to a printer.
        /// </summary>
        private ReportPrintTool _PrintTool;
        /// <summary>
        /// A bool field defaults to false, so the report starts out not dirty until some member
        /// sets this flag.
        /// </summary>
        private bool _IsDirty;
        /// <summary>
        /// A Container disposes each component added to it when it is disposed itself, which ties
        /// the lifetime of those components to this report's disposal.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The detail band is printed once for each record of the report's data source, so anything
        /// placed in it repeats per record; when the report has no data source it is printed once.
        /// </summary>
        private DetailBand Detail;
        /// <summary>
        /// The top and bottom margin bands occupy the page margins and print on every page, and
        /// their heights follow the report's margin settings rather than being set freely.
        /// </summary>
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        /// <summary>
        /// A BindingSource sits between a data source and whatever is bound through it, and keeps a
        /// current position in the underlying list.
        /// </summary>
        private BindingSource VDDReportBindingSource;
        /// <summary>
        /// Printed once at the start of the report, before any detail records, so content here does
        /// not repeat on later pages.
        /// </summary>
        private ReportHeaderBand ReportHeader;
        /// <summary>
        /// Each XRTable stacks its XRTableRow objects top to bottom and each row lays out its
        /// XRTableCell objects left to right, sharing the table's width. The order of these
        /// declarations does not show which row belongs to which table or which cell belongs to
        /// which row.
        /// </summary>
        private XRTable xrTable_Header;
        private XRTableRow xrTableRow_Header;
        /// <summary>
        /// A table cell prints text like a label and can also hold other controls. All cells in a
        /// row have the same height, so when one cell grows to fit its content the whole row grows
        /// with it.
        /// </summary>
        private XRTableCell xrTableCell4;
        private XRTable xrTable_HeaderLeft;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell5;
        private XRTable xrTable_HeaderSideBar;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell9;
        /// <summary>
        /// An XRLabel prints a single text value, which may be fixed text or come from a data
        /// binding or expression.
        /// </summary>
        private XRLabel xrLabel3;
        private XRTableCell xrTableCell1;
        /// <summary>
        /// An XRShape draws a vector shape such as a line, rectangle or ellipse within its own
        /// bounds.
        /// </summary>
        private XRShape xrShape1;
        private XRTable xrTable4;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell12;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell18;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell13;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell14;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell15;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell16;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell17;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell22;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell23;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell24;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell25;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell26;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell27;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell28;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell32;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell33;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell34;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell35;
        private XRTableRow xrTableRow24;
        private XRTableCell xrTableCell36;
        private XRTableRow xrTableRow25;
        private XRTableCell xrTableCell42;
        private XRTableRow xrTableRow26;
        private XRTableCell xrTableCell45;
        private XRTableRow xrTableRow27;
        private XRTableCell xrTableCell47;
        private XRTableRow xrTableRow28;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell2;
        private XRTable xrTable_HeaderRight;
        private XRTableRow xrTableRow33;
        private XRTableCell xrTableCell69;
        private XRTable xrTable2;
        private XRTableRow xrTableRow35;
        private XRTableCell xrTableCell75;
        private XRTableRow xrTableRow39;
        private XRTableCell xrTableCell87;
        private XRTableRow xrTableRow40;
        private XRTableCell xrTableCell73;
        private XRTableCell xrTableCell74;
        private XRTableCell xrTableCell85;
        private XRTableRow xrTableRow37;
        private XRTableCell xrTableCell79;
        private XRTableCell xrTableCell81;
        private XRTableRow xrTableRow38;
        private XRTableCell xrTableCell86;
        private XRTableCell xrTableCell82;
        private XRTableCell xrTableCell84;
        private XRTableCell xrTableCell70;
        private XRTable xrTable9;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell10;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell6;
        private XRTableRow xrTableRow41;
        private XRTableCell xrTableCell89;
        private XRTableCell xrTableCell90;
        private XRTableCell xrTableCell91;
        private XRTableRow xrTableRow34;
        private XRTableCell xrTableCell68;
        private XRTableCell xrTableCell88;
        private XRTableCell xrTableCell71;
        private XRTableRow xrTableRow42;
        private XRTableCell xrTableCell95;
        private XRTableCell xrTableCell97;
        private XRTableRow xrTableRow43;
        private XRTableCell xrTableCell100;
        private XRTableRow xrTableRow46;
        private XRTableCell xrTableCell107;
        private XRTableCell xrTableCell108;
        private XRTableRow xrTableRow44;
        private XRTableCell xrTableCell105;
        private XRTableCell xrTableCell99;
        private XRTableCell xrTableCell106;
        private XRTableCell xrTableCell102;
        private XRTableRow xrTableRow58;
        private XRTableCell xrTableCell144;
        private XRTableCell xrTableCell49;
        private XRTableRow xrTableRow36;
        private XRTableCell xrTableCell76;
        private XRTableCell xrTableCell77;
        private XRTableCell xrTableCell78;
        /// <summary>
        /// An XRBarCode renders its Text as a barcode in its configured symbology. The encoded
        /// value is whatever ends up in Text, whether fixed or bound to data.
        /// </summary>
        private XRBarCode xrBarCode1;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell48;
        private XRTableCell xrTableCell53;
        private XRTableCell xrTableCell60;
        private XRTable xrTable3;
        private XRTableRow xrTableRow30;
        private XRTableCell xrTableCell61;
        private XRTableRow xrTableRow31;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCell63;
        private XRTable xrTable5;
        private XRTableRow xrTableRow45;
        private XRTableCell xrTableCell64;
        private XRTableRow xrTableRow47;
        private XRTableCell xrTableCell65;
        private XRTableRow xrTableRow29;
        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell55;
        private XRTableRow xrTableRow48;
        private XRTableCell xrTableCell67;
        private XRTableRow xrTableRow50;
        private XRTableCell xrTableCell80;
        private XRTableCell xrTableCell46;
        private XRTableCell xrTableCell56;
        private XRTableRow xrTableRow32;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell40;
        private XRTableRow xrTableRow49;
        private XRTableCell xrTableCell43;
        private XRTableRow xrTableRow51;
        private XRTableCell xrTableCell50;
        private XRTableRow xrTableRow53;
        private XRTableCell xrTableCell38;
        private XRTableRow xrTableRow52;
        private XRTableCell xrTableCell21;
        private XRTableRow xrTableRow54;
        private XRTableCell xrTableCell41;
        private XRTableRow xrTableRow55;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell57;
        private XRTableRow xrTableRow56;
        private XRTableCell xrTableCell58;
        private XRTableRow xrTableRow57;
        private XRTableCell xrTableCell59;
        private XRTableRow xrTableRow59;
        private XRTableCell xrTableCell72;
        private XRTableRow xrTableRow60;
        private XRTableCell xrTableCell92;
        private XRTableCell xrTableCell93;
        private XRTableCell xrTableCell101;
        private XRTableCell xrTableCell96;
        private XRTableCell xrTableCell110;
        private XRTableRow xrTableRow61;
        private XRTableCell xrTableCell112;
        private XRTableRow xrTableRow62;
        private XRTableCell xrTableCell114;
        private XRTableRow xrTableRow64;
        private XRTableCell xrTableCell117;
        private XRTableRow xrTableRow75;
        private XRTableCell xrTableCell151;
        private XRTable xrTableDetailHeader;
        private XRTableRow xrTableRow76;
        private XRTableCell xrTableCell150;
        private XRTableCell xrTableCell152;
        private XRTableRow xrTableRow77;
        private XRTableCell xrTableCell153;
        private XRTableCell xrTableCell154;
        private XRTable xrTable7;
        private XRTableRow xrTableRow78;
        private XRTableCell xrTableCell155;
        private XRTableCell xrTableCell156;
        private XRTableCell xrTableCell157;
        private XRTableRow xrTableRow79;
        private XRTableCell xrTableCell158;
        private XRTableCell xrTableCell159;
        private XRTableRow xrTableRow80;
        private XRTableCell xrTableCell160;
        private XRTableCell xrTableCell161;
        private XRTableRow xrTableRow81;
        private XRTableCell xrTableCell162;
        private XRTableCell xrTableCell163;
        private XRTableCell xrTableCell179;
        private XRTableRow xrTableRow84;
        private XRTableCell xrTableCell180;
        private XRTableCell xrTableCell181;
        /// <summary>
        /// Printed at the top of each page, so tables placed in this band repeat on every page of
        /// the output.
        /// </summary>
        private PageHeaderBand PageHeader;
        private XRTable xrTable1;
        private XRTableRow xrTableRow86;
        private XRTableCell xrTableCell187;
        private XRTable xrTable8;
        private XRTableRow xrTableRow89;
        private XRTableCell xrTableCell191;
        private XRTableRow xrTableRow90;
        private XRTableCell xrTableCell189;
        private XRTableCell xrTableCell184;
        private XRTable xrTable6;
        private XRTableRow xrTableRow87;
        private XRTableCell xrTableCell190;
        private XRTableRow xrTableRow88;
        private XRTableCell xrTableCell188;
        private XRTableCell xrTableCell185;
        private XRTable xrTable10;
        private XRTableRow xrTableRow91;
        private XRTableCell xrTableCell192;
        private XRTableRow xrTableRow96;
        private XRTableCell xrTableCell210;
        private XRTableCell xrTableCell194;
        private XRTableRow xrTableRow92;
        private XRTableCell xrTableCell193;
        private XRTableCell xrTableCell195;
        private XRTableRow xrTableRow94;
        private XRTableCell xrTableCell198;
        private XRTableCell xrTableCell199;
        private XRTableRow xrTableRow95;
        private XRTableCell xrTableCell203;
        private XRTableCell xrTableCell200;
        private XRTableCell xrTableCell201;
        private XRTableCell xrTableCell186;
        private XRTable xrTable11;
        private XRTableRow xrTableRow98;
        private XRTableCell xrTableCell205;
        private XRTableCell xrTableCell207;
        private XRTableRow xrTableRow99;
        private XRTableCell xrTableCell209;
        private XRTableRow xrTableRow68;
        private XRTableCell xrTableCell120;
        private XRTable xrTable12;
        private XRTableRow xrTableRow70;
        private XRTableCell xrTableCell124;
        private XRTableCell xrTableCell125;
        private XRTableCell xrTableCell215;
        private XRTable xrTable14;
        private XRTableRow xrTableRow115;
        private XRTableCell xrTableCell264;
        private XRTableCell xrTableCell265;
        /// <summary>
        /// A second barcode control that is separate from xrBarCode1; each one encodes only its own
        /// Text and has its own symbology settings.
        /// </summary>
        private XRBarCode xrBarCode2;
        /// <summary>
        /// A cross-band box draws one rectangle whose top edge sits in a start band and whose
        /// bottom edge sits in an end band. It stretches over everything printed between those two
        /// bands and continues across page breaks if that span is split.
        /// </summary>
        private XRCrossBandBox xrCrossBandBox1;
        private XRTableRow xrTableRow65;
        private XRTableCell xrTableCell226;
        private XRTableCell xrTableCell227;
        private XRTableCell xrTableCell228;
        private XRTableCell xrTableCell229;
        private XRTableRow xrTableRow69;
        private XRTableCell xrTableCell113;
        private XRTableCell xrTableCell122;
        private XRTableCell xrTableCell123;
        /// <summary>
        /// A group footer prints after the detail records of its group. The fields that define a
        /// group are set on a group header band, not on the footer.
        /// </summary>
        private GroupFooterBand GroupFooter1;
        private XRTable xrTable15;
        private XRTableRow xrTableRow106;
        private XRTableCell xrTableCell230;
        private XRTableCell xrTableCell231;
        private XRTableCell xrTableCell232;
        private XRTableCell xrTableCell233;
        private XRTableCell xrTableCell234;
        private XRTableCell xrTableCell52;
        private XRTableCell xrTableCell115;
        private XRTableCell xrTableCell235;
        private XRTableCell xrTableCell66;
        private XRTableCell xrTableCell109;
        private XRTableCell xrTableCell98;
        private XRTableCell xrTableCell104;
        private XRTableRow xrTableRow63;
        private XRTableCell xrTableCell83;
        private XRTableCell xrTableCell94;
        private XRTableCell xrTableCell103;
        private XRTable xrTableRazitko;
        private XRTableRow xrTableRow107;
        private XRTableCell xrTableCell111;
        private XRTableCell xrTableCell237;
        private XRTableRow xrTableRow108;
        private XRTableCell xrTableCell238;
        private XRTableCell xrTableCell290;
        private XRTableRow xrTableRow122;
        private XRTableCell xrTableCell291;
        private XRTableCell xrTableCell293;
        private XRTableRow xrTableRow82;
        private XRTableCell xrTableCell164;
        private XRTableCell xrTableCell165;
        private XRTableRow xrTableRow83;
        private XRTableCell xrTableCell166;
        private XRTableCell xrTableCell167;
        private XRTableRow xrTableRow124;
        private XRTableCell xrTableCell171;
        private XRTableCell xrTableCell172;
        private XRTableCell xrTableCell169;
        private XRTableCell xrTableCell174;
        private XRTableCell xrTableCell176;
        private XRTableCell xrTableCell170;
        private XRTableCell xrTableCell168;
        private XRTableCell xrTableCell175;
        private XRTableCell xrTableCell173;
        private XRTableRow xrTableRow85;
        private XRTableCell xrTableCell177;
        private XRTableCell xrTableCell178;
        private XRTable xrTable16;
        private XRTableRow xrTableRow109;
        private XRTableCell xrTableCell182;
        private XRTableCell xrTableCell183;
        private XRTableCell xrTableCell236;
        private XRTableRow xrTableRow110;
        private XRTableCell xrTableCell239;
        private XRTableCell xrTableCell240;
        private XRTableRow xrTableRow111;
        private XRTableCell xrTableCell241;
        private XRTableCell xrTableCell242;
        private XRTableRow xrTableRow112;
        private XRTableCell xrTableCell243;
        private XRTableCell xrTableCell244;
        private XRTableRow xrTableRow113;
        private XRTableCell xrTableCell245;
        private XRTableCell xrTableCell246;
        private XRTableCell xrTableCell247;
        private XRTableRow xrTableRow114;
        private XRTableCell xrTableCell248;
        private XRTableCell xrTableCell249;
        private XRTableCell xrTableCell250;
        private XRTableCell xrTableCell251;
        private XRTableCell xrTableCell252;
        private XRTableRow xrTableRow123;
        private XRTableCell xrTableCell253;
        private XRTableCell xrTableCell254;
        private XRTableCell xrTableCell255;
        private XRTableCell xrTableCell256;
        private XRTableCell xrTableCell257;
        private XRTableRow xrTableRow125;
        private XRTableCell xrTableCell259;
        private XRTableCell xrTableCell258;
        private XRTableRow xrTableRow126;
        private XRTableCell xrTableCell261;
        private XRTable xrTable18;
        private XRTableRow xrTableRow66;
        private XRTableCell xrTableCell116;
        private XRTableCell xrTableCell118;
        private XRTableRow xrTableRow67;
        private XRTableCell xrTableCell119;
        private XRTableCell xrTableCell121;
        private XRTableCell xrTableCell131;
        private XRTableCell xrTableCell132;
        private XRTableRow xrTableRow73;
        private XRTableCell xrTableCell134;
        private XRTableCell xrTableCell135;
        private XRTableCell xrTableCell208;
        private XRTableCell xrTableCell218;
        private XRTableRow xrTableRow104;
        private XRTableCell xrTableCell219;
        private XRTableCell xrTableCell220;
        private XRTableCell xrTableCell221;
        private XRTableCell xrTableCell222;
        private XRTableRow xrTableRow105;
        private XRTableCell xrTableCell223;
        private XRTableCell xrTableCell224;
        private XRTableRow xrTableRow127;
        private XRTableCell xrTableCell260;
        private XRTableCell xrTableCell262;
        private XRTableCell xrTableCell263;
        private XRTableCell xrTableCell292;
        private XRTable xrTable13;
        private XRTableRow xrTableRow71;
        private XRTableCell xrTableCell126;
        private XRTableCell xrTableCell127;
        private XRTableCell xrTableCell128;
        private XRTableRow xrTableRow72;
        private XRTableCell xrTableCell129;
        private XRTableCell xrTableCell130;
        private XRTableRow xrTableRow74;
        private XRTableCell xrTableCell133;
        private XRTableCell xrTableCell136;
        private XRTableRow xrTableRow93;
        private XRTableCell xrTableCell137;
        private XRTableCell xrTableCell138;
        private XRTableRow xrTableRow97;
        private XRTableCell xrTableCell139;
        private XRTableCell xrTableCell140;
        private XRTableCell xrTableCell141;
        private XRTableRow xrTableRow100;
        private XRTableCell xrTableCell142;
        private XRTableCell xrTableCell143;
        private XRTableCell xrTableCell145;
        private XRTableCell xrTableCell146;
        private XRTableCell xrTableCell147;
        private XRTableRow xrTableRow101;
        private XRTableCell xrTableCell148;
        private XRTableCell xrTableCell149;
        private XRTableCell xrTableCell196;
        private XRTableCell xrTableCell197;
        private XRTableCell xrTableCell202;
        private XRTable xrTable17;
        private XRTableRow xrTableRow102;
        private XRTableCell xrTableCell204;
        private XRTableCell xrTableCell206;
        private XRTableCell xrTableCell211;
        private XRTableRow xrTableRow103;
        private XRTableCell xrTableCell212;
        private XRTableCell xrTableCell213;
        private XRTableRow xrTableRow116;
        private XRTableCell xrTableCell214;
        private XRTableCell xrTableCell216;
        private XRTableRow xrTableRow117;
        private XRTableCell xrTableCell217;
        private XRTableCell xrTableCell225;
        private XRTableRow xrTableRow118;
        private XRTableCell xrTableCell266;
        private XRTableCell xrTableCell267;
        private XRTableCell xrTableCell268;
        private XRTableRow xrTableRow119;
        private XRTableCell xrTableCell269;
        private XRTableCell xrTableCell270;
        private XRTableCell xrTableCell271;
        private XRTableCell xrTableCell272;
        private XRTableCell xrTableCell273;
        private XRTableRow xrTableRow120;
        private XRTableCell xrTableCell274;
        private XRTableCell xrTableCell275;
        private XRTableCell xrTableCell276;
        private XRTableCell xrTableCell277;
        private XRTableCell xrTableCell278;
        private XRTableRow xrTableRow121;
        private XRTableCell xrTableCell279;
        private XRTableCell xrTableCell280;
        private XRTableCell xrTableCell281;
        /// <summary>
        /// A FormattingRule pairs a condition with a set of appearance settings. Controls that list
        /// the rule in their FormattingRules apply those settings whenever the condition is true
        /// for the record being printed, and the rule has no effect on controls that do not
        /// reference it.
        /// </summary>
        private FormattingRule formattingRule1;
    }
}
