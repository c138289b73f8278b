namespace ZallaDor.Ncts.Klient.FormVVystupZ
{
    partial class FormVVystupZ
    {
        private void InitializeComponentPart2()
        {
            this.labelControl94.Text = "Země";
            this.labelControl93.Location = new System.Drawing.Point(7, 58);
            this.labelControl93.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl93.Name = "labelControl93";
            this.labelControl93.Size = new System.Drawing.Size(19, 13);
            this.labelControl93.TabIndex = 324;
            this.labelControl93.Text = "PSČ";
            this.labelControl91.Location = new System.Drawing.Point(7, 32);
            this.labelControl91.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl91.Name = "labelControl91";
            this.labelControl91.Size = new System.Drawing.Size(29, 13);
            this.labelControl91.TabIndex = 325;
            this.labelControl91.Text = "Město";
            // 
            // gcGoodsShipment_Consignment_LocationOfGoods_Address_country
            // 
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.DataSource = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.DisplayMember = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.DropDownWidth = 0;
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Location = new System.Drawing.Point(293, 55);
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Name = "gcGoodsShipment_Consignment_LocationOfGoods_Address_country";
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Properties.NullText = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Properties.PopupView = this.gridView50;
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.SelectedValue = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Size = new System.Drawing.Size(47, 20);
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.TabIndex = 12;
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.ValueMember = "";
            // 
            // gridView50
            // 
            this.gridView50.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView50.Name = "gridView50";
            this.gridView50.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView50.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView50.OptionsView.ShowAutoFilterRow = true;
            this.gridView50.OptionsView.ShowGroupPanel = false;
            // 
            // panelGoodsShipment_Consignment_LocationOfGoods_GNSS
            // 
            this.panelGoodsShipment_Consignment_LocationOfGoods_GNSS.Controls.Add(this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude);
            this.panelGoodsShipment_Consignment_LocationOfGoods_GNSS.Controls.Add(this.labelControl86);
            this.panelGoodsShipment_Consignment_LocationOfGoods_GNSS.Controls.Add(this.labelControl87);
            this.panelGoodsShipment_Consignment_LocationOfGoods_GNSS.Controls.Add(this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude);
            this.panelGoodsShipment_Consignment_LocationOfGoods_GNSS.Location = new System.Drawing.Point(6, 184);
            this.panelGoodsShipment_Consignment_LocationOfGoods_GNSS.Name = "panelGoodsShipment_Consignment_LocationOfGoods_GNSS";
            this.panelGoodsShipment_Consignment_LocationOfGoods_GNSS.Size = new System.Drawing.Size(390, 58);
            this.panelGoodsShipment_Consignment_LocationOfGoods_GNSS.TabIndex = 345;
            // 
            // teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude
            // 
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.EditValue = "";
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Location = new System.Drawing.Point(104, 6);
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Name = "teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude";
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Properties.MaxLength = 100;
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Properties.Tag = "Metadata_Nazev";
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Size = new System.Drawing.Size(128, 20);
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.TabIndex = 6;
            // 
            // labelControl86
            // 
            this.labelControl86.Location = new System.Drawing.Point(4, 9);
            this.labelControl86.Name = "labelControl86";
            this.labelControl86.Size = new System.Drawing.Size(76, 13);
            this.labelControl86.TabIndex = 315;
            this.labelControl86.Text = "Zeměpisná šířka";
            // 
            // labelControl87
            // 
            this.labelControl87.Location = new System.Drawing.Point(4, 35);
            this.labelControl87.Name = "labelControl87";
            this.labelControl87.Size = new System.Drawing.Size(79, 13);
            this.labelControl87.TabIndex = 317;
            this.labelControl87.Text = "Zeměpisná délka";
            // 
            // teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude
            // 
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.EditValue = "";
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Location = new System.Drawing.Point(104, 32);
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Name = "teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude";
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Properties.MaxLength = 100;
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Properties.Tag = "Metadata_Nazev";
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Size = new System.Drawing.Size(128, 20);
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.TabIndex = 7;
            // 
            // beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber
            // 
            this.beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Location = new System.Drawing.Point(164, 248);
            this.beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Name = "beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber";
            this.beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Properties.Tag = "Metadata_IdSubjektu";
            this.beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Size = new System.Drawing.Size(182, 20);
            this.beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.TabIndex = 8;
            // 
            // labelControl95
            // 
            this.labelControl95.Location = new System.Drawing.Point(10, 251);
            this.labelControl95.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl95.Name = "labelControl95";
            this.labelControl95.Size = new System.Drawing.Size(119, 13);
            this.labelControl95.TabIndex = 322;
            this.labelControl95.Text = "HOSPODÁŘSKÝ SUBJEKT";
            // 
            // beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber
            // 
            this.beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Location = new System.Drawing.Point(110, 81);
            this.beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Name = "beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber";
            this.beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Properties.Tag = "Metadata_IdSubjektu";
            this.beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Size = new System.Drawing.Size(160, 20);
            this.beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.TabIndex = 2;
            // 
            // labelControl85
            // 
            this.labelControl85.Location = new System.Drawing.Point(10, 161);
            this.labelControl85.Name = "labelControl85";
            this.labelControl85.Size = new System.Drawing.Size(60, 13);
            this.labelControl85.TabIndex = 312;
            this.labelControl85.Text = "CELNÍ ÚŘAD";
            // 
            // gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber
            // 
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.DataSource = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.DisplayMember = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.DropDownWidth = 0;
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Location = new System.Drawing.Point(110, 158);
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Name = "gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber";
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.NullText = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.PopupView = this.gridView49;
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.SelectedValue = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Size = new System.Drawing.Size(160, 20);
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.TabIndex = 5;
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.ValueMember = "";
            // 
            // gridView49
            // 
            this.gridView49.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView49.Name = "gridView49";
            this.gridView49.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView49.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView49.OptionsView.ShowAutoFilterRow = true;
            this.gridView49.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl84
            // 
            this.labelControl84.Location = new System.Drawing.Point(10, 135);
            this.labelControl84.Name = "labelControl84";
            this.labelControl84.Size = new System.Drawing.Size(80, 13);
            this.labelControl84.TabIndex = 310;
            this.labelControl84.Text = "Kód UN/LOCODE";
            // 
            // gcGoodsShipment_Consignment_LocationOfGoods_UNLocode
            // 
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.DataSource = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.DisplayMember = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.DropDownWidth = 0;
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Location = new System.Drawing.Point(110, 132);
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Name = "gcGoodsShipment_Consignment_LocationOfGoods_UNLocode";
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Properties.NullText = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Properties.PopupView = this.gridView48;
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.SelectedValue = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Size = new System.Drawing.Size(160, 20);
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.TabIndex = 4;
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.ValueMember = "";
            // 
            // gridView48
            // 
            this.gridView48.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView48.Name = "gridView48";
            this.gridView48.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView48.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView48.OptionsView.ShowAutoFilterRow = true;
            this.gridView48.OptionsView.ShowGroupPanel = false;
            // 
            // teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier
            // 
            this.teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.EditValue = "";
            this.teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Location = new System.Drawing.Point(110, 107);
            this.teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Name = "teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier";
            this.teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Properties.MaxLength = 100;
            this.teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Properties.Tag = "Metadata_Nazev";
            this.teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Size = new System.Drawing.Size(160, 20);
            this.teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.TabIndex = 3;
            // 
            // labelControl83
            // 
            this.labelControl83.Location = new System.Drawing.Point(10, 110);
            this.labelControl83.Name = "labelControl83";
            this.labelControl83.Size = new System.Drawing.Size(82, 13);
            this.labelControl83.TabIndex = 308;
            this.labelControl83.Text = "Další identifikátor";
            // 
            // labelControl82
            // 
            this.labelControl82.Location = new System.Drawing.Point(10, 84);
            this.labelControl82.Name = "labelControl82";
            this.labelControl82.Size = new System.Drawing.Size(66, 13);
            this.labelControl82.TabIndex = 306;
            this.labelControl82.Text = "Číslo povolení";
            // 
            // labelControl81
            // 
            this.labelControl81.Location = new System.Drawing.Point(10, 58);
            this.labelControl81.Name = "labelControl81";
            this.labelControl81.Size = new System.Drawing.Size(110, 13);
            this.labelControl81.TabIndex = 304;
            this.labelControl81.Text = "Kvalifikátor identifikace";
            // 
            // gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification
            // 
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.DataSource = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.DisplayMember = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.DropDownWidth = 0;
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Location = new System.Drawing.Point(151, 55);
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Name = "gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification";
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Properties.NullText = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Properties.PopupView = this.gridView47;
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.SelectedValue = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Size = new System.Drawing.Size(47, 20);
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.TabIndex = 1;
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.ValueMember = "";
            // 
            // gridView47
            // 
            this.gridView47.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView47.Name = "gridView47";
            this.gridView47.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView47.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView47.OptionsView.ShowAutoFilterRow = true;
            this.gridView47.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl80
            // 
            this.labelControl80.Location = new System.Drawing.Point(10, 32);
            this.labelControl80.Name = "labelControl80";
            this.labelControl80.Size = new System.Drawing.Size(61, 13);
            this.labelControl80.TabIndex = 302;
            this.labelControl80.Text = "Typ umístění";
            // 
            // gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation
            // 
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.DataSource = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.DisplayMember = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.DropDownWidth = 0;
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Location = new System.Drawing.Point(151, 29);
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Name = "gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation";
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Properties.NullText = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Properties.PopupView = this.gridView46;
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.SelectedValue = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Size = new System.Drawing.Size(47, 20);
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.TabIndex = 0;
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.ValueMember = "";
            // 
            // gridView46
            // 
            this.gridView46.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView46.Name = "gridView46";
            this.gridView46.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView46.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView46.OptionsView.ShowAutoFilterRow = true;
            this.gridView46.OptionsView.ShowGroupPanel = false;
            // 
            // gcCustomOffices
            // 
            this.gcCustomOffices.Controls.Add(this.labelControl7);
            this.gcCustomOffices.Controls.Add(this.gcCustomsOfficeOfExitDeclared_referenceNumber);
            this.gcCustomOffices.Location = new System.Drawing.Point(3, 97);
            this.gcCustomOffices.Margin = new System.Windows.Forms.Padding(2);
            this.gcCustomOffices.Name = "gcCustomOffices";
            this.gcCustomOffices.Size = new System.Drawing.Size(238, 58);
            this.gcCustomOffices.TabIndex = 4;
            this.gcCustomOffices.Text = "CÚ";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(5, 33);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(61, 13);
            this.labelControl7.TabIndex = 224;
            this.labelControl7.Text = "CÚ VÝSTUPU";
            // 
            // gcCustomsOfficeOfExitDeclared_referenceNumber
            // 
            this.gcCustomsOfficeOfExitDeclared_referenceNumber.DataSource = null;
            this.gcCustomsOfficeOfExitDeclared_referenceNumber.DisplayMember = "";
            this.gcCustomsOfficeOfExitDeclared_referenceNumber.DropDownWidth = 0;
            this.gcCustomsOfficeOfExitDeclared_referenceNumber.Location = new System.Drawing.Point(87, 30);
            this.gcCustomsOfficeOfExitDeclared_referenceNumber.Name = "gcCustomsOfficeOfExitDeclared_referenceNumber";
            this.gcCustomsOfficeOfExitDeclared_referenceNumber.Properties.AllowMouseWheel = false;
            this.gcCustomsOfficeOfExitDeclared_referenceNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcCustomsOfficeOfExitDeclared_referenceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcCustomsOfficeOfExitDeclared_referenceNumber.Properties.NullText = "";
            this.gcCustomsOfficeOfExitDeclared_referenceNumber.Properties.PopupView = this.gridView4;
            this.gcCustomsOfficeOfExitDeclared_referenceNumber.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcCustomsOfficeOfExitDeclared_referenceNumber.SelectedValue = null;
            this.gcCustomsOfficeOfExitDeclared_referenceNumber.Size = new System.Drawing.Size(96, 20);
            this.gcCustomsOfficeOfExitDeclared_referenceNumber.TabIndex = 0;
            this.gcCustomsOfficeOfExitDeclared_referenceNumber.ValueMember = "";
            // 
            // gridView4
            // 
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ShowAutoFilterRow = true;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // btGoodsShipment_Consignment_TransportDocumentAdd
            // 
            this.btGoodsShipment_Consignment_TransportDocumentAdd.Location = new System.Drawing.Point(735, 36);
            this.btGoodsShipment_Consignment_TransportDocumentAdd.Name = "btGoodsShipment_Consignment_TransportDocumentAdd";
            this.btGoodsShipment_Consignment_TransportDocumentAdd.Size = new System.Drawing.Size(29, 18);
            this.btGoodsShipment_Consignment_TransportDocumentAdd.TabIndex = 19;
            this.btGoodsShipment_Consignment_TransportDocumentAdd.Text = "+";
            // 
            // btGoodsShipment_Consignment_TransportDocumentDel
            // 
            this.btGoodsShipment_Consignment_TransportDocumentDel.Location = new System.Drawing.Point(765, 36);
            this.btGoodsShipment_Consignment_TransportDocumentDel.Name = "btGoodsShipment_Consignment_TransportDocumentDel";
            this.btGoodsShipment_Consignment_TransportDocumentDel.Size = new System.Drawing.Size(29, 18);
            this.btGoodsShipment_Consignment_TransportDocumentDel.TabIndex = 20;
            this.btGoodsShipment_Consignment_TransportDocumentDel.Text = "-";
            // 
            // btGoodsShipment_Consignment_TransportDocumentEdit
            // 
            this.btGoodsShipment_Consignment_TransportDocumentEdit.Location = new System.Drawing.Point(795, 36);
            this.btGoodsShipment_Consignment_TransportDocumentEdit.Name = "btGoodsShipment_Consignment_TransportDocumentEdit";
            this.btGoodsShipment_Consignment_TransportDocumentEdit.Size = new System.Drawing.Size(50, 18);
            this.btGoodsShipment_Consignment_TransportDocumentEdit.TabIndex = 21;
            this.btGoodsShipment_Consignment_TransportDocumentEdit.Text = "Upravit";
            // 
            // gridTransportDocument
            // 
            this.gridTransportDocument.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridTransportDocument.Location = new System.Drawing.Point(554, 31);
            this.gridTransportDocument.MainView = this.gridView62;
            this.gridTransportDocument.Name = "gridTransportDocument";
            this.gridTransportDocument.Size = new System.Drawing.Size(301, 99);
            this.gridTransportDocument.TabIndex = 18;
            this.gridTransportDocument.TabStop = false;
            this.gridTransportDocument.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView62});
            // 
            // gridView62
            // 
            this.gridView62.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView62.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView62.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView62.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn81,
            this.gridColumn82,
            this.gridColumn83});
            this.gridView62.GridControl = this.gridTransportDocument;
            this.gridView62.Name = "gridView62";
            this.gridView62.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView62.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView62.OptionsBehavior.Editable = false;
            this.gridView62.OptionsCustomization.AllowGroup = false;
            this.gridView62.OptionsFind.AllowFindPanel = false;
            this.gridView62.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView62.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView62.OptionsView.ShowGroupPanel = false;
            this.gridView62.OptionsView.ShowViewCaption = true;
            this.gridView62.ViewCaption = "PŘEPRAVNÍ DOKLAD";
            // 
            // gridColumn81
            // 
            this.gridColumn81.Caption = "Pořadové číslo";
            this.gridColumn81.FieldName = "sequenceNumber";
            this.gridColumn81.Name = "gridColumn81";
            this.gridColumn81.Visible = true;
            this.gridColumn81.VisibleIndex = 0;
            this.gridColumn81.Width = 95;
            // 
            // gridColumn82
            // 
            this.gridColumn82.Caption = "Druh";
            this.gridColumn82.FieldName = "type";
            this.gridColumn82.Name = "gridColumn82";
            this.gridColumn82.Visible = true;
            this.gridColumn82.VisibleIndex = 1;
            this.gridColumn82.Width = 120;
            // 
            // gridColumn83
            // 
            this.gridColumn83.Caption = "Referenční číslo";
            this.gridColumn83.FieldName = "referenceNumber";
            this.gridColumn83.Name = "gridColumn83";
            this.gridColumn83.Visible = true;
            this.gridColumn83.VisibleIndex = 2;
            this.gridColumn83.Width = 396;
            // 
            // btGoodsShipment_Consignment_TransportEquipmentAdd
            // 
            this.btGoodsShipment_Consignment_TransportEquipmentAdd.Location = new System.Drawing.Point(427, 35);
            this.btGoodsShipment_Consignment_TransportEquipmentAdd.Name = "btGoodsShipment_Consignment_TransportEquipmentAdd";
            this.btGoodsShipment_Consignment_TransportEquipmentAdd.Size = new System.Drawing.Size(29, 18);
            this.btGoodsShipment_Consignment_TransportEquipmentAdd.TabIndex = 7;
            this.btGoodsShipment_Consignment_TransportEquipmentAdd.Text = "+";
            // 
            // btGoodsShipment_Consignment_TransportEquipmentDel
            // 
            this.btGoodsShipment_Consignment_TransportEquipmentDel.Location = new System.Drawing.Point(457, 35);
            this.btGoodsShipment_Consignment_TransportEquipmentDel.Name = "btGoodsShipment_Consignment_TransportEquipmentDel";
            this.btGoodsShipment_Consignment_TransportEquipmentDel.Size = new System.Drawing.Size(29, 18);
            this.btGoodsShipment_Consignment_TransportEquipmentDel.TabIndex = 8;
            this.btGoodsShipment_Consignment_TransportEquipmentDel.Text = "-";
            // 
            // btGoodsShipment_Consignment_TransportEquipmentEdit
            // 
            this.btGoodsShipment_Consignment_TransportEquipmentEdit.Location = new System.Drawing.Point(487, 35);
            this.btGoodsShipment_Consignment_TransportEquipmentEdit.Name = "btGoodsShipment_Consignment_TransportEquipmentEdit";
            this.btGoodsShipment_Consignment_TransportEquipmentEdit.Size = new System.Drawing.Size(50, 18);
            this.btGoodsShipment_Consignment_TransportEquipmentEdit.TabIndex = 9;
            this.btGoodsShipment_Consignment_TransportEquipmentEdit.Text = "Upravit";
            // 
            // gridTransportEquipment
            // 
            this.gridTransportEquipment.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridTransportEquipment.Location = new System.Drawing.Point(247, 31);
            this.gridTransportEquipment.MainView = this.gridView45;
            this.gridTransportEquipment.Name = "gridTransportEquipment";
            this.gridTransportEquipment.Size = new System.Drawing.Size(301, 98);
            this.gridTransportEquipment.TabIndex = 6;
            this.gridTransportEquipment.TabStop = false;
            this.gridTransportEquipment.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView45});
            // 
            // gridView45
            // 
            this.gridView45.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView45.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView45.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView45.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn56,
            this.gridColumn57,
            this.gridColumn58});
            this.gridView45.GridControl = this.gridTransportEquipment;
            this.gridView45.Name = "gridView45";
            this.gridView45.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView45.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView45.OptionsBehavior.Editable = false;
            this.gridView45.OptionsCustomization.AllowGroup = false;
            this.gridView45.OptionsDetail.EnableMasterViewMode = false;
            this.gridView45.OptionsFind.AllowFindPanel = false;
            this.gridView45.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView45.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView45.OptionsView.ShowGroupPanel = false;
            this.gridView45.OptionsView.ShowViewCaption = true;
            this.gridView45.ViewCaption = "PŘEPRAVNÍ ZAŘÍZENÍ";
            // 
            // gridColumn56
            // 
            this.gridColumn56.Caption = "Pořadové číslo";
            this.gridColumn56.FieldName = "sequenceNumber";
            this.gridColumn56.Name = "gridColumn56";
            this.gridColumn56.Visible = true;
            this.gridColumn56.VisibleIndex = 0;
            this.gridColumn56.Width = 92;
            // 
            // gridColumn57
            // 
            this.gridColumn57.Caption = "Identifikační číslo kontejneru";
            this.gridColumn57.FieldName = "containerIdentificationNumber";
            this.gridColumn57.Name = "gridColumn57";
            this.gridColumn57.Visible = true;
            this.gridColumn57.VisibleIndex = 1;
            this.gridColumn57.Width = 428;
            // 
            // gridColumn58
            // 
            this.gridColumn58.Caption = "Počet závěr";
            this.gridColumn58.FieldName = "numberOfSeals";
            this.gridColumn58.Name = "gridColumn58";
            this.gridColumn58.Visible = true;
            this.gridColumn58.VisibleIndex = 2;
            this.gridColumn58.Width = 91;
            // 
            // gcConsignment
            // 
            this.gcConsignment.Controls.Add(this.lcGoodsShipment_Consignment_containerIndicator_State);
            this.gcConsignment.Controls.Add(this.ceGoodsShipment_Consignment_containerIndicator);
            this.gcConsignment.Location = new System.Drawing.Point(3, 160);
            this.gcConsignment.Name = "gcConsignment";
            this.gcConsignment.Size = new System.Drawing.Size(238, 60);
            this.gcConsignment.TabIndex = 5;
            this.gcConsignment.Text = "ZÁSILKA";
            // 
            // lcGoodsShipment_Consignment_containerIndicator_State
            // 
            this.lcGoodsShipment_Consignment_containerIndicator_State.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.lcGoodsShipment_Consignment_containerIndicator_State.Appearance.Options.UseForeColor = true;
            this.lcGoodsShipment_Consignment_containerIndicator_State.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.lcGoodsShipment_Consignment_containerIndicator_State.Location = new System.Drawing.Point(160, 29);
            this.lcGoodsShipment_Consignment_containerIndicator_State.Name = "lcGoodsShipment_Consignment_containerIndicator_State";
            this.lcGoodsShipment_Consignment_containerIndicator_State.Size = new System.Drawing.Size(22, 13);
            this.lcGoodsShipment_Consignment_containerIndicator_State.TabIndex = 300;
            this.lcGoodsShipment_Consignment_containerIndicator_State.Text = "Stav";
            // 
            // ceGoodsShipment_Consignment_containerIndicator
            // 
            this.ceGoodsShipment_Consignment_containerIndicator.EditValue = "Null";
            this.ceGoodsShipment_Consignment_containerIndicator.Location = new System.Drawing.Point(5, 26);
            this.ceGoodsShipment_Consignment_containerIndicator.Name = "ceGoodsShipment_Consignment_containerIndicator";
            this.ceGoodsShipment_Consignment_containerIndicator.Properties.AllowGrayed = true;
            this.ceGoodsShipment_Consignment_containerIndicator.Properties.Caption = "Ukazatel kontejneru";
            this.ceGoodsShipment_Consignment_containerIndicator.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceGoodsShipment_Consignment_containerIndicator.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ceGoodsShipment_Consignment_containerIndicator.Properties.ValueGrayed = "Null";
            this.ceGoodsShipment_Consignment_containerIndicator.Size = new System.Drawing.Size(149, 20);
            this.ceGoodsShipment_Consignment_containerIndicator.TabIndex = 0;
            // 
            // btAdditionalInformationAdd
            // 
            this.btAdditionalInformationAdd.Location = new System.Drawing.Point(736, 245);
            this.btAdditionalInformationAdd.Name = "btAdditionalInformationAdd";
            this.btAdditionalInformationAdd.Size = new System.Drawing.Size(29, 18);
            this.btAdditionalInformationAdd.TabIndex = 27;
            this.btAdditionalInformationAdd.Text = "+";
            // 
            // btAdditionalInformationDel
            // 
            this.btAdditionalInformationDel.Location = new System.Drawing.Point(766, 245);
            this.btAdditionalInformationDel.Name = "btAdditionalInformationDel";
            this.btAdditionalInformationDel.Size = new System.Drawing.Size(29, 18);
            this.btAdditionalInformationDel.TabIndex = 28;
            this.btAdditionalInformationDel.Text = "-";
            // 
            // btAdditionalInformationEdit
            // 
            this.btAdditionalInformationEdit.Location = new System.Drawing.Point(796, 245);
            this.btAdditionalInformationEdit.Name = "btAdditionalInformationEdit";
            this.btAdditionalInformationEdit.Size = new System.Drawing.Size(50, 18);
            this.btAdditionalInformationEdit.TabIndex = 29;
            this.btAdditionalInformationEdit.Text = "Upravit";
            // 
            // gridAdditionalInformation
            // 
            this.gridAdditionalInformation.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridAdditionalInformation.Location = new System.Drawing.Point(554, 240);
            this.gridAdditionalInformation.MainView = this.gridView60;
            this.gridAdditionalInformation.Name = "gridAdditionalInformation";
            this.gridAdditionalInformation.Size = new System.Drawing.Size(301, 99);
            this.gridAdditionalInformation.TabIndex = 26;
            this.gridAdditionalInformation.TabStop = false;
            this.gridAdditionalInformation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView60});
            // 
            // gridView60
            // 
            this.gridView60.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView60.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView60.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView60.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn75,
            this.gridColumn76,
            this.gridColumn77});
            this.gridView60.GridControl = this.gridAdditionalInformation;
            this.gridView60.Name = "gridView60";
            this.gridView60.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView60.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView60.OptionsBehavior.Editable = false;
            this.gridView60.OptionsCustomization.AllowGroup = false;
            this.gridView60.OptionsFind.AllowFindPanel = false;
            this.gridView60.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView60.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView60.OptionsView.ShowGroupPanel = false;
            this.gridView60.OptionsView.ShowViewCaption = true;
            this.gridView60.ViewCaption = "ZVLÁŠTNÍ ZÁZNAMY";
            // 
            // gridColumn75
            // 
            this.gridColumn75.Caption = "Pořadové číslo";
            this.gridColumn75.FieldName = "sequenceNumber";
            this.gridColumn75.Name = "gridColumn75";
            this.gridColumn75.Visible = true;
            this.gridColumn75.VisibleIndex = 0;
            this.gridColumn75.Width = 137;
            // 
            // gridColumn76
            // 
            this.gridColumn76.Caption = "Kód";
            this.gridColumn76.FieldName = "code";
            this.gridColumn76.Name = "gridColumn76";
            this.gridColumn76.Visible = true;
            this.gridColumn76.VisibleIndex = 1;
            this.gridColumn76.Width = 155;
            // 
            // gridColumn77
            // 
            this.gridColumn77.Caption = "Text";
            this.gridColumn77.FieldName = "text";
            this.gridColumn77.Name = "gridColumn77";
            this.gridColumn77.Visible = true;
            this.gridColumn77.VisibleIndex = 2;
            this.gridColumn77.Width = 319;
            // 
            // btAdditionalReferenceAdd
            // 
            this.btAdditionalReferenceAdd.Location = new System.Drawing.Point(736, 141);
            this.btAdditionalReferenceAdd.Name = "btAdditionalReferenceAdd";
            this.btAdditionalReferenceAdd.Size = new System.Drawing.Size(29, 18);
            this.btAdditionalReferenceAdd.TabIndex = 23;
            this.btAdditionalReferenceAdd.Text = "+";
            // 
            // btAdditionalReferenceDel
            // 
            this.btAdditionalReferenceDel.Location = new System.Drawing.Point(766, 141);
            this.btAdditionalReferenceDel.Name = "btAdditionalReferenceDel";
            this.btAdditionalReferenceDel.Size = new System.Drawing.Size(29, 18);
            this.btAdditionalReferenceDel.TabIndex = 24;
            this.btAdditionalReferenceDel.Text = "-";
            // 
            // btAdditionalReferenceEdit
            // 
            this.btAdditionalReferenceEdit.Location = new System.Drawing.Point(796, 141);
            this.btAdditionalReferenceEdit.Name = "btAdditionalReferenceEdit";
            this.btAdditionalReferenceEdit.Size = new System.Drawing.Size(50, 18);
            this.btAdditionalReferenceEdit.TabIndex = 25;
            this.btAdditionalReferenceEdit.Text = "Upravit";
            // 
            // gridAdditionalReference
            // 
            this.gridAdditionalReference.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridAdditionalReference.Location = new System.Drawing.Point(554, 136);
            this.gridAdditionalReference.MainView = this.gridView61;
            this.gridAdditionalReference.Name = "gridAdditionalReference";
            this.gridAdditionalReference.Size = new System.Drawing.Size(301, 99);
            this.gridAdditionalReference.TabIndex = 22;
            this.gridAdditionalReference.TabStop = false;
            this.gridAdditionalReference.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView61});
            // 
            // gridView61
            // 
            this.gridView61.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView61.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView61.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView61.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn78,
            this.gridColumn79,
            this.gridColumn80});
            this.gridView61.GridControl = this.gridAdditionalReference;
            this.gridView61.Name = "gridView61";
            this.gridView61.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView61.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView61.OptionsBehavior.Editable = false;
            this.gridView61.OptionsCustomization.AllowGroup = false;
            this.gridView61.OptionsFind.AllowFindPanel = false;
            this.gridView61.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView61.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView61.OptionsView.ShowGroupPanel = false;
            this.gridView61.OptionsView.ShowViewCaption = true;
            this.gridView61.ViewCaption = "DALŠÍ DOKLAD";
            // 
            // gridColumn78
            // 
            this.gridColumn78.Caption = "Pořadové číslo";
            this.gridColumn78.FieldName = "sequenceNumber";
            this.gridColumn78.Name = "gridColumn78";
            this.gridColumn78.Visible = true;
            this.gridColumn78.VisibleIndex = 0;
            this.gridColumn78.Width = 137;
            // 
            // gridColumn79
            // 
            this.gridColumn79.Caption = "Druh";
            this.gridColumn79.FieldName = "type";
            this.gridColumn79.Name = "gridColumn79";
            this.gridColumn79.Visible = true;
            this.gridColumn79.VisibleIndex = 1;
            this.gridColumn79.Width = 79;
            // 
            // gridColumn80
            // 
            this.gridColumn80.Caption = "Referenční číslo";
            this.gridColumn80.FieldName = "referenceNumber";
            this.gridColumn80.Name = "gridColumn80";
            this.gridColumn80.Visible = true;
            this.gridColumn80.VisibleIndex = 2;
            this.gridColumn80.Width = 395;
            // 
            // btSupportingDocumentAdd
            // 
            this.btSupportingDocumentAdd.Location = new System.Drawing.Point(428, 245);
            this.btSupportingDocumentAdd.Name = "btSupportingDocumentAdd";
            this.btSupportingDocumentAdd.Size = new System.Drawing.Size(29, 18);
            this.btSupportingDocumentAdd.TabIndex = 15;
            this.btSupportingDocumentAdd.Text = "+";
            // 
            // btSupportingDocumentDel
            // 
            this.btSupportingDocumentDel.Location = new System.Drawing.Point(458, 245);
            this.btSupportingDocumentDel.Name = "btSupportingDocumentDel";
            this.btSupportingDocumentDel.Size = new System.Drawing.Size(29, 18);
            this.btSupportingDocumentDel.TabIndex = 16;
            this.btSupportingDocumentDel.Text = "-";
            // 
            // btSupportingDocumentEdit
            // 
            this.btSupportingDocumentEdit.Location = new System.Drawing.Point(488, 245);
            this.btSupportingDocumentEdit.Name = "btSupportingDocumentEdit";
            this.btSupportingDocumentEdit.Size = new System.Drawing.Size(50, 18);
            this.btSupportingDocumentEdit.TabIndex = 17;
            this.btSupportingDocumentEdit.Text = "Upravit";
            // 
            // gridSupportingDocument
            // 
            this.gridSupportingDocument.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridSupportingDocument.Location = new System.Drawing.Point(247, 240);
            this.gridSupportingDocument.MainView = this.gridView58;
            this.gridSupportingDocument.Name = "gridSupportingDocument";
            this.gridSupportingDocument.Size = new System.Drawing.Size(301, 99);
            this.gridSupportingDocument.TabIndex = 14;
            this.gridSupportingDocument.TabStop = false;
            this.gridSupportingDocument.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView58});
            // 
            // gridView58
            // 
            this.gridView58.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView58.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView58.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView58.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn69,
            this.gridColumn70,
            this.gridColumn71});
            this.gridView58.GridControl = this.gridSupportingDocument;
            this.gridView58.Name = "gridView58";
            this.gridView58.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView58.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView58.OptionsBehavior.Editable = false;
            this.gridView58.OptionsCustomization.AllowGroup = false;
            this.gridView58.OptionsFind.AllowFindPanel = false;
            this.gridView58.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView58.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView58.OptionsView.ShowGroupPanel = false;
            this.gridView58.OptionsView.ShowViewCaption = true;
            this.gridView58.ViewCaption = "PODKLAD";
            // 
            // gridColumn69
            // 
            this.gridColumn69.Caption = "Pořadové číslo";
            this.gridColumn69.FieldName = "sequenceNumber";
            this.gridColumn69.Name = "gridColumn69";
            this.gridColumn69.Visible = true;
            this.gridColumn69.VisibleIndex = 0;
            this.gridColumn69.Width = 137;
            // 
            // gridColumn70
            // 
            this.gridColumn70.Caption = "Druh";
            this.gridColumn70.FieldName = "type";
            this.gridColumn70.Name = "gridColumn70";
            this.gridColumn70.Visible = true;
            this.gridColumn70.VisibleIndex = 1;
            this.gridColumn70.Width = 79;
            // 
            // gridColumn71
            // 
            this.gridColumn71.Caption = "Referenční číslo";
            this.gridColumn71.FieldName = "referenceNumber";
            this.gridColumn71.Name = "gridColumn71";
            this.gridColumn71.Visible = true;
            this.gridColumn71.VisibleIndex = 2;
            this.gridColumn71.Width = 395;
            // 
            // btPreviousDocumentAdd
            // 
            this.btPreviousDocumentAdd.Location = new System.Drawing.Point(428, 140);
            this.btPreviousDocumentAdd.Name = "btPreviousDocumentAdd";
            this.btPreviousDocumentAdd.Size = new System.Drawing.Size(29, 18);
            this.btPreviousDocumentAdd.TabIndex = 11;
            this.btPreviousDocumentAdd.Text = "+";
        }
    }
}
