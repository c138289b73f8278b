namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    partial class FormDDovozCP
    {
        private void InitializeComponentPart14()
        {
            // 
            // labelControl115
            // 
            this.labelControl115.Text = "Další identifikátor";
            // 
            // gcConsignment_LocationOfGoods_qualifierOfIdentification
            // 
            this.tablePanel24.SetColumn(this.gcConsignment_LocationOfGoods_qualifierOfIdentification, 1);
            this.gcConsignment_LocationOfGoods_qualifierOfIdentification.DataSource = null;
            this.gcConsignment_LocationOfGoods_qualifierOfIdentification.DisplayMember = "";
            this.gcConsignment_LocationOfGoods_qualifierOfIdentification.DropDownHeight = 0;
            this.gcConsignment_LocationOfGoods_qualifierOfIdentification.DropDownWidth = 0;
            this.gcConsignment_LocationOfGoods_qualifierOfIdentification.Location = new System.Drawing.Point(189, 23);
            this.gcConsignment_LocationOfGoods_qualifierOfIdentification.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gcConsignment_LocationOfGoods_qualifierOfIdentification.Name = "gcConsignment_LocationOfGoods_qualifierOfIdentification";
            this.gcConsignment_LocationOfGoods_qualifierOfIdentification.Properties.AllowMouseWheel = false;
            this.gcConsignment_LocationOfGoods_qualifierOfIdentification.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcConsignment_LocationOfGoods_qualifierOfIdentification.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.gcConsignment_LocationOfGoods_qualifierOfIdentification.Properties.MaxLength = 1;
            this.gcConsignment_LocationOfGoods_qualifierOfIdentification.Properties.NullText = "";
            this.gcConsignment_LocationOfGoods_qualifierOfIdentification.Properties.PopupView = this.gridView33;
            this.gcConsignment_LocationOfGoods_qualifierOfIdentification.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tablePanel24.SetRow(this.gcConsignment_LocationOfGoods_qualifierOfIdentification, 1);
            this.gcConsignment_LocationOfGoods_qualifierOfIdentification.SelectedValue = null;
            this.gcConsignment_LocationOfGoods_qualifierOfIdentification.Size = new System.Drawing.Size(71, 14);
            this.gcConsignment_LocationOfGoods_qualifierOfIdentification.TabIndex = 4;
            this.gcConsignment_LocationOfGoods_qualifierOfIdentification.ValueMember = "";
            // 
            // gridView33
            // 
            this.gridView33.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView33.Name = "gridView33";
            this.gridView33.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView33.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView33.OptionsView.ShowAutoFilterRow = true;
            this.gridView33.OptionsView.ShowGroupPanel = false;
            // 
            // teConsignment_LocationOfGoods_additionalIdentifier
            // 
            this.tablePanel24.SetColumn(this.teConsignment_LocationOfGoods_additionalIdentifier, 1);
            this.teConsignment_LocationOfGoods_additionalIdentifier.EditValue = "";
            this.teConsignment_LocationOfGoods_additionalIdentifier.Location = new System.Drawing.Point(189, 63);
            this.teConsignment_LocationOfGoods_additionalIdentifier.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.teConsignment_LocationOfGoods_additionalIdentifier.Name = "teConsignment_LocationOfGoods_additionalIdentifier";
            this.teConsignment_LocationOfGoods_additionalIdentifier.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teConsignment_LocationOfGoods_additionalIdentifier.Properties.MaxLength = 4;
            this.tablePanel24.SetRow(this.teConsignment_LocationOfGoods_additionalIdentifier, 3);
            this.teConsignment_LocationOfGoods_additionalIdentifier.Size = new System.Drawing.Size(71, 14);
            this.teConsignment_LocationOfGoods_additionalIdentifier.TabIndex = 8;
            // 
            // labelControl100
            // 
            this.labelControl100.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.tablePanel24.SetColumn(this.labelControl100, 0);
            this.labelControl100.Location = new System.Drawing.Point(5, 26);
            this.labelControl100.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl100.Name = "labelControl100";
            this.tablePanel24.SetRow(this.labelControl100, 1);
            this.labelControl100.Size = new System.Drawing.Size(110, 13);
            this.labelControl100.TabIndex = 2;
            this.labelControl100.Text = "Kvalifikátor identifikace";
            // 
            // labelControl98
            // 
            this.labelControl98.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.tablePanel24.SetColumn(this.labelControl98, 0);
            this.labelControl98.Location = new System.Drawing.Point(5, 9);
            this.labelControl98.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            this.labelControl98.Name = "labelControl98";
            this.tablePanel24.SetRow(this.labelControl98, 0);
            this.labelControl98.Size = new System.Drawing.Size(61, 13);
            this.labelControl98.TabIndex = 2;
            this.labelControl98.Text = "Typ umístění";
            // 
            // gcConsignment_LocationOfGoods_typeOfLocation
            // 
            this.tablePanel24.SetColumn(this.gcConsignment_LocationOfGoods_typeOfLocation, 1);
            this.gcConsignment_LocationOfGoods_typeOfLocation.DataSource = null;
            this.gcConsignment_LocationOfGoods_typeOfLocation.DisplayMember = "";
            this.gcConsignment_LocationOfGoods_typeOfLocation.DropDownHeight = 0;
            this.gcConsignment_LocationOfGoods_typeOfLocation.DropDownWidth = 0;
            this.gcConsignment_LocationOfGoods_typeOfLocation.Location = new System.Drawing.Point(189, 6);
            this.gcConsignment_LocationOfGoods_typeOfLocation.Margin = new System.Windows.Forms.Padding(2, 6, 2, 3);
            this.gcConsignment_LocationOfGoods_typeOfLocation.Name = "gcConsignment_LocationOfGoods_typeOfLocation";
            this.gcConsignment_LocationOfGoods_typeOfLocation.Properties.AllowMouseWheel = false;
            this.gcConsignment_LocationOfGoods_typeOfLocation.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcConsignment_LocationOfGoods_typeOfLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.gcConsignment_LocationOfGoods_typeOfLocation.Properties.MaxLength = 1;
            this.gcConsignment_LocationOfGoods_typeOfLocation.Properties.NullText = "";
            this.gcConsignment_LocationOfGoods_typeOfLocation.Properties.PopupView = this.gridView34;
            this.gcConsignment_LocationOfGoods_typeOfLocation.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tablePanel24.SetRow(this.gcConsignment_LocationOfGoods_typeOfLocation, 0);
            this.gcConsignment_LocationOfGoods_typeOfLocation.SelectedValue = null;
            this.gcConsignment_LocationOfGoods_typeOfLocation.Size = new System.Drawing.Size(71, 11);
            this.gcConsignment_LocationOfGoods_typeOfLocation.TabIndex = 2;
            this.gcConsignment_LocationOfGoods_typeOfLocation.ValueMember = "";
            // 
            // gridView34
            // 
            this.gridView34.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView34.Name = "gridView34";
            this.gridView34.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView34.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView34.OptionsView.ShowAutoFilterRow = true;
            this.gridView34.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl114
            // 
            this.labelControl114.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.tablePanel24.SetColumn(this.labelControl114, 0);
            this.labelControl114.Location = new System.Drawing.Point(5, 46);
            this.labelControl114.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl114.Name = "labelControl114";
            this.tablePanel24.SetRow(this.labelControl114, 2);
            this.labelControl114.Size = new System.Drawing.Size(66, 13);
            this.labelControl114.TabIndex = 2;
            this.labelControl114.Text = "Číslo povolení";
            // 
            // labelControl116
            // 
            this.tablePanel24.SetColumn(this.labelControl116, 0);
            this.labelControl116.Location = new System.Drawing.Point(5, 86);
            this.labelControl116.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl116.Name = "labelControl116";
            this.tablePanel24.SetRow(this.labelControl116, 4);
            this.labelControl116.Size = new System.Drawing.Size(80, 13);
            this.labelControl116.TabIndex = 53;
            this.labelControl116.Text = "Kód UN/LOCODE";
            // 
            // gcConsignment_LocationOfGoods_UNLOCODE
            // 
            this.tablePanel24.SetColumn(this.gcConsignment_LocationOfGoods_UNLOCODE, 1);
            this.tablePanel24.SetColumnSpan(this.gcConsignment_LocationOfGoods_UNLOCODE, 33);
            this.gcConsignment_LocationOfGoods_UNLOCODE.DataSource = null;
            this.gcConsignment_LocationOfGoods_UNLOCODE.DisplayMember = "";
            this.gcConsignment_LocationOfGoods_UNLOCODE.DropDownHeight = 0;
            this.gcConsignment_LocationOfGoods_UNLOCODE.DropDownWidth = 0;
            this.gcConsignment_LocationOfGoods_UNLOCODE.Location = new System.Drawing.Point(189, 83);
            this.gcConsignment_LocationOfGoods_UNLOCODE.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.gcConsignment_LocationOfGoods_UNLOCODE.Name = "gcConsignment_LocationOfGoods_UNLOCODE";
            this.gcConsignment_LocationOfGoods_UNLOCODE.Properties.AllowMouseWheel = false;
            this.gcConsignment_LocationOfGoods_UNLOCODE.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcConsignment_LocationOfGoods_UNLOCODE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.gcConsignment_LocationOfGoods_UNLOCODE.Properties.MaxLength = 17;
            this.gcConsignment_LocationOfGoods_UNLOCODE.Properties.NullText = "";
            this.gcConsignment_LocationOfGoods_UNLOCODE.Properties.PopupView = this.gridView38;
            this.gcConsignment_LocationOfGoods_UNLOCODE.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tablePanel24.SetRow(this.gcConsignment_LocationOfGoods_UNLOCODE, 4);
            this.gcConsignment_LocationOfGoods_UNLOCODE.SelectedValue = null;
            this.gcConsignment_LocationOfGoods_UNLOCODE.Size = new System.Drawing.Size(217, 14);
            this.gcConsignment_LocationOfGoods_UNLOCODE.TabIndex = 10;
            this.gcConsignment_LocationOfGoods_UNLOCODE.ValueMember = "";
            // 
            // gridView38
            // 
            this.gridView38.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView38.Name = "gridView38";
            this.gridView38.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView38.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView38.OptionsView.ShowAutoFilterRow = true;
            this.gridView38.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl101
            // 
            this.tablePanel24.SetColumn(this.labelControl101, 0);
            this.labelControl101.Location = new System.Drawing.Point(5, 106);
            this.labelControl101.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl101.Name = "labelControl101";
            this.tablePanel24.SetRow(this.labelControl101, 5);
            this.labelControl101.Size = new System.Drawing.Size(133, 13);
            this.labelControl101.TabIndex = 53;
            this.labelControl101.Text = "Celní úřad - Referenční číslo";
            // 
            // gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber
            // 
            this.tablePanel24.SetColumn(this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber, 1);
            this.tablePanel24.SetColumnSpan(this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber, 2);
            this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.DataSource = null;
            this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.DisplayMember = "";
            this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.DropDownHeight = 0;
            this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.DropDownWidth = 0;
            this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Location = new System.Drawing.Point(189, 103);
            this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Name = "gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber";
            this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.AllowMouseWheel = false;
            this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.MaxLength = 8;
            this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.NullText = "";
            this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.PopupView = this.gridView35;
            this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tablePanel24.SetRow(this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber, 5);
            this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.SelectedValue = null;
            this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Size = new System.Drawing.Size(108, 14);
            this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.TabIndex = 12;
            this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.ValueMember = "";
            // 
            // gridView35
            // 
            this.gridView35.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView35.Name = "gridView35";
            this.gridView35.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView35.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView35.OptionsView.ShowAutoFilterRow = true;
            this.gridView35.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl117
            // 
            this.labelControl117.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl117.Appearance.Options.UseFont = true;
            this.tablePanel24.SetColumn(this.labelControl117, 0);
            this.labelControl117.Location = new System.Drawing.Point(5, 126);
            this.labelControl117.Margin = new System.Windows.Forms.Padding(5, 6, 5, 3);
            this.labelControl117.Name = "labelControl117";
            this.tablePanel24.SetRow(this.labelControl117, 6);
            this.labelControl117.Size = new System.Drawing.Size(32, 13);
            this.labelControl117.TabIndex = 53;
            this.labelControl117.Text = "GNSS:";
            // 
            // labelControl118
            // 
            this.tablePanel24.SetColumn(this.labelControl118, 0);
            this.labelControl118.Location = new System.Drawing.Point(17, 146);
            this.labelControl118.Margin = new System.Windows.Forms.Padding(17, 6, 5, 6);
            this.labelControl118.Name = "labelControl118";
            this.tablePanel24.SetRow(this.labelControl118, 7);
            this.labelControl118.Size = new System.Drawing.Size(76, 13);
            this.labelControl118.TabIndex = 53;
            this.labelControl118.Text = "Zeměpisná šířka";
            // 
            // labelControl119
            // 
            this.tablePanel24.SetColumn(this.labelControl119, 0);
            this.labelControl119.Location = new System.Drawing.Point(17, 166);
            this.labelControl119.Margin = new System.Windows.Forms.Padding(17, 6, 5, 6);
            this.labelControl119.Name = "labelControl119";
            this.tablePanel24.SetRow(this.labelControl119, 8);
            this.labelControl119.Size = new System.Drawing.Size(79, 13);
            this.labelControl119.TabIndex = 53;
            this.labelControl119.Text = "Zeměpisná délka";
            // 
            // teConsignment_LocationOfGoods_GNSS_latitude
            // 
            this.tablePanel24.SetColumn(this.teConsignment_LocationOfGoods_GNSS_latitude, 1);
            this.tablePanel24.SetColumnSpan(this.teConsignment_LocationOfGoods_GNSS_latitude, 3);
            this.teConsignment_LocationOfGoods_GNSS_latitude.EditValue = "";
            this.teConsignment_LocationOfGoods_GNSS_latitude.Location = new System.Drawing.Point(189, 143);
            this.teConsignment_LocationOfGoods_GNSS_latitude.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teConsignment_LocationOfGoods_GNSS_latitude.Name = "teConsignment_LocationOfGoods_GNSS_latitude";
            this.teConsignment_LocationOfGoods_GNSS_latitude.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teConsignment_LocationOfGoods_GNSS_latitude.Properties.MaxLength = 17;
            this.tablePanel24.SetRow(this.teConsignment_LocationOfGoods_GNSS_latitude, 7);
            this.teConsignment_LocationOfGoods_GNSS_latitude.Size = new System.Drawing.Size(217, 14);
            this.teConsignment_LocationOfGoods_GNSS_latitude.TabIndex = 14;
            // 
            // teConsignment_LocationOfGoods_GNSS_longitude
            // 
            this.tablePanel24.SetColumn(this.teConsignment_LocationOfGoods_GNSS_longitude, 1);
            this.tablePanel24.SetColumnSpan(this.teConsignment_LocationOfGoods_GNSS_longitude, 3);
            this.teConsignment_LocationOfGoods_GNSS_longitude.EditValue = "";
            this.teConsignment_LocationOfGoods_GNSS_longitude.Location = new System.Drawing.Point(189, 163);
            this.teConsignment_LocationOfGoods_GNSS_longitude.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teConsignment_LocationOfGoods_GNSS_longitude.Name = "teConsignment_LocationOfGoods_GNSS_longitude";
            this.teConsignment_LocationOfGoods_GNSS_longitude.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teConsignment_LocationOfGoods_GNSS_longitude.Properties.MaxLength = 17;
            this.tablePanel24.SetRow(this.teConsignment_LocationOfGoods_GNSS_longitude, 8);
            this.teConsignment_LocationOfGoods_GNSS_longitude.Size = new System.Drawing.Size(217, 14);
            this.teConsignment_LocationOfGoods_GNSS_longitude.TabIndex = 16;
            // 
            // labelControl120
            // 
            this.labelControl120.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl120.Appearance.Options.UseFont = true;
            this.tablePanel24.SetColumn(this.labelControl120, 0);
            this.labelControl120.Location = new System.Drawing.Point(5, 186);
            this.labelControl120.Margin = new System.Windows.Forms.Padding(5, 6, 5, 3);
            this.labelControl120.Name = "labelControl120";
            this.tablePanel24.SetRow(this.labelControl120, 9);
            this.labelControl120.Size = new System.Drawing.Size(123, 13);
            this.labelControl120.TabIndex = 53;
            this.labelControl120.Text = "Hospodářský subjekt:";
            // 
            // labelControl121
            // 
            this.tablePanel24.SetColumn(this.labelControl121, 0);
            this.labelControl121.Location = new System.Drawing.Point(17, 206);
            this.labelControl121.Margin = new System.Windows.Forms.Padding(17, 6, 5, 6);
            this.labelControl121.Name = "labelControl121";
            this.tablePanel24.SetRow(this.labelControl121, 10);
            this.labelControl121.Size = new System.Drawing.Size(81, 13);
            this.labelControl121.TabIndex = 53;
            this.labelControl121.Text = "Identifikační číslo";
            // 
            // teConsignment_LocationOfGoods_EconomicOperator_identificationNumber
            // 
            this.tablePanel24.SetColumn(this.teConsignment_LocationOfGoods_EconomicOperator_identificationNumber, 1);
            this.tablePanel24.SetColumnSpan(this.teConsignment_LocationOfGoods_EconomicOperator_identificationNumber, 3);
            this.teConsignment_LocationOfGoods_EconomicOperator_identificationNumber.EditValue = "";
            this.teConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Location = new System.Drawing.Point(189, 203);
            this.teConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Name = "teConsignment_LocationOfGoods_EconomicOperator_identificationNumber";
            this.teConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Properties.MaxLength = 17;
            this.tablePanel24.SetRow(this.teConsignment_LocationOfGoods_EconomicOperator_identificationNumber, 10);
            this.teConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Size = new System.Drawing.Size(217, 14);
            this.teConsignment_LocationOfGoods_EconomicOperator_identificationNumber.TabIndex = 18;
            // 
            // tablePanelConsignmentCol3
            // 
            this.tablePanelConsignment.SetColumn(this.tablePanelConsignmentCol3, 1);
            this.tablePanelConsignmentCol3.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 10F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 30F)});
            this.tablePanelConsignmentCol3.Controls.Add(this.grcConsignment_ActiveBorderTransportMeans);
            this.tablePanelConsignmentCol3.Controls.Add(this.ucArrivalTransportMeans);
            this.tablePanelConsignmentCol3.Controls.Add(this.grcConsignment_LocationOfGoods_Address);
            this.tablePanelConsignmentCol3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanelConsignmentCol3.Location = new System.Drawing.Point(425, 3);
            this.tablePanelConsignmentCol3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tablePanelConsignmentCol3.Name = "tablePanelConsignmentCol3";
            this.tablePanelConsignment.SetRow(this.tablePanelConsignmentCol3, 0);
            this.tablePanelConsignmentCol3.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 52.75F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 41.68F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 16.76F)});
            this.tablePanelConsignmentCol3.Size = new System.Drawing.Size(419, 401);
            this.tablePanelConsignmentCol3.TabIndex = 0;
            // 
            // grcConsignment_ActiveBorderTransportMeans
            // 
            this.tablePanelConsignmentCol3.SetColumn(this.grcConsignment_ActiveBorderTransportMeans, 0);
            this.tablePanelConsignmentCol3.SetColumnSpan(this.grcConsignment_ActiveBorderTransportMeans, 4);
            this.grcConsignment_ActiveBorderTransportMeans.Controls.Add(this.tablePanel27);
            this.grcConsignment_ActiveBorderTransportMeans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcConsignment_ActiveBorderTransportMeans.Location = new System.Drawing.Point(2, 343);
            this.grcConsignment_ActiveBorderTransportMeans.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.grcConsignment_ActiveBorderTransportMeans.Name = "grcConsignment_ActiveBorderTransportMeans";
            this.tablePanelConsignmentCol3.SetRow(this.grcConsignment_ActiveBorderTransportMeans, 2);
            this.grcConsignment_ActiveBorderTransportMeans.Size = new System.Drawing.Size(415, 55);
            this.grcConsignment_ActiveBorderTransportMeans.TabIndex = 20;
            this.grcConsignment_ActiveBorderTransportMeans.Text = "AKTIVNÍ DOPRAVNÍ PROSTŘEDEK PŘEKRAČUJÍCÍ HRANICI";
            // 
            // tablePanel27
            // 
            this.tablePanel27.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 29F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 11F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F)});
            this.tablePanel27.Controls.Add(this.gcConsignment_ActiveBorderTransportMeans_nationality);
            this.tablePanel27.Controls.Add(this.labelControl111);
            this.tablePanel27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel27.Location = new System.Drawing.Point(2, 23);
            this.tablePanel27.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tablePanel27.Name = "tablePanel27";
            this.tablePanel27.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 1F)});
            this.tablePanel27.Size = new System.Drawing.Size(411, 30);
            this.tablePanel27.TabIndex = 7;
            // 
            // gcConsignment_ActiveBorderTransportMeans_nationality
            // 
            this.tablePanel27.SetColumn(this.gcConsignment_ActiveBorderTransportMeans_nationality, 1);
            this.gcConsignment_ActiveBorderTransportMeans_nationality.DataSource = null;
            this.gcConsignment_ActiveBorderTransportMeans_nationality.DisplayMember = "";
            this.gcConsignment_ActiveBorderTransportMeans_nationality.DropDownHeight = 0;
            this.gcConsignment_ActiveBorderTransportMeans_nationality.DropDownWidth = 0;
            this.gcConsignment_ActiveBorderTransportMeans_nationality.Location = new System.Drawing.Point(166, 6);
            this.gcConsignment_ActiveBorderTransportMeans_nationality.Margin = new System.Windows.Forms.Padding(2, 6, 2, 3);
            this.gcConsignment_ActiveBorderTransportMeans_nationality.Name = "gcConsignment_ActiveBorderTransportMeans_nationality";
            this.gcConsignment_ActiveBorderTransportMeans_nationality.Properties.AllowMouseWheel = false;
            this.gcConsignment_ActiveBorderTransportMeans_nationality.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcConsignment_ActiveBorderTransportMeans_nationality.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.gcConsignment_ActiveBorderTransportMeans_nationality.Properties.MaxLength = 2;
            this.gcConsignment_ActiveBorderTransportMeans_nationality.Properties.NullText = "";
            this.gcConsignment_ActiveBorderTransportMeans_nationality.Properties.PopupView = this.gridView40;
            this.gcConsignment_ActiveBorderTransportMeans_nationality.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tablePanel27.SetRow(this.gcConsignment_ActiveBorderTransportMeans_nationality, 0);
            this.gcConsignment_ActiveBorderTransportMeans_nationality.SelectedValue = null;
            this.gcConsignment_ActiveBorderTransportMeans_nationality.Size = new System.Drawing.Size(115, 11);
            this.gcConsignment_ActiveBorderTransportMeans_nationality.TabIndex = 8;
            this.gcConsignment_ActiveBorderTransportMeans_nationality.ValueMember = "";
            // 
            // gridView40
            // 
            this.gridView40.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView40.Name = "gridView40";
            this.gridView40.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView40.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView40.OptionsView.ShowAutoFilterRow = true;
            this.gridView40.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl111
            // 
            this.tablePanel27.SetColumn(this.labelControl111, 0);
            this.labelControl111.Location = new System.Drawing.Point(5, 9);
            this.labelControl111.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            this.labelControl111.Name = "labelControl111";
            this.tablePanel27.SetRow(this.labelControl111, 0);
            this.labelControl111.Size = new System.Drawing.Size(82, 13);
            this.labelControl111.TabIndex = 50;
            this.labelControl111.Text = "Státní příslušnost";
            // 
            // ucArrivalTransportMeans
            // 
            this.ucArrivalTransportMeans.CheckBoxChecked = ((bool?)(false));
            this.ucArrivalTransportMeans.CheckBoxState = ZallaDor.Ncts.Klient.Frm.CheckBoxState.IndeterminateDisabled;
            this.ucArrivalTransportMeans.CheckBoxText = "Celý dokad";
            this.ucArrivalTransportMeans.Ciselniky = null;
            this.tablePanelConsignmentCol3.SetColumn(this.ucArrivalTransportMeans, 0);
            this.tablePanelConsignmentCol3.SetColumnSpan(this.ucArrivalTransportMeans, 4);
            this.ucArrivalTransportMeans.ContentEnabled = true;
            this.ucArrivalTransportMeans.DataContext = null;
            this.ucArrivalTransportMeans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucArrivalTransportMeans.HeaderExpandedText = "DOPRAVNÍ PROSTŘEDEK PŘI PŘÍJEZDU";
            this.ucArrivalTransportMeans.HeaderText = "DOPRAVNÍ PROSTŘEDEK PŘI PŘÍJEZDU";
            this.ucArrivalTransportMeans.Items = null;
            this.ucArrivalTransportMeans.Location = new System.Drawing.Point(1, 193);
            this.ucArrivalTransportMeans.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ucArrivalTransportMeans.MaxItemsCount = 99;
            this.ucArrivalTransportMeans.Name = "ucArrivalTransportMeans";
            this.tablePanelConsignmentCol3.SetRow(this.ucArrivalTransportMeans, 1);
            this.ucArrivalTransportMeans.ServerConnection = null;
            this.ucArrivalTransportMeans.Size = new System.Drawing.Size(417, 144);
            this.ucArrivalTransportMeans.TabIndex = 19;
            this.ucArrivalTransportMeans.UzivatelskeCiselniky = null;
            // 
            // grcConsignment_LocationOfGoods_Address
            // 
            this.tablePanelConsignmentCol3.SetColumn(this.grcConsignment_LocationOfGoods_Address, 0);
            this.tablePanelConsignmentCol3.SetColumnSpan(this.grcConsignment_LocationOfGoods_Address, 4);
            this.grcConsignment_LocationOfGoods_Address.Controls.Add(this.tablePanel25);
            this.grcConsignment_LocationOfGoods_Address.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcConsignment_LocationOfGoods_Address.Location = new System.Drawing.Point(2, 3);
            this.grcConsignment_LocationOfGoods_Address.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.grcConsignment_LocationOfGoods_Address.Name = "grcConsignment_LocationOfGoods_Address";
            this.tablePanelConsignmentCol3.SetRow(this.grcConsignment_LocationOfGoods_Address, 0);
            this.grcConsignment_LocationOfGoods_Address.Size = new System.Drawing.Size(415, 184);
            this.grcConsignment_LocationOfGoods_Address.TabIndex = 18;
            this.grcConsignment_LocationOfGoods_Address.Text = "ADRESA - UMÍSTĚNÍ ZBOŽÍ";
            // 
            // tablePanel25
            // 
            this.tablePanel25.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 29F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 11F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F)});
            this.tablePanel25.Controls.Add(this.gcConsignment_LocationOfGoods_Address_country);
            this.tablePanel25.Controls.Add(this.labelControl102);
            this.tablePanel25.Controls.Add(this.teConsignment_LocationOfGoods_Address_postcode);
            this.tablePanel25.Controls.Add(this.teConsignment_LocationOfGoods_Address_streetAndNumber);
            this.tablePanel25.Controls.Add(this.teConsignment_LocationOfGoods_Address_city);
            this.tablePanel25.Controls.Add(this.labelControl105);
            this.tablePanel25.Controls.Add(this.labelControl106);
            this.tablePanel25.Controls.Add(this.labelControl107);
            this.tablePanel25.Controls.Add(this.labelControl103);
            this.tablePanel25.Controls.Add(this.labelControl104);
            this.tablePanel25.Controls.Add(this.teConsignment_LocationOfGoods_PostcodeAddress_houseNumber);
            this.tablePanel25.Controls.Add(this.labelControl108);
            this.tablePanel25.Controls.Add(this.teConsignment_LocationOfGoods_PostcodeAddress_postcode);
            this.tablePanel25.Controls.Add(this.labelControl109);
            this.tablePanel25.Controls.Add(this.gcConsignment_LocationOfGoods_PostcodeAddress_country);
            this.tablePanel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel25.Location = new System.Drawing.Point(2, 23);
            this.tablePanel25.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tablePanel25.Name = "tablePanel25";
            this.tablePanel25.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel25.Size = new System.Drawing.Size(411, 159);
            this.tablePanel25.TabIndex = 7;
            // 
            // gcConsignment_LocationOfGoods_Address_country
            // 
            this.tablePanel25.SetColumn(this.gcConsignment_LocationOfGoods_Address_country, 3);
            this.gcConsignment_LocationOfGoods_Address_country.DataSource = null;
            this.gcConsignment_LocationOfGoods_Address_country.DisplayMember = "";
            this.gcConsignment_LocationOfGoods_Address_country.DropDownHeight = 0;
            this.gcConsignment_LocationOfGoods_Address_country.DropDownWidth = 0;
            this.gcConsignment_LocationOfGoods_Address_country.Location = new System.Drawing.Point(331, 43);
            this.gcConsignment_LocationOfGoods_Address_country.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.gcConsignment_LocationOfGoods_Address_country.Name = "gcConsignment_LocationOfGoods_Address_country";
            this.gcConsignment_LocationOfGoods_Address_country.Properties.AllowMouseWheel = false;
            this.gcConsignment_LocationOfGoods_Address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcConsignment_LocationOfGoods_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.gcConsignment_LocationOfGoods_Address_country.Properties.MaxLength = 2;
            this.gcConsignment_LocationOfGoods_Address_country.Properties.NullText = "";
            this.gcConsignment_LocationOfGoods_Address_country.Properties.PopupView = this.gridView36;
            this.gcConsignment_LocationOfGoods_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tablePanel25.SetRow(this.gcConsignment_LocationOfGoods_Address_country, 2);
            this.gcConsignment_LocationOfGoods_Address_country.SelectedValue = null;
            this.gcConsignment_LocationOfGoods_Address_country.Size = new System.Drawing.Size(75, 14);
            this.gcConsignment_LocationOfGoods_Address_country.TabIndex = 8;
            this.gcConsignment_LocationOfGoods_Address_country.ValueMember = "";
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
            // labelControl102
            // 
            this.tablePanel25.SetColumn(this.labelControl102, 2);
            this.labelControl102.Location = new System.Drawing.Point(289, 46);
            this.labelControl102.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl102.Name = "labelControl102";
            this.tablePanel25.SetRow(this.labelControl102, 2);
            this.labelControl102.Size = new System.Drawing.Size(26, 13);
            this.labelControl102.TabIndex = 50;
            this.labelControl102.Text = "Země";
            // 
            // teConsignment_LocationOfGoods_Address_postcode
            // 
            this.tablePanel25.SetColumn(this.teConsignment_LocationOfGoods_Address_postcode, 1);
            this.teConsignment_LocationOfGoods_Address_postcode.EditValue = "";
            this.teConsignment_LocationOfGoods_Address_postcode.Location = new System.Drawing.Point(166, 43);
            this.teConsignment_LocationOfGoods_Address_postcode.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teConsignment_LocationOfGoods_Address_postcode.Name = "teConsignment_LocationOfGoods_Address_postcode";
            this.teConsignment_LocationOfGoods_Address_postcode.Properties.MaxLength = 17;
            this.tablePanel25.SetRow(this.teConsignment_LocationOfGoods_Address_postcode, 2);
            this.teConsignment_LocationOfGoods_Address_postcode.Size = new System.Drawing.Size(112, 14);
            this.teConsignment_LocationOfGoods_Address_postcode.TabIndex = 6;
            // 
            // teConsignment_LocationOfGoods_Address_streetAndNumber
            // 
            this.tablePanel25.SetColumn(this.teConsignment_LocationOfGoods_Address_streetAndNumber, 1);
            this.tablePanel25.SetColumnSpan(this.teConsignment_LocationOfGoods_Address_streetAndNumber, 3);
            this.teConsignment_LocationOfGoods_Address_streetAndNumber.EditValue = "";
            this.teConsignment_LocationOfGoods_Address_streetAndNumber.Location = new System.Drawing.Point(166, 6);
            this.teConsignment_LocationOfGoods_Address_streetAndNumber.Margin = new System.Windows.Forms.Padding(2, 6, 5, 3);
            this.teConsignment_LocationOfGoods_Address_streetAndNumber.Name = "teConsignment_LocationOfGoods_Address_streetAndNumber";
            this.teConsignment_LocationOfGoods_Address_streetAndNumber.Properties.MaxLength = 70;
            this.tablePanel25.SetRow(this.teConsignment_LocationOfGoods_Address_streetAndNumber, 0);
            this.teConsignment_LocationOfGoods_Address_streetAndNumber.Size = new System.Drawing.Size(240, 11);
            this.teConsignment_LocationOfGoods_Address_streetAndNumber.TabIndex = 2;
            // 
            // teConsignment_LocationOfGoods_Address_city
            // 
            this.tablePanel25.SetColumn(this.teConsignment_LocationOfGoods_Address_city, 1);
            this.tablePanel25.SetColumnSpan(this.teConsignment_LocationOfGoods_Address_city, 3);
            this.teConsignment_LocationOfGoods_Address_city.EditValue = "";
            this.teConsignment_LocationOfGoods_Address_city.Location = new System.Drawing.Point(166, 23);
            this.teConsignment_LocationOfGoods_Address_city.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teConsignment_LocationOfGoods_Address_city.Name = "teConsignment_LocationOfGoods_Address_city";
            this.teConsignment_LocationOfGoods_Address_city.Properties.MaxLength = 35;
            this.tablePanel25.SetRow(this.teConsignment_LocationOfGoods_Address_city, 1);
            this.teConsignment_LocationOfGoods_Address_city.Size = new System.Drawing.Size(240, 14);
            this.teConsignment_LocationOfGoods_Address_city.TabIndex = 4;
            // 
            // labelControl105
            // 
            this.tablePanel25.SetColumn(this.labelControl105, 0);
            this.labelControl105.Location = new System.Drawing.Point(5, 46);
            this.labelControl105.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl105.Name = "labelControl105";
            this.tablePanel25.SetRow(this.labelControl105, 2);
            this.labelControl105.Size = new System.Drawing.Size(19, 13);
            this.labelControl105.TabIndex = 50;
            this.labelControl105.Text = "PSČ";
            // 
            // labelControl106
            // 
            this.tablePanel25.SetColumn(this.labelControl106, 0);
            this.labelControl106.Location = new System.Drawing.Point(5, 26);
            this.labelControl106.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl106.Name = "labelControl106";
            this.tablePanel25.SetRow(this.labelControl106, 1);
            this.labelControl106.Size = new System.Drawing.Size(29, 13);
            this.labelControl106.TabIndex = 50;
            this.labelControl106.Text = "Město";
            // 
            // labelControl107
            // 
            this.tablePanel25.SetColumn(this.labelControl107, 0);
            this.labelControl107.Location = new System.Drawing.Point(5, 9);
            this.labelControl107.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            this.labelControl107.Name = "labelControl107";
            this.tablePanel25.SetRow(this.labelControl107, 0);
            this.labelControl107.Size = new System.Drawing.Size(54, 13);
            this.labelControl107.TabIndex = 50;
            this.labelControl107.Text = "Ulice a číslo";
            // 
            // labelControl103
            // 
            this.labelControl103.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl103.Appearance.Options.UseFont = true;
            this.tablePanel25.SetColumn(this.labelControl103, 0);
            this.labelControl103.Location = new System.Drawing.Point(5, 66);
            this.labelControl103.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl103.Name = "labelControl103";
            this.tablePanel25.SetRow(this.labelControl103, 3);
            this.labelControl103.Size = new System.Drawing.Size(67, 13);
            this.labelControl103.TabIndex = 53;
            this.labelControl103.Text = "PSČ Adresa:";
            // 
            // labelControl104
            // 
            this.tablePanel25.SetColumn(this.labelControl104, 0);
            this.labelControl104.Location = new System.Drawing.Point(17, 86);
            this.labelControl104.Margin = new System.Windows.Forms.Padding(17, 6, 5, 6);
            this.labelControl104.Name = "labelControl104";
            this.tablePanel25.SetRow(this.labelControl104, 4);
            this.labelControl104.Size = new System.Drawing.Size(51, 13);
            this.labelControl104.TabIndex = 50;
            this.labelControl104.Text = "Číslo domu";
            // 
            // teConsignment_LocationOfGoods_PostcodeAddress_houseNumber
            // 
            this.tablePanel25.SetColumn(this.teConsignment_LocationOfGoods_PostcodeAddress_houseNumber, 1);
            this.tablePanel25.SetColumnSpan(this.teConsignment_LocationOfGoods_PostcodeAddress_houseNumber, 3);
            this.teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.EditValue = "";
            this.teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.Location = new System.Drawing.Point(166, 83);
            this.teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.Name = "teConsignment_LocationOfGoods_PostcodeAddress_houseNumber";
            this.teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.Properties.MaxLength = 35;
            this.tablePanel25.SetRow(this.teConsignment_LocationOfGoods_PostcodeAddress_houseNumber, 4);
            this.teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.Size = new System.Drawing.Size(240, 14);
            this.teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.TabIndex = 10;
            // 
            // labelControl108
            // 
            this.tablePanel25.SetColumn(this.labelControl108, 0);
            this.labelControl108.Location = new System.Drawing.Point(17, 106);
            this.labelControl108.Margin = new System.Windows.Forms.Padding(17, 6, 5, 6);
        }
    }
}
