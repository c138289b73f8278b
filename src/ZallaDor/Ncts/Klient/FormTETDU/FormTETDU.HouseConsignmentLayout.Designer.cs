namespace ZallaDor.Ncts.Klient.FormTETDU
{
    partial class FormTETDU
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart6() {
            this.teConsignment_Consignor_Address_city.Name = "teConsignment_Consignor_Address_city";
            this.teConsignment_Consignor_Address_city.Properties.MaxLength = 35;
            this.teConsignment_Consignor_Address_city.Size = new System.Drawing.Size(176, 20);
            this.teConsignment_Consignor_Address_city.TabIndex = 3;
            this.teConsignment_Consignor_identificationNumber.EditValue = "";
            this.teConsignment_Consignor_identificationNumber.Location = new System.Drawing.Point(147, 54);
            this.teConsignment_Consignor_identificationNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teConsignment_Consignor_identificationNumber.Name = "teConsignment_Consignor_identificationNumber";
            this.teConsignment_Consignor_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teConsignment_Consignor_identificationNumber.Properties.MaxLength = 17;
            this.teConsignment_Consignor_identificationNumber.Size = new System.Drawing.Size(176, 20);
            this.teConsignment_Consignor_identificationNumber.TabIndex = 1;
            //
            // gcRepresentative
            //
            this.gcRepresentative.Controls.Add(this.btRepresentative_fill);
            this.gcRepresentative.Controls.Add(this.beRepresentative_identificationNumber);
            this.gcRepresentative.Controls.Add(this.gcRepresentative_status);
            this.gcRepresentative.Controls.Add(this.labelControl51);
            this.gcRepresentative.Controls.Add(this.teRepresentative_ContactPerson_eMailAddress);
            this.gcRepresentative.Controls.Add(this.labelControl52);
            this.gcRepresentative.Controls.Add(this.teRepresentative_ContactPerson_phoneNumber);
            this.gcRepresentative.Controls.Add(this.labelControl53);
            this.gcRepresentative.Controls.Add(this.teRepresentative_ContactPerson_name);
            this.gcRepresentative.Controls.Add(this.labelControl55);
            this.gcRepresentative.Controls.Add(this.labelControl57);
            this.gcRepresentative.Location = new System.Drawing.Point(2, 148);
            this.gcRepresentative.Margin = new System.Windows.Forms.Padding(2);
            this.gcRepresentative.Name = "gcRepresentative";
            this.gcRepresentative.Size = new System.Drawing.Size(329, 147);
            this.gcRepresentative.TabIndex = 224;
            this.gcRepresentative.Text = "ZÁSTUPCE";
            //
            // btRepresentative_fill
            //
            this.btRepresentative_fill.Location = new System.Drawing.Point(127, 24);
            this.btRepresentative_fill.Name = "btRepresentative_fill";
            this.btRepresentative_fill.Size = new System.Drawing.Size(29, 20);
            this.btRepresentative_fill.TabIndex = 0;
            this.btRepresentative_fill.Text = "->";
            //
            // beRepresentative_identificationNumber
            //
            this.beRepresentative_identificationNumber.Location = new System.Drawing.Point(162, 24);
            this.beRepresentative_identificationNumber.Name = "beRepresentative_identificationNumber";
            this.beRepresentative_identificationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beRepresentative_identificationNumber.Properties.Tag = "Metadata_IdSubjektu";
            this.beRepresentative_identificationNumber.Size = new System.Drawing.Size(154, 20);
            this.beRepresentative_identificationNumber.TabIndex = 0;
            //
            // gcRepresentative_status
            //
            this.gcRepresentative_status.DataSource = null;
            this.gcRepresentative_status.DisplayMember = "";
            this.gcRepresentative_status.DropDownWidth = 0;
            this.gcRepresentative_status.Location = new System.Drawing.Point(162, 47);
            this.gcRepresentative_status.Name = "gcRepresentative_status";
            this.gcRepresentative_status.Properties.AllowMouseWheel = false;
            this.gcRepresentative_status.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcRepresentative_status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcRepresentative_status.Properties.NullText = "";
            this.gcRepresentative_status.Properties.PopupView = this.gridView36;
            this.gcRepresentative_status.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.gcRepresentative_status.SelectedValue = null;
            this.gcRepresentative_status.Size = new System.Drawing.Size(47, 20);
            this.gcRepresentative_status.TabIndex = 1;
            this.gcRepresentative_status.ValueMember = "";
            //
            // gridView36
            //
            this.gridView36.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView36.Name = "gridView36";
            this.gridView36.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView36.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView36.OptionsView.ShowAutoFilterRow = true;
            this.gridView36.OptionsView.ShowGroupPanel = false;
            //
            // labelControl51
            //
            this.labelControl51.Location = new System.Drawing.Point(8, 124);
            this.labelControl51.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(122, 13);
            this.labelControl51.TabIndex = 56;
            this.labelControl51.Text = "KONTAKTNÍ OSOBA email";
            //
            // teRepresentative_ContactPerson_eMailAddress
            //
            this.teRepresentative_ContactPerson_eMailAddress.EditValue = "";
            this.teRepresentative_ContactPerson_eMailAddress.Location = new System.Drawing.Point(162, 121);
            this.teRepresentative_ContactPerson_eMailAddress.Margin = new System.Windows.Forms.Padding(2);
            this.teRepresentative_ContactPerson_eMailAddress.Name = "teRepresentative_ContactPerson_eMailAddress";
            this.teRepresentative_ContactPerson_eMailAddress.Properties.MaxLength = 256;
            this.teRepresentative_ContactPerson_eMailAddress.Size = new System.Drawing.Size(154, 20);
            this.teRepresentative_ContactPerson_eMailAddress.TabIndex = 4;
            //
            // labelControl52
            //
            this.labelControl52.Location = new System.Drawing.Point(8, 99);
            this.labelControl52.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(132, 13);
            this.labelControl52.TabIndex = 54;
            this.labelControl52.Text = "KONTAKTNÍ OSOBA telefon";
            //
            // teRepresentative_ContactPerson_phoneNumber
            //
            this.teRepresentative_ContactPerson_phoneNumber.EditValue = "";
            this.teRepresentative_ContactPerson_phoneNumber.Location = new System.Drawing.Point(162, 96);
            this.teRepresentative_ContactPerson_phoneNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teRepresentative_ContactPerson_phoneNumber.Name = "teRepresentative_ContactPerson_phoneNumber";
            this.teRepresentative_ContactPerson_phoneNumber.Properties.MaxLength = 17;
            this.teRepresentative_ContactPerson_phoneNumber.Size = new System.Drawing.Size(154, 20);
            this.teRepresentative_ContactPerson_phoneNumber.TabIndex = 3;
            //
            // labelControl53
            //
            this.labelControl53.Location = new System.Drawing.Point(8, 73);
            this.labelControl53.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(127, 13);
            this.labelControl53.TabIndex = 52;
            this.labelControl53.Text = "KONTAKTNÍ OSOBA jméno";
            //
            // teRepresentative_ContactPerson_name
            //
            this.teRepresentative_ContactPerson_name.EditValue = "";
            this.teRepresentative_ContactPerson_name.Location = new System.Drawing.Point(162, 71);
            this.teRepresentative_ContactPerson_name.Margin = new System.Windows.Forms.Padding(2);
            this.teRepresentative_ContactPerson_name.Name = "teRepresentative_ContactPerson_name";
            this.teRepresentative_ContactPerson_name.Properties.MaxLength = 17;
            this.teRepresentative_ContactPerson_name.Size = new System.Drawing.Size(154, 20);
            this.teRepresentative_ContactPerson_name.TabIndex = 2;
            //
            // labelControl55
            //
            this.labelControl55.Location = new System.Drawing.Point(8, 27);
            this.labelControl55.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(81, 13);
            this.labelControl55.TabIndex = 50;
            this.labelControl55.Text = "Identifikační číslo";
            //
            // labelControl57
            //
            this.labelControl57.Location = new System.Drawing.Point(8, 48);
            this.labelControl57.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl57.Name = "labelControl57";
            this.labelControl57.Size = new System.Drawing.Size(31, 13);
            this.labelControl57.TabIndex = 50;
            this.labelControl57.Text = "Status";
            //
            // gcHolderOfTheTransitProcedure
            //
            this.gcHolderOfTheTransitProcedure.Controls.Add(this.labelControl40);
            this.gcHolderOfTheTransitProcedure.Controls.Add(this.teHolderOfTheTransitProcedure_ContactPerson_eMailAddress);
            this.gcHolderOfTheTransitProcedure.Controls.Add(this.labelControl41);
            this.gcHolderOfTheTransitProcedure.Controls.Add(this.teHolderOfTheTransitProcedure_ContactPerson_phoneNumber);
            this.gcHolderOfTheTransitProcedure.Controls.Add(this.labelControl42);
            this.gcHolderOfTheTransitProcedure.Controls.Add(this.teHolderOfTheTransitProcedure_ContactPerson_name);
            this.gcHolderOfTheTransitProcedure.Controls.Add(this.labelControl47);
            this.gcHolderOfTheTransitProcedure.Controls.Add(this.beHolderOfTheTransitProcedure_identificationNumber);
            this.gcHolderOfTheTransitProcedure.Location = new System.Drawing.Point(2, 14);
            this.gcHolderOfTheTransitProcedure.Margin = new System.Windows.Forms.Padding(2);
            this.gcHolderOfTheTransitProcedure.Name = "gcHolderOfTheTransitProcedure";
            this.gcHolderOfTheTransitProcedure.Size = new System.Drawing.Size(329, 130);
            this.gcHolderOfTheTransitProcedure.TabIndex = 223;
            this.gcHolderOfTheTransitProcedure.Text = "DRŽITEL REŽIMU TRANZITU";
            //
            // labelControl40
            //
            this.labelControl40.Location = new System.Drawing.Point(8, 106);
            this.labelControl40.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(122, 13);
            this.labelControl40.TabIndex = 56;
            this.labelControl40.Text = "KONTAKTNÍ OSOBA email";
            //
            // teHolderOfTheTransitProcedure_ContactPerson_eMailAddress
            //
            this.teHolderOfTheTransitProcedure_ContactPerson_eMailAddress.EditValue = "";
            this.teHolderOfTheTransitProcedure_ContactPerson_eMailAddress.Location = new System.Drawing.Point(147, 103);
            this.teHolderOfTheTransitProcedure_ContactPerson_eMailAddress.Margin = new System.Windows.Forms.Padding(2);
            this.teHolderOfTheTransitProcedure_ContactPerson_eMailAddress.Name = "teHolderOfTheTransitProcedure_ContactPerson_eMailAddress";
            this.teHolderOfTheTransitProcedure_ContactPerson_eMailAddress.Properties.MaxLength = 256;
            this.teHolderOfTheTransitProcedure_ContactPerson_eMailAddress.Size = new System.Drawing.Size(154, 20);
            this.teHolderOfTheTransitProcedure_ContactPerson_eMailAddress.TabIndex = 9;
            //
            // labelControl41
            //
            this.labelControl41.Location = new System.Drawing.Point(8, 81);
            this.labelControl41.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(132, 13);
            this.labelControl41.TabIndex = 54;
            this.labelControl41.Text = "KONTAKTNÍ OSOBA telefon";
            //
            // teHolderOfTheTransitProcedure_ContactPerson_phoneNumber
            //
            this.teHolderOfTheTransitProcedure_ContactPerson_phoneNumber.EditValue = "";
            this.teHolderOfTheTransitProcedure_ContactPerson_phoneNumber.Location = new System.Drawing.Point(147, 78);
            this.teHolderOfTheTransitProcedure_ContactPerson_phoneNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teHolderOfTheTransitProcedure_ContactPerson_phoneNumber.Name = "teHolderOfTheTransitProcedure_ContactPerson_phoneNumber";
            this.teHolderOfTheTransitProcedure_ContactPerson_phoneNumber.Properties.MaxLength = 17;
            this.teHolderOfTheTransitProcedure_ContactPerson_phoneNumber.Size = new System.Drawing.Size(154, 20);
            this.teHolderOfTheTransitProcedure_ContactPerson_phoneNumber.TabIndex = 8;
            //
            // labelControl42
            //
            this.labelControl42.Location = new System.Drawing.Point(8, 55);
            this.labelControl42.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(127, 13);
            this.labelControl42.TabIndex = 52;
            this.labelControl42.Text = "KONTAKTNÍ OSOBA jméno";
            //
            // teHolderOfTheTransitProcedure_ContactPerson_name
            //
            this.teHolderOfTheTransitProcedure_ContactPerson_name.EditValue = "";
            this.teHolderOfTheTransitProcedure_ContactPerson_name.Location = new System.Drawing.Point(147, 53);
            this.teHolderOfTheTransitProcedure_ContactPerson_name.Margin = new System.Windows.Forms.Padding(2);
            this.teHolderOfTheTransitProcedure_ContactPerson_name.Name = "teHolderOfTheTransitProcedure_ContactPerson_name";
            this.teHolderOfTheTransitProcedure_ContactPerson_name.Properties.MaxLength = 17;
            this.teHolderOfTheTransitProcedure_ContactPerson_name.Size = new System.Drawing.Size(154, 20);
            this.teHolderOfTheTransitProcedure_ContactPerson_name.TabIndex = 7;
            //
            // labelControl47
            //
            this.labelControl47.Location = new System.Drawing.Point(8, 31);
            this.labelControl47.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(81, 13);
            this.labelControl47.TabIndex = 50;
            this.labelControl47.Text = "Identifikační číslo";
            //
            // beHolderOfTheTransitProcedure_identificationNumber
            //
            this.beHolderOfTheTransitProcedure_identificationNumber.EditValue = "";
            this.beHolderOfTheTransitProcedure_identificationNumber.Location = new System.Drawing.Point(147, 29);
            this.beHolderOfTheTransitProcedure_identificationNumber.Margin = new System.Windows.Forms.Padding(2);
            this.beHolderOfTheTransitProcedure_identificationNumber.Name = "beHolderOfTheTransitProcedure_identificationNumber";
            this.beHolderOfTheTransitProcedure_identificationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beHolderOfTheTransitProcedure_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.beHolderOfTheTransitProcedure_identificationNumber.Properties.MaxLength = 17;
            this.beHolderOfTheTransitProcedure_identificationNumber.Size = new System.Drawing.Size(175, 20);
            this.beHolderOfTheTransitProcedure_identificationNumber.TabIndex = 1;

            //
            // tpHouseConsignment
            //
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
            this.tpHouseConsignment.Size = new System.Drawing.Size(1276, 578);
            this.tpHouseConsignment.Text = "ZÁSILKY";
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
            this.gvConsignmentItem.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gvConsignmentItem.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvConsignmentItem.Appearance.ViewCaption.Options.UseFont = true;
            this.gvConsignmentItem.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gvConsignmentItem.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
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
            this.tabHouseConsignment.Controls.Add(this.groupControl2);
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
            this.tabHouseConsignment.Name = "tabHouseConsignment";
            this.tabHouseConsignment.Size = new System.Drawing.Size(1274, 442);
            this.tabHouseConsignment.Text = "DÍLČÍ ZÁSILKA";
            //
            // groupControl2
            //
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.gcHC_DepartureTransportMeans_nationality);
            this.groupControl2.Controls.Add(this.teHC_DepartureTransportMeans_identificationNumber);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.gcHC_DepartureTransportMeans_typeOfIdentification);
            this.groupControl2.Location = new System.Drawing.Point(3, 56);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(285, 103);
            this.groupControl2.TabIndex = 336;
            this.groupControl2.Text = "DOPRAVNÍ PROSTŘEDEK PŘI ODJEZDU";
            //
            // labelControl1
            //
            this.labelControl1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.labelControl1.Location = new System.Drawing.Point(7, 82);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(82, 13);
            this.labelControl1.TabIndex = 228;
            this.labelControl1.Text = "Státní příslušnost";
            //
            // gcHC_DepartureTransportMeans_nationality
            //
            this.gcHC_DepartureTransportMeans_nationality.DataSource = null;
            this.gcHC_DepartureTransportMeans_nationality.DisplayMember = "";
            this.gcHC_DepartureTransportMeans_nationality.DropDownWidth = 0;
            this.gcHC_DepartureTransportMeans_nationality.Location = new System.Drawing.Point(109, 78);
            this.gcHC_DepartureTransportMeans_nationality.Name = "gcHC_DepartureTransportMeans_nationality";
            this.gcHC_DepartureTransportMeans_nationality.Properties.AllowMouseWheel = false;
            this.gcHC_DepartureTransportMeans_nationality.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcHC_DepartureTransportMeans_nationality.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcHC_DepartureTransportMeans_nationality.Properties.NullText = "";
            this.gcHC_DepartureTransportMeans_nationality.Properties.PopupView = this.gridView4;
            this.gcHC_DepartureTransportMeans_nationality.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.gcHC_DepartureTransportMeans_nationality.SelectedValue = null;
            this.gcHC_DepartureTransportMeans_nationality.Size = new System.Drawing.Size(47, 20);
            this.gcHC_DepartureTransportMeans_nationality.TabIndex = 3;
            this.gcHC_DepartureTransportMeans_nationality.ValueMember = "";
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
            // teHC_DepartureTransportMeans_identificationNumber
            //
            this.teHC_DepartureTransportMeans_identificationNumber.EditValue = "";
            this.teHC_DepartureTransportMeans_identificationNumber.Location = new System.Drawing.Point(109, 52);
            this.teHC_DepartureTransportMeans_identificationNumber.Name = "teHC_DepartureTransportMeans_identificationNumber";
            this.teHC_DepartureTransportMeans_identificationNumber.Properties.MaxLength = 100;
            this.teHC_DepartureTransportMeans_identificationNumber.Properties.Tag = "Metadata_Nazev";
            this.teHC_DepartureTransportMeans_identificationNumber.Size = new System.Drawing.Size(171, 20);
            this.teHC_DepartureTransportMeans_identificationNumber.TabIndex = 2;
            //
            // labelControl2
            //
            this.labelControl2.Location = new System.Drawing.Point(7, 55);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(81, 13);
            this.labelControl2.TabIndex = 226;
            this.labelControl2.Text = "Identifikační číslo";
            //
            // labelControl7
            //
            this.labelControl7.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.labelControl7.Location = new System.Drawing.Point(7, 29);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(80, 13);
            this.labelControl7.TabIndex = 225;
            this.labelControl7.Text = "Druh identifikace";
            //
            // gcHC_DepartureTransportMeans_typeOfIdentification
            //
            this.gcHC_DepartureTransportMeans_typeOfIdentification.DataSource = null;
            this.gcHC_DepartureTransportMeans_typeOfIdentification.DisplayMember = "";
            this.gcHC_DepartureTransportMeans_typeOfIdentification.DropDownWidth = 0;
            this.gcHC_DepartureTransportMeans_typeOfIdentification.Location = new System.Drawing.Point(109, 26);
            this.gcHC_DepartureTransportMeans_typeOfIdentification.Name = "gcHC_DepartureTransportMeans_typeOfIdentification";
            this.gcHC_DepartureTransportMeans_typeOfIdentification.Properties.AllowMouseWheel = false;
            this.gcHC_DepartureTransportMeans_typeOfIdentification.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcHC_DepartureTransportMeans_typeOfIdentification.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcHC_DepartureTransportMeans_typeOfIdentification.Properties.NullText = "";
            this.gcHC_DepartureTransportMeans_typeOfIdentification.Properties.PopupView = this.gridView8;
            this.gcHC_DepartureTransportMeans_typeOfIdentification.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.gcHC_DepartureTransportMeans_typeOfIdentification.SelectedValue = null;
            this.gcHC_DepartureTransportMeans_typeOfIdentification.Size = new System.Drawing.Size(47, 20);
            this.gcHC_DepartureTransportMeans_typeOfIdentification.TabIndex = 1;
            this.gcHC_DepartureTransportMeans_typeOfIdentification.ValueMember = "";
            //
            // gridView8
            //
            this.gridView8.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView8.Name = "gridView8";
            this.gridView8.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView8.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView8.OptionsView.ShowAutoFilterRow = true;
            this.gridView8.OptionsView.ShowGroupPanel = false;
            //
            // btHC_AdditionalReferenceAdd
            //
            this.btHC_AdditionalReferenceAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btHC_AdditionalReferenceAdd.Location = new System.Drawing.Point(817, 127);
            this.btHC_AdditionalReferenceAdd.Name = "btHC_AdditionalReferenceAdd";
            this.btHC_AdditionalReferenceAdd.Size = new System.Drawing.Size(29, 18);
            this.btHC_AdditionalReferenceAdd.TabIndex = 25;
            this.btHC_AdditionalReferenceAdd.Text = "+";
            //
            // btHC_AdditionalReferenceDel
            //
            this.btHC_AdditionalReferenceDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btHC_AdditionalReferenceDel.Location = new System.Drawing.Point(846, 127);
            this.btHC_AdditionalReferenceDel.Name = "btHC_AdditionalReferenceDel";
            this.btHC_AdditionalReferenceDel.Size = new System.Drawing.Size(29, 18);
            this.btHC_AdditionalReferenceDel.TabIndex = 26;
            this.btHC_AdditionalReferenceDel.Text = "-";
            //
            // btHC_AdditionalReferenceEdit
            //
            this.btHC_AdditionalReferenceEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btHC_AdditionalReferenceEdit.Location = new System.Drawing.Point(877, 127);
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
            this.gridView30.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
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
            this.btHC_TransportDocumentAdd.Location = new System.Drawing.Point(508, 246);
            this.btHC_TransportDocumentAdd.Name = "btHC_TransportDocumentAdd";
            this.btHC_TransportDocumentAdd.Size = new System.Drawing.Size(29, 18);
            this.btHC_TransportDocumentAdd.TabIndex = 21;
            this.btHC_TransportDocumentAdd.Text = "+";
            //
            // btHC_TransportDocumentDel
            //
            this.btHC_TransportDocumentDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btHC_TransportDocumentDel.Location = new System.Drawing.Point(538, 246);
            this.btHC_TransportDocumentDel.Name = "btHC_TransportDocumentDel";
            this.btHC_TransportDocumentDel.Size = new System.Drawing.Size(29, 18);
            this.btHC_TransportDocumentDel.TabIndex = 22;
            this.btHC_TransportDocumentDel.Text = "-";
            //
            // btHC_TransportDocumentEdit
            //
            this.btHC_TransportDocumentEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btHC_TransportDocumentEdit.Location = new System.Drawing.Point(568, 246);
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
            this.gridView29.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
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
            this.btHC_SupportingDocumentAdd.Location = new System.Drawing.Point(506, 127);
            this.btHC_SupportingDocumentAdd.Name = "btHC_SupportingDocumentAdd";
            this.btHC_SupportingDocumentAdd.Size = new System.Drawing.Size(29, 18);
            this.btHC_SupportingDocumentAdd.TabIndex = 13;
            this.btHC_SupportingDocumentAdd.Text = "+";
            //
            // btHC_SupportingDocumentDel
            //
            this.btHC_SupportingDocumentDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btHC_SupportingDocumentDel.Location = new System.Drawing.Point(537, 127);
            this.btHC_SupportingDocumentDel.Name = "btHC_SupportingDocumentDel";
            this.btHC_SupportingDocumentDel.Size = new System.Drawing.Size(29, 18);
            this.btHC_SupportingDocumentDel.TabIndex = 14;
            this.btHC_SupportingDocumentDel.Text = "-";
            //
            // btHC_SupportingDocumentEdit
            //
            this.btHC_SupportingDocumentEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btHC_SupportingDocumentEdit.Location = new System.Drawing.Point(566, 127);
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
            this.gridView28.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        }

        #endregion
    }
}
