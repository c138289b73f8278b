#pragma warning disable 1591

namespace ZallaDor.Reports.T2LReport {
    partial class T2LFullReport {
    	private void InitializeComponentPart9() {
			// 
			// xrTableCell376
			// 
			this.xrTableCell376.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
			this.xrTableCell376.StylePriority.UsePadding = false;
			this.xrTableCell376.Text = "Jistota";
			this.xrTableCell376.Weight = 0.16793893129771;
			// 
			// xrTableCell377
			// 
			this.xrTableCell377.CanGrow = false;
			this.xrTableCell377.Dpi = 254F;
			this.xrTableCell377.Name = "xrTableCell377";
			this.xrTableCell377.Weight = 1.7419847328244276;
			// 
			// xrTableCell382
			// 
			this.xrTableCell382.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right));
			this.xrTableCell382.BorderWidth = 2F;
			this.xrTableCell382.CanGrow = false;
			this.xrTableCell382.Dpi = 254F;
			this.xrTableCell382.Name = "xrTableCell382";
			this.xrTableCell382.Padding = new DevExpress.XtraPrinting.PaddingInfo(11, 0, 5, 0, 254F);
			this.xrTableCell382.StylePriority.UseBorders = false;
			this.xrTableCell382.StylePriority.UseBorderWidth = false;
			this.xrTableCell382.StylePriority.UsePadding = false;
			this.xrTableCell382.Text = "Kód";
			this.xrTableCell382.Weight = 0.12213777731393138;
			// 
			// xrTableCell386
			// 
			this.xrTableCell386.Dpi = 254F;
			this.xrTableCell386.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.xrTableCell386.Name = "xrTableCell386";
			this.xrTableCell386.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
			this.xrTableCell386.StylePriority.UseFont = false;
			this.xrTableCell386.StylePriority.UsePadding = false;
			this.xrTableCell386.StylePriority.UseTextAlignment = false;
			this.xrTableCell386.Text = "53";
			this.xrTableCell386.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrTableCell386.Weight = 0.06106870229007633;
			// 
			// xrTableCell378
			// 
			this.xrTableCell378.CanGrow = false;
			this.xrTableCell378.Dpi = 254F;
			this.xrTableCell378.Name = "xrTableCell378";
			this.xrTableCell378.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
			this.xrTableCell378.StylePriority.UsePadding = false;
			this.xrTableCell378.Text = "Celní úřad určení (a země)";
			this.xrTableCell378.Weight = 0.8458011539837786;
			// 
			// xrTableRow145
			// 
			this.xrTableRow145.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell385,
            this.xrTableCell379,
            this.xrTableCell380,
            this.xrTableCell383,
            this.xrTableCell381});
			this.xrTableRow145.Dpi = 254F;
			this.xrTableRow145.Name = "xrTableRow145";
			this.xrTableRow145.Weight = 0.3543307086614172;
			// 
			// xrTableCell385
			// 
			this.xrTableCell385.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Bottom));
			this.xrTableCell385.CanGrow = false;
			this.xrTableCell385.Dpi = 254F;
			this.xrTableCell385.Name = "xrTableCell385";
			this.xrTableCell385.StylePriority.UseBorders = false;
			this.xrTableCell385.Weight = 0.06106869064214583;
			// 
			// xrTableCell379
			// 
			this.xrTableCell379.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Bottom));
			this.xrTableCell379.CanGrow = false;
			this.xrTableCell379.Dpi = 254F;
			this.xrTableCell379.Name = "xrTableCell379";
			this.xrTableCell379.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
			this.xrTableCell379.StylePriority.UseBorders = false;
			this.xrTableCell379.StylePriority.UsePadding = false;
			this.xrTableCell379.Text = "neplatí pro";
			this.xrTableCell379.Weight = 0.1679389429456406;
			// 
			// xrTableCell380
			// 
			this.xrTableCell380.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Bottom));
			this.xrTableCell380.CanGrow = false;
			this.xrTableCell380.Dpi = 254F;
			this.xrTableCell380.Name = "xrTableCell380";
			this.xrTableCell380.StylePriority.UseBorders = false;
			this.xrTableCell380.Weight = 1.7419847328244276;
			// 
			// xrTableCell383
			// 
			this.xrTableCell383.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
						| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell383.BorderWidth = 2F;
			this.xrTableCell383.CanGrow = false;
			this.xrTableCell383.Dpi = 254F;
			this.xrTableCell383.Name = "xrTableCell383";
			this.xrTableCell383.StylePriority.UseBorders = false;
			this.xrTableCell383.StylePriority.UseBorderWidth = false;
			this.xrTableCell383.Weight = 0.12213740458015271;
			// 
			// xrTableCell381
			// 
			this.xrTableCell381.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Bottom));
			this.xrTableCell381.CanGrow = false;
			this.xrTableCell381.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Items.Header.Par53")});
			this.xrTableCell381.Dpi = 254F;
			this.xrTableCell381.Font = new System.Drawing.Font("Arial", 9.5F);
			this.xrTableCell381.ForeColor = System.Drawing.Color.Black;
			this.xrTableCell381.Name = "xrTableCell381";
			this.xrTableCell381.Padding = new DevExpress.XtraPrinting.PaddingInfo(40, 0, 0, 0, 254F);
			this.xrTableCell381.StylePriority.UseBorders = false;
			this.xrTableCell381.StylePriority.UseFont = false;
			this.xrTableCell381.StylePriority.UseForeColor = false;
			this.xrTableCell381.StylePriority.UsePadding = false;
			this.xrTableCell381.Weight = 0.9068702290076336;
			// 
			// xrTableRow146
			// 
			this.xrTableRow146.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell387,
            this.xrTableCell388,
            this.xrTableCell389,
            this.xrTableCell390,
            this.xrTableCell391});
			this.xrTableRow146.Dpi = 254F;
			this.xrTableRow146.Name = "xrTableRow146";
			this.xrTableRow146.Weight = 0.3149606299212597;
			// 
			// xrTableCell387
			// 
			this.xrTableCell387.CanGrow = false;
			this.xrTableCell387.Dpi = 254F;
			this.xrTableCell387.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.xrTableCell387.Name = "xrTableCell387";
			this.xrTableCell387.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
			this.xrTableCell387.StylePriority.UseFont = false;
			this.xrTableCell387.StylePriority.UsePadding = false;
			this.xrTableCell387.StylePriority.UseTextAlignment = false;
			this.xrTableCell387.Text = "D/J";
			this.xrTableCell387.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.xrTableCell387.Weight = 0.06106869064214583;
			// 
			// xrTableCell388
			// 
			this.xrTableCell388.CanGrow = false;
			this.xrTableCell388.Dpi = 254F;
			this.xrTableCell388.Name = "xrTableCell388";
			this.xrTableCell388.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
			this.xrTableCell388.StylePriority.UsePadding = false;
			this.xrTableCell388.Text = "KONTROLA CELNÍM ÚŘADEM ODESLÁNÍ / URČENÍ";
			this.xrTableCell388.Weight = 1.51145039332732;
			// 
			// xrTableCell389
			// 
			this.xrTableCell389.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.None));
			this.xrTableCell389.CanGrow = false;
			this.xrTableCell389.Dpi = 254F;
			this.xrTableCell389.Name = "xrTableCell389";
			this.xrTableCell389.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
			this.xrTableCell389.StylePriority.UseBorders = false;
			this.xrTableCell389.StylePriority.UsePadding = false;
			this.xrTableCell389.Text = "Razítko:";
			this.xrTableCell389.Weight = 0.39847328244274816;
			// 
			// xrTableCell390
			// 
			this.xrTableCell390.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
			this.xrTableCell390.CanGrow = false;
			this.xrTableCell390.Dpi = 254F;
			this.xrTableCell390.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.xrTableCell390.Name = "xrTableCell390";
			this.xrTableCell390.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
			this.xrTableCell390.StylePriority.UseBorders = false;
			this.xrTableCell390.StylePriority.UseFont = false;
			this.xrTableCell390.StylePriority.UsePadding = false;
			this.xrTableCell390.StylePriority.UseTextAlignment = false;
			this.xrTableCell390.Text = "54";
			this.xrTableCell390.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.xrTableCell390.Weight = 0.06106870229007633;
			// 
			// xrTableCell391
			// 
			this.xrTableCell391.CanGrow = false;
			this.xrTableCell391.Dpi = 254F;
			this.xrTableCell391.Name = "xrTableCell391";
			this.xrTableCell391.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
			this.xrTableCell391.StylePriority.UsePadding = false;
			this.xrTableCell391.Text = "Místo a datum";
			this.xrTableCell391.Weight = 0.9679389312977099;
			// 
			// xrTableRow147
			// 
			this.xrTableRow147.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell392,
            this.xrTableCell394,
            this.xrTableCell396});
			this.xrTableRow147.Dpi = 254F;
			this.xrTableRow147.Name = "xrTableRow147";
			this.xrTableRow147.Weight = 2.3622047244094473;
			// 
			// xrTableCell392
			// 
			this.xrTableCell392.CanGrow = false;
			this.xrTableCell392.Dpi = 254F;
			this.xrTableCell392.Name = "xrTableCell392";
			this.xrTableCell392.Weight = 0.06106869064214583;
			// 
			// xrTableCell394
			// 
			this.xrTableCell394.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.None));
			this.xrTableCell394.CanGrow = false;
			this.xrTableCell394.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable24});
			this.xrTableCell394.Dpi = 254F;
			this.xrTableCell394.Name = "xrTableCell394";
			this.xrTableCell394.StylePriority.UseBorders = false;
			this.xrTableCell394.Weight = 1.9099236757700682;
			// 
			// xrTable24
			// 
			this.xrTable24.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTable24.Dpi = 254F;
			this.xrTable24.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrTable24.Name = "xrTable24";
			this.xrTable24.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow152,
            this.xrTableRow153,
            this.xrTableRow154,
            this.xrTableRow155,
            this.xrTableRow156});
			this.xrTable24.SizeF = new System.Drawing.SizeF(1248F, 225F);
			this.xrTable24.StylePriority.UseBorders = false;
			// 
			// xrTableRow152
			// 
			this.xrTableRow152.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell393,
            this.xrTableCell399});
			this.xrTableRow152.Dpi = 254F;
			this.xrTableRow152.Name = "xrTableRow152";
			this.xrTableRow152.Weight = 0.7086614173228347;
			// 
			// xrTableCell393
			// 
			this.xrTableCell393.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.None));
			this.xrTableCell393.CanGrow = false;
			this.xrTableCell393.Dpi = 254F;
			this.xrTableCell393.Name = "xrTableCell393";
			this.xrTableCell393.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
			this.xrTableCell393.StylePriority.UseBorders = false;
			this.xrTableCell393.StylePriority.UsePadding = false;
			this.xrTableCell393.Text = "Výsledek:";
			this.xrTableCell393.Weight = 0.598079169639336;
			// 
			// xrTableCell399
			// 
			this.xrTableCell399.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.None));
			this.xrTableCell399.CanGrow = false;
			this.xrTableCell399.Dpi = 254F;
			this.xrTableCell399.Name = "xrTableCell399";
			this.xrTableCell399.StylePriority.UseBorders = false;
			this.xrTableCell399.Text = " ";
			this.xrTableCell399.Weight = 2.3875321947847494;
			// 
			// xrTableRow153
			// 
			this.xrTableRow153.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell395,
            this.xrTableCell401});
			this.xrTableRow153.Dpi = 254F;
			this.xrTableRow153.Name = "xrTableRow153";
			this.xrTableRow153.Weight = 0.7086614173228347;
			// 
			// xrTableCell395
			// 
			this.xrTableCell395.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.None));
			this.xrTableCell395.CanGrow = false;
			this.xrTableCell395.Dpi = 254F;
			this.xrTableCell395.Name = "xrTableCell395";
			this.xrTableCell395.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
			this.xrTableCell395.StylePriority.UseBorders = false;
			this.xrTableCell395.StylePriority.UsePadding = false;
			this.xrTableCell395.Text = "Připojené závěry: Počet:";
			this.xrTableCell395.Weight = 0.598079169639336;
			// 
			// xrTableCell401
			// 
			this.xrTableCell401.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.None));
			this.xrTableCell401.CanGrow = false;
			this.xrTableCell401.Dpi = 254F;
			this.xrTableCell401.Name = "xrTableCell401";
			this.xrTableCell401.StylePriority.UseBorders = false;
			this.xrTableCell401.Text = " ";
			this.xrTableCell401.Weight = 2.3875321947847494;
			// 
			// xrTableRow154
			// 
			this.xrTableRow154.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell403,
            this.xrTableCell404});
			this.xrTableRow154.Dpi = 254F;
			this.xrTableRow154.Name = "xrTableRow154";
			this.xrTableRow154.Weight = 0.7086614173228347;
			// 
			// xrTableCell403
			// 
			this.xrTableCell403.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.None));
			this.xrTableCell403.CanGrow = false;
			this.xrTableCell403.Dpi = 254F;
			this.xrTableCell403.Name = "xrTableCell403";
			this.xrTableCell403.Padding = new DevExpress.XtraPrinting.PaddingInfo(40, 0, 5, 0, 254F);
			this.xrTableCell403.StylePriority.UseBorders = false;
			this.xrTableCell403.StylePriority.UsePadding = false;
			this.xrTableCell403.Text = "Označení:";
			this.xrTableCell403.Weight = 0.598079169639336;
			// 
			// xrTableCell404
			// 
			this.xrTableCell404.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.None));
			this.xrTableCell404.CanGrow = false;
			this.xrTableCell404.Dpi = 254F;
			this.xrTableCell404.Name = "xrTableCell404";
			this.xrTableCell404.StylePriority.UseBorders = false;
			this.xrTableCell404.Text = " ";
			this.xrTableCell404.Weight = 2.3875321947847494;
			// 
			// xrTableRow155
			// 
			this.xrTableRow155.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell405,
            this.xrTableCell406});
			this.xrTableRow155.Dpi = 254F;
			this.xrTableRow155.Name = "xrTableRow155";
			this.xrTableRow155.Weight = 0.7086614173228347;
			// 
			// xrTableCell405
			// 
			this.xrTableCell405.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.None));
			this.xrTableCell405.CanGrow = false;
			this.xrTableCell405.Dpi = 254F;
			this.xrTableCell405.Name = "xrTableCell405";
			this.xrTableCell405.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
			this.xrTableCell405.StylePriority.UseBorders = false;
			this.xrTableCell405.StylePriority.UsePadding = false;
			this.xrTableCell405.Text = "Lhůta (poslední den):";
			this.xrTableCell405.Weight = 0.598079169639336;
			// 
			// xrTableCell406
			// 
			this.xrTableCell406.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.None));
			this.xrTableCell406.CanGrow = false;
			this.xrTableCell406.Dpi = 254F;
			this.xrTableCell406.Name = "xrTableCell406";
			this.xrTableCell406.StylePriority.UseBorders = false;
			this.xrTableCell406.Text = " ";
			this.xrTableCell406.Weight = 2.3875321947847494;
			// 
			// xrTableRow156
			// 
			this.xrTableRow156.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell407,
            this.xrTableCell408});
			this.xrTableRow156.Dpi = 254F;
			this.xrTableRow156.Name = "xrTableRow156";
			this.xrTableRow156.Weight = 0.7086614173228347;
			// 
			// xrTableCell407
			// 
			this.xrTableCell407.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.None));
			this.xrTableCell407.CanGrow = false;
			this.xrTableCell407.Dpi = 254F;
			this.xrTableCell407.Name = "xrTableCell407";
			this.xrTableCell407.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 254F);
			this.xrTableCell407.StylePriority.UseBorders = false;
			this.xrTableCell407.StylePriority.UsePadding = false;
			this.xrTableCell407.Text = "Podpis:";
			this.xrTableCell407.Weight = 0.598079169639336;
			// 
			// xrTableCell408
			// 
			this.xrTableCell408.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.None));
			this.xrTableCell408.CanGrow = false;
			this.xrTableCell408.Dpi = 254F;
			this.xrTableCell408.Name = "xrTableCell408";
			this.xrTableCell408.StylePriority.UseBorders = false;
			this.xrTableCell408.Text = " ";
			this.xrTableCell408.Weight = 2.3875321947847494;
			// 
			// xrTableCell396
			// 
			this.xrTableCell396.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
			this.xrTableCell396.CanGrow = false;
			this.xrTableCell396.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable23});
			this.xrTableCell396.Dpi = 254F;
			this.xrTableCell396.Name = "xrTableCell396";
			this.xrTableCell396.StylePriority.UseBorders = false;
			this.xrTableCell396.Weight = 1.0290076335877862;
			// 
			// xrTable23
			// 
			this.xrTable23.Dpi = 254F;
			this.xrTable23.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrTable23.Name = "xrTable23";
			this.xrTable23.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow148,
            this.xrTableRow149,
            this.xrTableRow150,
            this.xrTableRow151});
			this.xrTable23.SizeF = new System.Drawing.SizeF(673.9994F, 180F);
			// 
			// xrTableRow148
			// 
			this.xrTableRow148.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell397});
			this.xrTableRow148.Dpi = 254F;
			this.xrTableRow148.Name = "xrTableRow148";
			this.xrTableRow148.Weight = 0.7086614173228347;
			// 
			// xrTableCell397
			// 
			this.xrTableCell397.CanGrow = false;
			this.xrTableCell397.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Items.Header.Par54")});
			this.xrTableCell397.Dpi = 254F;
			this.xrTableCell397.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.xrTableCell397.ForeColor = System.Drawing.SystemColors.ControlText;
			this.xrTableCell397.Name = "xrTableCell397";
			this.xrTableCell397.Padding = new DevExpress.XtraPrinting.PaddingInfo(50, 0, 0, 0, 254F);
			this.xrTableCell397.StylePriority.UseFont = false;
			this.xrTableCell397.StylePriority.UseForeColor = false;
			this.xrTableCell397.StylePriority.UsePadding = false;
			this.xrTableCell397.Text = " ";
			this.xrTableCell397.Weight = 3;
			// 
			// xrTableRow149
			// 
			this.xrTableRow149.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell398});
			this.xrTableRow149.Dpi = 254F;
			this.xrTableRow149.Name = "xrTableRow149";
			this.xrTableRow149.Weight = 0.7086614173228347;
			// 
			// xrTableCell398
			// 
			this.xrTableCell398.CanGrow = false;
			this.xrTableCell398.Dpi = 254F;
			this.xrTableCell398.Name = "xrTableCell398";
			this.xrTableCell398.Padding = new DevExpress.XtraPrinting.PaddingInfo(40, 0, 5, 0, 254F);
			this.xrTableCell398.StylePriority.UsePadding = false;
			this.xrTableCell398.Text = "Podpis a jméno deklaranta / zástupce";
			this.xrTableCell398.Weight = 3;
			// 
			// xrTableRow150
			// 
			this.xrTableRow150.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell400});
			this.xrTableRow150.Dpi = 254F;
			this.xrTableRow150.Name = "xrTableRow150";
			this.xrTableRow150.Weight = 0.7086614173228347;
			// 
			// xrTableCell400
			// 
			this.xrTableCell400.CanGrow = false;
			this.xrTableCell400.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Items.Header.Par54Name")});
			this.xrTableCell400.Dpi = 254F;
			this.xrTableCell400.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.xrTableCell400.ForeColor = System.Drawing.SystemColors.ControlText;
			this.xrTableCell400.Name = "xrTableCell400";
			this.xrTableCell400.Padding = new DevExpress.XtraPrinting.PaddingInfo(50, 0, 0, 0, 254F);
			this.xrTableCell400.StylePriority.UseFont = false;
			this.xrTableCell400.StylePriority.UseForeColor = false;
			this.xrTableCell400.StylePriority.UsePadding = false;
			this.xrTableCell400.Text = " ";
			this.xrTableCell400.Weight = 3;
			// 
			// xrTableRow151
			// 
			this.xrTableRow151.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell402});
			this.xrTableRow151.Dpi = 254F;
			this.xrTableRow151.Name = "xrTableRow151";
			this.xrTableRow151.Weight = 0.7086614173228347;
			// 
			// xrTableCell402
			// 
			this.xrTableCell402.CanGrow = false;
			this.xrTableCell402.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Items.Header.Par54Function")});
			this.xrTableCell402.Dpi = 254F;
			this.xrTableCell402.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.xrTableCell402.ForeColor = System.Drawing.SystemColors.ControlText;
			this.xrTableCell402.Name = "xrTableCell402";
			this.xrTableCell402.Padding = new DevExpress.XtraPrinting.PaddingInfo(50, 0, 0, 0, 254F);
			this.xrTableCell402.StylePriority.UseFont = false;
			this.xrTableCell402.StylePriority.UseForeColor = false;
			this.xrTableCell402.StylePriority.UsePadding = false;
			this.xrTableCell402.Text = " ";
			this.xrTableCell402.Weight = 3;
			// 
			// xrLabel3
			// 
			this.xrLabel3.Dpi = 254F;
			this.xrLabel3.Font = new System.Drawing.Font("Arial", 9.5F);
			this.xrLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(509.0417F, 1390F);
			this.xrLabel3.Name = "xrLabel3";
			this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 11, 0, 0, 254F);
			this.xrLabel3.SizeF = new System.Drawing.SizeF(785.9581F, 54.00024F);
			this.xrLabel3.StylePriority.UseFont = false;
			this.xrLabel3.StylePriority.UseForeColor = false;
			this.xrLabel3.StylePriority.UsePadding = false;
			this.xrLabel3.StylePriority.UseTextAlignment = false;
			this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
			//
			// TopMargin
			//
			this.TopMargin.Dpi = 254F;
			this.TopMargin.HeightF = 46F;
			this.TopMargin.Name = "TopMargin";
			this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			//
			// BottomMargin
			//
			this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLabel2,
			this.xrLabel1});
			this.BottomMargin.Dpi = 254F;
			this.BottomMargin.HeightF = 46F;
			this.BottomMargin.Name = "BottomMargin";
			this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			//
			// xrLabel2
			//
			this.xrLabel2.Dpi = 254F;
			this.xrLabel2.Font = new System.Drawing.Font("Arial", 3.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2F);
			this.xrLabel2.Name = "xrLabel2";
			this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel2.SizeF = new System.Drawing.SizeF(340.6352F, 13.41667F);
			this.xrLabel2.StylePriority.UseFont = false;
			this.xrLabel2.Text = "JEDNOTNÝ SPRÁVNÍ DOKLAD T2L";
			//
			// xrLabel1
			//
			this.xrLabel1.Dpi = 254F;
			this.xrLabel1.Font = new System.Drawing.Font("Arial", 3.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(1712F, 2F);
			this.xrLabel1.Name = "xrLabel1";
			this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel1.SizeF = new System.Drawing.SizeF(252.9998F, 13.41667F);
			this.xrLabel1.StylePriority.UseFont = false;
			this.xrLabel1.StylePriority.UseTextAlignment = false;
			this.xrLabel1.Text = "EXAMPLE TRADING s.r.o";
			this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			//
			// formattingRule1
			//
			this.formattingRule1.Name = "formattingRule1";
			//
			// ReportHeader
			//
			this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable1,
			this.xrLabel3,
            this.xrLabel4,
            this.xrLine2,
            this.xrLine3,
			this.xrLine1});
			this.ReportHeader.Dpi = 254F;
			this.ReportHeader.HeightF = 2853F;
			this.ReportHeader.Name = "ReportHeader";
			//
			// PageHeader
			//
			this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable28});
			this.PageHeader.Dpi = 254F;
			this.PageHeader.HeightF = 630F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.PrintOn = DevExpress.XtraReports.UI.PrintOnPages.NotWithReportFooter;
			this.PageHeader.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.LoznyList_BeforePrint);
			//
			// xrTable28
			//
			this.xrTable28.Dpi = 254F;
			this.xrTable28.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrTable28.Name = "xrTable28";
			this.xrTable28.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow167,
			this.xrTableRow168,
			this.xrTableRow169});
			this.xrTable28.SizeF = new System.Drawing.SizeF(1976F, 630F);
			// 
			// xrTableRow167
			// 
			this.xrTableRow167.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.All));
			this.xrTableRow167.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell282,
            this.xrTableCell281,
            this.xrTableCell280,
            this.xrTableCell278});
			this.xrTableRow167.Dpi = 254F;
			this.xrTableRow167.Name = "xrTableRow167";
			this.xrTableRow167.StylePriority.UseBorders = false;
			this.xrTableRow167.Weight = 1.0857244823331014D;
			// 
			// xrTableCell282
			// 
			this.xrTableCell282.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.None));
			this.xrTableCell282.CanGrow = false;
			this.xrTableCell282.Dpi = 254F;
			this.xrTableCell282.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.xrTableCell282.Name = "xrTableCell282";
			this.xrTableCell282.StylePriority.UseBorders = false;
			this.xrTableCell282.StylePriority.UseFont = false;
			this.xrTableCell282.StylePriority.UseTextAlignment = false;
			this.xrTableCell282.Text = "L O Ž N Ý     L I S T";
			this.xrTableCell282.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell282.Weight = 2.0131580800662636D;
			// 
			// xrTableCell281
			// 
			this.xrTableCell281.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
						| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell281.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Items.Header.Par1B")});
			this.xrTableCell281.Dpi = 254F;
			this.xrTableCell281.Font = new System.Drawing.Font("Arial", 9.5F);
			this.xrTableCell281.ForeColor = System.Drawing.Color.Black;
			this.xrTableCell281.Name = "xrTableCell281";
			this.xrTableCell281.Padding = new DevExpress.XtraPrinting.PaddingInfo(50, 0, 20, 0, 254F);
			this.xrTableCell281.StylePriority.UseBorders = false;
			this.xrTableCell281.StylePriority.UseFont = false;
			this.xrTableCell281.StylePriority.UseForeColor = false;
			this.xrTableCell281.StylePriority.UsePadding = false;
			this.xrTableCell281.StylePriority.UseTextAlignment = false;
			this.xrTableCell281.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			this.xrTableCell281.Weight = 0.2899795717555986D;
			// 
			// xrTableCell280
			// 
			this.xrTableCell280.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell280.Dpi = 254F;
			this.xrTableCell280.Font = new System.Drawing.Font("Arial", 9.5F);
			this.xrTableCell280.ForeColor = System.Drawing.Color.Black;
			this.xrTableCell280.Name = "xrTableCell280";
			this.xrTableCell280.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 0, 21, 0, 254F);
			this.xrTableCell280.StylePriority.UseBorders = false;
			this.xrTableCell280.StylePriority.UseFont = false;
			this.xrTableCell280.StylePriority.UseForeColor = false;
			this.xrTableCell280.StylePriority.UsePadding = false;
			this.xrTableCell280.Weight = 0.2322874423308D;
			this.xrTableCell280.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.xrTableCell280_PrintOnPage);
			// 
			// xrTableCell278
			// 
			this.xrTableCell278.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
						| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell278.CanGrow = false;
			this.xrTableCell278.Dpi = 254F;
			this.xrTableCell278.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.xrTableCell278.ForeColor = System.Drawing.SystemColors.ControlText;
			this.xrTableCell278.Name = "xrTableCell278";
			this.xrTableCell278.Padding = new DevExpress.XtraPrinting.PaddingInfo(50, 0, 0, 0, 254F);
			this.xrTableCell278.StylePriority.UseBorders = false;
			this.xrTableCell278.StylePriority.UseFont = false;
			this.xrTableCell278.StylePriority.UseForeColor = false;
			this.xrTableCell278.StylePriority.UsePadding = false;
			this.xrTableCell278.Text = " ";
			this.xrTableCell278.Weight = 0.4645749058473376D;
			// 
			// xrTableRow168
			// 
			this.xrTableRow168.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell283,
            this.xrTableCell279});
			this.xrTableRow168.Dpi = 254F;
			this.xrTableRow168.Name = "xrTableRow168";
			this.xrTableRow168.Weight = 2.6057387575994433D;
			// 
			// xrTableCell283
			// 
			this.xrTableCell283.Dpi = 254F;
			this.xrTableCell283.Name = "xrTableCell283";
			this.xrTableCell283.Weight = 2.013157894736842D;
			// 
			// xrTableCell279
			// 
			this.xrTableCell279.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
			this.xrTableCell279.Dpi = 254F;
			this.xrTableCell279.Name = "xrTableCell279";
			this.xrTableCell279.StylePriority.UseBorders = false;
			this.xrTableCell279.Weight = 0.9868421052631579D;
			// 
			// xrTableRow169
			// 
			this.xrTableRow169.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell287,
            this.xrTableCell286,
            this.xrTableCell284,
            this.xrTableCell288,
            this.xrTableCell285});
			this.xrTableRow169.Dpi = 254F;
			this.xrTableRow169.Name = "xrTableRow169";
			this.xrTableRow169.Weight = 0.8685795858664811D;
			// 
			// xrTableCell287
			// 
            this.xrTableCell287.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
						| DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell287.CanGrow = false;
            this.xrTableCell287.Dpi = 254F;
            this.xrTableCell287.Font = new System.Drawing.Font("Arial", 9.5F);
            this.xrTableCell287.Name = "xrTableCell287";
            this.xrTableCell287.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTableCell287.StylePriority.UseBorders = false;
            this.xrTableCell287.StylePriority.UseFont = false;
            this.xrTableCell287.StylePriority.UsePadding = false;
            this.xrTableCell287.StylePriority.UseTextAlignment = false;
            this.xrTableCell287.Text = "Položka číslo";
            this.xrTableCell287.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell287.Weight = 0.2125506072874494D;
            // 
            // xrTableCell286
            // 
            this.xrTableCell286.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
						| DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell286.CanGrow = false;
            this.xrTableCell286.Dpi = 254F;
            this.xrTableCell286.Font = new System.Drawing.Font("Arial", 9.5F);
            this.xrTableCell286.Multiline = true;
            this.xrTableCell286.Name = "xrTableCell286";
            this.xrTableCell286.Padding = new DevExpress.XtraPrinting.PaddingInfo(30, 0, 0, 0, 254F);
            this.xrTableCell286.StylePriority.UseBorders = false;
            this.xrTableCell286.StylePriority.UseFont = false;
            this.xrTableCell286.StylePriority.UsePadding = false;
		}
    }
}

#pragma warning restore 1591
