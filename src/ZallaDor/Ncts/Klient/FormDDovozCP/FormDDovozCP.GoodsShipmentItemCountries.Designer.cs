#pragma warning disable 1591

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    partial class FormDDovozCP
    {
		#region Windows Form Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponentPart16()
		{
            this.ucGSI_Commodity_CommodityCode_TaricAdditionalCode.UzivatelskeCiselniky = null;
            this.tablePanel61.SetColumn(this.tablePanelGoodsShipmentItemCol1, 0);
            this.tablePanelGoodsShipmentItemCol1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 35.04F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 14.76F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 34.4F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 21.2F)});
            this.tablePanelGoodsShipmentItemCol1.Controls.Add(this.btTaricKodPopis);
            this.tablePanelGoodsShipmentItemCol1.Controls.Add(this.beGSI_CommodityCode);
            this.tablePanelGoodsShipmentItemCol1.Controls.Add(this.labelControl164);
            this.tablePanelGoodsShipmentItemCol1.Controls.Add(this.teGSI_Commodity_InvoiceLine_itemAmountInvoiced);
            this.tablePanelGoodsShipmentItemCol1.Controls.Add(this.labelControl163);
            this.tablePanelGoodsShipmentItemCol1.Controls.Add(this.grcGSI_countryOfDestination);
            this.tablePanelGoodsShipmentItemCol1.Controls.Add(this.labelControl152);
            this.tablePanelGoodsShipmentItemCol1.Controls.Add(this.gcGSI_CountryOfDispatch_countryOfDispatch);
            this.tablePanelGoodsShipmentItemCol1.Controls.Add(this.gcGSI_natureOfTransaction);
            this.tablePanelGoodsShipmentItemCol1.Controls.Add(this.teGSI_statisticalValue);
            this.tablePanelGoodsShipmentItemCol1.Controls.Add(this.labelControl122);
            this.tablePanelGoodsShipmentItemCol1.Controls.Add(this.labelControl123);
            this.tablePanelGoodsShipmentItemCol1.Controls.Add(this.labelControl124);
            this.tablePanelGoodsShipmentItemCol1.Controls.Add(this.labelControl125);
            this.tablePanelGoodsShipmentItemCol1.Controls.Add(this.gcGSI_postalValueCurrency);
            this.tablePanelGoodsShipmentItemCol1.Controls.Add(this.teGSI_referenceNumberUCR);
            this.tablePanelGoodsShipmentItemCol1.Controls.Add(this.labelControl110);
            this.tablePanelGoodsShipmentItemCol1.Controls.Add(this.teGSI_postalValueAmount);
            this.tablePanelGoodsShipmentItemCol1.Controls.Add(this.labelControl112);
            this.tablePanelGoodsShipmentItemCol1.Controls.Add(this.gcGSI_Origin_countryOfOrigin);
            this.tablePanelGoodsShipmentItemCol1.Controls.Add(this.labelControl227);
            this.tablePanelGoodsShipmentItemCol1.Controls.Add(this.teGSI_Origin_countryOfPreferentialOrigin);
            this.tablePanelGoodsShipmentItemCol1.Controls.Add(this.lblGSI_CommodityCode);
            this.tablePanelGoodsShipmentItemCol1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanelGoodsShipmentItemCol1.Location = new System.Drawing.Point(2, 3);
            this.tablePanelGoodsShipmentItemCol1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tablePanelGoodsShipmentItemCol1.Name = "tablePanelGoodsShipmentItemCol1";
            this.tablePanel61.SetRow(this.tablePanelGoodsShipmentItemCol1, 0);
            this.tablePanelGoodsShipmentItemCol1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 146.2F)});
            this.tablePanelGoodsShipmentItemCol1.Size = new System.Drawing.Size(313, 401);
            this.tablePanelGoodsShipmentItemCol1.TabIndex = 0;
            // 
            // btTaricKodPopis
            // 
            this.tablePanelGoodsShipmentItemCol1.SetColumn(this.btTaricKodPopis, 3);
            this.btTaricKodPopis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btTaricKodPopis.Location = new System.Drawing.Point(252, 6);
            this.btTaricKodPopis.Margin = new System.Windows.Forms.Padding(2, 6, 5, 3);
            this.btTaricKodPopis.Name = "btTaricKodPopis";
            this.tablePanelGoodsShipmentItemCol1.SetRow(this.btTaricKodPopis, 0);
            this.btTaricKodPopis.Size = new System.Drawing.Size(56, 11);
            this.btTaricKodPopis.TabIndex = 4;
            this.btTaricKodPopis.Text = "Historie";
            // 
            // beGSI_CommodityCode
            // 
            this.tablePanelGoodsShipmentItemCol1.SetColumn(this.beGSI_CommodityCode, 2);
            this.beGSI_CommodityCode.EditValue = "";
            this.beGSI_CommodityCode.Location = new System.Drawing.Point(150, 6);
            this.beGSI_CommodityCode.Margin = new System.Windows.Forms.Padding(2, 6, 2, 3);
            this.beGSI_CommodityCode.Name = "beGSI_CommodityCode";
            this.beGSI_CommodityCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beGSI_CommodityCode.Properties.Mask.EditMask = "\\d*";
            this.beGSI_CommodityCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.beGSI_CommodityCode.Properties.MaxLength = 10;
            this.beGSI_CommodityCode.Properties.Tag = "Metadata_IdSubjektu";
            this.tablePanelGoodsShipmentItemCol1.SetRow(this.beGSI_CommodityCode, 0);
            this.beGSI_CommodityCode.Size = new System.Drawing.Size(98, 11);
            this.beGSI_CommodityCode.TabIndex = 2;
            // 
            // labelControl164
            // 
            this.tablePanelGoodsShipmentItemCol1.SetColumn(this.labelControl164, 0);
            this.labelControl164.Location = new System.Drawing.Point(5, 9);
            this.labelControl164.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            this.labelControl164.Name = "labelControl164";
            this.tablePanelGoodsShipmentItemCol1.SetRow(this.labelControl164, 0);
            this.labelControl164.Size = new System.Drawing.Size(57, 13);
            this.labelControl164.TabIndex = 53;
            this.labelControl164.Text = "Kód položky";
            // 
            // teGSI_Commodity_InvoiceLine_itemAmountInvoiced
            // 
            this.tablePanelGoodsShipmentItemCol1.SetColumn(this.teGSI_Commodity_InvoiceLine_itemAmountInvoiced, 2);
            this.teGSI_Commodity_InvoiceLine_itemAmountInvoiced.EditValue = "";
            this.teGSI_Commodity_InvoiceLine_itemAmountInvoiced.Location = new System.Drawing.Point(150, 23);
            this.teGSI_Commodity_InvoiceLine_itemAmountInvoiced.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.teGSI_Commodity_InvoiceLine_itemAmountInvoiced.Name = "teGSI_Commodity_InvoiceLine_itemAmountInvoiced";
            this.teGSI_Commodity_InvoiceLine_itemAmountInvoiced.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teGSI_Commodity_InvoiceLine_itemAmountInvoiced.Properties.MaxLength = 17;
            this.tablePanelGoodsShipmentItemCol1.SetRow(this.teGSI_Commodity_InvoiceLine_itemAmountInvoiced, 1);
            this.teGSI_Commodity_InvoiceLine_itemAmountInvoiced.Size = new System.Drawing.Size(98, 14);
            this.teGSI_Commodity_InvoiceLine_itemAmountInvoiced.TabIndex = 6;
            // 
            // labelControl163
            // 
            this.tablePanelGoodsShipmentItemCol1.SetColumn(this.labelControl163, 0);
            this.tablePanelGoodsShipmentItemCol1.SetColumnSpan(this.labelControl163, 2);
            this.labelControl163.Location = new System.Drawing.Point(5, 26);
            this.labelControl163.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl163.Name = "labelControl163";
            this.tablePanelGoodsShipmentItemCol1.SetRow(this.labelControl163, 1);
            this.labelControl163.Size = new System.Drawing.Size(116, 13);
            this.labelControl163.TabIndex = 51;
            this.labelControl163.Text = "Cena za položku v měně";
            // 
            // grcGSI_countryOfDestination
            // 
            this.tablePanelGoodsShipmentItemCol1.SetColumn(this.grcGSI_countryOfDestination, 0);
            this.tablePanelGoodsShipmentItemCol1.SetColumnSpan(this.grcGSI_countryOfDestination, 4);
            this.grcGSI_countryOfDestination.Controls.Add(this.tablePanel33);
            this.grcGSI_countryOfDestination.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcGSI_countryOfDestination.Location = new System.Drawing.Point(1, 202);
            this.grcGSI_countryOfDestination.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.grcGSI_countryOfDestination.Name = "grcGSI_countryOfDestination";
            this.tablePanelGoodsShipmentItemCol1.SetRow(this.grcGSI_countryOfDestination, 10);
            this.grcGSI_countryOfDestination.Size = new System.Drawing.Size(311, 197);
            this.grcGSI_countryOfDestination.TabIndex = 22;
            this.grcGSI_countryOfDestination.Text = "MÍSTO URČENÍ";
            // 
            // tablePanel33
            // 
            this.tablePanel33.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 33.04F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 29.94F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 17.02F)});
            this.tablePanel33.Controls.Add(this.gcGSI_Commodity_CUSCode);
            this.tablePanel33.Controls.Add(this.gcGSI_Destination_countryOfDestination);
            this.tablePanel33.Controls.Add(this.labelControl165);
            this.tablePanel33.Controls.Add(this.labelControl153);
            this.tablePanel33.Controls.Add(this.labelControl154);
            this.tablePanel33.Controls.Add(this.teGSI_Destination_regionOfDestination);
            this.tablePanel33.Controls.Add(this.labelControl155);
            this.tablePanel33.Controls.Add(this.gcGSI_Destination_ccQualifier);
            this.tablePanel33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel33.Location = new System.Drawing.Point(2, 23);
            this.tablePanel33.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tablePanel33.Name = "tablePanel33";
            this.tablePanel33.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 1F)});
            this.tablePanel33.Size = new System.Drawing.Size(307, 172);
            this.tablePanel33.TabIndex = 0;
            // 
            // gcGSI_Commodity_CUSCode
            // 
            this.tablePanel33.SetColumn(this.gcGSI_Commodity_CUSCode, 1);
            this.gcGSI_Commodity_CUSCode.DataSource = null;
            this.gcGSI_Commodity_CUSCode.DisplayMember = "";
            this.gcGSI_Commodity_CUSCode.DropDownHeight = 0;
            this.gcGSI_Commodity_CUSCode.DropDownWidth = 0;
            this.gcGSI_Commodity_CUSCode.Location = new System.Drawing.Point(129, 63);
            this.gcGSI_Commodity_CUSCode.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gcGSI_Commodity_CUSCode.Name = "gcGSI_Commodity_CUSCode";
            this.gcGSI_Commodity_CUSCode.Properties.AllowMouseWheel = false;
            this.gcGSI_Commodity_CUSCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGSI_Commodity_CUSCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGSI_Commodity_CUSCode.Properties.MaxLength = 6;
            this.gcGSI_Commodity_CUSCode.Properties.NullText = "";
            this.gcGSI_Commodity_CUSCode.Properties.PopupView = this.gridView57;
            this.gcGSI_Commodity_CUSCode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.tablePanel33.SetRow(this.gcGSI_Commodity_CUSCode, 3);
            this.gcGSI_Commodity_CUSCode.SelectedValue = null;
            this.gcGSI_Commodity_CUSCode.Size = new System.Drawing.Size(111, 14);
            this.gcGSI_Commodity_CUSCode.TabIndex = 8;
            this.gcGSI_Commodity_CUSCode.ValueMember = "";
            // 
            // gridView57
            // 
            this.gridView57.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView57.Name = "gridView57";
            this.gridView57.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView57.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView57.OptionsView.ShowAutoFilterRow = true;
            this.gridView57.OptionsView.ShowGroupPanel = false;
            // 
            // gcGSI_Destination_countryOfDestination
            // 
            this.tablePanel33.SetColumn(this.gcGSI_Destination_countryOfDestination, 1);
            this.gcGSI_Destination_countryOfDestination.DataSource = null;
            this.gcGSI_Destination_countryOfDestination.DisplayMember = "";
            this.gcGSI_Destination_countryOfDestination.DropDownHeight = 0;
            this.gcGSI_Destination_countryOfDestination.DropDownWidth = 0;
            this.gcGSI_Destination_countryOfDestination.Location = new System.Drawing.Point(129, 6);
            this.gcGSI_Destination_countryOfDestination.Margin = new System.Windows.Forms.Padding(2, 6, 2, 3);
            this.gcGSI_Destination_countryOfDestination.Name = "gcGSI_Destination_countryOfDestination";
            this.gcGSI_Destination_countryOfDestination.Properties.AllowMouseWheel = false;
            this.gcGSI_Destination_countryOfDestination.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGSI_Destination_countryOfDestination.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGSI_Destination_countryOfDestination.Properties.MaxLength = 2;
            this.gcGSI_Destination_countryOfDestination.Properties.NullText = "";
            this.gcGSI_Destination_countryOfDestination.Properties.PopupView = this.gridView49;
            this.gcGSI_Destination_countryOfDestination.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.tablePanel33.SetRow(this.gcGSI_Destination_countryOfDestination, 0);
            this.gcGSI_Destination_countryOfDestination.SelectedValue = null;
            this.gcGSI_Destination_countryOfDestination.Size = new System.Drawing.Size(111, 11);
            this.gcGSI_Destination_countryOfDestination.TabIndex = 2;
            this.gcGSI_Destination_countryOfDestination.ValueMember = "";
            // 
            // gridView49
            // 
            this.gridView49.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView49.Name = "gridView49";
            this.gridView49.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView49.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView49.OptionsView.ShowAutoFilterRow = true;
            this.gridView49.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl165
            // 
            this.tablePanel33.SetColumn(this.labelControl165, 0);
            this.labelControl165.Location = new System.Drawing.Point(5, 66);
            this.labelControl165.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl165.Name = "labelControl165";
            this.tablePanel33.SetRow(this.labelControl165, 3);
            this.labelControl165.Size = new System.Drawing.Size(41, 13);
            this.labelControl165.TabIndex = 52;
            this.labelControl165.Text = "Kód CUS";
            // 
            // labelControl153
            // 
            this.tablePanel33.SetColumn(this.labelControl153, 0);
            this.labelControl153.Location = new System.Drawing.Point(5, 9);
            this.labelControl153.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            this.labelControl153.Name = "labelControl153";
            this.tablePanel33.SetRow(this.labelControl153, 0);
            this.labelControl153.Size = new System.Drawing.Size(59, 13);
            this.labelControl153.TabIndex = 50;
            this.labelControl153.Text = "Země určení";
            // 
            // labelControl154
            // 
            this.tablePanel33.SetColumn(this.labelControl154, 0);
            this.labelControl154.Location = new System.Drawing.Point(5, 26);
            this.labelControl154.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl154.Name = "labelControl154";
            this.tablePanel33.SetRow(this.labelControl154, 1);
            this.labelControl154.Size = new System.Drawing.Size(66, 13);
            this.labelControl154.TabIndex = 50;
            this.labelControl154.Text = "Region určení";
            // 
            // teGSI_Destination_regionOfDestination
            // 
            this.tablePanel33.SetColumn(this.teGSI_Destination_regionOfDestination, 1);
            this.tablePanel33.SetColumnSpan(this.teGSI_Destination_regionOfDestination, 2);
            this.teGSI_Destination_regionOfDestination.EditValue = "";
            this.teGSI_Destination_regionOfDestination.Location = new System.Drawing.Point(129, 23);
            this.teGSI_Destination_regionOfDestination.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teGSI_Destination_regionOfDestination.Name = "teGSI_Destination_regionOfDestination";
            this.teGSI_Destination_regionOfDestination.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teGSI_Destination_regionOfDestination.Properties.MaxLength = 35;
            this.tablePanel33.SetRow(this.teGSI_Destination_regionOfDestination, 1);
            this.teGSI_Destination_regionOfDestination.Size = new System.Drawing.Size(173, 14);
            this.teGSI_Destination_regionOfDestination.TabIndex = 4;
            // 
            // labelControl155
            // 
            this.tablePanel33.SetColumn(this.labelControl155, 0);
            this.labelControl155.Location = new System.Drawing.Point(5, 46);
            this.labelControl155.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl155.Name = "labelControl155";
            this.tablePanel33.SetRow(this.labelControl155, 2);
            this.labelControl155.Size = new System.Drawing.Size(53, 13);
            this.labelControl155.TabIndex = 50;
            this.labelControl155.Text = "Kvalifikátor";
            // 
            // gcGSI_Destination_ccQualifier
            // 
            this.tablePanel33.SetColumn(this.gcGSI_Destination_ccQualifier, 1);
            this.gcGSI_Destination_ccQualifier.DataSource = null;
            this.gcGSI_Destination_ccQualifier.DisplayMember = "";
            this.gcGSI_Destination_ccQualifier.DropDownHeight = 0;
            this.gcGSI_Destination_ccQualifier.DropDownWidth = 0;
            this.gcGSI_Destination_ccQualifier.Location = new System.Drawing.Point(129, 43);
            this.gcGSI_Destination_ccQualifier.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gcGSI_Destination_ccQualifier.Name = "gcGSI_Destination_ccQualifier";
            this.gcGSI_Destination_ccQualifier.Properties.AllowMouseWheel = false;
            this.gcGSI_Destination_ccQualifier.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGSI_Destination_ccQualifier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGSI_Destination_ccQualifier.Properties.MaxLength = 2;
            this.gcGSI_Destination_ccQualifier.Properties.NullText = "";
            this.gcGSI_Destination_ccQualifier.Properties.PopupView = this.gridView50;
            this.gcGSI_Destination_ccQualifier.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.tablePanel33.SetRow(this.gcGSI_Destination_ccQualifier, 2);
            this.gcGSI_Destination_ccQualifier.SelectedValue = null;
            this.gcGSI_Destination_ccQualifier.Size = new System.Drawing.Size(111, 14);
            this.gcGSI_Destination_ccQualifier.TabIndex = 6;
            this.gcGSI_Destination_ccQualifier.ValueMember = "";
            // 
            // gridView50
            // 
            this.gridView50.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView50.Name = "gridView50";
            this.gridView50.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView50.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView50.OptionsView.ShowAutoFilterRow = true;
            this.gridView50.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl152
            // 
            this.labelControl152.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tablePanelGoodsShipmentItemCol1.SetColumn(this.labelControl152, 0);
            this.tablePanelGoodsShipmentItemCol1.SetColumnSpan(this.labelControl152, 2);
            this.labelControl152.Location = new System.Drawing.Point(5, 146);
            this.labelControl152.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl152.Name = "labelControl152";
            this.tablePanelGoodsShipmentItemCol1.SetRow(this.labelControl152, 7);
            this.labelControl152.Size = new System.Drawing.Size(69, 13);
            this.labelControl152.TabIndex = 52;
            this.labelControl152.Text = "Země odeslání";
            // 
            // gcGSI_CountryOfDispatch_countryOfDispatch
            // 
            this.tablePanelGoodsShipmentItemCol1.SetColumn(this.gcGSI_CountryOfDispatch_countryOfDispatch, 2);
            this.gcGSI_CountryOfDispatch_countryOfDispatch.DataSource = null;
            this.gcGSI_CountryOfDispatch_countryOfDispatch.DisplayMember = "";
            this.gcGSI_CountryOfDispatch_countryOfDispatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGSI_CountryOfDispatch_countryOfDispatch.DropDownHeight = 0;
            this.gcGSI_CountryOfDispatch_countryOfDispatch.DropDownWidth = 0;
            this.gcGSI_CountryOfDispatch_countryOfDispatch.Location = new System.Drawing.Point(150, 143);
            this.gcGSI_CountryOfDispatch_countryOfDispatch.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gcGSI_CountryOfDispatch_countryOfDispatch.Name = "gcGSI_CountryOfDispatch_countryOfDispatch";
            this.gcGSI_CountryOfDispatch_countryOfDispatch.Properties.AllowMouseWheel = false;
            this.gcGSI_CountryOfDispatch_countryOfDispatch.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGSI_CountryOfDispatch_countryOfDispatch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGSI_CountryOfDispatch_countryOfDispatch.Properties.MaxLength = 3;
            this.gcGSI_CountryOfDispatch_countryOfDispatch.Properties.NullText = "";
            this.gcGSI_CountryOfDispatch_countryOfDispatch.Properties.PopupView = this.gridView48;
            this.gcGSI_CountryOfDispatch_countryOfDispatch.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.tablePanelGoodsShipmentItemCol1.SetRow(this.gcGSI_CountryOfDispatch_countryOfDispatch, 7);
            this.gcGSI_CountryOfDispatch_countryOfDispatch.SelectedValue = null;
            this.gcGSI_CountryOfDispatch_countryOfDispatch.Size = new System.Drawing.Size(98, 14);
            this.gcGSI_CountryOfDispatch_countryOfDispatch.TabIndex = 18;
            this.gcGSI_CountryOfDispatch_countryOfDispatch.ValueMember = "";
            // 
            // gridView48
            // 
            this.gridView48.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView48.Name = "gridView48";
            this.gridView48.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView48.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView48.OptionsView.ShowAutoFilterRow = true;
            this.gridView48.OptionsView.ShowGroupPanel = false;
            // 
            // gcGSI_natureOfTransaction
            // 
            this.tablePanelGoodsShipmentItemCol1.SetColumn(this.gcGSI_natureOfTransaction, 2);
            this.gcGSI_natureOfTransaction.DataSource = null;
            this.gcGSI_natureOfTransaction.DisplayMember = "";
            this.gcGSI_natureOfTransaction.DropDownHeight = 0;
            this.gcGSI_natureOfTransaction.DropDownWidth = 0;
            this.gcGSI_natureOfTransaction.Location = new System.Drawing.Point(150, 63);
            this.gcGSI_natureOfTransaction.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gcGSI_natureOfTransaction.Name = "gcGSI_natureOfTransaction";
            this.gcGSI_natureOfTransaction.Properties.AllowMouseWheel = false;
            this.gcGSI_natureOfTransaction.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGSI_natureOfTransaction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGSI_natureOfTransaction.Properties.MaxLength = 2;
            this.gcGSI_natureOfTransaction.Properties.NullText = "";
            this.gcGSI_natureOfTransaction.Properties.PopupView = this.gridView41;
            this.gcGSI_natureOfTransaction.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.tablePanelGoodsShipmentItemCol1.SetRow(this.gcGSI_natureOfTransaction, 3);
            this.gcGSI_natureOfTransaction.SelectedValue = null;
            this.gcGSI_natureOfTransaction.Size = new System.Drawing.Size(98, 14);
            this.gcGSI_natureOfTransaction.TabIndex = 10;
            this.gcGSI_natureOfTransaction.ValueMember = "";
            // 
            // gridView41
            // 
            this.gridView41.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView41.Name = "gridView41";
            this.gridView41.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView41.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView41.OptionsView.ShowAutoFilterRow = true;
            this.gridView41.OptionsView.ShowGroupPanel = false;
            // 
            // teGSI_statisticalValue
            // 
            this.tablePanelGoodsShipmentItemCol1.SetColumn(this.teGSI_statisticalValue, 2);
            this.tablePanelGoodsShipmentItemCol1.SetColumnSpan(this.teGSI_statisticalValue, 2);
            this.teGSI_statisticalValue.EditValue = "";
            this.teGSI_statisticalValue.Location = new System.Drawing.Point(150, 43);
            this.teGSI_statisticalValue.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teGSI_statisticalValue.Name = "teGSI_statisticalValue";
            this.teGSI_statisticalValue.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teGSI_statisticalValue.Properties.MaxLength = 17;
            this.tablePanelGoodsShipmentItemCol1.SetRow(this.teGSI_statisticalValue, 2);
            this.teGSI_statisticalValue.Size = new System.Drawing.Size(158, 14);
            this.teGSI_statisticalValue.TabIndex = 8;
            // 
            // labelControl122
            // 
            this.tablePanelGoodsShipmentItemCol1.SetColumn(this.labelControl122, 0);
            this.tablePanelGoodsShipmentItemCol1.SetColumnSpan(this.labelControl122, 2);
            this.labelControl122.Location = new System.Drawing.Point(5, 66);
            this.labelControl122.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl122.Name = "labelControl122";
            this.tablePanelGoodsShipmentItemCol1.SetRow(this.labelControl122, 3);
            this.labelControl122.Size = new System.Drawing.Size(67, 13);
            this.labelControl122.TabIndex = 51;
            this.labelControl122.Text = "Druh obchodu";
            // 
            // labelControl123
            // 
            this.tablePanelGoodsShipmentItemCol1.SetColumn(this.labelControl123, 0);
            this.tablePanelGoodsShipmentItemCol1.SetColumnSpan(this.labelControl123, 2);
            this.labelControl123.Location = new System.Drawing.Point(5, 106);
            this.labelControl123.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl123.Name = "labelControl123";
            this.tablePanelGoodsShipmentItemCol1.SetRow(this.labelControl123, 5);
            this.labelControl123.Size = new System.Drawing.Size(113, 13);
            this.labelControl123.TabIndex = 51;
            this.labelControl123.Text = "Měna poštovní hodnoty";
            // 
            // labelControl124
            // 
            this.tablePanelGoodsShipmentItemCol1.SetColumn(this.labelControl124, 0);
            this.tablePanelGoodsShipmentItemCol1.SetColumnSpan(this.labelControl124, 2);
            this.labelControl124.Location = new System.Drawing.Point(5, 46);
            this.labelControl124.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl124.Name = "labelControl124";
            this.tablePanelGoodsShipmentItemCol1.SetRow(this.labelControl124, 2);
            this.labelControl124.Size = new System.Drawing.Size(92, 13);
            this.labelControl124.TabIndex = 51;
            this.labelControl124.Text = "Statistická hodnota";
            // 
            // labelControl125
            // 
            this.tablePanelGoodsShipmentItemCol1.SetColumn(this.labelControl125, 0);
            this.tablePanelGoodsShipmentItemCol1.SetColumnSpan(this.labelControl125, 2);
            this.labelControl125.Location = new System.Drawing.Point(5, 86);
            this.labelControl125.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl125.Name = "labelControl125";
            this.tablePanelGoodsShipmentItemCol1.SetRow(this.labelControl125, 4);
            this.labelControl125.Size = new System.Drawing.Size(99, 13);
            this.labelControl125.TabIndex = 51;
            this.labelControl125.Text = "Referenční číslo UCR";
            // 
            // gcGSI_postalValueCurrency
            // 
            this.tablePanelGoodsShipmentItemCol1.SetColumn(this.gcGSI_postalValueCurrency, 2);
            this.gcGSI_postalValueCurrency.DataSource = null;
            this.gcGSI_postalValueCurrency.DisplayMember = "";
            this.gcGSI_postalValueCurrency.DropDownHeight = 0;
            this.gcGSI_postalValueCurrency.DropDownWidth = 0;
            this.gcGSI_postalValueCurrency.Location = new System.Drawing.Point(150, 103);
            this.gcGSI_postalValueCurrency.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gcGSI_postalValueCurrency.Name = "gcGSI_postalValueCurrency";
            this.gcGSI_postalValueCurrency.Properties.AllowMouseWheel = false;
            this.gcGSI_postalValueCurrency.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGSI_postalValueCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGSI_postalValueCurrency.Properties.MaxLength = 3;
            this.gcGSI_postalValueCurrency.Properties.NullText = "";
            this.gcGSI_postalValueCurrency.Properties.PopupView = this.gridView42;
            this.gcGSI_postalValueCurrency.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.tablePanelGoodsShipmentItemCol1.SetRow(this.gcGSI_postalValueCurrency, 5);
            this.gcGSI_postalValueCurrency.SelectedValue = null;
            this.gcGSI_postalValueCurrency.Size = new System.Drawing.Size(98, 14);
            this.gcGSI_postalValueCurrency.TabIndex = 14;
            this.gcGSI_postalValueCurrency.ValueMember = "";
            // 
            // gridView42
            // 
            this.gridView42.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView42.Name = "gridView42";
            this.gridView42.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView42.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView42.OptionsView.ShowAutoFilterRow = true;
            this.gridView42.OptionsView.ShowGroupPanel = false;
            // 
            // teGSI_referenceNumberUCR
            // 
            this.tablePanelGoodsShipmentItemCol1.SetColumn(this.teGSI_referenceNumberUCR, 2);
            this.tablePanelGoodsShipmentItemCol1.SetColumnSpan(this.teGSI_referenceNumberUCR, 2);
            this.teGSI_referenceNumberUCR.EditValue = "";
            this.teGSI_referenceNumberUCR.Location = new System.Drawing.Point(150, 83);
            this.teGSI_referenceNumberUCR.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teGSI_referenceNumberUCR.Name = "teGSI_referenceNumberUCR";
            this.teGSI_referenceNumberUCR.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teGSI_referenceNumberUCR.Properties.MaxLength = 35;
            this.tablePanelGoodsShipmentItemCol1.SetRow(this.teGSI_referenceNumberUCR, 4);
            this.teGSI_referenceNumberUCR.Size = new System.Drawing.Size(158, 14);
            this.teGSI_referenceNumberUCR.TabIndex = 12;
            // 
            // labelControl110
            // 
            this.tablePanelGoodsShipmentItemCol1.SetColumn(this.labelControl110, 0);
            this.tablePanelGoodsShipmentItemCol1.SetColumnSpan(this.labelControl110, 2);
            this.labelControl110.Location = new System.Drawing.Point(5, 126);
            this.labelControl110.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl110.Name = "labelControl110";
            this.tablePanelGoodsShipmentItemCol1.SetRow(this.labelControl110, 6);
            this.labelControl110.Size = new System.Drawing.Size(120, 13);
            this.labelControl110.TabIndex = 51;
            this.labelControl110.Text = "Částka poštovní hodnoty";
            // 
            // teGSI_postalValueAmount
            // 
            this.tablePanelGoodsShipmentItemCol1.SetColumn(this.teGSI_postalValueAmount, 2);
            this.tablePanelGoodsShipmentItemCol1.SetColumnSpan(this.teGSI_postalValueAmount, 2);
            this.teGSI_postalValueAmount.EditValue = "";
            this.teGSI_postalValueAmount.Location = new System.Drawing.Point(150, 123);
            this.teGSI_postalValueAmount.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teGSI_postalValueAmount.Name = "teGSI_postalValueAmount";
            this.teGSI_postalValueAmount.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teGSI_postalValueAmount.Properties.MaxLength = 17;
            this.tablePanelGoodsShipmentItemCol1.SetRow(this.teGSI_postalValueAmount, 6);
            this.teGSI_postalValueAmount.Size = new System.Drawing.Size(158, 14);
            this.teGSI_postalValueAmount.TabIndex = 16;
            // 
            // labelControl112
            // 
            this.labelControl112.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tablePanelGoodsShipmentItemCol1.SetColumn(this.labelControl112, 0);
            this.tablePanelGoodsShipmentItemCol1.SetColumnSpan(this.labelControl112, 2);
            this.labelControl112.Location = new System.Drawing.Point(5, 166);
            this.labelControl112.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl112.Name = "labelControl112";
            this.tablePanelGoodsShipmentItemCol1.SetRow(this.labelControl112, 8);
            this.labelControl112.Size = new System.Drawing.Size(65, 13);
            this.labelControl112.TabIndex = 52;
            this.labelControl112.Text = "Země původu";
            // 
            // gcGSI_Origin_countryOfOrigin
            // 
            this.tablePanelGoodsShipmentItemCol1.SetColumn(this.gcGSI_Origin_countryOfOrigin, 2);
            this.gcGSI_Origin_countryOfOrigin.DataSource = null;
            this.gcGSI_Origin_countryOfOrigin.DisplayMember = "";
            this.gcGSI_Origin_countryOfOrigin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGSI_Origin_countryOfOrigin.DropDownHeight = 0;
            this.gcGSI_Origin_countryOfOrigin.DropDownWidth = 0;
            this.gcGSI_Origin_countryOfOrigin.Location = new System.Drawing.Point(150, 163);
            this.gcGSI_Origin_countryOfOrigin.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gcGSI_Origin_countryOfOrigin.Name = "gcGSI_Origin_countryOfOrigin";
            this.gcGSI_Origin_countryOfOrigin.Properties.AllowMouseWheel = false;
            this.gcGSI_Origin_countryOfOrigin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGSI_Origin_countryOfOrigin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcGSI_Origin_countryOfOrigin.Properties.MaxLength = 3;
            this.gcGSI_Origin_countryOfOrigin.Properties.NullText = "";
            this.gcGSI_Origin_countryOfOrigin.Properties.PopupView = this.gridView39;
            this.gcGSI_Origin_countryOfOrigin.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.tablePanelGoodsShipmentItemCol1.SetRow(this.gcGSI_Origin_countryOfOrigin, 8);
            this.gcGSI_Origin_countryOfOrigin.SelectedValue = null;
            this.gcGSI_Origin_countryOfOrigin.Size = new System.Drawing.Size(98, 14);
            this.gcGSI_Origin_countryOfOrigin.TabIndex = 20;
            this.gcGSI_Origin_countryOfOrigin.ValueMember = "";
            // 
            // gridView39
            // 
            this.gridView39.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView39.Name = "gridView39";
            this.gridView39.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView39.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView39.OptionsView.ShowAutoFilterRow = true;
            this.gridView39.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl227
            // 
            this.labelControl227.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tablePanelGoodsShipmentItemCol1.SetColumn(this.labelControl227, 0);
            this.tablePanelGoodsShipmentItemCol1.SetColumnSpan(this.labelControl227, 2);
            this.labelControl227.Location = new System.Drawing.Point(5, 186);
            this.labelControl227.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl227.Name = "labelControl227";
            this.tablePanelGoodsShipmentItemCol1.SetRow(this.labelControl227, 9);
            this.labelControl227.Size = new System.Drawing.Size(88, 13);
            this.labelControl227.TabIndex = 52;
            this.labelControl227.Text = "Preferenční původ";
            // 
            // teGSI_Origin_countryOfPreferentialOrigin
            // 
            this.tablePanelGoodsShipmentItemCol1.SetColumn(this.teGSI_Origin_countryOfPreferentialOrigin, 2);
            this.teGSI_Origin_countryOfPreferentialOrigin.EditValue = "";
            this.teGSI_Origin_countryOfPreferentialOrigin.Location = new System.Drawing.Point(150, 183);
            this.teGSI_Origin_countryOfPreferentialOrigin.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.teGSI_Origin_countryOfPreferentialOrigin.Name = "teGSI_Origin_countryOfPreferentialOrigin";
            this.teGSI_Origin_countryOfPreferentialOrigin.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teGSI_Origin_countryOfPreferentialOrigin.Properties.MaxLength = 4;
            this.tablePanelGoodsShipmentItemCol1.SetRow(this.teGSI_Origin_countryOfPreferentialOrigin, 9);
            this.teGSI_Origin_countryOfPreferentialOrigin.Size = new System.Drawing.Size(98, 14);
            this.teGSI_Origin_countryOfPreferentialOrigin.TabIndex = 21;
            // 
            // lblGSI_CommodityCode
            // 
            this.lblGSI_CommodityCode.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.lblGSI_CommodityCode.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblGSI_CommodityCode.Appearance.Options.UseFont = true;
            this.lblGSI_CommodityCode.Appearance.Options.UseForeColor = true;
            this.lblGSI_CommodityCode.Appearance.Options.UseTextOptions = true;
            this.lblGSI_CommodityCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tablePanelGoodsShipmentItemCol1.SetColumn(this.lblGSI_CommodityCode, 1);
            this.lblGSI_CommodityCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGSI_CommodityCode.Location = new System.Drawing.Point(109, 9);
            this.lblGSI_CommodityCode.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            this.lblGSI_CommodityCode.Name = "lblGSI_CommodityCode";
            this.tablePanelGoodsShipmentItemCol1.SetRow(this.lblGSI_CommodityCode, 0);
            this.lblGSI_CommodityCode.Size = new System.Drawing.Size(34, 5);
            this.lblGSI_CommodityCode.TabIndex = 53;
            this.lblGSI_CommodityCode.Text = "---";
            // 
            // tabGoodsShipment_GoodsShipmentItem2
            // 
            this.tabGoodsShipment_GoodsShipmentItem2.Controls.Add(this.tablePanelGoodsShipmentItem2);
            this.tabGoodsShipment_GoodsShipmentItem2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabGoodsShipment_GoodsShipmentItem2.Name = "tabGoodsShipment_GoodsShipmentItem2";
            this.tabGoodsShipment_GoodsShipmentItem2.Size = new System.Drawing.Size(1268, 407);
            this.tabGoodsShipment_GoodsShipmentItem2.Text = "Položka zboží ...";
            // 
            // tablePanelGoodsShipmentItem2
            // 
            this.tablePanelGoodsShipmentItem2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanelGoodsShipmentItem2.Controls.Add(this.tablePanelGoodsShipmentItem2Col1);
            this.tablePanelGoodsShipmentItem2.Controls.Add(this.tablePanelGoodsShipmentItem2Col2);
            this.tablePanelGoodsShipmentItem2.Controls.Add(this.tablePanelGoodsShipmentItem2Col3);
            this.tablePanelGoodsShipmentItem2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanelGoodsShipmentItem2.Location = new System.Drawing.Point(0, 0);
            this.tablePanelGoodsShipmentItem2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tablePanelGoodsShipmentItem2.Name = "tablePanelGoodsShipmentItem2";
            this.tablePanelGoodsShipmentItem2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            this.tablePanelGoodsShipmentItem2.Size = new System.Drawing.Size(1268, 407);
            this.tablePanelGoodsShipmentItem2.TabIndex = 6;
            // 
            // tablePanelGoodsShipmentItem2Col1
            // 
            this.tablePanelGoodsShipmentItem2.SetColumn(this.tablePanelGoodsShipmentItem2Col1, 0);
            this.tablePanelGoodsShipmentItem2Col1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 90.88F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 35.6F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 73.52F)});
        }
        #endregion
    }
}

#pragma warning restore 1591
