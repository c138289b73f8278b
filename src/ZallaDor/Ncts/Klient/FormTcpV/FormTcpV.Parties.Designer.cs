using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using ZallaDor.Ncts.Klient.Dok;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Gui;
using ZallaDor.Ncts.Klient.Usr;
using ZallaDor.Ncts.Klient.Messaging;
using DevExpress.XtraEditors.Repository;
using ZallaDor.Pn;
using ZallaDor.Ncts.Klient;
using ZallaDor.Utils;
using static ZallaDor.Ncts.Klient.Data;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Xml.Serialization;
using DevExpress.XtraGrid.Columns;

namespace ZallaDor.Ncts.Klient.FormTcpV {
    public partial class FormTcpV : XtraForm, IDocumentForm {
		/// <summary>
		/// Lays out the holder, representative, carrier, consignor and consignee panels. Country
		/// and status lookups open only on double-click and ignore the mouse wheel, so scrolling
		/// the form cannot change them.
		/// </summary>
		private void InitializeComponentPart6() {
			this.gcConsignment_Consignee_Address_country.Location = new System.Drawing.Point(277, 130);
			this.gcConsignment_Consignee_Address_country.Name = "gcConsignment_Consignee_Address_country";
			this.gcConsignment_Consignee_Address_country.Properties.AllowMouseWheel = false;
			this.gcConsignment_Consignee_Address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.gcConsignment_Consignee_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gcConsignment_Consignee_Address_country.Properties.NullText = "";
			this.gcConsignment_Consignee_Address_country.Properties.PopupView = this.gridView43;
			this.gcConsignment_Consignee_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.gcConsignment_Consignee_Address_country.SelectedValue = null;
			this.gcConsignment_Consignee_Address_country.Size = new System.Drawing.Size(59, 20);
			this.gcConsignment_Consignee_Address_country.TabIndex = 5;
			this.gcConsignment_Consignee_Address_country.ValueMember = "";
			// 
			// gridView43
			// 
			this.gridView43.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridView43.Name = "gridView43";
			this.gridView43.OptionsBehavior.AutoPopulateColumns = false;
			this.gridView43.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView43.OptionsView.ShowAutoFilterRow = true;
			this.gridView43.OptionsView.ShowGroupPanel = false;
			// 
			// labelControl74
			// 
			this.labelControl74.Location = new System.Drawing.Point(17, 106);
			this.labelControl74.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl74.Name = "labelControl74";
			this.labelControl74.Size = new System.Drawing.Size(29, 13);
			this.labelControl74.TabIndex = 50;
			this.labelControl74.Text = "Město";
			// 
			// labelControl75
			// 
			this.labelControl75.Location = new System.Drawing.Point(16, 30);
			this.labelControl75.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl75.Name = "labelControl75";
			this.labelControl75.Size = new System.Drawing.Size(31, 13);
			this.labelControl75.TabIndex = 50;
			this.labelControl75.Text = "Jméno";
			// 
			// labelControl76
			// 
			this.labelControl76.Location = new System.Drawing.Point(16, 132);
			this.labelControl76.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl76.Name = "labelControl76";
			this.labelControl76.Size = new System.Drawing.Size(19, 13);
			this.labelControl76.TabIndex = 50;
			this.labelControl76.Text = "PSČ";
			// 
			// labelControl77
			// 
			this.labelControl77.Location = new System.Drawing.Point(246, 133);
			this.labelControl77.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl77.Name = "labelControl77";
			this.labelControl77.Size = new System.Drawing.Size(26, 13);
			this.labelControl77.TabIndex = 50;
			this.labelControl77.Text = "Země";
			// 
			// labelControl78
			// 
			this.labelControl78.Location = new System.Drawing.Point(17, 56);
			this.labelControl78.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl78.Name = "labelControl78";
			this.labelControl78.Size = new System.Drawing.Size(81, 13);
			this.labelControl78.TabIndex = 2;
			this.labelControl78.Text = "Identifikační číslo";
			// 
			// labelControl79
			// 
			this.labelControl79.Location = new System.Drawing.Point(16, 81);
			this.labelControl79.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl79.Name = "labelControl79";
			this.labelControl79.Size = new System.Drawing.Size(54, 13);
			this.labelControl79.TabIndex = 50;
			this.labelControl79.Text = "Ulice a číslo";
			// 
			// teConsignment_Consignee_Address_streetAndNumber
			// 
			this.teConsignment_Consignee_Address_streetAndNumber.EditValue = "";
			this.teConsignment_Consignee_Address_streetAndNumber.Location = new System.Drawing.Point(147, 78);
			this.teConsignment_Consignee_Address_streetAndNumber.Margin = new System.Windows.Forms.Padding(2);
			this.teConsignment_Consignee_Address_streetAndNumber.Name = "teConsignment_Consignee_Address_streetAndNumber";
			this.teConsignment_Consignee_Address_streetAndNumber.Properties.MaxLength = 100;
			this.teConsignment_Consignee_Address_streetAndNumber.Size = new System.Drawing.Size(189, 20);
			this.teConsignment_Consignee_Address_streetAndNumber.TabIndex = 2;
			// 
			// teConsignment_Consignee_Address_postcode
			// 
			this.teConsignment_Consignee_Address_postcode.EditValue = "";
			this.teConsignment_Consignee_Address_postcode.Location = new System.Drawing.Point(147, 130);
			this.teConsignment_Consignee_Address_postcode.Margin = new System.Windows.Forms.Padding(2);
			this.teConsignment_Consignee_Address_postcode.Name = "teConsignment_Consignee_Address_postcode";
			this.teConsignment_Consignee_Address_postcode.Properties.MaxLength = 9;
			this.teConsignment_Consignee_Address_postcode.Size = new System.Drawing.Size(85, 20);
			this.teConsignment_Consignee_Address_postcode.TabIndex = 4;
			// 
			// teConsignment_Consignee_Address_city
			// 
			this.teConsignment_Consignee_Address_city.EditValue = "";
			this.teConsignment_Consignee_Address_city.Location = new System.Drawing.Point(147, 104);
			this.teConsignment_Consignee_Address_city.Margin = new System.Windows.Forms.Padding(2);
			this.teConsignment_Consignee_Address_city.Name = "teConsignment_Consignee_Address_city";
			this.teConsignment_Consignee_Address_city.Properties.MaxLength = 35;
			this.teConsignment_Consignee_Address_city.Size = new System.Drawing.Size(189, 20);
			this.teConsignment_Consignee_Address_city.TabIndex = 3;
			// 
			// teConsignment_Consignee_identificationNumber
			// 
			this.teConsignment_Consignee_identificationNumber.EditValue = "";
			this.teConsignment_Consignee_identificationNumber.Location = new System.Drawing.Point(147, 53);
			this.teConsignment_Consignee_identificationNumber.Margin = new System.Windows.Forms.Padding(2);
			this.teConsignment_Consignee_identificationNumber.Name = "teConsignment_Consignee_identificationNumber";
			this.teConsignment_Consignee_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.teConsignment_Consignee_identificationNumber.Properties.MaxLength = 17;
			this.teConsignment_Consignee_identificationNumber.Size = new System.Drawing.Size(189, 20);
			this.teConsignment_Consignee_identificationNumber.TabIndex = 1;
			// 
			// gcConsignor
			// 
			this.gcConsignor.Controls.Add(this.beConsignment_Consignor_name);
			this.gcConsignor.Controls.Add(this.gcConsignment_Consignor_Address_country);
			this.gcConsignor.Controls.Add(this.labelControl65);
			this.gcConsignor.Controls.Add(this.teConsignment_Consignor_ContactPerson_eMailAddress);
			this.gcConsignor.Controls.Add(this.labelControl66);
			this.gcConsignor.Controls.Add(this.teConsignment_Consignor_ContactPerson_phoneNumber);
			this.gcConsignor.Controls.Add(this.labelControl67);
			this.gcConsignor.Controls.Add(this.teConsignment_Consignor_ContactPerson_name);
			this.gcConsignor.Controls.Add(this.labelControl68);
			this.gcConsignor.Controls.Add(this.labelControl69);
			this.gcConsignor.Controls.Add(this.labelControl70);
			this.gcConsignor.Controls.Add(this.labelControl71);
			this.gcConsignor.Controls.Add(this.labelControl72);
			this.gcConsignor.Controls.Add(this.labelControl73);
			this.gcConsignor.Controls.Add(this.teConsignment_Consignor_Address_streetAndNumber);
			this.gcConsignor.Controls.Add(this.teConsignment_Consignor_Address_postcode);
			this.gcConsignor.Controls.Add(this.teConsignment_Consignor_Address_city);
			this.gcConsignor.Controls.Add(this.teConsignment_Consignor_identificationNumber);
			this.gcConsignor.Location = new System.Drawing.Point(350, 14);
			this.gcConsignor.Margin = new System.Windows.Forms.Padding(2);
			this.gcConsignor.Name = "gcConsignor";
			this.gcConsignor.Size = new System.Drawing.Size(341, 235);
			this.gcConsignor.TabIndex = 226;
			this.gcConsignor.Text = "ODESÍLATEL";
			// 
			// beConsignment_Consignor_name
			// 
			this.beConsignment_Consignor_name.Location = new System.Drawing.Point(147, 28);
			this.beConsignment_Consignor_name.Name = "beConsignment_Consignor_name";
			this.beConsignment_Consignor_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.beConsignment_Consignor_name.Properties.Tag = "Metadata_IdSubjektu";
			this.beConsignment_Consignor_name.Size = new System.Drawing.Size(189, 20);
			this.beConsignment_Consignor_name.TabIndex = 0;
			// 
			// gcConsignment_Consignor_Address_country
			// 
			this.gcConsignment_Consignor_Address_country.DataSource = null;
			this.gcConsignment_Consignor_Address_country.DisplayMember = "";
			this.gcConsignment_Consignor_Address_country.DropDownHeight = 0;
			this.gcConsignment_Consignor_Address_country.DropDownWidth = 0;
			this.gcConsignment_Consignor_Address_country.Location = new System.Drawing.Point(277, 129);
			this.gcConsignment_Consignor_Address_country.Name = "gcConsignment_Consignor_Address_country";
			this.gcConsignment_Consignor_Address_country.Properties.AllowMouseWheel = false;
			this.gcConsignment_Consignor_Address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.gcConsignment_Consignor_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gcConsignment_Consignor_Address_country.Properties.NullText = "";
			this.gcConsignment_Consignor_Address_country.Properties.PopupView = this.gridView42;
			this.gcConsignment_Consignor_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.gcConsignment_Consignor_Address_country.SelectedValue = null;
			this.gcConsignment_Consignor_Address_country.Size = new System.Drawing.Size(59, 20);
			this.gcConsignment_Consignor_Address_country.TabIndex = 5;
			this.gcConsignment_Consignor_Address_country.ValueMember = "";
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
			this.labelControl65.Location = new System.Drawing.Point(8, 211);
			this.labelControl65.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl65.Name = "labelControl65";
			this.labelControl65.Size = new System.Drawing.Size(122, 13);
			this.labelControl65.TabIndex = 56;
			this.labelControl65.Text = "KONTAKTNÍ OSOBA email";
			// 
			// teConsignment_Consignor_ContactPerson_eMailAddress
			// 
			this.teConsignment_Consignor_ContactPerson_eMailAddress.EditValue = "";
			this.teConsignment_Consignor_ContactPerson_eMailAddress.Location = new System.Drawing.Point(147, 207);
			this.teConsignment_Consignor_ContactPerson_eMailAddress.Margin = new System.Windows.Forms.Padding(2);
			this.teConsignment_Consignor_ContactPerson_eMailAddress.Name = "teConsignment_Consignor_ContactPerson_eMailAddress";
			this.teConsignment_Consignor_ContactPerson_eMailAddress.Properties.MaxLength = 17;
			this.teConsignment_Consignor_ContactPerson_eMailAddress.Size = new System.Drawing.Size(189, 20);
			this.teConsignment_Consignor_ContactPerson_eMailAddress.TabIndex = 8;
			// 
			// labelControl66
			// 
			this.labelControl66.Location = new System.Drawing.Point(8, 185);
			this.labelControl66.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl66.Name = "labelControl66";
			this.labelControl66.Size = new System.Drawing.Size(132, 13);
			this.labelControl66.TabIndex = 54;
			this.labelControl66.Text = "KONTAKTNÍ OSOBA telefon";
			// 
			// teConsignment_Consignor_ContactPerson_phoneNumber
			// 
			this.teConsignment_Consignor_ContactPerson_phoneNumber.EditValue = "";
			this.teConsignment_Consignor_ContactPerson_phoneNumber.Location = new System.Drawing.Point(147, 183);
			this.teConsignment_Consignor_ContactPerson_phoneNumber.Margin = new System.Windows.Forms.Padding(2);
			this.teConsignment_Consignor_ContactPerson_phoneNumber.Name = "teConsignment_Consignor_ContactPerson_phoneNumber";
			this.teConsignment_Consignor_ContactPerson_phoneNumber.Properties.MaxLength = 17;
			this.teConsignment_Consignor_ContactPerson_phoneNumber.Size = new System.Drawing.Size(189, 20);
			this.teConsignment_Consignor_ContactPerson_phoneNumber.TabIndex = 7;
			// 
			// labelControl67
			// 
			this.labelControl67.Location = new System.Drawing.Point(8, 159);
			this.labelControl67.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl67.Name = "labelControl67";
			this.labelControl67.Size = new System.Drawing.Size(127, 13);
			this.labelControl67.TabIndex = 52;
			this.labelControl67.Text = "KONTAKTNÍ OSOBA jméno";
			// 
			// teConsignment_Consignor_ContactPerson_name
			// 
			this.teConsignment_Consignor_ContactPerson_name.EditValue = "";
			this.teConsignment_Consignor_ContactPerson_name.Location = new System.Drawing.Point(147, 157);
			this.teConsignment_Consignor_ContactPerson_name.Margin = new System.Windows.Forms.Padding(2);
			this.teConsignment_Consignor_ContactPerson_name.Name = "teConsignment_Consignor_ContactPerson_name";
			this.teConsignment_Consignor_ContactPerson_name.Properties.MaxLength = 17;
			this.teConsignment_Consignor_ContactPerson_name.Size = new System.Drawing.Size(189, 20);
			this.teConsignment_Consignor_ContactPerson_name.TabIndex = 6;
			// 
			// labelControl68
			// 
			this.labelControl68.Location = new System.Drawing.Point(9, 106);
			this.labelControl68.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl68.Name = "labelControl68";
			this.labelControl68.Size = new System.Drawing.Size(29, 13);
			this.labelControl68.TabIndex = 50;
			this.labelControl68.Text = "Město";
			// 
			// labelControl69
			// 
			this.labelControl69.Location = new System.Drawing.Point(8, 31);
			this.labelControl69.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl69.Name = "labelControl69";
			this.labelControl69.Size = new System.Drawing.Size(31, 13);
			this.labelControl69.TabIndex = 50;
			this.labelControl69.Text = "Jméno";
			// 
			// labelControl70
			// 
			this.labelControl70.Location = new System.Drawing.Point(9, 132);
			this.labelControl70.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl70.Name = "labelControl70";
			this.labelControl70.Size = new System.Drawing.Size(19, 13);
			this.labelControl70.TabIndex = 50;
			this.labelControl70.Text = "PSČ";
			// 
			// labelControl71
			// 
			this.labelControl71.Location = new System.Drawing.Point(246, 132);
			this.labelControl71.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl71.Name = "labelControl71";
			this.labelControl71.Size = new System.Drawing.Size(26, 13);
			this.labelControl71.TabIndex = 50;
			this.labelControl71.Text = "Země";
			// 
			// labelControl72
			// 
			this.labelControl72.Location = new System.Drawing.Point(8, 56);
			this.labelControl72.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl72.Name = "labelControl72";
			this.labelControl72.Size = new System.Drawing.Size(81, 13);
			this.labelControl72.TabIndex = 50;
			this.labelControl72.Text = "Identifikační číslo";
			// 
			// labelControl73
			// 
			this.labelControl73.Location = new System.Drawing.Point(9, 82);
			this.labelControl73.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl73.Name = "labelControl73";
			this.labelControl73.Size = new System.Drawing.Size(54, 13);
			this.labelControl73.TabIndex = 50;
			this.labelControl73.Text = "Ulice a číslo";
			// 
			// teConsignment_Consignor_Address_streetAndNumber
			// 
			this.teConsignment_Consignor_Address_streetAndNumber.EditValue = "";
			this.teConsignment_Consignor_Address_streetAndNumber.Location = new System.Drawing.Point(147, 79);
			this.teConsignment_Consignor_Address_streetAndNumber.Margin = new System.Windows.Forms.Padding(2);
			this.teConsignment_Consignor_Address_streetAndNumber.Name = "teConsignment_Consignor_Address_streetAndNumber";
			this.teConsignment_Consignor_Address_streetAndNumber.Properties.MaxLength = 100;
			this.teConsignment_Consignor_Address_streetAndNumber.Size = new System.Drawing.Size(189, 20);
			this.teConsignment_Consignor_Address_streetAndNumber.TabIndex = 2;
			// 
			// teConsignment_Consignor_Address_postcode
			// 
			this.teConsignment_Consignor_Address_postcode.EditValue = "";
			this.teConsignment_Consignor_Address_postcode.Location = new System.Drawing.Point(147, 129);
			this.teConsignment_Consignor_Address_postcode.Margin = new System.Windows.Forms.Padding(2);
			this.teConsignment_Consignor_Address_postcode.Name = "teConsignment_Consignor_Address_postcode";
			this.teConsignment_Consignor_Address_postcode.Properties.MaxLength = 9;
			this.teConsignment_Consignor_Address_postcode.Size = new System.Drawing.Size(85, 20);
			this.teConsignment_Consignor_Address_postcode.TabIndex = 4;
			// 
			// teConsignment_Consignor_Address_city
			// 
			this.teConsignment_Consignor_Address_city.EditValue = "";
			this.teConsignment_Consignor_Address_city.Location = new System.Drawing.Point(147, 104);
			this.teConsignment_Consignor_Address_city.Margin = new System.Windows.Forms.Padding(2);
			this.teConsignment_Consignor_Address_city.Name = "teConsignment_Consignor_Address_city";
			this.teConsignment_Consignor_Address_city.Properties.MaxLength = 35;
			this.teConsignment_Consignor_Address_city.Size = new System.Drawing.Size(189, 20);
			this.teConsignment_Consignor_Address_city.TabIndex = 3;
			// 
			// teConsignment_Consignor_identificationNumber
			// 
			this.teConsignment_Consignor_identificationNumber.EditValue = "";
			this.teConsignment_Consignor_identificationNumber.Location = new System.Drawing.Point(147, 54);
			this.teConsignment_Consignor_identificationNumber.Margin = new System.Windows.Forms.Padding(2);
			this.teConsignment_Consignor_identificationNumber.Name = "teConsignment_Consignor_identificationNumber";
			this.teConsignment_Consignor_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.teConsignment_Consignor_identificationNumber.Properties.MaxLength = 17;
			this.teConsignment_Consignor_identificationNumber.Size = new System.Drawing.Size(189, 20);
			this.teConsignment_Consignor_identificationNumber.TabIndex = 1;
			// 
			// gcConsignment_Carrier
			// 
			this.gcConsignment_Carrier.Controls.Add(this.beConsignment_Carrier_identificationNumber);
			this.gcConsignment_Carrier.Controls.Add(this.labelControl61);
			this.gcConsignment_Carrier.Controls.Add(this.teConsignment_Carrier_ContactPerson_eMailAddress);
			this.gcConsignment_Carrier.Controls.Add(this.labelControl62);
			this.gcConsignment_Carrier.Controls.Add(this.teConsignment_Carrier_ContactPerson_phoneNumber);
			this.gcConsignment_Carrier.Controls.Add(this.labelControl63);
			this.gcConsignment_Carrier.Controls.Add(this.teConsignment_Carrier_ContactPerson_name);
			this.gcConsignment_Carrier.Controls.Add(this.labelControl64);
			this.gcConsignment_Carrier.Location = new System.Drawing.Point(2, 433);
			this.gcConsignment_Carrier.Margin = new System.Windows.Forms.Padding(2);
			this.gcConsignment_Carrier.Name = "gcConsignment_Carrier";
			this.gcConsignment_Carrier.Size = new System.Drawing.Size(341, 123);
			this.gcConsignment_Carrier.TabIndex = 225;
			this.gcConsignment_Carrier.Text = "DOPRAVCE";
			// 
			// beConsignment_Carrier_identificationNumber
			// 
			this.beConsignment_Carrier_identificationNumber.Location = new System.Drawing.Point(162, 24);
			this.beConsignment_Carrier_identificationNumber.Name = "beConsignment_Carrier_identificationNumber";
			this.beConsignment_Carrier_identificationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.beConsignment_Carrier_identificationNumber.Properties.Tag = "Metadata_IdSubjektu";
			this.beConsignment_Carrier_identificationNumber.Size = new System.Drawing.Size(174, 20);
			this.beConsignment_Carrier_identificationNumber.TabIndex = 0;
			// 
			// labelControl61
			// 
			this.labelControl61.Location = new System.Drawing.Point(8, 102);
			this.labelControl61.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl61.Name = "labelControl61";
			this.labelControl61.Size = new System.Drawing.Size(122, 13);
			this.labelControl61.TabIndex = 56;
			this.labelControl61.Text = "KONTAKTNÍ OSOBA email";
			// 
			// teConsignment_Carrier_ContactPerson_eMailAddress
			// 
			this.teConsignment_Carrier_ContactPerson_eMailAddress.EditValue = "";
			this.teConsignment_Carrier_ContactPerson_eMailAddress.Location = new System.Drawing.Point(162, 99);
			this.teConsignment_Carrier_ContactPerson_eMailAddress.Margin = new System.Windows.Forms.Padding(2);
			this.teConsignment_Carrier_ContactPerson_eMailAddress.Name = "teConsignment_Carrier_ContactPerson_eMailAddress";
			this.teConsignment_Carrier_ContactPerson_eMailAddress.Properties.MaxLength = 17;
			this.teConsignment_Carrier_ContactPerson_eMailAddress.Size = new System.Drawing.Size(174, 20);
			this.teConsignment_Carrier_ContactPerson_eMailAddress.TabIndex = 3;
			// 
			// labelControl62
			// 
			this.labelControl62.Location = new System.Drawing.Point(8, 77);
			this.labelControl62.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl62.Name = "labelControl62";
			this.labelControl62.Size = new System.Drawing.Size(132, 13);
			this.labelControl62.TabIndex = 54;
			this.labelControl62.Text = "KONTAKTNÍ OSOBA telefon";
			// 
			// teConsignment_Carrier_ContactPerson_phoneNumber
			// 
			this.teConsignment_Carrier_ContactPerson_phoneNumber.EditValue = "";
			this.teConsignment_Carrier_ContactPerson_phoneNumber.Location = new System.Drawing.Point(162, 74);
			this.teConsignment_Carrier_ContactPerson_phoneNumber.Margin = new System.Windows.Forms.Padding(2);
			this.teConsignment_Carrier_ContactPerson_phoneNumber.Name = "teConsignment_Carrier_ContactPerson_phoneNumber";
			this.teConsignment_Carrier_ContactPerson_phoneNumber.Properties.MaxLength = 17;
			this.teConsignment_Carrier_ContactPerson_phoneNumber.Size = new System.Drawing.Size(174, 20);
			this.teConsignment_Carrier_ContactPerson_phoneNumber.TabIndex = 2;
			// 
			// labelControl63
			// 
			this.labelControl63.Location = new System.Drawing.Point(8, 51);
			this.labelControl63.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl63.Name = "labelControl63";
			this.labelControl63.Size = new System.Drawing.Size(127, 13);
			this.labelControl63.TabIndex = 52;
			this.labelControl63.Text = "KONTAKTNÍ OSOBA jméno";
			// 
			// teConsignment_Carrier_ContactPerson_name
			// 
			this.teConsignment_Carrier_ContactPerson_name.EditValue = "";
			this.teConsignment_Carrier_ContactPerson_name.Location = new System.Drawing.Point(162, 49);
			this.teConsignment_Carrier_ContactPerson_name.Margin = new System.Windows.Forms.Padding(2);
			this.teConsignment_Carrier_ContactPerson_name.Name = "teConsignment_Carrier_ContactPerson_name";
			this.teConsignment_Carrier_ContactPerson_name.Properties.MaxLength = 17;
			this.teConsignment_Carrier_ContactPerson_name.Size = new System.Drawing.Size(174, 20);
			this.teConsignment_Carrier_ContactPerson_name.TabIndex = 1;
			// 
			// labelControl64
			// 
			this.labelControl64.Location = new System.Drawing.Point(8, 27);
			this.labelControl64.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl64.Name = "labelControl64";
			this.labelControl64.Size = new System.Drawing.Size(81, 13);
			this.labelControl64.TabIndex = 50;
			this.labelControl64.Text = "Identifikační číslo";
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
			this.gcRepresentative.Location = new System.Drawing.Point(2, 280);
			this.gcRepresentative.Margin = new System.Windows.Forms.Padding(2);
			this.gcRepresentative.Name = "gcRepresentative";
			this.gcRepresentative.Size = new System.Drawing.Size(341, 147);
			this.gcRepresentative.TabIndex = 224;
			this.gcRepresentative.Text = "ZÁSTUPCE";
			// 
			// btRepresentative_fill
			// 
			this.btRepresentative_fill.Location = new System.Drawing.Point(127, 24);
			this.btRepresentative_fill.Name = "btRepresentative_fill";
			this.btRepresentative_fill.Size = new System.Drawing.Size(29, 20);
			this.btRepresentative_fill.TabIndex = 0;
			this.btRepresentative_fill.Text = "->";
			// 
			// beRepresentative_identificationNumber
			// 
			this.beRepresentative_identificationNumber.Location = new System.Drawing.Point(162, 24);
			this.beRepresentative_identificationNumber.Name = "beRepresentative_identificationNumber";
			this.beRepresentative_identificationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.beRepresentative_identificationNumber.Properties.Tag = "Metadata_IdSubjektu";
			this.beRepresentative_identificationNumber.Size = new System.Drawing.Size(174, 20);
			this.beRepresentative_identificationNumber.TabIndex = 0;
			// 
			// gcRepresentative_status
			// 
			this.gcRepresentative_status.DataSource = null;
			this.gcRepresentative_status.DisplayMember = "";
			this.gcRepresentative_status.DropDownHeight = 0;
			this.gcRepresentative_status.DropDownWidth = 0;
			this.gcRepresentative_status.Location = new System.Drawing.Point(162, 47);
			this.gcRepresentative_status.Name = "gcRepresentative_status";
			this.gcRepresentative_status.Properties.AllowMouseWheel = false;
			this.gcRepresentative_status.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.gcRepresentative_status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gcRepresentative_status.Properties.NullText = "";
			this.gcRepresentative_status.Properties.PopupView = this.gridView36;
			this.gcRepresentative_status.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.gcRepresentative_status.SelectedValue = null;
			this.gcRepresentative_status.Size = new System.Drawing.Size(70, 20);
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
			this.labelControl51.Location = new System.Drawing.Point(8, 124);
			this.labelControl51.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl51.Name = "labelControl51";
			this.labelControl51.Size = new System.Drawing.Size(122, 13);
			this.labelControl51.TabIndex = 56;
			this.labelControl51.Text = "KONTAKTNÍ OSOBA email";
			// 
			// teRepresentative_ContactPerson_eMailAddress
			// 
			this.teRepresentative_ContactPerson_eMailAddress.EditValue = "";
			this.teRepresentative_ContactPerson_eMailAddress.Location = new System.Drawing.Point(162, 121);
			this.teRepresentative_ContactPerson_eMailAddress.Margin = new System.Windows.Forms.Padding(2);
			this.teRepresentative_ContactPerson_eMailAddress.Name = "teRepresentative_ContactPerson_eMailAddress";
			this.teRepresentative_ContactPerson_eMailAddress.Properties.MaxLength = 17;
			this.teRepresentative_ContactPerson_eMailAddress.Size = new System.Drawing.Size(174, 20);
			this.teRepresentative_ContactPerson_eMailAddress.TabIndex = 4;
			// 
			// labelControl52
			// 
			this.labelControl52.Location = new System.Drawing.Point(8, 99);
			this.labelControl52.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl52.Name = "labelControl52";
			this.labelControl52.Size = new System.Drawing.Size(132, 13);
			this.labelControl52.TabIndex = 54;
			this.labelControl52.Text = "KONTAKTNÍ OSOBA telefon";
			// 
			// teRepresentative_ContactPerson_phoneNumber
			// 
			this.teRepresentative_ContactPerson_phoneNumber.EditValue = "";
			this.teRepresentative_ContactPerson_phoneNumber.Location = new System.Drawing.Point(162, 96);
			this.teRepresentative_ContactPerson_phoneNumber.Margin = new System.Windows.Forms.Padding(2);
			this.teRepresentative_ContactPerson_phoneNumber.Name = "teRepresentative_ContactPerson_phoneNumber";
			this.teRepresentative_ContactPerson_phoneNumber.Properties.MaxLength = 17;
			this.teRepresentative_ContactPerson_phoneNumber.Size = new System.Drawing.Size(174, 20);
			this.teRepresentative_ContactPerson_phoneNumber.TabIndex = 3;
			// 
			// labelControl53
			// 
			this.labelControl53.Location = new System.Drawing.Point(8, 73);
			this.labelControl53.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl53.Name = "labelControl53";
			this.labelControl53.Size = new System.Drawing.Size(127, 13);
			this.labelControl53.TabIndex = 52;
			this.labelControl53.Text = "KONTAKTNÍ OSOBA jméno";
			// 
			// teRepresentative_ContactPerson_name
			// 
			this.teRepresentative_ContactPerson_name.EditValue = "";
			this.teRepresentative_ContactPerson_name.Location = new System.Drawing.Point(162, 71);
			this.teRepresentative_ContactPerson_name.Margin = new System.Windows.Forms.Padding(2);
			this.teRepresentative_ContactPerson_name.Name = "teRepresentative_ContactPerson_name";
			this.teRepresentative_ContactPerson_name.Properties.MaxLength = 17;
			this.teRepresentative_ContactPerson_name.Size = new System.Drawing.Size(174, 20);
			this.teRepresentative_ContactPerson_name.TabIndex = 2;
			// 
			// labelControl55
			// 
			this.labelControl55.Location = new System.Drawing.Point(8, 27);
			this.labelControl55.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl55.Name = "labelControl55";
			this.labelControl55.Size = new System.Drawing.Size(81, 13);
			this.labelControl55.TabIndex = 50;
			this.labelControl55.Text = "Identifikační číslo";
			// 
			// labelControl57
			// 
			this.labelControl57.Location = new System.Drawing.Point(8, 48);
			this.labelControl57.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl57.Name = "labelControl57";
			this.labelControl57.Size = new System.Drawing.Size(31, 13);
			this.labelControl57.TabIndex = 50;
			this.labelControl57.Text = "Status";
			// 
			// gcHolderOfTheTransitProcedure
			// 
			this.gcHolderOfTheTransitProcedure.Controls.Add(this.btRepresentative_name);
			this.gcHolderOfTheTransitProcedure.Controls.Add(this.labelControl49);
			this.gcHolderOfTheTransitProcedure.Controls.Add(this.teHolderOfTheTransitProcedure_TIRHolderIdentificationNumber);
			this.gcHolderOfTheTransitProcedure.Controls.Add(this.beHolderOfTheTransitProcedure_name);
			this.gcHolderOfTheTransitProcedure.Controls.Add(this.gcHolderOfTheTransitProcedure_Address_country);
			this.gcHolderOfTheTransitProcedure.Controls.Add(this.labelControl40);
			this.gcHolderOfTheTransitProcedure.Controls.Add(this.teHolderOfTheTransitProcedure_ContactPerson_eMailAddress);
			this.gcHolderOfTheTransitProcedure.Controls.Add(this.labelControl41);
			this.gcHolderOfTheTransitProcedure.Controls.Add(this.teHolderOfTheTransitProcedure_ContactPerson_phoneNumber);
			this.gcHolderOfTheTransitProcedure.Controls.Add(this.labelControl42);
			this.gcHolderOfTheTransitProcedure.Controls.Add(this.teHolderOfTheTransitProcedure_ContactPerson_name);
			this.gcHolderOfTheTransitProcedure.Controls.Add(this.labelControl43);
			this.gcHolderOfTheTransitProcedure.Controls.Add(this.labelControl44);
			this.gcHolderOfTheTransitProcedure.Controls.Add(this.labelControl45);
			this.gcHolderOfTheTransitProcedure.Controls.Add(this.labelControl46);
			this.gcHolderOfTheTransitProcedure.Controls.Add(this.labelControl47);
			this.gcHolderOfTheTransitProcedure.Controls.Add(this.labelControl48);
			this.gcHolderOfTheTransitProcedure.Controls.Add(this.teHolderOfTheTransitProcedure_Address_streetAndNumber);
			this.gcHolderOfTheTransitProcedure.Controls.Add(this.teHolderOfTheTransitProcedure_Address_postcode);
			this.gcHolderOfTheTransitProcedure.Controls.Add(this.teHolderOfTheTransitProcedure_Address_city);
			this.gcHolderOfTheTransitProcedure.Controls.Add(this.teHolderOfTheTransitProcedure_identificationNumber);
			this.gcHolderOfTheTransitProcedure.Location = new System.Drawing.Point(2, 14);
			this.gcHolderOfTheTransitProcedure.Margin = new System.Windows.Forms.Padding(2);
			this.gcHolderOfTheTransitProcedure.Name = "gcHolderOfTheTransitProcedure";
			this.gcHolderOfTheTransitProcedure.Size = new System.Drawing.Size(341, 259);
			this.gcHolderOfTheTransitProcedure.TabIndex = 223;
			this.gcHolderOfTheTransitProcedure.Text = "DRŽITEL REŽIMU TRANZITU";
			// 
			// btRepresentative_name
			// 
			this.btRepresentative_name.Location = new System.Drawing.Point(113, 182);
			this.btRepresentative_name.Name = "btRepresentative_name";
			this.btRepresentative_name.Size = new System.Drawing.Size(29, 20);
			this.btRepresentative_name.TabIndex = 210;
			this.btRepresentative_name.Text = "->";
			// 
			// labelControl49
			// 
			this.labelControl49.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl49.Location = new System.Drawing.Point(8, 77);
			this.labelControl49.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl49.Name = "labelControl49";
			this.labelControl49.Size = new System.Drawing.Size(133, 26);
			this.labelControl49.TabIndex = 209;
			this.labelControl49.Text = "Identifikační číslo držitele karnetu TIR";
			// 
			// teHolderOfTheTransitProcedure_TIRHolderIdentificationNumber
			// 
			this.teHolderOfTheTransitProcedure_TIRHolderIdentificationNumber.EditValue = "";
			this.teHolderOfTheTransitProcedure_TIRHolderIdentificationNumber.Location = new System.Drawing.Point(148, 79);
			this.teHolderOfTheTransitProcedure_TIRHolderIdentificationNumber.Margin = new System.Windows.Forms.Padding(2);
			this.teHolderOfTheTransitProcedure_TIRHolderIdentificationNumber.Name = "teHolderOfTheTransitProcedure_TIRHolderIdentificationNumber";
			this.teHolderOfTheTransitProcedure_TIRHolderIdentificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.teHolderOfTheTransitProcedure_TIRHolderIdentificationNumber.Properties.MaxLength = 17;
			this.teHolderOfTheTransitProcedure_TIRHolderIdentificationNumber.Size = new System.Drawing.Size(189, 20);
			this.teHolderOfTheTransitProcedure_TIRHolderIdentificationNumber.TabIndex = 2;
			// 
			// beHolderOfTheTransitProcedure_name
			// 
			this.beHolderOfTheTransitProcedure_name.Location = new System.Drawing.Point(147, 27);
			this.beHolderOfTheTransitProcedure_name.Name = "beHolderOfTheTransitProcedure_name";
			this.beHolderOfTheTransitProcedure_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.beHolderOfTheTransitProcedure_name.Properties.Tag = "Metadata_IdSubjektu";
			this.beHolderOfTheTransitProcedure_name.Size = new System.Drawing.Size(189, 20);
			this.beHolderOfTheTransitProcedure_name.TabIndex = 0;
			// 
			// gcHolderOfTheTransitProcedure_Address_country
			// 
			this.gcHolderOfTheTransitProcedure_Address_country.DataSource = null;
			this.gcHolderOfTheTransitProcedure_Address_country.DisplayMember = "";
			this.gcHolderOfTheTransitProcedure_Address_country.DropDownHeight = 0;
			this.gcHolderOfTheTransitProcedure_Address_country.DropDownWidth = 0;
			this.gcHolderOfTheTransitProcedure_Address_country.Location = new System.Drawing.Point(275, 154);
			this.gcHolderOfTheTransitProcedure_Address_country.Name = "gcHolderOfTheTransitProcedure_Address_country";
			this.gcHolderOfTheTransitProcedure_Address_country.Properties.AllowMouseWheel = false;
			this.gcHolderOfTheTransitProcedure_Address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.gcHolderOfTheTransitProcedure_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gcHolderOfTheTransitProcedure_Address_country.Properties.NullText = "";
			this.gcHolderOfTheTransitProcedure_Address_country.Properties.PopupView = this.gridView35;
			this.gcHolderOfTheTransitProcedure_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.gcHolderOfTheTransitProcedure_Address_country.SelectedValue = null;
			this.gcHolderOfTheTransitProcedure_Address_country.Size = new System.Drawing.Size(61, 20);
			this.gcHolderOfTheTransitProcedure_Address_country.TabIndex = 6;
			this.gcHolderOfTheTransitProcedure_Address_country.ValueMember = "";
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
			// labelControl40
			// 
			this.labelControl40.Location = new System.Drawing.Point(8, 236);
			this.labelControl40.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl40.Name = "labelControl40";
			this.labelControl40.Size = new System.Drawing.Size(122, 13);
			this.labelControl40.TabIndex = 56;
			this.labelControl40.Text = "KONTAKTNÍ OSOBA email";
			// 
			// teHolderOfTheTransitProcedure_ContactPerson_eMailAddress
			// 
			this.teHolderOfTheTransitProcedure_ContactPerson_eMailAddress.EditValue = "";
			this.teHolderOfTheTransitProcedure_ContactPerson_eMailAddress.Location = new System.Drawing.Point(147, 233);
			this.teHolderOfTheTransitProcedure_ContactPerson_eMailAddress.Margin = new System.Windows.Forms.Padding(2);
			this.teHolderOfTheTransitProcedure_ContactPerson_eMailAddress.Name = "teHolderOfTheTransitProcedure_ContactPerson_eMailAddress";
			this.teHolderOfTheTransitProcedure_ContactPerson_eMailAddress.Properties.MaxLength = 17;
			this.teHolderOfTheTransitProcedure_ContactPerson_eMailAddress.Size = new System.Drawing.Size(189, 20);
			this.teHolderOfTheTransitProcedure_ContactPerson_eMailAddress.TabIndex = 9;
			// 
			// labelControl41
			// 
			this.labelControl41.Location = new System.Drawing.Point(8, 211);
			this.labelControl41.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl41.Name = "labelControl41";
			this.labelControl41.Size = new System.Drawing.Size(132, 13);
			this.labelControl41.TabIndex = 54;
			this.labelControl41.Text = "KONTAKTNÍ OSOBA telefon";
			// 
			// teHolderOfTheTransitProcedure_ContactPerson_phoneNumber
			// 
			this.teHolderOfTheTransitProcedure_ContactPerson_phoneNumber.EditValue = "";
			this.teHolderOfTheTransitProcedure_ContactPerson_phoneNumber.Location = new System.Drawing.Point(147, 208);
			this.teHolderOfTheTransitProcedure_ContactPerson_phoneNumber.Margin = new System.Windows.Forms.Padding(2);
			this.teHolderOfTheTransitProcedure_ContactPerson_phoneNumber.Name = "teHolderOfTheTransitProcedure_ContactPerson_phoneNumber";
			this.teHolderOfTheTransitProcedure_ContactPerson_phoneNumber.Properties.MaxLength = 17;
			this.teHolderOfTheTransitProcedure_ContactPerson_phoneNumber.Size = new System.Drawing.Size(189, 20);
			this.teHolderOfTheTransitProcedure_ContactPerson_phoneNumber.TabIndex = 8;
			// 
			// labelControl42
			// 
			this.labelControl42.Location = new System.Drawing.Point(8, 185);
			this.labelControl42.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl42.Name = "labelControl42";
			this.labelControl42.Size = new System.Drawing.Size(95, 13);
			this.labelControl42.TabIndex = 52;
			this.labelControl42.Text = "KONTAKTNÍ OSOBA";
			// 
			// teHolderOfTheTransitProcedure_ContactPerson_name
			// 
			this.teHolderOfTheTransitProcedure_ContactPerson_name.EditValue = "";
			this.teHolderOfTheTransitProcedure_ContactPerson_name.Location = new System.Drawing.Point(147, 183);
			this.teHolderOfTheTransitProcedure_ContactPerson_name.Margin = new System.Windows.Forms.Padding(2);
			this.teHolderOfTheTransitProcedure_ContactPerson_name.Name = "teHolderOfTheTransitProcedure_ContactPerson_name";
			this.teHolderOfTheTransitProcedure_ContactPerson_name.Properties.MaxLength = 17;
			this.teHolderOfTheTransitProcedure_ContactPerson_name.Size = new System.Drawing.Size(189, 20);
			this.teHolderOfTheTransitProcedure_ContactPerson_name.TabIndex = 7;
			// 
			// labelControl43
			// 
			this.labelControl43.Location = new System.Drawing.Point(9, 131);
			this.labelControl43.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl43.Name = "labelControl43";
			this.labelControl43.Size = new System.Drawing.Size(29, 13);
			this.labelControl43.TabIndex = 50;
			this.labelControl43.Text = "Město";
			// 
			// labelControl44
			// 
			this.labelControl44.Location = new System.Drawing.Point(8, 29);
			this.labelControl44.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl44.Name = "labelControl44";
			this.labelControl44.Size = new System.Drawing.Size(31, 13);
			this.labelControl44.TabIndex = 50;
			this.labelControl44.Text = "Jméno";
			// 
			// labelControl45
			// 
			this.labelControl45.Location = new System.Drawing.Point(9, 157);
			this.labelControl45.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl45.Name = "labelControl45";
			this.labelControl45.Size = new System.Drawing.Size(19, 13);
			this.labelControl45.TabIndex = 50;
		}
	}
}
