namespace ZallaDor.Ncts.Klient.FormDDovozZNH
{
    partial class FormDDovozZNH
    {
        private void InitializeComponentPart5()
        {
            // 
            // labelControl74
            // 
            this.labelControl74.Size = new System.Drawing.Size(130, 23);
            this.labelControl74.TabIndex = 402;
            this.labelControl74.Text = "Celkem";
            // 
            // gcTransportAndInsuranceCostToTheDestination_currency
            // 
            this.tablePanel17.SetColumn(this.gcTransportAndInsuranceCostToTheDestination_currency, 1);
            this.gcTransportAndInsuranceCostToTheDestination_currency.DataSource = null;
            this.gcTransportAndInsuranceCostToTheDestination_currency.DisplayMember = "";
            this.gcTransportAndInsuranceCostToTheDestination_currency.DropDownHeight = 0;
            this.gcTransportAndInsuranceCostToTheDestination_currency.DropDownWidth = 0;
            this.gcTransportAndInsuranceCostToTheDestination_currency.EditValue = "26";
            this.gcTransportAndInsuranceCostToTheDestination_currency.Location = new System.Drawing.Point(59, 82);
            this.gcTransportAndInsuranceCostToTheDestination_currency.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.gcTransportAndInsuranceCostToTheDestination_currency.Name = "gcTransportAndInsuranceCostToTheDestination_currency";
            this.gcTransportAndInsuranceCostToTheDestination_currency.Properties.AllowMouseWheel = false;
            this.gcTransportAndInsuranceCostToTheDestination_currency.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcTransportAndInsuranceCostToTheDestination_currency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcTransportAndInsuranceCostToTheDestination_currency.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.gcTransportAndInsuranceCostToTheDestination_currency.Properties.NullText = "";
            this.gcTransportAndInsuranceCostToTheDestination_currency.Properties.PopupView = this.gridView12;
            this.gcTransportAndInsuranceCostToTheDestination_currency.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.tablePanel17.SetRow(this.gcTransportAndInsuranceCostToTheDestination_currency, 3);
            this.gcTransportAndInsuranceCostToTheDestination_currency.SelectedValue = "26";
            this.gcTransportAndInsuranceCostToTheDestination_currency.Size = new System.Drawing.Size(46, 20);
            this.gcTransportAndInsuranceCostToTheDestination_currency.TabIndex = 30;
            this.gcTransportAndInsuranceCostToTheDestination_currency.ValueMember = "";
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
            // labelControl68
            // 
            this.labelControl68.Appearance.Options.UseTextOptions = true;
            this.labelControl68.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tablePanel17.SetColumn(this.labelControl68, 0);
            this.labelControl68.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl68.Location = new System.Drawing.Point(3, 31);
            this.labelControl68.Name = "labelControl68";
            this.tablePanel17.SetRow(this.labelControl68, 1);
            this.labelControl68.Size = new System.Drawing.Size(50, 20);
            this.labelControl68.TabIndex = 400;
            this.labelControl68.Text = "Kód měny";
            // 
            // teIntrinsicValue_amount
            // 
            this.tablePanel17.SetColumn(this.teIntrinsicValue_amount, 6);
            this.teIntrinsicValue_amount.Location = new System.Drawing.Point(274, 31);
            this.teIntrinsicValue_amount.Name = "teIntrinsicValue_amount";
            this.teIntrinsicValue_amount.Properties.MaxLength = 20;
            this.tablePanel17.SetRow(this.teIntrinsicValue_amount, 1);
            this.teIntrinsicValue_amount.Size = new System.Drawing.Size(97, 20);
            this.teIntrinsicValue_amount.TabIndex = 28;
            // 
            // labelControl73
            // 
            this.labelControl73.Appearance.Options.UseTextOptions = true;
            this.labelControl73.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tablePanel17.SetColumn(this.labelControl73, 5);
            this.labelControl73.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl73.Location = new System.Drawing.Point(230, 31);
            this.labelControl73.Name = "labelControl73";
            this.tablePanel17.SetRow(this.labelControl73, 1);
            this.labelControl73.Size = new System.Drawing.Size(38, 20);
            this.labelControl73.TabIndex = 398;
            this.labelControl73.Text = "Částka";
            // 
            // labelControl13
            // 
            this.tablePanel17.SetColumn(this.labelControl13, 0);
            this.tablePanel17.SetColumnSpan(this.labelControl13, 4);
            this.labelControl13.Location = new System.Drawing.Point(6, 9);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(6, 9, 6, 6);
            this.labelControl13.Name = "labelControl13";
            this.tablePanel17.SetRow(this.labelControl13, 0);
            this.labelControl13.Size = new System.Drawing.Size(127, 13);
            this.labelControl13.TabIndex = 397;
            this.labelControl13.Text = "VLASTNÍ HODNOTA ZBOŽÍ";
            // 
            // teMetadata_CostToTheDestinationRate
            // 
            this.tablePanel17.SetColumn(this.teMetadata_CostToTheDestinationRate, 3);
            this.tablePanel17.SetColumnSpan(this.teMetadata_CostToTheDestinationRate, 2);
            this.teMetadata_CostToTheDestinationRate.Location = new System.Drawing.Point(145, 82);
            this.teMetadata_CostToTheDestinationRate.Name = "teMetadata_CostToTheDestinationRate";
            this.teMetadata_CostToTheDestinationRate.Properties.MaxLength = 20;
            this.tablePanel17.SetRow(this.teMetadata_CostToTheDestinationRate, 3);
            this.teMetadata_CostToTheDestinationRate.Size = new System.Drawing.Size(79, 20);
            this.teMetadata_CostToTheDestinationRate.TabIndex = 32;
            // 
            // teMetadata_IntrinsicValueExchangeRate
            // 
            this.tablePanel17.SetColumn(this.teMetadata_IntrinsicValueExchangeRate, 3);
            this.tablePanel17.SetColumnSpan(this.teMetadata_IntrinsicValueExchangeRate, 2);
            this.teMetadata_IntrinsicValueExchangeRate.Location = new System.Drawing.Point(145, 31);
            this.teMetadata_IntrinsicValueExchangeRate.Name = "teMetadata_IntrinsicValueExchangeRate";
            this.teMetadata_IntrinsicValueExchangeRate.Properties.MaxLength = 20;
            this.tablePanel17.SetRow(this.teMetadata_IntrinsicValueExchangeRate, 1);
            this.teMetadata_IntrinsicValueExchangeRate.Size = new System.Drawing.Size(79, 20);
            this.teMetadata_IntrinsicValueExchangeRate.TabIndex = 26;
            // 
            // labelControl33
            // 
            this.labelControl33.Appearance.Options.UseTextOptions = true;
            this.labelControl33.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tablePanel17.SetColumn(this.labelControl33, 2);
            this.labelControl33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl33.Location = new System.Drawing.Point(114, 82);
            this.labelControl33.Name = "labelControl33";
            this.tablePanel17.SetRow(this.labelControl33, 3);
            this.labelControl33.Size = new System.Drawing.Size(26, 20);
            this.labelControl33.TabIndex = 402;
            this.labelControl33.Text = "Kurz";
            // 
            // labelControl40
            // 
            this.labelControl40.Appearance.Options.UseTextOptions = true;
            this.labelControl40.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tablePanel17.SetColumn(this.labelControl40, 2);
            this.labelControl40.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl40.Location = new System.Drawing.Point(114, 31);
            this.labelControl40.Name = "labelControl40";
            this.tablePanel17.SetRow(this.labelControl40, 1);
            this.labelControl40.Size = new System.Drawing.Size(26, 20);
            this.labelControl40.TabIndex = 402;
            this.labelControl40.Text = "Kurz";
            // 
            // labelControl41
            // 
            this.labelControl41.Appearance.Options.UseTextOptions = true;
            this.labelControl41.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tablePanel17.SetColumn(this.labelControl41, 7);
            this.labelControl41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl41.Location = new System.Drawing.Point(378, 31);
            this.labelControl41.Name = "labelControl41";
            this.tablePanel17.SetRow(this.labelControl41, 1);
            this.labelControl41.Size = new System.Drawing.Size(26, 20);
            this.labelControl41.TabIndex = 398;
            this.labelControl41.Text = "CZK";
            // 
            // labelControl42
            // 
            this.labelControl42.Appearance.Options.UseTextOptions = true;
            this.labelControl42.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tablePanel17.SetColumn(this.labelControl42, 7);
            this.labelControl42.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl42.Location = new System.Drawing.Point(378, 82);
            this.labelControl42.Name = "labelControl42";
            this.tablePanel17.SetRow(this.labelControl42, 3);
            this.labelControl42.Size = new System.Drawing.Size(26, 20);
            this.labelControl42.TabIndex = 398;
            this.labelControl42.Text = "CZK";
            // 
            // teMetadata_IntrinsicValueCZK
            // 
            this.tablePanel17.SetColumn(this.teMetadata_IntrinsicValueCZK, 8);
            this.teMetadata_IntrinsicValueCZK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.teMetadata_IntrinsicValueCZK.Location = new System.Drawing.Point(410, 31);
            this.teMetadata_IntrinsicValueCZK.Name = "teMetadata_IntrinsicValueCZK";
            this.teMetadata_IntrinsicValueCZK.Properties.MaxLength = 20;
            this.teMetadata_IntrinsicValueCZK.Properties.ReadOnly = true;
            this.tablePanel17.SetRow(this.teMetadata_IntrinsicValueCZK, 1);
            this.teMetadata_IntrinsicValueCZK.Size = new System.Drawing.Size(97, 20);
            this.teMetadata_IntrinsicValueCZK.TabIndex = 88;
            this.teMetadata_IntrinsicValueCZK.TabStop = false;
            // 
            // teMetadata_CostToTheDestinationCZK
            // 
            this.tablePanel17.SetColumn(this.teMetadata_CostToTheDestinationCZK, 8);
            this.teMetadata_CostToTheDestinationCZK.Location = new System.Drawing.Point(410, 82);
            this.teMetadata_CostToTheDestinationCZK.Name = "teMetadata_CostToTheDestinationCZK";
            this.teMetadata_CostToTheDestinationCZK.Properties.MaxLength = 20;
            this.teMetadata_CostToTheDestinationCZK.Properties.ReadOnly = true;
            this.tablePanel17.SetRow(this.teMetadata_CostToTheDestinationCZK, 3);
            this.teMetadata_CostToTheDestinationCZK.Size = new System.Drawing.Size(97, 20);
            this.teMetadata_CostToTheDestinationCZK.TabIndex = 89;
            this.teMetadata_CostToTheDestinationCZK.TabStop = false;
            // 
            // teMetadata_AdditionalCosts
            // 
            this.tablePanel17.SetColumn(this.teMetadata_AdditionalCosts, 1);
            this.teMetadata_AdditionalCosts.EditValue = "";
            this.teMetadata_AdditionalCosts.Location = new System.Drawing.Point(59, 111);
            this.teMetadata_AdditionalCosts.Margin = new System.Windows.Forms.Padding(3, 6, 6, 3);
            this.teMetadata_AdditionalCosts.Name = "teMetadata_AdditionalCosts";
            this.teMetadata_AdditionalCosts.Properties.MaxLength = 20;
            this.tablePanel17.SetRow(this.teMetadata_AdditionalCosts, 4);
            this.teMetadata_AdditionalCosts.Size = new System.Drawing.Size(46, 20);
            this.teMetadata_AdditionalCosts.TabIndex = 36;
            this.teMetadata_AdditionalCosts.Visible = false;
            // 
            // teMetadata_VatBase
            // 
            this.tablePanel17.SetColumn(this.teMetadata_VatBase, 8);
            this.teMetadata_VatBase.Location = new System.Drawing.Point(410, 108);
            this.teMetadata_VatBase.Name = "teMetadata_VatBase";
            this.teMetadata_VatBase.Properties.MaxLength = 20;
            this.teMetadata_VatBase.Properties.ReadOnly = true;
            this.tablePanel17.SetRow(this.teMetadata_VatBase, 4);
            this.teMetadata_VatBase.Size = new System.Drawing.Size(97, 20);
            this.teMetadata_VatBase.TabIndex = 90;
            this.teMetadata_VatBase.TabStop = false;
            // 
            // labelControl43
            // 
            this.labelControl43.Appearance.Options.UseTextOptions = true;
            this.labelControl43.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tablePanel17.SetColumn(this.labelControl43, 6);
            this.tablePanel17.SetColumnSpan(this.labelControl43, 2);
            this.labelControl43.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl43.Location = new System.Drawing.Point(274, 137);
            this.labelControl43.Name = "labelControl43";
            this.tablePanel17.SetRow(this.labelControl43, 5);
            this.labelControl43.Size = new System.Drawing.Size(130, 20);
            this.labelControl43.TabIndex = 402;
            this.labelControl43.Text = "DPH";
            // 
            // teMetadata_Vat
            // 
            this.tablePanel17.SetColumn(this.teMetadata_Vat, 8);
            this.teMetadata_Vat.Location = new System.Drawing.Point(410, 137);
            this.teMetadata_Vat.Name = "teMetadata_Vat";
            this.teMetadata_Vat.Properties.MaxLength = 20;
            this.teMetadata_Vat.Properties.ReadOnly = true;
            this.tablePanel17.SetRow(this.teMetadata_Vat, 5);
            this.teMetadata_Vat.Size = new System.Drawing.Size(97, 20);
            this.teMetadata_Vat.TabIndex = 91;
            this.teMetadata_Vat.TabStop = false;
            // 
            // labelControl44
            // 
            this.labelControl44.Appearance.Options.UseTextOptions = true;
            this.labelControl44.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tablePanel17.SetColumn(this.labelControl44, 5);
            this.labelControl44.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl44.Location = new System.Drawing.Point(230, 82);
            this.labelControl44.Name = "labelControl44";
            this.tablePanel17.SetRow(this.labelControl44, 3);
            this.labelControl44.Size = new System.Drawing.Size(38, 20);
            this.labelControl44.TabIndex = 398;
            this.labelControl44.Text = "Částka";
            // 
            // tablePanel10
            // 
            this.tablePanel6.SetColumn(this.tablePanel10, 0);
            this.tablePanel10.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel10.Controls.Add(this.ucAdditionalReference);
            this.tablePanel10.Controls.Add(this.ucTransportDocument);
            this.tablePanel10.Controls.Add(this.ucSupportingDocument);
            this.tablePanel10.Controls.Add(this.ucPreviousDocument);
            this.tablePanel10.Controls.Add(this.ucPackaging);
            this.tablePanel10.Controls.Add(this.ucProcedure_AdditionalProcedure);
            this.tablePanel10.Controls.Add(this.tablePanel11);
            this.tablePanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel10.Location = new System.Drawing.Point(3, 3);
            this.tablePanel10.Name = "tablePanel10";
            this.tablePanel6.SetRow(this.tablePanel10, 0);
            this.tablePanel10.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 23F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25F)});
            this.tablePanel10.Size = new System.Drawing.Size(730, 380);
            this.tablePanel10.TabIndex = 0;
            // 
            // ucAdditionalReference
            // 
            this.ucAdditionalReference.CheckBoxChecked = new System.Nullable<bool>(false);
            this.ucAdditionalReference.CheckBoxState = ZallaDor.Ncts.Klient.Frm.CheckBoxState.Unchecked;
            this.ucAdditionalReference.CheckBoxText = "Celý dokad";
            this.ucAdditionalReference.Ciselniky = null;
            this.tablePanel10.SetColumn(this.ucAdditionalReference, 1);
            this.ucAdditionalReference.ContentEnabled = true;
            this.ucAdditionalReference.DataContext = null;
            this.ucAdditionalReference.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAdditionalReference.HeaderExpandedText = null;
            this.ucAdditionalReference.HeaderText = "DALŠÍ PODKLAD";
            this.ucAdditionalReference.Items = null;
            this.ucAdditionalReference.Location = new System.Drawing.Point(368, 286);
            this.ucAdditionalReference.MaxItemsCount = 99;
            this.ucAdditionalReference.Name = "ucAdditionalReference";
            this.tablePanel10.SetRow(this.ucAdditionalReference, 3);
            this.ucAdditionalReference.ServerConnection = null;
            this.ucAdditionalReference.Size = new System.Drawing.Size(359, 91);
            this.ucAdditionalReference.TabIndex = 22;
            this.ucAdditionalReference.UzivatelskeCiselniky = null;
            // 
            // ucTransportDocument
            // 
            this.ucTransportDocument.CheckBoxChecked = new System.Nullable<bool>(false);
            this.ucTransportDocument.CheckBoxState = ZallaDor.Ncts.Klient.Frm.CheckBoxState.Unchecked;
            this.ucTransportDocument.CheckBoxText = "Celý dokad";
            this.ucTransportDocument.Ciselniky = null;
            this.tablePanel10.SetColumn(this.ucTransportDocument, 1);
            this.ucTransportDocument.ContentEnabled = true;
            this.ucTransportDocument.DataContext = null;
            this.ucTransportDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTransportDocument.HeaderExpandedText = null;
            this.ucTransportDocument.HeaderText = "PŘEPRAVNÍ DOKLAD";
            this.ucTransportDocument.Items = null;
            this.ucTransportDocument.Location = new System.Drawing.Point(368, 189);
            this.ucTransportDocument.MaxItemsCount = 99;
            this.ucTransportDocument.Name = "ucTransportDocument";
            this.tablePanel10.SetRow(this.ucTransportDocument, 2);
            this.ucTransportDocument.ServerConnection = null;
            this.ucTransportDocument.Size = new System.Drawing.Size(359, 91);
            this.ucTransportDocument.TabIndex = 20;
            this.ucTransportDocument.UzivatelskeCiselniky = null;
            // 
            // ucSupportingDocument
            // 
            this.ucSupportingDocument.CheckBoxChecked = new System.Nullable<bool>(false);
            this.ucSupportingDocument.CheckBoxState = ZallaDor.Ncts.Klient.Frm.CheckBoxState.Unchecked;
            this.ucSupportingDocument.CheckBoxText = "Celý dokad";
            this.ucSupportingDocument.Ciselniky = null;
            this.tablePanel10.SetColumn(this.ucSupportingDocument, 1);
            this.ucSupportingDocument.ContentEnabled = true;
            this.ucSupportingDocument.DataContext = null;
            this.ucSupportingDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSupportingDocument.HeaderExpandedText = null;
            this.ucSupportingDocument.HeaderText = "PODKLAD";
            this.ucSupportingDocument.Items = null;
            this.ucSupportingDocument.Location = new System.Drawing.Point(368, 92);
            this.ucSupportingDocument.MaxItemsCount = 99;
            this.ucSupportingDocument.Name = "ucSupportingDocument";
            this.tablePanel10.SetRow(this.ucSupportingDocument, 1);
            this.ucSupportingDocument.ServerConnection = null;
            this.ucSupportingDocument.Size = new System.Drawing.Size(359, 91);
            this.ucSupportingDocument.TabIndex = 18;
            this.ucSupportingDocument.UzivatelskeCiselniky = null;
            // 
            // ucPreviousDocument
            // 
            this.ucPreviousDocument.CheckBoxChecked = new System.Nullable<bool>(false);
            this.ucPreviousDocument.CheckBoxState = ZallaDor.Ncts.Klient.Frm.CheckBoxState.Unchecked;
            this.ucPreviousDocument.CheckBoxText = "Celý dokad";
            this.ucPreviousDocument.Ciselniky = null;
            this.tablePanel10.SetColumn(this.ucPreviousDocument, 0);
            this.ucPreviousDocument.ContentEnabled = true;
            this.ucPreviousDocument.DataContext = null;
            this.ucPreviousDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPreviousDocument.HeaderExpandedText = null;
            this.ucPreviousDocument.HeaderText = "PŘEDCHOZÍ DOKLAD";
            this.ucPreviousDocument.Items = null;
            this.ucPreviousDocument.Location = new System.Drawing.Point(3, 286);
            this.ucPreviousDocument.MaxItemsCount = 99;
            this.ucPreviousDocument.Name = "ucPreviousDocument";
            this.tablePanel10.SetRow(this.ucPreviousDocument, 3);
            this.ucPreviousDocument.ServerConnection = null;
            this.ucPreviousDocument.Size = new System.Drawing.Size(359, 91);
            this.ucPreviousDocument.TabIndex = 16;
            this.ucPreviousDocument.UzivatelskeCiselniky = null;
            // 
            // ucPackaging
            // 
            this.ucPackaging.CheckBoxChecked = new System.Nullable<bool>(false);
            this.ucPackaging.CheckBoxState = ZallaDor.Ncts.Klient.Frm.CheckBoxState.Unchecked;
            this.ucPackaging.CheckBoxText = "Celý dokad";
            this.ucPackaging.Ciselniky = null;
            this.tablePanel10.SetColumn(this.ucPackaging, 0);
            this.ucPackaging.ContentEnabled = true;
            this.ucPackaging.DataContext = null;
            this.ucPackaging.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPackaging.HeaderExpandedText = null;
            this.ucPackaging.HeaderText = "BALENÍ";
            this.ucPackaging.Items = null;
            this.ucPackaging.Location = new System.Drawing.Point(3, 189);
            this.ucPackaging.MaxItemsCount = 99;
            this.ucPackaging.Name = "ucPackaging";
            this.tablePanel10.SetRow(this.ucPackaging, 2);
            this.ucPackaging.ServerConnection = null;
            this.ucPackaging.Size = new System.Drawing.Size(359, 91);
            this.ucPackaging.TabIndex = 14;
            this.ucPackaging.UzivatelskeCiselniky = null;
            // 
            // ucProcedure_AdditionalProcedure
            // 
            this.ucProcedure_AdditionalProcedure.CheckBoxChecked = new System.Nullable<bool>(false);
            this.ucProcedure_AdditionalProcedure.CheckBoxState = ZallaDor.Ncts.Klient.Frm.CheckBoxState.Unchecked;
            this.ucProcedure_AdditionalProcedure.CheckBoxText = "Celý dokad";
            this.ucProcedure_AdditionalProcedure.Ciselniky = null;
            this.tablePanel10.SetColumn(this.ucProcedure_AdditionalProcedure, 0);
            this.ucProcedure_AdditionalProcedure.ContentEnabled = true;
            this.ucProcedure_AdditionalProcedure.DataContext = null;
            this.ucProcedure_AdditionalProcedure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucProcedure_AdditionalProcedure.HeaderExpandedText = null;
            this.ucProcedure_AdditionalProcedure.HeaderText = "UPŘESNĚNÍ REŽIMU";
            this.ucProcedure_AdditionalProcedure.Items = null;
            this.ucProcedure_AdditionalProcedure.Location = new System.Drawing.Point(3, 92);
            this.ucProcedure_AdditionalProcedure.MaxItemsCount = 99;
            this.ucProcedure_AdditionalProcedure.Name = "ucProcedure_AdditionalProcedure";
            this.tablePanel10.SetRow(this.ucProcedure_AdditionalProcedure, 1);
            this.ucProcedure_AdditionalProcedure.ServerConnection = null;
            this.ucProcedure_AdditionalProcedure.Size = new System.Drawing.Size(359, 91);
            this.ucProcedure_AdditionalProcedure.TabIndex = 12;
            this.ucProcedure_AdditionalProcedure.UzivatelskeCiselniky = null;
            // 
            // tablePanel11
            // 
            this.tablePanel10.SetColumn(this.tablePanel11, 0);
            this.tablePanel11.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25.8F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 30.64F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 10.36F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 33.2F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 76.4F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 23.6F)});
            this.tablePanel10.SetColumnSpan(this.tablePanel11, 2);
            this.tablePanel11.Controls.Add(this.teCommodity_CommodityCode_VATRateAdditionalCode);
            this.tablePanel11.Controls.Add(this.labelControl16);
            this.tablePanel11.Controls.Add(this.teCommodity_GoodsMeasure_netMass);
            this.tablePanel11.Controls.Add(this.labelControl47);
            this.tablePanel11.Controls.Add(this.teCommodity_GoodsMeasure_grossMass);
            this.tablePanel11.Controls.Add(this.labelControl45);
            this.tablePanel11.Controls.Add(this.meCommodity_descriptionOfGoods);
            this.tablePanel11.Controls.Add(this.labelControl46);
            this.tablePanel11.Controls.Add(this.beCommodity_CommodityCode_harmonizedSystemSubheadingCode);
            this.tablePanel11.Controls.Add(this.labelControl48);
            this.tablePanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel11.Location = new System.Drawing.Point(3, 3);
            this.tablePanel11.Name = "tablePanel11";
            this.tablePanel10.SetRow(this.tablePanel11, 0);
            this.tablePanel11.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 1F)});
            this.tablePanel11.Size = new System.Drawing.Size(724, 83);
            this.tablePanel11.TabIndex = 0;
            // 
            // teCommodity_CommodityCode_VATRateAdditionalCode
            // 
            this.tablePanel11.SetColumn(this.teCommodity_CommodityCode_VATRateAdditionalCode, 5);
            this.teCommodity_CommodityCode_VATRateAdditionalCode.EditValue = "";
            this.teCommodity_CommodityCode_VATRateAdditionalCode.Location = new System.Drawing.Point(642, 58);
            this.teCommodity_CommodityCode_VATRateAdditionalCode.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.teCommodity_CommodityCode_VATRateAdditionalCode.Name = "teCommodity_CommodityCode_VATRateAdditionalCode";
            this.teCommodity_CommodityCode_VATRateAdditionalCode.Properties.MaxLength = 4;
            this.teCommodity_CommodityCode_VATRateAdditionalCode.Properties.Tag = "Metadata_Nazev";
            this.tablePanel11.SetRow(this.teCommodity_CommodityCode_VATRateAdditionalCode, 2);
            this.teCommodity_CommodityCode_VATRateAdditionalCode.Size = new System.Drawing.Size(76, 20);
            this.teCommodity_CommodityCode_VATRateAdditionalCode.TabIndex = 10;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tablePanel11.SetColumn(this.labelControl16, 4);
            this.labelControl16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl16.Location = new System.Drawing.Point(365, 58);
            this.labelControl16.Name = "labelControl16";
            this.tablePanel11.SetRow(this.labelControl16, 2);
            this.labelControl16.Size = new System.Drawing.Size(271, 20);
            this.labelControl16.TabIndex = 338;
            this.labelControl16.Text = "Doplňkový kód sazby DPH";
            // 
            // teCommodity_GoodsMeasure_netMass
            // 
            this.tablePanel11.SetColumn(this.teCommodity_GoodsMeasure_netMass, 1);
            this.teCommodity_GoodsMeasure_netMass.EditValue = "";
            this.teCommodity_GoodsMeasure_netMass.Location = new System.Drawing.Point(96, 58);
            this.teCommodity_GoodsMeasure_netMass.Name = "teCommodity_GoodsMeasure_netMass";
            this.teCommodity_GoodsMeasure_netMass.Properties.MaxLength = 18;
            this.teCommodity_GoodsMeasure_netMass.Properties.Tag = "Metadata_Nazev";
            this.tablePanel11.SetRow(this.teCommodity_GoodsMeasure_netMass, 2);
            this.teCommodity_GoodsMeasure_netMass.Size = new System.Drawing.Size(105, 20);
            this.teCommodity_GoodsMeasure_netMass.TabIndex = 8;
            // 
            // labelControl47
            // 
            this.tablePanel11.SetColumn(this.labelControl47, 0);
            this.labelControl47.Location = new System.Drawing.Point(6, 61);
            this.labelControl47.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl47.Name = "labelControl47";
            this.tablePanel11.SetRow(this.labelControl47, 2);
            this.labelControl47.Size = new System.Drawing.Size(72, 13);
            this.labelControl47.TabIndex = 336;
            this.labelControl47.Text = "Čistá hmotnost";
            // 
            // teCommodity_GoodsMeasure_grossMass
            // 
            this.tablePanel11.SetColumn(this.teCommodity_GoodsMeasure_grossMass, 1);
            this.teCommodity_GoodsMeasure_grossMass.EditValue = "";
            this.teCommodity_GoodsMeasure_grossMass.Location = new System.Drawing.Point(96, 32);
            this.teCommodity_GoodsMeasure_grossMass.Name = "teCommodity_GoodsMeasure_grossMass";
            this.teCommodity_GoodsMeasure_grossMass.Properties.MaxLength = 18;
            this.teCommodity_GoodsMeasure_grossMass.Properties.Tag = "Metadata_Nazev";
            this.tablePanel11.SetRow(this.teCommodity_GoodsMeasure_grossMass, 1);
            this.teCommodity_GoodsMeasure_grossMass.Size = new System.Drawing.Size(105, 20);
            this.teCommodity_GoodsMeasure_grossMass.TabIndex = 6;
            // 
            // labelControl45
            // 
            this.tablePanel11.SetColumn(this.labelControl45, 0);
            this.labelControl45.Location = new System.Drawing.Point(6, 35);
            this.labelControl45.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl45.Name = "labelControl45";
            this.tablePanel11.SetRow(this.labelControl45, 1);
            this.labelControl45.Size = new System.Drawing.Size(77, 13);
            this.labelControl45.TabIndex = 334;
            this.labelControl45.Text = "Hrubá hmotnost";
            // 
            // meCommodity_descriptionOfGoods
            // 
            this.tablePanel11.SetColumn(this.meCommodity_descriptionOfGoods, 3);
            this.tablePanel11.SetColumnSpan(this.meCommodity_descriptionOfGoods, 3);
            this.meCommodity_descriptionOfGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.meCommodity_descriptionOfGoods.Location = new System.Drawing.Point(245, 6);
            this.meCommodity_descriptionOfGoods.Margin = new System.Windows.Forms.Padding(3, 6, 6, 3);
            this.meCommodity_descriptionOfGoods.Name = "meCommodity_descriptionOfGoods";
            this.tablePanel11.SetRow(this.meCommodity_descriptionOfGoods, 0);
            this.tablePanel11.SetRowSpan(this.meCommodity_descriptionOfGoods, 2);
            this.meCommodity_descriptionOfGoods.Size = new System.Drawing.Size(473, 46);
            this.meCommodity_descriptionOfGoods.TabIndex = 4;
            // 
            // labelControl46
            // 
            this.labelControl46.Appearance.Options.UseTextOptions = true;
            this.labelControl46.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tablePanel11.SetColumn(this.labelControl46, 2);
            this.labelControl46.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl46.Location = new System.Drawing.Point(210, 9);
            this.labelControl46.Margin = new System.Windows.Forms.Padding(6, 9, 6, 6);
            this.labelControl46.Name = "labelControl46";
            this.tablePanel11.SetRow(this.labelControl46, 0);
            this.labelControl46.Size = new System.Drawing.Size(26, 14);
            this.labelControl46.TabIndex = 325;
            this.labelControl46.Text = "Popis";
            // 
            // beCommodity_CommodityCode_harmonizedSystemSubheadingCode
            // 
            this.tablePanel11.SetColumn(this.beCommodity_CommodityCode_harmonizedSystemSubheadingCode, 1);
            this.beCommodity_CommodityCode_harmonizedSystemSubheadingCode.EditValue = "";
            this.beCommodity_CommodityCode_harmonizedSystemSubheadingCode.Location = new System.Drawing.Point(96, 6);
            this.beCommodity_CommodityCode_harmonizedSystemSubheadingCode.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.beCommodity_CommodityCode_harmonizedSystemSubheadingCode.Name = "beCommodity_CommodityCode_harmonizedSystemSubheadingCode";
            this.beCommodity_CommodityCode_harmonizedSystemSubheadingCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beCommodity_CommodityCode_harmonizedSystemSubheadingCode.Properties.MaxLength = 6;
            this.beCommodity_CommodityCode_harmonizedSystemSubheadingCode.Properties.Tag = "Metadata_IdSubjektu";
            this.tablePanel11.SetRow(this.beCommodity_CommodityCode_harmonizedSystemSubheadingCode, 0);
            this.beCommodity_CommodityCode_harmonizedSystemSubheadingCode.Size = new System.Drawing.Size(105, 20);
            this.beCommodity_CommodityCode_harmonizedSystemSubheadingCode.TabIndex = 2;
            // 
            // labelControl48
            // 
            this.tablePanel11.SetColumn(this.labelControl48, 0);
            this.labelControl48.Location = new System.Drawing.Point(6, 9);
            this.labelControl48.Margin = new System.Windows.Forms.Padding(6, 9, 6, 6);
            this.labelControl48.Name = "labelControl48";
            this.tablePanel11.SetRow(this.labelControl48, 0);
            this.labelControl48.Size = new System.Drawing.Size(61, 13);
            this.labelControl48.TabIndex = 323;
            this.labelControl48.Text = "Zbožový kód";
            this.labelControl48.ToolTip = "Kód položky harmonizovaného systému";
            // 
            // tabPersonas
            // 
            this.tabPersonas.Controls.Add(this.tablePanel21);
            this.tabPersonas.Name = "tabPersonas";
            this.tabPersonas.PageVisible = false;
            this.tabPersonas.Size = new System.Drawing.Size(1262, 386);
            this.tabPersonas.Text = "Osoby";
            // 
            // tablePanel21
            // 
            this.tablePanel21.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel21.Controls.Add(this.tablePanel23);
            this.tablePanel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel21.Location = new System.Drawing.Point(0, 0);
            this.tablePanel21.Name = "tablePanel21";
            this.tablePanel21.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25.09F)});
            this.tablePanel21.Size = new System.Drawing.Size(1262, 386);
            this.tablePanel21.TabIndex = 22;
            // 
            // tablePanel23
            // 
            this.tablePanel21.SetColumn(this.tablePanel23, 0);
            this.tablePanel23.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.tablePanel23.Controls.Add(this.groupControl1);
            this.tablePanel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel23.Location = new System.Drawing.Point(3, 3);
            this.tablePanel23.Name = "tablePanel23";
            this.tablePanel21.SetRow(this.tablePanel23, 0);
            this.tablePanel23.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25.02F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26.98F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 1F)});
            this.tablePanel23.Size = new System.Drawing.Size(415, 380);
            this.tablePanel23.TabIndex = 23;
            // 
            // groupControl1
            // 
            this.tablePanel23.SetColumn(this.groupControl1, 0);
            this.groupControl1.Controls.Add(this.tablePanel22);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(2, 2);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl1.Name = "groupControl1";
            this.tablePanel23.SetRow(this.groupControl1, 0);
            this.groupControl1.Size = new System.Drawing.Size(411, 175);
            this.groupControl1.TabIndex = 22;
            this.groupControl1.Text = "VÝVOZCE";
            // 
            // tablePanel22
            // 
            this.tablePanel22.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 29F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 11F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F)});
            this.tablePanel22.Controls.Add(this.labelControl28);
            this.tablePanel22.Controls.Add(this.gcExporter_Address_country);
            this.tablePanel22.Controls.Add(this.teExporter_Address_postcode);
            this.tablePanel22.Controls.Add(this.teExporter_Address_city);
            this.tablePanel22.Controls.Add(this.teExporter_identificationNumber);
            this.tablePanel22.Controls.Add(this.labelControl29);
            this.tablePanel22.Controls.Add(this.labelControl30);
            this.tablePanel22.Controls.Add(this.teExporter_Address_streetAndNumber);
            this.tablePanel22.Controls.Add(this.beExporter_name);
            this.tablePanel22.Controls.Add(this.labelControl31);
            this.tablePanel22.Controls.Add(this.labelControl32);
            this.tablePanel22.Controls.Add(this.labelControl34);
            this.tablePanel22.Controls.Add(this.labelControl35);
            this.tablePanel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel22.Location = new System.Drawing.Point(2, 23);
            this.tablePanel22.Name = "tablePanel22";
            this.tablePanel22.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel22.Size = new System.Drawing.Size(407, 150);
            this.tablePanel22.TabIndex = 2;
            // 
            // labelControl28
            // 
            this.tablePanel22.SetColumn(this.labelControl28, 2);
            this.labelControl28.Location = new System.Drawing.Point(287, 106);
            this.labelControl28.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl28.Name = "labelControl28";
            this.tablePanel22.SetRow(this.labelControl28, 5);
            this.labelControl28.Size = new System.Drawing.Size(26, 13);
            this.labelControl28.TabIndex = 50;
            this.labelControl28.Text = "Země";
            // 
            // gcExporter_Address_country
            // 
            this.tablePanel22.SetColumn(this.gcExporter_Address_country, 3);
            this.gcExporter_Address_country.DataSource = null;
            this.gcExporter_Address_country.DisplayMember = "";
            this.gcExporter_Address_country.DropDownHeight = 0;
            this.gcExporter_Address_country.DropDownWidth = 0;
            this.gcExporter_Address_country.Location = new System.Drawing.Point(329, 103);
            this.gcExporter_Address_country.Name = "gcExporter_Address_country";
            this.gcExporter_Address_country.Properties.AllowMouseWheel = false;
            this.gcExporter_Address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcExporter_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcExporter_Address_country.Properties.NullText = "";
            this.gcExporter_Address_country.Properties.PopupView = this.gridView13;
            this.gcExporter_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.tablePanel22.SetRow(this.gcExporter_Address_country, 5);
            this.gcExporter_Address_country.SelectedValue = null;
            this.gcExporter_Address_country.Size = new System.Drawing.Size(75, 20);
            this.gcExporter_Address_country.TabIndex = 6;
            this.gcExporter_Address_country.ValueMember = "";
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
            // teExporter_Address_postcode
            // 
            this.tablePanel22.SetColumn(this.teExporter_Address_postcode, 1);
            this.teExporter_Address_postcode.EditValue = "";
            this.teExporter_Address_postcode.Location = new System.Drawing.Point(165, 102);
            this.teExporter_Address_postcode.Margin = new System.Windows.Forms.Padding(2);
            this.teExporter_Address_postcode.Name = "teExporter_Address_postcode";
            this.teExporter_Address_postcode.Properties.MaxLength = 9;
            this.tablePanel22.SetRow(this.teExporter_Address_postcode, 5);
            this.teExporter_Address_postcode.Size = new System.Drawing.Size(114, 20);
            this.teExporter_Address_postcode.TabIndex = 5;
            // 
            // teExporter_Address_city
            // 
            this.tablePanel22.SetColumn(this.teExporter_Address_city, 1);
            this.tablePanel22.SetColumnSpan(this.teExporter_Address_city, 3);
            this.teExporter_Address_city.EditValue = "";
            this.teExporter_Address_city.Location = new System.Drawing.Point(165, 82);
            this.teExporter_Address_city.Margin = new System.Windows.Forms.Padding(2);
            this.teExporter_Address_city.Name = "teExporter_Address_city";
            this.teExporter_Address_city.Properties.MaxLength = 35;
            this.tablePanel22.SetRow(this.teExporter_Address_city, 4);
            this.teExporter_Address_city.Size = new System.Drawing.Size(240, 16);
            this.teExporter_Address_city.TabIndex = 4;
            // 
            // teExporter_identificationNumber
            // 
            this.tablePanel22.SetColumn(this.teExporter_identificationNumber, 1);
            this.tablePanel22.SetColumnSpan(this.teExporter_identificationNumber, 3);
            this.teExporter_identificationNumber.EditValue = "";
            this.teExporter_identificationNumber.Location = new System.Drawing.Point(165, 22);
            this.teExporter_identificationNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teExporter_identificationNumber.Name = "teExporter_identificationNumber";
            this.teExporter_identificationNumber.Properties.MaxLength = 100;
            this.tablePanel22.SetRow(this.teExporter_identificationNumber, 1);
            this.teExporter_identificationNumber.Size = new System.Drawing.Size(240, 16);
            this.teExporter_identificationNumber.TabIndex = 1;
            // 
            // labelControl29
            // 
            this.tablePanel22.SetColumn(this.labelControl29, 0);
            this.labelControl29.Location = new System.Drawing.Point(6, 9);
            this.labelControl29.Margin = new System.Windows.Forms.Padding(6, 9, 6, 6);
            this.labelControl29.Name = "labelControl29";
            this.tablePanel22.SetRow(this.labelControl29, 0);
            this.labelControl29.Size = new System.Drawing.Size(31, 13);
            this.labelControl29.TabIndex = 50;
            this.labelControl29.Text = "Jméno";
            // 
            // labelControl30
            // 
            this.tablePanel22.SetColumn(this.labelControl30, 0);
            this.labelControl30.Location = new System.Drawing.Point(6, 26);
            this.labelControl30.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl30.Name = "labelControl30";
            this.tablePanel22.SetRow(this.labelControl30, 1);
            this.labelControl30.Size = new System.Drawing.Size(81, 13);
            this.labelControl30.TabIndex = 50;
            this.labelControl30.Text = "Identifikační číslo";
            // 
            // teExporter_Address_streetAndNumber
            // 
            this.tablePanel22.SetColumn(this.teExporter_Address_streetAndNumber, 1);
            this.tablePanel22.SetColumnSpan(this.teExporter_Address_streetAndNumber, 3);
        }
    }
}
