using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
namespace ZallaDor.Ncts.Klient.FormVVystupZ
{
    partial class FormVVystupZ
    {
        private void InitializeComponentPart4() {
            // 
            // gridView27
            // 
            this.gridView27.Name = "gridView27";
            this.gridView27.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView27.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView27.OptionsBehavior.Editable = false;
            this.gridView27.OptionsCustomization.AllowGroup = false;
            this.gridView27.OptionsFind.AllowFindPanel = false;
            this.gridView27.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView27.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView27.OptionsView.ShowGroupPanel = false;
            this.gridView27.OptionsView.ShowViewCaption = true;
            this.gridView27.ViewCaption = "PŘEPRAVNÍ DOKLAD";
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "Pořadové číslo";
            this.gridColumn30.FieldName = "sequenceNumber";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 0;
            this.gridColumn30.Width = 137;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "Druh";
            this.gridColumn31.FieldName = "type";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 1;
            this.gridColumn31.Width = 79;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "Referenční číslo";
            this.gridColumn32.FieldName = "referenceNumber";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 2;
            this.gridColumn32.Width = 395;
            // 
            // btGI_SupportingDocumentAdd
            // 
            this.btGI_SupportingDocumentAdd.Location = new System.Drawing.Point(215, 204);
            this.btGI_SupportingDocumentAdd.Name = "btGI_SupportingDocumentAdd";
            this.btGI_SupportingDocumentAdd.Size = new System.Drawing.Size(29, 18);
            this.btGI_SupportingDocumentAdd.TabIndex = 9;
            this.btGI_SupportingDocumentAdd.Text = "+";
            // 
            // btGI_SupportingDocumentDel
            // 
            this.btGI_SupportingDocumentDel.Location = new System.Drawing.Point(245, 204);
            this.btGI_SupportingDocumentDel.Name = "btGI_SupportingDocumentDel";
            this.btGI_SupportingDocumentDel.Size = new System.Drawing.Size(29, 18);
            this.btGI_SupportingDocumentDel.TabIndex = 10;
            this.btGI_SupportingDocumentDel.Text = "-";
            // 
            // btGI_SupportingDocumentEdit
            // 
            this.btGI_SupportingDocumentEdit.Location = new System.Drawing.Point(275, 204);
            this.btGI_SupportingDocumentEdit.Name = "btGI_SupportingDocumentEdit";
            this.btGI_SupportingDocumentEdit.Size = new System.Drawing.Size(50, 18);
            this.btGI_SupportingDocumentEdit.TabIndex = 11;
            this.btGI_SupportingDocumentEdit.Text = "Upravit";
            // 
            // gridGI_SupportingDocument
            // 
            this.gridGI_SupportingDocument.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridGI_SupportingDocument.Location = new System.Drawing.Point(6, 198);
            this.gridGI_SupportingDocument.MainView = this.gridView23;
            this.gridGI_SupportingDocument.Name = "gridGI_SupportingDocument";
            this.gridGI_SupportingDocument.Size = new System.Drawing.Size(328, 99);
            this.gridGI_SupportingDocument.TabIndex = 8;
            this.gridGI_SupportingDocument.TabStop = false;
            this.gridGI_SupportingDocument.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView23});
            // 
            // gridView23
            // 
            this.gridView23.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView23.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView23.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView23.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20});
            this.gridView23.GridControl = this.gridGI_SupportingDocument;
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
            this.gridView23.ViewCaption = "PODKLAD";
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Pořadové číslo";
            this.gridColumn18.FieldName = "sequenceNumber";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 0;
            this.gridColumn18.Width = 137;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Druh";
            this.gridColumn19.FieldName = "type";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 1;
            this.gridColumn19.Width = 79;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Referenční číslo";
            this.gridColumn20.FieldName = "referenceNumber";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 2;
            this.gridColumn20.Width = 395;
            // 
            // btGI_PreviousDocumentAdd
            // 
            this.btGI_PreviousDocumentAdd.Location = new System.Drawing.Point(215, 98);
            this.btGI_PreviousDocumentAdd.Name = "btGI_PreviousDocumentAdd";
            this.btGI_PreviousDocumentAdd.Size = new System.Drawing.Size(29, 18);
            this.btGI_PreviousDocumentAdd.TabIndex = 5;
            this.btGI_PreviousDocumentAdd.Text = "+";
            // 
            // btGI_PreviousDocumentDel
            // 
            this.btGI_PreviousDocumentDel.Location = new System.Drawing.Point(245, 98);
            this.btGI_PreviousDocumentDel.Name = "btGI_PreviousDocumentDel";
            this.btGI_PreviousDocumentDel.Size = new System.Drawing.Size(29, 18);
            this.btGI_PreviousDocumentDel.TabIndex = 6;
            this.btGI_PreviousDocumentDel.Text = "-";
            // 
            // btGI_PreviousDocumentEdit
            // 
            this.btGI_PreviousDocumentEdit.Location = new System.Drawing.Point(275, 98);
            this.btGI_PreviousDocumentEdit.Name = "btGI_PreviousDocumentEdit";
            this.btGI_PreviousDocumentEdit.Size = new System.Drawing.Size(50, 18);
            this.btGI_PreviousDocumentEdit.TabIndex = 7;
            this.btGI_PreviousDocumentEdit.Text = "Upravit";
            // 
            // gridGI_PreviousDocument
            // 
            this.gridGI_PreviousDocument.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridGI_PreviousDocument.Location = new System.Drawing.Point(6, 92);
            this.gridGI_PreviousDocument.MainView = this.gvCI_PreviousDocument;
            this.gridGI_PreviousDocument.Name = "gridGI_PreviousDocument";
            this.gridGI_PreviousDocument.Size = new System.Drawing.Size(328, 99);
            this.gridGI_PreviousDocument.TabIndex = 4;
            this.gridGI_PreviousDocument.TabStop = false;
            this.gridGI_PreviousDocument.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCI_PreviousDocument});
            // 
            // gvCI_PreviousDocument
            // 
            this.gvCI_PreviousDocument.Appearance.ViewCaption.Options.UseFont = true;
            this.gvCI_PreviousDocument.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gvCI_PreviousDocument.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gvCI_PreviousDocument.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23});
            this.gvCI_PreviousDocument.GridControl = this.gridGI_PreviousDocument;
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
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Pořadové číslo";
            this.gridColumn21.FieldName = "sequenceNumber";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 0;
            this.gridColumn21.Width = 137;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Druh";
            this.gridColumn22.FieldName = "type";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 1;
            this.gridColumn22.Width = 79;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Referenční číslo";
            this.gridColumn23.FieldName = "referenceNumber";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 2;
            this.gridColumn23.Width = 395;
            // 
            // btCI_AdditionalSupplyChainActorAdd
            // 
            this.btCI_AdditionalSupplyChainActorAdd.Location = new System.Drawing.Point(842, 15);
            this.btCI_AdditionalSupplyChainActorAdd.Name = "btCI_AdditionalSupplyChainActorAdd";
            this.btCI_AdditionalSupplyChainActorAdd.Size = new System.Drawing.Size(29, 18);
            this.btCI_AdditionalSupplyChainActorAdd.TabIndex = 25;
            this.btCI_AdditionalSupplyChainActorAdd.Text = "+";
            // 
            // btCI_AdditionalSupplyChainActorDel
            // 
            this.btCI_AdditionalSupplyChainActorDel.Location = new System.Drawing.Point(872, 15);
            this.btCI_AdditionalSupplyChainActorDel.Name = "btCI_AdditionalSupplyChainActorDel";
            this.btCI_AdditionalSupplyChainActorDel.Size = new System.Drawing.Size(29, 18);
            this.btCI_AdditionalSupplyChainActorDel.TabIndex = 26;
            this.btCI_AdditionalSupplyChainActorDel.Text = "-";
            // 
            // btCI_AdditionalSupplyChainActorEdit
            // 
            this.btCI_AdditionalSupplyChainActorEdit.Location = new System.Drawing.Point(902, 15);
            this.btCI_AdditionalSupplyChainActorEdit.Name = "btCI_AdditionalSupplyChainActorEdit";
            this.btCI_AdditionalSupplyChainActorEdit.Size = new System.Drawing.Size(50, 18);
            this.btCI_AdditionalSupplyChainActorEdit.TabIndex = 27;
            this.btCI_AdditionalSupplyChainActorEdit.Text = "Upravit";
            // 
            // gridGI_AdditionalSupplyChainActor
            // 
            this.gridGI_AdditionalSupplyChainActor.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridGI_AdditionalSupplyChainActor.Location = new System.Drawing.Point(674, 10);
            this.gridGI_AdditionalSupplyChainActor.MainView = this.gvCI_AdditionalSupplyChainActor;
            this.gridGI_AdditionalSupplyChainActor.Name = "gridGI_AdditionalSupplyChainActor";
            this.gridGI_AdditionalSupplyChainActor.Size = new System.Drawing.Size(283, 94);
            this.gridGI_AdditionalSupplyChainActor.TabIndex = 24;
            this.gridGI_AdditionalSupplyChainActor.TabStop = false;
            this.gridGI_AdditionalSupplyChainActor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCI_AdditionalSupplyChainActor});
            // 
            // gvCI_AdditionalSupplyChainActor
            // 
            this.gvCI_AdditionalSupplyChainActor.Appearance.ViewCaption.Options.UseFont = true;
            this.gvCI_AdditionalSupplyChainActor.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gvCI_AdditionalSupplyChainActor.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gvCI_AdditionalSupplyChainActor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.gridColumn10,
            this.gridColumn11});
            this.gvCI_AdditionalSupplyChainActor.GridControl = this.gridGI_AdditionalSupplyChainActor;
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
            this.gvCI_AdditionalSupplyChainActor.ViewCaption = "DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE";
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Pořadové číslo";
            this.gridColumn6.FieldName = "sequenceNumber";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            this.gridColumn6.Width = 71;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Role";
            this.gridColumn10.FieldName = "role";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 1;
            this.gridColumn10.Width = 87;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Identifikační číslo";
            this.gridColumn11.FieldName = "identificationNumber";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 2;
            this.gridColumn11.Width = 453;
            // 
            // btGI_PackagingAdd
            // 
            this.btGI_PackagingAdd.Location = new System.Drawing.Point(216, 16);
            this.btGI_PackagingAdd.Name = "btGI_PackagingAdd";
            this.btGI_PackagingAdd.Size = new System.Drawing.Size(29, 18);
            this.btGI_PackagingAdd.TabIndex = 1;
            this.btGI_PackagingAdd.Text = "+";
            // 
            // btGI_PackagingDel
            // 
            this.btGI_PackagingDel.Location = new System.Drawing.Point(246, 16);
            this.btGI_PackagingDel.Name = "btGI_PackagingDel";
            this.btGI_PackagingDel.Size = new System.Drawing.Size(29, 18);
            this.btGI_PackagingDel.TabIndex = 2;
            this.btGI_PackagingDel.Text = "-";
            // 
            // btGI_PackagingEdit
            // 
            this.btGI_PackagingEdit.Location = new System.Drawing.Point(276, 16);
            this.btGI_PackagingEdit.Name = "btGI_PackagingEdit";
            this.btGI_PackagingEdit.Size = new System.Drawing.Size(50, 18);
            this.btGI_PackagingEdit.TabIndex = 3;
            this.btGI_PackagingEdit.Text = "Upravit";
            // 
            // gridGI_Packaging
            // 
            this.gridGI_Packaging.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridGI_Packaging.Location = new System.Drawing.Point(6, 10);
            this.gridGI_Packaging.MainView = this.gridView21;
            this.gridGI_Packaging.Name = "gridGI_Packaging";
            this.gridGI_Packaging.Size = new System.Drawing.Size(328, 76);
            this.gridGI_Packaging.TabIndex = 0;
            this.gridGI_Packaging.TabStop = false;
            this.gridGI_Packaging.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView21});
            // 
            // gridView21
            // 
            this.gridView21.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView21.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView21.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView21.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9});
            this.gridView21.GridControl = this.gridGI_Packaging;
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
            this.gridView21.ViewCaption = "BALENÍ";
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
            // btGoodsItemDown
            // 
            this.btGoodsItemDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGoodsItemDown.Enabled = false;
            this.btGoodsItemDown.Location = new System.Drawing.Point(1242, 2);
            this.btGoodsItemDown.Margin = new System.Windows.Forms.Padding(2);
            this.btGoodsItemDown.Name = "btGoodsItemDown";
            this.btGoodsItemDown.Size = new System.Drawing.Size(25, 17);
            this.btGoodsItemDown.TabIndex = 4;
            this.btGoodsItemDown.Text = "˅";
            // 
            // btGoodsItemUp
            // 
            this.btGoodsItemUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGoodsItemUp.Enabled = false;
            this.btGoodsItemUp.Location = new System.Drawing.Point(1217, 2);
            this.btGoodsItemUp.Margin = new System.Windows.Forms.Padding(2);
            this.btGoodsItemUp.Name = "btGoodsItemUp";
            this.btGoodsItemUp.Size = new System.Drawing.Size(24, 17);
            this.btGoodsItemUp.TabIndex = 3;
            this.btGoodsItemUp.Text = "˄";
            // 
            // btGoodsItemDel
            // 
            this.btGoodsItemDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGoodsItemDel.Enabled = false;
            this.btGoodsItemDel.Location = new System.Drawing.Point(1128, 2);
            this.btGoodsItemDel.Margin = new System.Windows.Forms.Padding(2);
            this.btGoodsItemDel.Name = "btGoodsItemDel";
            this.btGoodsItemDel.Size = new System.Drawing.Size(85, 17);
            this.btGoodsItemDel.TabIndex = 2;
            this.btGoodsItemDel.Text = "-";
            // 
            // btGoodsItemAdd
            // 
            this.btGoodsItemAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGoodsItemAdd.Location = new System.Drawing.Point(1042, 2);
            this.btGoodsItemAdd.Margin = new System.Windows.Forms.Padding(2);
            this.btGoodsItemAdd.Name = "btGoodsItemAdd";
            this.btGoodsItemAdd.Size = new System.Drawing.Size(85, 17);
            this.btGoodsItemAdd.TabIndex = 1;
            this.btGoodsItemAdd.Text = "+";
            // 
            // gridGoodsItem
            // 
            this.gridGoodsItem.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridGoodsItem.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridGoodsItem.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridGoodsItem.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridGoodsItem.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridGoodsItem.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridGoodsItem.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridGoodsItem.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridGoodsItem.Location = new System.Drawing.Point(0, 0);
            this.gridGoodsItem.MainView = this.gvGoodsItem;
            this.gridGoodsItem.Margin = new System.Windows.Forms.Padding(2);
            this.gridGoodsItem.Name = "gridGoodsItem";
            this.gridGoodsItem.Size = new System.Drawing.Size(1276, 159);
            this.gridGoodsItem.TabIndex = 0;
            this.gridGoodsItem.TabStop = false;
            this.gridGoodsItem.UseEmbeddedNavigator = true;
            this.gridGoodsItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGoodsItem});
            // 
            // gvGoodsItem
            // 
            this.gvGoodsItem.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvGoodsItem.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvGoodsItem.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvGoodsItem.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gvGoodsItem.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvGoodsItem.Appearance.ViewCaption.Options.UseFont = true;
            this.gvGoodsItem.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gvGoodsItem.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gvGoodsItem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDeclarationGoodsItemNumber});
            this.gvGoodsItem.DetailHeight = 239;
            this.gvGoodsItem.FixedLineWidth = 1;
            this.gvGoodsItem.GridControl = this.gridGoodsItem;
            this.gvGoodsItem.Name = "gvGoodsItem";
            this.gvGoodsItem.OptionsBehavior.Editable = false;
            this.gvGoodsItem.OptionsDetail.EnableMasterViewMode = false;
            this.gvGoodsItem.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvGoodsItem.OptionsView.ShowGroupPanel = false;
            this.gvGoodsItem.OptionsView.ShowIndicator = false;
            this.gvGoodsItem.OptionsView.ShowViewCaption = true;
            this.gvGoodsItem.ViewCaption = "POLOŽKA ZBOŽÍ";
            // 
            // colDeclarationGoodsItemNumber
            // 
            this.colDeclarationGoodsItemNumber.Caption = "Číslo položky";
            this.colDeclarationGoodsItemNumber.FieldName = "declarationGoodsItemNumber";
            this.colDeclarationGoodsItemNumber.MaxWidth = 100;
            this.colDeclarationGoodsItemNumber.Name = "colDeclarationGoodsItemNumber";
            this.colDeclarationGoodsItemNumber.Visible = true;
            this.colDeclarationGoodsItemNumber.VisibleIndex = 0;
            this.colDeclarationGoodsItemNumber.Width = 48;
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "Pořadové číslo";
            this.gridColumn47.FieldName = "sequenceNumber";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.Width = 181;
            // 
            // btKontrola
            // 
            this.btKontrola.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btKontrola.Location = new System.Drawing.Point(1041, 617);
            this.btKontrola.Name = "btKontrola";
            this.btKontrola.Size = new System.Drawing.Size(75, 24);
            this.btKontrola.TabIndex = 346;
            this.btKontrola.Text = "Kontrola";
            this.btKontrola.Visible = false;
            // 
            // FormVVystupZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1278, 648);
            this.Controls.Add(this.btKontrola);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.btZavrit);
            this.Controls.Add(this.btUlozit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FormVVystupZ";
            this.Text = "Zpětný výstup";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcLocationOfGoods)).EndInit();
            this.gcLocationOfGoods.ResumeLayout(false);
            this.gcLocationOfGoods.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson)).EndInit();
            this.panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.ResumeLayout(false);
            this.panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress)).EndInit();
            this.panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.ResumeLayout(false);
            this.panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGoodsShipment_Consignment_LocationOfGoods_Address)).EndInit();
            this.panelGoodsShipment_Consignment_LocationOfGoods_Address.ResumeLayout(false);
            this.panelGoodsShipment_Consignment_LocationOfGoods_Address.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_Address_city.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGoodsShipment_Consignment_LocationOfGoods_GNSS)).EndInit();
            this.panelGoodsShipment_Consignment_LocationOfGoods_GNSS.ResumeLayout(false);
            this.panelGoodsShipment_Consignment_LocationOfGoods_GNSS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomOffices)).EndInit();
            this.gcCustomOffices.ResumeLayout(false);
            this.gcCustomOffices.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomsOfficeOfExitDeclared_referenceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTransportDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTransportEquipment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcConsignment)).EndInit();
            this.gcConsignment.ResumeLayout(false);
            this.gcConsignment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceGoodsShipment_Consignment_containerIndicator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAdditionalInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAdditionalReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSupportingDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPreviousDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcExportOperation)).EndInit();
            this.gcExportOperation.ResumeLayout(false);
            this.gcExportOperation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceExportOperation_storingFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMetadata_Poznamka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beMetadata_IdSubjektu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMetadata_Nazev.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcConsignment_Carrier)).EndInit();
            this.gcConsignment_Carrier.ResumeLayout(false);
            this.gcConsignment_Carrier.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_Carrier_ContactPerson_eMailAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_Carrier_ContactPerson_phoneNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsShipment_Consignment_Carrier_ContactPerson_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beGoodsShipment_Consignment_Carrier_identificationNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAdditionalSupplyChainActor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRepresentative)).EndInit();
            this.gcRepresentative.ResumeLayout(false);
            this.gcRepresentative.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beRepresentative_identificationNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRepresentative_status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRepresentative_ContactPerson_eMailAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRepresentative_ContactPerson_phoneNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRepresentative_ContactPerson_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDeclarant)).EndInit();
            this.gcDeclarant.ResumeLayout(false);
            this.gcDeclarant.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teDeclarant_ContactPerson_eMailAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDeclarant_ContactPerson_phoneNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDeclarant_ContactPerson_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beDeclarant_identificationNumber.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGoodItem)).EndInit();
            this.pcGoodItem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridGI_AdditionalInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGI_AdditionalReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCI_TransportDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGI_SupportingDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGI_PreviousDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCI_PreviousDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGI_AdditionalSupplyChainActor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCI_AdditionalSupplyChainActor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGI_Packaging)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGoodsItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGoodsItem)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
