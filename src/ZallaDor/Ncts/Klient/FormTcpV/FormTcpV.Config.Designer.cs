namespace ZallaDor.Ncts.Klient.FormTcpV
{
    partial class FormTcpV
    {
        private void InitializeComponentPart3()
        {
            this.gridView54.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn65,
            this.gridColumn84,
            this.gridColumn66,
            this.gridColumn67,
            this.gridColumn68});
            this.gridView54.GridControl = this.gridActiveBorderTransportMeans;
            this.gridView54.Name = "gridView54";
            this.gridView54.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView54.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView54.OptionsBehavior.Editable = false;
            this.gridView54.OptionsCustomization.AllowGroup = false;
            this.gridView54.OptionsFind.AllowFindPanel = false;
            this.gridView54.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView54.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView54.OptionsView.ShowGroupPanel = false;
            this.gridView54.ViewCaption = "AKTIVNÍ DOPRAVNÍ PROSTŘEDEK NA HRANICI";
            // 
            // gridColumn65
            // 
            this.gridColumn65.Caption = "Pořadové číslo";
            this.gridColumn65.FieldName = "sequenceNumber";
            this.gridColumn65.Name = "gridColumn65";
            this.gridColumn65.Visible = true;
            this.gridColumn65.VisibleIndex = 0;
            this.gridColumn65.Width = 35;
            // 
            // gridColumn84
            // 
            this.gridColumn84.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn84.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn84.Caption = "CÚ výstupu";
            this.gridColumn84.FieldName = "customsOfficeAtBorderReferenceNumber";
            this.gridColumn84.Name = "gridColumn84";
            this.gridColumn84.Visible = true;
            this.gridColumn84.VisibleIndex = 1;
            this.gridColumn84.Width = 80;
            // 
            // gridColumn66
            // 
            this.gridColumn66.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn66.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn66.Caption = "Druh identifikace";
            this.gridColumn66.FieldName = "typeOfIdentification";
            this.gridColumn66.Name = "gridColumn66";
            this.gridColumn66.Visible = true;
            this.gridColumn66.VisibleIndex = 2;
            this.gridColumn66.Width = 35;
            // 
            // gridColumn67
            // 
            this.gridColumn67.Caption = "Identifikační číslo";
            this.gridColumn67.FieldName = "identificationNumber";
            this.gridColumn67.Name = "gridColumn67";
            this.gridColumn67.Visible = true;
            this.gridColumn67.VisibleIndex = 3;
            this.gridColumn67.Width = 100;
            // 
            // gridColumn68
            // 
            this.gridColumn68.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn68.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn68.Caption = "Státní příslušnost";
            this.gridColumn68.FieldName = "nationality";
            this.gridColumn68.Name = "gridColumn68";
            this.gridColumn68.Visible = true;
            this.gridColumn68.VisibleIndex = 4;
            this.gridColumn68.Width = 40;
            // 
            // gcDepartureTransportMeans
            // 
            this.gcDepartureTransportMeans.Controls.Add(this.btDepartureTransportMeansAdd);
            this.gcDepartureTransportMeans.Controls.Add(this.btDepartureTransportMeansEdit);
            this.gcDepartureTransportMeans.Controls.Add(this.btDepartureTransportMeansDel);
            this.gcDepartureTransportMeans.Controls.Add(this.gridDepartureTransportMeans);
            this.gcDepartureTransportMeans.Location = new System.Drawing.Point(595, 139);
            this.gcDepartureTransportMeans.Margin = new System.Windows.Forms.Padding(2);
            this.gcDepartureTransportMeans.Name = "gcDepartureTransportMeans";
            this.gcDepartureTransportMeans.Size = new System.Drawing.Size(333, 104);
            this.gcDepartureTransportMeans.TabIndex = 16;
            this.gcDepartureTransportMeans.Text = "DOPRAVNÍ PROSTŘEDEK PŘI ODJEZDU";
            // 
            // btDepartureTransportMeansAdd
            // 
            this.btDepartureTransportMeansAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btDepartureTransportMeansAdd.Location = new System.Drawing.Point(223, 2);
            this.btDepartureTransportMeansAdd.Name = "btDepartureTransportMeansAdd";
            this.btDepartureTransportMeansAdd.Size = new System.Drawing.Size(29, 18);
            this.btDepartureTransportMeansAdd.TabIndex = 20;
            this.btDepartureTransportMeansAdd.Text = "+";
            // 
            // btDepartureTransportMeansEdit
            // 
            this.btDepartureTransportMeansEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btDepartureTransportMeansEdit.Location = new System.Drawing.Point(283, 2);
            this.btDepartureTransportMeansEdit.Name = "btDepartureTransportMeansEdit";
            this.btDepartureTransportMeansEdit.Size = new System.Drawing.Size(50, 18);
            this.btDepartureTransportMeansEdit.TabIndex = 22;
            this.btDepartureTransportMeansEdit.Text = "Upravit";
            // 
            // btDepartureTransportMeansDel
            // 
            this.btDepartureTransportMeansDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btDepartureTransportMeansDel.Location = new System.Drawing.Point(253, 2);
            this.btDepartureTransportMeansDel.Name = "btDepartureTransportMeansDel";
            this.btDepartureTransportMeansDel.Size = new System.Drawing.Size(29, 18);
            this.btDepartureTransportMeansDel.TabIndex = 21;
            this.btDepartureTransportMeansDel.Text = "-";
            // 
            // gridDepartureTransportMeans
            // 
            this.gridDepartureTransportMeans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDepartureTransportMeans.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridDepartureTransportMeans.Location = new System.Drawing.Point(2, 22);
            this.gridDepartureTransportMeans.MainView = this.gridView52;
            this.gridDepartureTransportMeans.Name = "gridDepartureTransportMeans";
            this.gridDepartureTransportMeans.Size = new System.Drawing.Size(329, 80);
            this.gridDepartureTransportMeans.TabIndex = 19;
            this.gridDepartureTransportMeans.TabStop = false;
            this.gridDepartureTransportMeans.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView52});
            // 
            // gridView52
            // 
            this.gridView52.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView52.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView52.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView52.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn59,
            this.gridColumn60,
            this.gridColumn61,
            this.gridColumn62});
            this.gridView52.GridControl = this.gridDepartureTransportMeans;
            this.gridView52.Name = "gridView52";
            this.gridView52.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView52.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView52.OptionsBehavior.Editable = false;
            this.gridView52.OptionsCustomization.AllowGroup = false;
            this.gridView52.OptionsFind.AllowFindPanel = false;
            this.gridView52.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView52.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView52.OptionsView.ShowGroupPanel = false;
            this.gridView52.ViewCaption = "DOPRAVNÍ PROSTŘEDEK PŘI ODJEZDU";
            // 
            // gridColumn59
            // 
            this.gridColumn59.Caption = "Pořadové číslo";
            this.gridColumn59.FieldName = "sequenceNumber";
            this.gridColumn59.Name = "gridColumn59";
            this.gridColumn59.Visible = true;
            this.gridColumn59.VisibleIndex = 0;
            this.gridColumn59.Width = 79;
            // 
            // gridColumn60
            // 
            this.gridColumn60.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn60.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn60.Caption = "Druh identifikace";
            this.gridColumn60.FieldName = "typeOfIdentification";
            this.gridColumn60.Name = "gridColumn60";
            this.gridColumn60.Visible = true;
            this.gridColumn60.VisibleIndex = 1;
            this.gridColumn60.Width = 86;
            // 
            // gridColumn61
            // 
            this.gridColumn61.Caption = "Identifikační číslo";
            this.gridColumn61.FieldName = "identificationNumber";
            this.gridColumn61.Name = "gridColumn61";
            this.gridColumn61.Visible = true;
            this.gridColumn61.VisibleIndex = 2;
            this.gridColumn61.Width = 361;
            // 
            // gridColumn62
            // 
            this.gridColumn62.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn62.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn62.Caption = "Státní příslušnost";
            this.gridColumn62.FieldName = "nationality";
            this.gridColumn62.Name = "gridColumn62";
            this.gridColumn62.Visible = true;
            this.gridColumn62.VisibleIndex = 3;
            this.gridColumn62.Width = 85;
            //
            // gcTransportEquipment
            //
            this.gcTransportEquipment.Controls.Add(this.btTransportEquipmentAdd);
            this.gcTransportEquipment.Controls.Add(this.btTransportEquipmentEdit);
            this.gcTransportEquipment.Controls.Add(this.btTransportEquipmentDel);
            this.gcTransportEquipment.Controls.Add(this.gridTransportEquipment);
            this.gcTransportEquipment.Location = new System.Drawing.Point(594, 31);
            this.gcTransportEquipment.Margin = new System.Windows.Forms.Padding(2);
            this.gcTransportEquipment.Name = "gcTransportEquipment";
            this.gcTransportEquipment.Size = new System.Drawing.Size(333, 104);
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
            this.gridTransportEquipment.Location = new System.Drawing.Point(2, 22);
            this.gridTransportEquipment.MainView = this.gridView45;
            this.gridTransportEquipment.Name = "gridTransportEquipment";
            this.gridTransportEquipment.Size = new System.Drawing.Size(329, 80);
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
            this.gridView45.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView45.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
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
            // gcGuarantee
            // 
            this.gcGuarantee.Controls.Add(this.btGuaranteeAdd);
            this.gcGuarantee.Controls.Add(this.btGuaranteeEdit);
            this.gcGuarantee.Controls.Add(this.btGuaranteeDel);
            this.gcGuarantee.Controls.Add(this.gridGuarantee);
            this.gcGuarantee.Location = new System.Drawing.Point(3, 451);
            this.gcGuarantee.Margin = new System.Windows.Forms.Padding(2);
            this.gcGuarantee.Name = "gcGuarantee";
            this.gcGuarantee.Size = new System.Drawing.Size(340, 104);
            this.gcGuarantee.TabIndex = 5;
            this.gcGuarantee.Text = "JISTOTA";
            // 
            // btGuaranteeAdd
            // 
            this.btGuaranteeAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGuaranteeAdd.Location = new System.Drawing.Point(218, 2);
            this.btGuaranteeAdd.Name = "btGuaranteeAdd";
            this.btGuaranteeAdd.Size = new System.Drawing.Size(32, 18);
            this.btGuaranteeAdd.TabIndex = 1;
            this.btGuaranteeAdd.Text = "+";
            // 
            // btGuaranteeEdit
            // 
            this.btGuaranteeEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGuaranteeEdit.Location = new System.Drawing.Point(284, 2);
            this.btGuaranteeEdit.Name = "btGuaranteeEdit";
            this.btGuaranteeEdit.Size = new System.Drawing.Size(53, 18);
            this.btGuaranteeEdit.TabIndex = 3;
            this.btGuaranteeEdit.Text = "Upravit";
            // 
            // btGuaranteeDel
            // 
            this.btGuaranteeDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGuaranteeDel.Location = new System.Drawing.Point(251, 2);
            this.btGuaranteeDel.Name = "btGuaranteeDel";
            this.btGuaranteeDel.Size = new System.Drawing.Size(32, 18);
            this.btGuaranteeDel.TabIndex = 2;
            this.btGuaranteeDel.Text = "-";
            // 
            // gridGuarantee
            // 
            this.gridGuarantee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridGuarantee.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridGuarantee.Location = new System.Drawing.Point(2, 22);
            this.gridGuarantee.MainView = this.gridView37;
            this.gridGuarantee.Name = "gridGuarantee";
            this.gridGuarantee.Size = new System.Drawing.Size(336, 80);
            this.gridGuarantee.TabIndex = 9;
            this.gridGuarantee.TabStop = false;
            this.gridGuarantee.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView37});
            // 
            // gridView37
            // 
            this.gridView37.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView37.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView37.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView37.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn51,
            this.gridColumn52});
            this.gridView37.GridControl = this.gridGuarantee;
            this.gridView37.Name = "gridView37";
            this.gridView37.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView37.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView37.OptionsBehavior.Editable = false;
            this.gridView37.OptionsCustomization.AllowGroup = false;
            this.gridView37.OptionsDetail.EnableMasterViewMode = false;
            this.gridView37.OptionsFind.AllowFindPanel = false;
            this.gridView37.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView37.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView37.OptionsView.ShowGroupPanel = false;
            this.gridView37.ViewCaption = "JISTOTA";
            // 
            // gridColumn51
            // 
            this.gridColumn51.Caption = "Pořadové číslo";
            this.gridColumn51.FieldName = "sequenceNumber";
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.Visible = true;
            this.gridColumn51.VisibleIndex = 0;
            this.gridColumn51.Width = 181;
            // 
            // gridColumn52
            // 
            this.gridColumn52.Caption = "Druh jistoty";
            this.gridColumn52.FieldName = "guaranteeType";
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.Visible = true;
            this.gridColumn52.VisibleIndex = 1;
            this.gridColumn52.Width = 430;
            // 
            // gcAuthorisation
            // 
            this.gcAuthorisation.Controls.Add(this.btAuthorisationAdd);
            this.gcAuthorisation.Controls.Add(this.btAuthorisationEdit);
            this.gcAuthorisation.Controls.Add(this.btAuthorisationDel);
            this.gcAuthorisation.Controls.Add(this.gridAuthorisation);
            this.gcAuthorisation.Location = new System.Drawing.Point(3, 334);
            this.gcAuthorisation.Margin = new System.Windows.Forms.Padding(2);
            this.gcAuthorisation.Name = "gcAuthorisation";
            this.gcAuthorisation.Size = new System.Drawing.Size(341, 113);
            this.gcAuthorisation.TabIndex = 4;
            this.gcAuthorisation.Text = "POVOLENÍ";
            // 
            // btAuthorisationAdd
            // 
            this.btAuthorisationAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAuthorisationAdd.Location = new System.Drawing.Point(229, 3);
            this.btAuthorisationAdd.Name = "btAuthorisationAdd";
            this.btAuthorisationAdd.Size = new System.Drawing.Size(29, 18);
            this.btAuthorisationAdd.TabIndex = 1;
            this.btAuthorisationAdd.Text = "+";
            // 
            // btAuthorisationEdit
            // 
            this.btAuthorisationEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAuthorisationEdit.Location = new System.Drawing.Point(289, 3);
            this.btAuthorisationEdit.Name = "btAuthorisationEdit";
            this.btAuthorisationEdit.Size = new System.Drawing.Size(50, 18);
            this.btAuthorisationEdit.TabIndex = 3;
            this.btAuthorisationEdit.Text = "Upravit";
            // 
            // btAuthorisationDel
            // 
            this.btAuthorisationDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAuthorisationDel.Location = new System.Drawing.Point(259, 3);
            this.btAuthorisationDel.Name = "btAuthorisationDel";
            this.btAuthorisationDel.Size = new System.Drawing.Size(29, 18);
            this.btAuthorisationDel.TabIndex = 2;
            this.btAuthorisationDel.Text = "-";
            // 
            // gridAuthorisation
            // 
            this.gridAuthorisation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAuthorisation.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridAuthorisation.Location = new System.Drawing.Point(2, 22);
            this.gridAuthorisation.MainView = this.gvAuthorisation;
            this.gridAuthorisation.Name = "gridAuthorisation";
            this.gridAuthorisation.Size = new System.Drawing.Size(337, 89);
            this.gridAuthorisation.TabIndex = 4;
            this.gridAuthorisation.TabStop = false;
            this.gridAuthorisation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAuthorisation});
            // 
            // gvAuthorisation
            // 
            this.gvAuthorisation.Appearance.ViewCaption.Options.UseFont = true;
            this.gvAuthorisation.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gvAuthorisation.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gvAuthorisation.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcSequenceNumber,
            this.gcType,
            this.gcReferenceNumber});
            this.gvAuthorisation.GridControl = this.gridAuthorisation;
            this.gvAuthorisation.Name = "gvAuthorisation";
            this.gvAuthorisation.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvAuthorisation.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvAuthorisation.OptionsBehavior.Editable = false;
            this.gvAuthorisation.OptionsCustomization.AllowGroup = false;
            this.gvAuthorisation.OptionsFind.AllowFindPanel = false;
            this.gvAuthorisation.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvAuthorisation.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAuthorisation.OptionsView.ShowGroupPanel = false;
            this.gvAuthorisation.ViewCaption = "POVOLENÍ";
            // 
            // gcSequenceNumber
            // 
            this.gcSequenceNumber.Caption = "Pořadové číslo";
            this.gcSequenceNumber.FieldName = "sequenceNumber";
            this.gcSequenceNumber.Name = "gcSequenceNumber";
            this.gcSequenceNumber.Visible = true;
            this.gcSequenceNumber.VisibleIndex = 0;
            this.gcSequenceNumber.Width = 78;
            // 
            // gcType
            // 
            this.gcType.Caption = "Druh";
            this.gcType.FieldName = "type";
            this.gcType.Name = "gcType";
            this.gcType.Visible = true;
            this.gcType.VisibleIndex = 1;
            this.gcType.Width = 124;
            // 
            // gcReferenceNumber
            // 
            this.gcReferenceNumber.Caption = "Referenční číslo";
            this.gcReferenceNumber.FieldName = "referenceNumber";
            this.gcReferenceNumber.Name = "gcReferenceNumber";
            this.gcReferenceNumber.Visible = true;
            this.gcReferenceNumber.VisibleIndex = 2;
            this.gcReferenceNumber.Width = 409;
            // 
            // labelControl107
            // 
            this.labelControl107.Location = new System.Drawing.Point(1128, 359);
            this.labelControl107.Name = "labelControl107";
            this.labelControl107.Size = new System.Drawing.Size(64, 13);
            this.labelControl107.TabIndex = 334;
            this.labelControl107.Text = "Typ změny\t";
            // 
            // gcTransitOperation_amendmentTypeFlag
            // 
            this.gcTransitOperation_amendmentTypeFlag.DataSource = null;
            this.gcTransitOperation_amendmentTypeFlag.DisplayMember = "";
            this.gcTransitOperation_amendmentTypeFlag.DropDownHeight = 0;
            this.gcTransitOperation_amendmentTypeFlag.DropDownWidth = 0;
            this.gcTransitOperation_amendmentTypeFlag.Enabled = false;
            this.gcTransitOperation_amendmentTypeFlag.Location = new System.Drawing.Point(1198, 355);
            this.gcTransitOperation_amendmentTypeFlag.Name = "gcTransitOperation_amendmentTypeFlag";
            this.gcTransitOperation_amendmentTypeFlag.Properties.AllowMouseWheel = false;
            this.gcTransitOperation_amendmentTypeFlag.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.gcTransitOperation_amendmentTypeFlag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcTransitOperation_amendmentTypeFlag.Properties.NullText = "";
            this.gcTransitOperation_amendmentTypeFlag.Properties.PopupView = this.gridView65;
            this.gcTransitOperation_amendmentTypeFlag.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcTransitOperation_amendmentTypeFlag.SelectedValue = null;
            this.gcTransitOperation_amendmentTypeFlag.Size = new System.Drawing.Size(70, 20);
            this.gcTransitOperation_amendmentTypeFlag.TabIndex = 47;
            this.gcTransitOperation_amendmentTypeFlag.ValueMember = "";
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
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gcConsignment_PlaceOfUnloading_UNLocode);
            this.groupControl2.Controls.Add(this.gcConsignment_PlaceOfUnloading_country);
            this.groupControl2.Controls.Add(this.labelControl103);
            this.groupControl2.Controls.Add(this.teConsignment_PlaceOfUnloading_location);
            this.groupControl2.Controls.Add(this.labelControl104);
            this.groupControl2.Controls.Add(this.labelControl105);
            this.groupControl2.Location = new System.Drawing.Point(348, 363);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(238, 109);
            this.groupControl2.TabIndex = 14;
            this.groupControl2.Text = "MÍSTO VYKLÁDKY";
            // 
            // gcConsignment_PlaceOfUnloading_UNLocode
            // 
            this.gcConsignment_PlaceOfUnloading_UNLocode.DataSource = null;
            this.gcConsignment_PlaceOfUnloading_UNLocode.DisplayMember = "";
            this.gcConsignment_PlaceOfUnloading_UNLocode.DropDownHeight = 0;
            this.gcConsignment_PlaceOfUnloading_UNLocode.DropDownWidth = 0;
            this.gcConsignment_PlaceOfUnloading_UNLocode.Location = new System.Drawing.Point(88, 26);
            this.gcConsignment_PlaceOfUnloading_UNLocode.Name = "gcConsignment_PlaceOfUnloading_UNLocode";
            this.gcConsignment_PlaceOfUnloading_UNLocode.Properties.AllowMouseWheel = false;
            this.gcConsignment_PlaceOfUnloading_UNLocode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.gcConsignment_PlaceOfUnloading_UNLocode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcConsignment_PlaceOfUnloading_UNLocode.Properties.NullText = "";
            this.gcConsignment_PlaceOfUnloading_UNLocode.Properties.PopupView = this.gridView64;
            this.gcConsignment_PlaceOfUnloading_UNLocode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcConsignment_PlaceOfUnloading_UNLocode.SelectedValue = null;
            this.gcConsignment_PlaceOfUnloading_UNLocode.Size = new System.Drawing.Size(97, 20);
            this.gcConsignment_PlaceOfUnloading_UNLocode.TabIndex = 0;
            this.gcConsignment_PlaceOfUnloading_UNLocode.ValueMember = "";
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
            // gcConsignment_PlaceOfUnloading_country
            // 
            this.gcConsignment_PlaceOfUnloading_country.DataSource = null;
            this.gcConsignment_PlaceOfUnloading_country.DisplayMember = "";
            this.gcConsignment_PlaceOfUnloading_country.DropDownHeight = 0;
            this.gcConsignment_PlaceOfUnloading_country.DropDownWidth = 0;
            this.gcConsignment_PlaceOfUnloading_country.Location = new System.Drawing.Point(88, 52);
            this.gcConsignment_PlaceOfUnloading_country.Name = "gcConsignment_PlaceOfUnloading_country";
            this.gcConsignment_PlaceOfUnloading_country.Properties.AllowMouseWheel = false;
            this.gcConsignment_PlaceOfUnloading_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.gcConsignment_PlaceOfUnloading_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcConsignment_PlaceOfUnloading_country.Properties.NullText = "";
            this.gcConsignment_PlaceOfUnloading_country.Properties.PopupView = this.gridView56;
            this.gcConsignment_PlaceOfUnloading_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcConsignment_PlaceOfUnloading_country.SelectedValue = null;
            this.gcConsignment_PlaceOfUnloading_country.Size = new System.Drawing.Size(70, 20);
            this.gcConsignment_PlaceOfUnloading_country.TabIndex = 1;
            this.gcConsignment_PlaceOfUnloading_country.ValueMember = "";
            // 
            // gridView56
            // 
            this.gridView56.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView56.Name = "gridView56";
            this.gridView56.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView56.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView56.OptionsView.ShowAutoFilterRow = true;
            this.gridView56.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl103
            // 
            this.labelControl103.Location = new System.Drawing.Point(8, 53);
            this.labelControl103.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl103.Name = "labelControl103";
            this.labelControl103.Size = new System.Drawing.Size(26, 13);
            this.labelControl103.TabIndex = 333;
            this.labelControl103.Text = "Země";
            // 
            // teConsignment_PlaceOfUnloading_location
            // 
            this.teConsignment_PlaceOfUnloading_location.EditValue = "";
            this.teConsignment_PlaceOfUnloading_location.Location = new System.Drawing.Point(88, 81);
            this.teConsignment_PlaceOfUnloading_location.Name = "teConsignment_PlaceOfUnloading_location";
            this.teConsignment_PlaceOfUnloading_location.Properties.MaxLength = 100;
            this.teConsignment_PlaceOfUnloading_location.Properties.Tag = "Metadata_Nazev";
            this.teConsignment_PlaceOfUnloading_location.Size = new System.Drawing.Size(145, 20);
            this.teConsignment_PlaceOfUnloading_location.TabIndex = 2;
            // 
            // labelControl104
            // 
            this.labelControl104.Location = new System.Drawing.Point(8, 83);
            this.labelControl104.Name = "labelControl104";
            this.labelControl104.Size = new System.Drawing.Size(41, 13);
            this.labelControl104.TabIndex = 310;
            this.labelControl104.Text = "Umístění";
            // 
            // labelControl105
            // 
            this.labelControl105.Location = new System.Drawing.Point(8, 28);
            this.labelControl105.Name = "labelControl105";
            this.labelControl105.Size = new System.Drawing.Size(59, 13);
            this.labelControl105.TabIndex = 308;
            this.labelControl105.Text = "UN/LOCODE";
            // 
            // gcPlaceOfLoading
            // 
            this.gcPlaceOfLoading.Controls.Add(this.gcConsignment_PlaceOfLoading_UNLocode);
            this.gcPlaceOfLoading.Controls.Add(this.gcConsignment_PlaceOfLoading_country);
            this.gcPlaceOfLoading.Controls.Add(this.labelControl102);
            this.gcPlaceOfLoading.Controls.Add(this.teConsignment_PlaceOfLoading_location);
            this.gcPlaceOfLoading.Controls.Add(this.labelControl101);
            this.gcPlaceOfLoading.Controls.Add(this.labelControl100);
            this.gcPlaceOfLoading.Location = new System.Drawing.Point(348, 248);
            this.gcPlaceOfLoading.Name = "gcPlaceOfLoading";
            this.gcPlaceOfLoading.Size = new System.Drawing.Size(238, 109);
            this.gcPlaceOfLoading.TabIndex = 13;
            this.gcPlaceOfLoading.Text = "MÍSTO NAKLÁDKY";
            // 
            // gcConsignment_PlaceOfLoading_UNLocode
            // 
            this.gcConsignment_PlaceOfLoading_UNLocode.DataSource = null;
            this.gcConsignment_PlaceOfLoading_UNLocode.DisplayMember = "";
            this.gcConsignment_PlaceOfLoading_UNLocode.DropDownHeight = 0;
            this.gcConsignment_PlaceOfLoading_UNLocode.DropDownWidth = 0;
            this.gcConsignment_PlaceOfLoading_UNLocode.Location = new System.Drawing.Point(88, 26);
            this.gcConsignment_PlaceOfLoading_UNLocode.Name = "gcConsignment_PlaceOfLoading_UNLocode";
            this.gcConsignment_PlaceOfLoading_UNLocode.Properties.AllowMouseWheel = false;
            this.gcConsignment_PlaceOfLoading_UNLocode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.gcConsignment_PlaceOfLoading_UNLocode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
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
            this.gcConsignment_PlaceOfLoading_country.DropDownHeight = 0;
            this.gcConsignment_PlaceOfLoading_country.DropDownWidth = 0;
            this.gcConsignment_PlaceOfLoading_country.Location = new System.Drawing.Point(88, 52);
            this.gcConsignment_PlaceOfLoading_country.Name = "gcConsignment_PlaceOfLoading_country";
            this.gcConsignment_PlaceOfLoading_country.Properties.AllowMouseWheel = false;
            this.gcConsignment_PlaceOfLoading_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.gcConsignment_PlaceOfLoading_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcConsignment_PlaceOfLoading_country.Properties.NullText = "";
            this.gcConsignment_PlaceOfLoading_country.Properties.PopupView = this.gridView55;
            this.gcConsignment_PlaceOfLoading_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcConsignment_PlaceOfLoading_country.SelectedValue = null;
            this.gcConsignment_PlaceOfLoading_country.Size = new System.Drawing.Size(70, 20);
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
            this.labelControl102.Location = new System.Drawing.Point(8, 53);
            this.labelControl102.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl102.Name = "labelControl102";
            this.labelControl102.Size = new System.Drawing.Size(26, 13);
            this.labelControl102.TabIndex = 333;
            this.labelControl102.Text = "Země";
            // 
            // teConsignment_PlaceOfLoading_location
            // 
            this.teConsignment_PlaceOfLoading_location.EditValue = "";
            this.teConsignment_PlaceOfLoading_location.Location = new System.Drawing.Point(88, 81);
            this.teConsignment_PlaceOfLoading_location.Name = "teConsignment_PlaceOfLoading_location";
            this.teConsignment_PlaceOfLoading_location.Properties.MaxLength = 100;
            this.teConsignment_PlaceOfLoading_location.Properties.Tag = "Metadata_Nazev";
            this.teConsignment_PlaceOfLoading_location.Size = new System.Drawing.Size(145, 20);
            this.teConsignment_PlaceOfLoading_location.TabIndex = 2;
            // 
            // labelControl101
            // 
            this.labelControl101.Location = new System.Drawing.Point(8, 83);
            this.labelControl101.Name = "labelControl101";
            this.labelControl101.Size = new System.Drawing.Size(41, 13);
            this.labelControl101.TabIndex = 310;
            this.labelControl101.Text = "Umístění";
            // 
            // labelControl100
            // 
            this.labelControl100.Location = new System.Drawing.Point(8, 28);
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
            this.gcConsignment.Controls.Add(this.labelControl56);
            this.gcConsignment.Controls.Add(this.gcConsignment_modeOfTransportAtTheBorder);
            this.gcConsignment.Controls.Add(this.labelControl58);
            this.gcConsignment.Controls.Add(this.gcConsignment_inlandModeOfTransport);
            this.gcConsignment.Controls.Add(this.lcConsignment_containerIndicator_State);
            this.gcConsignment.Controls.Add(this.ceConsignment_containerIndicator);
            this.gcConsignment.Controls.Add(this.labelControl50);
            this.gcConsignment.Controls.Add(this.gcConsignment_countryOfDestination);
            this.gcConsignment.Controls.Add(this.labelControl54);
            this.gcConsignment.Controls.Add(this.gcConsignment_countryOfDispatch);
            this.gcConsignment.Location = new System.Drawing.Point(350, 32);
            this.gcConsignment.Name = "gcConsignment";
            this.gcConsignment.Size = new System.Drawing.Size(238, 210);
            this.gcConsignment.TabIndex = 8;
            this.gcConsignment.Text = "ZÁSILKA";
            // 
            // teConsignment_referenceNumberUCR
            // 
            this.teConsignment_referenceNumberUCR.EditValue = "";
            this.teConsignment_referenceNumberUCR.Location = new System.Drawing.Point(110, 182);
            this.teConsignment_referenceNumberUCR.Name = "teConsignment_referenceNumberUCR";
            this.teConsignment_referenceNumberUCR.Properties.MaxLength = 100;
            this.teConsignment_referenceNumberUCR.Properties.Tag = "Metadata_Nazev";
            this.teConsignment_referenceNumberUCR.Size = new System.Drawing.Size(123, 20);
            this.teConsignment_referenceNumberUCR.TabIndex = 6;
            // 
            // labelControl60
            // 
            this.labelControl60.Location = new System.Drawing.Point(8, 184);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Size = new System.Drawing.Size(99, 13);
            this.labelControl60.TabIndex = 306;
            this.labelControl60.Text = "Referenční číslo UCR";
            // 
            // teConsignment_grossMass
            // 
            this.teConsignment_grossMass.EditValue = "";
            this.teConsignment_grossMass.Enabled = false;
            this.teConsignment_grossMass.Location = new System.Drawing.Point(110, 156);
            this.teConsignment_grossMass.Name = "teConsignment_grossMass";
            this.teConsignment_grossMass.Properties.MaxLength = 100;
            this.teConsignment_grossMass.Properties.Tag = "Metadata_Nazev";
            this.teConsignment_grossMass.Size = new System.Drawing.Size(97, 20);
            this.teConsignment_grossMass.TabIndex = 5;
            // 
            // labelControl59
            // 
            this.labelControl59.Location = new System.Drawing.Point(8, 158);
            this.labelControl59.Name = "labelControl59";
            this.labelControl59.Size = new System.Drawing.Size(77, 13);
            this.labelControl59.TabIndex = 304;
            this.labelControl59.Text = "Hrubá hmotnost";
            // 
            // labelControl56
            // 
            this.labelControl56.Location = new System.Drawing.Point(8, 133);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Size = new System.Drawing.Size(127, 13);
            this.labelControl56.TabIndex = 302;
            this.labelControl56.Text = "Druh dopravy na hranici\t";
            // 
            // gcConsignment_modeOfTransportAtTheBorder
            // 
            this.gcConsignment_modeOfTransportAtTheBorder.DataSource = null;
            this.gcConsignment_modeOfTransportAtTheBorder.DisplayMember = "";
            this.gcConsignment_modeOfTransportAtTheBorder.DropDownHeight = 0;
            this.gcConsignment_modeOfTransportAtTheBorder.DropDownWidth = 0;
            this.gcConsignment_modeOfTransportAtTheBorder.Location = new System.Drawing.Point(149, 130);
            this.gcConsignment_modeOfTransportAtTheBorder.Name = "gcConsignment_modeOfTransportAtTheBorder";
            this.gcConsignment_modeOfTransportAtTheBorder.Properties.AllowMouseWheel = false;
            this.gcConsignment_modeOfTransportAtTheBorder.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.gcConsignment_modeOfTransportAtTheBorder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcConsignment_modeOfTransportAtTheBorder.Properties.NullText = "";
            this.gcConsignment_modeOfTransportAtTheBorder.Properties.PopupView = this.gridView40;
            this.gcConsignment_modeOfTransportAtTheBorder.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcConsignment_modeOfTransportAtTheBorder.SelectedValue = null;
            this.gcConsignment_modeOfTransportAtTheBorder.Size = new System.Drawing.Size(70, 20);
            this.gcConsignment_modeOfTransportAtTheBorder.TabIndex = 4;
            this.gcConsignment_modeOfTransportAtTheBorder.ValueMember = "";
            // 
            // gridView40
            // 
            this.gridView40.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView40.Name = "gridView40";
            this.gridView40.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView40.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView40.OptionsView.ShowAutoFilterRow = true;
            this.gridView40.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl58
            // 
            this.labelControl58.Location = new System.Drawing.Point(8, 107);
            this.labelControl58.Name = "labelControl58";
            this.labelControl58.Size = new System.Drawing.Size(134, 13);
            this.labelControl58.TabIndex = 300;
        }
    }
}
