using DevExpress.XtraReports.UI;

namespace ZallaDor.Reports.DV1Report {
    partial class DV1Report {
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrTableDetail2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow35 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell109 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell122 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell110 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell112 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell121 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell111 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow36 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell123 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell124 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell133 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell134 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell135 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell136 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow37 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell137 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell144 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell147 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell148 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell149 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell150 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow38 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell151 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell152 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell153 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell154 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell155 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell156 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow47 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell310 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell311 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow39 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell157 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell158 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell159 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell160 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell161 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell162 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow40 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell163 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell164 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell165 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell166 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell167 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell168 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow41 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell169 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell170 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell184 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell188 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell189 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell190 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow48 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell312 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell313 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow42 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell191 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell192 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell193 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell194 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell195 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell301 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow43 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell302 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell303 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow81 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell314 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell315 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell316 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell317 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell318 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell319 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow121 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell304 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell305 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow122 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell322 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell323 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell324 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell325 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell326 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell327 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow123 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell306 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell307 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow124 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell330 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell331 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell332 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell333 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell334 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell335 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow125 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell320 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow126 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell502 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell503 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell504 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell505 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell506 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell507 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableDNomenclature = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow34 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell98 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell99 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell100 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableDItemNumbers = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow33 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell87 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell97 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell88 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableD11c = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow32 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell85 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell86 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableDetail1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell43 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell45 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell46 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell47 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell49 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell50 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell51 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell52 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell53 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell55 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell56 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell57 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell58 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell59 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell60 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell61 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell62 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell63 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell64 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell65 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell66 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell67 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell68 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell69 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell70 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow44 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell308 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell309 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell71 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell72 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell73 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell74 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell75 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell76 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell77 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell78 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell79 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell80 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell81 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell82 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow21 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell83 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell84 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow22 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell89 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell90 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell91 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell92 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell93 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell94 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow23 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell95 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell96 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow24 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell101 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell102 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell103 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell104 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell105 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell106 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow25 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell107 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell108 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow26 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell113 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell114 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell115 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell116 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell117 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell118 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow27 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell119 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell120 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow28 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell125 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell126 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell127 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell128 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell129 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell130 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow29 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell131 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell132 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow30 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell138 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell139 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell140 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell141 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell142 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell143 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow31 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell145 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell146 = new DevExpress.XtraReports.UI.XRTableCell();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            xrTableH9B = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableH9a = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableH8b = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableH8a = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableH7c = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableH7b = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableH7a = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable10bDate = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow150 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell300 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableH10b = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow147 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell293 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow148 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell296 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow149 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell297 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableH10a = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow146 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell291 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableHeader2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow69 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell223 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow74 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell234 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell235 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell236 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell237 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow75 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell231 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell232 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell233 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell238 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow76 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell239 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell240 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell241 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell242 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow77 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell243 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell244 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell245 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell246 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow78 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell247 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell248 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell249 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell250 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow79 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell251 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell252 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell253 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell254 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow133 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell263 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell264 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell265 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell266 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow134 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell267 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell268 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell269 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell270 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow80 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell255 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell256 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell257 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell258 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow82 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell259 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell260 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell261 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell262 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow135 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell271 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow136 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell275 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell276 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell277 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell278 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow137 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell280 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow138 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell284 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow139 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell287 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell288 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell289 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell290 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow145 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell292 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow140 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell272 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell273 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell274 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell279 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow141 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell281 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell282 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell283 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell285 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow142 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell286 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow143 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell294 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell295 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow144 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell298 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell299 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableH6 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow73 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell229 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableH5 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow71 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell228 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableH4 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow70 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell227 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableH3 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow72 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell230 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableH2b = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow66 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell220 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow67 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell221 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow68 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell226 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell222 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableH2a = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow62 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell216 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow63 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell217 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow64 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell225 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell218 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow65 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell219 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableH1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow58 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell213 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow60 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell214 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow59 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell224 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell212 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow61 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell215 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableHeader1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow49 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCellHeader = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow50 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell197 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable15 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow51 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell199 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell200 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow56 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell208 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell209 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow55 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell206 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell207 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow54 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell204 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell205 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow53 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell202 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell203 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow52 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell198 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell201 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell196 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow57 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell210 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell211 = new DevExpress.XtraReports.UI.XRTableCell();
            xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            DV1ReportBindingSource = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)xrTableDetail2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTableDNomenclature).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTableDItemNumbers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTableD11c).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTableDetail1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTableH9B).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTableH9a).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTableH8b).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTableH8a).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTableH7c).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTableH7b).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTableH7a).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable10bDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTableH10b).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTableH10a).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTableHeader2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTableH6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTableH5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTableH4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTableH3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTableH2b).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTableH2a).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTableH1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTableHeader1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DV1ReportBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTableDetail2, xrTableDNomenclature, xrTableDItemNumbers, xrTableD11c, xrTableDetail1 });
            Detail.Dpi = 254F;
            Detail.Expanded = false;
            Detail.HeightF = 2785F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableDetail2
            // 
            xrTableDetail2.Dpi = 254F;
            xrTableDetail2.Font = new System.Drawing.Font("Times New Roman", 6F);
            xrTableDetail2.KeepTogether = true;
            xrTableDetail2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1352.5F);
            xrTableDetail2.Name = "xrTableDetail2";
            xrTableDetail2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow35, xrTableRow36, xrTableRow37, xrTableRow38, xrTableRow47, xrTableRow39, xrTableRow40, xrTableRow41, xrTableRow48, xrTableRow42, xrTableRow43, xrTableRow81, xrTableRow121, xrTableRow122, xrTableRow123, xrTableRow124, xrTableRow125, xrTableRow126 });
            xrTableDetail2.SizeF = new System.Drawing.SizeF(1876F, 1039.5F);
            xrTableDetail2.StylePriority.UseFont = false;
            // 
            // xrTableRow35
            // 
            xrTableRow35.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell109, xrTableCell122, xrTableCell110, xrTableCell112, xrTableCell121, xrTableCell111 });
            xrTableRow35.Dpi = 254F;
            xrTableRow35.Name = "xrTableRow35";
            xrTableRow35.Weight = 1.5590551181102361D;
            // 
            // xrTableCell109
            // 
            xrTableCell109.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell109.Dpi = 254F;
            xrTableCell109.Name = "xrTableCell109";
            xrTableCell109.StylePriority.UseBorders = false;
            xrTableCell109.Text = " ";
            xrTableCell109.Weight = 0.4797441201931887D;
            // 
            // xrTableCell122
            // 
            xrTableCell122.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTableCell122.Dpi = 254F;
            xrTableCell122.Name = "xrTableCell122";
            xrTableCell122.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 0, 0, 0, 254F);
            xrTableCell122.StylePriority.UseBorders = false;
            xrTableCell122.StylePriority.UsePadding = false;
            xrTableCell122.StylePriority.UseTextAlignment = false;
            xrTableCell122.Text = "17";
            xrTableCell122.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell122.Weight = 0.19669494140885269D;
            // 
            // xrTableCell110
            // 
            xrTableCell110.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTableCell110.Dpi = 254F;
            xrTableCell110.Name = "xrTableCell110";
            xrTableCell110.StylePriority.UseBorders = false;
            xrTableCell110.StylePriority.UseTextAlignment = false;
            xrTableCell110.Text = "Náklady na dodání do místa vstupu v EU:";
            xrTableCell110.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell110.Weight = 1.5079957762760903D;
            // 
            // xrTableCell112
            // 
            xrTableCell112.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell112.Dpi = 254F;
            xrTableCell112.Name = "xrTableCell112";
            xrTableCell112.StylePriority.UseBorders = false;
            xrTableCell112.Text = " ";
            xrTableCell112.Weight = 0.27185566135561035D;
            // 
            // xrTableCell121
            // 
            xrTableCell121.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell121.Dpi = 254F;
            xrTableCell121.Name = "xrTableCell121";
            xrTableCell121.StylePriority.UseBorders = false;
            xrTableCell121.Text = " ";
            xrTableCell121.Weight = 0.271854750383129D;
            // 
            // xrTableCell111
            // 
            xrTableCell111.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell111.Dpi = 254F;
            xrTableCell111.Name = "xrTableCell111";
            xrTableCell111.StylePriority.UseBorders = false;
            xrTableCell111.Text = " ";
            xrTableCell111.Weight = 0.271854750383129D;
            // 
            // xrTableRow36
            // 
            xrTableRow36.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell123, xrTableCell124, xrTableCell133, xrTableCell134, xrTableCell135, xrTableCell136 });
            xrTableRow36.Dpi = 254F;
            xrTableRow36.Name = "xrTableRow36";
            xrTableRow36.Weight = 1.5590551181102361D;
            // 
            // xrTableCell123
            // 
            xrTableCell123.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell123.Dpi = 254F;
            xrTableCell123.Name = "xrTableCell123";
            xrTableCell123.StylePriority.UseBorders = false;
            xrTableCell123.Text = " ";
            xrTableCell123.Weight = 0.4797441201931887D;
            // 
            // xrTableCell124
            // 
            xrTableCell124.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTableCell124.Dpi = 254F;
            xrTableCell124.Name = "xrTableCell124";
            xrTableCell124.StylePriority.UseBorders = false;
            xrTableCell124.Text = " ";
            xrTableCell124.Weight = 0.19669494140885269D;
            // 
            // xrTableCell133
            // 
            xrTableCell133.Dpi = 254F;
            xrTableCell133.Name = "xrTableCell133";
            xrTableCell133.StylePriority.UseTextAlignment = false;
            xrTableCell133.Text = "a)  dovozné  .....................................................................................................................................................";
            xrTableCell133.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell133.Weight = 1.5079957762760903D;
            // 
            // xrTableCell134
            // 
            xrTableCell134.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell134.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row1.B17a") });
            xrTableCell134.Dpi = 254F;
            xrTableCell134.Name = "xrTableCell134";
            xrTableCell134.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 20, 0, 0, 254F);
            xrTableCell134.StylePriority.UseBorders = false;
            xrTableCell134.StylePriority.UsePadding = false;
            xrTableCell134.StylePriority.UseTextAlignment = false;
            xrTableCell134.Text = "0";
            xrTableCell134.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell134.Weight = 0.27185566135561035D;
            // 
            // xrTableCell135
            // 
            xrTableCell135.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell135.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row2.B17a") });
            xrTableCell135.Dpi = 254F;
            xrTableCell135.Name = "xrTableCell135";
            xrTableCell135.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 20, 0, 0, 254F);
            xrTableCell135.StylePriority.UseBorders = false;
            xrTableCell135.StylePriority.UsePadding = false;
            xrTableCell135.StylePriority.UseTextAlignment = false;
            xrTableCell135.Text = "0";
            xrTableCell135.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell135.Weight = 0.271854750383129D;
            // 
            // xrTableCell136
            // 
            xrTableCell136.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell136.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row3.B17a") });
            xrTableCell136.Dpi = 254F;
            xrTableCell136.Name = "xrTableCell136";
            xrTableCell136.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 20, 0, 0, 254F);
            xrTableCell136.StylePriority.UseBorders = false;
            xrTableCell136.StylePriority.UsePadding = false;
            xrTableCell136.StylePriority.UseTextAlignment = false;
            xrTableCell136.Text = "0";
            xrTableCell136.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell136.Weight = 0.271854750383129D;
            // 
            // xrTableRow37
            // 
            xrTableRow37.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell137, xrTableCell144, xrTableCell147, xrTableCell148, xrTableCell149, xrTableCell150 });
            xrTableRow37.Dpi = 254F;
            xrTableRow37.Name = "xrTableRow37";
            xrTableRow37.Weight = 1.5590551181102361D;
            // 
            // xrTableCell137
            // 
            xrTableCell137.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell137.Dpi = 254F;
            xrTableCell137.Name = "xrTableCell137";
            xrTableCell137.StylePriority.UseBorders = false;
            xrTableCell137.Text = " ";
            xrTableCell137.Weight = 0.4797441201931887D;
            // 
            // xrTableCell144
            // 
            xrTableCell144.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTableCell144.Dpi = 254F;
            xrTableCell144.Name = "xrTableCell144";
            xrTableCell144.StylePriority.UseBorders = false;
            xrTableCell144.Text = " ";
            xrTableCell144.Weight = 0.19669494140885269D;
            // 
            // xrTableCell147
            // 
            xrTableCell147.Dpi = 254F;
            xrTableCell147.Name = "xrTableCell147";
            xrTableCell147.StylePriority.UseTextAlignment = false;
            xrTableCell147.Text = "b)  poplatky za nakládku, vykládku a manipulaci  ..........................................................................................";
            xrTableCell147.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell147.Weight = 1.5079957762760903D;
            // 
            // xrTableCell148
            // 
            xrTableCell148.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell148.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row1.B17b") });
            xrTableCell148.Dpi = 254F;
            xrTableCell148.Name = "xrTableCell148";
            xrTableCell148.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 20, 0, 0, 254F);
            xrTableCell148.StylePriority.UseBorders = false;
            xrTableCell148.StylePriority.UsePadding = false;
            xrTableCell148.StylePriority.UseTextAlignment = false;
            xrTableCell148.Text = "0";
            xrTableCell148.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell148.Weight = 0.27185566135561035D;
            // 
            // xrTableCell149
            // 
            xrTableCell149.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell149.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row2.B17b") });
            xrTableCell149.Dpi = 254F;
            xrTableCell149.Name = "xrTableCell149";
            xrTableCell149.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 20, 0, 0, 254F);
            xrTableCell149.StylePriority.UseBorders = false;
            xrTableCell149.StylePriority.UsePadding = false;
            xrTableCell149.StylePriority.UseTextAlignment = false;
            xrTableCell149.Text = "0";
            xrTableCell149.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell149.Weight = 0.271854750383129D;
            // 
            // xrTableCell150
            // 
            xrTableCell150.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell150.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row3.B17b") });
            xrTableCell150.Dpi = 254F;
            xrTableCell150.Name = "xrTableCell150";
            xrTableCell150.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 20, 0, 0, 254F);
            xrTableCell150.StylePriority.UseBorders = false;
            xrTableCell150.StylePriority.UsePadding = false;
            xrTableCell150.StylePriority.UseTextAlignment = false;
            xrTableCell150.Text = "0";
            xrTableCell150.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell150.Weight = 0.271854750383129D;
            // 
            // xrTableRow38
            // 
            xrTableRow38.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell151, xrTableCell152, xrTableCell153, xrTableCell154, xrTableCell155, xrTableCell156 });
            xrTableRow38.Dpi = 254F;
            xrTableRow38.Name = "xrTableRow38";
            xrTableRow38.Weight = 1.5590551181102361D;
            // 
            // xrTableCell151
            // 
            xrTableCell151.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell151.Dpi = 254F;
            xrTableCell151.Name = "xrTableCell151";
            xrTableCell151.StylePriority.UseBorders = false;
            xrTableCell151.Text = " ";
            xrTableCell151.Weight = 0.4797441201931887D;
            // 
            // xrTableCell152
            // 
            xrTableCell152.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTableCell152.Dpi = 254F;
            xrTableCell152.Name = "xrTableCell152";
            xrTableCell152.StylePriority.UseBorders = false;
            xrTableCell152.Text = " ";
            xrTableCell152.Weight = 0.19669494140885269D;
            // 
            // xrTableCell153
            // 
            xrTableCell153.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTableCell153.Dpi = 254F;
            xrTableCell153.Name = "xrTableCell153";
            xrTableCell153.StylePriority.UseBorders = false;
            xrTableCell153.StylePriority.UseTextAlignment = false;
            xrTableCell153.Text = "c)  pojištění  .....................................................................................................................................................";
            xrTableCell153.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell153.Weight = 1.5079957762760903D;
            // 
            // xrTableCell154
            // 
            xrTableCell154.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell154.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row1.B17c") });
            xrTableCell154.Dpi = 254F;
            xrTableCell154.Name = "xrTableCell154";
            xrTableCell154.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 20, 0, 0, 254F);
            xrTableCell154.StylePriority.UseBorders = false;
            xrTableCell154.StylePriority.UsePadding = false;
            xrTableCell154.StylePriority.UseTextAlignment = false;
            xrTableCell154.Text = "0";
            xrTableCell154.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell154.Weight = 0.27185566135561035D;
            // 
            // xrTableCell155
            // 
            xrTableCell155.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell155.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Row2.B17c") });
            xrTableCell155.Dpi = 254F;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
        }
    }
}
