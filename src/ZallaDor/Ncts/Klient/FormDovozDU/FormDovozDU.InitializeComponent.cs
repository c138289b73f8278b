/*
 * Sets position, size, input limits and popup grids for the consignment editors, and nests them
 * into their group panels and the people/location tab.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormDovozDU
{
    public partial class FormDovozDU
    {

		/// <summary>
		/// Every lookup editor given a PopupView opens it only on double-click, ignores the mouse
		/// wheel and accepts null input.
		/// </summary>
		private void InitializeComponentPart3()
		{
			this.teconsignment_transportDocumentMasterLevel_referenceNumber.Properties.MaxLength = 17;
			this.teconsignment_transportDocumentMasterLevel_referenceNumber.Size = new System.Drawing.Size(255, 20);
			this.teconsignment_transportDocumentMasterLevel_referenceNumber.TabIndex = 1;
			this.gcconsignment_transportDocumentMasterLevel_type.DataSource = null;
			this.gcconsignment_transportDocumentMasterLevel_type.DisplayMember = "";
			this.gcconsignment_transportDocumentMasterLevel_type.DropDownWidth = 0;
			this.gcconsignment_transportDocumentMasterLevel_type.Location = new System.Drawing.Point(119, 33);
			this.gcconsignment_transportDocumentMasterLevel_type.Name = "gcconsignment_transportDocumentMasterLevel_type";
			this.gcconsignment_transportDocumentMasterLevel_type.Properties.AllowMouseWheel = false;
			this.gcconsignment_transportDocumentMasterLevel_type.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.gcconsignment_transportDocumentMasterLevel_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gcconsignment_transportDocumentMasterLevel_type.Properties.NullText = "";
			this.gcconsignment_transportDocumentMasterLevel_type.Properties.PopupView = this.gridView36;
			this.gcconsignment_transportDocumentMasterLevel_type.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.gcconsignment_transportDocumentMasterLevel_type.SelectedValue = null;
			this.gcconsignment_transportDocumentMasterLevel_type.Size = new System.Drawing.Size(78, 20);
			this.gcconsignment_transportDocumentMasterLevel_type.TabIndex = 0;
			this.gcconsignment_transportDocumentMasterLevel_type.ValueMember = "";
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
			// labelControl100
			// 
			this.labelControl100.Location = new System.Drawing.Point(11, 61);
			this.labelControl100.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl100.Name = "labelControl100";
			this.labelControl100.Size = new System.Drawing.Size(75, 13);
			this.labelControl100.TabIndex = 50;
			this.labelControl100.Text = "Referenční číslo";
			// 
			// labelControl101
			// 
			this.labelControl101.Location = new System.Drawing.Point(11, 36);
			this.labelControl101.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl101.Name = "labelControl101";
			this.labelControl101.Size = new System.Drawing.Size(23, 13);
			this.labelControl101.TabIndex = 50;
			this.labelControl101.Text = "Druh";

			this.ucconsignment_additionalSupplyChainActor.additionalSupplyChainActor = null;
			this.ucconsignment_additionalSupplyChainActor.Ciselniky = null;
			this.ucconsignment_additionalSupplyChainActor.Location = new System.Drawing.Point(417, 36);
			this.ucconsignment_additionalSupplyChainActor.Margin = new System.Windows.Forms.Padding(4);
			this.ucconsignment_additionalSupplyChainActor.Name = "ucconsignment_additionalSupplyChainActor";
			this.ucconsignment_additionalSupplyChainActor.ParentForm = null;
			this.ucconsignment_additionalSupplyChainActor.Size = new System.Drawing.Size(400, 139);
			this.ucconsignment_additionalSupplyChainActor.TabIndex = 6;
			this.ucconsignment_additionalInformation.additionalInformation = null;
			this.ucconsignment_additionalInformation.Ciselniky = null;
			this.ucconsignment_additionalInformation.Location = new System.Drawing.Point(11, 469);
			this.ucconsignment_additionalInformation.Margin = new System.Windows.Forms.Padding(4);
			this.ucconsignment_additionalInformation.Name = "ucconsignment_additionalInformation";
			this.ucconsignment_additionalInformation.Size = new System.Drawing.Size(400, 114);
			this.ucconsignment_additionalInformation.TabIndex = 5;
			this.ucconsignment_arrivalTransportMeans.arrivalTransportMeans = null;
			this.ucconsignment_arrivalTransportMeans.Ciselniky = null;
			this.ucconsignment_arrivalTransportMeans.Location = new System.Drawing.Point(11, 229);
			this.ucconsignment_arrivalTransportMeans.Margin = new System.Windows.Forms.Padding(4);
			this.ucconsignment_arrivalTransportMeans.Name = "ucconsignment_arrivalTransportMeans";
			this.ucconsignment_arrivalTransportMeans.Size = new System.Drawing.Size(400, 114);
			this.ucconsignment_arrivalTransportMeans.TabIndex = 3;
			this.ucconsignment_receptacle.Ciselniky = null;
			this.ucconsignment_receptacle.Location = new System.Drawing.Point(11, 349);
			this.ucconsignment_receptacle.Margin = new System.Windows.Forms.Padding(4);
			this.ucconsignment_receptacle.Name = "ucconsignment_receptacle";
			this.ucconsignment_receptacle.receptacle = null;
			this.ucconsignment_receptacle.Size = new System.Drawing.Size(400, 114);
			this.ucconsignment_receptacle.TabIndex = 4;
			this.teconsignment_totalGrossMass.EditValue = "";
			this.teconsignment_totalGrossMass.Location = new System.Drawing.Point(166, 11);
			this.teconsignment_totalGrossMass.Name = "teconsignment_totalGrossMass";
			this.teconsignment_totalGrossMass.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.teconsignment_totalGrossMass.Properties.MaxLength = 100;
			this.teconsignment_totalGrossMass.Properties.Tag = "Metadata_Nazev";
			this.teconsignment_totalGrossMass.Size = new System.Drawing.Size(116, 20);
			this.teconsignment_totalGrossMass.TabIndex = 0;
			this.labelControl72.Location = new System.Drawing.Point(11, 14);
			this.labelControl72.Name = "labelControl72";
			this.labelControl72.Size = new System.Drawing.Size(117, 13);
			this.labelControl72.TabIndex = 366;
			this.labelControl72.Text = "Celková hrubá hmotnost";
			// 
			// ucconsignment_placeOfLoading
			// 
			this.ucconsignment_placeOfLoading.Controls.Add(this.teconsignment_placeOfLoading_location);
			this.ucconsignment_placeOfLoading.Controls.Add(this.gcconsignment_placeOfLoading_address_country);
			this.ucconsignment_placeOfLoading.Controls.Add(this.labelControl67);
			this.ucconsignment_placeOfLoading.Controls.Add(this.labelControl69);
			this.ucconsignment_placeOfLoading.Location = new System.Drawing.Point(11, 36);
			this.ucconsignment_placeOfLoading.Margin = new System.Windows.Forms.Padding(2);
			this.ucconsignment_placeOfLoading.Name = "ucconsignment_placeOfLoading";
			this.ucconsignment_placeOfLoading.Size = new System.Drawing.Size(400, 92);
			this.ucconsignment_placeOfLoading.TabIndex = 1;
			this.ucconsignment_placeOfLoading.Text = "MÍSTO NAKLÁDKY";

			this.teconsignment_placeOfLoading_location.EditValue = "";
			this.teconsignment_placeOfLoading_location.Location = new System.Drawing.Point(116, 33);
			this.teconsignment_placeOfLoading_location.Margin = new System.Windows.Forms.Padding(2);
			this.teconsignment_placeOfLoading_location.Name = "teconsignment_placeOfLoading_location";
			this.teconsignment_placeOfLoading_location.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.teconsignment_placeOfLoading_location.Properties.MaxLength = 17;
			this.teconsignment_placeOfLoading_location.Size = new System.Drawing.Size(272, 20);
			this.teconsignment_placeOfLoading_location.TabIndex = 0;
			this.gcconsignment_placeOfLoading_address_country.DataSource = null;
			this.gcconsignment_placeOfLoading_address_country.DisplayMember = "";
			this.gcconsignment_placeOfLoading_address_country.DropDownWidth = 0;
			this.gcconsignment_placeOfLoading_address_country.Location = new System.Drawing.Point(116, 60);
			this.gcconsignment_placeOfLoading_address_country.Name = "gcconsignment_placeOfLoading_address_country";
			this.gcconsignment_placeOfLoading_address_country.Properties.AllowMouseWheel = false;
			this.gcconsignment_placeOfLoading_address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.gcconsignment_placeOfLoading_address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gcconsignment_placeOfLoading_address_country.Properties.NullText = "";
			this.gcconsignment_placeOfLoading_address_country.Properties.PopupView = this.gridView27;
			this.gcconsignment_placeOfLoading_address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.gcconsignment_placeOfLoading_address_country.SelectedValue = null;
			this.gcconsignment_placeOfLoading_address_country.Size = new System.Drawing.Size(78, 20);
			this.gcconsignment_placeOfLoading_address_country.TabIndex = 1;
			this.gcconsignment_placeOfLoading_address_country.ValueMember = "";
			// 
			// gridView27
			// 
			this.gridView27.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridView27.Name = "gridView27";
			this.gridView27.OptionsBehavior.AutoPopulateColumns = false;
			this.gridView27.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView27.OptionsView.ShowAutoFilterRow = true;
			this.gridView27.OptionsView.ShowGroupPanel = false;
			// 
			// labelControl67
			// 
			this.labelControl67.Location = new System.Drawing.Point(8, 36);
			this.labelControl67.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl67.Name = "labelControl67";
			this.labelControl67.Size = new System.Drawing.Size(41, 13);
			this.labelControl67.TabIndex = 50;
			this.labelControl67.Text = "Umístění";
			// 
			// labelControl69
			// 
			this.labelControl69.Location = new System.Drawing.Point(8, 63);
			this.labelControl69.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl69.Name = "labelControl69";
			this.labelControl69.Size = new System.Drawing.Size(26, 13);
			this.labelControl69.TabIndex = 50;
			this.labelControl69.Text = "Země";

			this.tabConsignment_People.Controls.Add(this.gcLocationOfGoods);
			this.tabConsignment_People.Controls.Add(this.groupControl7);
			this.tabConsignment_People.Controls.Add(this.gcconsignment_consignor);
			this.tabConsignment_People.Controls.Add(this.gcconsignment_consignee);
			this.tabConsignment_People.Name = "tabConsignment_People";
			this.tabConsignment_People.Size = new System.Drawing.Size(1276, 586);
			this.tabConsignment_People.Text = "SZ OSOBY / UMÍSTĚNÍ ZBOŽÍ";

			this.gcLocationOfGoods.Controls.Add(this.gcconsignment_locationOfGoods_address);
			this.gcLocationOfGoods.Controls.Add(this.beconsignment_locationOfGoods_economicOperator_identificationNumber);
			this.gcLocationOfGoods.Controls.Add(this.labelControl117);
			this.gcLocationOfGoods.Controls.Add(this.labelControl118);
			this.gcLocationOfGoods.Controls.Add(this.gcconsignment_locationOfGoods_customsOffice_referenceNumber);
			this.gcLocationOfGoods.Controls.Add(this.labelControl119);
			this.gcLocationOfGoods.Controls.Add(this.labelControl121);
			this.gcLocationOfGoods.Controls.Add(this.labelControl122);
			this.gcLocationOfGoods.Controls.Add(this.gcconsignment_locationOfGoods_qualifierOfIdentification);
			this.gcLocationOfGoods.Controls.Add(this.labelControl123);
			this.gcLocationOfGoods.Controls.Add(this.gcconsignment_locationOfGoods_typeOfLocation);
			this.gcLocationOfGoods.Controls.Add(this.geconsignment_locationOfGoods_UNLocode);
			this.gcLocationOfGoods.Controls.Add(this.beconsignment_locationOfGoods_authorisationNumber);
			this.gcLocationOfGoods.Location = new System.Drawing.Point(701, 6);
			this.gcLocationOfGoods.Name = "gcLocationOfGoods";
			this.gcLocationOfGoods.Size = new System.Drawing.Size(363, 318);
			this.gcLocationOfGoods.TabIndex = 3;
			this.gcLocationOfGoods.Text = "UMÍSTĚNÍ ZBOŽÍ";

			this.gcconsignment_locationOfGoods_address.Controls.Add(this.labelControl33);
			this.gcconsignment_locationOfGoods_address.Controls.Add(this.teconsignment_locationOfGoods_address_number);
			this.gcconsignment_locationOfGoods_address.Controls.Add(this.labelControl111);
			this.gcconsignment_locationOfGoods_address.Controls.Add(this.labelControl112);
			this.gcconsignment_locationOfGoods_address.Controls.Add(this.labelControl113);
			this.gcconsignment_locationOfGoods_address.Controls.Add(this.labelControl114);
			this.gcconsignment_locationOfGoods_address.Controls.Add(this.teconsignment_locationOfGoods_address_postCode);
			this.gcconsignment_locationOfGoods_address.Controls.Add(this.teconsignment_locationOfGoods_address_city);
			this.gcconsignment_locationOfGoods_address.Controls.Add(this.teconsignment_locationOfGoods_address_street);
			this.gcconsignment_locationOfGoods_address.Controls.Add(this.gcconsignment_locationOfGoods_address_country);
			this.gcconsignment_locationOfGoods_address.Location = new System.Drawing.Point(6, 185);
			this.gcconsignment_locationOfGoods_address.Name = "gcconsignment_locationOfGoods_address";
			this.gcconsignment_locationOfGoods_address.Size = new System.Drawing.Size(352, 126);
			this.gcconsignment_locationOfGoods_address.TabIndex = 323;
			this.gcconsignment_locationOfGoods_address.Text = "ADRESA";

			this.labelControl33.Location = new System.Drawing.Point(9, 52);
			this.labelControl33.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl33.Name = "labelControl33";
			this.labelControl33.Size = new System.Drawing.Size(59, 13);
			this.labelControl33.TabIndex = 337;
			this.labelControl33.Text = "Číslo (domu)";
			this.teconsignment_locationOfGoods_address_number.EditValue = "";
			this.teconsignment_locationOfGoods_address_number.Location = new System.Drawing.Point(145, 49);
			this.teconsignment_locationOfGoods_address_number.Margin = new System.Windows.Forms.Padding(2);
			this.teconsignment_locationOfGoods_address_number.Name = "teconsignment_locationOfGoods_address_number";
			this.teconsignment_locationOfGoods_address_number.Properties.MaxLength = 100;
			this.teconsignment_locationOfGoods_address_number.Size = new System.Drawing.Size(85, 20);
			this.teconsignment_locationOfGoods_address_number.TabIndex = 329;
			this.labelControl111.Location = new System.Drawing.Point(9, 28);
			this.labelControl111.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl111.Name = "labelControl111";
			this.labelControl111.Size = new System.Drawing.Size(22, 13);
			this.labelControl111.TabIndex = 333;
			this.labelControl111.Text = "Ulice";
			this.labelControl112.Location = new System.Drawing.Point(9, 75);
			this.labelControl112.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl112.Name = "labelControl112";
			this.labelControl112.Size = new System.Drawing.Size(29, 13);
			this.labelControl112.TabIndex = 336;
			this.labelControl112.Text = "Město";
			this.labelControl113.Location = new System.Drawing.Point(9, 101);
			this.labelControl113.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl113.Name = "labelControl113";
			this.labelControl113.Size = new System.Drawing.Size(19, 13);
			this.labelControl113.TabIndex = 335;
			this.labelControl113.Text = "PSČ";
			this.labelControl114.Location = new System.Drawing.Point(253, 100);
			this.labelControl114.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl114.Name = "labelControl114";
			this.labelControl114.Size = new System.Drawing.Size(26, 13);
			this.labelControl114.TabIndex = 334;
			this.labelControl114.Text = "Země";
			this.teconsignment_locationOfGoods_address_postCode.EditValue = "";
			this.teconsignment_locationOfGoods_address_postCode.Location = new System.Drawing.Point(145, 98);
			this.teconsignment_locationOfGoods_address_postCode.Margin = new System.Windows.Forms.Padding(2);
			this.teconsignment_locationOfGoods_address_postCode.Name = "teconsignment_locationOfGoods_address_postCode";
			this.teconsignment_locationOfGoods_address_postCode.Properties.MaxLength = 9;
			this.teconsignment_locationOfGoods_address_postCode.Size = new System.Drawing.Size(85, 20);
			this.teconsignment_locationOfGoods_address_postCode.TabIndex = 331;
			this.teconsignment_locationOfGoods_address_city.EditValue = "";
			this.teconsignment_locationOfGoods_address_city.Location = new System.Drawing.Point(145, 73);
			this.teconsignment_locationOfGoods_address_city.Margin = new System.Windows.Forms.Padding(2);
			this.teconsignment_locationOfGoods_address_city.Name = "teconsignment_locationOfGoods_address_city";
			this.teconsignment_locationOfGoods_address_city.Properties.MaxLength = 35;
			this.teconsignment_locationOfGoods_address_city.Size = new System.Drawing.Size(198, 20);
			this.teconsignment_locationOfGoods_address_city.TabIndex = 330;
			this.teconsignment_locationOfGoods_address_street.EditValue = "";
			this.teconsignment_locationOfGoods_address_street.Location = new System.Drawing.Point(145, 25);
			this.teconsignment_locationOfGoods_address_street.Margin = new System.Windows.Forms.Padding(2);
			this.teconsignment_locationOfGoods_address_street.Name = "teconsignment_locationOfGoods_address_street";
			this.teconsignment_locationOfGoods_address_street.Properties.MaxLength = 100;
			this.teconsignment_locationOfGoods_address_street.Size = new System.Drawing.Size(198, 20);
			this.teconsignment_locationOfGoods_address_street.TabIndex = 328;
			this.gcconsignment_locationOfGoods_address_country.DataSource = null;
			this.gcconsignment_locationOfGoods_address_country.DisplayMember = "";
			this.gcconsignment_locationOfGoods_address_country.DropDownWidth = 0;
			this.gcconsignment_locationOfGoods_address_country.Location = new System.Drawing.Point(296, 98);
			this.gcconsignment_locationOfGoods_address_country.Name = "gcconsignment_locationOfGoods_address_country";
			this.gcconsignment_locationOfGoods_address_country.Properties.AllowMouseWheel = false;
			this.gcconsignment_locationOfGoods_address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.gcconsignment_locationOfGoods_address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gcconsignment_locationOfGoods_address_country.Properties.NullText = "";
			this.gcconsignment_locationOfGoods_address_country.Properties.PopupView = this.gridView50;
			this.gcconsignment_locationOfGoods_address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.gcconsignment_locationOfGoods_address_country.SelectedValue = null;
			this.gcconsignment_locationOfGoods_address_country.Size = new System.Drawing.Size(47, 20);
			this.gcconsignment_locationOfGoods_address_country.TabIndex = 332;
			this.gcconsignment_locationOfGoods_address_country.ValueMember = "";
			// 
			// gridView50
			// 
			this.gridView50.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridView50.Name = "gridView50";
			this.gridView50.OptionsBehavior.AutoPopulateColumns = false;
			this.gridView50.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView50.OptionsView.ShowAutoFilterRow = true;
			this.gridView50.OptionsView.ShowGroupPanel = false;
			
			this.beconsignment_locationOfGoods_economicOperator_identificationNumber.Location = new System.Drawing.Point(151, 159);
			this.beconsignment_locationOfGoods_economicOperator_identificationNumber.Name = "beconsignment_locationOfGoods_economicOperator_identificationNumber";
			this.beconsignment_locationOfGoods_economicOperator_identificationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.beconsignment_locationOfGoods_economicOperator_identificationNumber.Properties.Tag = "Metadata_IdSubjektu";
			this.beconsignment_locationOfGoods_economicOperator_identificationNumber.Size = new System.Drawing.Size(160, 20);
			this.beconsignment_locationOfGoods_economicOperator_identificationNumber.TabIndex = 8;
			this.labelControl117.Location = new System.Drawing.Point(10, 162);
			this.labelControl117.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl117.Name = "labelControl117";
			this.labelControl117.Size = new System.Drawing.Size(119, 13);
			this.labelControl117.TabIndex = 322;
			this.labelControl117.Text = "HOSPODÁŘSKÝ SUBJEKT";
			this.labelControl118.Location = new System.Drawing.Point(10, 136);
			this.labelControl118.Name = "labelControl118";
			this.labelControl118.Size = new System.Drawing.Size(60, 13);
			this.labelControl118.TabIndex = 312;
			this.labelControl118.Text = "CELNÍ ÚŘAD";
			this.gcconsignment_locationOfGoods_customsOffice_referenceNumber.DataSource = null;
			this.gcconsignment_locationOfGoods_customsOffice_referenceNumber.DisplayMember = "";
			this.gcconsignment_locationOfGoods_customsOffice_referenceNumber.DropDownWidth = 0;
			this.gcconsignment_locationOfGoods_customsOffice_referenceNumber.Location = new System.Drawing.Point(151, 133);
			this.gcconsignment_locationOfGoods_customsOffice_referenceNumber.Name = "gcconsignment_locationOfGoods_customsOffice_referenceNumber";
			this.gcconsignment_locationOfGoods_customsOffice_referenceNumber.Properties.AllowMouseWheel = false;
			this.gcconsignment_locationOfGoods_customsOffice_referenceNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.gcconsignment_locationOfGoods_customsOffice_referenceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gcconsignment_locationOfGoods_customsOffice_referenceNumber.Properties.NullText = "";
			this.gcconsignment_locationOfGoods_customsOffice_referenceNumber.Properties.PopupView = this.gridView49;
			this.gcconsignment_locationOfGoods_customsOffice_referenceNumber.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.gcconsignment_locationOfGoods_customsOffice_referenceNumber.SelectedValue = null;
			this.gcconsignment_locationOfGoods_customsOffice_referenceNumber.Size = new System.Drawing.Size(160, 20);
			this.gcconsignment_locationOfGoods_customsOffice_referenceNumber.TabIndex = 5;
			this.gcconsignment_locationOfGoods_customsOffice_referenceNumber.ValueMember = "";
			// 
			// gridView49
			// 
			this.gridView49.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridView49.Name = "gridView49";
			this.gridView49.OptionsBehavior.AutoPopulateColumns = false;
			this.gridView49.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView49.OptionsView.ShowAutoFilterRow = true;
			this.gridView49.OptionsView.ShowGroupPanel = false;
			
			this.labelControl119.Location = new System.Drawing.Point(10, 110);
			this.labelControl119.Name = "labelControl119";
			this.labelControl119.Size = new System.Drawing.Size(80, 13);
			this.labelControl119.TabIndex = 310;
			this.labelControl119.Text = "Kód UN/LOCODE";
			this.labelControl121.Location = new System.Drawing.Point(10, 84);
			this.labelControl121.Name = "labelControl121";
			this.labelControl121.Size = new System.Drawing.Size(66, 13);
			this.labelControl121.TabIndex = 306;
			this.labelControl121.Text = "Číslo povolení";
			this.labelControl122.Location = new System.Drawing.Point(10, 58);
			this.labelControl122.Name = "labelControl122";
			this.labelControl122.Size = new System.Drawing.Size(110, 13);
			this.labelControl122.TabIndex = 304;
			this.labelControl122.Text = "Kvalifikátor identifikace";
			this.gcconsignment_locationOfGoods_qualifierOfIdentification.DataSource = null;
			this.gcconsignment_locationOfGoods_qualifierOfIdentification.DisplayMember = "";
			this.gcconsignment_locationOfGoods_qualifierOfIdentification.DropDownWidth = 0;
			this.gcconsignment_locationOfGoods_qualifierOfIdentification.Location = new System.Drawing.Point(151, 55);
			this.gcconsignment_locationOfGoods_qualifierOfIdentification.Name = "gcconsignment_locationOfGoods_qualifierOfIdentification";
			this.gcconsignment_locationOfGoods_qualifierOfIdentification.Properties.AllowMouseWheel = false;
			this.gcconsignment_locationOfGoods_qualifierOfIdentification.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.gcconsignment_locationOfGoods_qualifierOfIdentification.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gcconsignment_locationOfGoods_qualifierOfIdentification.Properties.NullText = "";
			this.gcconsignment_locationOfGoods_qualifierOfIdentification.Properties.PopupView = this.gridView47;
			this.gcconsignment_locationOfGoods_qualifierOfIdentification.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.gcconsignment_locationOfGoods_qualifierOfIdentification.SelectedValue = null;
			this.gcconsignment_locationOfGoods_qualifierOfIdentification.Size = new System.Drawing.Size(65, 20);
			this.gcconsignment_locationOfGoods_qualifierOfIdentification.TabIndex = 1;
			this.gcconsignment_locationOfGoods_qualifierOfIdentification.ValueMember = "";
			// 
			// gridView47
			// 
			this.gridView47.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridView47.Name = "gridView47";
			this.gridView47.OptionsBehavior.AutoPopulateColumns = false;
			this.gridView47.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView47.OptionsView.ShowAutoFilterRow = true;
			this.gridView47.OptionsView.ShowGroupPanel = false;

			this.labelControl123.Location = new System.Drawing.Point(10, 32);
			this.labelControl123.Name = "labelControl123";
			this.labelControl123.Size = new System.Drawing.Size(66, 13);
			this.labelControl123.TabIndex = 302;
			this.labelControl123.Text = "Druh umístění";
			this.gcconsignment_locationOfGoods_typeOfLocation.DataSource = null;
			this.gcconsignment_locationOfGoods_typeOfLocation.DisplayMember = "";
			this.gcconsignment_locationOfGoods_typeOfLocation.DropDownWidth = 0;
			this.gcconsignment_locationOfGoods_typeOfLocation.Location = new System.Drawing.Point(151, 29);
			this.gcconsignment_locationOfGoods_typeOfLocation.Name = "gcconsignment_locationOfGoods_typeOfLocation";
			this.gcconsignment_locationOfGoods_typeOfLocation.Properties.AllowMouseWheel = false;
			this.gcconsignment_locationOfGoods_typeOfLocation.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.gcconsignment_locationOfGoods_typeOfLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gcconsignment_locationOfGoods_typeOfLocation.Properties.NullText = "";
			this.gcconsignment_locationOfGoods_typeOfLocation.Properties.PopupView = this.gridView46;
			this.gcconsignment_locationOfGoods_typeOfLocation.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.gcconsignment_locationOfGoods_typeOfLocation.SelectedValue = null;
			this.gcconsignment_locationOfGoods_typeOfLocation.Size = new System.Drawing.Size(65, 20);
			this.gcconsignment_locationOfGoods_typeOfLocation.TabIndex = 0;
			this.gcconsignment_locationOfGoods_typeOfLocation.ValueMember = "";
			// 
			// gridView46
			// 
			this.gridView46.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridView46.Name = "gridView46";
			this.gridView46.OptionsBehavior.AutoPopulateColumns = false;
			this.gridView46.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView46.OptionsView.ShowAutoFilterRow = true;
			this.gridView46.OptionsView.ShowGroupPanel = false;
			
			this.geconsignment_locationOfGoods_UNLocode.Location = new System.Drawing.Point(151, 107);
			this.geconsignment_locationOfGoods_UNLocode.Name = "geconsignment_locationOfGoods_UNLocode";
			this.geconsignment_locationOfGoods_UNLocode.Properties.AllowMouseWheel = false;
			this.geconsignment_locationOfGoods_UNLocode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.geconsignment_locationOfGoods_UNLocode.Size = new System.Drawing.Size(160, 20);
			this.geconsignment_locationOfGoods_UNLocode.TabIndex = 4;

			this.beconsignment_locationOfGoods_authorisationNumber.Location = new System.Drawing.Point(151, 81);
			this.beconsignment_locationOfGoods_authorisationNumber.Name = "beconsignment_locationOfGoods_authorisationNumber";
			this.beconsignment_locationOfGoods_authorisationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.beconsignment_locationOfGoods_authorisationNumber.Properties.Tag = "Metadata_IdSubjektu";
			this.beconsignment_locationOfGoods_authorisationNumber.Size = new System.Drawing.Size(160, 20);
			this.beconsignment_locationOfGoods_authorisationNumber.TabIndex = 2;

			this.groupControl7.Controls.Add(this.gcconsignment_notifyParty_typeOfPerson);
			this.groupControl7.Controls.Add(this.labelControl91);
			this.groupControl7.Controls.Add(this.ucconsignment_notifyParty_communication);
			this.groupControl7.Controls.Add(this.labelControl92);
			this.groupControl7.Controls.Add(this.teconsignment_notifyParty_address_number);
			this.groupControl7.Controls.Add(this.beconsignment_notifyParty_name);
			this.groupControl7.Controls.Add(this.gcconsignment_notifyParty_address_country);
			this.groupControl7.Controls.Add(this.labelControl93);
			this.groupControl7.Controls.Add(this.labelControl94);
			this.groupControl7.Controls.Add(this.labelControl95);
			this.groupControl7.Controls.Add(this.labelControl96);
			this.groupControl7.Controls.Add(this.labelControl97);
			this.groupControl7.Controls.Add(this.labelControl98);
			this.groupControl7.Controls.Add(this.teconsignment_notifyParty_address_street);
			this.groupControl7.Controls.Add(this.teconsignment_notifyParty_address_postCode);
			this.groupControl7.Controls.Add(this.teconsignment_notifyParty_address_city);
			this.groupControl7.Controls.Add(this.teconsignment_notifyParty_identificationNumber);
			this.groupControl7.Location = new System.Drawing.Point(355, 6);
			this.groupControl7.Margin = new System.Windows.Forms.Padding(2);
			this.groupControl7.Name = "groupControl7";
			this.groupControl7.Size = new System.Drawing.Size(341, 318);
			this.groupControl7.TabIndex = 2;
			this.groupControl7.Text = "STRANA, KTERÉ MÁ BÝT PŘÍCHOD ZBOŽÍ OZNÁMEN";

			this.gcconsignment_notifyParty_typeOfPerson.DataSource = null;
			this.gcconsignment_notifyParty_typeOfPerson.DisplayMember = "";
			this.gcconsignment_notifyParty_typeOfPerson.DropDownWidth = 0;
			this.gcconsignment_notifyParty_typeOfPerson.Location = new System.Drawing.Point(103, 77);
			this.gcconsignment_notifyParty_typeOfPerson.Name = "gcconsignment_notifyParty_typeOfPerson";
			this.gcconsignment_notifyParty_typeOfPerson.Properties.AllowMouseWheel = false;
			this.gcconsignment_notifyParty_typeOfPerson.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.gcconsignment_notifyParty_typeOfPerson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gcconsignment_notifyParty_typeOfPerson.Properties.NullText = "";
			this.gcconsignment_notifyParty_typeOfPerson.Properties.PopupView = this.gridView33;
			this.gcconsignment_notifyParty_typeOfPerson.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.gcconsignment_notifyParty_typeOfPerson.SelectedValue = null;
			this.gcconsignment_notifyParty_typeOfPerson.Size = new System.Drawing.Size(75, 20);
			this.gcconsignment_notifyParty_typeOfPerson.TabIndex = 2;
			this.gcconsignment_notifyParty_typeOfPerson.ValueMember = "";
			// 
			// gridView33
			// 
			this.gridView33.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridView33.Name = "gridView33";
			this.gridView33.OptionsBehavior.AutoPopulateColumns = false;
			this.gridView33.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView33.OptionsView.ShowAutoFilterRow = true;
			this.gridView33.OptionsView.ShowGroupPanel = false;

			this.labelControl91.Location = new System.Drawing.Point(9, 80);
			this.labelControl91.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl91.Name = "labelControl91";
			this.labelControl91.Size = new System.Drawing.Size(50, 13);
			this.labelControl91.TabIndex = 229;
			this.labelControl91.Text = "Typ osoby";

			this.ucconsignment_notifyParty_communication.Ciselniky = null;
			this.ucconsignment_notifyParty_communication.Communication = null;
			this.ucconsignment_notifyParty_communication.Location = new System.Drawing.Point(5, 201);
			this.ucconsignment_notifyParty_communication.Margin = new System.Windows.Forms.Padding(4);
			this.ucconsignment_notifyParty_communication.Name = "ucconsignment_notifyParty_communication";
			this.ucconsignment_notifyParty_communication.Size = new System.Drawing.Size(325, 110);
			this.ucconsignment_notifyParty_communication.TabIndex = 8;
			this.labelControl92.Location = new System.Drawing.Point(9, 129);
			this.labelControl92.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl92.Name = "labelControl92";
			this.labelControl92.Size = new System.Drawing.Size(59, 13);
			this.labelControl92.TabIndex = 58;
			this.labelControl92.Text = "Číslo (domu)";
			this.teconsignment_notifyParty_address_number.EditValue = "";
			this.teconsignment_notifyParty_address_number.Location = new System.Drawing.Point(103, 126);
			this.teconsignment_notifyParty_address_number.Margin = new System.Windows.Forms.Padding(2);
			this.teconsignment_notifyParty_address_number.Name = "teconsignment_notifyParty_address_number";
			this.teconsignment_notifyParty_address_number.Properties.MaxLength = 100;
			this.teconsignment_notifyParty_address_number.Size = new System.Drawing.Size(75, 20);
			this.teconsignment_notifyParty_address_number.TabIndex = 4;
			this.beconsignment_notifyParty_name.Location = new System.Drawing.Point(103, 27);
			this.beconsignment_notifyParty_name.Name = "beconsignment_notifyParty_name";
			this.beconsignment_notifyParty_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.beconsignment_notifyParty_name.Properties.Tag = "Metadata_IdSubjektu";
			this.beconsignment_notifyParty_name.Size = new System.Drawing.Size(227, 20);
			this.beconsignment_notifyParty_name.TabIndex = 0;
			this.gcconsignment_notifyParty_address_country.DataSource = null;
			this.gcconsignment_notifyParty_address_country.DisplayMember = "";
			this.gcconsignment_notifyParty_address_country.DropDownWidth = 0;
			this.gcconsignment_notifyParty_address_country.Location = new System.Drawing.Point(283, 174);
			this.gcconsignment_notifyParty_address_country.Name = "gcconsignment_notifyParty_address_country";
			this.gcconsignment_notifyParty_address_country.Properties.AllowMouseWheel = false;
			this.gcconsignment_notifyParty_address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.gcconsignment_notifyParty_address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gcconsignment_notifyParty_address_country.Properties.NullText = "";
			this.gcconsignment_notifyParty_address_country.Properties.PopupView = this.gridView34;
			this.gcconsignment_notifyParty_address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.gcconsignment_notifyParty_address_country.SelectedValue = null;
			this.gcconsignment_notifyParty_address_country.Size = new System.Drawing.Size(47, 20);
			this.gcconsignment_notifyParty_address_country.TabIndex = 7;
			this.gcconsignment_notifyParty_address_country.ValueMember = "";
			// 
			// gridView34
			// 
			this.gridView34.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridView34.Name = "gridView34";
			this.gridView34.OptionsBehavior.AutoPopulateColumns = false;
			this.gridView34.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView34.OptionsView.ShowAutoFilterRow = true;
			this.gridView34.OptionsView.ShowGroupPanel = false;

			this.labelControl93.Location = new System.Drawing.Point(9, 152);
			this.labelControl93.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl93.Name = "labelControl93";
			this.labelControl93.Size = new System.Drawing.Size(29, 13);
			this.labelControl93.TabIndex = 50;
			this.labelControl93.Text = "Město";
			this.labelControl94.Location = new System.Drawing.Point(8, 29);
			this.labelControl94.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl94.Name = "labelControl94";
			this.labelControl94.Size = new System.Drawing.Size(31, 13);
			this.labelControl94.TabIndex = 50;
			this.labelControl94.Text = "Jméno";
			this.labelControl95.Location = new System.Drawing.Point(9, 177);
			this.labelControl95.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl95.Name = "labelControl95";
			this.labelControl95.Size = new System.Drawing.Size(19, 13);
			this.labelControl95.TabIndex = 50;
			this.labelControl95.Text = "PSČ";
			this.labelControl96.Location = new System.Drawing.Point(253, 177);
			this.labelControl96.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl96.Name = "labelControl96";
			this.labelControl96.Size = new System.Drawing.Size(26, 13);
			this.labelControl96.TabIndex = 50;
			this.labelControl96.Text = "Země";
			this.labelControl97.Location = new System.Drawing.Point(8, 54);
			this.labelControl97.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl97.Name = "labelControl97";
			this.labelControl97.Size = new System.Drawing.Size(81, 13);
			this.labelControl97.TabIndex = 50;
			this.labelControl97.Text = "Identifikační číslo";
			this.labelControl98.Location = new System.Drawing.Point(9, 105);
			this.labelControl98.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl98.Name = "labelControl98";
			this.labelControl98.Size = new System.Drawing.Size(22, 13);
			this.labelControl98.TabIndex = 50;
			this.labelControl98.Text = "Ulice";
			this.teconsignment_notifyParty_address_street.EditValue = "";
			this.teconsignment_notifyParty_address_street.Location = new System.Drawing.Point(103, 102);
			this.teconsignment_notifyParty_address_street.Margin = new System.Windows.Forms.Padding(2);
			this.teconsignment_notifyParty_address_street.Name = "teconsignment_notifyParty_address_street";
			this.teconsignment_notifyParty_address_street.Properties.MaxLength = 100;
			this.teconsignment_notifyParty_address_street.Size = new System.Drawing.Size(227, 20);
			this.teconsignment_notifyParty_address_street.TabIndex = 3;
			this.teconsignment_notifyParty_address_postCode.EditValue = "";
			this.teconsignment_notifyParty_address_postCode.Location = new System.Drawing.Point(103, 174);
			this.teconsignment_notifyParty_address_postCode.Margin = new System.Windows.Forms.Padding(2);
			this.teconsignment_notifyParty_address_postCode.Name = "teconsignment_notifyParty_address_postCode";
			this.teconsignment_notifyParty_address_postCode.Properties.MaxLength = 9;
			this.teconsignment_notifyParty_address_postCode.Size = new System.Drawing.Size(102, 20);
			this.teconsignment_notifyParty_address_postCode.TabIndex = 6;
			this.teconsignment_notifyParty_address_city.EditValue = "";
			this.teconsignment_notifyParty_address_city.Location = new System.Drawing.Point(103, 150);
			this.teconsignment_notifyParty_address_city.Margin = new System.Windows.Forms.Padding(2);
			this.teconsignment_notifyParty_address_city.Name = "teconsignment_notifyParty_address_city";
			this.teconsignment_notifyParty_address_city.Properties.MaxLength = 35;
			this.teconsignment_notifyParty_address_city.Size = new System.Drawing.Size(227, 20);
			this.teconsignment_notifyParty_address_city.TabIndex = 5;
			this.teconsignment_notifyParty_identificationNumber.EditValue = "";
			this.teconsignment_notifyParty_identificationNumber.Location = new System.Drawing.Point(103, 52);
			this.teconsignment_notifyParty_identificationNumber.Margin = new System.Windows.Forms.Padding(2);
			this.teconsignment_notifyParty_identificationNumber.Name = "teconsignment_notifyParty_identificationNumber";
			this.teconsignment_notifyParty_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.teconsignment_notifyParty_identificationNumber.Properties.MaxLength = 17;
			this.teconsignment_notifyParty_identificationNumber.Size = new System.Drawing.Size(227, 20);
			this.teconsignment_notifyParty_identificationNumber.TabIndex = 1;

			this.gcconsignment_consignor.Controls.Add(this.gcconsignment_consignor_typeOfPerson);
			this.gcconsignment_consignor.Controls.Add(this.labelControl83);
			this.gcconsignment_consignor.Controls.Add(this.ucconsignment_consignor_communication);
			this.gcconsignment_consignor.Controls.Add(this.labelControl84);
			this.gcconsignment_consignor.Controls.Add(this.teconsignment_consignor_address_number);
			this.gcconsignment_consignor.Controls.Add(this.beconsignment_consignor_name);
			this.gcconsignment_consignor.Controls.Add(this.gcconsignment_consignor_address_country);
			this.gcconsignment_consignor.Controls.Add(this.labelControl85);
			this.gcconsignment_consignor.Controls.Add(this.labelControl86);
			this.gcconsignment_consignor.Controls.Add(this.labelControl87);
			this.gcconsignment_consignor.Controls.Add(this.labelControl88);
			this.gcconsignment_consignor.Controls.Add(this.labelControl89);
			this.gcconsignment_consignor.Controls.Add(this.labelControl90);
		}

    }

}
