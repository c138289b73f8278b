namespace ZallaDor.Ncts.Klient.FormTcpV {
    partial class FormTcpV {
        private void InitializeComponentPart7()
        {
            this.labelControl45.Text = "PSČ";
            this.labelControl46.Location = new System.Drawing.Point(245, 157);
            this.labelControl46.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(26, 13);
            this.labelControl46.TabIndex = 50;
            this.labelControl46.Text = "Země";
            this.labelControl47.Location = new System.Drawing.Point(8, 55);
            this.labelControl47.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(81, 13);
            this.labelControl47.TabIndex = 50;
            this.labelControl47.Text = "Identifikační číslo";
            this.labelControl48.Location = new System.Drawing.Point(9, 107);
            this.labelControl48.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(54, 13);
            this.labelControl48.TabIndex = 50;
            this.labelControl48.Text = "Ulice a číslo";
            this.teHolderOfTheTransitProcedure_Address_streetAndNumber.EditValue = "";
            this.teHolderOfTheTransitProcedure_Address_streetAndNumber.Location = new System.Drawing.Point(147, 104);
            this.teHolderOfTheTransitProcedure_Address_streetAndNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teHolderOfTheTransitProcedure_Address_streetAndNumber.Name = "teHolderOfTheTransitProcedure_Address_streetAndNumber";
            this.teHolderOfTheTransitProcedure_Address_streetAndNumber.Properties.MaxLength = 100;
            this.teHolderOfTheTransitProcedure_Address_streetAndNumber.Size = new System.Drawing.Size(189, 20);
            this.teHolderOfTheTransitProcedure_Address_streetAndNumber.TabIndex = 3;
            this.teHolderOfTheTransitProcedure_Address_postcode.EditValue = "";
            this.teHolderOfTheTransitProcedure_Address_postcode.Location = new System.Drawing.Point(147, 154);
            this.teHolderOfTheTransitProcedure_Address_postcode.Margin = new System.Windows.Forms.Padding(2);
            this.teHolderOfTheTransitProcedure_Address_postcode.Name = "teHolderOfTheTransitProcedure_Address_postcode";
            this.teHolderOfTheTransitProcedure_Address_postcode.Properties.MaxLength = 9;
            this.teHolderOfTheTransitProcedure_Address_postcode.Size = new System.Drawing.Size(85, 20);
            this.teHolderOfTheTransitProcedure_Address_postcode.TabIndex = 5;
            this.teHolderOfTheTransitProcedure_Address_city.EditValue = "";
            this.teHolderOfTheTransitProcedure_Address_city.Location = new System.Drawing.Point(147, 129);
            this.teHolderOfTheTransitProcedure_Address_city.Margin = new System.Windows.Forms.Padding(2);
            this.teHolderOfTheTransitProcedure_Address_city.Name = "teHolderOfTheTransitProcedure_Address_city";
            this.teHolderOfTheTransitProcedure_Address_city.Properties.MaxLength = 35;
            this.teHolderOfTheTransitProcedure_Address_city.Size = new System.Drawing.Size(189, 20);
            this.teHolderOfTheTransitProcedure_Address_city.TabIndex = 4;
            this.teHolderOfTheTransitProcedure_identificationNumber.EditValue = "";
            this.teHolderOfTheTransitProcedure_identificationNumber.Location = new System.Drawing.Point(147, 53);
            this.teHolderOfTheTransitProcedure_identificationNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teHolderOfTheTransitProcedure_identificationNumber.Name = "teHolderOfTheTransitProcedure_identificationNumber";
            this.teHolderOfTheTransitProcedure_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teHolderOfTheTransitProcedure_identificationNumber.Properties.MaxLength = 17;
            this.teHolderOfTheTransitProcedure_identificationNumber.Size = new System.Drawing.Size(189, 20);
            this.teHolderOfTheTransitProcedure_identificationNumber.TabIndex = 1;
            this.tpHouseConsignment.Controls.Add(this.btZaznamy);
            this.tpHouseConsignment.Controls.Add(this.btCopyItem);
            this.tpHouseConsignment.Controls.Add(this.btConsignmentItemDown);
            this.tpHouseConsignment.Controls.Add(this.btConsignmentItemUp);
            this.tpHouseConsignment.Controls.Add(this.btConsignmentItemDel);
            this.tpHouseConsignment.Controls.Add(this.btConsignmentItemAdd);
            this.tpHouseConsignment.Controls.Add(this.gridConsignmentItem);
            this.tpHouseConsignment.Controls.Add(this.tcHouseConsignment);
            this.tpHouseConsignment.Controls.Add(this.btHouseConsignmentDown);
            this.tpHouseConsignment.Controls.Add(this.btHouseConsignmentUp);
            this.tpHouseConsignment.Controls.Add(this.btHouseConsignmentDel);
            this.tpHouseConsignment.Controls.Add(this.btHouseConsignmentAdd);
            this.tpHouseConsignment.Controls.Add(this.gridHouseConsignment);
            this.tpHouseConsignment.Name = "tpHouseConsignment";
            this.tpHouseConsignment.Size = new System.Drawing.Size(1273, 577);
            this.tpHouseConsignment.Text = "ZÁSILKY";
            // 
            // btZaznamy
            // 
            this.btZaznamy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btZaznamy.Enabled = false;
            this.btZaznamy.Location = new System.Drawing.Point(789, 2);
            this.btZaznamy.Margin = new System.Windows.Forms.Padding(2);
            this.btZaznamy.Name = "btZaznamy";
            this.btZaznamy.Size = new System.Drawing.Size(118, 22);
            this.btZaznamy.TabIndex = 170;
            this.btZaznamy.Text = "Záznamy";
            // 
            // btCopyItem
            // 
            this.btCopyItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCopyItem.Enabled = false;
            this.btCopyItem.Location = new System.Drawing.Point(911, 2);
            this.btCopyItem.Margin = new System.Windows.Forms.Padding(2);
            this.btCopyItem.Name = "btCopyItem";
            this.btCopyItem.Size = new System.Drawing.Size(118, 22);
            this.btCopyItem.TabIndex = 165;
            this.btCopyItem.Text = "Kopie z položky...";
            // 
            // btConsignmentItemDown
            // 
            this.btConsignmentItemDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btConsignmentItemDown.Enabled = false;
            this.btConsignmentItemDown.Location = new System.Drawing.Point(1245, 2);
            this.btConsignmentItemDown.Margin = new System.Windows.Forms.Padding(2);
            this.btConsignmentItemDown.Name = "btConsignmentItemDown";
            this.btConsignmentItemDown.Size = new System.Drawing.Size(25, 22);
            this.btConsignmentItemDown.TabIndex = 169;
            this.btConsignmentItemDown.Text = "˅";
            // 
            // btConsignmentItemUp
            // 
            this.btConsignmentItemUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btConsignmentItemUp.Enabled = false;
            this.btConsignmentItemUp.Location = new System.Drawing.Point(1220, 2);
            this.btConsignmentItemUp.Margin = new System.Windows.Forms.Padding(2);
            this.btConsignmentItemUp.Name = "btConsignmentItemUp";
            this.btConsignmentItemUp.Size = new System.Drawing.Size(24, 22);
            this.btConsignmentItemUp.TabIndex = 168;
            this.btConsignmentItemUp.Text = "˄";
            // 
            // btConsignmentItemDel
            // 
            this.btConsignmentItemDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btConsignmentItemDel.Enabled = false;
            this.btConsignmentItemDel.Location = new System.Drawing.Point(1131, 2);
            this.btConsignmentItemDel.Margin = new System.Windows.Forms.Padding(2);
            this.btConsignmentItemDel.Name = "btConsignmentItemDel";
            this.btConsignmentItemDel.Size = new System.Drawing.Size(85, 22);
            this.btConsignmentItemDel.TabIndex = 167;
            this.btConsignmentItemDel.Text = "-";
            // 
            // btConsignmentItemAdd
            // 
            this.btConsignmentItemAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btConsignmentItemAdd.Enabled = false;
            this.btConsignmentItemAdd.Location = new System.Drawing.Point(1045, 2);
            this.btConsignmentItemAdd.Margin = new System.Windows.Forms.Padding(2);
            this.btConsignmentItemAdd.Name = "btConsignmentItemAdd";
            this.btConsignmentItemAdd.Size = new System.Drawing.Size(85, 22);
            this.btConsignmentItemAdd.TabIndex = 166;
            this.btConsignmentItemAdd.Text = "+";
            // 
            // gridConsignmentItem
            // 
            this.gridConsignmentItem.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridConsignmentItem.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridConsignmentItem.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridConsignmentItem.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridConsignmentItem.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridConsignmentItem.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridConsignmentItem.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridConsignmentItem.Enabled = false;
            this.gridConsignmentItem.Location = new System.Drawing.Point(417, 0);
            this.gridConsignmentItem.MainView = this.gvConsignmentItem;
            this.gridConsignmentItem.Margin = new System.Windows.Forms.Padding(2);
            this.gridConsignmentItem.Name = "gridConsignmentItem";
            this.gridConsignmentItem.Size = new System.Drawing.Size(860, 159);
            this.gridConsignmentItem.TabIndex = 164;
            this.gridConsignmentItem.TabStop = false;
            this.gridConsignmentItem.UseEmbeddedNavigator = true;
            this.gridConsignmentItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConsignmentItem});
            // 
            // gvConsignmentItem
            // 
            this.gvConsignmentItem.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvConsignmentItem.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvConsignmentItem.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvConsignmentItem.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvConsignmentItem.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvConsignmentItem.Appearance.ViewCaption.Options.UseFont = true;
            this.gvConsignmentItem.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gvConsignmentItem.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvConsignmentItem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGoodsItemNumber,
            this.colDeclarationGoodsItemNumber,
            this.gcCommodity_CommodityCode_harmonizedSystemSubHeadingCode,
            this.colCommodity_CommodityCode_combinedNomenclatureCode,
            this.colCommodity_descriptionOfGoods});
            this.gvConsignmentItem.DetailHeight = 239;
            this.gvConsignmentItem.FixedLineWidth = 1;
            this.gvConsignmentItem.GridControl = this.gridConsignmentItem;
            this.gvConsignmentItem.Name = "gvConsignmentItem";
            this.gvConsignmentItem.OptionsBehavior.Editable = false;
            this.gvConsignmentItem.OptionsDetail.EnableMasterViewMode = false;
            this.gvConsignmentItem.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConsignmentItem.OptionsView.ShowGroupPanel = false;
            this.gvConsignmentItem.OptionsView.ShowIndicator = false;
            this.gvConsignmentItem.OptionsView.ShowViewCaption = true;
            this.gvConsignmentItem.ViewCaption = "POLOŽKA ZÁSILKY";
            // 
            // colGoodsItemNumber
            // 
            this.colGoodsItemNumber.Caption = "Pořadové číslo";
            this.colGoodsItemNumber.FieldName = "goodsItemNumber";
            this.colGoodsItemNumber.Name = "colGoodsItemNumber";
            this.colGoodsItemNumber.Visible = true;
            this.colGoodsItemNumber.VisibleIndex = 0;
            this.colGoodsItemNumber.Width = 46;
            // 
            // colDeclarationGoodsItemNumber
            // 
            this.colDeclarationGoodsItemNumber.Caption = "Číslo položky";
            this.colDeclarationGoodsItemNumber.FieldName = "declarationGoodsItemNumber";
            this.colDeclarationGoodsItemNumber.Name = "colDeclarationGoodsItemNumber";
            this.colDeclarationGoodsItemNumber.Visible = true;
            this.colDeclarationGoodsItemNumber.VisibleIndex = 1;
            this.colDeclarationGoodsItemNumber.Width = 48;
            // 
            // gcCommodity_CommodityCode_harmonizedSystemSubHeadingCode
            // 
            this.gcCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Caption = "Zbožový kód";
            this.gcCommodity_CommodityCode_harmonizedSystemSubHeadingCode.FieldName = "Commodity_CommodityCode_harmonizedSystemSubHeadingCode";
            this.gcCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Name = "gcCommodity_CommodityCode_harmonizedSystemSubHeadingCode";
            this.gcCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Visible = true;
            this.gcCommodity_CommodityCode_harmonizedSystemSubHeadingCode.VisibleIndex = 2;
            this.gcCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Width = 77;
            // 
            // colCommodity_CommodityCode_combinedNomenclatureCode
            // 
            this.colCommodity_CommodityCode_combinedNomenclatureCode.Caption = "Kombinovaný kód";
            this.colCommodity_CommodityCode_combinedNomenclatureCode.FieldName = "Commodity_CommodityCode_combinedNomenclatureCode";
            this.colCommodity_CommodityCode_combinedNomenclatureCode.Name = "colCommodity_CommodityCode_combinedNomenclatureCode";
            this.colCommodity_CommodityCode_combinedNomenclatureCode.Visible = true;
            this.colCommodity_CommodityCode_combinedNomenclatureCode.VisibleIndex = 3;
            this.colCommodity_CommodityCode_combinedNomenclatureCode.Width = 30;
            // 
            // colCommodity_descriptionOfGoods
            // 
            this.colCommodity_descriptionOfGoods.Caption = "Popis";
            this.colCommodity_descriptionOfGoods.FieldName = "Commodity_descriptionOfGoods";
            this.colCommodity_descriptionOfGoods.Name = "colCommodity_descriptionOfGoods";
            this.colCommodity_descriptionOfGoods.Visible = true;
            this.colCommodity_descriptionOfGoods.VisibleIndex = 4;
            this.colCommodity_descriptionOfGoods.Width = 433;
            // 
            // tcHouseConsignment
            // 
            this.tcHouseConsignment.Enabled = false;
            this.tcHouseConsignment.Location = new System.Drawing.Point(0, 159);
            this.tcHouseConsignment.Name = "tcHouseConsignment";
            this.tcHouseConsignment.SelectedTabPage = this.tabHouseConsignment;
            this.tcHouseConsignment.Size = new System.Drawing.Size(1276, 467);
            this.tcHouseConsignment.TabIndex = 163;
            this.tcHouseConsignment.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabHouseConsignment,
            this.tabConsignmentItem});
            // 
            // tabHouseConsignment
            // 
            this.tabHouseConsignment.Controls.Add(this.teNKS);
            this.tabHouseConsignment.Controls.Add(this.lblNKS);
            this.tabHouseConsignment.Controls.Add(this.labelControl110);
            this.tabHouseConsignment.Controls.Add(this.gcHC_CountryOfDestination);
            this.tabHouseConsignment.Controls.Add(this.gcHC_TransportCharges_methodOfPayment);
            this.tabHouseConsignment.Controls.Add(this.labelControl39);
            this.tabHouseConsignment.Controls.Add(this.btHC_AdditionalInformationAdd);
            this.tabHouseConsignment.Controls.Add(this.btHC_AdditionalInformationDel);
            this.tabHouseConsignment.Controls.Add(this.btHC_AdditionalInformationEdit);
            this.tabHouseConsignment.Controls.Add(this.gridHC_AdditionalInformation);
            this.tabHouseConsignment.Controls.Add(this.btHC_AdditionalReferenceAdd);
            this.tabHouseConsignment.Controls.Add(this.btHC_AdditionalReferenceDel);
            this.tabHouseConsignment.Controls.Add(this.btHC_AdditionalReferenceEdit);
            this.tabHouseConsignment.Controls.Add(this.gridHC_AdditionalReference);
            this.tabHouseConsignment.Controls.Add(this.btHC_TransportDocumentAdd);
            this.tabHouseConsignment.Controls.Add(this.btHC_TransportDocumentDel);
            this.tabHouseConsignment.Controls.Add(this.btHC_TransportDocumentEdit);
            this.tabHouseConsignment.Controls.Add(this.gridHC_TransportDocument);
            this.tabHouseConsignment.Controls.Add(this.btHC_SupportingDocumentAdd);
            this.tabHouseConsignment.Controls.Add(this.btHC_SupportingDocumentDel);
            this.tabHouseConsignment.Controls.Add(this.btHC_SupportingDocumentEdit);
            this.tabHouseConsignment.Controls.Add(this.gridHC_SupportingDocument);
            this.tabHouseConsignment.Controls.Add(this.btHC_PreviousDocumentAdd);
            this.tabHouseConsignment.Controls.Add(this.btHC_PreviousDocumentDel);
            this.tabHouseConsignment.Controls.Add(this.btHC_PreviousDocumentEdit);
            this.tabHouseConsignment.Controls.Add(this.gridHC_PreviousDocument);
            this.tabHouseConsignment.Controls.Add(this.btHC_DepartureTransportMeansAdd);
            this.tabHouseConsignment.Controls.Add(this.btHC_DepartureTransportMeansDel);
            this.tabHouseConsignment.Controls.Add(this.btHC_DepartureTransportMeansEdit);
            this.tabHouseConsignment.Controls.Add(this.gridHC_DepartureTransportMeans);
            this.tabHouseConsignment.Controls.Add(this.btHC_AdditionalSupplyChainActorAdd);
            this.tabHouseConsignment.Controls.Add(this.btHC_AdditionalSupplyChainActorDel);
            this.tabHouseConsignment.Controls.Add(this.btHC_AdditionalSupplyChainActorEdit);
            this.tabHouseConsignment.Controls.Add(this.gridHC_AdditionalSupplyChainActor);
            this.tabHouseConsignment.Controls.Add(this.gcHC_Consignor);
            this.tabHouseConsignment.Controls.Add(this.gcHC_Consignee);
            this.tabHouseConsignment.Controls.Add(this.teReferenceNumberUCR);
            this.tabHouseConsignment.Controls.Add(this.labelControl14);
            this.tabHouseConsignment.Controls.Add(this.teGrossMass);
            this.tabHouseConsignment.Controls.Add(this.labelControl13);
            this.tabHouseConsignment.Controls.Add(this.labelControl12);
            this.tabHouseConsignment.Controls.Add(this.gcHC_CountryOfDispatch);
            this.tabHouseConsignment.Name = "tabHouseConsignment";
            this.tabHouseConsignment.Size = new System.Drawing.Size(1271, 441);
            this.tabHouseConsignment.Text = "DÍLČÍ ZÁSILKA";
            // 
            // teNKS
            // 
            this.teNKS.EditValue = "";
            this.teNKS.Enabled = false;
            this.teNKS.Location = new System.Drawing.Point(107, 135);
            this.teNKS.Name = "teNKS";
            this.teNKS.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.teNKS.Properties.MaxLength = 100;
            this.teNKS.Properties.Tag = "Metadata_Nazev";
            this.teNKS.Size = new System.Drawing.Size(116, 20);
            this.teNKS.TabIndex = 345;
            // 
            // lblNKS
            // 
            this.lblNKS.Location = new System.Drawing.Point(5, 138);
            this.lblNKS.Name = "lblNKS";
            this.lblNKS.Size = new System.Drawing.Size(75, 13);
            this.lblNKS.TabIndex = 346;
            this.lblNKS.Text = "Nákladové kusy";
            // 
            // labelControl110
            // 
            this.labelControl110.Location = new System.Drawing.Point(5, 36);
            this.labelControl110.Name = "labelControl110";
            this.labelControl110.Size = new System.Drawing.Size(59, 13);
            this.labelControl110.TabIndex = 344;
            this.labelControl110.Text = "Země určení";
            // 
            // gcHC_CountryOfDestination
            // 
            this.gcHC_CountryOfDestination.DataSource = null;
            this.gcHC_CountryOfDestination.DisplayMember = "";
            this.gcHC_CountryOfDestination.DropDownHeight = 0;
            this.gcHC_CountryOfDestination.DropDownWidth = 0;
            this.gcHC_CountryOfDestination.Location = new System.Drawing.Point(107, 33);
            this.gcHC_CountryOfDestination.Name = "gcHC_CountryOfDestination";
            this.gcHC_CountryOfDestination.Properties.AllowMouseWheel = false;
            this.gcHC_CountryOfDestination.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcHC_CountryOfDestination.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcHC_CountryOfDestination.Properties.NullText = "";
            this.gcHC_CountryOfDestination.Properties.PopupView = this.gridView66;
            this.gcHC_CountryOfDestination.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcHC_CountryOfDestination.SelectedValue = null;
            this.gcHC_CountryOfDestination.Size = new System.Drawing.Size(70, 20);
            this.gcHC_CountryOfDestination.TabIndex = 343;
            this.gcHC_CountryOfDestination.ValueMember = "";
            // 
            // gridView66
            // 
            this.gridView66.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView66.Name = "gridView66";
            this.gridView66.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView66.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView66.OptionsView.ShowAutoFilterRow = true;
            this.gridView66.OptionsView.ShowGroupPanel = false;
            // 
            // gcHC_TransportCharges_methodOfPayment
            // 
            this.gcHC_TransportCharges_methodOfPayment.DataSource = null;
            this.gcHC_TransportCharges_methodOfPayment.DisplayMember = "";
            this.gcHC_TransportCharges_methodOfPayment.DropDownHeight = 0;
            this.gcHC_TransportCharges_methodOfPayment.DropDownWidth = 0;
            this.gcHC_TransportCharges_methodOfPayment.Location = new System.Drawing.Point(179, 110);
            this.gcHC_TransportCharges_methodOfPayment.Name = "gcHC_TransportCharges_methodOfPayment";
            this.gcHC_TransportCharges_methodOfPayment.Properties.AllowMouseWheel = false;
            this.gcHC_TransportCharges_methodOfPayment.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcHC_TransportCharges_methodOfPayment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcHC_TransportCharges_methodOfPayment.Properties.NullText = "";
            this.gcHC_TransportCharges_methodOfPayment.Properties.PopupView = this.gridView32;
            this.gcHC_TransportCharges_methodOfPayment.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcHC_TransportCharges_methodOfPayment.SelectedValue = null;
            this.gcHC_TransportCharges_methodOfPayment.Size = new System.Drawing.Size(44, 20);
            this.gcHC_TransportCharges_methodOfPayment.TabIndex = 3;
            this.gcHC_TransportCharges_methodOfPayment.ValueMember = "";
            // 
            // gridView32
            // 
            this.gridView32.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView32.Name = "gridView32";
            this.gridView32.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView32.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView32.OptionsView.ShowAutoFilterRow = true;
            this.gridView32.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(5, 113);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(136, 13);
            this.labelControl39.TabIndex = 342;
            this.labelControl39.Text = "PŘEPRAVNÉ - Způsob platby";
            // 
            // btHC_AdditionalInformationAdd
            // 
            this.btHC_AdditionalInformationAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btHC_AdditionalInformationAdd.Location = new System.Drawing.Point(814, 246);
            this.btHC_AdditionalInformationAdd.Name = "btHC_AdditionalInformationAdd";
            this.btHC_AdditionalInformationAdd.Size = new System.Drawing.Size(29, 18);
            this.btHC_AdditionalInformationAdd.TabIndex = 29;
            this.btHC_AdditionalInformationAdd.Text = "+";
            // 
            // btHC_AdditionalInformationDel
            // 
            this.btHC_AdditionalInformationDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btHC_AdditionalInformationDel.Location = new System.Drawing.Point(843, 246);
            this.btHC_AdditionalInformationDel.Name = "btHC_AdditionalInformationDel";
            this.btHC_AdditionalInformationDel.Size = new System.Drawing.Size(29, 18);
            this.btHC_AdditionalInformationDel.TabIndex = 30;
            this.btHC_AdditionalInformationDel.Text = "-";
            // 
            // btHC_AdditionalInformationEdit
            // 
            this.btHC_AdditionalInformationEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btHC_AdditionalInformationEdit.Location = new System.Drawing.Point(874, 246);
            this.btHC_AdditionalInformationEdit.Name = "btHC_AdditionalInformationEdit";
            this.btHC_AdditionalInformationEdit.Size = new System.Drawing.Size(50, 18);
            this.btHC_AdditionalInformationEdit.TabIndex = 31;
            this.btHC_AdditionalInformationEdit.Text = "Upravit";
            // 
            // gridHC_AdditionalInformation
            // 
            this.gridHC_AdditionalInformation.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridHC_AdditionalInformation.Location = new System.Drawing.Point(631, 243);
            this.gridHC_AdditionalInformation.MainView = this.gridView31;
            this.gridHC_AdditionalInformation.Name = "gridHC_AdditionalInformation";
            this.gridHC_AdditionalInformation.Size = new System.Drawing.Size(301, 113);
            this.gridHC_AdditionalInformation.TabIndex = 28;
            this.gridHC_AdditionalInformation.TabStop = false;
            this.gridHC_AdditionalInformation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView31});
            // 
            // gridView31
            // 
            this.gridView31.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView31.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView31.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView31.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn44,
            this.gridColumn45,
            this.gridColumn46});
            this.gridView31.GridControl = this.gridHC_AdditionalInformation;
            this.gridView31.Name = "gridView31";
            this.gridView31.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView31.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView31.OptionsBehavior.Editable = false;
            this.gridView31.OptionsCustomization.AllowGroup = false;
            this.gridView31.OptionsFind.AllowFindPanel = false;
            this.gridView31.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView31.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView31.OptionsView.ShowGroupPanel = false;
            this.gridView31.OptionsView.ShowViewCaption = true;
            this.gridView31.ViewCaption = "ZVLÁŠTNÍ ZÁZNAMY";
            // 
            // gridColumn44
            // 
            this.gridColumn44.Caption = "Pořadové číslo";
            this.gridColumn44.FieldName = "sequenceNumber";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 0;
            this.gridColumn44.Width = 137;
            // 
            // gridColumn45
            // 
            this.gridColumn45.Caption = "Kód";
            this.gridColumn45.FieldName = "code";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 1;
            this.gridColumn45.Width = 79;
            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "Text";
            this.gridColumn46.FieldName = "text";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 2;
            this.gridColumn46.Width = 395;
            // 
            // btHC_AdditionalReferenceAdd
            // 
            this.btHC_AdditionalReferenceAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btHC_AdditionalReferenceAdd.Location = new System.Drawing.Point(814, 127);
            this.btHC_AdditionalReferenceAdd.Name = "btHC_AdditionalReferenceAdd";
            this.btHC_AdditionalReferenceAdd.Size = new System.Drawing.Size(29, 18);
            this.btHC_AdditionalReferenceAdd.TabIndex = 25;
            this.btHC_AdditionalReferenceAdd.Text = "+";
            // 
            // btHC_AdditionalReferenceDel
            // 
            this.btHC_AdditionalReferenceDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btHC_AdditionalReferenceDel.Location = new System.Drawing.Point(843, 127);
            this.btHC_AdditionalReferenceDel.Name = "btHC_AdditionalReferenceDel";
            this.btHC_AdditionalReferenceDel.Size = new System.Drawing.Size(29, 18);
            this.btHC_AdditionalReferenceDel.TabIndex = 26;
            this.btHC_AdditionalReferenceDel.Text = "-";
            // 
            // btHC_AdditionalReferenceEdit
            // 
            this.btHC_AdditionalReferenceEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btHC_AdditionalReferenceEdit.Location = new System.Drawing.Point(874, 127);
            this.btHC_AdditionalReferenceEdit.Name = "btHC_AdditionalReferenceEdit";
            this.btHC_AdditionalReferenceEdit.Size = new System.Drawing.Size(50, 18);
            this.btHC_AdditionalReferenceEdit.TabIndex = 27;
            this.btHC_AdditionalReferenceEdit.Text = "Upravit";
            // 
            // gridHC_AdditionalReference
            // 
            this.gridHC_AdditionalReference.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridHC_AdditionalReference.Location = new System.Drawing.Point(631, 124);
            this.gridHC_AdditionalReference.MainView = this.gridView30;
            this.gridHC_AdditionalReference.Name = "gridHC_AdditionalReference";
            this.gridHC_AdditionalReference.Size = new System.Drawing.Size(301, 113);
            this.gridHC_AdditionalReference.TabIndex = 24;
            this.gridHC_AdditionalReference.TabStop = false;
            this.gridHC_AdditionalReference.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView30});
            // 
            // gridView30
            // 
            this.gridView30.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView30.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView30.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView30.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn41,
            this.gridColumn42,
            this.gridColumn43});
            this.gridView30.GridControl = this.gridHC_AdditionalReference;
            this.gridView30.Name = "gridView30";
            this.gridView30.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView30.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView30.OptionsBehavior.Editable = false;
            this.gridView30.OptionsCustomization.AllowGroup = false;
            this.gridView30.OptionsFind.AllowFindPanel = false;
            this.gridView30.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView30.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView30.OptionsView.ShowGroupPanel = false;
            this.gridView30.OptionsView.ShowViewCaption = true;
            this.gridView30.ViewCaption = "DALŠÍ DOKLAD";
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "Pořadové číslo";
            this.gridColumn41.FieldName = "sequenceNumber";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 0;
            this.gridColumn41.Width = 137;
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "Druh";
            this.gridColumn42.FieldName = "type";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 1;
            this.gridColumn42.Width = 79;
            // 
            // gridColumn43
            // 
            this.gridColumn43.Caption = "Referenční číslo";
            this.gridColumn43.FieldName = "referenceNumber";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 2;
            this.gridColumn43.Width = 395;
            // 
            // btHC_TransportDocumentAdd
            // 
            this.btHC_TransportDocumentAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btHC_TransportDocumentAdd.Location = new System.Drawing.Point(505, 246);
            this.btHC_TransportDocumentAdd.Name = "btHC_TransportDocumentAdd";
            this.btHC_TransportDocumentAdd.Size = new System.Drawing.Size(29, 18);
            this.btHC_TransportDocumentAdd.TabIndex = 21;
            this.btHC_TransportDocumentAdd.Text = "+";
            // 
            // btHC_TransportDocumentDel
            // 
            this.btHC_TransportDocumentDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btHC_TransportDocumentDel.Location = new System.Drawing.Point(535, 246);
            this.btHC_TransportDocumentDel.Name = "btHC_TransportDocumentDel";
            this.btHC_TransportDocumentDel.Size = new System.Drawing.Size(29, 18);
            this.btHC_TransportDocumentDel.TabIndex = 22;
            this.btHC_TransportDocumentDel.Text = "-";
            // 
            // btHC_TransportDocumentEdit
            // 
            this.btHC_TransportDocumentEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btHC_TransportDocumentEdit.Location = new System.Drawing.Point(565, 246);
            this.btHC_TransportDocumentEdit.Name = "btHC_TransportDocumentEdit";
            this.btHC_TransportDocumentEdit.Size = new System.Drawing.Size(50, 18);
            this.btHC_TransportDocumentEdit.TabIndex = 23;
            this.btHC_TransportDocumentEdit.Text = "Upravit";
            // 
            // gridHC_TransportDocument
            // 
            this.gridHC_TransportDocument.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridHC_TransportDocument.Location = new System.Drawing.Point(294, 243);
            this.gridHC_TransportDocument.MainView = this.gridView29;
            this.gridHC_TransportDocument.Name = "gridHC_TransportDocument";
            this.gridHC_TransportDocument.Size = new System.Drawing.Size(328, 113);
            this.gridHC_TransportDocument.TabIndex = 20;
            this.gridHC_TransportDocument.TabStop = false;
            this.gridHC_TransportDocument.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView29});
            // 
            // gridView29
            // 
            this.gridView29.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView29.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView29.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView29.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn38,
            this.gridColumn39,
            this.gridColumn40});
            this.gridView29.GridControl = this.gridHC_TransportDocument;
            this.gridView29.Name = "gridView29";
            this.gridView29.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView29.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView29.OptionsBehavior.Editable = false;
            this.gridView29.OptionsCustomization.AllowGroup = false;
            this.gridView29.OptionsFind.AllowFindPanel = false;
            this.gridView29.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView29.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView29.OptionsView.ShowGroupPanel = false;
            this.gridView29.OptionsView.ShowViewCaption = true;
            this.gridView29.ViewCaption = "PŘEPRAVNÍ DOKLAD";
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "Pořadové číslo";
            this.gridColumn38.FieldName = "sequenceNumber";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 0;
            this.gridColumn38.Width = 137;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "Druh";
            this.gridColumn39.FieldName = "type";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 1;
            this.gridColumn39.Width = 79;
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "Referenční číslo";
            this.gridColumn40.FieldName = "referenceNumber";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 2;
            this.gridColumn40.Width = 395;
            // 
            // btHC_SupportingDocumentAdd
            // 
            this.btHC_SupportingDocumentAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btHC_SupportingDocumentAdd.Location = new System.Drawing.Point(503, 127);
            this.btHC_SupportingDocumentAdd.Name = "btHC_SupportingDocumentAdd";
            this.btHC_SupportingDocumentAdd.Size = new System.Drawing.Size(29, 18);
            this.btHC_SupportingDocumentAdd.TabIndex = 13;
            this.btHC_SupportingDocumentAdd.Text = "+";
            // 
            // btHC_SupportingDocumentDel
            // 
            this.btHC_SupportingDocumentDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btHC_SupportingDocumentDel.Location = new System.Drawing.Point(534, 127);
            this.btHC_SupportingDocumentDel.Name = "btHC_SupportingDocumentDel";
            this.btHC_SupportingDocumentDel.Size = new System.Drawing.Size(29, 18);
            this.btHC_SupportingDocumentDel.TabIndex = 14;
            this.btHC_SupportingDocumentDel.Text = "-";
            // 
            // btHC_SupportingDocumentEdit
            // 
            this.btHC_SupportingDocumentEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btHC_SupportingDocumentEdit.Location = new System.Drawing.Point(563, 127);
            this.btHC_SupportingDocumentEdit.Name = "btHC_SupportingDocumentEdit";
            this.btHC_SupportingDocumentEdit.Size = new System.Drawing.Size(50, 18);
            this.btHC_SupportingDocumentEdit.TabIndex = 15;
            this.btHC_SupportingDocumentEdit.Text = "Upravit";
            // 
            // gridHC_SupportingDocument
            // 
            this.gridHC_SupportingDocument.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridHC_SupportingDocument.Location = new System.Drawing.Point(294, 124);
            this.gridHC_SupportingDocument.MainView = this.gridView28;
            this.gridHC_SupportingDocument.Name = "gridHC_SupportingDocument";
            this.gridHC_SupportingDocument.Size = new System.Drawing.Size(328, 113);
            this.gridHC_SupportingDocument.TabIndex = 12;
            this.gridHC_SupportingDocument.TabStop = false;
            this.gridHC_SupportingDocument.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView28});
            // 
            // gridView28
            // 
            this.gridView28.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView28.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView28.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView28.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn35,
            this.gridColumn36,
            this.gridColumn37});
            this.gridView28.GridControl = this.gridHC_SupportingDocument;
            this.gridView28.Name = "gridView28";
            this.gridView28.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView28.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView28.OptionsBehavior.Editable = false;
            this.gridView28.OptionsCustomization.AllowGroup = false;
            this.gridView28.OptionsFind.AllowFindPanel = false;
            this.gridView28.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView28.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView28.OptionsView.ShowGroupPanel = false;
            this.gridView28.OptionsView.ShowViewCaption = true;
            this.gridView28.ViewCaption = "PODKLAD";
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "Pořadové číslo";
            this.gridColumn35.FieldName = "sequenceNumber";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 0;
            this.gridColumn35.Width = 137;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "Druh";
            this.gridColumn36.FieldName = "type";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 1;
            this.gridColumn36.Width = 79;
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "Referenční číslo";
            this.gridColumn37.FieldName = "referenceNumber";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 2;
            this.gridColumn37.Width = 395;
            // 
            // btHC_PreviousDocumentAdd
            // 
            this.btHC_PreviousDocumentAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btHC_PreviousDocumentAdd.Location = new System.Drawing.Point(504, 8);
            this.btHC_PreviousDocumentAdd.Name = "btHC_PreviousDocumentAdd";
            this.btHC_PreviousDocumentAdd.Size = new System.Drawing.Size(29, 18);
            this.btHC_PreviousDocumentAdd.TabIndex = 9;
            this.btHC_PreviousDocumentAdd.Text = "+";
            // 
            // btHC_PreviousDocumentDel
            // 
            this.btHC_PreviousDocumentDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btHC_PreviousDocumentDel.Location = new System.Drawing.Point(535, 8);
            this.btHC_PreviousDocumentDel.Name = "btHC_PreviousDocumentDel";
            this.btHC_PreviousDocumentDel.Size = new System.Drawing.Size(29, 18);
            this.btHC_PreviousDocumentDel.TabIndex = 10;
            this.btHC_PreviousDocumentDel.Text = "-";
            // 
            // btHC_PreviousDocumentEdit
            // 
            this.btHC_PreviousDocumentEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btHC_PreviousDocumentEdit.Location = new System.Drawing.Point(564, 8);
            this.btHC_PreviousDocumentEdit.Name = "btHC_PreviousDocumentEdit";
            this.btHC_PreviousDocumentEdit.Size = new System.Drawing.Size(50, 18);
            this.btHC_PreviousDocumentEdit.TabIndex = 11;
            this.btHC_PreviousDocumentEdit.Text = "Upravit";
            // 
            // gridHC_PreviousDocument
            // 
            this.gridHC_PreviousDocument.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridHC_PreviousDocument.Location = new System.Drawing.Point(294, 5);
            this.gridHC_PreviousDocument.MainView = this.gridView27;
            this.gridHC_PreviousDocument.Name = "gridHC_PreviousDocument";
            this.gridHC_PreviousDocument.Size = new System.Drawing.Size(328, 113);
            this.gridHC_PreviousDocument.TabIndex = 8;
            this.gridHC_PreviousDocument.TabStop = false;
            this.gridHC_PreviousDocument.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView27});
            // 
            // gridView27
            // 
            this.gridView27.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView27.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView27.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView27.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn34});
            this.gridView27.GridControl = this.gridHC_PreviousDocument;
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
            this.gridView27.ViewCaption = "PŘEDCHOZÍ DOKLAD";
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "Pořadové číslo";
            this.gridColumn32.FieldName = "sequenceNumber";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 0;
            this.gridColumn32.Width = 137;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "Druh";
            this.gridColumn33.FieldName = "type";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 1;
            this.gridColumn33.Width = 79;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "Referenční číslo";
            this.gridColumn34.FieldName = "referenceNumber";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 2;
            this.gridColumn34.Width = 395;
            // 
            // btHC_DepartureTransportMeansAdd
            // 
            this.btHC_DepartureTransportMeansAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btHC_DepartureTransportMeansAdd.Location = new System.Drawing.Point(172, 171);
            this.btHC_DepartureTransportMeansAdd.Name = "btHC_DepartureTransportMeansAdd";
            this.btHC_DepartureTransportMeansAdd.Size = new System.Drawing.Size(29, 18);
            this.btHC_DepartureTransportMeansAdd.TabIndex = 5;
            this.btHC_DepartureTransportMeansAdd.Text = "+";
            // 
            // btHC_DepartureTransportMeansDel
            // 
            this.btHC_DepartureTransportMeansDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btHC_DepartureTransportMeansDel.Location = new System.Drawing.Point(203, 171);
        }
    }
}
