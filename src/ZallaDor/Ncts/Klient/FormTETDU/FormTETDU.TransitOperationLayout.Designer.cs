namespace ZallaDor.Ncts.Klient.FormTETDU
{
    public partial class FormTETDU
    {
        private void InitializeComponentPart3()
        {
            this.gridTransportDocument.Size = new System.Drawing.Size(329, 63);
            this.gridTransportDocument.TabIndex = 35;
            this.gridTransportDocument.TabStop = false;
            this.gridTransportDocument.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView62});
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
            this.gridView62.ViewCaption = "PŘEPRAVNÍ DOKLAD";
            // 
            // gridColumn81
            // 
            this.gridColumn81.Caption = "Pořadové číslo";
            this.gridColumn81.FieldName = "sequenceNumber";
            this.gridColumn81.Name = "gridColumn81";
            this.gridColumn81.Visible = true;
            this.gridColumn81.VisibleIndex = 0;
            this.gridColumn81.Width = 137;
            // 
            // gridColumn82
            // 
            this.gridColumn82.Caption = "Druh";
            this.gridColumn82.FieldName = "type";
            this.gridColumn82.Name = "gridColumn82";
            this.gridColumn82.Visible = true;
            this.gridColumn82.VisibleIndex = 1;
            this.gridColumn82.Width = 79;
            // 
            // gridColumn83
            // 
            this.gridColumn83.Caption = "Referenční číslo";
            this.gridColumn83.FieldName = "referenceNumber";
            this.gridColumn83.Name = "gridColumn83";
            this.gridColumn83.Visible = true;
            this.gridColumn83.VisibleIndex = 2;
            this.gridColumn83.Width = 395;
            // 
            // gcSupportingDocument
            // 
            this.gcSupportingDocument.Controls.Add(this.gridSupportingDocument);
            this.gcSupportingDocument.Controls.Add(this.btSupportingDocumentAdd);
            this.gcSupportingDocument.Controls.Add(this.btSupportingDocumentEdit);
            this.gcSupportingDocument.Controls.Add(this.btSupportingDocumentDel);
            this.gcSupportingDocument.Location = new System.Drawing.Point(695, 214);
            this.gcSupportingDocument.Margin = new System.Windows.Forms.Padding(2);
            this.gcSupportingDocument.Name = "gcSupportingDocument";
            this.gcSupportingDocument.Size = new System.Drawing.Size(333, 88);
            this.gcSupportingDocument.TabIndex = 19;
            this.gcSupportingDocument.Text = "PODKLAD";
            // 
            // gridSupportingDocument
            // 
            this.gridSupportingDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSupportingDocument.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridSupportingDocument.Location = new System.Drawing.Point(2, 23);
            this.gridSupportingDocument.MainView = this.gridView58;
            this.gridSupportingDocument.Name = "gridSupportingDocument";
            this.gridSupportingDocument.Size = new System.Drawing.Size(329, 63);
            this.gridSupportingDocument.TabIndex = 35;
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
            // btSupportingDocumentAdd
            // 
            this.btSupportingDocumentAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSupportingDocumentAdd.Location = new System.Drawing.Point(221, 2);
            this.btSupportingDocumentAdd.Name = "btSupportingDocumentAdd";
            this.btSupportingDocumentAdd.Size = new System.Drawing.Size(29, 18);
            this.btSupportingDocumentAdd.TabIndex = 32;
            this.btSupportingDocumentAdd.Text = "+";
            // 
            // btSupportingDocumentEdit
            // 
            this.btSupportingDocumentEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSupportingDocumentEdit.Location = new System.Drawing.Point(281, 2);
            this.btSupportingDocumentEdit.Name = "btSupportingDocumentEdit";
            this.btSupportingDocumentEdit.Size = new System.Drawing.Size(50, 18);
            this.btSupportingDocumentEdit.TabIndex = 34;
            this.btSupportingDocumentEdit.Text = "Upravit";
            // 
            // btSupportingDocumentDel
            // 
            this.btSupportingDocumentDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSupportingDocumentDel.Location = new System.Drawing.Point(251, 2);
            this.btSupportingDocumentDel.Name = "btSupportingDocumentDel";
            this.btSupportingDocumentDel.Size = new System.Drawing.Size(29, 18);
            this.btSupportingDocumentDel.TabIndex = 33;
            this.btSupportingDocumentDel.Text = "-";
            // 
            // gcPreviousDocument
            // 
            this.gcPreviousDocument.Controls.Add(this.btPreviousDocumentDel);
            this.gcPreviousDocument.Controls.Add(this.btPreviousDocumentEdit);
            this.gcPreviousDocument.Controls.Add(this.btPreviousDocumentAdd);
            this.gcPreviousDocument.Controls.Add(this.gridPreviousDocument);
            this.gcPreviousDocument.Location = new System.Drawing.Point(695, 122);
            this.gcPreviousDocument.Margin = new System.Windows.Forms.Padding(2);
            this.gcPreviousDocument.Name = "gcPreviousDocument";
            this.gcPreviousDocument.Size = new System.Drawing.Size(333, 88);
            this.gcPreviousDocument.TabIndex = 18;
            this.gcPreviousDocument.Text = "PŘEDCHOZÍ DOKLAD";
            // 
            // btPreviousDocumentDel
            // 
            this.btPreviousDocumentDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btPreviousDocumentDel.Location = new System.Drawing.Point(252, 2);
            this.btPreviousDocumentDel.Name = "btPreviousDocumentDel";
            this.btPreviousDocumentDel.Size = new System.Drawing.Size(29, 18);
            this.btPreviousDocumentDel.TabIndex = 1;
            this.btPreviousDocumentDel.Text = "-";
            // 
            // btPreviousDocumentEdit
            // 
            this.btPreviousDocumentEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btPreviousDocumentEdit.Location = new System.Drawing.Point(281, 2);
            this.btPreviousDocumentEdit.Name = "btPreviousDocumentEdit";
            this.btPreviousDocumentEdit.Size = new System.Drawing.Size(50, 18);
            this.btPreviousDocumentEdit.TabIndex = 2;
            this.btPreviousDocumentEdit.Text = "Upravit";
            // 
            // btPreviousDocumentAdd
            // 
            this.btPreviousDocumentAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btPreviousDocumentAdd.Location = new System.Drawing.Point(221, 2);
            this.btPreviousDocumentAdd.Name = "btPreviousDocumentAdd";
            this.btPreviousDocumentAdd.Size = new System.Drawing.Size(29, 18);
            this.btPreviousDocumentAdd.TabIndex = 0;
            this.btPreviousDocumentAdd.Text = "+";
            // 
            // gridPreviousDocument
            // 
            this.gridPreviousDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPreviousDocument.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridPreviousDocument.Location = new System.Drawing.Point(2, 23);
            this.gridPreviousDocument.MainView = this.gridView59;
            this.gridPreviousDocument.Name = "gridPreviousDocument";
            this.gridPreviousDocument.Size = new System.Drawing.Size(329, 63);
            this.gridPreviousDocument.TabIndex = 27;
            this.gridPreviousDocument.TabStop = false;
            this.gridPreviousDocument.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView59});
            // 
            // gridView59
            // 
            this.gridView59.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView59.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView59.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView59.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn72,
            this.gridColumn73,
            this.gridColumn74});
            this.gridView59.GridControl = this.gridPreviousDocument;
            this.gridView59.Name = "gridView59";
            this.gridView59.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView59.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView59.OptionsBehavior.Editable = false;
            this.gridView59.OptionsCustomization.AllowGroup = false;
            this.gridView59.OptionsFind.AllowFindPanel = false;
            this.gridView59.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView59.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView59.OptionsView.ShowGroupPanel = false;
            this.gridView59.ViewCaption = "PŘEDCHOZÍ DOKLAD";
            // 
            // gridColumn72
            // 
            this.gridColumn72.Caption = "Pořadové číslo";
            this.gridColumn72.FieldName = "sequenceNumber";
            this.gridColumn72.Name = "gridColumn72";
            this.gridColumn72.Visible = true;
            this.gridColumn72.VisibleIndex = 0;
            this.gridColumn72.Width = 137;
            // 
            // gridColumn73
            // 
            this.gridColumn73.Caption = "Druh";
            this.gridColumn73.FieldName = "type";
            this.gridColumn73.Name = "gridColumn73";
            this.gridColumn73.Visible = true;
            this.gridColumn73.VisibleIndex = 1;
            this.gridColumn73.Width = 79;
            // 
            // gridColumn74
            // 
            this.gridColumn74.Caption = "Referenční číslo";
            this.gridColumn74.FieldName = "referenceNumber";
            this.gridColumn74.Name = "gridColumn74";
            this.gridColumn74.Visible = true;
            this.gridColumn74.VisibleIndex = 2;
            this.gridColumn74.Width = 395;
            // 
            // gcTransportEquipment
            // 
            this.gcTransportEquipment.Controls.Add(this.btTransportEquipmentAdd);
            this.gcTransportEquipment.Controls.Add(this.btTransportEquipmentEdit);
            this.gcTransportEquipment.Controls.Add(this.btTransportEquipmentDel);
            this.gcTransportEquipment.Controls.Add(this.gridTransportEquipment);
            this.gcTransportEquipment.Location = new System.Drawing.Point(695, 31);
            this.gcTransportEquipment.Margin = new System.Windows.Forms.Padding(2);
            this.gcTransportEquipment.Name = "gcTransportEquipment";
            this.gcTransportEquipment.Size = new System.Drawing.Size(333, 88);
            this.gcTransportEquipment.TabIndex = 15;
            this.gcTransportEquipment.Text = "PŘEPRAVNÍ ZAŘÍZENÍ";
            // 
            // btTransportEquipmentAdd
            // 
            this.btTransportEquipmentAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btTransportEquipmentAdd.Location = new System.Drawing.Point(222, 2);
            this.btTransportEquipmentAdd.Name = "btTransportEquipmentAdd";
            this.btTransportEquipmentAdd.Size = new System.Drawing.Size(29, 18);
            this.btTransportEquipmentAdd.TabIndex = 16;
            this.btTransportEquipmentAdd.Text = "+";
            // 
            // btTransportEquipmentEdit
            // 
            this.btTransportEquipmentEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btTransportEquipmentEdit.Location = new System.Drawing.Point(282, 2);
            this.btTransportEquipmentEdit.Name = "btTransportEquipmentEdit";
            this.btTransportEquipmentEdit.Size = new System.Drawing.Size(50, 18);
            this.btTransportEquipmentEdit.TabIndex = 18;
            this.btTransportEquipmentEdit.Text = "Upravit";
            // 
            // btTransportEquipmentDel
            // 
            this.btTransportEquipmentDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btTransportEquipmentDel.Location = new System.Drawing.Point(251, 2);
            this.btTransportEquipmentDel.Name = "btTransportEquipmentDel";
            this.btTransportEquipmentDel.Size = new System.Drawing.Size(29, 18);
            this.btTransportEquipmentDel.TabIndex = 17;
            this.btTransportEquipmentDel.Text = "-";
            // 
            // gridTransportEquipment
            // 
            this.gridTransportEquipment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTransportEquipment.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridTransportEquipment.Location = new System.Drawing.Point(2, 23);
            this.gridTransportEquipment.MainView = this.gridView45;
            this.gridTransportEquipment.Name = "gridTransportEquipment";
            this.gridTransportEquipment.Size = new System.Drawing.Size(329, 63);
            this.gridTransportEquipment.TabIndex = 15;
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
            // gcPlaceOfLoading
            // 
            this.gcPlaceOfLoading.Controls.Add(this.gcConsignment_PlaceOfLoading_UNLocode);
            this.gcPlaceOfLoading.Controls.Add(this.gcConsignment_PlaceOfLoading_country);
            this.gcPlaceOfLoading.Controls.Add(this.labelControl102);
            this.gcPlaceOfLoading.Controls.Add(this.teConsignment_PlaceOfLoading_location);
            this.gcPlaceOfLoading.Controls.Add(this.labelControl101);
            this.gcPlaceOfLoading.Controls.Add(this.labelControl100);
            this.gcPlaceOfLoading.Location = new System.Drawing.Point(352, 291);
            this.gcPlaceOfLoading.Name = "gcPlaceOfLoading";
            this.gcPlaceOfLoading.Size = new System.Drawing.Size(339, 109);
            this.gcPlaceOfLoading.TabIndex = 13;
            this.gcPlaceOfLoading.Text = "MÍSTO NAKLÁDKY";
            // 
            // gcConsignment_PlaceOfLoading_UNLocode
            // 
            this.gcConsignment_PlaceOfLoading_UNLocode.DataSource = null;
            this.gcConsignment_PlaceOfLoading_UNLocode.DisplayMember = "";
            this.gcConsignment_PlaceOfLoading_UNLocode.DropDownWidth = 0;
            this.gcConsignment_PlaceOfLoading_UNLocode.Location = new System.Drawing.Point(107, 26);
            this.gcConsignment_PlaceOfLoading_UNLocode.Name = "gcConsignment_PlaceOfLoading_UNLocode";
            this.gcConsignment_PlaceOfLoading_UNLocode.Properties.AllowMouseWheel = false;
            this.gcConsignment_PlaceOfLoading_UNLocode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcConsignment_PlaceOfLoading_UNLocode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcConsignment_PlaceOfLoading_UNLocode.Properties.NullText = "";
            this.gcConsignment_PlaceOfLoading_UNLocode.Properties.PopupView = this.gridView63;
            this.gcConsignment_PlaceOfLoading_UNLocode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcConsignment_PlaceOfLoading_UNLocode.SelectedValue = null;
            this.gcConsignment_PlaceOfLoading_UNLocode.Size = new System.Drawing.Size(97, 20);
            this.gcConsignment_PlaceOfLoading_UNLocode.TabIndex = 0;
            this.gcConsignment_PlaceOfLoading_UNLocode.ValueMember = "";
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
            // gcConsignment_PlaceOfLoading_country
            // 
            this.gcConsignment_PlaceOfLoading_country.DataSource = null;
            this.gcConsignment_PlaceOfLoading_country.DisplayMember = "";
            this.gcConsignment_PlaceOfLoading_country.DropDownWidth = 0;
            this.gcConsignment_PlaceOfLoading_country.Location = new System.Drawing.Point(107, 52);
            this.gcConsignment_PlaceOfLoading_country.Name = "gcConsignment_PlaceOfLoading_country";
            this.gcConsignment_PlaceOfLoading_country.Properties.AllowMouseWheel = false;
            this.gcConsignment_PlaceOfLoading_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcConsignment_PlaceOfLoading_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcConsignment_PlaceOfLoading_country.Properties.NullText = "";
            this.gcConsignment_PlaceOfLoading_country.Properties.PopupView = this.gridView55;
            this.gcConsignment_PlaceOfLoading_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcConsignment_PlaceOfLoading_country.SelectedValue = null;
            this.gcConsignment_PlaceOfLoading_country.Size = new System.Drawing.Size(47, 20);
            this.gcConsignment_PlaceOfLoading_country.TabIndex = 1;
            this.gcConsignment_PlaceOfLoading_country.ValueMember = "";
            // 
            // gridView55
            // 
            this.gridView55.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView55.Name = "gridView55";
            this.gridView55.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView55.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView55.OptionsView.ShowAutoFilterRow = true;
            this.gridView55.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl102
            // 
            this.labelControl102.Location = new System.Drawing.Point(4, 54);
            this.labelControl102.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl102.Name = "labelControl102";
            this.labelControl102.Size = new System.Drawing.Size(26, 13);
            this.labelControl102.TabIndex = 333;
            this.labelControl102.Text = "Země";
            // 
            // teConsignment_PlaceOfLoading_location
            // 
            this.teConsignment_PlaceOfLoading_location.EditValue = "";
            this.teConsignment_PlaceOfLoading_location.Location = new System.Drawing.Point(107, 81);
            this.teConsignment_PlaceOfLoading_location.Name = "teConsignment_PlaceOfLoading_location";
            this.teConsignment_PlaceOfLoading_location.Properties.MaxLength = 100;
            this.teConsignment_PlaceOfLoading_location.Properties.Tag = "Metadata_Nazev";
            this.teConsignment_PlaceOfLoading_location.Size = new System.Drawing.Size(145, 20);
            this.teConsignment_PlaceOfLoading_location.TabIndex = 2;
            // 
            // labelControl101
            // 
            this.labelControl101.Location = new System.Drawing.Point(4, 84);
            this.labelControl101.Name = "labelControl101";
            this.labelControl101.Size = new System.Drawing.Size(41, 13);
            this.labelControl101.TabIndex = 310;
            this.labelControl101.Text = "Umístění";
            // 
            // labelControl100
            // 
            this.labelControl100.Location = new System.Drawing.Point(4, 29);
            this.labelControl100.Name = "labelControl100";
            this.labelControl100.Size = new System.Drawing.Size(59, 13);
            this.labelControl100.TabIndex = 308;
            this.labelControl100.Text = "UN/LOCODE";
            // 
            // labelControl99
            // 
            this.labelControl99.Location = new System.Drawing.Point(595, 8);
            this.labelControl99.Name = "labelControl99";
            this.labelControl99.Size = new System.Drawing.Size(48, 13);
            this.labelControl99.TabIndex = 332;
            this.labelControl99.Text = "Poznámka";
            // 
            // teMetadata_Poznamka
            // 
            this.teMetadata_Poznamka.EditValue = "";
            this.teMetadata_Poznamka.Location = new System.Drawing.Point(650, 5);
            this.teMetadata_Poznamka.Name = "teMetadata_Poznamka";
            this.teMetadata_Poznamka.Properties.MaxLength = 100;
            this.teMetadata_Poznamka.Properties.Tag = "Metadata_Nazev";
            this.teMetadata_Poznamka.Size = new System.Drawing.Size(621, 20);
            this.teMetadata_Poznamka.TabIndex = 2;
            // 
            // gcConsignment
            // 
            this.gcConsignment.Controls.Add(this.teConsignment_referenceNumberUCR);
            this.gcConsignment.Controls.Add(this.labelControl60);
            this.gcConsignment.Controls.Add(this.teConsignment_grossMass);
            this.gcConsignment.Controls.Add(this.labelControl59);
            this.gcConsignment.Controls.Add(this.lcConsignment_containerIndicator_State);
            this.gcConsignment.Controls.Add(this.ceConsignment_containerIndicator);
            this.gcConsignment.Controls.Add(this.labelControl50);
            this.gcConsignment.Controls.Add(this.gcConsignment_countryOfDestination);
            this.gcConsignment.Location = new System.Drawing.Point(350, 31);
            this.gcConsignment.Name = "gcConsignment";
            this.gcConsignment.Size = new System.Drawing.Size(341, 144);
            this.gcConsignment.TabIndex = 8;
            this.gcConsignment.Text = "ZÁSILKA";
            // 
            // teConsignment_referenceNumberUCR
            // 
            this.teConsignment_referenceNumberUCR.EditValue = "";
            this.teConsignment_referenceNumberUCR.Location = new System.Drawing.Point(108, 108);
            this.teConsignment_referenceNumberUCR.Name = "teConsignment_referenceNumberUCR";
            this.teConsignment_referenceNumberUCR.Properties.MaxLength = 100;
            this.teConsignment_referenceNumberUCR.Properties.Tag = "Metadata_Nazev";
            this.teConsignment_referenceNumberUCR.Size = new System.Drawing.Size(116, 20);
            this.teConsignment_referenceNumberUCR.TabIndex = 6;
            // 
            // labelControl60
            // 
            this.labelControl60.Location = new System.Drawing.Point(6, 110);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Size = new System.Drawing.Size(99, 13);
            this.labelControl60.TabIndex = 306;
            this.labelControl60.Text = "Referenční číslo UCR";
            // 
            // teConsignment_grossMass
            // 
            this.teConsignment_grossMass.EditValue = "";
            this.teConsignment_grossMass.Enabled = false;
            this.teConsignment_grossMass.Location = new System.Drawing.Point(108, 82);
            this.teConsignment_grossMass.Name = "teConsignment_grossMass";
            this.teConsignment_grossMass.Properties.MaxLength = 100;
            this.teConsignment_grossMass.Properties.Tag = "Metadata_Nazev";
            this.teConsignment_grossMass.Size = new System.Drawing.Size(97, 20);
            this.teConsignment_grossMass.TabIndex = 5;
            // 
            // labelControl59
            // 
            this.labelControl59.Location = new System.Drawing.Point(6, 84);
            this.labelControl59.Name = "labelControl59";
            this.labelControl59.Size = new System.Drawing.Size(77, 13);
            this.labelControl59.TabIndex = 304;
            this.labelControl59.Text = "Hrubá hmotnost";
            // 
            // lcConsignment_containerIndicator_State
            // 
            this.lcConsignment_containerIndicator_State.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.lcConsignment_containerIndicator_State.Appearance.Options.UseForeColor = true;
            this.lcConsignment_containerIndicator_State.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.lcConsignment_containerIndicator_State.Location = new System.Drawing.Point(173, 59);
            this.lcConsignment_containerIndicator_State.Name = "lcConsignment_containerIndicator_State";
            this.lcConsignment_containerIndicator_State.Size = new System.Drawing.Size(22, 13);
            this.lcConsignment_containerIndicator_State.TabIndex = 298;
            this.lcConsignment_containerIndicator_State.Text = "Stav";
            // 
            // ceConsignment_containerIndicator
            // 
            this.ceConsignment_containerIndicator.Location = new System.Drawing.Point(6, 56);
            this.ceConsignment_containerIndicator.Name = "ceConsignment_containerIndicator";
            this.ceConsignment_containerIndicator.Properties.AllowGrayed = true;
            this.ceConsignment_containerIndicator.Properties.Caption = "Ukazatel kontejneru";
            this.ceConsignment_containerIndicator.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceConsignment_containerIndicator.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.ceConsignment_containerIndicator.Properties.ValueGrayed = "Null";
            this.ceConsignment_containerIndicator.Size = new System.Drawing.Size(160, 20);
            this.ceConsignment_containerIndicator.TabIndex = 2;
            // 
            // labelControl50
            // 
            this.labelControl50.Location = new System.Drawing.Point(7, 33);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(59, 13);
            this.labelControl50.TabIndex = 296;
            this.labelControl50.Text = "Země určení";
            // 
            // gcConsignment_countryOfDestination
            // 
            this.gcConsignment_countryOfDestination.DataSource = null;
            this.gcConsignment_countryOfDestination.DisplayMember = "";
            this.gcConsignment_countryOfDestination.DropDownWidth = 0;
            this.gcConsignment_countryOfDestination.Location = new System.Drawing.Point(109, 30);
            this.gcConsignment_countryOfDestination.Name = "gcConsignment_countryOfDestination";
            this.gcConsignment_countryOfDestination.Properties.AllowMouseWheel = false;
            this.gcConsignment_countryOfDestination.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcConsignment_countryOfDestination.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcConsignment_countryOfDestination.Properties.NullText = "";
            this.gcConsignment_countryOfDestination.Properties.PopupView = this.gridView38;
            this.gcConsignment_countryOfDestination.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcConsignment_countryOfDestination.SelectedValue = null;
            this.gcConsignment_countryOfDestination.Size = new System.Drawing.Size(47, 20);
            this.gcConsignment_countryOfDestination.TabIndex = 1;
            this.gcConsignment_countryOfDestination.ValueMember = "";
            // 
            // gridView38
            // 
            this.gridView38.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView38.Name = "gridView38";
            this.gridView38.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView38.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView38.OptionsView.ShowAutoFilterRow = true;
            this.gridView38.OptionsView.ShowGroupPanel = false;
            // 
            // gcTranzitOperation
            // 
            this.gcTranzitOperation.Controls.Add(this.teTransitOperation_LRN);
            this.gcTranzitOperation.Controls.Add(this.labelControl104);
            this.gcTranzitOperation.Controls.Add(this.lblVyseZajisteniCelnihoDluhu);
            this.gcTranzitOperation.Controls.Add(this.teVyseZajisteni);
            this.gcTranzitOperation.Controls.Add(this.labelControl8);
            this.gcTranzitOperation.Controls.Add(this.deTransitOperation_releaseDate);
            this.gcTranzitOperation.Controls.Add(this.teAuthorisation_referenceNumber);
            this.gcTranzitOperation.Controls.Add(this.labelControl4);
            this.gcTranzitOperation.Controls.Add(this.lblDruhProhlaseniB);
            this.gcTranzitOperation.Controls.Add(this.gcTransitOperation_additionalDeclarationType);
            this.gcTranzitOperation.Controls.Add(this.labelControl3);
            this.gcTranzitOperation.Controls.Add(this.gcTransitOperation_declarationType);
            this.gcTranzitOperation.Location = new System.Drawing.Point(3, 31);
            this.gcTranzitOperation.Name = "gcTranzitOperation";
            this.gcTranzitOperation.Size = new System.Drawing.Size(341, 162);
            this.gcTranzitOperation.TabIndex = 3;
            this.gcTranzitOperation.Text = "TRAZITNÍ OPERACE";
            // 
            // teTransitOperation_LRN
            // 
            this.teTransitOperation_LRN.EditValue = "";
            this.teTransitOperation_LRN.Location = new System.Drawing.Point(143, 29);
            this.teTransitOperation_LRN.Name = "teTransitOperation_LRN";
            this.teTransitOperation_LRN.Properties.MaxLength = 100;
            this.teTransitOperation_LRN.Properties.Tag = "Metadata_Nazev";
            this.teTransitOperation_LRN.Size = new System.Drawing.Size(191, 20);
            this.teTransitOperation_LRN.TabIndex = 0;
            // 
            // labelControl104
            // 
            this.labelControl104.Location = new System.Drawing.Point(8, 33);
            this.labelControl104.Name = "labelControl104";
            this.labelControl104.Size = new System.Drawing.Size(19, 13);
            this.labelControl104.TabIndex = 361;
            this.labelControl104.Text = "LRN";
            // 
            // lblVyseZajisteniCelnihoDluhu
            // 
            this.lblVyseZajisteniCelnihoDluhu.Location = new System.Drawing.Point(7, 134);
            this.lblVyseZajisteniCelnihoDluhu.Name = "lblVyseZajisteniCelnihoDluhu";
            this.lblVyseZajisteniCelnihoDluhu.Size = new System.Drawing.Size(114, 13);
            this.lblVyseZajisteniCelnihoDluhu.TabIndex = 358;
            this.lblVyseZajisteniCelnihoDluhu.Text = "Výše zajištění cel. dluhu";
            // 
            // teVyseZajisteni
            // 
            this.teVyseZajisteni.EditValue = "";
            this.teVyseZajisteni.Location = new System.Drawing.Point(143, 131);
            this.teVyseZajisteni.Name = "teVyseZajisteni";
            this.teVyseZajisteni.Size = new System.Drawing.Size(113, 20);
            this.teVyseZajisteni.TabIndex = 5;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(7, 83);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(86, 13);
            this.labelControl8.TabIndex = 357;
            this.labelControl8.Text = "Datum propuštění";
            // 
            // deTransitOperation_releaseDate
            // 
            this.deTransitOperation_releaseDate.EditValue = null;
            this.deTransitOperation_releaseDate.Location = new System.Drawing.Point(143, 81);
            this.deTransitOperation_releaseDate.Name = "deTransitOperation_releaseDate";
            this.deTransitOperation_releaseDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.deTransitOperation_releaseDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deTransitOperation_releaseDate.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.False;
            this.deTransitOperation_releaseDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deTransitOperation_releaseDate.Size = new System.Drawing.Size(113, 20);
            this.deTransitOperation_releaseDate.TabIndex = 3;
            // 
            // teAuthorisation_referenceNumber
            // 
            this.teAuthorisation_referenceNumber.EditValue = "";
            this.teAuthorisation_referenceNumber.Location = new System.Drawing.Point(143, 105);
            this.teAuthorisation_referenceNumber.Name = "teAuthorisation_referenceNumber";
            this.teAuthorisation_referenceNumber.Properties.MaxLength = 100;
            this.teAuthorisation_referenceNumber.Properties.Tag = "Metadata_Nazev";
            this.teAuthorisation_referenceNumber.Size = new System.Drawing.Size(191, 20);
            this.teAuthorisation_referenceNumber.TabIndex = 4;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(7, 109);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(41, 13);
            this.labelControl4.TabIndex = 216;
            this.labelControl4.Text = "Povolení";
            // 
            // lblDruhProhlaseniB
            // 
            this.lblDruhProhlaseniB.Location = new System.Drawing.Point(198, 58);
            this.lblDruhProhlaseniB.Name = "lblDruhProhlaseniB";
            this.lblDruhProhlaseniB.Size = new System.Drawing.Size(4, 13);
            this.lblDruhProhlaseniB.TabIndex = 214;
            this.lblDruhProhlaseniB.Text = "/";
            // 
            // gcTransitOperation_additionalDeclarationType
            // 
            this.gcTransitOperation_additionalDeclarationType.DataSource = null;
            this.gcTransitOperation_additionalDeclarationType.DisplayMember = "";
            this.gcTransitOperation_additionalDeclarationType.DropDownWidth = 0;
            this.gcTransitOperation_additionalDeclarationType.Location = new System.Drawing.Point(209, 55);
            this.gcTransitOperation_additionalDeclarationType.Name = "gcTransitOperation_additionalDeclarationType";
            this.gcTransitOperation_additionalDeclarationType.Properties.AllowMouseWheel = false;
            this.gcTransitOperation_additionalDeclarationType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcTransitOperation_additionalDeclarationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcTransitOperation_additionalDeclarationType.Properties.NullText = "";
            this.gcTransitOperation_additionalDeclarationType.Properties.PopupView = this.gridView1;
            this.gcTransitOperation_additionalDeclarationType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcTransitOperation_additionalDeclarationType.SelectedValue = null;
            this.gcTransitOperation_additionalDeclarationType.Size = new System.Drawing.Size(47, 20);
            this.gcTransitOperation_additionalDeclarationType.TabIndex = 2;
            this.gcTransitOperation_additionalDeclarationType.ValueMember = "";
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(7, 57);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(76, 13);
            this.labelControl3.TabIndex = 196;
            this.labelControl3.Text = "Druh prohlášení";
            // 
            // gcTransitOperation_declarationType
            // 
            this.gcTransitOperation_declarationType.DataSource = null;
            this.gcTransitOperation_declarationType.DisplayMember = "";
            this.gcTransitOperation_declarationType.DropDownWidth = 0;
            this.gcTransitOperation_declarationType.Location = new System.Drawing.Point(143, 55);
            this.gcTransitOperation_declarationType.Name = "gcTransitOperation_declarationType";
            this.gcTransitOperation_declarationType.Properties.AllowMouseWheel = false;
            this.gcTransitOperation_declarationType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcTransitOperation_declarationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcTransitOperation_declarationType.Properties.NullText = "";
            this.gcTransitOperation_declarationType.Properties.PopupView = this.gridCombo1View;
            this.gcTransitOperation_declarationType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcTransitOperation_declarationType.SelectedValue = null;
            this.gcTransitOperation_declarationType.Size = new System.Drawing.Size(47, 20);
            this.gcTransitOperation_declarationType.TabIndex = 1;
            this.gcTransitOperation_declarationType.ValueMember = "";
            // 
            // gridCombo1View
            // 
            this.gridCombo1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridCombo1View.Name = "gridCombo1View";
            this.gridCombo1View.OptionsBehavior.AutoPopulateColumns = false;
            this.gridCombo1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridCombo1View.OptionsView.ShowAutoFilterRow = true;
            this.gridCombo1View.OptionsView.ShowGroupPanel = false;
            // 
            // beMetadata_IdSubjektu
            // 
            this.beMetadata_IdSubjektu.Location = new System.Drawing.Point(409, 4);
            this.beMetadata_IdSubjektu.Name = "beMetadata_IdSubjektu";
            this.beMetadata_IdSubjektu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beMetadata_IdSubjektu.Properties.Tag = "Metadata_IdSubjektu";
            this.beMetadata_IdSubjektu.Size = new System.Drawing.Size(179, 20);
            this.beMetadata_IdSubjektu.TabIndex = 1;
            // 
            // lblIdSubjektu
            // 
            this.lblIdSubjektu.Location = new System.Drawing.Point(350, 8);
            this.lblIdSubjektu.Name = "lblIdSubjektu";
            this.lblIdSubjektu.Size = new System.Drawing.Size(52, 13);
            this.lblIdSubjektu.TabIndex = 205;
            this.lblIdSubjektu.Text = "IdSubjektu";
            // 
            // teMetadata_Nazev
            // 
            this.teMetadata_Nazev.EditValue = "";
            this.teMetadata_Nazev.Location = new System.Drawing.Point(39, 5);
            this.teMetadata_Nazev.Name = "teMetadata_Nazev";
            this.teMetadata_Nazev.Properties.MaxLength = 100;
            this.teMetadata_Nazev.Properties.Tag = "Metadata_Nazev";
            this.teMetadata_Nazev.Size = new System.Drawing.Size(305, 20);
            this.teMetadata_Nazev.TabIndex = 0;
            // 
            // lblNazev
            // 
            this.lblNazev.Location = new System.Drawing.Point(5, 8);
            this.lblNazev.Name = "lblNazev";
            this.lblNazev.Size = new System.Drawing.Size(30, 13);
            this.lblNazev.TabIndex = 190;
            this.lblNazev.Text = "Název";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gcTraderAtDestination);
            this.xtraTabPage2.Controls.Add(this.gcTemporaryStorage);
            this.xtraTabPage2.Controls.Add(this.gcRepresentativeAtDestination);
            this.xtraTabPage2.Controls.Add(this.gcAdditionalSupplyChainActor);
            this.xtraTabPage2.Controls.Add(this.gcConsignment_Consignee);
            this.xtraTabPage2.Controls.Add(this.gcConsignor);
            this.xtraTabPage2.Controls.Add(this.gcRepresentative);
            this.xtraTabPage2.Controls.Add(this.gcHolderOfTheTransitProcedure);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1276, 578);
            this.xtraTabPage2.Text = "Osoby, dočasný sklad";
            // 
            // gcTraderAtDestination
            // 
            this.gcTraderAtDestination.Controls.Add(this.gcTraderAtDestination_communicationLanguageAtDestination);
            this.gcTraderAtDestination.Controls.Add(this.labelControl103);
            this.gcTraderAtDestination.Controls.Add(this.beTraderAtDestination_name);
            this.gcTraderAtDestination.Controls.Add(this.gcTraderAtDestination_Address_country);
            this.gcTraderAtDestination.Controls.Add(this.labelControl93);
            this.gcTraderAtDestination.Controls.Add(this.labelControl94);
            this.gcTraderAtDestination.Controls.Add(this.labelControl95);
            this.gcTraderAtDestination.Controls.Add(this.labelControl96);
            this.gcTraderAtDestination.Controls.Add(this.labelControl97);
            this.gcTraderAtDestination.Controls.Add(this.labelControl98);
            this.gcTraderAtDestination.Controls.Add(this.teTraderAtDestination_Address_streetAndNumber);
            this.gcTraderAtDestination.Controls.Add(this.teTraderAtDestination_Address_postcode);
            this.gcTraderAtDestination.Controls.Add(this.teTraderAtDestination_Address_city);
            this.gcTraderAtDestination.Controls.Add(this.teTraderAtDestination_identificationNumber);
            this.gcTraderAtDestination.Location = new System.Drawing.Point(350, 415);
            this.gcTraderAtDestination.Margin = new System.Windows.Forms.Padding(2);
            this.gcTraderAtDestination.Name = "gcTraderAtDestination";
            this.gcTraderAtDestination.Size = new System.Drawing.Size(341, 156);
            this.gcTraderAtDestination.TabIndex = 241;
            this.gcTraderAtDestination.Text = "OBCHODNÍK V MÍSTĚ URČENÍ";
        }
    }
}
