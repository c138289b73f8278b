using DevExpress.Utils;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    using DevExpress.Utils;
    partial class FormDDovozCP : global::CommonForms.BaseResizableForm, Frm.IDocumentForm
    {
        #region ucGoodsShipmentSelected_Consignment_TransportEquipment


        private void InitializeComponentPart12()
        {
            // 
            // ucGoodsShipmentSelected_Consignment_TransportEquipment
            // 
            this.ucGoodsShipmentSelected_Consignment_TransportEquipment.CheckBoxChecked = false;
            this.ucGoodsShipmentSelected_Consignment_TransportEquipment.CheckBoxState = ZallaDor.Ncts.Klient.Frm.CheckBoxState.Indeterminate;
            this.ucGoodsShipmentSelected_Consignment_TransportEquipment.CheckBoxText = "Celý dokad";
            this.ucGoodsShipmentSelected_Consignment_TransportEquipment.Ciselniky = null;
            this.tablePanelGoodsShipmentCol3.SetColumn(this.ucGoodsShipmentSelected_Consignment_TransportEquipment, 0);
            this.ucGoodsShipmentSelected_Consignment_TransportEquipment.ContentEnabled = true;
            this.ucGoodsShipmentSelected_Consignment_TransportEquipment.DataContext = null;
            this.ucGoodsShipmentSelected_Consignment_TransportEquipment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGoodsShipmentSelected_Consignment_TransportEquipment.HeaderExpandedText = "PŘEPRAVNÍ ZAŘÍZENÍ";
            this.ucGoodsShipmentSelected_Consignment_TransportEquipment.HeaderText = "PŘEPRAVNÍ ZAŘÍZENÍ";
            this.ucGoodsShipmentSelected_Consignment_TransportEquipment.Items = null;
            this.ucGoodsShipmentSelected_Consignment_TransportEquipment.Location = new System.Drawing.Point(1, 3);
            this.ucGoodsShipmentSelected_Consignment_TransportEquipment.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ucGoodsShipmentSelected_Consignment_TransportEquipment.MaxItemsCount = 999;
            this.ucGoodsShipmentSelected_Consignment_TransportEquipment.Name = "ucGoodsShipmentSelected_Consignment_TransportEquipment";
            this.tablePanelGoodsShipmentCol3.SetRow(this.ucGoodsShipmentSelected_Consignment_TransportEquipment, 0);
            this.ucGoodsShipmentSelected_Consignment_TransportEquipment.ServerConnection = null;
            this.ucGoodsShipmentSelected_Consignment_TransportEquipment.Size = new System.Drawing.Size(417, 128);
            this.ucGoodsShipmentSelected_Consignment_TransportEquipment.TabIndex = 28;
            this.ucGoodsShipmentSelected_Consignment_TransportEquipment.UzivatelskeCiselniky = null;
            // 
            // ucAdditionalInformation
            // 
            this.ucAdditionalInformation.CheckBoxChecked = false;
            this.ucAdditionalInformation.CheckBoxState = ZallaDor.Ncts.Klient.Frm.CheckBoxState.Indeterminate;
            this.ucAdditionalInformation.CheckBoxText = "Celý dokad";
            this.ucAdditionalInformation.Ciselniky = null;
            this.tablePanelGoodsShipmentCol3.SetColumn(this.ucAdditionalInformation, 0);
            this.ucAdditionalInformation.ContentEnabled = true;
            this.ucAdditionalInformation.DataContext = null;
            this.ucAdditionalInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAdditionalInformation.HeaderExpandedText = "ZVLÁŠTNÍ ZÁZNAMY";
            this.ucAdditionalInformation.HeaderText = "ZVLÁŠTNÍ ZÁZNAMY";
            this.ucAdditionalInformation.Items = null;
            this.ucAdditionalInformation.Location = new System.Drawing.Point(1, 271);
            this.ucAdditionalInformation.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ucAdditionalInformation.MaxItemsCount = 99;
            this.ucAdditionalInformation.Name = "ucAdditionalInformation";
            this.tablePanelGoodsShipmentCol3.SetRow(this.ucAdditionalInformation, 2);
            this.ucAdditionalInformation.ServerConnection = null;
            this.ucAdditionalInformation.Size = new System.Drawing.Size(417, 127);
            this.ucAdditionalInformation.TabIndex = 32;
            this.ucAdditionalInformation.UzivatelskeCiselniky = null;
            // 
            // ucAdditionalFiscalReference
            // 
            this.ucAdditionalFiscalReference.CheckBoxChecked = false;
            this.ucAdditionalFiscalReference.CheckBoxState = ZallaDor.Ncts.Klient.Frm.CheckBoxState.Indeterminate;
            this.ucAdditionalFiscalReference.CheckBoxText = "Celý dokad";
            this.ucAdditionalFiscalReference.Ciselniky = null;
            this.tablePanelGoodsShipmentCol3.SetColumn(this.ucAdditionalFiscalReference, 0);
            this.ucAdditionalFiscalReference.ContentEnabled = true;
            this.ucAdditionalFiscalReference.DataContext = null;
            this.ucAdditionalFiscalReference.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAdditionalFiscalReference.HeaderExpandedText = "DODATEČNÉ DAŇOVÉ ÚDAJE";
            this.ucAdditionalFiscalReference.HeaderText = "DODATEČNÉ DAŇOVÉ ÚDAJE";
            this.ucAdditionalFiscalReference.Items = null;
            this.ucAdditionalFiscalReference.Location = new System.Drawing.Point(1, 137);
            this.ucAdditionalFiscalReference.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ucAdditionalFiscalReference.MaxItemsCount = 99;
            this.ucAdditionalFiscalReference.Name = "ucAdditionalFiscalReference";
            this.tablePanelGoodsShipmentCol3.SetRow(this.ucAdditionalFiscalReference, 1);
            this.ucAdditionalFiscalReference.ServerConnection = null;
            this.ucAdditionalFiscalReference.Size = new System.Drawing.Size(417, 128);
            this.ucAdditionalFiscalReference.TabIndex = 30;
            this.ucAdditionalFiscalReference.UzivatelskeCiselniky = null;



            tabGoodsShipmnet_Parties.Controls.Add(this.tablePanel52);
            tabGoodsShipmnet_Parties.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            tabGoodsShipmnet_Parties.Name = "tabGoodsShipmnet_Parties";
            tabGoodsShipmnet_Parties.Size = new System.Drawing.Size(1268, 407);
            tabGoodsShipmnet_Parties.Text = "Osoby";
            // 
            // tablePanel52
            // 
            this.tablePanel52.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel52.Controls.Add(this.tp001);
            this.tablePanel52.Controls.Add(this.tablePanel51);
            this.tablePanel52.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel52.Location = new System.Drawing.Point(0, 0);
            this.tablePanel52.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tablePanel52.Name = "tablePanel52";
            this.tablePanel52.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 35.12F)});
            tablePanel52.Size = new System.Drawing.Size(1268, 407);
            tablePanel52.TabIndex = 0;


            this.tablePanel52.SetColumn(this.tp001, 1);
            this.tp001.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tp001.Controls.Add(this.ucAdditionalSupplyChainActor);
            this.tp001.Controls.Add(this.grcGoodsShipment_Exporter);
            this.tp001.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tp001.Location = new System.Drawing.Point(425, 3);
            this.tp001.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tp001.Name = "tp001";
            this.tablePanel52.SetRow(this.tp001, 0);
            this.tp001.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 30.12F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 35.56F)});
            this.tp001.Size = new System.Drawing.Size(419, 401);
            this.tp001.TabIndex = 12;
            // 
            // ucAdditionalSupplyChainActor
            // 
            this.ucAdditionalSupplyChainActor.CheckBoxChecked = true;
            this.ucAdditionalSupplyChainActor.CheckBoxState = ZallaDor.Ncts.Klient.Frm.CheckBoxState.Unchecked;
            this.ucAdditionalSupplyChainActor.CheckBoxText = "Položky";
            this.ucAdditionalSupplyChainActor.Ciselniky = null;
            this.tp001.SetColumn(this.ucAdditionalSupplyChainActor, 0);
            this.ucAdditionalSupplyChainActor.ContentEnabled = true;
            this.ucAdditionalSupplyChainActor.DataContext = null;
            this.ucAdditionalSupplyChainActor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAdditionalSupplyChainActor.HeaderExpandedText = "ÚČASTNÍCI DODAVATELSKÉHO ŘETĚZCE";
            this.ucAdditionalSupplyChainActor.HeaderText = "ÚČASTNÍCI DOD. ŘETĚZCE";
            this.ucAdditionalSupplyChainActor.Items = null;
            this.ucAdditionalSupplyChainActor.Location = new System.Drawing.Point(1, 187);
            this.ucAdditionalSupplyChainActor.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ucAdditionalSupplyChainActor.MaxItemsCount = 9;
            this.ucAdditionalSupplyChainActor.Name = "ucAdditionalSupplyChainActor";
            this.tp001.SetRow(this.ucAdditionalSupplyChainActor, 1);
            this.ucAdditionalSupplyChainActor.ServerConnection = null;
            this.ucAdditionalSupplyChainActor.Size = new System.Drawing.Size(417, 211);
            this.ucAdditionalSupplyChainActor.TabIndex = 15;
            this.ucAdditionalSupplyChainActor.UzivatelskeCiselniky = null;
            // 
            // grcGoodsShipment_Exporter
            // 
            this.tp001.SetColumn(this.grcGoodsShipment_Exporter, 0);
            this.grcGoodsShipment_Exporter.Controls.Add(this.ceIsSingleExporterForGoodsShipment);
            this.grcGoodsShipment_Exporter.Controls.Add(this.tablePanel20);
            this.grcGoodsShipment_Exporter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcGoodsShipment_Exporter.Location = new System.Drawing.Point(1, 2);
            this.grcGoodsShipment_Exporter.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.grcGoodsShipment_Exporter.Name = "grcGoodsShipment_Exporter";
            this.tp001.SetRow(this.grcGoodsShipment_Exporter, 0);
            this.grcGoodsShipment_Exporter.Size = new System.Drawing.Size(417, 180);
            this.grcGoodsShipment_Exporter.TabIndex = 10;
            this.grcGoodsShipment_Exporter.Text = "VÝVOZCE";
            // 
            // ceIsSingleExporterForGoodsShipment
            // 
            this.ceIsSingleExporterForGoodsShipment.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ceIsSingleExporterForGoodsShipment.EditValue = true;
            this.ceIsSingleExporterForGoodsShipment.Location = new System.Drawing.Point(204, 1);
            this.ceIsSingleExporterForGoodsShipment.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ceIsSingleExporterForGoodsShipment.Name = "ceIsSingleExporterForGoodsShipment";
            this.ceIsSingleExporterForGoodsShipment.Properties.Appearance.Options.UseTextOptions = true;
            this.ceIsSingleExporterForGoodsShipment.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceIsSingleExporterForGoodsShipment.Properties.Caption = "Všechny položky";
            this.ceIsSingleExporterForGoodsShipment.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceIsSingleExporterForGoodsShipment.Size = new System.Drawing.Size(204, 20);
            this.ceIsSingleExporterForGoodsShipment.TabIndex = 0;
            // 
            // tablePanel20
            // 
            this.tablePanel20.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 29F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 11F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F)});
            this.tablePanel20.Controls.Add(this.gcExporter_Address_country);
            this.tablePanel20.Controls.Add(this.beExporter_name);
            this.tablePanel20.Controls.Add(this.labelControl76);
            this.tablePanel20.Controls.Add(this.labelControl77);
            this.tablePanel20.Controls.Add(this.teExporter_Address_postcode);
            this.tablePanel20.Controls.Add(this.teExporter_Address_streetAndNumber);
            this.tablePanel20.Controls.Add(this.teExporter_Address_city);
            this.tablePanel20.Controls.Add(this.labelControl78);
            this.tablePanel20.Controls.Add(this.labelControl79);
            this.tablePanel20.Controls.Add(this.labelControl80);
            this.tablePanel20.Controls.Add(this.teExporter_identificationNumber);
            this.tablePanel20.Controls.Add(this.labelControl81);
            this.tablePanel20.Controls.Add(this.labelControl146);
            this.tablePanel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel20.Location = new System.Drawing.Point(2, 23);
            this.tablePanel20.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tablePanel20.Name = "tablePanel20";
            this.tablePanel20.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel20.Size = new System.Drawing.Size(413, 155);
            this.tablePanel20.TabIndex = 0;
            // 
            // gcExporter_Address_country
            // 
            this.tablePanel20.SetColumn(this.gcExporter_Address_country, 3);
            this.gcExporter_Address_country.DataSource = null;
            this.gcExporter_Address_country.DisplayMember = "";
            this.gcExporter_Address_country.DropDownHeight = 0;
            this.gcExporter_Address_country.DropDownWidth = 0;
            this.gcExporter_Address_country.Location = new System.Drawing.Point(332, 103);
            this.gcExporter_Address_country.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.gcExporter_Address_country.Name = "gcExporter_Address_country";
            this.gcExporter_Address_country.Properties.AllowMouseWheel = false;
            this.gcExporter_Address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcExporter_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcExporter_Address_country.Properties.MaxLength = 2;
            this.gcExporter_Address_country.Properties.NullText = "";
            this.gcExporter_Address_country.Properties.PopupView = this.gridView23;
            this.gcExporter_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tablePanel20.SetRow(this.gcExporter_Address_country, 5);
            this.gcExporter_Address_country.SelectedValue = null;
            this.gcExporter_Address_country.Size = new System.Drawing.Size(76, 20);
            this.gcExporter_Address_country.TabIndex = 12;
            this.gcExporter_Address_country.ValueMember = "";
            // 
            // gridView23
            // 
            this.gridView23.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView23.Name = "gridView23";
            this.gridView23.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView23.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView23.OptionsView.ShowAutoFilterRow = true;
            this.gridView23.OptionsView.ShowGroupPanel = false;
            // 
            // beExporter_name
            // 
            this.tablePanel20.SetColumn(this.beExporter_name, 1);
            this.tablePanel20.SetColumnSpan(this.beExporter_name, 3);
            this.beExporter_name.Location = new System.Drawing.Point(167, 6);
            this.beExporter_name.Margin = new System.Windows.Forms.Padding(2, 6, 5, 3);
            this.beExporter_name.Name = "beExporter_name";
            this.beExporter_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beExporter_name.Properties.MaxLength = 70;
            this.beExporter_name.Properties.Tag = "Metadata_IdSubjektu";
            this.tablePanel20.SetRow(this.beExporter_name, 0);
            this.beExporter_name.Size = new System.Drawing.Size(241, 11);
            this.beExporter_name.TabIndex = 2;
            // 
            // labelControl76
            // 
            this.tablePanel20.SetColumn(this.labelControl76, 2);
            this.labelControl76.Location = new System.Drawing.Point(290, 106);
            this.labelControl76.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl76.Name = "labelControl76";
            this.tablePanel20.SetRow(this.labelControl76, 5);
            this.labelControl76.Size = new System.Drawing.Size(26, 13);
            this.labelControl76.TabIndex = 50;
            this.labelControl76.Text = "Země";
            // 
            // labelControl77
            // 
            this.tablePanel20.SetColumn(this.labelControl77, 0);
            this.labelControl77.Location = new System.Drawing.Point(5, 9);
            this.labelControl77.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            this.labelControl77.Name = "labelControl77";
            this.tablePanel20.SetRow(this.labelControl77, 0);
            this.labelControl77.Size = new System.Drawing.Size(31, 13);
            this.labelControl77.TabIndex = 50;
            this.labelControl77.Text = "Jméno";
            // 
            // teExporter_Address_postcode
            // 
            this.tablePanel20.SetColumn(this.teExporter_Address_postcode, 1);
            this.teExporter_Address_postcode.EditValue = "";
            this.teExporter_Address_postcode.Location = new System.Drawing.Point(167, 103);
            this.teExporter_Address_postcode.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teExporter_Address_postcode.Name = "teExporter_Address_postcode";
            this.teExporter_Address_postcode.Properties.MaxLength = 17;
            this.tablePanel20.SetRow(this.teExporter_Address_postcode, 5);
            this.teExporter_Address_postcode.Size = new System.Drawing.Size(113, 20);
            this.teExporter_Address_postcode.TabIndex = 10;
            // 
            // teExporter_Address_streetAndNumber
            // 
            this.tablePanel20.SetColumn(this.teExporter_Address_streetAndNumber, 1);
            this.tablePanel20.SetColumnSpan(this.teExporter_Address_streetAndNumber, 3);
            this.teExporter_Address_streetAndNumber.EditValue = "";
            this.teExporter_Address_streetAndNumber.Location = new System.Drawing.Point(167, 63);
            this.teExporter_Address_streetAndNumber.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teExporter_Address_streetAndNumber.Name = "teExporter_Address_streetAndNumber";
            this.teExporter_Address_streetAndNumber.Properties.MaxLength = 70;
            this.tablePanel20.SetRow(this.teExporter_Address_streetAndNumber, 3);
            this.teExporter_Address_streetAndNumber.Size = new System.Drawing.Size(241, 14);
            this.teExporter_Address_streetAndNumber.TabIndex = 6;
            // 
            // teExporter_Address_city
            // 
            this.tablePanel20.SetColumn(this.teExporter_Address_city, 1);
            this.tablePanel20.SetColumnSpan(this.teExporter_Address_city, 3);
            this.teExporter_Address_city.EditValue = "";
            this.teExporter_Address_city.Location = new System.Drawing.Point(167, 83);
            this.teExporter_Address_city.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teExporter_Address_city.Name = "teExporter_Address_city";
            this.teExporter_Address_city.Properties.MaxLength = 35;
            this.tablePanel20.SetRow(this.teExporter_Address_city, 4);
            this.teExporter_Address_city.Size = new System.Drawing.Size(241, 14);
            this.teExporter_Address_city.TabIndex = 8;
            // 
            // labelControl78
            // 
            this.tablePanel20.SetColumn(this.labelControl78, 0);
            this.labelControl78.Location = new System.Drawing.Point(5, 26);
            this.labelControl78.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl78.Name = "labelControl78";
            this.tablePanel20.SetRow(this.labelControl78, 1);
            this.labelControl78.Size = new System.Drawing.Size(81, 13);
            this.labelControl78.TabIndex = 50;
            this.labelControl78.Text = "Identifikační číslo";
            // 
            // labelControl79
            // 
            this.tablePanel20.SetColumn(this.labelControl79, 0);
            this.labelControl79.Location = new System.Drawing.Point(17, 106);
            this.labelControl79.Margin = new System.Windows.Forms.Padding(17, 6, 5, 6);
            this.labelControl79.Name = "labelControl79";
            this.tablePanel20.SetRow(this.labelControl79, 5);
            this.labelControl79.Size = new System.Drawing.Size(19, 13);
            this.labelControl79.TabIndex = 50;
            this.labelControl79.Text = "PSČ";
            // 
            // labelControl80
            // 
            this.tablePanel20.SetColumn(this.labelControl80, 0);
            this.labelControl80.Location = new System.Drawing.Point(17, 86);
            this.labelControl80.Margin = new System.Windows.Forms.Padding(17, 6, 5, 6);
            this.labelControl80.Name = "labelControl80";
            this.tablePanel20.SetRow(this.labelControl80, 4);
            this.labelControl80.Size = new System.Drawing.Size(29, 13);
            this.labelControl80.TabIndex = 50;
            this.labelControl80.Text = "Město";
            // 
            // teExporter_identificationNumber
            // 
            this.tablePanel20.SetColumn(this.teExporter_identificationNumber, 1);
            this.tablePanel20.SetColumnSpan(this.teExporter_identificationNumber, 3);
            this.teExporter_identificationNumber.EditValue = "";
            this.teExporter_identificationNumber.Location = new System.Drawing.Point(167, 23);
            this.teExporter_identificationNumber.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teExporter_identificationNumber.Name = "teExporter_identificationNumber";
            this.teExporter_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teExporter_identificationNumber.Properties.MaxLength = 17;
            this.tablePanel20.SetRow(this.teExporter_identificationNumber, 1);
            this.teExporter_identificationNumber.Size = new System.Drawing.Size(241, 14);
            this.teExporter_identificationNumber.TabIndex = 4;
            // 
            // labelControl81
            // 
            this.tablePanel20.SetColumn(this.labelControl81, 0);
            this.labelControl81.Location = new System.Drawing.Point(17, 66);
            this.labelControl81.Margin = new System.Windows.Forms.Padding(17, 6, 5, 6);
            this.labelControl81.Name = "labelControl81";
            this.tablePanel20.SetRow(this.labelControl81, 3);
            this.labelControl81.Size = new System.Drawing.Size(54, 13);
            this.labelControl81.TabIndex = 50;
            this.labelControl81.Text = "Ulice a číslo";
            // 
            // labelControl146
            // 
            this.labelControl146.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl146.Appearance.Options.UseFont = true;
            this.tablePanel20.SetColumn(this.labelControl146, 0);
            this.labelControl146.Location = new System.Drawing.Point(5, 46);
            this.labelControl146.Margin = new System.Windows.Forms.Padding(5, 6, 5, 0);
            this.labelControl146.Name = "labelControl146";
            this.tablePanel20.SetRow(this.labelControl146, 2);
            this.labelControl146.Size = new System.Drawing.Size(43, 13);
            this.labelControl146.TabIndex = 50;
            this.labelControl146.Text = "Adresa:";
            // 
            // tablePanel51
            // 
            this.tablePanel52.SetColumn(this.tablePanel51, 0);
            this.tablePanel51.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tablePanel51.Controls.Add(this.grcGoodsShipment_Seller);
            this.tablePanel51.Controls.Add(this.grcGoodsShipment_Buyer);
            this.tablePanel51.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel51.Location = new System.Drawing.Point(2, 3);
            this.tablePanel51.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tablePanel51.Name = "tablePanel51";
            this.tablePanel52.SetRow(this.tablePanel51, 0);
            this.tablePanel51.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 35.88F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 36.07F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 6.05F)});
            this.tablePanel51.Size = new System.Drawing.Size(419, 401);
            this.tablePanel51.TabIndex = 11;
            // 
            // grcGoodsShipment_Seller
            // 
            this.tablePanel51.SetColumn(this.grcGoodsShipment_Seller, 0);
            this.grcGoodsShipment_Seller.Controls.Add(this.ceIsSingleSellerForGoodsShipment);
            this.grcGoodsShipment_Seller.Controls.Add(this.tablePanel19);
            this.grcGoodsShipment_Seller.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcGoodsShipment_Seller.Location = new System.Drawing.Point(1, 186);
            this.grcGoodsShipment_Seller.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.grcGoodsShipment_Seller.Name = "grcGoodsShipment_Seller";
            this.tablePanel51.SetRow(this.grcGoodsShipment_Seller, 1);
            this.grcGoodsShipment_Seller.Size = new System.Drawing.Size(417, 181);
            this.grcGoodsShipment_Seller.TabIndex = 12;
            this.grcGoodsShipment_Seller.Text = "PRODÁVAJÍCÍ";
            // 
            // ceIsSingleSellerForGoodsShipment
            // 
            this.ceIsSingleSellerForGoodsShipment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ceIsSingleSellerForGoodsShipment.EditValue = true;
            this.ceIsSingleSellerForGoodsShipment.Location = new System.Drawing.Point(204, 1);
            this.ceIsSingleSellerForGoodsShipment.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ceIsSingleSellerForGoodsShipment.Name = "ceIsSingleSellerForGoodsShipment";
            this.ceIsSingleSellerForGoodsShipment.Properties.Appearance.Options.UseTextOptions = true;
            this.ceIsSingleSellerForGoodsShipment.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceIsSingleSellerForGoodsShipment.Properties.Caption = "Všechny položky";
            this.ceIsSingleSellerForGoodsShipment.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceIsSingleSellerForGoodsShipment.Size = new System.Drawing.Size(204, 20);
            this.ceIsSingleSellerForGoodsShipment.TabIndex = 0;
            // 
            // tablePanel19
            // 
            this.tablePanel19.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 29F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 11F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F)});
            this.tablePanel19.Controls.Add(this.gcSeller_Address_country);
            this.tablePanel19.Controls.Add(this.beSeller_name);
            this.tablePanel19.Controls.Add(this.labelControl70);
            this.tablePanel19.Controls.Add(this.labelControl71);
            this.tablePanel19.Controls.Add(this.teSeller_Address_postcode);
            this.tablePanel19.Controls.Add(this.teSeller_Address_streetAndNumber);
            this.tablePanel19.Controls.Add(this.teSeller_Address_city);
            this.tablePanel19.Controls.Add(this.labelControl72);
            this.tablePanel19.Controls.Add(this.labelControl73);
            this.tablePanel19.Controls.Add(this.labelControl74);
            this.tablePanel19.Controls.Add(this.teSeller_identificationNumber);
            this.tablePanel19.Controls.Add(this.labelControl75);
            this.tablePanel19.Controls.Add(this.labelControl145);
            this.tablePanel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel19.Location = new System.Drawing.Point(2, 23);
            this.tablePanel19.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tablePanel19.Name = "tablePanel19";
            this.tablePanel19.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel19.Size = new System.Drawing.Size(413, 156);
            this.tablePanel19.TabIndex = 0;
            // 
            // gcSeller_Address_country
            // 
            this.tablePanel19.SetColumn(this.gcSeller_Address_country, 3);
            this.gcSeller_Address_country.DataSource = null;
            this.gcSeller_Address_country.DisplayMember = "";
            this.gcSeller_Address_country.DropDownHeight = 0;
            this.gcSeller_Address_country.DropDownWidth = 0;
            this.gcSeller_Address_country.Location = new System.Drawing.Point(332, 103);
            this.gcSeller_Address_country.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.gcSeller_Address_country.Name = "gcSeller_Address_country";
            this.gcSeller_Address_country.Properties.AllowMouseWheel = false;
            this.gcSeller_Address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcSeller_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcSeller_Address_country.Properties.MaxLength = 2;
            this.gcSeller_Address_country.Properties.NullText = "";
            this.gcSeller_Address_country.Properties.PopupView = this.gridView22;
            this.gcSeller_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tablePanel19.SetRow(this.gcSeller_Address_country, 5);
            this.gcSeller_Address_country.SelectedValue = null;
            this.gcSeller_Address_country.Size = new System.Drawing.Size(76, 20);
            this.gcSeller_Address_country.TabIndex = 12;
            this.gcSeller_Address_country.ValueMember = "";
            // 
            // gridView22
            // 
            this.gridView22.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView22.Name = "gridView22";
            this.gridView22.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView22.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView22.OptionsView.ShowAutoFilterRow = true;
            this.gridView22.OptionsView.ShowGroupPanel = false;
            // 
            // beSeller_name
            // 
            this.tablePanel19.SetColumn(this.beSeller_name, 1);
            this.tablePanel19.SetColumnSpan(this.beSeller_name, 3);
            this.beSeller_name.Location = new System.Drawing.Point(167, 6);
            this.beSeller_name.Margin = new System.Windows.Forms.Padding(2, 6, 5, 3);
            this.beSeller_name.Name = "beSeller_name";
            this.beSeller_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beSeller_name.Properties.MaxLength = 70;
            this.beSeller_name.Properties.Tag = "Metadata_IdSubjektu";
            this.tablePanel19.SetRow(this.beSeller_name, 0);
            this.beSeller_name.Size = new System.Drawing.Size(241, 11);
            this.beSeller_name.TabIndex = 2;
            // 
            // labelControl70
            // 
            this.tablePanel19.SetColumn(this.labelControl70, 2);
            this.labelControl70.Location = new System.Drawing.Point(290, 106);
            this.labelControl70.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl70.Name = "labelControl70";
            this.tablePanel19.SetRow(this.labelControl70, 5);
            this.labelControl70.Size = new System.Drawing.Size(26, 13);
            this.labelControl70.TabIndex = 50;
            this.labelControl70.Text = "Země";
            // 
            // labelControl71
            // 
            this.tablePanel19.SetColumn(this.labelControl71, 0);
            this.labelControl71.Location = new System.Drawing.Point(5, 9);
            this.labelControl71.Margin = new System.Windows.Forms.Padding(5, 9, 5, 6);
            this.labelControl71.Name = "labelControl71";
            this.tablePanel19.SetRow(this.labelControl71, 0);
            this.labelControl71.Size = new System.Drawing.Size(31, 13);
            this.labelControl71.TabIndex = 50;
            this.labelControl71.Text = "Jméno";
            // 
            // teSeller_Address_postcode
            // 
            this.tablePanel19.SetColumn(this.teSeller_Address_postcode, 1);
            this.teSeller_Address_postcode.EditValue = "";
            this.teSeller_Address_postcode.Location = new System.Drawing.Point(167, 103);
            this.teSeller_Address_postcode.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teSeller_Address_postcode.Name = "teSeller_Address_postcode";
            this.teSeller_Address_postcode.Properties.MaxLength = 17;
            this.tablePanel19.SetRow(this.teSeller_Address_postcode, 5);
            this.teSeller_Address_postcode.Size = new System.Drawing.Size(113, 20);
            this.teSeller_Address_postcode.TabIndex = 10;
            // 
            // teSeller_Address_streetAndNumber
            // 
            this.tablePanel19.SetColumn(this.teSeller_Address_streetAndNumber, 1);
            this.tablePanel19.SetColumnSpan(this.teSeller_Address_streetAndNumber, 3);
            this.teSeller_Address_streetAndNumber.EditValue = "";
            this.teSeller_Address_streetAndNumber.Location = new System.Drawing.Point(167, 63);
            this.teSeller_Address_streetAndNumber.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teSeller_Address_streetAndNumber.Name = "teSeller_Address_streetAndNumber";
            this.teSeller_Address_streetAndNumber.Properties.MaxLength = 70;
            this.tablePanel19.SetRow(this.teSeller_Address_streetAndNumber, 3);
            this.teSeller_Address_streetAndNumber.Size = new System.Drawing.Size(241, 14);
            this.teSeller_Address_streetAndNumber.TabIndex = 6;
            // 
            // teSeller_Address_city
            // 
            this.tablePanel19.SetColumn(this.teSeller_Address_city, 1);
            this.tablePanel19.SetColumnSpan(this.teSeller_Address_city, 3);
            this.teSeller_Address_city.EditValue = "";
            this.teSeller_Address_city.Location = new System.Drawing.Point(167, 83);
            this.teSeller_Address_city.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teSeller_Address_city.Name = "teSeller_Address_city";
            this.teSeller_Address_city.Properties.MaxLength = 35;
            this.tablePanel19.SetRow(this.teSeller_Address_city, 4);
            this.teSeller_Address_city.Size = new System.Drawing.Size(241, 14);
            this.teSeller_Address_city.TabIndex = 8;
            // 
            // labelControl72
            // 
            this.tablePanel19.SetColumn(this.labelControl72, 0);
            this.labelControl72.Location = new System.Drawing.Point(5, 26);
            this.labelControl72.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.labelControl72.Name = "labelControl72";
            this.tablePanel19.SetRow(this.labelControl72, 1);
            this.labelControl72.Size = new System.Drawing.Size(81, 13);
            this.labelControl72.TabIndex = 50;
            this.labelControl72.Text = "Identifikační číslo";
            // 
            // labelControl73
            // 
            this.tablePanel19.SetColumn(this.labelControl73, 0);
            this.labelControl73.Location = new System.Drawing.Point(17, 106);
            this.labelControl73.Margin = new System.Windows.Forms.Padding(17, 6, 5, 6);
            this.labelControl73.Name = "labelControl73";
            this.tablePanel19.SetRow(this.labelControl73, 5);
            this.labelControl73.Size = new System.Drawing.Size(19, 13);
            this.labelControl73.TabIndex = 50;
            this.labelControl73.Text = "PSČ";
            // 
            // labelControl74
            // 
            this.tablePanel19.SetColumn(this.labelControl74, 0);
            this.labelControl74.Location = new System.Drawing.Point(17, 86);
            this.labelControl74.Margin = new System.Windows.Forms.Padding(17, 6, 5, 6);
            this.labelControl74.Name = "labelControl74";
            this.tablePanel19.SetRow(this.labelControl74, 4);
            this.labelControl74.Size = new System.Drawing.Size(29, 13);
            this.labelControl74.TabIndex = 50;
            this.labelControl74.Text = "Město";
            // 
            // teSeller_identificationNumber
            // 
            this.tablePanel19.SetColumn(this.teSeller_identificationNumber, 1);
            this.tablePanel19.SetColumnSpan(this.teSeller_identificationNumber, 3);
            this.teSeller_identificationNumber.EditValue = "";
            this.teSeller_identificationNumber.Location = new System.Drawing.Point(167, 23);
            this.teSeller_identificationNumber.Margin = new System.Windows.Forms.Padding(2, 3, 5, 3);
            this.teSeller_identificationNumber.Name = "teSeller_identificationNumber";
            this.teSeller_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teSeller_identificationNumber.Properties.MaxLength = 17;
            this.tablePanel19.SetRow(this.teSeller_identificationNumber, 1);
            this.teSeller_identificationNumber.Size = new System.Drawing.Size(241, 14);
            this.teSeller_identificationNumber.TabIndex = 4;
            // 
            // labelControl75
            // 
            this.tablePanel19.SetColumn(this.labelControl75, 0);
            this.labelControl75.Location = new System.Drawing.Point(17, 66);
            this.labelControl75.Margin = new System.Windows.Forms.Padding(17, 6, 5, 6);
            this.labelControl75.Name = "labelControl75";
            this.tablePanel19.SetRow(this.labelControl75, 3);
            this.labelControl75.Size = new System.Drawing.Size(54, 13);
            this.labelControl75.TabIndex = 50;
            this.labelControl75.Text = "Ulice a číslo";
            // 
            // labelControl145
            // 
            this.labelControl145.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl145.Appearance.Options.UseFont = true;
            this.tablePanel19.SetColumn(this.labelControl145, 0);
            this.labelControl145.Location = new System.Drawing.Point(5, 46);
            this.labelControl145.Margin = new System.Windows.Forms.Padding(5, 6, 5, 0);
            this.labelControl145.Name = "labelControl145";
            this.tablePanel19.SetRow(this.labelControl145, 2);
            this.labelControl145.Size = new System.Drawing.Size(43, 13);
            this.labelControl145.TabIndex = 50;
            this.labelControl145.Text = "Adresa:";
            // 
            // grcGoodsShipment_Buyer
            // 
            this.tablePanel51.SetColumn(this.grcGoodsShipment_Buyer, 0);
            this.grcGoodsShipment_Buyer.Controls.Add(this.ceIsSingleBuyerForGoodsShipment);
            this.grcGoodsShipment_Buyer.Controls.Add(this.tablePanel18);
            this.grcGoodsShipment_Buyer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcGoodsShipment_Buyer.Location = new System.Drawing.Point(1, 2);
            this.grcGoodsShipment_Buyer.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.grcGoodsShipment_Buyer.Name = "grcGoodsShipment_Buyer";
            this.tablePanel51.SetRow(this.grcGoodsShipment_Buyer, 0);
            this.grcGoodsShipment_Buyer.Size = new System.Drawing.Size(417, 180);
            this.grcGoodsShipment_Buyer.TabIndex = 10;
            this.grcGoodsShipment_Buyer.Text = "KUPUJÍCÍ";
            // 
            // ceIsSingleBuyerForGoodsShipment
            // 
            this.ceIsSingleBuyerForGoodsShipment.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ceIsSingleBuyerForGoodsShipment.EditValue = true;
            this.ceIsSingleBuyerForGoodsShipment.Location = new System.Drawing.Point(210, 1);
            this.ceIsSingleBuyerForGoodsShipment.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ceIsSingleBuyerForGoodsShipment.Name = "ceIsSingleBuyerForGoodsShipment";
            this.ceIsSingleBuyerForGoodsShipment.Properties.Appearance.Options.UseTextOptions = true;
            this.ceIsSingleBuyerForGoodsShipment.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceIsSingleBuyerForGoodsShipment.Properties.Caption = "Všechny položky";
            this.ceIsSingleBuyerForGoodsShipment.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceIsSingleBuyerForGoodsShipment.Size = new System.Drawing.Size(198, 20);
            this.ceIsSingleBuyerForGoodsShipment.TabIndex = 0;
            // 
            // tablePanel18
            // 
            this.tablePanel18.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 29F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 11F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F)});
            this.tablePanel18.Controls.Add(this.gcBuyer_Address_country);
            this.tablePanel18.Controls.Add(this.beBuyer_name);
            this.tablePanel18.Controls.Add(this.labelControl64);
            this.tablePanel18.Controls.Add(this.labelControl65);
            this.tablePanel18.Controls.Add(this.teBuyer_Address_postcode);
            this.tablePanel18.Controls.Add(this.teBuyer_Address_streetAndNumber);
            this.tablePanel18.Controls.Add(this.teBuyer_Address_city);
            this.tablePanel18.Controls.Add(this.labelControl66);
            this.tablePanel18.Controls.Add(this.labelControl67);
            this.tablePanel18.Controls.Add(this.labelControl68);
            this.tablePanel18.Controls.Add(this.teBuyer_identificationNumber);
            this.tablePanel18.Controls.Add(this.labelControl69);
            this.tablePanel18.Controls.Add(this.labelControl144);
            this.tablePanel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel18.Location = new System.Drawing.Point(2, 23);
            this.tablePanel18.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tablePanel18.Name = "tablePanel18";
            this.tablePanel18.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel18.Size = new System.Drawing.Size(413, 155);
            this.tablePanel18.TabIndex = 0;
            // 
            // gcBuyer_Address_country
            // 
            this.tablePanel18.SetColumn(this.gcBuyer_Address_country, 3);
        }
    }
    #endregion
}
