using System.Drawing;
using System.Drawing.Printing;

namespace ZallaDor.Reports.DovozSDReport
{
    // Designer part of DovozSDReportFull: its first-commit files declare the bands and cells and handle their events,
    // the part that created them is missing. Every declared control is created here; the model's data
    // prints in caption/value tables bound like the sibling reports' cells.
    public partial class DovozSDReportFull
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
            bindingSource_DovozSD = new System.Windows.Forms.BindingSource(components);
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow_Header = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable_HeaderLeft = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell43 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell_Content = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable_HeaderLeftContent = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow22 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell60 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell66 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell67 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow24 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell71 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell73 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell72 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow25 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell74 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell75 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell76 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow26 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell77 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell78 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow32 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell83 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow33 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell84 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell86 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell87 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow34 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell85 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell90 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell88 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell89 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow23 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell68 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow35 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell69 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow36 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell82 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow37 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell91 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow31 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell81 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable8 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow42 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell100 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow43 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell103 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow50 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell106 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow51 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell107 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow52 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell110 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow53 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell111 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell47 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell49 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell50 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell51 = new DevExpress.XtraReports.UI.XRTableCell();
            xrBarCode3 = new DevExpress.XtraReports.UI.XRBarCode();
            xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell52 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell53 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell57 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell62 = new DevExpress.XtraReports.UI.XRTableCell();
            xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrTableCell55 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell56 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell61 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell58 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow21 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell59 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow27 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell70 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow28 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell79 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow29 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell80 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell63 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow38 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell92 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow30 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell64 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable9 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow44 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell101 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell104 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow46 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell102 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell108 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow47 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell109 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow54 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell115 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow45 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell105 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow55 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell116 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow48 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell112 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell113 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow49 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell114 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell118 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow56 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell117 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable10 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow57 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell119 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell120 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell121 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow58 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell122 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow59 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell125 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell126 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell127 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow60 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell128 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow61 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell131 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow63 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell132 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow62 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell134 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow64 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell133 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow66 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell130 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow67 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell135 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell45 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow68 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell136 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell137 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow39 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell46 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell65 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell93 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow40 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell94 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell95 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell96 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow41 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell97 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell98 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell99 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable11 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow65 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell123 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell129 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell124 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow69 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell140 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow70 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell141 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell142 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow71 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell146 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell143 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow72 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell138 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow74 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell147 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow73 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell144 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell145 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow76 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell150 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell149 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow75 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell139 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow77 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell152 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow78 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell153 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow79 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell156 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow80 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell148 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell151 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow81 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell154 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell155 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell157 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable12 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow82 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell160 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow83 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell163 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow84 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell161 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow85 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell164 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow86 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell162 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell168 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell159 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell158 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell165 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell166 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell167 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable13 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow87 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell169 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable14 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow88 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell170 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow89 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell172 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable15 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow90 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell173 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell174 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell175 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow91 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell176 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell177 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell178 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow92 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell179 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell180 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell181 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow93 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell171 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell182 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell183 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell207 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable17 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow108 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell208 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell209 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow109 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell210 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell211 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell212 = new DevExpress.XtraReports.UI.XRTableCell();
            xrBarCode2 = new DevExpress.XtraReports.UI.XRBarCode();
            xrTableRow110 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell213 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell214 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell215 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell216 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow111 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell217 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell218 = new DevExpress.XtraReports.UI.XRTableCell();
            xrPageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrTableCell219 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell220 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell221 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow112 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell222 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow113 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell223 = new DevExpress.XtraReports.UI.XRTableCell();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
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
            xrTableData1.SizeF = new SizeF(1900F, 1320F);
            AddRows(xrTableData1, Radky1);
            ReportHeader.Controls.Add(xrTableData1);
            ReportHeader.Dpi = 254F;
            ReportHeader.HeightF = 1340F;
            xrTableData2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableData2.Dpi = 254F;
            xrTableData2.Font = new Font("Arial", 7F);
            xrTableData2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTableData2.Name = "xrTableData2";
            xrTableData2.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 0, 0, 254F);
            xrTableData2.SizeF = new SizeF(1900F, 1080F);
            AddRows(xrTableData2, Radky2);
            Detail.Controls.Add(xrTableData2);
            Detail.Dpi = 254F;
            Detail.HeightF = 1100F;
            Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(Detail_BeforePrint);
            PageHeader.BeforePrint += new System.Drawing.Printing.PrintEventHandler(PageHeader_BeforePrint);
            xrBarCode2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrBarCode2_BeforePrint);
            xrBarCode3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrBarCode3_BeforePrint);
            bindingSource_DovozSD.DataSource = typeof(DovozSDReportModel);
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { TopMargin, ReportHeader, PageHeader, Detail, BottomMargin });
            DataMember = "Items";
            DataSource = bindingSource_DovozSD;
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
            { "TitleTop", "Header.TitleTop", null },
            { "TitleSide", "Header.TitleSide", null },
            { "MRN", "Header.MRN", null },
            { "ReferencniCislo", "Header.ReferencniCislo", null },
            { "Name", "Header.Name", null },
            { "HmotnostHruba", "Header.HmotnostHruba", null },
            { "PocetNK", "Header.PocetNK", null },
            { "PocetPolozek", "Header.PocetPolozek", null },
            { "DatumVydani", "Header.DatumVydani", null },
            { "DatumPodani", "Header.DatumPodani", null },
            { "CelniUrad", "Header.CelniUrad", null },
            { "PrvniMistoPrechodu", "Header.PrvniMistoPrechodu", null },
            { "Zajisteni", "Header.Zajisteni", null },
            { "ZajistovanaCastka", "Header.ZajistovanaCastka", null },
            { "DruhDopravy", "Header.DruhDopravy", null },
            { "DatumPrichodu", "Header.DatumPrichodu", null },
            { "KodMistaPrechodu", "Header.KodMistaPrechodu", null },
            { "DocasnySklad", "Header.DocasnySklad", null },
            { "DocasnySkladCJPovoleni", "Header.DocasnySkladCJPovoleni", null },
            { "DocasnySkladAdresa", "Header.DocasnySkladAdresa", null },
            { "Zadost", "Header.Zadost", null },
            { "DruhProhlaseni", "Header.DruhProhlaseni", null },
            { "MistoADatum", "Header.MistoADatum", null },
            { "OsobaPodavajici", "Header.OsobaPodavajici", null },
            { "TitleOsobaPodavajici", "Header.TitleOsobaPodavajici", null },
            { "DeklarantTin", "Header.DeklarantTin", null },
            { "DeklarantNazev", "Header.DeklarantNazev", null },
            { "DeklarantMesto", "Header.DeklarantMesto", null },
            { "DeklarantAdresa", "Header.DeklarantAdresa", null },
            { "PrijemceAdresa", "Header.PrijemceAdresa", null },
            { "PrijemceTin", "Header.PrijemceTin", null },
            { "OdesilatelAdresa", "Header.OdesilatelAdresa", null },
            { "OdesilatelTin", "Header.OdesilatelTin", null },
        };

        /// <summary>The boxes the Detail prints: caption, data member, format.</summary>
        private static readonly string[,] Radky2 =
        {
            { "CisloPolozky", "Items.CisloPolozky", null },
            { "NaslednaEvidenceMRN", "Items.NaslednaEvidenceMRN", null },
            { "SazebniCislo", "Items.SazebniCislo", null },
            { "PopisZbozi", "Items.PopisZbozi", null },
            { "CelniHodnota", "Items.CelniHodnota", null },
            { "ReferenciCislo", "Items.ReferenciCislo", null },
            { "HmotnostHruba", "Items.HmotnostHruba", null },
            { "CislaKontejneru", "Items.CislaKontejneru", null },
            { "PocetDruhNKZnackyCisla", "Items.PocetDruhNKZnackyCisla", null },
            { "PredlozeneDoklady", "Items.PredlozeneDoklady", null },
            { "ZpusobProcleni", "Items.ZpusobProcleni", null },
            { "MistoNakladky", "Items.MistoNakladky", null },
            { "MistoVyklady", "Items.MistoVyklady", null },
            { "ReferencniCisloDopravy", "Items.ReferencniCisloDopravy", null },
            { "ZvlastniOkolnosti", "Items.ZvlastniOkolnosti", null },
            { "ZvlastniZaznamy", "Items.ZvlastniZaznamy", null },
            { "Undg", "Items.Undg", null },
            { "OsobaPodavajici", "Items.OsobaPodavajici", null },
            { "MistoADatum", "Items.MistoADatum", null },
            { "OdesilatelTin", "Items.OdesilatelTin", null },
            { "OdesilatelNazev", "Items.OdesilatelNazev", null },
            { "OdesilatelMesto", "Items.OdesilatelMesto", null },
            { "OdesilatelAdresa", "Items.OdesilatelAdresa", null },
            { "PrijemceTin", "Items.PrijemceTin", null },
            { "PrijemceNazev", "Items.PrijemceNazev", null },
            { "PrijemceMesto", "Items.PrijemceMesto", null },
            { "PrijemceAdresa", "Items.PrijemceAdresa", null },
        };

        private DevExpress.XtraReports.UI.XRTable xrTableData1;

        private DevExpress.XtraReports.UI.XRTable xrTableData2;
    }
}
