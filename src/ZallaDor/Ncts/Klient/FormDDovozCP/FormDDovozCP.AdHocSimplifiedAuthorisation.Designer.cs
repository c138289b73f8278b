namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    partial class FormDDovozCP
	{
		private void InitializeComponentPart21()
		{ 
            this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_city.Name = "teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_city";
            this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_city.Properties.MaxLength = 35;
            this.tablePanel13.SetRow(this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_city, 3);
            this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_city.Size = new System.Drawing.Size(242, 14);
            this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_city.TabIndex = 2;
            this.tablePanel13.SetColumn(this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_postcode, 1);
            this.tablePanel13.SetColumnSpan(this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_postcode, 2);
            this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_postcode.EditValue = "";
            this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_postcode.Location = new System.Drawing.Point(168, 83);
            this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_postcode.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_postcode.Name = "teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_postcode";
            this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_postcode.Properties.MaxLength = 17;
            this.tablePanel13.SetRow(this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_postcode, 4);
            this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_postcode.Size = new System.Drawing.Size(116, 20);
            this.teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_postcode.TabIndex = 3;
            this.tablePanelAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP.SetColumn(this.grcAdHocSimplifiedAuthorisation_AdditionalInformation, 0);
            this.tablePanelAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP.SetColumnSpan(this.grcAdHocSimplifiedAuthorisation_AdditionalInformation, 4);
            this.grcAdHocSimplifiedAuthorisation_AdditionalInformation.Controls.Add(this.tablePanel15);
            this.grcAdHocSimplifiedAuthorisation_AdditionalInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcAdHocSimplifiedAuthorisation_AdditionalInformation.Location = new System.Drawing.Point(1, 165);
            this.grcAdHocSimplifiedAuthorisation_AdditionalInformation.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.grcAdHocSimplifiedAuthorisation_AdditionalInformation.Name = "grcAdHocSimplifiedAuthorisation_AdditionalInformation";
            this.tablePanelAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP.SetRow(this.grcAdHocSimplifiedAuthorisation_AdditionalInformation, 1);
            this.grcAdHocSimplifiedAuthorisation_AdditionalInformation.Size = new System.Drawing.Size(419, 133);
            this.grcAdHocSimplifiedAuthorisation_AdditionalInformation.TabIndex = 16;
            this.grcAdHocSimplifiedAuthorisation_AdditionalInformation.Text = "ZVLÁŠTNÍ ZÁZNAMY";
            this.tablePanel15.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40F)});
            this.tablePanel15.Controls.Add(this.labelControl47);
            this.tablePanel15.Controls.Add(this.meAdHocSimplifiedAuthorisation_AdditionalInformation_text);
            this.tablePanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel15.Location = new System.Drawing.Point(2, 23);
            this.tablePanel15.Margin = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.tablePanel15.Name = "tablePanel15";
            this.tablePanel15.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            this.tablePanel15.Size = new System.Drawing.Size(415, 108);
            this.tablePanel15.TabIndex = 0;
            this.tablePanel15.SetColumn(this.labelControl47, 0);
            this.labelControl47.Location = new System.Drawing.Point(5, 9);
            this.labelControl47.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            this.labelControl47.Name = "labelControl47";
            this.tablePanel15.SetRow(this.labelControl47, 0);
            this.labelControl47.Size = new System.Drawing.Size(73, 13);
            this.labelControl47.TabIndex = 224;
            this.labelControl47.Text = "Doplňující popis";
            this.tablePanel15.SetColumn(this.meAdHocSimplifiedAuthorisation_AdditionalInformation_text, 0);
            this.tablePanel15.SetColumnSpan(this.meAdHocSimplifiedAuthorisation_AdditionalInformation_text, 3);
            this.meAdHocSimplifiedAuthorisation_AdditionalInformation_text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.meAdHocSimplifiedAuthorisation_AdditionalInformation_text.Location = new System.Drawing.Point(2, 23);
            this.meAdHocSimplifiedAuthorisation_AdditionalInformation_text.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.meAdHocSimplifiedAuthorisation_AdditionalInformation_text.Name = "meAdHocSimplifiedAuthorisation_AdditionalInformation_text";
            this.meAdHocSimplifiedAuthorisation_AdditionalInformation_text.Properties.MaxLength = 2560;
            this.tablePanel15.SetRow(this.meAdHocSimplifiedAuthorisation_AdditionalInformation_text, 1);
            this.meAdHocSimplifiedAuthorisation_AdditionalInformation_text.Size = new System.Drawing.Size(408, 82);
            this.meAdHocSimplifiedAuthorisation_AdditionalInformation_text.TabIndex = 0;
            // 
            // grcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty
            // 
            this.grcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty.AllowHtmlText = true;
            this.tablePanelAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP.SetColumn(this.grcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty, 0);
            this.tablePanelAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP.SetColumnSpan(this.grcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty, 4);
            this.grcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty.Controls.Add(this.tablePanel16);
            this.grcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty.Location = new System.Drawing.Point(1, 302);
            this.grcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.grcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty.Name = "grcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty";
            this.tablePanelAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP.SetRow(this.grcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty, 2);
            this.grcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty.Size = new System.Drawing.Size(419, 133);
            this.grcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty.TabIndex = 17;
            this.grcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty.Text = "METODA VÝPOČTU ČÁSTKY DOVOZNÍHO CLA";
            // 
            // tablePanel16
            // 
            this.tablePanel16.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40F)});
            this.tablePanel16.Controls.Add(this.labelControl57);
            this.tablePanel16.Controls.Add(this.labelControl52);
            this.tablePanel16.Controls.Add(this.meAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_text);
            this.tablePanel16.Controls.Add(this.gcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code);
            this.tablePanel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel16.Location = new System.Drawing.Point(2, 23);
            this.tablePanel16.Margin = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.tablePanel16.Name = "tablePanel16";
            this.tablePanel16.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            this.tablePanel16.Size = new System.Drawing.Size(415, 108);
            this.tablePanel16.TabIndex = 0;
            this.tablePanel16.SetColumn(this.labelControl57, 0);
            this.labelControl57.Location = new System.Drawing.Point(5, 26);
            this.labelControl57.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl57.Name = "labelControl57";
            this.tablePanel16.SetRow(this.labelControl57, 1);
            this.labelControl57.Size = new System.Drawing.Size(73, 13);
            this.labelControl57.TabIndex = 224;
            this.labelControl57.Text = "Doplňující popis";
            this.tablePanel16.SetColumn(this.labelControl52, 0);
            this.labelControl52.Location = new System.Drawing.Point(5, 9);
            this.labelControl52.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            this.labelControl52.Name = "labelControl52";
            this.tablePanel16.SetRow(this.labelControl52, 0);
            this.labelControl52.Size = new System.Drawing.Size(18, 13);
            this.labelControl52.TabIndex = 224;
            this.labelControl52.Text = "Kód";
            this.tablePanel16.SetColumn(this.meAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_text, 0);
            this.tablePanel16.SetColumnSpan(this.meAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_text, 3);
            this.meAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.meAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_text.Location = new System.Drawing.Point(2, 43);
            this.meAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_text.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.meAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_text.Name = "meAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_text";
            this.meAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_text.Properties.MaxLength = 2560;
            this.tablePanel16.SetRow(this.meAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_text, 2);
            this.meAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_text.Size = new System.Drawing.Size(408, 62);
            this.meAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_text.TabIndex = 1;
            this.tablePanel16.SetColumn(this.gcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code, 1);
            this.gcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code.DataSource = null;
            this.gcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code.DisplayMember = "";
            this.gcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code.DropDownHeight = 0;
            this.gcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code.DropDownWidth = 0;
            this.gcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code.EditValue = "";
            this.gcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code.Location = new System.Drawing.Point(168, 6);
            this.gcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code.Margin = new System.Windows.Forms.Padding(2, 6, 2, 3);
            this.gcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code.Name = "gcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code";
            this.gcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code.Properties.AllowMouseWheel = false;
            this.gcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code.Properties.MaxLength = 1;
            this.gcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code.Properties.NullText = "";
            this.gcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code.Properties.PopupView = this.gridView18;
            this.gcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.tablePanel16.SetRow(this.gcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code, 0);
            this.gcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code.SelectedValue = "";
            this.gcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code.Size = new System.Drawing.Size(79, 11);
            this.gcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code.TabIndex = 0;
            this.gcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code.ValueMember = "";
            // 
            // gridView18
            // 
            this.gridView18.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView18.Name = "gridView18";
            this.gridView18.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView18.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView18.OptionsView.ShowAutoFilterRow = true;
            this.gridView18.OptionsView.ShowGroupPanel = false;
            this.tablePanelAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP.SetColumn(this.grcAdHocSimplifiedAuthorisation_ApplicationRejection, 0);
            this.tablePanelAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP.SetColumnSpan(this.grcAdHocSimplifiedAuthorisation_ApplicationRejection, 4);
            this.grcAdHocSimplifiedAuthorisation_ApplicationRejection.Controls.Add(this.tablePanel17);
            this.grcAdHocSimplifiedAuthorisation_ApplicationRejection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcAdHocSimplifiedAuthorisation_ApplicationRejection.Location = new System.Drawing.Point(1, 439);
            this.grcAdHocSimplifiedAuthorisation_ApplicationRejection.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.grcAdHocSimplifiedAuthorisation_ApplicationRejection.Name = "grcAdHocSimplifiedAuthorisation_ApplicationRejection";
            this.tablePanelAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP.SetRow(this.grcAdHocSimplifiedAuthorisation_ApplicationRejection, 3);
            this.grcAdHocSimplifiedAuthorisation_ApplicationRejection.Size = new System.Drawing.Size(419, 134);
            this.grcAdHocSimplifiedAuthorisation_ApplicationRejection.TabIndex = 18;
            this.grcAdHocSimplifiedAuthorisation_ApplicationRejection.Text = "ZAMÍTNUTÍ ŽÁDOSTI";
            // 
            // tablePanel17
            // 
            this.tablePanel17.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40F)});
            this.tablePanel17.Controls.Add(this.labelControl58);
            this.tablePanel17.Controls.Add(this.labelControl53);
            this.tablePanel17.Controls.Add(this.gcAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason);
            this.tablePanel17.Controls.Add(this.meAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionDescription);
            this.tablePanel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel17.Location = new System.Drawing.Point(2, 23);
            this.tablePanel17.Margin = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.tablePanel17.Name = "tablePanel17";
            this.tablePanel17.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            this.tablePanel17.Size = new System.Drawing.Size(415, 109);
            this.tablePanel17.TabIndex = 0;
            this.tablePanel17.SetColumn(this.labelControl58, 0);
            this.labelControl58.Location = new System.Drawing.Point(5, 26);
            this.labelControl58.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl58.Name = "labelControl58";
            this.tablePanel17.SetRow(this.labelControl58, 1);
            this.labelControl58.Size = new System.Drawing.Size(73, 13);
            this.labelControl58.TabIndex = 224;
            this.labelControl58.Text = "Doplňující popis";
            this.tablePanel17.SetColumn(this.labelControl53, 0);
            this.labelControl53.Location = new System.Drawing.Point(5, 9);
            this.labelControl53.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            this.labelControl53.Name = "labelControl53";
            this.tablePanel17.SetRow(this.labelControl53, 0);
            this.labelControl53.Size = new System.Drawing.Size(114, 13);
            this.labelControl53.TabIndex = 224;
            this.labelControl53.Text = "Důvod zamítnutí žádosti";
            this.tablePanel17.SetColumn(this.gcAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason, 1);
            this.gcAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason.DataSource = null;
            this.gcAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason.DisplayMember = "";
            this.gcAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason.DropDownHeight = 0;
            this.gcAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason.DropDownWidth = 0;
            this.gcAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason.EditValue = "";
            this.gcAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason.Location = new System.Drawing.Point(168, 6);
            this.gcAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason.Margin = new System.Windows.Forms.Padding(2, 6, 2, 3);
            this.gcAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason.Name = "gcAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason";
            this.gcAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason.Properties.AllowMouseWheel = false;
            this.gcAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason.Properties.MaxLength = 1;
            this.gcAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason.Properties.NullText = "";
            this.gcAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason.Properties.PopupView = this.gridView19;
            this.gcAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.tablePanel17.SetRow(this.gcAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason, 0);
            this.gcAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason.SelectedValue = "";
            this.gcAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason.Size = new System.Drawing.Size(79, 11);
            this.gcAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason.TabIndex = 0;
            this.gcAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason.ValueMember = "";
            // 
            // gridView19
            // 
            this.gridView19.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView19.Name = "gridView19";
            this.gridView19.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView19.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView19.OptionsView.ShowAutoFilterRow = true;
            this.gridView19.OptionsView.ShowGroupPanel = false;
            this.tablePanel17.SetColumn(this.meAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionDescription, 0);
            this.tablePanel17.SetColumnSpan(this.meAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionDescription, 3);
            this.meAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.meAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionDescription.Location = new System.Drawing.Point(2, 43);
            this.meAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionDescription.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.meAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionDescription.Name = "meAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionDescription";
            this.meAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionDescription.Properties.MaxLength = 3000;
            this.tablePanel17.SetRow(this.meAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionDescription, 2);
            this.meAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionDescription.Size = new System.Drawing.Size(408, 63);
            this.meAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionDescription.TabIndex = 1;
            // 
            // tablePanel12
            // 
            this.tablePanel.SetColumn(this.tablePanel12, 1);
            this.tablePanel12.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tablePanel12.Controls.Add(this.ucAdHocSimplifiedAuthorisation_CodesForSecuring);
            this.tablePanel12.Controls.Add(this.ucAdHocSimplifiedAuthorisation_EconomicConditions);
            this.tablePanel12.Controls.Add(this.ucAdHocSimplifiedAuthorisation_IdentificationOfGoods);
            this.tablePanel12.Controls.Add(this.ucAdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods);
            this.tablePanel12.Controls.Add(this.ucAdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse);
            this.tablePanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel12.Location = new System.Drawing.Point(427, 3);
            this.tablePanel12.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tablePanel12.Name = "tablePanel12";
            this.tablePanel.SetRow(this.tablePanel12, 0);
            this.tablePanel12.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            this.tablePanel12.Size = new System.Drawing.Size(421, 575);
            this.tablePanel12.TabIndex = 3;
            // 
            // ucAdHocSimplifiedAuthorisation_CodesForSecuring
            // 
            this.ucAdHocSimplifiedAuthorisation_CodesForSecuring.CheckBoxChecked = ((bool?)(false));
            this.ucAdHocSimplifiedAuthorisation_CodesForSecuring.CheckBoxState = ZallaDor.Ncts.Klient.Frm.CheckBoxState.None;
            this.ucAdHocSimplifiedAuthorisation_CodesForSecuring.CheckBoxText = "Celý dokad";
            this.ucAdHocSimplifiedAuthorisation_CodesForSecuring.Ciselniky = null;
            this.tablePanel12.SetColumn(this.ucAdHocSimplifiedAuthorisation_CodesForSecuring, 0);
            this.ucAdHocSimplifiedAuthorisation_CodesForSecuring.ContentEnabled = true;
            this.ucAdHocSimplifiedAuthorisation_CodesForSecuring.DataContext = null;
            this.ucAdHocSimplifiedAuthorisation_CodesForSecuring.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAdHocSimplifiedAuthorisation_CodesForSecuring.HeaderExpandedText = "DÚ PRO DOZAJIŠTĚNÍ KONEČNÉHO UŽITÍ";
            this.ucAdHocSimplifiedAuthorisation_CodesForSecuring.HeaderText = "DÚ PRO DOZAJIŠTĚNÍ KONEČNÉHO UŽITÍ";
            this.ucAdHocSimplifiedAuthorisation_CodesForSecuring.Items = null;
            this.ucAdHocSimplifiedAuthorisation_CodesForSecuring.Location = new System.Drawing.Point(1, 348);
            this.ucAdHocSimplifiedAuthorisation_CodesForSecuring.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ucAdHocSimplifiedAuthorisation_CodesForSecuring.MaxItemsCount = 999;
            this.ucAdHocSimplifiedAuthorisation_CodesForSecuring.Name = "ucAdHocSimplifiedAuthorisation_CodesForSecuring";
            this.tablePanel12.SetRow(this.ucAdHocSimplifiedAuthorisation_CodesForSecuring, 3);
            this.ucAdHocSimplifiedAuthorisation_CodesForSecuring.ServerConnection = null;
            this.ucAdHocSimplifiedAuthorisation_CodesForSecuring.Size = new System.Drawing.Size(419, 109);
            this.ucAdHocSimplifiedAuthorisation_CodesForSecuring.TabIndex = 13;
            this.ucAdHocSimplifiedAuthorisation_CodesForSecuring.UzivatelskeCiselniky = null;
            // 
            // ucAdHocSimplifiedAuthorisation_EconomicConditions
            // 
            this.ucAdHocSimplifiedAuthorisation_EconomicConditions.CheckBoxChecked = ((bool?)(false));
            this.ucAdHocSimplifiedAuthorisation_EconomicConditions.CheckBoxState = ZallaDor.Ncts.Klient.Frm.CheckBoxState.None;
            this.ucAdHocSimplifiedAuthorisation_EconomicConditions.CheckBoxText = "Celý dokad";
            this.ucAdHocSimplifiedAuthorisation_EconomicConditions.Ciselniky = null;
            this.tablePanel12.SetColumn(this.ucAdHocSimplifiedAuthorisation_EconomicConditions, 0);
            this.ucAdHocSimplifiedAuthorisation_EconomicConditions.ContentEnabled = true;
            this.ucAdHocSimplifiedAuthorisation_EconomicConditions.DataContext = null;
            this.ucAdHocSimplifiedAuthorisation_EconomicConditions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAdHocSimplifiedAuthorisation_EconomicConditions.HeaderExpandedText = "HOSPODÁŘSKÉ PODMÍNKY";
            this.ucAdHocSimplifiedAuthorisation_EconomicConditions.HeaderText = "HOSPODÁŘSKÉ PODMÍNKY";
            this.ucAdHocSimplifiedAuthorisation_EconomicConditions.Items = null;
            this.ucAdHocSimplifiedAuthorisation_EconomicConditions.Location = new System.Drawing.Point(1, 463);
            this.ucAdHocSimplifiedAuthorisation_EconomicConditions.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ucAdHocSimplifiedAuthorisation_EconomicConditions.MaxItemsCount = 999;
            this.ucAdHocSimplifiedAuthorisation_EconomicConditions.Name = "ucAdHocSimplifiedAuthorisation_EconomicConditions";
            this.tablePanel12.SetRow(this.ucAdHocSimplifiedAuthorisation_EconomicConditions, 4);
            this.ucAdHocSimplifiedAuthorisation_EconomicConditions.ServerConnection = null;
            this.ucAdHocSimplifiedAuthorisation_EconomicConditions.Size = new System.Drawing.Size(419, 109);
            this.ucAdHocSimplifiedAuthorisation_EconomicConditions.TabIndex = 14;
            this.ucAdHocSimplifiedAuthorisation_EconomicConditions.UzivatelskeCiselniky = null;
            // 
            // ucAdHocSimplifiedAuthorisation_IdentificationOfGoods
            // 
            this.ucAdHocSimplifiedAuthorisation_IdentificationOfGoods.CheckBoxChecked = ((bool?)(false));
            this.ucAdHocSimplifiedAuthorisation_IdentificationOfGoods.CheckBoxState = ZallaDor.Ncts.Klient.Frm.CheckBoxState.None;
            this.ucAdHocSimplifiedAuthorisation_IdentificationOfGoods.CheckBoxText = "Celý dokad";
            this.ucAdHocSimplifiedAuthorisation_IdentificationOfGoods.Ciselniky = null;
            this.tablePanel12.SetColumn(this.ucAdHocSimplifiedAuthorisation_IdentificationOfGoods, 0);
            this.ucAdHocSimplifiedAuthorisation_IdentificationOfGoods.ContentEnabled = true;
            this.ucAdHocSimplifiedAuthorisation_IdentificationOfGoods.DataContext = null;
            this.ucAdHocSimplifiedAuthorisation_IdentificationOfGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAdHocSimplifiedAuthorisation_IdentificationOfGoods.HeaderExpandedText = "ZTOTOŽNĚNÍ ZBOŽÍ";
            this.ucAdHocSimplifiedAuthorisation_IdentificationOfGoods.HeaderText = "ZTOTOŽNĚNÍ ZBOŽÍ";
            this.ucAdHocSimplifiedAuthorisation_IdentificationOfGoods.Items = null;
            this.ucAdHocSimplifiedAuthorisation_IdentificationOfGoods.Location = new System.Drawing.Point(1, 233);
            this.ucAdHocSimplifiedAuthorisation_IdentificationOfGoods.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ucAdHocSimplifiedAuthorisation_IdentificationOfGoods.MaxItemsCount = 999;
            this.ucAdHocSimplifiedAuthorisation_IdentificationOfGoods.Name = "ucAdHocSimplifiedAuthorisation_IdentificationOfGoods";
            this.tablePanel12.SetRow(this.ucAdHocSimplifiedAuthorisation_IdentificationOfGoods, 2);
            this.ucAdHocSimplifiedAuthorisation_IdentificationOfGoods.ServerConnection = null;
            this.ucAdHocSimplifiedAuthorisation_IdentificationOfGoods.Size = new System.Drawing.Size(419, 109);
            this.ucAdHocSimplifiedAuthorisation_IdentificationOfGoods.TabIndex = 12;
            this.ucAdHocSimplifiedAuthorisation_IdentificationOfGoods.UzivatelskeCiselniky = null;
            // 
            // ucAdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods
            // 
            this.ucAdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.CheckBoxChecked = ((bool?)(false));
            this.ucAdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.CheckBoxState = ZallaDor.Ncts.Klient.Frm.CheckBoxState.None;
            this.ucAdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.CheckBoxText = "Celý dokad";
            this.ucAdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.Ciselniky = null;
            this.tablePanel12.SetColumn(this.ucAdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods, 0);
            this.ucAdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.ContentEnabled = true;
            this.ucAdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.DataContext = null;
            this.ucAdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.HeaderExpandedText = "ZUŠLECHTĚNÉ NEBO PŘEPRACOVANÉ VÝROBKY";
            this.ucAdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.HeaderText = "ZUŠLECHTĚNÉ NEBO PŘEPRACOVANÉ VÝROBKY";
            this.ucAdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.Items = null;
            this.ucAdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.Location = new System.Drawing.Point(1, 118);
            this.ucAdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ucAdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.MaxItemsCount = 999;
            this.ucAdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.Name = "ucAdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods";
            this.tablePanel12.SetRow(this.ucAdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods, 1);
            this.ucAdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.ServerConnection = null;
            this.ucAdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.Size = new System.Drawing.Size(419, 109);
            this.ucAdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.TabIndex = 11;
            this.ucAdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.UzivatelskeCiselniky = null;
            // 
            // ucAdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse
            // 
            this.ucAdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse.CheckBoxChecked = ((bool?)(false));
            this.ucAdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse.CheckBoxState = ZallaDor.Ncts.Klient.Frm.CheckBoxState.None;
            this.ucAdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse.CheckBoxText = "Celý dokad";
            this.ucAdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse.Ciselniky = null;
            this.tablePanel12.SetColumn(this.ucAdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse, 0);
            this.ucAdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse.ContentEnabled = true;
            this.ucAdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse.DataContext = null;
            this.ucAdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse.HeaderExpandedText = "MÍSTO ZPRACOVÁNÍ NEBO POUŽITÍ";
            this.ucAdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse.HeaderText = "MÍSTO ZPRACOVÁNÍ NEBO POUŽITÍ";
            this.ucAdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse.Items = null;
            this.ucAdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse.Location = new System.Drawing.Point(1, 3);
            this.ucAdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ucAdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse.MaxItemsCount = 99;
            this.ucAdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse.Name = "ucAdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse";
            this.tablePanel12.SetRow(this.ucAdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse, 0);
            this.ucAdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse.ServerConnection = null;
            this.ucAdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse.Size = new System.Drawing.Size(419, 109);
            this.ucAdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse.TabIndex = 10;
            this.ucAdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse.UzivatelskeCiselniky = null;
            // 
            // tablePaneltabAdHocSimplifiedAuthorisationCol1
            // 
            this.tablePaneltabAdHocSimplifiedAuthorisationCol1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tablePanel.SetColumn(this.tablePaneltabAdHocSimplifiedAuthorisationCol1, 0);
            this.tablePaneltabAdHocSimplifiedAuthorisationCol1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 56F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 24F)});
            this.tablePaneltabAdHocSimplifiedAuthorisationCol1.Controls.Add(this.gcAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber);
            this.tablePaneltabAdHocSimplifiedAuthorisationCol1.Controls.Add(this.ucAdHocSimplifiedAuthorisation_OwnerOfTheGoods);
            this.tablePaneltabAdHocSimplifiedAuthorisationCol1.Controls.Add(this.grcAdHocSimplifiedAuthorisation);
            this.tablePaneltabAdHocSimplifiedAuthorisationCol1.Controls.Add(this.meAdHocSimplifiedAuthorisation_detailsOfPlannedActivities);
            this.tablePaneltabAdHocSimplifiedAuthorisationCol1.Controls.Add(this.labelControl11);
            this.tablePaneltabAdHocSimplifiedAuthorisationCol1.Controls.Add(this.deAdHocSimplifiedAuthorisation_limitForDischargeOfEconomicImpactRegime);
            this.tablePaneltabAdHocSimplifiedAuthorisationCol1.Controls.Add(this.labelControl12);
            this.tablePaneltabAdHocSimplifiedAuthorisationCol1.Controls.Add(this.labelControl13);
            this.tablePaneltabAdHocSimplifiedAuthorisationCol1.Controls.Add(this.deAdHocSimplifiedAuthorisation_limitForSubmissionOfSuppDeclaration);
            this.tablePaneltabAdHocSimplifiedAuthorisationCol1.Controls.Add(this.labelControl5);
            this.tablePaneltabAdHocSimplifiedAuthorisationCol1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePaneltabAdHocSimplifiedAuthorisationCol1.Location = new System.Drawing.Point(2, 3);
            this.tablePaneltabAdHocSimplifiedAuthorisationCol1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tablePaneltabAdHocSimplifiedAuthorisationCol1.Name = "tablePaneltabAdHocSimplifiedAuthorisationCol1";
            this.tablePanel.SetRow(this.tablePaneltabAdHocSimplifiedAuthorisationCol1, 0);
            this.tablePaneltabAdHocSimplifiedAuthorisationCol1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 93.36F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 141.96F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 253.68F)});
            this.tablePaneltabAdHocSimplifiedAuthorisationCol1.Size = new System.Drawing.Size(421, 575);
            this.tablePaneltabAdHocSimplifiedAuthorisationCol1.TabIndex = 1;
            this.tablePaneltabAdHocSimplifiedAuthorisationCol1.SetColumn(this.gcAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber, 1);
            this.gcAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber.DataSource = null;
            this.gcAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber.DisplayMember = "";
            this.gcAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber.DropDownHeight = 0;
            this.gcAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber.DropDownWidth = 0;
            this.gcAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber.EditValue = "";
            this.gcAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber.Location = new System.Drawing.Point(238, 43);
            this.gcAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gcAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber.Name = "gcAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber";
            this.gcAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber.Properties.AllowMouseWheel = false;
            this.gcAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber.Properties.MaxLength = 8;
            this.gcAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber.Properties.NullText = "";
            this.gcAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber.Properties.PopupView = this.gridView3;
            this.gcAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.tablePaneltabAdHocSimplifiedAuthorisationCol1.SetRow(this.gcAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber, 2);
            this.gcAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber.SelectedValue = "";
            this.gcAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber.Size = new System.Drawing.Size(80, 14);
            this.gcAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber.TabIndex = 3;
            this.gcAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber.ValueMember = "";
            // 
            // gridView3
            // 
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowAutoFilterRow = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // ucAdHocSimplifiedAuthorisation_OwnerOfTheGoods
            // 
            this.ucAdHocSimplifiedAuthorisation_OwnerOfTheGoods.CheckBoxChecked = ((bool?)(false));
            this.ucAdHocSimplifiedAuthorisation_OwnerOfTheGoods.CheckBoxState = ZallaDor.Ncts.Klient.Frm.CheckBoxState.None;
            this.ucAdHocSimplifiedAuthorisation_OwnerOfTheGoods.CheckBoxText = "Celý dokad";
            this.ucAdHocSimplifiedAuthorisation_OwnerOfTheGoods.Ciselniky = null;
            this.tablePaneltabAdHocSimplifiedAuthorisationCol1.SetColumn(this.ucAdHocSimplifiedAuthorisation_OwnerOfTheGoods, 0);
            this.tablePaneltabAdHocSimplifiedAuthorisationCol1.SetColumnSpan(this.ucAdHocSimplifiedAuthorisation_OwnerOfTheGoods, 3);
            this.ucAdHocSimplifiedAuthorisation_OwnerOfTheGoods.ContentEnabled = true;
            this.ucAdHocSimplifiedAuthorisation_OwnerOfTheGoods.DataContext = null;
            this.ucAdHocSimplifiedAuthorisation_OwnerOfTheGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAdHocSimplifiedAuthorisation_OwnerOfTheGoods.HeaderExpandedText = "VLASTNÍK ZBOŽÍ";
            this.ucAdHocSimplifiedAuthorisation_OwnerOfTheGoods.HeaderText = "VLASTNÍK ZBOŽÍ";
            this.ucAdHocSimplifiedAuthorisation_OwnerOfTheGoods.Items = null;
            this.ucAdHocSimplifiedAuthorisation_OwnerOfTheGoods.Location = new System.Drawing.Point(1, 178);
            this.ucAdHocSimplifiedAuthorisation_OwnerOfTheGoods.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ucAdHocSimplifiedAuthorisation_OwnerOfTheGoods.MaxItemsCount = 99;
            this.ucAdHocSimplifiedAuthorisation_OwnerOfTheGoods.Name = "ucAdHocSimplifiedAuthorisation_OwnerOfTheGoods";
            this.tablePaneltabAdHocSimplifiedAuthorisationCol1.SetRow(this.ucAdHocSimplifiedAuthorisation_OwnerOfTheGoods, 5);
            this.ucAdHocSimplifiedAuthorisation_OwnerOfTheGoods.ServerConnection = null;
            this.ucAdHocSimplifiedAuthorisation_OwnerOfTheGoods.Size = new System.Drawing.Size(419, 138);
            this.ucAdHocSimplifiedAuthorisation_OwnerOfTheGoods.TabIndex = 6;
            this.ucAdHocSimplifiedAuthorisation_OwnerOfTheGoods.UzivatelskeCiselniky = null;
            // 
            // grcAdHocSimplifiedAuthorisation
            // 
            this.tablePaneltabAdHocSimplifiedAuthorisationCol1.SetColumn(this.grcAdHocSimplifiedAuthorisation, 0);
            this.tablePaneltabAdHocSimplifiedAuthorisationCol1.SetColumnSpan(this.grcAdHocSimplifiedAuthorisation, 3);
            this.grcAdHocSimplifiedAuthorisation.Controls.Add(this.tablePanel11);
            this.grcAdHocSimplifiedAuthorisation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcAdHocSimplifiedAuthorisation.Location = new System.Drawing.Point(1, 321);
            this.grcAdHocSimplifiedAuthorisation.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.grcAdHocSimplifiedAuthorisation.Name = "grcAdHocSimplifiedAuthorisation";
            this.tablePaneltabAdHocSimplifiedAuthorisationCol1.SetRow(this.grcAdHocSimplifiedAuthorisation, 6);
            this.grcAdHocSimplifiedAuthorisation.Size = new System.Drawing.Size(419, 252);
            this.grcAdHocSimplifiedAuthorisation.TabIndex = 8;
            this.grcAdHocSimplifiedAuthorisation.Text = "PRVNÍ MÍSTO ZPRACOVÁNÍ NEBO POUŽITÍ";
            // 
            // tablePanel11
            // 
            this.tablePanel11.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 16F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 13F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 11F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F)});
            this.tablePanel11.Controls.Add(this.labelControl33);
            this.tablePanel11.Controls.Add(this.labelControl35);
            this.tablePanel11.Controls.Add(this.labelControl37);
            this.tablePanel11.Controls.Add(this.labelControl38);
            this.tablePanel11.Controls.Add(this.teAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_authorisationNumber);
            this.tablePanel11.Controls.Add(this.labelControl40);
            this.tablePanel11.Controls.Add(this.labelControl41);
            this.tablePanel11.Controls.Add(this.labelControl42);
        }
    }
}
