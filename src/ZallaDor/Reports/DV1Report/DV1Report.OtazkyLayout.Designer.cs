namespace ZallaDor.Reports.DV1Report {
    public partial class DV1Report : DevExpress.XtraReports.UI.XtraReport {

        private void InitializeComponentPart6() {
            this.xrTableCell245.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell245.Name = "xrTableCell245";
            this.xrTableCell245.StylePriority.UseFont = false;
            this.xrTableCell245.StylePriority.UseTextAlignment = false;
            this.xrTableCell245.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell245.Weight = 0.25489645870328265D;
            this.xrTableCell246.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell246.CanGrow = false;
            this.xrTableCell246.Dpi = 254F;
            this.xrTableCell246.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell246.Name = "xrTableCell246";
            this.xrTableCell246.StylePriority.UseBorders = false;
            this.xrTableCell246.StylePriority.UseFont = false;
            this.xrTableCell246.StylePriority.UseTextAlignment = false;
            this.xrTableCell246.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell246.Weight = 0.1959637253447789D;
            this.xrTableRow78.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell247,
            this.xrTableCell248,
            this.xrTableCell249,
            this.xrTableCell250});
            this.xrTableRow78.Dpi = 254F;
            this.xrTableRow78.Name = "xrTableRow78";
            this.xrTableRow78.Weight = 2.204724409448819D;
            this.xrTableCell247.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell247.CanGrow = false;
            this.xrTableCell247.Dpi = 254F;
            this.xrTableCell247.Name = "xrTableCell247";
            this.xrTableCell247.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 21, 25, 0, 254F);
            this.xrTableCell247.StylePriority.UseBorders = false;
            this.xrTableCell247.StylePriority.UsePadding = false;
            this.xrTableCell247.StylePriority.UseTextAlignment = false;
            this.xrTableCell247.Text = "c)";
            this.xrTableCell247.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell247.Weight = 0.1371747471206186D;
            this.xrTableCell248.CanGrow = false;
            this.xrTableCell248.Dpi = 254F;
            this.xrTableCell248.Multiline = true;
            this.xrTableCell248.Name = "xrTableCell248";
            this.xrTableCell248.Padding = new DevExpress.XtraPrinting.PaddingInfo(21, 0, 25, 0, 254F);
            this.xrTableCell248.StylePriority.UsePadding = false;
            this.xrTableCell248.Text = "Je převodní hodnota u dováženého zboží VELMI BLÍZKÁ hodnotě podle článku 134 odst." +
                " 2\r\nprováděcího nařízení (EU) 2015/2447 (nepovinná odpověď)?";
            this.xrTableCell248.Weight = 2.4119650688313197D;
            this.xrTableCell249.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell249.CanGrow = false;
            this.xrTableCell249.Dpi = 254F;
            this.xrTableCell249.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell249.Name = "xrTableCell249";
            this.xrTableCell249.StylePriority.UseBorders = false;
            this.xrTableCell249.StylePriority.UseFont = false;
            this.xrTableCell249.StylePriority.UseTextAlignment = false;
            this.xrTableCell249.Text = "ANO";
            this.xrTableCell249.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell249.Weight = 0.25489645870328265D;
            this.xrTableCell250.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell250.CanGrow = false;
            this.xrTableCell250.Dpi = 254F;
            this.xrTableCell250.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell250.Name = "xrTableCell250";
            this.xrTableCell250.StylePriority.UseBorders = false;
            this.xrTableCell250.StylePriority.UseFont = false;
            this.xrTableCell250.StylePriority.UseTextAlignment = false;
            this.xrTableCell250.Text = "NE";
            this.xrTableCell250.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell250.Weight = 0.1959637253447789D;
            this.xrTableRow79.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell251,
            this.xrTableCell252,
            this.xrTableCell253,
            this.xrTableCell254});
            this.xrTableRow79.Dpi = 254F;
            this.xrTableRow79.Name = "xrTableRow79";
            this.xrTableRow79.Weight = 2.204724409448819D;
            this.xrTableCell251.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell251.CanGrow = false;
            this.xrTableCell251.Dpi = 254F;
            this.xrTableCell251.Name = "xrTableCell251";
            this.xrTableCell251.StylePriority.UseBorders = false;
            this.xrTableCell251.Text = " ";
            this.xrTableCell251.Weight = 0.1371747471206186D;
            this.xrTableCell252.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell252.CanGrow = false;
            this.xrTableCell252.Dpi = 254F;
            this.xrTableCell252.Name = "xrTableCell252";
            this.xrTableCell252.Padding = new DevExpress.XtraPrinting.PaddingInfo(21, 21, 25, 21, 254F);
            this.xrTableCell252.StylePriority.UseBorders = false;
            this.xrTableCell252.StylePriority.UsePadding = false;
            this.xrTableCell252.Text = "(Pokud \"ANO\", uveďte podrobnosti)";
            this.xrTableCell252.Weight = 2.4119650688313197D;
            this.xrTableCell253.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell253.CanGrow = false;
            this.xrTableCell253.Dpi = 254F;
            this.xrTableCell253.Name = "xrTableCell253";
            this.xrTableCell253.StylePriority.UseBorders = false;
            this.xrTableCell253.Text = " ";
            this.xrTableCell253.Weight = 0.25489645870328265D;
            this.xrTableCell254.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell254.CanGrow = false;
            this.xrTableCell254.Dpi = 254F;
            this.xrTableCell254.Name = "xrTableCell254";
            this.xrTableCell254.StylePriority.UseBorders = false;
            this.xrTableCell254.Text = " ";
            this.xrTableCell254.Weight = 0.1959637253447789D;
            this.xrTableRow133.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell263,
            this.xrTableCell264,
            this.xrTableCell265,
            this.xrTableCell266});
            this.xrTableRow133.Dpi = 254F;
            this.xrTableRow133.Name = "xrTableRow133";
            this.xrTableRow133.Weight = 2.204724409448819D;
            this.xrTableCell263.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell263.CanGrow = false;
            this.xrTableCell263.Dpi = 254F;
            this.xrTableCell263.Name = "xrTableCell263";
            this.xrTableCell263.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 20, 0, 0, 254F);
            this.xrTableCell263.StylePriority.UseBorders = false;
            this.xrTableCell263.StylePriority.UsePadding = false;
            this.xrTableCell263.StylePriority.UseTextAlignment = false;
            this.xrTableCell263.Text = "8a)";
            this.xrTableCell263.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell263.Weight = 0.1371747471206186D;
            this.xrTableCell264.CanGrow = false;
            this.xrTableCell264.Dpi = 254F;
            this.xrTableCell264.Name = "xrTableCell264";
            this.xrTableCell264.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 0, 0, 0, 254F);
            this.xrTableCell264.StylePriority.UsePadding = false;
            this.xrTableCell264.StylePriority.UseTextAlignment = false;
            this.xrTableCell264.Text = "Jsou tu OMEZENÍ, pokud jde o převod nebo použití zboží, jiná než omezení, která:";
            this.xrTableCell264.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell264.Weight = 2.4119650688313197D;
            this.xrTableCell265.CanGrow = false;
            this.xrTableCell265.Dpi = 254F;
            this.xrTableCell265.Name = "xrTableCell265";
            this.xrTableCell265.Text = " ";
            this.xrTableCell265.Weight = 0.25489645870328265D;
            this.xrTableCell266.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell266.CanGrow = false;
            this.xrTableCell266.Dpi = 254F;
            this.xrTableCell266.Name = "xrTableCell266";
            this.xrTableCell266.StylePriority.UseBorders = false;
            this.xrTableCell266.Text = " ";
            this.xrTableCell266.Weight = 0.1959637253447789D;
            this.xrTableRow134.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell267,
            this.xrTableCell268,
            this.xrTableCell269,
            this.xrTableCell270});
            this.xrTableRow134.Dpi = 254F;
            this.xrTableRow134.Name = "xrTableRow134";
            this.xrTableRow134.Weight = 2.204724409448819D;
            this.xrTableCell267.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell267.CanGrow = false;
            this.xrTableCell267.Dpi = 254F;
            this.xrTableCell267.Name = "xrTableCell267";
            this.xrTableCell267.StylePriority.UseBorders = false;
            this.xrTableCell267.Text = " ";
            this.xrTableCell267.Weight = 0.1371747471206186D;
            this.xrTableCell268.CanGrow = false;
            this.xrTableCell268.Dpi = 254F;
            this.xrTableCell268.Multiline = true;
            this.xrTableCell268.Name = "xrTableCell268";
            this.xrTableCell268.Padding = new DevExpress.XtraPrinting.PaddingInfo(30, 0, 0, 0, 254F);
            this.xrTableCell268.StylePriority.UsePadding = false;
            this.xrTableCell268.StylePriority.UseTextAlignment = false;
            this.xrTableCell268.Text = "- jsou uložena nebo požadována právním předpisem nebo orgány veřejné moci v Unii, " +
                "nebo";
            this.xrTableCell268.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell268.Weight = 2.4119650688313197D;
            this.xrTableCell269.CanGrow = false;
            this.xrTableCell269.Dpi = 254F;
            this.xrTableCell269.Name = "xrTableCell269";
            this.xrTableCell269.Text = " ";
            this.xrTableCell269.Weight = 0.25489645870328265D;
            this.xrTableCell270.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell270.CanGrow = false;
            this.xrTableCell270.Dpi = 254F;
            this.xrTableCell270.Name = "xrTableCell270";
            this.xrTableCell270.StylePriority.UseBorders = false;
            this.xrTableCell270.Text = " ";
            this.xrTableCell270.Weight = 0.1959637253447789D;
            this.xrTableRow80.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell255,
            this.xrTableCell256,
            this.xrTableCell257,
            this.xrTableCell258});
            this.xrTableRow80.Dpi = 254F;
            this.xrTableRow80.Name = "xrTableRow80";
            this.xrTableRow80.Weight = 2.204724409448819D;
            this.xrTableCell255.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell255.CanGrow = false;
            this.xrTableCell255.Dpi = 254F;
            this.xrTableCell255.Name = "xrTableCell255";
            this.xrTableCell255.StylePriority.UseBorders = false;
            this.xrTableCell255.Text = " ";
            this.xrTableCell255.Weight = 0.1371747471206186D;
            this.xrTableCell256.CanGrow = false;
            this.xrTableCell256.Dpi = 254F;
            this.xrTableCell256.Name = "xrTableCell256";
            this.xrTableCell256.Padding = new DevExpress.XtraPrinting.PaddingInfo(30, 0, 0, 0, 254F);
            this.xrTableCell256.StylePriority.UsePadding = false;
            this.xrTableCell256.StylePriority.UseTextAlignment = false;
            this.xrTableCell256.Text = "- omezují zeměpisnou oblast, v níž může být zboží dále prodáváno, nebo";
            this.xrTableCell256.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell256.Weight = 2.4119650688313197D;
            this.xrTableCell257.CanGrow = false;
            this.xrTableCell257.Dpi = 254F;
            this.xrTableCell257.Name = "xrTableCell257";
            this.xrTableCell257.Text = " ";
            this.xrTableCell257.Weight = 0.25489645870328265D;
            this.xrTableCell258.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell258.CanGrow = false;
            this.xrTableCell258.Dpi = 254F;
            this.xrTableCell258.Name = "xrTableCell258";
            this.xrTableCell258.StylePriority.UseBorders = false;
            this.xrTableCell258.Text = " ";
            this.xrTableCell258.Weight = 0.1959637253447789D;
            this.xrTableRow82.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell259,
            this.xrTableCell260,
            this.xrTableCell261,
            this.xrTableCell262});
            this.xrTableRow82.Dpi = 254F;
            this.xrTableRow82.Name = "xrTableRow82";
            this.xrTableRow82.Weight = 2.204724409448819D;
            this.xrTableCell259.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell259.CanGrow = false;
            this.xrTableCell259.Dpi = 254F;
            this.xrTableCell259.Name = "xrTableCell259";
            this.xrTableCell259.StylePriority.UseBorders = false;
            this.xrTableCell259.Text = " ";
            this.xrTableCell259.Weight = 0.1371747471206186D;
            this.xrTableCell260.CanGrow = false;
            this.xrTableCell260.Dpi = 254F;
            this.xrTableCell260.Name = "xrTableCell260";
            this.xrTableCell260.Padding = new DevExpress.XtraPrinting.PaddingInfo(30, 0, 0, 0, 254F);
            this.xrTableCell260.StylePriority.UsePadding = false;
            this.xrTableCell260.StylePriority.UseTextAlignment = false;
            this.xrTableCell260.Text = "- neovlivňují podstatně hodnotu zboží?";
            this.xrTableCell260.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell260.Weight = 2.4119650688313197D;
            this.xrTableCell261.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell261.CanGrow = false;
            this.xrTableCell261.Dpi = 254F;
            this.xrTableCell261.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell261.Name = "xrTableCell261";
            this.xrTableCell261.StylePriority.UseBorders = false;
            this.xrTableCell261.StylePriority.UseFont = false;
            this.xrTableCell261.StylePriority.UseTextAlignment = false;
            this.xrTableCell261.Text = "ANO";
            this.xrTableCell261.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell261.Weight = 0.25489645870328265D;
            this.xrTableCell262.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell262.CanGrow = false;
            this.xrTableCell262.Dpi = 254F;
            this.xrTableCell262.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell262.Name = "xrTableCell262";
            this.xrTableCell262.StylePriority.UseBorders = false;
            this.xrTableCell262.StylePriority.UseFont = false;
            this.xrTableCell262.StylePriority.UseTextAlignment = false;
            this.xrTableCell262.Text = "NE";
            this.xrTableCell262.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell262.Weight = 0.1959637253447789D;
            this.xrTableRow135.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell271});
            this.xrTableRow135.Dpi = 254F;
            this.xrTableRow135.Name = "xrTableRow135";
            this.xrTableRow135.Weight = 1.2047244094488185D;
            this.xrTableCell271.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell271.CanGrow = false;
            this.xrTableCell271.Dpi = 254F;
            this.xrTableCell271.Name = "xrTableCell271";
            this.xrTableCell271.StylePriority.UseBorders = false;
            this.xrTableCell271.Text = " ";
            this.xrTableCell271.Weight = 3D;
            this.xrTableRow136.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell275,
            this.xrTableCell276,
            this.xrTableCell277,
            this.xrTableCell278});
            this.xrTableRow136.Dpi = 254F;
            this.xrTableRow136.Name = "xrTableRow136";
            this.xrTableRow136.Weight = 2.204724409448819D;
            this.xrTableCell275.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell275.CanGrow = false;
            this.xrTableCell275.Dpi = 254F;
            this.xrTableCell275.Name = "xrTableCell275";
            this.xrTableCell275.Padding = new DevExpress.XtraPrinting.PaddingInfo(21, 21, 25, 21, 254F);
            this.xrTableCell275.StylePriority.UseBorders = false;
            this.xrTableCell275.StylePriority.UsePadding = false;
            this.xrTableCell275.StylePriority.UseTextAlignment = false;
            this.xrTableCell275.Text = "b)";
            this.xrTableCell275.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell275.Weight = 0.1371747471206186D;
            this.xrTableCell276.CanGrow = false;
            this.xrTableCell276.Dpi = 254F;
            this.xrTableCell276.Name = "xrTableCell276";
            this.xrTableCell276.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 0, 0, 0, 254F);
            this.xrTableCell276.StylePriority.UsePadding = false;
            this.xrTableCell276.StylePriority.UseTextAlignment = false;
            this.xrTableCell276.Text = "Jsou prodej nebo cena podrobeny PODMÍNKÁM nebo PLNĚNÍM, jejichž hodnota se nedá " +
                "určit ve vztahu ke zboží, které je hodnoceno?\t";
            this.xrTableCell276.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell276.Weight = 2.4119650688313197D;
            this.xrTableCell277.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell277.CanGrow = false;
            this.xrTableCell277.Dpi = 254F;
            this.xrTableCell277.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell277.Name = "xrTableCell277";
            this.xrTableCell277.StylePriority.UseBorders = false;
            this.xrTableCell277.StylePriority.UseFont = false;
            this.xrTableCell277.StylePriority.UseTextAlignment = false;
            this.xrTableCell277.Text = "ANO";
            this.xrTableCell277.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell277.Weight = 0.25489645870328265D;
            this.xrTableCell278.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell278.CanGrow = false;
            this.xrTableCell278.Dpi = 254F;
            this.xrTableCell278.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell278.Name = "xrTableCell278";
            this.xrTableCell278.StylePriority.UseBorders = false;
            this.xrTableCell278.StylePriority.UseFont = false;
            this.xrTableCell278.StylePriority.UseTextAlignment = false;
            this.xrTableCell278.Text = "NE";
            this.xrTableCell278.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell278.Weight = 0.1959637253447789D;
            this.xrTableRow137.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell280});
            this.xrTableRow137.Dpi = 254F;
            this.xrTableRow137.Name = "xrTableRow137";
            this.xrTableRow137.Weight = 2.204724409448819D;
            this.xrTableCell280.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell280.CanGrow = false;
            this.xrTableCell280.Dpi = 254F;
            this.xrTableCell280.Name = "xrTableCell280";
            this.xrTableCell280.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 20, 20, 20, 254F);
            this.xrTableCell280.StylePriority.UseBorders = false;
            this.xrTableCell280.StylePriority.UsePadding = false;
            this.xrTableCell280.StylePriority.UseTextAlignment = false;
            this.xrTableCell280.Text = "Uveďte podrobně podle okolností druh omezení, podmínek nebo plnění";
            this.xrTableCell280.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell280.Weight = 3D;
            this.xrTableRow138.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell284});
            this.xrTableRow138.Dpi = 254F;
            this.xrTableRow138.Name = "xrTableRow138";
            this.xrTableRow138.Weight = 2.204724409448819D;
            this.xrTableCell284.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell284.CanGrow = false;
            this.xrTableCell284.Dpi = 254F;
            this.xrTableCell284.Name = "xrTableCell284";
            this.xrTableCell284.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 20, 20, 20, 254F);
            this.xrTableCell284.StylePriority.UseBorders = false;
            this.xrTableCell284.StylePriority.UsePadding = false;
            this.xrTableCell284.StylePriority.UseTextAlignment = false;
            this.xrTableCell284.Text = "Pokud se dá hodnota podmínek nebo plnění určit, uveďte částku v kolonce 11 b)";
            this.xrTableCell284.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell284.Weight = 3D;
            this.xrTableRow139.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell287,
            this.xrTableCell288,
            this.xrTableCell289,
            this.xrTableCell290});
            this.xrTableRow139.Dpi = 254F;
            this.xrTableRow139.Name = "xrTableRow139";
            this.xrTableRow139.Weight = 2.204724409448819D;
            this.xrTableCell287.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell287.CanGrow = false;
            this.xrTableCell287.Dpi = 254F;
            this.xrTableCell287.Name = "xrTableCell287";
            this.xrTableCell287.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 21, 20, 0, 254F);
            this.xrTableCell287.StylePriority.UseBorders = false;
            this.xrTableCell287.StylePriority.UsePadding = false;
            this.xrTableCell287.StylePriority.UseTextAlignment = false;
            this.xrTableCell287.Text = "9a)";
            this.xrTableCell287.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell287.Weight = 0.1371747471206186D;
            this.xrTableCell288.CanGrow = false;
            this.xrTableCell288.Dpi = 254F;
            this.xrTableCell288.Multiline = true;
            this.xrTableCell288.Name = "xrTableCell288";
            this.xrTableCell288.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 20, 20, 20, 254F);
            this.xrTableCell288.StylePriority.UsePadding = false;
            this.xrTableCell288.Text = "Musí kupující přímo nebo nepřímo uhradit LICENČNÍ POPLATKY týkající se\r\ndováženéh" +
                "o zboží jako podmínku prodeje?";
            this.xrTableCell288.Weight = 2.4119650688313197D;
            this.xrTableCell289.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell289.CanGrow = false;
            this.xrTableCell289.Dpi = 254F;
            this.xrTableCell289.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell289.Name = "xrTableCell289";
            this.xrTableCell289.StylePriority.UseBorders = false;
            this.xrTableCell289.StylePriority.UseFont = false;
            this.xrTableCell289.StylePriority.UseTextAlignment = false;
            this.xrTableCell289.Text = "ANO";
            this.xrTableCell289.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell289.Weight = 0.25489645870328265D;
            this.xrTableCell290.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell290.CanGrow = false;
            this.xrTableCell290.Dpi = 254F;
            this.xrTableCell290.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell290.Name = "xrTableCell290";
            this.xrTableCell290.StylePriority.UseBorders = false;
            this.xrTableCell290.StylePriority.UseFont = false;
            this.xrTableCell290.StylePriority.UseTextAlignment = false;
            this.xrTableCell290.Text = "NE";
            this.xrTableCell290.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell290.Weight = 0.1959637253447789D;
            this.xrTableRow145.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell292});
            this.xrTableRow145.Dpi = 254F;
            this.xrTableRow145.Name = "xrTableRow145";
            this.xrTableRow145.Weight = 1.2047244094488185D;
            this.xrTableCell292.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell292.CanGrow = false;
            this.xrTableCell292.Dpi = 254F;
            this.xrTableCell292.Name = "xrTableCell292";
            this.xrTableCell292.StylePriority.UseBorders = false;
            this.xrTableCell292.Text = " ";
            this.xrTableCell292.Weight = 3D;
            this.xrTableRow140.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell272,
            this.xrTableCell273,
            this.xrTableCell274,
            this.xrTableCell279});
            this.xrTableRow140.Dpi = 254F;
            this.xrTableRow140.Name = "xrTableRow140";
            this.xrTableRow140.Weight = 2.204724409448819D;
            this.xrTableCell272.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell272.CanGrow = false;
            this.xrTableCell272.Dpi = 254F;
            this.xrTableCell272.Name = "xrTableCell272";
            this.xrTableCell272.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 21, 16, 0, 254F);
            this.xrTableCell272.StylePriority.UseBorders = false;
            this.xrTableCell272.StylePriority.UsePadding = false;
            this.xrTableCell272.StylePriority.UseTextAlignment = false;
            this.xrTableCell272.Text = "b)";
            this.xrTableCell272.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell272.Weight = 0.1371747471206186D;
            this.xrTableCell273.CanGrow = false;
            this.xrTableCell273.Dpi = 254F;
            this.xrTableCell273.Name = "xrTableCell273";
            this.xrTableCell273.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 0, 11, 0, 254F);
            this.xrTableCell273.StylePriority.UsePadding = false;
            this.xrTableCell273.StylePriority.UseTextAlignment = false;
            this.xrTableCell273.Text = "Jsou prodej nebo cena podmíněny ujednáním, podle něhož část výnosu z POZDĚJŠÍHO " +
                "PRODEJE, PŘEVODU nebo POUŽITÍ zboží připadne přímo nebo nepřímo prodávajícímu?";
            this.xrTableCell273.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell273.Weight = 2.4119650688313197D;
            this.xrTableCell274.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell274.CanGrow = false;
            this.xrTableCell274.Dpi = 254F;
            this.xrTableCell274.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell274.Name = "xrTableCell274";
            this.xrTableCell274.StylePriority.UseBorders = false;
            this.xrTableCell274.StylePriority.UseFont = false;
            this.xrTableCell274.StylePriority.UseTextAlignment = false;
            this.xrTableCell274.Text = "ANO";
            this.xrTableCell274.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell274.Weight = 0.25489645870328265D;
            this.xrTableCell279.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell279.CanGrow = false;
            this.xrTableCell279.Dpi = 254F;
            this.xrTableCell279.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableCell279.Name = "xrTableCell279";
            this.xrTableCell279.StylePriority.UseBorders = false;
            this.xrTableCell279.StylePriority.UseFont = false;
            this.xrTableCell279.StylePriority.UseTextAlignment = false;
            this.xrTableCell279.Text = "NE";
            this.xrTableCell279.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell279.Weight = 0.1959637253447789D;
            this.xrTableRow141.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell281,
            this.xrTableCell282,
            this.xrTableCell283,
            this.xrTableCell285});
            this.xrTableRow141.Dpi = 254F;
            this.xrTableRow141.Name = "xrTableRow141";
            this.xrTableRow141.Weight = 2.204724409448819D;
            this.xrTableCell281.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell281.CanGrow = false;
            this.xrTableCell281.Dpi = 254F;
            this.xrTableCell281.Name = "xrTableCell281";
            this.xrTableCell281.StylePriority.UseBorders = false;
            this.xrTableCell281.Text = " ";
            this.xrTableCell281.Weight = 0.1371747471206186D;
            this.xrTableCell282.CanGrow = false;
            this.xrTableCell282.Dpi = 254F;
            this.xrTableCell282.Name = "xrTableCell282";
            this.xrTableCell282.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 0, 0, 0, 254F);
            this.xrTableCell282.StylePriority.UsePadding = false;
            this.xrTableCell282.StylePriority.UseTextAlignment = false;
            this.xrTableCell282.Text = "Pokud odpovíte \"ANO\" na některou z těchto otázek, uveďte podrobně podmínky, a je" +
                "-li to možné, uveďte částky v kolonkách 15 a 16";
            this.xrTableCell282.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrTableCell282.Weight = 2.4119650688313197D;
            this.xrTableCell283.CanGrow = false;
            this.xrTableCell283.Dpi = 254F;
            this.xrTableCell283.Name = "xrTableCell283";
            this.xrTableCell283.Text = " ";
            this.xrTableCell283.Weight = 0.25489645870328265D;
            this.xrTableCell285.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell285.CanGrow = false;
            this.xrTableCell285.Dpi = 254F;
            this.xrTableCell285.Name = "xrTableCell285";
            this.xrTableCell285.StylePriority.UseBorders = false;
            this.xrTableCell285.Text = " ";
            this.xrTableCell285.Weight = 0.1959637253447789D;
            this.xrTableRow142.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell286});
            this.xrTableRow142.Dpi = 254F;
            this.xrTableRow142.Name = "xrTableRow142";
            this.xrTableRow142.Weight = 1.2047244094488188D;
            this.xrTableCell286.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell286.CanGrow = false;
            this.xrTableCell286.Dpi = 254F;
            this.xrTableCell286.Name = "xrTableCell286";
            this.xrTableCell286.StylePriority.UseBorders = false;
            this.xrTableCell286.Text = " ";
            this.xrTableCell286.Weight = 2.9999999999999996D;
            this.xrTableRow143.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell294,
            this.xrTableCell295});
            this.xrTableRow143.Dpi = 254F;
            this.xrTableRow143.Name = "xrTableRow143";
            this.xrTableRow143.Weight = 2.204724409448819D;
            this.xrTableCell294.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell294.CanGrow = false;
            this.xrTableCell294.Dpi = 254F;
            this.xrTableCell294.Name = "xrTableCell294";
            this.xrTableCell294.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 11, 20, 0, 254F);
            this.xrTableCell294.StylePriority.UseBorders = false;
            this.xrTableCell294.StylePriority.UsePadding = false;
            this.xrTableCell294.StylePriority.UseTextAlignment = false;
            this.xrTableCell294.Text = "10a)";
            this.xrTableCell294.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell294.Weight = 0.1371747471206186D;
            this.xrTableCell295.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell295.CanGrow = false;
            this.xrTableCell295.Dpi = 254F;
            this.xrTableCell295.Name = "xrTableCell295";
            this.xrTableCell295.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 0, 0, 0, 254F);
            this.xrTableCell295.StylePriority.UseBorders = false;
            this.xrTableCell295.StylePriority.UsePadding = false;
            this.xrTableCell295.StylePriority.UseTextAlignment = false;
            this.xrTableCell295.Text = "Počet přiložených listů pro výpočet";
            this.xrTableCell295.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell295.Weight = 2.8628252528793814D;
            this.xrTableRow144.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell298,
            this.xrTableCell299});
            this.xrTableRow144.Dpi = 254F;
            this.xrTableRow144.Name = "xrTableRow144";
            this.xrTableRow144.Weight = 3.149606299212599D;
            this.xrTableCell298.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell298.CanGrow = false;
            this.xrTableCell298.Dpi = 254F;
            this.xrTableCell298.Name = "xrTableCell298";
            this.xrTableCell298.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 11, 20, 0, 254F);
            this.xrTableCell298.StylePriority.UseBorders = false;
            this.xrTableCell298.StylePriority.UsePadding = false;
            this.xrTableCell298.StylePriority.UseTextAlignment = false;
            this.xrTableCell298.Text = "10b)";
            this.xrTableCell298.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell298.Weight = 0.1371747471206186D;
            this.xrTableCell299.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell299.CanGrow = false;
            this.xrTableCell299.Dpi = 254F;
            this.xrTableCell299.Name = "xrTableCell299";
            this.xrTableCell299.Padding = new DevExpress.XtraPrinting.PaddingInfo(21, 21, 20, 21, 254F);
            this.xrTableCell299.StylePriority.UseBorders = false;
            this.xrTableCell299.StylePriority.UsePadding = false;
            this.xrTableCell299.Text = "Místo, datum a podpis";
            this.xrTableCell299.Weight = 2.8628252528793814D;
            this.xrTableH6.Dpi = 254F;
            this.xrTableH6.LocationFloat = new DevExpress.Utils.PointFloat(111.1F, 1048.665F);
            this.xrTableH6.Name = "xrTableH6";
            this.xrTableH6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow73});
            this.xrTableH6.SizeF = new System.Drawing.SizeF(1729.07F, 110F);
            this.xrTableRow73.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell229});
            this.xrTableRow73.Dpi = 254F;
            this.xrTableRow73.Name = "xrTableRow73";
            this.xrTableRow73.Weight = 1D;
            this.xrTableCell229.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par6")});
            this.xrTableCell229.Dpi = 254F;
            this.xrTableCell229.Name = "xrTableCell229";
            this.xrTableCell229.Text = " ";
            this.xrTableCell229.Weight = 2.6186316377283645D;
            this.xrTableH5.Dpi = 254F;
            this.xrTableH5.LocationFloat = new DevExpress.Utils.PointFloat(111.1F, 891.0001F);
            this.xrTableH5.Name = "xrTableH5";
            this.xrTableH5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow71});
            this.xrTableH5.SizeF = new System.Drawing.SizeF(1326.9F, 110F);
            this.xrTableRow71.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell228});
            this.xrTableRow71.Dpi = 254F;
            this.xrTableRow71.Name = "xrTableRow71";
            this.xrTableRow71.Weight = 1D;
            this.xrTableCell228.CanGrow = false;
            this.xrTableCell228.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par5")});
            this.xrTableCell228.Dpi = 254F;
            this.xrTableCell228.Multiline = true;
            this.xrTableCell228.Name = "xrTableCell228";
            this.xrTableCell228.Text = " ";
            this.xrTableCell228.Weight = 2.6186316377283645D;
            this.xrTableH4.Dpi = 254F;
            this.xrTableH4.LocationFloat = new DevExpress.Utils.PointFloat(111.1F, 733.3334F);
            this.xrTableH4.Name = "xrTableH4";
            this.xrTableH4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow70});
            this.xrTableH4.SizeF = new System.Drawing.SizeF(1326.9F, 110F);
            this.xrTableRow70.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell227});
            this.xrTableRow70.Dpi = 254F;
            this.xrTableRow70.Name = "xrTableRow70";
            this.xrTableRow70.Weight = 1D;
            this.xrTableCell227.CanGrow = false;
            this.xrTableCell227.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par4")});
            this.xrTableCell227.Dpi = 254F;
            this.xrTableCell227.Multiline = true;
            this.xrTableCell227.Name = "xrTableCell227";
            this.xrTableCell227.Text = " ";
            this.xrTableCell227.Weight = 2.6186316377283645D;
            this.xrTableH3.Dpi = 254F;
            this.xrTableH3.LocationFloat = new DevExpress.Utils.PointFloat(111.1F, 575.6667F);
            this.xrTableH3.Name = "xrTableH3";
            this.xrTableH3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow72});
            this.xrTableH3.SizeF = new System.Drawing.SizeF(1326.9F, 110F);
            this.xrTableRow72.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell230});
            this.xrTableRow72.Dpi = 254F;
            this.xrTableRow72.Name = "xrTableRow72";
            this.xrTableRow72.Weight = 1D;
            this.xrTableCell230.CanGrow = false;
            this.xrTableCell230.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par3")});
            this.xrTableCell230.Dpi = 254F;
            this.xrTableCell230.Multiline = true;
            this.xrTableCell230.Name = "xrTableCell230";
            this.xrTableCell230.Text = " ";
            this.xrTableCell230.Weight = 2.6186316377283645D;
            this.xrTableH2b.Dpi = 254F;
            this.xrTableH2b.LocationFloat = new DevExpress.Utils.PointFloat(111.1F, 418.4999F);
            this.xrTableH2b.Name = "xrTableH2b";
            this.xrTableH2b.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow66,
            this.xrTableRow67,
            this.xrTableRow68});
            this.xrTableH2b.SizeF = new System.Drawing.SizeF(1326.9F, 109.5001F);
            this.xrTableRow66.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell220});
            this.xrTableRow66.Dpi = 254F;
            this.xrTableRow66.Font = new System.Drawing.Font("Times New Roman", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xrTableRow66.Name = "xrTableRow66";
            this.xrTableRow66.StylePriority.UseFont = false;
            this.xrTableRow66.Weight = 1D;
            this.xrTableCell220.CanGrow = false;
        }
    }
}
