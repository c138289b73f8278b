using System.Drawing;
using System.Drawing.Printing;

namespace ZallaDor.Reports.CMRFullReport
{
    // Designer part of CMRFullReport: its first-commit files declare the bands and cells and handle their events,
    // the part that created them is missing. Every declared control is created here; the model's data
    // prints in caption/value tables bound like the sibling reports' cells.
    public partial class CMRFullReport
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
            CMRReportBindingSource = new System.Windows.Forms.BindingSource(components);
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow21 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow22 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow23 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow43 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell56 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell60 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell58 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell55 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow40 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell46 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow51 = new DevExpress.XtraReports.UI.XRTableRow();
            xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            xrLine10 = new DevExpress.XtraReports.UI.XRLine();
            xrLine11 = new DevExpress.XtraReports.UI.XRLine();
            xrLine12 = new DevExpress.XtraReports.UI.XRLine();
            xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            xrLine8 = new DevExpress.XtraReports.UI.XRLine();
            xrLine9 = new DevExpress.XtraReports.UI.XRLine();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            xrTableCell89 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell93 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell94 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell95 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow47 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell61 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell65 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell66 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell67 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow48 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell68 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell72 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell73 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell74 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow49 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell75 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell79 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell80 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell81 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow50 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell82 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell86 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell87 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell88 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow52 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell96 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell100 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell101 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell102 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow53 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell103 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell107 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell108 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell109 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow54 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell110 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell114 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell115 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell116 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow56 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell119 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow31 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow32 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow33 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow34 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow35 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow36 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow37 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell43 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow38 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow42 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell49 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow39 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell47 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell45 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow41 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow44 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell51 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow45 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell52 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell50 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell120 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow55 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell117 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell118 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow57 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell123 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell124 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell121 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell122 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow58 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell127 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell128 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow59 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell125 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell126 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow60 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell133 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell129 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell130 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow61 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell131 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell132 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow63 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell156 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell136 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell137 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow62 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell134 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow64 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell157 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell138 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell139 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow65 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell140 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow66 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell158 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell142 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell143 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow67 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell144 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell145 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow70 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell159 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell151 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow71 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell152 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell153 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow68 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell146 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell147 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow69 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell148 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell149 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow72 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell154 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell155 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow26 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow46 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell53 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow24 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell57 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell59 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell62 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell63 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell64 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell69 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell70 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell71 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            xrTableCell76 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            xrTableCell77 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            xrTableCell78 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            xrTableCell90 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell85 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell91 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell92 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell84 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell83 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell97 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel36 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel38 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel37 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel39 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel43 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel41 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel40 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel45 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel44 = new DevExpress.XtraReports.UI.XRLabel();
            xrTableRow25 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell98 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell106 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell99 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell104 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell105 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel47 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel46 = new DevExpress.XtraReports.UI.XRLabel();
            xrTableCell113 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel49 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel48 = new DevExpress.XtraReports.UI.XRLabel();
            xrTableCell111 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel51 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel50 = new DevExpress.XtraReports.UI.XRLabel();
            xrTableCell112 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel52 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel54 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel53 = new DevExpress.XtraReports.UI.XRLabel();
            xrTableCell160 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel56 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel55 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel58 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel57 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel62 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel61 = new DevExpress.XtraReports.UI.XRLabel();
            xrTableCell169 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel59 = new DevExpress.XtraReports.UI.XRLabel();
            xrTableCell168 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel60 = new DevExpress.XtraReports.UI.XRLabel();
            xrTableRow27 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell167 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel63 = new DevExpress.XtraReports.UI.XRLabel();
            xrTableCell161 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell170 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel64 = new DevExpress.XtraReports.UI.XRLabel();
            xrTableCell162 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell171 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel66 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel65 = new DevExpress.XtraReports.UI.XRLabel();
            xrTableCell163 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel68 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel67 = new DevExpress.XtraReports.UI.XRLabel();
            xrTableRow28 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell164 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell165 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell166 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel71 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel70 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel69 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel72 = new DevExpress.XtraReports.UI.XRLabel();
            xrTableCell175 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell172 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell173 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell174 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel75 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel73 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel74 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel78 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel76 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel77 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel79 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel80 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel82 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel81 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel83 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel84 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel85 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel86 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel88 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel87 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel89 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel90 = new DevExpress.XtraReports.UI.XRLabel();
            xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow29 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell150 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel100 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel99 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel98 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel97 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel96 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel95 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel94 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel93 = new DevExpress.XtraReports.UI.XRLabel();
            xrTableCell176 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel92 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel91 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel_CMR = new DevExpress.XtraReports.UI.XRLabel();
            xrShape_CMR = new DevExpress.XtraReports.UI.XRShape();
            xrTableRow30 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell177 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel103 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel102 = new DevExpress.XtraReports.UI.XRLabel();
            xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow75 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell205 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell193 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell194 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow74 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell206 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell191 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell192 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow76 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell207 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell195 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell196 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow77 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell208 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell197 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell198 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow78 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell209 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell199 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell200 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow79 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell210 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell201 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell202 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow80 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell211 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell203 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell204 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell184 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel104 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell183 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell186 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell178 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell185 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell179 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow73 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell180 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel112 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel110 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel109 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel108 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel107 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel106 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel105 = new DevExpress.XtraReports.UI.XRLabel();
            xrTableCell181 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell182 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell187 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell188 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell189 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell190 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel113 = new DevExpress.XtraReports.UI.XRLabel();
            xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow81 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell214 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow84 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell213 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow83 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell212 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow88 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell221 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow87 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell220 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow86 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell219 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow85 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell218 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable8 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow82 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell217 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable9 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow93 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell224 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow94 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell225 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow95 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell226 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow89 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell216 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow90 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell215 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow91 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell222 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow92 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell223 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable11 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow99 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell230 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow100 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell231 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable10 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow96 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell227 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow97 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell228 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel_CopyNo = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel_CopyForCS = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel_CopyForDE = new DevExpress.XtraReports.UI.XRLabel();
            xrTableCell135 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel101 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel111 = new DevExpress.XtraReports.UI.XRLabel();
            xrTableData1 = new DevExpress.XtraReports.UI.XRTable();
            TopMargin.HeightF = 150F;
            BottomMargin.HeightF = 150F;
            xrTableData1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableData1.Dpi = 254F;
            xrTableData1.Font = new Font("Arial", 7F);
            xrTableData1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTableData1.Name = "xrTableData1";
            xrTableData1.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 0, 0, 254F);
            xrTableData1.SizeF = new SizeF(1900F, 3040F);
            AddRows(xrTableData1, Radky1);
            Detail.Controls.Add(xrTableData1);
            Detail.Dpi = 254F;
            Detail.HeightF = 3060F;
            this.AfterPrint += new System.EventHandler(CMRFullReport_AfterPrint);
            CMRReportBindingSource.DataSource = typeof(ZallaDor.Reports.CMRReport.CMRReportModel);
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { TopMargin, Detail, BottomMargin });
            DataMember = "Pages";
            DataSource = CMRReportBindingSource;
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
            { "Číslo", "Pages.Header.Par0", null },
            { "1 Odesílatel", "Pages.Header.Par1Name", null },
            { "", "Pages.Header.Par1Street", null },
            { "", "Pages.Header.Par1PostCode", null },
            { "", "Pages.Header.Par1City", null },
            { "", "Pages.Header.Par1State", null },
            { "2 Příjemce", "Pages.Header.Par2Name", null },
            { "", "Pages.Header.Par2Street", null },
            { "", "Pages.Header.Par2PostCode", null },
            { "", "Pages.Header.Par2City", null },
            { "", "Pages.Header.Par2State", null },
            { "3 Místo určení", "Pages.Header.Par3Place", null },
            { "", "Pages.Header.Par3State", null },
            { "4 Místo a datum převzetí", "Pages.Header.Par4Date", null },
            { "", "Pages.Header.Par4Place", null },
            { "", "Pages.Header.Par4State", null },
            { "5 Přiložené doklady", "Pages.Header.Par5", null },
            { "13 Pokyny odesílatele", "Pages.Header.Par13", null },
            { "15 Výplatní pokyny", "Pages.Header.Par15a", null },
            { "", "Pages.Header.Par15b", null },
            { "", "Pages.Header.Par15c", null },
            { "", "Pages.Header.Par15d", null },
            { "21 Vystaveno v", "Pages.Header.Par21a", null },
            { "", "Pages.Header.Par21b", null },
            { "16 Dopravce", "Pages.Header.Par16Name", null },
            { "", "Pages.Header.Par16Street", null },
            { "", "Pages.Header.Par16PostCode", null },
            { "", "Pages.Header.Par16City", null },
            { "", "Pages.Header.Par16State", null },
            { "17 Další dopravce", "Pages.Header.Par17Name", null },
            { "", "Pages.Header.Par17Street", null },
            { "", "Pages.Header.Par17PostCode", null },
            { "", "Pages.Header.Par17City", null },
            { "", "Pages.Header.Par17State", null },
            { "18 Výhrady dopravce", "Pages.Header.Par18", null },
            { "25", "Pages.Header.Par25a", null },
            { "", "Pages.Header.Par25b", null },
            { "26", "Pages.Header.Par26a", null },
            { "", "Pages.Header.Par26b", null },
            { "27", "Pages.Header.Par27", null },
            { "28", "Pages.Header.Par28", null },
            { "29", "Pages.Header.Par29", null },
            { "30", "Pages.Header.Par30", null },
            { "31", "Pages.Header.Par31", null },
            { "6 Značky a čísla / 9 Druh zboží", "Pages.item1.Par6", null },
            { "10 Statistické číslo", "Pages.item1.Par10", null },
            { "11 Hrubá hmotnost (kg)", "Pages.item1.Par11", "{0:N2}" },
            { "12 Objem (m3)", "Pages.item1.Par12", "{0:N3}" },
            { "", "Pages.item2.Par6", null },
            { "", "Pages.item2.Par10", null },
            { "", "Pages.item2.Par11", "{0:N2}" },
            { "", "Pages.item2.Par12", "{0:N3}" },
            { "", "Pages.item3.Par6", null },
            { "", "Pages.item3.Par10", null },
            { "", "Pages.item3.Par11", "{0:N2}" },
            { "", "Pages.item3.Par12", "{0:N3}" },
            { "", "Pages.item4.Par6", null },
            { "", "Pages.item4.Par10", null },
            { "", "Pages.item4.Par11", "{0:N2}" },
            { "", "Pages.item4.Par12", "{0:N3}" },
            { "", "Pages.item5.Par6", null },
            { "", "Pages.item5.Par10", null },
            { "", "Pages.item5.Par11", "{0:N2}" },
            { "", "Pages.item5.Par12", "{0:N3}" },
            { "", "Pages.item6.Par6", null },
            { "", "Pages.item6.Par10", null },
            { "", "Pages.item6.Par11", "{0:N2}" },
            { "", "Pages.item6.Par12", "{0:N3}" },
            { "", "Pages.item7.Par6", null },
            { "", "Pages.item7.Par10", null },
            { "", "Pages.item7.Par11", "{0:N2}" },
            { "", "Pages.item7.Par12", "{0:N3}" },
            { "", "Pages.item8.Par6", null },
            { "", "Pages.item8.Par10", null },
            { "", "Pages.item8.Par11", "{0:N2}" },
            { "", "Pages.item8.Par12", "{0:N3}" },
        };

        private DevExpress.XtraReports.UI.XRTable xrTableData1;
    }
}
