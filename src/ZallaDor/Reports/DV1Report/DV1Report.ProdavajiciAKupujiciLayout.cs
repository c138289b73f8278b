/*
 * Lays out the A4 customs-value declaration header, binding the seller, buyer and declarant
 * address cells to Pages.Header fields, then sets up the report's bands, page and data source.
 */
namespace ZallaDor.Reports.DV1Report {
    
    public partial class DV1Report : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponentPart7() {
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell220)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par2bName")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell220)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell220)).Name = "xrTableCell220";
            this.xrTableCell220.Weight = 3D;
            // 
            // xrTableRow67
            // 
            this.xrTableRow67.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell221});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow67)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow67)).Name = "xrTableRow67";
            this.xrTableRow67.Weight = 1D;
            // 
            // xrTableCell221
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell221)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell221)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par2bStreet")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell221)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell221)).Name = "xrTableCell221";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell221)).Text = " ";
            this.xrTableCell221.Weight = 3D;
            // 
            // xrTableRow68
            // 
            this.xrTableRow68.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell226,
                        this.xrTableCell222});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow68)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow68)).Name = "xrTableRow68";
            this.xrTableRow68.Weight = 1D;
            // 
            // xrTableCell226
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell226)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par2bPostcode")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell226)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell226)).Name = "xrTableCell226";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell226)).Text = " ";
            this.xrTableCell226.Weight = 0.3813683622716356D;
            // 
            // xrTableCell222
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell222)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell222)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par2bCity")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell222)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell222)).Name = "xrTableCell222";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell222)).Text = " ";
            this.xrTableCell222.Weight = 2.6186316377283645D;
            // 
            // xrTableH2a
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableH2a)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableH2a)).LocationFloat = new DevExpress.Utils.PointFloat(111.1F, 257.6683F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableH2a)).Name = "xrTableH2a";
            this.xrTableH2a.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow62,
                        this.xrTableRow63,
                        this.xrTableRow64,
                        this.xrTableRow65});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableH2a)).SizeF = new System.Drawing.SizeF(1326.9F, 112.665F);
            // 
            // xrTableRow62
            // 
            this.xrTableRow62.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell216});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow62)).Dpi = 254F;
            this.xrTableRow62.Font = new System.Drawing.Font("Times New Roman", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow62)).Name = "xrTableRow62";
            this.xrTableRow62.StylePriority.UseFont = false;
            this.xrTableRow62.Weight = 1D;
            // 
            // xrTableCell216
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell216)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell216)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par2aName")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell216)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell216)).Name = "xrTableCell216";
            this.xrTableCell216.Weight = 3D;
            // 
            // xrTableRow63
            // 
            this.xrTableRow63.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell217});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow63)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow63)).Name = "xrTableRow63";
            this.xrTableRow63.Weight = 1D;
            // 
            // xrTableCell217
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell217)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell217)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par2aStreet")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell217)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell217)).Name = "xrTableCell217";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell217)).Text = " ";
            this.xrTableCell217.Weight = 3D;
            // 
            // xrTableRow64
            // 
            this.xrTableRow64.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell225,
                        this.xrTableCell218});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow64)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow64)).Name = "xrTableRow64";
            this.xrTableRow64.Weight = 1D;
            // 
            // xrTableCell225
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell225)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par2aPostcode")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell225)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell225)).Name = "xrTableCell225";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell225)).Text = " ";
            this.xrTableCell225.Weight = 0.3813684312690979D;
            // 
            // xrTableCell218
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell218)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell218)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par2aCity")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell218)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell218)).Name = "xrTableCell218";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell218)).Text = " ";
            this.xrTableCell218.Weight = 2.618631568730902D;
            // 
            // xrTableRow65
            // 
            this.xrTableRow65.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell219});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow65)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow65)).Name = "xrTableRow65";
            this.xrTableRow65.Weight = 1D;
            // 
            // xrTableCell219
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell219)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell219)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par2aState")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell219)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell219)).Name = "xrTableCell219";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell219)).Text = " ";
            this.xrTableCell219.Weight = 3D;
            // 
            // xrTableH1
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableH1)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableH1)).LocationFloat = new DevExpress.Utils.PointFloat(111.1F, 100.0017F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableH1)).Name = "xrTableH1";
            this.xrTableH1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow58,
                        this.xrTableRow60,
                        this.xrTableRow59,
                        this.xrTableRow61});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableH1)).SizeF = new System.Drawing.SizeF(1326.9F, 112.665F);
            // 
            // xrTableRow58
            // 
            this.xrTableRow58.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell213});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow58)).Dpi = 254F;
            this.xrTableRow58.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow58)).Name = "xrTableRow58";
            this.xrTableRow58.StylePriority.UseFont = false;
            this.xrTableRow58.Weight = 1D;
            // 
            // xrTableCell213
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell213)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell213)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par1Name")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell213)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell213)).Font = new System.Drawing.Font("Times New Roman", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell213)).Name = "xrTableCell213";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell213)).StylePriority.UseFont = false;
            this.xrTableCell213.Weight = 3D;
            // 
            // xrTableRow60
            // 
            this.xrTableRow60.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell214});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow60)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow60)).Name = "xrTableRow60";
            this.xrTableRow60.Weight = 1D;
            // 
            // xrTableCell214
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell214)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell214)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par1Street")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell214)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell214)).Name = "xrTableCell214";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell214)).Text = " ";
            this.xrTableCell214.Weight = 3D;
            // 
            // xrTableRow59
            // 
            this.xrTableRow59.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell224,
                        this.xrTableCell212});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow59)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow59)).Name = "xrTableRow59";
            this.xrTableRow59.Weight = 1D;
            // 
            // xrTableCell224
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell224)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par1PostCode")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell224)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell224)).Name = "xrTableCell224";
            this.xrTableCell224.Weight = 0.3813683283587693D;
            // 
            // xrTableCell212
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell212)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell212)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par1City")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell212)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell212)).Name = "xrTableCell212";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell212)).Text = " ";
            this.xrTableCell212.Weight = 2.618631671641231D;
            // 
            // xrTableRow61
            // 
            this.xrTableRow61.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell215});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow61)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow61)).Name = "xrTableRow61";
            this.xrTableRow61.Weight = 1D;
            // 
            // xrTableCell215
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell215)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell215)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pages.Header.Par1State")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell215)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell215)).Name = "xrTableCell215";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell215)).Text = " ";
            this.xrTableCell215.Weight = 3D;
            // 
            // xrTableHeader1
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableHeader1)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableHeader1)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableHeader1)).Name = "xrTableHeader1";
            this.xrTableHeader1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow49,
                        this.xrTableRow50,
                        this.xrTableRow57});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableHeader1)).SizeF = new System.Drawing.SizeF(1876F, 1158.665F);
            // 
            // xrTableRow49
            // 
            this.xrTableRow49.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCellHeader});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow49)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow49)).Name = "xrTableRow49";
            this.xrTableRow49.Weight = 0.040740740740740744D;
            // 
            // xrTableCellHeader
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCellHeader)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCellHeader)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCellHeader)).Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCellHeader)).Name = "xrTableCellHeader";
            this.xrTableCellHeader.StylePriority.UseFont = false;
            this.xrTableCellHeader.StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCellHeader)).Text = "PROHLÁŠENÍ O ÚDAJÍCH O CELNÍ HODNOTĚ D.V.1";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCellHeader)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellHeader.Weight = 3D;
            // 
            // xrTableRow50
            // 
            this.xrTableRow50.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell197,
                        this.xrTableCell196});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow50)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow50)).Name = "xrTableRow50";
            this.xrTableRow50.Weight = 0.7007407407407408D;
            // 
            // xrTableCell197
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell197)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrTable15});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell197)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell197)).Name = "xrTableCell197";
            this.xrTableCell197.Weight = 2.33955223880597D;
            // 
            // xrTable15
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable15)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable15)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable15)).Name = "xrTable15";
            this.xrTable15.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow51,
                        this.xrTableRow56,
                        this.xrTableRow55,
                        this.xrTableRow54,
                        this.xrTableRow53,
                        this.xrTableRow52});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable15)).SizeF = new System.Drawing.SizeF(1463F, 946F);
            // 
            // xrTableRow51
            // 
            this.xrTableRow51.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell199,
                        this.xrTableCell200});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow51)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow51)).Name = "xrTableRow51";
            this.xrTableRow51.Weight = 4.881889763779528D;
            // 
            // xrTableCell199
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell199)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell199)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell199)).Name = "xrTableCell199";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell199)).Padding = new DevExpress.XtraPrinting.PaddingInfo(21, 0, 10, 0, 254F);
            this.xrTableCell199.StylePriority.UseBorders = false;
            this.xrTableCell199.StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell199)).Text = "1";
            this.xrTableCell199.Weight = 0.17655504460757854D;
            // 
            // xrTableCell200
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell200)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell200)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell200)).Name = "xrTableCell200";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell200)).Padding = new DevExpress.XtraPrinting.PaddingInfo(21, 21, 10, 21, 254F);
            this.xrTableCell200.StylePriority.UseBorders = false;
            this.xrTableCell200.StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell200)).Text = "JMÉNO A ADRESA PRODÁVAJÍCÍHO";
            this.xrTableCell200.Weight = 2.8234449553924215D;
            // 
            // xrTableRow56
            // 
            this.xrTableRow56.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell208,
                        this.xrTableCell209});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow56)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow56)).Name = "xrTableRow56";
            this.xrTableRow56.Weight = 4.881889763779528D;
            // 
            // xrTableCell208
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell208)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell208)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell208)).Name = "xrTableCell208";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell208)).Padding = new DevExpress.XtraPrinting.PaddingInfo(21, 0, 10, 0, 254F);
            this.xrTableCell208.StylePriority.UseBorders = false;
            this.xrTableCell208.StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell208)).Text = "2a)";
            this.xrTableCell208.Weight = 0.17655504460757854D;
            // 
            // xrTableCell209
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell209)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell209)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell209)).Name = "xrTableCell209";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell209)).Padding = new DevExpress.XtraPrinting.PaddingInfo(21, 21, 10, 21, 254F);
            this.xrTableCell209.StylePriority.UseBorders = false;
            this.xrTableCell209.StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell209)).Text = "JMÉNO A ADRESA KUPUJÍCÍHO";
            this.xrTableCell209.Weight = 2.8234449553924215D;
            // 
            // xrTableRow55
            // 
            this.xrTableRow55.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell206,
                        this.xrTableCell207});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow55)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow55)).Name = "xrTableRow55";
            this.xrTableRow55.Weight = 4.881889763779528D;
            // 
            // xrTableCell206
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell206)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell206)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell206)).Name = "xrTableCell206";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell206)).Padding = new DevExpress.XtraPrinting.PaddingInfo(21, 0, 10, 0, 254F);
            this.xrTableCell206.StylePriority.UseBorders = false;
            this.xrTableCell206.StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell206)).Text = "2b)";
            this.xrTableCell206.Weight = 0.17655504460757854D;
            // 
            // xrTableCell207
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell207)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell207)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell207)).Name = "xrTableCell207";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell207)).Padding = new DevExpress.XtraPrinting.PaddingInfo(21, 21, 10, 21, 254F);
            this.xrTableCell207.StylePriority.UseBorders = false;
            this.xrTableCell207.StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell207)).Text = "JMÉNO A ADRESA DEKLARANTA";
            this.xrTableCell207.Weight = 2.8234449553924215D;
            // 
            // xrTableRow54
            // 
            this.xrTableRow54.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell204,
                        this.xrTableCell205});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow54)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow54)).Name = "xrTableRow54";
            this.xrTableRow54.Weight = 4.881889763779528D;
            // 
            // xrTableCell204
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell204)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell204)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell204)).Name = "xrTableCell204";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell204)).Padding = new DevExpress.XtraPrinting.PaddingInfo(21, 0, 10, 0, 254F);
            this.xrTableCell204.StylePriority.UseBorders = false;
            this.xrTableCell204.StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell204)).Text = "3";
            this.xrTableCell204.Weight = 0.17655504460757854D;
            // 
            // xrTableCell205
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell205)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell205)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell205)).Name = "xrTableCell205";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell205)).Padding = new DevExpress.XtraPrinting.PaddingInfo(21, 21, 10, 21, 254F);
            this.xrTableCell205.StylePriority.UseBorders = false;
            this.xrTableCell205.StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell205)).Text = "DODACÍ PODMÍNKY";
            this.xrTableCell205.Weight = 2.8234449553924215D;
            // 
            // xrTableRow53
            // 
            this.xrTableRow53.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell202,
                        this.xrTableCell203});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow53)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow53)).Name = "xrTableRow53";
            this.xrTableRow53.Weight = 4.881889763779529D;
            // 
            // xrTableCell202
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell202)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell202)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell202)).Name = "xrTableCell202";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell202)).Padding = new DevExpress.XtraPrinting.PaddingInfo(21, 0, 10, 0, 254F);
            this.xrTableCell202.StylePriority.UseBorders = false;
            this.xrTableCell202.StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell202)).Text = "4";
            this.xrTableCell202.Weight = 0.17655504460757854D;
            // 
            // xrTableCell203
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell203)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell203)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell203)).Name = "xrTableCell203";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell203)).Padding = new DevExpress.XtraPrinting.PaddingInfo(21, 21, 10, 21, 254F);
            this.xrTableCell203.StylePriority.UseBorders = false;
            this.xrTableCell203.StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell203)).Text = "ČÍSLO A DATUM FAKTURY";
            this.xrTableCell203.Weight = 2.8234449553924215D;
            // 
            // xrTableRow52
            // 
            this.xrTableRow52.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell198,
                        this.xrTableCell201});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow52)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow52)).Name = "xrTableRow52";
            this.xrTableRow52.Weight = 4.881889763779529D;
            // 
            // xrTableCell198
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell198)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell198)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell198)).Name = "xrTableCell198";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell198)).Padding = new DevExpress.XtraPrinting.PaddingInfo(21, 0, 10, 0, 254F);
            this.xrTableCell198.StylePriority.UseBorders = false;
            this.xrTableCell198.StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell198)).Text = "5";
            this.xrTableCell198.Weight = 0.17655504460757854D;
            // 
            // xrTableCell201
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell201)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell201)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell201)).Name = "xrTableCell201";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell201)).Padding = new DevExpress.XtraPrinting.PaddingInfo(21, 21, 10, 21, 254F);
            this.xrTableCell201.StylePriority.UseBorders = false;
            this.xrTableCell201.StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell201)).Text = "ČÍSLO A DATUM SMLOUVY";
            this.xrTableCell201.Weight = 2.8234449553924215D;
            // 
            // xrTableCell196
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell196)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell196)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell196)).Name = "xrTableCell196";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell196)).Padding = new DevExpress.XtraPrinting.PaddingInfo(21, 21, 10, 21, 254F);
            this.xrTableCell196.StylePriority.UseBorders = false;
            this.xrTableCell196.StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell196)).Text = "Pro úřední záznamy";
            this.xrTableCell196.Weight = 0.6604477611940298D;
            // 
            // xrTableRow57
            // 
            this.xrTableRow57.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell210,
                        this.xrTableCell211});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow57)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow57)).Name = "xrTableRow57";
            this.xrTableRow57.Weight = 0.1167888726128472D;
            // 
            // xrTableCell210
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell210)).Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell210)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell210)).Name = "xrTableCell210";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell210)).Padding = new DevExpress.XtraPrinting.PaddingInfo(21, 0, 10, 0, 254F);
            this.xrTableCell210.StylePriority.UseBorders = false;
            this.xrTableCell210.StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell210)).Text = "6";
            this.xrTableCell210.Weight = 0.13768656472407398D;
            // 
            // xrTableCell211
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell211)).Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell211)).Dpi = 254F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell211)).Name = "xrTableCell211";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell211)).Padding = new DevExpress.XtraPrinting.PaddingInfo(21, 21, 10, 21, 254F);
            this.xrTableCell211.StylePriority.UseBorders = false;
            this.xrTableCell211.StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell211)).Text = "Číslo a datum všech předchozích celních rozhodnutí ke kolonkám 7 až 9";
            this.xrTableCell211.Weight = 2.862313435275926D;
            // 
            // xrControlStyle1
            // 
            this.xrControlStyle1.Name = "xrControlStyle1";
            this.xrControlStyle1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            // 
            // formattingRule1
            // 
            this.formattingRule1.Name = "formattingRule1";
            // 
            // DV1ReportBindingSource
            // 
            this.DV1ReportBindingSource.DataSource = typeof(ZallaDor.Reports.DV1Report.DV1ReportModel);
            // 
            // DV1Report
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader});
            this.DataMember = "Pages";
            this.DataSource = this.DV1ReportBindingSource;
            this.Dpi = 254F;
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.Margins = new System.Drawing.Printing.Margins(119, 99, 130, 51);
            this.PageHeight = 2969;
            this.PageWidth = 2101;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 10F;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrControlStyle1});
            this.Version = "10.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetail2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDNomenclature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDItemNumbers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableD11c)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetail1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableH9B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableH9a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableH8b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableH8a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableH7c)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableH7b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableH7a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10bDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableH10b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableH10a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableHeader2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableH6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableH5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableH4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableH3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableH2b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableH2a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableH1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableHeader1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DV1ReportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
