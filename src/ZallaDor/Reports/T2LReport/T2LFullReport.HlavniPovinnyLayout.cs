/*
 * Sets layout, borders, text and data bindings for printed-form table cells.
 */
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace ZallaDor.Reports.T2LReport
{
    public partial class T2LFullReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Cell and row Weight values are relative proportions within their row or table.
        /// </summary>
        private void InitializeComponentPart8()
        {
			// 
			// xrTableCell103
			// 
			this.xrTableCell103.Dpi = 254F;
			this.xrTableCell103.Name = "xrTableCell103";
			this.xrTableCell103.Padding = new DevExpress.XtraPrinting.PaddingInfo(11, 0, 5, 0, 254F);
			this.xrTableCell103.StylePriority.UseBorders = false;
			this.xrTableCell103.StylePriority.UsePadding = false;
			this.xrTableCell103.Text = "Kód";
			this.xrTableCell103.Weight = 0.23478263984781547;
			// 
			// xrTableCell105
			// 
			this.xrTableCell105.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell105.Dpi = 254F;
			this.xrTableCell105.Name = "xrTableCell105";
			this.xrTableCell105.StylePriority.UseBorders = false;
			this.xrTableCell105.Weight = 0.026086959983090602;
			// 
			// xrTableCell102
			// 
			this.xrTableCell102.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell102.BorderWidth = 2F;
			this.xrTableCell102.Dpi = 254F;
			this.xrTableCell102.Name = "xrTableCell102";
			this.xrTableCell102.StylePriority.UseBorders = false;
			this.xrTableCell102.StylePriority.UseBorderWidth = false;
			this.xrTableCell102.Weight = 0.1630434998943162;
			// 
			// xrTableCell101
			// 
			this.xrTableCell101.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell101.Dpi = 254F;
			this.xrTableCell101.Name = "xrTableCell101";
			this.xrTableCell101.Padding = new DevExpress.XtraPrinting.PaddingInfo(11, 0, 5, 0, 254F);
			this.xrTableCell101.StylePriority.UseBorders = false;
			this.xrTableCell101.StylePriority.UsePadding = false;
			this.xrTableCell101.Text = "(1) Značka nového kontejneru";
			this.xrTableCell101.Weight = 2.5760869002747775;
			// 
			// xrTableRow55
			// 
			this.xrTableRow55.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell104});
			this.xrTableRow55.Dpi = 254F;
			this.xrTableRow55.Name = "xrTableRow55";
			this.xrTableRow55.Weight = 0.6299212598425197D;
			// 
			// xrTableCell104
			// 
			this.xrTableCell104.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell104.Dpi = 254F;
			this.xrTableCell104.Name = "xrTableCell104";
			this.xrTableCell104.Padding = new DevExpress.XtraPrinting.PaddingInfo(11, 0, 5, 0, 254F);
			this.xrTableCell104.StylePriority.UseBorders = false;
			this.xrTableCell104.StylePriority.UsePadding = false;
			this.xrTableCell104.Text = "(1) Zapiště 1, pokud ANO a 0, pokud ne";
			this.xrTableCell104.Weight = 3D;
			// 
			// xrTableRow111
			// 
			this.xrTableRow111.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell133,
            this.xrTableCell109});
			this.xrTableRow111.Dpi = 254F;
			this.xrTableRow111.Name = "xrTableRow111";
			this.xrTableRow111.Weight = 0.6299212598425197D;
			// 
			// xrTableCell133
			// 
			this.xrTableCell133.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableCell133.Dpi = 254F;
			this.xrTableCell133.Name = "xrTableCell133";
			this.xrTableCell133.Padding = new DevExpress.XtraPrinting.PaddingInfo(11, 0, 5, 0, 254F);
			this.xrTableCell133.StylePriority.UseBorders = false;
			this.xrTableCell133.StylePriority.UsePadding = false;
			this.xrTableCell133.Text = "Nové závěy: Počet:";
			this.xrTableCell133.Weight = 1.40217409909112D;
			// 
			// xrTableCell109
			// 
			this.xrTableCell109.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.xrTableCell109.Dpi = 254F;
			this.xrTableCell109.Name = "xrTableCell109";
			this.xrTableCell109.Padding = new DevExpress.XtraPrinting.PaddingInfo(11, 0, 5, 0, 254F);
			this.xrTableCell109.StylePriority.UseBorders = false;
			this.xrTableCell109.StylePriority.UsePadding = false;
			this.xrTableCell109.Text = "Označení:";
			this.xrTableCell109.Weight = 1.59782590090888D;
			// 
			// xrTableRow112
			// 
			this.xrTableRow112.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell111});
			this.xrTableRow112.Dpi = 254F;
			this.xrTableRow112.Name = "xrTableRow112";
			this.xrTableRow112.Weight = 0.6299212598425197D;
			// 
			// xrTableCell111
			// 
			this.xrTableCell111.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.xrTableCell111.Dpi = 254F;
			this.xrTableCell111.Name = "xrTableCell111";
			this.xrTableCell111.StylePriority.UseBorders = false;
			this.xrTableCell111.Weight = 3D;
			// 
			// xrTableRow113
			// 
			this.xrTableRow113.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell138,
            this.xrTableCell113});
			this.xrTableRow113.Dpi = 254F;
			this.xrTableRow113.Name = "xrTableRow113";
			this.xrTableRow113.Weight = 0.6299212598425197D;
			// 
			// xrTableCell138
			// 
			this.xrTableCell138.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableCell138.Dpi = 254F;
			this.xrTableCell138.Name = "xrTableCell138";
			this.xrTableCell138.Padding = new DevExpress.XtraPrinting.PaddingInfo(11, 0, 5, 0, 254F);
			this.xrTableCell138.StylePriority.UseBorders = false;
			this.xrTableCell138.StylePriority.UsePadding = false;
			this.xrTableCell138.Text = "Podpis:";
			this.xrTableCell138.Weight = 1.8260871988163423D;
			// 
			// xrTableCell113
			// 
			this.xrTableCell113.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.xrTableCell113.Dpi = 254F;
			this.xrTableCell113.Name = "xrTableCell113";
			this.xrTableCell113.Padding = new DevExpress.XtraPrinting.PaddingInfo(11, 0, 5, 0, 254F);
			this.xrTableCell113.StylePriority.UseBorders = false;
			this.xrTableCell113.StylePriority.UsePadding = false;
			this.xrTableCell113.Text = "Razítko:";
			this.xrTableCell113.Weight = 1.1739128011836577D;
			// 
			// xrTableCell270
			// 
			this.xrTableCell270.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell270.CanGrow = false;
			this.xrTableCell270.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable19});
			this.xrTableCell270.Dpi = 254F;
			this.xrTableCell270.Name = "xrTableCell270";
			this.xrTableCell270.StylePriority.UseBorders = false;
			this.xrTableCell270.Weight = 1.366412213740458D;
			// 
			// xrTable19
			// 
			this.xrTable19.Dpi = 254F;
			this.xrTable19.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrTable19.Name = "xrTable19";
			this.xrTable19.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow123,
            this.xrTableRow53,
            this.xrTableRow109,
            this.xrTableRow110,
            this.xrTableRow114,
            this.xrTableRow115,
            this.xrTableRow117});
			this.xrTable19.SizeF = new System.Drawing.SizeF(894.9995F, 280F);
			this.xrTable19.StylePriority.UseBorders = false;
			this.xrTable19.StylePriority.UseBorderWidth = false;
			// 
			// xrTableRow123
			// 
			this.xrTableRow123.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell331});
			this.xrTableRow123.Dpi = 254F;
			this.xrTableRow123.Name = "xrTableRow123";
			this.xrTableRow123.Weight = 0.629921313241611D;
			// 
			// xrTableCell331
			// 
			this.xrTableCell331.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell331.CanGrow = false;
			this.xrTableCell331.Dpi = 254F;
			this.xrTableCell331.Font = new System.Drawing.Font("Arial", 6F);
			this.xrTableCell331.ForeColor = System.Drawing.Color.ForestGreen;
			this.xrTableCell331.Name = "xrTableCell331";
			this.xrTableCell331.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 5, 0, 254F);
			this.xrTableCell331.StylePriority.UseBorders = false;
			this.xrTableCell331.StylePriority.UseFont = false;
			this.xrTableCell331.StylePriority.UseForeColor = false;
			this.xrTableCell331.StylePriority.UsePadding = false;
			this.xrTableCell331.StylePriority.UseTextAlignment = false;
			this.xrTableCell331.Text = " Místo a země";
			this.xrTableCell331.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.xrTableCell331.Weight = 3D;
			// 
			// xrTableRow53
			// 
			this.xrTableRow53.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell98});
			this.xrTableRow53.Dpi = 254F;
			this.xrTableRow53.Name = "xrTableRow53";
			this.xrTableRow53.Weight = 0.629921313241611D;
			// 
			// xrTableCell98
			// 
			this.xrTableCell98.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell98.Dpi = 254F;
			this.xrTableCell98.Name = "xrTableCell98";
			this.xrTableCell98.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 5, 0, 254F);
			this.xrTableCell98.StylePriority.UseBorders = false;
			this.xrTableCell98.StylePriority.UsePadding = false;
			this.xrTableCell98.Text = "Pozn. zn. a st. přísl. nového dopravního prostředku";
			this.xrTableCell98.Weight = 3D;
			// 
			// xrTableRow109
			// 
			this.xrTableRow109.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell108,
            this.xrTableCell107,
            this.xrTableCell106});
			this.xrTableRow109.Dpi = 254F;
			this.xrTableRow109.Name = "xrTableRow109";
			this.xrTableRow109.Weight = 0.629921313241611D;
			// 
			// xrTableCell108
			// 
			this.xrTableCell108.Dpi = 254F;
			this.xrTableCell108.Name = "xrTableCell108";
			this.xrTableCell108.Padding = new DevExpress.XtraPrinting.PaddingInfo(11, 0, 5, 0, 254F);
			this.xrTableCell108.StylePriority.UsePadding = false;
			this.xrTableCell108.Text = "Kód";
			this.xrTableCell108.Weight = 0.2681565708780175D;
			// 
			// xrTableCell107
			// 
			this.xrTableCell107.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell107.BorderWidth = 2F;
			this.xrTableCell107.Dpi = 254F;
			this.xrTableCell107.Name = "xrTableCell107";
			this.xrTableCell107.StylePriority.UseBorders = false;
			this.xrTableCell107.StylePriority.UseBorderWidth = false;
			this.xrTableCell107.Weight = 0.16759785679876082D;
			// 
			// xrTableCell106
			// 
			this.xrTableCell106.Dpi = 254F;
			this.xrTableCell106.Name = "xrTableCell106";
			this.xrTableCell106.Padding = new DevExpress.XtraPrinting.PaddingInfo(11, 0, 5, 0, 254F);
			this.xrTableCell106.StylePriority.UsePadding = false;
			this.xrTableCell106.Text = "(1) Značka nového kontejneru";
			this.xrTableCell106.Weight = 2.5642455723232214D;
			// 
			// xrTableRow110
			// 
			this.xrTableRow110.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell112});
			this.xrTableRow110.Dpi = 254F;
			this.xrTableRow110.Name = "xrTableRow110";
			this.xrTableRow110.Weight = 0.629921313241611D;
			// 
			// xrTableCell112
			// 
			this.xrTableCell112.Dpi = 254F;
			this.xrTableCell112.Name = "xrTableCell112";
			this.xrTableCell112.Padding = new DevExpress.XtraPrinting.PaddingInfo(11, 0, 5, 0, 254F);
			this.xrTableCell112.StylePriority.UsePadding = false;
			this.xrTableCell112.Text = "(1) Zapiště 1, pokud ANO a 0, pokud ne";
			this.xrTableCell112.Weight = 2.9999999999999996D;
			// 
			// xrTableRow114
			// 
			this.xrTableRow114.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell139,
            this.xrTableCell114});
			this.xrTableRow114.Dpi = 254F;
			this.xrTableRow114.Name = "xrTableRow114";
			this.xrTableRow114.Weight = 0.629921313241611D;
			// 
			// xrTableCell139
			// 
			this.xrTableCell139.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableCell139.Dpi = 254F;
			this.xrTableCell139.Name = "xrTableCell139";
			this.xrTableCell139.Padding = new DevExpress.XtraPrinting.PaddingInfo(11, 0, 5, 0, 254F);
			this.xrTableCell139.StylePriority.UseBorders = false;
			this.xrTableCell139.StylePriority.UsePadding = false;
			this.xrTableCell139.Text = "Nové závěry: Počet:";
			this.xrTableCell139.Weight = 1.4413415684693436D;
			// 
			// xrTableCell114
			// 
			this.xrTableCell114.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableCell114.Dpi = 254F;
			this.xrTableCell114.Name = "xrTableCell114";
			this.xrTableCell114.Padding = new DevExpress.XtraPrinting.PaddingInfo(11, 0, 5, 0, 254F);
			this.xrTableCell114.StylePriority.UseBorders = false;
			this.xrTableCell114.StylePriority.UsePadding = false;
			this.xrTableCell114.Text = "Označení:";
			this.xrTableCell114.Weight = 1.558658431530656D;
			// 
			// xrTableRow115
			// 
			this.xrTableRow115.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell124});
			this.xrTableRow115.Dpi = 254F;
			this.xrTableRow115.Name = "xrTableRow115";
			this.xrTableRow115.Weight = 0.629921313241611D;
			// 
			// xrTableCell124
			// 
			this.xrTableCell124.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableCell124.Dpi = 254F;
			this.xrTableCell124.Name = "xrTableCell124";
			this.xrTableCell124.Padding = new DevExpress.XtraPrinting.PaddingInfo(11, 0, 5, 0, 254F);
			this.xrTableCell124.StylePriority.UseBorders = false;
			this.xrTableCell124.StylePriority.UsePadding = false;
			this.xrTableCell124.Weight = 2.9999999999999996D;
			// 
			// xrTableRow117
			// 
			this.xrTableRow117.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell140,
            this.xrTableCell127});
			this.xrTableRow117.Dpi = 254F;
			this.xrTableRow117.Name = "xrTableRow117";
			this.xrTableRow117.Weight = 0.629921313241611D;
			// 
			// xrTableCell140
			// 
			this.xrTableCell140.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableCell140.Dpi = 254F;
			this.xrTableCell140.Name = "xrTableCell140";
			this.xrTableCell140.Padding = new DevExpress.XtraPrinting.PaddingInfo(11, 0, 5, 0, 254F);
			this.xrTableCell140.StylePriority.UseBorders = false;
			this.xrTableCell140.StylePriority.UsePadding = false;
			this.xrTableCell140.Text = "Podpis:";
			this.xrTableCell140.Weight = 1.877095996146122D;
			// 
			// xrTableCell127
			// 
			this.xrTableCell127.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableCell127.Dpi = 254F;
			this.xrTableCell127.Name = "xrTableCell127";
			this.xrTableCell127.Padding = new DevExpress.XtraPrinting.PaddingInfo(11, 0, 5, 0, 254F);
			this.xrTableCell127.StylePriority.UseBorders = false;
			this.xrTableCell127.StylePriority.UsePadding = false;
			this.xrTableCell127.Text = "Razítko:";
			this.xrTableCell127.Weight = 1.1229040038538776D;
			// 
			// xrTableRow127
			// 
			this.xrTableRow127.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell340,
            this.xrTableCell346,
            this.xrTableCell354,
            this.xrTableCell355,
            this.xrTableCell356,
            this.xrTableCell341,
            this.xrTableCell357,
            this.xrTableCell342});
			this.xrTableRow127.Dpi = 254F;
			this.xrTableRow127.Name = "xrTableRow127";
			this.xrTableRow127.Weight = 0.3149606299212593D;
			// 
			// xrTableCell340
			// 
			this.xrTableCell340.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.xrTableCell340.CanGrow = false;
			this.xrTableCell340.Dpi = 254F;
			this.xrTableCell340.Name = "xrTableCell340";
			this.xrTableCell340.StylePriority.UseBorders = false;
			this.xrTableCell340.Text = " ";
			this.xrTableCell340.Weight = 0.22900763358778642D;
			// 
			// xrTableCell346
			// 
			this.xrTableCell346.CanGrow = false;
			this.xrTableCell346.Dpi = 254F;
			this.xrTableCell346.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.xrTableCell346.Name = "xrTableCell346";
			this.xrTableCell346.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
			this.xrTableCell346.StylePriority.UseFont = false;
			this.xrTableCell346.StylePriority.UsePadding = false;
			this.xrTableCell346.StylePriority.UseTextAlignment = false;
			this.xrTableCell346.Text = "50";
			this.xrTableCell346.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrTableCell346.Weight = 0.06106870229007633D;
			// 
			// xrTableCell354
			// 
			this.xrTableCell354.CanGrow = false;
			this.xrTableCell354.Dpi = 254F;
			this.xrTableCell354.Name = "xrTableCell354";
			this.xrTableCell354.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
			this.xrTableCell354.StylePriority.UsePadding = false;
			this.xrTableCell354.Text = "Hlavní povinný";
			this.xrTableCell354.Weight = 0.5190839694656488D;
			// 
			// xrTableCell355
			// 
			this.xrTableCell355.CanGrow = false;
			this.xrTableCell355.Dpi = 254F;
			this.xrTableCell355.Name = "xrTableCell355";
			this.xrTableCell355.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
			this.xrTableCell355.StylePriority.UsePadding = false;
			this.xrTableCell355.Text = "č.";
			this.xrTableCell355.Weight = 0.06106870229007644D;
			// 
			// xrTableCell356
			// 
			this.xrTableCell356.CanGrow = false;
			this.xrTableCell356.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Items.Header.Par50EORI")});
			this.xrTableCell356.Dpi = 254F;
			this.xrTableCell356.Font = new System.Drawing.Font("Arial", 9.5F);
			this.xrTableCell356.ForeColor = System.Drawing.Color.Black;
			this.xrTableCell356.Name = "xrTableCell356";
			this.xrTableCell356.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
			this.xrTableCell356.StylePriority.UseFont = false;
			this.xrTableCell356.StylePriority.UseForeColor = false;
			this.xrTableCell356.StylePriority.UsePadding = false;
			this.xrTableCell356.Weight = 0.7938931297709922D;
			// 
			// xrTableCell341
			// 
			this.xrTableCell341.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableCell341.CanGrow = false;
			this.xrTableCell341.Dpi = 254F;
			this.xrTableCell341.Name = "xrTableCell341";
			this.xrTableCell341.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
			this.xrTableCell341.StylePriority.UseBorders = false;
			this.xrTableCell341.StylePriority.UsePadding = false;
			this.xrTableCell341.Text = "Popis:";
			this.xrTableCell341.Weight = 0.4274809160305343D;
			// 
			// xrTableCell357
			// 
			this.xrTableCell357.CanGrow = false;
			this.xrTableCell357.Dpi = 254F;
			this.xrTableCell357.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.xrTableCell357.Name = "xrTableCell357";
			this.xrTableCell357.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
			this.xrTableCell357.StylePriority.UseFont = false;
			this.xrTableCell357.StylePriority.UsePadding = false;
			this.xrTableCell357.StylePriority.UseTextAlignment = false;
			this.xrTableCell357.Text = "C";
			this.xrTableCell357.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrTableCell357.Weight = 0.06106870229007627D;
			// 
			// xrTableCell342
			// 
			this.xrTableCell342.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableCell342.CanGrow = false;
			this.xrTableCell342.Dpi = 254F;
			this.xrTableCell342.Name = "xrTableCell342";
			this.xrTableCell342.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
			this.xrTableCell342.StylePriority.UseBorders = false;
			this.xrTableCell342.StylePriority.UsePadding = false;
			this.xrTableCell342.Text = "CELNÍ ÚŘAD ODESLÁNÍ";
			this.xrTableCell342.Weight = 0.8473282442748091D;
			// 
			// xrTableRow128
			// 
			this.xrTableRow128.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell343,
            this.xrTableCell344,
            this.xrTableCell345});
			this.xrTableRow128.Dpi = 254F;
			this.xrTableRow128.Name = "xrTableRow128";
			this.xrTableRow128.Weight = 2.3622047244094473D;
			// 
			// xrTableCell343
			// 
			this.xrTableCell343.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell343.CanGrow = false;
			this.xrTableCell343.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable20});
			this.xrTableCell343.Dpi = 254F;
			this.xrTableCell343.Name = "xrTableCell343";
			this.xrTableCell343.StylePriority.UseBorders = false;
			this.xrTableCell343.Text = " ";
			this.xrTableCell343.Weight = 0.22900763358778642D;
			// 
			// xrTable20
			// 
			this.xrTable20.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTable20.Dpi = 254F;
			this.xrTable20.LocationFloat = new DevExpress.Utils.PointFloat(0F, 130F);
			this.xrTable20.Name = "xrTable20";
			this.xrTable20.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow129,
            this.xrTableRow130,
            this.xrTableRow131,
            this.xrTableRow126,
            this.xrTableRow132});
			this.xrTable20.SizeF = new System.Drawing.SizeF(147F, 130F);
			this.xrTable20.StylePriority.UseBorders = false;
			// 
			// xrTableRow129
			// 
			this.xrTableRow129.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell347,
            this.xrTableCell348});
			this.xrTableRow129.Dpi = 254F;
			this.xrTableRow129.Name = "xrTableRow129";
			this.xrTableRow129.Weight = 0.15748031496062997D;
			// 
			// xrTableCell347
			// 
			this.xrTableCell347.Borders = DevExpress.XtraPrinting.BorderSide.Top;
			this.xrTableCell347.CanGrow = false;
			this.xrTableCell347.Dpi = 254F;
			this.xrTableCell347.Name = "xrTableCell347";
			this.xrTableCell347.StylePriority.UseBorders = false;
			this.xrTableCell347.Text = " ";
			this.xrTableCell347.Weight = 0.6530612663280737D;
			// 
			// xrTableCell348
			// 
			this.xrTableCell348.Borders = DevExpress.XtraPrinting.BorderSide.Top;
			this.xrTableCell348.CanGrow = false;
			this.xrTableCell348.Dpi = 254F;
			this.xrTableCell348.Name = "xrTableCell348";
			this.xrTableCell348.StylePriority.UseBorders = false;
			this.xrTableCell348.Text = " ";
			this.xrTableCell348.Weight = 2.346938733671926D;
			// 
			// xrTableRow130
			// 
			this.xrTableRow130.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell349,
            this.xrTableCell350});
			this.xrTableRow130.Dpi = 254F;
			this.xrTableRow130.Name = "xrTableRow130";
			this.xrTableRow130.Weight = 0.4724409448818896D;
			// 
			// xrTableCell349
			// 
			this.xrTableCell349.CanGrow = false;
			this.xrTableCell349.Dpi = 254F;
			this.xrTableCell349.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.xrTableCell349.Name = "xrTableCell349";
			this.xrTableCell349.StylePriority.UseFont = false;
			this.xrTableCell349.StylePriority.UseTextAlignment = false;
			this.xrTableCell349.Text = "51";
			this.xrTableCell349.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.xrTableCell349.Weight = 0.6530612663280737D;
			// 
			// xrTableCell350
			// 
			this.xrTableCell350.CanGrow = false;
			this.xrTableCell350.Dpi = 254F;
			this.xrTableCell350.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.xrTableCell350.Name = "xrTableCell350";
			this.xrTableCell350.StylePriority.UseFont = false;
			this.xrTableCell350.Text = "Předpoklád.";
			this.xrTableCell350.Weight = 2.346938733671926D;
			// 
			// xrTableRow131
			// 
			this.xrTableRow131.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell351,
            this.xrTableCell352});
			this.xrTableRow131.Dpi = 254F;
			this.xrTableRow131.Name = "xrTableRow131";
			this.xrTableRow131.Weight = 0.4724409448818896D;
			// 
			// xrTableCell351
			// 
			this.xrTableCell351.CanGrow = false;
			this.xrTableCell351.Dpi = 254F;
			this.xrTableCell351.Name = "xrTableCell351";
			this.xrTableCell351.Text = " ";
			this.xrTableCell351.Weight = 0.6530612663280737D;
			// 
			// xrTableCell352
			// 
			this.xrTableCell352.CanGrow = false;
			this.xrTableCell352.Dpi = 254F;
			this.xrTableCell352.Name = "xrTableCell352";
			this.xrTableCell352.Text = "celní úřady";
			this.xrTableCell352.Weight = 2.346938733671926D;
			// 
			// xrTableRow126
			// 
			this.xrTableRow126.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell337,
            this.xrTableCell338});
			this.xrTableRow126.Dpi = 254F;
			this.xrTableRow126.Name = "xrTableRow126";
			this.xrTableRow126.Weight = 0.4724409448818896D;
			// 
			// xrTableCell337
			// 
			this.xrTableCell337.CanGrow = false;
			this.xrTableCell337.Dpi = 254F;
			this.xrTableCell337.Name = "xrTableCell337";
			this.xrTableCell337.Weight = 0.6530612663280737D;
			// 
			// xrTableCell338
			// 
			this.xrTableCell338.CanGrow = false;
			this.xrTableCell338.Dpi = 254F;
			this.xrTableCell338.Name = "xrTableCell338";
			this.xrTableCell338.Text = "tranzitu";
			this.xrTableCell338.Weight = 2.346938733671926D;
			// 
			// xrTableRow132
			// 
			this.xrTableRow132.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell339,
            this.xrTableCell353});
			this.xrTableRow132.Dpi = 254F;
			this.xrTableRow132.Name = "xrTableRow132";
			this.xrTableRow132.Weight = 0.4724409448818896D;
			// 
			// xrTableCell339
			// 
			this.xrTableCell339.CanGrow = false;
			this.xrTableCell339.Dpi = 254F;
			this.xrTableCell339.Name = "xrTableCell339";
			this.xrTableCell339.Weight = 0.6530612663280737D;
			// 
			// xrTableCell353
			// 
			this.xrTableCell353.CanGrow = false;
			this.xrTableCell353.Dpi = 254F;
			this.xrTableCell353.Name = "xrTableCell353";
			this.xrTableCell353.Text = "(a země)";
			this.xrTableCell353.Weight = 2.346938733671926D;
			// 
			// xrTableCell344
			// 
			this.xrTableCell344.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell344.CanGrow = false;
			this.xrTableCell344.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable21});
			this.xrTableCell344.Dpi = 254F;
			this.xrTableCell344.Name = "xrTableCell344";
			this.xrTableCell344.Text = " ";
			this.xrTableCell344.Weight = 1.8625954198473282D;
			// 
			// xrTable21
			// 
			this.xrTable21.Dpi = 254F;
			this.xrTable21.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrTable21.Name = "xrTable21";
			this.xrTable21.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow133,
            this.xrTableRow134,
            this.xrTableRow135,
            this.xrTableRow136,
            this.xrTableRow137,
            this.xrTableRow138});
			this.xrTable21.SizeF = new System.Drawing.SizeF(1220F, 297F);
			// 
			// xrTableRow133
			// 
			this.xrTableRow133.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell361});
			this.xrTableRow133.Dpi = 254F;
			this.xrTableRow133.Name = "xrTableRow133";
			this.xrTableRow133.Weight = 0.7401574803149608D;
			// 
			// xrTableCell361
			// 
			this.xrTableCell361.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableCell361.CanGrow = false;
			this.xrTableCell361.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Items.Header.Par50Row1")});
			this.xrTableCell361.Dpi = 254F;
			this.xrTableCell361.Font = new System.Drawing.Font("Arial", 9.5F);
			this.xrTableCell361.ForeColor = System.Drawing.Color.Black;
			this.xrTableCell361.Name = "xrTableCell361";
			this.xrTableCell361.Padding = new DevExpress.XtraPrinting.PaddingInfo(40, 0, 0, 0, 254F);
			this.xrTableCell361.StylePriority.UseBorders = false;
			this.xrTableCell361.StylePriority.UseFont = false;
			this.xrTableCell361.StylePriority.UseForeColor = false;
			this.xrTableCell361.StylePriority.UsePadding = false;
			this.xrTableCell361.Text = " ";
			this.xrTableCell361.Weight = 3D;
			// 
			// xrTableRow134
			// 
			this.xrTableRow134.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell359});
			this.xrTableRow134.Dpi = 254F;
			this.xrTableRow134.Name = "xrTableRow134";
			this.xrTableRow134.Weight = 0.7086614173228347D;
			// 
			// xrTableCell359
			// 
			this.xrTableCell359.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableCell359.CanGrow = false;
			this.xrTableCell359.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Items.Header.Par50Row2")});
			this.xrTableCell359.Dpi = 254F;
			this.xrTableCell359.Font = new System.Drawing.Font("Arial", 9.5F);
			this.xrTableCell359.ForeColor = System.Drawing.Color.Black;
			this.xrTableCell359.Name = "xrTableCell359";
			this.xrTableCell359.Padding = new DevExpress.XtraPrinting.PaddingInfo(40, 0, 0, 0, 254F);
			this.xrTableCell359.StylePriority.UseBorders = false;
			this.xrTableCell359.StylePriority.UseFont = false;
			this.xrTableCell359.StylePriority.UseForeColor = false;
			this.xrTableCell359.StylePriority.UsePadding = false;
			this.xrTableCell359.Text = " ";
			this.xrTableCell359.Weight = 3D;
			// 
			// xrTableRow135
			// 
			this.xrTableRow135.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell360});
			this.xrTableRow135.Dpi = 254F;
			this.xrTableRow135.Name = "xrTableRow135";
			this.xrTableRow135.Weight = 0.7086614173228348D;
			// 
			// xrTableCell360
			// 
			this.xrTableCell360.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableCell360.CanGrow = false;
			this.xrTableCell360.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Items.Header.Par50Row3")});
			this.xrTableCell360.Dpi = 254F;
			this.xrTableCell360.Font = new System.Drawing.Font("Arial", 9.5F);
			this.xrTableCell360.ForeColor = System.Drawing.Color.Black;
			this.xrTableCell360.Name = "xrTableCell360";
			this.xrTableCell360.Padding = new DevExpress.XtraPrinting.PaddingInfo(40, 0, 0, 0, 254F);
			this.xrTableCell360.StylePriority.UseBorders = false;
			this.xrTableCell360.StylePriority.UseFont = false;
			this.xrTableCell360.StylePriority.UseForeColor = false;
			this.xrTableCell360.StylePriority.UsePadding = false;
			this.xrTableCell360.Text = " ";
			this.xrTableCell360.Weight = 3D;
			// 
			// xrTableRow136
			// 
			this.xrTableRow136.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell374});
			this.xrTableRow136.Dpi = 254F;
			this.xrTableRow136.Name = "xrTableRow136";
			this.xrTableRow136.Weight = 0.6299212598425198D;
			// 
			// xrTableCell374
			// 
			this.xrTableCell374.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableCell374.CanGrow = false;
			this.xrTableCell374.Dpi = 254F;
			this.xrTableCell374.Name = "xrTableCell374";
			this.xrTableCell374.Padding = new DevExpress.XtraPrinting.PaddingInfo(40, 0, 0, 0, 254F);
			this.xrTableCell374.StylePriority.UseBorders = false;
			this.xrTableCell374.StylePriority.UsePadding = false;
			this.xrTableCell374.Text = "zastoupen";
			this.xrTableCell374.Weight = 3D;
			// 
			// xrTableRow137
			// 
			this.xrTableRow137.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell375,
            this.xrTableCell363});
			this.xrTableRow137.Dpi = 254F;
			this.xrTableRow137.Name = "xrTableRow137";
			this.xrTableRow137.Weight = 0.6299212598425197D;
			// 
			// xrTableCell375
			// 
			this.xrTableCell375.CanGrow = false;
			this.xrTableCell375.Dpi = 254F;
			this.xrTableCell375.Name = "xrTableCell375";
			this.xrTableCell375.Padding = new DevExpress.XtraPrinting.PaddingInfo(40, 0, 0, 0, 254F);
			this.xrTableCell375.StylePriority.UsePadding = false;
			this.xrTableCell375.Text = "Místo a datum";
			this.xrTableCell375.Weight = 0.4687753083326611D;
			// 
			// xrTableCell363
			// 
			this.xrTableCell363.CanGrow = false;
			this.xrTableCell363.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Header.Par54")});
			this.xrTableCell363.Dpi = 254F;
			this.xrTableCell363.Font = new System.Drawing.Font("Arial", 9.5F);
			this.xrTableCell363.ForeColor = System.Drawing.SystemColors.ControlText;
			this.xrTableCell363.Name = "xrTableCell363";
			this.xrTableCell363.StylePriority.UseFont = false;
			this.xrTableCell363.StylePriority.UseForeColor = false;
			this.xrTableCell363.Text = " ";
			this.xrTableCell363.Weight = 2.531224691667339D;
			// 
			// xrTableRow138
			// 
			this.xrTableRow138.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell372,
            this.xrTableCell371,
            this.xrTableCell373,
            this.xrTableCell364});
			this.xrTableRow138.Dpi = 254F;
			this.xrTableRow138.Name = "xrTableRow138";
			this.xrTableRow138.Weight = 1.2598425196850396D;
			// 
			// xrTableCell372
			// 
			this.xrTableCell372.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.xrTableCell372.CanGrow = false;
			this.xrTableCell372.Dpi = 254F;
			this.xrTableCell372.Name = "xrTableCell372";
			this.xrTableCell372.StylePriority.UseBorders = false;
			this.xrTableCell372.Text = " ";
			this.xrTableCell372.Weight = 0.7622952345141271D;
			// 
			// xrTableCell371
			// 
			this.xrTableCell371.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.xrTableCell371.CanGrow = false;
			this.xrTableCell371.Dpi = 254F;
			this.xrTableCell371.Name = "xrTableCell371";
			this.xrTableCell371.StylePriority.UseBorders = false;
			this.xrTableCell371.Text = " ";
			this.xrTableCell371.Weight = 0.7377047654858729D;
			// 
			// xrTableCell373
			// 
			this.xrTableCell373.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.xrTableCell373.CanGrow = false;
			this.xrTableCell373.Dpi = 254F;
			this.xrTableCell373.Name = "xrTableCell373";
			this.xrTableCell373.StylePriority.UseBorders = false;
			this.xrTableCell373.Text = " ";
			this.xrTableCell373.Weight = 0.7622952345141271D;
			// 
			// xrTableCell364
			// 
			this.xrTableCell364.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.xrTableCell364.CanGrow = false;
			this.xrTableCell364.Dpi = 254F;
			this.xrTableCell364.Name = "xrTableCell364";
			this.xrTableCell364.StylePriority.UseBorders = false;
			this.xrTableCell364.Text = " ";
			this.xrTableCell364.Weight = 0.7377047654858729D;
			// 
			// xrTableCell345
			// 
			this.xrTableCell345.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell345.CanGrow = false;
			this.xrTableCell345.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable22});
			this.xrTableCell345.Dpi = 254F;
			this.xrTableCell345.Name = "xrTableCell345";
			this.xrTableCell345.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
			this.xrTableCell345.StylePriority.UseBorders = false;
			this.xrTableCell345.StylePriority.UsePadding = false;
			this.xrTableCell345.Text = " ";
			this.xrTableCell345.Weight = 0.9083969465648855D;
			// 
			// xrTable22
			// 
			this.xrTable22.Dpi = 254F;
			this.xrTable22.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrTable22.Name = "xrTable22";
			this.xrTable22.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow139,
            this.xrTableRow140,
            this.xrTableRow141,
            this.xrTableRow142,
            this.xrTableRow143});
			this.xrTable22.SizeF = new System.Drawing.SizeF(594.9996F, 297F);
			// 
			// xrTableRow139
			// 
			this.xrTableRow139.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell365});
			this.xrTableRow139.Dpi = 254F;
			this.xrTableRow139.Name = "xrTableRow139";
			this.xrTableRow139.Weight = 0.7401574803149608D;
			// 
			// xrTableCell365
			// 
			this.xrTableCell365.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableCell365.CanGrow = false;
			this.xrTableCell365.Dpi = 254F;
			this.xrTableCell365.Name = "xrTableCell365";
			this.xrTableCell365.StylePriority.UseBorders = false;
			this.xrTableCell365.Text = " ";
			this.xrTableCell365.Weight = 3D;
			// 
			// xrTableRow140
			// 
			this.xrTableRow140.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell366});
			this.xrTableRow140.Dpi = 254F;
			this.xrTableRow140.Name = "xrTableRow140";
			this.xrTableRow140.Weight = 0.7086614173228347D;
			// 
			// xrTableCell366
			// 
			this.xrTableCell366.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableCell366.CanGrow = false;
			this.xrTableCell366.Dpi = 254F;
			this.xrTableCell366.Name = "xrTableCell366";
			this.xrTableCell366.StylePriority.UseBorders = false;
			this.xrTableCell366.Text = " ";
			this.xrTableCell366.Weight = 3D;
			// 
			// xrTableRow141
			// 
			this.xrTableRow141.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell367});
			this.xrTableRow141.Dpi = 254F;
			this.xrTableRow141.Name = "xrTableRow141";
			this.xrTableRow141.Weight = 0.7086614173228347D;
			// 
			// xrTableCell367
			// 
			this.xrTableCell367.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableCell367.CanGrow = false;
			this.xrTableCell367.Dpi = 254F;
			this.xrTableCell367.Name = "xrTableCell367";
			this.xrTableCell367.StylePriority.UseBorders = false;
			this.xrTableCell367.Text = " ";
			this.xrTableCell367.Weight = 3D;
			// 
			// xrTableRow142
			// 
			this.xrTableRow142.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell368});
			this.xrTableRow142.Dpi = 254F;
			this.xrTableRow142.Name = "xrTableRow142";
			this.xrTableRow142.Weight = 1.2598425196850394D;
			// 
			// xrTableCell368
			// 
			this.xrTableCell368.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableCell368.CanGrow = false;
			this.xrTableCell368.Dpi = 254F;
			this.xrTableCell368.Name = "xrTableCell368";
			this.xrTableCell368.StylePriority.UseBorders = false;
			this.xrTableCell368.Text = " ";
			this.xrTableCell368.Weight = 3D;
			// 
			// xrTableRow143
			// 
			this.xrTableRow143.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableRow143.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell370,
            this.xrTableCell369});
			this.xrTableRow143.Dpi = 254F;
			this.xrTableRow143.Name = "xrTableRow143";
			this.xrTableRow143.StylePriority.UseBorders = false;
			this.xrTableRow143.Weight = 1.25984251968504D;
			// 
			// xrTableCell370
			// 
			this.xrTableCell370.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.xrTableCell370.CanGrow = false;
			this.xrTableCell370.Dpi = 254F;
			this.xrTableCell370.Name = "xrTableCell370";
			this.xrTableCell370.StylePriority.UseBorders = false;
			this.xrTableCell370.Weight = 1.512605972996389D;
			// 
			// xrTableCell369
			// 
			this.xrTableCell369.CanGrow = false;
			this.xrTableCell369.Dpi = 254F;
			this.xrTableCell369.Name = "xrTableCell369";
			this.xrTableCell369.Text = " ";
			this.xrTableCell369.Weight = 1.487394027003611D;
			// 
			// xrTableRow144
			// 
			this.xrTableRow144.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell384,
            this.xrTableCell376,
            this.xrTableCell377,
            this.xrTableCell382,
            this.xrTableCell386,
            this.xrTableCell378});
			this.xrTableRow144.Dpi = 254F;
			this.xrTableRow144.Name = "xrTableRow144";
			this.xrTableRow144.Weight = 0.3149606299212597D;
			// 
			// xrTableCell384
			// 
			this.xrTableCell384.CanGrow = false;
			this.xrTableCell384.Dpi = 254F;
			this.xrTableCell384.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.xrTableCell384.Name = "xrTableCell384";
			this.xrTableCell384.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
			this.xrTableCell384.StylePriority.UseFont = false;
			this.xrTableCell384.StylePriority.UsePadding = false;
			this.xrTableCell384.StylePriority.UseTextAlignment = false;
			this.xrTableCell384.Text = "52";
			this.xrTableCell384.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.xrTableCell384.Weight = 0.06106870229007642D;
			// 
			// xrTableCell376
			// 
			this.xrTableCell376.CanGrow = false;
			this.xrTableCell376.Dpi = 254F;
			this.xrTableCell376.Name = "xrTableCell376";
		}
    }
}
