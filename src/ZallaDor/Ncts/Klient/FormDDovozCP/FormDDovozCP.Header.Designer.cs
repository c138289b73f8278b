namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
  partial class FormDDovozCP
  {
    private void InitializeComponentPart3()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDDovozCP));
      ((System.ComponentModel.ISupportInitialize)(this.tablePanel42)).BeginInit();
      this.tablePanel42.SuspendLayout();
      this.teDV1_P21.Properties.BeginInit();
      this.teDV1_P20.Properties.BeginInit();
      this.teDV1_P19.Properties.BeginInit();
      this.teDV1_P22.Properties.BeginInit();
      this.teDV1_P23.Properties.BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl12)).BeginInit();
      this.groupControl12.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tablePanel62)).BeginInit();
      this.tablePanel62.SuspendLayout();
      this.teDV1_P24.Properties.BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tablePanel38)).BeginInit();
      this.tablePanel38.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl10)).BeginInit();
      this.groupControl10.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tablePanel40)).BeginInit();
      this.tablePanel40.SuspendLayout();
      this.teDV1_P13c.Properties.BeginInit();
      this.teDV1_P13b.Properties.BeginInit();
      this.teDV1_P13a.Properties.BeginInit();
      this.teDV1_P14a.Properties.BeginInit();
      this.teDV1_P14b.Properties.BeginInit();
      this.teDV1_P14c.Properties.BeginInit();
      this.teDV1_P14d.Properties.BeginInit();
      this.teDV1_P15.Properties.BeginInit();
      this.teDV1_P16.Properties.BeginInit();
      this.teDV1_P17a.Properties.BeginInit();
      this.teDV1_P17b.Properties.BeginInit();
      this.teDV1_P17c.Properties.BeginInit();
      this.teDV1_P18.Properties.BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tablePanel36)).BeginInit();
      this.tablePanel36.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).BeginInit();
      this.groupControl9.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tpDV1)).BeginInit();
      this.tpDV1.SuspendLayout();
      this.teDV1_P12.Properties.BeginInit();
      this.teDV1_P11b.Properties.BeginInit();
      this.teDV1_P11a.Properties.BeginInit();
      this.tabGoodsShipment_GoodsShipmentItem_Parties.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tablePanelGoodsShipmentItemPeople)).BeginInit();
      this.tablePanelGoodsShipmentItemPeople.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tablePanel31)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tablePanel28)).BeginInit();
      this.tablePanel28.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grcGSI_Exporter)).BeginInit();
      this.grcGSI_Exporter.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tablePanel32)).BeginInit();
      this.tablePanel32.SuspendLayout();
      this.gcGSI_Exporter_Address_country.Properties.BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView45)).BeginInit();
      this.beGSI_Exporter_name.Properties.BeginInit();
      this.teGSI_Exporter_Address_postcode.Properties.BeginInit();
      this.teGSI_Exporter_Address_streetAndNumber.Properties.BeginInit();
      this.teGSI_Exporter_Address_city.Properties.BeginInit();
      this.teGSI_Exporter_identificationNumber.Properties.BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tablePanelGoodsShipmentItemPeopleCol1)).BeginInit();
      this.tablePanelGoodsShipmentItemPeopleCol1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grcGSI_Seller)).BeginInit();
      this.grcGSI_Seller.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tablePanelSeller)).BeginInit();
      this.tablePanelSeller.SuspendLayout();
      this.gcGSI_Seller_Address_country.Properties.BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView43)).BeginInit();
      this.beGSI_Seller_name.Properties.BeginInit();
      this.teGSI_Seller_Address_postcode.Properties.BeginInit();
      this.teGSI_Seller_Address_streetAndNumber.Properties.BeginInit();
      this.teGSI_Seller_Address_city.Properties.BeginInit();
      this.teGSI_Seller_identificationNumber.Properties.BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grcGSI_Buyer)).BeginInit();
      this.grcGSI_Buyer.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tablePanel30)).BeginInit();
      this.tablePanel30.SuspendLayout();
      this.gcGSI_Buyer_Address_country.Properties.BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView44)).BeginInit();
      this.beGSI_Buyer_name.Properties.BeginInit();
      this.teGSI_Buyer_Address_postcode.Properties.BeginInit();
      this.teGSI_Buyer_Address_streetAndNumber.Properties.BeginInit();
      this.teGSI_Buyer_Address_city.Properties.BeginInit();
      this.teGSI_Buyer_identificationNumber.Properties.BeginInit();
      this.tabAdHocSimplifiedAuthorisation.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tablePanel)).BeginInit();
      this.tablePanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tablePanelAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP)).BeginInit();
      this.tablePanelAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept)).BeginInit();
      this.grcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tablePanel13)).BeginInit();
      this.tablePanel13.SuspendLayout();
      this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_name.Properties.BeginInit();
      this.gcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country.Properties.BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView14)).BeginInit();
      this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_streetAndNumber.Properties.BeginInit();
      this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_city.Properties.BeginInit();
      this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_postcode.Properties.BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grcAdHocSimplifiedAuthorisation_AdditionalInformation)).BeginInit();
      this.grcAdHocSimplifiedAuthorisation_AdditionalInformation.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tablePanel15)).BeginInit();
      this.tablePanel15.SuspendLayout();
      this.meAdHocSimplifiedAuthorisation_AdditionalInformation_text.Properties.BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty)).BeginInit();
      this.grcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tablePanel16)).BeginInit();
      this.tablePanel16.SuspendLayout();
      this.meAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_text.Properties.BeginInit();
      this.gcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code.Properties.BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView18)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grcAdHocSimplifiedAuthorisation_ApplicationRejection)).BeginInit();
      this.grcAdHocSimplifiedAuthorisation_ApplicationRejection.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tablePanel17)).BeginInit();
      this.tablePanel17.SuspendLayout();
      this.gcAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason.Properties.BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView19)).BeginInit();
      this.meAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionDescription.Properties.BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tablePanel12)).BeginInit();
      this.tablePanel12.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tablePaneltabAdHocSimplifiedAuthorisationCol1)).BeginInit();
      this.tablePaneltabAdHocSimplifiedAuthorisationCol1.SuspendLayout();
      this.gcAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber.Properties.BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grcAdHocSimplifiedAuthorisation)).BeginInit();
      this.grcAdHocSimplifiedAuthorisation.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tablePanel11)).BeginInit();
      this.tablePanel11.SuspendLayout();
      this.teAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_authorisationNumber.Properties.BeginInit();
      this.gcAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_country.Properties.BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView10)).BeginInit();
      this.teAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_additionalIdentifier.Properties.BeginInit();
      this.teAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_streetAndNumber.Properties.BeginInit();
      this.teAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_city.Properties.BeginInit();
      this.teAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_postcode.Properties.BeginInit();
      this.gcAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_typeOfLocation.Properties.BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView11)).BeginInit();
      this.gcAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_qualifierOfIdentification.Properties.BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView12)).BeginInit();
      this.meAdHocSimplifiedAuthorisation_detailsOfPlannedActivities.Properties.BeginInit();
      this.deAdHocSimplifiedAuthorisation_limitForDischargeOfEconomicImpactRegime.Properties.CalendarTimeProperties.BeginInit();
      this.deAdHocSimplifiedAuthorisation_limitForDischargeOfEconomicImpactRegime.Properties.BeginInit();
      this.deAdHocSimplifiedAuthorisation_limitForSubmissionOfSuppDeclaration.Properties.CalendarTimeProperties.BeginInit();
      this.deAdHocSimplifiedAuthorisation_limitForSubmissionOfSuppDeclaration.Properties.BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ce08a)).BeginInit();
      this.ce08a.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gufGrid1)).BeginInit();
      this.SuspendLayout();
      // 
      // tedataItem_Metadata_Amount
      // 
      this.tedataItem_Metadata_Amount.Location = new System.Drawing.Point(112, 136);
      this.tedataItem_Metadata_Amount.Name = "tedataItem_Metadata_Amount";
      this.tedataItem_Metadata_Amount.Properties.MaxLength = 20;
      this.tedataItem_Metadata_Amount.Size = new System.Drawing.Size(105, 20);
      this.tedataItem_Metadata_Amount.TabIndex = 293;
      // 
      // gridView1
      // 
      this.gridView1.Name = "gridView1";
      // 
      // textEdit5
      // 
      this.textEdit5.EditValue = "";
      this.textEdit5.Location = new System.Drawing.Point(166, 127);
      this.textEdit5.Margin = new System.Windows.Forms.Padding(2);
      this.textEdit5.Name = "textEdit5";
      this.textEdit5.Properties.MaxLength = 17;
      this.textEdit5.Size = new System.Drawing.Size(114, 20);
      this.textEdit5.TabIndex = 12;
      // 
      // textEdit4
      // 
      this.textEdit4.EditValue = "";
      this.textEdit4.Location = new System.Drawing.Point(166, 102);
      this.textEdit4.Margin = new System.Windows.Forms.Padding(2);
      this.textEdit4.Name = "textEdit4";
      this.textEdit4.Properties.MaxLength = 35;
      this.textEdit4.Size = new System.Drawing.Size(241, 20);
      this.textEdit4.TabIndex = 10;
      // 
      // textEdit3
      // 
      this.textEdit3.EditValue = "";
      this.textEdit3.Location = new System.Drawing.Point(166, 77);
      this.textEdit3.Margin = new System.Windows.Forms.Padding(2);
      this.textEdit3.Name = "textEdit3";
      this.textEdit3.Properties.MaxLength = 70;
      this.textEdit3.Size = new System.Drawing.Size(241, 20);
      this.textEdit3.TabIndex = 8;
      // 
      // textEdit2
      // 
      this.textEdit2.EditValue = "";
      this.textEdit2.Location = new System.Drawing.Point(166, 27);
      this.textEdit2.Margin = new System.Windows.Forms.Padding(2);
      this.textEdit2.Name = "textEdit2";
      this.textEdit2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.textEdit2.Properties.MaxLength = 4;
      this.textEdit2.Size = new System.Drawing.Size(61, 20);
      this.textEdit2.TabIndex = 6;
      // 
      // textEdit1
      // 
      this.textEdit1.EditValue = "";
      this.textEdit1.Location = new System.Drawing.Point(166, 2);
      this.textEdit1.Margin = new System.Windows.Forms.Padding(2);
      this.textEdit1.Name = "textEdit1";
      this.textEdit1.Properties.MaxLength = 35;
      this.textEdit1.Size = new System.Drawing.Size(241, 20);
      this.textEdit1.TabIndex = 4;
      // 
      // labelControl46
      // 
      this.labelControl46.Location = new System.Drawing.Point(6, 31);
      this.labelControl46.Margin = new System.Windows.Forms.Padding(6);
      this.labelControl46.Name = "labelControl46";
      this.labelControl46.Size = new System.Drawing.Size(82, 13);
      this.labelControl46.TabIndex = 50;
      // 
      // gridCombo3
      // 
      this.gridCombo3.DataSource = null;
      this.gridCombo3.DisplayMember = "";
      this.gridCombo3.DropDownHeight = 0;
      this.gridCombo3.DropDownWidth = 0;
      this.gridCombo3.EditValue = "10";
      this.gridCombo3.Location = new System.Drawing.Point(167, 3);
      this.gridCombo3.Name = "gridCombo3";
      this.gridCombo3.Properties.AllowMouseWheel = false;
      this.gridCombo3.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.gridCombo3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.gridCombo3.Properties.MaxLength = 1;
      this.gridCombo3.Properties.NullText = "";
      this.gridCombo3.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
      this.gridCombo3.SelectedValue = "10";
      this.gridCombo3.Size = new System.Drawing.Size(59, 20);
      this.gridCombo3.TabIndex = 2;
      this.gridCombo3.ValueMember = "";
      // 
      // gridView16
      // 
      this.gridView16.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.gridView16.Name = "gridView16";
      this.gridView16.OptionsBehavior.AutoPopulateColumns = false;
      this.gridView16.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gridView16.OptionsView.ShowAutoFilterRow = true;
      this.gridView16.OptionsView.ShowGroupPanel = false;
      // 
      // labelControl50
      // 
      this.labelControl50.Location = new System.Drawing.Point(6, 6);
      this.labelControl50.Margin = new System.Windows.Forms.Padding(6);
      this.labelControl50.Name = "labelControl50";
      this.labelControl50.Size = new System.Drawing.Size(110, 13);
      this.labelControl50.TabIndex = 50;
      // 
      // gridCombo2
      // 
      this.gridCombo2.DataSource = null;
      this.gridCombo2.DisplayMember = "";
      this.gridCombo2.DropDownHeight = 0;
      this.gridCombo2.DropDownWidth = 0;
      this.gridCombo2.Location = new System.Drawing.Point(167, 6);
      this.gridCombo2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
      this.gridCombo2.Name = "gridCombo2";
      this.gridCombo2.Properties.AllowMouseWheel = false;
      this.gridCombo2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.gridCombo2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.gridCombo2.Properties.MaxLength = 1;
      this.gridCombo2.Properties.NullText = "";
      this.gridCombo2.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
      this.gridCombo2.SelectedValue = null;
      this.gridCombo2.Size = new System.Drawing.Size(59, 20);
      this.gridCombo2.TabIndex = 0;
      this.gridCombo2.ValueMember = "";
      // 
      // gridView15
      // 
      this.gridView15.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.gridView15.Name = "gridView15";
      this.gridView15.OptionsBehavior.AutoPopulateColumns = false;
      this.gridView15.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gridView15.OptionsView.ShowAutoFilterRow = true;
      this.gridView15.OptionsView.ShowGroupPanel = false;
      // 
      // labelControl49
      // 
      this.labelControl49.Location = new System.Drawing.Point(6, 9);
      this.labelControl49.Margin = new System.Windows.Forms.Padding(6, 9, 6, 6);
      this.labelControl49.Name = "labelControl49";
      this.labelControl49.Size = new System.Drawing.Size(61, 13);
      this.labelControl49.TabIndex = 50;
      // 
      // btUlozit
      // 
      this.btUlozit.AutoSize = true;
      this.ce08a.SetColumn(this.btUlozit, 5);
      this.btUlozit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btUlozit.ImageOptions.Image")));
      this.btUlozit.Location = new System.Drawing.Point(1099, 615);
      this.btUlozit.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
      this.btUlozit.MinimumSize = new System.Drawing.Size(66, 30);
      this.btUlozit.Name = "btUlozit";
      this.btUlozit.Padding = new System.Windows.Forms.Padding(10, 4, 10, 4);
      this.ce08a.SetRow(this.btUlozit, 1);
      this.btUlozit.Size = new System.Drawing.Size(84, 30);
      this.btUlozit.TabIndex = 907;
      this.btUlozit.Text = "  Uložit  ";
      // 
      // btZavrit
      // 
      this.btZavrit.AutoSize = true;
      this.ce08a.SetColumn(this.btZavrit, 6);
      this.btZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btZavrit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btZavrit.ImageOptions.Image")));
      this.btZavrit.Location = new System.Drawing.Point(1189, 615);
      this.btZavrit.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
      this.btZavrit.MinimumSize = new System.Drawing.Size(66, 30);
      this.btZavrit.Name = "btZavrit";
      this.btZavrit.Padding = new System.Windows.Forms.Padding(10, 4, 10, 4);
      this.ce08a.SetRow(this.btZavrit, 1);
      this.btZavrit.Size = new System.Drawing.Size(86, 30);
      this.btZavrit.TabIndex = 908;
      this.btZavrit.Text = "  Zavřít  ";
      // 
      // btKontrola
      // 
      this.btKontrola.AutoSize = true;
      this.ce08a.SetColumn(this.btKontrola, 4);
      this.btKontrola.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btKontrola.ImageOptions.Image")));
      this.btKontrola.Location = new System.Drawing.Point(1005, 615);
      this.btKontrola.MinimumSize = new System.Drawing.Size(66, 30);
      this.btKontrola.Name = "btKontrola";
      this.btKontrola.Padding = new System.Windows.Forms.Padding(10, 4, 10, 4);
      this.ce08a.SetRow(this.btKontrola, 1);
      this.btKontrola.Size = new System.Drawing.Size(86, 30);
      this.btKontrola.TabIndex = 906;
      this.btKontrola.Text = "Kontrola";
      // 
      // tabControlMain
      // 
      this.ce08a.SetColumn(this.tabControlMain, 0);
      this.ce08a.SetColumnSpan(this.tabControlMain, 7);
      this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabControlMain.Location = new System.Drawing.Point(2, 3);
      this.tabControlMain.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
      this.tabControlMain.Name = "tabControlMain";
      this.ce08a.SetRow(this.tabControlMain, 0);
      this.tabControlMain.SelectedTabPage = this.tabDDovozCP;
      this.tabControlMain.Size = new System.Drawing.Size(1276, 606);
      this.tabControlMain.TabIndex = 9;
      this.tabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDDovozCP,
            this.tabAmendment,
            this.tabGuarantee,
            this.tabParties,
            this.tabDV1,
            this.tabGoodsShipment,
            this.tabAdHocSimplifiedAuthorisation});
      // 
      // tabDDovozCP
      // 
      this.tabDDovozCP.Controls.Add(this.tablePanelHeader);
      this.tabDDovozCP.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
      this.tabDDovozCP.Name = "tabDDovozCP";
      this.tabDDovozCP.Size = new System.Drawing.Size(1274, 581);
      this.tabDDovozCP.Text = "Hlavička";
      // 
      // tablePanelHeader
      // 
      this.tablePanelHeader.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 1F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 1F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 1F)});
      this.tablePanelHeader.Controls.Add(this.tablePanel48);
      this.tablePanelHeader.Controls.Add(this.tablePanel3);
      this.tablePanelHeader.Controls.Add(this.tablePanelHeaderPoznamka);
      this.tablePanelHeader.Controls.Add(this.tablePanelHeaderNazev);
      this.tablePanelHeader.Controls.Add(this.tablePanel5);
      this.tablePanelHeader.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tablePanelHeader.Location = new System.Drawing.Point(0, 0);
      this.tablePanelHeader.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
      this.tablePanelHeader.Name = "tablePanelHeader";
      this.tablePanelHeader.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 8F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 0.64F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 10.36F)});
      this.tablePanelHeader.Size = new System.Drawing.Size(1274, 581);
      this.tablePanelHeader.TabIndex = 0;
      // 
      // tablePanel48
      // 
      this.tablePanelHeader.SetColumn(this.tablePanel48, 2);
      this.tablePanel48.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
      this.tablePanel48.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tablePanel48.Location = new System.Drawing.Point(851, 44);
      this.tablePanel48.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
      this.tablePanel48.Name = "tablePanel48";
      this.tablePanelHeader.SetRow(this.tablePanel48, 2);
      this.tablePanel48.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 24.02F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26.33F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
      this.tablePanel48.Size = new System.Drawing.Size(421, 534);
      this.tablePanel48.TabIndex = 5;
      // 
      // tablePanel3
      // 
      this.tablePanelHeader.SetColumn(this.tablePanel3, 0);
      this.tablePanel3.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 83.05F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 39.56F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 22.61F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 44.08F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 15.7F)});
      this.tablePanel3.Controls.Add(this.sbImportFormDU);
      this.tablePanel3.Controls.Add(this.teConsignment_referenceNumberUCR);
      this.tablePanel3.Controls.Add(this.labelControl97);
      this.tablePanel3.Controls.Add(this.gcConsignment_modeOfTransportAtTheBorder);
      this.tablePanel3.Controls.Add(this.labelControl95);
      this.tablePanel3.Controls.Add(this.gcConsignment_inlandModeOfTransport);
      this.tablePanel3.Controls.Add(this.labelControl94);
      this.tablePanel3.Controls.Add(this.labelControl228);
      this.tablePanel3.Controls.Add(this.ceAdHocSimplifiedAuthorisation);
      this.tablePanel3.Controls.Add(this.ucAuthorisation);
      this.tablePanel3.Controls.Add(this.grcImportOperation);
      this.tablePanel3.Controls.Add(this.labelControl177);
      this.tablePanel3.Controls.Add(this.csAdHocSimplifiedAuthorisation_dischargeRegimeUnderArticle170);
      this.tablePanel3.Controls.Add(this.sbExternalData);
      this.tablePanel3.Controls.Add(this.labelControl317);
      this.tablePanel3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tablePanel3.Location = new System.Drawing.Point(2, 44);
      this.tablePanel3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
      this.tablePanel3.Name = "tablePanel3";
      this.tablePanelHeader.SetRow(this.tablePanel3, 2);
      this.tablePanel3.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5.12F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 1.02F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 29F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 11.2F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 0.8F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
      this.tablePanel3.Size = new System.Drawing.Size(421, 534);
      this.tablePanel3.TabIndex = 2;
      // 
      // sbImportFormDU
      // 
      this.tablePanel3.SetColumn(this.sbImportFormDU, 1);
      this.tablePanel3.SetColumnSpan(this.sbImportFormDU, 2);
      this.sbImportFormDU.Dock = System.Windows.Forms.DockStyle.Fill;
      this.sbImportFormDU.Enabled = false;
      this.sbImportFormDU.Location = new System.Drawing.Point(173, 196);
      this.sbImportFormDU.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
      this.sbImportFormDU.Name = "sbImportFormDU";
      this.tablePanel3.SetRow(this.sbImportFormDU, 4);
      this.sbImportFormDU.Size = new System.Drawing.Size(123, 25);
      this.sbImportFormDU.TabIndex = 14;
      this.sbImportFormDU.Text = "Import z Dovoz DU";
      // 
      // teConsignment_referenceNumberUCR
      // 
      this.tablePanel3.SetColumn(this.teConsignment_referenceNumberUCR, 1);
      this.tablePanel3.SetColumnSpan(this.teConsignment_referenceNumberUCR, 4);
      this.teConsignment_referenceNumberUCR.EditValue = "";
      this.teConsignment_referenceNumberUCR.Location = new System.Drawing.Point(173, 170);
      this.teConsignment_referenceNumberUCR.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
      this.teConsignment_referenceNumberUCR.Name = "teConsignment_referenceNumberUCR";
      this.teConsignment_referenceNumberUCR.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.teConsignment_referenceNumberUCR.Properties.MaxLength = 35;
      this.tablePanel3.SetRow(this.teConsignment_referenceNumberUCR, 3);
      this.teConsignment_referenceNumberUCR.Size = new System.Drawing.Size(243, 20);
      this.teConsignment_referenceNumberUCR.TabIndex = 12;
      // 
      // labelControl97
      // 
      this.tablePanel3.SetColumn(this.labelControl97, 0);
      this.labelControl97.Location = new System.Drawing.Point(5, 173);
      this.labelControl97.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
      this.labelControl97.Name = "labelControl97";
      this.tablePanel3.SetRow(this.labelControl97, 3);
      this.labelControl97.Size = new System.Drawing.Size(99, 13);
      this.labelControl97.TabIndex = 56;
      this.labelControl97.Text = "Referenční číslo UCR";
      // 
      // gcConsignment_modeOfTransportAtTheBorder
      // 
      this.tablePanel3.SetColumn(this.gcConsignment_modeOfTransportAtTheBorder, 1);
      this.gcConsignment_modeOfTransportAtTheBorder.DataSource = null;
      this.gcConsignment_modeOfTransportAtTheBorder.DisplayMember = "";
      this.gcConsignment_modeOfTransportAtTheBorder.DropDownHeight = 0;
      this.gcConsignment_modeOfTransportAtTheBorder.DropDownWidth = 0;
      this.gcConsignment_modeOfTransportAtTheBorder.Location = new System.Drawing.Point(173, 144);
      this.gcConsignment_modeOfTransportAtTheBorder.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
      this.gcConsignment_modeOfTransportAtTheBorder.Name = "gcConsignment_modeOfTransportAtTheBorder";
      this.gcConsignment_modeOfTransportAtTheBorder.Properties.AllowMouseWheel = false;
      this.gcConsignment_modeOfTransportAtTheBorder.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.gcConsignment_modeOfTransportAtTheBorder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.gcConsignment_modeOfTransportAtTheBorder.Properties.MaxLength = 1;
      this.gcConsignment_modeOfTransportAtTheBorder.Properties.NullText = "";
      this.gcConsignment_modeOfTransportAtTheBorder.Properties.PopupView = this.gridView32;
      this.gcConsignment_modeOfTransportAtTheBorder.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
      this.tablePanel3.SetRow(this.gcConsignment_modeOfTransportAtTheBorder, 2);
      this.gcConsignment_modeOfTransportAtTheBorder.SelectedValue = null;
      this.gcConsignment_modeOfTransportAtTheBorder.Size = new System.Drawing.Size(77, 20);
      this.gcConsignment_modeOfTransportAtTheBorder.TabIndex = 10;
      this.gcConsignment_modeOfTransportAtTheBorder.ValueMember = "";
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
      // labelControl95
      // 
      this.tablePanel3.SetColumn(this.labelControl95, 0);
      this.labelControl95.Location = new System.Drawing.Point(5, 147);
      this.labelControl95.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
      this.labelControl95.Name = "labelControl95";
      this.tablePanel3.SetRow(this.labelControl95, 2);
      this.labelControl95.Size = new System.Drawing.Size(115, 13);
      this.labelControl95.TabIndex = 54;
      this.labelControl95.Text = "Druh dopravy na hranici";
      // 
      // gcConsignment_inlandModeOfTransport
      // 
      this.tablePanel3.SetColumn(this.gcConsignment_inlandModeOfTransport, 1);
      this.gcConsignment_inlandModeOfTransport.DataSource = null;
      this.gcConsignment_inlandModeOfTransport.DisplayMember = "";
      this.gcConsignment_inlandModeOfTransport.DropDownHeight = 0;
      this.gcConsignment_inlandModeOfTransport.DropDownWidth = 0;
      this.gcConsignment_inlandModeOfTransport.Location = new System.Drawing.Point(173, 118);
      this.gcConsignment_inlandModeOfTransport.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
      this.gcConsignment_inlandModeOfTransport.Name = "gcConsignment_inlandModeOfTransport";
      this.gcConsignment_inlandModeOfTransport.Properties.AllowMouseWheel = false;
      this.gcConsignment_inlandModeOfTransport.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.gcConsignment_inlandModeOfTransport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.gcConsignment_inlandModeOfTransport.Properties.MaxLength = 1;
      this.gcConsignment_inlandModeOfTransport.Properties.NullText = "";
      this.gcConsignment_inlandModeOfTransport.Properties.PopupView = this.gridView31;
      this.gcConsignment_inlandModeOfTransport.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
      this.tablePanel3.SetRow(this.gcConsignment_inlandModeOfTransport, 1);
      this.gcConsignment_inlandModeOfTransport.SelectedValue = null;
      this.gcConsignment_inlandModeOfTransport.Size = new System.Drawing.Size(77, 20);
      this.gcConsignment_inlandModeOfTransport.TabIndex = 8;
      this.gcConsignment_inlandModeOfTransport.ValueMember = "";
      // 
      // gridView31
      // 
      this.gridView31.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.gridView31.Name = "gridView31";
      this.gridView31.OptionsBehavior.AutoPopulateColumns = false;
      this.gridView31.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gridView31.OptionsView.ShowAutoFilterRow = true;
      this.gridView31.OptionsView.ShowGroupPanel = false;
      // 
      // labelControl94
      // 
      this.tablePanel3.SetColumn(this.labelControl94, 0);
      this.labelControl94.Location = new System.Drawing.Point(5, 121);
      this.labelControl94.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
      this.labelControl94.Name = "labelControl94";
      this.tablePanel3.SetRow(this.labelControl94, 1);
      this.labelControl94.Size = new System.Drawing.Size(134, 13);
      this.labelControl94.TabIndex = 52;
      this.labelControl94.Text = "Druh dopravy ve vnitrozemí";
      // 
      // labelControl228
      // 
      this.labelControl228.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tablePanel3.SetColumn(this.labelControl228, 0);
      this.labelControl228.Location = new System.Drawing.Point(5, 485);
      this.labelControl228.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
      this.labelControl228.Name = "labelControl228";
      this.tablePanel3.SetRow(this.labelControl228, 6);
      this.labelControl228.Size = new System.Drawing.Size(190, 13);
      this.labelControl228.TabIndex = 9;
      this.labelControl228.Text = "Jednorázové povolení zvláštního režimu";
      // 
      // ceAdHocSimplifiedAuthorisation
      // 
      this.tablePanel3.SetColumn(this.ceAdHocSimplifiedAuthorisation, 2);
      this.tablePanel3.SetColumnSpan(this.ceAdHocSimplifiedAuthorisation, 2);
      this.ceAdHocSimplifiedAuthorisation.Location = new System.Drawing.Point(254, 482);
      this.ceAdHocSimplifiedAuthorisation.Margin = new System.Windows.Forms.Padding(2, 6, 2, 3);
      this.ceAdHocSimplifiedAuthorisation.Name = "ceAdHocSimplifiedAuthorisation";
      this.ceAdHocSimplifiedAuthorisation.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
      this.ceAdHocSimplifiedAuthorisation.Properties.Appearance.Options.UseForeColor = true;
      this.ceAdHocSimplifiedAuthorisation.Properties.Caption = "(NE)";
      this.tablePanel3.SetRow(this.ceAdHocSimplifiedAuthorisation, 6);
      this.ceAdHocSimplifiedAuthorisation.Size = new System.Drawing.Size(133, 20);
      this.ceAdHocSimplifiedAuthorisation.TabIndex = 20;
      // 
      // ucAuthorisation
      // 
      this.ucAuthorisation.CheckBoxChecked = false;
      this.ucAuthorisation.CheckBoxState = ZallaDor.Ncts.Klient.Frm.CheckBoxState.Unchecked;
      this.ucAuthorisation.CheckBoxText = "Celý dokad";
      this.ucAuthorisation.Ciselniky = null;
      this.tablePanel3.SetColumn(this.ucAuthorisation, 0);
      this.tablePanel3.SetColumnSpan(this.ucAuthorisation, 5);
      this.ucAuthorisation.ContentEnabled = true;
      this.ucAuthorisation.DataContext = null;
      this.ucAuthorisation.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ucAuthorisation.HeaderExpandedText = "POVOLENÍ";
      this.ucAuthorisation.HeaderText = "POVOLENÍ";
      this.ucAuthorisation.Items = null;
      this.ucAuthorisation.Location = new System.Drawing.Point(1, 227);
      this.ucAuthorisation.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
      this.ucAuthorisation.MaxItemsCount = 9;
      this.ucAuthorisation.Name = "ucAuthorisation";
      this.tablePanel3.SetRow(this.ucAuthorisation, 5);
      this.ucAuthorisation.ServerConnection = null;
      this.ucAuthorisation.Size = new System.Drawing.Size(419, 246);
      this.ucAuthorisation.TabIndex = 18;
      this.ucAuthorisation.UzivatelskeCiselniky = null;
      // 
      // grcImportOperation
      // 
      this.tablePanel3.SetColumn(this.grcImportOperation, 0);
      this.tablePanel3.SetColumnSpan(this.grcImportOperation, 5);
      this.grcImportOperation.Controls.Add(this.tp_ImportOperation);
      this.grcImportOperation.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grcImportOperation.Location = new System.Drawing.Point(2, 3);
      this.grcImportOperation.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
      this.grcImportOperation.Name = "grcImportOperation";
      this.tablePanel3.SetRow(this.grcImportOperation, 0);
      this.grcImportOperation.Size = new System.Drawing.Size(417, 109);
      this.grcImportOperation.TabIndex = 6;
      this.grcImportOperation.Text = "DOVOZNÍ OPERACE";
      // 
      // tp_ImportOperation
      // 
      this.tp_ImportOperation.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 4F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 16F)});
      this.tp_ImportOperation.Controls.Add(this.gcImportOperation_amendmentType);
      this.tp_ImportOperation.Controls.Add(this.lblImportOperation_amendmentType);
      this.tp_ImportOperation.Controls.Add(this.ceImportOperation_ceflatRate);
      this.tp_ImportOperation.Controls.Add(this.gcImportOperation_additionalDeclarationType);
      this.tp_ImportOperation.Controls.Add(this.gcImportOperation_declarationType);
      this.tp_ImportOperation.Controls.Add(this.labelControl4);
      this.tp_ImportOperation.Controls.Add(this.labelControl7);
      this.tp_ImportOperation.Controls.Add(this.labelControl1);
      this.tp_ImportOperation.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tp_ImportOperation.Location = new System.Drawing.Point(2, 23);
      this.tp_ImportOperation.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
      this.tp_ImportOperation.Name = "tp_ImportOperation";
      this.tp_ImportOperation.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 1F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
      this.tp_ImportOperation.Size = new System.Drawing.Size(413, 84);
      this.tp_ImportOperation.TabIndex = 3;
      // 
      // gcImportOperation_amendmentType
      // 
      this.tp_ImportOperation.SetColumn(this.gcImportOperation_amendmentType, 1);
      this.gcImportOperation_amendmentType.DataSource = null;
      this.gcImportOperation_amendmentType.DisplayMember = "";
      this.gcImportOperation_amendmentType.DropDownHeight = 0;
      this.gcImportOperation_amendmentType.DropDownWidth = 0;
      this.gcImportOperation_amendmentType.Location = new System.Drawing.Point(167, 58);
      this.gcImportOperation_amendmentType.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
      this.gcImportOperation_amendmentType.Name = "gcImportOperation_amendmentType";
      this.gcImportOperation_amendmentType.Properties.AllowMouseWheel = false;
      this.gcImportOperation_amendmentType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.gcImportOperation_amendmentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.gcImportOperation_amendmentType.Properties.MaxLength = 1;
      this.gcImportOperation_amendmentType.Properties.NullText = "";
      this.gcImportOperation_amendmentType.Properties.PopupView = this.gridView74;
      this.gcImportOperation_amendmentType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
      this.tp_ImportOperation.SetRow(this.gcImportOperation_amendmentType, 2);
      this.gcImportOperation_amendmentType.SelectedValue = null;
      this.gcImportOperation_amendmentType.Size = new System.Drawing.Size(79, 20);
      this.gcImportOperation_amendmentType.TabIndex = 10;
      this.gcImportOperation_amendmentType.ValueMember = "";
    }
  }
}
