/*
 * Declares the controls of the report and the private state used by the printing half of this
 * partial class. The controls are bands, nested tables with their rows and cells, lines, labels, a
 * shape, a barcode and a formatting rule. The Model setter puts a DovozReportModel into
 * DovozFullReportBindingSource. The Model getter reads it back with "as", so any other object
 * there reads as null, and Show and PrintPDF then return without doing anything. _PrintTool is
 * built on the first read of PrintTool. Show reads _IsDirty after the preview closes, and the
 * StartPrint handler sets it.
 */
namespace ZallaDor.Reports.DovozFullReport
{
    using System.Windows.Forms;
    using DevExpress.XtraReports.UI;
    using System.ComponentModel;
    using static ReportUtils;

    public partial class DovozFullReport : XtraReport
    {
        /// <summary>
        /// Starts false, as a bool field does, and stays false until something in this class sets
        /// it; nothing in these declarations reads or writes it.
        /// </summary>
        private bool _IsDirty;

        /// <summary>
        /// A ReportPrintTool wraps a report for preview and printing. The field is null until
        /// assigned, so any use must come after an assignment or check for null first.
        /// </summary>
        private ReportPrintTool _PrintTool;
        /// <summary>
        /// Controls bound through a BindingSource read the values of its current item. A maintainer
        /// changing what the report shows should change the bound list or its item type here, not
        /// the individual cells.
        /// </summary>
        private System.Windows.Forms.BindingSource DovozFullReportBindingSource;
        /// <summary>
        /// Windows Forms container pattern: components added to this container are disposed
        /// together with it, so controls and helpers registered here need no separate Dispose call.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// In XtraReports the Detail band is printed once for each row of the report's data source.
        /// Anything placed here repeats per row, unlike the margin bands.
        /// </summary>
        private DetailBand Detail;
        /// <summary>
        /// Margin bands occupy the page margin area and are printed on every page, so content here
        /// repeats on each printed page regardless of the data.
        /// </summary>
        private TopMarginBand TopMargin;
        /// <summary>
        /// This band prints in the report's bottom margin. PrintPDF sets that margin to zero, and
        /// Show sets it from PrintSettings. Show converts each margin by dividing by 10 and
        /// multiplying by 25.4, then rounding. For example, a setting of 50 gives 50 / 10 * 25.4 =
        /// 127.
        /// </summary>
        private BottomMarginBand BottomMargin;
        /// <summary>
        /// Declaration order of these fields sets neither print order nor stacking. Both follow
        /// each control's bounds and the collection of the parent it is added to. The numbers in
        /// the names are not relied on anywhere in this class. Within an XRTable the cells of a row
        /// fill the row's width and the rows fill the table's height, so widening one cell narrows
        /// a neighbour instead of growing the table.
        /// </summary>
        private XRTable xrTable1;
        /// <summary>
        /// Show and the BeforePrint handlers in the printing half reach xrTableCell414,
        /// xrTableCell34A, xrTableCell408, xrTableCell418, xrTableCell226, xrTableRow167,
        /// xrTableRow168 and xrBarCode1 through these fields. Renaming or removing any of them has
        /// to be matched there. A handler that sets e.Cancel to true hides its control for that
        /// print. For a row, its cells are hidden along with it. The shared HideForGenius handler
        /// hides whatever it is attached to whenever the model's HidePar28ForGenius is true.
        /// </summary>
        private XRTableRow xrTableRow_Header;
        private XRTableCell xrTableCell4;
        /// <summary>
        /// The Left, SideBar and Right suffixes on these header tables are only names. Where each
        /// block actually prints is decided by its location and size, not by the field name.
        /// </summary>
        private XRTable xrTable_HeaderLeft;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell5;
        private XRTable xrTable_HeaderSideBar;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell8;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell9;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTable xrTable4;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell19;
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
        /// <summary>
        /// An XRShape draws a vector figure inside its bounds. Its size changes with the bounds,
        /// not with any bound data.
        /// </summary>
        private XRShape xrShape1;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell30;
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
        private XRTableCell xrTableCell38;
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
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell40;
        private XRTableRow xrTableRow26;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell46;
        private XRTableCell xrTableCell41;
        private XRTableRow xrTableRow27;
        private XRTableCell xrTableCell50;
        private XRTableCell xrTableCell47;
        private XRTableRow xrTableRow28;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell52;
        private XRTableRow xrTableRow29;
        private XRTableCell xrTableCell60;
        private XRTableCell xrTableCell59;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell63;
        private XRTableCell xrTableCell48;
        private XRTableRow xrTableRow30;
        private XRTableCell xrTableCell64;
        private XRTableCell xrTableCell49;
        private XRTableCell xrTableCell66;
        private XRTableCell xrTableCell65;
        private XRTableCell xrTableCell53;
        private XRTableRow xrTableRow31;
        private XRTableCell xrTableCell55;
        private XRTableRow xrTableRow32;
        private XRTableCell xrTableCell57;
        private XRTableCell xrTableCell58;
        private XRTableCell xrTableCell56;
        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell67;
        private XRTable xrTable_HeaderRight;
        private XRTableRow xrTableRow33;
        private XRTableCell xrTableCell69;
        private XRTable xrTable2;
        private XRTableRow xrTableRow35;
        private XRTableCell xrTableCell75;
        private XRTableRow xrTableRow39;
        private XRTableCell xrTableCell87;
        private XRTableRow xrTableRow36;
        private XRTableCell xrTableCell76;
        private XRTableCell xrTableCell77;
        private XRTableCell xrTableCell78;
        private XRTableRow xrTableRow40;
        private XRTableCell xrTableCell73;
        private XRTableCell xrTableCell74;
        private XRTableCell xrTableCell85;
        private XRTableRow xrTableRow37;
        private XRTableCell xrTableCell79;
        private XRTableCell xrTableCell81;
        private XRTableRow xrTableRow38;
        private XRTableCell xrTableCell82;
        private XRTableCell xrTableCell84;
        private XRTableCell xrTableCell72;
        private XRTableCell xrTableCell70;
        private XRTableRow xrTableRow34;
        private XRTableCell xrTableCell68;
        private XRTableCell xrTableCell71;
        private XRTableCell xrTableCell80;
        private XRTableCell xrTableCell83;
        private XRTableCell xrTableCell86;
        private XRTableRow xrTableRow41;
        private XRTableCell xrTableCell92;
        private XRTableCell xrTableCell89;
        private XRTableCell xrTableCell93;
        private XRTableCell xrTableCell90;
        private XRTableCell xrTableCell94;
        private XRTableCell xrTableCell91;
        private XRTableCell xrTableCell88;
        private XRTableRow xrTableRow42;
        private XRTableCell xrTableCell96;
        private XRTableCell xrTableCell95;
        private XRTableCell xrTableCell101;
        private XRTableCell xrTableCell97;
        private XRTableRow xrTableRow43;
        private XRTableCell xrTableCell100;
        private XRTableRow xrTableRow46;
        private XRTableCell xrTableCell111;
        private XRTableCell xrTableCell107;
        private XRTableCell xrTableCell110;
        private XRTableCell xrTableCell108;
        private XRTableCell xrTableCell112;
        private XRTableCell xrTableCell98;
        private XRTableCell xrTableCell113;
        private XRTableCell xrTableCell109;
        private XRTableRow xrTableRow44;
        private XRTableCell xrTableCell105;
        private XRTableCell xrTableCell99;
        private XRTableCell xrTableCell102;
        private XRTableCell xrTableCell103;
        private XRTableCell xrTableCell104;
        private XRTableRow xrTableRow45;
        private XRTableCell xrTableCell115;
        private XRTableCell xrTableCell116;
        private XRTableCell xrTableCell117;
        private XRTableCell xrTableCell118;
        private XRTableCell xrTableCell120;
        private XRTableCell xrTableCell119;
        private XRTableRow xrTableRow47;
        private XRTableCell xrTableCell122;
        private XRTableCell xrTableCell126;
        private XRTableCell xrTableCell124;
        private XRTableCell xrTableCell127;
        private XRTableCell xrTableCell114;
        private XRTableCell xrTableCell130;
        private XRTableCell xrTableCell129;
        private XRTableCell xrTableCell132;
        private XRTableCell xrTableCell125;
        private XRTableRow xrTableRow48;
        private XRTableCell xrTableCell121;
        private XRTableCell xrTableCell128;
        private XRTableCell xrTableCell123;
        private XRTableCell xrTableCell131;
        private XRTableRow xrTableRow49;
        private XRTableCell xrTableCell134;
        private XRTableCell xrTableCell137;
        private XRTable xrTable3;
        private XRTableRow xrTableRow50;
        private XRTableCell xrTableCell136;
        private XRTableRow xrTableRow51;
        private XRTableCell xrTableCell133;
        private XRTable xrTable6;
        private XRTableRow xrTableRow54;
        private XRTableCell xrTableCell139;
        private XRTableRow xrTableRow55;
        private XRTableCell xrTableCell140;
        private XRTable xrTable5;
        private XRTableRow xrTableRow52;
        private XRTableCell xrTableCell135;
        private XRTableRow xrTableRow53;
        private XRTableCell xrTableCell138;
        private XRTable xrTable7;
        private XRTableRow xrTableRow56;
        private XRTableCell xrTableCell141;
        private XRTableRow xrTableRow57;
        private XRTableCell xrTableCell142;
        private XRTableRow xrTableRow58;
        private XRTableCell xrTableCell143;
        private XRTableCell xrTableCell144;
        private XRTableRow xrTableRow59;
        private XRTableCell xrTableCell145;
        private XRTableCell xrTableCell151;
        private XRTableCell xrTableCell146;
        private XRTableRow xrTableRow60;
        private XRTableCell xrTableCell154;
        private XRTableCell xrTableCell147;
        private XRTableCell xrTableCell155;
        private XRTableCell xrTableCell152;
        private XRTableCell xrTableCell156;
        private XRTableCell xrTableCell148;
        private XRTableRow xrTableRow61;
        private XRTableCell xrTableCell157;
        private XRTableCell xrTableCell149;
        private XRTableCell xrTableCell153;
        private XRTableCell xrTableCell159;
        private XRTableCell xrTableCell158;
        private XRTableCell xrTableCell150;
        private XRTable xrTable8;
        private XRTableRow xrTableRow62;
        private XRTableCell xrTableCell162;
        private XRTableRow xrTableRow63;
        private XRTableCell xrTableCell161;
        private XRTableCell xrTableCell160;
        private XRTableRow xrTableRow66;
        private XRTableCell xrTableCell179;
        private XRTableRow xrTableRow64;
        private XRTableCell xrTableCell163;
        private XRTableCell xrTableCell164;
        private XRTable xrTable9;
        private XRTableRow xrTableRow65;
        private XRTableCell xrTableCell165;
        private XRTable xrTable10;
        private XRTableRow xrTableRow68;
        private XRTableCell xrTableCell172;
        private XRTableCell xrTableCell173;
        private XRTableRow xrTableRow69;
        private XRTableCell xrTableCell174;
        private XRTableCell xrTableCell175;
        private XRTableRow xrTableRow70;
        private XRTableCell xrTableCell176;
        private XRTableCell xrTableCell177;
        private XRTableRow xrTableRow71;
        private XRTableCell xrTableCell178;
        private XRTableCell xrTableCell180;
        private XRTableCell xrTableCell169;
        private XRTableCell xrTableCell181;
        private XRTableCell xrTableCell182;
        private XRTableCell xrTableCell188;
        private XRTableCell xrTableCell189;
        private XRTableCell xrTableCell170;
        private XRTableRow xrTableRow72;
        private XRTableCell xrTableCell167;
        private XRTableCell xrTableCell171;
        private XRTableCell xrTableCell183;
        private XRTableCell xrTableCell184;
        private XRTableRow xrTableRow67;
        private XRTableCell xrTableCell166;
        private XRTableCell xrTableCell168;
        private XRTable xrTable11;
        private XRTableRow xrTableRow73;
        private XRTableCell xrTableCell194;
        private XRTableCell xrTableCell191;
        private XRTableCell xrTableCell195;
        private XRTableCell xrTableCell192;
        private XRTableCell xrTableCell200;
        private XRTableCell xrTableCell193;
        private XRTableRow xrTableRow74;
        private XRTableCell xrTableCell201;
        private XRTableCell xrTableCell206;
        private XRTableCell xrTableCell196;
        private XRTableRow xrTableRow75;
        private XRTableCell xrTableCell197;
        private XRTableCell xrTableCell198;
        private XRTableCell xrTableCell199;
        private XRTableRow xrTableRow76;
        private XRTableCell xrTableCell202;
        private XRTableRow xrTableRow77;
        private XRTableCell xrTableCell203;
        private XRTableCell xrTableCell205;
        private XRTableRow xrTableRow78;
        private XRTableCell xrTableCell208;
        private XRTableRow xrTableRow79;
        private XRTableCell xrTableCell209;
        private XRTableCell xrTableCell210;
        private XRTableCell xrTableCell211;
        private XRTableRow xrTableRow80;
        private XRTableRow xrTableRow81;
        private XRTableCell xrTableCell207;
        private XRTableCell xrTableCell212;
        private XRTableCell xrTableCell216;
        private XRTable xrTable12;
        private XRTableRow xrTableRow82;
        private XRTableCell xrTableCell217;
        private XRTableRow xrTableRow83;
        private XRTableCell xrTableCell218;
        private XRTableCell xrTableCell213;
        private XRTableCell xrTableCell215;
        private XRTable xrTable13;
        private XRTableRow xrTableRow84;
        private XRTableCell xrTableCell219;
        private XRTableRow xrTableRow85;
        private XRTableCell xrTableCell220;
        private XRTableCell xrTableCell221;
        private XRTableCell xrTableCell222;
        private XRTableCell xrTableCell223;
        /// <summary>
        /// This cell's name breaks the plain numeric pattern of the other cells. Searching by a
        /// cell number will not find it, so look it up by its exact name.
        /// </summary>
        private XRTableCell xrTableCell34A;
        private XRTableCell xrTableCell227;
        private XRTable xrTable14;
        private XRTableRow xrTableRow86;
        private XRTableCell xrTableCell230;
        private XRTableCell xrTableCell225;
        private XRTableCell xrTableCell224;
        private XRTableCell xrTableCell204;
        private XRTableCell xrTableCell232;
        private XRTableCell xrTableCell233;
        private XRTableCell xrTableCell234;
        private XRTableCell xrTableCell229;
        private XRTableCell xrTableCell214;
        private XRTableCell xrTableCell231;
        private XRTableCell xrTableCell228;
        private XRTable xrTable15;
        private XRTableRow xrTableRow87;
        private XRTableCell xrTableCell235;
        private XRTableRow xrTableRow88;
        private XRTableCell xrTableCell236;
        private XRTableRow xrTableRow89;
        private XRTableCell xrTableCell237;
        private XRTableRow xrTableRow90;
        private XRTableCell xrTableCell238;
        private XRTableRow xrTableRow91;
        private XRTableCell xrTableCell239;
        private XRTableRow xrTableRow94;
        private XRTableCell xrTableCell242;
        private XRTableRow xrTableRow96;
        private XRTableCell xrTableCell245;
        private XRTableCell xrTableCell246;
        private XRTableRow xrTableRow95;
        private XRTableCell xrTableCell243;
        private XRTableCell xrTableCell244;
        private XRTableRow xrTableRow97;
        private XRTableCell xrTableCell247;
        private XRTableCell xrTableCell248;
        private XRTableRow xrTableRow98;
        private XRTableCell xrTableCell249;
        private XRTableCell xrTableCell250;
        private XRTableRow xrTableRow99;
        private XRTableCell xrTableCell251;
        private XRTableCell xrTableCell252;
        private XRTableRow xrTableRow100;
        private XRTableCell xrTableCell253;
        private XRTableCell xrTableCell254;
        private XRTableRow xrTableRow101;
        private XRTableCell xrTableCell255;
        private XRTableCell xrTableCell256;
        private XRTableRow xrTableRow102;
        private XRTableCell xrTableCell257;
        private XRTableCell xrTableCell258;
        private XRTableRow xrTableRow103;
        private XRTableCell xrTableCell259;
        private XRTableCell xrTableCell260;
        private XRTableRow xrTableRow108;
        private XRTableCell xrTableCell268;
        private XRTableCell xrTableCell271;
        private XRTable xrTable17;
        private XRTableRow xrTableRow109;
        private XRTableCell xrTableCell275;
        private XRTableCell xrTableCell272;
        private XRTableCell xrTableCell273;
        private XRTableCell xrTableCell276;
        private XRTableCell xrTableCell274;
        private XRTableRow xrTableRow110;
        private XRTableCell xrTableCell277;
        private XRTableCell xrTableCell278;
        private XRTableCell xrTableCell279;
        private XRTableCell xrTableCell280;
        private XRTableCell xrTableCell281;
        private XRTableRow xrTableRow111;
        private XRTableCell xrTableCell282;
        private XRTableCell xrTableCell283;
        private XRTableCell xrTableCell284;
        private XRTableCell xrTableCell285;
        private XRTableCell xrTableCell286;
        private XRTableRow xrTableRow112;
        private XRTableCell xrTableCell287;
        private XRTableCell xrTableCell288;
        private XRTableCell xrTableCell289;
        private XRTableCell xrTableCell290;
        private XRTableCell xrTableCell291;
        private XRTableRow xrTableRow113;
        private XRTableCell xrTableCell292;
        private XRTableCell xrTableCell293;
        private XRTableCell xrTableCell294;
        private XRTableCell xrTableCell295;
        private XRTableCell xrTableCell296;
        private XRTableRow xrTableRow114;
        private XRTableCell xrTableCell297;
        private XRTableCell xrTableCell298;
        private XRTableCell xrTableCell299;
        private XRTableCell xrTableCell300;
        private XRTableCell xrTableCell301;
        private XRTableRow xrTableRow115;
        private XRTableCell xrTableCell302;
        private XRTableCell xrTableCell303;
        private XRTableCell xrTableCell304;
        private XRTableCell xrTableCell305;
        private XRTableCell xrTableCell306;
        private XRTableRow xrTableRow116;
        private XRTableCell xrTableCell307;
        private XRTableCell xrTableCell308;
        private XRTableCell xrTableCell309;
        private XRTableCell xrTableCell310;
        private XRTableCell xrTableCell311;
        private XRTableRow xrTableRow117;
        private XRTableCell xrTableCell312;
        private XRTableCell xrTableCell313;
        private XRTableCell xrTableCell314;
        private XRTableCell xrTableCell315;
        private XRTableCell xrTableCell316;
        private XRTableRow xrTableRow118;
        private XRTableCell xrTableCell317;
        private XRTableCell xrTableCell318;
        private XRTableCell xrTableCell319;
        private XRTableCell xrTableCell320;
        private XRTableCell xrTableCell321;
        private XRTableCell xrTableCell270;
        private XRTable xrTable18;
        private XRTableRow xrTableRow120;
        private XRTableCell xrTableCell323;
        private XRTableCell xrTableCell325;
        private XRTableRow xrTableRow119;
        private XRTableCell xrTableCell322;
        private XRTableCell xrTableCell324;
        private XRTableRow xrTableRow121;
        private XRTableCell xrTableCell326;
        private XRTableCell xrTableCell327;
        private XRTable xrTable19;
        private XRTableRow xrTableRow122;
        private XRTableCell xrTableCell328;
        private XRTableCell xrTableCell334;
        private XRTableCell xrTableCell336;
        private XRTableCell xrTableCell330;
        private XRTableRow xrTableRow123;
        private XRTableCell xrTableCell329;
        private XRTableCell xrTableCell331;
        private XRTableRow xrTableRow124;
        private XRTableCell xrTableCell332;
        private XRTableCell xrTableCell333;
        private XRTableRow xrTableRow125;
        private XRTableRow xrTableRow127;
        private XRTableCell xrTableCell340;
        private XRTableCell xrTableCell346;
        private XRTableCell xrTableCell342;
        private XRTableRow xrTableRow128;
        private XRTableCell xrTableCell343;
        private XRTableCell xrTableCell344;
        private XRTableCell xrTableCell345;
        private XRTableCell xrTableCell354;
        private XRTableCell xrTableCell355;
        private XRTableCell xrTableCell356;
        private XRTableCell xrTableCell341;
        private XRTable xrTable20;
        private XRTableRow xrTableRow129;
        private XRTableCell xrTableCell347;
        private XRTableCell xrTableCell348;
        private XRTableRow xrTableRow130;
        private XRTableCell xrTableCell349;
        private XRTableCell xrTableCell350;
        private XRTableRow xrTableRow131;
        private XRTableCell xrTableCell351;
        private XRTableCell xrTableCell352;
        private XRTableRow xrTableRow126;
        private XRTableCell xrTableCell337;
        private XRTableCell xrTableCell338;
        private XRTableRow xrTableRow132;
        private XRTableCell xrTableCell339;
        private XRTableCell xrTableCell353;
        /// <summary>
        /// XRLine draws a single line inside its own bounds. Moving or resizing neighbouring tables
        /// does not move it, so it must be kept aligned with them by hand.
        /// </summary>
        private XRLine xrLine1;
        private XRLine xrLine3;
        private XRLine xrLine2;
        private XRTableCell xrTableCell358;
        private XRTableCell xrTableCell357;
        private XRTable xrTable21;
        private XRTableRow xrTableRow133;
        private XRTableCell xrTableCell361;
        private XRTableRow xrTableRow134;
        private XRTableCell xrTableCell359;
        private XRTableRow xrTableRow135;
        private XRTableCell xrTableCell360;
        private XRTableRow xrTableRow136;
        private XRTableCell xrTableCell362;
        private XRTableRow xrTableRow137;
        private XRTableCell xrTableCell363;
        private XRTableRow xrTableRow138;
        private XRTableCell xrTableCell372;
        private XRTableCell xrTableCell371;
        private XRTableCell xrTableCell373;
        private XRTableCell xrTableCell364;
        private XRTable xrTable22;
        private XRTableRow xrTableRow139;
        private XRTableCell xrTableCell365;
        private XRTableRow xrTableRow140;
        private XRTableCell xrTableCell366;
        private XRTableRow xrTableRow141;
        private XRTableCell xrTableCell367;
        private XRTableRow xrTableRow142;
        private XRTableCell xrTableCell368;
        private XRTableRow xrTableRow143;
        private XRTableCell xrTableCell370;
        private XRTableCell xrTableCell369;
        private XRTableCell xrTableCell374;
        private XRTableCell xrTableCell375;
        private XRTableRow xrTableRow144;
        private XRTableCell xrTableCell384;
        private XRTableCell xrTableCell376;
        private XRTableCell xrTableCell377;
        private XRTableCell xrTableCell382;
        private XRTableCell xrTableCell386;
        private XRTableCell xrTableCell378;
        private XRTableRow xrTableRow145;
        private XRTableCell xrTableCell385;
        private XRTableCell xrTableCell379;
        private XRTableCell xrTableCell380;
        private XRTableCell xrTableCell383;
        private XRTableCell xrTableCell381;
        private XRTableRow xrTableRow146;
        private XRTableCell xrTableCell387;
        private XRTableCell xrTableCell388;
        private XRTableCell xrTableCell389;
        private XRTableCell xrTableCell390;
        private XRTableCell xrTableCell391;
        private XRTableRow xrTableRow147;
        private XRTableCell xrTableCell392;
        private XRTableCell xrTableCell394;
        private XRTableCell xrTableCell396;
        private XRTable xrTable23;
        private XRTableRow xrTableRow148;
        private XRTableCell xrTableCell397;
        private XRTableRow xrTableRow149;
        private XRTableCell xrTableCell398;
        private XRTableRow xrTableRow150;
        private XRTableCell xrTableCell400;
        private XRTableRow xrTableRow151;
        private XRTableCell xrTableCell402;
        private XRTable xrTable24;
        private XRTableRow xrTableRow152;
        private XRTableCell xrTableCell393;
        private XRTableCell xrTableCell399;
        private XRTableRow xrTableRow153;
        private XRTableCell xrTableCell395;
        private XRTableCell xrTableCell401;
        private XRTableRow xrTableRow154;
        private XRTableCell xrTableCell403;
        private XRTableCell xrTableCell404;
        private XRTableRow xrTableRow155;
        private XRTableCell xrTableCell405;
        private XRTableCell xrTableCell406;
        private XRTableRow xrTableRow156;
        private XRTableCell xrTableCell407;
        /// <summary>
        /// This cell's Font is the source for xrTableCell34A on ZNH declarations. The handler on
        /// xrTableCell226 assigns this same Font object to xrTableCell34A. Changing this cell's
        /// font therefore also changes how xrTableCell34A prints for ZNH, but not for other
        /// declarations.
        /// </summary>
        private XRTableCell xrTableCell408;
        /// <summary>
        /// Standalone labels sit outside the tables, so they do not take part in the row and cell
        /// sizing that keeps table content aligned.
        /// </summary>
        private XRLabel xrLabel2;
        private XRLabel xrLabel1;
        private XRTable xrTable25;
        private XRTableRow xrTableRow157;
        private XRTableCell xrTableCell409;
        private XRTableRow xrTableRow158;
        private XRTableCell xrTableCell410;
        private XRTableRow xrTableRow159;
        private XRTableCell xrTableCell411;
        private XRTableCell xrTableCell412;
        private XRTableCell xrTableCell413;
        private XRTableRow xrTableRow92;
        private XRTableCell xrTableCell240;
        private XRTableRow xrTableRow93;
        private XRTableCell xrTableCell241;
        private XRTable xrTable26;
        private XRTableRow xrTableRow160;
        private XRTableCell xrTableCell415;
        private XRTable xrTable16;
        private XRTableRow xrTableRow104;
        private XRTableCell xrTableCell261;
        private XRTableCell xrTableCell265;
        private XRTableCell xrTableCell262;
        private XRTableRow xrTableRow105;
        private XRTableCell xrTableCell263;
        private XRTableCell xrTableCell264;
        private XRTableRow xrTableRow106;
        private XRTableCell xrTableCell266;
        private XRTableCell xrTableCell267;
        private XRTableRow xrTableRow107;
        private XRTableCell xrTableCell269;
        private XRTable xrTable27;
        private XRTableRow xrTableRow163;
        private XRTableCell xrTableCell419;
        private XRTableRow xrTableRow161;
        /// <summary>
        /// Show sets this cell's text in code rather than through binding. It gets "MRN" when Par0
        /// in the first page's header is non-empty, and an empty string otherwise. Show indexes
        /// Pages[0] to decide, so a model with no pages fails with an exception at that step. The
        /// barcode's handler tests Header2010.Par0 instead, so the label and the barcode read Par0
        /// from different properties of the model.
        /// </summary>
        private XRTableCell xrTableCell414;
        private XRTableCell xrTableCell416;
        private XRTableRow xrTableRow162;
        private XRTableCell xrTableCell417;
        /// <summary>
        /// An XRBarCode renders its text in the symbology set on the control. Each symbology limits
        /// which characters and how many it accepts, so the data fed to it must fit the chosen one.
        /// </summary>
        private XRBarCode xrBarCode1;
        private XRTableCell xrTableCell106;
        private XRTableRow xrTableRow164;
        /// <summary>
        /// Its BeforePrint handler hides this cell in two cases. One is when the model's
        /// HidePar28ForGenius is true. The other is when Par28A in the first page's header is null
        /// or empty. The value test always reads Pages[0], whichever page is being printed, so a
        /// Par28A present only on a later page does not make the cell print.
        /// </summary>
        private XRTableCell xrTableCell418;
        private XRTableCell xrTableCell420;
        private XRTableRow xrTableRow165;
        private XRTableCell xrTableCell421;
        private XRTableCell xrTableCell422;
        private XRTableCell xrTableCell423;
        /// <summary>
        /// A FormattingRule affects only the controls that list it in their FormattingRules. It
        /// applies only while its condition is true for the row being printed. Declaring it here
        /// changes nothing on its own.
        /// </summary>
        private FormattingRule formattingRule1;
        /// <summary>
        /// Like the other lines, this one is positioned independently of the tables around it.
        /// </summary>
        private XRLine xrLine4;
        private XRTableCell xrTableCell186;
        private XRTableCell xrTableCell187;
        private XRTableCell xrTableCell190;
        private XRTableCell xrTableCell185;
        /// <summary>
        /// Another standalone label, positioned and sized on its own rather than by any table
        /// layout.
        /// </summary>
        private XRLabel xrLabel3;
        private XRTableRow xrTableRow166;
        private XRTableCell xrTableCell335;
        private XRTableCell xrTableCell424;
        /// <summary>
        /// C# names are case-sensitive, so watermark, Watermark1 and Watermark2 are three separate
        /// labels. XtraReport also has an inherited Watermark member, and a case slip between it
        /// and this field compiles but targets a different object. These labels are ordinary report
        /// controls, not the report's built-in watermark.
        /// </summary>
        private XRLabel watermark;
        private XRLabel Watermark2;
        private XRLabel Watermark1;
        private XRTableCell xrTableCell425;
        /// <summary>
        /// Its BeforePrint handler sets e.Cancel to !Model.IsZNH, so the row prints only for ZNH
        /// declarations. xrTableRow168 uses the same test, so the two rows always appear or
        /// disappear together. A change to one condition should be made to both.
        /// </summary>
        private XRTableRow xrTableRow167;
		private XRTableCell xrTableCell426;
        private XRTableCell xrTableCell427;
        private XRTableCell xrTableCell430;
        private XRTableCell xrTableCell431;
        /// <summary>
        /// The second of the two ZNH-only rows, hidden by the same !Model.IsZNH test as
        /// xrTableRow167. For a model built from XML, IsZNH comes from the isZNH constructor
        /// argument, which defaults to false. With that default the row is skipped.
        /// </summary>
        private XRTableRow xrTableRow168;
        private XRTableCell xrTableCell428;
        private XRTableCell xrTableCell429;
        /// <summary>
        /// The BeforePrint handler on this cell never changes the cell itself. For a ZNH
        /// declaration it assigns xrTableCell408's Font to xrTableCell34A. For any other
        /// declaration it does nothing, and xrTableCell34A keeps the font it already has. Removing
        /// this cell, or detaching its handler, changes the font of a different cell.
        /// </summary>
        private XRTableCell xrTableCell226;
        /// <summary>
        /// Like every table above, this table sizes its rows and cells to fill its own bounds. Its
        /// layout is independent of the tables declared before it.
        /// </summary>
        private XRTable xrTable28;
        private XRTableRow xrTableRow169;
		private XRTableCell xrTableCell432;
	}
}
