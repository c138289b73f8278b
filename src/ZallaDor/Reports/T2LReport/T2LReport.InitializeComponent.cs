/*
 * Builds the T2L report layout in code. InitializeComponent creates the bands and controls, then
 * fills two bordered tables in the Detail band from the Radky1 and Radky2 arrays through AddRows,
 * one row per array entry. Each row pairs a fixed caption with a cell bound by data member to the
 * report's data source, a binding source typed as T2LReportModel. All sizes are in tenths of a
 * millimetre at 254 DPI, so 150 means 15 mm.
 */
using System.Drawing;
using System.Drawing.Printing;

namespace ZallaDor.Reports.T2LReport
{
    // Designer part of T2LReport: its first-commit files declare the bands and cells and handle their events,
    // the part that created them is missing. Every declared control is created here; the model's data
    // prints in caption/value tables bound like the sibling reports' cells.
    public partial class T2LReport
    {
        /// <summary>
        /// Sets A4 and hides the status dialog and margins warning. Unlike the full report's
        /// variant, it leaves the bottom margin unchanged.
        /// </summary>
        private void SetPrintingOptions()
        {
            // Vypnutí dialogů pro tisk
            this.PaperKind = PaperKind.A4;
            this.PrintingSystem.ShowPrintStatusDialog = false;
            this.PrintingSystem.ShowMarginsWarning = false;
        }

        /// <summary>
        /// Each data table must be created before AddRows fills it, or AddRows throws on a null
        /// table. Table height is split evenly among the rows. xrTableData1 is 1800 high with the
        /// 45 Radky1 entries, and xrTableData2 is 360 high with the 9 Radky2 entries, so every row
        /// is 40 units (4 mm). Adding or removing an entry without changing SizeF resizes every row
        /// of that table.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            T2LReportBindingSource = new System.Windows.Forms.BindingSource(components);
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow_Header = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable_HeaderLeft = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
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
            xrTableRow43 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell100 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow44 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell99 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow45 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell115 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell116 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow48 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell121 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell128 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell123 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell131 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow49 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell134 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell137 = new DevExpress.XtraReports.UI.XRTableCell();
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
            xrTableCell226 = new DevExpress.XtraReports.UI.XRTableCell();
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
            xrTableRow116 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell307 = new DevExpress.XtraReports.UI.XRTableCell();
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
            xrTable19 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow123 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell331 = new DevExpress.XtraReports.UI.XRTableCell();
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
            xrTableRow162 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell417 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow164 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell418 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell420 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow165 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell421 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell422 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell423 = new DevExpress.XtraReports.UI.XRTableCell();
            formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            xrTableCell186 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell187 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell190 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell185 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            xrTableRow46 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell110 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell416 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell117 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell118 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell120 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell119 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow47 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell122 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell126 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow50 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell136 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell130 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell129 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell132 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell125 = new DevExpress.XtraReports.UI.XRTableCell();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            xrTableCell95 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell201 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow51 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell97 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow53 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell98 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow54 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell103 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell105 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell102 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell101 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow55 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell104 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow109 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell108 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell107 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell106 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow110 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell112 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow111 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell133 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell109 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow112 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell111 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow113 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell138 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell113 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow114 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell114 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow115 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell124 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow117 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell127 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell139 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell140 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow118 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell272 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell273 = new DevExpress.XtraReports.UI.XRTableCell();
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
            xrTableData1.SizeF = new SizeF(940F, 1800F);
            AddRows(xrTableData1, Radky1);
            Detail.Controls.Add(xrTableData1);
            Detail.Dpi = 254F;
            Detail.HeightF = 1820F;
            xrTableData2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableData2.Dpi = 254F;
            xrTableData2.Font = new Font("Arial", 7F);
            xrTableData2.LocationFloat = new DevExpress.Utils.PointFloat(960F, 0F);
            xrTableData2.Name = "xrTableData2";
            xrTableData2.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 0, 0, 254F);
            xrTableData2.SizeF = new SizeF(940F, 360F);
            AddRows(xrTableData2, Radky2);
            Detail.Controls.Add(xrTableData2);
            Detail.Dpi = 254F;
            Detail.HeightF = 1820F;
            xrTableCell418.BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrTableCell418_BeforePrint);
            xrTableCell84.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(xrTableCell84_PrintOnPage);
            T2LReportBindingSource.DataSource = typeof(T2LReportModel);
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { TopMargin, ReportHeader, Detail, BottomMargin });
            DataMember = "";
            DataSource = T2LReportBindingSource;
            Dpi = 254F;
            Margins = new Margins(150, 150, 150, 150);
            ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
        }

        /// <summary>
        /// Appends one row per first-dimension entry of radky, so an empty array adds nothing.
        /// Every entry must have three columns: caption text, data member path and format string; a
        /// narrower array throws IndexOutOfRangeException.
        /// </summary>
        private static void AddRows(DevExpress.XtraReports.UI.XRTable table, string[,] radky)
        {
            for (int i = 0; i < radky.GetLength(0); i++)
            {
                // Equal row weights are what make the table share its height evenly among rows.
                var row = new DevExpress.XtraReports.UI.XRTableRow { Dpi = 254F, Weight = 1D };
                row.Cells.Add(new DevExpress.XtraReports.UI.XRTableCell { Dpi = 254F, Text = radky[i, 0], Weight = 1D });
                // Weight 2 against the caption's 1 gives the value two thirds of the width, about
                // 627 of 940 units. Multiline lets line breaks in the bound text print.
                var cell = new DevExpress.XtraReports.UI.XRTableCell { Dpi = 254F, Multiline = true, Weight = 2D };
                // With a null data source, the binding resolves the data member against the
                // report's own DataSource. A null format string prints the value without
                // formatting.
                cell.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, radky[i, 1], radky[i, 2]));
                row.Cells.Add(cell);
                table.Rows.Add(row);
            }
        }

        /// <summary>The boxes the Detail prints: caption, data member, format.</summary>
        private static readonly string[,] Radky1 =
        {
            { "Par1B", "Header.Par1B", null },
            { "Par2Name", "Header.Par2Name", null },
            { "Par2Street", "Header.Par2Street", null },
            { "Par2PostCodeCity", "Header.Par2PostCodeCity", null },
            { "Par2State", "Header.Par2State", null },
            { "Par2EORI", "Header.Par2EORI", null },
            { "Par3B", "Header.Par3B", null },
            { "Par4", "Header.Par4", null },
            { "Par5", "Header.Par5", null },
            { "Par6", "Header.Par6", null },
            { "Par8Name", "Header.Par8Name", null },
            { "Par8Street", "Header.Par8Street", null },
            { "Par8PostCodeCity", "Header.Par8PostCodeCity", null },
            { "Par8State", "Header.Par8State", null },
            { "Par8EORI", "Header.Par8EORI", null },
            { "Par14Row1", "Header.Par14Row1", null },
            { "Par14Row2", "Header.Par14Row2", null },
            { "Par14Row3", "Header.Par14Row3", null },
            { "Par14EORI", "Header.Par14EORI", null },
            { "ZemeVyvozu", "Header.ZemeVyvozu", null },
            { "Par15A", "Header.Par15A", null },
            { "Par17A", "Header.Par17A", null },
            { "Par18A", "Header.Par18A", null },
            { "Par18B", "Header.Par18B", null },
            { "Par19", "Header.Par19", null },
            { "Par21A", "Header.Par21A", null },
            { "Par21B", "Header.Par21B", null },
            { "Par25A", "Header.Par25A", null },
            { "Par31", "Header.Par31", null },
            { "Par31VLL", "Header.Par31VLL", null },
            { "Par32", "Header.Par32", null },
            { "Par33", "Header.Par33", null },
            { "Par33DB", "Header.Par33DB", null },
            { "Par35", "Header.Par35", null },
            { "Par38", "Header.Par38", null },
            { "Par40", "Header.Par40", null },
            { "Par44", "Header.Par44", null },
            { "Par50Row1", "Header.Par50Row1", null },
            { "Par50Row2", "Header.Par50Row2", null },
            { "Par50Row3", "Header.Par50Row3", null },
            { "Par50EORI", "Header.Par50EORI", null },
            { "Par53", "Header.Par53", null },
            { "Par54", "Header.Par54", null },
            { "Par54Name", "Header.Par54Name", null },
            { "Par54Function", "Header.Par54Function", null },
        };

        /// <summary>The boxes the Detail prints: caption, data member, format.</summary>
        private static readonly string[,] Radky2 =
        {
            { "Row1", "Items.Row1", null },
            { "Row2ZbozovyKod", "Items.Row2ZbozovyKod", null },
            { "Row2TaricKod", "Items.Row2TaricKod", null },
            { "Row2Popis", "Items.Row2Popis", null },
            { "Row2Cena", "Items.Row2Cena", null },
            { "Row2DruhNK", "Items.Row2DruhNK", null },
            { "Row2NK", "Items.Row2NK", null },
            { "Row3", "Items.Row3", null },
            { "Row4", "Items.Row4", null },
        };

        /// <summary>
        /// Left Detail table at x=0, 940 units wide, filled from Radky1 with Header fields.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTableData1;

        /// <summary>
        /// Right Detail table at x=960, filled from Radky2 with Items fields.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTableData2;
    }
}
