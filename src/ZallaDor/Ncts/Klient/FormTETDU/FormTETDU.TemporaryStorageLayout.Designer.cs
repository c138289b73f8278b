using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormTETDU
{
    /// <summary>
    /// Formulář - TETDU
    /// </summary>
    public partial class FormTETDU :
        XtraForm,
        Frm.IDocumentForm
    {
    private void InitializeComponentPart4()
        {
            this.gcTraderAtDestination_communicationLanguageAtDestination.DataSource = null;
            this.gcTraderAtDestination_communicationLanguageAtDestination.DisplayMember = "";
            this.gcTraderAtDestination_communicationLanguageAtDestination.DropDownWidth = 0;
            this.gcTraderAtDestination_communicationLanguageAtDestination.Location = new System.Drawing.Point(276, 128);
            this.gcTraderAtDestination_communicationLanguageAtDestination.Name = "gcTraderAtDestination_communicationLanguageAtDestination";
            this.gcTraderAtDestination_communicationLanguageAtDestination.Properties.AllowMouseWheel = false;
            this.gcTraderAtDestination_communicationLanguageAtDestination.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcTraderAtDestination_communicationLanguageAtDestination.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcTraderAtDestination_communicationLanguageAtDestination.Properties.NullText = "";
            this.gcTraderAtDestination_communicationLanguageAtDestination.Properties.PopupView = this.gridView46;
            this.gcTraderAtDestination_communicationLanguageAtDestination.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcTraderAtDestination_communicationLanguageAtDestination.SelectedValue = null;
            this.gcTraderAtDestination_communicationLanguageAtDestination.Size = new System.Drawing.Size(47, 20);
            this.gcTraderAtDestination_communicationLanguageAtDestination.TabIndex = 209;
            this.gcTraderAtDestination_communicationLanguageAtDestination.ValueMember = "";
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
            // labelControl103
            //
            this.labelControl103.Location = new System.Drawing.Point(244, 131);
            this.labelControl103.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl103.Name = "labelControl103";
            this.labelControl103.Size = new System.Drawing.Size(27, 13);
            this.labelControl103.TabIndex = 210;
            this.labelControl103.Text = "Jazyk";
            //
            // beTraderAtDestination_name
            //
            this.beTraderAtDestination_name.Location = new System.Drawing.Point(147, 28);
            this.beTraderAtDestination_name.Name = "beTraderAtDestination_name";
            this.beTraderAtDestination_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beTraderAtDestination_name.Properties.Tag = "Metadata_IdSubjektu";
            this.beTraderAtDestination_name.Size = new System.Drawing.Size(176, 20);
            this.beTraderAtDestination_name.TabIndex = 0;
            //
            // gcTraderAtDestination_Address_country
            //
            this.gcTraderAtDestination_Address_country.DataSource = null;
            this.gcTraderAtDestination_Address_country.DisplayMember = "";
            this.gcTraderAtDestination_Address_country.DropDownWidth = 0;
            this.gcTraderAtDestination_Address_country.Location = new System.Drawing.Point(173, 128);
            this.gcTraderAtDestination_Address_country.Name = "gcTraderAtDestination_Address_country";
            this.gcTraderAtDestination_Address_country.Properties.AllowMouseWheel = false;
            this.gcTraderAtDestination_Address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcTraderAtDestination_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcTraderAtDestination_Address_country.Properties.NullText = "";
            this.gcTraderAtDestination_Address_country.Properties.PopupView = this.gridView41;
            this.gcTraderAtDestination_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcTraderAtDestination_Address_country.SelectedValue = null;
            this.gcTraderAtDestination_Address_country.Size = new System.Drawing.Size(59, 20);
            this.gcTraderAtDestination_Address_country.TabIndex = 5;
            this.gcTraderAtDestination_Address_country.ValueMember = "";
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
            // labelControl93
            //
            this.labelControl93.Location = new System.Drawing.Point(17, 106);
            this.labelControl93.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl93.Name = "labelControl93";
            this.labelControl93.Size = new System.Drawing.Size(29, 13);
            this.labelControl93.TabIndex = 50;
            this.labelControl93.Text = "Město";
            //
            // labelControl94
            //
            this.labelControl94.Location = new System.Drawing.Point(16, 30);
            this.labelControl94.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl94.Name = "labelControl94";
            this.labelControl94.Size = new System.Drawing.Size(31, 13);
            this.labelControl94.TabIndex = 50;
            this.labelControl94.Text = "Jméno";
            //
            // labelControl95
            //
            this.labelControl95.Location = new System.Drawing.Point(16, 132);
            this.labelControl95.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl95.Name = "labelControl95";
            this.labelControl95.Size = new System.Drawing.Size(19, 13);
            this.labelControl95.TabIndex = 50;
            this.labelControl95.Text = "PSČ";
            //
            // labelControl96
            //
            this.labelControl96.Location = new System.Drawing.Point(142, 131);
            this.labelControl96.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl96.Name = "labelControl96";
            this.labelControl96.Size = new System.Drawing.Size(26, 13);
            this.labelControl96.TabIndex = 50;
            this.labelControl96.Text = "Země";
            //
            // labelControl97
            //
            this.labelControl97.Location = new System.Drawing.Point(17, 56);
            this.labelControl97.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl97.Name = "labelControl97";
            this.labelControl97.Size = new System.Drawing.Size(81, 13);
            this.labelControl97.TabIndex = 2;
            this.labelControl97.Text = "Identifikační číslo";
            //
            // labelControl98
            //
            this.labelControl98.Location = new System.Drawing.Point(16, 81);
            this.labelControl98.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl98.Name = "labelControl98";
            this.labelControl98.Size = new System.Drawing.Size(54, 13);
            this.labelControl98.TabIndex = 50;
            this.labelControl98.Text = "Ulice a číslo";
            //
            // teTraderAtDestination_Address_streetAndNumber
            //
            this.teTraderAtDestination_Address_streetAndNumber.EditValue = "";
            this.teTraderAtDestination_Address_streetAndNumber.Location = new System.Drawing.Point(147, 78);
            this.teTraderAtDestination_Address_streetAndNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teTraderAtDestination_Address_streetAndNumber.Name = "teTraderAtDestination_Address_streetAndNumber";
            this.teTraderAtDestination_Address_streetAndNumber.Properties.MaxLength = 100;
            this.teTraderAtDestination_Address_streetAndNumber.Size = new System.Drawing.Size(176, 20);
            this.teTraderAtDestination_Address_streetAndNumber.TabIndex = 2;
            //
            // teTraderAtDestination_Address_postcode
            //
            this.teTraderAtDestination_Address_postcode.EditValue = "";
            this.teTraderAtDestination_Address_postcode.Location = new System.Drawing.Point(45, 129);
            this.teTraderAtDestination_Address_postcode.Margin = new System.Windows.Forms.Padding(2);
            this.teTraderAtDestination_Address_postcode.Name = "teTraderAtDestination_Address_postcode";
            this.teTraderAtDestination_Address_postcode.Properties.MaxLength = 9;
            this.teTraderAtDestination_Address_postcode.Size = new System.Drawing.Size(85, 20);
            this.teTraderAtDestination_Address_postcode.TabIndex = 4;
            //
            // teTraderAtDestination_Address_city
            //
            this.teTraderAtDestination_Address_city.EditValue = "";
            this.teTraderAtDestination_Address_city.Location = new System.Drawing.Point(147, 104);
            this.teTraderAtDestination_Address_city.Margin = new System.Windows.Forms.Padding(2);
            this.teTraderAtDestination_Address_city.Name = "teTraderAtDestination_Address_city";
            this.teTraderAtDestination_Address_city.Properties.MaxLength = 35;
            this.teTraderAtDestination_Address_city.Size = new System.Drawing.Size(176, 20);
            this.teTraderAtDestination_Address_city.TabIndex = 3;
            //
            // teTraderAtDestination_identificationNumber
            //
            this.teTraderAtDestination_identificationNumber.EditValue = "";
            this.teTraderAtDestination_identificationNumber.Location = new System.Drawing.Point(147, 53);
            this.teTraderAtDestination_identificationNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teTraderAtDestination_identificationNumber.Name = "teTraderAtDestination_identificationNumber";
            this.teTraderAtDestination_identificationNumber.Properties.CharacterCasing = CharacterCasing.Upper;
            this.teTraderAtDestination_identificationNumber.Properties.MaxLength = 17;
            this.teTraderAtDestination_identificationNumber.Size = new System.Drawing.Size(176, 20);
            this.teTraderAtDestination_identificationNumber.TabIndex = 1;
            //
            // gcTemporaryStorage
            //
            this.gcTemporaryStorage.Controls.Add(this.panelTemporaryStorage_LocationOfGoods_ContactPerson);
            this.gcTemporaryStorage.Controls.Add(this.panelTemporaryStorage_LocationOfGoods_PostcodeAddress);
            this.gcTemporaryStorage.Controls.Add(this.panelTemporaryStorage_LocationOfGoods_Address);
            this.gcTemporaryStorage.Controls.Add(this.panelTemporaryStorage_LocationOfGoods_GNSS);
            this.gcTemporaryStorage.Controls.Add(this.groupControlGuaranteeReference);
            this.gcTemporaryStorage.Controls.Add(this.beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber);
            this.gcTemporaryStorage.Controls.Add(this.labelControl83);
            this.gcTemporaryStorage.Controls.Add(this.beTemporaryStorage_LocationOfGoods_authorisationNumber);
            this.gcTemporaryStorage.Controls.Add(this.labelControl84);
            this.gcTemporaryStorage.Controls.Add(this.gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber);
            this.gcTemporaryStorage.Controls.Add(this.labelControl85);
            this.gcTemporaryStorage.Controls.Add(this.gcTemporaryStorage_LocationOfGoods_UNLocode);
            this.gcTemporaryStorage.Controls.Add(this.teTemporaryStorage_LocationOfGoods_additionalIdentifier);
            this.gcTemporaryStorage.Controls.Add(this.labelControl86);
            this.gcTemporaryStorage.Controls.Add(this.labelControl87);
            this.gcTemporaryStorage.Controls.Add(this.labelControl88);
            this.gcTemporaryStorage.Controls.Add(this.gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification);
            this.gcTemporaryStorage.Controls.Add(this.labelControl89);
            this.gcTemporaryStorage.Controls.Add(this.gcTemporaryStorage_LocationOfGoods_typeOfLocation);
            this.gcTemporaryStorage.Controls.Add(this.teTemporaryStorage_Guarantee_otherGuaranteeReference);
            this.gcTemporaryStorage.Controls.Add(this.labelControl90);
            this.gcTemporaryStorage.Controls.Add(this.labelControl91);
            this.gcTemporaryStorage.Controls.Add(this.gcTemporaryStorage_Guarantee_guaranteeType);
            this.gcTemporaryStorage.Location = new System.Drawing.Point(710, 14);
            this.gcTemporaryStorage.Name = "gcTemporaryStorage";
            this.gcTemporaryStorage.Size = new System.Drawing.Size(410, 549);
            this.gcTemporaryStorage.TabIndex = 240;
            this.gcTemporaryStorage.Text = "DOČASNÝ SKLAD";
            //
            // panelTemporaryStorage_LocationOfGoods_ContactPerson
            //
            this.panelTemporaryStorage_LocationOfGoods_ContactPerson.Controls.Add(this.labelControl22);
            this.panelTemporaryStorage_LocationOfGoods_ContactPerson.Controls.Add(this.teTemporaryStorage_LocationOfGoods_ContactPerson_name);
            this.panelTemporaryStorage_LocationOfGoods_ContactPerson.Controls.Add(this.teTemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber);
            this.panelTemporaryStorage_LocationOfGoods_ContactPerson.Controls.Add(this.labelControl39);
            this.panelTemporaryStorage_LocationOfGoods_ContactPerson.Controls.Add(this.labelControl44);
            this.panelTemporaryStorage_LocationOfGoods_ContactPerson.Controls.Add(this.teTemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress);
            this.panelTemporaryStorage_LocationOfGoods_ContactPerson.Location = new System.Drawing.Point(7, 477);
            this.panelTemporaryStorage_LocationOfGoods_ContactPerson.Margin = new System.Windows.Forms.Padding(2);
            this.panelTemporaryStorage_LocationOfGoods_ContactPerson.Name = "panelTemporaryStorage_LocationOfGoods_ContactPerson";
            this.panelTemporaryStorage_LocationOfGoods_ContactPerson.Size = new System.Drawing.Size(397, 61);
            this.panelTemporaryStorage_LocationOfGoods_ContactPerson.TabIndex = 15;
            //
            // labelControl22
            //
            this.labelControl22.Location = new System.Drawing.Point(3, 10);
            this.labelControl22.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(127, 13);
            this.labelControl22.TabIndex = 351;
            this.labelControl22.Text = "KONTAKTNÍ OSOBA jméno";
            //
            // teTemporaryStorage_LocationOfGoods_ContactPerson_name
            //
            this.teTemporaryStorage_LocationOfGoods_ContactPerson_name.EditValue = "";
            this.teTemporaryStorage_LocationOfGoods_ContactPerson_name.Location = new System.Drawing.Point(139, 8);
            this.teTemporaryStorage_LocationOfGoods_ContactPerson_name.Margin = new System.Windows.Forms.Padding(2);
            this.teTemporaryStorage_LocationOfGoods_ContactPerson_name.Name = "teTemporaryStorage_LocationOfGoods_ContactPerson_name";
            this.teTemporaryStorage_LocationOfGoods_ContactPerson_name.Properties.MaxLength = 17;
            this.teTemporaryStorage_LocationOfGoods_ContactPerson_name.Size = new System.Drawing.Size(254, 20);
            this.teTemporaryStorage_LocationOfGoods_ContactPerson_name.TabIndex = 1;
            //
            // teTemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber
            //
            this.teTemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber.EditValue = "";
            this.teTemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber.Location = new System.Drawing.Point(63, 33);
            this.teTemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teTemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber.Name = "teTemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber";
            this.teTemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber.Properties.MaxLength = 17;
            this.teTemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber.Size = new System.Drawing.Size(116, 20);
            this.teTemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber.TabIndex = 2;
            //
            // labelControl39
            //
            this.labelControl39.Location = new System.Drawing.Point(3, 36);
            this.labelControl39.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(59, 13);
            this.labelControl39.TabIndex = 353;
            this.labelControl39.Text = "K.O. telefon";
            //
            // labelControl44
            //
            this.labelControl44.Location = new System.Drawing.Point(183, 36);
            this.labelControl44.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(49, 13);
            this.labelControl44.TabIndex = 355;
            this.labelControl44.Text = "K.O. email";
            //
            // teTemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress
            //
            this.teTemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress.EditValue = "";
            this.teTemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress.Location = new System.Drawing.Point(239, 33);
            this.teTemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress.Margin = new System.Windows.Forms.Padding(2);
            this.teTemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress.Name = "teTemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress";
            this.teTemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress.Properties.MaxLength = 256;
            this.teTemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress.Size = new System.Drawing.Size(154, 20);
            this.teTemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress.TabIndex = 3;
            //
            // panelTemporaryStorage_LocationOfGoods_PostcodeAddress
            //
            this.panelTemporaryStorage_LocationOfGoods_PostcodeAddress.Controls.Add(this.teTemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber);
            this.panelTemporaryStorage_LocationOfGoods_PostcodeAddress.Controls.Add(this.teTemporaryStorage_LocationOfGoods_PostcodeAddress_postcode);
            this.panelTemporaryStorage_LocationOfGoods_PostcodeAddress.Controls.Add(this.labelControl46);
            this.panelTemporaryStorage_LocationOfGoods_PostcodeAddress.Controls.Add(this.labelControl48);
            this.panelTemporaryStorage_LocationOfGoods_PostcodeAddress.Controls.Add(this.labelControl61);
            this.panelTemporaryStorage_LocationOfGoods_PostcodeAddress.Controls.Add(this.gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country);
            this.panelTemporaryStorage_LocationOfGoods_PostcodeAddress.Location = new System.Drawing.Point(5, 413);
            this.panelTemporaryStorage_LocationOfGoods_PostcodeAddress.Margin = new System.Windows.Forms.Padding(2);
            this.panelTemporaryStorage_LocationOfGoods_PostcodeAddress.Name = "panelTemporaryStorage_LocationOfGoods_PostcodeAddress";
            this.panelTemporaryStorage_LocationOfGoods_PostcodeAddress.Size = new System.Drawing.Size(397, 59);
            this.panelTemporaryStorage_LocationOfGoods_PostcodeAddress.TabIndex = 14;
            //
            // teTemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber
            //
            this.teTemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber.EditValue = "";
            this.teTemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber.Location = new System.Drawing.Point(109, 8);
            this.teTemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teTemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber.Name = "teTemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber";
            this.teTemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber.Properties.MaxLength = 35;
            this.teTemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber.Size = new System.Drawing.Size(199, 20);
            this.teTemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber.TabIndex = 1;
            //
            // teTemporaryStorage_LocationOfGoods_PostcodeAddress_postcode
            //
            this.teTemporaryStorage_LocationOfGoods_PostcodeAddress_postcode.EditValue = "";
            this.teTemporaryStorage_LocationOfGoods_PostcodeAddress_postcode.Location = new System.Drawing.Point(76, 32);
            this.teTemporaryStorage_LocationOfGoods_PostcodeAddress_postcode.Margin = new System.Windows.Forms.Padding(2);
            this.teTemporaryStorage_LocationOfGoods_PostcodeAddress_postcode.Name = "teTemporaryStorage_LocationOfGoods_PostcodeAddress_postcode";
            this.teTemporaryStorage_LocationOfGoods_PostcodeAddress_postcode.Properties.MaxLength = 9;
            this.teTemporaryStorage_LocationOfGoods_PostcodeAddress_postcode.Size = new System.Drawing.Size(85, 20);
            this.teTemporaryStorage_LocationOfGoods_PostcodeAddress_postcode.TabIndex = 2;
            //
            // labelControl46
            //
            this.labelControl46.Location = new System.Drawing.Point(187, 36);
            this.labelControl46.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(70, 13);
            this.labelControl46.TabIndex = 348;
            this.labelControl46.Text = "Poštovní Země";
            //
            // labelControl48
            //
            this.labelControl48.Location = new System.Drawing.Point(5, 36);
            this.labelControl48.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(63, 13);
            this.labelControl48.TabIndex = 347;
            this.labelControl48.Text = "Poštovní PSČ";
            //
            // labelControl61
            //
            this.labelControl61.Location = new System.Drawing.Point(5, 10);
            this.labelControl61.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl61.Name = "labelControl61";
            this.labelControl61.Size = new System.Drawing.Size(95, 13);
            this.labelControl61.TabIndex = 346;
            this.labelControl61.Text = "Poštovní Číslo domu";
            //
            // gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country
            //
            this.gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.DataSource = null;
            this.gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.DisplayMember = "";
            this.gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.DropDownWidth = 0;
            this.gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.Location = new System.Drawing.Point(261, 32);
            this.gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.Name = "gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country";
            this.gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.Properties.AllowMouseWheel = false;
            this.gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.Properties.NullText = "";
            this.gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.Properties.PopupView = this.gridView2;
            this.gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.SelectedValue = null;
            this.gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.Size = new System.Drawing.Size(47, 20);
            this.gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.TabIndex = 3;
            this.gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.ValueMember = "";
            //
            // gridView2
            //
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowAutoFilterRow = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            //
            // panelTemporaryStorage_LocationOfGoods_Address
            //
            this.panelTemporaryStorage_LocationOfGoods_Address.Controls.Add(this.teTemporaryStorage_LocationOfGoods_Address_streetAndNumber);
            this.panelTemporaryStorage_LocationOfGoods_Address.Controls.Add(this.teTemporaryStorage_LocationOfGoods_Address_city);
            this.panelTemporaryStorage_LocationOfGoods_Address.Controls.Add(this.teTemporaryStorage_LocationOfGoods_Address_postcode);
            this.panelTemporaryStorage_LocationOfGoods_Address.Controls.Add(this.labelControl62);
            this.panelTemporaryStorage_LocationOfGoods_Address.Controls.Add(this.labelControl63);
            this.panelTemporaryStorage_LocationOfGoods_Address.Controls.Add(this.labelControl64);
            this.panelTemporaryStorage_LocationOfGoods_Address.Controls.Add(this.labelControl80);
            this.panelTemporaryStorage_LocationOfGoods_Address.Controls.Add(this.gcTemporaryStorage_LocationOfGoods_Address_country);
            this.panelTemporaryStorage_LocationOfGoods_Address.Location = new System.Drawing.Point(7, 350);
            this.panelTemporaryStorage_LocationOfGoods_Address.Margin = new System.Windows.Forms.Padding(2);
            this.panelTemporaryStorage_LocationOfGoods_Address.Name = "panelTemporaryStorage_LocationOfGoods_Address";
            this.panelTemporaryStorage_LocationOfGoods_Address.Size = new System.Drawing.Size(397, 59);
            this.panelTemporaryStorage_LocationOfGoods_Address.TabIndex = 13;
            //
            // teTemporaryStorage_LocationOfGoods_Address_streetAndNumber
            //
            this.teTemporaryStorage_LocationOfGoods_Address_streetAndNumber.EditValue = "";
            this.teTemporaryStorage_LocationOfGoods_Address_streetAndNumber.Location = new System.Drawing.Point(65, 8);
            this.teTemporaryStorage_LocationOfGoods_Address_streetAndNumber.Margin = new System.Windows.Forms.Padding(2);
            this.teTemporaryStorage_LocationOfGoods_Address_streetAndNumber.Name = "teTemporaryStorage_LocationOfGoods_Address_streetAndNumber";
            this.teTemporaryStorage_LocationOfGoods_Address_streetAndNumber.Properties.MaxLength = 100;
            this.teTemporaryStorage_LocationOfGoods_Address_streetAndNumber.Size = new System.Drawing.Size(239, 20);
            this.teTemporaryStorage_LocationOfGoods_Address_streetAndNumber.TabIndex = 1;
            //
            // teTemporaryStorage_LocationOfGoods_Address_city
            //
            this.teTemporaryStorage_LocationOfGoods_Address_city.EditValue = "";
            this.teTemporaryStorage_LocationOfGoods_Address_city.Location = new System.Drawing.Point(35, 32);
            this.teTemporaryStorage_LocationOfGoods_Address_city.Margin = new System.Windows.Forms.Padding(2);
            this.teTemporaryStorage_LocationOfGoods_Address_city.Name = "teTemporaryStorage_LocationOfGoods_Address_city";
            this.teTemporaryStorage_LocationOfGoods_Address_city.Properties.MaxLength = 35;
            this.teTemporaryStorage_LocationOfGoods_Address_city.Size = new System.Drawing.Size(154, 20);
            this.teTemporaryStorage_LocationOfGoods_Address_city.TabIndex = 2;
            //
            // teTemporaryStorage_LocationOfGoods_Address_postcode
            //
            this.teTemporaryStorage_LocationOfGoods_Address_postcode.EditValue = "";
            this.teTemporaryStorage_LocationOfGoods_Address_postcode.Location = new System.Drawing.Point(217, 32);
            this.teTemporaryStorage_LocationOfGoods_Address_postcode.Margin = new System.Windows.Forms.Padding(2);
            this.teTemporaryStorage_LocationOfGoods_Address_postcode.Name = "teTemporaryStorage_LocationOfGoods_Address_postcode";
            this.teTemporaryStorage_LocationOfGoods_Address_postcode.Properties.MaxLength = 9;
            this.teTemporaryStorage_LocationOfGoods_Address_postcode.Size = new System.Drawing.Size(85, 20);
            this.teTemporaryStorage_LocationOfGoods_Address_postcode.TabIndex = 3;
            //
            // labelControl62
            //
            this.labelControl62.Location = new System.Drawing.Point(3, 11);
            this.labelControl62.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl62.Name = "labelControl62";
            this.labelControl62.Size = new System.Drawing.Size(54, 13);
            this.labelControl62.TabIndex = 337;
            this.labelControl62.Text = "Ulice a číslo";
            //
            // labelControl63
            //
            this.labelControl63.Location = new System.Drawing.Point(312, 36);
            this.labelControl63.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl63.Name = "labelControl63";
            this.labelControl63.Size = new System.Drawing.Size(26, 13);
            this.labelControl63.TabIndex = 339;
            this.labelControl63.Text = "Země";
            //
            // labelControl64
            //
            this.labelControl64.Location = new System.Drawing.Point(195, 36);
            this.labelControl64.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl64.Name = "labelControl64";
            this.labelControl64.Size = new System.Drawing.Size(19, 13);
            this.labelControl64.TabIndex = 340;
            this.labelControl64.Text = "PSČ";
            //
            // labelControl80
            //
            this.labelControl80.Location = new System.Drawing.Point(3, 35);
            this.labelControl80.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl80.Name = "labelControl80";
            this.labelControl80.Size = new System.Drawing.Size(29, 13);
            this.labelControl80.TabIndex = 341;
            this.labelControl80.Text = "Město";
            //
            // gcTemporaryStorage_LocationOfGoods_Address_country
            //
            this.gcTemporaryStorage_LocationOfGoods_Address_country.DataSource = null;
            this.gcTemporaryStorage_LocationOfGoods_Address_country.DisplayMember = "";
            this.gcTemporaryStorage_LocationOfGoods_Address_country.DropDownWidth = 0;
            this.gcTemporaryStorage_LocationOfGoods_Address_country.Location = new System.Drawing.Point(343, 34);
            this.gcTemporaryStorage_LocationOfGoods_Address_country.Name = "gcTemporaryStorage_LocationOfGoods_Address_country";
            this.gcTemporaryStorage_LocationOfGoods_Address_country.Properties.AllowMouseWheel = false;
            this.gcTemporaryStorage_LocationOfGoods_Address_country.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcTemporaryStorage_LocationOfGoods_Address_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcTemporaryStorage_LocationOfGoods_Address_country.Properties.NullText = "";
            this.gcTemporaryStorage_LocationOfGoods_Address_country.Properties.PopupView = this.gridView16;
            this.gcTemporaryStorage_LocationOfGoods_Address_country.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcTemporaryStorage_LocationOfGoods_Address_country.SelectedValue = null;
            this.gcTemporaryStorage_LocationOfGoods_Address_country.Size = new System.Drawing.Size(47, 20);
            this.gcTemporaryStorage_LocationOfGoods_Address_country.TabIndex = 4;
            this.gcTemporaryStorage_LocationOfGoods_Address_country.ValueMember = "";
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
            // panelTemporaryStorage_LocationOfGoods_GNSS
            //
            this.panelTemporaryStorage_LocationOfGoods_GNSS.Controls.Add(this.teTemporaryStorage_LocationOfGoods_GNSS_latitude);
            this.panelTemporaryStorage_LocationOfGoods_GNSS.Controls.Add(this.labelControl81);
            this.panelTemporaryStorage_LocationOfGoods_GNSS.Controls.Add(this.labelControl82);
            this.panelTemporaryStorage_LocationOfGoods_GNSS.Controls.Add(this.teTemporaryStorage_LocationOfGoods_GNSS_longitude);
            this.panelTemporaryStorage_LocationOfGoods_GNSS.Location = new System.Drawing.Point(7, 285);
            this.panelTemporaryStorage_LocationOfGoods_GNSS.Margin = new System.Windows.Forms.Padding(2);
            this.panelTemporaryStorage_LocationOfGoods_GNSS.Name = "panelTemporaryStorage_LocationOfGoods_GNSS";
            this.panelTemporaryStorage_LocationOfGoods_GNSS.Size = new System.Drawing.Size(397, 34);
            this.panelTemporaryStorage_LocationOfGoods_GNSS.TabIndex = 11;
            //
            // teTemporaryStorage_LocationOfGoods_GNSS_latitude
            //
            this.teTemporaryStorage_LocationOfGoods_GNSS_latitude.EditValue = "";
            this.teTemporaryStorage_LocationOfGoods_GNSS_latitude.Location = new System.Drawing.Point(61, 8);
            this.teTemporaryStorage_LocationOfGoods_GNSS_latitude.Name = "teTemporaryStorage_LocationOfGoods_GNSS_latitude";
            this.teTemporaryStorage_LocationOfGoods_GNSS_latitude.Properties.MaxLength = 100;
            this.teTemporaryStorage_LocationOfGoods_GNSS_latitude.Properties.Tag = "Metadata_Nazev";
            this.teTemporaryStorage_LocationOfGoods_GNSS_latitude.Size = new System.Drawing.Size(119, 20);
            this.teTemporaryStorage_LocationOfGoods_GNSS_latitude.TabIndex = 1;
            //
            // labelControl81
            //
            this.labelControl81.Location = new System.Drawing.Point(6, 11);
            this.labelControl81.Name = "labelControl81";
            this.labelControl81.Size = new System.Drawing.Size(49, 13);
            this.labelControl81.TabIndex = 327;
            this.labelControl81.Text = "Zem. šířka";
            //
            // labelControl82
            //
            this.labelControl82.Location = new System.Drawing.Point(213, 11);
            this.labelControl82.Name = "labelControl82";
            this.labelControl82.Size = new System.Drawing.Size(52, 13);
            this.labelControl82.TabIndex = 329;
            this.labelControl82.Text = "Zem. délka";
            //
            // teTemporaryStorage_LocationOfGoods_GNSS_longitude
            //
            this.teTemporaryStorage_LocationOfGoods_GNSS_longitude.EditValue = "";
            this.teTemporaryStorage_LocationOfGoods_GNSS_longitude.Location = new System.Drawing.Point(273, 8);
            this.teTemporaryStorage_LocationOfGoods_GNSS_longitude.Name = "teTemporaryStorage_LocationOfGoods_GNSS_longitude";
            this.teTemporaryStorage_LocationOfGoods_GNSS_longitude.Properties.MaxLength = 100;
            this.teTemporaryStorage_LocationOfGoods_GNSS_longitude.Properties.Tag = "Metadata_Nazev";
            this.teTemporaryStorage_LocationOfGoods_GNSS_longitude.Size = new System.Drawing.Size(119, 20);
            this.teTemporaryStorage_LocationOfGoods_GNSS_longitude.TabIndex = 2;
            //
            // groupControlGuaranteeReference
            //
            this.groupControlGuaranteeReference.Controls.Add(this.gridGuaranteeReference);
            this.groupControlGuaranteeReference.Controls.Add(this.btGuaranteeReferenceDel);
            this.groupControlGuaranteeReference.Controls.Add(this.btGuaranteeReferenceEdit);
            this.groupControlGuaranteeReference.Controls.Add(this.btGuaranteeReferenceAdd);
            this.groupControlGuaranteeReference.Location = new System.Drawing.Point(5, 77);
            this.groupControlGuaranteeReference.Margin = new System.Windows.Forms.Padding(2);
            this.groupControlGuaranteeReference.Name = "groupControlGuaranteeReference";
            this.groupControlGuaranteeReference.Size = new System.Drawing.Size(400, 71);
            this.groupControlGuaranteeReference.TabIndex = 4;
            this.groupControlGuaranteeReference.Text = "ZNAČKA JISTOTY";
            //
            // gridGuaranteeReference
            //
            this.gridGuaranteeReference.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridGuaranteeReference.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridGuaranteeReference.Location = new System.Drawing.Point(2, 23);
            this.gridGuaranteeReference.MainView = this.gridView19;
            this.gridGuaranteeReference.Name = "gridGuaranteeReference";
            this.gridGuaranteeReference.Size = new System.Drawing.Size(396, 46);
            this.gridGuaranteeReference.TabIndex = 312;
            this.gridGuaranteeReference.TabStop = false;
            this.gridGuaranteeReference.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
      this.gridView19});
            //
            // gridView19
            //
            this.gridView19.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView19.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView19.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView19.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
      this.gridColumn4,
      this.gridColumn6});
            this.gridView19.GridControl = this.gridGuaranteeReference;
            this.gridView19.Name = "gridView19";
            this.gridView19.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView19.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView19.OptionsBehavior.Editable = false;
            this.gridView19.OptionsCustomization.AllowGroup = false;
            this.gridView19.OptionsFind.AllowFindPanel = false;
            this.gridView19.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView19.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView19.OptionsView.ShowGroupPanel = false;
            this.gridView19.ViewCaption = "ZNAČKA JISTOTY";
            //
            // gridColumn4
            //
            this.gridColumn4.Caption = "Pořadové číslo";
            this.gridColumn4.FieldName = "sequenceNumber";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 27;
            //
            // gridColumn6
            //
            this.gridColumn6.Caption = "Referenční číslo jistoty (GRN)";
            this.gridColumn6.FieldName = "GRN";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn6.Width = 906;
            //
            // btGuaranteeReferenceDel
            //
            this.btGuaranteeReferenceDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGuaranteeReferenceDel.Location = new System.Drawing.Point(315, 2);
            this.btGuaranteeReferenceDel.Name = "btGuaranteeReferenceDel";
            this.btGuaranteeReferenceDel.Size = new System.Drawing.Size(29, 18);
            this.btGuaranteeReferenceDel.TabIndex = 2;
            this.btGuaranteeReferenceDel.Text = "-";
            //
            // btGuaranteeReferenceEdit
            //
            this.btGuaranteeReferenceEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGuaranteeReferenceEdit.Location = new System.Drawing.Point(345, 2);
            this.btGuaranteeReferenceEdit.Name = "btGuaranteeReferenceEdit";
            this.btGuaranteeReferenceEdit.Size = new System.Drawing.Size(50, 18);
            this.btGuaranteeReferenceEdit.TabIndex = 3;
            this.btGuaranteeReferenceEdit.Text = "Upravit";
            //
            // btGuaranteeReferenceAdd
            //
            this.btGuaranteeReferenceAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGuaranteeReferenceAdd.Location = new System.Drawing.Point(285, 2);
            this.btGuaranteeReferenceAdd.Name = "btGuaranteeReferenceAdd";
            this.btGuaranteeReferenceAdd.Size = new System.Drawing.Size(29, 18);
            this.btGuaranteeReferenceAdd.TabIndex = 1;
            this.btGuaranteeReferenceAdd.Text = "+";
            //
            // beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber
            //
            this.beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.Location = new System.Drawing.Point(137, 324);
            this.beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.Name = "beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber";
            this.beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.Properties.Tag = "Metadata_IdSubjektu";
            this.beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.Size = new System.Drawing.Size(172, 20);
            this.beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.TabIndex = 12;
            //
            // labelControl83
            //
            this.labelControl83.Location = new System.Drawing.Point(10, 327);
            this.labelControl83.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl83.Name = "labelControl83";
            this.labelControl83.Size = new System.Drawing.Size(119, 13);
            this.labelControl83.TabIndex = 338;
            this.labelControl83.Text = "HOSPODÁŘSKÝ SUBJEKT";
            //
            // beTemporaryStorage_LocationOfGoods_authorisationNumber
            //
            this.beTemporaryStorage_LocationOfGoods_authorisationNumber.Location = new System.Drawing.Point(110, 182);
            this.beTemporaryStorage_LocationOfGoods_authorisationNumber.Name = "beTemporaryStorage_LocationOfGoods_authorisationNumber";
            this.beTemporaryStorage_LocationOfGoods_authorisationNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beTemporaryStorage_LocationOfGoods_authorisationNumber.Properties.Tag = "Metadata_IdSubjektu";
            this.beTemporaryStorage_LocationOfGoods_authorisationNumber.Size = new System.Drawing.Size(212, 20);
            this.beTemporaryStorage_LocationOfGoods_authorisationNumber.TabIndex = 7;
            //
            // labelControl84
            //
            this.labelControl84.Location = new System.Drawing.Point(10, 262);
            this.labelControl84.Name = "labelControl84";
            this.labelControl84.Size = new System.Drawing.Size(60, 13);
            this.labelControl84.TabIndex = 324;
            this.labelControl84.Text = "CELNÍ ÚŘAD";
            //
            // gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber
            //
            this.gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.DataSource = null;
            this.gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.DisplayMember = "";
            this.gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.DropDownWidth = 0;
            this.gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.Location = new System.Drawing.Point(110, 259);
            this.gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.Name = "gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber";
            this.gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.Properties.AllowMouseWheel = false;
            this.gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.Properties.NullText = "";
            this.gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.Properties.PopupView = this.gridView31;
            this.gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.SelectedValue = null;
            this.gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.Size = new System.Drawing.Size(212, 20);
            this.gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.TabIndex = 10;
            this.gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.ValueMember = "";
            //
            // gridView31
            //
            this.gridView31.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView31.Name = "gridView31";
            this.gridView31.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView31.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView31.OptionsView.ShowAutoFilterRow = true;
            this.gridView31.OptionsView.ShowGroupPanel = false;
            //
            // labelControl85
            //
            this.labelControl85.Location = new System.Drawing.Point(10, 236);
            this.labelControl85.Name = "labelControl85";
            this.labelControl85.Size = new System.Drawing.Size(80, 13);
            this.labelControl85.TabIndex = 322;
            this.labelControl85.Text = "Kód UN/LOCODE";
            //
            // gcTemporaryStorage_LocationOfGoods_UNLocode
            //
            this.gcTemporaryStorage_LocationOfGoods_UNLocode.DataSource = null;
            this.gcTemporaryStorage_LocationOfGoods_UNLocode.DisplayMember = "";
            this.gcTemporaryStorage_LocationOfGoods_UNLocode.DropDownWidth = 0;
            this.gcTemporaryStorage_LocationOfGoods_UNLocode.Location = new System.Drawing.Point(110, 233);
            this.gcTemporaryStorage_LocationOfGoods_UNLocode.Name = "gcTemporaryStorage_LocationOfGoods_UNLocode";
            this.gcTemporaryStorage_LocationOfGoods_UNLocode.Properties.AllowMouseWheel = false;
            this.gcTemporaryStorage_LocationOfGoods_UNLocode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcTemporaryStorage_LocationOfGoods_UNLocode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcTemporaryStorage_LocationOfGoods_UNLocode.Properties.NullText = "";
            this.gcTemporaryStorage_LocationOfGoods_UNLocode.Properties.PopupView = this.gridView32;
            this.gcTemporaryStorage_LocationOfGoods_UNLocode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcTemporaryStorage_LocationOfGoods_UNLocode.SelectedValue = null;
            this.gcTemporaryStorage_LocationOfGoods_UNLocode.Size = new System.Drawing.Size(212, 20);
            this.gcTemporaryStorage_LocationOfGoods_UNLocode.TabIndex = 9;
        }
    }
}
