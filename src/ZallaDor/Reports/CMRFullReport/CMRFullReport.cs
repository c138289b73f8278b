/*
 * Declares the controls and helper state of a DevExpress XtraReport subclass: three bands, a
 * BindingSource, eleven XRTable grids with their rows and cells, twelve XRLine strokes, one
 * XRShape and many XRLabel fields, plus a print tool, a flag and a component container. Because
 * the class is declared partial, these private fields belong to one object and can be reached from
 * every declaration of CMRFullReport in this namespace. None has an initializer, so every
 * reference starts as null and the flag as false. Controls have to be created and placed in their
 * bands or cells before the report is rendered.
 */
using DevExpress.XtraReports.UI;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime;

namespace ZallaDor.Reports.CMRFullReport
{
    public partial class CMRFullReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// ReportPrintTool wraps a report to show its print preview or print dialog, or to print it
        /// directly. With no initializer this reference stays null until assigned, so code that
        /// reads it must check for null or create it first. A tool built for one report instance
        /// stays tied to that instance.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportPrintTool _PrintTool;
        /// <summary>
        /// No initializer, so every new report starts with this flag false, the default for bool.
        /// Nothing among these declarations changes it, so its meaning comes only from the code
        /// that writes it.
        /// </summary>
        private bool _IsDirty;
        /// <summary>
        /// An IContainer disposes each component added to it when it is itself disposed, which lets
        /// non-visual components such as a BindingSource be released together with the report. It
        /// is null until created, so disposing code has to handle a null container.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// A DetailBand prints once for each record the report iterates over. A control placed in
        /// it therefore repeats for every row of the bound data instead of appearing once per
        /// document.
        /// </summary>
        private DetailBand Detail;
        /// <summary>
        /// The top margin band fills the page's top margin on every page. Its height and the
        /// report's top margin are kept equal, so changing one changes the other.
        /// </summary>
        private TopMarginBand TopMargin;
        /// <summary>
        /// Works like the top margin band, but for the bottom margin of every page: its height
        /// follows the report's bottom margin.
        /// </summary>
        private BottomMarginBand BottomMargin;
        /// <summary>
        /// A BindingSource sits between a data object and the controls bound to it. When it is the
        /// report's data source, bindings resolve against whatever its own DataSource and
        /// DataMember point to when the document is built. Changing that target beforehand changes
        /// every bound value.
        /// </summary>
        private BindingSource CMRReportBindingSource;
        /// <summary>
        /// An XRTable stacks its XRTableRow objects top to bottom, and each row spreads its
        /// XRTableCell objects left to right across the table width. Widening one cell narrows a
        /// neighbour, so the cell widths of a row add up to the row width.
        /// </summary>
        private XRTable xrTable1;
        /// <summary>
        /// All cells of a row share its height. When cells are allowed to grow, the tallest content
        /// in any one cell decides how much vertical space the whole row takes.
        /// </summary>
        private XRTableRow xrTableRow1;
        /// <summary>
        /// A cell can show text itself or hold child controls such as labels or lines. Child
        /// positions are measured from the cell's top-left corner, so moving or resizing the cell
        /// carries its children with it.
        /// </summary>
        private XRTableCell xrTableCell1;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell3;
        /// <summary>
        /// The number suffixes don't follow declaration order: xrTableRow43 follows xrTableRow23,
        /// and xrTable6 is declared before xrTable5. A number therefore says nothing about
        /// position, so find a control through its parent table, row or cell instead.
        /// </summary>
        private XRTable xrTable2;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell5;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell6;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell7;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell8;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell9;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell10;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell13;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell14;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell15;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell16;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell18;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell19;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell20;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell21;
        private XRTableRow xrTableRow19;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell23;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell24;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell25;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell22;
        private XRTableRow xrTableRow43;
        private XRTableCell xrTableCell56;
        private XRTableCell xrTableCell60;
        private XRTableCell xrTableCell58;
        private XRTableCell xrTableCell55;
        private XRTableRow xrTableRow40;
        private XRTableCell xrTableCell46;
        private XRTableRow xrTableRow51;
        /// <summary>
        /// An XRLine draws a single stroke inside its bounds, which is horizontal, vertical or
        /// slanted depending on its LineDirection. Twelve such lines are declared, numbered 1 to 12
        /// but listed out of order.
        /// </summary>
        private XRLine xrLine6;
        private XRLine xrLine5;
        private XRLine xrLine4;
        private XRLine xrLine3;
        private XRLine xrLine2;
        private XRLine xrLine1;
        private XRLine xrLine10;
        private XRLine xrLine11;
        private XRLine xrLine12;
        private XRLine xrLine7;
        private XRLine xrLine8;
        private XRLine xrLine9;
        /// <summary>
        /// An XRLabel prints text that is either fixed or computed from an expression or data
        /// binding. Labels declared next to each other here need not sit next to each other on the
        /// page.
        /// </summary>
        private XRLabel xrLabel4;
        private XRLabel xrLabel3;
        private XRLabel xrLabel6;
        private XRLabel xrLabel5;
        private XRLabel xrLabel8;
        private XRLabel xrLabel7;
        private XRLabel xrLabel10;
        private XRLabel xrLabel9;
        private XRTableCell xrTableCell89;
        private XRTableCell xrTableCell93;
        private XRTableCell xrTableCell94;
        private XRTableCell xrTableCell95;
        private XRTableRow xrTableRow47;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell65;
        private XRTableCell xrTableCell66;
        private XRTableCell xrTableCell67;
        private XRTableRow xrTableRow48;
        private XRTableCell xrTableCell68;
        private XRTableCell xrTableCell72;
        private XRTableCell xrTableCell73;
        private XRTableCell xrTableCell74;
        private XRTableRow xrTableRow49;
        private XRTableCell xrTableCell75;
        private XRTableCell xrTableCell79;
        private XRTableCell xrTableCell80;
        private XRTableCell xrTableCell81;
        private XRTableRow xrTableRow50;
        private XRTableCell xrTableCell82;
        private XRTableCell xrTableCell86;
        private XRTableCell xrTableCell87;
        private XRTableCell xrTableCell88;
        private XRTableRow xrTableRow52;
        private XRTableCell xrTableCell96;
        private XRTableCell xrTableCell100;
        private XRTableCell xrTableCell101;
        private XRTableCell xrTableCell102;
        private XRTableRow xrTableRow53;
        private XRTableCell xrTableCell103;
        private XRTableCell xrTableCell107;
        private XRTableCell xrTableCell108;
        private XRTableCell xrTableCell109;
        private XRTableRow xrTableRow54;
        private XRTableCell xrTableCell110;
        private XRTableCell xrTableCell114;
        private XRTableCell xrTableCell115;
        private XRTableCell xrTableCell116;
        private XRTableRow xrTableRow56;
        private XRTableCell xrTableCell119;
        private XRTableCell xrTableCell2;
        /// <summary>
        /// Each XRTable is positioned on its own. Rows of different tables share no widths or
        /// heights, so resizing one table leaves the others unchanged.
        /// </summary>
        private XRTable xrTable3;
        private XRTableRow xrTableRow31;
        private XRTableCell xrTableCell36;
        private XRTableRow xrTableRow32;
        private XRTableCell xrTableCell37;
        private XRTableRow xrTableRow33;
        private XRTableCell xrTableCell38;
        private XRTableRow xrTableRow34;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell40;
        private XRTableRow xrTableRow35;
        private XRTableCell xrTableCell41;
        private XRTableRow xrTableRow36;
        private XRTableCell xrTableCell42;
        private XRTableRow xrTableRow37;
        private XRTableCell xrTableCell43;
        private XRTableRow xrTableRow38;
        private XRTableCell xrTableCell44;
        private XRTableRow xrTableRow42;
        private XRTableCell xrTableCell49;
        private XRTableRow xrTableRow39;
        private XRTableCell xrTableCell47;
        private XRTableCell xrTableCell45;
        private XRTableRow xrTableRow41;
        private XRTableCell xrTableCell48;
        private XRTableRow xrTableRow44;
        private XRTableCell xrTableCell51;
        private XRTableRow xrTableRow45;
        private XRTableCell xrTableCell52;
        private XRTableCell xrTableCell50;
        private XRTableCell xrTableCell120;
        private XRTableRow xrTableRow55;
        private XRTableCell xrTableCell117;
        private XRTableCell xrTableCell118;
        private XRTableRow xrTableRow57;
        private XRTableCell xrTableCell123;
        private XRTableCell xrTableCell124;
        private XRTableCell xrTableCell121;
        private XRTableCell xrTableCell122;
        private XRTableRow xrTableRow58;
        private XRTableCell xrTableCell127;
        private XRTableCell xrTableCell128;
        private XRTableRow xrTableRow59;
        private XRTableCell xrTableCell125;
        private XRTableCell xrTableCell126;
        private XRTableRow xrTableRow60;
        private XRTableCell xrTableCell133;
        private XRTableCell xrTableCell129;
        private XRTableCell xrTableCell130;
        private XRTableRow xrTableRow61;
        private XRTableCell xrTableCell131;
        private XRTableCell xrTableCell132;
        private XRTableRow xrTableRow63;
        private XRTableCell xrTableCell156;
        private XRTableCell xrTableCell136;
        private XRTableCell xrTableCell137;
        private XRTableRow xrTableRow62;
        private XRTableCell xrTableCell134;
        private XRTableRow xrTableRow64;
        private XRTableCell xrTableCell157;
        private XRTableCell xrTableCell138;
        private XRTableCell xrTableCell139;
        private XRTableRow xrTableRow65;
        private XRTableCell xrTableCell140;
        private XRTableRow xrTableRow66;
        private XRTableCell xrTableCell158;
        private XRTableCell xrTableCell142;
        private XRTableCell xrTableCell143;
        private XRTableRow xrTableRow67;
        private XRTableCell xrTableCell144;
        private XRTableCell xrTableCell145;
        private XRTableRow xrTableRow70;
        private XRTableCell xrTableCell159;
        private XRTableCell xrTableCell151;
        private XRTableRow xrTableRow71;
        private XRTableCell xrTableCell152;
        private XRTableCell xrTableCell153;
        private XRTableRow xrTableRow68;
        private XRTableCell xrTableCell146;
        private XRTableCell xrTableCell147;
        private XRTableRow xrTableRow69;
        private XRTableCell xrTableCell148;
        private XRTableCell xrTableCell149;
        private XRTableRow xrTableRow72;
        private XRTableCell xrTableCell154;
        private XRTableCell xrTableCell155;
        private XRTableRow xrTableRow26;
        private XRTableCell xrTableCell29;
        private XRTableRow xrTableRow46;
        private XRTableCell xrTableCell53;
        private XRTableRow xrTableRow24;
        private XRTableCell xrTableCell27;
        private XRLabel xrLabel12;
        private XRLabel xrLabel11;
        private XRLabel xrLabel14;
        private XRLabel xrLabel13;
        private XRLabel xrLabel16;
        private XRLabel xrLabel15;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell57;
        private XRTableCell xrTableCell59;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCell63;
        private XRTableCell xrTableCell64;
        private XRTableCell xrTableCell69;
        private XRTableCell xrTableCell70;
        private XRTableCell xrTableCell71;
        private XRLabel xrLabel18;
        private XRLabel xrLabel17;
        private XRTableCell xrTableCell76;
        private XRLabel xrLabel20;
        private XRLabel xrLabel19;
        private XRTableCell xrTableCell77;
        private XRLabel xrLabel22;
        private XRLabel xrLabel21;
        private XRLabel xrLabel24;
        private XRLabel xrLabel23;
        private XRLabel xrLabel26;
        private XRLabel xrLabel25;
        private XRTableCell xrTableCell78;
        private XRLabel xrLabel28;
        private XRLabel xrLabel27;
        private XRLabel xrLabel32;
        private XRLabel xrLabel31;
        private XRLabel xrLabel30;
        private XRLabel xrLabel29;
        private XRTableCell xrTableCell90;
        private XRTableCell xrTableCell85;
        private XRTableCell xrTableCell91;
        private XRTableCell xrTableCell92;
        private XRTableCell xrTableCell84;
        private XRTableCell xrTableCell83;
        private XRTableCell xrTableCell97;
        private XRLabel xrLabel34;
        private XRLabel xrLabel33;
        private XRLabel xrLabel36;
        private XRLabel xrLabel35;
        private XRLabel xrLabel38;
        private XRLabel xrLabel37;
        private XRLabel xrLabel39;
        private XRLabel xrLabel43;
        private XRLabel xrLabel42;
        private XRLabel xrLabel41;
        private XRLabel xrLabel40;
        private XRLabel xrLabel45;
        private XRLabel xrLabel44;
        private XRTableRow xrTableRow25;
        private XRTableCell xrTableCell98;
        private XRTableCell xrTableCell106;
        private XRTableCell xrTableCell99;
        private XRTableCell xrTableCell104;
        private XRTableCell xrTableCell105;
        private XRLabel xrLabel47;
        private XRLabel xrLabel46;
        private XRTableCell xrTableCell113;
        private XRLabel xrLabel49;
        private XRLabel xrLabel48;
        private XRTableCell xrTableCell111;
        private XRLabel xrLabel51;
        private XRLabel xrLabel50;
        private XRTableCell xrTableCell112;
        private XRLabel xrLabel52;
        private XRLabel xrLabel54;
        private XRLabel xrLabel53;
        private XRTableCell xrTableCell160;
        private XRLabel xrLabel56;
        private XRLabel xrLabel55;
        private XRLabel xrLabel58;
        private XRLabel xrLabel57;
        private XRLabel xrLabel62;
        private XRLabel xrLabel61;
        private XRTableCell xrTableCell169;
        private XRLabel xrLabel59;
        private XRTableCell xrTableCell168;
        private XRLabel xrLabel60;
        private XRTableRow xrTableRow27;
        private XRTableCell xrTableCell167;
        private XRLabel xrLabel63;
        private XRTableCell xrTableCell161;
        private XRTableCell xrTableCell170;
        private XRLabel xrLabel64;
        private XRTableCell xrTableCell162;
        private XRTableCell xrTableCell171;
        private XRLabel xrLabel66;
        private XRLabel xrLabel65;
        private XRTableCell xrTableCell163;
        private XRLabel xrLabel68;
        private XRLabel xrLabel67;
        private XRTableRow xrTableRow28;
        private XRTableCell xrTableCell164;
        private XRTableCell xrTableCell165;
        private XRTableCell xrTableCell166;
        private XRLabel xrLabel71;
        private XRLabel xrLabel70;
        private XRLabel xrLabel69;
        private XRLabel xrLabel72;
        private XRTableCell xrTableCell175;
        private XRTableCell xrTableCell172;
        private XRTableCell xrTableCell173;
        private XRTableCell xrTableCell174;
        private XRLabel xrLabel75;
        private XRLabel xrLabel73;
        private XRLabel xrLabel74;
        private XRLabel xrLabel78;
        private XRLabel xrLabel76;
        private XRLabel xrLabel77;
        private XRLabel xrLabel79;
        private XRLabel xrLabel80;
        private XRLabel xrLabel82;
        private XRLabel xrLabel81;
        private XRLabel xrLabel83;
        private XRLabel xrLabel84;
        private XRLabel xrLabel85;
        private XRLabel xrLabel86;
        private XRLabel xrLabel88;
        private XRLabel xrLabel87;
        private XRLabel xrLabel89;
        private XRLabel xrLabel90;
        /// <summary>
        /// Rows of the same XRTable may hold different numbers of cells, so cells in different rows
        /// need not line up on common column boundaries.
        /// </summary>
        private XRTable xrTable4;
        private XRTableRow xrTableRow29;
        private XRTableCell xrTableCell150;
        private XRLabel xrLabel100;
        private XRLabel xrLabel99;
        private XRLabel xrLabel98;
        private XRLabel xrLabel97;
        private XRLabel xrLabel96;
        private XRLabel xrLabel95;
        private XRLabel xrLabel94;
        private XRLabel xrLabel93;
        private XRTableCell xrTableCell176;
        private XRLabel xrLabel92;
        private XRLabel xrLabel91;
        /// <summary>
        /// Unlike the numbered controls, this label and the shape below carry a descriptive suffix.
        /// Any code that refers to them by name breaks if either is renamed.
        /// </summary>
        private XRLabel xrLabel_CMR;
        /// <summary>
        /// An XRShape draws only the figure chosen by its Shape property and has no text of its
        /// own. Text meant to appear with it has to come from another control, such as a label.
        /// </summary>
        private XRShape xrShape_CMR;
        private XRTableRow xrTableRow30;
        private XRTableCell xrTableCell177;
        private XRLabel xrLabel103;
        private XRLabel xrLabel102;
        private XRTable xrTable6;
        private XRTableRow xrTableRow75;
        private XRTableCell xrTableCell205;
        private XRTableCell xrTableCell193;
        private XRTableCell xrTableCell194;
        private XRTableRow xrTableRow74;
        private XRTableCell xrTableCell206;
        private XRTableCell xrTableCell191;
        private XRTableCell xrTableCell192;
        private XRTableRow xrTableRow76;
        private XRTableCell xrTableCell207;
        private XRTableCell xrTableCell195;
        private XRTableCell xrTableCell196;
        private XRTableRow xrTableRow77;
        private XRTableCell xrTableCell208;
        private XRTableCell xrTableCell197;
        private XRTableCell xrTableCell198;
        private XRTableRow xrTableRow78;
        private XRTableCell xrTableCell209;
        private XRTableCell xrTableCell199;
        private XRTableCell xrTableCell200;
        private XRTableRow xrTableRow79;
        private XRTableCell xrTableCell210;
        private XRTableCell xrTableCell201;
        private XRTableCell xrTableCell202;
        private XRTableRow xrTableRow80;
        private XRTableCell xrTableCell211;
        private XRTableCell xrTableCell203;
        private XRTableCell xrTableCell204;
        private XRTable xrTable5;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell184;
        private XRLabel xrLabel104;
        private XRLabel xrLabel2;
        private XRLabel xrLabel1;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell183;
        private XRTableCell xrTableCell186;
        private XRTableCell xrTableCell178;
        private XRTableCell xrTableCell185;
        private XRTableCell xrTableCell179;
        private XRTableRow xrTableRow73;
        private XRTableCell xrTableCell180;
        private XRLabel xrLabel112;
        private XRLabel xrLabel110;
        private XRLabel xrLabel109;
        private XRLabel xrLabel108;
        private XRLabel xrLabel107;
        private XRLabel xrLabel106;
        private XRLabel xrLabel105;
        private XRTableCell xrTableCell181;
        private XRTableCell xrTableCell182;
        private XRTableCell xrTableCell187;
        private XRTableCell xrTableCell188;
        private XRTableCell xrTableCell189;
        private XRTableCell xrTableCell190;
        private XRLabel xrLabel113;
        private XRTable xrTable7;
        private XRTableRow xrTableRow81;
        private XRTableCell xrTableCell214;
        private XRTableRow xrTableRow84;
        private XRTableCell xrTableCell213;
        private XRTableRow xrTableRow83;
        private XRTableCell xrTableCell212;
        private XRTableRow xrTableRow88;
        private XRTableCell xrTableCell221;
        private XRTableRow xrTableRow87;
        private XRTableCell xrTableCell220;
        private XRTableRow xrTableRow86;
        private XRTableCell xrTableCell219;
        private XRTableRow xrTableRow85;
        private XRTableCell xrTableCell218;
        private XRTable xrTable8;
        private XRTableRow xrTableRow82;
        private XRTableCell xrTableCell217;
        private XRTable xrTable9;
        private XRTableRow xrTableRow93;
        private XRTableCell xrTableCell224;
        private XRTableRow xrTableRow94;
        private XRTableCell xrTableCell225;
        private XRTableRow xrTableRow95;
        private XRTableCell xrTableCell226;
        private XRTableRow xrTableRow89;
        private XRTableCell xrTableCell216;
        private XRTableRow xrTableRow90;
        private XRTableCell xrTableCell215;
        private XRTableRow xrTableRow91;
        private XRTableCell xrTableCell222;
        private XRTableRow xrTableRow92;
        private XRTableCell xrTableCell223;
        private XRTable xrTable11;
        private XRTableRow xrTableRow99;
        private XRTableCell xrTableCell230;
        private XRTableRow xrTableRow100;
        private XRTableCell xrTableCell231;
        private XRTable xrTable10;
        private XRTableRow xrTableRow96;
        private XRTableCell xrTableCell227;
        private XRTableRow xrTableRow97;
        private XRTableCell xrTableCell228;
        /// <summary>
        /// A label's text is read when the document is created. A change made after CreateDocument
        /// has run only shows once the document is created again, for example before each
        /// separately printed copy.
        /// </summary>
        private XRLabel xrLabel_CopyNo;
        /// <summary>
        /// This label and the next also carry descriptive suffixes instead of numbers. Keep their
        /// names intact wherever other code refers to them.
        /// </summary>
        private XRLabel xrLabel_CopyForCS;
        private XRLabel xrLabel_CopyForDE;
        private XRTableCell xrTableCell135;
        private XRLabel xrLabel101;
        /// <summary>
        /// These last labels are declared after the named ones, but declaration order has no effect
        /// on drawing order. Drawing order follows each control's place in its parent's Controls
        /// collection.
        /// </summary>
        private XRLabel xrLabel111;
    }
}
