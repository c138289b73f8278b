#pragma warning disable 1591

namespace ZallaDor.Ncts.Klient.FormDDovozCP {
    public partial class FormDDovozCP {
        private void InitializeComponentPart7() {
            this.tpGoodsShipment_Warehouse.Name = "tpGoodsShipment_Warehouse";
            this.tpGoodsShipment_Warehouse.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tpGoodsShipment_Warehouse.Size = new System.Drawing.Size(415, 57);
            this.tpGoodsShipment_Warehouse.TabIndex = 0;
            this.tpGoodsShipment_Warehouse.SetColumn(this.gcGoodsShipment_Warehouse_type, 1);
            this.gcGoodsShipment_Warehouse_type.DataSource = null;
            this.gcGoodsShipment_Warehouse_type.DisplayMember = "";
            this.gcGoodsShipment_Warehouse_type.DropDownHeight = 0;
            this.gcGoodsShipment_Warehouse_type.DropDownWidth = 0;
            this.gcGoodsShipment_Warehouse_type.Location = new System.Drawing.Point(191, 6);
            this.gcGoodsShipment_Warehouse_type.Margin = new System.Windows.Forms.Padding(2, 6, 2, 3);
            this.gcGoodsShipment_Warehouse_type.Name = "gcGoodsShipment_Warehouse_type";
            this.gcGoodsShipment_Warehouse_type.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_Warehouse_type.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_Warehouse_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcGoodsShipment_Warehouse_type.Properties.MaxLength = 1;
            this.gcGoodsShipment_Warehouse_type.Properties.NullText = "";
            this.gcGoodsShipment_Warehouse_type.Properties.PopupView = this.gridView73;
            this.gcGoodsShipment_Warehouse_type.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tpGoodsShipment_Warehouse.SetRow(this.gcGoodsShipment_Warehouse_type, 0);
            this.gcGoodsShipment_Warehouse_type.SelectedValue = null;
            this.gcGoodsShipment_Warehouse_type.Size = new System.Drawing.Size(84, 11);
            this.gcGoodsShipment_Warehouse_type.TabIndex = 2;
            this.gcGoodsShipment_Warehouse_type.ValueMember = "";
            this.gridView73.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView73.Name = "gridView73";
            this.gridView73.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView73.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView73.OptionsView.ShowAutoFilterRow = true;
            this.gridView73.OptionsView.ShowGroupPanel = false;
            this.tpGoodsShipment_Warehouse.SetColumn(this.labelControl224, 0);
            this.labelControl224.Location = new System.Drawing.Point(5, 9);
            this.labelControl224.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            this.labelControl224.Name = "labelControl224";
            this.tpGoodsShipment_Warehouse.SetRow(this.labelControl224, 0);
            this.labelControl224.Size = new System.Drawing.Size(23, 13);
            this.labelControl224.TabIndex = 50;
            this.labelControl224.Text = "Druh";
            this.tpGoodsShipment_Warehouse.SetColumn(this.labelControl225, 0);
            this.labelControl225.Location = new System.Drawing.Point(5, 26);
            this.labelControl225.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl225.Name = "labelControl225";
            this.tpGoodsShipment_Warehouse.SetRow(this.labelControl225, 1);
            this.labelControl225.Size = new System.Drawing.Size(59, 13);
            this.labelControl225.TabIndex = 50;
            this.labelControl225.Text = "Identifikátor";
            this.tpGoodsShipment_Warehouse.SetColumn(this.teGoodsShipment_Warehouse_identifier, 1);
            this.tpGoodsShipment_Warehouse.SetColumnSpan(this.teGoodsShipment_Warehouse_identifier, 3);
            this.teGoodsShipment_Warehouse_identifier.EditValue = "";
            this.teGoodsShipment_Warehouse_identifier.Location = new System.Drawing.Point(191, 23);
            this.teGoodsShipment_Warehouse_identifier.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teGoodsShipment_Warehouse_identifier.Name = "teGoodsShipment_Warehouse_identifier";
            this.teGoodsShipment_Warehouse_identifier.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teGoodsShipment_Warehouse_identifier.Properties.MaxLength = 35;
            this.tpGoodsShipment_Warehouse.SetRow(this.teGoodsShipment_Warehouse_identifier, 1);
            this.teGoodsShipment_Warehouse_identifier.Size = new System.Drawing.Size(219, 20);
            this.teGoodsShipment_Warehouse_identifier.TabIndex = 4;
            // 
            // ucDeferredPayment
            // 
            this.ucDeferredPayment.CheckBoxChecked = ((bool?)(false));
            this.ucDeferredPayment.CheckBoxState = ZallaDor.Ncts.Klient.Frm.CheckBoxState.ThreeStates;
            this.ucDeferredPayment.CheckBoxText = "Celý dokad";
            this.ucDeferredPayment.Ciselniky = null;
            this.tablePanel56.SetColumn(this.ucDeferredPayment, 0);
            this.ucDeferredPayment.ContentEnabled = true;
            this.ucDeferredPayment.DataContext = null;
            this.ucDeferredPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDeferredPayment.HeaderExpandedText = "ODKLAD PLATBY";
            this.ucDeferredPayment.HeaderText = "ODKLAD PLATBY";
            this.ucDeferredPayment.Items = null;
            this.ucDeferredPayment.Location = new System.Drawing.Point(1, 91);
            this.ucDeferredPayment.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ucDeferredPayment.MaxItemsCount = 9;
            this.ucDeferredPayment.Name = "ucDeferredPayment";
            this.tablePanel56.SetRow(this.ucDeferredPayment, 1);
            this.ucDeferredPayment.ServerConnection = null;
            this.ucDeferredPayment.Size = new System.Drawing.Size(419, 179);
            this.ucDeferredPayment.TabIndex = 12;
            this.ucDeferredPayment.UzivatelskeCiselniky = null;
            // 
            // grcPersons
            // 
            this.tablePanel56.SetColumn(this.grcPersons, 0);
            this.grcPersons.Controls.Add(this.tablePanel10);
            this.grcPersons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcPersons.Location = new System.Drawing.Point(1, 2);
            this.grcPersons.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.grcPersons.Name = "grcPersons";
            this.tablePanel56.SetRow(this.grcPersons, 0);
            this.grcPersons.Size = new System.Drawing.Size(419, 84);
            this.grcPersons.TabIndex = 10;
            this.grcPersons.Text = "OSOBY";
            // 
            // tablePanel10
            // 
            this.tablePanel10.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F)});
            this.tablePanel10.Controls.Add(this.labelControl9);
            this.tablePanel10.Controls.Add(this.bePersonProvidingAGuarantee_identificationNumber);
            this.tablePanel10.Controls.Add(this.labelControl10);
            this.tablePanel10.Controls.Add(this.bePersonPayingCustomsDuty_identificationNumber);
            this.tablePanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel10.Location = new System.Drawing.Point(2, 23);
            this.tablePanel10.Margin = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.tablePanel10.Name = "tablePanel10";
            this.tablePanel10.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel10.Size = new System.Drawing.Size(415, 59);
            this.tablePanel10.TabIndex = 8;
            this.tablePanel10.SetColumn(this.labelControl9, 0);
            this.labelControl9.Location = new System.Drawing.Point(5, 9);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            this.labelControl9.Name = "labelControl9";
            this.tablePanel10.SetRow(this.labelControl9, 0);
            this.labelControl9.Size = new System.Drawing.Size(117, 13);
            this.labelControl9.TabIndex = 224;
            this.labelControl9.Text = "Osoba poskytující jistotu";
            this.tablePanel10.SetColumn(this.bePersonProvidingAGuarantee_identificationNumber, 1);
            this.tablePanel10.SetColumnSpan(this.bePersonProvidingAGuarantee_identificationNumber, 2);
            this.bePersonProvidingAGuarantee_identificationNumber.Location = new System.Drawing.Point(168, 6);
            this.bePersonProvidingAGuarantee_identificationNumber.Margin = new System.Windows.Forms.Padding(2, 6, 2, 3);
            this.bePersonProvidingAGuarantee_identificationNumber.Name = "bePersonProvidingAGuarantee_identificationNumber";
            this.bePersonProvidingAGuarantee_identificationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bePersonProvidingAGuarantee_identificationNumber.Properties.MaxLength = 17;
            this.bePersonProvidingAGuarantee_identificationNumber.Properties.Tag = "Metadata_IdSubjektu";
            this.tablePanel10.SetRow(this.bePersonProvidingAGuarantee_identificationNumber, 0);
            this.bePersonProvidingAGuarantee_identificationNumber.Size = new System.Drawing.Size(162, 11);
            this.bePersonProvidingAGuarantee_identificationNumber.TabIndex = 0;
            this.tablePanel10.SetColumn(this.labelControl10, 0);
            this.labelControl10.Location = new System.Drawing.Point(5, 26);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl10.Name = "labelControl10";
            this.tablePanel10.SetRow(this.labelControl10, 1);
            this.labelControl10.Size = new System.Drawing.Size(77, 13);
            this.labelControl10.TabIndex = 224;
            this.labelControl10.Text = "Osoba platící clo";
            this.tablePanel10.SetColumn(this.bePersonPayingCustomsDuty_identificationNumber, 1);
            this.tablePanel10.SetColumnSpan(this.bePersonPayingCustomsDuty_identificationNumber, 2);
            this.bePersonPayingCustomsDuty_identificationNumber.Location = new System.Drawing.Point(168, 23);
            this.bePersonPayingCustomsDuty_identificationNumber.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.bePersonPayingCustomsDuty_identificationNumber.Name = "bePersonPayingCustomsDuty_identificationNumber";
            this.bePersonPayingCustomsDuty_identificationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bePersonPayingCustomsDuty_identificationNumber.Properties.MaxLength = 17;
            this.bePersonPayingCustomsDuty_identificationNumber.Properties.Tag = "Metadata_IdSubjektu";
            this.tablePanel10.SetRow(this.bePersonPayingCustomsDuty_identificationNumber, 1);
            this.bePersonPayingCustomsDuty_identificationNumber.Size = new System.Drawing.Size(162, 20);
            this.bePersonPayingCustomsDuty_identificationNumber.TabIndex = 2;
            // 
            // tablePanel57
            // 
            this.tablePanel54.SetColumn(this.tablePanel57, 2);
            this.tablePanel57.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F)});
            this.tablePanel57.Controls.Add(this.ucGuarantee);
            this.tablePanel57.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel57.Location = new System.Drawing.Point(851, 3);
            this.tablePanel57.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tablePanel57.Name = "tablePanel57";
            this.tablePanel54.SetRow(this.tablePanel57, 0);
            this.tablePanel57.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 1F)});
            this.tablePanel57.Size = new System.Drawing.Size(421, 575);
            this.tablePanel57.TabIndex = 0;
            // 
            // ucGuarantee
            // 
            this.ucGuarantee.CheckBoxChecked = ((bool?)(false));
            this.ucGuarantee.CheckBoxState = ZallaDor.Ncts.Klient.Frm.CheckBoxState.ThreeStates;
            this.ucGuarantee.CheckBoxText = "Celý dokad";
            this.ucGuarantee.Ciselniky = null;
            this.tablePanel57.SetColumn(this.ucGuarantee, 0);
            this.ucGuarantee.ContentEnabled = true;
            this.ucGuarantee.DataContext = null;
            this.ucGuarantee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGuarantee.GetAmountToBeCovered = null;
            this.ucGuarantee.HeaderExpandedText = "JISTOTA";
            this.ucGuarantee.HeaderText = "JISTOTA";
            this.ucGuarantee.Items = null;
            this.ucGuarantee.Location = new System.Drawing.Point(1, 3);
            this.ucGuarantee.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ucGuarantee.MasterSizePercent = 50D;
            this.ucGuarantee.MaxItemsCount = 9;
            this.ucGuarantee.Name = "ucGuarantee";
            this.tablePanel57.SetRow(this.ucGuarantee, 0);
            this.ucGuarantee.ServerConnection = null;
            this.ucGuarantee.Size = new System.Drawing.Size(419, 569);
            this.ucGuarantee.SplitOrientation = System.Windows.Forms.Orientation.Vertical;
            this.ucGuarantee.TabIndex = 18;
            this.ucGuarantee.UzivatelskeCiselniky = null;
            // 
            // tabParties
            // 
            this.tabParties.Controls.Add(this.tablePanelParties);
            this.tabParties.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabParties.Name = "tabParties";
            this.tabParties.Size = new System.Drawing.Size(1274, 581);
            this.tabParties.Text = "Osoby";
            // 
            // tablePanelParties
            // 
            this.tablePanelParties.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanelParties.Controls.Add(this.tablePanel45);
            this.tablePanelParties.Controls.Add(this.tablePanel7);
            this.tablePanelParties.Controls.Add(this.tablePanel4);
            this.tablePanelParties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanelParties.Location = new System.Drawing.Point(0, 0);
            this.tablePanelParties.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tablePanelParties.Name = "tablePanelParties";
            this.tablePanelParties.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            this.tablePanelParties.Size = new System.Drawing.Size(1274, 581);
            this.tablePanelParties.TabIndex = 4;
            // 
            // tablePanel45
            // 
            this.tablePanelParties.SetColumn(this.tablePanel45, 2);
            this.tablePanel45.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.tablePanel45.Controls.Add(this.gcExporter);
            this.tablePanel45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel45.Location = new System.Drawing.Point(851, 3);
            this.tablePanel45.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tablePanel45.Name = "tablePanel45";
            this.tablePanelParties.SetRow(this.tablePanel45, 0);
            this.tablePanel45.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 33.02F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 57.5F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 7.1F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 6.38F)});
            this.tablePanel45.Size = new System.Drawing.Size(421, 575);
            this.tablePanel45.TabIndex = 5;
            // 
            // gcExporter
            // 
            this.tablePanel45.SetColumn(this.gcExporter, 0);
            this.gcExporter.Controls.Add(this.ceIsSingleExporterForDocument);
            this.gcExporter.Controls.Add(this.tpExporter);
            this.gcExporter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcExporter.Location = new System.Drawing.Point(1, 2);
            this.gcExporter.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.gcExporter.Name = "gcExporter";
            this.tablePanel45.SetRow(this.gcExporter, 0);
            this.gcExporter.Size = new System.Drawing.Size(419, 179);
            this.gcExporter.TabIndex = 14;
            this.gcExporter.Text = "VÝVOZCE";
            // 
            // ceIsSingleExporterForDocument
            // 
            this.ceIsSingleExporterForDocument.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ceIsSingleExporterForDocument.EditValue = true;
            this.ceIsSingleExporterForDocument.Location = new System.Drawing.Point(205, 1);
            this.ceIsSingleExporterForDocument.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ceIsSingleExporterForDocument.Name = "ceIsSingleExporterForDocument";
            this.ceIsSingleExporterForDocument.Properties.Appearance.Options.UseTextOptions = true;
            this.ceIsSingleExporterForDocument.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceIsSingleExporterForDocument.Properties.Caption = "Celý doklad";
            this.ceIsSingleExporterForDocument.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceIsSingleExporterForDocument.Size = new System.Drawing.Size(204, 20);
            this.ceIsSingleExporterForDocument.TabIndex = 0;
            // 
            // tpExporter
            // 
            this.tpExporter.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 29F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 11F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F)});
            this.tpExporter.Controls.Add(this.gcGoodsShipment_Exporter_Address_country);
            this.tpExporter.Controls.Add(this.teGoodsShipment_Exporter_Address_postcode);
            this.tpExporter.Controls.Add(this.beGoodsShipment_Exporter_name);
            this.tpExporter.Controls.Add(this.labelControl191);
            this.tpExporter.Controls.Add(this.labelControl192);
            this.tpExporter.Controls.Add(this.teGoodsShipment_Exporter_Address_city);
            this.tpExporter.Controls.Add(this.teGoodsShipment_Exporter_Address_streetAndNumber);
            this.tpExporter.Controls.Add(this.labelControl193);
            this.tpExporter.Controls.Add(this.labelControl194);
            this.tpExporter.Controls.Add(this.labelControl195);
            this.tpExporter.Controls.Add(this.teGoodsShipment_Exporter_identificationNumber);
            this.tpExporter.Controls.Add(this.labelControl196);
            this.tpExporter.Controls.Add(this.labelControl197);
            this.tpExporter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpExporter.Location = new System.Drawing.Point(2, 23);
            this.tpExporter.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tpExporter.Name = "tpExporter";
            this.tpExporter.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tpExporter.Size = new System.Drawing.Size(415, 154);
            this.tpExporter.TabIndex = 0;
            // 
            // gcGoodsShipment_Exporter_Address_country
            // 
            this.tpExporter.SetColumn(this.gcGoodsShipment_Exporter_Address_country, 3);
            this.gcGoodsShipment_Exporter_Address_country.DataSource = null;
            this.gcGoodsShipment_Exporter_Address_country.DisplayMember = "";
            this.gcGoodsShipment_Exporter_Address_country.DropDownHeight = 0;
            this.gcGoodsShipment_Exporter_Address_country.DropDownWidth = 0;
            this.gcGoodsShipment_Exporter_Address_country.Location = new System.Drawing.Point(334, 103);
            this.gcGoodsShipment_Exporter_Address_country.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.gcGoodsShipment_Exporter_Address_country.Name = "gcGoodsShipment_Exporter_Address_country";
            this.gcGoodsShipment_Exporter_Address_country.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_Exporter_Address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_Exporter_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcGoodsShipment_Exporter_Address_country.Properties.MaxLength = 2;
            this.gcGoodsShipment_Exporter_Address_country.Properties.NullText = "";
            this.gcGoodsShipment_Exporter_Address_country.Properties.PopupView = this.gridView61;
            this.gcGoodsShipment_Exporter_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tpExporter.SetRow(this.gcGoodsShipment_Exporter_Address_country, 5);
            this.gcGoodsShipment_Exporter_Address_country.SelectedValue = null;
            this.gcGoodsShipment_Exporter_Address_country.Size = new System.Drawing.Size(76, 20);
            this.gcGoodsShipment_Exporter_Address_country.TabIndex = 12;
            this.gcGoodsShipment_Exporter_Address_country.ValueMember = "";
            // 
            // gridView61
            // 
            this.gridView61.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView61.Name = "gridView61";
            this.gridView61.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView61.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView61.OptionsView.ShowAutoFilterRow = true;
            this.gridView61.OptionsView.ShowGroupPanel = false;
            // 
            // teGoodsShipment_Exporter_Address_postcode
            // 
            this.tpExporter.SetColumn(this.teGoodsShipment_Exporter_Address_postcode, 1);
            this.teGoodsShipment_Exporter_Address_postcode.EditValue = "";
            this.teGoodsShipment_Exporter_Address_postcode.Location = new System.Drawing.Point(168, 103);
            this.teGoodsShipment_Exporter_Address_postcode.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teGoodsShipment_Exporter_Address_postcode.Name = "teGoodsShipment_Exporter_Address_postcode";
            this.teGoodsShipment_Exporter_Address_postcode.Properties.MaxLength = 35;
            this.tpExporter.SetRow(this.teGoodsShipment_Exporter_Address_postcode, 5);
            this.teGoodsShipment_Exporter_Address_postcode.Size = new System.Drawing.Size(113, 20);
            this.teGoodsShipment_Exporter_Address_postcode.TabIndex = 8;
            // 
            // beGoodsShipment_Exporter_name
            // 
            this.tpExporter.SetColumn(this.beGoodsShipment_Exporter_name, 1);
            this.tpExporter.SetColumnSpan(this.beGoodsShipment_Exporter_name, 3);
            this.beGoodsShipment_Exporter_name.Location = new System.Drawing.Point(168, 6);
            this.beGoodsShipment_Exporter_name.Margin = new System.Windows.Forms.Padding(2, 6, 5, 3);
            this.beGoodsShipment_Exporter_name.Name = "beGoodsShipment_Exporter_name";
            this.beGoodsShipment_Exporter_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beGoodsShipment_Exporter_name.Properties.MaxLength = 70;
            this.beGoodsShipment_Exporter_name.Properties.Tag = "Metadata_IdSubjektu";
            this.tpExporter.SetRow(this.beGoodsShipment_Exporter_name, 0);
            this.beGoodsShipment_Exporter_name.Size = new System.Drawing.Size(242, 11);
            this.beGoodsShipment_Exporter_name.TabIndex = 2;
            // 
            // labelControl191
            // 
            this.tpExporter.SetColumn(this.labelControl191, 2);
            this.labelControl191.Location = new System.Drawing.Point(291, 106);
            this.labelControl191.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl191.Name = "labelControl191";
            this.tpExporter.SetRow(this.labelControl191, 5);
            this.labelControl191.Size = new System.Drawing.Size(26, 13);
            this.labelControl191.TabIndex = 50;
            this.labelControl191.Text = "Země";
            // 
            // labelControl192
            // 
            this.tpExporter.SetColumn(this.labelControl192, 0);
            this.labelControl192.Location = new System.Drawing.Point(5, 9);
            this.labelControl192.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            this.labelControl192.Name = "labelControl192";
            this.tpExporter.SetRow(this.labelControl192, 0);
            this.labelControl192.Size = new System.Drawing.Size(31, 13);
            this.labelControl192.TabIndex = 50;
            this.labelControl192.Text = "Jméno";
            // 
            // teGoodsShipment_Exporter_Address_city
            // 
            this.tpExporter.SetColumn(this.teGoodsShipment_Exporter_Address_city, 1);
            this.tpExporter.SetColumnSpan(this.teGoodsShipment_Exporter_Address_city, 3);
            this.teGoodsShipment_Exporter_Address_city.EditValue = "";
            this.teGoodsShipment_Exporter_Address_city.Location = new System.Drawing.Point(168, 83);
            this.teGoodsShipment_Exporter_Address_city.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teGoodsShipment_Exporter_Address_city.Name = "teGoodsShipment_Exporter_Address_city";
            this.teGoodsShipment_Exporter_Address_city.Properties.MaxLength = 17;
            this.tpExporter.SetRow(this.teGoodsShipment_Exporter_Address_city, 4);
            this.teGoodsShipment_Exporter_Address_city.Size = new System.Drawing.Size(242, 14);
            this.teGoodsShipment_Exporter_Address_city.TabIndex = 7;
            // 
            // teGoodsShipment_Exporter_Address_streetAndNumber
            // 
            this.tpExporter.SetColumn(this.teGoodsShipment_Exporter_Address_streetAndNumber, 1);
            this.tpExporter.SetColumnSpan(this.teGoodsShipment_Exporter_Address_streetAndNumber, 3);
            this.teGoodsShipment_Exporter_Address_streetAndNumber.EditValue = "";
            this.teGoodsShipment_Exporter_Address_streetAndNumber.Location = new System.Drawing.Point(168, 63);
            this.teGoodsShipment_Exporter_Address_streetAndNumber.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teGoodsShipment_Exporter_Address_streetAndNumber.Name = "teGoodsShipment_Exporter_Address_streetAndNumber";
            this.teGoodsShipment_Exporter_Address_streetAndNumber.Properties.MaxLength = 70;
            this.tpExporter.SetRow(this.teGoodsShipment_Exporter_Address_streetAndNumber, 3);
            this.teGoodsShipment_Exporter_Address_streetAndNumber.Size = new System.Drawing.Size(242, 14);
            this.teGoodsShipment_Exporter_Address_streetAndNumber.TabIndex = 6;
            // 
            // labelControl193
            // 
            this.tpExporter.SetColumn(this.labelControl193, 0);
            this.labelControl193.Location = new System.Drawing.Point(5, 26);
            this.labelControl193.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl193.Name = "labelControl193";
            this.tpExporter.SetRow(this.labelControl193, 1);
            this.labelControl193.Size = new System.Drawing.Size(81, 13);
            this.labelControl193.TabIndex = 50;
            this.labelControl193.Text = "Identifikační číslo";
            // 
            // labelControl194
            // 
            this.tpExporter.SetColumn(this.labelControl194, 0);
            this.labelControl194.Location = new System.Drawing.Point(17, 106);
            this.labelControl194.Margin = new System.Windows.Forms.Padding(17, 6, 5, 6);
            this.labelControl194.Name = "labelControl194";
            this.tpExporter.SetRow(this.labelControl194, 5);
            this.labelControl194.Size = new System.Drawing.Size(19, 13);
            this.labelControl194.TabIndex = 50;
            this.labelControl194.Text = "PSČ";
            // 
            // labelControl195
            // 
            this.tpExporter.SetColumn(this.labelControl195, 0);
            this.labelControl195.Location = new System.Drawing.Point(17, 86);
            this.labelControl195.Margin = new System.Windows.Forms.Padding(17, 6, 5, 6);
            this.labelControl195.Name = "labelControl195";
            this.tpExporter.SetRow(this.labelControl195, 4);
            this.labelControl195.Size = new System.Drawing.Size(29, 13);
            this.labelControl195.TabIndex = 50;
            this.labelControl195.Text = "Město";
            // 
            // teGoodsShipment_Exporter_identificationNumber
            // 
            this.tpExporter.SetColumn(this.teGoodsShipment_Exporter_identificationNumber, 1);
            this.tpExporter.SetColumnSpan(this.teGoodsShipment_Exporter_identificationNumber, 3);
            this.teGoodsShipment_Exporter_identificationNumber.EditValue = "";
            this.teGoodsShipment_Exporter_identificationNumber.Location = new System.Drawing.Point(168, 23);
            this.teGoodsShipment_Exporter_identificationNumber.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teGoodsShipment_Exporter_identificationNumber.Name = "teGoodsShipment_Exporter_identificationNumber";
            this.teGoodsShipment_Exporter_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teGoodsShipment_Exporter_identificationNumber.Properties.MaxLength = 17;
            this.tpExporter.SetRow(this.teGoodsShipment_Exporter_identificationNumber, 1);
            this.teGoodsShipment_Exporter_identificationNumber.Size = new System.Drawing.Size(242, 14);
            this.teGoodsShipment_Exporter_identificationNumber.TabIndex = 4;
            // 
            // labelControl196
            // 
            this.tpExporter.SetColumn(this.labelControl196, 0);
            this.labelControl196.Location = new System.Drawing.Point(17, 66);
            this.labelControl196.Margin = new System.Windows.Forms.Padding(17, 6, 5, 6);
            this.labelControl196.Name = "labelControl196";
            this.tpExporter.SetRow(this.labelControl196, 3);
            this.labelControl196.Size = new System.Drawing.Size(54, 13);
            this.labelControl196.TabIndex = 50;
            this.labelControl196.Text = "Ulice a číslo";
            // 
            // labelControl197
            // 
            this.labelControl197.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl197.Appearance.Options.UseFont = true;
            this.tpExporter.SetColumn(this.labelControl197, 0);
            this.labelControl197.Location = new System.Drawing.Point(5, 46);
            this.labelControl197.Margin = new System.Windows.Forms.Padding(5, 6, 5, 0);
            this.labelControl197.Name = "labelControl197";
            this.tpExporter.SetRow(this.labelControl197, 2);
            this.labelControl197.Size = new System.Drawing.Size(43, 13);
            this.labelControl197.TabIndex = 50;
            this.labelControl197.Text = "Adresa:";
            // 
            // tablePanel7
            // 
            this.tablePanelParties.SetColumn(this.tablePanel7, 1);
            this.tablePanel7.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.tablePanel7.Controls.Add(this.gcSeller);
            this.tablePanel7.Controls.Add(this.gcBuyer);
            this.tablePanel7.Controls.Add(this.grcRepresentative);
            this.tablePanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel7.Location = new System.Drawing.Point(427, 3);
            this.tablePanel7.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tablePanel7.Name = "tablePanel7";
            this.tablePanelParties.SetRow(this.tablePanel7, 0);
            this.tablePanel7.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 1.31F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 1.27F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 1.28F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 0.14F)});
            this.tablePanel7.Size = new System.Drawing.Size(421, 575);
            this.tablePanel7.TabIndex = 4;
            // 
            // gcSeller
            // 
            this.tablePanel7.SetColumn(this.gcSeller, 0);
            this.gcSeller.Controls.Add(this.ceIsSingleSellerForDocument);
            this.gcSeller.Controls.Add(this.tpSeller);
            this.gcSeller.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSeller.Location = new System.Drawing.Point(1, 373);
            this.gcSeller.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.gcSeller.Name = "gcSeller";
            this.tablePanel7.SetRow(this.gcSeller, 2);
            this.gcSeller.Size = new System.Drawing.Size(419, 180);
            this.gcSeller.TabIndex = 12;
            this.gcSeller.Text = "PRODÁVAJÍCÍ";
            // 
            // ceIsSingleSellerForDocument
            // 
            this.ceIsSingleSellerForDocument.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ceIsSingleSellerForDocument.EditValue = true;
            this.ceIsSingleSellerForDocument.Location = new System.Drawing.Point(205, 1);
            this.ceIsSingleSellerForDocument.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ceIsSingleSellerForDocument.Name = "ceIsSingleSellerForDocument";
            this.ceIsSingleSellerForDocument.Properties.Appearance.Options.UseTextOptions = true;
            this.ceIsSingleSellerForDocument.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceIsSingleSellerForDocument.Properties.Caption = "Celý doklad";
            this.ceIsSingleSellerForDocument.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceIsSingleSellerForDocument.Size = new System.Drawing.Size(204, 20);
            this.ceIsSingleSellerForDocument.TabIndex = 0;
            // 
            // tpSeller
            // 
            this.tpSeller.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 29F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 11F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F)});
            this.tpSeller.Controls.Add(this.gcGoodsShipment_Seller_Address_country);
            this.tpSeller.Controls.Add(this.beGoodsShipment_Seller_name);
            this.tpSeller.Controls.Add(this.labelControl184);
            this.tpSeller.Controls.Add(this.labelControl185);
            this.tpSeller.Controls.Add(this.teGoodsShipment_Seller_Address_city);
            this.tpSeller.Controls.Add(this.teGoodsShipment_Seller_Address_streetAndNumber);
            this.tpSeller.Controls.Add(this.teGoodsShipment_Seller_Address_postcode);
            this.tpSeller.Controls.Add(this.labelControl186);
            this.tpSeller.Controls.Add(this.labelControl187);
            this.tpSeller.Controls.Add(this.labelControl188);
            this.tpSeller.Controls.Add(this.teGoodsShipment_Seller_identificationNumber);
            this.tpSeller.Controls.Add(this.labelControl189);
            this.tpSeller.Controls.Add(this.labelControl190);
            this.tpSeller.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpSeller.Location = new System.Drawing.Point(2, 23);
            this.tpSeller.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tpSeller.Name = "tpSeller";
            this.tpSeller.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tpSeller.Size = new System.Drawing.Size(415, 155);
            this.tpSeller.TabIndex = 0;
            // 
            // gcGoodsShipment_Seller_Address_country
            // 
            this.tpSeller.SetColumn(this.gcGoodsShipment_Seller_Address_country, 3);
            this.gcGoodsShipment_Seller_Address_country.DataSource = null;
            this.gcGoodsShipment_Seller_Address_country.DisplayMember = "";
            this.gcGoodsShipment_Seller_Address_country.DropDownHeight = 0;
            this.gcGoodsShipment_Seller_Address_country.DropDownWidth = 0;
            this.gcGoodsShipment_Seller_Address_country.Location = new System.Drawing.Point(334, 103);
            this.gcGoodsShipment_Seller_Address_country.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.gcGoodsShipment_Seller_Address_country.Name = "gcGoodsShipment_Seller_Address_country";
            this.gcGoodsShipment_Seller_Address_country.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_Seller_Address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_Seller_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcGoodsShipment_Seller_Address_country.Properties.MaxLength = 2;
            this.gcGoodsShipment_Seller_Address_country.Properties.NullText = "";
            this.gcGoodsShipment_Seller_Address_country.Properties.PopupView = this.gridView60;
            this.gcGoodsShipment_Seller_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tpSeller.SetRow(this.gcGoodsShipment_Seller_Address_country, 5);
            this.gcGoodsShipment_Seller_Address_country.SelectedValue = null;
            this.gcGoodsShipment_Seller_Address_country.Size = new System.Drawing.Size(76, 20);
            this.gcGoodsShipment_Seller_Address_country.TabIndex = 14;
            this.gcGoodsShipment_Seller_Address_country.ValueMember = "";
            // 
            // gridView60
            // 
            this.gridView60.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView60.Name = "gridView60";
            this.gridView60.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView60.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView60.OptionsView.ShowAutoFilterRow = true;
            this.gridView60.OptionsView.ShowGroupPanel = false;
            // 
            // beGoodsShipment_Seller_name
            // 
            this.tpSeller.SetColumn(this.beGoodsShipment_Seller_name, 1);
            this.tpSeller.SetColumnSpan(this.beGoodsShipment_Seller_name, 3);
            this.beGoodsShipment_Seller_name.Location = new System.Drawing.Point(168, 6);
            this.beGoodsShipment_Seller_name.Margin = new System.Windows.Forms.Padding(2, 6, 5, 3);
            this.beGoodsShipment_Seller_name.Name = "beGoodsShipment_Seller_name";
            this.beGoodsShipment_Seller_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beGoodsShipment_Seller_name.Properties.MaxLength = 70;
            this.beGoodsShipment_Seller_name.Properties.Tag = "Metadata_IdSubjektu";
            this.tpSeller.SetRow(this.beGoodsShipment_Seller_name, 0);
            this.beGoodsShipment_Seller_name.Size = new System.Drawing.Size(242, 11);
            this.beGoodsShipment_Seller_name.TabIndex = 2;
            // 
            // labelControl184
            // 
            this.tpSeller.SetColumn(this.labelControl184, 2);
            this.labelControl184.Location = new System.Drawing.Point(291, 106);
            this.labelControl184.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl184.Name = "labelControl184";
            this.tpSeller.SetRow(this.labelControl184, 5);
            this.labelControl184.Size = new System.Drawing.Size(26, 13);
            this.labelControl184.TabIndex = 50;
            this.labelControl184.Text = "Země";
            // 
            // labelControl185
            // 
            this.tpSeller.SetColumn(this.labelControl185, 0);
            this.labelControl185.Location = new System.Drawing.Point(5, 9);
            this.labelControl185.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            this.labelControl185.Name = "labelControl185";
            this.tpSeller.SetRow(this.labelControl185, 0);
            this.labelControl185.Size = new System.Drawing.Size(31, 13);
            this.labelControl185.TabIndex = 50;
            this.labelControl185.Text = "Jméno";
            // 
            // teGoodsShipment_Seller_Address_city
            // 
            this.tpSeller.SetColumn(this.teGoodsShipment_Seller_Address_city, 1);
            this.teGoodsShipment_Seller_Address_city.EditValue = "";
            this.teGoodsShipment_Seller_Address_city.Location = new System.Drawing.Point(168, 103);
            this.teGoodsShipment_Seller_Address_city.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teGoodsShipment_Seller_Address_city.Name = "teGoodsShipment_Seller_Address_city";
            this.teGoodsShipment_Seller_Address_city.Properties.MaxLength = 17;
            this.tpSeller.SetRow(this.teGoodsShipment_Seller_Address_city, 5);
            this.teGoodsShipment_Seller_Address_city.Size = new System.Drawing.Size(113, 20);
            this.teGoodsShipment_Seller_Address_city.TabIndex = 12;
            // 
            // teGoodsShipment_Seller_Address_streetAndNumber
            // 
            this.tpSeller.SetColumn(this.teGoodsShipment_Seller_Address_streetAndNumber, 1);
            this.tpSeller.SetColumnSpan(this.teGoodsShipment_Seller_Address_streetAndNumber, 3);
            this.teGoodsShipment_Seller_Address_streetAndNumber.EditValue = "";
            this.teGoodsShipment_Seller_Address_streetAndNumber.Location = new System.Drawing.Point(168, 63);
            this.teGoodsShipment_Seller_Address_streetAndNumber.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teGoodsShipment_Seller_Address_streetAndNumber.Name = "teGoodsShipment_Seller_Address_streetAndNumber";
            this.teGoodsShipment_Seller_Address_streetAndNumber.Properties.MaxLength = 70;
            this.tpSeller.SetRow(this.teGoodsShipment_Seller_Address_streetAndNumber, 3);
            this.teGoodsShipment_Seller_Address_streetAndNumber.Size = new System.Drawing.Size(242, 14);
            this.teGoodsShipment_Seller_Address_streetAndNumber.TabIndex = 8;
        }
    }
}

#pragma warning restore 1591
