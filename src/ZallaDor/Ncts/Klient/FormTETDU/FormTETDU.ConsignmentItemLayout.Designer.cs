using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace ZallaDor.Ncts.Klient.FormTETDU
{
    partial class FormTETDU
    {

        private void InitializeComponentPart8()
        {
            this.gridView23.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView23.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView23.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView23.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21});
            this.gridView23.GridControl = this.gridCI_AdditionalReference;
            this.gridView23.Name = "gridView23";
            this.gridView23.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView23.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView23.OptionsBehavior.Editable = false;
            this.gridView23.OptionsCustomization.AllowGroup = false;
            this.gridView23.OptionsFind.AllowFindPanel = false;
            this.gridView23.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView23.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView23.OptionsView.ShowGroupPanel = false;
            this.gridView23.OptionsView.ShowViewCaption = true;
            this.gridView23.ViewCaption = "DALŠÍ DOKLAD";
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Pořadové číslo";
            this.gridColumn19.FieldName = "sequenceNumber";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 0;
            this.gridColumn19.Width = 137;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Druh";
            this.gridColumn20.FieldName = "type";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 1;
            this.gridColumn20.Width = 79;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Referenční číslo";
            this.gridColumn21.FieldName = "referenceNumber";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 2;
            this.gridColumn21.Width = 395;
            // 
            // btCI_SupportingDocumentAdd
            // 
            this.btCI_SupportingDocumentAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCI_SupportingDocumentAdd.Location = new System.Drawing.Point(806, 7);
            this.btCI_SupportingDocumentAdd.Name = "btCI_SupportingDocumentAdd";
            this.btCI_SupportingDocumentAdd.Size = new System.Drawing.Size(29, 18);
            this.btCI_SupportingDocumentAdd.TabIndex = 30;
            this.btCI_SupportingDocumentAdd.Text = "+";
            // 
            // btCI_SupportingDocumentDel
            // 
            this.btCI_SupportingDocumentDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCI_SupportingDocumentDel.Location = new System.Drawing.Point(835, 7);
            this.btCI_SupportingDocumentDel.Name = "btCI_SupportingDocumentDel";
            this.btCI_SupportingDocumentDel.Size = new System.Drawing.Size(29, 18);
            this.btCI_SupportingDocumentDel.TabIndex = 31;
            this.btCI_SupportingDocumentDel.Text = "-";
            // 
            // btCI_SupportingDocumentEdit
            // 
            this.btCI_SupportingDocumentEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCI_SupportingDocumentEdit.Location = new System.Drawing.Point(866, 7);
            this.btCI_SupportingDocumentEdit.Name = "btCI_SupportingDocumentEdit";
            this.btCI_SupportingDocumentEdit.Size = new System.Drawing.Size(50, 18);
            this.btCI_SupportingDocumentEdit.TabIndex = 32;
            this.btCI_SupportingDocumentEdit.Text = "Upravit";
            // 
            // gridCI_SupportingDocument
            // 
            this.gridCI_SupportingDocument.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridCI_SupportingDocument.Location = new System.Drawing.Point(592, 4);
            this.gridCI_SupportingDocument.MainView = this.gridView21;
            this.gridCI_SupportingDocument.Name = "gridCI_SupportingDocument";
            this.gridCI_SupportingDocument.Size = new System.Drawing.Size(328, 118);
            this.gridCI_SupportingDocument.TabIndex = 29;
            this.gridCI_SupportingDocument.TabStop = false;
            this.gridCI_SupportingDocument.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView21});
            // 
            // gridView21
            // 
            this.gridView21.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView21.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView21.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView21.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15});
            this.gridView21.GridControl = this.gridCI_SupportingDocument;
            this.gridView21.Name = "gridView21";
            this.gridView21.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView21.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView21.OptionsBehavior.Editable = false;
            this.gridView21.OptionsCustomization.AllowGroup = false;
            this.gridView21.OptionsFind.AllowFindPanel = false;
            this.gridView21.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView21.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView21.OptionsView.ShowGroupPanel = false;
            this.gridView21.OptionsView.ShowViewCaption = true;
            this.gridView21.ViewCaption = "PODKLAD";
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Pořadové číslo";
            this.gridColumn13.FieldName = "sequenceNumber";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 0;
            this.gridColumn13.Width = 137;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Druh";
            this.gridColumn14.FieldName = "type";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 1;
            this.gridColumn14.Width = 79;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Referenční číslo";
            this.gridColumn15.FieldName = "referenceNumber";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 2;
            this.gridColumn15.Width = 395;
            // 
            // btCI_PreviousDocumentAdd
            // 
            this.btCI_PreviousDocumentAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCI_PreviousDocumentAdd.Location = new System.Drawing.Point(461, 214);
            this.btCI_PreviousDocumentAdd.Name = "btCI_PreviousDocumentAdd";
            this.btCI_PreviousDocumentAdd.Size = new System.Drawing.Size(29, 18);
            this.btCI_PreviousDocumentAdd.TabIndex = 26;
            this.btCI_PreviousDocumentAdd.Text = "+";
            // 
            // btCI_PreviousDocumentDel
            // 
            this.btCI_PreviousDocumentDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCI_PreviousDocumentDel.Location = new System.Drawing.Point(492, 214);
            this.btCI_PreviousDocumentDel.Name = "btCI_PreviousDocumentDel";
            this.btCI_PreviousDocumentDel.Size = new System.Drawing.Size(29, 18);
            this.btCI_PreviousDocumentDel.TabIndex = 27;
            this.btCI_PreviousDocumentDel.Text = "-";
            // 
            // btCI_PreviousDocumentEdit
            // 
            this.btCI_PreviousDocumentEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCI_PreviousDocumentEdit.Location = new System.Drawing.Point(521, 214);
            this.btCI_PreviousDocumentEdit.Name = "btCI_PreviousDocumentEdit";
            this.btCI_PreviousDocumentEdit.Size = new System.Drawing.Size(50, 18);
            this.btCI_PreviousDocumentEdit.TabIndex = 28;
            this.btCI_PreviousDocumentEdit.Text = "Upravit";
            // 
            // gridCI_PreviousDocument
            // 
            this.gridCI_PreviousDocument.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridCI_PreviousDocument.Location = new System.Drawing.Point(246, 210);
            this.gridCI_PreviousDocument.MainView = this.gvCI_PreviousDocument;
            this.gridCI_PreviousDocument.Name = "gridCI_PreviousDocument";
            this.gridCI_PreviousDocument.Size = new System.Drawing.Size(328, 152);
            this.gridCI_PreviousDocument.TabIndex = 25;
            this.gridCI_PreviousDocument.TabStop = false;
            this.gridCI_PreviousDocument.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCI_PreviousDocument});
            // 
            // gvCI_PreviousDocument
            // 
            this.gvCI_PreviousDocument.Appearance.ViewCaption.Options.UseFont = true;
            this.gvCI_PreviousDocument.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gvCI_PreviousDocument.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gvCI_PreviousDocument.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12});
            this.gvCI_PreviousDocument.GridControl = this.gridCI_PreviousDocument;
            this.gvCI_PreviousDocument.Name = "gvCI_PreviousDocument";
            this.gvCI_PreviousDocument.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvCI_PreviousDocument.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvCI_PreviousDocument.OptionsBehavior.Editable = false;
            this.gvCI_PreviousDocument.OptionsCustomization.AllowGroup = false;
            this.gvCI_PreviousDocument.OptionsFind.AllowFindPanel = false;
            this.gvCI_PreviousDocument.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvCI_PreviousDocument.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCI_PreviousDocument.OptionsView.ShowGroupPanel = false;
            this.gvCI_PreviousDocument.OptionsView.ShowViewCaption = true;
            this.gvCI_PreviousDocument.ViewCaption = "PŘEDCHOZÍ DOKLAD";
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Pořadové číslo";
            this.gridColumn10.FieldName = "sequenceNumber";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            this.gridColumn10.Width = 137;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Druh";
            this.gridColumn11.FieldName = "type";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 1;
            this.gridColumn11.Width = 79;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Referenční číslo";
            this.gridColumn12.FieldName = "referenceNumber";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 2;
            this.gridColumn12.Width = 395;
            // 
            // btCI_PackagingAdd
            // 
            this.btCI_PackagingAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCI_PackagingAdd.Location = new System.Drawing.Point(461, 107);
            this.btCI_PackagingAdd.Name = "btCI_PackagingAdd";
            this.btCI_PackagingAdd.Size = new System.Drawing.Size(29, 18);
            this.btCI_PackagingAdd.TabIndex = 22;
            this.btCI_PackagingAdd.Text = "+";
            // 
            // btCI_PackagingDel
            // 
            this.btCI_PackagingDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCI_PackagingDel.Location = new System.Drawing.Point(491, 107);
            this.btCI_PackagingDel.Name = "btCI_PackagingDel";
            this.btCI_PackagingDel.Size = new System.Drawing.Size(29, 18);
            this.btCI_PackagingDel.TabIndex = 23;
            this.btCI_PackagingDel.Text = "-";
            // 
            // btCI_PackagingEdit
            // 
            this.btCI_PackagingEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCI_PackagingEdit.Location = new System.Drawing.Point(521, 107);
            this.btCI_PackagingEdit.Name = "btCI_PackagingEdit";
            this.btCI_PackagingEdit.Size = new System.Drawing.Size(50, 18);
            this.btCI_PackagingEdit.TabIndex = 24;
            this.btCI_PackagingEdit.Text = "Upravit";
            // 
            // gridCI_Packaging
            // 
            this.gridCI_Packaging.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridCI_Packaging.Location = new System.Drawing.Point(246, 103);
            this.gridCI_Packaging.MainView = this.gridView20;
            this.gridCI_Packaging.Name = "gridCI_Packaging";
            this.gridCI_Packaging.Size = new System.Drawing.Size(328, 99);
            this.gridCI_Packaging.TabIndex = 21;
            this.gridCI_Packaging.TabStop = false;
            this.gridCI_Packaging.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView20});
            // 
            // gridView20
            // 
            this.gridView20.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView20.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView20.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView20.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9});
            this.gridView20.GridControl = this.gridCI_Packaging;
            this.gridView20.Name = "gridView20";
            this.gridView20.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView20.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView20.OptionsBehavior.Editable = false;
            this.gridView20.OptionsCustomization.AllowGroup = false;
            this.gridView20.OptionsFind.AllowFindPanel = false;
            this.gridView20.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView20.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView20.OptionsView.ShowGroupPanel = false;
            this.gridView20.OptionsView.ShowViewCaption = true;
            this.gridView20.ViewCaption = "BALENÍ";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Pořadové číslo";
            this.gridColumn5.FieldName = "sequenceNumber";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn5.Width = 55;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Druh";
            this.gridColumn7.FieldName = "typeOfPackages";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            this.gridColumn7.Width = 88;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Počet";
            this.gridColumn8.FieldName = "numberOfPackages";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 2;
            this.gridColumn8.Width = 101;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "označení";
            this.gridColumn9.FieldName = "shippingMarks";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 3;
            this.gridColumn9.Width = 367;
            // 
            // btCI_AdditionalSupplyChainActorAdd
            // 
            this.btCI_AdditionalSupplyChainActorAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCI_AdditionalSupplyChainActorAdd.Location = new System.Drawing.Point(1152, 7);
            this.btCI_AdditionalSupplyChainActorAdd.Name = "btCI_AdditionalSupplyChainActorAdd";
            this.btCI_AdditionalSupplyChainActorAdd.Size = new System.Drawing.Size(29, 18);
            this.btCI_AdditionalSupplyChainActorAdd.TabIndex = 47;
            this.btCI_AdditionalSupplyChainActorAdd.Text = "+";
            // 
            // btCI_AdditionalSupplyChainActorDel
            // 
            this.btCI_AdditionalSupplyChainActorDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCI_AdditionalSupplyChainActorDel.Location = new System.Drawing.Point(1181, 7);
            this.btCI_AdditionalSupplyChainActorDel.Name = "btCI_AdditionalSupplyChainActorDel";
            this.btCI_AdditionalSupplyChainActorDel.Size = new System.Drawing.Size(29, 18);
            this.btCI_AdditionalSupplyChainActorDel.TabIndex = 48;
            this.btCI_AdditionalSupplyChainActorDel.Text = "-";
            // 
            // btCI_AdditionalSupplyChainActorEdit
            // 
            this.btCI_AdditionalSupplyChainActorEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCI_AdditionalSupplyChainActorEdit.Location = new System.Drawing.Point(1212, 7);
            this.btCI_AdditionalSupplyChainActorEdit.Name = "btCI_AdditionalSupplyChainActorEdit";
            this.btCI_AdditionalSupplyChainActorEdit.Size = new System.Drawing.Size(50, 18);
            this.btCI_AdditionalSupplyChainActorEdit.TabIndex = 49;
            this.btCI_AdditionalSupplyChainActorEdit.Text = "Upravit";
            // 
            // gridCI_AdditionalSupplyChainActor
            // 
            this.gridCI_AdditionalSupplyChainActor.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridCI_AdditionalSupplyChainActor.Location = new System.Drawing.Point(942, 5);
            this.gridCI_AdditionalSupplyChainActor.MainView = this.gvCI_AdditionalSupplyChainActor;
            this.gridCI_AdditionalSupplyChainActor.Name = "gridCI_AdditionalSupplyChainActor";
            this.gridCI_AdditionalSupplyChainActor.Size = new System.Drawing.Size(323, 116);
            this.gridCI_AdditionalSupplyChainActor.TabIndex = 46;
            this.gridCI_AdditionalSupplyChainActor.TabStop = false;
            this.gridCI_AdditionalSupplyChainActor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCI_AdditionalSupplyChainActor,
            this.gridView6});
            // 
            // gvCI_AdditionalSupplyChainActor
            // 
            this.gvCI_AdditionalSupplyChainActor.Appearance.ViewCaption.Options.UseFont = true;
            this.gvCI_AdditionalSupplyChainActor.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gvCI_AdditionalSupplyChainActor.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gvCI_AdditionalSupplyChainActor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.gvCI_AdditionalSupplyChainActor.GridControl = this.gridCI_AdditionalSupplyChainActor;
            this.gvCI_AdditionalSupplyChainActor.Name = "gvCI_AdditionalSupplyChainActor";
            this.gvCI_AdditionalSupplyChainActor.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvCI_AdditionalSupplyChainActor.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvCI_AdditionalSupplyChainActor.OptionsBehavior.Editable = false;
            this.gvCI_AdditionalSupplyChainActor.OptionsCustomization.AllowGroup = false;
            this.gvCI_AdditionalSupplyChainActor.OptionsFind.AllowFindPanel = false;
            this.gvCI_AdditionalSupplyChainActor.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvCI_AdditionalSupplyChainActor.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCI_AdditionalSupplyChainActor.OptionsView.ShowGroupPanel = false;
            this.gvCI_AdditionalSupplyChainActor.OptionsView.ShowViewCaption = true;
            this.gvCI_AdditionalSupplyChainActor.ViewCaption = "DALŠÍ ÚČASTNÍK DODAV. ŘETĚZCE";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Pořadové číslo";
            this.gridColumn1.FieldName = "sequenceNumber";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 27;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Role";
            this.gridColumn2.FieldName = "role";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 31;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Identifikační číslo";
            this.gridColumn3.FieldName = "identificationNumber";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 906;
            // 
            // gridView6
            // 
            this.gridView6.GridControl = this.gridCI_AdditionalSupplyChainActor;
            this.gridView6.Name = "gridView6";
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(2, 163);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(76, 13);
            this.labelControl32.TabIndex = 304;
            this.labelControl32.Text = "Způsob proclení";
            // 
            // gcCI_customsClearanceMethod
            // 
            this.gcCI_customsClearanceMethod.DataSource = null;
            this.gcCI_customsClearanceMethod.DisplayMember = "";
            this.gcCI_customsClearanceMethod.DropDownWidth = 0;
            this.gcCI_customsClearanceMethod.Location = new System.Drawing.Point(104, 160);
            this.gcCI_customsClearanceMethod.Name = "gcCI_customsClearanceMethod";
            this.gcCI_customsClearanceMethod.Properties.AllowMouseWheel = false;
            this.gcCI_customsClearanceMethod.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcCI_customsClearanceMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcCI_customsClearanceMethod.Properties.NullText = "";
            this.gcCI_customsClearanceMethod.Properties.PopupView = this.gridView17;
            this.gcCI_customsClearanceMethod.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcCI_customsClearanceMethod.SelectedValue = null;
            this.gcCI_customsClearanceMethod.Size = new System.Drawing.Size(47, 20);
            this.gcCI_customsClearanceMethod.TabIndex = 18;
            this.gcCI_customsClearanceMethod.ValueMember = "";
            // 
            // gridView17
            // 
            this.gridView17.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView17.Name = "gridView17";
            this.gridView17.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView17.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView17.OptionsView.ShowAutoFilterRow = true;
            this.gridView17.OptionsView.ShowGroupPanel = false;
            // 
            // teCI_ReferenceNumberUCR
            // 
            this.teCI_ReferenceNumberUCR.EditValue = "";
            this.teCI_ReferenceNumberUCR.Location = new System.Drawing.Point(104, 134);
            this.teCI_ReferenceNumberUCR.Name = "teCI_ReferenceNumberUCR";
            this.teCI_ReferenceNumberUCR.Properties.MaxLength = 100;
            this.teCI_ReferenceNumberUCR.Properties.Tag = "Metadata_Nazev";
            this.teCI_ReferenceNumberUCR.Size = new System.Drawing.Size(116, 20);
            this.teCI_ReferenceNumberUCR.TabIndex = 14;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(2, 136);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(99, 13);
            this.labelControl28.TabIndex = 296;
            this.labelControl28.Text = "Referenční číslo UCR";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(2, 85);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(76, 13);
            this.labelControl27.TabIndex = 294;
            this.labelControl27.Text = "Druh prohlášení";
            // 
            // gcCI_DeclarationType
            // 
            this.gcCI_DeclarationType.DataSource = null;
            this.gcCI_DeclarationType.DisplayMember = "";
            this.gcCI_DeclarationType.DropDownWidth = 0;
            this.gcCI_DeclarationType.Location = new System.Drawing.Point(104, 82);
            this.gcCI_DeclarationType.Name = "gcCI_DeclarationType";
            this.gcCI_DeclarationType.Properties.AllowMouseWheel = false;
            this.gcCI_DeclarationType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcCI_DeclarationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcCI_DeclarationType.Properties.NullText = "";
            this.gcCI_DeclarationType.Properties.PopupView = this.gridView14;
            this.gcCI_DeclarationType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcCI_DeclarationType.SelectedValue = null;
            this.gcCI_DeclarationType.Size = new System.Drawing.Size(63, 20);
            this.gcCI_DeclarationType.TabIndex = 11;
            this.gcCI_DeclarationType.ValueMember = "";
            // 
            // gridView14
            // 
            this.gridView14.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView14.Name = "gridView14";
            this.gridView14.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView14.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView14.OptionsView.ShowAutoFilterRow = true;
            this.gridView14.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(2, 111);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(59, 13);
            this.labelControl26.TabIndex = 292;
            this.labelControl26.Text = "Země určení";
            // 
            // gcCI_CountryOfDestination
            // 
            this.gcCI_CountryOfDestination.DataSource = null;
            this.gcCI_CountryOfDestination.DisplayMember = "";
            this.gcCI_CountryOfDestination.DropDownWidth = 0;
            this.gcCI_CountryOfDestination.Location = new System.Drawing.Point(104, 108);
            this.gcCI_CountryOfDestination.Name = "gcCI_CountryOfDestination";
            this.gcCI_CountryOfDestination.Properties.AllowMouseWheel = false;
            this.gcCI_CountryOfDestination.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcCI_CountryOfDestination.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcCI_CountryOfDestination.Properties.NullText = "";
            this.gcCI_CountryOfDestination.Properties.PopupView = this.gridView13;
            this.gcCI_CountryOfDestination.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcCI_CountryOfDestination.SelectedValue = null;
            this.gcCI_CountryOfDestination.Size = new System.Drawing.Size(47, 20);
            this.gcCI_CountryOfDestination.TabIndex = 13;
            this.gcCI_CountryOfDestination.ValueMember = "";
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
            // teCommodity_GoodsMeasure_grossMass
            // 
            this.teCommodity_GoodsMeasure_grossMass.EditValue = "";
            this.teCommodity_GoodsMeasure_grossMass.Location = new System.Drawing.Point(104, 56);
            this.teCommodity_GoodsMeasure_grossMass.Name = "teCommodity_GoodsMeasure_grossMass";
            this.teCommodity_GoodsMeasure_grossMass.Properties.MaxLength = 100;
            this.teCommodity_GoodsMeasure_grossMass.Properties.Tag = "Metadata_Nazev";
            this.teCommodity_GoodsMeasure_grossMass.Size = new System.Drawing.Size(97, 20);
            this.teCommodity_GoodsMeasure_grossMass.TabIndex = 7;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(2, 58);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(77, 13);
            this.labelControl21.TabIndex = 282;
            this.labelControl21.Text = "Hrubá hmotnost";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(246, 5);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(25, 13);
            this.labelControl20.TabIndex = 4;
            this.labelControl20.Text = "Popis";
            // 
            // meCommodity_descriptionOfGoods
            // 
            this.meCommodity_descriptionOfGoods.Location = new System.Drawing.Point(278, 5);
            this.meCommodity_descriptionOfGoods.Name = "meCommodity_descriptionOfGoods";
            this.meCommodity_descriptionOfGoods.Size = new System.Drawing.Size(296, 90);
            this.meCommodity_descriptionOfGoods.TabIndex = 4;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(2, 33);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(41, 13);
            this.labelControl19.TabIndex = 278;
            this.labelControl19.Text = "Kód CUS";
            // 
            // gcCommodity_cusCode
            // 
            this.gcCommodity_cusCode.DataSource = null;
            this.gcCommodity_cusCode.DisplayMember = "";
            this.gcCommodity_cusCode.DropDownWidth = 0;
            this.gcCommodity_cusCode.Location = new System.Drawing.Point(104, 30);
            this.gcCommodity_cusCode.Name = "gcCommodity_cusCode";
            this.gcCommodity_cusCode.Properties.AllowMouseWheel = false;
            this.gcCommodity_cusCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcCommodity_cusCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcCommodity_cusCode.Properties.NullText = "";
            this.gcCommodity_cusCode.Properties.PopupView = this.gridView12;
            this.gcCommodity_cusCode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcCommodity_cusCode.SelectedValue = null;
            this.gcCommodity_cusCode.Size = new System.Drawing.Size(97, 20);
            this.gcCommodity_cusCode.TabIndex = 6;
            this.gcCommodity_cusCode.ValueMember = "";
            // 
            // gridView12
            // 
            this.gridView12.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView12.Name = "gridView12";
            this.gridView12.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView12.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView12.OptionsView.ShowAutoFilterRow = true;
            this.gridView12.OptionsView.ShowGroupPanel = false;
            // 
            // btHSCode
            // 
            this.btHSCode.Location = new System.Drawing.Point(207, 4);
            this.btHSCode.Name = "btHSCode";
            this.btHSCode.Size = new System.Drawing.Size(29, 20);
            this.btHSCode.TabIndex = 3;
            this.btHSCode.Text = "...";
            // 
            // teCommodity_CommodityCode_combinedNomenclatureCode
            // 
            this.teCommodity_CommodityCode_combinedNomenclatureCode.EditValue = "";
            this.teCommodity_CommodityCode_combinedNomenclatureCode.Location = new System.Drawing.Point(173, 4);
            this.teCommodity_CommodityCode_combinedNomenclatureCode.Name = "teCommodity_CommodityCode_combinedNomenclatureCode";
            this.teCommodity_CommodityCode_combinedNomenclatureCode.Properties.MaxLength = 100;
            this.teCommodity_CommodityCode_combinedNomenclatureCode.Properties.Tag = "Metadata_Nazev";
            this.teCommodity_CommodityCode_combinedNomenclatureCode.Size = new System.Drawing.Size(28, 20);
            this.teCommodity_CommodityCode_combinedNomenclatureCode.TabIndex = 2;
            // 
            // teCommodity_CommodityCode_harmonizedSystemSubHeadingCode
            // 
            this.teCommodity_CommodityCode_harmonizedSystemSubHeadingCode.EditValue = "";
            this.teCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Location = new System.Drawing.Point(104, 4);
            this.teCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Name = "teCommodity_CommodityCode_harmonizedSystemSubHeadingCode";
            this.teCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Properties.MaxLength = 100;
            this.teCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Properties.Tag = "Metadata_Nazev";
            this.teCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Size = new System.Drawing.Size(63, 20);
            this.teCommodity_CommodityCode_harmonizedSystemSubHeadingCode.TabIndex = 1;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(2, 6);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(70, 13);
            this.labelControl18.TabIndex = 274;
            this.labelControl18.Text = "ZBOŽOVÝ KÓD";
            // 
            // btHouseConsignmentDown
            // 
            this.btHouseConsignmentDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btHouseConsignmentDown.Location = new System.Drawing.Point(381, 2);
            this.btHouseConsignmentDown.Margin = new System.Windows.Forms.Padding(2);
            this.btHouseConsignmentDown.Name = "btHouseConsignmentDown";
            this.btHouseConsignmentDown.Size = new System.Drawing.Size(25, 22);
            this.btHouseConsignmentDown.TabIndex = 161;
            this.btHouseConsignmentDown.Text = "˅";
            // 
            // btHouseConsignmentUp
            // 
            this.btHouseConsignmentUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btHouseConsignmentUp.Location = new System.Drawing.Point(356, 2);
            this.btHouseConsignmentUp.Margin = new System.Windows.Forms.Padding(2);
            this.btHouseConsignmentUp.Name = "btHouseConsignmentUp";
            this.btHouseConsignmentUp.Size = new System.Drawing.Size(24, 22);
            this.btHouseConsignmentUp.TabIndex = 160;
            this.btHouseConsignmentUp.Text = "˄";
            // 
            // btHouseConsignmentDel
            // 
            this.btHouseConsignmentDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btHouseConsignmentDel.Location = new System.Drawing.Point(267, 2);
            this.btHouseConsignmentDel.Margin = new System.Windows.Forms.Padding(2);
            this.btHouseConsignmentDel.Name = "btHouseConsignmentDel";
            this.btHouseConsignmentDel.Size = new System.Drawing.Size(85, 22);
            this.btHouseConsignmentDel.TabIndex = 159;
            this.btHouseConsignmentDel.Text = "-";
            // 
            // btHouseConsignmentAdd
            // 
            this.btHouseConsignmentAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btHouseConsignmentAdd.Location = new System.Drawing.Point(181, 2);
            this.btHouseConsignmentAdd.Margin = new System.Windows.Forms.Padding(2);
            this.btHouseConsignmentAdd.Name = "btHouseConsignmentAdd";
            this.btHouseConsignmentAdd.Size = new System.Drawing.Size(85, 22);
            this.btHouseConsignmentAdd.TabIndex = 158;
            this.btHouseConsignmentAdd.Text = "+";
            // 
            // gridHouseConsignment
            // 
            this.gridHouseConsignment.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridHouseConsignment.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridHouseConsignment.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridHouseConsignment.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridHouseConsignment.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridHouseConsignment.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridHouseConsignment.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridHouseConsignment.Location = new System.Drawing.Point(1, 0);
            this.gridHouseConsignment.MainView = this.gvHouseConsignment;
            this.gridHouseConsignment.Margin = new System.Windows.Forms.Padding(2);
            this.gridHouseConsignment.Name = "gridHouseConsignment";
            this.gridHouseConsignment.Size = new System.Drawing.Size(412, 159);
            this.gridHouseConsignment.TabIndex = 162;
            this.gridHouseConsignment.TabStop = false;
            this.gridHouseConsignment.UseEmbeddedNavigator = true;
            this.gridHouseConsignment.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvHouseConsignment});
            // 
            // gvHouseConsignment
            // 
            this.gvHouseConsignment.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvHouseConsignment.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvHouseConsignment.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvHouseConsignment.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gvHouseConsignment.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvHouseConsignment.Appearance.ViewCaption.Options.UseFont = true;
            this.gvHouseConsignment.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gvHouseConsignment.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gvHouseConsignment.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSequenceNumber,
            this.colConsignor,
            this.colConsignee});
            this.gvHouseConsignment.DetailHeight = 239;
            this.gvHouseConsignment.FixedLineWidth = 1;
            this.gvHouseConsignment.GridControl = this.gridHouseConsignment;
            this.gvHouseConsignment.Name = "gvHouseConsignment";
            this.gvHouseConsignment.OptionsBehavior.Editable = false;
            this.gvHouseConsignment.OptionsDetail.EnableMasterViewMode = false;
            this.gvHouseConsignment.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvHouseConsignment.OptionsView.ShowGroupPanel = false;
            this.gvHouseConsignment.OptionsView.ShowIndicator = false;
            this.gvHouseConsignment.OptionsView.ShowViewCaption = true;
            this.gvHouseConsignment.ViewCaption = "DÍLČÍ ZÁSILKA";
            // 
            // colSequenceNumber
            // 
            this.colSequenceNumber.Caption = "Pořadové číslo";
            this.colSequenceNumber.FieldName = "sequenceNumber";
            this.colSequenceNumber.Name = "colSequenceNumber";
            this.colSequenceNumber.Visible = true;
            this.colSequenceNumber.VisibleIndex = 0;
            this.colSequenceNumber.Width = 57;
            // 
            // colConsignor
            // 
            this.colConsignor.Caption = "ODESÍLATEL";
            this.colConsignor.FieldName = "Consignor_name";
            this.colConsignor.Name = "colConsignor";
            this.colConsignor.Visible = true;
            this.colConsignor.VisibleIndex = 1;
            this.colConsignor.Width = 296;
            // 
            // colConsignee
            // 
            this.colConsignee.Caption = "PŘÍJEMCE";
            this.colConsignee.FieldName = "Consignee_name";
            this.colConsignee.Name = "colConsignee";
            this.colConsignee.Visible = true;
            this.colConsignee.VisibleIndex = 2;
            this.colConsignee.Width = 286;
            // 
            // btZavrit
            // 
            this.btZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btZavrit.Location = new System.Drawing.Point(1203, 612);
            this.btZavrit.Name = "btZavrit";
            this.btZavrit.Size = new System.Drawing.Size(64, 24);
            this.btZavrit.TabIndex = 351;
            this.btZavrit.Text = "Zavřít";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUlozit.Location = new System.Drawing.Point(1116, 612);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 350;
            this.btUlozit.Text = "Uložit";
            // 
            // btKontrola
            // 
            this.btKontrola.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btKontrola.Location = new System.Drawing.Point(1035, 612);
            this.btKontrola.Name = "btKontrola";
            this.btKontrola.Size = new System.Drawing.Size(75, 24);
            this.btKontrola.TabIndex = 352;
            this.btKontrola.Text = "Kontrola";
            // 
            // FormTETDU
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1278, 648);
            this.Controls.Add(this.btKontrola);
            this.Controls.Add(this.btZavrit);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.xtraTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FormTETDU";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ETD Určení";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcConsignment_Incident)).EndInit();
            this.gcConsignment_Incident.ResumeLayout(false);
            this.gcConsignment_Incident.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcConsignment_Incident_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meConsignment_Incident_text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomsOfficeOfDestination)).EndInit();
            this.gcCustomsOfficeOfDestination.ResumeLayout(false);
            this.gcCustomsOfficeOfDestination.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomsOfficeOfDestinationActual_referenceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCustomsOfficeOfDestinationDeclared_arrivalDateAndTimeEstimated.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCustomsOfficeOfDestinationDeclared_arrivalDateAndTimeEstimated.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomsOfficeOfDestinationDeclared_referenceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomsOfficeOfDeparture)).EndInit();
            this.gcCustomsOfficeOfDeparture.ResumeLayout(false);
            this.gcCustomsOfficeOfDeparture.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teCustomsOfficeOfDeparture_ContactPerson_eMailAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCustomsOfficeOfDeparture_ContactPerson_phoneNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCustomsOfficeOfDeparture_ContactPerson_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomsOfficeOfDeparture_referenceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcConsignment_DepartureTransportMeans)).EndInit();
            this.gcConsignment_DepartureTransportMeans.ResumeLayout(false);
            this.gcConsignment_DepartureTransportMeans.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcConsignment_DepartureTransportMeans_nationality.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teConsignment_DepartureTransportMeans_identificationNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcConsignment_DepartureTransportMeans_typeOfIdentification.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAdditionalInformation)).EndInit();
            this.gcAdditionalInformation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAdditionalInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAdditionalReference)).EndInit();
            this.gcAdditionalReference.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAdditionalReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTransportDocument)).EndInit();
            this.gcTransportDocument.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTransportDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSupportingDocument)).EndInit();
            this.gcSupportingDocument.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSupportingDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPreviousDocument)).EndInit();
            this.gcPreviousDocument.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPreviousDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTransportEquipment)).EndInit();
            this.gcTransportEquipment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTransportEquipment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPlaceOfLoading)).EndInit();
            this.gcPlaceOfLoading.ResumeLayout(false);
            this.gcPlaceOfLoading.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcConsignment_PlaceOfLoading_UNLocode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcConsignment_PlaceOfLoading_country.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teConsignment_PlaceOfLoading_location.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMetadata_Poznamka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcConsignment)).EndInit();
            this.gcConsignment.ResumeLayout(false);
            this.gcConsignment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teConsignment_referenceNumberUCR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teConsignment_grossMass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceConsignment_containerIndicator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcConsignment_countryOfDestination.Properties)).EndInit();

        }
    }
}
