namespace ZallaDor.Ncts.Klient.FormDDovozZNH
{
  partial class FormDDovozZNH
  {
    private void InitializeComponentPart3()
    {
      tablePanel50.SetColumnSpan(gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber, 2);
      gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.DataSource = null;
      gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.DisplayMember = "";
      gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.DropDownHeight = 0;
      gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.DropDownWidth = 0;
      gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Location = new System.Drawing.Point(164, 84);
      gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Name = "gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber";
      gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.AllowMouseWheel = false;
      gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
      gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.MaxLength = 8;
      gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.NullText = "";
      gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.PopupView = gridView49;
      gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
      tablePanel50.SetRow(gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber, 3);
      gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.SelectedValue = null;
      gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Size = new System.Drawing.Size(151, 20);
      gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.TabIndex = 10;
      gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.ValueMember = "";

      gridView49.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      gridView49.Name = "gridView49";
      gridView49.OptionsBehavior.AutoPopulateColumns = false;
      gridView49.OptionsSelection.EnableAppearanceFocusedCell = false;
      gridView49.OptionsView.ShowAutoFilterRow = true;
      gridView49.OptionsView.ShowGroupPanel = false;

      labelControl199.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      tablePanel50.SetColumn(labelControl199, 0);
      labelControl199.Location = new System.Drawing.Point(6, 35);
      labelControl199.Margin = new System.Windows.Forms.Padding(6);
      labelControl199.Name = "labelControl199";
      tablePanel50.SetRow(labelControl199, 1);
      labelControl199.Size = new System.Drawing.Size(110, 13);
      labelControl199.TabIndex = 2;
      labelControl199.Text = "Kvalifikátor identifikace";

      labelControl200.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      tablePanel50.SetColumn(labelControl200, 0);
      labelControl200.Location = new System.Drawing.Point(6, 9);
      labelControl200.Margin = new System.Windows.Forms.Padding(6, 9, 6, 6);
      labelControl200.Name = "labelControl200";
      tablePanel50.SetRow(labelControl200, 0);
      labelControl200.Size = new System.Drawing.Size(61, 13);
      labelControl200.TabIndex = 2;
      labelControl200.Text = "Typ umístění";

      labelControl201.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      tablePanel50.SetColumn(labelControl201, 0);
      labelControl201.Location = new System.Drawing.Point(6, 61);
      labelControl201.Margin = new System.Windows.Forms.Padding(6);
      labelControl201.Name = "labelControl201";
      tablePanel50.SetRow(labelControl201, 2);
      labelControl201.Size = new System.Drawing.Size(66, 13);
      labelControl201.TabIndex = 2;
      labelControl201.Text = "Číslo povolení";

      tablePanel50.SetColumn(labelControl203, 0);
      labelControl203.Location = new System.Drawing.Point(6, 87);
      labelControl203.Margin = new System.Windows.Forms.Padding(6);
      labelControl203.Name = "labelControl203";
      tablePanel50.SetRow(labelControl203, 3);
      labelControl203.Size = new System.Drawing.Size(133, 13);
      labelControl203.TabIndex = 53;
      labelControl203.Text = "Celní úřad - Referenční číslo";

      labelControl207.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      labelControl207.Appearance.Options.UseFont = true;
      tablePanel50.SetColumn(labelControl207, 0);
      labelControl207.Location = new System.Drawing.Point(6, 113);
      labelControl207.Margin = new System.Windows.Forms.Padding(6, 6, 6, 3);
      labelControl207.Name = "labelControl207";
      tablePanel50.SetRow(labelControl207, 4);
      labelControl207.Size = new System.Drawing.Size(123, 13);
      labelControl207.TabIndex = 53;
      labelControl207.Text = "Hospodářský subjekt:";

      tablePanel50.SetColumn(labelControl208, 0);
      labelControl208.Location = new System.Drawing.Point(18, 135);
      labelControl208.Margin = new System.Windows.Forms.Padding(18, 6, 6, 6);
      labelControl208.Name = "labelControl208";
      tablePanel50.SetRow(labelControl208, 5);
      labelControl208.Size = new System.Drawing.Size(81, 13);
      labelControl208.TabIndex = 53;
      labelControl208.Text = "Identifikační číslo";

      ucGoodsShipment_Consignment_TransportDocument.CheckBoxChecked = new bool?(false);
      ucGoodsShipment_Consignment_TransportDocument.CheckBoxState = ZallaDor.Ncts.Klient.Frm.CheckBoxState.Invisible;
      ucGoodsShipment_Consignment_TransportDocument.CheckBoxText = "Celý dokad";
      ucGoodsShipment_Consignment_TransportDocument.Ciselniky = null;
      tablePanel20.SetColumn(ucGoodsShipment_Consignment_TransportDocument, 0);
      tablePanel20.SetColumnSpan(ucGoodsShipment_Consignment_TransportDocument, 3);
      ucGoodsShipment_Consignment_TransportDocument.ContentEnabled = true;
      ucGoodsShipment_Consignment_TransportDocument.DataContext = null;
      ucGoodsShipment_Consignment_TransportDocument.Dock = System.Windows.Forms.DockStyle.Fill;
      ucGoodsShipment_Consignment_TransportDocument.HeaderExpandedText = null;
      ucGoodsShipment_Consignment_TransportDocument.HeaderText = "PŘEPRAVNÍ DOKLAD";
      ucGoodsShipment_Consignment_TransportDocument.Items = null;
      ucGoodsShipment_Consignment_TransportDocument.Location = new System.Drawing.Point(3, 349);
      ucGoodsShipment_Consignment_TransportDocument.MaxItemsCount = 99;
      ucGoodsShipment_Consignment_TransportDocument.Name = "ucGoodsShipment_Consignment_TransportDocument";
      tablePanel20.SetRow(ucGoodsShipment_Consignment_TransportDocument, 3);
      ucGoodsShipment_Consignment_TransportDocument.ServerConnection = null;
      ucGoodsShipment_Consignment_TransportDocument.Size = new System.Drawing.Size(407, 204);
      ucGoodsShipment_Consignment_TransportDocument.TabIndex = 8;
      ucGoodsShipment_Consignment_TransportDocument.UzivatelskeCiselniky = null;

      tablePanel20.SetColumn(teGoodsShipment_Consignment_grossMass, 1);
      teGoodsShipment_Consignment_grossMass.EditValue = "";
      teGoodsShipment_Consignment_grossMass.Location = new System.Drawing.Point(169, 6);
      teGoodsShipment_Consignment_grossMass.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
      teGoodsShipment_Consignment_grossMass.Name = "teGoodsShipment_Consignment_grossMass";
      teGoodsShipment_Consignment_grossMass.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      teGoodsShipment_Consignment_grossMass.Properties.MaxLength = 17;
      teGoodsShipment_Consignment_grossMass.Properties.Tag = "Metadata_Nazev";
      tablePanel20.SetRow(teGoodsShipment_Consignment_grossMass, 0);
      teGoodsShipment_Consignment_grossMass.Size = new System.Drawing.Size(149, 20);
      teGoodsShipment_Consignment_grossMass.TabIndex = 0;

      tablePanel20.SetColumn(labelControl72, 0);
      labelControl72.Location = new System.Drawing.Point(6, 9);
      labelControl72.Margin = new System.Windows.Forms.Padding(6, 9, 6, 6);
      labelControl72.Name = "labelControl72";
      tablePanel20.SetRow(labelControl72, 0);
      labelControl72.Size = new System.Drawing.Size(77, 13);
      labelControl72.TabIndex = 381;
      labelControl72.Text = "Hrubá hmotnost";

      tablePanel5.SetColumn(tablePanel7, 1);
      tablePanel7.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
      new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
      tablePanel7.Controls.Add(grcGoodsShipmentExporter);
      tablePanel7.Controls.Add(grcRepresentative);
      tablePanel7.Dock = System.Windows.Forms.DockStyle.Fill;
      tablePanel7.Location = new System.Drawing.Point(426, 3);
      tablePanel7.Name = "tablePanel7";
      tablePanel5.SetRow(tablePanel7, 0);
      tablePanel7.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
      new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25.48F),
      new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 24.83F),
      new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 27.69F)});
      tablePanel7.Size = new System.Drawing.Size(417, 581);
      tablePanel7.TabIndex = 1;

      tablePanel7.SetColumn(grcGoodsShipmentExporter, 0);
      grcGoodsShipmentExporter.Controls.Add(ceIsSingleExporterForDocument);
      grcGoodsShipmentExporter.Controls.Add(tablePanel46);
      grcGoodsShipmentExporter.Dock = System.Windows.Forms.DockStyle.Fill;
      grcGoodsShipmentExporter.Location = new System.Drawing.Point(2, 192);
      grcGoodsShipmentExporter.Margin = new System.Windows.Forms.Padding(2);
      grcGoodsShipmentExporter.Name = "grcGoodsShipmentExporter";
      tablePanel7.SetRow(grcGoodsShipmentExporter, 1);
      grcGoodsShipmentExporter.Size = new System.Drawing.Size(413, 181);
      grcGoodsShipmentExporter.TabIndex = 8;
      grcGoodsShipmentExporter.Text = "VÝVOZCE";

      ceIsSingleExporterForDocument.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Right)));
      ceIsSingleExporterForDocument.EditValue = true;
      ceIsSingleExporterForDocument.Location = new System.Drawing.Point(202, 1);
      ceIsSingleExporterForDocument.Name = "ceIsSingleExporterForDocument";
      ceIsSingleExporterForDocument.Properties.Appearance.Options.UseTextOptions = true;
      ceIsSingleExporterForDocument.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      ceIsSingleExporterForDocument.Properties.Caption = "Celý doklad";
      ceIsSingleExporterForDocument.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
      ceIsSingleExporterForDocument.Size = new System.Drawing.Size(205, 20);
      ceIsSingleExporterForDocument.TabIndex = 57;

      tablePanel46.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
      new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40F),
      new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 29F),
      new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 11F),
      new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F)});
      tablePanel46.Controls.Add(gcGoodsShipment_Exporter_Address_country);
      tablePanel46.Controls.Add(teGoodsShipment_Exporter_identificationNumber);
      tablePanel46.Controls.Add(teGoodsShipment_Exporter_Address_postcode);
      tablePanel46.Controls.Add(teGoodsShipment_Exporter_Address_streetAndNumber);
      tablePanel46.Controls.Add(teGoodsShipment_Exporter_Address_city);
      tablePanel46.Controls.Add(labelControl191);
      tablePanel46.Controls.Add(beGoodsShipment_Exporter_name);
      tablePanel46.Controls.Add(labelControl192);
      tablePanel46.Controls.Add(labelControl193);
      tablePanel46.Controls.Add(labelControl194);
      tablePanel46.Controls.Add(labelControl195);
      tablePanel46.Controls.Add(labelControl196);
      tablePanel46.Controls.Add(labelControl197);
      tablePanel46.Dock = System.Windows.Forms.DockStyle.Fill;
      tablePanel46.Location = new System.Drawing.Point(2, 23);
      tablePanel46.Name = "tablePanel46";
      tablePanel46.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
      new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
      new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
      new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
      new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
      new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
      new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
      tablePanel46.Size = new System.Drawing.Size(409, 156);
      tablePanel46.TabIndex = 1;

      tablePanel46.SetColumn(gcGoodsShipment_Exporter_Address_country, 3);
      gcGoodsShipment_Exporter_Address_country.DataSource = null;
      gcGoodsShipment_Exporter_Address_country.DisplayMember = "";
      gcGoodsShipment_Exporter_Address_country.DropDownHeight = 0;
      gcGoodsShipment_Exporter_Address_country.DropDownWidth = 0;
      gcGoodsShipment_Exporter_Address_country.Location = new System.Drawing.Point(330, 130);
      gcGoodsShipment_Exporter_Address_country.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
      gcGoodsShipment_Exporter_Address_country.Name = "gcGoodsShipment_Exporter_Address_country";
      gcGoodsShipment_Exporter_Address_country.Properties.AllowMouseWheel = false;
      gcGoodsShipment_Exporter_Address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      gcGoodsShipment_Exporter_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
      gcGoodsShipment_Exporter_Address_country.Properties.MaxLength = 2;
      gcGoodsShipment_Exporter_Address_country.Properties.NullText = "";
      gcGoodsShipment_Exporter_Address_country.Properties.PopupView = gridView11;
      gcGoodsShipment_Exporter_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
      tablePanel46.SetRow(gcGoodsShipment_Exporter_Address_country, 5);
      gcGoodsShipment_Exporter_Address_country.SelectedValue = null;
      gcGoodsShipment_Exporter_Address_country.Size = new System.Drawing.Size(73, 20);
      gcGoodsShipment_Exporter_Address_country.TabIndex = 10;
      gcGoodsShipment_Exporter_Address_country.ValueMember = "";

      gridView11.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      gridView11.Name = "gridView11";
      gridView11.OptionsBehavior.AutoPopulateColumns = false;
      gridView11.OptionsSelection.EnableAppearanceFocusedCell = false;
      gridView11.OptionsView.ShowAutoFilterRow = true;
      gridView11.OptionsView.ShowGroupPanel = false;

      tablePanel46.SetColumn(teGoodsShipment_Exporter_identificationNumber, 1);
      tablePanel46.SetColumnSpan(teGoodsShipment_Exporter_identificationNumber, 3);
      teGoodsShipment_Exporter_identificationNumber.EditValue = "";
      teGoodsShipment_Exporter_identificationNumber.Location = new System.Drawing.Point(167, 32);
      teGoodsShipment_Exporter_identificationNumber.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
      teGoodsShipment_Exporter_identificationNumber.Name = "teGoodsShipment_Exporter_identificationNumber";
      teGoodsShipment_Exporter_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      teGoodsShipment_Exporter_identificationNumber.Properties.MaxLength = 17;
      tablePanel46.SetRow(teGoodsShipment_Exporter_identificationNumber, 1);
      teGoodsShipment_Exporter_identificationNumber.Size = new System.Drawing.Size(236, 20);
      teGoodsShipment_Exporter_identificationNumber.TabIndex = 2;

      tablePanel46.SetColumn(teGoodsShipment_Exporter_Address_postcode, 1);
      teGoodsShipment_Exporter_Address_postcode.EditValue = "";
      teGoodsShipment_Exporter_Address_postcode.Location = new System.Drawing.Point(167, 130);
      teGoodsShipment_Exporter_Address_postcode.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
      teGoodsShipment_Exporter_Address_postcode.Name = "teGoodsShipment_Exporter_Address_postcode";
      teGoodsShipment_Exporter_Address_postcode.Properties.MaxLength = 17;
      tablePanel46.SetRow(teGoodsShipment_Exporter_Address_postcode, 5);
      teGoodsShipment_Exporter_Address_postcode.Size = new System.Drawing.Size(110, 20);
      teGoodsShipment_Exporter_Address_postcode.TabIndex = 8;

      tablePanel46.SetColumn(teGoodsShipment_Exporter_Address_streetAndNumber, 1);
      tablePanel46.SetColumnSpan(teGoodsShipment_Exporter_Address_streetAndNumber, 3);
      teGoodsShipment_Exporter_Address_streetAndNumber.EditValue = "";
      teGoodsShipment_Exporter_Address_streetAndNumber.Location = new System.Drawing.Point(167, 78);
      teGoodsShipment_Exporter_Address_streetAndNumber.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
      teGoodsShipment_Exporter_Address_streetAndNumber.Name = "teGoodsShipment_Exporter_Address_streetAndNumber";
      teGoodsShipment_Exporter_Address_streetAndNumber.Properties.MaxLength = 70;
      tablePanel46.SetRow(teGoodsShipment_Exporter_Address_streetAndNumber, 3);
      teGoodsShipment_Exporter_Address_streetAndNumber.Size = new System.Drawing.Size(236, 20);
      teGoodsShipment_Exporter_Address_streetAndNumber.TabIndex = 4;

      tablePanel46.SetColumn(teGoodsShipment_Exporter_Address_city, 1);
      tablePanel46.SetColumnSpan(teGoodsShipment_Exporter_Address_city, 3);
      teGoodsShipment_Exporter_Address_city.EditValue = "";
      teGoodsShipment_Exporter_Address_city.Location = new System.Drawing.Point(167, 104);
      teGoodsShipment_Exporter_Address_city.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
      teGoodsShipment_Exporter_Address_city.Name = "teGoodsShipment_Exporter_Address_city";
      teGoodsShipment_Exporter_Address_city.Properties.MaxLength = 35;
      tablePanel46.SetRow(teGoodsShipment_Exporter_Address_city, 4);
      teGoodsShipment_Exporter_Address_city.Size = new System.Drawing.Size(236, 20);
      teGoodsShipment_Exporter_Address_city.TabIndex = 6;

      tablePanel46.SetColumn(labelControl191, 2);
      labelControl191.Location = new System.Drawing.Point(288, 133);
      labelControl191.Margin = new System.Windows.Forms.Padding(6);
      labelControl191.Name = "labelControl191";
      tablePanel46.SetRow(labelControl191, 5);
      labelControl191.Size = new System.Drawing.Size(26, 13);
      labelControl191.TabIndex = 50;
      labelControl191.Text = "Země";

      tablePanel46.SetColumn(beGoodsShipment_Exporter_name, 1);
      tablePanel46.SetColumnSpan(beGoodsShipment_Exporter_name, 3);
      beGoodsShipment_Exporter_name.Location = new System.Drawing.Point(167, 6);
      beGoodsShipment_Exporter_name.Margin = new System.Windows.Forms.Padding(3, 6, 6, 3);
      beGoodsShipment_Exporter_name.Name = "beGoodsShipment_Exporter_name";
      beGoodsShipment_Exporter_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton()});
      beGoodsShipment_Exporter_name.Properties.MaxLength = 70;
      beGoodsShipment_Exporter_name.Properties.Tag = "Metadata_IdSubjektu";
      tablePanel46.SetRow(beGoodsShipment_Exporter_name, 0);
      beGoodsShipment_Exporter_name.Size = new System.Drawing.Size(236, 20);
      beGoodsShipment_Exporter_name.TabIndex = 0;

      tablePanel46.SetColumn(labelControl192, 0);
      labelControl192.Location = new System.Drawing.Point(6, 9);
      labelControl192.Margin = new System.Windows.Forms.Padding(6, 9, 6, 6);
      labelControl192.Name = "labelControl192";
      tablePanel46.SetRow(labelControl192, 0);
      labelControl192.Size = new System.Drawing.Size(31, 13);
      labelControl192.TabIndex = 50;
      labelControl192.Text = "Jméno";

      tablePanel46.SetColumn(labelControl193, 0);
      labelControl193.Location = new System.Drawing.Point(6, 35);
      labelControl193.Margin = new System.Windows.Forms.Padding(6);
      labelControl193.Name = "labelControl193";
      tablePanel46.SetRow(labelControl193, 1);
      labelControl193.Size = new System.Drawing.Size(81, 13);
      labelControl193.TabIndex = 50;
      labelControl193.Text = "Identifikační číslo";

      tablePanel46.SetColumn(labelControl194, 0);
      labelControl194.Location = new System.Drawing.Point(18, 133);
      labelControl194.Margin = new System.Windows.Forms.Padding(18, 6, 6, 6);
      labelControl194.Name = "labelControl194";
      tablePanel46.SetRow(labelControl194, 5);
      labelControl194.Size = new System.Drawing.Size(19, 13);
      labelControl194.TabIndex = 50;
      labelControl194.Text = "PSČ";

      tablePanel46.SetColumn(labelControl195, 0);
      labelControl195.Location = new System.Drawing.Point(18, 107);
      labelControl195.Margin = new System.Windows.Forms.Padding(18, 6, 6, 6);
      labelControl195.Name = "labelControl195";
      tablePanel46.SetRow(labelControl195, 4);
      labelControl195.Size = new System.Drawing.Size(29, 13);
      labelControl195.TabIndex = 50;
      labelControl195.Text = "Město";

      tablePanel46.SetColumn(labelControl196, 0);
      labelControl196.Location = new System.Drawing.Point(18, 81);
      labelControl196.Margin = new System.Windows.Forms.Padding(18, 6, 6, 6);
      labelControl196.Name = "labelControl196";
      tablePanel46.SetRow(labelControl196, 3);
      labelControl196.Size = new System.Drawing.Size(54, 13);
      labelControl196.TabIndex = 50;
      labelControl196.Text = "Ulice a číslo";

      labelControl197.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      labelControl197.Appearance.Options.UseFont = true;
      tablePanel46.SetColumn(labelControl197, 0);
      labelControl197.Location = new System.Drawing.Point(6, 61);
      labelControl197.Margin = new System.Windows.Forms.Padding(6, 6, 6, 0);
      labelControl197.Name = "labelControl197";
      tablePanel46.SetRow(labelControl197, 2);
      labelControl197.Size = new System.Drawing.Size(43, 13);
      labelControl197.TabIndex = 50;
      labelControl197.Text = "Adresa:";

      tablePanel7.SetColumn(grcRepresentative, 0);
      grcRepresentative.Controls.Add(tablePanel19);
      grcRepresentative.Dock = System.Windows.Forms.DockStyle.Fill;
      grcRepresentative.Location = new System.Drawing.Point(2, 2);
      grcRepresentative.Margin = new System.Windows.Forms.Padding(2);
      grcRepresentative.Name = "grcRepresentative";
      tablePanel7.SetRow(grcRepresentative, 0);
      grcRepresentative.Size = new System.Drawing.Size(413, 186);
      grcRepresentative.TabIndex = 4;
      grcRepresentative.Text = "ZÁSTUPCE";

      tablePanel19.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
      new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 29F),
      new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 11F),
      new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F),
      new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F),
      new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F)});
      tablePanel19.Controls.Add(teRepresentative_ContactPerson_eMailAddress);
      tablePanel19.Controls.Add(teRepresentative_ContactPerson_name);
      tablePanel19.Controls.Add(teRepresentative_ContactPerson_phoneNumber);
      tablePanel19.Controls.Add(beRepresentative_identificationNumber);
      tablePanel19.Controls.Add(gcRepresentative_status);
      tablePanel19.Controls.Add(btRepresentativeFill);
      tablePanel19.Controls.Add(labelControl4);
      tablePanel19.Controls.Add(labelControl9);
      tablePanel19.Controls.Add(labelControl10);
      tablePanel19.Controls.Add(labelControl12);
      tablePanel19.Controls.Add(labelControl18);
      tablePanel19.Controls.Add(labelControl27);
      tablePanel19.Dock = System.Windows.Forms.DockStyle.Fill;
      tablePanel19.Location = new System.Drawing.Point(2, 23);
      tablePanel19.Name = "tablePanel19";
      tablePanel19.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
      new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
      new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
      new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
      new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
      new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
      new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
      tablePanel19.Size = new System.Drawing.Size(409, 161);
      tablePanel19.TabIndex = 5;

      tablePanel19.SetColumn(teRepresentative_ContactPerson_eMailAddress, 2);
      tablePanel19.SetColumnSpan(teRepresentative_ContactPerson_eMailAddress, 3);
      teRepresentative_ContactPerson_eMailAddress.EditValue = "";
      teRepresentative_ContactPerson_eMailAddress.Location = new System.Drawing.Point(167, 135);
      teRepresentative_ContactPerson_eMailAddress.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
      teRepresentative_ContactPerson_eMailAddress.Name = "teRepresentative_ContactPerson_eMailAddress";
      teRepresentative_ContactPerson_eMailAddress.Properties.MaxLength = 100;
      tablePanel19.SetRow(teRepresentative_ContactPerson_eMailAddress, 5);
      teRepresentative_ContactPerson_eMailAddress.Size = new System.Drawing.Size(236, 20);
      teRepresentative_ContactPerson_eMailAddress.TabIndex = 10;

      tablePanel19.SetColumn(teRepresentative_ContactPerson_name, 2);
      tablePanel19.SetColumnSpan(teRepresentative_ContactPerson_name, 3);
      teRepresentative_ContactPerson_name.EditValue = "";
      teRepresentative_ContactPerson_name.Location = new System.Drawing.Point(167, 83);
      teRepresentative_ContactPerson_name.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
      teRepresentative_ContactPerson_name.Name = "teRepresentative_ContactPerson_name";
      teRepresentative_ContactPerson_name.Properties.MaxLength = 70;
      tablePanel19.SetRow(teRepresentative_ContactPerson_name, 3);
      teRepresentative_ContactPerson_name.Size = new System.Drawing.Size(236, 20);
      teRepresentative_ContactPerson_name.TabIndex = 6;

      tablePanel19.SetColumn(teRepresentative_ContactPerson_phoneNumber, 2);
      tablePanel19.SetColumnSpan(teRepresentative_ContactPerson_phoneNumber, 3);
      teRepresentative_ContactPerson_phoneNumber.EditValue = "";
      teRepresentative_ContactPerson_phoneNumber.Location = new System.Drawing.Point(167, 109);
      teRepresentative_ContactPerson_phoneNumber.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
      teRepresentative_ContactPerson_phoneNumber.Name = "teRepresentative_ContactPerson_phoneNumber";
      teRepresentative_ContactPerson_phoneNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      teRepresentative_ContactPerson_phoneNumber.Properties.MaxLength = 35;
      tablePanel19.SetRow(teRepresentative_ContactPerson_phoneNumber, 4);
      teRepresentative_ContactPerson_phoneNumber.Size = new System.Drawing.Size(236, 20);
      teRepresentative_ContactPerson_phoneNumber.TabIndex = 8;

      tablePanel19.SetColumn(beRepresentative_identificationNumber, 2);
      tablePanel19.SetColumnSpan(beRepresentative_identificationNumber, 2);
      beRepresentative_identificationNumber.Location = new System.Drawing.Point(167, 6);
      beRepresentative_identificationNumber.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
      beRepresentative_identificationNumber.Name = "beRepresentative_identificationNumber";
      beRepresentative_identificationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton()});
      beRepresentative_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      beRepresentative_identificationNumber.Properties.MaxLength = 17;
      beRepresentative_identificationNumber.Properties.Tag = "Metadata_IdSubjektu";
      tablePanel19.SetRow(beRepresentative_identificationNumber, 0);
      beRepresentative_identificationNumber.Size = new System.Drawing.Size(157, 20);
      beRepresentative_identificationNumber.TabIndex = 2;

      tablePanel19.SetColumn(gcRepresentative_status, 2);
      gcRepresentative_status.DataSource = null;
      gcRepresentative_status.DisplayMember = "";
      gcRepresentative_status.DropDownHeight = 0;
      gcRepresentative_status.DropDownWidth = 0;
      gcRepresentative_status.Location = new System.Drawing.Point(167, 32);
      gcRepresentative_status.Name = "gcRepresentative_status";
      gcRepresentative_status.Properties.AllowMouseWheel = false;
      gcRepresentative_status.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      gcRepresentative_status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
      gcRepresentative_status.Properties.MaxLength = 1;
      gcRepresentative_status.Properties.NullText = "";
      gcRepresentative_status.Properties.PopupView = gridView2;
      gcRepresentative_status.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
      tablePanel19.SetRow(gcRepresentative_status, 1);
      gcRepresentative_status.SelectedValue = null;
      gcRepresentative_status.Size = new System.Drawing.Size(76, 20);
      gcRepresentative_status.TabIndex = 4;
      gcRepresentative_status.ValueMember = "";

      gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      gridView2.Name = "gridView2";
      gridView2.OptionsBehavior.AutoPopulateColumns = false;
      gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
      gridView2.OptionsView.ShowAutoFilterRow = true;
      gridView2.OptionsView.ShowGroupPanel = false;

      tablePanel19.SetColumn(btRepresentativeFill, 1);
      btRepresentativeFill.Dock = System.Windows.Forms.DockStyle.Fill;
      btRepresentativeFill.Location = new System.Drawing.Point(122, 6);
      btRepresentativeFill.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
      btRepresentativeFill.Name = "btRepresentativeFill";
      tablePanel19.SetRow(btRepresentativeFill, 0);
      btRepresentativeFill.Size = new System.Drawing.Size(39, 20);
      btRepresentativeFill.TabIndex = 0;
      btRepresentativeFill.Text = "->";

      tablePanel19.SetColumn(labelControl4, 0);
      labelControl4.Location = new System.Drawing.Point(18, 138);
      labelControl4.Margin = new System.Windows.Forms.Padding(18, 6, 6, 6);
      labelControl4.Name = "labelControl4";
      tablePanel19.SetRow(labelControl4, 5);
      labelControl4.Size = new System.Drawing.Size(28, 13);
      labelControl4.TabIndex = 50;
      labelControl4.Text = "E-mail";

      tablePanel19.SetColumn(labelControl9, 0);
      labelControl9.Location = new System.Drawing.Point(18, 112);
      labelControl9.Margin = new System.Windows.Forms.Padding(18, 6, 6, 6);
      labelControl9.Name = "labelControl9";
      tablePanel19.SetRow(labelControl9, 4);
      labelControl9.Size = new System.Drawing.Size(36, 13);
      labelControl9.TabIndex = 50;
      labelControl9.Text = "Telefon";

      tablePanel19.SetColumn(labelControl10, 0);
      labelControl10.Location = new System.Drawing.Point(18, 86);
      labelControl10.Margin = new System.Windows.Forms.Padding(18, 6, 6, 6);
      labelControl10.Name = "labelControl10";
      tablePanel19.SetRow(labelControl10, 3);
      labelControl10.Size = new System.Drawing.Size(31, 13);
      labelControl10.TabIndex = 50;
      labelControl10.Text = "Jméno";

      labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      labelControl12.Appearance.Options.UseFont = true;
      tablePanel19.SetColumn(labelControl12, 0);
      labelControl12.Location = new System.Drawing.Point(6, 61);
      labelControl12.Margin = new System.Windows.Forms.Padding(6);
      labelControl12.Name = "labelControl12";
      tablePanel19.SetRow(labelControl12, 2);
      labelControl12.Size = new System.Drawing.Size(104, 13);
      labelControl12.TabIndex = 51;
      labelControl12.Text = "Odpovědná osoba:";

      tablePanel19.SetColumn(labelControl18, 0);
      labelControl18.Location = new System.Drawing.Point(6, 9);
      labelControl18.Margin = new System.Windows.Forms.Padding(6, 9, 6, 6);
      labelControl18.Name = "labelControl18";
      tablePanel19.SetRow(labelControl18, 0);
      labelControl18.Size = new System.Drawing.Size(81, 13);
      labelControl18.TabIndex = 50;
      labelControl18.Text = "Identifikační číslo";

      tablePanel19.SetColumn(labelControl27, 0);
      labelControl27.Location = new System.Drawing.Point(6, 35);
      labelControl27.Margin = new System.Windows.Forms.Padding(6);
      labelControl27.Name = "labelControl27";
      tablePanel19.SetRow(labelControl27, 1);
      labelControl27.Size = new System.Drawing.Size(31, 13);
      labelControl27.TabIndex = 50;
      labelControl27.Text = "Status";

      tablePanel5.SetColumn(tablePanel8, 0);
      tablePanel8.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
      new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
      tablePanel8.Controls.Add(grcDeclarant);
      tablePanel8.Controls.Add(grcImporter);
      tablePanel8.Dock = System.Windows.Forms.DockStyle.Fill;
      tablePanel8.Location = new System.Drawing.Point(3, 3);
      tablePanel8.Name = "tablePanel8";
      tablePanel5.SetRow(tablePanel8, 0);
      tablePanel8.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
      new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 31.37F),
      new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55.85F),
      new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 23.34F)});
      tablePanel8.Size = new System.Drawing.Size(417, 581);
      tablePanel8.TabIndex = 0;

      tablePanel8.SetColumn(grcDeclarant, 0);
      grcDeclarant.Controls.Add(tp01);
      grcDeclarant.Dock = System.Windows.Forms.DockStyle.Fill;
      grcDeclarant.Location = new System.Drawing.Point(2, 167);
      grcDeclarant.Margin = new System.Windows.Forms.Padding(2);
      grcDeclarant.Name = "grcDeclarant";
      tablePanel8.SetRow(grcDeclarant, 1);
      grcDeclarant.Size = new System.Drawing.Size(413, 289);
      grcDeclarant.TabIndex = 2;
      grcDeclarant.Text = "DEKLARANT";

      tp01.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
      new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 31.9F),
      new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 12.16F),
      new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 34.94F),
      new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 11F),
      new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F)});
      tp01.Controls.Add(btDeclarantFill);
      tp01.Controls.Add(labelControl14);
      tp01.Controls.Add(gcDeclarant_Address_country);
      tp01.Controls.Add(teDeclarant_ContactPerson_name);
      tp01.Controls.Add(teDeclarant_ContactPerson_eMailAddress);
      tp01.Controls.Add(teDeclarant_CRSKey);
      tp01.Controls.Add(teDeclarant_ContactPerson_phoneNumber);
      tp01.Controls.Add(labelControl1);
      tp01.Controls.Add(labelControl26);
      tp01.Controls.Add(beDeclarant_name);
      tp01.Controls.Add(labelControl25);
      tp01.Controls.Add(teDeclarant_Address_postcode);
      tp01.Controls.Add(teDeclarant_Address_streetAndNumber);
      tp01.Controls.Add(teDeclarant_Address_city);
      tp01.Controls.Add(labelControl8);
      tp01.Controls.Add(labelControl6);
      tp01.Controls.Add(labelControl2);
      tp01.Controls.Add(labelControl3);
      tp01.Controls.Add(labelControl5);
      tp01.Controls.Add(teDeclarant_identificationNumber);
      tp01.Controls.Add(labelControl7);
      tp01.Controls.Add(labelControl11);
      tp01.Dock = System.Windows.Forms.DockStyle.Fill;
      tp01.Location = new System.Drawing.Point(2, 23);
      tp01.Name = "tp01";
    }
  }
}
