namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    public partial class FormDDovozCP
    {
        /// <summary>
        /// Every control used here must already be constructed, or this throws
        /// NullReferenceException.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.gcCustomsOfficeOfImport_referenceNumber.EditValue = "";
            this.gcCustomsOfficeOfImport_referenceNumber.Location = new System.Drawing.Point(194, 202);
            this.gcCustomsOfficeOfImport_referenceNumber.Margin = new System.Windows.Forms.Padding(2, 6, 2, 3);
            this.gcCustomsOfficeOfImport_referenceNumber.Name = "gcCustomsOfficeOfImport_referenceNumber";
            this.gcCustomsOfficeOfImport_referenceNumber.Properties.AllowMouseWheel = false;
            this.gcCustomsOfficeOfImport_referenceNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcCustomsOfficeOfImport_referenceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcCustomsOfficeOfImport_referenceNumber.Properties.MaxLength = 8;
            this.gcCustomsOfficeOfImport_referenceNumber.Properties.NullText = "";
            this.gcCustomsOfficeOfImport_referenceNumber.Properties.PopupView = this.gridView6;
            this.gcCustomsOfficeOfImport_referenceNumber.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tablePanel55.SetRow(this.gcCustomsOfficeOfImport_referenceNumber, 2);
            this.gcCustomsOfficeOfImport_referenceNumber.SelectedValue = "";
            this.gcCustomsOfficeOfImport_referenceNumber.Size = new System.Drawing.Size(116, 11);
            this.gcCustomsOfficeOfImport_referenceNumber.TabIndex = 6;
            this.gcCustomsOfficeOfImport_referenceNumber.ValueMember = "";
            // 
            // gridView6
            // 
            this.gridView6.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView6.OptionsView.ShowAutoFilterRow = true;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl18
            // 
            this.tablePanel55.SetColumn(this.labelControl18, 0);
            this.labelControl18.Location = new System.Drawing.Point(5, 205);
            this.labelControl18.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            this.labelControl18.Name = "labelControl18";
            this.tablePanel55.SetRow(this.labelControl18, 2);
            this.labelControl18.Size = new System.Drawing.Size(146, 13);
            this.labelControl18.TabIndex = 224;
            this.labelControl18.Text = "Úřad dovozu - Referenční číslo";
            // 
            // grcGoodsShipment_Consignment_ActiveBorderTransportMeans
            // 
            this.tablePanel55.SetColumn(this.grcGoodsShipment_Consignment_ActiveBorderTransportMeans, 0);
            this.tablePanel55.SetColumnSpan(this.grcGoodsShipment_Consignment_ActiveBorderTransportMeans, 3);
            this.grcGoodsShipment_Consignment_ActiveBorderTransportMeans.Controls.Add(this.ceActiveBorderTransportMeans);
            this.grcGoodsShipment_Consignment_ActiveBorderTransportMeans.Controls.Add(this.tpGoodsShipment_Consignment_ActiveBorderTransportMeans);
            this.grcGoodsShipment_Consignment_ActiveBorderTransportMeans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcGoodsShipment_Consignment_ActiveBorderTransportMeans.Location = new System.Drawing.Point(2, 135);
            this.grcGoodsShipment_Consignment_ActiveBorderTransportMeans.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.grcGoodsShipment_Consignment_ActiveBorderTransportMeans.Name = "grcGoodsShipment_Consignment_ActiveBorderTransportMeans";
            this.tablePanel55.SetRow(this.grcGoodsShipment_Consignment_ActiveBorderTransportMeans, 1);
            this.grcGoodsShipment_Consignment_ActiveBorderTransportMeans.Size = new System.Drawing.Size(417, 58);
            this.grcGoodsShipment_Consignment_ActiveBorderTransportMeans.TabIndex = 4;
            this.grcGoodsShipment_Consignment_ActiveBorderTransportMeans.Text = "AKTIVNÍ DOPRAVNÍ PROSTŘEDEK PŘEKRAČUJÍCÍ HRANICI";
            // 
            // ceActiveBorderTransportMeans
            // 
            this.ceActiveBorderTransportMeans.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ceActiveBorderTransportMeans.EditValue = true;
            this.ceActiveBorderTransportMeans.Location = new System.Drawing.Point(201, 1);
            this.ceActiveBorderTransportMeans.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ceActiveBorderTransportMeans.Name = "ceActiveBorderTransportMeans";
            this.ceActiveBorderTransportMeans.Properties.Appearance.Options.UseTextOptions = true;
            this.ceActiveBorderTransportMeans.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceActiveBorderTransportMeans.Properties.Caption = "Celý doklad";
            this.ceActiveBorderTransportMeans.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceActiveBorderTransportMeans.Size = new System.Drawing.Size(214, 20);
            this.ceActiveBorderTransportMeans.TabIndex = 0;
            // 
            // tpGoodsShipment_Consignment_ActiveBorderTransportMeans
            // 
            this.tpGoodsShipment_Consignment_ActiveBorderTransportMeans.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 22.16F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 9.73F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 28.11F)});
            this.tpGoodsShipment_Consignment_ActiveBorderTransportMeans.Controls.Add(this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality);
            this.tpGoodsShipment_Consignment_ActiveBorderTransportMeans.Controls.Add(this.labelControl166);
            this.tpGoodsShipment_Consignment_ActiveBorderTransportMeans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpGoodsShipment_Consignment_ActiveBorderTransportMeans.Location = new System.Drawing.Point(2, 23);
            this.tpGoodsShipment_Consignment_ActiveBorderTransportMeans.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tpGoodsShipment_Consignment_ActiveBorderTransportMeans.Name = "tpGoodsShipment_Consignment_ActiveBorderTransportMeans";
            this.tpGoodsShipment_Consignment_ActiveBorderTransportMeans.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 1F)});
            this.tpGoodsShipment_Consignment_ActiveBorderTransportMeans.Size = new System.Drawing.Size(413, 33);
            this.tpGoodsShipment_Consignment_ActiveBorderTransportMeans.TabIndex = 4;
            // 
            // gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality
            // 
            this.tpGoodsShipment_Consignment_ActiveBorderTransportMeans.SetColumn(this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality, 1);
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.DataSource = null;
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.DisplayMember = "";
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.DropDownHeight = 0;
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.DropDownWidth = 0;
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.Location = new System.Drawing.Point(190, 6);
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.Margin = new System.Windows.Forms.Padding(2, 6, 2, 3);
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.Name = "gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality";
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.Properties.MaxLength = 2;
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.Properties.NullText = "";
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.Properties.PopupView = this.gridView58;
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tpGoodsShipment_Consignment_ActiveBorderTransportMeans.SetRow(this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality, 0);
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.SelectedValue = null;
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.Size = new System.Drawing.Size(79, 11);
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.TabIndex = 8;
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.ValueMember = "";
            // 
            // gridView58
            // 
            this.gridView58.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView58.Name = "gridView58";
            this.gridView58.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView58.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView58.OptionsView.ShowAutoFilterRow = true;
            this.gridView58.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl166
            // 
            this.tpGoodsShipment_Consignment_ActiveBorderTransportMeans.SetColumn(this.labelControl166, 0);
            this.labelControl166.Location = new System.Drawing.Point(5, 9);
            this.labelControl166.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            this.labelControl166.Name = "labelControl166";
            this.tpGoodsShipment_Consignment_ActiveBorderTransportMeans.SetRow(this.labelControl166, 0);
            this.labelControl166.Size = new System.Drawing.Size(82, 13);
            this.labelControl166.TabIndex = 50;
            this.labelControl166.Text = "Státní příslušnost";
            // 
            // grcGoodsShipment_DeliveryTerms
            // 
            this.tablePanel55.SetColumn(this.grcGoodsShipment_DeliveryTerms, 0);
            this.tablePanel55.SetColumnSpan(this.grcGoodsShipment_DeliveryTerms, 3);
            this.grcGoodsShipment_DeliveryTerms.Controls.Add(this.ceIsSingleDeliveryTermsForDocument);
            this.grcGoodsShipment_DeliveryTerms.Controls.Add(this.tpGoodsShipment_DeliveryTerms);
            this.grcGoodsShipment_DeliveryTerms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcGoodsShipment_DeliveryTerms.Location = new System.Drawing.Point(1, 258);
            this.grcGoodsShipment_DeliveryTerms.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.grcGoodsShipment_DeliveryTerms.Name = "grcGoodsShipment_DeliveryTerms";
            this.tablePanel55.SetRow(this.grcGoodsShipment_DeliveryTerms, 5);
            this.grcGoodsShipment_DeliveryTerms.Size = new System.Drawing.Size(419, 315);
            this.grcGoodsShipment_DeliveryTerms.TabIndex = 6;
            this.grcGoodsShipment_DeliveryTerms.Text = "DODACÍ PODMÍNKY";
            // 
            // ceIsSingleDeliveryTermsForDocument
            // 
            this.ceIsSingleDeliveryTermsForDocument.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ceIsSingleDeliveryTermsForDocument.EditValue = true;
            this.ceIsSingleDeliveryTermsForDocument.Location = new System.Drawing.Point(211, 1);
            this.ceIsSingleDeliveryTermsForDocument.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ceIsSingleDeliveryTermsForDocument.Name = "ceIsSingleDeliveryTermsForDocument";
            this.ceIsSingleDeliveryTermsForDocument.Properties.Appearance.Options.UseTextOptions = true;
            this.ceIsSingleDeliveryTermsForDocument.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceIsSingleDeliveryTermsForDocument.Properties.Caption = "Celý doklad";
            this.ceIsSingleDeliveryTermsForDocument.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceIsSingleDeliveryTermsForDocument.Size = new System.Drawing.Size(204, 20);
            this.ceIsSingleDeliveryTermsForDocument.TabIndex = 0;
            // 
            // tpGoodsShipment_DeliveryTerms
            // 
            this.tpGoodsShipment_DeliveryTerms.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 22.97F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 8.92F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 28.11F)});
            this.tpGoodsShipment_DeliveryTerms.Controls.Add(this.meGoodsShipment_DeliveryTerms_text);
            this.tpGoodsShipment_DeliveryTerms.Controls.Add(this.labelControl217);
            this.tpGoodsShipment_DeliveryTerms.Controls.Add(this.gcGoodsShipment_DeliveryTerms_incotermCode);
            this.tpGoodsShipment_DeliveryTerms.Controls.Add(this.teGoodsShipment_DeliveryTerms_location);
            this.tpGoodsShipment_DeliveryTerms.Controls.Add(this.labelControl218);
            this.tpGoodsShipment_DeliveryTerms.Controls.Add(this.labelControl219);
            this.tpGoodsShipment_DeliveryTerms.Controls.Add(this.gcGoodsShipment_DeliveryTerms_UNLOCODE);
            this.tpGoodsShipment_DeliveryTerms.Controls.Add(this.labelControl220);
            this.tpGoodsShipment_DeliveryTerms.Controls.Add(this.labelControl221);
            this.tpGoodsShipment_DeliveryTerms.Controls.Add(this.gcGoodsShipment_DeliveryTerms_country);
            this.tpGoodsShipment_DeliveryTerms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpGoodsShipment_DeliveryTerms.Location = new System.Drawing.Point(2, 23);
            this.tpGoodsShipment_DeliveryTerms.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tpGoodsShipment_DeliveryTerms.Name = "tpGoodsShipment_DeliveryTerms";
            this.tpGoodsShipment_DeliveryTerms.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tpGoodsShipment_DeliveryTerms.Size = new System.Drawing.Size(415, 290);
            this.tpGoodsShipment_DeliveryTerms.TabIndex = 0;
            // 
            // meGoodsShipment_DeliveryTerms_text
            // 
            this.tpGoodsShipment_DeliveryTerms.SetColumn(this.meGoodsShipment_DeliveryTerms_text, 0);
            this.tpGoodsShipment_DeliveryTerms.SetColumnSpan(this.meGoodsShipment_DeliveryTerms_text, 4);
            this.meGoodsShipment_DeliveryTerms_text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.meGoodsShipment_DeliveryTerms_text.EditValue = "";
            this.meGoodsShipment_DeliveryTerms_text.Location = new System.Drawing.Point(2, 103);
            this.meGoodsShipment_DeliveryTerms_text.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.meGoodsShipment_DeliveryTerms_text.Name = "meGoodsShipment_DeliveryTerms_text";
            this.meGoodsShipment_DeliveryTerms_text.Properties.MaxLength = 512;
            this.tpGoodsShipment_DeliveryTerms.SetRow(this.meGoodsShipment_DeliveryTerms_text, 5);
            this.meGoodsShipment_DeliveryTerms_text.Size = new System.Drawing.Size(411, 184);
            this.meGoodsShipment_DeliveryTerms_text.TabIndex = 10;
            // 
            // labelControl217
            // 
            this.tpGoodsShipment_DeliveryTerms.SetColumn(this.labelControl217, 0);
            this.labelControl217.Location = new System.Drawing.Point(5, 9);
            this.labelControl217.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            this.labelControl217.Name = "labelControl217";
            this.tpGoodsShipment_DeliveryTerms.SetRow(this.labelControl217, 0);
            this.labelControl217.Size = new System.Drawing.Size(97, 13);
            this.labelControl217.TabIndex = 50;
            this.labelControl217.Text = "Kód dle INCOTERMS";
            // 
            // gcGoodsShipment_DeliveryTerms_incotermCode
            // 
            this.tpGoodsShipment_DeliveryTerms.SetColumn(this.gcGoodsShipment_DeliveryTerms_incotermCode, 1);
            this.gcGoodsShipment_DeliveryTerms_incotermCode.DataSource = null;
            this.gcGoodsShipment_DeliveryTerms_incotermCode.DisplayMember = "";
            this.gcGoodsShipment_DeliveryTerms_incotermCode.DropDownHeight = 0;
            this.gcGoodsShipment_DeliveryTerms_incotermCode.DropDownWidth = 0;
            this.gcGoodsShipment_DeliveryTerms_incotermCode.Location = new System.Drawing.Point(191, 6);
            this.gcGoodsShipment_DeliveryTerms_incotermCode.Margin = new System.Windows.Forms.Padding(2, 6, 2, 3);
            this.gcGoodsShipment_DeliveryTerms_incotermCode.Name = "gcGoodsShipment_DeliveryTerms_incotermCode";
            this.gcGoodsShipment_DeliveryTerms_incotermCode.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_DeliveryTerms_incotermCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_DeliveryTerms_incotermCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGoodsShipment_DeliveryTerms_incotermCode.Properties.MaxLength = 3;
            this.gcGoodsShipment_DeliveryTerms_incotermCode.Properties.NullText = "";
            this.gcGoodsShipment_DeliveryTerms_incotermCode.Properties.PopupView = this.gridView68;
            this.gcGoodsShipment_DeliveryTerms_incotermCode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tpGoodsShipment_DeliveryTerms.SetRow(this.gcGoodsShipment_DeliveryTerms_incotermCode, 0);
            this.gcGoodsShipment_DeliveryTerms_incotermCode.SelectedValue = null;
            this.gcGoodsShipment_DeliveryTerms_incotermCode.Size = new System.Drawing.Size(83, 11);
            this.gcGoodsShipment_DeliveryTerms_incotermCode.TabIndex = 2;
            this.gcGoodsShipment_DeliveryTerms_incotermCode.ValueMember = "";
            // 
            // gridView68
            // 
            this.gridView68.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView68.Name = "gridView68";
            this.gridView68.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView68.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView68.OptionsView.ShowAutoFilterRow = true;
            this.gridView68.OptionsView.ShowGroupPanel = false;
            // 
            // teGoodsShipment_DeliveryTerms_location
            // 
            this.tpGoodsShipment_DeliveryTerms.SetColumn(this.teGoodsShipment_DeliveryTerms_location, 1);
            this.tpGoodsShipment_DeliveryTerms.SetColumnSpan(this.teGoodsShipment_DeliveryTerms_location, 3);
            this.teGoodsShipment_DeliveryTerms_location.EditValue = "";
            this.teGoodsShipment_DeliveryTerms_location.Location = new System.Drawing.Point(191, 43);
            this.teGoodsShipment_DeliveryTerms_location.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teGoodsShipment_DeliveryTerms_location.Name = "teGoodsShipment_DeliveryTerms_location";
            this.teGoodsShipment_DeliveryTerms_location.Properties.MaxLength = 35;
            this.tpGoodsShipment_DeliveryTerms.SetRow(this.teGoodsShipment_DeliveryTerms_location, 2);
            this.teGoodsShipment_DeliveryTerms_location.Size = new System.Drawing.Size(219, 14);
            this.teGoodsShipment_DeliveryTerms_location.TabIndex = 6;
            // 
            // labelControl218
            // 
            this.tpGoodsShipment_DeliveryTerms.SetColumn(this.labelControl218, 0);
            this.labelControl218.Location = new System.Drawing.Point(5, 26);
            this.labelControl218.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl218.Name = "labelControl218";
            this.tpGoodsShipment_DeliveryTerms.SetRow(this.labelControl218, 1);
            this.labelControl218.Size = new System.Drawing.Size(127, 13);
            this.labelControl218.TabIndex = 50;
            this.labelControl218.Text = "Kód OSN pro země / území";
            // 
            // labelControl219
            // 
            this.tpGoodsShipment_DeliveryTerms.SetColumn(this.labelControl219, 0);
            this.labelControl219.Location = new System.Drawing.Point(5, 46);
            this.labelControl219.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl219.Name = "labelControl219";
            this.tpGoodsShipment_DeliveryTerms.SetRow(this.labelControl219, 2);
            this.labelControl219.Size = new System.Drawing.Size(82, 13);
            this.labelControl219.TabIndex = 50;
            this.labelControl219.Text = "Bližší určení místa";
            // 
            // gcGoodsShipment_DeliveryTerms_UNLOCODE
            // 
            this.tpGoodsShipment_DeliveryTerms.SetColumn(this.gcGoodsShipment_DeliveryTerms_UNLOCODE, 1);
            this.tpGoodsShipment_DeliveryTerms.SetColumnSpan(this.gcGoodsShipment_DeliveryTerms_UNLOCODE, 2);
            this.gcGoodsShipment_DeliveryTerms_UNLOCODE.DataSource = null;
            this.gcGoodsShipment_DeliveryTerms_UNLOCODE.DisplayMember = "";
            this.gcGoodsShipment_DeliveryTerms_UNLOCODE.DropDownHeight = 0;
            this.gcGoodsShipment_DeliveryTerms_UNLOCODE.DropDownWidth = 0;
            this.gcGoodsShipment_DeliveryTerms_UNLOCODE.Location = new System.Drawing.Point(191, 26);
            this.gcGoodsShipment_DeliveryTerms_UNLOCODE.Margin = new System.Windows.Forms.Padding(2, 6, 2, 3);
            this.gcGoodsShipment_DeliveryTerms_UNLOCODE.Name = "gcGoodsShipment_DeliveryTerms_UNLOCODE";
            this.gcGoodsShipment_DeliveryTerms_UNLOCODE.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_DeliveryTerms_UNLOCODE.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_DeliveryTerms_UNLOCODE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGoodsShipment_DeliveryTerms_UNLOCODE.Properties.MaxLength = 17;
            this.gcGoodsShipment_DeliveryTerms_UNLOCODE.Properties.NullText = "";
            this.gcGoodsShipment_DeliveryTerms_UNLOCODE.Properties.PopupView = this.gridView69;
            this.gcGoodsShipment_DeliveryTerms_UNLOCODE.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tpGoodsShipment_DeliveryTerms.SetRow(this.gcGoodsShipment_DeliveryTerms_UNLOCODE, 1);
            this.gcGoodsShipment_DeliveryTerms_UNLOCODE.SelectedValue = null;
            this.gcGoodsShipment_DeliveryTerms_UNLOCODE.Size = new System.Drawing.Size(116, 11);
            this.gcGoodsShipment_DeliveryTerms_UNLOCODE.TabIndex = 4;
            this.gcGoodsShipment_DeliveryTerms_UNLOCODE.ValueMember = "";
            // 
            // gridView69
            // 
            this.gridView69.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView69.Name = "gridView69";
            this.gridView69.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView69.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView69.OptionsView.ShowAutoFilterRow = true;
            this.gridView69.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl220
            // 
            this.tpGoodsShipment_DeliveryTerms.SetColumn(this.labelControl220, 0);
            this.labelControl220.Location = new System.Drawing.Point(5, 86);
            this.labelControl220.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl220.Name = "labelControl220";
            this.tpGoodsShipment_DeliveryTerms.SetRow(this.labelControl220, 4);
            this.labelControl220.Size = new System.Drawing.Size(22, 13);
            this.labelControl220.TabIndex = 50;
            this.labelControl220.Text = "Text";
            // 
            // labelControl221
            // 
            this.tpGoodsShipment_DeliveryTerms.SetColumn(this.labelControl221, 0);
            this.labelControl221.Location = new System.Drawing.Point(5, 66);
            this.labelControl221.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl221.Name = "labelControl221";
            this.tpGoodsShipment_DeliveryTerms.SetRow(this.labelControl221, 3);
            this.labelControl221.Size = new System.Drawing.Size(26, 13);
            this.labelControl221.TabIndex = 50;
            this.labelControl221.Text = "Země";
            // 
            // gcGoodsShipment_DeliveryTerms_country
            // 
            this.tpGoodsShipment_DeliveryTerms.SetColumn(this.gcGoodsShipment_DeliveryTerms_country, 1);
            this.gcGoodsShipment_DeliveryTerms_country.DataSource = null;
            this.gcGoodsShipment_DeliveryTerms_country.DisplayMember = "";
            this.gcGoodsShipment_DeliveryTerms_country.DropDownHeight = 0;
            this.gcGoodsShipment_DeliveryTerms_country.DropDownWidth = 0;
            this.gcGoodsShipment_DeliveryTerms_country.Location = new System.Drawing.Point(191, 66);
            this.gcGoodsShipment_DeliveryTerms_country.Margin = new System.Windows.Forms.Padding(2, 6, 2, 3);
            this.gcGoodsShipment_DeliveryTerms_country.Name = "gcGoodsShipment_DeliveryTerms_country";
            this.gcGoodsShipment_DeliveryTerms_country.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_DeliveryTerms_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_DeliveryTerms_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGoodsShipment_DeliveryTerms_country.Properties.MaxLength = 2;
            this.gcGoodsShipment_DeliveryTerms_country.Properties.NullText = "";
            this.gcGoodsShipment_DeliveryTerms_country.Properties.PopupView = this.gridView70;
            this.gcGoodsShipment_DeliveryTerms_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tpGoodsShipment_DeliveryTerms.SetRow(this.gcGoodsShipment_DeliveryTerms_country, 3);
            this.gcGoodsShipment_DeliveryTerms_country.SelectedValue = null;
            this.gcGoodsShipment_DeliveryTerms_country.Size = new System.Drawing.Size(83, 11);
            this.gcGoodsShipment_DeliveryTerms_country.TabIndex = 8;
            this.gcGoodsShipment_DeliveryTerms_country.ValueMember = "";
            // 
            // gridView70
            // 
            this.gridView70.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView70.Name = "gridView70";
            this.gridView70.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView70.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView70.OptionsView.ShowAutoFilterRow = true;
            this.gridView70.OptionsView.ShowGroupPanel = false;
            // 
            // ucGoodsShipment_ArrivalTransportMeans
            // 
            this.ucGoodsShipment_ArrivalTransportMeans.CheckBoxChecked = new bool?(true);
            this.ucGoodsShipment_ArrivalTransportMeans.CheckBoxState = ZallaDor.Ncts.Klient.Frm.CheckBoxState.State0;
            this.ucGoodsShipment_ArrivalTransportMeans.CheckBoxText = "Celý dokad";
            this.ucGoodsShipment_ArrivalTransportMeans.Ciselniky = null;
            this.tablePanel55.SetColumn(this.ucGoodsShipment_ArrivalTransportMeans, 0);
            this.tablePanel55.SetColumnSpan(this.ucGoodsShipment_ArrivalTransportMeans, 3);
            this.ucGoodsShipment_ArrivalTransportMeans.ContentEnabled = true;
            this.ucGoodsShipment_ArrivalTransportMeans.DataContext = null;
            this.ucGoodsShipment_ArrivalTransportMeans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGoodsShipment_ArrivalTransportMeans.HeaderExpandedText = "DOPRAVNÍ PROSTŘEDEK PŘI PŘÍJEZDU";
            this.ucGoodsShipment_ArrivalTransportMeans.HeaderText = "DOPR. PROSTŘ. PŘI PŘÍJEZDU";
            this.ucGoodsShipment_ArrivalTransportMeans.Items = null;
            this.ucGoodsShipment_ArrivalTransportMeans.Location = new System.Drawing.Point(1, 3);
            this.ucGoodsShipment_ArrivalTransportMeans.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ucGoodsShipment_ArrivalTransportMeans.MaxItemsCount = 99;
            this.ucGoodsShipment_ArrivalTransportMeans.Name = "ucGoodsShipment_ArrivalTransportMeans";
            this.tablePanel55.SetRow(this.ucGoodsShipment_ArrivalTransportMeans, 0);
            this.ucGoodsShipment_ArrivalTransportMeans.ServerConnection = null;
            this.ucGoodsShipment_ArrivalTransportMeans.Size = new System.Drawing.Size(419, 126);
            this.ucGoodsShipment_ArrivalTransportMeans.TabIndex = 2;
            this.ucGoodsShipment_ArrivalTransportMeans.UzivatelskeCiselniky = null;
            // 
            // tablePanel56
            // 
            this.tablePanel54.SetColumn(this.tablePanel56, 1);
            this.tablePanel56.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.tablePanel56.Controls.Add(this.grcGoodsShipment_Procedure);
            this.tablePanel56.Controls.Add(this.grcGoodsShipment_Warehouse);
            this.tablePanel56.Controls.Add(this.ucDeferredPayment);
            this.tablePanel56.Controls.Add(this.grcPersons);
            this.tablePanel56.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel56.Location = new System.Drawing.Point(427, 3);
            this.tablePanel56.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tablePanel56.Name = "tablePanel56";
            this.tablePanel54.SetRow(this.tablePanel56, 0);
            this.tablePanel56.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 27.3F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 57.52F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26.63F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26.93F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40.26F)});
            this.tablePanel56.Size = new System.Drawing.Size(421, 575);
            this.tablePanel56.TabIndex = 10;
            // 
            // grcGoodsShipment_Procedure
            // 
            this.tablePanel56.SetColumn(this.grcGoodsShipment_Procedure, 0);
            this.grcGoodsShipment_Procedure.Controls.Add(this.ceIsSingleProcedureForDocument);
            this.grcGoodsShipment_Procedure.Controls.Add(this.tpGoodsShipment_Procedure);
            this.grcGoodsShipment_Procedure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcGoodsShipment_Procedure.Location = new System.Drawing.Point(1, 361);
            this.grcGoodsShipment_Procedure.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.grcGoodsShipment_Procedure.Name = "grcGoodsShipment_Procedure";
            this.tablePanel56.SetRow(this.grcGoodsShipment_Procedure, 3);
            this.grcGoodsShipment_Procedure.Size = new System.Drawing.Size(419, 83);
            this.grcGoodsShipment_Procedure.TabIndex = 16;
            this.grcGoodsShipment_Procedure.Text = "REŽIM";
            // 
            // ceIsSingleProcedureForDocument
            // 
            this.ceIsSingleProcedureForDocument.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ceIsSingleProcedureForDocument.EditValue = true;
            this.ceIsSingleProcedureForDocument.Location = new System.Drawing.Point(209, 1);
            this.ceIsSingleProcedureForDocument.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ceIsSingleProcedureForDocument.Name = "ceIsSingleProcedureForDocument";
            this.ceIsSingleProcedureForDocument.Properties.Appearance.Options.UseTextOptions = true;
            this.ceIsSingleProcedureForDocument.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceIsSingleProcedureForDocument.Properties.Caption = "Celý doklad";
            this.ceIsSingleProcedureForDocument.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceIsSingleProcedureForDocument.Size = new System.Drawing.Size(204, 20);
            this.ceIsSingleProcedureForDocument.TabIndex = 0;
            // 
            // tpGoodsShipment_Procedure
            // 
            this.tpGoodsShipment_Procedure.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 23.24F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 6.76F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 30F)});
            this.tpGoodsShipment_Procedure.Controls.Add(this.labelControl222);
            this.tpGoodsShipment_Procedure.Controls.Add(this.gcGoodsShipment_Procedure_requestedProcedure);
            this.tpGoodsShipment_Procedure.Controls.Add(this.labelControl223);
            this.tpGoodsShipment_Procedure.Controls.Add(this.gcGoodsShipment_Procedure_previousProcedure);
            this.tpGoodsShipment_Procedure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpGoodsShipment_Procedure.Location = new System.Drawing.Point(2, 23);
            this.tpGoodsShipment_Procedure.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tpGoodsShipment_Procedure.Name = "tpGoodsShipment_Procedure";
            this.tpGoodsShipment_Procedure.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tpGoodsShipment_Procedure.Size = new System.Drawing.Size(415, 58);
            this.tpGoodsShipment_Procedure.TabIndex = 0;
            // 
            // labelControl222
            // 
            this.tpGoodsShipment_Procedure.SetColumn(this.labelControl222, 0);
            this.labelControl222.Location = new System.Drawing.Point(5, 9);
            this.labelControl222.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            this.labelControl222.Name = "labelControl222";
            this.tpGoodsShipment_Procedure.SetRow(this.labelControl222, 0);
            this.labelControl222.Size = new System.Drawing.Size(87, 13);
            this.labelControl222.TabIndex = 50;
            this.labelControl222.Text = "Požadovaný režim";
            // 
            // gcGoodsShipment_Procedure_requestedProcedure
            // 
            this.tpGoodsShipment_Procedure.SetColumn(this.gcGoodsShipment_Procedure_requestedProcedure, 1);
            this.gcGoodsShipment_Procedure_requestedProcedure.DataSource = null;
            this.gcGoodsShipment_Procedure_requestedProcedure.DisplayMember = "";
            this.gcGoodsShipment_Procedure_requestedProcedure.DropDownHeight = 0;
            this.gcGoodsShipment_Procedure_requestedProcedure.DropDownWidth = 0;
            this.gcGoodsShipment_Procedure_requestedProcedure.Location = new System.Drawing.Point(191, 6);
            this.gcGoodsShipment_Procedure_requestedProcedure.Margin = new System.Windows.Forms.Padding(2, 6, 2, 3);
            this.gcGoodsShipment_Procedure_requestedProcedure.Name = "gcGoodsShipment_Procedure_requestedProcedure";
            this.gcGoodsShipment_Procedure_requestedProcedure.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_Procedure_requestedProcedure.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_Procedure_requestedProcedure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGoodsShipment_Procedure_requestedProcedure.Properties.MaxLength = 2;
            this.gcGoodsShipment_Procedure_requestedProcedure.Properties.NullText = "";
            this.gcGoodsShipment_Procedure_requestedProcedure.Properties.PopupView = this.gridView71;
            this.gcGoodsShipment_Procedure_requestedProcedure.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tpGoodsShipment_Procedure.SetRow(this.gcGoodsShipment_Procedure_requestedProcedure, 0);
            this.gcGoodsShipment_Procedure_requestedProcedure.SelectedValue = null;
            this.gcGoodsShipment_Procedure_requestedProcedure.Size = new System.Drawing.Size(84, 11);
            this.gcGoodsShipment_Procedure_requestedProcedure.TabIndex = 2;
            this.gcGoodsShipment_Procedure_requestedProcedure.ValueMember = "";
            // 
            // gridView71
            // 
            this.gridView71.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView71.Name = "gridView71";
            this.gridView71.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView71.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView71.OptionsView.ShowAutoFilterRow = true;
            this.gridView71.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl223
            // 
            this.tpGoodsShipment_Procedure.SetColumn(this.labelControl223, 0);
            this.labelControl223.Location = new System.Drawing.Point(5, 26);
            this.labelControl223.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl223.Name = "labelControl223";
            this.tpGoodsShipment_Procedure.SetRow(this.labelControl223, 1);
            this.labelControl223.Size = new System.Drawing.Size(74, 13);
            this.labelControl223.TabIndex = 50;
            this.labelControl223.Text = "Předchozí režim";
            // 
            // gcGoodsShipment_Procedure_previousProcedure
            // 
            this.tpGoodsShipment_Procedure.SetColumn(this.gcGoodsShipment_Procedure_previousProcedure, 1);
            this.gcGoodsShipment_Procedure_previousProcedure.DataSource = null;
            this.gcGoodsShipment_Procedure_previousProcedure.DisplayMember = "";
            this.gcGoodsShipment_Procedure_previousProcedure.DropDownHeight = 0;
            this.gcGoodsShipment_Procedure_previousProcedure.DropDownWidth = 0;
            this.gcGoodsShipment_Procedure_previousProcedure.Location = new System.Drawing.Point(191, 23);
            this.gcGoodsShipment_Procedure_previousProcedure.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gcGoodsShipment_Procedure_previousProcedure.Name = "gcGoodsShipment_Procedure_previousProcedure";
            this.gcGoodsShipment_Procedure_previousProcedure.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_Procedure_previousProcedure.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_Procedure_previousProcedure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGoodsShipment_Procedure_previousProcedure.Properties.MaxLength = 2;
            this.gcGoodsShipment_Procedure_previousProcedure.Properties.NullText = "";
            this.gcGoodsShipment_Procedure_previousProcedure.Properties.PopupView = this.gridView72;
            this.gcGoodsShipment_Procedure_previousProcedure.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tpGoodsShipment_Procedure.SetRow(this.gcGoodsShipment_Procedure_previousProcedure, 1);
            this.gcGoodsShipment_Procedure_previousProcedure.SelectedValue = null;
            this.gcGoodsShipment_Procedure_previousProcedure.Size = new System.Drawing.Size(84, 20);
            this.gcGoodsShipment_Procedure_previousProcedure.TabIndex = 4;
            this.gcGoodsShipment_Procedure_previousProcedure.ValueMember = "";
            // 
            // gridView72
            // 
            this.gridView72.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView72.Name = "gridView72";
            this.gridView72.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView72.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView72.OptionsView.ShowAutoFilterRow = true;
            this.gridView72.OptionsView.ShowGroupPanel = false;
            // 
            // grcGoodsShipment_Warehouse
            // 
            this.tablePanel56.SetColumn(this.grcGoodsShipment_Warehouse, 0);
            this.grcGoodsShipment_Warehouse.Controls.Add(this.ceIsSingleWarehouseForDocument);
            this.grcGoodsShipment_Warehouse.Controls.Add(this.tpGoodsShipment_Warehouse);
            this.grcGoodsShipment_Warehouse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcGoodsShipment_Warehouse.Location = new System.Drawing.Point(1, 275);
            this.grcGoodsShipment_Warehouse.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.grcGoodsShipment_Warehouse.Name = "grcGoodsShipment_Warehouse";
            this.tablePanel56.SetRow(this.grcGoodsShipment_Warehouse, 2);
            this.grcGoodsShipment_Warehouse.Size = new System.Drawing.Size(419, 82);
            this.grcGoodsShipment_Warehouse.TabIndex = 14;
            this.grcGoodsShipment_Warehouse.Text = "SKLAD";
            // 
            // ceIsSingleWarehouseForDocument
            // 
            this.ceIsSingleWarehouseForDocument.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ceIsSingleWarehouseForDocument.EditValue = true;
            this.ceIsSingleWarehouseForDocument.Location = new System.Drawing.Point(209, 1);
            this.ceIsSingleWarehouseForDocument.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ceIsSingleWarehouseForDocument.Name = "ceIsSingleWarehouseForDocument";
            this.ceIsSingleWarehouseForDocument.Properties.Appearance.Options.UseTextOptions = true;
            this.ceIsSingleWarehouseForDocument.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceIsSingleWarehouseForDocument.Properties.Caption = "Celý doklad";
            this.ceIsSingleWarehouseForDocument.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceIsSingleWarehouseForDocument.Size = new System.Drawing.Size(204, 20);
            this.ceIsSingleWarehouseForDocument.TabIndex = 0;
            // 
            // tpGoodsShipment_Warehouse
            // 
            this.tpGoodsShipment_Warehouse.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 23.24F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 6.76F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 30F)});
            this.tpGoodsShipment_Warehouse.Controls.Add(this.gcGoodsShipment_Warehouse_type);
            this.tpGoodsShipment_Warehouse.Controls.Add(this.labelControl224);
            this.tpGoodsShipment_Warehouse.Controls.Add(this.labelControl225);
            this.tpGoodsShipment_Warehouse.Controls.Add(this.teGoodsShipment_Warehouse_identifier);
            this.tpGoodsShipment_Warehouse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpGoodsShipment_Warehouse.Location = new System.Drawing.Point(2, 23);
            this.tpGoodsShipment_Warehouse.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
        }
    }
}
