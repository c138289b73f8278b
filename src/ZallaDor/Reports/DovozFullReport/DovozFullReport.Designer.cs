using System.Drawing;
using System.Drawing.Printing;

namespace ZallaDor.Reports.DovozFullReport
{
    // Designer part of DovozFullReport: its first-commit files declare the bands and cells and handle their events,
    // the part that created them is missing. Every declared control is created here; the model's data
    // prints in caption/value tables bound like the sibling reports' cells.
    public partial class DovozFullReport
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
            DovozFullReportBindingSource = new System.Windows.Forms.BindingSource(components);
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow_Header = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable_HeaderLeft = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable_HeaderSideBar = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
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
            xrShape1 = new DevExpress.XtraReports.UI.XRShape();
            xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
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
            xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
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
            xrTableCell43 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow26 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell45 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell46 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow27 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell50 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell47 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow28 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell51 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell52 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow29 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell60 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell59 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell62 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell61 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell63 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow30 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell64 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell49 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell66 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell65 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell53 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow31 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell55 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow32 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell57 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell58 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell56 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell67 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable_HeaderRight = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow33 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell69 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow35 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell75 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow39 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell87 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow36 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell76 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell77 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell78 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow40 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell73 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell74 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell85 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow37 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell79 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell81 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow38 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell82 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell84 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell72 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell70 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow34 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell68 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell71 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell80 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell83 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell86 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow41 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell92 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell89 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell93 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell90 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell94 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell91 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell88 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow42 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell96 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell95 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell101 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell97 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow43 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell100 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow46 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell111 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell107 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell110 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell108 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell112 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell98 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell113 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell109 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow44 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell105 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell99 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell102 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell103 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell104 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow45 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell115 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell116 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell117 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell118 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell120 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell119 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow47 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell122 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell126 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell124 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell127 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell114 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell130 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell129 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell132 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell125 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow48 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell121 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell128 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell123 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell131 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow49 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell134 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell137 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow50 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell136 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow51 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell133 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow54 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell139 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow55 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell140 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow52 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell135 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow53 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell138 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow56 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell141 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow57 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell142 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow58 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell143 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell144 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow59 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell145 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell151 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell146 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow60 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell154 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell147 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell155 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell152 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell156 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell148 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow61 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell157 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell149 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell153 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell159 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell158 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell150 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable8 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow62 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell162 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow63 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell161 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell160 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow66 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell179 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow64 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell163 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell164 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable9 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow65 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell165 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable10 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow68 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell172 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell173 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow69 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell174 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell175 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow70 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell176 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell177 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow71 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell178 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell180 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell169 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell181 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell182 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell188 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell189 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell170 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow72 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell167 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell171 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell183 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell184 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow67 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell166 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell168 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable11 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow73 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell194 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell191 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell195 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell192 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell200 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell193 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow74 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell201 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell206 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell196 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow75 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell197 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell198 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell199 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow76 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell202 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow77 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell203 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell205 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow78 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell208 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow79 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell209 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell210 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell211 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow80 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableRow81 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell207 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell212 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell216 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable12 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow82 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell217 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow83 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell218 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell213 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell215 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable13 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow84 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell219 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow85 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell220 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell221 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell222 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell223 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell34A = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell227 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable14 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow86 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell230 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell225 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell224 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell204 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell232 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell233 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell234 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell229 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell214 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell231 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell228 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable15 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow87 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell235 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow88 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell236 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow89 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell237 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow90 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell238 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow91 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell239 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow94 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell242 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow96 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell245 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell246 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow95 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell243 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell244 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow97 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell247 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell248 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow98 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell249 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell250 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow99 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell251 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell252 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow100 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell253 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell254 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow101 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell255 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell256 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow102 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell257 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell258 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow103 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell259 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell260 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow108 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell268 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell271 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable17 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow109 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell275 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell272 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell273 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell276 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell274 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow110 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell277 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell278 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell279 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell280 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell281 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow111 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell282 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell283 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell284 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell285 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell286 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow112 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell287 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell288 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell289 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell290 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell291 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow113 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell292 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell293 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell294 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell295 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell296 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow114 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell297 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell298 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell299 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell300 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell301 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow115 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell302 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell303 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell304 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell305 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell306 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow116 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell307 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell308 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell309 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell310 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell311 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow117 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell312 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell313 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell314 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell315 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell316 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow118 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell317 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell318 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell319 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell320 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell321 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell270 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable18 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow120 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell323 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell325 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow119 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell322 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell324 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow121 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell326 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell327 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable19 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow122 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell328 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell334 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell336 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell330 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow123 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell329 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell331 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow124 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell332 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell333 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow125 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableRow127 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell340 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell346 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell342 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow128 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell343 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell344 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell345 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell354 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell355 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell356 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell341 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable20 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow129 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell347 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell348 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow130 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell349 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell350 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow131 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell351 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell352 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow126 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell337 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell338 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow132 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell339 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell353 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            xrTableCell358 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell357 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable21 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow133 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell361 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow134 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell359 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow135 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell360 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow136 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell362 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow137 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell363 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow138 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell372 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell371 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell373 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell364 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable22 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow139 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell365 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow140 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell366 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow141 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell367 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow142 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell368 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow143 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell370 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell369 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell374 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell375 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow144 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell384 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell376 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell377 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell382 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell386 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell378 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow145 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell385 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell379 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell380 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell383 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell381 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow146 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell387 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell388 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell389 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell390 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell391 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow147 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell392 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell394 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell396 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable23 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow148 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell397 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow149 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell398 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow150 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell400 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow151 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell402 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable24 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow152 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell393 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell399 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow153 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell395 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell401 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow154 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell403 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell404 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow155 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell405 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell406 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow156 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell407 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell408 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            xrTable25 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow157 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell409 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow158 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell410 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow159 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell411 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell412 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell413 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow92 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell240 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow93 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell241 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable26 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow160 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell415 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable16 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow104 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell261 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell265 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell262 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow105 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell263 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell264 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow106 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell266 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell267 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow107 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell269 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable27 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow163 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell419 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow161 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell414 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell416 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow162 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell417 = new DevExpress.XtraReports.UI.XRTableCell();
            xrBarCode1 = new DevExpress.XtraReports.UI.XRBarCode();
            xrTableCell106 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow164 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell418 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell420 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow165 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell421 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell422 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell423 = new DevExpress.XtraReports.UI.XRTableCell();
            formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            xrTableCell186 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell187 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell190 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell185 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            xrTableRow166 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell335 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell424 = new DevExpress.XtraReports.UI.XRTableCell();
            watermark = new DevExpress.XtraReports.UI.XRLabel();
            Watermark2 = new DevExpress.XtraReports.UI.XRLabel();
            Watermark1 = new DevExpress.XtraReports.UI.XRLabel();
            xrTableCell425 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow167 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell426 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell427 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell430 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell431 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow168 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell428 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell429 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell226 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable28 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow169 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell432 = new DevExpress.XtraReports.UI.XRTableCell();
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
            xrTableData1.SizeF = new SizeF(940F, 2680F);
            AddRows(xrTableData1, Radky1);
            Detail.Controls.Add(xrTableData1);
            Detail.Dpi = 254F;
            Detail.HeightF = 2700F;
            xrTableData2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableData2.Dpi = 254F;
            xrTableData2.Font = new Font("Arial", 7F);
            xrTableData2.LocationFloat = new DevExpress.Utils.PointFloat(960F, 0F);
            xrTableData2.Name = "xrTableData2";
            xrTableData2.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 0, 0, 254F);
            xrTableData2.SizeF = new SizeF(940F, 1360F);
            AddRows(xrTableData2, Radky2);
            Detail.Controls.Add(xrTableData2);
            Detail.Dpi = 254F;
            Detail.HeightF = 2700F;
            xrBarCode1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrBarCode1_BeforePrint);
            xrTableCell226.BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrTableCell226_BeforePrint);
            xrTableCell418.BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrTableCell418_BeforePrint);
            xrTableRow167.BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrTableRow167_BeforePrint);
            xrTableRow168.BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrTableRow168_BeforePrint);
            DovozFullReportBindingSource.DataSource = typeof(ZallaDor.Reports.DovozReport.DovozReportModel);
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { TopMargin, Detail, BottomMargin });
            DataMember = "Pages";
            DataSource = DovozFullReportBindingSource;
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

        /// <summary>The boxes the Detail prints: caption, data member, format.</summary>
        private static readonly string[,] Radky1 =
        {
            { "ReferencniCislo", "Pages.Header.ReferencniCislo", null },
            { "ReferencniCisloCode", "Pages.Header.ReferencniCisloCode", null },
            { "Par0", "Pages.Header.Par0", null },
            { "Par1A", "Pages.Header.Par1A", null },
            { "Par1B", "Pages.Header.Par1B", null },
            { "Par2Name", "Pages.Header.Par2Name", null },
            { "Par2Street", "Pages.Header.Par2Street", null },
            { "Par2PostCodeCity", "Pages.Header.Par2PostCodeCity", null },
            { "Par2State", "Pages.Header.Par2State", null },
            { "Par2EORI", "Pages.Header.Par2EORI", null },
            { "Par3B", "Pages.Header.Par3B", null },
            { "Par5", "Pages.Header.Par5", null },
            { "Par6", "Pages.Header.Par6", null },
            { "Par7", "Pages.Header.Par7", null },
            { "Par11A", "Pages.Header.Par11A", null },
            { "Par8Name", "Pages.Header.Par8Name", null },
            { "Par8Street", "Pages.Header.Par8Street", null },
            { "Par8PostCodeCity", "Pages.Header.Par8PostCodeCity", null },
            { "Par8State", "Pages.Header.Par8State", null },
            { "Par8EORI", "Pages.Header.Par8EORI", null },
            { "Par12", "Pages.Header.Par12", null },
            { "Par14Row1", "Pages.Header.Par14Row1", null },
            { "Par14Row2", "Pages.Header.Par14Row2", null },
            { "Par14Row3", "Pages.Header.Par14Row3", null },
            { "Par14EORI", "Pages.Header.Par14EORI", null },
            { "Par15A", "Pages.Header.Par15A", null },
            { "Par17A", "Pages.Header.Par17A", null },
            { "Par18A", "Pages.Header.Par18A", null },
            { "Par18B", "Pages.Header.Par18B", null },
            { "Par19", "Pages.Header.Par19", null },
            { "Par20A", "Pages.Header.Par20A", null },
            { "Par20B", "Pages.Header.Par20B", null },
            { "Par20C", "Pages.Header.Par20C", null },
            { "Par21A", "Pages.Header.Par21A", null },
            { "Par21B", "Pages.Header.Par21B", null },
            { "Par22A", "Pages.Header.Par22A", null },
            { "Par22B", "Pages.Header.Par22B", null },
            { "Par23", "Pages.Header.Par23", null },
            { "Par24", "Pages.Header.Par24", null },
            { "Par25A", "Pages.Header.Par25A", null },
            { "Par26A", "Pages.Header.Par26A", null },
            { "Par28", "Pages.Header.Par28", null },
            { "Par28ALabel", "Pages.Header.Par28ALabel", null },
            { "Par28BLabel", "Pages.Header.Par28BLabel", null },
            { "Par28CLabel", "Pages.Header.Par28CLabel", null },
            { "Par28A", "Pages.Header.Par28A", null },
            { "Par28B", "Pages.Header.Par28B", null },
            { "Par28C", "Pages.Header.Par28C", null },
            { "Par29", "Pages.Header.Par29", null },
            { "Par30", "Pages.Header.Par30", null },
            { "Par44B", "Pages.Header.Par44B", null },
            { "Par44C", "Pages.Header.Par44C", null },
            { "Par44D", "Pages.Header.Par44D", null },
            { "Par47E", "Pages.Header.Par47E", null },
            { "Par49", "Pages.Header.Par49", null },
            { "Par54", "Pages.Header.Par54", null },
            { "Par54Name", "Pages.Header.Par54Name", null },
            { "Par54Function", "Pages.Header.Par54Function", null },
            { "DJRow1", "Pages.Header.DJRow1", null },
            { "DJRow2", "Pages.Header.DJRow2", null },
            { "DJRow3", "Pages.Header.DJRow3", null },
            { "DJRow4", "Pages.Header.DJRow4", null },
            { "DJRow5", "Pages.Header.DJRow5", null },
            { "DJZNHDatumRozhodnuti", "Pages.Header.DJZNHDatumRozhodnuti", null },
            { "DJZNHKod", "Pages.Header.DJZNHKod", null },
            { "DJZNHLhuta", "Pages.Header.DJZNHLhuta", null },
            { "Watermark", "Pages.Header.Watermark", null },
        };

        /// <summary>The boxes the Detail prints: caption, data member, format.</summary>
        private static readonly string[,] Radky2 =
        {
            { "Par31A", "Pages.Item1.Par31A", null },
            { "Par31B", "Pages.Item1.Par31B", null },
            { "Par31C", "Pages.Item1.Par31C", null },
            { "Par31D", "Pages.Item1.Par31D", null },
            { "Par31E", "Pages.Item1.Par31E", null },
            { "Par31F", "Pages.Item1.Par31F", null },
            { "Par32", "Pages.Item1.Par32", null },
            { "Par33", "Pages.Item1.Par33", null },
            { "Par33A", "Pages.Item1.Par33A", null },
            { "Par33B", "Pages.Item1.Par33B", null },
            { "Par33C", "Pages.Item1.Par33C", null },
            { "Par33D", "Pages.Item1.Par33D", null },
            { "Par33E", "Pages.Item1.Par33E", null },
            { "Par34A", "Pages.Item1.Par34A", null },
            { "Par35", "Pages.Item1.Par35", null },
            { "Par36", "Pages.Item1.Par36", null },
            { "Par37A", "Pages.Item1.Par37A", null },
            { "Par37B", "Pages.Item1.Par37B", null },
            { "Par38", "Pages.Item1.Par38", null },
            { "Par39", "Pages.Item1.Par39", null },
            { "Par40A", "Pages.Item1.Par40A", null },
            { "Par40B", "Pages.Item1.Par40B", null },
            { "Par41", "Pages.Item1.Par41", null },
            { "Par42", "Pages.Item1.Par42", null },
            { "Par43", "Pages.Item1.Par43", null },
            { "Par44A", "Pages.Item1.Par44A", null },
            { "Par44A2", "Pages.Item1.Par44A2", null },
            { "Par44B", "Pages.Item1.Par44B", null },
            { "Par44C", "Pages.Item1.Par44C", null },
            { "Par44D", "Pages.Item1.Par44D", null },
            { "Par46", "Pages.Item1.Par46", null },
            { "Par47E", "Pages.Item1.Par47E", null },
            { "Par47DSum", "Pages.Item1.Par47DSum", null },
            { "Par49", "Pages.Item1.Par49", null },
        };

        private DevExpress.XtraReports.UI.XRTable xrTableData1;

        private DevExpress.XtraReports.UI.XRTable xrTableData2;
    }
}
