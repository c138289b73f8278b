using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;
using ZallaDor.Ncts.Klient;
using DevExpress.XtraEditors.Controls;
using ZallaDor.PostLine.DataEF;
namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
    public partial class FormVVyvoz
    {

        private void InitializeComponentPart6()
        {
            //
            // teGoodsShipment_Consignment_Consignee_Address_postcode
            //
            this.teGoodsShipment_Consignment_Consignee_Address_postcode.Margin = new System.Windows.Forms.Padding(2);
            this.teGoodsShipment_Consignment_Consignee_Address_postcode.Name = "teGoodsShipment_Consignment_Consignee_Address_postcode";
            this.teGoodsShipment_Consignment_Consignee_Address_postcode.Properties.MaxLength = 9;
            this.teGoodsShipment_Consignment_Consignee_Address_postcode.Size = new System.Drawing.Size(85, 20);
            this.teGoodsShipment_Consignment_Consignee_Address_postcode.TabIndex = 4;
            // 
            // teGoodsShipment_Consignment_Consignee_Address_city
            // 
            this.teGoodsShipment_Consignment_Consignee_Address_city.EditValue = "";
            this.teGoodsShipment_Consignment_Consignee_Address_city.Location = new System.Drawing.Point(101, 105);
            this.teGoodsShipment_Consignment_Consignee_Address_city.Margin = new System.Windows.Forms.Padding(2);
            this.teGoodsShipment_Consignment_Consignee_Address_city.Name = "teGoodsShipment_Consignment_Consignee_Address_city";
            this.teGoodsShipment_Consignment_Consignee_Address_city.Properties.MaxLength = 35;
            this.teGoodsShipment_Consignment_Consignee_Address_city.Size = new System.Drawing.Size(183, 20);
            this.teGoodsShipment_Consignment_Consignee_Address_city.TabIndex = 3;
            // 
            // teGoodsShipment_Consignment_Consignee_identificationNumber
            // 
            this.teGoodsShipment_Consignment_Consignee_identificationNumber.EditValue = "";
            this.teGoodsShipment_Consignment_Consignee_identificationNumber.Location = new System.Drawing.Point(101, 54);
            this.teGoodsShipment_Consignment_Consignee_identificationNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teGoodsShipment_Consignment_Consignee_identificationNumber.Name = "teGoodsShipment_Consignment_Consignee_identificationNumber";
            this.teGoodsShipment_Consignment_Consignee_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teGoodsShipment_Consignment_Consignee_identificationNumber.Properties.MaxLength = 17;
            this.teGoodsShipment_Consignment_Consignee_identificationNumber.Size = new System.Drawing.Size(183, 20);
            this.teGoodsShipment_Consignment_Consignee_identificationNumber.TabIndex = 1;
            // 
            // gcGoodsShipment_Consignment_Consignor
            // 
            this.gcGoodsShipment_Consignment_Consignor.Controls.Add(this.beGoodsShipment_Consignment_Consignor_name);
            this.gcGoodsShipment_Consignment_Consignor.Controls.Add(this.gcGoodsShipment_Consignment_Consignor_Address_country);
            this.gcGoodsShipment_Consignment_Consignor.Controls.Add(this.labelControl37);
            this.gcGoodsShipment_Consignment_Consignor.Controls.Add(this.labelControl38);
            this.gcGoodsShipment_Consignment_Consignor.Controls.Add(this.labelControl39);
            this.gcGoodsShipment_Consignment_Consignor.Controls.Add(this.labelControl40);
            this.gcGoodsShipment_Consignment_Consignor.Controls.Add(this.labelControl41);
            this.gcGoodsShipment_Consignment_Consignor.Controls.Add(this.labelControl42);
            this.gcGoodsShipment_Consignment_Consignor.Controls.Add(this.teGoodsShipment_Consignment_Consignor_Address_streetAndNumber);
            this.gcGoodsShipment_Consignment_Consignor.Controls.Add(this.teGoodsShipment_Consignment_Consignor_Address_postcode);
            this.gcGoodsShipment_Consignment_Consignor.Controls.Add(this.teGoodsShipment_Consignment_Consignor_Address_city);
            this.gcGoodsShipment_Consignment_Consignor.Controls.Add(this.teGoodsShipment_Consignment_Consignor_identificationNumber);
            this.gcGoodsShipment_Consignment_Consignor.Location = new System.Drawing.Point(348, 69);
            this.gcGoodsShipment_Consignment_Consignor.Margin = new System.Windows.Forms.Padding(2);
            this.gcGoodsShipment_Consignment_Consignor.Name = "gcGoodsShipment_Consignment_Consignor";
            this.gcGoodsShipment_Consignment_Consignor.Size = new System.Drawing.Size(333, 157);
            this.gcGoodsShipment_Consignment_Consignor.TabIndex = 8;
            this.gcGoodsShipment_Consignment_Consignor.Text = "ODESÍLATEL";
            // 
            // beGoodsShipment_Consignment_Consignor_name
            // 
            this.beGoodsShipment_Consignment_Consignor_name.Location = new System.Drawing.Point(101, 28);
            this.beGoodsShipment_Consignment_Consignor_name.Name = "beGoodsShipment_Consignment_Consignor_name";
            this.beGoodsShipment_Consignment_Consignor_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beGoodsShipment_Consignment_Consignor_name.Properties.Tag = "Metadata_IdSubjektu";
            this.beGoodsShipment_Consignment_Consignor_name.Size = new System.Drawing.Size(183, 20);
            this.beGoodsShipment_Consignment_Consignor_name.TabIndex = 0;
            // 
            // gcGoodsShipment_Consignment_Consignor_Address_country
            // 
            this.gcGoodsShipment_Consignment_Consignor_Address_country.DataSource = null;
            this.gcGoodsShipment_Consignment_Consignor_Address_country.DisplayMember = "";
            this.gcGoodsShipment_Consignment_Consignor_Address_country.DropDownHeight = 0;
            this.gcGoodsShipment_Consignment_Consignor_Address_country.DropDownWidth = 0;
            this.gcGoodsShipment_Consignment_Consignor_Address_country.Location = new System.Drawing.Point(237, 129);
            this.gcGoodsShipment_Consignment_Consignor_Address_country.Name = "gcGoodsShipment_Consignment_Consignor_Address_country";
            this.gcGoodsShipment_Consignment_Consignor_Address_country.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_Consignment_Consignor_Address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_Consignment_Consignor_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcGoodsShipment_Consignment_Consignor_Address_country.Properties.NullText = "";
            this.gcGoodsShipment_Consignment_Consignor_Address_country.Properties.PopupView = this.gridView17;
            this.gcGoodsShipment_Consignment_Consignor_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.gcGoodsShipment_Consignment_Consignor_Address_country.SelectedValue = null;
            this.gcGoodsShipment_Consignment_Consignor_Address_country.Size = new System.Drawing.Size(47, 20);
            this.gcGoodsShipment_Consignment_Consignor_Address_country.TabIndex = 5;
            this.gcGoodsShipment_Consignment_Consignor_Address_country.ValueMember = "";
            // 
            // gridView17
            // 
            this.gridView17.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView17.Name = "gridView17";
            this.gridView17.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView17.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView17.OptionsView.ShowAutoFilterRow = true;
            this.gridView17.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(9, 106);
            this.labelControl37.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(29, 13);
            this.labelControl37.TabIndex = 50;
            this.labelControl37.Text = "Město";
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(8, 31);
            this.labelControl38.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(31, 13);
            this.labelControl38.TabIndex = 50;
            this.labelControl38.Text = "Jméno";
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(9, 132);
            this.labelControl39.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(19, 13);
            this.labelControl39.TabIndex = 50;
            this.labelControl39.Text = "PSČ";
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(199, 132);
            this.labelControl40.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(26, 13);
            this.labelControl40.TabIndex = 50;
            this.labelControl40.Text = "Země";
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(8, 56);
            this.labelControl41.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(81, 13);
            this.labelControl41.TabIndex = 50;
            this.labelControl41.Text = "Identifikační číslo";
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(9, 82);
            this.labelControl42.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(54, 13);
            this.labelControl42.TabIndex = 50;
            this.labelControl42.Text = "Ulice a číslo";
            // 
            // teGoodsShipment_Consignment_Consignor_Address_streetAndNumber
            // 
            this.teGoodsShipment_Consignment_Consignor_Address_streetAndNumber.EditValue = "";
            this.teGoodsShipment_Consignment_Consignor_Address_streetAndNumber.Location = new System.Drawing.Point(101, 79);
            this.teGoodsShipment_Consignment_Consignor_Address_streetAndNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teGoodsShipment_Consignment_Consignor_Address_streetAndNumber.Name = "teGoodsShipment_Consignment_Consignor_Address_streetAndNumber";
            this.teGoodsShipment_Consignment_Consignor_Address_streetAndNumber.Properties.MaxLength = 100;
            this.teGoodsShipment_Consignment_Consignor_Address_streetAndNumber.Size = new System.Drawing.Size(183, 20);
            this.teGoodsShipment_Consignment_Consignor_Address_streetAndNumber.TabIndex = 2;
            // 
            // teGoodsShipment_Consignment_Consignor_Address_postcode
            // 
            this.teGoodsShipment_Consignment_Consignor_Address_postcode.EditValue = "";
            this.teGoodsShipment_Consignment_Consignor_Address_postcode.Location = new System.Drawing.Point(101, 129);
            this.teGoodsShipment_Consignment_Consignor_Address_postcode.Margin = new System.Windows.Forms.Padding(2);
            this.teGoodsShipment_Consignment_Consignor_Address_postcode.Name = "teGoodsShipment_Consignment_Consignor_Address_postcode";
            this.teGoodsShipment_Consignment_Consignor_Address_postcode.Properties.MaxLength = 9;
            this.teGoodsShipment_Consignment_Consignor_Address_postcode.Size = new System.Drawing.Size(85, 20);
            this.teGoodsShipment_Consignment_Consignor_Address_postcode.TabIndex = 4;
            // 
            // teGoodsShipment_Consignment_Consignor_Address_city
            // 
            this.teGoodsShipment_Consignment_Consignor_Address_city.EditValue = "";
            this.teGoodsShipment_Consignment_Consignor_Address_city.Location = new System.Drawing.Point(101, 104);
            this.teGoodsShipment_Consignment_Consignor_Address_city.Margin = new System.Windows.Forms.Padding(2);
            this.teGoodsShipment_Consignment_Consignor_Address_city.Name = "teGoodsShipment_Consignment_Consignor_Address_city";
            this.teGoodsShipment_Consignment_Consignor_Address_city.Properties.MaxLength = 35;
            this.teGoodsShipment_Consignment_Consignor_Address_city.Size = new System.Drawing.Size(183, 20);
            this.teGoodsShipment_Consignment_Consignor_Address_city.TabIndex = 3;
            // 
            // teGoodsShipment_Consignment_Consignor_identificationNumber
            // 
            this.teGoodsShipment_Consignment_Consignor_identificationNumber.EditValue = "";
            this.teGoodsShipment_Consignment_Consignor_identificationNumber.Location = new System.Drawing.Point(101, 54);
            this.teGoodsShipment_Consignment_Consignor_identificationNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teGoodsShipment_Consignment_Consignor_identificationNumber.Name = "teGoodsShipment_Consignment_Consignor_identificationNumber";
            this.teGoodsShipment_Consignment_Consignor_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teGoodsShipment_Consignment_Consignor_identificationNumber.Properties.MaxLength = 17;
            this.teGoodsShipment_Consignment_Consignor_identificationNumber.Size = new System.Drawing.Size(183, 20);
            this.teGoodsShipment_Consignment_Consignor_identificationNumber.TabIndex = 1;
            // 
            // gcGoodsShipment_Consignment_Carrier
            // 
            this.gcGoodsShipment_Consignment_Carrier.Controls.Add(this.beGoodsShipment_Consignment_Carrier_identificationNumber);
            this.gcGoodsShipment_Consignment_Carrier.Controls.Add(this.labelControl64);
            this.gcGoodsShipment_Consignment_Carrier.Location = new System.Drawing.Point(348, 14);
            this.gcGoodsShipment_Consignment_Carrier.Margin = new System.Windows.Forms.Padding(2);
            this.gcGoodsShipment_Consignment_Carrier.Name = "gcGoodsShipment_Consignment_Carrier";
            this.gcGoodsShipment_Consignment_Carrier.Size = new System.Drawing.Size(333, 51);
            this.gcGoodsShipment_Consignment_Carrier.TabIndex = 7;
            this.gcGoodsShipment_Consignment_Carrier.Text = "DOPRAVCE";
            // 
            // beGoodsShipment_Consignment_Carrier_identificationNumber
            // 
            this.beGoodsShipment_Consignment_Carrier_identificationNumber.Location = new System.Drawing.Point(162, 27);
            this.beGoodsShipment_Consignment_Carrier_identificationNumber.Name = "beGoodsShipment_Consignment_Carrier_identificationNumber";
            this.beGoodsShipment_Consignment_Carrier_identificationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beGoodsShipment_Consignment_Carrier_identificationNumber.Properties.Tag = "Metadata_IdSubjektu";
            this.beGoodsShipment_Consignment_Carrier_identificationNumber.Size = new System.Drawing.Size(154, 20);
            this.beGoodsShipment_Consignment_Carrier_identificationNumber.TabIndex = 0;
            // 
            // labelControl64
            // 
            this.labelControl64.Location = new System.Drawing.Point(8, 30);
            this.labelControl64.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl64.Name = "labelControl64";
            this.labelControl64.Size = new System.Drawing.Size(81, 13);
            this.labelControl64.TabIndex = 50;
            this.labelControl64.Text = "Identifikační číslo";
            // 
            // gcCustomOffices
            // 
            this.gcCustomOffices.Controls.Add(this.labelControl44);
            this.gcCustomOffices.Controls.Add(this.gcSupervisingCustomsOffice_referenceNumber);
            this.gcCustomOffices.Controls.Add(this.labelControl7);
            this.gcCustomOffices.Controls.Add(this.gcCustomsOfficeOfExitDeclared_referenceNumber);
            this.gcCustomOffices.Controls.Add(this.labelControl11);
            this.gcCustomOffices.Controls.Add(this.gcCustomsOfficeOfExport_referenceNumber);
            this.gcCustomOffices.Controls.Add(this.labelControl10);
            this.gcCustomOffices.Controls.Add(this.gcCustomsOfficeOfPresentation_referenceNumber);
            this.gcCustomOffices.Location = new System.Drawing.Point(1057, 14);
            this.gcCustomOffices.Margin = new System.Windows.Forms.Padding(2);
            this.gcCustomOffices.Name = "gcCustomOffices";
            this.gcCustomOffices.Size = new System.Drawing.Size(215, 126);
            this.gcCustomOffices.TabIndex = 11;
            this.gcCustomOffices.Text = "CÚ";
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(5, 106);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(64, 13);
            this.labelControl44.TabIndex = 226;
            this.labelControl44.Text = "CÚ DOHLEDU";
            // 
            // gcSupervisingCustomsOffice_referenceNumber
            // 
            this.gcSupervisingCustomsOffice_referenceNumber.DataSource = null;
            this.gcSupervisingCustomsOffice_referenceNumber.DisplayMember = "";
            this.gcSupervisingCustomsOffice_referenceNumber.DropDownHeight = 0;
            this.gcSupervisingCustomsOffice_referenceNumber.DropDownWidth = 0;
            this.gcSupervisingCustomsOffice_referenceNumber.Location = new System.Drawing.Point(97, 103);
            this.gcSupervisingCustomsOffice_referenceNumber.Name = "gcSupervisingCustomsOffice_referenceNumber";
            this.gcSupervisingCustomsOffice_referenceNumber.Properties.AllowMouseWheel = false;
            this.gcSupervisingCustomsOffice_referenceNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcSupervisingCustomsOffice_referenceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcSupervisingCustomsOffice_referenceNumber.Properties.NullText = "";
            this.gcSupervisingCustomsOffice_referenceNumber.Properties.PopupView = this.gridView56;
            this.gcSupervisingCustomsOffice_referenceNumber.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.gcSupervisingCustomsOffice_referenceNumber.SelectedValue = null;
            this.gcSupervisingCustomsOffice_referenceNumber.Size = new System.Drawing.Size(96, 20);
            this.gcSupervisingCustomsOffice_referenceNumber.TabIndex = 225;
            this.gcSupervisingCustomsOffice_referenceNumber.ValueMember = "";
            // 
            // gridView56
            // 
            this.gridView56.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView56.Name = "gridView56";
            this.gridView56.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView56.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView56.OptionsView.ShowAutoFilterRow = true;
            this.gridView56.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(5, 80);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(61, 13);
            this.labelControl7.TabIndex = 224;
            this.labelControl7.Text = "CÚ VÝSTUPU";
            // 
            // gcCustomsOfficeOfExitDeclared_referenceNumber
            // 
            this.gcCustomsOfficeOfExitDeclared_referenceNumber.DataSource = null;
            this.gcCustomsOfficeOfExitDeclared_referenceNumber.DisplayMember = "";
            this.gcCustomsOfficeOfExitDeclared_referenceNumber.DropDownHeight = 0;
            this.gcCustomsOfficeOfExitDeclared_referenceNumber.DropDownWidth = 0;
            this.gcCustomsOfficeOfExitDeclared_referenceNumber.Location = new System.Drawing.Point(97, 77);
            this.gcCustomsOfficeOfExitDeclared_referenceNumber.Name = "gcCustomsOfficeOfExitDeclared_referenceNumber";
            this.gcCustomsOfficeOfExitDeclared_referenceNumber.Properties.AllowMouseWheel = false;
            this.gcCustomsOfficeOfExitDeclared_referenceNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcCustomsOfficeOfExitDeclared_referenceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcCustomsOfficeOfExitDeclared_referenceNumber.Properties.NullText = "";
            this.gcCustomsOfficeOfExitDeclared_referenceNumber.Properties.PopupView = this.gridView4;
            this.gcCustomsOfficeOfExitDeclared_referenceNumber.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.gcCustomsOfficeOfExitDeclared_referenceNumber.SelectedValue = null;
            this.gcCustomsOfficeOfExitDeclared_referenceNumber.Size = new System.Drawing.Size(96, 20);
            this.gcCustomsOfficeOfExitDeclared_referenceNumber.TabIndex = 2;
            this.gcCustomsOfficeOfExitDeclared_referenceNumber.ValueMember = "";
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
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(5, 54);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(56, 13);
            this.labelControl11.TabIndex = 222;
            this.labelControl11.Text = "CÚ VÝVOZU";
            // 
            // gcCustomsOfficeOfExport_referenceNumber
            // 
            this.gcCustomsOfficeOfExport_referenceNumber.DataSource = null;
            this.gcCustomsOfficeOfExport_referenceNumber.DisplayMember = "";
            this.gcCustomsOfficeOfExport_referenceNumber.DropDownHeight = 0;
            this.gcCustomsOfficeOfExport_referenceNumber.DropDownWidth = 0;
            this.gcCustomsOfficeOfExport_referenceNumber.Location = new System.Drawing.Point(97, 51);
            this.gcCustomsOfficeOfExport_referenceNumber.Name = "gcCustomsOfficeOfExport_referenceNumber";
            this.gcCustomsOfficeOfExport_referenceNumber.Properties.AllowMouseWheel = false;
            this.gcCustomsOfficeOfExport_referenceNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcCustomsOfficeOfExport_referenceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcCustomsOfficeOfExport_referenceNumber.Properties.NullText = "";
            this.gcCustomsOfficeOfExport_referenceNumber.Properties.PopupView = this.gridView7;
            this.gcCustomsOfficeOfExport_referenceNumber.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.gcCustomsOfficeOfExport_referenceNumber.SelectedValue = null;
            this.gcCustomsOfficeOfExport_referenceNumber.Size = new System.Drawing.Size(96, 20);
            this.gcCustomsOfficeOfExport_referenceNumber.TabIndex = 1;
            this.gcCustomsOfficeOfExport_referenceNumber.ValueMember = "";
            // 
            // gridView7
            // 
            this.gridView7.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView7.Name = "gridView7";
            this.gridView7.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView7.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView7.OptionsView.ShowAutoFilterRow = true;
            this.gridView7.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(5, 29);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(79, 13);
            this.labelControl10.TabIndex = 220;
            this.labelControl10.Text = "CÚ PŘEDLOŽENÍ";
            // 
            // gcCustomsOfficeOfPresentation_referenceNumber
            // 
            this.gcCustomsOfficeOfPresentation_referenceNumber.DataSource = null;
            this.gcCustomsOfficeOfPresentation_referenceNumber.DisplayMember = "";
            this.gcCustomsOfficeOfPresentation_referenceNumber.DropDownHeight = 0;
            this.gcCustomsOfficeOfPresentation_referenceNumber.DropDownWidth = 0;
            this.gcCustomsOfficeOfPresentation_referenceNumber.Location = new System.Drawing.Point(97, 26);
            this.gcCustomsOfficeOfPresentation_referenceNumber.Name = "gcCustomsOfficeOfPresentation_referenceNumber";
            this.gcCustomsOfficeOfPresentation_referenceNumber.Properties.AllowMouseWheel = false;
            this.gcCustomsOfficeOfPresentation_referenceNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcCustomsOfficeOfPresentation_referenceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcCustomsOfficeOfPresentation_referenceNumber.Properties.NullText = "";
            this.gcCustomsOfficeOfPresentation_referenceNumber.Properties.PopupView = this.gridView5;
            this.gcCustomsOfficeOfPresentation_referenceNumber.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.gcCustomsOfficeOfPresentation_referenceNumber.SelectedValue = null;
            this.gcCustomsOfficeOfPresentation_referenceNumber.Size = new System.Drawing.Size(96, 20);
            this.gcCustomsOfficeOfPresentation_referenceNumber.TabIndex = 0;
            this.gcCustomsOfficeOfPresentation_referenceNumber.ValueMember = "";
            // 
            // gridView5
            // 
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowAutoFilterRow = true;
            this.gridView5.OptionsView.ShowGroupPanel = false;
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
            this.gcRepresentative.Location = new System.Drawing.Point(2, 427);
            this.gcRepresentative.Margin = new System.Windows.Forms.Padding(2);
            this.gcRepresentative.Name = "gcRepresentative";
            this.gcRepresentative.Size = new System.Drawing.Size(333, 147);
            this.gcRepresentative.TabIndex = 2;
            this.gcRepresentative.Text = "ZÁSTUPCE";
            // 
            // btRepresentative_fill
            // 
            this.btRepresentative_fill.Location = new System.Drawing.Point(127, 26);
            this.btRepresentative_fill.Name = "btRepresentative_fill";
            this.btRepresentative_fill.Size = new System.Drawing.Size(29, 20);
            this.btRepresentative_fill.TabIndex = 0;
            this.btRepresentative_fill.Text = "->";
            // 
            // beRepresentative_identificationNumber
            // 
            this.beRepresentative_identificationNumber.Location = new System.Drawing.Point(162, 26);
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
            this.gcRepresentative_status.DropDownHeight = 0;
            this.gcRepresentative_status.DropDownWidth = 0;
            this.gcRepresentative_status.Location = new System.Drawing.Point(162, 49);
            this.gcRepresentative_status.Name = "gcRepresentative_status";
            this.gcRepresentative_status.Properties.AllowMouseWheel = false;
            this.gcRepresentative_status.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcRepresentative_status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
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
            this.labelControl51.Location = new System.Drawing.Point(8, 126);
            this.labelControl51.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(122, 13);
            this.labelControl51.TabIndex = 56;
            this.labelControl51.Text = "KONTAKTNÍ OSOBA email";
            // 
            // teRepresentative_ContactPerson_eMailAddress
            // 
            this.teRepresentative_ContactPerson_eMailAddress.EditValue = "";
            this.teRepresentative_ContactPerson_eMailAddress.Location = new System.Drawing.Point(162, 123);
            this.teRepresentative_ContactPerson_eMailAddress.Margin = new System.Windows.Forms.Padding(2);
            this.teRepresentative_ContactPerson_eMailAddress.Name = "teRepresentative_ContactPerson_eMailAddress";
            this.teRepresentative_ContactPerson_eMailAddress.Properties.MaxLength = 256;
            this.teRepresentative_ContactPerson_eMailAddress.Size = new System.Drawing.Size(154, 20);
            this.teRepresentative_ContactPerson_eMailAddress.TabIndex = 4;
            // 
            // labelControl52
            // 
            this.labelControl52.Location = new System.Drawing.Point(8, 101);
            this.labelControl52.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(132, 13);
            this.labelControl52.TabIndex = 54;
            this.labelControl52.Text = "KONTAKTNÍ OSOBA telefon";
            // 
            // teRepresentative_ContactPerson_phoneNumber
            // 
            this.teRepresentative_ContactPerson_phoneNumber.EditValue = "";
            this.teRepresentative_ContactPerson_phoneNumber.Location = new System.Drawing.Point(162, 98);
            this.teRepresentative_ContactPerson_phoneNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teRepresentative_ContactPerson_phoneNumber.Name = "teRepresentative_ContactPerson_phoneNumber";
            this.teRepresentative_ContactPerson_phoneNumber.Properties.MaxLength = 17;
            this.teRepresentative_ContactPerson_phoneNumber.Size = new System.Drawing.Size(154, 20);
            this.teRepresentative_ContactPerson_phoneNumber.TabIndex = 3;
            // 
            // labelControl53
            // 
            this.labelControl53.Location = new System.Drawing.Point(8, 75);
            this.labelControl53.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(127, 13);
            this.labelControl53.TabIndex = 52;
            this.labelControl53.Text = "KONTAKTNÍ OSOBA jméno";
            // 
            // teRepresentative_ContactPerson_name
            // 
            this.teRepresentative_ContactPerson_name.EditValue = "";
            this.teRepresentative_ContactPerson_name.Location = new System.Drawing.Point(162, 73);
            this.teRepresentative_ContactPerson_name.Margin = new System.Windows.Forms.Padding(2);
            this.teRepresentative_ContactPerson_name.Name = "teRepresentative_ContactPerson_name";
            this.teRepresentative_ContactPerson_name.Properties.MaxLength = 17;
            this.teRepresentative_ContactPerson_name.Size = new System.Drawing.Size(154, 20);
            this.teRepresentative_ContactPerson_name.TabIndex = 2;
            // 
            // labelControl55
            // 
            this.labelControl55.Location = new System.Drawing.Point(8, 29);
            this.labelControl55.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(81, 13);
            this.labelControl55.TabIndex = 50;
            this.labelControl55.Text = "Identifikační číslo";
            // 
            // labelControl57
            // 
            this.labelControl57.Location = new System.Drawing.Point(8, 50);
            this.labelControl57.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl57.Name = "labelControl57";
            this.labelControl57.Size = new System.Drawing.Size(31, 13);
            this.labelControl57.TabIndex = 50;
            this.labelControl57.Text = "Status";
            // 
            // gcDeclarant
            // 
            this.gcDeclarant.Controls.Add(this.labelControl43);
            this.gcDeclarant.Controls.Add(this.btDeclarant_Person_fill);
            this.gcDeclarant.Controls.Add(this.btDeclarant_fill);
            this.gcDeclarant.Controls.Add(this.beDeclarant_name);
            this.gcDeclarant.Controls.Add(this.gcDeclarant_Address_country);
            this.gcDeclarant.Controls.Add(this.labelControl65);
            this.gcDeclarant.Controls.Add(this.teDeclarant_ContactPerson_eMailAddress);
            this.gcDeclarant.Controls.Add(this.labelControl66);
            this.gcDeclarant.Controls.Add(this.teDeclarant_ContactPerson_phoneNumber);
            this.gcDeclarant.Controls.Add(this.labelControl67);
            this.gcDeclarant.Controls.Add(this.teDeclarant_ContactPerson_name);
            this.gcDeclarant.Controls.Add(this.labelControl68);
            this.gcDeclarant.Controls.Add(this.labelControl69);
            this.gcDeclarant.Controls.Add(this.labelControl70);
            this.gcDeclarant.Controls.Add(this.labelControl71);
            this.gcDeclarant.Controls.Add(this.labelControl72);
            this.gcDeclarant.Controls.Add(this.labelControl73);
            this.gcDeclarant.Controls.Add(this.teDeclarant_Address_streetAndNumber);
            this.gcDeclarant.Controls.Add(this.teDeclarant_Address_postcode);
            this.gcDeclarant.Controls.Add(this.teDeclarant_Address_city);
            this.gcDeclarant.Controls.Add(this.teDeclarant_identificationNumber);
            this.gcDeclarant.Location = new System.Drawing.Point(2, 173);
            this.gcDeclarant.Margin = new System.Windows.Forms.Padding(2);
            this.gcDeclarant.Name = "gcDeclarant";
            this.gcDeclarant.Size = new System.Drawing.Size(333, 250);
            this.gcDeclarant.TabIndex = 1;
            this.gcDeclarant.Text = "DEKLARANT";
            // 
            // btDeclarant_fill
            // 
            this.btDeclarant_fill.Location = new System.Drawing.Point(74, 27);
            this.btDeclarant_fill.Name = "btDeclarant_fill";
            this.btDeclarant_fill.Size = new System.Drawing.Size(29, 20);
            this.btDeclarant_fill.TabIndex = 0;
            this.btDeclarant_fill.Text = "->";
            // 
            // beDeclarant_name
            // 
            this.beDeclarant_name.Location = new System.Drawing.Point(109, 27);
            this.beDeclarant_name.Name = "beDeclarant_name";
            this.beDeclarant_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beDeclarant_name.Properties.Tag = "Metadata_IdSubjektu";
            this.beDeclarant_name.Size = new System.Drawing.Size(207, 20);
            this.beDeclarant_name.TabIndex = 1;
            // 
            // gcDeclarant_Address_country
            // 
            this.gcDeclarant_Address_country.DataSource = null;
            this.gcDeclarant_Address_country.DisplayMember = "";
            this.gcDeclarant_Address_country.DropDownHeight = 0;
            this.gcDeclarant_Address_country.DropDownWidth = 0;
            this.gcDeclarant_Address_country.Location = new System.Drawing.Point(257, 128);
            this.gcDeclarant_Address_country.Name = "gcDeclarant_Address_country";
            this.gcDeclarant_Address_country.Properties.AllowMouseWheel = false;
            this.gcDeclarant_Address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcDeclarant_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcDeclarant_Address_country.Properties.NullText = "";
            this.gcDeclarant_Address_country.Properties.PopupView = this.gridView42;
            this.gcDeclarant_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.gcDeclarant_Address_country.SelectedValue = null;
            this.gcDeclarant_Address_country.Size = new System.Drawing.Size(59, 20);
            this.gcDeclarant_Address_country.TabIndex = 6;
            this.gcDeclarant_Address_country.ValueMember = "";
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
            // labelControl65
            // 
            this.labelControl65.Location = new System.Drawing.Point(17, 229);
            this.labelControl65.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl65.Name = "labelControl65";
            this.labelControl65.Size = new System.Drawing.Size(28, 13);
            this.labelControl65.TabIndex = 56;
            this.labelControl65.Text = "E-mail";
            // 
            // teDeclarant_ContactPerson_eMailAddress
            // 
            this.teDeclarant_ContactPerson_eMailAddress.EditValue = "";
            this.teDeclarant_ContactPerson_eMailAddress.Location = new System.Drawing.Point(109, 226);
            this.teDeclarant_ContactPerson_eMailAddress.Margin = new System.Windows.Forms.Padding(2);
            this.teDeclarant_ContactPerson_eMailAddress.Name = "teDeclarant_ContactPerson_eMailAddress";
            this.teDeclarant_ContactPerson_eMailAddress.Properties.MaxLength = 256;
            this.teDeclarant_ContactPerson_eMailAddress.Size = new System.Drawing.Size(207, 20);
            this.teDeclarant_ContactPerson_eMailAddress.TabIndex = 16;
            // 
            // labelControl66
            // 
            this.labelControl66.Location = new System.Drawing.Point(17, 204);
            this.labelControl66.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl66.Name = "labelControl66";
            this.labelControl66.Size = new System.Drawing.Size(36, 13);
            this.labelControl66.TabIndex = 54;
            this.labelControl66.Text = "Telefon";
            // 
            // teDeclarant_ContactPerson_phoneNumber
            // 
            this.teDeclarant_ContactPerson_phoneNumber.EditValue = "";
            this.teDeclarant_ContactPerson_phoneNumber.Location = new System.Drawing.Point(109, 201);
            this.teDeclarant_ContactPerson_phoneNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teDeclarant_ContactPerson_phoneNumber.Name = "teDeclarant_ContactPerson_phoneNumber";
            this.teDeclarant_ContactPerson_phoneNumber.Properties.MaxLength = 17;
            this.teDeclarant_ContactPerson_phoneNumber.Size = new System.Drawing.Size(207, 20);
            this.teDeclarant_ContactPerson_phoneNumber.TabIndex = 14;
            // 
            // labelControl67
            // 
            this.labelControl67.Location = new System.Drawing.Point(8, 158);
            this.labelControl67.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl67.Name = "labelControl67";
            this.labelControl67.Size = new System.Drawing.Size(95, 13);
            this.labelControl67.TabIndex = 52;
            this.labelControl67.Text = "KONTAKTNÍ OSOBA";
            // 
            // teDeclarant_ContactPerson_name
            // 
            this.teDeclarant_ContactPerson_name.EditValue = "";
            this.teDeclarant_ContactPerson_name.Location = new System.Drawing.Point(108, 176);
            this.teDeclarant_ContactPerson_name.Margin = new System.Windows.Forms.Padding(2);
            this.teDeclarant_ContactPerson_name.Name = "teDeclarant_ContactPerson_name";
            this.teDeclarant_ContactPerson_name.Properties.MaxLength = 17;
            this.teDeclarant_ContactPerson_name.Size = new System.Drawing.Size(208, 20);
            this.teDeclarant_ContactPerson_name.TabIndex = 12;
            // 
            // labelControl68
            // 
            this.labelControl68.Location = new System.Drawing.Point(9, 105);
            this.labelControl68.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl68.Name = "labelControl68";
            this.labelControl68.Size = new System.Drawing.Size(29, 13);
            this.labelControl68.TabIndex = 50;
            this.labelControl68.Text = "Město";
            // 
            // labelControl69
            // 
            this.labelControl69.Location = new System.Drawing.Point(8, 29);
            this.labelControl69.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl69.Name = "labelControl69";
            this.labelControl69.Size = new System.Drawing.Size(31, 13);
            this.labelControl69.TabIndex = 50;
            this.labelControl69.Text = "Jméno";
            // 
            // labelControl70
            // 
            this.labelControl70.Location = new System.Drawing.Point(9, 131);
            this.labelControl70.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl70.Name = "labelControl70";
            this.labelControl70.Size = new System.Drawing.Size(19, 13);
            this.labelControl70.TabIndex = 50;
            this.labelControl70.Text = "PSČ";
            // 
            // labelControl71
            // 
            this.labelControl71.Location = new System.Drawing.Point(220, 131);
            this.labelControl71.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl71.Name = "labelControl71";
            this.labelControl71.Size = new System.Drawing.Size(26, 13);
            this.labelControl71.TabIndex = 50;
            this.labelControl71.Text = "Země";
            // 
            // labelControl72
            // 
            this.labelControl72.Location = new System.Drawing.Point(8, 55);
            this.labelControl72.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl72.Name = "labelControl72";
            this.labelControl72.Size = new System.Drawing.Size(81, 13);
            this.labelControl72.TabIndex = 50;
            this.labelControl72.Text = "Identifikační číslo";
            // 
            // labelControl73
            // 
            this.labelControl73.Location = new System.Drawing.Point(9, 81);
            this.labelControl73.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl73.Name = "labelControl73";
            this.labelControl73.Size = new System.Drawing.Size(54, 13);
            this.labelControl73.TabIndex = 50;
            this.labelControl73.Text = "Ulice a číslo";
            // 
            // teDeclarant_Address_streetAndNumber
            // 
            this.teDeclarant_Address_streetAndNumber.EditValue = "";
            this.teDeclarant_Address_streetAndNumber.Location = new System.Drawing.Point(109, 78);
            this.teDeclarant_Address_streetAndNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teDeclarant_Address_streetAndNumber.Name = "teDeclarant_Address_streetAndNumber";
            this.teDeclarant_Address_streetAndNumber.Properties.MaxLength = 100;
            this.teDeclarant_Address_streetAndNumber.Size = new System.Drawing.Size(207, 20);
            this.teDeclarant_Address_streetAndNumber.TabIndex = 3;
            // 
            // teDeclarant_Address_postcode
            // 
            this.teDeclarant_Address_postcode.EditValue = "";
            this.teDeclarant_Address_postcode.Location = new System.Drawing.Point(109, 128);
            this.teDeclarant_Address_postcode.Margin = new System.Windows.Forms.Padding(2);
            this.teDeclarant_Address_postcode.Name = "teDeclarant_Address_postcode";
            this.teDeclarant_Address_postcode.Properties.MaxLength = 9;
            this.teDeclarant_Address_postcode.Size = new System.Drawing.Size(85, 20);
        }
    }
}
