namespace ZallaDor.Reports.DovozReport
{
	partial class DovozReport
	{
		void InitializeComponentPart3()
		{
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell53)).Name = "xrTableCell53";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell53)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 12, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell53)).StylePriority.UsePadding = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell53)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell53)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			this.xrTableCell53.Weight = 0.33333338984737081D;
			// 
			// xrTableCell54
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell54)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell54)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par20B")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell54)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell54)).Name = "xrTableCell54";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell54)).Padding = new DevExpress.XtraPrinting.PaddingInfo(24, 0, 0, 12, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell54)).StylePriority.UsePadding = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell54)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell54)).Text = " ";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell54)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
			this.xrTableCell54.Weight = 2.4333335322627447D;
			// 
			// xrTableCell55
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell55)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell55)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par20C")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell55)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell55)).Name = "xrTableCell55";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell55)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 12, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell55)).StylePriority.UsePadding = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell55)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell55)).Text = " ";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell55)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			this.xrTableCell55.Weight = 0.23333307788988433D;
			// 
			// xrTableRow29
			// 
			this.xrTableRow29.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell56,
			this.xrTableCell57,
			this.xrTableCell58,
			this.xrTableCell59,
			this.xrTableCell60,
			this.xrTableCell61});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow29)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow29)).Name = "xrTableRow29";
			this.xrTableRow29.Weight = 1.3385826771653544D;
			// 
			// xrTableCell56
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell56)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell56)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par22A")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell56)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell56)).Name = "xrTableCell56";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell56)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 12, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell56)).StylePriority.UsePadding = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell56)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell56)).Text = " ";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell56)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			this.xrTableCell56.Weight = 0.33333338984737081D;
			// 
			// xrTableCell57
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell57)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell57)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par22B")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell57)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell57)).Name = "xrTableCell57";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell57)).Padding = new DevExpress.XtraPrinting.PaddingInfo(24, 0, 0, 13, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell57)).StylePriority.UsePadding = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell57)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell57)).Text = " ";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell57)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
			this.xrTableCell57.Weight = 1.200000098334425D;
			// 
			// xrTableCell58
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell58)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell58)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par23", "{0:0.00000}")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell58)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell58)).Name = "xrTableCell58";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell58)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 13, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell58)).StylePriority.UsePadding = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell58)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell58)).Text = " ";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell58)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			this.xrTableCell58.Weight = 0.72666673290111843D;
			// 
			// xrTableCell59
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell59)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell59)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par24")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell59)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell59)).Name = "xrTableCell59";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell59)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 12, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell59)).StylePriority.UsePadding = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell59)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell59)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			this.xrTableCell59.Weight = 0.16666667373092137D;
			// 
			// xrTableCell60
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell60)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell60)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell60)).Name = "xrTableCell60";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell60)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 8, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell60)).StylePriority.UsePadding = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell60)).Text = " ";
			this.xrTableCell60.Weight = 0.16666667373092137D;
			// 
			// xrTableCell61
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell61)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell61)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell61)).Name = "xrTableCell61";
			this.xrTableCell61.Weight = 0.40666643145524306D;
			// 
			// xrTableRow32
			// 
			this.xrTableRow32.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell71,
			this.xrTableCell73});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow32)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow32)).Name = "xrTableRow32";
			this.xrTableRow32.Weight = 2.6771653543307092D;
			// 
			// xrTableCell71
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell71)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell71)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable9});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell71)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell71)).Name = "xrTableCell71";
			this.xrTableCell71.Weight = 1.5164834688041169D;
			// 
			// xrTable9
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable9)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable9)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable9)).Name = "xrTable9";
			this.xrTable9.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow33,
			this.xrTableRow34});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable9)).SizeF = new System.Drawing.SizeF(920.0001F, 170F);
			// 
			// xrTableRow33
			// 
			this.xrTableRow33.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell74,
			this.xrTableCell78,
			this.xrTableCell80,
			this.xrTableCell75,
			this.xrTableCell76});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow33)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow33)).Name = "xrTableRow33";
			this.xrTableRow33.Weight = 1.3385826771653544D;
			// 
			// xrTableCell74
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell74)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell74)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par25A")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell74)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell74)).Name = "xrTableCell74";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell74)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 12, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell74)).StylePriority.UsePadding = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell74)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell74)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			this.xrTableCell74.Weight = 0.26086952231106668D;
			// 
			// xrTableCell78
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell78)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell78)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell78)).Name = "xrTableCell78";
			this.xrTableCell78.Weight = 0.48913037817510485D;
			// 
			// xrTableCell80
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell80)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell80)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par26A")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell80)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell80)).Name = "xrTableCell80";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell80)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 12, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell80)).StylePriority.UsePadding = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell80)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell80)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			this.xrTableCell80.Weight = 0.26086954718952379D;
			// 
			// xrTableCell75
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell75)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell75)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell75)).Name = "xrTableCell75";
			this.xrTableCell75.Weight = 0.48913038646792384D;
			// 
			// xrTableCell76
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell76)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell76)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell76)).Name = "xrTableCell76";
			this.xrTableCell76.Weight = 1.5000001658563809D;
			// 
			// xrTableRow34
			// 
			this.xrTableRow34.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell77,
			this.xrTableCell79});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow34)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow34)).Name = "xrTableRow34";
			this.xrTableRow34.Weight = 1.3385826771653544D;
			// 
			// xrTableCell77
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell77)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell77)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par29")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell77)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell77)).Name = "xrTableCell77";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell77)).Padding = new DevExpress.XtraPrinting.PaddingInfo(50, 0, 0, 12, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell77)).StylePriority.UsePadding = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell77)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell77)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
			this.xrTableCell77.Weight = 1.4999997678010668D;
			// 
			// xrTableCell79
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell79)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell79)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par30")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell79)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell79)).Name = "xrTableCell79";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell79)).Padding = new DevExpress.XtraPrinting.PaddingInfo(50, 0, 0, 12, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell79)).StylePriority.UsePadding = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell79)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell79)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
			this.xrTableCell79.Weight = 1.5000002321989332D;
			// 
			// xrTableCell73
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell73)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell73)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell73)).Name = "xrTableCell73";
			this.xrTableCell73.Weight = 1.4835165311958831D;
			// 
			// xrTableRow35
			// 
			this.xrTableRow35.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell81,
			this.xrTableCell82});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow35)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow35)).Name = "xrTableRow35";
			this.xrTableRow35.Weight = 6.614173228346457D;
			// 
			// xrTableCell81
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell81)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell81)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable26,
			this.xrTable11});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell81)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell81)).Name = "xrTableCell81";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell81)).Text = " ";
			this.xrTableCell81.Weight = 1.895604347924996D;
			// 
			// xrTable26
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable26)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable26)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 40F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable26)).Name = "xrTable26";
			this.xrTable26.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow160});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable26)).SizeF = new System.Drawing.SizeF(1025F, 230F);
			// 
			// xrTableRow160
			// 
			this.xrTableRow160.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell415});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow160)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow160)).Name = "xrTableRow160";
			this.xrTableRow160.Weight = 1.2777763696379933D;
			// 
			// xrTableCell415
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell415)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell415)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Par31A")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell415)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell415)).Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell415)).ForeColor = System.Drawing.SystemColors.ControlText;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell415)).Name = "xrTableCell415";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell415)).Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell415)).StylePriority.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell415)).StylePriority.UseForeColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell415)).StylePriority.UsePadding = false;
			this.xrTableCell415.Weight = 3D;
			// 
			// xrTable11
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable11)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable11)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable11)).Name = "xrTable11";
			this.xrTable11.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow41,
			this.xrTableRow44});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable11)).SizeF = new System.Drawing.SizeF(1150F, 420F);
			// 
			// xrTableRow41
			// 
			this.xrTableRow41.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell105,
			this.xrTableCell106,
			this.xrTableCell107});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow41)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow41)).Name = "xrTableRow41";
			this.xrTableRow41.Weight = 1.3385826771653542D;
			// 
			// xrTableCell105
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell105)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell105)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell105)).Name = "xrTableCell105";
			this.xrTableCell105.Weight = 2.660869459069294D;
			// 
			// xrTableCell106
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell106)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell106)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.item1.Par32")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell106)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell106)).Name = "xrTableCell106";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell106)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 12, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell106)).StylePriority.UsePadding = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell106)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell106)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			this.xrTableCell106.Weight = 0.19565216727878731D;
			// 
			// xrTableCell107
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell107)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell107)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell107)).Name = "xrTableCell107";
			this.xrTableCell107.Weight = 0.14347837365191907D;
			// 
			// xrTableRow44
			// 
			this.xrTableRow44.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell116});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow44)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow44)).Name = "xrTableRow44";
			this.xrTableRow44.Weight = 5.275590551181102D;
			// 
			// xrTableCell116
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell116)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell116)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable15});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell116)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell116)).Name = "xrTableCell116";
			this.xrTableCell116.Weight = 3.0000000000000004D;
			// 
			// xrTable15
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable15)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable15)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable15)).Name = "xrTable15";
			this.xrTable15.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow87,
			this.xrTableRow88,
			this.xrTableRow89,
			this.xrTableRow90,
			this.xrTableRow91,
			this.xrTableRow92,
			this.xrTableRow94});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable15)).SizeF = new System.Drawing.SizeF(1145F, 327F);
			// 
			// xrTableRow87
			// 
			this.xrTableRow87.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell235});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow87)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow87)).Name = "xrTableRow87";
			this.xrTableRow87.Weight = 0.7086614173228347D;
			// 
			// xrTableCell235
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell235)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell235)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell235)).Name = "xrTableCell235";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell235)).Text = " ";
			this.xrTableCell235.Weight = 3D;
			// 
			// xrTableRow88
			// 
			this.xrTableRow88.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell236});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow88)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow88)).Name = "xrTableRow88";
			this.xrTableRow88.Weight = 0.7086614173228347D;
			// 
			// xrTableCell236
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell236)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell236)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell236)).Name = "xrTableCell236";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell236)).Text = " ";
			this.xrTableCell236.Weight = 3D;
			// 
			// xrTableRow89
			// 
			this.xrTableRow89.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell237});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow89)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow89)).Name = "xrTableRow89";
			this.xrTableRow89.Weight = 0.7086614173228347D;
			// 
			// xrTableCell237
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell237)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell237)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell237)).Name = "xrTableCell237";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell237)).Text = " ";
			this.xrTableCell237.Weight = 3D;
			// 
			// xrTableRow90
			// 
			this.xrTableRow90.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell412,
			this.xrTableCell238});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow90)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow90)).Name = "xrTableRow90";
			this.xrTableRow90.Weight = 0.7086614173228347D;
			// 
			// xrTableCell412
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell412)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell412)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell412)).Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell412)).ForeColor = System.Drawing.SystemColors.ControlText;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell412)).Name = "xrTableCell412";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell412)).StylePriority.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell412)).StylePriority.UseForeColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell412)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell412)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
			this.xrTableCell412.Weight = 1.5982531151917305D;
			// 
			// xrTableCell238
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell238)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell238)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Par31D")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell238)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell238)).Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell238)).ForeColor = System.Drawing.SystemColors.ControlText;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell238)).Name = "xrTableCell238";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell238)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell238)).StylePriority.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell238)).StylePriority.UseForeColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell238)).StylePriority.UsePadding = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell238)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell238)).Text = " ";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell238)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
			this.xrTableCell238.Weight = 1.4017468848082697D;
			// 
			// xrTableRow91
			// 
			this.xrTableRow91.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell413,
			this.xrTableCell239});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow91)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow91)).Name = "xrTableRow91";
			this.xrTableRow91.Weight = 0.7086614173228347D;
			// 
			// xrTableCell413
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell413)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell413)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Par31B")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell413)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell413)).Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell413)).ForeColor = System.Drawing.SystemColors.ControlText;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell413)).Name = "xrTableCell413";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell413)).Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell413)).StylePriority.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell413)).StylePriority.UseForeColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell413)).StylePriority.UsePadding = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell413)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell413)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
			this.xrTableCell413.Weight = 2.5152838427947595D;
			// 
			// xrTableCell239
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell239)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell239)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Par31E")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell239)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell239)).Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell239)).ForeColor = System.Drawing.SystemColors.ControlText;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell239)).Name = "xrTableCell239";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell239)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell239)).StylePriority.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell239)).StylePriority.UseForeColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell239)).StylePriority.UsePadding = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell239)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell239)).Text = " ";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell239)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
			this.xrTableCell239.Weight = 0.4847161572052403D;
			// 
			// xrTableRow92
			// 
			this.xrTableRow92.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell240});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow92)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow92)).Name = "xrTableRow92";
			this.xrTableRow92.Weight = 0.8661417322834648D;
			// 
			// xrTableCell240
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell240)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell240)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Par31C")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell240)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell240)).Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell240)).ForeColor = System.Drawing.SystemColors.ControlText;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell240)).Name = "xrTableCell240";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell240)).Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell240)).StylePriority.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell240)).StylePriority.UseForeColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell240)).StylePriority.UsePadding = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell240)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell240)).Text = " ";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell240)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
			this.xrTableCell240.Weight = 3D;
			// 
			// xrTableRow94
			// 
			this.xrTableRow94.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell242});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow94)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow94)).Name = "xrTableRow94";
			this.xrTableRow94.Weight = 0.7401574803149608D;
			// 
			// xrTableCell242
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell242)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell242)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Par44A")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell242)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell242)).Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell242)).ForeColor = System.Drawing.SystemColors.ControlText;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell242)).Name = "xrTableCell242";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell242)).Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell242)).StylePriority.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell242)).StylePriority.UseForeColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell242)).StylePriority.UsePadding = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell242)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell242)).Text = " ";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell242)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
			this.xrTableCell242.Weight = 3D;
			// 
			// xrTableCell82
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell82)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell82)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable10});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell82)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell82)).Name = "xrTableCell82";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell82)).Text = " ";
			this.xrTableCell82.Weight = 1.104395652075004D;
			// 
			// xrTable10
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable10)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable10)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable10)).Name = "xrTable10";
			this.xrTable10.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow37,
			this.xrTableRow38,
			this.xrTableRow39,
			this.xrTableRow42,
			this.xrTableRow43});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable10)).SizeF = new System.Drawing.SizeF(670F, 420F);
			// 
			// xrTableRow37
			// 
			this.xrTableRow37.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell85,
			this.xrTableCell94,
			this.xrTableCell86,
			this.xrTableCell95,
			this.xrTableCell87});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow37)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow37)).Name = "xrTableRow37";
			this.xrTableRow37.Weight = 1.3228346456692912D;
			// 
			// xrTableCell85
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell85)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell85)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.item1.Par33A")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell85)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell85)).Name = "xrTableCell85";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell85)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 12, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell85)).StylePriority.UsePadding = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell85)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell85)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			this.xrTableCell85.Weight = 0.98507464963998373D;
			// 
			// xrTableCell94
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell94)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell94)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.item1.Par33B")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell94)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell94)).Name = "xrTableCell94";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell94)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 12, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell94)).StylePriority.UsePadding = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell94)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell94)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			this.xrTableCell94.Weight = 0.36716419049163373D;
			// 
			// xrTableCell86
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell86)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell86)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Par33C")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell86)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell86)).Name = "xrTableCell86";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell86)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 13, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell86)).StylePriority.UsePadding = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell86)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell86)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			this.xrTableCell86.Weight = 0.5820895636259621D;
			// 
			// xrTableCell95
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell95)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell95)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Par33D")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell95)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell95)).Name = "xrTableCell95";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell95)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 13, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell95)).StylePriority.UsePadding = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell95)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell95)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			this.xrTableCell95.Weight = 0.582089563625962D;
			// 
			// xrTableCell87
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell87)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell87)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Par33E")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell87)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell87)).Name = "xrTableCell87";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell87)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 13, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell87)).StylePriority.UsePadding = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell87)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell87)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			this.xrTableCell87.Weight = 0.48358203261645866D;
			// 
			// xrTableRow38
			// 
			this.xrTableRow38.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell92,
			this.xrTableCell88,
			this.xrTableCell93,
			this.xrTableCell91,
			this.xrTableCell89,
			this.xrTableCell90});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow38)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow38)).Name = "xrTableRow38";
			this.xrTableRow38.Weight = 1.3228346456692912D;
			// 
			// xrTableCell92
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell92)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell92)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell92)).Name = "xrTableCell92";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell92)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 8, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell92)).StylePriority.UsePadding = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell92)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell92)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			this.xrTableCell92.Weight = 0.089552237127419612D;
			// 
			// xrTableCell88
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell88)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell88)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.item1.Par34A")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell88)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell88)).Name = "xrTableCell88";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell88)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 12, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell88)).StylePriority.UsePadding = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell88)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell88)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			this.xrTableCell88.Weight = 0.44776117703346957D;
			// 
			// xrTableCell93
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell93)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell93)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell93)).Name = "xrTableCell93";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell93)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 8, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell93)).StylePriority.UsePadding = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell93)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell93)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			this.xrTableCell93.Weight = 0.089552237190681024D;
			// 
			// xrTableCell91
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell91)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell91)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell91)).Name = "xrTableCell91";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell91)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 8, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell91)).StylePriority.UsePadding = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell91)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell91)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			this.xrTableCell91.Weight = 0.3582089527482312D;
			// 
			// xrTableCell89
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell89)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell89)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.item1.Par35")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell89)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell89)).Name = "xrTableCell89";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell89)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 12, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell89)).StylePriority.UsePadding = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell89)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell89)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			this.xrTableCell89.Weight = 1.3432835820811104D;
			// 
			// xrTableCell90
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell90)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell90)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.item1.Par36")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell90)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell90)).Name = "xrTableCell90";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell90)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 12, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell90)).StylePriority.UsePadding = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell90)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell90)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			this.xrTableCell90.Weight = 0.6716418138190882D;
			// 
			// xrTableRow39
			// 
			this.xrTableRow39.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell96,
			this.xrTableCell97,
			this.xrTableCell98,
			this.xrTableCell99,
			this.xrTableCell100,
			this.xrTableCell101});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow39)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow39)).Name = "xrTableRow39";
			this.xrTableRow39.Weight = 1.3228346456692912D;
			// 
			// xrTableCell96
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell96)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell96)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell96)).Name = "xrTableCell96";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell96)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 8, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell96)).StylePriority.UsePadding = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell96)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell96)).Text = " ";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell96)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			this.xrTableCell96.Weight = 0.089552237127419612D;
			// 
			// xrTableCell97
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell97)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell97)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.item1.Par37A")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell97)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell97)).Name = "xrTableCell97";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell97)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 12, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell97)).StylePriority.UsePadding = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell97)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell97)).Text = " ";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell97)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			this.xrTableCell97.Weight = 0.44776117703346957D;
			// 
			// xrTableCell98
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell98)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell98)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell98)).Name = "xrTableCell98";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell98)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 8, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell98)).StylePriority.UsePadding = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell98)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell98)).Text = " ";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell98)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			this.xrTableCell98.Weight = 0.089552237190681024D;
			// 
			// xrTableCell99
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell99)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell99)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Item1.Par37B")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell99)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell99)).Name = "xrTableCell99";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell99)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 8, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell99)).StylePriority.UsePadding = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell99)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell99)).Text = " ";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell99)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			this.xrTableCell99.Weight = 0.3582089527482312D;
			// 
			// xrTableCell100
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell100)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell100)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.item1.Par38")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell100)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell100)).Name = "xrTableCell100";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell100)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 12, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell100)).StylePriority.UsePadding = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell100)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell100)).Text = " ";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell100)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			this.xrTableCell100.Weight = 1.3432835820811104D;
			// 
			// xrTableCell101
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell101)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell101)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.item1.Par39")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell101)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell101)).Name = "xrTableCell101";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell101)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 12, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell101)).StylePriority.UsePadding = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell101)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell101)).Text = " ";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell101)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			this.xrTableCell101.Weight = 0.6716418138190882D;
			// 
			// xrTableRow42
			// 
			this.xrTableRow42.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell112,
			this.xrTableCell113});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow42)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow42)).Name = "xrTableRow42";
			this.xrTableRow42.Weight = 1.3228346456692912D;
			// 
			// xrTableCell112
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell112)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell112)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.item1.Par40A")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell112)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell112)).Font = new System.Drawing.Font("Arial", 6.5F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell112)).Name = "xrTableCell112";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell112)).Padding = new DevExpress.XtraPrinting.PaddingInfo(11, 0, 0, 13, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell112)).StylePriority.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell112)).StylePriority.UsePadding = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell112)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell112)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
			this.xrTableCell112.Weight = 2.238805947374942D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell112)).WordWrap = false;
			// 
			// xrTableCell113
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell113)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell113)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.item1.Par40B")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell113)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell113)).Font = new System.Drawing.Font("Arial", 6.5F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell113)).Name = "xrTableCell113";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell113)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 12, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell113)).StylePriority.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell113)).StylePriority.UsePadding = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell113)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell113)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			this.xrTableCell113.Weight = 0.7611940526250583D;
			// 
			// xrTableRow43
			// 
			this.xrTableRow43.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell110,
			this.xrTableCell108,
			this.xrTableCell109});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow43)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow43)).Name = "xrTableRow43";
			this.xrTableRow43.Weight = 1.3228346456692912D;
			// 
			// xrTableCell110
			// 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell110)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell110)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.item1.Par41")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell110)).Dpi = 254F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell110)).Name = "xrTableCell110";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell110)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 12, 254F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell110)).StylePriority.UsePadding = false;
   }
}
}
