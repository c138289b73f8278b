namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;

    using ZallaDor.Ncts.Klient.Frm;

    public partial class FormVVyvoz : DevExpress.XtraEditors.XtraForm, IDocumentForm
    {
        /// <summary>
        /// Sets layout and limits for the declarant, exporter and goods-item controls; every
        /// control must already be constructed when this runs.
        /// </summary>
        private void InitializeComponentPart7()
        {
            this.teDeclarant_Address_postcode.TabIndex = 5;
            this.teDeclarant_Address_city.EditValue = "";
            this.teDeclarant_Address_city.Location = new System.Drawing.Point(109, 103);
            this.teDeclarant_Address_city.Margin = new System.Windows.Forms.Padding(2);
            this.teDeclarant_Address_city.Name = "teDeclarant_Address_city";
            this.teDeclarant_Address_city.Properties.MaxLength = 35;
            this.teDeclarant_Address_city.Size = new System.Drawing.Size(207, 20);
            this.teDeclarant_Address_city.TabIndex = 4;
            this.teDeclarant_identificationNumber.EditValue = "";
            this.teDeclarant_identificationNumber.Location = new System.Drawing.Point(109, 53);
            this.teDeclarant_identificationNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teDeclarant_identificationNumber.Name = "teDeclarant_identificationNumber";
            this.teDeclarant_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teDeclarant_identificationNumber.Properties.MaxLength = 17;
            this.teDeclarant_identificationNumber.Size = new System.Drawing.Size(207, 20);
            this.teDeclarant_identificationNumber.TabIndex = 2;
            this.gcExporter.Controls.Add(this.beExporter_name);
            this.gcExporter.Controls.Add(this.gcExporter_Address_country);
            this.gcExporter.Controls.Add(this.labelControl74);
            this.gcExporter.Controls.Add(this.labelControl75);
            this.gcExporter.Controls.Add(this.labelControl76);
            this.gcExporter.Controls.Add(this.labelControl77);
            this.gcExporter.Controls.Add(this.labelControl78);
            this.gcExporter.Controls.Add(this.labelControl79);
            this.gcExporter.Controls.Add(this.teExporter_Address_streetAndNumber);
            this.gcExporter.Controls.Add(this.teExporter_Address_postcode);
            this.gcExporter.Controls.Add(this.teExporter_Address_city);
            this.gcExporter.Controls.Add(this.teExporter_identificationNumber);
            this.gcExporter.Location = new System.Drawing.Point(2, 14);
            this.gcExporter.Margin = new System.Windows.Forms.Padding(2);
            this.gcExporter.Name = "gcExporter";
            this.gcExporter.Size = new System.Drawing.Size(333, 155);
            this.gcExporter.TabIndex = 0;
            this.gcExporter.Text = "VÝVOZCE";
            // 
            // beExporter_name
            // 
            this.beExporter_name.Location = new System.Drawing.Point(109, 28);
            this.beExporter_name.Name = "beExporter_name";
            this.beExporter_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beExporter_name.Properties.Tag = "Metadata_IdSubjektu";
            this.beExporter_name.Size = new System.Drawing.Size(207, 20);
            this.beExporter_name.TabIndex = 0;
            // 
            // gcExporter_Address_country
            // 
            this.gcExporter_Address_country.DataSource = null;
            this.gcExporter_Address_country.DisplayMember = "";
            this.gcExporter_Address_country.DropDownHeight = 0;
            this.gcExporter_Address_country.DropDownWidth = 0;
            this.gcExporter_Address_country.Location = new System.Drawing.Point(257, 129);
            this.gcExporter_Address_country.Name = "gcExporter_Address_country";
            this.gcExporter_Address_country.Properties.AllowMouseWheel = false;
            this.gcExporter_Address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcExporter_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcExporter_Address_country.Properties.NullText = "";
            this.gcExporter_Address_country.Properties.PopupView = this.gridView43;
            this.gcExporter_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcExporter_Address_country.SelectedValue = null;
            this.gcExporter_Address_country.Size = new System.Drawing.Size(59, 20);
            this.gcExporter_Address_country.TabIndex = 5;
            this.gcExporter_Address_country.ValueMember = "";
            // 
            // gridView43
            // 
            this.gridView43.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridView43.Name = "gridView43";
            this.gridView43.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView43.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView43.OptionsView.ShowAutoFilterRow = true;
            this.gridView43.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl74
            // 
            this.labelControl74.Location = new System.Drawing.Point(17, 107);
            this.labelControl74.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl74.Name = "labelControl74";
            this.labelControl74.Size = new System.Drawing.Size(29, 13);
            this.labelControl74.TabIndex = 50;
            this.labelControl74.Text = "Město";
            // 
            // labelControl75
            // 
            this.labelControl75.Location = new System.Drawing.Point(16, 31);
            this.labelControl75.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl75.Name = "labelControl75";
            this.labelControl75.Size = new System.Drawing.Size(31, 13);
            this.labelControl75.TabIndex = 50;
            this.labelControl75.Text = "Jméno";
            // 
            // labelControl76
            // 
            this.labelControl76.Location = new System.Drawing.Point(16, 133);
            this.labelControl76.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl76.Name = "labelControl76";
            this.labelControl76.Size = new System.Drawing.Size(19, 13);
            this.labelControl76.TabIndex = 50;
            this.labelControl76.Text = "PSČ";
            // 
            // labelControl77
            // 
            this.labelControl77.Location = new System.Drawing.Point(220, 132);
            this.labelControl77.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl77.Name = "labelControl77";
            this.labelControl77.Size = new System.Drawing.Size(26, 13);
            this.labelControl77.TabIndex = 50;
            this.labelControl77.Text = "Země";
            // 
            // labelControl78
            // 
            this.labelControl78.Location = new System.Drawing.Point(17, 57);
            this.labelControl78.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl78.Name = "labelControl78";
            this.labelControl78.Size = new System.Drawing.Size(81, 13);
            this.labelControl78.TabIndex = 2;
            this.labelControl78.Text = "Identifikační číslo";
            // 
            // labelControl79
            // 
            this.labelControl79.Location = new System.Drawing.Point(16, 81);
            this.labelControl79.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl79.Name = "labelControl79";
            this.labelControl79.Size = new System.Drawing.Size(54, 13);
            this.labelControl79.TabIndex = 50;
            this.labelControl79.Text = "Ulice a číslo";
            // 
            // teExporter_Address_streetAndNumber
            // 
            this.teExporter_Address_streetAndNumber.EditValue = "";
            this.teExporter_Address_streetAndNumber.Location = new System.Drawing.Point(109, 78);
            this.teExporter_Address_streetAndNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teExporter_Address_streetAndNumber.Name = "teExporter_Address_streetAndNumber";
            this.teExporter_Address_streetAndNumber.Properties.MaxLength = 100;
            this.teExporter_Address_streetAndNumber.Size = new System.Drawing.Size(207, 20);
            this.teExporter_Address_streetAndNumber.TabIndex = 2;
            // 
            // teExporter_Address_postcode
            // 
            this.teExporter_Address_postcode.EditValue = "";
            this.teExporter_Address_postcode.Location = new System.Drawing.Point(109, 130);
            this.teExporter_Address_postcode.Margin = new System.Windows.Forms.Padding(2);
            this.teExporter_Address_postcode.Name = "teExporter_Address_postcode";
            this.teExporter_Address_postcode.Properties.MaxLength = 9;
            this.teExporter_Address_postcode.Size = new System.Drawing.Size(85, 20);
            this.teExporter_Address_postcode.TabIndex = 4;
            // 
            // teExporter_Address_city
            // 
            this.teExporter_Address_city.EditValue = "";
            this.teExporter_Address_city.Location = new System.Drawing.Point(109, 104);
            this.teExporter_Address_city.Margin = new System.Windows.Forms.Padding(2);
            this.teExporter_Address_city.Name = "teExporter_Address_city";
            this.teExporter_Address_city.Properties.MaxLength = 35;
            this.teExporter_Address_city.Size = new System.Drawing.Size(207, 20);
            this.teExporter_Address_city.TabIndex = 3;
            // 
            // teExporter_identificationNumber
            // 
            this.teExporter_identificationNumber.EditValue = "";
            this.teExporter_identificationNumber.Location = new System.Drawing.Point(109, 53);
            this.teExporter_identificationNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teExporter_identificationNumber.Name = "teExporter_identificationNumber";
            this.teExporter_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teExporter_identificationNumber.Properties.MaxLength = 17;
            this.teExporter_identificationNumber.Size = new System.Drawing.Size(207, 20);
            this.teExporter_identificationNumber.TabIndex = 1;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.gcGoodsItem);
            this.xtraTabPage3.Controls.Add(this.pcGoodItem);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1276, 585);
            this.xtraTabPage3.Text = "ZBOŽÍ";
            // 
            // gcGoodsItem
            // 
            this.gcGoodsItem.Controls.Add(this.btCopyItem);
            this.gcGoodsItem.Controls.Add(this.gridGoodsItem);
            this.gcGoodsItem.Controls.Add(this.btGoodsItemAdd);
            this.gcGoodsItem.Controls.Add(this.btGoodsItemDown);
            this.gcGoodsItem.Controls.Add(this.btGoodsItemDel);
            this.gcGoodsItem.Controls.Add(this.btGoodsItemUp);
            this.gcGoodsItem.Location = new System.Drawing.Point(0, 2);
            this.gcGoodsItem.Margin = new System.Windows.Forms.Padding(2);
            this.gcGoodsItem.Name = "gcGoodsItem";
            this.gcGoodsItem.Size = new System.Drawing.Size(1275, 123);
            this.gcGoodsItem.TabIndex = 0;
            this.gcGoodsItem.Text = "POLOŽKA ZBOŽÍ";
            // 
            // btCopyItem
            // 
            this.btCopyItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCopyItem.Enabled = false;
            this.btCopyItem.Location = new System.Drawing.Point(911, 0);
            this.btCopyItem.Margin = new System.Windows.Forms.Padding(2);
            this.btCopyItem.Name = "btCopyItem";
            this.btCopyItem.Size = new System.Drawing.Size(118, 22);
            this.btCopyItem.TabIndex = 0;
            this.btCopyItem.Text = "Kopie z položky...";
            // 
            // gridGoodsItem
            // 
            this.gridGoodsItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridGoodsItem.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridGoodsItem.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridGoodsItem.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridGoodsItem.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridGoodsItem.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridGoodsItem.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridGoodsItem.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridGoodsItem.Location = new System.Drawing.Point(2, 23);
            this.gridGoodsItem.MainView = this.gvGoodsItem;
            this.gridGoodsItem.Margin = new System.Windows.Forms.Padding(2);
            this.gridGoodsItem.Name = "gridGoodsItem";
            this.gridGoodsItem.Size = new System.Drawing.Size(1271, 98);
            this.gridGoodsItem.TabIndex = 0;
            this.gridGoodsItem.UseEmbeddedNavigator = true;
            this.gridGoodsItem.ViewCollection.AddRange(new BaseView[] {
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
            this.gvGoodsItem.Columns.AddRange(new GridColumn[] {
            this.colDeclarationGoodsItemNumber,
            this.gcCommodity_CommodityCode_harmonizedSystemSubHeadingCode,
            this.colCommodity_CommodityCode_combinedNomenclatureCode,
            this.colCommodity_descriptionOfGoods});
            this.gvGoodsItem.DetailHeight = 239;
            this.gvGoodsItem.FixedLineWidth = 1;
            this.gvGoodsItem.GridControl = this.gridGoodsItem;
            this.gvGoodsItem.Name = "gvGoodsItem";
            this.gvGoodsItem.OptionsBehavior.Editable = false;
            this.gvGoodsItem.OptionsDetail.EnableMasterViewMode = false;
            this.gvGoodsItem.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvGoodsItem.OptionsView.ShowGroupPanel = false;
            this.gvGoodsItem.OptionsView.ShowIndicator = false;
            this.gvGoodsItem.ViewCaption = "POLOŽKA ZBOŽÍ";
            // 
            // colDeclarationGoodsItemNumber
            // 
            this.colDeclarationGoodsItemNumber.Caption = "Číslo položky";
            this.colDeclarationGoodsItemNumber.FieldName = "declarationGoodsItemNumber";
            this.colDeclarationGoodsItemNumber.Name = "colDeclarationGoodsItemNumber";
            this.colDeclarationGoodsItemNumber.Visible = true;
            this.colDeclarationGoodsItemNumber.VisibleIndex = 0;
            this.colDeclarationGoodsItemNumber.Width = 48;
            // 
            // gcCommodity_CommodityCode_harmonizedSystemSubHeadingCode
            // 
            this.gcCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Caption = "Zbožový kód";
            this.gcCommodity_CommodityCode_harmonizedSystemSubHeadingCode.FieldName = "Commodity_CommodityCode_harmonizedSystemSubHeadingCode";
            this.gcCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Name = "gcCommodity_CommodityCode_harmonizedSystemSubHeadingCode";
            this.gcCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Visible = true;
            this.gcCommodity_CommodityCode_harmonizedSystemSubHeadingCode.VisibleIndex = 1;
            this.gcCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Width = 77;
            // 
            // colCommodity_CommodityCode_combinedNomenclatureCode
            // 
            this.colCommodity_CommodityCode_combinedNomenclatureCode.Caption = "Kombinovaný kód";
            this.colCommodity_CommodityCode_combinedNomenclatureCode.FieldName = "Commodity_CommodityCode_combinedNomenclatureCode";
            this.colCommodity_CommodityCode_combinedNomenclatureCode.Name = "colCommodity_CommodityCode_combinedNomenclatureCode";
            this.colCommodity_CommodityCode_combinedNomenclatureCode.Visible = true;
            this.colCommodity_CommodityCode_combinedNomenclatureCode.VisibleIndex = 2;
            this.colCommodity_CommodityCode_combinedNomenclatureCode.Width = 30;
            // 
            // colCommodity_descriptionOfGoods
            // 
            this.colCommodity_descriptionOfGoods.Caption = "Popis";
            this.colCommodity_descriptionOfGoods.FieldName = "Commodity_descriptionOfGoods";
            this.colCommodity_descriptionOfGoods.Name = "colCommodity_descriptionOfGoods";
            this.colCommodity_descriptionOfGoods.Visible = true;
            this.colCommodity_descriptionOfGoods.VisibleIndex = 3;
            this.colCommodity_descriptionOfGoods.Width = 433;
            // 
            // btGoodsItemAdd
            // 
            this.btGoodsItemAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGoodsItemAdd.Location = new System.Drawing.Point(1044, 0);
            this.btGoodsItemAdd.Margin = new System.Windows.Forms.Padding(2);
            this.btGoodsItemAdd.Name = "btGoodsItemAdd";
            this.btGoodsItemAdd.Size = new System.Drawing.Size(85, 22);
            this.btGoodsItemAdd.TabIndex = 1;
            this.btGoodsItemAdd.Text = "+";
            // 
            // btGoodsItemDown
            // 
            this.btGoodsItemDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGoodsItemDown.Enabled = false;
            this.btGoodsItemDown.Location = new System.Drawing.Point(1247, 0);
            this.btGoodsItemDown.Margin = new System.Windows.Forms.Padding(2);
            this.btGoodsItemDown.Name = "btGoodsItemDown";
            this.btGoodsItemDown.Size = new System.Drawing.Size(25, 22);
            this.btGoodsItemDown.TabIndex = 4;
            this.btGoodsItemDown.Text = "˅";
            // 
            // btGoodsItemDel
            // 
            this.btGoodsItemDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGoodsItemDel.Enabled = false;
            this.btGoodsItemDel.Location = new System.Drawing.Point(1133, 0);
            this.btGoodsItemDel.Margin = new System.Windows.Forms.Padding(2);
            this.btGoodsItemDel.Name = "btGoodsItemDel";
            this.btGoodsItemDel.Size = new System.Drawing.Size(85, 22);
            this.btGoodsItemDel.TabIndex = 2;
            this.btGoodsItemDel.Text = "-";
            // 
            // btGoodsItemUp
            // 
            this.btGoodsItemUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGoodsItemUp.Enabled = false;
            this.btGoodsItemUp.Location = new System.Drawing.Point(1221, 0);
            this.btGoodsItemUp.Margin = new System.Windows.Forms.Padding(2);
            this.btGoodsItemUp.Name = "btGoodsItemUp";
            this.btGoodsItemUp.Size = new System.Drawing.Size(24, 22);
            this.btGoodsItemUp.TabIndex = 3;
            this.btGoodsItemUp.Text = "˄";
            // 
            // pcGoodItem
            // 
            this.pcGoodItem.Controls.Add(this.lblGI_MU);
            this.pcGoodItem.Controls.Add(this.teGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_Quantity);
            this.pcGoodItem.Controls.Add(this.lcSpecialWriteOffMeasurementUnit_Quantity);
            this.pcGoodItem.Controls.Add(this.gcGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier);
            this.pcGoodItem.Controls.Add(this.lcSpecialWriteOffMeasurementUnit_measurementUnitAndQualifier);
            this.pcGoodItem.Controls.Add(this.lcSpecialWriteOffMeasurementUnit);
            this.pcGoodItem.Controls.Add(this.panelCena);
            this.pcGoodItem.Controls.Add(this.gcGI_AdditionalProcedure);
            this.pcGoodItem.Controls.Add(this.gcGoodsItem_NationalAdditionalCode);
            this.pcGoodItem.Controls.Add(this.gcGoodsItem_TARICAdditionalCode);
            this.pcGoodItem.Controls.Add(this.gcGI_AdditionalReference);
            this.pcGoodItem.Controls.Add(this.gcCI_TransportDocument);
            this.pcGoodItem.Controls.Add(this.gcGI_Packaging);
            this.pcGoodItem.Controls.Add(this.gcGI_PreviousDocument);
            this.pcGoodItem.Controls.Add(this.gcGI_SupportingDocument);
            this.pcGoodItem.Controls.Add(this.gcGI_AdditionalInformation);
            this.pcGoodItem.Controls.Add(this.gcGI_DangerousGoods);
            this.pcGoodItem.Controls.Add(this.gcGI_AdditionalSupplyChainActor);
            this.pcGoodItem.Controls.Add(this.btnTaricKodPopis);
            this.pcGoodItem.Controls.Add(this.gcGI_Consignor);
            this.pcGoodItem.Controls.Add(this.gcGI_Consignee);
            this.pcGoodItem.Controls.Add(this.labelControl107);
            this.pcGoodItem.Controls.Add(this.gcGI_Procedure_requestedProcedure);
            this.pcGoodItem.Controls.Add(this.labelControl104);
            this.pcGoodItem.Controls.Add(this.gcGI_countryOfDestination);
            this.pcGoodItem.Controls.Add(this.labelControl105);
            this.pcGoodItem.Controls.Add(this.gcGI_countryOfExport);
            this.pcGoodItem.Controls.Add(this.labelControl103);
            this.pcGoodItem.Controls.Add(this.gcGI_natureOfTransaction);
            this.pcGoodItem.Controls.Add(this.teGI_statisticalValue);
            this.pcGoodItem.Controls.Add(this.labelControl102);
            this.pcGoodItem.Controls.Add(this.gcGI_Procedure_previousProcedure);
            this.pcGoodItem.Controls.Add(this.teGI_referenceNumberUCR);
            this.pcGoodItem.Controls.Add(this.labelControl47);
            this.pcGoodItem.Controls.Add(this.labelControl49);
            this.pcGoodItem.Controls.Add(this.gcGI_Origin_countryOfOrigin);
            this.pcGoodItem.Controls.Add(this.gcGI_TransportCharges_methodOfPayment);
            this.pcGoodItem.Controls.Add(this.labelControl54);
            this.pcGoodItem.Controls.Add(this.teGI_Commodity_GoodsMeasure_supplementaryUnits);
            this.pcGoodItem.Controls.Add(this.labelControl61);
            this.pcGoodItem.Controls.Add(this.teGI_Commodity_GoodsMeasure_netMass);
            this.pcGoodItem.Controls.Add(this.labelControl62);
            this.pcGoodItem.Controls.Add(this.teGI_Commodity_GoodsMeasure_grossMass);
            this.pcGoodItem.Controls.Add(this.labelControl63);
            this.pcGoodItem.Controls.Add(this.meGI_Commodity_descriptionOfGoods);
            this.pcGoodItem.Controls.Add(this.labelControl100);
            this.pcGoodItem.Controls.Add(this.gcGI_Commodity_cusCode);
            this.pcGoodItem.Controls.Add(this.btHSCode);
            this.pcGoodItem.Controls.Add(this.teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode);
            this.pcGoodItem.Controls.Add(this.labelControl101);
            this.pcGoodItem.Location = new System.Drawing.Point(0, 129);
            this.pcGoodItem.Name = "pcGoodItem";
            this.pcGoodItem.Size = new System.Drawing.Size(1277, 452);
            this.pcGoodItem.TabIndex = 5;
            // 
            // lblGI_MU
            // 
            this.lblGI_MU.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblGI_MU.Appearance.Options.UseForeColor = true;
            this.lblGI_MU.Location = new System.Drawing.Point(215, 249);
            this.lblGI_MU.Name = "lblGI_MU";
            this.lblGI_MU.Size = new System.Drawing.Size(15, 13);
            this.lblGI_MU.TabIndex = 450;
            this.lblGI_MU.Text = "MU";
            // 
            // teGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_Quantity
            // 
            this.teGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_Quantity.Location = new System.Drawing.Point(151, 312);
            this.teGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_Quantity.Name = "teGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_Quantity";
            this.teGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_Quantity.Size = new System.Drawing.Size(94, 20);
            this.teGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_Quantity.TabIndex = 24;
            // 
            // lcSpecialWriteOffMeasurementUnit_Quantity
            // 
            this.lcSpecialWriteOffMeasurementUnit_Quantity.Location = new System.Drawing.Point(103, 315);
            this.lcSpecialWriteOffMeasurementUnit_Quantity.Name = "lcSpecialWriteOffMeasurementUnit_Quantity";
            this.lcSpecialWriteOffMeasurementUnit_Quantity.Size = new System.Drawing.Size(43, 13);
            this.lcSpecialWriteOffMeasurementUnit_Quantity.TabIndex = 349;
            this.lcSpecialWriteOffMeasurementUnit_Quantity.Text = "Množství";
            // 
            // gcGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier
            // 
            this.gcGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier.DataSource = null;
            this.gcGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier.DisplayMember = "";
            this.gcGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier.DropDownHeight = 0;
            this.gcGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier.DropDownWidth = 0;
            this.gcGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier.Location = new System.Drawing.Point(48, 312);
            this.gcGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier.Name = "gcGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier";
            this.gcGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            this.gcGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier.Properties.AllowMouseWheel = false;
            this.gcGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier.Properties.NullText = "";
            this.gcGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier.Properties.PopupView = this.gridView64;
            this.gcGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.gcGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier.SelectedValue = null;
            this.gcGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier.Size = new System.Drawing.Size(45, 20);
            this.gcGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier.TabIndex = 23;
            this.gcGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier.ValueMember = "";
            // 
            // gridView64
            // 
            this.gridView64.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridView64.Name = "gridView64";
            this.gridView64.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView64.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView64.OptionsView.ShowAutoFilterRow = true;
            this.gridView64.OptionsView.ShowGroupPanel = false;
            // 
            // lcSpecialWriteOffMeasurementUnit_measurementUnitAndQualifier
            // 
            this.lcSpecialWriteOffMeasurementUnit_measurementUnitAndQualifier.Location = new System.Drawing.Point(4, 315);
            this.lcSpecialWriteOffMeasurementUnit_measurementUnitAndQualifier.Name = "lcSpecialWriteOffMeasurementUnit_measurementUnitAndQualifier";
            this.lcSpecialWriteOffMeasurementUnit_measurementUnitAndQualifier.Size = new System.Drawing.Size(40, 13);
            this.lcSpecialWriteOffMeasurementUnit_measurementUnitAndQualifier.TabIndex = 349;
            this.lcSpecialWriteOffMeasurementUnit_measurementUnitAndQualifier.Text = "Měrná j.";
            // 
            // lcSpecialWriteOffMeasurementUnit
            // 
            this.lcSpecialWriteOffMeasurementUnit.Location = new System.Drawing.Point(4, 296);
            this.lcSpecialWriteOffMeasurementUnit.Name = "lcSpecialWriteOffMeasurementUnit";
            this.lcSpecialWriteOffMeasurementUnit.Size = new System.Drawing.Size(199, 13);
            this.lcSpecialWriteOffMeasurementUnit.TabIndex = 349;
            this.lcSpecialWriteOffMeasurementUnit.Text = "ZVLÁŠTNÍ MĚRNÁ ODPISOVÁ JEDNOTKA:";
            // 
            // panelCena
            // 
            this.panelCena.Controls.Add(this.labelDopravne);
            this.panelCena.Controls.Add(this.labelCena);
            this.panelCena.Controls.Add(this.labelCenaCizi);
            this.panelCena.Controls.Add(this.teMetadata_Dopravne);
            this.panelCena.Controls.Add(this.teMetadata_Cena);
            this.panelCena.Controls.Add(this.teMetadata_CenaCizi);
            this.panelCena.Location = new System.Drawing.Point(249, 94);
            this.panelCena.Margin = new System.Windows.Forms.Padding(2);
            this.panelCena.Name = "panelCena";
            this.panelCena.Size = new System.Drawing.Size(337, 56);
            this.panelCena.TabIndex = 9;
            // 
            // labelDopravne
            // 
            this.labelDopravne.Location = new System.Drawing.Point(5, 34);
            this.labelDopravne.Margin = new System.Windows.Forms.Padding(2);
            this.labelDopravne.Name = "labelDopravne";
            this.labelDopravne.Size = new System.Drawing.Size(47, 13);
            this.labelDopravne.TabIndex = 5;
            this.labelDopravne.Text = "Dopravné";
            // 
            // labelCena
            // 
            this.labelCena.Location = new System.Drawing.Point(165, 8);
            this.labelCena.Margin = new System.Windows.Forms.Padding(2);
            this.labelCena.Name = "labelCena";
            this.labelCena.Size = new System.Drawing.Size(65, 13);
            this.labelCena.TabIndex = 4;
            this.labelCena.Text = "Cena/položka";
            // 
            // labelCenaCizi
            // 
            this.labelCenaCizi.Location = new System.Drawing.Point(5, 8);
            this.labelCenaCizi.Margin = new System.Windows.Forms.Padding(2);
            this.labelCenaCizi.Name = "labelCenaCizi";
            this.labelCenaCizi.Size = new System.Drawing.Size(43, 13);
            this.labelCenaCizi.TabIndex = 3;
            this.labelCenaCizi.Text = "Cena cizí";
            // 
            // teMetadata_Dopravne
            // 
            this.teMetadata_Dopravne.Location = new System.Drawing.Point(55, 31);
            this.teMetadata_Dopravne.Margin = new System.Windows.Forms.Padding(2);
            this.teMetadata_Dopravne.Name = "teMetadata_Dopravne";
            this.teMetadata_Dopravne.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teMetadata_Dopravne.Size = new System.Drawing.Size(105, 20);
            this.teMetadata_Dopravne.TabIndex = 3;
            // 
            // teMetadata_Cena
            // 
            this.teMetadata_Cena.Location = new System.Drawing.Point(233, 5);
            this.teMetadata_Cena.Margin = new System.Windows.Forms.Padding(2);
            this.teMetadata_Cena.Name = "teMetadata_Cena";
            this.teMetadata_Cena.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teMetadata_Cena.Size = new System.Drawing.Size(100, 20);
            this.teMetadata_Cena.TabIndex = 2;
            // 
            // teMetadata_CenaCizi
            // 
            this.teMetadata_CenaCizi.Location = new System.Drawing.Point(53, 5);
            this.teMetadata_CenaCizi.Margin = new System.Windows.Forms.Padding(2);
            this.teMetadata_CenaCizi.Name = "teMetadata_CenaCizi";
            this.teMetadata_CenaCizi.Size = new System.Drawing.Size(107, 20);
            this.teMetadata_CenaCizi.TabIndex = 1;
            // 
            // gcGI_AdditionalProcedure
            // 
            this.gcGI_AdditionalProcedure.Controls.Add(this.btGI_AdditionalProcedureEdit);
            this.gcGI_AdditionalProcedure.Controls.Add(this.gridGI_AdditionalProcedure);
            this.gcGI_AdditionalProcedure.Controls.Add(this.btGI_AdditionalProcedureAdd);
            this.gcGI_AdditionalProcedure.Controls.Add(this.btGI_AdditionalProcedureDel);
            this.gcGI_AdditionalProcedure.Location = new System.Drawing.Point(1, 339);
            this.gcGI_AdditionalProcedure.Margin = new System.Windows.Forms.Padding(2);
            this.gcGI_AdditionalProcedure.Name = "gcGI_AdditionalProcedure";
            this.gcGI_AdditionalProcedure.Size = new System.Drawing.Size(244, 109);
            this.gcGI_AdditionalProcedure.TabIndex = 25;
            this.gcGI_AdditionalProcedure.Text = "UPŘESNĚNÍ REŽIMU";
            // 
            // btGI_AdditionalProcedureEdit
            // 
            this.btGI_AdditionalProcedureEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGI_AdditionalProcedureEdit.Location = new System.Drawing.Point(189, 3);
            this.btGI_AdditionalProcedureEdit.Name = "btGI_AdditionalProcedureEdit";
            this.btGI_AdditionalProcedureEdit.Size = new System.Drawing.Size(53, 18);
            this.btGI_AdditionalProcedureEdit.TabIndex = 379;
            this.btGI_AdditionalProcedureEdit.Text = "Upravit";
            // 
            // gridGI_AdditionalProcedure
            // 
            this.gridGI_AdditionalProcedure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridGI_AdditionalProcedure.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.gridGI_AdditionalProcedure.Location = new System.Drawing.Point(2, 23);
            this.gridGI_AdditionalProcedure.MainView = this.gridView35;
            this.gridGI_AdditionalProcedure.Name = "gridGI_AdditionalProcedure";
            this.gridGI_AdditionalProcedure.Size = new System.Drawing.Size(240, 84);
            this.gridGI_AdditionalProcedure.TabIndex = 376;
            this.gridGI_AdditionalProcedure.TabStop = false;
            this.gridGI_AdditionalProcedure.ViewCollection.AddRange(new BaseView[] {
            this.gridView35});
            // 
            // gridView35
            // 
            this.gridView35.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView35.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView35.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView35.Columns.AddRange(new GridColumn[] {
            this.gridColumn2,
            this.gridColumn4});
            this.gridView35.GridControl = this.gridGI_AdditionalProcedure;
            this.gridView35.Name = "gridView35";
            this.gridView35.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView35.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView35.OptionsBehavior.Editable = false;
            this.gridView35.OptionsCustomization.AllowGroup = false;
            this.gridView35.OptionsFind.AllowFindPanel = false;
            this.gridView35.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView35.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView35.OptionsView.ShowGroupPanel = false;
            this.gridView35.ViewCaption = "UPŘESNĚNÍ REŽIMU";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Pořadové číslo";
            this.gridColumn2.FieldName = "sequenceNumber";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 181;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Upřesnění režimu";
            this.gridColumn4.FieldName = "additionalProcedure";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 430;
            // 
            // btGI_AdditionalProcedureAdd
            // 
            this.btGI_AdditionalProcedureAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGI_AdditionalProcedureAdd.Location = new System.Drawing.Point(122, 3);
            this.btGI_AdditionalProcedureAdd.Name = "btGI_AdditionalProcedureAdd";
            this.btGI_AdditionalProcedureAdd.Size = new System.Drawing.Size(32, 18);
            this.btGI_AdditionalProcedureAdd.TabIndex = 377;
            this.btGI_AdditionalProcedureAdd.Text = "+";
            // 
            // btGI_AdditionalProcedureDel
            // 
            this.btGI_AdditionalProcedureDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGI_AdditionalProcedureDel.Location = new System.Drawing.Point(155, 3);
            this.btGI_AdditionalProcedureDel.Name = "btGI_AdditionalProcedureDel";
            this.btGI_AdditionalProcedureDel.Size = new System.Drawing.Size(32, 18);
            this.btGI_AdditionalProcedureDel.TabIndex = 378;
            this.btGI_AdditionalProcedureDel.Text = "-";
            // 
            // gcGoodsItem_NationalAdditionalCode
            // 
            this.gcGoodsItem_NationalAdditionalCode.Controls.Add(this.btGI_NationalAdditionalCodeAdd);
            this.gcGoodsItem_NationalAdditionalCode.Controls.Add(this.btGI_NationalAdditionalCodeEdit);
            this.gcGoodsItem_NationalAdditionalCode.Controls.Add(this.btGI_NationalAdditionalCodeDel);
            this.gcGoodsItem_NationalAdditionalCode.Controls.Add(this.gridGI_NationalAdditionalCode);
            this.gcGoodsItem_NationalAdditionalCode.Location = new System.Drawing.Point(737, 5);
            this.gcGoodsItem_NationalAdditionalCode.Margin = new System.Windows.Forms.Padding(2);
            this.gcGoodsItem_NationalAdditionalCode.Name = "gcGoodsItem_NationalAdditionalCode";
            this.gcGoodsItem_NationalAdditionalCode.Size = new System.Drawing.Size(197, 88);
            this.gcGoodsItem_NationalAdditionalCode.TabIndex = 30;
            this.gcGoodsItem_NationalAdditionalCode.Text = "VN. D. KÓD";
            // 
            // btGI_NationalAdditionalCodeAdd
            // 
            this.btGI_NationalAdditionalCodeAdd.Location = new System.Drawing.Point(75, 3);
            this.btGI_NationalAdditionalCodeAdd.Name = "btGI_NationalAdditionalCodeAdd";
            this.btGI_NationalAdditionalCodeAdd.Size = new System.Drawing.Size(32, 18);
            this.btGI_NationalAdditionalCodeAdd.TabIndex = 401;
            this.btGI_NationalAdditionalCodeAdd.Text = "+";
            // 
            // btGI_NationalAdditionalCodeEdit
            // 
            this.btGI_NationalAdditionalCodeEdit.Location = new System.Drawing.Point(139, 3);
            this.btGI_NationalAdditionalCodeEdit.Name = "btGI_NationalAdditionalCodeEdit";
            this.btGI_NationalAdditionalCodeEdit.Size = new System.Drawing.Size(53, 18);
            this.btGI_NationalAdditionalCodeEdit.TabIndex = 403;
            this.btGI_NationalAdditionalCodeEdit.Text = "Upravit";
            // 
            // btGI_NationalAdditionalCodeDel
            // 
            this.btGI_NationalAdditionalCodeDel.Location = new System.Drawing.Point(107, 3);
            this.btGI_NationalAdditionalCodeDel.Name = "btGI_NationalAdditionalCodeDel";
            this.btGI_NationalAdditionalCodeDel.Size = new System.Drawing.Size(32, 18);
            this.btGI_NationalAdditionalCodeDel.TabIndex = 402;
            this.btGI_NationalAdditionalCodeDel.Text = "-";
            // 
            // gridGI_NationalAdditionalCode
            // 
            this.gridGI_NationalAdditionalCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridGI_NationalAdditionalCode.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.gridGI_NationalAdditionalCode.Location = new System.Drawing.Point(2, 23);
            this.gridGI_NationalAdditionalCode.MainView = this.gridView54;
            this.gridGI_NationalAdditionalCode.Name = "gridGI_NationalAdditionalCode";
            this.gridGI_NationalAdditionalCode.Size = new System.Drawing.Size(193, 63);
            this.gridGI_NationalAdditionalCode.TabIndex = 400;
            this.gridGI_NationalAdditionalCode.TabStop = false;
            this.gridGI_NationalAdditionalCode.ViewCollection.AddRange(new BaseView[] {
            this.gridView54});
            // 
            // gridView54
            // 
            this.gridView54.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView54.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView54.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView54.Columns.AddRange(new GridColumn[] {
            this.gridColumn14,
            this.gridColumn15});
            this.gridView54.GridControl = this.gridGI_NationalAdditionalCode;
            this.gridView54.Name = "gridView54";
            this.gridView54.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView54.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView54.OptionsBehavior.Editable = false;
            this.gridView54.OptionsCustomization.AllowGroup = false;
            this.gridView54.OptionsFind.AllowFindPanel = false;
            this.gridView54.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView54.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView54.OptionsView.ShowGroupPanel = false;
            this.gridView54.ViewCaption = "VNITROSTÁTNÍ DOPLŇKOVÝ KÓD";
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Pořadové číslo";
            this.gridColumn14.FieldName = "sequenceNumber";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 0;
            this.gridColumn14.Width = 181;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Vnitrostátní doplňkový kód";
            this.gridColumn15.FieldName = "nationalAdditionalCode";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 1;
            this.gridColumn15.Width = 430;
            // 
            // gcGoodsItem_TARICAdditionalCode
            // 
            this.gcGoodsItem_TARICAdditionalCode.Controls.Add(this.btGI_TARICAdditionalCodeAdd);
            this.gcGoodsItem_TARICAdditionalCode.Controls.Add(this.btGI_TARICAdditionalCodeEdit);
            this.gcGoodsItem_TARICAdditionalCode.Controls.Add(this.btGI_TARICAdditionalCodeDel);
            this.gcGoodsItem_TARICAdditionalCode.Controls.Add(this.gridGI_TARICAdditionalCode);
            this.gcGoodsItem_TARICAdditionalCode.Location = new System.Drawing.Point(535, 4);
            this.gcGoodsItem_TARICAdditionalCode.Margin = new System.Windows.Forms.Padding(2);
            this.gcGoodsItem_TARICAdditionalCode.Name = "gcGoodsItem_TARICAdditionalCode";
            this.gcGoodsItem_TARICAdditionalCode.Size = new System.Drawing.Size(197, 88);
            this.gcGoodsItem_TARICAdditionalCode.TabIndex = 29;
            this.gcGoodsItem_TARICAdditionalCode.Text = "D. KÓD. TARIC";
            // 
            // btGI_TARICAdditionalCodeAdd
            // 
            this.btGI_TARICAdditionalCodeAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGI_TARICAdditionalCodeAdd.Location = new System.Drawing.Point(74, 3);
            this.btGI_TARICAdditionalCodeAdd.Name = "btGI_TARICAdditionalCodeAdd";
            this.btGI_TARICAdditionalCodeAdd.Size = new System.Drawing.Size(32, 18);
            this.btGI_TARICAdditionalCodeAdd.TabIndex = 397;
            this.btGI_TARICAdditionalCodeAdd.Text = "+";
            // 
            // btGI_TARICAdditionalCodeEdit
            // 
            this.btGI_TARICAdditionalCodeEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGI_TARICAdditionalCodeEdit.Location = new System.Drawing.Point(141, 3);
            this.btGI_TARICAdditionalCodeEdit.Name = "btGI_TARICAdditionalCodeEdit";
            this.btGI_TARICAdditionalCodeEdit.Size = new System.Drawing.Size(53, 18);
            this.btGI_TARICAdditionalCodeEdit.TabIndex = 399;
            this.btGI_TARICAdditionalCodeEdit.Text = "Upravit";
            // 
            // btGI_TARICAdditionalCodeDel
            // 
            this.btGI_TARICAdditionalCodeDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGI_TARICAdditionalCodeDel.Location = new System.Drawing.Point(107, 3);
            this.btGI_TARICAdditionalCodeDel.Name = "btGI_TARICAdditionalCodeDel";
            this.btGI_TARICAdditionalCodeDel.Size = new System.Drawing.Size(32, 18);
            this.btGI_TARICAdditionalCodeDel.TabIndex = 398;
            this.btGI_TARICAdditionalCodeDel.Text = "-";
            // 
            // gridGI_TARICAdditionalCode
            // 
            this.gridGI_TARICAdditionalCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridGI_TARICAdditionalCode.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.gridGI_TARICAdditionalCode.Location = new System.Drawing.Point(2, 23);
            this.gridGI_TARICAdditionalCode.MainView = this.gridView39;
            this.gridGI_TARICAdditionalCode.Name = "gridGI_TARICAdditionalCode";
            this.gridGI_TARICAdditionalCode.Size = new System.Drawing.Size(193, 63);
            this.gridGI_TARICAdditionalCode.TabIndex = 396;
            this.gridGI_TARICAdditionalCode.TabStop = false;
            this.gridGI_TARICAdditionalCode.ViewCollection.AddRange(new BaseView[] {
            this.gridView39});
            // 
            // gridView39
            // 
            this.gridView39.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView39.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView39.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView39.Columns.AddRange(new GridColumn[] {
            this.gridColumn12,
            this.gridColumn13});
            this.gridView39.GridControl = this.gridGI_TARICAdditionalCode;
            this.gridView39.Name = "gridView39";
        }
    }
}
