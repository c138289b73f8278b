namespace ZallaDor.Ncts.Klient.FormVVyvoz {
    using System.Xml.Serialization;
    using DevExpress.Utils;
    using DevExpress.XtraTab;
    using System.Collections.Generic;
    
    public partial class FormVVyvoz : DevExpress.XtraEditors.XtraForm, ZallaDor.Ncts.Klient.Frm.IDocumentForm {
        
        private void InitializeComponentPart5() {
            this.panelGoodsShipment_Consignment_LocationOfGoods_GNSS.Controls.Add(this.labelControl87);
            this.panelGoodsShipment_Consignment_LocationOfGoods_GNSS.Controls.Add(this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude);
            this.panelGoodsShipment_Consignment_LocationOfGoods_GNSS.Location = new System.Drawing.Point(10, 185);
            this.panelGoodsShipment_Consignment_LocationOfGoods_GNSS.Margin = new System.Windows.Forms.Padding(2);
            this.panelGoodsShipment_Consignment_LocationOfGoods_GNSS.Name = "panelGoodsShipment_Consignment_LocationOfGoods_GNSS";
            this.panelGoodsShipment_Consignment_LocationOfGoods_GNSS.Size = new System.Drawing.Size(330, 54);
            this.panelGoodsShipment_Consignment_LocationOfGoods_GNSS.TabIndex = 12;
            // 
            // labelControl86
            // 
            this.labelControl86.Location = new System.Drawing.Point(8, 8);
            this.labelControl86.Name = "labelControl86";
            this.labelControl86.Size = new System.Drawing.Size(76, 13);
            this.labelControl86.TabIndex = 315;
            this.labelControl86.Text = "Zeměpisná šířka";
            // 
            // teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude
            // 
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.EditValue = "";
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Location = new System.Drawing.Point(108, 5);
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Name = "teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude";
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Properties.MaxLength = 100;
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Properties.Tag = "Metadata_Nazev";
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.Size = new System.Drawing.Size(160, 20);
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.TabIndex = 6;
            // 
            // labelControl87
            // 
            this.labelControl87.Location = new System.Drawing.Point(8, 32);
            this.labelControl87.Name = "labelControl87";
            this.labelControl87.Size = new System.Drawing.Size(79, 13);
            this.labelControl87.TabIndex = 317;
            this.labelControl87.Text = "Zeměpisná délka";
            // 
            // teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude
            // 
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.EditValue = "";
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Location = new System.Drawing.Point(108, 29);
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Name = "teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude";
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Properties.MaxLength = 100;
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Properties.Tag = "Metadata_Nazev";
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.Size = new System.Drawing.Size(160, 20);
            this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.TabIndex = 7;
            // 
            // panelGoodsShipment_Consignment_LocationOfGoods_Address
            // 
            this.panelGoodsShipment_Consignment_LocationOfGoods_Address.Controls.Add(this.labelControl96);
            this.panelGoodsShipment_Consignment_LocationOfGoods_Address.Controls.Add(this.teGoodsShipment_Consignment_LocationOfGoods_Address_city);
            this.panelGoodsShipment_Consignment_LocationOfGoods_Address.Controls.Add(this.teGoodsShipment_Consignment_LocationOfGoods_Address_postcode);
            this.panelGoodsShipment_Consignment_LocationOfGoods_Address.Controls.Add(this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country);
            this.panelGoodsShipment_Consignment_LocationOfGoods_Address.Controls.Add(this.teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber);
            this.panelGoodsShipment_Consignment_LocationOfGoods_Address.Controls.Add(this.labelControl91);
            this.panelGoodsShipment_Consignment_LocationOfGoods_Address.Controls.Add(this.labelControl94);
            this.panelGoodsShipment_Consignment_LocationOfGoods_Address.Controls.Add(this.labelControl93);
            this.panelGoodsShipment_Consignment_LocationOfGoods_Address.Location = new System.Drawing.Point(10, 270);
            this.panelGoodsShipment_Consignment_LocationOfGoods_Address.Margin = new System.Windows.Forms.Padding(2);
            this.panelGoodsShipment_Consignment_LocationOfGoods_Address.Name = "panelGoodsShipment_Consignment_LocationOfGoods_Address";
            this.panelGoodsShipment_Consignment_LocationOfGoods_Address.Size = new System.Drawing.Size(332, 92);
            this.panelGoodsShipment_Consignment_LocationOfGoods_Address.TabIndex = 12;
            // 
            // labelControl96
            // 
            this.labelControl96.Location = new System.Drawing.Point(9, 12);
            this.labelControl96.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl96.Name = "labelControl96";
            this.labelControl96.Size = new System.Drawing.Size(54, 13);
            this.labelControl96.TabIndex = 321;
            this.labelControl96.Text = "Ulice a číslo";
            // 
            // teGoodsShipment_Consignment_LocationOfGoods_Address_city
            // 
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_city.EditValue = "";
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_city.Location = new System.Drawing.Point(82, 35);
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_city.Margin = new System.Windows.Forms.Padding(2);
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_city.Name = "teGoodsShipment_Consignment_LocationOfGoods_Address_city";
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_city.Properties.MaxLength = 35;
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_city.Size = new System.Drawing.Size(186, 20);
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_city.TabIndex = 10;
            // 
            // teGoodsShipment_Consignment_LocationOfGoods_Address_postcode
            // 
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.EditValue = "";
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Location = new System.Drawing.Point(82, 60);
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Margin = new System.Windows.Forms.Padding(2);
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Name = "teGoodsShipment_Consignment_LocationOfGoods_Address_postcode";
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Properties.MaxLength = 9;
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Size = new System.Drawing.Size(85, 20);
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.TabIndex = 11;
            // 
            // gcGoodsShipment_Consignment_LocationOfGoods_Address_country
            // 
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.DataSource = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.DisplayMember = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.DropDownHeight = 0;
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.DropDownWidth = 0;
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Location = new System.Drawing.Point(221, 60);
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Name = "gcGoodsShipment_Consignment_LocationOfGoods_Address_country";
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Properties.NullText = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Properties.PopupView = this.gridView50;
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.SelectedValue = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Size = new System.Drawing.Size(47, 20);
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.TabIndex = 12;
            this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country.ValueMember = "";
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
            // teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber
            // 
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.EditValue = "";
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Location = new System.Drawing.Point(82, 10);
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Name = "teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber";
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Properties.MaxLength = 100;
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Size = new System.Drawing.Size(186, 20);
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.TabIndex = 9;
            // 
            // labelControl91
            // 
            this.labelControl91.Location = new System.Drawing.Point(9, 36);
            this.labelControl91.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl91.Name = "labelControl91";
            this.labelControl91.Size = new System.Drawing.Size(29, 13);
            this.labelControl91.TabIndex = 325;
            this.labelControl91.Text = "Město";
            // 
            // labelControl94
            // 
            this.labelControl94.Location = new System.Drawing.Point(183, 62);
            this.labelControl94.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl94.Name = "labelControl94";
            this.labelControl94.Size = new System.Drawing.Size(26, 13);
            this.labelControl94.TabIndex = 323;
            this.labelControl94.Text = "Země";
            // 
            // labelControl93
            // 
            this.labelControl93.Location = new System.Drawing.Point(9, 62);
            this.labelControl93.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl93.Name = "labelControl93";
            this.labelControl93.Size = new System.Drawing.Size(19, 13);
            this.labelControl93.TabIndex = 324;
            this.labelControl93.Text = "PSČ";
            // 
            // panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress
            // 
            this.panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Controls.Add(this.labelControl92);
            this.panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Controls.Add(this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country);
            this.panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Controls.Add(this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber);
            this.panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Controls.Add(this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode);
            this.panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Controls.Add(this.labelControl97);
            this.panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Controls.Add(this.labelControl98);
            this.panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Location = new System.Drawing.Point(10, 368);
            this.panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Margin = new System.Windows.Forms.Padding(2);
            this.panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Name = "panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress";
            this.panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.Size = new System.Drawing.Size(332, 83);
            this.panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress.TabIndex = 12;
            // 
            // labelControl92
            // 
            this.labelControl92.Location = new System.Drawing.Point(7, 11);
            this.labelControl92.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl92.Name = "labelControl92";
            this.labelControl92.Size = new System.Drawing.Size(95, 13);
            this.labelControl92.TabIndex = 336;
            this.labelControl92.Text = "Poštovní Číslo domu";
            // 
            // gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country
            // 
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.DataSource = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.DisplayMember = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.DropDownHeight = 0;
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.DropDownWidth = 0;
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Location = new System.Drawing.Point(160, 57);
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Name = "gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country";
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Properties.NullText = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Properties.PopupView = this.gridView51;
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.SelectedValue = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Size = new System.Drawing.Size(47, 20);
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.TabIndex = 15;
            this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.ValueMember = "";
            // 
            // gridView51
            // 
            this.gridView51.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView51.Name = "gridView51";
            this.gridView51.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView51.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView51.OptionsView.ShowAutoFilterRow = true;
            this.gridView51.OptionsView.ShowGroupPanel = false;
            // 
            // teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber
            // 
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.EditValue = "";
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Location = new System.Drawing.Point(160, 9);
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Name = "teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber";
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Properties.MaxLength = 35;
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Size = new System.Drawing.Size(154, 20);
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.TabIndex = 13;
            // 
            // teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode
            // 
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.EditValue = "";
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Location = new System.Drawing.Point(160, 33);
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Margin = new System.Windows.Forms.Padding(2);
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Name = "teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode";
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Properties.MaxLength = 9;
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Size = new System.Drawing.Size(85, 20);
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.TabIndex = 14;
            // 
            // labelControl97
            // 
            this.labelControl97.Location = new System.Drawing.Point(7, 36);
            this.labelControl97.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl97.Name = "labelControl97";
            this.labelControl97.Size = new System.Drawing.Size(63, 13);
            this.labelControl97.TabIndex = 337;
            this.labelControl97.Text = "Poštovní PSČ";
            // 
            // labelControl98
            // 
            this.labelControl98.Location = new System.Drawing.Point(6, 59);
            this.labelControl98.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl98.Name = "labelControl98";
            this.labelControl98.Size = new System.Drawing.Size(70, 13);
            this.labelControl98.TabIndex = 338;
            this.labelControl98.Text = "Poštovní Země";
            // 
            // panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson
            // 
            this.panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Controls.Add(this.labelControl90);
            this.panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Controls.Add(this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name);
            this.panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Controls.Add(this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber);
            this.panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Controls.Add(this.labelControl89);
            this.panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Controls.Add(this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress);
            this.panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Controls.Add(this.labelControl88);
            this.panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Location = new System.Drawing.Point(11, 456);
            this.panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Margin = new System.Windows.Forms.Padding(2);
            this.panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Name = "panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson";
            this.panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.Size = new System.Drawing.Size(332, 80);
            this.panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson.TabIndex = 12;
            // 
            // labelControl90
            // 
            this.labelControl90.Location = new System.Drawing.Point(7, 8);
            this.labelControl90.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl90.Name = "labelControl90";
            this.labelControl90.Size = new System.Drawing.Size(127, 13);
            this.labelControl90.TabIndex = 327;
            this.labelControl90.Text = "KONTAKTNÍ OSOBA jméno";
            // 
            // teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name
            // 
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name.EditValue = "";
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name.Location = new System.Drawing.Point(161, 6);
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name.Margin = new System.Windows.Forms.Padding(2);
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name.Name = "teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name";
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name.Properties.MaxLength = 17;
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name.Size = new System.Drawing.Size(154, 20);
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name.TabIndex = 16;
            // 
            // teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber
            // 
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber.EditValue = "";
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber.Location = new System.Drawing.Point(161, 31);
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber.Name = "teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber";
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber.Properties.MaxLength = 17;
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber.Size = new System.Drawing.Size(154, 20);
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber.TabIndex = 17;
            // 
            // labelControl89
            // 
            this.labelControl89.Location = new System.Drawing.Point(7, 34);
            this.labelControl89.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl89.Name = "labelControl89";
            this.labelControl89.Size = new System.Drawing.Size(132, 13);
            this.labelControl89.TabIndex = 329;
            this.labelControl89.Text = "KONTAKTNÍ OSOBA telefon";
            // 
            // teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress
            // 
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress.EditValue = "";
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress.Location = new System.Drawing.Point(161, 56);
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress.Margin = new System.Windows.Forms.Padding(2);
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress.Name = "teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress";
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress.Properties.MaxLength = 17;
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress.Size = new System.Drawing.Size(154, 20);
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress.TabIndex = 18;
            // 
            // labelControl88
            // 
            this.labelControl88.Location = new System.Drawing.Point(7, 59);
            this.labelControl88.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl88.Name = "labelControl88";
            this.labelControl88.Size = new System.Drawing.Size(122, 13);
            this.labelControl88.TabIndex = 331;
            this.labelControl88.Text = "KONTAKTNÍ OSOBA email";
            // 
            // beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber
            // 
            this.beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Location = new System.Drawing.Point(151, 246);
            this.beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Name = "beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumb" +
                "er";
            this.beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Properties.Tag = "Metadata_IdSubjektu";
            this.beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Size = new System.Drawing.Size(173, 20);
            this.beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.TabIndex = 8;
            // 
            // labelControl95
            // 
            this.labelControl95.Location = new System.Drawing.Point(10, 248);
            this.labelControl95.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl95.Name = "labelControl95";
            this.labelControl95.Size = new System.Drawing.Size(119, 13);
            this.labelControl95.TabIndex = 322;
            this.labelControl95.Text = "HOSPODÁŘSKÝ SUBJEKT";
            // 
            // beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber
            // 
            this.beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Location = new System.Drawing.Point(118, 81);
            this.beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Name = "beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber";
            this.beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Properties.Tag = "Metadata_IdSubjektu";
            this.beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Size = new System.Drawing.Size(160, 20);
            this.beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.TabIndex = 2;
            // 
            // labelControl85
            // 
            this.labelControl85.Location = new System.Drawing.Point(10, 161);
            this.labelControl85.Name = "labelControl85";
            this.labelControl85.Size = new System.Drawing.Size(60, 13);
            this.labelControl85.TabIndex = 312;
            this.labelControl85.Text = "CELNÍ ÚŘAD";
            // 
            // gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber
            // 
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.DataSource = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.DisplayMember = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.DropDownHeight = 0;
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.DropDownWidth = 0;
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Location = new System.Drawing.Point(118, 159);
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Name = "gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber";
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.NullText = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.PopupView = this.gridView49;
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.SelectedValue = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Size = new System.Drawing.Size(160, 20);
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.TabIndex = 5;
            this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.ValueMember = "";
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
            // labelControl84
            // 
            this.labelControl84.Location = new System.Drawing.Point(10, 135);
            this.labelControl84.Name = "labelControl84";
            this.labelControl84.Size = new System.Drawing.Size(80, 13);
            this.labelControl84.TabIndex = 310;
            this.labelControl84.Text = "Kód UN/LOCODE";
            // 
            // gcGoodsShipment_Consignment_LocationOfGoods_UNLocode
            // 
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.DataSource = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.DisplayMember = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.DropDownHeight = 0;
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.DropDownWidth = 0;
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Location = new System.Drawing.Point(118, 133);
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Name = "gcGoodsShipment_Consignment_LocationOfGoods_UNLocode";
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Properties.NullText = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Properties.PopupView = this.gridView48;
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.SelectedValue = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Size = new System.Drawing.Size(160, 20);
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.TabIndex = 4;
            this.gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.ValueMember = "";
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
            // teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier
            // 
            this.teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.EditValue = "";
            this.teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Location = new System.Drawing.Point(118, 107);
            this.teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Name = "teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier";
            this.teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Properties.MaxLength = 100;
            this.teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Properties.Tag = "Metadata_Nazev";
            this.teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Size = new System.Drawing.Size(160, 20);
            this.teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.TabIndex = 3;
            // 
            // labelControl83
            // 
            this.labelControl83.Location = new System.Drawing.Point(10, 110);
            this.labelControl83.Name = "labelControl83";
            this.labelControl83.Size = new System.Drawing.Size(82, 13);
            this.labelControl83.TabIndex = 308;
            this.labelControl83.Text = "Další identifikátor";
            // 
            // labelControl82
            // 
            this.labelControl82.Location = new System.Drawing.Point(10, 84);
            this.labelControl82.Name = "labelControl82";
            this.labelControl82.Size = new System.Drawing.Size(66, 13);
            this.labelControl82.TabIndex = 306;
            this.labelControl82.Text = "Číslo povolení";
            // 
            // labelControl81
            // 
            this.labelControl81.Location = new System.Drawing.Point(10, 58);
            this.labelControl81.Name = "labelControl81";
            this.labelControl81.Size = new System.Drawing.Size(110, 13);
            this.labelControl81.TabIndex = 304;
            this.labelControl81.Text = "Kvalifikátor identifikace";
            // 
            // gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification
            // 
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.DataSource = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.DisplayMember = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.DropDownHeight = 0;
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.DropDownWidth = 0;
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Location = new System.Drawing.Point(151, 55);
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Name = "gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification";
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Properties.NullText = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Properties.PopupView = this.gridView47;
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.SelectedValue = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Size = new System.Drawing.Size(47, 20);
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.TabIndex = 1;
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.ValueMember = "";
            // 
            // gridView47
            // 
            this.gridView47.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView47.Name = "gridView47";
            this.gridView47.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView47.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView47.OptionsView.ShowAutoFilterRow = true;
            this.gridView47.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl80
            // 
            this.labelControl80.Location = new System.Drawing.Point(10, 32);
            this.labelControl80.Name = "labelControl80";
            this.labelControl80.Size = new System.Drawing.Size(61, 13);
            this.labelControl80.TabIndex = 302;
            this.labelControl80.Text = "Typ umístění";
            // 
            // gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation
            // 
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.DataSource = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.DisplayMember = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.DropDownHeight = 0;
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.DropDownWidth = 0;
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Location = new System.Drawing.Point(151, 29);
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Name = "gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation";
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Properties.NullText = "";
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Properties.PopupView = this.gridView46;
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.SelectedValue = null;
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Size = new System.Drawing.Size(47, 20);
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.TabIndex = 0;
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.ValueMember = "";
            // 
            // gridView46
            // 
            this.gridView46.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView46.Name = "gridView46";
            this.gridView46.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView46.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView46.OptionsView.ShowAutoFilterRow = true;
            this.gridView46.OptionsView.ShowGroupPanel = false;
            // 
            // gcGoodsShipment_Consignment_Consignee
            // 
            this.gcGoodsShipment_Consignment_Consignee.Controls.Add(this.beGoodsShipment_Consignment_Consignee_name);
            this.gcGoodsShipment_Consignment_Consignee.Controls.Add(this.gcGoodsShipment_Consignment_Consignee_Address_country);
            this.gcGoodsShipment_Consignment_Consignee.Controls.Add(this.labelControl28);
            this.gcGoodsShipment_Consignment_Consignee.Controls.Add(this.labelControl29);
            this.gcGoodsShipment_Consignment_Consignee.Controls.Add(this.labelControl30);
            this.gcGoodsShipment_Consignment_Consignee.Controls.Add(this.labelControl31);
            this.gcGoodsShipment_Consignment_Consignee.Controls.Add(this.labelControl32);
            this.gcGoodsShipment_Consignment_Consignee.Controls.Add(this.labelControl33);
            this.gcGoodsShipment_Consignment_Consignee.Controls.Add(this.teGoodsShipment_Consignment_Consignee_Address_streetAndNumber);
            this.gcGoodsShipment_Consignment_Consignee.Controls.Add(this.teGoodsShipment_Consignment_Consignee_Address_postcode);
            this.gcGoodsShipment_Consignment_Consignee.Controls.Add(this.teGoodsShipment_Consignment_Consignee_Address_city);
            this.gcGoodsShipment_Consignment_Consignee.Controls.Add(this.teGoodsShipment_Consignment_Consignee_identificationNumber);
            this.gcGoodsShipment_Consignment_Consignee.Location = new System.Drawing.Point(348, 230);
            this.gcGoodsShipment_Consignment_Consignee.Margin = new System.Windows.Forms.Padding(2);
            this.gcGoodsShipment_Consignment_Consignee.Name = "gcGoodsShipment_Consignment_Consignee";
            this.gcGoodsShipment_Consignment_Consignee.Size = new System.Drawing.Size(333, 177);
            this.gcGoodsShipment_Consignment_Consignee.TabIndex = 9;
            this.gcGoodsShipment_Consignment_Consignee.Text = "PŘÍJEMCE";
            // 
            // beGoodsShipment_Consignment_Consignee_name
            // 
            this.beGoodsShipment_Consignment_Consignee_name.Location = new System.Drawing.Point(101, 29);
            this.beGoodsShipment_Consignment_Consignee_name.Name = "beGoodsShipment_Consignment_Consignee_name";
            this.beGoodsShipment_Consignment_Consignee_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beGoodsShipment_Consignment_Consignee_name.Properties.Tag = "Metadata_IdSubjektu";
            this.beGoodsShipment_Consignment_Consignee_name.Size = new System.Drawing.Size(183, 20);
            this.beGoodsShipment_Consignment_Consignee_name.TabIndex = 0;
            // 
            // gcGoodsShipment_Consignment_Consignee_Address_country
            // 
            this.gcGoodsShipment_Consignment_Consignee_Address_country.DataSource = null;
            this.gcGoodsShipment_Consignment_Consignee_Address_country.DisplayMember = "";
            this.gcGoodsShipment_Consignment_Consignee_Address_country.DropDownHeight = 0;
            this.gcGoodsShipment_Consignment_Consignee_Address_country.DropDownWidth = 0;
            this.gcGoodsShipment_Consignment_Consignee_Address_country.Location = new System.Drawing.Point(237, 131);
            this.gcGoodsShipment_Consignment_Consignee_Address_country.Name = "gcGoodsShipment_Consignment_Consignee_Address_country";
            this.gcGoodsShipment_Consignment_Consignee_Address_country.Properties.AllowMouseWheel = false;
            this.gcGoodsShipment_Consignment_Consignee_Address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcGoodsShipment_Consignment_Consignee_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcGoodsShipment_Consignment_Consignee_Address_country.Properties.NullText = "";
            this.gcGoodsShipment_Consignment_Consignee_Address_country.Properties.PopupView = this.gridView16;
            this.gcGoodsShipment_Consignment_Consignee_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcGoodsShipment_Consignment_Consignee_Address_country.SelectedValue = null;
            this.gcGoodsShipment_Consignment_Consignee_Address_country.Size = new System.Drawing.Size(47, 20);
            this.gcGoodsShipment_Consignment_Consignee_Address_country.TabIndex = 5;
            this.gcGoodsShipment_Consignment_Consignee_Address_country.ValueMember = "";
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
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(11, 108);
            this.labelControl28.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(29, 13);
            this.labelControl28.TabIndex = 50;
            this.labelControl28.Text = "Město";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(9, 32);
            this.labelControl29.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(31, 13);
            this.labelControl29.TabIndex = 50;
            this.labelControl29.Text = "Jméno";
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(9, 134);
            this.labelControl30.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(19, 13);
            this.labelControl30.TabIndex = 50;
            this.labelControl30.Text = "PSČ";
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(199, 134);
            this.labelControl31.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(26, 13);
            this.labelControl31.TabIndex = 50;
            this.labelControl31.Text = "Země";
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(11, 58);
            this.labelControl32.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(81, 13);
            this.labelControl32.TabIndex = 2;
            this.labelControl32.Text = "Identifikační číslo";
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(9, 83);
            this.labelControl33.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(54, 13);
            this.labelControl33.TabIndex = 50;
            this.labelControl33.Text = "Ulice a číslo";
            // 
            // teGoodsShipment_Consignment_Consignee_Address_streetAndNumber
            // 
            this.teGoodsShipment_Consignment_Consignee_Address_streetAndNumber.EditValue = "";
            this.teGoodsShipment_Consignment_Consignee_Address_streetAndNumber.Location = new System.Drawing.Point(101, 79);
            this.teGoodsShipment_Consignment_Consignee_Address_streetAndNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teGoodsShipment_Consignment_Consignee_Address_streetAndNumber.Name = "teGoodsShipment_Consignment_Consignee_Address_streetAndNumber";
            this.teGoodsShipment_Consignment_Consignee_Address_streetAndNumber.Properties.MaxLength = 100;
            this.teGoodsShipment_Consignment_Consignee_Address_streetAndNumber.Size = new System.Drawing.Size(183, 20);
            this.teGoodsShipment_Consignment_Consignee_Address_streetAndNumber.TabIndex = 2;
            // 
            // teGoodsShipment_Consignment_Consignee_Address_postcode
            // 
            this.teGoodsShipment_Consignment_Consignee_Address_postcode.EditValue = "";
            this.teGoodsShipment_Consignment_Consignee_Address_postcode.Location = new System.Drawing.Point(101, 131);
        }
    }
}
