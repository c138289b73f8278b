using System.Drawing;
using System.Drawing.Printing;

namespace ZallaDor.Reports.Tranzit_V2
{
    // Designer part of TDD2Report: its first-commit files declare the bands and cells and handle their events,
    // the part that created them is missing. Every declared control is created here; the model's data
    // prints in caption/value tables bound like the sibling reports' cells.
    public partial class TDD2Report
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
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable8 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow21 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell43 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable11 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow24 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell46 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow25 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell52 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow31 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell74 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell76 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow30 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell56 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell72 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow33 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell82 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell83 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell84 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable10 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow26 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell57 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell58 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell59 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell60 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow27 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell61 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell62 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell63 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell64 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow28 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell65 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell66 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell67 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow29 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell68 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell69 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell70 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            xrTable16 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow43 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell88 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow44 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell91 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable15 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow41 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell79 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell87 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell85 = new DevExpress.XtraReports.UI.XRTableCell();
            xrCheckBox2 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrTableRow42 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell86 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable20 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow51 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell96 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow53 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell98 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow54 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell99 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow52 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell97 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable19 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow49 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell94 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow50 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell95 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable18 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow47 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell90 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow48 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell92 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable17 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow45 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell89 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow46 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell93 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable22 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow57 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell104 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell105 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell106 = new DevExpress.XtraReports.UI.XRTableCell();
            xrCheckBox4 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrTableRow58 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell107 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable21 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow55 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell100 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow56 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell103 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable23 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow59 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell101 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell102 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable24 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow60 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell108 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell110 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow61 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell111 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell113 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow62 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell114 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell119 = new DevExpress.XtraReports.UI.XRTableCell();
            xrCheckBox3 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrTableCell115 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell116 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable26 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow66 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell124 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow67 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell125 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable25 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow63 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell109 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell112 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow64 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell117 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell118 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow65 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell120 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell121 = new DevExpress.XtraReports.UI.XRTableCell();
            xrCheckBox5 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrTableCell122 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell123 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            xrTable28 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow73 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell126 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell128 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell129 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell136 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow74 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell138 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow75 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell140 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell143 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell144 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow76 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell146 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell147 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow77 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell148 = new DevExpress.XtraReports.UI.XRTableCell();
            xrShape2 = new DevExpress.XtraReports.UI.XRShape();
            xrTableCell149 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable27 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow70 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell130 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell131 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell132 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell133 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow68 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell127 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow69 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell134 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell135 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell137 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow71 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell139 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell141 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow72 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell142 = new DevExpress.XtraReports.UI.XRTableCell();
            xrShape1 = new DevExpress.XtraReports.UI.XRShape();
            xrTableCell145 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xrTable30 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow80 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell154 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell155 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow81 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell157 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell156 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable29 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow78 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell150 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell151 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell152 = new DevExpress.XtraReports.UI.XRTableCell();
            xrCheckBox6 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrTableRow79 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell153 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow82 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell158 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell159 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow83 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell160 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell161 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            xrTable31 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow85 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell168 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell171 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell169 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell170 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell172 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell164 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable32 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow84 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell162 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell165 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow86 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell166 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell167 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell173 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell187 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell193 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell199 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell205 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow87 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell174 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell175 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell176 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell188 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell194 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell200 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell206 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow88 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell177 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell178 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell179 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell189 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell195 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell201 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell207 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow89 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell180 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell181 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell182 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell190 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell196 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell202 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell208 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow90 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell183 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell184 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell185 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell191 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell197 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell203 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell209 = new DevExpress.XtraReports.UI.XRTableCell();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            xrTable37 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow109 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell239 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow110 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell240 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable36 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow108 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell238 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow107 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell236 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell237 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable35 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow106 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell235 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLine8 = new DevExpress.XtraReports.UI.XRLine();
            xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            xrTable34 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow92 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell198 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow98 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell204 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow99 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell210 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow100 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell218 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow101 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell221 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow102 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell226 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow103 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell227 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell231 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow104 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell228 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell230 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow105 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell229 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell234 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell233 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell232 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable33 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow91 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell163 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell186 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell192 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow93 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell211 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell212 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell213 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow94 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell214 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell215 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell216 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow95 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell217 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell219 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow96 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell220 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell222 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow97 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell223 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell224 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            xrTable40 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow126 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell245 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            xrBarCode1 = new DevExpress.XtraReports.UI.XRBarCode();
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            xrBarCode2 = new DevExpress.XtraReports.UI.XRBarCode();
            xrTableRazitko = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow129 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell225 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow130 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell251 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell255 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow131 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell256 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell271 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable41 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow132 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell272 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable42 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow133 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell275 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell276 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow134 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell278 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell279 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell280 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow135 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell277 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell282 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable43 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow136 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell273 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell274 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell283 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow137 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell284 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell285 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell286 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow138 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell287 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell289 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow139 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell290 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell292 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow140 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell281 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell288 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell291 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow141 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell293 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell294 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell295 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow142 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell296 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell301 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell297 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell299 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell300 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell298 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable38 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow111 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell49 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell241 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow112 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell242 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable14 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow38 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell73 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell78 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow39 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell80 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow40 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell81 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable13 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow35 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell53 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell55 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow36 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell71 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell75 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable12 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow32 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell50 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow34 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell51 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable9 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow22 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            xrCheckBox1 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrTableCell45 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow23 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell47 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell77 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell243 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell244 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell246 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell248 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell247 = new DevExpress.XtraReports.UI.XRTableCell();
            ModelDataSource = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource();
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
            xrTableData1.SizeF = new SizeF(1900F, 2360F);
            AddRows(xrTableData1, Radky1);
            ReportHeader.Controls.Add(xrTableData1);
            ReportHeader.Dpi = 254F;
            ReportHeader.HeightF = 2380F;
            xrTableData2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableData2.Dpi = 254F;
            xrTableData2.Font = new Font("Arial", 7F);
            xrTableData2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTableData2.Name = "xrTableData2";
            xrTableData2.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 0, 0, 254F);
            xrTableData2.SizeF = new SizeF(1900F, 1200F);
            AddRows(xrTableData2, Radky2);
            Detail.Controls.Add(xrTableData2);
            Detail.Dpi = 254F;
            Detail.HeightF = 1220F;
            xrBarCode1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrBarCode1_BeforePrint);
            xrBarCode2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrBarCode2_BeforePrint);
            xrTableCell236.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(xrTableCell236_PrintOnPage);
            xrTableCell237.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(xrTableCell237_PrintOnPage);
            xrTableCell74.BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrTableCell74_BeforePrint);
            xrTableCell83.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(xrTableCell83_PrintOnPage);
            xrTableRazitko.BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrTableRazitko_BeforePrint);
            ModelDataSource.DataSource = typeof(Transit_V2.Models.TDD2ReportModel);
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { TopMargin, ReportHeader, PageHeader, Detail, BottomMargin });
            DataMember = "Polozky";
            DataSource = ModelDataSource;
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
            { "Cell_MRN", "Hlavicka.Cell_MRN", null },
            { "Cell_Pocet_Polozek", "Hlavicka.Cell_Pocet_Polozek", null },
            { "Cell_11_01_Header", "Hlavicka.Cell_11_01_Header", null },
            { "Cell_11_02", "Hlavicka.Cell_11_02", null },
            { "Cell_11_04", "Hlavicka.Cell_11_04", null },
            { "Cell_Bezpecnost", "Hlavicka.Cell_Bezpecnost", null },
            { "Cell_Nakl_Ks_Celkem", "Hlavicka.Cell_Nakl_Ks_Celkem", null },
            { "Cell_12_01_Header", "Hlavicka.Cell_12_01_Header", null },
            { "Cell_12_02_Header", "Hlavicka.Cell_12_02_Header", null },
            { "Cell_12_03_Header", "Hlavicka.Cell_12_03_Header", null },
            { "Cell_12_04_Header", "Hlavicka.Cell_12_04_Header", null },
            { "Cell_12_05_Header", "Hlavicka.Cell_12_05_Header", null },
            { "Cell_12_06", "Hlavicka.Cell_12_06", null },
            { "Cell_12_08_Header", "Hlavicka.Cell_12_08_Header", null },
            { "Cell_12_09", "Hlavicka.Cell_12_09", null },
            { "Cell_12_12", "Hlavicka.Cell_12_12", null },
            { "Cell_13_02_Header", "Hlavicka.Cell_13_02_Header", null },
            { "Cell_13_02_IN_Header", "Hlavicka.Cell_13_02_IN_Header", null },
            { "Cell_13_02_074", "Hlavicka.Cell_13_02_074", null },
            { "Cell_13_03_Header", "Hlavicka.Cell_13_03_Header", null },
            { "Cell_13_03_IN_Header", "Hlavicka.Cell_13_03_IN_Header", null },
            { "Cell_13_06", "Hlavicka.Cell_13_06", null },
            { "Cell_13_06_074", "Hlavicka.Cell_13_06_074", null },
            { "Cell_13_06_IN", "Hlavicka.Cell_13_06_IN", null },
            { "Cell_13_07", "Hlavicka.Cell_13_07", null },
            { "Cell_13_07_IN", "Hlavicka.Cell_13_07_IN", null },
            { "Cell_13_07_074", "Hlavicka.Cell_13_07_074", null },
            { "Cell_13_12_IN", "Hlavicka.Cell_13_12_IN", null },
            { "Cell_13_12_074", "Hlavicka.Cell_13_12_074", null },
            { "Cell_13_14_Header", "Hlavicka.Cell_13_14_Header", null },
            { "Cell_14_02_Header", "Hlavicka.Cell_14_02_Header", null },
            { "Cell_15_11", "Hlavicka.Cell_15_11", null },
            { "Cell_16_03_Header", "Hlavicka.Cell_16_03_Header", null },
            { "Cell_16_06_Header", "Hlavicka.Cell_16_06_Header", null },
            { "Cell_16_12", "Hlavicka.Cell_16_12", null },
            { "Cell_16_13", "Hlavicka.Cell_16_13", null },
            { "Cell_16_13_UNL", "Hlavicka.Cell_16_13_UNL", null },
            { "Cell_16_14", "Hlavicka.Cell_16_14", null },
            { "Cell_16_14_UNL", "Hlavicka.Cell_16_14_UNL", null },
            { "Cell_16_15_ToL", "Hlavicka.Cell_16_15_ToL", null },
            { "Cell_16_15", "Hlavicka.Cell_16_15", null },
            { "Cell_16_15_074", "Hlavicka.Cell_16_15_074", null },
            { "Cell_17_03", "Hlavicka.Cell_17_03", null },
            { "Cell_17_04", "Hlavicka.Cell_17_04", null },
            { "Cell_17_05", "Hlavicka.Cell_17_05", null },
            { "Cell_17_06", "Hlavicka.Cell_17_06", null },
            { "Cell_19_02", "Hlavicka.Cell_19_02", null },
            { "Cell_19_03", "Hlavicka.Cell_19_03", null },
            { "Cell_19_04", "Hlavicka.Cell_19_04", null },
            { "Cell_19_05_Header", "Hlavicka.Cell_19_05_Header", null },
            { "Cell_19_08", "Hlavicka.Cell_19_08", null },
            { "Cell_19_07", "Hlavicka.Cell_19_07", null },
            { "Cell_19_10", "Hlavicka.Cell_19_10", null },
            { "Cell_Number_Of_Seals", "Hlavicka.Cell_Number_Of_Seals", null },
            { "Cell_99_02_99_03_99_04", "Hlavicka.Cell_99_02_99_03_99_04", null },
            { "Cell_Celk_Hruba_Hmotnost", "Hlavicka.Cell_Celk_Hruba_Hmotnost", null },
            { "Cell_Datum_Propusteni", "Hlavicka.Cell_Datum_Propusteni", null },
            { "Cell_CU_Registrace_Udalosti", "Hlavicka.Cell_CU_Registrace_Udalosti", null },
            { "Cell_Kod_Udalosti", "Hlavicka.Cell_Kod_Udalosti", null },
        };

        /// <summary>The boxes the Detail prints: caption, data member, format.</summary>
        private static readonly string[,] Radky2 =
        {
            { "Cell_11_01", "Polozky.Cell_11_01", null },
            { "Cell_11_03", "Polozky.Cell_11_03", null },
            { "Cell_11_11", "Polozky.Cell_11_11", null },
            { "Cell_12_01", "Polozky.Cell_12_01", null },
            { "Cell_12_02", "Polozky.Cell_12_02", null },
            { "Cell_12_03", "Polozky.Cell_12_03", null },
            { "Cell_12_04", "Polozky.Cell_12_04", null },
            { "Cell_12_05", "Polozky.Cell_12_05", null },
            { "Cell_12_08", "Polozky.Cell_12_08", null },
            { "Cell_13_02_Name", "Polozky.Cell_13_02_Name", null },
            { "Cell_13_02_IN", "Polozky.Cell_13_02_IN", null },
            { "Cell_13_02_Address", "Polozky.Cell_13_02_Address", null },
            { "Cell_13_03_Name", "Polozky.Cell_13_03_Name", null },
            { "Cell_13_03_IN", "Polozky.Cell_13_03_IN", null },
            { "Cell_13_03_Address", "Polozky.Cell_13_03_Address", null },
            { "Cell_13_14", "Polozky.Cell_13_14", null },
            { "Cell_14_02", "Polozky.Cell_14_02", null },
            { "Cell_16_03", "Polozky.Cell_16_03", null },
            { "Cell_16_06", "Polozky.Cell_16_06", null },
            { "Cell_18_05_18_08", "Polozky.Cell_18_05_18_08", null },
            { "Cell_18_01", "Polozky.Cell_18_01", null },
            { "Cell_18_02", "Polozky.Cell_18_02", null },
            { "Cell_18_04", "Polozky.Cell_18_04", null },
            { "Cell_18_06", "Polozky.Cell_18_06", null },
            { "Cell_18_07", "Polozky.Cell_18_07", null },
            { "Cell_18_08", "Polozky.Cell_18_08", null },
            { "Cell_18_09", "Polozky.Cell_18_09", null },
            { "Cell_19_05", "Polozky.Cell_19_05", null },
            { "Cell_Druh_Povoleni", "Polozky.Cell_Druh_Povoleni", null },
            { "Cell_Ref_Cislo_Povoleni", "Polozky.Cell_Ref_Cislo_Povoleni", null },
        };

        private DevExpress.XtraReports.UI.XRTable xrTableData1;

        private DevExpress.XtraReports.UI.XRTable xrTableData2;
    }
}
