namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    partial class FormDDovozCP
    {
        private void InitializeComponentPart5()
        {
            this.tablePanel49.SetRow(this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber, 4);
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Size = new System.Drawing.Size(236, 20);
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.TabIndex = 10;
            this.tablePanel49.SetColumn(this.labelControl215, 0);
            this.labelControl215.Location = new System.Drawing.Point(17, 138);
            this.labelControl215.Margin = new System.Windows.Forms.Padding(17, 6, 5, 6);
            this.labelControl215.Name = "labelControl215";
            this.tablePanel49.SetRow(this.labelControl215, 5);
            this.labelControl215.Size = new System.Drawing.Size(19, 13);
            this.labelControl215.TabIndex = 50;
            this.labelControl215.Text = "PSČ";
            this.tablePanel49.SetColumn(this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode, 1);
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.EditValue = "";
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Location = new System.Drawing.Point(164, 135);
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Name = "teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode";
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Properties.MaxLength = 17;
            this.tablePanel49.SetRow(this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode, 5);
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Size = new System.Drawing.Size(110, 20);
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.TabIndex = 12;
            this.tablePanel49.SetColumn(this.labelControl216, 2);
            this.labelControl216.Location = new System.Drawing.Point(284, 138);
            this.labelControl216.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl216.Name = "labelControl216";
            this.tablePanel49.SetRow(this.labelControl216, 5);
            this.labelControl216.Size = new System.Drawing.Size(26, 13);
            this.labelControl216.TabIndex = 50;
            this.labelControl216.Text = "Země";
            this.tablePanel49.SetColumn(this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country, 3);
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.DataSource = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.DisplayMember = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.DropDownHeight = 0;
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.DropDownWidth = 0;
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Location = new System.Drawing.Point(326, 135);
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Name = "gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country";
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Properties.MaxLength = 2;
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Properties.NullText = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Properties.PopupView = this.gridView67;
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tablePanel49.SetRow(this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country, 5);
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.SelectedValue = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Size = new System.Drawing.Size(74, 20);
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.TabIndex = 14;
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.ValueMember = "";
            // 
            // gridView67
            // 
            this.gridView67.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView67.Name = "gridView67";
            this.gridView67.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView67.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView67.OptionsView.ShowAutoFilterRow = true;
            this.gridView67.OptionsView.ShowGroupPanel = false;
            this.tpGoodsShipment_LocationOfGoods.SetColumn(this.labelControl198, 0);
            this.labelControl198.Location = new System.Drawing.Point(5, 90);
            this.labelControl198.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl198.Name = "labelControl198";
            this.tpGoodsShipment_LocationOfGoods.SetRow(this.labelControl198, 3);
            this.labelControl198.Size = new System.Drawing.Size(82, 13);
            this.labelControl198.TabIndex = 53;
            this.labelControl198.Text = "Další identifikátor";
            this.tpGoodsShipment_LocationOfGoods.SetColumn(this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification, 1);
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.DataSource = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.DisplayMember = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.DropDownHeight = 0;
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.DropDownWidth = 0;
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Location = new System.Drawing.Point(190, 32);
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Name = "gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification";
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Properties.MaxLength = 1;
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Properties.NullText = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Properties.PopupView = this.gridView62;
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tpGoodsShipment_LocationOfGoods.SetRow(this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification, 1);
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.SelectedValue = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Size = new System.Drawing.Size(71, 20);
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.TabIndex = 4;
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.ValueMember = "";
            // 
            // gridView62
            // 
            this.gridView62.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView62.Name = "gridView62";
            this.gridView62.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView62.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView62.OptionsView.ShowAutoFilterRow = true;
            this.gridView62.OptionsView.ShowGroupPanel = false;
            this.tpGoodsShipment_LocationOfGoods.SetColumn(this.teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier, 1);
            this.teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.EditValue = "";
            this.teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Location = new System.Drawing.Point(190, 87);
            this.teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Name = "teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier";
            this.teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Properties.MaxLength = 4;
            this.tpGoodsShipment_LocationOfGoods.SetRow(this.teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier, 3);
            this.teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Size = new System.Drawing.Size(71, 20);
            this.teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.TabIndex = 8;
            // 
            // labelControl199
            // 
            this.labelControl199.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tpGoodsShipment_LocationOfGoods.SetColumn(this.labelControl199, 0);
            this.labelControl199.Location = new System.Drawing.Point(5, 35);
            this.labelControl199.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl199.Name = "labelControl199";
            this.tpGoodsShipment_LocationOfGoods.SetRow(this.labelControl199, 1);
            this.labelControl199.Size = new System.Drawing.Size(110, 13);
            this.labelControl199.TabIndex = 2;
            this.labelControl199.Text = "Kvalifikátor identifikace";
            // 
            // labelControl200
            // 
            this.labelControl200.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tpGoodsShipment_LocationOfGoods.SetColumn(this.labelControl200, 0);
            this.labelControl200.Location = new System.Drawing.Point(5, 9);
            this.labelControl200.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            this.labelControl200.Name = "labelControl200";
            this.tpGoodsShipment_LocationOfGoods.SetRow(this.labelControl200, 0);
            this.labelControl200.Size = new System.Drawing.Size(61, 13);
            this.labelControl200.TabIndex = 2;
            this.labelControl200.Text = "Typ umístění";
            this.tpGoodsShipment_LocationOfGoods.SetColumn(this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation, 1);
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.DataSource = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.DisplayMember = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.DropDownHeight = 0;
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.DropDownWidth = 0;
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Location = new System.Drawing.Point(190, 6);
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Margin = new System.Windows.Forms.Padding(2, 6, 2, 3);
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Name = "gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation";
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Properties.MaxLength = 1;
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Properties.NullText = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Properties.PopupView = this.gridView63;
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tpGoodsShipment_LocationOfGoods.SetRow(this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation, 0);
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.SelectedValue = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Size = new System.Drawing.Size(71, 20);
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.TabIndex = 2;
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.ValueMember = "";
            // 
            // gridView63
            // 
            this.gridView63.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView63.Name = "gridView63";
            this.gridView63.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView63.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView63.OptionsView.ShowAutoFilterRow = true;
            this.gridView63.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl201
            // 
            this.labelControl201.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tpGoodsShipment_LocationOfGoods.SetColumn(this.labelControl201, 0);
            this.labelControl201.Location = new System.Drawing.Point(5, 61);
            this.labelControl201.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl201.Name = "labelControl201";
            this.tpGoodsShipment_LocationOfGoods.SetRow(this.labelControl201, 2);
            this.labelControl201.Size = new System.Drawing.Size(66, 13);
            this.labelControl201.TabIndex = 2;
            this.labelControl201.Text = "Číslo povolení";
            // 
            // labelControl202
            // 
            this.tpGoodsShipment_LocationOfGoods.SetColumn(this.labelControl202, 0);
            this.labelControl202.Location = new System.Drawing.Point(5, 116);
            this.labelControl202.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl202.Name = "labelControl202";
            this.tpGoodsShipment_LocationOfGoods.SetRow(this.labelControl202, 4);
            this.labelControl202.Size = new System.Drawing.Size(80, 13);
            this.labelControl202.TabIndex = 53;
            this.labelControl202.Text = "Kód UN/LOCODE";
            this.tpGoodsShipment_LocationOfGoods.SetColumn(this.gcGoodsShipment_Consignment_LocationOfGoods_UNLOCODE, 1);
            this.tpGoodsShipment_LocationOfGoods.SetColumnSpan(this.gcGoodsShipment_Consignment_LocationOfGoods_UNLOCODE, 33);
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLOCODE.DataSource = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLOCODE.DisplayMember = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLOCODE.DropDownHeight = 0;
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLOCODE.DropDownWidth = 0;
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLOCODE.Location = new System.Drawing.Point(190, 113);
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLOCODE.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLOCODE.Name = "gcGoodsShipment_Consignment_LocationOfGoods_UNLOCODE";
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLOCODE.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLOCODE.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLOCODE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLOCODE.Properties.MaxLength = 17;
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLOCODE.Properties.NullText = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLOCODE.Properties.PopupView = this.gridView64;
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLOCODE.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tpGoodsShipment_LocationOfGoods.SetRow(this.gcGoodsShipment_Consignment_LocationOfGoods_UNLOCODE, 4);
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLOCODE.SelectedValue = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLOCODE.Size = new System.Drawing.Size(218, 20);
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLOCODE.TabIndex = 10;
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLOCODE.ValueMember = "";
            // 
            // gridView64
            // 
            this.gridView64.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView64.Name = "gridView64";
            this.gridView64.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView64.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView64.OptionsView.ShowAutoFilterRow = true;
            this.gridView64.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl203
            // 
            this.tpGoodsShipment_LocationOfGoods.SetColumn(this.labelControl203, 0);
            this.labelControl203.Location = new System.Drawing.Point(5, 142);
            this.labelControl203.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl203.Name = "labelControl203";
            this.tpGoodsShipment_LocationOfGoods.SetRow(this.labelControl203, 5);
            this.labelControl203.Size = new System.Drawing.Size(133, 13);
            this.labelControl203.TabIndex = 53;
            this.labelControl203.Text = "Celní úřad - Referenční číslo";
            this.tpGoodsShipment_LocationOfGoods.SetColumn(this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber, 1);
            this.tpGoodsShipment_LocationOfGoods.SetColumnSpan(this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber, 2);
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.DataSource = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.DisplayMember = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.DropDownHeight = 0;
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.DropDownWidth = 0;
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Location = new System.Drawing.Point(190, 139);
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Name = "gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber";
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.MaxLength = 8;
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.NullText = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.PopupView = this.gridView65;
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tpGoodsShipment_LocationOfGoods.SetRow(this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber, 5);
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.SelectedValue = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Size = new System.Drawing.Size(109, 20);
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.TabIndex = 12;
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.ValueMember = "";
            // 
            // gridView65
            // 
            this.gridView65.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView65.Name = "gridView65";
            this.gridView65.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView65.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView65.OptionsView.ShowAutoFilterRow = true;
            this.gridView65.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl204
            // 
            this.labelControl204.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl204.Appearance.Options.UseFont = true;
            this.tpGoodsShipment_LocationOfGoods.SetColumn(this.labelControl204, 0);
            this.labelControl204.Location = new System.Drawing.Point(5, 168);
            this.labelControl204.Margin = new System.Windows.Forms.Padding(5, 6, 5, 3);
            this.labelControl204.Name = "labelControl204";
            this.tpGoodsShipment_LocationOfGoods.SetRow(this.labelControl204, 6);
            this.labelControl204.Size = new System.Drawing.Size(32, 13);
            this.labelControl204.TabIndex = 53;
            this.labelControl204.Text = "GNSS:";
            this.tpGoodsShipment_LocationOfGoods.SetColumn(this.labelControl205, 0);
            this.labelControl205.Location = new System.Drawing.Point(17, 190);
            this.labelControl205.Margin = new System.Windows.Forms.Padding(17, 6, 5, 6);
            this.labelControl205.Name = "labelControl205";
            this.tpGoodsShipment_LocationOfGoods.SetRow(this.labelControl205, 7);
            this.labelControl205.Size = new System.Drawing.Size(76, 13);
            this.labelControl205.TabIndex = 53;
            this.labelControl205.Text = "Zeměpisná šířka";
            this.tpGoodsShipment_LocationOfGoods.SetColumn(this.labelControl206, 0);
            this.labelControl206.Location = new System.Drawing.Point(17, 216);
            this.labelControl206.Margin = new System.Windows.Forms.Padding(17, 6, 5, 6);
            this.labelControl206.Name = "labelControl206";
            this.tpGoodsShipment_LocationOfGoods.SetRow(this.labelControl206, 8);
            this.labelControl206.Size = new System.Drawing.Size(79, 13);
            this.labelControl206.TabIndex = 53;
            this.labelControl206.Text = "Zeměpisná délka";
            this.tpGoodsShipment_LocationOfGoods.SetColumn(this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude, 1);
            this.tpGoodsShipment_LocationOfGoods.SetColumnSpan(this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude, 3);
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.EditValue = "";
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Location = new System.Drawing.Point(190, 187);
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Name = "teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude";
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Properties.MaxLength = 17;
            this.tpGoodsShipment_LocationOfGoods.SetRow(this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude, 7);
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Size = new System.Drawing.Size(218, 20);
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.TabIndex = 14;
            this.tpGoodsShipment_LocationOfGoods.SetColumn(this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude, 1);
            this.tpGoodsShipment_LocationOfGoods.SetColumnSpan(this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude, 3);
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.EditValue = "";
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Location = new System.Drawing.Point(190, 213);
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Name = "teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude";
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Properties.MaxLength = 17;
            this.tpGoodsShipment_LocationOfGoods.SetRow(this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude, 8);
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Size = new System.Drawing.Size(218, 20);
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.TabIndex = 16;
            this.labelControl207.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl207.Appearance.Options.UseFont = true;
            this.tpGoodsShipment_LocationOfGoods.SetColumn(this.labelControl207, 0);
            this.labelControl207.Location = new System.Drawing.Point(5, 242);
            this.labelControl207.Margin = new System.Windows.Forms.Padding(5, 6, 5, 3);
            this.labelControl207.Name = "labelControl207";
            this.tpGoodsShipment_LocationOfGoods.SetRow(this.labelControl207, 9);
            this.labelControl207.Size = new System.Drawing.Size(123, 13);
            this.labelControl207.TabIndex = 53;
            this.labelControl207.Text = "Hospodářský subjekt:";
            this.tpGoodsShipment_LocationOfGoods.SetColumn(this.labelControl208, 0);
            this.labelControl208.Location = new System.Drawing.Point(17, 264);
            this.labelControl208.Margin = new System.Windows.Forms.Padding(17, 6, 5, 6);
            this.labelControl208.Name = "labelControl208";
            this.tpGoodsShipment_LocationOfGoods.SetRow(this.labelControl208, 10);
            this.labelControl208.Size = new System.Drawing.Size(81, 13);
            this.labelControl208.TabIndex = 53;
            this.labelControl208.Text = "Identifikační číslo";
            this.tpGoodsShipment_LocationOfGoods.SetColumn(this.teGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber, 1);
            this.tpGoodsShipment_LocationOfGoods.SetColumnSpan(this.teGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber, 3);
            this.teGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.EditValue = "";
            this.teGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Location = new System.Drawing.Point(190, 261);
            this.teGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Name = "teGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber";
            this.teGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Properties.MaxLength = 17;
            this.tpGoodsShipment_LocationOfGoods.SetRow(this.teGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber, 10);
            this.teGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Size = new System.Drawing.Size(218, 20);
            this.teGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.TabIndex = 18;
            // 
            // tabAmendment
            // 
            this.tabAmendment.Controls.Add(this.tablePanel6);
            this.tabAmendment.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabAmendment.Name = "tabAmendment";
            this.tabAmendment.Size = new System.Drawing.Size(1274, 581);
            this.tabAmendment.Text = "Oprava";
            // 
            // tablePanel6
            // 
            this.tablePanel6.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel6.Controls.Add(this.tablePanel50);
            this.tablePanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel6.Location = new System.Drawing.Point(0, 0);
            this.tablePanel6.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tablePanel6.Name = "tablePanel6";
            this.tablePanel6.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            this.tablePanel6.Size = new System.Drawing.Size(1274, 581);
            this.tablePanel6.TabIndex = 0;
            // 
            // tablePanel50
            // 
            this.tablePanel6.SetColumn(this.tablePanel50, 0);
            this.tablePanel50.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel50.Controls.Add(this.meImportOperation_amendmentReason);
            this.tablePanel50.Controls.Add(this.labelControl226);
            this.tablePanel50.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel50.Location = new System.Drawing.Point(2, 3);
            this.tablePanel50.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tablePanel50.Name = "tablePanel50";
            this.tablePanel6.SetRow(this.tablePanel50, 0);
            this.tablePanel50.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            this.tablePanel50.Size = new System.Drawing.Size(421, 575);
            this.tablePanel50.TabIndex = 0;
            // 
            // meImportOperation_amendmentReason
            // 
            this.tablePanel50.SetColumn(this.meImportOperation_amendmentReason, 0);
            this.tablePanel50.SetColumnSpan(this.meImportOperation_amendmentReason, 2);
            this.meImportOperation_amendmentReason.Dock = System.Windows.Forms.DockStyle.Fill;
            this.meImportOperation_amendmentReason.EditValue = "";
            this.meImportOperation_amendmentReason.Location = new System.Drawing.Point(2, 23);
            this.meImportOperation_amendmentReason.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.meImportOperation_amendmentReason.Name = "meImportOperation_amendmentReason";
            this.meImportOperation_amendmentReason.Properties.MaxLength = 2560;
            this.tablePanel50.SetRow(this.meImportOperation_amendmentReason, 1);
            this.meImportOperation_amendmentReason.Size = new System.Drawing.Size(418, 272);
            this.meImportOperation_amendmentReason.TabIndex = 11;
            // 
            // labelControl226
            // 
            this.labelControl226.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tablePanel50.SetColumn(this.labelControl226, 0);
            this.labelControl226.Location = new System.Drawing.Point(5, 9);
            this.labelControl226.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            this.labelControl226.Name = "labelControl226";
            this.tablePanel50.SetRow(this.labelControl226, 0);
            this.labelControl226.Size = new System.Drawing.Size(68, 13);
            this.labelControl226.TabIndex = 2;
            this.labelControl226.Text = "Důvod opravy";
            // 
            // tabGuarantee
            // 
            this.tabGuarantee.Controls.Add(this.tablePanel54);
            this.tabGuarantee.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabGuarantee.Name = "tabGuarantee";
            this.tabGuarantee.Size = new System.Drawing.Size(1274, 581);
            this.tabGuarantee.Text = "CÚ, Zajištění";
            // 
            // tablePanel54
            // 
            this.tablePanel54.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel54.Controls.Add(this.tablePanel55);
            this.tablePanel54.Controls.Add(this.tablePanel56);
            this.tablePanel54.Controls.Add(this.tablePanel57);
            this.tablePanel54.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel54.Location = new System.Drawing.Point(0, 0);
            this.tablePanel54.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tablePanel54.Name = "tablePanel54";
            this.tablePanel54.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F)});
            this.tablePanel54.Size = new System.Drawing.Size(1274, 581);
            this.tablePanel54.TabIndex = 0;
            // 
            // tablePanel55
            // 
            this.tablePanel54.SetColumn(this.tablePanel55, 0);
            this.tablePanel55.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 70.57F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 44.05F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40.38F)});
            this.tablePanel55.Controls.Add(this.gcSupervisingCustomsOffice_referenceNumber);
            this.tablePanel55.Controls.Add(this.labelControl34);
            this.tablePanel55.Controls.Add(this.gcCustomsOfficeOfPresentation_referenceNumber);
            this.tablePanel55.Controls.Add(this.labelControl3);
            this.tablePanel55.Controls.Add(this.gcCustomsOfficeOfImport_referenceNumber);
            this.tablePanel55.Controls.Add(this.labelControl18);
            this.tablePanel55.Controls.Add(this.grcGoodsShipment_Consignment_ActiveBorderTransportMeans);
            this.tablePanel55.Controls.Add(this.grcGoodsShipment_DeliveryTerms);
            this.tablePanel55.Controls.Add(this.ucGoodsShipment_ArrivalTransportMeans);
            this.tablePanel55.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel55.Location = new System.Drawing.Point(2, 3);
            this.tablePanel55.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tablePanel55.Name = "tablePanel55";
            this.tablePanel54.SetRow(this.tablePanel55, 0);
            this.tablePanel55.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 12.63F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 14F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 20.24F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 63.13F)});
            this.tablePanel55.Size = new System.Drawing.Size(421, 575);
            this.tablePanel55.TabIndex = 0;
            // 
            // gcSupervisingCustomsOffice_referenceNumber
            // 
            this.tablePanel55.SetColumn(this.gcSupervisingCustomsOffice_referenceNumber, 1);
            this.gcSupervisingCustomsOffice_referenceNumber.DataSource = null;
            this.gcSupervisingCustomsOffice_referenceNumber.DisplayMember = "";
            this.gcSupervisingCustomsOffice_referenceNumber.DropDownHeight = 0;
            this.gcSupervisingCustomsOffice_referenceNumber.DropDownWidth = 0;
            this.gcSupervisingCustomsOffice_referenceNumber.EditValue = "";
            this.gcSupervisingCustomsOffice_referenceNumber.Location = new System.Drawing.Point(194, 242);
            this.gcSupervisingCustomsOffice_referenceNumber.Margin = new System.Windows.Forms.Padding(2, 6, 2, 3);
            this.gcSupervisingCustomsOffice_referenceNumber.Name = "gcSupervisingCustomsOffice_referenceNumber";
            this.gcSupervisingCustomsOffice_referenceNumber.Properties.AllowMouseWheel = false;
            this.gcSupervisingCustomsOffice_referenceNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcSupervisingCustomsOffice_referenceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcSupervisingCustomsOffice_referenceNumber.Properties.MaxLength = 8;
            this.gcSupervisingCustomsOffice_referenceNumber.Properties.NullText = "";
            this.gcSupervisingCustomsOffice_referenceNumber.Properties.PopupView = this.gridView13;
            this.gcSupervisingCustomsOffice_referenceNumber.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tablePanel55.SetRow(this.gcSupervisingCustomsOffice_referenceNumber, 4);
            this.gcSupervisingCustomsOffice_referenceNumber.SelectedValue = "";
            this.gcSupervisingCustomsOffice_referenceNumber.Size = new System.Drawing.Size(116, 11);
            this.gcSupervisingCustomsOffice_referenceNumber.TabIndex = 10;
            this.gcSupervisingCustomsOffice_referenceNumber.ValueMember = "";
            // 
            // gridView13
            // 
            this.gridView13.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView13.Name = "gridView13";
            this.gridView13.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView13.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView13.OptionsView.ShowAutoFilterRow = true;
            this.gridView13.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl34
            // 
            this.tablePanel55.SetColumn(this.labelControl34, 0);
            this.labelControl34.Location = new System.Drawing.Point(5, 245);
            this.labelControl34.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            this.labelControl34.Name = "labelControl34";
            this.tablePanel55.SetRow(this.labelControl34, 4);
            this.labelControl34.Size = new System.Drawing.Size(174, 13);
            this.labelControl34.TabIndex = 224;
            this.labelControl34.Text = "Celní úřad dohledu - Referenční číslo";
            // 
            // gcCustomsOfficeOfPresentation_referenceNumber
            // 
            this.tablePanel55.SetColumn(this.gcCustomsOfficeOfPresentation_referenceNumber, 1);
            this.gcCustomsOfficeOfPresentation_referenceNumber.DataSource = null;
            this.gcCustomsOfficeOfPresentation_referenceNumber.DisplayMember = "";
            this.gcCustomsOfficeOfPresentation_referenceNumber.DropDownHeight = 0;
            this.gcCustomsOfficeOfPresentation_referenceNumber.DropDownWidth = 0;
            this.gcCustomsOfficeOfPresentation_referenceNumber.EditValue = "";
            this.gcCustomsOfficeOfPresentation_referenceNumber.Location = new System.Drawing.Point(194, 222);
            this.gcCustomsOfficeOfPresentation_referenceNumber.Margin = new System.Windows.Forms.Padding(2, 6, 2, 3);
            this.gcCustomsOfficeOfPresentation_referenceNumber.Name = "gcCustomsOfficeOfPresentation_referenceNumber";
            this.gcCustomsOfficeOfPresentation_referenceNumber.Properties.AllowMouseWheel = false;
            this.gcCustomsOfficeOfPresentation_referenceNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcCustomsOfficeOfPresentation_referenceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcCustomsOfficeOfPresentation_referenceNumber.Properties.MaxLength = 8;
            this.gcCustomsOfficeOfPresentation_referenceNumber.Properties.NullText = "";
            this.gcCustomsOfficeOfPresentation_referenceNumber.Properties.PopupView = this.gridView5;
            this.gcCustomsOfficeOfPresentation_referenceNumber.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tablePanel55.SetRow(this.gcCustomsOfficeOfPresentation_referenceNumber, 3);
            this.gcCustomsOfficeOfPresentation_referenceNumber.SelectedValue = "";
            this.gcCustomsOfficeOfPresentation_referenceNumber.Size = new System.Drawing.Size(116, 11);
            this.gcCustomsOfficeOfPresentation_referenceNumber.TabIndex = 8;
            this.gcCustomsOfficeOfPresentation_referenceNumber.ValueMember = "";
            // 
            // gridView5
            // 
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowAutoFilterRow = true;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl3
            // 
            this.tablePanel55.SetColumn(this.labelControl3, 0);
            this.labelControl3.Location = new System.Drawing.Point(5, 225);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            this.labelControl3.Name = "labelControl3";
            this.tablePanel55.SetRow(this.labelControl3, 3);
            this.labelControl3.Size = new System.Drawing.Size(160, 13);
            this.labelControl3.TabIndex = 224;
            this.labelControl3.Text = "Úřad předložení - Referenční číslo";
            // 
            // gcCustomsOfficeOfImport_referenceNumber
            // 
            this.tablePanel55.SetColumn(this.gcCustomsOfficeOfImport_referenceNumber, 1);
            this.gcCustomsOfficeOfImport_referenceNumber.DataSource = null;
            this.gcCustomsOfficeOfImport_referenceNumber.DisplayMember = "";
            this.gcCustomsOfficeOfImport_referenceNumber.DropDownHeight = 0;
            this.gcCustomsOfficeOfImport_referenceNumber.DropDownWidth = 0;
        }
    }
}
