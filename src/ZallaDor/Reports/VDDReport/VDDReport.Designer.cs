using System.Drawing;
using System.Drawing.Printing;

namespace ZallaDor.Reports.VDDReport
{
    // Designer part of VDDReport: its first-commit files declare the bands and cells and handle their events,
    // the part that created them is missing. Every declared control is created here; the model's data
    // prints in caption/value tables bound like the sibling reports' cells.
    public partial class VDDReport
    {
        private void SetPrintingOptions()
        {
            // Vypnutí dialogů pro tisk
            this.PaperKind = PaperKind.A4;
            this.PrintingSystem.ShowPrintStatusDialog = false;
            this.PrintingSystem.ShowMarginsWarning = false;
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            VDDReportBindingSource = new System.Windows.Forms.BindingSource(components);
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            xrTable_Header = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow_Header = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable_HeaderLeft = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable_HeaderSideBar = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrShape1 = new DevExpress.XtraReports.UI.XRShape();
            xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow21 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow22 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow23 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow24 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow25 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow26 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell45 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow27 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell47 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow28 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell51 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable_HeaderRight = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow33 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell69 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow35 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell75 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow39 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell87 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow40 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell73 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell74 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell85 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow37 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell79 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell81 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow38 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell86 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell82 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell84 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell70 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable9 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow41 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell89 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell90 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell91 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow34 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell68 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell88 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell71 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow42 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell95 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell97 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow43 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell100 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow46 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell107 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell108 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow44 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell105 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell99 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell106 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell102 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow58 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell144 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell49 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow36 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell76 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell77 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell78 = new DevExpress.XtraReports.UI.XRTableCell();
            xrBarCode1 = new DevExpress.XtraReports.UI.XRBarCode();
            xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell53 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell60 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow30 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell61 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow31 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell62 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell63 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow45 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell64 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow47 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell65 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow29 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell55 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow48 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell67 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow50 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell80 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell46 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell56 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow32 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow49 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell43 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow51 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell50 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow53 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow52 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow54 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow55 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell57 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow56 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell58 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow57 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell59 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow59 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell72 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow60 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell92 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell93 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell101 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell96 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell110 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow61 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell112 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow62 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell114 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow64 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell117 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow75 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell151 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableDetailHeader = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow76 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell150 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell152 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow77 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell153 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell154 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow78 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell155 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell156 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell157 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow79 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell158 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell159 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow80 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell160 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell161 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow81 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell162 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell163 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell179 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow84 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell180 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell181 = new DevExpress.XtraReports.UI.XRTableCell();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow86 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell187 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable8 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow89 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell191 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow90 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell189 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell184 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow87 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell190 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow88 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell188 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell185 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable10 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow91 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell192 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow96 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell210 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell194 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow92 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell193 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell195 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow94 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell198 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell199 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow95 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell203 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell200 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell201 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell186 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable11 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow98 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell205 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell207 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow99 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell209 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow68 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell120 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable12 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow70 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell124 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell125 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell215 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable14 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow115 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell264 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell265 = new DevExpress.XtraReports.UI.XRTableCell();
            xrBarCode2 = new DevExpress.XtraReports.UI.XRBarCode();
            xrCrossBandBox1 = new DevExpress.XtraReports.UI.XRCrossBandBox();
            xrTableRow65 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell226 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell227 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell228 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell229 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow69 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell113 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell122 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell123 = new DevExpress.XtraReports.UI.XRTableCell();
            GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            xrTable15 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow106 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell230 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell231 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell232 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell233 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell234 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell52 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell115 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell235 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell66 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell109 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell98 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell104 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow63 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell83 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell94 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell103 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRazitko = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow107 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell111 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell237 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow108 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell238 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell290 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow122 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell291 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell293 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow82 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell164 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell165 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow83 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell166 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell167 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow124 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell171 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell172 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell169 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell174 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell176 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell170 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell168 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell175 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell173 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow85 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell177 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell178 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable16 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow109 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell182 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell183 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell236 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow110 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell239 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell240 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow111 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell241 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell242 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow112 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell243 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell244 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow113 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell245 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell246 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell247 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow114 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell248 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell249 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell250 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell251 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell252 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow123 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell253 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell254 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell255 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell256 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell257 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow125 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell259 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell258 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow126 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell261 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable18 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow66 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell116 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell118 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow67 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell119 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell121 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell131 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell132 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow73 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell134 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell135 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell208 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell218 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow104 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell219 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell220 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell221 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell222 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow105 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell223 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell224 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow127 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell260 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell262 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell263 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell292 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable13 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow71 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell126 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell127 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell128 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow72 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell129 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell130 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow74 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell133 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell136 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow93 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell137 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell138 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow97 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell139 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell140 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell141 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow100 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell142 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell143 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell145 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell146 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell147 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow101 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell148 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell149 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell196 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell197 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell202 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable17 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow102 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell204 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell206 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell211 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow103 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell212 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell213 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow116 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell214 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell216 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow117 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell217 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell225 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow118 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell266 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell267 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell268 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow119 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell269 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell270 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell271 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell272 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell273 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow120 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell274 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell275 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell276 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell277 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell278 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow121 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell279 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell280 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell281 = new DevExpress.XtraReports.UI.XRTableCell();
            formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            xrTableData1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableData2 = new DevExpress.XtraReports.UI.XRTable();
            TopMargin.HeightF = 150F;
            BottomMargin.HeightF = 150F;
            xrTableData1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableData1.Dpi = 254F;
            xrTableData1.Font = new Font("Arial", 7F);
            xrTableData1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTableData1.Name = "xrTableData1";
            xrTableData1.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 0, 0, 254F);
            xrTableData1.SizeF = new SizeF(1900F, 2880F);
            AddRows(xrTableData1, Radky1);
            ReportHeader.Controls.Add(xrTableData1);
            ReportHeader.Dpi = 254F;
            ReportHeader.HeightF = 2900F;
            xrTableData2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableData2.Dpi = 254F;
            xrTableData2.Font = new Font("Arial", 7F);
            xrTableData2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTableData2.Name = "xrTableData2";
            xrTableData2.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 0, 0, 254F);
            xrTableData2.SizeF = new SizeF(1900F, 880F);
            AddRows(xrTableData2, Radky2);
            Detail.Controls.Add(xrTableData2);
            Detail.Dpi = 254F;
            Detail.HeightF = 900F;
            Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(Detail_BeforePrint);
            GroupFooter1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(GroupFooter1_BeforePrint);
            PageHeader.BeforePrint += new System.Drawing.Printing.PrintEventHandler(PageHeader_BeforePrint);
            xrTableCell11.BeforePrint += new System.Drawing.Printing.PrintEventHandler(XrTableCell11_BeforePrint);
            xrBarCode1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrBarCode1_BeforePrint);
            xrBarCode2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrBarCode2_BeforePrint);
            xrTableCell200.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(xrTableCell200_PrintOnPage);
            xrTableCell203.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(xrTableCell203_PrintOnPage);
            xrTableCell237.BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrTableCell237_BeforePrint);
            xrTableCell280.BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrTableCell280_BeforePrint);
            xrTableCell82.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(xrTableCell82_PrintOnPage);
            xrTableCell84.BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrTableCell84_BeforePrint);
            xrTableCell96.BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrTableCell96_BeforePrint);
            xrTableRazitko.BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrTableRazitko_BeforePrint);
            VDDReportBindingSource.DataSource = typeof(VDDReportModel);
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { TopMargin, ReportHeader, PageHeader, Detail, GroupFooter1, BottomMargin });
            DataMember = "Detail";
            DataSource = VDDReportBindingSource;
            Dpi = 254F;
            Margins = new Margins(150, 150, 150, 150);
            ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
        }

        private static void AddRows(DevExpress.XtraReports.UI.XRTable table, string[,] radky)
        {
            for (int i = 0; i < radky.GetLength(0); i++)
            {
                var row = new DevExpress.XtraReports.UI.XRTableRow { Dpi = 254F, Weight = 1D };
                row.Cells.Add(new DevExpress.XtraReports.UI.XRTableCell { Dpi = 254F, Text = radky[i, 0], Weight = 1D });
                var cell = new DevExpress.XtraReports.UI.XRTableCell { Dpi = 254F, Multiline = true, Weight = 2D };
                cell.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, radky[i, 1], radky[i, 2]));
                row.Cells.Add(cell);
                table.Rows.Add(row);
            }
        }

        /// <summary>The boxes the ReportHeader prints: caption, data member, format.</summary>
        private static readonly string[,] Radky1 =
        {
            { "WatermarkText", "Header.WatermarkText", null },
            { "Par0", "Header.Par0", null },
            { "Par0Date", "Header.Par0Date", null },
            { "Par0CU", "Header.Par0CU", null },
            { "Par1A", "Header.Par1A", null },
            { "Par1B", "Header.Par1B", null },
            { "Par2Name", "Header.Par2Name", null },
            { "Par2Street", "Header.Par2Street", null },
            { "Par2PostCodeCity", "Header.Par2PostCodeCity", null },
            { "Par2State", "Header.Par2State", null },
            { "Par2EORI", "Header.Par2EORI", null },
            { "Par5", "Header.Par5", null },
            { "Par6", "Header.Par6", null },
            { "Par7", "Header.Par7", null },
            { "Par8Name", "Header.Par8Name", null },
            { "Par8Street", "Header.Par8Street", null },
            { "Par8PostCodeCity", "Header.Par8PostCodeCity", null },
            { "Par8State", "Header.Par8State", null },
            { "Par8EORI", "Header.Par8EORI", null },
            { "Par14AName", "Header.Par14AName", null },
            { "Par14AStreet", "Header.Par14AStreet", null },
            { "Par14APostCodeCity", "Header.Par14APostCodeCity", null },
            { "Par14AState", "Header.Par14AState", null },
            { "Par14AEORI", "Header.Par14AEORI", null },
            { "Par15A", "Header.Par15A", null },
            { "Par14BName", "Header.Par14BName", null },
            { "Par14BStreet", "Header.Par14BStreet", null },
            { "Par14BPostCodeCity", "Header.Par14BPostCodeCity", null },
            { "Par14BState", "Header.Par14BState", null },
            { "Par14BEORI", "Header.Par14BEORI", null },
            { "Par17A", "Header.Par17A", null },
            { "Par18", "Header.Par18", null },
            { "Par22A", "Header.Par22A", null },
            { "Par22B", "Header.Par22B", null },
            { "Par25A", "Header.Par25A", null },
            { "Par29", "Header.Par29", null },
            { "Par30", "Header.Par30", null },
            { "Par35", "Header.Par35", null },
            { "ParS28", "Header.ParS28", null },
            { "ParS29", "Header.ParS29", null },
            { "ParEA", "Header.ParEA", null },
            { "ParEB", "Header.ParEB", null },
            { "ParEC", "Header.ParEC", null },
            { "ParED", "Header.ParED", null },
            { "RRow1A", "Header.RRow1A", null },
            { "RRow1B", "Header.RRow1B", null },
            { "RRow2A", "Header.RRow2A", null },
            { "RRow2B", "Header.RRow2B", null },
            { "RRow3A", "Header.RRow3A", null },
            { "RRow3B", "Header.RRow3B", null },
            { "FirstItem.Par32", "Header.FirstItem.Par32", null },
            { "FirstItem.Par2", "Header.FirstItem.Par2", null },
            { "FirstItem.Par8", "Header.FirstItem.Par8", null },
            { "FirstItem.Par31A", "Header.FirstItem.Par31A", null },
            { "FirstItem.Par31B", "Header.FirstItem.Par31B", null },
            { "FirstItem.Par18", "Header.FirstItem.Par18", null },
            { "FirstItem.Par33", "Header.FirstItem.Par33", null },
            { "FirstItem.Par7", "Header.FirstItem.Par7", null },
            { "FirstItem.Par40", "Header.FirstItem.Par40", null },
            { "FirstItem.Par44A", "Header.FirstItem.Par44A", null },
            { "FirstItem.Par44B", "Header.FirstItem.Par44B", null },
            { "FirstItem.Par44D", "Header.FirstItem.Par44D", null },
            { "FirstItem.Par31C", "Header.FirstItem.Par31C", null },
            { "FirstItem.Par37", "Header.FirstItem.Par37", null },
            { "FirstItem.Par15A", "Header.FirstItem.Par15A", null },
            { "FirstItem.Par17A", "Header.FirstItem.Par17A", null },
            { "FirstItem.Par1", "Header.FirstItem.Par1", null },
            { "FirstItem.Par46", "Header.FirstItem.Par46", null },
            { "FirstItem.Par35", "Header.FirstItem.Par35", null },
            { "FirstItem.Par38", "Header.FirstItem.Par38", null },
            { "FirstItem.ParS28", "Header.FirstItem.ParS28", null },
            { "FirstItem.ParS29", "Header.FirstItem.ParS29", null },
        };

        /// <summary>The boxes the Detail prints: caption, data member, format.</summary>
        private static readonly string[,] Radky2 =
        {
            { "Par32", "Detail.Par32", null },
            { "Par2", "Detail.Par2", null },
            { "Par8", "Detail.Par8", null },
            { "Par31A", "Detail.Par31A", null },
            { "Par31B", "Detail.Par31B", null },
            { "Par18", "Detail.Par18", null },
            { "Par33", "Detail.Par33", null },
            { "Par7", "Detail.Par7", null },
            { "Par40", "Detail.Par40", null },
            { "Par44A", "Detail.Par44A", null },
            { "Par44B", "Detail.Par44B", null },
            { "Par44D", "Detail.Par44D", null },
            { "Par31C", "Detail.Par31C", null },
            { "Par37", "Detail.Par37", null },
            { "Par15A", "Detail.Par15A", null },
            { "Par17A", "Detail.Par17A", null },
            { "Par1", "Detail.Par1", null },
            { "Par46", "Detail.Par46", null },
            { "Par35", "Detail.Par35", null },
            { "Par38", "Detail.Par38", null },
            { "ParS28", "Detail.ParS28", null },
            { "ParS29", "Detail.ParS29", null },
        };

        private DevExpress.XtraReports.UI.XRTable xrTableData1;

        private DevExpress.XtraReports.UI.XRTable xrTableData2;
    }
}
