using System.Collections.Generic;
using System.Windows.Forms;
using Gui;
using Gui.konvertory;
using Gui.Utils;
using ZallaDor.Ncts.Klient;
using Common;
using ZallaDor.Ncts.Klient;

namespace ZallaDor.Ncts.Klient.FormTcpV
{
	public partial class FormTcpV : DevExpress.XtraEditors.XtraForm, ZallaDor.Ncts.Klient.Frm.IDocumentForm
	{
		/// <summary>
		/// Code-list drop-downs here open only on double-click and ignore the mouse wheel.
		/// </summary>
		private void InitializeComponentPart5()
		{
			this.gcCustomsOfficeOfDestinationDeclared_referenceNumber.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.gcCustomsOfficeOfDestinationDeclared_referenceNumber.SelectedValue = null;
			this.gcCustomsOfficeOfDestinationDeclared_referenceNumber.Size = new System.Drawing.Size(96, 20);
			this.gcCustomsOfficeOfDestinationDeclared_referenceNumber.TabIndex = 221;
			this.gcCustomsOfficeOfDestinationDeclared_referenceNumber.ValueMember = "";
			this.gridView7.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
			this.gridView7.Name = "gridView7";
			this.gridView7.OptionsBehavior.AutoPopulateColumns = false;
			this.gridView7.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView7.OptionsView.ShowAutoFilterRow = true;
			this.gridView7.OptionsView.ShowGroupPanel = false;
			// 
			// btCustomsOfficeOfTransitDeclaredEdit
			// 
			this.btCustomsOfficeOfTransitDeclaredEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btCustomsOfficeOfTransitDeclaredEdit.Location = new System.Drawing.Point(138, 80);
			this.btCustomsOfficeOfTransitDeclaredEdit.Name = "btCustomsOfficeOfTransitDeclaredEdit";
			this.btCustomsOfficeOfTransitDeclaredEdit.Size = new System.Drawing.Size(53, 18);
			this.btCustomsOfficeOfTransitDeclaredEdit.TabIndex = 317;
			this.btCustomsOfficeOfTransitDeclaredEdit.Text = "Upravit";
			// 
			// labelControl10
			// 
			this.labelControl10.Location = new System.Drawing.Point(7, 29);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(67, 13);
			this.labelControl10.TabIndex = 220;
			this.labelControl10.Text = "CÚ ODESLÁNÍ";
			// 
			// gridCustomsOfficeOfTransitDeclared
			// 
			this.gridCustomsOfficeOfTransitDeclared.Font = new System.Drawing.Font("Tahoma", 8F);
			this.gridCustomsOfficeOfTransitDeclared.Location = new System.Drawing.Point(7, 77);
			this.gridCustomsOfficeOfTransitDeclared.MainView = this.gridView33;
			this.gridCustomsOfficeOfTransitDeclared.Name = "gridCustomsOfficeOfTransitDeclared";
			this.gridCustomsOfficeOfTransitDeclared.Size = new System.Drawing.Size(188, 150);
			this.gridCustomsOfficeOfTransitDeclared.TabIndex = 314;
			this.gridCustomsOfficeOfTransitDeclared.TabStop = false;
			this.gridCustomsOfficeOfTransitDeclared.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView33});
			// 
			// gridView33
			// 
			this.gridView33.Appearance.ViewCaption.Options.UseFont = true;
			this.gridView33.Appearance.ViewCaption.Options.UseTextOptions = true;
			this.gridView33.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.gridView33.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn47,
            this.gridColumn48});
			this.gridView33.GridControl = this.gridCustomsOfficeOfTransitDeclared;
			this.gridView33.Name = "gridView33";
			this.gridView33.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridView33.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridView33.OptionsBehavior.Editable = false;
			this.gridView33.OptionsCustomization.AllowGroup = false;
			this.gridView33.OptionsFind.AllowFindPanel = false;
			this.gridView33.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridView33.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView33.OptionsView.ShowGroupPanel = false;
			this.gridView33.OptionsView.ShowViewCaption = true;
			this.gridView33.ViewCaption = "TRANZITU";
			// 
			// gridColumn47
			// 
			this.gridColumn47.Caption = "Pořadové číslo";
			this.gridColumn47.FieldName = "sequenceNumber";
			this.gridColumn47.Name = "gridColumn47";
			this.gridColumn47.Visible = true;
			this.gridColumn47.VisibleIndex = 0;
			this.gridColumn47.Width = 181;
			// 
			// gridColumn48
			// 
			this.gridColumn48.Caption = "Referenční číslo";
			this.gridColumn48.FieldName = "referenceNumber";
			this.gridColumn48.Name = "gridColumn48";
			this.gridColumn48.Visible = true;
			this.gridColumn48.VisibleIndex = 1;
			this.gridColumn48.Width = 430;
			// 
			// gcCustomsOfficeOfDeparture_referenceNumber
			// 
			this.gcCustomsOfficeOfDeparture_referenceNumber.DataSource = null;
			this.gcCustomsOfficeOfDeparture_referenceNumber.DisplayMember = "";
			this.gcCustomsOfficeOfDeparture_referenceNumber.DropDownHeight = 0;
			this.gcCustomsOfficeOfDeparture_referenceNumber.DropDownWidth = 0;
			this.gcCustomsOfficeOfDeparture_referenceNumber.Location = new System.Drawing.Point(87, 27);
			this.gcCustomsOfficeOfDeparture_referenceNumber.Name = "gcCustomsOfficeOfDeparture_referenceNumber";
			this.gcCustomsOfficeOfDeparture_referenceNumber.Properties.AllowMouseWheel = false;
			this.gcCustomsOfficeOfDeparture_referenceNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.gcCustomsOfficeOfDeparture_referenceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gcCustomsOfficeOfDeparture_referenceNumber.Properties.NullText = "";
			this.gcCustomsOfficeOfDeparture_referenceNumber.Properties.PopupView = this.gridView5;
			this.gcCustomsOfficeOfDeparture_referenceNumber.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.gcCustomsOfficeOfDeparture_referenceNumber.SelectedValue = null;
			this.gcCustomsOfficeOfDeparture_referenceNumber.Size = new System.Drawing.Size(96, 20);
			this.gcCustomsOfficeOfDeparture_referenceNumber.TabIndex = 219;
			this.gcCustomsOfficeOfDeparture_referenceNumber.ValueMember = "";
			this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
			this.gridView5.Name = "gridView5";
			this.gridView5.OptionsBehavior.AutoPopulateColumns = false;
			this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView5.OptionsView.ShowAutoFilterRow = true;
			this.gridView5.OptionsView.ShowGroupPanel = false;
			this.gcLocationOfGoods.Controls.Add(this.panelConsignment_LocationOfGoods_ContactPerson);
			this.gcLocationOfGoods.Controls.Add(this.panelConsignment_LocationOfGoods_PostcodeAddress);
			this.gcLocationOfGoods.Controls.Add(this.panelConsignment_LocationOfGoods_Address);
			this.gcLocationOfGoods.Controls.Add(this.panelConsignment_LocationOfGoods_GNSS);
			this.gcLocationOfGoods.Controls.Add(this.beConsignment_LocationOfGoods_EconomicOperator_identificationNumber);
			this.gcLocationOfGoods.Controls.Add(this.labelControl95);
			this.gcLocationOfGoods.Controls.Add(this.beConsignment_LocationOfGoods_authorisationNumber);
			this.gcLocationOfGoods.Controls.Add(this.labelControl85);
			this.gcLocationOfGoods.Controls.Add(this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber);
			this.gcLocationOfGoods.Controls.Add(this.labelControl84);
			this.gcLocationOfGoods.Controls.Add(this.gcConsignment_LocationOfGoods_UNLocode);
			this.gcLocationOfGoods.Controls.Add(this.teConsignment_LocationOfGoods_additionalIdentifier);
			this.gcLocationOfGoods.Controls.Add(this.labelControl83);
			this.gcLocationOfGoods.Controls.Add(this.labelControl82);
			this.gcLocationOfGoods.Controls.Add(this.labelControl81);
			this.gcLocationOfGoods.Controls.Add(this.gcConsignment_LocationOfGoods_qualifierOfIdentification);
			this.gcLocationOfGoods.Controls.Add(this.labelControl80);
			this.gcLocationOfGoods.Controls.Add(this.gcConsignment_LocationOfGoods_typeOfLocation);
			this.gcLocationOfGoods.Location = new System.Drawing.Point(699, 14);
			this.gcLocationOfGoods.Name = "gcLocationOfGoods";
			this.gcLocationOfGoods.Size = new System.Drawing.Size(363, 543);
			this.gcLocationOfGoods.TabIndex = 237;
			this.gcLocationOfGoods.Text = "UMÍSTĚNÍ ZBOŽÍ";
			// 
			// panelConsignment_LocationOfGoods_ContactPerson
			// 
			this.panelConsignment_LocationOfGoods_ContactPerson.Controls.Add(this.labelControl90);
			this.panelConsignment_LocationOfGoods_ContactPerson.Controls.Add(this.teConsignment_LocationOfGoods_ContactPerson_name);
			this.panelConsignment_LocationOfGoods_ContactPerson.Controls.Add(this.teConsignment_LocationOfGoods_ContactPerson_phoneNumber);
			this.panelConsignment_LocationOfGoods_ContactPerson.Controls.Add(this.labelControl89);
			this.panelConsignment_LocationOfGoods_ContactPerson.Controls.Add(this.labelControl88);
			this.panelConsignment_LocationOfGoods_ContactPerson.Controls.Add(this.teConsignment_LocationOfGoods_ContactPerson_eMailAddress);
			this.panelConsignment_LocationOfGoods_ContactPerson.Location = new System.Drawing.Point(9, 451);
			this.panelConsignment_LocationOfGoods_ContactPerson.Margin = new System.Windows.Forms.Padding(2);
			this.panelConsignment_LocationOfGoods_ContactPerson.Name = "panelConsignment_LocationOfGoods_ContactPerson";
			this.panelConsignment_LocationOfGoods_ContactPerson.Size = new System.Drawing.Size(347, 87);
			this.panelConsignment_LocationOfGoods_ContactPerson.TabIndex = 237;
			// 
			// labelControl90
			// 
			this.labelControl90.Location = new System.Drawing.Point(6, 10);
			this.labelControl90.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl90.Name = "labelControl90";
			this.labelControl90.Size = new System.Drawing.Size(127, 13);
			this.labelControl90.TabIndex = 327;
			this.labelControl90.Text = "KONTAKTNÍ OSOBA jméno";
			// 
			// teConsignment_LocationOfGoods_ContactPerson_name
			// 
			this.teConsignment_LocationOfGoods_ContactPerson_name.EditValue = "";
			this.teConsignment_LocationOfGoods_ContactPerson_name.Location = new System.Drawing.Point(160, 8);
			this.teConsignment_LocationOfGoods_ContactPerson_name.Margin = new System.Windows.Forms.Padding(2);
			this.teConsignment_LocationOfGoods_ContactPerson_name.Name = "teConsignment_LocationOfGoods_ContactPerson_name";
			this.teConsignment_LocationOfGoods_ContactPerson_name.Properties.MaxLength = 17;
			this.teConsignment_LocationOfGoods_ContactPerson_name.Size = new System.Drawing.Size(183, 20);
			this.teConsignment_LocationOfGoods_ContactPerson_name.TabIndex = 16;
			// 
			// teConsignment_LocationOfGoods_ContactPerson_phoneNumber
			// 
			this.teConsignment_LocationOfGoods_ContactPerson_phoneNumber.EditValue = "";
			this.teConsignment_LocationOfGoods_ContactPerson_phoneNumber.Location = new System.Drawing.Point(160, 33);
			this.teConsignment_LocationOfGoods_ContactPerson_phoneNumber.Margin = new System.Windows.Forms.Padding(2);
			this.teConsignment_LocationOfGoods_ContactPerson_phoneNumber.Name = "teConsignment_LocationOfGoods_ContactPerson_phoneNumber";
			this.teConsignment_LocationOfGoods_ContactPerson_phoneNumber.Properties.MaxLength = 17;
			this.teConsignment_LocationOfGoods_ContactPerson_phoneNumber.Size = new System.Drawing.Size(183, 20);
			this.teConsignment_LocationOfGoods_ContactPerson_phoneNumber.TabIndex = 17;
			// 
			// labelControl89
			// 
			this.labelControl89.Location = new System.Drawing.Point(6, 36);
			this.labelControl89.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl89.Name = "labelControl89";
			this.labelControl89.Size = new System.Drawing.Size(132, 13);
			this.labelControl89.TabIndex = 329;
			this.labelControl89.Text = "KONTAKTNÍ OSOBA telefon";
			// 
			// labelControl88
			// 
			this.labelControl88.Location = new System.Drawing.Point(6, 61);
			this.labelControl88.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl88.Name = "labelControl88";
			this.labelControl88.Size = new System.Drawing.Size(122, 13);
			this.labelControl88.TabIndex = 331;
			this.labelControl88.Text = "KONTAKTNÍ OSOBA email";
			// 
			// teConsignment_LocationOfGoods_ContactPerson_eMailAddress
			// 
			this.teConsignment_LocationOfGoods_ContactPerson_eMailAddress.EditValue = "";
			this.teConsignment_LocationOfGoods_ContactPerson_eMailAddress.Location = new System.Drawing.Point(160, 58);
			this.teConsignment_LocationOfGoods_ContactPerson_eMailAddress.Margin = new System.Windows.Forms.Padding(2);
			this.teConsignment_LocationOfGoods_ContactPerson_eMailAddress.Name = "teConsignment_LocationOfGoods_ContactPerson_eMailAddress";
			this.teConsignment_LocationOfGoods_ContactPerson_eMailAddress.Properties.MaxLength = 17;
			this.teConsignment_LocationOfGoods_ContactPerson_eMailAddress.Size = new System.Drawing.Size(183, 20);
			this.teConsignment_LocationOfGoods_ContactPerson_eMailAddress.TabIndex = 18;
			// 
			// panelConsignment_LocationOfGoods_PostcodeAddress
			// 
			this.panelConsignment_LocationOfGoods_PostcodeAddress.Controls.Add(this.labelControl92);
			this.panelConsignment_LocationOfGoods_PostcodeAddress.Controls.Add(this.teConsignment_LocationOfGoods_PostcodeAddress_houseNumber);
			this.panelConsignment_LocationOfGoods_PostcodeAddress.Controls.Add(this.gcConsignment_LocationOfGoods_PostcodeAddress_country);
			this.panelConsignment_LocationOfGoods_PostcodeAddress.Controls.Add(this.teConsignment_LocationOfGoods_PostcodeAddress_postcode);
			this.panelConsignment_LocationOfGoods_PostcodeAddress.Controls.Add(this.labelControl98);
			this.panelConsignment_LocationOfGoods_PostcodeAddress.Controls.Add(this.labelControl97);
			this.panelConsignment_LocationOfGoods_PostcodeAddress.Location = new System.Drawing.Point(9, 356);
			this.panelConsignment_LocationOfGoods_PostcodeAddress.Margin = new System.Windows.Forms.Padding(2);
			this.panelConsignment_LocationOfGoods_PostcodeAddress.Name = "panelConsignment_LocationOfGoods_PostcodeAddress";
			this.panelConsignment_LocationOfGoods_PostcodeAddress.Size = new System.Drawing.Size(349, 87);
			this.panelConsignment_LocationOfGoods_PostcodeAddress.TabIndex = 237;
			// 
			// labelControl92
			// 
			this.labelControl92.Location = new System.Drawing.Point(7, 13);
			this.labelControl92.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl92.Name = "labelControl92";
			this.labelControl92.Size = new System.Drawing.Size(95, 13);
			this.labelControl92.TabIndex = 336;
			this.labelControl92.Text = "Poštovní Číslo domu";
			// 
			// teConsignment_LocationOfGoods_PostcodeAddress_houseNumber
			// 
			this.teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.EditValue = "";
			this.teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.Location = new System.Drawing.Point(160, 11);
			this.teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.Margin = new System.Windows.Forms.Padding(2);
			this.teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.Name = "teConsignment_LocationOfGoods_PostcodeAddress_houseNumber";
			this.teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.Properties.MaxLength = 35;
			this.teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.Size = new System.Drawing.Size(152, 20);
			this.teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.TabIndex = 13;
			// 
			// gcConsignment_LocationOfGoods_PostcodeAddress_country
			// 
			this.gcConsignment_LocationOfGoods_PostcodeAddress_country.DataSource = null;
			this.gcConsignment_LocationOfGoods_PostcodeAddress_country.DisplayMember = "";
			this.gcConsignment_LocationOfGoods_PostcodeAddress_country.DropDownHeight = 0;
			this.gcConsignment_LocationOfGoods_PostcodeAddress_country.DropDownWidth = 0;
			this.gcConsignment_LocationOfGoods_PostcodeAddress_country.Location = new System.Drawing.Point(160, 63);
			this.gcConsignment_LocationOfGoods_PostcodeAddress_country.Name = "gcConsignment_LocationOfGoods_PostcodeAddress_country";
			this.gcConsignment_LocationOfGoods_PostcodeAddress_country.Properties.AllowMouseWheel = false;
			this.gcConsignment_LocationOfGoods_PostcodeAddress_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.gcConsignment_LocationOfGoods_PostcodeAddress_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gcConsignment_LocationOfGoods_PostcodeAddress_country.Properties.NullText = "";
			this.gcConsignment_LocationOfGoods_PostcodeAddress_country.Properties.PopupView = this.gridView51;
			this.gcConsignment_LocationOfGoods_PostcodeAddress_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.gcConsignment_LocationOfGoods_PostcodeAddress_country.SelectedValue = null;
			this.gcConsignment_LocationOfGoods_PostcodeAddress_country.Size = new System.Drawing.Size(70, 20);
			this.gcConsignment_LocationOfGoods_PostcodeAddress_country.TabIndex = 15;
			this.gcConsignment_LocationOfGoods_PostcodeAddress_country.ValueMember = "";
			this.gridView51.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
			this.gridView51.Name = "gridView51";
			this.gridView51.OptionsBehavior.AutoPopulateColumns = false;
			this.gridView51.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView51.OptionsView.ShowAutoFilterRow = true;
			this.gridView51.OptionsView.ShowGroupPanel = false;
			// 
			// teConsignment_LocationOfGoods_PostcodeAddress_postcode
			// 
			this.teConsignment_LocationOfGoods_PostcodeAddress_postcode.EditValue = "";
			this.teConsignment_LocationOfGoods_PostcodeAddress_postcode.Location = new System.Drawing.Point(160, 36);
			this.teConsignment_LocationOfGoods_PostcodeAddress_postcode.Margin = new System.Windows.Forms.Padding(2);
			this.teConsignment_LocationOfGoods_PostcodeAddress_postcode.Name = "teConsignment_LocationOfGoods_PostcodeAddress_postcode";
			this.teConsignment_LocationOfGoods_PostcodeAddress_postcode.Properties.MaxLength = 9;
			this.teConsignment_LocationOfGoods_PostcodeAddress_postcode.Size = new System.Drawing.Size(85, 20);
			this.teConsignment_LocationOfGoods_PostcodeAddress_postcode.TabIndex = 14;
			// 
			// labelControl98
			// 
			this.labelControl98.Location = new System.Drawing.Point(6, 64);
			this.labelControl98.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl98.Name = "labelControl98";
			this.labelControl98.Size = new System.Drawing.Size(70, 13);
			this.labelControl98.TabIndex = 338;
			this.labelControl98.Text = "Poštovní Země";
			// 
			// labelControl97
			// 
			this.labelControl97.Location = new System.Drawing.Point(7, 39);
			this.labelControl97.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl97.Name = "labelControl97";
			this.labelControl97.Size = new System.Drawing.Size(63, 13);
			this.labelControl97.TabIndex = 337;
			this.labelControl97.Text = "Poštovní PSČ";
			// 
			// panelConsignment_LocationOfGoods_Address
			// 
			this.panelConsignment_LocationOfGoods_Address.Controls.Add(this.labelControl96);
			this.panelConsignment_LocationOfGoods_Address.Controls.Add(this.labelControl91);
			this.panelConsignment_LocationOfGoods_Address.Controls.Add(this.labelControl93);
			this.panelConsignment_LocationOfGoods_Address.Controls.Add(this.labelControl94);
			this.panelConsignment_LocationOfGoods_Address.Controls.Add(this.teConsignment_LocationOfGoods_Address_postcode);
			this.panelConsignment_LocationOfGoods_Address.Controls.Add(this.teConsignment_LocationOfGoods_Address_city);
			this.panelConsignment_LocationOfGoods_Address.Controls.Add(this.teConsignment_LocationOfGoods_Address_streetAndNumber);
			this.panelConsignment_LocationOfGoods_Address.Controls.Add(this.gcConsignment_LocationOfGoods_Address_country);
			this.panelConsignment_LocationOfGoods_Address.Location = new System.Drawing.Point(10, 267);
			this.panelConsignment_LocationOfGoods_Address.Margin = new System.Windows.Forms.Padding(2);
			this.panelConsignment_LocationOfGoods_Address.Name = "panelConsignment_LocationOfGoods_Address";
			this.panelConsignment_LocationOfGoods_Address.Size = new System.Drawing.Size(347, 83);
			this.panelConsignment_LocationOfGoods_Address.TabIndex = 234;
			// 
			// labelControl96
			// 
			this.labelControl96.Location = new System.Drawing.Point(5, 10);
			this.labelControl96.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl96.Name = "labelControl96";
			this.labelControl96.Size = new System.Drawing.Size(54, 13);
			this.labelControl96.TabIndex = 321;
			this.labelControl96.Text = "Ulice a číslo";
			// 
			// labelControl91
			// 
			this.labelControl91.Location = new System.Drawing.Point(5, 34);
			this.labelControl91.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl91.Name = "labelControl91";
			this.labelControl91.Size = new System.Drawing.Size(29, 13);
			this.labelControl91.TabIndex = 325;
			this.labelControl91.Text = "Město";
			// 
			// labelControl93
			// 
			this.labelControl93.Location = new System.Drawing.Point(5, 60);
			this.labelControl93.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl93.Name = "labelControl93";
			this.labelControl93.Size = new System.Drawing.Size(19, 13);
			this.labelControl93.TabIndex = 324;
			this.labelControl93.Text = "PSČ";
			// 
			// labelControl94
			// 
			this.labelControl94.Location = new System.Drawing.Point(210, 60);
			this.labelControl94.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl94.Name = "labelControl94";
			this.labelControl94.Size = new System.Drawing.Size(26, 13);
			this.labelControl94.TabIndex = 323;
			this.labelControl94.Text = "Země";
			// 
			// teConsignment_LocationOfGoods_Address_postcode
			// 
			this.teConsignment_LocationOfGoods_Address_postcode.EditValue = "";
			this.teConsignment_LocationOfGoods_Address_postcode.Location = new System.Drawing.Point(102, 58);
			this.teConsignment_LocationOfGoods_Address_postcode.Margin = new System.Windows.Forms.Padding(2);
			this.teConsignment_LocationOfGoods_Address_postcode.Name = "teConsignment_LocationOfGoods_Address_postcode";
			this.teConsignment_LocationOfGoods_Address_postcode.Properties.MaxLength = 9;
			this.teConsignment_LocationOfGoods_Address_postcode.Size = new System.Drawing.Size(85, 20);
			this.teConsignment_LocationOfGoods_Address_postcode.TabIndex = 11;
			// 
			// teConsignment_LocationOfGoods_Address_city
			// 
			this.teConsignment_LocationOfGoods_Address_city.EditValue = "";
			this.teConsignment_LocationOfGoods_Address_city.Location = new System.Drawing.Point(102, 33);
			this.teConsignment_LocationOfGoods_Address_city.Margin = new System.Windows.Forms.Padding(2);
			this.teConsignment_LocationOfGoods_Address_city.Name = "teConsignment_LocationOfGoods_Address_city";
			this.teConsignment_LocationOfGoods_Address_city.Properties.MaxLength = 35;
			this.teConsignment_LocationOfGoods_Address_city.Size = new System.Drawing.Size(240, 20);
			this.teConsignment_LocationOfGoods_Address_city.TabIndex = 10;
			// 
			// teConsignment_LocationOfGoods_Address_streetAndNumber
			// 
			this.teConsignment_LocationOfGoods_Address_streetAndNumber.EditValue = "";
			this.teConsignment_LocationOfGoods_Address_streetAndNumber.Location = new System.Drawing.Point(102, 8);
			this.teConsignment_LocationOfGoods_Address_streetAndNumber.Margin = new System.Windows.Forms.Padding(2);
			this.teConsignment_LocationOfGoods_Address_streetAndNumber.Name = "teConsignment_LocationOfGoods_Address_streetAndNumber";
			this.teConsignment_LocationOfGoods_Address_streetAndNumber.Properties.MaxLength = 100;
			this.teConsignment_LocationOfGoods_Address_streetAndNumber.Size = new System.Drawing.Size(240, 20);
			this.teConsignment_LocationOfGoods_Address_streetAndNumber.TabIndex = 9;
			// 
			// gcConsignment_LocationOfGoods_Address_country
			// 
			this.gcConsignment_LocationOfGoods_Address_country.DataSource = null;
			this.gcConsignment_LocationOfGoods_Address_country.DisplayMember = "";
			this.gcConsignment_LocationOfGoods_Address_country.DropDownHeight = 0;
			this.gcConsignment_LocationOfGoods_Address_country.DropDownWidth = 0;
			this.gcConsignment_LocationOfGoods_Address_country.Location = new System.Drawing.Point(241, 57);
			this.gcConsignment_LocationOfGoods_Address_country.Name = "gcConsignment_LocationOfGoods_Address_country";
			this.gcConsignment_LocationOfGoods_Address_country.Properties.AllowMouseWheel = false;
			this.gcConsignment_LocationOfGoods_Address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.gcConsignment_LocationOfGoods_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gcConsignment_LocationOfGoods_Address_country.Properties.NullText = "";
			this.gcConsignment_LocationOfGoods_Address_country.Properties.PopupView = this.gridView50;
			this.gcConsignment_LocationOfGoods_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.gcConsignment_LocationOfGoods_Address_country.SelectedValue = null;
			this.gcConsignment_LocationOfGoods_Address_country.Size = new System.Drawing.Size(70, 20);
			this.gcConsignment_LocationOfGoods_Address_country.TabIndex = 12;
			this.gcConsignment_LocationOfGoods_Address_country.ValueMember = "";
			this.gridView50.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
			this.gridView50.Name = "gridView50";
			this.gridView50.OptionsBehavior.AutoPopulateColumns = false;
			this.gridView50.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView50.OptionsView.ShowAutoFilterRow = true;
			this.gridView50.OptionsView.ShowGroupPanel = false;
			// 
			// panelConsignment_LocationOfGoods_GNSS
			// 
			this.panelConsignment_LocationOfGoods_GNSS.Controls.Add(this.teConsignment_LocationOfGoods_GNSS_latitude);
			this.panelConsignment_LocationOfGoods_GNSS.Controls.Add(this.labelControl86);
			this.panelConsignment_LocationOfGoods_GNSS.Controls.Add(this.labelControl87);
			this.panelConsignment_LocationOfGoods_GNSS.Controls.Add(this.teConsignment_LocationOfGoods_GNSS_longitude);
			this.panelConsignment_LocationOfGoods_GNSS.Location = new System.Drawing.Point(9, 183);
			this.panelConsignment_LocationOfGoods_GNSS.Margin = new System.Windows.Forms.Padding(2);
			this.panelConsignment_LocationOfGoods_GNSS.Name = "panelConsignment_LocationOfGoods_GNSS";
			this.panelConsignment_LocationOfGoods_GNSS.Size = new System.Drawing.Size(347, 53);
			this.panelConsignment_LocationOfGoods_GNSS.TabIndex = 237;
			// 
			// teConsignment_LocationOfGoods_GNSS_latitude
			// 
			this.teConsignment_LocationOfGoods_GNSS_latitude.EditValue = "";
			this.teConsignment_LocationOfGoods_GNSS_latitude.Location = new System.Drawing.Point(101, 4);
			this.teConsignment_LocationOfGoods_GNSS_latitude.Name = "teConsignment_LocationOfGoods_GNSS_latitude";
			this.teConsignment_LocationOfGoods_GNSS_latitude.Properties.MaxLength = 100;
			this.teConsignment_LocationOfGoods_GNSS_latitude.Properties.Tag = "Metadata_Nazev";
			this.teConsignment_LocationOfGoods_GNSS_latitude.Size = new System.Drawing.Size(128, 20);
			this.teConsignment_LocationOfGoods_GNSS_latitude.TabIndex = 6;
			// 
			// labelControl86
			// 
			this.labelControl86.Location = new System.Drawing.Point(3, 7);
			this.labelControl86.Name = "labelControl86";
			this.labelControl86.Size = new System.Drawing.Size(76, 13);
			this.labelControl86.TabIndex = 315;
			this.labelControl86.Text = "Zeměpisná šířka";
			// 
			// labelControl87
			// 
			this.labelControl87.Location = new System.Drawing.Point(3, 33);
			this.labelControl87.Name = "labelControl87";
			this.labelControl87.Size = new System.Drawing.Size(79, 13);
			this.labelControl87.TabIndex = 317;
			this.labelControl87.Text = "Zeměpisná délka";
			// 
			// teConsignment_LocationOfGoods_GNSS_longitude
			// 
			this.teConsignment_LocationOfGoods_GNSS_longitude.EditValue = "";
			this.teConsignment_LocationOfGoods_GNSS_longitude.Location = new System.Drawing.Point(101, 30);
			this.teConsignment_LocationOfGoods_GNSS_longitude.Name = "teConsignment_LocationOfGoods_GNSS_longitude";
			this.teConsignment_LocationOfGoods_GNSS_longitude.Properties.MaxLength = 100;
			this.teConsignment_LocationOfGoods_GNSS_longitude.Properties.Tag = "Metadata_Nazev";
			this.teConsignment_LocationOfGoods_GNSS_longitude.Size = new System.Drawing.Size(128, 20);
			this.teConsignment_LocationOfGoods_GNSS_longitude.TabIndex = 7;
			// 
			// beConsignment_LocationOfGoods_EconomicOperator_identificationNumber
			// 
			this.beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Location = new System.Drawing.Point(164, 242);
			this.beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Name = "beConsignment_LocationOfGoods_EconomicOperator_identificationNumber";
			this.beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Properties.Tag = "Metadata_IdSubjektu";
			this.beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Size = new System.Drawing.Size(154, 20);
			this.beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.TabIndex = 8;
			// 
			// labelControl95
			// 
			this.labelControl95.Location = new System.Drawing.Point(14, 246);
			this.labelControl95.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl95.Name = "labelControl95";
			this.labelControl95.Size = new System.Drawing.Size(119, 13);
			this.labelControl95.TabIndex = 322;
			this.labelControl95.Text = "HOSPODÁŘSKÝ SUBJEKT";
			// 
			// beConsignment_LocationOfGoods_authorisationNumber
			// 
			this.beConsignment_LocationOfGoods_authorisationNumber.Location = new System.Drawing.Point(110, 81);
			this.beConsignment_LocationOfGoods_authorisationNumber.Name = "beConsignment_LocationOfGoods_authorisationNumber";
			this.beConsignment_LocationOfGoods_authorisationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.beConsignment_LocationOfGoods_authorisationNumber.Properties.Tag = "Metadata_IdSubjektu";
			this.beConsignment_LocationOfGoods_authorisationNumber.Size = new System.Drawing.Size(160, 20);
			this.beConsignment_LocationOfGoods_authorisationNumber.TabIndex = 2;
			// 
			// labelControl85
			// 
			this.labelControl85.Location = new System.Drawing.Point(10, 161);
			this.labelControl85.Name = "labelControl85";
			this.labelControl85.Size = new System.Drawing.Size(60, 13);
			this.labelControl85.TabIndex = 312;
			this.labelControl85.Text = "CELNÍ ÚŘAD";
			// 
			// gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber
			// 
			this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.DataSource = null;
			this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.DisplayMember = "";
			this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.DropDownHeight = 0;
			this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.DropDownWidth = 0;
			this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Location = new System.Drawing.Point(110, 158);
			this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Name = "gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber";
			this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.AllowMouseWheel = false;
			this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.NullText = "";
			this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.PopupView = this.gridView49;
			this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.SelectedValue = null;
			this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Size = new System.Drawing.Size(160, 20);
			this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.TabIndex = 5;
			this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.ValueMember = "";
			this.gridView49.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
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
			// gcConsignment_LocationOfGoods_UNLocode
			// 
			this.gcConsignment_LocationOfGoods_UNLocode.DataSource = null;
			this.gcConsignment_LocationOfGoods_UNLocode.DisplayMember = "";
			this.gcConsignment_LocationOfGoods_UNLocode.DropDownHeight = 0;
			this.gcConsignment_LocationOfGoods_UNLocode.DropDownWidth = 0;
			this.gcConsignment_LocationOfGoods_UNLocode.Location = new System.Drawing.Point(110, 132);
			this.gcConsignment_LocationOfGoods_UNLocode.Name = "gcConsignment_LocationOfGoods_UNLocode";
			this.gcConsignment_LocationOfGoods_UNLocode.Properties.AllowMouseWheel = false;
			this.gcConsignment_LocationOfGoods_UNLocode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.gcConsignment_LocationOfGoods_UNLocode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gcConsignment_LocationOfGoods_UNLocode.Properties.NullText = "";
			this.gcConsignment_LocationOfGoods_UNLocode.Properties.PopupView = this.gridView48;
			this.gcConsignment_LocationOfGoods_UNLocode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.gcConsignment_LocationOfGoods_UNLocode.SelectedValue = null;
			this.gcConsignment_LocationOfGoods_UNLocode.Size = new System.Drawing.Size(160, 20);
			this.gcConsignment_LocationOfGoods_UNLocode.TabIndex = 4;
			this.gcConsignment_LocationOfGoods_UNLocode.ValueMember = "";
			this.gridView48.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
			this.gridView48.Name = "gridView48";
			this.gridView48.OptionsBehavior.AutoPopulateColumns = false;
			this.gridView48.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView48.OptionsView.ShowAutoFilterRow = true;
			this.gridView48.OptionsView.ShowGroupPanel = false;
			// 
			// teConsignment_LocationOfGoods_additionalIdentifier
			// 
			this.teConsignment_LocationOfGoods_additionalIdentifier.EditValue = "";
			this.teConsignment_LocationOfGoods_additionalIdentifier.Location = new System.Drawing.Point(110, 107);
			this.teConsignment_LocationOfGoods_additionalIdentifier.Name = "teConsignment_LocationOfGoods_additionalIdentifier";
			this.teConsignment_LocationOfGoods_additionalIdentifier.Properties.MaxLength = 100;
			this.teConsignment_LocationOfGoods_additionalIdentifier.Properties.Tag = "Metadata_Nazev";
			this.teConsignment_LocationOfGoods_additionalIdentifier.Size = new System.Drawing.Size(160, 20);
			this.teConsignment_LocationOfGoods_additionalIdentifier.TabIndex = 3;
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
			// gcConsignment_LocationOfGoods_qualifierOfIdentification
			// 
			this.gcConsignment_LocationOfGoods_qualifierOfIdentification.DataSource = null;
			this.gcConsignment_LocationOfGoods_qualifierOfIdentification.DisplayMember = "";
			this.gcConsignment_LocationOfGoods_qualifierOfIdentification.DropDownHeight = 0;
			this.gcConsignment_LocationOfGoods_qualifierOfIdentification.DropDownWidth = 0;
			this.gcConsignment_LocationOfGoods_qualifierOfIdentification.Location = new System.Drawing.Point(151, 55);
			this.gcConsignment_LocationOfGoods_qualifierOfIdentification.Name = "gcConsignment_LocationOfGoods_qualifierOfIdentification";
			this.gcConsignment_LocationOfGoods_qualifierOfIdentification.Properties.AllowMouseWheel = false;
			this.gcConsignment_LocationOfGoods_qualifierOfIdentification.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.gcConsignment_LocationOfGoods_qualifierOfIdentification.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gcConsignment_LocationOfGoods_qualifierOfIdentification.Properties.NullText = "";
			this.gcConsignment_LocationOfGoods_qualifierOfIdentification.Properties.PopupView = this.gridView47;
			this.gcConsignment_LocationOfGoods_qualifierOfIdentification.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.gcConsignment_LocationOfGoods_qualifierOfIdentification.SelectedValue = null;
			this.gcConsignment_LocationOfGoods_qualifierOfIdentification.Size = new System.Drawing.Size(70, 20);
			this.gcConsignment_LocationOfGoods_qualifierOfIdentification.TabIndex = 1;
			this.gcConsignment_LocationOfGoods_qualifierOfIdentification.ValueMember = "";
			this.gridView47.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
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
			// gcConsignment_LocationOfGoods_typeOfLocation
			// 
			this.gcConsignment_LocationOfGoods_typeOfLocation.DataSource = null;
			this.gcConsignment_LocationOfGoods_typeOfLocation.DisplayMember = "";
			this.gcConsignment_LocationOfGoods_typeOfLocation.DropDownHeight = 0;
			this.gcConsignment_LocationOfGoods_typeOfLocation.DropDownWidth = 0;
			this.gcConsignment_LocationOfGoods_typeOfLocation.Location = new System.Drawing.Point(151, 29);
			this.gcConsignment_LocationOfGoods_typeOfLocation.Name = "gcConsignment_LocationOfGoods_typeOfLocation";
			this.gcConsignment_LocationOfGoods_typeOfLocation.Properties.AllowMouseWheel = false;
			this.gcConsignment_LocationOfGoods_typeOfLocation.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.gcConsignment_LocationOfGoods_typeOfLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gcConsignment_LocationOfGoods_typeOfLocation.Properties.NullText = "";
			this.gcConsignment_LocationOfGoods_typeOfLocation.Properties.PopupView = this.gridView46;
			this.gcConsignment_LocationOfGoods_typeOfLocation.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.gcConsignment_LocationOfGoods_typeOfLocation.SelectedValue = null;
			this.gcConsignment_LocationOfGoods_typeOfLocation.Size = new System.Drawing.Size(70, 20);
			this.gcConsignment_LocationOfGoods_typeOfLocation.TabIndex = 0;
			this.gcConsignment_LocationOfGoods_typeOfLocation.ValueMember = "";
			this.gridView46.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
			this.gridView46.Name = "gridView46";
			this.gridView46.OptionsBehavior.AutoPopulateColumns = false;
			this.gridView46.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView46.OptionsView.ShowAutoFilterRow = true;
			this.gridView46.OptionsView.ShowGroupPanel = false;
			this.gcConsignment_Consignee.Controls.Add(this.beConsignment_Consignee_name);
			this.gcConsignment_Consignee.Controls.Add(this.gcConsignment_Consignee_Address_country);
			this.gcConsignment_Consignee.Controls.Add(this.labelControl74);
			this.gcConsignment_Consignee.Controls.Add(this.labelControl75);
			this.gcConsignment_Consignee.Controls.Add(this.labelControl76);
			this.gcConsignment_Consignee.Controls.Add(this.labelControl77);
			this.gcConsignment_Consignee.Controls.Add(this.labelControl78);
			this.gcConsignment_Consignee.Controls.Add(this.labelControl79);
			this.gcConsignment_Consignee.Controls.Add(this.teConsignment_Consignee_Address_streetAndNumber);
			this.gcConsignment_Consignee.Controls.Add(this.teConsignment_Consignee_Address_postcode);
			this.gcConsignment_Consignee.Controls.Add(this.teConsignment_Consignee_Address_city);
			this.gcConsignment_Consignee.Controls.Add(this.teConsignment_Consignee_identificationNumber);
			this.gcConsignment_Consignee.Location = new System.Drawing.Point(350, 255);
			this.gcConsignment_Consignee.Margin = new System.Windows.Forms.Padding(2);
			this.gcConsignment_Consignee.Name = "gcConsignment_Consignee";
			this.gcConsignment_Consignee.Size = new System.Drawing.Size(341, 156);
			this.gcConsignment_Consignee.TabIndex = 227;
			this.gcConsignment_Consignee.Text = "PŘÍJEMCE";
			// 
			// beConsignment_Consignee_name
			// 
			this.beConsignment_Consignee_name.Location = new System.Drawing.Point(147, 28);
			this.beConsignment_Consignee_name.Name = "beConsignment_Consignee_name";
			this.beConsignment_Consignee_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.beConsignment_Consignee_name.Properties.Tag = "Metadata_IdSubjektu";
			this.beConsignment_Consignee_name.Size = new System.Drawing.Size(189, 20);
			this.beConsignment_Consignee_name.TabIndex = 0;
			// 
			// gcConsignment_Consignee_Address_country
			// 
			this.gcConsignment_Consignee_Address_country.DataSource = null;
			this.gcConsignment_Consignee_Address_country.DisplayMember = "";
			this.gcConsignment_Consignee_Address_country.DropDownHeight = 0;
			this.gcConsignment_Consignee_Address_country.DropDownWidth = 0;
		}
	}
}
